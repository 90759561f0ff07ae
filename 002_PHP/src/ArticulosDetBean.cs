/*
 * Exposes a PHP class whose private dao field is filled from DaoFactory.getDao with the key
 * "articuloDetDto" and whose PHP methods forward to call sites in ArticulosDetBeanCalls, with dao
 * as the target. Static stack-based entry points registered in __PopulateTypeDesc pop their
 * arguments and call typed instance overloads; those that take an argument require an
 * articuloDetDtoPHP. nuevo does more than forward. It creates the detail record through dao, then
 * gets a second DAO with the key "artDetOpcValDto" and writes one option-value row per entry in
 * the DTO's id list, all carrying the new detail's id. The extra method getProximoId forwards with
 * no arguments.
 */
using System;
using System.ComponentModel;
using PHP.Core;
using PHP.Core.Reflection;
    using PHP.Library;

[Serializable]
[ImplementsType]
public class ArticulosDetBean : PhpObject {
#pragma warning disable 414, 219, 169
	/// <summary>
	/// Holds the detail DAO. It starts as an empty smart reference and __construct fills it; every
	/// forwarding method and nuevo read it.
	/// </summary>
	[EditorBrowsable( EditorBrowsableState.Never )]
	private PhpReference dao = null;

	#region Construction

	#pragma warning restore 414, 219, 169

	[ EditorBrowsable( EditorBrowsableState.Never ) ]
	public static new readonly PhpTypeDesc/*!*/ TypeDesc = PhpTypeDesc.Create( typeof( ArticulosDetBean ).TypeHandle );

	[ EditorBrowsable( EditorBrowsableState.Never ) ]
	public static new void __InitializeStaticFields( ScriptContext/*!*/ context ) { }

	/// <summary>
	/// Does not run the PHP __construct, so dao stays unset until __construct is called.
	/// </summary>
	[ EditorBrowsable( EditorBrowsableState.Never ) ]
	public ArticulosDetBean( ScriptContext/*!*/context, bool newInstance ) : base( context, newInstance ) {
		if( GetType() == typeof( ArticulosDetBean ) ) this.typeDesc = TypeDesc;
		InitPhpFields( context );
		__InitializeStaticFields( context );
	}

	/// <summary>
	/// Used for PHP object creation: builds the instance, then runs __construct through the
	/// stack-based entry point.
	/// </summary>
	[ EditorBrowsable( EditorBrowsableState.Never ) ]
	public ArticulosDetBean( ScriptContext/*!*/context, DTypeDesc/*!*/caller )
		: this( context, true ) {
		__construct( this, context.Stack );
	}

	protected ArticulosDetBean( System.Runtime.Serialization.SerializationInfo/*!*/ info, System.Runtime.Serialization.StreamingContext context )
		: base( info, context ) {
		__InitializeStaticFields( ScriptContext.CurrentContext );
	}

	[ EditorBrowsable( EditorBrowsableState.Never ) ]
	private void InitPhpFields(ScriptContext/*!*/ context) {
      this.dao = new PHP.Core.PhpSmartReference();
   }

	#endregion

	#region Declarations

   [System.Runtime.CompilerServices.SpecialName]
   public static object __construct( object instance, PhpStack stack ) {
      stack.CalleeName = "__construct";
      ArticulosDetBean @this = (ArticulosDetBean)instance;
      ScriptContext @static = stack.Context;
      stack.RemoveFrame();
      return @this.__construct( @static );
   }

   [ EditorBrowsable( EditorBrowsableState.Never ) ]
   public virtual object __construct( ScriptContext/*!*/ @static ) {
      // Fetches the DAO for "articuloDetDto" and stores it in dao with assignment copy semantics.
      Operators.SetObjectFieldDirect( PhpVariable.Copy( DaoFactory.getDao( @static, "articuloDetDto" ), CopyReason.Assigned ), this, dao, "dao", TypeDesc );
      return null;
   }

   [System.Runtime.CompilerServices.SpecialName]
   public static object getDtoPHP( object instance, PhpStack stack ) {
      stack.CalleeName = "getDtoPHP";
      ArticulosDetBean @this = (ArticulosDetBean)instance;
      ScriptContext @static = stack.Context;
      stack.RemoveFrame();
      return @this.getDtoPHP( @static );
   }

