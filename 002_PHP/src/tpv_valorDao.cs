/*
 * Two PHP-callable classes work together for the art_opc_valores table: valorDao is a data-access
 * object that checks its arguments and passes them to its Dao base, and valorDtoPHP is the record
 * type it works with, holding Id, Descripcion and IdOpcion. Each PHP method comes in two forms: a
 * static stub that takes its arguments from the PhpStack, removes the call frame and calls the
 * instance overload, which does the work. Building a valorDao first stores a database handle
 * obtained for "valorDto" and then builds the column map before the base class does its own
 * mapping. valorDtoPHP copies its fields from another object's properties with loadXmlVS and
 * writes them back with toXmlVS. Each class's __PopulateTypeDesc lists the routines and properties
 * that the PHP runtime can reach.
 */
using System;
using System.Collections;
using System.ComponentModel;
using System.Collections.Generic;
using System.Runtime.Serialization;
using System.Runtime.CompilerServices;
using PHP.Core;
using PHP.Core.Reflection;

#pragma warning disable 162, 219, 414



[PHP.Core.ImplementsType()]
[Serializable()]
public class valorDao : Dao, IDataAccess 
{
	#region PHP type loader
	
	
	/// <summary>
	/// Descriptor for valorDao, created once in the static constructor and passed as the class
	/// context to each direct field write in this class.
	/// </summary>
	[EditorBrowsable(EditorBrowsableState.Never)]
	public static readonly PhpTypeDesc/*!*/ DaoTypeDesc6;

		
	
	/// <summary>
	/// Static entry point for PHP calls: it takes the context from the stack and removes the frame
	/// before calling the instance overload. Every other static stub in both classes follows the
	/// same order.
	/// </summary>
	[SpecialName()]
	public static object __construct(object instance, PhpStack/*!*/ stack)
	{
		stack.CalleeName = "__construct";
		valorDao @this = (valorDao)instance;
		ScriptContext context = stack.Context;
		stack.RemoveFrame();
		return @this.__construct( context );
	}


	/// <summary>
	/// Stores a copy of the handle from BDFactory.getBD in the inherited bd field and then calls
	/// obtenerMap, so bd is already set when the map is built. It returns null, as PHP constructors
	/// do.
	/// </summary>
	[EditorBrowsable(EditorBrowsableState.Never)]
	public override object/*!*/ __construct (ScriptContext/*!*/__context)
	{
		Operators.SetObjectFieldDirect(PhpVariable.Copy(BDFactory.getBD(__context,  "valorDto" ), CopyReason.ReturnedByCopy), this, this.bd, "bd", DaoTypeDesc6);
		this.obtenerMap ( __context);
		
		return   null;
	}
		
	
	
	[SpecialName()]
	public static object buscar(object instance, PhpStack/*!*/ stack)
	{
		stack.CalleeName = "buscar";
		valorDao @this = (valorDao)instance;
		ScriptContext context = stack.Context;
		// Argument 1 is the DTO. It is read before RemoveFrame drops the frame that holds it.
		object arg_DtoPHP = (object)stack.PeekValue(1);

		stack.RemoveFrame();
		return @this.buscar( context, arg_DtoPHP );
	}


	/// <summary>
	/// Applies PHP pass-by-value copying, reports an invalid-argument error if the value is not an
	/// objetoDtoPHP, then passes it to base.buscar and returns a copy of the result.
	/// </summary>
	[EditorBrowsable(EditorBrowsableState.Never)]
	public override object/*!*/ buscar (ScriptContext/*!*/__context, [DTypeSpec(3, 33554439)]object/*!*/DtoPHP)
	{
		DtoPHP = PhpVariable.Copy(DtoPHP, CopyReason.PassedByCopy);
		if (!(DtoPHP is objetoDtoPHP )) PhpException.InvalidArgumentType("DtoPHP", "objetoDtoPHP");

		return PhpVariable.Copy(base.buscar ( __context, DtoPHP ), CopyReason.ReturnedByCopy);
		
	}
	
	
	[SpecialName()]
	public static object nuevo(object instance, PhpStack/*!*/ stack)
	{
		stack.CalleeName = "nuevo";
		valorDao @this = (valorDao)instance;
		ScriptContext context = stack.Context;
		object arg_DtoPHP = (object)stack.PeekValue(1);

