/*
 * Supplies the base DAO with the table name, the property-to-column map and the DTO type for
 * terminals, and builds search filters from the fields a caller filled in. PHP code reaches each
 * operation through a static wrapper that takes the instance and the PhpStack, reads its argument,
 * drops the frame and calls the instance overload; __PopulateTypeDesc registers those wrappers
 * under their PHP names. Construction stores the database handle from BDFactory and then builds
 * the map. Insert, update and delete check the argument's type and defer to the base class, and
 * each base result is returned as a copy.
 */
using System;
using System.Collections;
using System.Collections.Generic;
using System.Runtime.CompilerServices;
using System.Runtime.Serialization;
using System.ComponentModel;
using System.Xml.XPath;
using System.IO;
using PHP.Core;
using PHP.Core.Reflection;
using PHP;

/// <summary>
/// Data access for the "terminales" table: maps the five terminal fields to columns and narrows
/// searches by Id, Terminal, IdCaja and IdAlmacen, those the caller filled in.
/// </summary>
[Serializable]
[ImplementsType]
public class terminalDao : Dao, IDataAccess
{
	#region Constructores
	/// <summary>
	/// Runtime constructor: typeDesc is set only when the object is exactly terminalDao, so a
	/// subclass keeps its own descriptor. Fields are set up here without running the PHP
	/// __construct.
	/// </summary>
	[EditorBrowsable(EditorBrowsableState.Never)]
	public terminalDao(ScriptContext context, bool newInstance)
		: base(context, newInstance)
	{
		unchecked
		{
			if (GetType() == typeof(terminalDao))
				typeDesc = DaoTypeDesc4;
			InitializeFields(context);

			__InitializeStaticFields(context);
		}
	}
	/// <summary>
	/// Constructor used when PHP code instantiates the class: it chains to the runtime constructor,
	/// then runs __construct through the stack wrapper so the PHP constructor logic also applies.
	/// </summary>
	[EditorBrowsable(EditorBrowsableState.Never)]
	public terminalDao(ScriptContext context, DTypeDesc caller)
		: this(context, true)
	{
		__construct(this, context.Stack);
	}
	#endregion

	#region Campos
	/// <summary>
	/// Type descriptor shared by every instance; each field write in this class passes it as the
	/// declaring type.
	/// </summary>
	[EditorBrowsable(EditorBrowsableState.Never)]
	public static readonly PhpTypeDesc DaoTypeDesc4 = PhpTypeDesc.Create(typeof(terminalDao).TypeHandle);
	#endregion

	#region Métodos
	/// <summary>
	/// The frame is removed before delegating, because the instance overload takes no stack
	/// arguments.
	/// </summary>
	[SpecialName]
	public static object __construct(object instance, PhpStack stack)
	{
		stack.CalleeName = "__construct";
		terminalDao dao = (terminalDao)instance;
		ScriptContext context = stack.Context;
		stack.RemoveFrame();
		return dao.__construct(context);
	}
	/// <summary>
	/// Stores a copy of the handle BDFactory returns for "terminalDto" in the bd field, then builds
	/// the column map, so both are in place once construction returns. Always returns null.
	/// </summary>
	[EditorBrowsable(EditorBrowsableState.Never)]
	public override object __construct(ScriptContext context)
	{
		Operators.SetObjectFieldDirect(PhpVariable.Copy(BDFactory.getBD(context, "terminalDto"), CopyReason.ReturnedByCopy), this, bd, "bd", DaoTypeDesc4);
		obtenerMap(context);
		return null;
	}

