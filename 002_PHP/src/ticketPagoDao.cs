/*
 * Maps ticket payments onto the "tickets_pagos" table for PHP code, on top of the Dao base class.
 * __construct takes a database handle from BDFactory under "ticketPagoDto" into the inherited bd
 * field, and then builds the column map. buscar builds a fresh filter DTO from the non-empty
 * fields of its argument, while nuevo, modificar and eliminar type-check and pass straight to the
 * base. pre_select joins formas_pago to add the payment method's name, and post_asigna_fila copies
 * that column from a row onto a DTO. Static wrappers registered in __PopulateTypeDesc let the PHP
 * runtime call the public and protected operations from a stack frame.
 */
#pragma warning disable 109
using System;
using System.ComponentModel;
using System.Runtime.CompilerServices;
using PHP.Core;
using PHP.Core.Reflection;

[Serializable]
[ImplementsType()]
public class ticketPagoDao : Dao, IDataAccess {
	[EditorBrowsable(EditorBrowsableState.Never)]
	public static readonly PhpTypeDesc TypeDescriptor;
		#region Construct and Destruct
		[SpecialName]
		public static new object __construct(object instance, PhpStack stack) {
			stack.CalleeName = "__construct";
			ticketPagoDao pagoDao = (ticketPagoDao)instance;
			ScriptContext context = stack.Context;
			stack.RemoveFrame();
			return pagoDao.__construct(context);
		}

	[EditorBrowsable(EditorBrowsableState.Never)]
	public override object __construct(ScriptContext __php_context) {
		// Sets bd before building the map. The factory's result is copied with ReturnedByCopy
		// before it is stored.
		Operators.SetObjectFieldDirect(PhpVariable.Copy(BDFactory.getBD(__php_context, "ticketPagoDto"), CopyReason.ReturnedByCopy), this, bd, "bd", TypeDescriptor);
		this.obtenerMap(__php_context);
		return null;
	}
		#endregion

		#region buscar($DtoPHP)

		[SpecialName]
		public static new object buscar(object instance, PhpStack stack) {
			stack.CalleeName = "buscar";
			ticketPagoDao pagoDao = (ticketPagoDao)instance;
			ScriptContext context = stack.Context;
			object DtoPHP = stack.PeekValue(1);
			stack.RemoveFrame();
			return pagoDao.buscar(context, DtoPHP);
		}

	[EditorBrowsable(EditorBrowsableState.Never)]
	public override object buscar(ScriptContext __php_context, [DTypeSpec(3, 33554439)] object DtoPHP) {
		// Copy gives PHP pass-by-value semantics. The argument only needs to be an objetoDtoPHP, a
		// check separate from the ticketPagoDtoPHP type that the filter is built as.
		DtoPHP = PhpVariable.Copy(DtoPHP, CopyReason.PassedByCopy);
		if (!(DtoPHP is objetoDtoPHP)) PhpException.InvalidArgumentType("DtoPHP", "objetoDtoPHP");
		// The filter is a new ticketPagoDtoPHP. Fields not copied below, such as Fecha or
		// FormaPago, keep whatever its __construct gives them, and the argument's values for those
		// fields are ignored.
		ticketPagoDtoPHP newTicketPago = new ticketPagoDtoPHP(__php_context, true);
		newTicketPago.__construct(__php_context);
		object ticketPagoPHP = newTicketPago;
		// Each field is copied only when PHP empty() is false: the quiet read tests it and the
		// second read supplies the value. For example, an argument with Id 0 and IdTicket 7 yields
		// a filter with IdTicket 7, while Id stays as constructed, since 0, "0", "" and null all
		// count as empty.
		if (!PhpVariable.IsEmpty(TicketPagoDaoBinders.IdReadQuiet.Target(TicketPagoDaoBinders.IdReadQuiet, DtoPHP)))
			Operators.SetProperty(PhpVariable.Copy(TicketPagoDaoBinders.IdRead.Target(TicketPagoDaoBinders.IdRead, DtoPHP), CopyReason.Assigned), ref ticketPagoPHP, "Id", TypeDescriptor, __php_context);
		if (!PhpVariable.IsEmpty(TicketPagoDaoBinders.IdTicketReadQuiet.Target(TicketPagoDaoBinders.IdTicketReadQuiet, DtoPHP)))
			Operators.SetProperty(PhpVariable.Copy(TicketPagoDaoBinders.IdTicketRead.Target(TicketPagoDaoBinders.IdTicketRead, DtoPHP), CopyReason.Assigned), ref ticketPagoPHP, "IdTicket", TypeDescriptor, __php_context);
		if (!PhpVariable.IsEmpty(TicketPagoDaoBinders.IdFormaPagoReadQuiet.Target(TicketPagoDaoBinders.IdFormaPagoReadQuiet, DtoPHP)))
			Operators.SetProperty(PhpVariable.Copy(TicketPagoDaoBinders.IdFormaPagoRead.Target(TicketPagoDaoBinders.IdFormaPagoRead, DtoPHP), CopyReason.Assigned), ref ticketPagoPHP, "IdFormaPago", TypeDescriptor, __php_context);
		if (!PhpVariable.IsEmpty(TicketPagoDaoBinders.ImporteReadQuiet.Target(TicketPagoDaoBinders.ImporteReadQuiet, DtoPHP)))
			Operators.SetProperty(PhpVariable.Copy(TicketPagoDaoBinders.ImporteRead.Target(TicketPagoDaoBinders.ImporteRead, DtoPHP), CopyReason.Assigned), ref ticketPagoPHP, "Importe", TypeDescriptor, __php_context);
		// base.buscar receives the filter, not the argument, and its result is copied back with
		// ReturnedByCopy.
		return PhpVariable.Copy(base.buscar(__php_context, ticketPagoPHP), CopyReason.ReturnedByCopy);
	}
		#endregion