		stack.RemoveFrame();
		return @this.nuevo( context, arg_DtoPHP );
	}


	/// <summary>
	/// Same copy, type check and hand-off as buscar, here to base.nuevo.
	/// </summary>
	[EditorBrowsable(EditorBrowsableState.Never)]
	public override object/*!*/ nuevo (ScriptContext/*!*/__context, [DTypeSpec(3, 33554439)]object/*!*/DtoPHP)
	{
		DtoPHP = PhpVariable.Copy(DtoPHP, CopyReason.PassedByCopy);
		if (!(DtoPHP is objetoDtoPHP )) PhpException.InvalidArgumentType("DtoPHP", "objetoDtoPHP");

		return PhpVariable.Copy(base.nuevo ( __context, DtoPHP ), CopyReason.ReturnedByCopy);
		
	}
	
	
	[SpecialName()]
	public static object modificar(object instance, PhpStack/*!*/ stack)
	{
		stack.CalleeName = "modificar";
		valorDao @this = (valorDao)instance;
		ScriptContext context = stack.Context;
		object arg_DtoPHP = (object)stack.PeekValue(1);

		stack.RemoveFrame();
		return @this.modificar( context, arg_DtoPHP );
	}


	/// <summary>
	/// Same copy, type check and hand-off as buscar, here to base.modificar.
	/// </summary>
	[EditorBrowsable(EditorBrowsableState.Never)]
	public override object/*!*/ modificar (ScriptContext/*!*/__context, [DTypeSpec(3, 33554439)]object/*!*/DtoPHP)
	{
		DtoPHP = PhpVariable.Copy(DtoPHP, CopyReason.PassedByCopy);
		if (!(DtoPHP is objetoDtoPHP )) PhpException.InvalidArgumentType("DtoPHP", "objetoDtoPHP");

		return PhpVariable.Copy(base.modificar ( __context, DtoPHP ), CopyReason.ReturnedByCopy);
		
	}
	
	
	[SpecialName()]
	public static object eliminar(object instance, PhpStack/*!*/ stack)
	{
		stack.CalleeName = "eliminar";
		valorDao @this = (valorDao)instance;
		ScriptContext context = stack.Context;
		object arg_DtoPHP = (object)stack.PeekValue(1);

		stack.RemoveFrame();
		return @this.eliminar( context, arg_DtoPHP );
	}


	/// <summary>
	/// Same copy, type check and hand-off as buscar, here to base.eliminar.
	/// </summary>
	[EditorBrowsable(EditorBrowsableState.Never)]
	public override object/*!*/ eliminar (ScriptContext/*!*/__context, [DTypeSpec(3, 33554439)]object/*!*/DtoPHP)
	{
		DtoPHP = PhpVariable.Copy(DtoPHP, CopyReason.PassedByCopy);
		if (!(DtoPHP is objetoDtoPHP )) PhpException.InvalidArgumentType("DtoPHP", "objetoDtoPHP");

		return PhpVariable.Copy(base.eliminar ( __context, DtoPHP ), CopyReason.ReturnedByCopy);
		
	}
	
	
	[SpecialName()]
	protected static object tabla(object instance, PhpStack/*!*/ stack)
	{
		stack.CalleeName = "tabla";
		valorDao @this = (valorDao)instance;
		ScriptContext context = stack.Context;
		stack.RemoveFrame();
		return @this.tabla( context );
	}
	
	
	/// <summary>
	/// Supplies this DAO's table name as a fixed string.
	/// </summary>
	[EditorBrowsable(EditorBrowsableState.Never)]
	protected override object/*!*/ tabla (ScriptContext/*!*/__context)
	{
		 return "art_opc_valores" ; 
	}
		
	
	
