/*
 * Exposes a PHP class that keeps one DAO object in its private dao field and hands each public PHP
 * method on to that DAO. __construct fills dao from DaoFactory.getDao with the key "articuloDto".
 * Every later method reads dao back and invokes a call site from ArticulosBeanCalls on it, so
 * those methods rely on __construct having run first. Each PHP method has two forms: a static
 * stack-based entry point registered in __PopulateTypeDesc, which pops its arguments and calls a
 * typed instance overload. Overloads that take an argument copy it, require an articuloDtoPHP and
 * pass it on wrapped in a PhpReference.
 */
using System;
using System.ComponentModel;
using PHP.Core;
using PHP.Core.Reflection;
    using PHP.Library;

[Serializable]
[ImplementsType]
public partial class ArticulosBean : PhpObject {
#pragma warning disable 414, 219, 169
	/// <summary>
	/// Holds the DAO. InitPhpFields sets it to a fresh PhpSmartReference and __construct fills it.
	/// All forwarding methods read it, and PHP reflection sees it as the private property dao
	/// through DaoGetter and DaoSetter.
	/// </summary>
	[EditorBrowsable( EditorBrowsableState.Never )]
	private PhpReference dao = null;

	#region Construction

	#pragma warning restore 414, 219, 169

	/// <summary>
	/// Runtime descriptor for this class. It is passed as the class context to every direct field
	/// read and write below.
	/// </summary>
	[ EditorBrowsable( EditorBrowsableState.Never ) ]
	public static new readonly PhpTypeDesc/*!*/ TypeDesc = PhpTypeDesc.Create( typeof( ArticulosBean ).TypeHandle );

	[ EditorBrowsable( EditorBrowsableState.Never ) ]
	public static new void __InitializeStaticFields( ScriptContext/*!*/ context ) { }

	/// <summary>
	/// Sets up fields and static state but does not run the PHP __construct, so dao stays an empty
	/// reference until __construct is called.
	/// </summary>
	[ EditorBrowsable( EditorBrowsableState.Never ) ]
	public ArticulosBean( ScriptContext/*!*/context, bool newInstance ) : base( context, newInstance ) {
		// The exact-type check keeps a derived class from having its own descriptor replaced by
		// this one.
		if( GetType() == typeof( ArticulosBean ) ) this.typeDesc = TypeDesc;
		InitPhpFields( context );
		__InitializeStaticFields( context );
	}

	/// <summary>
	/// Used for PHP object creation: builds the instance through the (context, true) constructor,
	/// then runs the PHP __construct through the stack-based entry point using the context's
	/// current stack.
	/// </summary>
	[ EditorBrowsable( EditorBrowsableState.Never ) ]
	public ArticulosBean( ScriptContext/*!*/context, DTypeDesc/*!*/caller )
		: this( context, true ) {
		__construct( this, context.Stack );
	}

	/// <summary>
	/// Deserialization path: only static state is reset here, and InitPhpFields is not called.
	/// </summary>
	protected ArticulosBean( System.Runtime.Serialization.SerializationInfo/*!*/ info, System.Runtime.Serialization.StreamingContext context )
		: base( info, context ) {
		__InitializeStaticFields( ScriptContext.CurrentContext );
	}

	[ EditorBrowsable( EditorBrowsableState.Never ) ]
	private void InitPhpFields(ScriptContext/*!*/ context) {
      // __construct later writes the DAO into this reference through SetObjectFieldDirect.
      this.dao = new PHP.Core.PhpSmartReference();
   }

	#endregion

	#region Declarations

   /// <summary>
   /// Pattern shared by every static entry point here: record the callee name, cast the instance,
   /// take the context, remove the frame, then call the typed overload.
   /// </summary>
   [System.Runtime.CompilerServices.SpecialName]
   public static object __construct( object instance, PhpStack stack ) {
      stack.CalleeName = "__construct";
      ArticulosBean @this = (ArticulosBean)instance;
      ScriptContext @static = stack.Context;
      stack.RemoveFrame();
      return @this.__construct( @static );
   }

   [ EditorBrowsable( EditorBrowsableState.Never ) ]
   public virtual object __construct( ScriptContext/*!*/ @static ) {
      // Fetches the DAO for "articuloDto" and stores it in dao with assignment copy semantics; the
      // method then returns null, as a PHP constructor does.
      Operators.SetObjectFieldDirect( PhpVariable.Copy( DaoFactory.getDao( @static, "articuloDto" ), CopyReason.Assigned ), this, dao, "dao", TypeDesc );
      return null;
   }

