/*
 * Specializes the Dao base for the "tickets" table. It supplies the table name, a fresh DTO
 * factory and a column map, then delegates create, update and delete to the base after a type
 * check. Construction first sets bd from BDFactory.getBD with the key "ticketDto", then builds the
 * map into mapDtoPHPBd and calls base.obtenerMap. buscar builds a fresh ticket from the non-empty
 * filter fields and runs the base search with it. It then passes the result, together with the
 * original DTO, through movimientoDao.filtra. pre_select and post_asigna_fila add the warehouse
 * and payment columns to a query and copy them into a DTO. None of these extra fields appear in
 * the column map.
 */
using System;
using System.ComponentModel;
using System.Runtime.CompilerServices;
using System.Runtime.Serialization;
using System.Collections.Generic;
using PHP.Core;
using PHP.Core.Reflection;


#region ticketDao

/// <summary>
/// Also implements IDataAccess; its members here are all overrides of Dao.
/// </summary>
[Serializable, ImplementsType]
public class ticketDao : Dao, IDataAccess
{
	#region Automatically generated type declarations

	#region Runtime Instance Fields

	/// <summary>
	/// Descriptor passed with every property and field access this class makes, built once in the
	/// static constructor.
	/// </summary>
	[EditorBrowsable(EditorBrowsableState.Never)]
	public static readonly PhpTypeDesc TicketTypeDesc;
	#endregion

	#region Construction

	[SpecialName]
	public static object __construct(object instance, PHP.Core.PhpStack stack) 
	{
		stack.CalleeName = "__construct";
		ticketDao _this = (ticketDao)instance;
		var __ctx = stack.Context;
		stack.RemoveFrame();
		return _this.__construct(__ctx);
	}

	[EditorBrowsable(EditorBrowsableState.Never)]
	public override object __construct(PHP.Core.ScriptContext context)
	{
		// bd is assigned before obtenerMap runs, so the map is built on an object whose connection
		// field is already set.
		Operators.SetObjectFieldDirect(PhpVariable.Copy(BDFactory.getBD(context, "ticketDto"), CopyReason.ReturnedByCopy), this, bd, "bd", TicketTypeDesc);
		this.obtenerMap(context);
		return null;
	}
	#endregion

	#region Instance Methods

	[SpecialName]
	public static object buscar(object instance, PHP.Core.PhpStack stack) 
	{
		stack.CalleeName = "buscar";
		ticketDao _this = (ticketDao)instance;
		var __ctx = stack.Context;
		var DtoPHP = stack.PeekValue(1);
		stack.RemoveFrame();
		return _this.buscar(__ctx, DtoPHP);
	}