		#region nuevo($DtoPHP)

		[SpecialName]
		public static new object nuevo(object instance, PhpStack stack) {
			stack.CalleeName = "nuevo";
			ticketPagoDao pagoDao = (ticketPagoDao)instance;
			ScriptContext context = stack.Context;
			object DtoPHP = stack.PeekValue(1);
			stack.RemoveFrame();
			return pagoDao.nuevo(context, DtoPHP);
		}

	[EditorBrowsable(EditorBrowsableState.Never)]
	public override object nuevo(ScriptContext __php_context, [DTypeSpec(3, 33554439)] object DtoPHP) {
		DtoPHP = PhpVariable.Copy(DtoPHP, CopyReason.PassedByCopy);
		// Unlike buscar, the argument goes to base.nuevo as given after the type check, with no
		// field filtering; modificar and eliminar do the same.
		if (!(DtoPHP is objetoDtoPHP)) PhpException.InvalidArgumentType("DtoPHP", "objetoDtoPHP");
		return PhpVariable.Copy(base.nuevo(__php_context, DtoPHP), CopyReason.ReturnedByCopy);
	}
		#endregion

		#region modificar($DtoPHP)

		[SpecialName]
		public static new object modificar(object instance, PhpStack stack) {
			stack.CalleeName = "modificar";
			ticketPagoDao pagoDao = (ticketPagoDao)instance;
			ScriptContext context = stack.Context;
			object DtoPHP = stack.PeekValue(1);
			stack.RemoveFrame();
			return pagoDao.modificar(context, DtoPHP);
		}

	[EditorBrowsable(EditorBrowsableState.Never)]
	public override object modificar(ScriptContext __php_context, [DTypeSpec(3, 33554439)] object DtoPHP) {
		DtoPHP = PhpVariable.Copy(DtoPHP, CopyReason.PassedByCopy);
		if (!(DtoPHP is objetoDtoPHP)) PhpException.InvalidArgumentType("DtoPHP", "objetoDtoPHP");
		return PhpVariable.Copy(base.modificar(__php_context, DtoPHP), CopyReason.ReturnedByCopy);
	}
		#endregion

		#region eliminar($DtoPHP)

		[SpecialName]
		public static new object eliminar(object instance, PhpStack stack) {
			stack.CalleeName = "eliminar";
			ticketPagoDao pagoDao = (ticketPagoDao)instance;
			ScriptContext context = stack.Context;
			object DtoPHP = stack.PeekValue(1);
			stack.RemoveFrame();
			return pagoDao.eliminar(context, DtoPHP);
		}

