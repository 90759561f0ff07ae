/*
 * Binds employee records to the "employees" table on top of the shared Dao base. Every
 * PHP-callable routine comes in two forms: a static entry point reads its arguments from the
 * PhpStack, removes the frame and forwards to an instance overload taking the ScriptContext. The
 * four data operations copy their argument, check that it is an objetoDtoPHP and delegate to Dao.
 * Construction first stores a database handle in bd and then builds the column map in mapDtoPHPBd,
 * which pairs DTO property names with column names and type tags. __PopulateTypeDesc registers the
 * entry points with their PHP visibility.
 */
using System;
using System.ComponentModel;
using System.Runtime.CompilerServices;
using PHP.Core;
using PHP.Core.Reflection;

[Serializable]
[ImplementsType]
public class empleadoDao : Dao, IDataAccess
{
	/// <summary>
	/// Descriptor for this exact class, built once in the static constructor and passed when fields
	/// are written directly.
	/// </summary>
	[EditorBrowsable(EditorBrowsableState.Never)]
	public static readonly PHP.Core.Reflection.PhpTypeDesc EmployeeTypeDesc;

	[SpecialName]
	public static object __construct(object instance, PhpStack stack)
	{
		// Arguments must be read before RemoveFrame, because the frame holds them; the forwarded
		// call then runs with the frame already popped.
		stack.CalleeName = "__construct";
		empleadoDao @this = (empleadoDao)instance;
		ScriptContext context = stack.Context;
		stack.RemoveFrame();
		return @this.__construct(context);
	}

	[EditorBrowsable(EditorBrowsableState.Never)]
	public override object __construct(ScriptContext context)
	{
		// The handle must be in bd before obtenerMap runs, since the map setup is the second step
		// of construction.
		Operators.SetObjectFieldDirect(PhpVariable.Copy(BDFactory.getBD(context, "empleadoDto"), CopyReason.ReturnedByCopy), this, bd, "bd", EmployeeTypeDesc);
		this.obtenerMap(context);
		// no explicit return value, returning null
		return null;
	}

	[SpecialName]
	public static object buscar(object instance, PhpStack stack)
	{
		stack.CalleeName = "buscar";
		empleadoDao @this = (empleadoDao)instance;
		ScriptContext context = stack.Context;
		// Index 1 is the first PHP argument, the DTO.
		object DtoPHP = (object)stack.PeekValue(1);
		stack.RemoveFrame();
		return @this.buscar(context, DtoPHP);
	}

	[EditorBrowsable(EditorBrowsableState.Never)]
	public override object buscar(ScriptContext context, [DTypeSpec(3, 33554439)] object DtoPHP)
	{
		// The argument is passed through PhpVariable.Copy first; a value that is not an
		// objetoDtoPHP is reported through InvalidArgumentType before the base search runs.
		DtoPHP = PhpVariable.Copy(DtoPHP, CopyReason.PassedByCopy);
		if (!(DtoPHP is objetoDtoPHP)) PhpException.InvalidArgumentType(nameof(DtoPHP), "objetoDtoPHP");
		return PhpVariable.Copy(base.buscar(context, DtoPHP), CopyReason.ReturnedByCopy);
	}

	[SpecialName]
	public static object nuevo(object instance, PhpStack stack)
	{
		stack.CalleeName = "nuevo";
		empleadoDao @this = (empleadoDao)instance;
		ScriptContext context = stack.Context;
		object DtoPHP = (object)stack.PeekValue(1);
		stack.RemoveFrame();
		return @this.nuevo(context, DtoPHP);
	}

	[EditorBrowsable(EditorBrowsableState.Never)]
	public override object nuevo(ScriptContext context, [DTypeSpec(3, 33554439)] object DtoPHP)
	{
		// Same argument handling as buscar, applied before the base insert.
		DtoPHP = PhpVariable.Copy(DtoPHP, CopyReason.PassedByCopy);
		if (!(DtoPHP is objetoDtoPHP)) PhpException.InvalidArgumentType(nameof(DtoPHP), "objetoDtoPHP");
		return PhpVariable.Copy(base.nuevo(context, DtoPHP), CopyReason.ReturnedByCopy);
	}