   [ EditorBrowsable( EditorBrowsableState.Never ) ]
   public virtual object getDtoPHP( ScriptContext/*!*/ @static ) {
      return ArticulosDetBeanCalls.CallGetDto.Target.Invoke( ArticulosDetBeanCalls.CallGetDto, Operators.GetObjectFieldDirect( this, dao, "dao", TypeDesc, false ), @static );
   }

   [System.Runtime.CompilerServices.SpecialName]
   public static object listar( object instance, PhpStack stack ) {
      stack.CalleeName = "listar";
      ArticulosDetBean @this = (ArticulosDetBean)instance;
      ScriptContext @static = stack.Context;
      // Reads the first argument before RemoveFrame discards the frame holding it.
      object DtoPHP = stack.PeekValue( 1 );
      stack.RemoveFrame();
      return @this.listar( @static, DtoPHP );
   }

   [ EditorBrowsable( EditorBrowsableState.Never ) ]
   public virtual object listar( ScriptContext/*!*/ @static, [DTypeSpec( 3, 33554448 )] object DtoPHP ) {
      DtoPHP = PhpVariable.Copy( DtoPHP, CopyReason.PassedByCopy );
      // Anything that is not an articuloDetDtoPHP, including null, is reported through
      // InvalidArgumentType.
      if( !( DtoPHP is articuloDetDtoPHP ) ) PhpException.InvalidArgumentType( "DtoPHP", "articuloDetDtoPHP" );
      PhpReference DtoPHP_ref = new PhpReference( DtoPHP );
      // listar goes through the CallBuscar site and buscar through CallBuscarAlt; both make dao
      // the target.
      return ArticulosDetBeanCalls.CallBuscar.Target.Invoke( ArticulosDetBeanCalls.CallBuscar, Operators.GetObjectFieldDirect( this, dao, "dao", TypeDesc, false ), @static, DtoPHP_ref );
   }

   [System.Runtime.CompilerServices.SpecialName]
   public static object buscar( object instance, PhpStack stack ) {
      stack.CalleeName = "buscar";
      ArticulosDetBean @this = (ArticulosDetBean)instance;
      ScriptContext @static = stack.Context;
      object DtoPHP = stack.PeekValue( 1 );
      stack.RemoveFrame();
      return @this.buscar( @static, DtoPHP );
   }

   [ EditorBrowsable( EditorBrowsableState.Never ) ]
   public virtual object buscar( ScriptContext/*!*/ @static, [DTypeSpec( 3, 33554448 )] object DtoPHP ) {
      DtoPHP = PhpVariable.Copy( DtoPHP, CopyReason.PassedByCopy );
      if( !( DtoPHP is articuloDetDtoPHP ) ) PhpException.InvalidArgumentType( "DtoPHP", "articuloDetDtoPHP" );
      PhpReference DtoPHP_ref = new PhpReference( DtoPHP );
      return ArticulosDetBeanCalls.CallBuscarAlt.Target.Invoke( ArticulosDetBeanCalls.CallBuscarAlt, Operators.GetObjectFieldDirect( this, dao, "dao", TypeDesc, false ), @static, DtoPHP_ref );
   }

   [System.Runtime.CompilerServices.SpecialName]
   public static object nuevo( object instance, PhpStack stack ) {
      stack.CalleeName = "nuevo";
      ArticulosDetBean @this = (ArticulosDetBean)instance;
      ScriptContext @static = stack.Context;
      object DtoPHP = stack.PeekValue( 1 );
      stack.RemoveFrame();
      return @this.nuevo( @static, DtoPHP );
   }