	[SpecialName()]
	public static object getDtoPHP(object instance, PhpStack/*!*/ stack)
	{
		stack.CalleeName = "getDtoPHP";
		valorDao @this = (valorDao)instance;
		ScriptContext context = stack.Context;
		stack.RemoveFrame();
		return @this.getDtoPHP( context );
	}


	/// <summary>
	/// The (context, true) constructor only sets up the fields, so __construct is called explicitly
	/// afterwards to finish a blank valorDtoPHP.
	/// </summary>
	[EditorBrowsable(EditorBrowsableState.Never)]
	public override object/*!*/ getDtoPHP (ScriptContext/*!*/__context)
	{
		valorDtoPHP temp = new valorDtoPHP(__context, true);
		temp.__construct(__context);
		return temp;
	}
		
	
	
	[SpecialName()]
	protected static object obtenerMap(object instance, PhpStack/*!*/ stack)
	{
		stack.CalleeName = "obtenerMap";
		valorDao @this = (valorDao)instance;
		ScriptContext context = stack.Context;
		stack.RemoveFrame();
		return @this.obtenerMap( context );
	}


	/// <summary>
	/// Builds a PHP array keyed by DTO property name, with a Columna for each entry that names the
	/// database column and its type: Id maps to id ENTERO, Descripcion to descripcion CADENA, and
	/// IdOpcion to id_art_opcion ENTERO. A copy of the array is stored in mapDtoPHPBd before
	/// base.obtenerMap runs, so the base already sees this class's map.
	/// </summary>
	[EditorBrowsable(EditorBrowsableState.Never)]
	protected override object/*!*/ obtenerMap (ScriptContext/*!*/__context)
	{
		object mapa = new PhpArray(0, 0);
		Columna id = new Columna(__context, true);
		id.__construct(__context, "id", "ENTERO");
		Operators.SetItemExact(id, "Id", ref mapa, -840517657);
		Columna descripcion = new Columna(__context, true);
		descripcion.__construct(__context, "descripcion", "CADENA");
		Operators.SetItemExact(descripcion, "Descripcion", ref mapa, 1628605886);
		Columna id_art_opcion = new Columna(__context, true);
		id_art_opcion.__construct(__context, "id_art_opcion", "ENTERO");
		Operators.SetItemExact(id_art_opcion, "IdOpcion", ref mapa, -1245786468);
		Operators.SetObjectFieldDirect(PhpVariable.Copy(mapa, CopyReason.Assigned), this, this.mapDtoPHPBd, "mapDtoPHPBd", DaoTypeDesc6);
		base.obtenerMap ( __context);
		
		return   null;
	}
#endregion
	
	#region Construcción, Constantes y Variables

	/// <summary>
	/// Runs once before the class is first used, so DaoTypeDesc is ready for every instance.
	/// </summary>
	static valorDao()
	{
		DaoTypeDesc6 = PhpTypeDesc.Create(typeof(valorDao).TypeHandle);
	}


    [EditorBrowsable(EditorBrowsableState.Never)]
	public static void __InitializeStaticFields(ScriptContext/*!*/ context)
	{}
	
	#endregion

				
	#region Construcción y Eliminación
	
	
	
	/// <summary>
	/// Sets typeDesc only when the runtime type is exactly valorDao, leaving it for a subclass to
	/// set. This constructor does not run the PHP __construct, so bd and the map stay unset until
	/// that is called.
	/// </summary>
	[EditorBrowsable(EditorBrowsableState.Never)]
	public valorDao(ScriptContext/*!*/ context, bool newInstance): base(context, newInstance)
	{
		#region PHP constructor 
		
		if (this.GetType() == typeof(valorDao)) this.typeDesc = DaoTypeDesc6;
		
		InitFields( context);
		__InitializeStaticFields( context );
		



		#endregion
	}
	
		
	

	
	/// <summary>
	/// Full construction path: the bare constructor runs first, then the static __construct stub.
	/// Because that stub calls RemoveFrame on context.Stack, a frame for this call must already
	/// have been pushed.
	/// </summary>
	[EditorBrowsable(EditorBrowsableState.Never)]
	public valorDao(ScriptContext/*!*/ context, DTypeDesc caller): this(context, true)
	{
		__construct(this, context.Stack);
	}
	
		
	