	/// <summary>
	/// The argument at position 1 is read before RemoveFrame, because the frame's values are gone
	/// once it is removed.
	/// </summary>
	[SpecialName]
	public static object buscar(object instance, PhpStack stack)
	{
		stack.CalleeName = "buscar";
		terminalDao dao = (terminalDao)instance;
		ScriptContext context = stack.Context;
		object dto = stack.PeekValue(1);
		stack.RemoveFrame();
		return dao.buscar(context, dto);
	}
	/// <summary>
	/// Builds a new, empty terminalDtoPHP as the filter and copies in only the fields whose value
	/// in DtoPHP is not empty in the PHP sense, so null, "" and 0 are all left out of the search.
	/// For example, a DTO with IdCaja 3 and every other field empty yields a filter carrying only
	/// IdCaja. AperturaCajon is never copied, so it never narrows a search.
	/// </summary>
	[EditorBrowsable(EditorBrowsableState.Never)]
	public override object buscar(ScriptContext context, [DTypeSpec(3, 33554439)] object DtoPHP)
	{
		// Works on a copy so the caller's DTO is not changed; a wrong type is reported through
		// PhpException before any field is read.
		DtoPHP = PhpVariable.Copy(DtoPHP, CopyReason.PassedByCopy);
		if (!(DtoPHP is objetoDtoPHP)) PhpException.InvalidArgumentType("DtoPHP", "objetoDtoPHP");
		terminalDtoPHP filtroDto = new terminalDtoPHP(context, true);
		filtroDto.__construct(context);
		object filtro = filtroDto;
		// Each test reads a value through one call site and, when that value is non-empty, assigns
		// the value the paired call site yields from DtoPHP to the matching filter property.
		if (!PhpVariable.IsEmpty(TerminalDaoCallSites.GetId.Target.Invoke(TerminalDaoCallSites.GetId, DtoPHP)))
			Operators.SetProperty(PhpVariable.Copy(TerminalDaoCallSites.SetId.Target.Invoke(TerminalDaoCallSites.SetId, DtoPHP), CopyReason.Assigned), ref filtro, "Id", DaoTypeDesc4, context);
		if (!PhpVariable.IsEmpty(TerminalDaoCallSites.GetTerminal.Target.Invoke(TerminalDaoCallSites.GetTerminal, DtoPHP)))
			Operators.SetProperty(PhpVariable.Copy(TerminalDaoCallSites.SetTerminal.Target.Invoke(TerminalDaoCallSites.SetTerminal, DtoPHP), CopyReason.Assigned), ref filtro, "Terminal", DaoTypeDesc4, context);
		if (!PhpVariable.IsEmpty(TerminalDaoCallSites.GetCashBoxId.Target.Invoke(TerminalDaoCallSites.GetCashBoxId, DtoPHP)))
			Operators.SetProperty(PhpVariable.Copy(TerminalDaoCallSites.SetCashBoxId.Target.Invoke(TerminalDaoCallSites.SetCashBoxId, DtoPHP), CopyReason.Assigned), ref filtro, "IdCaja", DaoTypeDesc4, context);
		if (!PhpVariable.IsEmpty(TerminalDaoCallSites.GetWarehouseId.Target.Invoke(TerminalDaoCallSites.GetWarehouseId, DtoPHP)))
			Operators.SetProperty(PhpVariable.Copy(TerminalDaoCallSites.SetWarehouseId.Target.Invoke(TerminalDaoCallSites.SetWarehouseId, DtoPHP), CopyReason.Assigned), ref filtro, "IdAlmacen", DaoTypeDesc4, context);
		return PhpVariable.Copy(base.buscar(context, filtro), CopyReason.ReturnedByCopy);
	}

	[SpecialName]
	public static object nuevo(object instance, PhpStack stack)
	{
		stack.CalleeName = "nuevo";
		terminalDao dao = (terminalDao)instance;
		ScriptContext context = stack.Context;
		object dto = stack.PeekValue(1);
		stack.RemoveFrame();
		return dao.nuevo(context, dto);
	}
	/// <summary>
	/// Copies the argument, checks that it is an objetoDtoPHP and hands it to base.nuevo; modificar
	/// and eliminar follow the same pattern.
	/// </summary>
	[EditorBrowsable(EditorBrowsableState.Never)]
	public override object nuevo(ScriptContext context, [DTypeSpec(3, 33554439)] object DtoPHP)
	{
		DtoPHP = PhpVariable.Copy(DtoPHP, CopyReason.PassedByCopy);
		if (!(DtoPHP is objetoDtoPHP)) PhpException.InvalidArgumentType("DtoPHP", "objetoDtoPHP");
		return PhpVariable.Copy(base.nuevo(context, DtoPHP), CopyReason.ReturnedByCopy);
	}

