/*
 * Data-access object for the impuestos table, built on the Dao base class and exposed to PHP.
 * Construction first fetches a database handle for "impuestoDto" into the inherited bd field, then
 * builds the column map, so both are set before any CRUD call. Each PHP method has a stack stub
 * that reads its argument and pops the frame. It also has a typed override that copies the
 * argument, checks that it is an objetoDtoPHP and delegates to the base Dao implementation.
 */
using System;
using System.ComponentModel;
using System.Runtime.Serialization;
using PHP.Core;
using PHP.Core.Reflection;

#pragma warning disable 1591

[ImplementsType]
[Serializable]
public class impuestoDao : Dao, IDataAccess
{
	[EditorBrowsable(EditorBrowsableState.Never)]
	public static readonly PhpTypeDesc ClassDesc = PhpTypeDesc.Create(typeof(impuestoDao).TypeHandle);

	/// <summary>
	/// Stack stub for the PHP constructor. It takes no arguments, so it only pops the frame before
	/// calling the typed __construct.
	/// </summary>
	public static object __construct(object instance, PhpStack stack)
	{
		stack.CalleeName = "__construct";
		impuestoDao dao = (impuestoDao)instance;
		ScriptContext ctx = stack.Context;
		stack.RemoveFrame();
		return dao.__construct(ctx);
	}

	/**
	Constructor
	**/
	[EditorBrowsable(EditorBrowsableState.Never)]
	public override object __construct(ScriptContext ctx)
	{
		// Stores a PHP copy of the handle from BDFactory.getBD into the bd field by direct field
		// assignment, with this class as the accessing type. This step runs before obtenerMap, so
		// bd already holds the handle by the time base.obtenerMap is reached.
		Operators.SetObjectFieldDirect(PhpVariable.Copy(BDFactory.getBD(ctx, "impuestoDto"), CopyReason.ReturnedByCopy), this, bd, "bd", ClassDesc);
		this.obtenerMap(ctx);
		return null;
	}

	/// <summary>
	/// Stub pattern shared by buscar, nuevo, modificar and eliminar: the argument is peeked at
	/// position 1 before RemoveFrame, then handed to the typed override.
	/// </summary>
	public static object buscar(object instance, PhpStack stack)
	{
		stack.CalleeName = "buscar";
		impuestoDao dao = (impuestoDao)instance;
		ScriptContext ctx = stack.Context;
		object DtoPHP = stack.PeekValue(1);
		stack.RemoveFrame();
		return dao.buscar(ctx, DtoPHP);
	}

	/**
	Busqueda
	**/
	[EditorBrowsable(EditorBrowsableState.Never)]
	public override object buscar(ScriptContext ctx, [DTypeSpec(3, 33554439)] object DtoPHP)
	{
		// All four CRUD overrides use the same guard. The argument gets a by-value copy, a PHP
		// invalid-argument error is reported when it is not an objetoDtoPHP, and the base result
		// is returned through a ReturnedByCopy copy.
		DtoPHP = PhpVariable.Copy(DtoPHP, CopyReason.PassedByCopy);
		if (!(DtoPHP is objetoDtoPHP)) PhpException.InvalidArgumentType("DtoPHP", "objetoDtoPHP");
		return PhpVariable.Copy(base.buscar(ctx, DtoPHP), CopyReason.ReturnedByCopy);
	}

	public static object nuevo(object instance, PhpStack stack)
	{
		stack.CalleeName = "nuevo";
		impuestoDao dao = (impuestoDao)instance;
		ScriptContext ctx = stack.Context;
		object DtoPHP = stack.PeekValue(1);
		stack.RemoveFrame();
		return dao.nuevo(ctx, DtoPHP);
	}

