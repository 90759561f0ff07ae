/*
 * Provides nine PHP-callable helpers that turn values into numbers, booleans and DateTime objects
 * and back into strings, and registers them with the application's PHP classes in an application
 * context. Each helper has two entry points: a stack-based one that reads its single argument from
 * the PhpStack, drops the frame and calls a typed overload, which holds the logic. vacio is the
 * shared emptiness test, and all four date helpers call it first and return null for empty input.
 * ExtensionLoader.RegisterFunctionsAndTypes declares the nine functions by name and then declares
 * the classes and interfaces under the names PHP scripts use.
 */
using System;
using System.ComponentModel;
using System.Runtime.CompilerServices;
using PHP.Core;
using PHP.Core.Reflection;
using PHP.Library;
/// <summary>
/// Holds the helpers as static pairs. The public overload marked SpecialName matches the
/// RoutineDelegate shape and is the one registered in ExtensionLoader. The typed overload, hidden
/// from the editor, does the work. Both are public, so other code can call the typed overload
/// directly with a context and an argument, without going through a stack.
/// </summary>
internal class Module {
/// <summary>
/// Stack entry point for vacio. The same four steps recur in every stack overload below: set the
/// callee name, capture the context, peek the argument, remove the frame. Then the call is
/// forwarded and its result returned unchanged.
/// </summary>
[SpecialName]
public static object vacio(object instance, PHP.Core.PhpStack stack) {
stack.CalleeName = "vacio";
PHP.Core.ScriptContext @__CurrentContext = stack.Context;
// PeekValue(1) reads the first argument of the current frame. It has to run before RemoveFrame,
// because once the frame is gone its arguments can no longer be read from the stack. Extra
// arguments passed from PHP are never read and are discarded with the frame.
object @dato = stack.PeekValue(1);
// The frame is removed before the typed call, so the typed overload runs with the caller's stack
// already cleaned up. A missing return from it would leave the frame in place.
stack.RemoveFrame();
return @vacio(@__CurrentContext, @dato);
}
/// <summary>
/// Returns a boxed bool: true when the value counts as empty under PHP's empty() rules, or loosely
/// equals null or the empty string. The date helpers use this result, read through ObjectToBoolean,
/// as their first guard.
/// </summary>
[EditorBrowsable(EditorBrowsableState.Never)]
public static object @vacio(PHP.Core.ScriptContext @__CurrentContext, object @dato) {
// The argument is copied with PassedByCopy, giving PHP pass-by-value semantics: nothing later in
// the method can alter the caller's variable or a shared array or object value through it.
@dato = PhpVariable.Copy(@dato, CopyReason.PassedByCopy);
// The three tests are joined with short-circuit OR, so the first true one decides. Worked cases:
// null, false, 0, "0", "" and an empty array all hit IsEmpty and give true. A single space " " is
// not empty under IsEmpty, and loose comparison with null or "" compares it as a string against
// "", so it gives false. "abc" also gives false.
return ((PhpVariable.IsEmpty(@dato) || PhpComparer.CompareEq(
		@dato, (object)null)) || PhpComparer.CompareEq(@dato, ""));
}
/// <summary>
/// Stack entry point for boolFromPs. It follows the peek-then-remove order described on vacio.
/// </summary>
[SpecialName]
public static object boolFromPs(object instance, PHP.Core.PhpStack stack) {
stack.CalleeName = "boolFromPs";
PHP.Core.ScriptContext @__CurrentContext = stack.Context;
object @valor = stack.PeekValue(1);
stack.RemoveFrame();
return @boolFromPs(@__CurrentContext, @valor);
}
[EditorBrowsable(EditorBrowsableState.Never)]
public static object @boolFromPs(PHP.Core.ScriptContext @__CurrentContext, object @valor) {
@valor = PhpVariable.Copy(@valor, CopyReason.PassedByCopy);
// Adding 1 and subtracting 1 forces PHP's numeric conversion while keeping the value. Traces: true
// gives 2 then 1; false gives 1 then 0; null gives 1 then 0; the string "7" gives 8 then 7; an
// integer 5 stays 5. A float input stays a float, for example 2.5 gives 3.5 then 2.5.
return Operators.Subtract(Operators.Add(@valor, 1), 1);
}
/// <summary>
/// Stack entry point for fechaFromPs, same peek-then-remove sequence.
/// </summary>
[SpecialName]
public static object fechaFromPs(object instance, PHP.Core.PhpStack stack) {
stack.CalleeName = "fechaFromPs";
PHP.Core.ScriptContext @__CurrentContext = stack.Context;
object @valor = stack.PeekValue(1);
stack.RemoveFrame();
return @fechaFromPs(@__CurrentContext, @valor);
}
/// <summary>
/// Parses a year-month-day string into a PHP DateTime. It has three outcomes: null for empty input
/// or a value starting with "00"; false when DateCreateFromFormat cannot parse the string, through
/// the ?? false; otherwise the DateTime object. The value is converted with ObjectToString before
/// parsing, so a number is parsed from its string form.
/// </summary>
[EditorBrowsable(EditorBrowsableState.Never)]
public static object @fechaFromPs(PHP.Core.ScriptContext @__CurrentContext, object @valor) {
@valor = PhpVariable.Copy(@valor, CopyReason.PassedByCopy);
// A value whose first two characters are "00", such as an all-zero date, counts as no date and
// returns null, like an empty value does. The concatenation with "" makes the substring test work
// on a non-string value too. "!" gives the stored day at 00:00:00, not at the time of the request.
if (((!PHP.Core.Convert.ObjectToBoolean(PhpVariable.Copy(@vacio(@__CurrentContext, @valor), CopyReason.ReturnedByCopy)) && !PhpComparer.CompareEq(
		((object)PhpStrings.Substring(Operators.Concat(@valor, ""), 0, 2) ?? false), "00")))) return (PhpDateTime.DateCreateFromFormat(@__CurrentContext, "!Y-m-d", PHP.Core.Convert.ObjectToString(@valor)) ?? false);
else 
		return null;
}
/// <summary>
/// Stack entry point for boolFromVs, same peek-then-remove sequence.
/// </summary>
[SpecialName]
public static object boolFromVs(object instance, PHP.Core.PhpStack stack) {
stack.CalleeName = "boolFromVs";
PHP.Core.ScriptContext @__CurrentContext = stack.Context;
object @valor = stack.PeekValue(1);
stack.RemoveFrame();
return @boolFromVs(@__CurrentContext, @valor);
}
[EditorBrowsable(EditorBrowsableState.Never)]
public static object @boolFromVs(PHP.Core.ScriptContext @__CurrentContext, object @valor) {
@valor = PhpVariable.Copy(@valor, CopyReason.PassedByCopy);
// This is loose equality, so both inputs being strings makes it a case-sensitive string compare:
// "true" gives 1, while "TRUE", "True", "1" and "yes" give 0. A boolean true compared with the
// non-empty string "true" also counts as equal and gives 1. A boolean false gives 0.
if (PhpComparer.CompareEq(@valor, "true")) return 1;
else 
		return 0;
}
/// <summary>
/// Stack entry point for fechaFromVs, same peek-then-remove sequence.
/// </summary>
[SpecialName]
public static object fechaFromVs(object instance, PHP.Core.PhpStack stack) {
stack.CalleeName = "fechaFromVs";
PHP.Core.ScriptContext @__CurrentContext = stack.Context;
object @valor = stack.PeekValue(1);
stack.RemoveFrame();
return @fechaFromVs(@__CurrentContext, @valor);
}
[EditorBrowsable(EditorBrowsableState.Never)]
public static object @fechaFromVs(PHP.Core.ScriptContext @__CurrentContext, object @valor) {
@valor = PhpVariable.Copy(@valor, CopyReason.PassedByCopy);
// This guard is the same one as in fechaFromPs, so empty input and values starting with "00" both
// end in the null branch below.
if (((!PHP.Core.Convert.ObjectToBoolean(PhpVariable.Copy(@vacio(@__CurrentContext, @valor), CopyReason.ReturnedByCopy)) && !PhpComparer.CompareEq(
		((object)PhpStrings.Substring(Operators.Concat(@valor, ""), 0, 2) ?? false), "00")))) {
// Only the first 10 characters are kept, so a value of the form YYYY-MM-DD HH:MM:SS (19
// characters) is cut to its YYYY-MM-DD date. A value shorter than 10 characters passes through
// whole. Extra characters within the first 10 reach the parser and make it return false.
object @dateAsString = ((object)PhpStrings.Substring(@valor, 0, 10) ?? false);
// The format has no leading "!", so under PHP's createFromFormat rules the hours, minutes and
// seconds missing from the format are filled from the current time. This result therefore carries
// the time of the call, unlike fechaFromPs, which resets it to midnight. A failed parse returns
// null here and becomes false through ?? false.
object @bd = (PhpDateTime.DateCreateFromFormat(@__CurrentContext, "Y-m-d", PHP.Core.Convert.ObjectToString(@dateAsString)) ?? false);
return @bd;
}
else 
		return null;
}
/// <summary>
/// Stack entry point for boolToPs, same peek-then-remove sequence.
/// </summary>
[SpecialName]
public static object boolToPs(object instance, PHP.Core.PhpStack stack) {
stack.CalleeName = "boolToPs";
PHP.Core.ScriptContext @__CurrentContext = stack.Context;
object @valor = stack.PeekValue(1);
stack.RemoveFrame();
return @boolToPs(@__CurrentContext, @valor);
}
[EditorBrowsable(EditorBrowsableState.Never)]
public static object @boolToPs(PHP.Core.ScriptContext @__CurrentContext, object @valor) {
@valor = PhpVariable.Copy(@valor, CopyReason.PassedByCopy);
return Operators.Subtract(Operators.Add(@valor, 1), 1);
}
/// <summary>
/// Stack entry point for fechaToPs, same peek-then-remove sequence.
/// </summary>
[SpecialName]
public static object fechaToPs(object instance, PHP.Core.PhpStack stack) {
stack.CalleeName = "fechaToPs";
PHP.Core.ScriptContext @__CurrentContext = stack.Context;
object @valor = stack.PeekValue(1);
stack.RemoveFrame();
return @fechaToPs(@__CurrentContext, @valor);
}
[EditorBrowsable(EditorBrowsableState.Never)]
public static object @fechaToPs(PHP.Core.ScriptContext @__CurrentContext, object @valor) {
// bd is declared up front because the type test below assigns it inside the if condition. It stays
// null only when that test does not run.
PHP.Library.__PHP__DateTime @bd = default(PHP.Library.__PHP__DateTime);
@valor = PhpVariable.Copy(@valor, CopyReason.PassedByCopy);
// The emptiness guard runs first, and vacio returns true for null. So null always takes the else
// branch, and a null source never reaches the formatter with bd still null.
if (!PHP.Core.Convert.ObjectToBoolean(PhpVariable.Copy(@vacio(@__CurrentContext, @valor), CopyReason.ReturnedByCopy))) {
object @source = @valor;
object @formatted;
// The as-cast keeps DateTime values. Any other non-empty value, such as a string or a number,
// makes InvalidImplicitCast raise a PHP warning naming date_format and the expected type, and
// formatted becomes null instead of being passed on.
if (@source != null && (object)(@bd = @source as PHP.Library.__PHP__DateTime) == null) {
PhpException.InvalidImplicitCast(@source, "__PHP__DateTime", "date_format");
@formatted = null;
}
else 
		@formatted = PhpDateTime.DateFormat(@bd, "Y-m-d");
// The caller receives either the Y-m-d string or false, the latter when the cast check above
// failed or DateFormat itself produced null.
return (@formatted ?? false);
}
else 
		return null;
}
/// <summary>
/// Stack entry point for boolToVs, same peek-then-remove sequence.
/// </summary>
[SpecialName]
public static object boolToVs(object instance, PHP.Core.PhpStack stack) {
stack.CalleeName = "boolToVs";
PHP.Core.ScriptContext @__CurrentContext = stack.Context;
object @valor = stack.PeekValue(1);
stack.RemoveFrame();
return @boolToVs(@__CurrentContext, @valor);
}
[EditorBrowsable(EditorBrowsableState.Never)]
public static object @boolToVs(PHP.Core.ScriptContext @__CurrentContext, object @valor) {
@valor = PhpVariable.Copy(@valor, CopyReason.PassedByCopy);
// The value is first made numeric with the add-one, subtract-one step, then loosely compared with
// 1. Traces: true gives 1, so "true"; the integer 1 and the string "1" also give "true"; false,
// null and 0 give "false"; 2 gives "false", since only exactly 1 matches. A round trip "true"
// through boolFromVs gives 1, and 1 through here gives "true" again.
if (PhpComparer.CompareEq(Operators.Subtract(Operators.Add(@valor, 1), 1), 1)) return "true";
else 
		return "false";
}
/// <summary>
/// Stack entry point for fechaToVs, same peek-then-remove sequence.
/// </summary>
[SpecialName]
public static object fechaToVs(object instance, PHP.Core.PhpStack stack) {
stack.CalleeName = "fechaToVs";
PHP.Core.ScriptContext @__CurrentContext = stack.Context;
object @valor = stack.PeekValue(1);
stack.RemoveFrame();
return @fechaToVs(@__CurrentContext, @valor);
}
[EditorBrowsable(EditorBrowsableState.Never)]
public static object @fechaToVs(PHP.Core.ScriptContext @__CurrentContext, object @valor) {
PHP.Library.__PHP__DateTime @bd = default(PHP.Library.__PHP__DateTime);
@valor = PhpVariable.Copy(@valor, CopyReason.PassedByCopy);
// Same emptiness guard as fechaToPs: null and other empty values return null before any cast is
// tried.
if (!PHP.Core.Convert.ObjectToBoolean(PhpVariable.Copy(@vacio(@__CurrentContext, @valor), CopyReason.ReturnedByCopy))) {
object @source = @valor;
object @formatted;
// Same type check as fechaToPs: a non-DateTime value raises the date_format warning and leaves
// formatted null.
if (@source != null && (object)(@bd = @source as PHP.Library.__PHP__DateTime) == null) {
PhpException.InvalidImplicitCast(@source, "__PHP__DateTime", "date_format");
@formatted = null;
}
else 
		@formatted = PhpDateTime.DateFormat(@bd, "Y-m-d\\TH:i:sP");
// A null from the failed cast is replaced with false before Substring, matching PHP, where the
// formatter's failure value is false rather than null.
if (@formatted == null) @formatted = false;
// The pattern YYYY-MM-DDTHH:MM:SS+HH:MM produces 25 characters: 19 for the date and time plus 6
// for the offset. Keeping characters 0 to 18 drops the offset. If Substring yields null, the
// result falls back to false.
return ((object)PhpStrings.Substring(@formatted, 0, 19) ?? false);
}
else 
		return null;
}
}
/// <summary>
/// Wires this assembly's functions and classes into a PHP application context. It holds no state,
/// and its one method does all the registration in a single pass.
/// </summary>
internal sealed class ExtensionLoader {
/// <summary>
/// Must run against an application context before scripts in it can call the nine helpers or use
/// any of the classes by the PHP names given here. Functions are declared first, then types.
/// </summary>
internal static void RegisterFunctionsAndTypes(PHP.Core.ApplicationContext @__ApplicationContext) {
// Each call maps a PHP function name to the stack overload through a RoutineDelegate and marks it
// static. The fourth argument is a MethodInfo read from an Action delegate over the
// ValueConverters member of the same name. The string, not the C# method name, is the name scripts
// call, so renaming the string changes the PHP-facing name.
@__ApplicationContext.@DeclareFunction(new RoutineDelegate(Module.@vacio),
				"vacio", PhpMemberAttributes.Static, new Action(ValueConverters.@vacio).Method);
@__ApplicationContext.@DeclareFunction(new RoutineDelegate(Module.@boolFromPs),
				"boolFromPs", PhpMemberAttributes.Static, new Action(ValueConverters.@boolFromPs).Method);
@__ApplicationContext.@DeclareFunction(new RoutineDelegate(Module.@fechaFromPs),
				"fechaFromPs", PhpMemberAttributes.Static, new Action(ValueConverters.@fechaFromPs).Method);
@__ApplicationContext.@DeclareFunction(new RoutineDelegate(Module.@boolFromVs),
				"boolFromVs", PhpMemberAttributes.Static, new Action(ValueConverters.@boolFromVs).Method);
@__ApplicationContext.@DeclareFunction(new RoutineDelegate(Module.@fechaFromVs),
				"fechaFromVs", PhpMemberAttributes.Static, new Action(ValueConverters.@fechaFromVs).Method);
@__ApplicationContext.@DeclareFunction(new RoutineDelegate(Module.@boolToPs),
				"boolToPs", PhpMemberAttributes.Static, new Action(ValueConverters.@boolToPs).Method);
@__ApplicationContext.@DeclareFunction(new RoutineDelegate(Module.@fechaToPs),
				"fechaToPs", PhpMemberAttributes.Static, new Action(ValueConverters.@fechaToPs).Method);
@__ApplicationContext.@DeclareFunction(new RoutineDelegate(Module.@boolToVs),
				"boolToVs", PhpMemberAttributes.Static, new Action(ValueConverters.@boolToVs).Method);
@__ApplicationContext.@DeclareFunction(new RoutineDelegate(Module.@fechaToVs),
				"fechaToVs", PhpMemberAttributes.Static, new Action(ValueConverters.@fechaToVs).Method);
// From here the classes are declared. Each of these uses a ready-made descriptor read from a
// static field on the class itself, paired with the name PHP code uses for that class.
@__ApplicationContext.@DeclareType(global::almacenDao.TypeDesc2, "almacenDao");
@__ApplicationContext.@DeclareType(global::almacenDtoPHP.AlmacenDtoTypeDesc, "almacenDtoPHP");
@__ApplicationContext.@DeclareType(global::AlmacenesArticulosBean.AlmacenesBeanTypeDesc, "AlmacenesArticulosBean");
@__ApplicationContext.@DeclareType(global::AlmacenesBean.TypeDescriptor, "AlmacenesBean");
// The PHP name need not match the CLR name. WarehouseProductLocationDao is visible to scripts only
// as almArtDao, and StockLocationDto on the next line only as almArtDtoPHP. Scripts using the CLR
// names would not find them through these declarations.
@__ApplicationContext.@DeclareType(global::WarehouseProductLocationDao.TypeDescriptor, "almArtDao");
@__ApplicationContext.@DeclareType(global::StockLocationDto.StockLocationTypeDesc, "almArtDtoPHP");
@__ApplicationContext.@DeclareType(global::artDetOpcValDao.ArticleDetailOptionValueTypeDesc, "artDetOpcValDao");
@__ApplicationContext.@DeclareType(global::artDetOpcValDtoPHP.DtoTypeDesc, "artDetOpcValDtoPHP");
@__ApplicationContext.@DeclareType(global::articuloDao.DaoTypeDesc2, "articuloDao");
@__ApplicationContext.@DeclareType(global::articuloDetDao.TypeDescriptor, "articuloDetDao");
@__ApplicationContext.@DeclareType(global::articuloDetDtoPHP.TypeDesc, "articuloDetDtoPHP");
@__ApplicationContext.@DeclareType(global::articuloDtoPHP.ClassDesc, "articuloDtoPHP");
@__ApplicationContext.@DeclareType(global::ArticulosBean.TypeDesc, "ArticulosBean");
@__ApplicationContext.@DeclareType(global::ArticulosDetBean.TypeDesc, "ArticulosDetBean");
@__ApplicationContext.@DeclareType(global::AuditoriaBdBean.ClassTypeDesc, "AuditoriaBdBean");
@__ApplicationContext.@DeclareType(global::auditoriaBdDao.ClassTypeDesc, "auditoriaBdDao");
@__ApplicationContext.@DeclareType(global::auditoriaBdDtoPHP.PhpTypeInfo, "auditoriaBdDtoPHP");
@__ApplicationContext.@DeclareType(global::AuditoriaBean.ClassDesc, "AuditoriaBean");
@__ApplicationContext.@DeclareType(global::auditoriaDao.ClassDesc, "auditoriaDao");
@__ApplicationContext.@DeclareType(global::auditoriaDtoPHP.TypeDescriptor, "auditoriaDtoPHP");
@__ApplicationContext.@DeclareType(global::BDMysql.TypeDescriptor, "BDMysql");
@__ApplicationContext.@DeclareType(global::botonDao.TypeDesc3, "botonDao");
@__ApplicationContext.@DeclareType(global::botonDtoPHP.TypeDesc, "botonDtoPHP");
@__ApplicationContext.@DeclareType(global::BotonesBean.BotonesTypeDesc, "BotonesBean");
@__ApplicationContext.@DeclareType(global::cajaDao.CajaDaoTypeDesc, "cajaDao");
@__ApplicationContext.@DeclareType(global::cajaDtoPHP.TypeDesc, "cajaDtoPHP");
@__ApplicationContext.@DeclareType(global::CajasBean.TypeDesc, "CajasBean");
@__ApplicationContext.@DeclareType(global::carroDao.TypeDesc4, "carroDao");
@__ApplicationContext.@DeclareType(global::carroDtoPHP.CartTypeDesc, "carroDtoPHP");
@__ApplicationContext.@DeclareType(global::carroFilaDtoPHP.RowTypeDesc, "carroFilaDtoPHP");
@__ApplicationContext.@DeclareType(global::CarrosBean.TypeDesc, "CarrosBean");
@__ApplicationContext.@DeclareType(global::categoriaDao.TypeDesc5, "categoriaDao");
@__ApplicationContext.@DeclareType(global::categoriaDtoPHP.ClassTypeDesc, "categoriaDtoPHP");
@__ApplicationContext.@DeclareType(global::CategoriasBean.ClassTypeDesc, "CategoriasBean");
@__ApplicationContext.@DeclareType(global::clienteDao.TypeDesc6, "clienteDao");
@__ApplicationContext.@DeclareType(global::clienteDtoPHP.TypeDesc, "clienteDtoPHP");
@__ApplicationContext.@DeclareType(global::ClientesBean.ClassDesc, "ClientesBean");
// Dao, Columna, Valor and Delete are declared under their own CLR names, like Insert, Query and
// Update further down.
@__ApplicationContext.@DeclareType(global::Dao.TypeDesc, "Dao");
@__ApplicationContext.@DeclareType(global::Columna.ClassDesc, "Columna");
@__ApplicationContext.@DeclareType(global::Valor.ClassDesc2, "Valor");
@__ApplicationContext.@DeclareType(global::Delete.ClassDesc, "Delete");
@__ApplicationContext.@DeclareType(global::empleadoDao.EmployeeTypeDesc, "empleadoDao");
@__ApplicationContext.@DeclareType(global::empleadoDtoPHP.ClassTypeDesc, "empleadoDtoPHP");
@__ApplicationContext.@DeclareType(global::EmpleadosBean.TypeDescriptor, "EmpleadosBean");
// Enrutador and Entidades live in the PHP CLR namespace but are registered under their short
// names, so scripts refer to them without the namespace prefix.
@__ApplicationContext.@DeclareType(global::PHP.Enrutador.RouterTypeDesc, "Enrutador");
@__ApplicationContext.@DeclareType(global::PHP.Entidades.EntidadesTypeDesc, "Entidades");
@__ApplicationContext.@DeclareType(global::entradaDao.TypeDesc7, "entradaDao");
@__ApplicationContext.@DeclareType(global::entradaDtoPHP.EntryTypeDesc, "entradaDtoPHP");
@__ApplicationContext.@DeclareType(global::entradaDtoPHPFiltro.FilterTypeDesc, "entradaDtoPHPFiltro");
@__ApplicationContext.@DeclareType(global::entradaLineaDao.TypeDescriptor, "entradaLineaDao");
@__ApplicationContext.@DeclareType(global::entradaLineaDtoPHP.ClassDescriptor, "entradaLineaDtoPHP");
@__ApplicationContext.@DeclareType(global::EntradasBean.EntradasBeanTypeDesc, "EntradasBean");
@__ApplicationContext.@DeclareType(global::EntradasLineasBean.EntradasLineasTypeDesc, "EntradasLineasBean");
@__ApplicationContext.@DeclareType(global::fabricanteDao.TypeDesc8, "fabricanteDao");
@__ApplicationContext.@DeclareType(global::fabricanteDtoPHP.TypeDesc, "fabricanteDtoPHP");
@__ApplicationContext.@DeclareType(global::FabricantesBean.FabricantesTypeDesc, "FabricantesBean");
@__ApplicationContext.@DeclareType(global::formaPagoDao.FormaPagoDaoTypeDesc, "formaPagoDao");
@__ApplicationContext.@DeclareType(global::formaPagoDtoPHP.FormaPagoDtoTypeDesc, "formaPagoDtoPHP");
@__ApplicationContext.@DeclareType(global::FormasPagoBean.FormasPagoTypeDesc, "FormasPagoBean");
// IDataBean has no static descriptor field here. Its descriptor is built at registration time from
// its type handle, and scripts see it under the different name IBD.
@__ApplicationContext.@DeclareType(PhpTypeDesc.Create(typeof(global::IDataBean).TypeHandle), "IBD");
@__ApplicationContext.@DeclareType(global::BDFactory.BdFactoryTypeDesc, "BDFactory");
// The same pattern as IBD: the IDataAccess type is exposed to scripts as IDao, with its descriptor
// created from the type handle.
@__ApplicationContext.@DeclareType(PhpTypeDesc.Create(typeof(global::IDataAccess).TypeHandle), "IDao");
@__ApplicationContext.@DeclareType(global::DaoFactory.ClassDesc, "DaoFactory");
@__ApplicationContext.@DeclareType(global::impuestoDao.ClassDesc, "impuestoDao");
@__ApplicationContext.@DeclareType(global::impuestoDtoPHP.PhpTypeDescriptor, "impuestoDtoPHP");
@__ApplicationContext.@DeclareType(global::ImpuestosBean.PhpTypeDescriptor, "ImpuestosBean");
@__ApplicationContext.@DeclareType(global::Insert.InsertTypeDesc, "Insert");
@__ApplicationContext.@DeclareType(global::menuDao.MenuDaoTypeDesc, "menuDao");
@__ApplicationContext.@DeclareType(global::menuDtoPHP.DtoTypeDesc, "menuDtoPHP");
@__ApplicationContext.@DeclareType(global::MenusBean.MenusTypeDesc, "MenusBean");
@__ApplicationContext.@DeclareType(global::objetoDtoPHP.ObjetoDtoTypeDesc, "objetoDtoPHP");
@__ApplicationContext.@DeclareType(global::opcionDao.DaoTypeDesc3, "opcionDao");
@__ApplicationContext.@DeclareType(global::opcionDtoPHP.DtoTypeDesc, "opcionDtoPHP");
@__ApplicationContext.@DeclareType(global::OpcionesBean.TypeDesc, "OpcionesBean");
@__ApplicationContext.@DeclareType(global::opcionTipoDtoPHP.TypeDesc, "opcionTipoDtoPHP");
@__ApplicationContext.@DeclareType(global::OpcionTiposBean.OpcionTiposBeanTypeDesc, "OpcionTiposBean");
@__ApplicationContext.@DeclareType(global::proveedorDao.ProveedorDaoTypeDesc, "proveedorDao");
@__ApplicationContext.@DeclareType(global::proveedorDtoPHP.TypeDescriptor, "proveedorDtoPHP");
@__ApplicationContext.@DeclareType(global::ProveedoresBean.TypeDescriptor, "ProveedoresBean");
@__ApplicationContext.@DeclareType(global::Query.ClassDescriptor, "Query");
@__ApplicationContext.@DeclareType(global::stockArtDao.TypeDescriptor, "stockArtDao");
@__ApplicationContext.@DeclareType(global::stockArtDtoPHP.ClassDesc, "stockArtDtoPHP");
@__ApplicationContext.@DeclareType(global::StockArticulosBean.TypeDescriptor, "StockArticulosBean");
@__ApplicationContext.@DeclareType(global::submenuDao.TypeDescriptor, "submenuDao");
@__ApplicationContext.@DeclareType(global::submenuDtoPHP.TypeDescriptor, "submenuDtoPHP");
@__ApplicationContext.@DeclareType(global::SubmenusBean.TypeDescriptor, "SubmenusBean");
@__ApplicationContext.@DeclareType(global::terminalDao.DaoTypeDesc4, "terminalDao");
@__ApplicationContext.@DeclareType(global::terminalDtoPHP.DtoTypeDesc, "terminalDtoPHP");
@__ApplicationContext.@DeclareType(global::TerminalesBean.TerminalTypeDesc, "TerminalesBean");
@__ApplicationContext.@DeclareType(global::ticketDao.TicketTypeDesc, "ticketDao");
@__ApplicationContext.@DeclareType(global::ticketDtoPHP.TypeDescriptor, "ticketDtoPHP");
@__ApplicationContext.@DeclareType(global::ticketDtoPHPFiltro.FiltroTypeDescriptor, "ticketDtoPHPFiltro");
@__ApplicationContext.@DeclareType(global::ticketEstadoDao.ClassTypeDesc, "ticketEstadoDao");
@__ApplicationContext.@DeclareType(global::ticketEstadoDtoPHP.ClassTypeDesc, "ticketEstadoDtoPHP");
@__ApplicationContext.@DeclareType(global::TicketEstadosBean.TypeDescriptor, "TicketEstadosBean");
@__ApplicationContext.@DeclareType(global::ticketLineaDao.TypeDescriptor, "ticketLineaDao");
@__ApplicationContext.@DeclareType(global::ticketLineaDtoPHP.TypeDesc, "ticketLineaDtoPHP");
@__ApplicationContext.@DeclareType(global::TicketLineasBean.TypeDescriptor, "TicketLineasBean");
@__ApplicationContext.@DeclareType(global::ticketPagoDao.TypeDescriptor, "ticketPagoDao");
@__ApplicationContext.@DeclareType(global::ticketPagoDtoPHP.TypeDescriptor, "ticketPagoDtoPHP");
@__ApplicationContext.@DeclareType(global::TicketsBean.TypeDescriptor, "TicketsBean");
@__ApplicationContext.@DeclareType(global::TicketsPagosBean.TypeDescriptor, "TicketsPagosBean");
@__ApplicationContext.@DeclareType(global::TiposDatos.TypeDescriptor, "TiposDatos");
@__ApplicationContext.@DeclareType(global::traspasoDao.TypeDescriptor, "traspasoDao");
@__ApplicationContext.@DeclareType(global::traspasoDtoPHP.ClassTypeDesc, "traspasoDtoPHP");
@__ApplicationContext.@DeclareType(global::traspasoDtoPHPFiltro.FilterTypeDesc, "traspasoDtoPHPFiltro");
@__ApplicationContext.@DeclareType(global::traspasoLineaDao.DaoTypeDesc5, "traspasoLineaDao");
@__ApplicationContext.@DeclareType(global::traspasoLineaDtoPHP.DtoTypeDesc, "traspasoLineaDtoPHP");
@__ApplicationContext.@DeclareType(global::TraspasosBean.BeanTypeDesc, "TraspasosBean");
@__ApplicationContext.@DeclareType(global::TraspasosLineasBean.LineasTypeDesc, "TraspasosLineasBean");
@__ApplicationContext.@DeclareType(global::Update.UpdateTypeInfo, "Update");
@__ApplicationContext.@DeclareType(global::usuarioDao.UsuarioDaoTypeInfo, "usuarioDao");
@__ApplicationContext.@DeclareType(global::usuarioDtoPHP.Descriptor, "usuarioDtoPHP");
@__ApplicationContext.@DeclareType(global::UsuariosBean.Descriptor, "UsuariosBean");
@__ApplicationContext.@DeclareType(global::valorDao.DaoTypeDesc6, "valorDao");
@__ApplicationContext.@DeclareType(global::valorDtoPHP.DtoTypeDesc, "valorDtoPHP");
@__ApplicationContext.@DeclareType(global::ValoresBean.TypeDesc, "ValoresBean");
// From this line to the end, every descriptor is created with PhpTypeDesc.Create from the CLR type
// handle instead of a static field, and each PHP name equals its CLR type name.
@__ApplicationContext.@DeclareType(PhpTypeDesc.Create(typeof(global::articuloDetFiltroDao).TypeHandle), "articuloDetFiltroDao");
@__ApplicationContext.@DeclareType(PhpTypeDesc.Create(typeof(global::articuloDetDtoPHPFiltro).TypeHandle), "articuloDetDtoPHPFiltro");
@__ApplicationContext.@DeclareType(PhpTypeDesc.Create(typeof(global::ArticulosDetFiltroBean).TypeHandle), "ArticulosDetFiltroBean");
@__ApplicationContext.@DeclareType(PhpTypeDesc.Create(typeof(global::avisoUsuarioDao).TypeHandle), "avisoUsuarioDao");
@__ApplicationContext.@DeclareType(PhpTypeDesc.Create(typeof(global::avisoUsuarioDtoPHP).TypeHandle), "avisoUsuarioDtoPHP");
@__ApplicationContext.@DeclareType(PhpTypeDesc.Create(typeof(global::AvisosUsuarioBean).TypeHandle), "AvisosUsuarioBean");
@__ApplicationContext.@DeclareType(PhpTypeDesc.Create(typeof(global::avisoDao).TypeHandle), "avisoDao");
@__ApplicationContext.@DeclareType(PhpTypeDesc.Create(typeof(global::avisoDtoPHP).TypeHandle), "avisoDtoPHP");
@__ApplicationContext.@DeclareType(PhpTypeDesc.Create(typeof(global::AvisosBean).TypeHandle), "AvisosBean");
@__ApplicationContext.@DeclareType(PhpTypeDesc.Create(typeof(global::direccionDao).TypeHandle), "direccionDao");
@__ApplicationContext.@DeclareType(PhpTypeDesc.Create(typeof(global::direccionDtoPHP).TypeHandle), "direccionDtoPHP");
@__ApplicationContext.@DeclareType(PhpTypeDesc.Create(typeof(global::DireccionesBean).TypeHandle), "DireccionesBean");
@__ApplicationContext.@DeclareType(PhpTypeDesc.Create(typeof(global::provinciaDao).TypeHandle), "provinciaDao");
@__ApplicationContext.@DeclareType(PhpTypeDesc.Create(typeof(global::provinciaDtoPHP).TypeHandle), "provinciaDtoPHP");
@__ApplicationContext.@DeclareType(PhpTypeDesc.Create(typeof(global::ProvinciasBean).TypeHandle), "ProvinciasBean");
@__ApplicationContext.@DeclareType(PhpTypeDesc.Create(typeof(global::paisDao).TypeHandle), "paisDao");
@__ApplicationContext.@DeclareType(PhpTypeDesc.Create(typeof(global::paisDtoPHP).TypeHandle), "paisDtoPHP");
@__ApplicationContext.@DeclareType(PhpTypeDesc.Create(typeof(global::PaisesBean).TypeHandle), "PaisesBean");
@__ApplicationContext.@DeclareType(PhpTypeDesc.Create(typeof(global::temporadaDao).TypeHandle), "temporadaDao");
@__ApplicationContext.@DeclareType(PhpTypeDesc.Create(typeof(global::temporadaDtoPHP).TypeHandle), "temporadaDtoPHP");
@__ApplicationContext.@DeclareType(PhpTypeDesc.Create(typeof(global::TemporadasBean).TypeHandle), "TemporadasBean");
@__ApplicationContext.@DeclareType(PhpTypeDesc.Create(typeof(global::etiquetaDao).TypeHandle), "etiquetaDao");
@__ApplicationContext.@DeclareType(PhpTypeDesc.Create(typeof(global::etiquetaDtoPHP).TypeHandle), "etiquetaDtoPHP");
@__ApplicationContext.@DeclareType(PhpTypeDesc.Create(typeof(global::EtiquetasBean).TypeHandle), "EtiquetasBean");
@__ApplicationContext.@DeclareType(PhpTypeDesc.Create(typeof(global::imagenDao).TypeHandle), "imagenDao");
@__ApplicationContext.@DeclareType(PhpTypeDesc.Create(typeof(global::imagenDtoPHP).TypeHandle), "imagenDtoPHP");
@__ApplicationContext.@DeclareType(PhpTypeDesc.Create(typeof(global::ImagenesBean).TypeHandle), "ImagenesBean");
@__ApplicationContext.@DeclareType(PhpTypeDesc.Create(typeof(global::archivoDao).TypeHandle), "archivoDao");
@__ApplicationContext.@DeclareType(PhpTypeDesc.Create(typeof(global::archivoDtoPHP).TypeHandle), "archivoDtoPHP");
@__ApplicationContext.@DeclareType(PhpTypeDesc.Create(typeof(global::ArchivosBean).TypeHandle), "ArchivosBean");
// Entities are registered in groups of dao, dto and bean types, with the PHP name of each group
// member spelled exactly as the CLR type.
@__ApplicationContext.@DeclareType(PhpTypeDesc.Create(typeof(global::docEstadoTransicionLogDao).TypeHandle), "docEstadoTransicionLogDao");
@__ApplicationContext.@DeclareType(PhpTypeDesc.Create(typeof(global::docEstadoTransicionLogDtoPHP).TypeHandle), "docEstadoTransicionLogDtoPHP");
@__ApplicationContext.@DeclareType(PhpTypeDesc.Create(typeof(global::DocEstadosTransicionLogBean).TypeHandle), "DocEstadosTransicionLogBean");
@__ApplicationContext.@DeclareType(PhpTypeDesc.Create(typeof(global::docEstadoTransicionDao).TypeHandle), "docEstadoTransicionDao");
@__ApplicationContext.@DeclareType(PhpTypeDesc.Create(typeof(global::docEstadoTransicionDtoPHP).TypeHandle), "docEstadoTransicionDtoPHP");
@__ApplicationContext.@DeclareType(PhpTypeDesc.Create(typeof(global::DocEstadosTransicionBean).TypeHandle), "DocEstadosTransicionBean");
@__ApplicationContext.@DeclareType(PhpTypeDesc.Create(typeof(global::docEstadoDao).TypeHandle), "docEstadoDao");
@__ApplicationContext.@DeclareType(PhpTypeDesc.Create(typeof(global::docEstadoDtoPHP).TypeHandle), "docEstadoDtoPHP");
@__ApplicationContext.@DeclareType(PhpTypeDesc.Create(typeof(global::DocEstadosBean).TypeHandle), "DocEstadosBean");
@__ApplicationContext.@DeclareType(PhpTypeDesc.Create(typeof(global::docTipoDao).TypeHandle), "docTipoDao");
@__ApplicationContext.@DeclareType(PhpTypeDesc.Create(typeof(global::docTipoDtoPHP).TypeHandle), "docTipoDtoPHP");
@__ApplicationContext.@DeclareType(PhpTypeDesc.Create(typeof(global::DocTiposBean).TypeHandle), "DocTiposBean");
@__ApplicationContext.@DeclareType(PhpTypeDesc.Create(typeof(global::botonRolDao).TypeHandle), "botonRolDao");
@__ApplicationContext.@DeclareType(PhpTypeDesc.Create(typeof(global::botonRolDtoPHP).TypeHandle), "botonRolDtoPHP");
@__ApplicationContext.@DeclareType(PhpTypeDesc.Create(typeof(global::BotonesRolBean).TypeHandle), "BotonesRolBean");
@__ApplicationContext.@DeclareType(PhpTypeDesc.Create(typeof(global::rolDao).TypeHandle), "rolDao");
@__ApplicationContext.@DeclareType(PhpTypeDesc.Create(typeof(global::rolDtoPHP).TypeHandle), "rolDtoPHP");
@__ApplicationContext.@DeclareType(PhpTypeDesc.Create(typeof(global::RolesBean).TypeHandle), "RolesBean");
@__ApplicationContext.@DeclareType(PhpTypeDesc.Create(typeof(global::listadoStockDao).TypeHandle), "listadoStockDao");
@__ApplicationContext.@DeclareType(PhpTypeDesc.Create(typeof(global::listadoStockDtoPHP).TypeHandle), "listadoStockDtoPHP");
@__ApplicationContext.@DeclareType(PhpTypeDesc.Create(typeof(global::ListadoStockBean).TypeHandle), "ListadoStockBean");
@__ApplicationContext.@DeclareType(PhpTypeDesc.Create(typeof(global::pedidoLineaDao).TypeHandle), "pedidoLineaDao");
@__ApplicationContext.@DeclareType(PhpTypeDesc.Create(typeof(global::pedidoLineaDtoPHP).TypeHandle), "pedidoLineaDtoPHP");
@__ApplicationContext.@DeclareType(PhpTypeDesc.Create(typeof(global::PedidosLineasBean).TypeHandle), "PedidosLineasBean");
// Groups with a filter type, like pedido, presupuesto, movAlmacen, inventario, fraPro and fraCli,
// declare the Filtro dto next to the dao and dto of the same entity.
@__ApplicationContext.@DeclareType(PhpTypeDesc.Create(typeof(global::pedidoDao).TypeHandle), "pedidoDao");
@__ApplicationContext.@DeclareType(PhpTypeDesc.Create(typeof(global::pedidoDtoPHPFiltro).TypeHandle), "pedidoDtoPHPFiltro");
@__ApplicationContext.@DeclareType(PhpTypeDesc.Create(typeof(global::pedidoDtoPHP).TypeHandle), "pedidoDtoPHP");
@__ApplicationContext.@DeclareType(PhpTypeDesc.Create(typeof(global::PedidosBean).TypeHandle), "PedidosBean");
@__ApplicationContext.@DeclareType(PhpTypeDesc.Create(typeof(global::presupuestoLineaDao).TypeHandle), "presupuestoLineaDao");
@__ApplicationContext.@DeclareType(PhpTypeDesc.Create(typeof(global::presupuestoLineaDtoPHP).TypeHandle), "presupuestoLineaDtoPHP");
@__ApplicationContext.@DeclareType(PhpTypeDesc.Create(typeof(global::PresupuestosLineasBean).TypeHandle), "PresupuestosLineasBean");
@__ApplicationContext.@DeclareType(PhpTypeDesc.Create(typeof(global::presupuestoDao).TypeHandle), "presupuestoDao");
@__ApplicationContext.@DeclareType(PhpTypeDesc.Create(typeof(global::presupuestoDtoPHPFiltro).TypeHandle), "presupuestoDtoPHPFiltro");
@__ApplicationContext.@DeclareType(PhpTypeDesc.Create(typeof(global::presupuestoDtoPHP).TypeHandle), "presupuestoDtoPHP");
@__ApplicationContext.@DeclareType(PhpTypeDesc.Create(typeof(global::PresupuestosBean).TypeHandle), "PresupuestosBean");
@__ApplicationContext.@DeclareType(PhpTypeDesc.Create(typeof(global::movAlmacenTipoDao).TypeHandle), "movAlmacenTipoDao");
@__ApplicationContext.@DeclareType(PhpTypeDesc.Create(typeof(global::movAlmacenTipoDtoPHP).TypeHandle), "movAlmacenTipoDtoPHP");
@__ApplicationContext.@DeclareType(PhpTypeDesc.Create(typeof(global::MovAlmacenTiposBean).TypeHandle), "MovAlmacenTiposBean");
@__ApplicationContext.@DeclareType(PhpTypeDesc.Create(typeof(global::movAlmacenLineaDao).TypeHandle), "movAlmacenLineaDao");
@__ApplicationContext.@DeclareType(PhpTypeDesc.Create(typeof(global::movAlmacenLineaDtoPHP).TypeHandle), "movAlmacenLineaDtoPHP");
@__ApplicationContext.@DeclareType(PhpTypeDesc.Create(typeof(global::MovAlmacenLineasBean).TypeHandle), "MovAlmacenLineasBean");
@__ApplicationContext.@DeclareType(PhpTypeDesc.Create(typeof(global::movAlmacenDtoPHPFiltro).TypeHandle), "movAlmacenDtoPHPFiltro");
@__ApplicationContext.@DeclareType(PhpTypeDesc.Create(typeof(global::movAlmacenDao).TypeHandle), "movAlmacenDao");
@__ApplicationContext.@DeclareType(PhpTypeDesc.Create(typeof(global::movAlmacenDtoPHP).TypeHandle), "movAlmacenDtoPHP");
@__ApplicationContext.@DeclareType(PhpTypeDesc.Create(typeof(global::MovAlmacenBean).TypeHandle), "MovAlmacenBean");
@__ApplicationContext.@DeclareType(PhpTypeDesc.Create(typeof(global::inventarioLineaDao).TypeHandle), "inventarioLineaDao");
@__ApplicationContext.@DeclareType(PhpTypeDesc.Create(typeof(global::inventarioLineaDtoPHP).TypeHandle), "inventarioLineaDtoPHP");
@__ApplicationContext.@DeclareType(PhpTypeDesc.Create(typeof(global::InventariosLineasBean).TypeHandle), "InventariosLineasBean");
@__ApplicationContext.@DeclareType(PhpTypeDesc.Create(typeof(global::inventarioDtoPHPFiltro).TypeHandle), "inventarioDtoPHPFiltro");
@__ApplicationContext.@DeclareType(PhpTypeDesc.Create(typeof(global::inventarioDao).TypeHandle), "inventarioDao");
@__ApplicationContext.@DeclareType(PhpTypeDesc.Create(typeof(global::inventarioDtoPHP).TypeHandle), "inventarioDtoPHP");
@__ApplicationContext.@DeclareType(PhpTypeDesc.Create(typeof(global::InventariosBean).TypeHandle), "InventariosBean");
@__ApplicationContext.@DeclareType(PhpTypeDesc.Create(typeof(global::fraProLineaDao).TypeHandle), "fraProLineaDao");
@__ApplicationContext.@DeclareType(PhpTypeDesc.Create(typeof(global::fraProLineaDtoPHP).TypeHandle), "fraProLineaDtoPHP");
@__ApplicationContext.@DeclareType(PhpTypeDesc.Create(typeof(global::FrasProLineasBean).TypeHandle), "FrasProLineasBean");
@__ApplicationContext.@DeclareType(PhpTypeDesc.Create(typeof(global::fraProDtoPHPFiltro).TypeHandle), "fraProDtoPHPFiltro");
@__ApplicationContext.@DeclareType(PhpTypeDesc.Create(typeof(global::fraProDao).TypeHandle), "fraProDao");
@__ApplicationContext.@DeclareType(PhpTypeDesc.Create(typeof(global::fraProDtoPHP).TypeHandle), "fraProDtoPHP");
@__ApplicationContext.@DeclareType(PhpTypeDesc.Create(typeof(global::FrasProBean).TypeHandle), "FrasProBean");
@__ApplicationContext.@DeclareType(PhpTypeDesc.Create(typeof(global::fraCliLineaDao).TypeHandle), "fraCliLineaDao");
@__ApplicationContext.@DeclareType(PhpTypeDesc.Create(typeof(global::fraCliLineaDtoPHP).TypeHandle), "fraCliLineaDtoPHP");
@__ApplicationContext.@DeclareType(PhpTypeDesc.Create(typeof(global::FrasCliLineasBean).TypeHandle), "FrasCliLineasBean");
@__ApplicationContext.@DeclareType(PhpTypeDesc.Create(typeof(global::fraCliDtoPHPFiltro).TypeHandle), "fraCliDtoPHPFiltro");
@__ApplicationContext.@DeclareType(PhpTypeDesc.Create(typeof(global::fraCliDao).TypeHandle), "fraCliDao");
@__ApplicationContext.@DeclareType(PhpTypeDesc.Create(typeof(global::fraCliDtoPHP).TypeHandle), "fraCliDtoPHP");
@__ApplicationContext.@DeclareType(PhpTypeDesc.Create(typeof(global::FrasCliBean).TypeHandle), "FrasCliBean");
@__ApplicationContext.@DeclareType(PhpTypeDesc.Create(typeof(global::carteraDao).TypeHandle), "carteraDao");
@__ApplicationContext.@DeclareType(PhpTypeDesc.Create(typeof(global::carteraDtoPHP).TypeHandle), "carteraDtoPHP");
@__ApplicationContext.@DeclareType(PhpTypeDesc.Create(typeof(global::CarteraBean).TypeHandle), "CarteraBean");
@__ApplicationContext.@DeclareType(PhpTypeDesc.Create(typeof(global::valeTipoDao).TypeHandle), "valeTipoDao");
@__ApplicationContext.@DeclareType(PhpTypeDesc.Create(typeof(global::valeTipoDtoPHP).TypeHandle), "valeTipoDtoPHP");
@__ApplicationContext.@DeclareType(PhpTypeDesc.Create(typeof(global::ValesTiposBean).TypeHandle), "ValesTiposBean");
@__ApplicationContext.@DeclareType(PhpTypeDesc.Create(typeof(global::valeDao).TypeHandle), "valeDao");
@__ApplicationContext.@DeclareType(PhpTypeDesc.Create(typeof(global::valeDtoPHP).TypeHandle), "valeDtoPHP");
@__ApplicationContext.@DeclareType(PhpTypeDesc.Create(typeof(global::ValesBean).TypeHandle), "ValesBean");
@__ApplicationContext.@DeclareType(PhpTypeDesc.Create(typeof(global::cajaMovTipoDao).TypeHandle), "cajaMovTipoDao");
@__ApplicationContext.@DeclareType(PhpTypeDesc.Create(typeof(global::cajaMovTipoDtoPHP).TypeHandle), "cajaMovTipoDtoPHP");
@__ApplicationContext.@DeclareType(PhpTypeDesc.Create(typeof(global::CajasMovTiposBean).TypeHandle), "CajasMovTiposBean");
@__ApplicationContext.@DeclareType(PhpTypeDesc.Create(typeof(global::cajaMovDao).TypeHandle), "cajaMovDao");
@__ApplicationContext.@DeclareType(PhpTypeDesc.Create(typeof(global::cajaMovDtoPHP).TypeHandle), "cajaMovDtoPHP");
@__ApplicationContext.@DeclareType(PhpTypeDesc.Create(typeof(global::CajasMovBean).TypeHandle), "CajasMovBean");
@__ApplicationContext.@DeclareType(PhpTypeDesc.Create(typeof(global::cajaActividadDao).TypeHandle), "cajaActividadDao");
@__ApplicationContext.@DeclareType(PhpTypeDesc.Create(typeof(global::cajaActividadDtoPHP).TypeHandle), "cajaActividadDtoPHP");
@__ApplicationContext.@DeclareType(PhpTypeDesc.Create(typeof(global::CajasActividadBean).TypeHandle), "CajasActividadBean");
@__ApplicationContext.@DeclareType(PhpTypeDesc.Create(typeof(global::parametroValorDao).TypeHandle), "parametroValorDao");
@__ApplicationContext.@DeclareType(PhpTypeDesc.Create(typeof(global::parametroValorDtoPHP).TypeHandle), "parametroValorDtoPHP");
@__ApplicationContext.@DeclareType(PhpTypeDesc.Create(typeof(global::ParametrosValorBean).TypeHandle), "ParametrosValorBean");
@__ApplicationContext.@DeclareType(PhpTypeDesc.Create(typeof(global::parametroDao).TypeHandle), "parametroDao");
@__ApplicationContext.@DeclareType(PhpTypeDesc.Create(typeof(global::parametroDtoPHP).TypeHandle), "parametroDtoPHP");
// Last declaration. A class not declared in this method is not made available to scripts by it,
// even if it exists in the assembly.
@__ApplicationContext.@DeclareType(PhpTypeDesc.Create(typeof(global::ParametrosBean).TypeHandle), "ParametrosBean");
}
}
