/*
 * A data access object for the "apl_botones" table, running on the PHP.Core runtime. Each
 * PHP-callable method comes as a pair: a static stub that takes an instance and a PhpStack and
 * forwards to an instance overload that does the work. Construction stores a handle from
 * BDFactory.getBD in the bd field, then fills mapDtoPHPBd with the property-to-column map. buscar
 * builds a new botonDtoPHP that holds only the non-empty properties of its argument and passes it
 * to the base search. nuevo, modificar and eliminar check the argument type and hand it to the
 * base class unchanged.
 */
using System;
using System.ComponentModel;
using System.Runtime.CompilerServices;
using PHP.Core;
using PHP.Core.Reflection;

[Serializable]
[ImplementsType]
public class botonDao : Dao, IDataAccess
{
	/// <summary>
	/// Static entry point registered for "__construct" in __PopulateTypeDesc; the context is taken
	/// from the stack before the frame is removed, and then the instance constructor runs.
	/// </summary>
	[SpecialName]
	public static object __construct(object instance, PHP.Core.PhpStack stack)
	{
		stack.CalleeName = "__construct";

		botonDao self_ = (botonDao)instance;

		PHP.Core.ScriptContext @__context = stack.Context;
		stack.RemoveFrame();
		return self_.__construct(@__context);
	}

	[EditorBrowsable(EditorBrowsableState.Never)]
	public override object __construct(ScriptContext __context)
	{
		// Stores the object that BDFactory.getBD returns for "botonDto" in the bd field as a copy,
		// keeping PHP value semantics so the field holds its own value rather than an alias.
		Operators.SetObjectFieldDirect(PhpVariable.Copy(BDFactory.getBD(__context, "botonDto"), CopyReason.ReturnedByCopy), this, bd, "bd", TypeDesc3);

		// Rebuilds the column map on every construction; the override below supplies this table's
		// columns.
		this.obtenerMap(__context);

		return null;
	}

	[SpecialName]
	public static object buscar(object instance, PHP.Core.PhpStack stack)
	{
		stack.CalleeName = "buscar";

		botonDao self_ = (botonDao)instance;

		PHP.Core.ScriptContext @__context = stack.Context;
		// Argument 1 is read while the frame is still on the stack, before RemoveFrame discards
		// it.
		var DtoPHP = stack.PeekValue(1);
		stack.RemoveFrame();
		return self_.buscar(@__context, DtoPHP);
	}