	[SpecialName]
	public static object modificar(object instance, PhpStack stack)
	{
		stack.CalleeName = "modificar";
		terminalDao dao = (terminalDao)instance;
		ScriptContext context = stack.Context;
		object dto = stack.PeekValue(1);
		stack.RemoveFrame();
		return dao.modificar(context, dto);
	}
	/// <summary>
	/// Same type check as nuevo before handing the DTO to base.modificar.
	/// </summary>
	[EditorBrowsable(EditorBrowsableState.Never)]
	public override object modificar(ScriptContext context, [DTypeSpec(3, 33554439)] object DtoPHP)
	{
		DtoPHP = PhpVariable.Copy(DtoPHP, CopyReason.PassedByCopy);
		if (!(DtoPHP is objetoDtoPHP)) PhpException.InvalidArgumentType("DtoPHP", "objetoDtoPHP");
		return PhpVariable.Copy(base.modificar(context, DtoPHP), CopyReason.ReturnedByCopy);
	}

	[SpecialName]
	public static object eliminar(object instance, PhpStack stack)
	{
		stack.CalleeName = "eliminar";
		terminalDao dao = (terminalDao)instance;
		ScriptContext context = stack.Context;
		object dto = stack.PeekValue(1);
		stack.RemoveFrame();
		return dao.eliminar(context, dto);
	}
	/// <summary>
	/// Same type check as nuevo before handing the DTO to base.eliminar.
	/// </summary>
	[EditorBrowsable(EditorBrowsableState.Never)]
	public override object eliminar(ScriptContext context, [DTypeSpec(3, 33554439)] object DtoPHP)
	{
		DtoPHP = PhpVariable.Copy(DtoPHP, CopyReason.PassedByCopy);
		if (!(DtoPHP is objetoDtoPHP)) PhpException.InvalidArgumentType("DtoPHP", "objetoDtoPHP");
		return PhpVariable.Copy(base.eliminar(context, DtoPHP), CopyReason.ReturnedByCopy);
	}

	[SpecialName]
	protected static object tabla(object instance, PhpStack stack)
	{
		stack.CalleeName = "tabla";
		terminalDao dao = (terminalDao)instance;
		ScriptContext context = stack.Context;
		stack.RemoveFrame();
		return dao.tabla(context);
	}
	/// <summary>
	/// Table name supplied to the base class through this override; it is registered as protected,
	/// so it is not callable from outside the hierarchy.
	/// </summary>
	[EditorBrowsable(EditorBrowsableState.Never)]
	protected override object tabla(ScriptContext context)
	{
		return "terminales";
	}

	[SpecialName]
	public static object getDtoPHP(object instance, PhpStack stack)
	{
		stack.CalleeName = "getDtoPHP";
		terminalDao dao = (terminalDao)instance;
		ScriptContext context = stack.Context;
		stack.RemoveFrame();
		return dao.getDtoPHP(context);
	}
	/// <summary>
	/// Returns a new, constructed terminalDtoPHP with every field unset, giving the base class an
	/// instance of the terminal DTO type.
	/// </summary>
	[EditorBrowsable(EditorBrowsableState.Never)]
	public override object getDtoPHP(ScriptContext context)
	{
		terminalDtoPHP dto = new terminalDtoPHP(context, true);
		dto.__construct(context);
		return dto;
	}