	/**
	Nuevo
	**/
	[EditorBrowsable(EditorBrowsableState.Never)]
	public override object nuevo(ScriptContext ctx, [DTypeSpec(3, 33554439)] object DtoPHP)
	{
		DtoPHP = PhpVariable.Copy(DtoPHP, CopyReason.PassedByCopy);
		if (!(DtoPHP is objetoDtoPHP)) PhpException.InvalidArgumentType("DtoPHP", "objetoDtoPHP");
		return PhpVariable.Copy(base.nuevo(ctx, DtoPHP), CopyReason.ReturnedByCopy);
	}

	public static object modificar(object instance, PhpStack stack)
	{
		stack.CalleeName = "modificar";
		impuestoDao dao = (impuestoDao)instance;
		ScriptContext ctx = stack.Context;
		object DtoPHP = stack.PeekValue(1);
		stack.RemoveFrame();
		return dao.modificar(ctx, DtoPHP);
	}

	/**
	Modificar
	**/
	[EditorBrowsable(EditorBrowsableState.Never)]
	public override object modificar(ScriptContext ctx, [DTypeSpec(3, 33554439)] object DtoPHP)
	{
		DtoPHP = PhpVariable.Copy(DtoPHP, CopyReason.PassedByCopy);
		if (!(DtoPHP is objetoDtoPHP)) PhpException.InvalidArgumentType("DtoPHP", "objetoDtoPHP");
		return PhpVariable.Copy(base.modificar(ctx, DtoPHP), CopyReason.ReturnedByCopy);
	}

	public static object eliminar(object instance, PhpStack stack)
	{
		stack.CalleeName = "eliminar";
		impuestoDao dao = (impuestoDao)instance;
		ScriptContext ctx = stack.Context;
		object DtoPHP = stack.PeekValue(1);
		stack.RemoveFrame();
		return dao.eliminar(ctx, DtoPHP);
	}

	/**
	Eliminar
	**/
	[EditorBrowsable(EditorBrowsableState.Never)]
	public override object eliminar(ScriptContext ctx, [DTypeSpec(3, 33554439)] object DtoPHP)
	{
		DtoPHP = PhpVariable.Copy(DtoPHP, CopyReason.PassedByCopy);
		if (!(DtoPHP is objetoDtoPHP)) PhpException.InvalidArgumentType("DtoPHP", "objetoDtoPHP");
		return PhpVariable.Copy(base.eliminar(ctx, DtoPHP), CopyReason.ReturnedByCopy);
	}

	protected static object tabla(object instance, PhpStack stack)
	{
		stack.CalleeName = "tabla";
		impuestoDao dao = (impuestoDao)instance;
		ScriptContext ctx = stack.Context;
		stack.RemoveFrame();
		return dao.tabla(ctx);
	}

	/**
	Nombre de la tabla
	**/
	[EditorBrowsable(EditorBrowsableState.Never)]
	protected override object tabla(ScriptContext ctx)
	{
		// Fixed table name for this Dao, supplied through the overridable protected tabla method.
		return "impuestos";
	}

	public static object getDtoPHP(object instance, PhpStack stack)
	{
		stack.CalleeName = "getDtoPHP";
		impuestoDao dao = (impuestoDao)instance;
		ScriptContext ctx = stack.Context;
		stack.RemoveFrame();
		return dao.getDtoPHP(ctx);
	}

	/**
	Recuperar DtoPHP
	**/
	[EditorBrowsable(EditorBrowsableState.Never)]
	public override object getDtoPHP(ScriptContext ctx)
	{
		// Creates an empty impuestoDtoPHP in the same two steps: CLR construction, then the PHP
		// __construct.
		impuestoDtoPHP dto = new impuestoDtoPHP(ctx, true);
		dto.__construct(ctx);
		return dto;
	}

	protected static object obtenerMap(object instance, PhpStack stack)
	{
		stack.CalleeName = "obtenerMap";
		impuestoDao dao = (impuestoDao)instance;
		ScriptContext ctx = stack.Context;
		stack.RemoveFrame();
		return dao.obtenerMap(ctx);
	}