	[SpecialName]
	public static object modificar(object instance, PhpStack stack)
	{
		stack.CalleeName = "modificar";
		empleadoDao @this = (empleadoDao)instance;
		ScriptContext context = stack.Context;
		object DtoPHP = (object)stack.PeekValue(1);
		stack.RemoveFrame();
		return @this.modificar(context, DtoPHP);
	}

	[EditorBrowsable(EditorBrowsableState.Never)]
	public override object modificar(ScriptContext context, [DTypeSpec(3, 33554439)] object DtoPHP)
	{
		// Same argument handling as buscar, applied before the base update.
		DtoPHP = PhpVariable.Copy(DtoPHP, CopyReason.PassedByCopy);
		if (!(DtoPHP is objetoDtoPHP)) PhpException.InvalidArgumentType(nameof(DtoPHP), "objetoDtoPHP");
		return PhpVariable.Copy(base.modificar(context, DtoPHP), CopyReason.ReturnedByCopy);
	}

	[SpecialName]
	public static object eliminar(object instance, PhpStack stack)
	{
		stack.CalleeName = "eliminar";
		empleadoDao @this = (empleadoDao)instance;
		ScriptContext context = stack.Context;
		object DtoPHP = (object)stack.PeekValue(1);
		stack.RemoveFrame();
		return @this.eliminar(context, DtoPHP);
	}

	[EditorBrowsable(EditorBrowsableState.Never)]
	public override object eliminar(ScriptContext context, [DTypeSpec(3, 33554439)] object DtoPHP)
	{
		// Same argument handling as buscar, applied before the base delete.
		DtoPHP = PhpVariable.Copy(DtoPHP, CopyReason.PassedByCopy);
		if (!(DtoPHP is objetoDtoPHP)) PhpException.InvalidArgumentType(nameof(DtoPHP), "objetoDtoPHP");
		return PhpVariable.Copy(base.eliminar(context, DtoPHP), CopyReason.ReturnedByCopy);
	}

	[SpecialName]
	protected static object tabla(object instance, PhpStack stack)
	{
		stack.CalleeName = "tabla";
		empleadoDao @this = (empleadoDao)instance;
		ScriptContext context = stack.Context;
		stack.RemoveFrame();
		return @this.tabla(context);
	}

	[EditorBrowsable(EditorBrowsableState.Never)]
	protected override object tabla(ScriptContext context)
	{
		// Table name used by the base Dao for this entity.
		return "employees";
	}

	[SpecialName]
	public static object getDtoPHP(object instance, PhpStack stack)
	{
		stack.CalleeName = "getDtoPHP";
		empleadoDao @this = (empleadoDao)instance;
		ScriptContext context = stack.Context;
		stack.RemoveFrame();
		return @this.getDtoPHP(context);
	}

	[EditorBrowsable(EditorBrowsableState.Never)]
	public override object getDtoPHP(ScriptContext context)
	{
		// Each call builds a new employee DTO and runs its PHP constructor, so callers never share
		// an instance.
		empleadoDtoPHP TPV_emp = new empleadoDtoPHP(context, true);
		TPV_emp.__construct(context);
		return TPV_emp;
	}

	[SpecialName]
	protected static object obtenerMap(object instance, PhpStack stack)
	{
		stack.CalleeName = "obtenerMap";
		empleadoDao @this = (empleadoDao)instance;
		ScriptContext context = stack.Context;
		stack.RemoveFrame();
		return @this.obtenerMap(context);
	}