	[EditorBrowsable(EditorBrowsableState.Never)]
	public override object eliminar(ScriptContext __php_context, [DTypeSpec(3, 33554439)] object DtoPHP) {
		DtoPHP = PhpVariable.Copy(DtoPHP, CopyReason.PassedByCopy);
		if (!(DtoPHP is objetoDtoPHP)) PhpException.InvalidArgumentType("DtoPHP", "objetoDtoPHP");
		return PhpVariable.Copy(base.eliminar(__php_context, DtoPHP), CopyReason.ReturnedByCopy);
	}
		#endregion

		#region tabla()

		[SpecialName]
		protected static new object tabla(object instance, PhpStack stack) {
			stack.CalleeName = "tabla";
			ticketPagoDao pagoDao = (ticketPagoDao)instance;
			ScriptContext context = stack.Context;
			stack.RemoveFrame();
			return pagoDao.tabla(context);
		}

	/// <summary>
	/// pre_select's join condition names tickets_pagos.id_forma_pago, so renaming the table here
	/// also needs that condition changed.
	/// </summary>
	[EditorBrowsable(EditorBrowsableState.Never)]
	protected override object tabla(ScriptContext __php_context) {
		return "tickets_pagos";
	}
		#endregion

		#region getDtoPHP()

		[SpecialName]
		public static new object getDtoPHP(object instance, PhpStack stack) {
			stack.CalleeName = "getDtoPHP";
			ticketPagoDao pagoDao = (ticketPagoDao)instance;
			ScriptContext context = stack.Context;
			stack.RemoveFrame();
			return pagoDao.getDtoPHP(context);
		}

	/// <summary>
	/// Returns an empty payment DTO built in two steps: the bool constructor, then an explicit
	/// __construct. This is the same order that this class's DTypeDesc constructor uses.
	/// </summary>
	[EditorBrowsable(EditorBrowsableState.Never)]
	public override object getDtoPHP(ScriptContext __php_context) {
		ticketPagoDtoPHP ticketPagoPHP = new ticketPagoDtoPHP(__php_context, true);
		ticketPagoPHP.__construct(__php_context);
		return ticketPagoPHP;
	}
		#endregion

		#region obtenerMap()

		[SpecialName]
		protected static new object obtenerMap(object instance, PhpStack stack) {
			stack.CalleeName = "obtenerMap";
			ticketPagoDao pagoDao = (ticketPagoDao)instance;
			ScriptContext context = stack.Context;
			stack.RemoveFrame();
			return pagoDao.obtenerMap(context);
		}

	/// <summary>The payment method's name, which the ticket's payments show and print.</summary>
	protected override object pre_select(ScriptContext __php_context, object query) {
		((Query)query).select(__php_context, "formas_pago.forma_pago forma_pago");
		((Query)query).innerJoin(__php_context, "formas_pago", null, "formas_pago.id=tickets_pagos.id_forma_pago");
		// select and innerJoin change the query object in place, so the hook itself returns null.
		// The inner join leaves out payments whose id_forma_pago has no matching formas_pago.id.
		return null;
	}

	/// <summary>
	/// Reads the forma_pago alias that pre_select selects and stores it as FormaPago. Renaming the
	/// alias in one place without the other breaks this lookup.
	/// </summary>
	protected override object post_asigna_fila(ScriptContext __php_context, object row, object DtoPHP) {
		Operators.SetProperty(Operators.GetItem(row, "forma_pago", Operators.GetItemKinds.Get), ref DtoPHP, "FormaPago", TypeDescriptor, __php_context);
		return null;
	}