	#endregion

	#region Miembros de la clase
		
	


	
	private void InitFields(ScriptContext /*!*/ __context	)
	{}
	
	#endregion
	
	
	/// <summary>
	/// Deserialization constructor. Field state comes through the base, and static initialisation
	/// uses the thread's current ScriptContext because none is passed in.
	/// </summary>
	protected valorDao(SerializationInfo/*!*/ info, StreamingContext context)
		: base(info, context)
	{
		__InitializeStaticFields(PHP.Core.ScriptContext.CurrentContext);
	}

	/// <summary>
	/// Registers each PHP-visible routine with its visibility: __construct as the constructor,
	/// tabla and obtenerMap as protected, and the rest as public.
	/// </summary>
	private static void __PopulateTypeDesc(PhpTypeDesc desc)
	{
		desc.AddMethod("__construct", PhpMemberAttributes.Constructor, new RoutineDelegate(__construct));
		desc.AddMethod("buscar", PhpMemberAttributes.Public, new RoutineDelegate(buscar));
		desc.AddMethod("nuevo", PhpMemberAttributes.Public, new RoutineDelegate(nuevo));
		desc.AddMethod("modificar", PhpMemberAttributes.Public, new RoutineDelegate(modificar));
		desc.AddMethod("eliminar", PhpMemberAttributes.Public, new RoutineDelegate(eliminar));
		desc.AddMethod("tabla", PhpMemberAttributes.Protected, new RoutineDelegate(tabla));
		desc.AddMethod("getDtoPHP", PhpMemberAttributes.Public, new RoutineDelegate(getDtoPHP));
		desc.AddMethod("obtenerMap", PhpMemberAttributes.Protected, new RoutineDelegate(obtenerMap));
	}
}


[PHP.Core.ImplementsType()]
[Serializable()]
public class valorDtoPHP: objetoDtoPHP
{
	
	/// <summary>
	/// Storage for the PHP property Id. Each of the three property fields is a reference cell
	/// created in InitFields.
	/// </summary>
	[EditorBrowsable(EditorBrowsableState.Never)]
	public PhpReference Id;
	[EditorBrowsable(EditorBrowsableState.Never)]
	public PhpReference Descripcion;
	[EditorBrowsable(EditorBrowsableState.Never)]
	public PhpReference IdOpcion;
	
	#region PHP type loader
	
	
	/// <summary>
	/// Descriptor for valorDtoPHP, used as the class context for every field read and write below.
	/// </summary>
	[EditorBrowsable(EditorBrowsableState.Never)]
	public static readonly PhpTypeDesc/*!*/ DtoTypeDesc;

		
	
	[SpecialName()]
	public static object __construct(object instance, PhpStack/*!*/ stack)
	{
		stack.CalleeName = "__construct";
		valorDtoPHP @this = (valorDtoPHP)instance;
		ScriptContext context = stack.Context;
		stack.RemoveFrame();
		return @this.__construct( context );
	}


	/// <summary>
	/// The PHP constructor has nothing to do because InitFields has already created the property
	/// cells.
	/// </summary>
	[EditorBrowsable(EditorBrowsableState.Never)]
	public override object/*!*/ __construct (ScriptContext/*!*/__context)
	{
		
		return   null;
	}
		
	
	
	[SpecialName()]
	public static object getId(object instance, PhpStack/*!*/ stack)
	{
		stack.CalleeName = "getId";
		valorDtoPHP @this = (valorDtoPHP)instance;
		ScriptContext context = stack.Context;
		stack.RemoveFrame();
		return @this.getId( context );
	}