   [System.Runtime.CompilerServices.SpecialName]
   public static object getDtoPHP( object instance, PhpStack stack ) {
      stack.CalleeName = "getDtoPHP";
      ArticulosBean @this = (ArticulosBean)instance;
      ScriptContext @static = stack.Context;
      stack.RemoveFrame();
      return @this.getDtoPHP( @static );
   }

   [ EditorBrowsable( EditorBrowsableState.Never ) ]
   public virtual object getDtoPHP( ScriptContext/*!*/ @static ) {
      // Reads dao and makes it the target of the CallGetDto call site, which receives the site
      // itself first; that call's result is returned unchanged.
      return ArticulosBeanCalls.CallGetDto.Target.Invoke( ArticulosBeanCalls.CallGetDto, Operators.GetObjectFieldDirect( this, dao, "dao", TypeDesc, false ), @static );
   }

   [System.Runtime.CompilerServices.SpecialName]
   public static object listar( object instance, PhpStack stack ) {
      stack.CalleeName = "listar";
      ArticulosBean @this = (ArticulosBean)instance;
      ScriptContext @static = stack.Context;
      // PeekValue(1) reads the first argument and must come before RemoveFrame, which discards the
      // frame that holds it.
      object DtoPHP = stack.PeekValue( 1 );
      stack.RemoveFrame();
      return @this.listar( @static, DtoPHP );
   }

   [ EditorBrowsable( EditorBrowsableState.Never ) ]
   public virtual object listar( ScriptContext/*!*/ @static, [DTypeSpec( 3, 33554449 )] object DtoPHP ) {
      // Applies PHP pass-by-value copying to the argument before it is type-checked.
      DtoPHP = PhpVariable.Copy( DtoPHP, CopyReason.PassedByCopy );
      // Any value that is not an articuloDtoPHP, including null, is reported through
      // PhpException.InvalidArgumentType.
      if( !( DtoPHP is articuloDtoPHP ) ) PhpException.InvalidArgumentType( "DtoPHP", "articuloDtoPHP" );
      // The call site receives the DTO inside a PhpReference instead of as a plain value.
      PhpReference DtoPHP_ref = new PhpReference( DtoPHP );
      // listar forwards to the CallBuscar site, while buscar below uses CallBuscarAlt; both make
      // dao the target.
      return ArticulosBeanCalls.CallBuscar.Target.Invoke( ArticulosBeanCalls.CallBuscar, Operators.GetObjectFieldDirect( this, dao, "dao", TypeDesc, false ), @static, DtoPHP_ref );
   }

   [System.Runtime.CompilerServices.SpecialName]
   public static object buscar( object instance, PhpStack stack ) {
      stack.CalleeName = "buscar";
      ArticulosBean @this = (ArticulosBean)instance;
      ScriptContext @static = stack.Context;
      object DtoPHP = stack.PeekValue( 1 );
      stack.RemoveFrame();
      return @this.buscar( @static, DtoPHP );
   }

   [ EditorBrowsable( EditorBrowsableState.Never ) ]
   public virtual object buscar( ScriptContext/*!*/ @static, [DTypeSpec( 3, 33554449 )] object DtoPHP ) {
      DtoPHP = PhpVariable.Copy( DtoPHP, CopyReason.PassedByCopy );
      if( !( DtoPHP is articuloDtoPHP ) ) PhpException.InvalidArgumentType( "DtoPHP", "articuloDtoPHP" );
      PhpReference DtoPHP_ref = new PhpReference( DtoPHP );
      // Same checks as listar, but sends the DTO through the CallBuscarAlt site.
      return ArticulosBeanCalls.CallBuscarAlt.Target.Invoke( ArticulosBeanCalls.CallBuscarAlt, Operators.GetObjectFieldDirect( this, dao, "dao", TypeDesc, false ), @static, DtoPHP_ref );
   }

   [System.Runtime.CompilerServices.SpecialName]
   public static object nuevo( object instance, PhpStack stack ) {
      stack.CalleeName = "nuevo";
      ArticulosBean @this = (ArticulosBean)instance;
      ScriptContext @static = stack.Context;
      object DtoPHP = stack.PeekValue( 1 );
      stack.RemoveFrame();
      return @this.nuevo( @static, DtoPHP );
   }