	[SpecialName]
	protected static object obtenerMap(object instance, PhpStack stack)
	{
		stack.CalleeName = "obtenerMap";
		terminalDao dao = (terminalDao)instance;
		ScriptContext context = stack.Context;
		stack.RemoveFrame();
		return dao.obtenerMap(context);
	}
	/// <summary>
	/// Maps each DTO property name to a Columna holding the database column name and a type tag,
	/// ENTERO or CADENA; for example, "IdCaja" maps to column "id_caja" as ENTERO. The array is
	/// stored in mapDtoPHPBd before base.obtenerMap runs, so the base sees the finished map. A new
	/// field needs an entry here keyed by the DTO's property name.
	/// </summary>
	[EditorBrowsable(EditorBrowsableState.Never)]
	protected override object obtenerMap(ScriptContext context)
	{
		object mapa = new PhpArray(0, 0);
		Columna columnaId = new Columna(context, true);
		columnaId.__construct(context, "id", "ENTERO");
		Operators.SetItemExact(columnaId, "Id", ref mapa, -840517657);
		Columna columnaTerminal = new Columna(context, true);
		columnaTerminal.__construct(context, "terminal", "CADENA");
		Operators.SetItemExact(columnaTerminal, "Terminal", ref mapa, -1991633390);
		Columna columnaIdCaja = new Columna(context, true);
		columnaIdCaja.__construct(context, "id_caja", "ENTERO");
		Operators.SetItemExact(columnaIdCaja, "IdCaja", ref mapa, 1692664514);
		Columna columnaIdAlmacen = new Columna(context, true);
		columnaIdAlmacen.__construct(context, "id_almacen", "ENTERO");
		Operators.SetItemExact(columnaIdAlmacen, "IdAlmacen", ref mapa, -1435320269);
		// The cash drawer's opening codes (Configuración > Terminales), which the first version lacks.
		Columna apertura_cajon = new Columna(context, true);
		apertura_cajon.__construct(context, "apertura_cajon", "CADENA");
		Operators.SetItem(apertura_cajon, "AperturaCajon", ref mapa);
		Operators.SetObjectFieldDirect(PhpVariable.Copy(mapa, CopyReason.Assigned), this, mapDtoPHPBd, "mapDtoPHPBd", DaoTypeDesc4);
		base.obtenerMap(context);
		return null;
	}
	#endregion

	#region Métodos de diseñador
	/// <summary>
	/// Inicializa todos los campos en sus valores por defecto.
	/// </summary>
	[EditorBrowsable(EditorBrowsableState.Never)]
	public static void __InitializeStaticFields(ScriptContext context)
	{
}
	/// <summary>
	/// Inicializa los campos de la instancia a sus valores por defecto.
	/// </summary>
	private void InitializeFields(ScriptContext context)
	{
	}
	/// <summary>
	/// Registers the PHP-visible methods with their visibility; tabla and obtenerMap are registered
	/// as protected.
	/// </summary>
	private static void __PopulateTypeDesc(PhpTypeDesc type)
	{
		type.AddMethod("__construct", PhpMemberAttributes.Constructor, __construct);
		type.AddMethod("buscar", PhpMemberAttributes.Public, buscar);
		type.AddMethod("nuevo", PhpMemberAttributes.Public, nuevo);
		type.AddMethod("modificar", PhpMemberAttributes.Public, modificar);
		type.AddMethod("eliminar", PhpMemberAttributes.Public, eliminar);
		type.AddMethod("tabla", PhpMemberAttributes.Protected, tabla);
		type.AddMethod("getDtoPHP", PhpMemberAttributes.Public, getDtoPHP);
		type.AddMethod("obtenerMap", PhpMemberAttributes.Protected, obtenerMap);
	}
	#endregion

	#region Serialización
	// it is important to mark class as serializable

	// special serialization constructor is needed to deserialize an instance
	protected terminalDao(SerializationInfo info, StreamingContext context)
		: base(info, context)
	{
		// Deserialization runs only the static initializer, using the current script context.
		__InitializeStaticFields(ScriptContext.CurrentContext);
	}
	#endregion

}