	/// <summary>
	/// Returns the value held in Id. Only Id has a getter and setter routine here; Descripcion and
	/// IdOpcion are reached as PHP properties.
	/// </summary>
	[EditorBrowsable(EditorBrowsableState.Never)]
	public override object/*!*/ getId (ScriptContext/*!*/__context)
	{
		
		return ((object)Operators.GetObjectFieldDirect(this, this.Id, "Id", DtoTypeDesc, false));
	}
		
	
	
	[SpecialName()]
	public static object setId(object instance, PhpStack/*!*/ stack)
	{
		stack.CalleeName = "setId";
		valorDtoPHP @this = (valorDtoPHP)instance;
		ScriptContext context = stack.Context;
		object arg_id = (object)stack.PeekValue(1);

		stack.RemoveFrame();
		return @this.setId( context, arg_id );
	}


	/// <summary>
	/// Copies the argument twice, first under pass-by-value rules and then under assignment rules,
	/// before storing it in Id.
	/// </summary>
	[EditorBrowsable(EditorBrowsableState.Never)]
	public override object/*!*/ setId (ScriptContext/*!*/__context, object/*!*/id)
	{
		id = PhpVariable.Copy(id, CopyReason.PassedByCopy);
		Operators.SetObjectFieldDirect(PhpVariable.Copy(id, CopyReason.Assigned), this, this.Id, "Id", DtoTypeDesc);
		return   null;
	}
		
	
	
	[SpecialName()]
	public static object getNodoLista(object instance, PhpStack/*!*/ stack)
	{
		stack.CalleeName = "getNodoLista";
		valorDtoPHP @this = (valorDtoPHP)instance;
		ScriptContext context = stack.Context;
		stack.RemoveFrame();
		return @this.getNodoLista( context );
	}


	/// <summary>
	/// Returns a fixed node name: ArrayOfValorDtoPHP here for a list, and valorDtoPHP in
	/// getNodoObjeto for a single object.
	/// </summary>
	[EditorBrowsable(EditorBrowsableState.Never)]
	public override object/*!*/ getNodoLista (ScriptContext/*!*/__context)
	{
		return  "ArrayOfValorDtoPHP" ; 
	}
		
	
	
	[SpecialName()]
	public static object getNodoObjeto(object instance, PhpStack/*!*/ stack)
	{
		stack.CalleeName = "getNodoObjeto";
		valorDtoPHP @this = (valorDtoPHP)instance;
		ScriptContext context = stack.Context;
		stack.RemoveFrame();
		return @this.getNodoObjeto( context );
	}


	[EditorBrowsable(EditorBrowsableState.Never)]
	public override object/*!*/ getNodoObjeto (ScriptContext/*!*/__context)
	{
		return  "valorDtoPHP" ; 
	}
		
	
	
	[SpecialName()]
	public static object loadXmlVS(object instance, PhpStack/*!*/ stack)
	{
		stack.CalleeName = "loadXmlVS";
		valorDtoPHP @this = (valorDtoPHP)instance;
		ScriptContext context = stack.Context;
		object arg_xml = (object)stack.PeekValue(1);

		stack.RemoveFrame();
		return @this.loadXmlVS( context, arg_xml );
	}


	/// <summary>
	/// Reads Id, Descripcion and IdOpcion from xml through the ValorDtoBinders call sites. Id and
	/// IdOpcion are converted to integers and Descripcion to a string before being stored, so a
	/// numeric string such as "7" is stored as the integer 7.
	/// </summary>
	[EditorBrowsable(EditorBrowsableState.Never)]
	public override object/*!*/ loadXmlVS (ScriptContext/*!*/__context, object/*!*/xml)
	{
		xml = PhpVariable.Copy(xml, CopyReason.PassedByCopy);
		Operators.SetObjectFieldDirect(PHP.Core.Convert.ObjectToInteger(ValorDtoBinders.IdProperty.Target(ValorDtoBinders.IdProperty, xml)), this, this.Id, "Id", DtoTypeDesc);
		Operators.SetObjectFieldDirect(PHP.Core.Convert.ObjectToString(ValorDtoBinders.DescripcionProperty.Target(ValorDtoBinders.DescripcionProperty, xml)), this, this.Descripcion, "Descripcion", DtoTypeDesc);
		Operators.SetObjectFieldDirect(PHP.Core.Convert.ObjectToInteger(ValorDtoBinders.IdOpcionProperty.Target(ValorDtoBinders.IdOpcionProperty, xml)), this, this.IdOpcion, "IdOpcion", DtoTypeDesc);
		return   null;
	}
		
	
	