	[EditorBrowsable(EditorBrowsableState.Never)]
	public override object buscar(ScriptContext __context, [DTypeSpec(3, 33554439)] object DtoPHP)
	{
		// Copies the argument as PHP pass-by-value does, so later writes here cannot change the
		// caller's variable.
		DtoPHP = PhpVariable.Copy(DtoPHP, CopyReason.PassedByCopy);

		// Any value that is not an objetoDtoPHP is reported as an invalid type for the "DtoPHP"
		// argument.
		if (!(DtoPHP is objetoDtoPHP)) PhpException.InvalidArgumentType("DtoPHP", "objetoDtoPHP");
		// The filter object starts from botonDtoPHP's own defaults, and a property is copied only
		// when it is not empty. For example, with Id = 5, DescCorta = "" and Orden = 0, only Id is
		// set, because an empty string and 0 both count as empty.
		botonDtoPHP subm = new botonDtoPHP(__context, true);
		subm.__construct(__context);
		object @val = subm;

		// The first site is used only for the emptiness test, and the second site fetches the
		// value that is copied into Id. The same pattern repeats for each of the ten properties
		// below.
		if (!(PhpVariable.IsEmpty(ButtonDaoSites.IdGetQuietSite.Target(ButtonDaoSites.IdGetQuietSite, DtoPHP)))) Operators.SetProperty(PhpVariable.Copy(ButtonDaoSites.IdGetSite.Target(ButtonDaoSites.IdGetSite, DtoPHP), CopyReason.Assigned), ref @val, "Id", TypeDesc3, __context);

		if (!(PhpVariable.IsEmpty(ButtonDaoSites.IdSubmenuGetQuietSite.Target(ButtonDaoSites.IdSubmenuGetQuietSite, DtoPHP)))) Operators.SetProperty(PhpVariable.Copy(ButtonDaoSites.IdSubmenuGetSite.Target(ButtonDaoSites.IdSubmenuGetSite, DtoPHP), CopyReason.Assigned), ref @val, "IdSubmenu", TypeDesc3, __context);

		if (!(PhpVariable.IsEmpty(ButtonDaoSites.DescCortaGetQuietSite.Target(ButtonDaoSites.DescCortaGetQuietSite, DtoPHP)))) Operators.SetProperty(PhpVariable.Copy(ButtonDaoSites.DescCortaGetSite.Target(ButtonDaoSites.DescCortaGetSite, DtoPHP), CopyReason.Assigned), ref @val, "DescCorta", TypeDesc3, __context);

		if (!(PhpVariable.IsEmpty(ButtonDaoSites.DescLargaGetQuietSite.Target(ButtonDaoSites.DescLargaGetQuietSite, DtoPHP)))) Operators.SetProperty(PhpVariable.Copy(ButtonDaoSites.DescLargaGetSite.Target(ButtonDaoSites.DescLargaGetSite, DtoPHP), CopyReason.Assigned), ref @val, "DescLarga", TypeDesc3, __context);

		if (!(PhpVariable.IsEmpty(ButtonDaoSites.InformacionGetQuietSite.Target(ButtonDaoSites.InformacionGetQuietSite, DtoPHP)))) Operators.SetProperty(PhpVariable.Copy(ButtonDaoSites.InformacionGetSite.Target(ButtonDaoSites.InformacionGetSite, DtoPHP), CopyReason.Assigned), ref @val, "Informacion", TypeDesc3, __context);

		if (!(PhpVariable.IsEmpty(ButtonDaoSites.IconoGetQuietSite.Target(ButtonDaoSites.IconoGetQuietSite, DtoPHP)))) Operators.SetProperty(PhpVariable.Copy(ButtonDaoSites.IconoGetSite.Target(ButtonDaoSites.IconoGetSite, DtoPHP), CopyReason.Assigned), ref @val, "Icono", TypeDesc3, __context);

		if (!(PhpVariable.IsEmpty(ButtonDaoSites.ControlGetQuietSite.Target(ButtonDaoSites.ControlGetQuietSite, DtoPHP)))) Operators.SetProperty(PhpVariable.Copy(ButtonDaoSites.ControlGetSite.Target(ButtonDaoSites.ControlGetSite, DtoPHP), CopyReason.Assigned), ref @val, "Control", TypeDesc3, __context);

		if (!(PhpVariable.IsEmpty(ButtonDaoSites.PaqueteGetQuietSite.Target(ButtonDaoSites.PaqueteGetQuietSite, DtoPHP)))) Operators.SetProperty(PhpVariable.Copy(ButtonDaoSites.PaqueteGetSite.Target(ButtonDaoSites.PaqueteGetSite, DtoPHP), CopyReason.Assigned), ref @val, "Paquete", TypeDesc3, __context);

		if (!(PhpVariable.IsEmpty(ButtonDaoSites.AccesoRapidoGetQuietSite.Target(ButtonDaoSites.AccesoRapidoGetQuietSite, DtoPHP)))) Operators.SetProperty(PhpVariable.Copy(ButtonDaoSites.AccesoRapidoGetSite.Target(ButtonDaoSites.AccesoRapidoGetSite, DtoPHP), CopyReason.Assigned), ref @val, "AccesoRapido", TypeDesc3, __context);

		if (!(PhpVariable.IsEmpty(ButtonDaoSites.OrdenGetQuietSite.Target(ButtonDaoSites.OrdenGetQuietSite, DtoPHP)))) Operators.SetProperty(PhpVariable.Copy(ButtonDaoSites.OrdenGetSite.Target(ButtonDaoSites.OrdenGetSite, DtoPHP), CopyReason.Assigned), ref @val, "Orden", TypeDesc3, __context);

		// The filled filter object, not the caller's argument, goes to the base search, and its
		// result is returned by copy.
		return PhpVariable.Copy(base.buscar(__context, @val), CopyReason.ReturnedByCopy);
	}

	[SpecialName]
	public static object nuevo(object instance, PHP.Core.PhpStack stack)
	{
		stack.CalleeName = "nuevo";

		botonDao self_ = (botonDao)instance;

		PHP.Core.ScriptContext @__context = stack.Context;
		var DtoPHP = stack.PeekValue(1);
		stack.RemoveFrame();
		return self_.nuevo(@__context, DtoPHP);
	}

	[EditorBrowsable(EditorBrowsableState.Never)]
	public override object nuevo(ScriptContext __context, [DTypeSpec(3, 33554439)] object DtoPHP)
	{
		DtoPHP = PhpVariable.Copy(DtoPHP, CopyReason.PassedByCopy);

		if (!(DtoPHP is objetoDtoPHP)) PhpException.InvalidArgumentType("DtoPHP", "objetoDtoPHP");
		// No per-property filtering here, unlike buscar; the checked argument goes to the base
		// class as it is.
		return PhpVariable.Copy(base.nuevo(__context, DtoPHP), CopyReason.ReturnedByCopy);
	}

	[SpecialName]
	public static object modificar(object instance, PHP.Core.PhpStack stack)
	{
		stack.CalleeName = "modificar";

		botonDao self_ = (botonDao)instance;