	[EditorBrowsable(EditorBrowsableState.Never)]
	public override object buscar(PHP.Core.ScriptContext context, [DTypeSpec(3, 33554439)]object DtoPHP)
	{
		DtoPHP = PhpVariable.Copy(DtoPHP, CopyReason.PassedByCopy);
		if (!(DtoPHP is objetoDtoPHP)) PhpException.InvalidArgumentType("DtoPHP", "objetoDtoPHP");
		// A fresh ticketDtoPHP serves as the search criteria. Only the four fields copied below
		// (Id, IdAlmacen, Fecha, IdCliente) reach base.buscar; every other field of DtoPHP reaches
		// only movimientoDao.filtra.
		ticketDtoPHP ticket = new ticketDtoPHP(context, true);
		ticket.__construct(context);
		object query = ticket;
		// A field is copied only when PhpVariable.IsEmpty reports it non-empty. PHP-empty values
		// such as 0, "0", "" and null add nothing, so an input Id of 0 leaves the query's Id as
		// the fresh ticket set it. The value copied is what the SetId call site yields on DtoPHP.
		if (!PhpVariable.IsEmpty(TicketDaoCallSites.GetId.Target.Invoke(TicketDaoCallSites.GetId, DtoPHP))) Operators.SetProperty(PhpVariable.Copy(TicketDaoCallSites.SetId.Target.Invoke(TicketDaoCallSites.SetId, DtoPHP), CopyReason.Assigned), ref query, "Id", TicketTypeDesc, context);
		// The same rule applies to the warehouse id, which is written into the query's IdAlmacen
		// property.
		if (!PhpVariable.IsEmpty(TicketDaoCallSites.GetWarehouseId.Target.Invoke(TicketDaoCallSites.GetWarehouseId, DtoPHP))) Operators.SetProperty(PhpVariable.Copy(TicketDaoCallSites.SetWarehouseId.Target.Invoke(TicketDaoCallSites.SetWarehouseId, DtoPHP), CopyReason.Assigned), ref query, "IdAlmacen", TicketTypeDesc, context);
		// The same rule applies to the date, written into Fecha.
		if (!PhpVariable.IsEmpty(TicketDaoCallSites.GetDate.Target.Invoke(TicketDaoCallSites.GetDate, DtoPHP))) Operators.SetProperty(PhpVariable.Copy(TicketDaoCallSites.SetDate.Target.Invoke(TicketDaoCallSites.SetDate, DtoPHP), CopyReason.Assigned), ref query, "Fecha", TicketTypeDesc, context);
		// The same rule applies to the client id, written into IdCliente.
		if (!PhpVariable.IsEmpty(TicketDaoCallSites.GetClientId.Target.Invoke(TicketDaoCallSites.GetClientId, DtoPHP))) Operators.SetProperty(PhpVariable.Copy(TicketDaoCallSites.SetClientId.Target.Invoke(TicketDaoCallSites.SetClientId, DtoPHP), CopyReason.Assigned), ref query, "IdCliente", TicketTypeDesc, context);
		// The result is returned by copy so callers cannot alter what the base search holds.
		// The client's document base: a filter's date range, states and warehouse.
		return PhpVariable.Copy(movimientoDao.filtra(context, DtoPHP, base.buscar(context, query)), CopyReason.ReturnedByCopy);
	}

	[SpecialName]
	protected static object pre_select(object instance, PHP.Core.PhpStack stack) 
	{
		stack.CalleeName = "pre_select";
		ticketDao _this = (ticketDao)instance;
		var __ctx = stack.Context;
		var query = (object)(stack.PeekValue(1));
		stack.RemoveFrame();
		return _this.pre_select(__ctx, query);
	}

	[EditorBrowsable(EditorBrowsableState.Never)]
	protected override object pre_select(PHP.Core.ScriptContext context, [DTypeSpec(3, 33554514)]object query)
	{
		query = PhpVariable.Copy(query, CopyReason.PassedByCopy);
		// Anything other than a Query, null included, is reported through
		// PhpException.InvalidArgumentType.
		if (!(query is Query)) PhpException.InvalidArgumentType("query", "Query");
		// Adds cajas.id_almacen under the alias id_almacen, which post_asigna_fila reads back by
		// that name.
		TicketDaoCallSites.SelectCall.Target.Invoke(TicketDaoCallSites.SelectCall, query, context, "cajas.id_almacen id_almacen");
		// An inner join on cajas.id=tickets.id_caja. A ticket whose id_caja matches no cajas row
		// therefore drops out of any query this hook prepares.
		TicketDaoCallSites.InnerJoinCall.Target.Invoke(TicketDaoCallSites.InnerJoinCall, query, context, "cajas", null, "cajas.id=tickets.id_caja");
		// The names of the ticket's payment methods, which the sales listing shows.
		((Query)query).select(context, "(SELECT GROUP_CONCAT(DISTINCT formas_pago.forma_pago SEPARATOR ', ') FROM tickets_pagos INNER JOIN formas_pago ON formas_pago.id = tickets_pagos.id_forma_pago WHERE tickets_pagos.id_ticket = tickets.id) forma_pago");
		// It only adds to the query it was given and returns nothing.
		return null;
	}

	[SpecialName]
	protected static object post_asigna_fila(object instance, PHP.Core.PhpStack stack) 
	{
		stack.CalleeName = "post_asigna_fila";
		ticketDao _this = (ticketDao)instance;
		var __ctx = stack.Context;
		var row = (object)(stack.PeekValue(1));
		// The row is the first stack argument and the DTO the second; both must be read before
		// RemoveFrame.
		var DtoPHP = stack.PeekValue(2);
		stack.RemoveFrame();
		return _this.post_asigna_fila(__ctx, row, DtoPHP);
	}