	[SpecialName()]
	public static object toXmlVS(object instance, PhpStack/*!*/ stack)
	{
		stack.CalleeName = "toXmlVS";
		valorDtoPHP @this = (valorDtoPHP)instance;
		ScriptContext context = stack.Context;
		object arg_xmlVS = (object)stack.PeekValue(1);

		stack.RemoveFrame();
		return @this.toXmlVS( context, arg_xmlVS );
	}


	/// <summary>
	/// Writes each field onto xmlVS only when it is not empty by PHP rules, so null, 0, "" and "0"
	/// are skipped. For example, Id 0 with Descripcion "Rojo" sets only Descripcion. The integer
	/// and string conversions match loadXmlVS, and xmlVS is returned after the writes.
	/// </summary>
	[EditorBrowsable(EditorBrowsableState.Never)]
	public override object/*!*/ toXmlVS (ScriptContext/*!*/__context, object/*!*/xmlVS)
	{
		xmlVS = PhpVariable.Copy(xmlVS, CopyReason.PassedByCopy);
		if (!(PhpVariable.IsEmpty(Operators.GetObjectFieldDirect(this, this.Id, "Id", DtoTypeDesc, true)))) Operators.SetProperty(PHP.Core.Convert.ObjectToInteger(Operators.GetObjectFieldDirect(this, this.Id, "Id", DtoTypeDesc, false)), ref xmlVS, "Id", DtoTypeDesc, __context);
		if (!(PhpVariable.IsEmpty(Operators.GetObjectFieldDirect(this, this.Descripcion, "Descripcion", DtoTypeDesc, true)))) Operators.SetProperty(PHP.Core.Convert.ObjectToString(Operators.GetObjectFieldDirect(this, this.Descripcion, "Descripcion", DtoTypeDesc, false)), ref xmlVS, "Descripcion", DtoTypeDesc, __context);
		if (!(PhpVariable.IsEmpty(Operators.GetObjectFieldDirect(this, this.IdOpcion, "IdOpcion", DtoTypeDesc, true)))) Operators.SetProperty(PHP.Core.Convert.ObjectToInteger(Operators.GetObjectFieldDirect(this, this.IdOpcion, "IdOpcion", DtoTypeDesc, false)), ref xmlVS, "IdOpcion", DtoTypeDesc, __context);
		return xmlVS;
	}
#endregion
	
	#region Construcción, Constantes y Variables

	/// <summary>
	/// Creates DtoTypeDesc once, before the class is first used.
	/// </summary>
	static valorDtoPHP()
	{
		DtoTypeDesc = PhpTypeDesc.Create(typeof(valorDtoPHP).TypeHandle);
	}


    [EditorBrowsable(EditorBrowsableState.Never)]
	public static void __InitializeStaticFields(ScriptContext/*!*/ context)
	{}
	
	#endregion

				
	#region Construcción y Eliminación
	
	
	
	/// <summary>
	/// Sets typeDesc only for an exact valorDtoPHP. InitFields must run here so that the property
	/// cells exist before any getter, setter or loadXmlVS call.
	/// </summary>
	[EditorBrowsable(EditorBrowsableState.Never)]
	public valorDtoPHP(ScriptContext/*!*/ context, bool newInstance): base(context, newInstance)
	{
		#region PHP constructor 
		
		if (this.GetType() == typeof(valorDtoPHP)) this.typeDesc = DtoTypeDesc;
		
		InitFields( context);
		__InitializeStaticFields( context );
		



		#endregion
	}
	
		
	

	
	/// <summary>
	/// Runs the bare constructor, then the static __construct stub, which removes a frame from
	/// context.Stack, so a frame must already have been pushed.
	/// </summary>
	[EditorBrowsable(EditorBrowsableState.Never)]
	public valorDtoPHP(ScriptContext/*!*/ context, DTypeDesc caller): this(context, true)
	{
		__construct(this, context.Stack);
	}
	
		
	