		PHP.Core.ScriptContext @__context = stack.Context;
		var DtoPHP = stack.PeekValue(1);
		stack.RemoveFrame();
		return self_.modificar(@__context, DtoPHP);
	}

	[EditorBrowsable(EditorBrowsableState.Never)]
	public override object modificar(ScriptContext __context, [DTypeSpec(3, 33554439)] object DtoPHP)
	{
		DtoPHP = PhpVariable.Copy(DtoPHP, CopyReason.PassedByCopy);

		if (!(DtoPHP is objetoDtoPHP)) PhpException.InvalidArgumentType("DtoPHP", "objetoDtoPHP");
		// Same shape as nuevo: a type check, then the argument is passed unchanged to the base
		// modificar.
		return PhpVariable.Copy(base.modificar(__context, DtoPHP), CopyReason.ReturnedByCopy);
	}

	[SpecialName]
	public static object eliminar(object instance, PHP.Core.PhpStack stack)
	{
		stack.CalleeName = "eliminar";

		botonDao self_ = (botonDao)instance;

		PHP.Core.ScriptContext @__context = stack.Context;
		var DtoPHP = stack.PeekValue(1);
		stack.RemoveFrame();
		return self_.eliminar(@__context, DtoPHP);
	}

	[EditorBrowsable(EditorBrowsableState.Never)]
	public override object eliminar(ScriptContext __context, [DTypeSpec(3, 33554439)] object DtoPHP)
	{
		DtoPHP = PhpVariable.Copy(DtoPHP, CopyReason.PassedByCopy);

		if (!(DtoPHP is objetoDtoPHP)) PhpException.InvalidArgumentType("DtoPHP", "objetoDtoPHP");
		// Same shape as nuevo: a type check, then the argument is passed unchanged to the base
		// eliminar.
		return PhpVariable.Copy(base.eliminar(__context, DtoPHP), CopyReason.ReturnedByCopy);
	}

	/// <summary>
	/// A protected stub that takes no arguments; it only removes the frame and forwards.
	/// </summary>
	[SpecialName]
	protected static object tabla(object instance, PHP.Core.PhpStack stack)
	{
		stack.CalleeName = "tabla";

		botonDao self_ = (botonDao)instance;

		PHP.Core.ScriptContext @__context = stack.Context;
		stack.RemoveFrame();
		return self_.tabla(@__context);
	}

	[EditorBrowsable(EditorBrowsableState.Never)]
	protected override object tabla(ScriptContext __context)
	{
		// Returns the same table name for every instance.
		return "apl_botones";
	}

	[SpecialName]
	public static object getDtoPHP(object instance, PHP.Core.PhpStack stack)
	{
		stack.CalleeName = "getDtoPHP";

		botonDao self_ = (botonDao)instance;

		PHP.Core.ScriptContext @__context = stack.Context;
		stack.RemoveFrame();
		return self_.getDtoPHP(@__context);
	}

	[EditorBrowsable(EditorBrowsableState.Never)]
	public override object getDtoPHP(ScriptContext __context)
	{
		// Each call builds a separate empty botonDtoPHP, first through the runtime constructor and
		// then through PHP __construct, so callers never share one DTO.
		botonDtoPHP @_return = new botonDtoPHP(__context, true);
		@_return.__construct(__context);

		return @_return;
	}

	[SpecialName]
	protected static object obtenerMap(object instance, PHP.Core.PhpStack stack)
	{
		stack.CalleeName = "obtenerMap";

		botonDao self_ = (botonDao)instance;

		PHP.Core.ScriptContext @__context = stack.Context;
		stack.RemoveFrame();
		return self_.obtenerMap(@__context);
	}