   [ EditorBrowsable( EditorBrowsableState.Never ) ]
   public virtual object nuevo( ScriptContext/*!*/ @static, [DTypeSpec( 3, 33554448 )] object DtoPHP ) {
      // One reference, and one artDetOpcValDtoPHP inside it, is reused for every option row: only
      // IdArtOpcValor changes between loop passes.
      PhpReference art_det_arr_ref = new PhpReference();
      DtoPHP = PhpVariable.Copy( DtoPHP, CopyReason.PassedByCopy );
      if( !( DtoPHP is articuloDetDtoPHP ) ) PhpException.InvalidArgumentType( "DtoPHP", "articuloDetDtoPHP" );
      PhpReference DtoPHP_ref = new PhpReference( DtoPHP );
      // Creates the detail row through CallNuevo on dao. The result art_det supplies IdArticuloDet
      // below and is also what nuevo returns.
      object art_det = ArticulosDetBeanCalls.CallNuevo.Target.Invoke( ArticulosDetBeanCalls.CallNuevo, Operators.GetObjectFieldDirect( this, dao, "dao", TypeDesc, false ), @static, DtoPHP_ref );
      // A second DAO for option rows, fetched on every call with the key "artDetOpcValDto" and
      // never stored on the instance.
      object opc_val_dao = PhpVariable.Copy( DaoFactory.getDao( @static, "artDetOpcValDto" ), CopyReason.Assigned );
      // Built with the (context, true) constructor, which does not run the PHP constructor, so
      // __construct is called explicitly on the next line.
      artDetOpcValDtoPHP opc_val_dto = new artDetOpcValDtoPHP( @static, true );
      opc_val_dto.__construct( @static );
      art_det_arr_ref.value = opc_val_dto;
      // IdArticuloDet is set once from GetId on art_det, and every option row written in the loop
      // shares this value.
      Operators.SetProperty( PhpVariable.Copy( ArticulosDetBeanCalls.GetId.Target.Invoke( ArticulosDetBeanCalls.GetId, art_det ), CopyReason.Unknown ), ref art_det_arr_ref.value, "IdArticuloDet", TypeDesc, @static );
      // GetIdValores is read from the input DTO held in DtoPHP_ref. If the result is not a PHP
      // array, the loop is skipped and no option rows are written.
      object opc_arr = PhpVariable.Copy( ArticulosDetBeanCalls.GetIdValores.Target.Invoke( ArticulosDetBeanCalls.GetIdValores, DtoPHP_ref.value ), CopyReason.Unknown );
      if( PhpVariables.IsArray( opc_arr ) ) {
         IPhpEnumerable/*!*/ opc_arr_enumerable = opc_arr as IPhpEnumerable;
         // An array value that does not implement IPhpEnumerable is reported as an invalid foreach
         // argument instead of being iterated.
         if( opc_arr_enumerable == null ) PhpException.InvalidForeachArgument( ); else {
            // Only the array values are used and its keys are ignored; for an empty array the loop
            // body never runs.
            for( System.Collections.IDictionaryEnumerator/*!*/ opc_arr_enum = opc_arr_enumerable.GetForeachEnumerator( false, false, TypeDesc ); opc_arr_enum.MoveNext( ); ) {
               object opc_val = opc_arr_enum.Value;
               // Example: with ids [4, 9], the shared DTO is sent twice, first with IdArtOpcValor
               // 4 and then with 9, both times with the same IdArticuloDet.
               Operators.SetProperty( PhpVariable.Copy( opc_val, CopyReason.Unknown ), ref art_det_arr_ref.value, "IdArtOpcValor", TypeDesc, @static );
               // CallNuevoVoid gets the option DAO as its target and the shared DTO by reference,
               // and its result is discarded.
               ArticulosDetBeanCalls.CallNuevoVoid.Target.Invoke( ArticulosDetBeanCalls.CallNuevoVoid, opc_val_dao, @static, art_det_arr_ref );
            }
         }
      }
      // Only the detail-creation result is returned; the option-row calls do not change it.
      return art_det;
   }

   [System.Runtime.CompilerServices.SpecialName]
   public static object getProximoId( object instance, PhpStack stack ) {
      stack.CalleeName = "getProximoId";
      ArticulosDetBean @this = (ArticulosDetBean)instance;
      ScriptContext @static = stack.Context;
      stack.RemoveFrame();
      return @this.getProximoId( @static );
   }

   [ EditorBrowsable( EditorBrowsableState.Never ) ]
   public virtual object getProximoId( ScriptContext/*!*/ @static ) {
      // Forwards to the CallGetProximoId site on dao without arguments and returns its result.
      return ArticulosDetBeanCalls.CallGetProximoId.Target.Invoke( ArticulosDetBeanCalls.CallGetProximoId, Operators.GetObjectFieldDirect( this, dao, "dao", TypeDesc, false ), @static );
   }

   [System.Runtime.CompilerServices.SpecialName]
   public static object modificar( object instance, PhpStack stack ) {
      stack.CalleeName = "modificar";
      ArticulosDetBean @this = (ArticulosDetBean)instance;
      ScriptContext @static = stack.Context;
      object DtoPHP = stack.PeekValue( 1 );
      stack.RemoveFrame();
      return @this.modificar( @static, DtoPHP );
   }