	#endregion

	#region Miembros de la clase
		
	


	
	/// <summary>
	/// Gives each property its own new PhpSmartReference, so no two instances share a cell.
	/// </summary>
	private void InitFields(ScriptContext /*!*/ __context	)
	{
		this.Id = new PhpSmartReference( );
		this.Descripcion = new PhpSmartReference( );
		this.IdOpcion = new PhpSmartReference( );
		
	}
	
	#endregion
	
	
	/// <summary>
	/// Deserialization constructor. Static initialisation uses the thread's current ScriptContext
	/// because none is passed in.
	/// </summary>
	protected valorDtoPHP(SerializationInfo/*!*/ info, StreamingContext context)
		: base(info, context)
	{
		__InitializeStaticFields(PHP.Core.ScriptContext.CurrentContext);
	}

	/// <summary>
	/// Besides the routines, registers Id, Descripcion and IdOpcion as public properties backed by
	/// the accessor pairs below.
	/// </summary>
	private static void __PopulateTypeDesc(PhpTypeDesc desc)
	{
		desc.AddMethod("__construct", PhpMemberAttributes.Constructor, new RoutineDelegate(__construct));
		desc.AddMethod("getId", PhpMemberAttributes.Public, new RoutineDelegate(getId));
		desc.AddMethod("setId", PhpMemberAttributes.Public, new RoutineDelegate(setId));
		desc.AddMethod("getNodoLista", PhpMemberAttributes.Public, new RoutineDelegate(getNodoLista));
		desc.AddMethod("getNodoObjeto", PhpMemberAttributes.Public, new RoutineDelegate(getNodoObjeto));
		desc.AddMethod("loadXmlVS", PhpMemberAttributes.Public, new RoutineDelegate(loadXmlVS));
		desc.AddMethod("toXmlVS", PhpMemberAttributes.Public, new RoutineDelegate(toXmlVS));
		desc.AddProperty("Id", PhpMemberAttributes.Public, new GetterDelegate(GetIdAccessor), new SetterDelegate(SetIdAccessor));
		desc.AddProperty("Descripcion", PhpMemberAttributes.Public, new GetterDelegate(GetDescripcionAccessor), new SetterDelegate(SetDescripcionAccessor));
		desc.AddProperty("IdOpcion", PhpMemberAttributes.Public, new GetterDelegate(GetIdOpcionAccessor), new SetterDelegate(SetIdOpcionAccessor));
	}

	/// <summary>
	/// The getters hand the runtime the reference cell itself, not its value. The setters replace
	/// the whole cell, and any value that is neither null nor a PhpReference throws
	/// InvalidCastException.
	/// </summary>
	internal static object GetIdAccessor(object instance)
	{
		return ((valorDtoPHP)instance).Id;
	}

	internal static void SetIdAccessor(object instance, object value)
	{
		((valorDtoPHP)instance).Id = (PhpReference)value;
	}

	internal static object GetDescripcionAccessor(object instance)
	{
		return ((valorDtoPHP)instance).Descripcion;
	}

	internal static void SetDescripcionAccessor(object instance, object value)
	{
		((valorDtoPHP)instance).Descripcion = (PhpReference)value;
	}

	internal static object GetIdOpcionAccessor(object instance)
	{
		return ((valorDtoPHP)instance).IdOpcion;
	}

	internal static void SetIdOpcionAccessor(object instance, object value)
	{
		((valorDtoPHP)instance).IdOpcion = (PhpReference)value;
	}
}