	[EditorBrowsable(EditorBrowsableState.Never)]
	protected override object obtenerMap(ScriptContext __context)
	{
		// The map is keyed by DTO property names such as "IdSubmenu". Each value is a Columna that
		// holds the database column name and a type tag, either "ENTERO" or "CADENA".
		object map = new PhpArray(0, 0);

		Columna id = new Columna(__context, true);
		id.__construct(__context, "id", "ENTERO");
		Operators.SetItemExact(id, "Id", ref map, -840517657);

		Columna id_submenu = new Columna(__context, true);
		id_submenu.__construct(__context, "id_submenu", "ENTERO");
		Operators.SetItemExact(id_submenu, "IdSubmenu", ref map, -1448944687);

		Columna descripcion_corta = new Columna(__context, true);
		descripcion_corta.__construct(__context, "descripcion_corta", "CADENA");
		Operators.SetItemExact(descripcion_corta, "DescCorta", ref map, 1663725502);

		Columna descripcion_larga = new Columna(__context, true);
		descripcion_larga.__construct(__context, "descripcion_larga", "CADENA");
		Operators.SetItemExact(descripcion_larga, "DescLarga", ref map, 2005757787);

		Columna informacion = new Columna(__context, true);
		informacion.__construct(__context, "informacion", "CADENA");
		Operators.SetItemExact(informacion, "Informacion", ref map, 624570187);

		Columna icono = new Columna(__context, true);
		icono.__construct(__context, "icono", "CADENA");
		Operators.SetItemExact(icono, "Icono", ref map, -781990989);

		Columna control = new Columna(__context, true);
		control.__construct(__context, "control", "CADENA");
		Operators.SetItemExact(control, "Control", ref map, 984698823);

		Columna paquete = new Columna(__context, true);
		paquete.__construct(__context, "paquete", "CADENA");
		Operators.SetItemExact(paquete, "Paquete", ref map, -1532394603);

		Columna acceso_rapido = new Columna(__context, true);
		acceso_rapido.__construct(__context, "acceso_rapido", "CADENA");
		Operators.SetItemExact(acceso_rapido, "AccesoRapido", ref map, -1080403615);

		Columna orden = new Columna(__context, true);
		orden.__construct(__context, "orden", "ENTERO");
		Operators.SetItemExact(orden, "Orden", ref map, 823593375);

		// The map is stored before base.obtenerMap runs, so the base call already finds this
		// class's columns in mapDtoPHPBd.
		Operators.SetObjectFieldDirect(PhpVariable.Copy(map, CopyReason.Assigned), this, mapDtoPHPBd, "mapDtoPHPBd", TypeDesc3);

		base.obtenerMap(__context);

		return null;
	}
	/// <summary>
	/// Type descriptor for this class, created once in the static constructor and used for field
	/// writes and property sets.
	/// </summary>
	[EditorBrowsable(EditorBrowsableState.Never)]
	public static readonly PHP.Core.Reflection.PhpTypeDesc TypeDesc3;

	static botonDao() { TypeDesc3 = PHP.Core.Reflection.PhpTypeDesc.Create(typeof(botonDao).TypeHandle); }

	[EditorBrowsable(EditorBrowsableState.Never)]
	public static new void __InitializeStaticFields(PHP.Core.ScriptContext context) { }

	/// <summary>
	/// typeDesc is set only when the object is exactly a botonDao, so a subclass keeps the
	/// descriptor its own constructor assigns.
	/// </summary>
	[EditorBrowsable(EditorBrowsableState.Never)]
	public botonDao(PHP.Core.ScriptContext context, bool newInstance) : base(context, newInstance)
	{
		if (GetType() == typeof(botonDao)) typeDesc = TypeDesc3;

		__InitializeNonStaticFields(context);
		__InitializeStaticFields(context);
	}

	[EditorBrowsable(EditorBrowsableState.Never)]
	public botonDao(PHP.Core.ScriptContext context, PHP.Core.Reflection.DTypeDesc caller) : this(context, true)
	{
		__construct(this, context.Stack);
	}

	/// <summary>
	/// Deserialization restores state through the base constructor; only the static initialiser
	/// runs here, and __construct does not run again.
	/// </summary>
	protected botonDao(System.Runtime.Serialization.SerializationInfo info, System.Runtime.Serialization.StreamingContext context) : base(info, context)
	{
		__InitializeStaticFields(PHP.Core.ScriptContext.CurrentContext);
	}

	/// <summary>
	/// Empty because this class declares no PHP instance fields of its own.
	/// </summary>
	private void __InitializeNonStaticFields(PHP.Core.ScriptContext __context)
	{ }

	/// <summary>
	/// Registers all eight PHP-callable methods with their visibility; tabla and obtenerMap are
	/// protected, and the rest are public.
	/// </summary>
	private static void __PopulateTypeDesc(PHP.Core.Reflection.PhpTypeDesc typeDesc)
	{
		typeDesc.AddMethod("__construct", PhpMemberAttributes.Constructor, new PHP.Core.RoutineDelegate(__construct));
		typeDesc.AddMethod("buscar", PhpMemberAttributes.Public, new PHP.Core.RoutineDelegate(buscar));
		typeDesc.AddMethod("nuevo", PhpMemberAttributes.Public, new PHP.Core.RoutineDelegate(nuevo));
		typeDesc.AddMethod("modificar", PhpMemberAttributes.Public, new PHP.Core.RoutineDelegate(modificar));
		typeDesc.AddMethod("eliminar", PhpMemberAttributes.Public, new PHP.Core.RoutineDelegate(eliminar));
		typeDesc.AddMethod("tabla", PhpMemberAttributes.Protected, new PHP.Core.RoutineDelegate(tabla));
		typeDesc.AddMethod("getDtoPHP", PhpMemberAttributes.Public, new PHP.Core.RoutineDelegate(getDtoPHP));
		typeDesc.AddMethod("obtenerMap", PhpMemberAttributes.Protected, new PHP.Core.RoutineDelegate(obtenerMap));
	}
}