	[EditorBrowsable(EditorBrowsableState.Never)]
	protected override object post_asigna_fila(PHP.Core.ScriptContext context, object row, object DtoPHP)
	{
		row = PhpVariable.Copy(row, CopyReason.PassedByCopy);
		DtoPHP = PhpVariable.Copy(DtoPHP, CopyReason.PassedByCopy);
		// Converted with ObjectToDouble, so a row value of "3" becomes 3.0, and a null or missing
		// value becomes 0.0 under PHP conversion rules.
		Operators.SetProperty(PHP.Core.Convert.ObjectToDouble(Operators.GetItemExact(row, "id_almacen", Operators.GetItemKinds.Get, 822152699)), ref DtoPHP, "IdAlmacen", TicketTypeDesc, context);
		// The ticket's number, which the user gives to find it (and a return's ticket), as its
		// printed reference; and its payment methods.
		Operators.SetProperty(PHP.Core.Convert.ObjectToString(Operators.GetItem(row, "id", Operators.GetItemKinds.Get)), ref DtoPHP, "RefTicket", TicketTypeDesc, context);
		// Stored as the row holds it, with no conversion. GROUP_CONCAT yields NULL for a ticket
		// that has no tickets_pagos rows.
		Operators.SetProperty(Operators.GetItem(row, "forma_pago", Operators.GetItemKinds.Get), ref DtoPHP, "FormaPago", TicketTypeDesc, context);
		// Returns null; the work is the three properties written onto DtoPHP.
		return null;
	}

	[SpecialName]
	public static object nuevo(object instance, PHP.Core.PhpStack stack) 
	{
		stack.CalleeName = "nuevo";
		ticketDao _this = (ticketDao)instance;
		var __ctx = stack.Context;
		var DtoPHP = stack.PeekValue(1);
		stack.RemoveFrame();
		return _this.nuevo(__ctx, DtoPHP);
	}

	[EditorBrowsable(EditorBrowsableState.Never)]
	public override object nuevo(PHP.Core.ScriptContext context, [DTypeSpec(3, 33554439)]object DtoPHP)
	{
		DtoPHP = PhpVariable.Copy(DtoPHP, CopyReason.PassedByCopy);
		if (!(DtoPHP is objetoDtoPHP)) PhpException.InvalidArgumentType("DtoPHP", "objetoDtoPHP");
		// Only the type check is added here. Insertion is the base's, and its result is returned
		// as a PHP copy.
		return PhpVariable.Copy(base.nuevo(context, DtoPHP), CopyReason.ReturnedByCopy);
	}

	[SpecialName]
	public static object modificar(object instance, PHP.Core.PhpStack stack) 
	{
		stack.CalleeName = "modificar";
		ticketDao _this = (ticketDao)instance;
		var __ctx = stack.Context;
		var DtoPHP = stack.PeekValue(1);
		stack.RemoveFrame();
		return _this.modificar(__ctx, DtoPHP);
	}

	[EditorBrowsable(EditorBrowsableState.Never)]
	public override object modificar(PHP.Core.ScriptContext context, [DTypeSpec(3, 33554439)]object DtoPHP)
	{
		DtoPHP = PhpVariable.Copy(DtoPHP, CopyReason.PassedByCopy);
		if (!(DtoPHP is objetoDtoPHP)) PhpException.InvalidArgumentType("DtoPHP", "objetoDtoPHP");
		// Same pattern as nuevo: a type check, then base.modificar, with its result copied on
		// return.
		return PhpVariable.Copy(base.modificar(context, DtoPHP), CopyReason.ReturnedByCopy);
	}

	[SpecialName]
	public static object eliminar(object instance, PHP.Core.PhpStack stack) 
	{
		stack.CalleeName = "eliminar";
		ticketDao _this = (ticketDao)instance;
		var __ctx = stack.Context;
		var DtoPHP = stack.PeekValue(1);
		stack.RemoveFrame();
		return _this.eliminar(__ctx, DtoPHP);
	}