   [System.Runtime.CompilerServices.SpecialName]
   public static object modificar( object instance, PhpStack stack ) {
      stack.CalleeName = "modificar";
      ArticulosBean @this = (ArticulosBean)instance;
      ScriptContext @static = stack.Context;
      object DtoPHP = stack.PeekValue( 1 );
      stack.RemoveFrame();
      return @this.modificar( @static, DtoPHP );
   }

   [ EditorBrowsable( EditorBrowsableState.Never ) ]
   public virtual object modificar( ScriptContext/*!*/ @static, [DTypeSpec( 3, 33554449 )] object DtoPHP ) {
      DtoPHP = PhpVariable.Copy( DtoPHP, CopyReason.PassedByCopy );
      if( !( DtoPHP is articuloDtoPHP ) ) PhpException.InvalidArgumentType( "DtoPHP", "articuloDtoPHP" );
      PhpReference DtoPHP_ref = new PhpReference( DtoPHP );
      // Forwards the checked DTO to the CallModificar site on dao and returns its result.
      return ArticulosBeanCalls.CallModificar.Target.Invoke( ArticulosBeanCalls.CallModificar, Operators.GetObjectFieldDirect( this, dao, "dao", TypeDesc, false ), @static, DtoPHP_ref );
   }

   [System.Runtime.CompilerServices.SpecialName]
   public static object eliminar( object instance, PhpStack stack ) {
      stack.CalleeName = "eliminar";
      ArticulosBean @this = (ArticulosBean)instance;
      ScriptContext @static = stack.Context;
      object DtoPHP = stack.PeekValue( 1 );
      stack.RemoveFrame();
      return @this.eliminar( @static, DtoPHP );
   }

   [ EditorBrowsable( EditorBrowsableState.Never ) ]
   public virtual object eliminar( ScriptContext/*!*/ @static, [DTypeSpec( 3, 33554449 )] object DtoPHP ) {
      DtoPHP = PhpVariable.Copy( DtoPHP, CopyReason.PassedByCopy );
      if( !( DtoPHP is articuloDtoPHP ) ) PhpException.InvalidArgumentType( "DtoPHP", "articuloDtoPHP" );
      PhpReference DtoPHP_ref = new PhpReference( DtoPHP );
      // Forwards the checked DTO to the CallEliminar site on dao and returns its result.
      return ArticulosBeanCalls.CallEliminar.Target.Invoke( ArticulosBeanCalls.CallEliminar, Operators.GetObjectFieldDirect( this, dao, "dao", TypeDesc, false ), @static, DtoPHP_ref );
   }

   /// <summary>
   /// PHP code resolves methods by the strings registered here, so renaming a C# method does not
   /// change its PHP name as long as the registration stays the same.
   /// </summary>
   static void __PopulateTypeDesc( PhpTypeDesc/*!*/ type ) {
      #region Methods

      type.AddMethod("__construct", PhpMemberAttributes.Public | PhpMemberAttributes.Constructor, new RoutineDelegate(__construct));
      type.AddMethod("getDtoPHP", PhpMemberAttributes.Public, new RoutineDelegate(getDtoPHP));
      type.AddMethod("listar", PhpMemberAttributes.Public, new RoutineDelegate(listar));
      type.AddMethod("buscar", PhpMemberAttributes.Public, new RoutineDelegate(buscar));
      type.AddMethod("nuevo", PhpMemberAttributes.Public, new RoutineDelegate(nuevo));
      type.AddMethod("modificar", PhpMemberAttributes.Public, new RoutineDelegate(modificar));
      type.AddMethod("eliminar", PhpMemberAttributes.Public, new RoutineDelegate(eliminar));

			#endregion

			#region Properties

			// Registered as private. DaoSetter casts the value to PhpReference, so a value of any
			// other type makes the cast throw InvalidCastException.
			type.AddProperty("dao", PhpMemberAttributes.Private, new GetterDelegate( DaoGetter ), new SetterDelegate( DaoSetter ) );

			#endregion
		}

	#endregion

   // getters
#pragma warning disable 1591
   internal static object/*!*/ DaoGetter( object/*!*/ instance ) { return ((ArticulosBean)instance).dao; }
#pragma warning restore 1591

   // setters
#pragma warning disable 1591
  internal static void DaoSetter( object/*!*/ instance, object/*!*/ value ) { ((ArticulosBean)instance).dao = (PhpReference)value; }
#pragma warning restore 1591
}