	[EditorBrowsable(EditorBrowsableState.Never)]
	protected override object obtenerMap(ScriptContext context)
	{
		// Each key is a DTO property name, and each value is a Columna holding the column name and
		// a type tag; for example "Nombre" maps to column "firstname" with tag "CADENA".
		object map = new PhpArray(0, 0);
		Columna id = new Columna(context, true);
		id.__construct(context, "id", "ENTERO");
		Operators.SetItemExact(id, "Id", ref map, -840517657);
		Columna IdIdioma = new Columna(context, true);
		IdIdioma.__construct(context, "id_lang", "ENTERO");
		Operators.SetItemExact(IdIdioma, "IdIdioma", ref map, 1918911770);
		Columna Clave = new Columna(context, true);
		// The password column is mapped like any other string column.
		Clave.__construct(context, "passwd", "CADENA");
		Operators.SetItemExact(Clave, "Clave", ref map, 1925294941);
		Columna Apellidos = new Columna(context, true);
		Apellidos.__construct(context, "lastname", "CADENA");
		Operators.SetItemExact(Apellidos, "Apellidos", ref map, 1722139417);
		Columna Nombre = new Columna(context, true);
		Nombre.__construct(context, "firstname", "CADENA");
		Operators.SetItemExact(Nombre, "Nombre", ref map, 1591728447);
		Columna Email = new Columna(context, true);
		Email.__construct(context, "email", "CADENA");
		Operators.SetItemExact(Email, "Email", ref map, -797856878);
		Columna Activo = new Columna(context, true);
		// The only column tagged "BOOLEANO".
		Activo.__construct(context, "active", "BOOLEANO");
		Operators.SetItemExact(Activo, "Activo", ref map, -1929134039);
		Columna IdPerfil = new Columna(context, true);
		IdPerfil.__construct(context, "id_profile", "ENTERO");
		Operators.SetItemExact(IdPerfil, "IdPerfil", ref map, 1969783946);
		// The completed map goes into mapDtoPHPBd before the base call, so base.obtenerMap sees
		// all eight entries.
		Operators.SetObjectFieldDirect(PhpVariable.Copy(map, CopyReason.Assigned), this, mapDtoPHPBd, "mapDtoPHPBd", EmployeeTypeDesc);
		base.obtenerMap(context);
		// no explicit return value, returning null
		return null;
	}

	static empleadoDao()
	{
		// Built from the type handle once per AppDomain, before any instance or static entry point
		// uses it.
		EmployeeTypeDesc = PhpTypeDesc.Create(typeof(empleadoDao).TypeHandle);
	}

	[EditorBrowsable(EditorBrowsableState.Never)]
	public static void __InitializeStaticFields(ScriptContext context)
	{
	}

	#region Construction

	/// <summary>
	/// The descriptor is set only when the runtime type is exactly empleadoDao, so a subclass keeps
	/// the one its own constructor assigns.
	/// </summary>
	[EditorBrowsable(EditorBrowsableState.Never)]
	public empleadoDao(ScriptContext context, bool newInstance)
		: base(context, newInstance)
	{
		if (GetType() == typeof(empleadoDao)) typeDesc = EmployeeTypeDesc;
		runInstanceHandler(context);
		empleadoDao.__InitializeStaticFields(context);
	}

	/// <summary>
	/// This constructor also runs the PHP __construct through its stack entry point, which fills bd
	/// and the map.
	/// </summary>
	[EditorBrowsable(EditorBrowsableState.Never)]
	public empleadoDao(ScriptContext context, DTypeDesc caller) : this(context, true)
	{
		__construct(this, context.Stack);
	}

	/// <summary>
	/// The deserialization path re-runs static field setup against the current script context.
	/// </summary>
	protected empleadoDao(System.Runtime.Serialization.SerializationInfo info, System.Runtime.Serialization.StreamingContext context) : base(info, context)
	{
		empleadoDao.__InitializeStaticFields(ScriptContext.CurrentContext);
	}

	private void runInstanceHandler(ScriptContext context)
	{
	}

	/// <summary>
	/// Maps each PHP routine name to its static entry point; tabla and obtenerMap are registered as
	/// protected, so PHP code outside the class hierarchy cannot call them.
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

	#endregion
}