   [ EditorBrowsable( EditorBrowsableState.Never ) ]
   public virtual object modificar( ScriptContext/*!*/ @static, [DTypeSpec( 3, 33554448 )] object DtoPHP ) {
      DtoPHP = PhpVariable.Copy( DtoPHP, CopyReason.PassedByCopy );
      if( !( DtoPHP is articuloDetDtoPHP ) ) PhpException.InvalidArgumentType( "DtoPHP", "articuloDetDtoPHP" );
      PhpReference DtoPHP_ref = new PhpReference( DtoPHP );
      // Forwards the checked detail DTO to the CallModificar site on dao.
      return ArticulosDetBeanCalls.CallModificar.Target.Invoke( ArticulosDetBeanCalls.CallModificar, Operators.GetObjectFieldDirect( this, dao, "dao", TypeDesc, false ), @static, DtoPHP_ref );
   }

   [System.Runtime.CompilerServices.SpecialName]
   public static object eliminar( object instance, PhpStack stack ) {
      stack.CalleeName = "eliminar";
      ArticulosDetBean @this = (ArticulosDetBean)instance;
      ScriptContext @static = stack.Context;
      object DtoPHP = stack.PeekValue( 1 );
      stack.RemoveFrame();
      return @this.eliminar( @static, DtoPHP );
   }

   [ EditorBrowsable( EditorBrowsableState.Never ) ]
   public virtual object eliminar( ScriptContext/*!*/ @static, [DTypeSpec( 3, 33554448 )] object DtoPHP ) {
      DtoPHP = PhpVariable.Copy( DtoPHP, CopyReason.PassedByCopy );
      if( !( DtoPHP is articuloDetDtoPHP ) ) PhpException.InvalidArgumentType( "DtoPHP", "articuloDetDtoPHP" );
      PhpReference DtoPHP_ref = new PhpReference( DtoPHP );
      // Forwards the checked detail DTO to the CallEliminar site on dao.
      return ArticulosDetBeanCalls.CallEliminar.Target.Invoke( ArticulosDetBeanCalls.CallEliminar, Operators.GetObjectFieldDirect( this, dao, "dao", TypeDesc, false ), @static, DtoPHP_ref );
   }

   /// <summary>
   /// Registers eight PHP methods and the dao property; PHP code finds each method by the string
   /// name given here.
   /// </summary>
   static void __PopulateTypeDesc( PhpTypeDesc/*!*/ type ) {
      #region Methods

      type.AddMethod("__construct", PhpMemberAttributes.Public | PhpMemberAttributes.Constructor, new RoutineDelegate(__construct));
      type.AddMethod("getDtoPHP", PhpMemberAttributes.Public, new RoutineDelegate(getDtoPHP));
      type.AddMethod("listar", PhpMemberAttributes.Public, new RoutineDelegate(listar));
      type.AddMethod("buscar", PhpMemberAttributes.Public, new RoutineDelegate(buscar));
      type.AddMethod("nuevo", PhpMemberAttributes.Public, new RoutineDelegate(nuevo));
      type.AddMethod("getProximoId", PhpMemberAttributes.Public, new RoutineDelegate(getProximoId));
      type.AddMethod("modificar", PhpMemberAttributes.Public, new RoutineDelegate(modificar));
      type.AddMethod("eliminar", PhpMemberAttributes.Public, new RoutineDelegate(eliminar));

			#endregion

			#region Properties

			// Private property. DaoSetter casts the value to PhpReference, so a value of any other
			// type makes the cast throw.
			type.AddProperty("dao", PhpMemberAttributes.Private, new GetterDelegate( DaoGetter ), new SetterDelegate( DaoSetter ) );

			#endregion
		}

	#endregion

   // getters
#pragma warning disable 1591
   internal static object/*!*/ DaoGetter( object/*!*/ instance ) { return ((ArticulosDetBean)instance).dao; }
#pragma warning restore 1591

   // setters
#pragma warning disable 1591
  internal static void DaoSetter( object/*!*/ instance, object/*!*/ value ) { ((ArticulosDetBean)instance).dao = (PhpReference)value; }
#pragma warning restore 1591
}
