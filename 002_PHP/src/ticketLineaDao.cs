/*
 * Maps ticket lines to the tickets_lineas table on top of the Dao base class. Construction fetches
 * a database object from BDFactory under "ticketLineaDto" and then builds a map from DTO property
 * names to typed columns. On reads, pre_select adds the impuestos join and the line's article to
 * the query, and post_asigna_fila copies the tax percentage and the article data from each row
 * onto the DTO. buscar turns a loose filter object into a ticket-line DTO holding only its
 * non-empty values; nuevo, modificar and eliminar only check the argument type before deferring to
 * Dao. Each PHP-visible method has a static stack entry used by the type descriptor.
 */
using System;
using System.Collections.Generic;
using PHP.Core;
using PHP.Library;





  

/// <summary>
/// pre_select, post_asigna_fila, tabla and obtenerMap override Dao members and are registered as
/// protected PHP methods; buscar, nuevo, modificar, eliminar and getDtoPHP are public.
/// </summary>
[PHP.Core.ImplementsTypeAttribute()]
[global::System.SerializableAttribute()]
public class ticketLineaDao: Dao, IDataAccess {
#pragma warning disable 1591

/// <summary>
/// Created once in the static constructor and passed as the calling type to each property, field
/// and item access in this class.
/// </summary>
[global::System.ComponentModel.EditorBrowsableAttribute(global::System.ComponentModel.EditorBrowsableState.Never)]
public static readonly PHP.Core.Reflection.PhpTypeDesc TypeDescriptor;




[global::System.Runtime.CompilerServices.SpecialNameAttribute()]
public static object __construct(object instance, PHP.Core.PhpStack stack) {
stack.CalleeName = "__construct";
ticketLineaDao @this = (ticketLineaDao)instance;
var ctx = stack.Context;
stack.RemoveFrame();
return @this.__construct(ctx);
}

[global::System.ComponentModel.EditorBrowsableAttribute(global::System.ComponentModel.EditorBrowsableState.Never)]
public override object __construct(ScriptContext/*!*/ @__ctx)
			{
				// bd is a field inherited from Dao; it gets the copied factory result before the
				// column map is built.
				Operators.SetObjectFieldDirect(PhpVariable.Copy(BDFactory.getBD(@__ctx, "ticketLineaDto"), PHP.Core.CopyReason.PassedByCopy), this, bd, (string)"bd", TypeDescriptor);

				// Building the map in the constructor means every instance made through
				// __construct holds mapDtoPHPBd before its first query.
				this.obtenerMap(@__ctx);
				return null;
}




[global::System.Runtime.CompilerServices.SpecialNameAttribute()]
public static object buscar(object instance, PHP.Core.PhpStack stack) {
stack.CalleeName = "buscar";
ticketLineaDao @this = (ticketLineaDao)instance;
var ctx = stack.Context;
object DtoPHP = stack.PeekValue(1);
stack.RemoveFrame();
return @this.buscar(ctx, DtoPHP);
}

[global::System.ComponentModel.EditorBrowsableAttribute(global::System.ComponentModel.EditorBrowsableState.Never)]
public override object buscar(ScriptContext/*!*/ @__ctx, [PHP.Core.DTypeSpec(3, 33554439)]object DtoPHP)
			{
				// The type test accepts any objetoDtoPHP, not only ticket-line DTOs, because this
				// method only reads properties from its argument.
				DtoPHP = PHP.Core.PhpVariable.Copy(DtoPHP, PHP.Core.CopyReason.Assigned);
				if (!(DtoPHP is objetoDtoPHP))
					PHP.Core.PhpException.InvalidArgumentType("DtoPHP", "objetoDtoPHP");
				// The filter goes into a new ticketLineaDtoPHP, so the caller's object is never
				// written to and the base search always receives a ticket-line DTO.
				ticketLineaDtoPHP lineaDto = new ticketLineaDtoPHP(@__ctx, true);
				lineaDto.__construct(@__ctx);
				object newDto = lineaDto;
				// A property is copied only when PhpVariable.IsEmpty reports it as not empty.
				// Under PHP's empty rules, a filter with Id 5 and Cantidad 0 becomes a DTO with Id
				// 5 alone, because 0 counts as empty.
				if (!(PHP.Core.PhpVariable.IsEmpty(TicketLineaDaoBinders.IdReadQuiet.Target.Invoke(TicketLineaDaoBinders.IdReadQuiet, DtoPHP))))
					PHP.Core.Operators.SetProperty(PHP.Core.PhpVariable.Copy(TicketLineaDaoBinders.IdRead.Target.Invoke(TicketLineaDaoBinders.IdRead, DtoPHP), PHP.Core.CopyReason.Unknown), ref newDto, "Id", TypeDescriptor, @__ctx);
				if (!(PHP.Core.PhpVariable.IsEmpty(TicketLineaDaoBinders.IdTicketReadQuiet.Target.Invoke(TicketLineaDaoBinders.IdTicketReadQuiet, DtoPHP))))
					PHP.Core.Operators.SetProperty(PHP.Core.PhpVariable.Copy(TicketLineaDaoBinders.IdTicketRead.Target.Invoke(TicketLineaDaoBinders.IdTicketRead, DtoPHP), PHP.Core.CopyReason.Unknown), ref newDto, "IdTicket", TypeDescriptor, @__ctx);
				if (!(PHP.Core.PhpVariable.IsEmpty(TicketLineaDaoBinders.IdArticuloDetReadQuiet.Target.Invoke(TicketLineaDaoBinders.IdArticuloDetReadQuiet, DtoPHP))))
					PHP.Core.Operators.SetProperty(PHP.Core.PhpVariable.Copy(TicketLineaDaoBinders.IdArticuloDetRead.Target.Invoke(TicketLineaDaoBinders.IdArticuloDetRead, DtoPHP), PHP.Core.CopyReason.Unknown), ref newDto, "IdArticuloDet", TypeDescriptor, @__ctx);
				if (!(PHP.Core.PhpVariable.IsEmpty(TicketLineaDaoBinders.CantidadReadQuiet.Target.Invoke(TicketLineaDaoBinders.CantidadReadQuiet, DtoPHP))))
					PHP.Core.Operators.SetProperty(PHP.Core.PhpVariable.Copy(TicketLineaDaoBinders.CantidadRead.Target.Invoke(TicketLineaDaoBinders.CantidadRead, DtoPHP), PHP.Core.CopyReason.Unknown), ref newDto, "Cantidad", TypeDescriptor, @__ctx);
				if (!(PHP.Core.PhpVariable.IsEmpty(TicketLineaDaoBinders.PrecioVentaReadQuiet.Target.Invoke(TicketLineaDaoBinders.PrecioVentaReadQuiet, DtoPHP))))
					PHP.Core.Operators.SetProperty(PHP.Core.PhpVariable.Copy(TicketLineaDaoBinders.PrecioVentaRead.Target.Invoke(TicketLineaDaoBinders.PrecioVentaRead, DtoPHP), PHP.Core.CopyReason.Unknown), ref newDto, "PrecioVenta", TypeDescriptor, @__ctx);
				if (!(PHP.Core.PhpVariable.IsEmpty(TicketLineaDaoBinders.PorDesReadQuiet.Target.Invoke(TicketLineaDaoBinders.PorDesReadQuiet, DtoPHP))))
					PHP.Core.Operators.SetProperty(PHP.Core.PhpVariable.Copy(TicketLineaDaoBinders.PorDesRead.Target.Invoke(TicketLineaDaoBinders.PorDesRead, DtoPHP), PHP.Core.CopyReason.Unknown), ref newDto, "PorDes", TypeDescriptor, @__ctx);
				if (!(PHP.Core.PhpVariable.IsEmpty(TicketLineaDaoBinders.IdImpuestoReadQuiet.Target.Invoke(TicketLineaDaoBinders.IdImpuestoReadQuiet, DtoPHP))))
					PHP.Core.Operators.SetProperty(PHP.Core.PhpVariable.Copy(TicketLineaDaoBinders.IdImpuestoRead.Target.Invoke(TicketLineaDaoBinders.IdImpuestoRead, DtoPHP), PHP.Core.CopyReason.Unknown), ref newDto, "IdImpuesto", TypeDescriptor, @__ctx);
				// The returns of a sold line (uc_tickets_devolucion).
				if (!(PHP.Core.PhpVariable.IsEmpty(PHP.Core.Operators.GetProperty(DtoPHP, "IdLineaDevolucion", TypeDescriptor, true))))
					PHP.Core.Operators.SetProperty(PHP.Core.Operators.GetProperty(DtoPHP, "IdLineaDevolucion", TypeDescriptor, true), ref newDto, "IdLineaDevolucion", TypeDescriptor, @__ctx);
				// The base search runs on the rebuilt DTO, and its result is handed back as a
				// by-value copy.
				return PHP.Core.PhpVariable.Copy(base.buscar(@__ctx, newDto), PHP.Core.CopyReason.PassedByCopy);
			}






[global::System.Runtime.CompilerServices.SpecialNameAttribute()]
protected static object pre_select(object instance, PHP.Core.PhpStack stack) {
stack.CalleeName = "pre_select";
ticketLineaDao @this = (ticketLineaDao)instance;
var ctx = stack.Context;
object query = stack.PeekValue(1);
stack.RemoveFrame();
return @this.pre_select(ctx, query);
}

[global::System.ComponentModel.EditorBrowsableAttribute(global::System.ComponentModel.EditorBrowsableState.Never)]
protected override object pre_select(ScriptContext/*!*/ @__ctx, [PHP.Core.DTypeSpec(3, 33554514)]object query)
			{
				 query= PhpVariable.Copy( query, PHP.Core.CopyReason.Assigned);
								// Any argument that is not a Query is reported through
								// PhpException.InvalidArgumentType.
								if (!(query is Query)) PHP.Core.PhpException.InvalidArgumentType("query", "Query");
								// Selects impuestos.por_imp under the alias por_imp, which is the
								// key post_asigna_fila reads back from each row; the two names
								// must change together.
								TicketLineaDaoBinders.SelectCall.Target.Invoke(TicketLineaDaoBinders.SelectCall, query, @__ctx, "impuestos.por_imp por_imp");
				// Joins impuestos on the line's id_impuesto; the condition names tickets_lineas,
				// the same table that tabla returns.
				TicketLineaDaoBinders.InnerJoinCall.Target.Invoke(TicketLineaDaoBinders.InnerJoinCall, query, @__ctx, "impuestos", null, "impuestos.id=tickets_lineas.id_impuesto");
				// The line's article, which the client's line base shows.
				movLineaDao.seleccionaArticulo(@__ctx, query, "tickets_lineas");
				
				return null;
}




[global::System.Runtime.CompilerServices.SpecialNameAttribute()]
protected static object post_asigna_fila(object instance, PHP.Core.PhpStack stack) {
stack.CalleeName = "post_asigna_fila";
ticketLineaDao @this = (ticketLineaDao)instance;
var ctx = stack.Context;
// Arguments come off the stack in call order, so PeekValue(1) is the row and PeekValue(2) is the
// DTO.
object row = stack.PeekValue(1);
object DtoPHP = stack.PeekValue(2);
stack.RemoveFrame();
return @this.post_asigna_fila(ctx, row, DtoPHP);
}

[global::System.ComponentModel.EditorBrowsableAttribute(global::System.ComponentModel.EditorBrowsableState.Never)]
protected override object post_asigna_fila(ScriptContext/*!*/ @__ctx, object row, object DtoPHP)
			{
				 row= PhpVariable.Copy( row, PHP.Core.CopyReason.Assigned);
				 DtoPHP= PhpVariable.Copy( DtoPHP, PHP.Core.CopyReason.Assigned);
				// por_imp is converted to a double before being stored as PorImp, so the DTO gets
				// a number whatever type the row holds; the value exists only because pre_select
				// selected it.
				Operators.SetProperty(PHP.Core.Convert.ObjectToDouble(PHP.Core.Operators.GetItemExact(row, "por_imp", PHP.Core.Operators.GetItemKinds.Get, 1475368043)), ref DtoPHP, "PorImp", TypeDescriptor, @__ctx);
				// Fills the article fields from the same row, the counterpart of the
				// seleccionaArticulo call in pre_select.
				movLineaDao.asignaArticulo(@__ctx, row, DtoPHP);
				return null;
}




[global::System.Runtime.CompilerServices.SpecialNameAttribute()]
public static object nuevo(object instance, PHP.Core.PhpStack stack) {
stack.CalleeName = "nuevo";
ticketLineaDao @this = (ticketLineaDao)instance;
var ctx = stack.Context;
object DtoPHP = stack.PeekValue(1);
stack.RemoveFrame();
return @this.nuevo(ctx, DtoPHP);
}

[global::System.ComponentModel.EditorBrowsableAttribute(global::System.ComponentModel.EditorBrowsableState.Never)]
public override object nuevo(ScriptContext/*!*/ @__ctx, [PHP.Core.DTypeSpec(3, 33554439)]object DtoPHP)
			{
				 DtoPHP= PhpVariable.Copy( DtoPHP, PHP.Core.CopyReason.Assigned);
								// Any objetoDtoPHP passes the type test; the insert itself is left
								// entirely to base.nuevo.
								if (!(DtoPHP is objetoDtoPHP)) PHP.Core.PhpException.InvalidArgumentType("DtoPHP", "objetoDtoPHP");
								
								// The base result is returned as a by-value copy.
								return PHP.Core.PhpVariable.Copy(base.nuevo(@__ctx, DtoPHP), PHP.Core.CopyReason.PassedByCopy);
}




[global::System.Runtime.CompilerServices.SpecialNameAttribute()]
public static object modificar(object instance, PHP.Core.PhpStack stack) {
stack.CalleeName = "modificar";
ticketLineaDao @this = (ticketLineaDao)instance;
var ctx = stack.Context;
object DtoPHP = stack.PeekValue(1);
stack.RemoveFrame();
return @this.modificar(ctx, DtoPHP);
}

[global::System.ComponentModel.EditorBrowsableAttribute(global::System.ComponentModel.EditorBrowsableState.Never)]
public override object modificar(ScriptContext/*!*/ @__ctx, [PHP.Core.DTypeSpec(3, 33554439)]object DtoPHP)
			{
				 DtoPHP= PhpVariable.Copy( DtoPHP, PHP.Core.CopyReason.Assigned);
								if (!(DtoPHP is objetoDtoPHP)) PHP.Core.PhpException.InvalidArgumentType("DtoPHP", "objetoDtoPHP");
								// Same pattern as nuevo: a type test, then base.modificar, with
								// its result copied.
								return PHP.Core.PhpVariable.Copy(base.modificar(@__ctx, DtoPHP), PHP.Core.CopyReason.PassedByCopy);
}




[global::System.Runtime.CompilerServices.SpecialNameAttribute()]
public static object eliminar(object instance, PHP.Core.PhpStack stack) {
stack.CalleeName = "eliminar";
ticketLineaDao @this = (ticketLineaDao)instance;
var ctx = stack.Context;
object DtoPHP = stack.PeekValue(1);
stack.RemoveFrame();
return @this.eliminar(ctx, DtoPHP);
}

[global::System.ComponentModel.EditorBrowsableAttribute(global::System.ComponentModel.EditorBrowsableState.Never)]
public override object eliminar(ScriptContext/*!*/ @__ctx, [PHP.Core.DTypeSpec(3, 33554439)]object DtoPHP)
			{
				 DtoPHP= PhpVariable.Copy( DtoPHP, PHP.Core.CopyReason.Assigned);
								if (!(DtoPHP is objetoDtoPHP)) PHP.Core.PhpException.InvalidArgumentType("DtoPHP", "objetoDtoPHP");
								// Same pattern again, through base.eliminar.
								return PHP.Core.PhpVariable.Copy(base.eliminar(@__ctx, DtoPHP), PHP.Core.CopyReason.PassedByCopy);
}




[global::System.Runtime.CompilerServices.SpecialNameAttribute()]
protected static object tabla(object instance, PHP.Core.PhpStack stack) {
stack.CalleeName = "tabla";
ticketLineaDao @this = (ticketLineaDao)instance;
var ctx = stack.Context;
stack.RemoveFrame();
return @this.tabla(ctx);
}

[global::System.ComponentModel.EditorBrowsableAttribute(global::System.ComponentModel.EditorBrowsableState.Never)]
protected override object tabla(ScriptContext/*!*/ @__ctx)
			{
				// This table name also appears in pre_select's join condition and in its
				// seleccionaArticulo argument, so renaming it means changing all three places.
				return (("tickets_lineas"));
}




[global::System.Runtime.CompilerServices.SpecialNameAttribute()]
public static object getDtoPHP(object instance, PHP.Core.PhpStack stack) {
stack.CalleeName = "getDtoPHP";
ticketLineaDao @this = (ticketLineaDao)instance;
var ctx = stack.Context;
stack.RemoveFrame();
return @this.getDtoPHP(ctx);
}

[global::System.ComponentModel.EditorBrowsableAttribute(global::System.ComponentModel.EditorBrowsableState.Never)]
public override object getDtoPHP(ScriptContext/*!*/ @__ctx)
			{
				// Each call returns a new, constructed ticket-line DTO; buscar builds its filter
				// object the same way.
				ticketLineaDtoPHP lineaDto = new ticketLineaDtoPHP(@__ctx, true);
				lineaDto.__construct(@__ctx);
				return lineaDto;
}




[global::System.Runtime.CompilerServices.SpecialNameAttribute()]
protected static object obtenerMap(object instance, PHP.Core.PhpStack stack) {
stack.CalleeName = "obtenerMap";
ticketLineaDao @this = (ticketLineaDao)instance;
var ctx = stack.Context;
stack.RemoveFrame();
return @this.obtenerMap(ctx);
}

[global::System.ComponentModel.EditorBrowsableAttribute(global::System.ComponentModel.EditorBrowsableState.Never)]
protected override object obtenerMap(ScriptContext/*!*/ @__ctx)
			{
				// The map is a PHP array keyed by DTO property name, with a Columna as each value;
				// PHP arrays keep insertion order, so the entries follow the order written below.
				object __temp_arrvar0 = new PHP.Core.PhpArray(0, 0);
				Columna columnaId = new Columna(@__ctx, true);
				// Each Columna takes a column name and a type tag: Id, IdTicket and IdArticuloDet
				// use ENTERO, while Cantidad, PrecioVenta, PorDes and IdImpuesto use DECIMAL.
				columnaId.__construct(@__ctx, "id", "ENTERO");
				PHP.Core.Operators.SetItemExact(columnaId, "Id", ref __temp_arrvar0, -840517657);
				Columna columnaIdTicket = new Columna(@__ctx, true);
				columnaIdTicket.__construct(@__ctx, "id_ticket", "ENTERO");
				PHP.Core.Operators.SetItemExact(columnaIdTicket, "IdTicket", ref __temp_arrvar0, 824716579);
				Columna columnaIdArticuloDet = new Columna(@__ctx, true);
				columnaIdArticuloDet.__construct(@__ctx, "id_articulo_det", "ENTERO");
				PHP.Core.Operators.SetItemExact(columnaIdArticuloDet, "IdArticuloDet", ref __temp_arrvar0, 1348698969);
				Columna columnaCantidad = new Columna(@__ctx, true);
				columnaCantidad.__construct(@__ctx, "cantidad", "DECIMAL");
				PHP.Core.Operators.SetItemExact(columnaCantidad, "Cantidad", ref __temp_arrvar0, -21213911);
				Columna columnaPrecioVenta = new Columna(@__ctx, true);
				columnaPrecioVenta.__construct(@__ctx, "precio_venta", "DECIMAL");
				PHP.Core.Operators.SetItemExact(columnaPrecioVenta, "PrecioVenta", ref __temp_arrvar0, -101777250);
				Columna columnaPorDes = new Columna(@__ctx, true);
				columnaPorDes.__construct(@__ctx, "por_des", "DECIMAL");
				PHP.Core.Operators.SetItemExact(columnaPorDes, "PorDes", ref __temp_arrvar0, -1217013583);
				Columna columnaIdImpuesto = new Columna(@__ctx, true);
				columnaIdImpuesto.__construct(@__ctx, "id_impuesto", "DECIMAL");
				PHP.Core.Operators.SetItemExact(columnaIdImpuesto, "IdImpuesto", ref __temp_arrvar0, -804494278);
				// The return's link to the sold line and its reason, which the first version lacks.
				Columna id_linea_devolucion = new Columna(@__ctx, true);
				// Both of these columns are tagged ENTERO; of the two, only IdLineaDevolucion is
				// carried into the filter that buscar builds.
				id_linea_devolucion.__construct(@__ctx, "id_linea_devolucion", "ENTERO");
				PHP.Core.Operators.SetItem(id_linea_devolucion, "IdLineaDevolucion", ref __temp_arrvar0);
				Columna id_motivo_devolucion = new Columna(@__ctx, true);
				id_motivo_devolucion.__construct(@__ctx, "id_motivo_devolucion", "ENTERO");
				PHP.Core.Operators.SetItem(id_motivo_devolucion, "IdMotivoDevolucion", ref __temp_arrvar0);
				
				// The finished array is stored in the inherited mapDtoPHPBd field before
				// base.obtenerMap runs, so the base version sees this table's map.
				Operators.SetObjectFieldDirect(PhpVariable.Copy(__temp_arrvar0, PHP.Core.CopyReason.Unknown), this, mapDtoPHPBd, (string)"mapDtoPHPBd", TypeDescriptor);
				
				base.obtenerMap(@__ctx);
				return null;
}




static ticketLineaDao()
			{
				// Runs once per type, before any instance exists.
				TypeDescriptor = PHP.Core.Reflection.PhpTypeDesc.Create(typeof(ticketLineaDao).TypeHandle);
}

[global::System.ComponentModel.EditorBrowsableAttribute(global::System.ComponentModel.EditorBrowsableState.Never)]
public static void __InitializeStaticFields(ScriptContext context)
			{
}

[global::System.ComponentModel.EditorBrowsableAttribute(global::System.ComponentModel.EditorBrowsableState.Never)]
public ticketLineaDao(ScriptContext context, bool newInstance) : base(context, newInstance)
			{
				// Only an instance whose exact type is ticketLineaDao takes this descriptor here;
				// this class declares no fields of its own to initialize.
				if (GetType() == typeof(ticketLineaDao)) typeDesc = TypeDescriptor;
				__InitializeStaticFields(context);
}

[global::System.ComponentModel.EditorBrowsableAttribute(global::System.ComponentModel.EditorBrowsableState.Never)]
public ticketLineaDao(ScriptContext context, PHP.Core.Reflection.DTypeDesc caller) : this(context, true)
			{
				// Runs the PHP constructor, which fetches bd and builds the column map.
				__construct(this, context.Stack);
}

protected ticketLineaDao(global::System.Runtime.Serialization.SerializationInfo info, global::System.Runtime.Serialization.StreamingContext context) : base(info, context)
			{
				// Restoring from serialized data runs neither __construct nor obtenerMap; only the
				// static-field hook runs.
				__InitializeStaticFields(ScriptContext.CurrentContext);
}

/// <summary>
/// Registers ten PHP methods, four of them protected; unlike TicketEstadosBean, this class
/// registers no properties.
/// </summary>
private static void __PopulateTypeDesc(PHP.Core.Reflection.PhpTypeDesc desc)
			{
				desc.AddMethod("__construct", PHP.Core.Reflection.PhpMemberAttributes.Constructor, new RoutineDelegate(__construct));
				desc.AddMethod("buscar", PHP.Core.Reflection.PhpMemberAttributes.Public, new RoutineDelegate(buscar));
				desc.AddMethod("pre_select", PHP.Core.Reflection.PhpMemberAttributes.Protected, new RoutineDelegate(pre_select));
				desc.AddMethod("post_asigna_fila", PHP.Core.Reflection.PhpMemberAttributes.Protected, new RoutineDelegate(post_asigna_fila));
				desc.AddMethod("nuevo", PHP.Core.Reflection.PhpMemberAttributes.Public, new RoutineDelegate(nuevo));
				desc.AddMethod("modificar", PHP.Core.Reflection.PhpMemberAttributes.Public, new RoutineDelegate(modificar));
				desc.AddMethod("eliminar", PHP.Core.Reflection.PhpMemberAttributes.Public, new RoutineDelegate(eliminar));
				desc.AddMethod("tabla", PHP.Core.Reflection.PhpMemberAttributes.Protected, new RoutineDelegate(tabla));
				desc.AddMethod("getDtoPHP", PHP.Core.Reflection.PhpMemberAttributes.Public, new RoutineDelegate(getDtoPHP));
				desc.AddMethod("obtenerMap", PHP.Core.Reflection.PhpMemberAttributes.Protected, new RoutineDelegate(obtenerMap));
}






#pragma warning restore 1591
}