	[EditorBrowsable(EditorBrowsableState.Never)]
	public override object eliminar(PHP.Core.ScriptContext context, [DTypeSpec(3, 33554439)]object DtoPHP)
	{
		DtoPHP = PhpVariable.Copy(DtoPHP, CopyReason.PassedByCopy);
		if (!(DtoPHP is objetoDtoPHP)) PhpException.InvalidArgumentType("DtoPHP", "objetoDtoPHP");
		// Same pattern: a type check, then base.eliminar, with its result copied on return.
		return PhpVariable.Copy(base.eliminar(context, DtoPHP), CopyReason.ReturnedByCopy);
	}

	[SpecialName]
	protected static object tabla(object instance, PHP.Core.PhpStack stack) 
	{
		stack.CalleeName = "tabla";
		ticketDao _this = (ticketDao)instance;
		var __ctx = stack.Context;
		stack.RemoveFrame();
		return _this.tabla(__ctx);
	}

	[EditorBrowsable(EditorBrowsableState.Never)]
	protected override object tabla(PHP.Core.ScriptContext context)
	{
		// The table name "tickets" also appears literally in pre_select's join condition and
		// subquery. Renaming it here does not change those strings.
		return "tickets";
	}

	[SpecialName]
	public static object getDtoPHP(object instance, PHP.Core.PhpStack stack) 
	{
		stack.CalleeName = "getDtoPHP";
		ticketDao _this = (ticketDao)instance;
		var __ctx = stack.Context;
		stack.RemoveFrame();
		return _this.getDtoPHP(__ctx);
	}

	[EditorBrowsable(EditorBrowsableState.Never)]
	public override object getDtoPHP(PHP.Core.ScriptContext context)
	{
		// Each call constructs and returns a new DTO; none is shared or cached.
		ticketDtoPHP dto = new ticketDtoPHP(context, true);
		dto.__construct(context);
		return dto;
	}

	[SpecialName]
	protected static object obtenerMap(object instance, PHP.Core.PhpStack stack) 
	{
		stack.CalleeName = "obtenerMap";
		ticketDao _this = (ticketDao)instance;
		var __ctx = stack.Context;
		stack.RemoveFrame();
		return _this.obtenerMap(__ctx);
	}

	[EditorBrowsable(EditorBrowsableState.Never)]
	protected override object obtenerMap(PHP.Core.ScriptContext context)
	{
		// Keys are DTO property names and values are Columna objects holding a column name and a
		// type. For example, "IdCliente" maps to column id_cliente of type ENTERO.
		var map = (object)(new PhpArray(0, 0));
		Columna idColumn = new Columna(context, true);
		idColumn.__construct(context, "id", "ENTERO");
		// The first four entries use SetItemExact and the later ones SetItem. Each stores the
		// Columna under the given string key.
		Operators.SetItemExact(idColumn, "Id", ref map, -840517657);
		Columna dateColumn = new Columna(context, true);
		dateColumn.__construct(context, "fecha", "FECHA");
		Operators.SetItemExact(dateColumn, "Fecha", ref map, -1608674326);
		Columna clientColumn = new Columna(context, true);
		clientColumn.__construct(context, "id_cliente", "ENTERO");
		Operators.SetItemExact(clientColumn, "IdCliente", ref map, -794085469);
		Columna tillColumn = new Columna(context, true);
		tillColumn.__construct(context, "id_caja", "ENTERO");
		// The till column is mapped here, while the warehouse id is not. IdAlmacen is only filled
		// from the cajas join in post_asigna_fila.
		Operators.SetItemExact(tillColumn, "IdCaja", ref map, 1692664514);
		// The client's document base fields that the first version lacks (state, notes, the
		// document's number among all the documents).
		Columna id_estado = new Columna(context, true);
		id_estado.__construct(context, "id_estado", "ENTERO");
		Operators.SetItem(id_estado, "IdEstado", ref map);
		Columna observaciones = new Columna(context, true);
		observaciones.__construct(context, "observaciones", "CADENA");
		Operators.SetItem(observaciones, "Observaciones", ref map);
		// The user who made the sale, which the first version lacks.
		Columna id_usuario = new Columna(context, true);
		id_usuario.__construct(context, "id_usuario", "ENTERO");
		Operators.SetItem(id_usuario, "IdUsuario", ref map);
		Columna id_documento = new Columna(context, true);
		id_documento.__construct(context, "id_documento", "ENTERO");
		Operators.SetItem(id_documento, "IdDocumento", ref map);
		// The map is written into mapDtoPHPBd before base.obtenerMap is called, so that field
		// already holds every ticket entry when the base method runs.
		Operators.SetObjectFieldDirect(PhpVariable.Copy(map, CopyReason.Assigned), this, mapDtoPHPBd, "mapDtoPHPBd", TicketTypeDesc);
		base.obtenerMap(context);
		return null;
	}
	#endregion