	/**
	Obtener el mapa de las columnas
	**/
	[EditorBrowsable(EditorBrowsableState.Never)]
	protected override object obtenerMap(ScriptContext ctx)
	{
		// Keys are DTO property names and values are Columna objects that pair a database column
		// with a type tag. Id maps to id as ENTERO, Descripcion to descripcion as CADENA, Activo
		// to activo as BOOLEANO, and Porcentaje to por_imp as DECIMAL. Porcentaje is the only key
		// whose column is not the lowercased key.
		object map = new PhpArray(0, 0);
		Columna id = new Columna(ctx, true);
		id.__construct(ctx, "id", "ENTERO");
		Operators.SetItemExact(id, "Id", ref map, -840517657);
		Columna descripcion = new Columna(ctx, true);
		descripcion.__construct(ctx, "descripcion", "CADENA");
		Operators.SetItemExact(descripcion, "Descripcion", ref map, 1628605886);
		Columna activo = new Columna(ctx, true);
		activo.__construct(ctx, "activo", "BOOLEANO");
		Operators.SetItemExact(activo, "Activo", ref map, -1929134039);
		Columna porcentaje = new Columna(ctx, true);
		porcentaje.__construct(ctx, "por_imp", "DECIMAL");
		Operators.SetItemExact(porcentaje, "Porcentaje", ref map, 1243355930);
		// The finished map is assigned to mapDtoPHPBd first, so the field already holds these four
		// columns when base.obtenerMap runs.
		Operators.SetObjectFieldDirect(PhpVariable.Copy(map, CopyReason.Assigned), this, mapDtoPHPBd, "mapDtoPHPBd", ClassDesc);
		base.obtenerMap(ctx);
		return null;
	}

	[EditorBrowsable(EditorBrowsableState.Never)]
	public static void __InitializeStaticFields(ScriptContext context)
	{
	}

	[EditorBrowsable(EditorBrowsableState.Never)]
	public impuestoDao(ScriptContext context, bool newInstance)
		: base(context, newInstance)
	{
		// Exact-type check, so a subclass instance keeps its own descriptor.
		if (GetType() == typeof(impuestoDao)) this.typeDesc = ClassDesc;
		InitializeInstanceFields(context);
		__InitializeStaticFields(context);
	}

	[EditorBrowsable(EditorBrowsableState.Never)]
	public impuestoDao(ScriptContext context, DTypeDesc caller)
		: this(context, true)
	{
		// Used when PHP code runs new impuestoDao. Unlike DaoFactory, it runs the PHP constructor,
		// whose stub also removes the argument frame.
		__construct(this, context.Stack);
	}

	protected impuestoDao(SerializationInfo info, StreamingContext context) : base(info, context) { __InitializeStaticFields(ScriptContext.CurrentContext); }

	private void InitializeInstanceFields(ScriptContext ctx) { }

	private static void __PopulateTypeDesc(PhpTypeDesc type)
	{
		// Registers the PHP-visible methods with their visibility: tabla and obtenerMap are
		// protected, and __construct is flagged as the constructor.
		type.AddMethod("__construct", PhpMemberAttributes.Constructor, new RoutineDelegate(__construct));
		type.AddMethod("buscar", PhpMemberAttributes.Public, new RoutineDelegate(buscar));
		type.AddMethod("nuevo", PhpMemberAttributes.Public, new RoutineDelegate(nuevo));
		type.AddMethod("modificar", PhpMemberAttributes.Public, new RoutineDelegate(modificar));
		type.AddMethod("eliminar", PhpMemberAttributes.Public, new RoutineDelegate(eliminar));
		type.AddMethod("tabla", PhpMemberAttributes.Protected, new RoutineDelegate(tabla));
		type.AddMethod("getDtoPHP", PhpMemberAttributes.Public, new RoutineDelegate(getDtoPHP));
		type.AddMethod("obtenerMap", PhpMemberAttributes.Protected, new RoutineDelegate(obtenerMap));
	}
}

#pragma warning restore 1591