	[EditorBrowsable(EditorBrowsableState.Never)]
	protected override object obtenerMap(ScriptContext __php_context) {
		// Keys are PHP property names and values are Columna objects, each pairing a database
		// column with a type name. For example, the Id property maps to column id of type ENTERO.
		object map = new PhpArray(0, 0);
		Columna Id = new Columna(__php_context, true);
		Id.__construct(__php_context, "id", "ENTERO");
		Operators.SetItemExact(Id, "Id", ref map, -840517657);
		Columna IdTicket = new Columna(__php_context, true);
		IdTicket.__construct(__php_context, "id_ticket", "ENTERO");
		Operators.SetItemExact(IdTicket, "IdTicket", ref map, 824716579);
		Columna IdFormaPago = new Columna(__php_context, true);
		IdFormaPago.__construct(__php_context, "id_forma_pago", "ENTERO");
		Operators.SetItemExact(IdFormaPago, "IdFormaPago", ref map, -1561908354);
		Columna Importe = new Columna(__php_context, true);
		// Importe is the only column mapped as DECIMAL; Id, IdTicket and IdFormaPago are ENTERO.
		Importe.__construct(__php_context, "importe", "DECIMAL");
		Operators.SetItemExact(Importe, "Importe", ref map, -327578946);
		// The payment's day, which the first version lacks (the table's default is the day it is made).
		Columna fecha = new Columna(__php_context, true);
		fecha.__construct(__php_context, "fecha", "FECHA");
		// Fecha goes in last, after Importe, so the map holds five entries in that insertion
		// order.
		Operators.SetItem(fecha, "Fecha", ref map);
		// The field is written before base.obtenerMap is called, so that call runs with this map
		// in place.
		Operators.SetObjectFieldDirect(PhpVariable.Copy(map, CopyReason.Assigned), this, mapDtoPHPBd, "mapDtoPHPBd", TypeDescriptor);
		base.obtenerMap(__php_context);
		return null;
	}
		#endregion

		#region __InitializeStaticFields
		static ticketPagoDao() {
			// TypeDescriptor is made once per type here, and instance constructors of this exact
			// class point typeDesc at it.
			TypeDescriptor = PhpTypeDesc.Create(typeof(ticketPagoDao).TypeHandle);
		}

		[EditorBrowsable(EditorBrowsableState.Never)]
		public new static void __InitializeStaticFields(ScriptContext __php_context) {
		}
		#endregion
	
		#region Construct and Destruct
		[EditorBrowsable(EditorBrowsableState.Never)]
		public ticketPagoDao(ScriptContext __php_context, bool __newInstanceOfDerivedType) : base(__php_context, __newInstanceOfDerivedType) {
			if (GetType() == typeof(ticketPagoDao)) typeDesc = TypeDescriptor;
			InitializeFields(__php_context);
			__InitializeStaticFields(__php_context);
		}

		[EditorBrowsable(EditorBrowsableState.Never)]
		public ticketPagoDao(ScriptContext __php_context, DTypeDesc __caller) : this(__php_context, true) {
			__construct(this, __php_context.Stack);
		}

		/// <summary>
		/// Deserialization skips __construct, so neither bd nor mapDtoPHPBd is rebuilt here.
		/// </summary>
		protected ticketPagoDao(System.Runtime.Serialization.SerializationInfo info, System.Runtime.Serialization.StreamingContext context)
			: base(info, context) {
			__InitializeStaticFields( ScriptContext.CurrentContext);
		}

		/// <summary>
		/// There are no instance fields of its own to set, since bd and mapDtoPHPBd are not
		/// declared in this class.
		/// </summary>
		private void InitializeFields(ScriptContext __php_context) {
		}

		/// <summary>
		/// Registers eight methods, with tabla and obtenerMap as protected. pre_select and
		/// post_asigna_fila are not registered here.
		/// </summary>
		private static void __PopulateTypeDesc(PhpTypeDesc desc) {
			desc.AddMethod("__construct", PhpMemberAttributes.Constructor, new RoutineDelegate (__construct));
			desc.AddMethod("buscar", PhpMemberAttributes.Public, new RoutineDelegate (buscar));
			desc.AddMethod("nuevo", PhpMemberAttributes.Public, new RoutineDelegate (nuevo));
			desc.AddMethod("modificar", PhpMemberAttributes.Public, new RoutineDelegate (modificar));
			desc.AddMethod("eliminar", PhpMemberAttributes.Public, new RoutineDelegate (eliminar));
			desc.AddMethod("tabla", PhpMemberAttributes.Protected, new RoutineDelegate (tabla));
			desc.AddMethod("getDtoPHP", PhpMemberAttributes.Public, new RoutineDelegate (getDtoPHP));
			desc.AddMethod("obtenerMap", PhpMemberAttributes.Protected, new RoutineDelegate (obtenerMap));
		}
		#endregion
	
	}