	#region Class Members: Initialization

	static ticketDao()
	{
		// Runs once for the class, before any instance gets its typeDesc.
		TicketTypeDesc = PhpTypeDesc.Create(typeof(ticketDao).TypeHandle);
	}

	/// <summary>
	/// Called before any static member is accessed to initialize static fields.
	/// </summary>
	/// <param name="context">Current script context.</param>
	[EditorBrowsable(EditorBrowsableState.Never)]
	public static void __InitializeStaticFields(ScriptContext context) { }
	#endregion

	#region Construction

	/// <summary>
	/// Constructs the object.
	/// </summary>
	/// <param name="newInstance"><B>True</B> performs new instance initialization,
	/// <B>false</B> skips initialization (used when unserializing the object).</param>
	/// <param name="context">Current script context.</param>
	[EditorBrowsable(EditorBrowsableState.Never)]
	public ticketDao(ScriptContext context, bool newInstance) : base(context, newInstance)
	{
		// Only an exact ticketDao takes this descriptor; a subclass sets its own.
		if (GetType() == typeof(ticketDao)) typeDesc = TicketTypeDesc;
		// Empty, because the fields this class writes, bd and mapDtoPHPBd, are all declared
		// outside it.
		InitFields(context);

		__InitializeStaticFields(context);
	}

	/// <summary>
	/// PHP new path: full initialization, then __construct through the stack overload, which sets
	/// bd and then the map.
	/// </summary>
	[EditorBrowsable(EditorBrowsableState.Never)]
	public ticketDao(ScriptContext context, DTypeDesc caller) : this(context, true) 
	{
		/*Constructor calls custom method call pattern*/ __construct(this, context.Stack);
	}

	/// <summary>
	/// Deserialization path. Neither InitFields nor __construct runs, so bd and the map are not
	/// rebuilt here.
	/// </summary>
	protected ticketDao(SerializationInfo info, StreamingContext streamingContext) : base(info, streamingContext)
	{
		__InitializeStaticFields(ScriptContext.CurrentContext);
	}

	private void InitFields(ScriptContext context)
	{
	}

	/// <summary>
	/// Exposes the public and protected PHP methods under their PHP names, each bound to its static
	/// stack overload.
	/// </summary>
	private static void __PopulateTypeDesc(PhpTypeDesc desc)
	{
		desc.AddMethod("__construct", PhpMemberAttributes.Constructor, new RoutineDelegate(__construct));
		desc.AddMethod("buscar", PhpMemberAttributes.Public, new RoutineDelegate(buscar));
		desc.AddMethod("pre_select", PhpMemberAttributes.Protected, new RoutineDelegate(pre_select));
		desc.AddMethod("post_asigna_fila", PhpMemberAttributes.Protected, new RoutineDelegate(post_asigna_fila));
		desc.AddMethod("nuevo", PhpMemberAttributes.Public, new RoutineDelegate(nuevo));
		desc.AddMethod("modificar", PhpMemberAttributes.Public, new RoutineDelegate(modificar));
		desc.AddMethod("eliminar", PhpMemberAttributes.Public, new RoutineDelegate(eliminar));
		desc.AddMethod("tabla", PhpMemberAttributes.Protected, new RoutineDelegate(tabla));
		desc.AddMethod("getDtoPHP", PhpMemberAttributes.Public, new RoutineDelegate(getDtoPHP));
		desc.AddMethod("obtenerMap", PhpMemberAttributes.Protected, new RoutineDelegate(obtenerMap));
	}

	#endregion
	#endregion
}
#endregion
