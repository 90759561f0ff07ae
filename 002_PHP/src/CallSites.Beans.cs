/*
 * Holds, grouped per PHP class, static DLR call sites through which code in this assembly calls
 * bean, DAO and query members by name at run time. Each site is built once, when its holder class
 * is initialized, from a Phalanger Binder given the member name, the argument count, the type
 * descriptor used as class context and the result type object. A site then caches the dispatch
 * rules it learns for the targets it meets. Callers invoke a site as Site.Target(Site, target,
 * context, args...), and the delegate shape follows the argument count. Sites that bind the same
 * name are still separate objects with separate caches.
 */
using System;
using System.Runtime.CompilerServices;
using PHP.Core;
using PHP.Core.Binders;

/// <summary>
/// Sites bound with ArticulosBean.TypeDesc as class context for getDtoPHP, buscar, modificar and
/// eliminar. The target object is whatever the caller passes, so the descriptor names the calling
/// class, not the receiver.
/// </summary>
internal static class ArticulosBeanCalls
{
    /// <summary>
    /// getDtoPHP takes no PHP arguments, so the count is 0 and the delegate carries only the site,
    /// the target and the ScriptContext before the object result.
    /// </summary>
    public static readonly CallSite<Func<CallSite, object, ScriptContext, object>> CallGetDto =
        CallSite<Func<CallSite, object, ScriptContext, object>>.Create(Binder.MethodCall("getDtoPHP", 0, 0, ArticulosBean.TypeDesc, typeof(object)));
    /// <summary>
    /// A count of 1 adds one object slot after the context: Target(site, bean, context, dto)
    /// returns whatever buscar returns, left untyped as object for the caller to convert.
    /// </summary>
    public static readonly CallSite<Func<CallSite, object, ScriptContext, object, object>> CallBuscar =
        CallSite<Func<CallSite, object, ScriptContext, object, object>>.Create(Binder.MethodCall("buscar", 0, 1, ArticulosBean.TypeDesc, typeof(object)));
    /// <summary>
    /// Same binding as CallBuscar, but a separate CallSite with its own rule cache, so the code
    /// that uses it warms up and dispatches independently of CallBuscar.
    /// </summary>
    public static readonly CallSite<Func<CallSite, object, ScriptContext, object, object>> CallBuscarAlt =
        CallSite<Func<CallSite, object, ScriptContext, object, object>>.Create(Binder.MethodCall("buscar", 0, 1, ArticulosBean.TypeDesc, typeof(object)));
    /// <summary>
    /// modificar with one argument; the result is passed back as object without conversion.
    /// </summary>
    public static readonly CallSite<Func<CallSite, object, ScriptContext, object, object>> CallModificar =
        CallSite<Func<CallSite, object, ScriptContext, object, object>>.Create(Binder.MethodCall("modificar", 0, 1, ArticulosBean.TypeDesc, typeof(object)));
    public static readonly CallSite<Func<CallSite, object, ScriptContext, object, object>> CallEliminar =
        CallSite<Func<CallSite, object, ScriptContext, object, object>>.Create(Binder.MethodCall("eliminar", 0, 1, ArticulosBean.TypeDesc, typeof(object)));
}

/// <summary>
/// Sites bound with ArticulosDetBean.TypeDesc as class context. Besides the bean operations, this
/// group reads the Id and IdValores properties and calls get_proximo_id, all on whatever object the
/// caller passes as target.
/// </summary>
internal static class ArticulosDetBeanCalls
{
    public static readonly CallSite<Func<CallSite, object, ScriptContext, object>> CallGetDto =
        CallSite<Func<CallSite, object, ScriptContext, object>>.Create(Binder.MethodCall("getDtoPHP", 0, 0, ArticulosDetBean.TypeDesc, typeof(object)));
    /// <summary>
    /// buscar with one argument; CallBuscarAlt below is an independent site for the same call.
    /// </summary>
    public static readonly CallSite<Func<CallSite, object, ScriptContext, object, object>> CallBuscar =
        CallSite<Func<CallSite, object, ScriptContext, object, object>>.Create(Binder.MethodCall("buscar", 0, 1, ArticulosDetBean.TypeDesc, typeof(object)));
    public static readonly CallSite<Func<CallSite, object, ScriptContext, object, object>> CallBuscarAlt =
        CallSite<Func<CallSite, object, ScriptContext, object, object>>.Create(Binder.MethodCall("buscar", 0, 1, ArticulosDetBean.TypeDesc, typeof(object)));
    /// <summary>
    /// nuevo with one argument; CallNuevoVoid further down binds the identical call in a second
    /// site.
    /// </summary>
    public static readonly CallSite<Func<CallSite, object, ScriptContext, object, object>> CallNuevo =
        CallSite<Func<CallSite, object, ScriptContext, object, object>>.Create(Binder.MethodCall("nuevo", 0, 1, ArticulosDetBean.TypeDesc, typeof(object)));
    /// <summary>
    /// Property reads use GetProperty and a delegate without a ScriptContext slot: Target(site,
    /// obj) returns the value of Id as object. The false third argument is the one every property
    /// site in this file passes, except two valor readers in BdMysqlCallSites.
    /// </summary>
    public static readonly CallSite<Func<CallSite, object, object>> GetId =
        CallSite<Func<CallSite, object, object>>.Create(Binder.GetProperty("Id", ArticulosDetBean.TypeDesc, false, typeof(object)));
    /// <summary>
    /// Reads IdValores the same way as GetId reads Id; the two are independent sites.
    /// </summary>
    public static readonly CallSite<Func<CallSite, object, object>> GetIdValores =
        CallSite<Func<CallSite, object, object>>.Create(Binder.GetProperty("IdValores", ArticulosDetBean.TypeDesc, false, typeof(object)));
    /// <summary>
    /// Binds nuevo exactly as CallNuevo does, and its delegate still returns object; the name does
    /// not change what the site does, and a caller that wants no result simply ignores it.
    /// </summary>
    public static readonly CallSite<Func<CallSite, object, ScriptContext, object, object>> CallNuevoVoid =
        CallSite<Func<CallSite, object, ScriptContext, object, object>>.Create(Binder.MethodCall("nuevo", 0, 1, ArticulosDetBean.TypeDesc, typeof(object)));
    /// <summary>
    /// get_proximo_id takes no arguments; the value comes back as object and is not converted here.
    /// </summary>
    public static readonly CallSite<Func<CallSite, object, ScriptContext, object>> CallGetProximoId =
        CallSite<Func<CallSite, object, ScriptContext, object>>.Create(Binder.MethodCall("get_proximo_id", 0, 0, ArticulosDetBean.TypeDesc, typeof(object)));
    public static readonly CallSite<Func<CallSite, object, ScriptContext, object, object>> CallModificar =
        CallSite<Func<CallSite, object, ScriptContext, object, object>>.Create(Binder.MethodCall("modificar", 0, 1, ArticulosDetBean.TypeDesc, typeof(object)));
    /// <summary>
    /// eliminar with one argument, the last of the bean operations in this group.
    /// </summary>
    public static readonly CallSite<Func<CallSite, object, ScriptContext, object, object>> CallEliminar =
        CallSite<Func<CallSite, object, ScriptContext, object, object>>.Create(Binder.MethodCall("eliminar", 0, 1, ArticulosDetBean.TypeDesc, typeof(object)));
}

/// <summary>
/// The six bean operations bound with AuditoriaBdBean.ClassTypeDesc as class context: getDtoPHP,
/// two independent buscar sites, nuevo, modificar and eliminar.
/// </summary>
internal static class AuditoriaBdBeanCalls
{
    /// <summary>
    /// Zero-argument call; the ScriptContext slot is still present because every method-call site
    /// in this file carries it.
    /// </summary>
    public static readonly CallSite<Func<CallSite, object, ScriptContext, object>> GetDtoPhpCall =
        CallSite<Func<CallSite, object, ScriptContext, object>>.Create(Binder.MethodCall("getDtoPHP", 0, 0, AuditoriaBdBean.ClassTypeDesc, typeof(object)));
    public static readonly CallSite<Func<CallSite, object, ScriptContext, object, object>> SearchFirstCall =
        CallSite<Func<CallSite, object, ScriptContext, object, object>>.Create(Binder.MethodCall("buscar", 0, 1, AuditoriaBdBean.ClassTypeDesc, typeof(object)));
    /// <summary>
    /// Second buscar site; kept apart from SearchFirstCall, so each caches only the rules for the
    /// targets seen through it.
    /// </summary>
    public static readonly CallSite<Func<CallSite, object, ScriptContext, object, object>> SearchSecondCall =
        CallSite<Func<CallSite, object, ScriptContext, object, object>>.Create(Binder.MethodCall("buscar", 0, 1, AuditoriaBdBean.ClassTypeDesc, typeof(object)));
    /// <summary>
    /// nuevo with one argument; the binder is named after the call, and the field name CreateCall
    /// does not affect it.
    /// </summary>
    public static readonly CallSite<Func<CallSite, object, ScriptContext, object, object>> CreateCall =
        CallSite<Func<CallSite, object, ScriptContext, object, object>>.Create(Binder.MethodCall("nuevo", 0, 1, AuditoriaBdBean.ClassTypeDesc, typeof(object)));
    public static readonly CallSite<Func<CallSite, object, ScriptContext, object, object>> UpdateCall =
        CallSite<Func<CallSite, object, ScriptContext, object, object>>.Create(Binder.MethodCall("modificar", 0, 1, AuditoriaBdBean.ClassTypeDesc, typeof(object)));
    public static readonly CallSite<Func<CallSite, object, ScriptContext, object, object>> DeleteCall =
        CallSite<Func<CallSite, object, ScriptContext, object, object>>.Create(Binder.MethodCall("eliminar", 0, 1, AuditoriaBdBean.ClassTypeDesc, typeof(object)));
}

/// <summary>
/// Mirrors AuditoriaBdBeanCalls but binds with AuditoriaBean.ClassDesc, so the two holders yield
/// distinct binders even though the method names and shapes match.
/// </summary>
internal static class AuditoriaBeanCalls
{
    public static readonly CallSite<Func<CallSite, object, ScriptContext, object>> BeanGetDtoPhpCall =
        CallSite<Func<CallSite, object, ScriptContext, object>>.Create(Binder.MethodCall("getDtoPHP", 0, 0, AuditoriaBean.ClassDesc, typeof(object)));
    /// <summary>
    /// buscar with one object argument after the context.
    /// </summary>
    public static readonly CallSite<Func<CallSite, object, ScriptContext, object, object>> BeanSearchFirstCall =
        CallSite<Func<CallSite, object, ScriptContext, object, object>>.Create(Binder.MethodCall("buscar", 0, 1, AuditoriaBean.ClassDesc, typeof(object)));
    /// <summary>
    /// Independent twin of BeanSearchFirstCall, with its own cache.
    /// </summary>
    public static readonly CallSite<Func<CallSite, object, ScriptContext, object, object>> BeanSearchSecondCall =
        CallSite<Func<CallSite, object, ScriptContext, object, object>>.Create(Binder.MethodCall("buscar", 0, 1, AuditoriaBean.ClassDesc, typeof(object)));
    public static readonly CallSite<Func<CallSite, object, ScriptContext, object, object>> BeanCreateCall =
        CallSite<Func<CallSite, object, ScriptContext, object, object>>.Create(Binder.MethodCall("nuevo", 0, 1, AuditoriaBean.ClassDesc, typeof(object)));
    public static readonly CallSite<Func<CallSite, object, ScriptContext, object, object>> BeanUpdateCall =
        CallSite<Func<CallSite, object, ScriptContext, object, object>>.Create(Binder.MethodCall("modificar", 0, 1, AuditoriaBean.ClassDesc, typeof(object)));
    /// <summary>
    /// eliminar with one argument; like every site here it returns object.
    /// </summary>
    public static readonly CallSite<Func<CallSite, object, ScriptContext, object, object>> BeanDeleteCall =
        CallSite<Func<CallSite, object, ScriptContext, object, object>>.Create(Binder.MethodCall("eliminar", 0, 1, AuditoriaBean.ClassDesc, typeof(object)));
}

/// <summary>
/// Sites bound with BDMysql.TypeDescriptor as class context that mostly read the tipo, campo and
/// valor properties of objects the caller passes, plus two zero-argument calls, getfrom1 and
/// getValues. Each read has its own site, so the many sites for one property name each cache only
/// the receiver types met where that site is used. The ordinal suffixes in the names only tell the
/// sites apart and do not follow a strict sequence.
/// </summary>
internal static class BdMysqlCallSites
{
    /// <summary>
    /// Target(site, obj) returns obj's tipo as object; a property read needs no ScriptContext slot.
    /// </summary>
    public static readonly CallSite<Func<CallSite, object, object>> ReadTipo =
        CallSite<Func<CallSite, object, object>>.Create(Binder.GetProperty("tipo", BDMysql.TypeDescriptor, false, typeof(object)));
    /// <summary>
    /// Reads campo; ReadCampoSecond, Third, Fourth and Ninth bind the same read in separate sites.
    /// </summary>
    public static readonly CallSite<Func<CallSite, object, object>> ReadCampo =
        CallSite<Func<CallSite, object, object>>.Create(Binder.GetProperty("campo", BDMysql.TypeDescriptor, false, typeof(object)));
    /// <summary>
    /// Reads valor with the false flag, like ReadValorSecond, Third, Seventh, Eighth and Ninth.
    /// </summary>
    public static readonly CallSite<Func<CallSite, object, object>> ReadValor =
        CallSite<Func<CallSite, object, object>>.Create(Binder.GetProperty("valor", BDMysql.TypeDescriptor, false, typeof(object)));
    public static readonly CallSite<Func<CallSite, object, object>> ReadTipoSecond =
        CallSite<Func<CallSite, object, object>>.Create(Binder.GetProperty("tipo", BDMysql.TypeDescriptor, false, typeof(object)));
    public static readonly CallSite<Func<CallSite, object, object>> ReadCampoSecond =
        CallSite<Func<CallSite, object, object>>.Create(Binder.GetProperty("campo", BDMysql.TypeDescriptor, false, typeof(object)));
    public static readonly CallSite<Func<CallSite, object, object>> ReadValorSecond =
        CallSite<Func<CallSite, object, object>>.Create(Binder.GetProperty("valor", BDMysql.TypeDescriptor, false, typeof(object)));
    public static readonly CallSite<Func<CallSite, object, object>> ReadCampoThird =
        CallSite<Func<CallSite, object, object>>.Create(Binder.GetProperty("campo", BDMysql.TypeDescriptor, false, typeof(object)));
    public static readonly CallSite<Func<CallSite, object, object>> ReadValorThird =
        CallSite<Func<CallSite, object, object>>.Create(Binder.GetProperty("valor", BDMysql.TypeDescriptor, false, typeof(object)));
    public static readonly CallSite<Func<CallSite, object, object>> ReadTipoFourth =
        CallSite<Func<CallSite, object, object>>.Create(Binder.GetProperty("tipo", BDMysql.TypeDescriptor, false, typeof(object)));
    public static readonly CallSite<Func<CallSite, object, object>> ReadCampoFourth =
        CallSite<Func<CallSite, object, object>>.Create(Binder.GetProperty("campo", BDMysql.TypeDescriptor, false, typeof(object)));
    /// <summary>
    /// getfrom1 takes no arguments, so the count is 0 and the delegate is (site, target, context)
    /// to object.
    /// </summary>
    public static readonly CallSite<Func<CallSite, object, ScriptContext, object>> CallGetFrom1Seventh =
        CallSite<Func<CallSite, object, ScriptContext, object>>.Create(Binder.MethodCall("getfrom1", 0, 0, BDMysql.TypeDescriptor, typeof(object)));
    /// <summary>
    /// getValues, also with no arguments and the same delegate shape as CallGetFrom1Seventh.
    /// </summary>
    public static readonly CallSite<Func<CallSite, object, ScriptContext, object>> CallGetValuesSecond =
        CallSite<Func<CallSite, object, ScriptContext, object>>.Create(Binder.MethodCall("getValues", 0, 0, BDMysql.TypeDescriptor, typeof(object)));
    /// <summary>
    /// Passes true as GetProperty's third argument, unlike the valor readers above, which makes it
    /// a different binding from theirs; swapping it with one of them changes which binding that
    /// code uses.
    /// </summary>
    public static readonly CallSite<Func<CallSite, object, object>> ReadRequiredValor =
        CallSite<Func<CallSite, object, object>>.Create(Binder.GetProperty("valor", BDMysql.TypeDescriptor, true, typeof(object)));
    /// <summary>
    /// Reads campo with the false flag, like the other campo readers.
    /// </summary>
    public static readonly CallSite<Func<CallSite, object, object>> ReadCampoNinth =
        CallSite<Func<CallSite, object, object>>.Create(Binder.GetProperty("campo", BDMysql.TypeDescriptor, false, typeof(object)));
    /// <summary>
    /// Second valor reader with the true flag; like ReadRequiredValor, it differs from the
    /// false-flag readers only in that argument.
    /// </summary>
    public static readonly CallSite<Func<CallSite, object, object>> ReadRequiredValorSecond =
        CallSite<Func<CallSite, object, object>>.Create(Binder.GetProperty("valor", BDMysql.TypeDescriptor, true, typeof(object)));
    /// <summary>
    /// Reads tipo; ReadTipoNinth and ReadTipoTenth below are further independent sites for the same
    /// property.
    /// </summary>
    public static readonly CallSite<Func<CallSite, object, object>> ReadTipoEighth =
        CallSite<Func<CallSite, object, object>>.Create(Binder.GetProperty("tipo", BDMysql.TypeDescriptor, false, typeof(object)));
    public static readonly CallSite<Func<CallSite, object, object>> ReadValorSeventh =
        CallSite<Func<CallSite, object, object>>.Create(Binder.GetProperty("valor", BDMysql.TypeDescriptor, false, typeof(object)));
    public static readonly CallSite<Func<CallSite, object, object>> ReadTipoNinth =
        CallSite<Func<CallSite, object, object>>.Create(Binder.GetProperty("tipo", BDMysql.TypeDescriptor, false, typeof(object)));
    public static readonly CallSite<Func<CallSite, object, object>> ReadValorEighth =
        CallSite<Func<CallSite, object, object>>.Create(Binder.GetProperty("valor", BDMysql.TypeDescriptor, false, typeof(object)));
    public static readonly CallSite<Func<CallSite, object, object>> ReadTipoTenth =
        CallSite<Func<CallSite, object, object>>.Create(Binder.GetProperty("tipo", BDMysql.TypeDescriptor, false, typeof(object)));
    /// <summary>
    /// Last of the false-flag valor readers in this group.
    /// </summary>
    public static readonly CallSite<Func<CallSite, object, object>> ReadValorNinth =
        CallSite<Func<CallSite, object, object>>.Create(Binder.GetProperty("valor", BDMysql.TypeDescriptor, false, typeof(object)));
}

/// <summary>
/// Bean operations bound with BotonesBean.BotonesTypeDesc as class context: getDtoPHP, two buscar
/// sites, nuevo, modificar and eliminar.
/// </summary>
internal static class ButtonsBeanCallSites
{
    /// <summary>
    /// No arguments: Target(site, bean, context).
    /// </summary>
    public static readonly CallSite<Func<CallSite, object, ScriptContext, object>> InvokeGetDtoSite =
        CallSite<Func<CallSite, object, ScriptContext, object>>.Create(Binder.MethodCall("getDtoPHP", 0, 0, BotonesBean.BotonesTypeDesc, typeof(object)));
    public static readonly CallSite<Func<CallSite, object, ScriptContext, object, object>> InvokeSearchSite =
        CallSite<Func<CallSite, object, ScriptContext, object, object>>.Create(Binder.MethodCall("buscar", 0, 1, BotonesBean.BotonesTypeDesc, typeof(object)));
    /// <summary>
    /// Same call as InvokeSearchSite in a separate site, so each keeps its own dispatch cache.
    /// </summary>
    public static readonly CallSite<Func<CallSite, object, ScriptContext, object, object>> InvokeSearchSiteCopy =
        CallSite<Func<CallSite, object, ScriptContext, object, object>>.Create(Binder.MethodCall("buscar", 0, 1, BotonesBean.BotonesTypeDesc, typeof(object)));
    /// <summary>
    /// nuevo with a single object argument.
    /// </summary>
    public static readonly CallSite<Func<CallSite, object, ScriptContext, object, object>> InvokeCreateSite =
        CallSite<Func<CallSite, object, ScriptContext, object, object>>.Create(Binder.MethodCall("nuevo", 0, 1, BotonesBean.BotonesTypeDesc, typeof(object)));
    /// <summary>
    /// modificar with one argument; the delegate shape matches InvokeCreateSite.
    /// </summary>
    public static readonly CallSite<Func<CallSite, object, ScriptContext, object, object>> InvokeUpdateSite =
        CallSite<Func<CallSite, object, ScriptContext, object, object>>.Create(Binder.MethodCall("modificar", 0, 1, BotonesBean.BotonesTypeDesc, typeof(object)));
    public static readonly CallSite<Func<CallSite, object, ScriptContext, object, object>> InvokeDeleteSite =
        CallSite<Func<CallSite, object, ScriptContext, object, object>>.Create(Binder.MethodCall("eliminar", 0, 1, BotonesBean.BotonesTypeDesc, typeof(object)));
}

/// <summary>
/// The same six operations bound with CajasBean.TypeDesc as class context; the field names repeat
/// those of ButtonsBeanCallSites, but the two classes hold different sites.
/// </summary>
internal static class CashBoxesBeanCallSites
{
    public static readonly CallSite<Func<CallSite, object, ScriptContext, object>> InvokeGetDtoSite =
        CallSite<Func<CallSite, object, ScriptContext, object>>.Create(Binder.MethodCall("getDtoPHP", 0, 0, CajasBean.TypeDesc, typeof(object)));
    /// <summary>
    /// buscar with one argument: Target(site, bean, context, arg).
    /// </summary>
    public static readonly CallSite<Func<CallSite, object, ScriptContext, object, object>> InvokeSearchSite =
        CallSite<Func<CallSite, object, ScriptContext, object, object>>.Create(Binder.MethodCall("buscar", 0, 1, CajasBean.TypeDesc, typeof(object)));
    /// <summary>
    /// Independent twin of InvokeSearchSite.
    /// </summary>
    public static readonly CallSite<Func<CallSite, object, ScriptContext, object, object>> InvokeSearchSiteCopy =
        CallSite<Func<CallSite, object, ScriptContext, object, object>>.Create(Binder.MethodCall("buscar", 0, 1, CajasBean.TypeDesc, typeof(object)));
    public static readonly CallSite<Func<CallSite, object, ScriptContext, object, object>> InvokeCreateSite =
        CallSite<Func<CallSite, object, ScriptContext, object, object>>.Create(Binder.MethodCall("nuevo", 0, 1, CajasBean.TypeDesc, typeof(object)));
    public static readonly CallSite<Func<CallSite, object, ScriptContext, object, object>> InvokeUpdateSite =
        CallSite<Func<CallSite, object, ScriptContext, object, object>>.Create(Binder.MethodCall("modificar", 0, 1, CajasBean.TypeDesc, typeof(object)));
    /// <summary>
    /// eliminar with one argument.
    /// </summary>
    public static readonly CallSite<Func<CallSite, object, ScriptContext, object, object>> InvokeDeleteSite =
        CallSite<Func<CallSite, object, ScriptContext, object, object>>.Create(Binder.MethodCall("eliminar", 0, 1, CajasBean.TypeDesc, typeof(object)));
}

/// <summary>
/// Bean operations bound with CarrosBean.TypeDesc as class context, one site per call plus a second
/// buscar site.
/// </summary>
internal static class CarrosBeanBindings
{
    public static readonly CallSite<Func<CallSite, object, ScriptContext, object>> GetDtoCall =
        CallSite<Func<CallSite, object, ScriptContext, object>>.Create(Binder.MethodCall("getDtoPHP", 0, 0, CarrosBean.TypeDesc, typeof(object)));
    /// <summary>
    /// buscar with one argument after the context.
    /// </summary>
    public static readonly CallSite<Func<CallSite, object, ScriptContext, object, object>> BuscarCall =
        CallSite<Func<CallSite, object, ScriptContext, object, object>>.Create(Binder.MethodCall("buscar", 0, 1, CarrosBean.TypeDesc, typeof(object)));
    /// <summary>
    /// Separate buscar site with its own cache.
    /// </summary>
    public static readonly CallSite<Func<CallSite, object, ScriptContext, object, object>> BuscarSecondCall =
        CallSite<Func<CallSite, object, ScriptContext, object, object>>.Create(Binder.MethodCall("buscar", 0, 1, CarrosBean.TypeDesc, typeof(object)));
    /// <summary>
    /// nuevo with one argument; each site in this group returns object.
    /// </summary>
    public static readonly CallSite<Func<CallSite, object, ScriptContext, object, object>> NuevoCall =
        CallSite<Func<CallSite, object, ScriptContext, object, object>>.Create(Binder.MethodCall("nuevo", 0, 1, CarrosBean.TypeDesc, typeof(object)));
    public static readonly CallSite<Func<CallSite, object, ScriptContext, object, object>> ModificarCall =
        CallSite<Func<CallSite, object, ScriptContext, object, object>>.Create(Binder.MethodCall("modificar", 0, 1, CarrosBean.TypeDesc, typeof(object)));
    public static readonly CallSite<Func<CallSite, object, ScriptContext, object, object>> EliminarCall =
        CallSite<Func<CallSite, object, ScriptContext, object, object>>.Create(Binder.MethodCall("eliminar", 0, 1, CarrosBean.TypeDesc, typeof(object)));
}

/// <summary>
/// Bean operations bound with ClientesBean.ClassDesc as class context.
/// </summary>
internal static class ClientesBeanCallSites
{
    /// <summary>
    /// Zero-argument getDtoPHP site.
    /// </summary>
    public static readonly CallSite<Func<CallSite, object, ScriptContext, object>> GetDtoSite =
        CallSite<Func<CallSite, object, ScriptContext, object>>.Create(Binder.MethodCall("getDtoPHP", 0, 0, ClientesBean.ClassDesc, typeof(object)));
    public static readonly CallSite<Func<CallSite, object, ScriptContext, object, object>> SearchClientes =
        CallSite<Func<CallSite, object, ScriptContext, object, object>>.Create(Binder.MethodCall("buscar", 0, 1, ClientesBean.ClassDesc, typeof(object)));
    /// <summary>
    /// Second independent buscar site beside SearchClientes.
    /// </summary>
    public static readonly CallSite<Func<CallSite, object, ScriptContext, object, object>> SearchClientesSecond =
        CallSite<Func<CallSite, object, ScriptContext, object, object>>.Create(Binder.MethodCall("buscar", 0, 1, ClientesBean.ClassDesc, typeof(object)));
    public static readonly CallSite<Func<CallSite, object, ScriptContext, object, object>> CreateClienteSite =
        CallSite<Func<CallSite, object, ScriptContext, object, object>>.Create(Binder.MethodCall("nuevo", 0, 1, ClientesBean.ClassDesc, typeof(object)));
    /// <summary>
    /// modificar with one argument; Target(site, bean, context, arg).
    /// </summary>
    public static readonly CallSite<Func<CallSite, object, ScriptContext, object, object>> UpdateClienteSite =
        CallSite<Func<CallSite, object, ScriptContext, object, object>>.Create(Binder.MethodCall("modificar", 0, 1, ClientesBean.ClassDesc, typeof(object)));
    public static readonly CallSite<Func<CallSite, object, ScriptContext, object, object>> DeleteClienteSite =
        CallSite<Func<CallSite, object, ScriptContext, object, object>>.Create(Binder.MethodCall("eliminar", 0, 1, ClientesBean.ClassDesc, typeof(object)));
}

/// <summary>
/// Two property readers, for campo and tipo, bound with Valor.ClassDesc2 as class context. The
/// descriptor is the binder's context only; the object read is whatever the caller passes as
/// target.
/// </summary>
internal static class ValorCallSites
{
    /// <summary>
    /// Target(site, obj) returns obj's campo as object.
    /// </summary>
    public static readonly CallSite<Func<CallSite, object, object>> CampoValorGetter =
        CallSite<Func<CallSite, object, object>>.Create(Binder.GetProperty("campo", Valor.ClassDesc2, false, typeof(object)));
    /// <summary>
    /// Target(site, obj) returns obj's tipo as object.
    /// </summary>
    public static readonly CallSite<Func<CallSite, object, object>> TipoValorGetter =
        CallSite<Func<CallSite, object, object>>.Create(Binder.GetProperty("tipo", Valor.ClassDesc2, false, typeof(object)));
}

/// <summary>
/// Sites bound with Dao.TypeDesc as class context for the DAO's own work: calls named from1,
/// values, where, select, limit and orderBy, the pre, main and post steps of nuevo and modificar,
/// plus buscar, eliminar, getValor, getFila and getId, and reads of mapDtoPHPBd, Id, tipo and
/// campo. Several names have more than one site; each is a separate cache, and the letter suffixes
/// only tell them apart. Binding the sites here sets no order in which they are called.
/// </summary>
internal static class DaoCallSites
{
    /// <summary>
    /// from1 with one argument; FromCallActionC, D and E are further independent sites for the same
    /// call.
    /// </summary>
    public static readonly CallSite<Func<CallSite, object, ScriptContext, object, object>> FromCallActionB =
        CallSite<Func<CallSite, object, ScriptContext, object, object>>.Create(Binder.MethodCall("from1", 0, 1, Dao.TypeDesc, typeof(object)));
    /// <summary>
    /// Reads mapDtoPHPBd from the target; it is one of six separate readers of that property, B
    /// through G.
    /// </summary>
    public static readonly CallSite<Func<CallSite, object, object>> MapDtoPhpBdReaderB =
        CallSite<Func<CallSite, object, object>>.Create(Binder.GetProperty("mapDtoPHPBd", Dao.TypeDesc, false, typeof(object)));
    /// <summary>
    /// values with one argument; ValuesActionB binds the same call in another site.
    /// </summary>
    public static readonly CallSite<Func<CallSite, object, ScriptContext, object, object>> ValuesAction =
        CallSite<Func<CallSite, object, ScriptContext, object, object>>.Create(Binder.MethodCall("values", 0, 1, Dao.TypeDesc, typeof(object)));
    /// <summary>
    /// nuevo_pre, nuevo and nuevo_post are three distinct bindings, each of one name with one
    /// argument.
    /// </summary>
    public static readonly CallSite<Func<CallSite, object, ScriptContext, object, object>> NuevoPreFunc =
        CallSite<Func<CallSite, object, ScriptContext, object, object>>.Create(Binder.MethodCall("nuevo_pre", 0, 1, Dao.TypeDesc, typeof(object)));
    public static readonly CallSite<Func<CallSite, object, ScriptContext, object, object>> NuevoFunc =
        CallSite<Func<CallSite, object, ScriptContext, object, object>>.Create(Binder.MethodCall("nuevo", 0, 1, Dao.TypeDesc, typeof(object)));
    /// <summary>
    /// nuevo_post with one argument, the last of the three nuevo bindings.
    /// </summary>
    public static readonly CallSite<Func<CallSite, object, ScriptContext, object, object>> NuevoPostFunc =
        CallSite<Func<CallSite, object, ScriptContext, object, object>>.Create(Binder.MethodCall("nuevo_post", 0, 1, Dao.TypeDesc, typeof(object)));
    public static readonly CallSite<Func<CallSite, object, object>> MapDtoPhpBdReaderC =
        CallSite<Func<CallSite, object, object>>.Create(Binder.GetProperty("mapDtoPHPBd", Dao.TypeDesc, false, typeof(object)));
    /// <summary>
    /// The count passed to the binder equals the number of object slots after ScriptContext: 3 for
    /// getValor, giving Target(site, obj, context, a, b, c); 2 for getFila, 1 for most calls and 0
    /// for getId. Changing one without the other breaks that match.
    /// </summary>
    public static readonly CallSite<Func<CallSite, object, ScriptContext, object, object, object, object>> GetValorFuncB =
        CallSite<Func<CallSite, object, ScriptContext, object, object, object, object>>.Create(Binder.MethodCall("getValor", 0, 3, Dao.TypeDesc, typeof(object)));
    /// <summary>
    /// Second from1 site, with the same one-argument shape as FromCallActionB.
    /// </summary>
    public static readonly CallSite<Func<CallSite, object, ScriptContext, object, object>> FromCallActionC =
        CallSite<Func<CallSite, object, ScriptContext, object, object>>.Create(Binder.MethodCall("from1", 0, 1, Dao.TypeDesc, typeof(object)));
    public static readonly CallSite<Func<CallSite, object, object>> MapDtoPhpBdReaderD =
        CallSite<Func<CallSite, object, object>>.Create(Binder.GetProperty("mapDtoPHPBd", Dao.TypeDesc, false, typeof(object)));
    public static readonly CallSite<Func<CallSite, object, ScriptContext, object, object>> ValuesActionB =
        CallSite<Func<CallSite, object, ScriptContext, object, object>>.Create(Binder.MethodCall("values", 0, 1, Dao.TypeDesc, typeof(object)));
    /// <summary>
    /// Reads Id with Dao.TypeDesc as class context; IdGetterB is a separate site for the same
    /// property.
    /// </summary>
    public static readonly CallSite<Func<CallSite, object, object>> IdGetter =
        CallSite<Func<CallSite, object, object>>.Create(Binder.GetProperty("Id", Dao.TypeDesc, false, typeof(object)));
    public static readonly CallSite<Func<CallSite, object, object>> MapDtoPhpBdReaderE =
        CallSite<Func<CallSite, object, object>>.Create(Binder.GetProperty("mapDtoPHPBd", Dao.TypeDesc, false, typeof(object)));
    public static readonly CallSite<Func<CallSite, object, object>> IdGetterB =
        CallSite<Func<CallSite, object, object>>.Create(Binder.GetProperty("Id", Dao.TypeDesc, false, typeof(object)));
    /// <summary>
    /// where with one argument; WhereActionC binds the same call again.
    /// </summary>
    public static readonly CallSite<Func<CallSite, object, ScriptContext, object, object>> WhereActionB =
        CallSite<Func<CallSite, object, ScriptContext, object, object>>.Create(Binder.MethodCall("where", 0, 1, Dao.TypeDesc, typeof(object)));
    public static readonly CallSite<Func<CallSite, object, object>> MapDtoPhpBdReaderF =
        CallSite<Func<CallSite, object, object>>.Create(Binder.GetProperty("mapDtoPHPBd", Dao.TypeDesc, false, typeof(object)));
    /// <summary>
    /// Second getValor site, with the same three-argument shape as GetValorFuncB.
    /// </summary>
    public static readonly CallSite<Func<CallSite, object, ScriptContext, object, object, object, object>> GetValorFuncC =
        CallSite<Func<CallSite, object, ScriptContext, object, object, object, object>>.Create(Binder.MethodCall("getValor", 0, 3, Dao.TypeDesc, typeof(object)));
    /// <summary>
    /// modificar_pre, modificar and modificar_post follow the same three-binding pattern as the
    /// nuevo group, each with one argument.
    /// </summary>
    public static readonly CallSite<Func<CallSite, object, ScriptContext, object, object>> ModificarPreFunc =
        CallSite<Func<CallSite, object, ScriptContext, object, object>>.Create(Binder.MethodCall("modificar_pre", 0, 1, Dao.TypeDesc, typeof(object)));
    public static readonly CallSite<Func<CallSite, object, ScriptContext, object, object>> ModificarFunc =
        CallSite<Func<CallSite, object, ScriptContext, object, object>>.Create(Binder.MethodCall("modificar", 0, 1, Dao.TypeDesc, typeof(object)));
    /// <summary>
    /// modificar_post with one argument, the last of the three modificar bindings.
    /// </summary>
    public static readonly CallSite<Func<CallSite, object, ScriptContext, object, object>> ModificarPostFunc =
        CallSite<Func<CallSite, object, ScriptContext, object, object>>.Create(Binder.MethodCall("modificar_post", 0, 1, Dao.TypeDesc, typeof(object)));
    /// <summary>
    /// Reads tipo; this group binds it only here.
    /// </summary>
    public static readonly CallSite<Func<CallSite, object, object>> TipoGetter =
        CallSite<Func<CallSite, object, object>>.Create(Binder.GetProperty("tipo", Dao.TypeDesc, false, typeof(object)));
    /// <summary>
    /// Reads campo; like TipoGetter, it takes only the site and the target.
    /// </summary>
    public static readonly CallSite<Func<CallSite, object, object>> CampoGetter =
        CallSite<Func<CallSite, object, object>>.Create(Binder.GetProperty("campo", Dao.TypeDesc, false, typeof(object)));
    /// <summary>
    /// select with one argument, one of the builder-style calls bound here together with from1,
    /// limit and orderBy.
    /// </summary>
    public static readonly CallSite<Func<CallSite, object, ScriptContext, object, object>> SelectActionB =
        CallSite<Func<CallSite, object, ScriptContext, object, object>>.Create(Binder.MethodCall("select", 0, 1, Dao.TypeDesc, typeof(object)));
    /// <summary>
    /// Third from1 site, independent of B and C.
    /// </summary>
    public static readonly CallSite<Func<CallSite, object, ScriptContext, object, object>> FromCallActionD =
        CallSite<Func<CallSite, object, ScriptContext, object, object>>.Create(Binder.MethodCall("from1", 0, 1, Dao.TypeDesc, typeof(object)));
    /// <summary>
    /// limit with one argument, passed through as object with no conversion on this side.
    /// </summary>
    public static readonly CallSite<Func<CallSite, object, ScriptContext, object, object>> LimitAction =
        CallSite<Func<CallSite, object, ScriptContext, object, object>>.Create(Binder.MethodCall("limit", 0, 1, Dao.TypeDesc, typeof(object)));
    /// <summary>
    /// orderBy with one argument.
    /// </summary>
    public static readonly CallSite<Func<CallSite, object, ScriptContext, object, object>> OrderByAction =
        CallSite<Func<CallSite, object, ScriptContext, object, object>>.Create(Binder.MethodCall("orderBy", 0, 1, Dao.TypeDesc, typeof(object)));
    /// <summary>
    /// buscar with one argument, bound with the DAO's descriptor rather than a bean's.
    /// </summary>
    public static readonly CallSite<Func<CallSite, object, ScriptContext, object, object>> BuscarFuncB =
        CallSite<Func<CallSite, object, ScriptContext, object, object>>.Create(Binder.MethodCall("buscar", 0, 1, Dao.TypeDesc, typeof(object)));
    /// <summary>
    /// getFila takes two arguments, so the delegate is Target(site, obj, context, a, b).
    /// </summary>
    public static readonly CallSite<Func<CallSite, object, ScriptContext, object, object, object>> GetFilaFuncB =
        CallSite<Func<CallSite, object, ScriptContext, object, object, object>>.Create(Binder.MethodCall("getFila", 0, 2, Dao.TypeDesc, typeof(object)));
    /// <summary>
    /// Third getValor site, again with three object slots.
    /// </summary>
    public static readonly CallSite<Func<CallSite, object, ScriptContext, object, object, object, object>> GetValorFuncD =
        CallSite<Func<CallSite, object, ScriptContext, object, object, object, object>>.Create(Binder.MethodCall("getValor", 0, 3, Dao.TypeDesc, typeof(object)));
    /// <summary>
    /// Fourth from1 site.
    /// </summary>
    public static readonly CallSite<Func<CallSite, object, ScriptContext, object, object>> FromCallActionE =
        CallSite<Func<CallSite, object, ScriptContext, object, object>>.Create(Binder.MethodCall("from1", 0, 1, Dao.TypeDesc, typeof(object)));
    /// <summary>
    /// Last of the six mapDtoPHPBd readers.
    /// </summary>
    public static readonly CallSite<Func<CallSite, object, object>> MapDtoPhpBdReaderG =
        CallSite<Func<CallSite, object, object>>.Create(Binder.GetProperty("mapDtoPHPBd", Dao.TypeDesc, false, typeof(object)));
    /// <summary>
    /// getId takes no arguments, so its delegate ends right after the ScriptContext slot; it is a
    /// method call, while IdGetter reads a property named Id.
    /// </summary>
    public static readonly CallSite<Func<CallSite, object, ScriptContext, object>> GetIdFunc =
        CallSite<Func<CallSite, object, ScriptContext, object>>.Create(Binder.MethodCall("getId", 0, 0, Dao.TypeDesc, typeof(object)));
    /// <summary>
    /// Second where site.
    /// </summary>
    public static readonly CallSite<Func<CallSite, object, ScriptContext, object, object>> WhereActionC =
        CallSite<Func<CallSite, object, ScriptContext, object, object>>.Create(Binder.MethodCall("where", 0, 1, Dao.TypeDesc, typeof(object)));
    /// <summary>
    /// eliminar with one argument, the DAO call named like the bean operation.
    /// </summary>
    public static readonly CallSite<Func<CallSite, object, ScriptContext, object, object>> EliminarFunc =
        CallSite<Func<CallSite, object, ScriptContext, object, object>>.Create(Binder.MethodCall("eliminar", 0, 1, Dao.TypeDesc, typeof(object)));
}

/// <summary>
/// Two separate readers of a query property, bound with Delete.ClassDesc as class context.
/// </summary>
internal static class DeleteCallSites
{
    /// <summary>
    /// Target(site, obj) returns obj's query as object.
    /// </summary>
    public static readonly CallSite<Func<CallSite, object, object>> QueryGetter =
        CallSite<Func<CallSite, object, object>>.Create(Binder.GetProperty("query", Delete.ClassDesc, false, typeof(object)));
    /// <summary>
    /// Same read in an independent site.
    /// </summary>
    public static readonly CallSite<Func<CallSite, object, object>> QueryGetterB =
        CallSite<Func<CallSite, object, object>>.Create(Binder.GetProperty("query", Delete.ClassDesc, false, typeof(object)));
}

/// <summary>
/// Bean operations bound with EmpleadosBean.TypeDescriptor as class context.
/// </summary>
internal static class EmpleadosCallSites
{
    /// <summary>
    /// getDtoPHP with no arguments.
    /// </summary>
    public static readonly CallSite<Func<CallSite, object, ScriptContext, object>> GetDtoSite =
        CallSite<Func<CallSite, object, ScriptContext, object>>.Create(Binder.MethodCall("getDtoPHP", 0, 0, EmpleadosBean.TypeDescriptor, typeof(object)));
    public static readonly CallSite<Func<CallSite, object, ScriptContext, object, object>> BuscarSite =
        CallSite<Func<CallSite, object, ScriptContext, object, object>>.Create(Binder.MethodCall("buscar", 0, 1, EmpleadosBean.TypeDescriptor, typeof(object)));
    /// <summary>
    /// Independent twin of BuscarSite.
    /// </summary>
    public static readonly CallSite<Func<CallSite, object, ScriptContext, object, object>> BuscarAltSite =
        CallSite<Func<CallSite, object, ScriptContext, object, object>>.Create(Binder.MethodCall("buscar", 0, 1, EmpleadosBean.TypeDescriptor, typeof(object)));
    public static readonly CallSite<Func<CallSite, object, ScriptContext, object, object>> NuevoSite =
        CallSite<Func<CallSite, object, ScriptContext, object, object>>.Create(Binder.MethodCall("nuevo", 0, 1, EmpleadosBean.TypeDescriptor, typeof(object)));
    /// <summary>
    /// modificar with one argument.
    /// </summary>
    public static readonly CallSite<Func<CallSite, object, ScriptContext, object, object>> ModificarSite =
        CallSite<Func<CallSite, object, ScriptContext, object, object>>.Create(Binder.MethodCall("modificar", 0, 1, EmpleadosBean.TypeDescriptor, typeof(object)));
    public static readonly CallSite<Func<CallSite, object, ScriptContext, object, object>> EliminarSite =
        CallSite<Func<CallSite, object, ScriptContext, object, object>>.Create(Binder.MethodCall("eliminar", 0, 1, EmpleadosBean.TypeDescriptor, typeof(object)));
}

/// <summary>
/// Bean operations bound with FabricantesBean.FabricantesTypeDesc as class context.
/// </summary>
internal static class FabricantesBeanCalls
{
    public static readonly CallSite<Func<CallSite, object, ScriptContext, object>> GetDtoCall =
        CallSite<Func<CallSite, object, ScriptContext, object>>.Create(Binder.MethodCall("getDtoPHP", 0, 0, FabricantesBean.FabricantesTypeDesc, typeof(object)));
    /// <summary>
    /// buscar with one argument; SearchAgainCall is a second site for it.
    /// </summary>
    public static readonly CallSite<Func<CallSite, object, ScriptContext, object, object>> SearchCall =
        CallSite<Func<CallSite, object, ScriptContext, object, object>>.Create(Binder.MethodCall("buscar", 0, 1, FabricantesBean.FabricantesTypeDesc, typeof(object)));
    public static readonly CallSite<Func<CallSite, object, ScriptContext, object, object>> SearchAgainCall =
        CallSite<Func<CallSite, object, ScriptContext, object, object>>.Create(Binder.MethodCall("buscar", 0, 1, FabricantesBean.FabricantesTypeDesc, typeof(object)));
    public static readonly CallSite<Func<CallSite, object, ScriptContext, object, object>> CreateCall =
        CallSite<Func<CallSite, object, ScriptContext, object, object>>.Create(Binder.MethodCall("nuevo", 0, 1, FabricantesBean.FabricantesTypeDesc, typeof(object)));
    public static readonly CallSite<Func<CallSite, object, ScriptContext, object, object>> UpdateCall =
        CallSite<Func<CallSite, object, ScriptContext, object, object>>.Create(Binder.MethodCall("modificar", 0, 1, FabricantesBean.FabricantesTypeDesc, typeof(object)));
    /// <summary>
    /// eliminar with one argument.
    /// </summary>
    public static readonly CallSite<Func<CallSite, object, ScriptContext, object, object>> DeleteCall =
        CallSite<Func<CallSite, object, ScriptContext, object, object>>.Create(Binder.MethodCall("eliminar", 0, 1, FabricantesBean.FabricantesTypeDesc, typeof(object)));
}

/// <summary>
/// Bean operations bound with ImpuestosBean.PhpTypeDescriptor as class context; the field names
/// match FabricantesBeanCalls, but the sites are not shared.
/// </summary>
internal static class ImpuestosBeanCalls
{
    public static readonly CallSite<Func<CallSite, object, ScriptContext, object>> GetDtoCall =
        CallSite<Func<CallSite, object, ScriptContext, object>>.Create(Binder.MethodCall("getDtoPHP", 0, 0, ImpuestosBean.PhpTypeDescriptor, typeof(object)));
    /// <summary>
    /// buscar with one argument after the context.
    /// </summary>
    public static readonly CallSite<Func<CallSite, object, ScriptContext, object, object>> SearchCall =
        CallSite<Func<CallSite, object, ScriptContext, object, object>>.Create(Binder.MethodCall("buscar", 0, 1, ImpuestosBean.PhpTypeDescriptor, typeof(object)));
    public static readonly CallSite<Func<CallSite, object, ScriptContext, object, object>> SearchAgainCall =
        CallSite<Func<CallSite, object, ScriptContext, object, object>>.Create(Binder.MethodCall("buscar", 0, 1, ImpuestosBean.PhpTypeDescriptor, typeof(object)));
    /// <summary>
    /// nuevo with one argument.
    /// </summary>
    public static readonly CallSite<Func<CallSite, object, ScriptContext, object, object>> CreateCall =
        CallSite<Func<CallSite, object, ScriptContext, object, object>>.Create(Binder.MethodCall("nuevo", 0, 1, ImpuestosBean.PhpTypeDescriptor, typeof(object)));
    public static readonly CallSite<Func<CallSite, object, ScriptContext, object, object>> UpdateCall =
        CallSite<Func<CallSite, object, ScriptContext, object, object>>.Create(Binder.MethodCall("modificar", 0, 1, ImpuestosBean.PhpTypeDescriptor, typeof(object)));
    public static readonly CallSite<Func<CallSite, object, ScriptContext, object, object>> DeleteCall =
        CallSite<Func<CallSite, object, ScriptContext, object, object>>.Create(Binder.MethodCall("eliminar", 0, 1, ImpuestosBean.PhpTypeDescriptor, typeof(object)));
}

/// <summary>
/// Three independent readers of a query property, bound with Insert.InsertTypeDesc as class
/// context.
/// </summary>
internal static class InsertBinders
{
    /// <summary>
    /// Target(site, obj) returns obj's query as object; QuerySecondSite and QueryThirdSite read it
    /// the same way with their own caches.
    /// </summary>
    public static readonly CallSite<Func<CallSite, object, object>> QuerySite =
        CallSite<Func<CallSite, object, object>>.Create(Binder.GetProperty("query", Insert.InsertTypeDesc, false, typeof(object)));
    public static readonly CallSite<Func<CallSite, object, object>> QuerySecondSite =
        CallSite<Func<CallSite, object, object>>.Create(Binder.GetProperty("query", Insert.InsertTypeDesc, false, typeof(object)));
    public static readonly CallSite<Func<CallSite, object, object>> QueryThirdSite =
        CallSite<Func<CallSite, object, object>>.Create(Binder.GetProperty("query", Insert.InsertTypeDesc, false, typeof(object)));
}

/// <summary>
/// Sites bound with PHP.Enrutador.RouterTypeDesc as class context: getName with no arguments, nuevo
/// and modificar with one each, and a read of Id. The context is the router's descriptor whatever
/// object a site is later invoked on.
/// </summary>
internal static class PhpCallSites
{
    /// <summary>
    /// Zero-argument call: Target(site, obj, context).
    /// </summary>
    public static readonly CallSite<Func<CallSite, object, ScriptContext, object>> GetNameCall1 =
        CallSite<Func<CallSite, object, ScriptContext, object>>.Create(Binder.MethodCall("getName", 0, 0, PHP.Enrutador.RouterTypeDesc, typeof(object)));
    /// <summary>
    /// nuevo with one argument.
    /// </summary>
    public static readonly CallSite<Func<CallSite, object, ScriptContext, object, object>> NewCall1 =
        CallSite<Func<CallSite, object, ScriptContext, object, object>>.Create(Binder.MethodCall("nuevo", 0, 1, PHP.Enrutador.RouterTypeDesc, typeof(object)));
    /// <summary>
    /// Reads Id from the target; a property site has no ScriptContext slot.
    /// </summary>
    public static readonly CallSite<Func<CallSite, object, object>> IdProperty1 =
        CallSite<Func<CallSite, object, object>>.Create(Binder.GetProperty("Id", PHP.Enrutador.RouterTypeDesc, false, typeof(object)));
    /// <summary>
    /// modificar with one argument.
    /// </summary>
    public static readonly CallSite<Func<CallSite, object, ScriptContext, object, object>> ModifyCall1 =
        CallSite<Func<CallSite, object, ScriptContext, object, object>>.Create(Binder.MethodCall("modificar", 0, 1, PHP.Enrutador.RouterTypeDesc, typeof(object)));
}

/// <summary>
/// Bean operations bound with StockArticulosBean.TypeDescriptor as class context. Inside this class
/// the simple names Create, Update and Delete refer to its fields, so Delete.ClassDesc or
/// Update.UpdateTypeInfo written here would not reach the types that DeleteCallSites and
/// UpdateQueryBinders use.
/// </summary>
internal static class StockArticulosCallSites
{
    /// <summary>
    /// getDtoPHP with no arguments.
    /// </summary>
    public static readonly CallSite<Func<CallSite, object, ScriptContext, object>> GetDto =
        CallSite<Func<CallSite, object, ScriptContext, object>>.Create(Binder.MethodCall("getDtoPHP", 0, 0, StockArticulosBean.TypeDescriptor, typeof(object)));
    /// <summary>
    /// buscar with one argument; SearchSecondary is a separate site for the same call.
    /// </summary>
    public static readonly CallSite<Func<CallSite, object, ScriptContext, object, object>> SearchPrimary =
        CallSite<Func<CallSite, object, ScriptContext, object, object>>.Create(Binder.MethodCall("buscar", 0, 1, StockArticulosBean.TypeDescriptor, typeof(object)));
    public static readonly CallSite<Func<CallSite, object, ScriptContext, object, object>> SearchSecondary =
        CallSite<Func<CallSite, object, ScriptContext, object, object>>.Create(Binder.MethodCall("buscar", 0, 1, StockArticulosBean.TypeDescriptor, typeof(object)));
    /// <summary>
    /// The field named Create does not clash with CallSite&lt;T&gt;.Create, because every
    /// initializer reaches that factory through the generic type name.
    /// </summary>
    public static readonly CallSite<Func<CallSite, object, ScriptContext, object, object>> Create =
        CallSite<Func<CallSite, object, ScriptContext, object, object>>.Create(Binder.MethodCall("nuevo", 0, 1, StockArticulosBean.TypeDescriptor, typeof(object)));
    public static readonly CallSite<Func<CallSite, object, ScriptContext, object, object>> Update =
        CallSite<Func<CallSite, object, ScriptContext, object, object>>.Create(Binder.MethodCall("modificar", 0, 1, StockArticulosBean.TypeDescriptor, typeof(object)));
    /// <summary>
    /// eliminar with one argument.
    /// </summary>
    public static readonly CallSite<Func<CallSite, object, ScriptContext, object, object>> Delete =
        CallSite<Func<CallSite, object, ScriptContext, object, object>>.Create(Binder.MethodCall("eliminar", 0, 1, StockArticulosBean.TypeDescriptor, typeof(object)));
}

/// <summary>
/// Bean operations bound with SubmenusBean.TypeDescriptor as class context, with the same field
/// names, and the same name shadowing, as StockArticulosCallSites.
/// </summary>
internal static class SubmenusBeanCallSites
{
    public static readonly CallSite<Func<CallSite, object, ScriptContext, object>> GetDto =
        CallSite<Func<CallSite, object, ScriptContext, object>>.Create(Binder.MethodCall("getDtoPHP", 0, 0, SubmenusBean.TypeDescriptor, typeof(object)));
    /// <summary>
    /// buscar with one argument.
    /// </summary>
    public static readonly CallSite<Func<CallSite, object, ScriptContext, object, object>> SearchPrimary =
        CallSite<Func<CallSite, object, ScriptContext, object, object>>.Create(Binder.MethodCall("buscar", 0, 1, SubmenusBean.TypeDescriptor, typeof(object)));
    /// <summary>
    /// Independent twin of SearchPrimary.
    /// </summary>
    public static readonly CallSite<Func<CallSite, object, ScriptContext, object, object>> SearchSecondary =
        CallSite<Func<CallSite, object, ScriptContext, object, object>>.Create(Binder.MethodCall("buscar", 0, 1, SubmenusBean.TypeDescriptor, typeof(object)));
    public static readonly CallSite<Func<CallSite, object, ScriptContext, object, object>> Create =
        CallSite<Func<CallSite, object, ScriptContext, object, object>>.Create(Binder.MethodCall("nuevo", 0, 1, SubmenusBean.TypeDescriptor, typeof(object)));
    /// <summary>
    /// modificar with one argument.
    /// </summary>
    public static readonly CallSite<Func<CallSite, object, ScriptContext, object, object>> Update =
        CallSite<Func<CallSite, object, ScriptContext, object, object>>.Create(Binder.MethodCall("modificar", 0, 1, SubmenusBean.TypeDescriptor, typeof(object)));
    public static readonly CallSite<Func<CallSite, object, ScriptContext, object, object>> Delete =
        CallSite<Func<CallSite, object, ScriptContext, object, object>>.Create(Binder.MethodCall("eliminar", 0, 1, SubmenusBean.TypeDescriptor, typeof(object)));
}

/// <summary>
/// Bean operations bound with TerminalesBean.TerminalTypeDesc as class context.
/// </summary>
internal static class TerminalesBeanCallSites
{
    /// <summary>
    /// Zero-argument getDtoPHP.
    /// </summary>
    public static readonly CallSite<Func<CallSite, object, ScriptContext, object>> GetDto =
        CallSite<Func<CallSite, object, ScriptContext, object>>.Create(Binder.MethodCall("getDtoPHP", 0, 0, TerminalesBean.TerminalTypeDesc, typeof(object)));
    public static readonly CallSite<Func<CallSite, object, ScriptContext, object, object>> SearchPrimary =
        CallSite<Func<CallSite, object, ScriptContext, object, object>>.Create(Binder.MethodCall("buscar", 0, 1, TerminalesBean.TerminalTypeDesc, typeof(object)));
    /// <summary>
    /// Second buscar site with its own cache.
    /// </summary>
    public static readonly CallSite<Func<CallSite, object, ScriptContext, object, object>> SearchSecondary =
        CallSite<Func<CallSite, object, ScriptContext, object, object>>.Create(Binder.MethodCall("buscar", 0, 1, TerminalesBean.TerminalTypeDesc, typeof(object)));
    /// <summary>
    /// nuevo with one argument; this Create is a field, and the factory call in its initializer
    /// goes through the generic type name.
    /// </summary>
    public static readonly CallSite<Func<CallSite, object, ScriptContext, object, object>> Create =
        CallSite<Func<CallSite, object, ScriptContext, object, object>>.Create(Binder.MethodCall("nuevo", 0, 1, TerminalesBean.TerminalTypeDesc, typeof(object)));
    public static readonly CallSite<Func<CallSite, object, ScriptContext, object, object>> Update =
        CallSite<Func<CallSite, object, ScriptContext, object, object>>.Create(Binder.MethodCall("modificar", 0, 1, TerminalesBean.TerminalTypeDesc, typeof(object)));
    public static readonly CallSite<Func<CallSite, object, ScriptContext, object, object>> Delete =
        CallSite<Func<CallSite, object, ScriptContext, object, object>>.Create(Binder.MethodCall("eliminar", 0, 1, TerminalesBean.TerminalTypeDesc, typeof(object)));
}

/// <summary>
/// Bean operations bound with TicketEstadosBean.TypeDescriptor as class context.
/// </summary>
internal static class TicketEstadosBeanBinders
{
    public static readonly CallSite<Func<CallSite, object, ScriptContext, object>> GetDtoPhpCall =
        CallSite<Func<CallSite, object, ScriptContext, object>>.Create(Binder.MethodCall("getDtoPHP", 0, 0, TicketEstadosBean.TypeDescriptor, typeof(object)));
    /// <summary>
    /// buscar with one argument; BuscarCallB binds it again separately.
    /// </summary>
    public static readonly CallSite<Func<CallSite, object, ScriptContext, object, object>> BuscarCallA =
        CallSite<Func<CallSite, object, ScriptContext, object, object>>.Create(Binder.MethodCall("buscar", 0, 1, TicketEstadosBean.TypeDescriptor, typeof(object)));
    public static readonly CallSite<Func<CallSite, object, ScriptContext, object, object>> BuscarCallB =
        CallSite<Func<CallSite, object, ScriptContext, object, object>>.Create(Binder.MethodCall("buscar", 0, 1, TicketEstadosBean.TypeDescriptor, typeof(object)));
    /// <summary>
    /// nuevo with one argument.
    /// </summary>
    public static readonly CallSite<Func<CallSite, object, ScriptContext, object, object>> NuevoCall =
        CallSite<Func<CallSite, object, ScriptContext, object, object>>.Create(Binder.MethodCall("nuevo", 0, 1, TicketEstadosBean.TypeDescriptor, typeof(object)));
    public static readonly CallSite<Func<CallSite, object, ScriptContext, object, object>> ModificarCall =
        CallSite<Func<CallSite, object, ScriptContext, object, object>>.Create(Binder.MethodCall("modificar", 0, 1, TicketEstadosBean.TypeDescriptor, typeof(object)));
    /// <summary>
    /// eliminar with one argument.
    /// </summary>
    public static readonly CallSite<Func<CallSite, object, ScriptContext, object, object>> EliminarCall =
        CallSite<Func<CallSite, object, ScriptContext, object, object>>.Create(Binder.MethodCall("eliminar", 0, 1, TicketEstadosBean.TypeDescriptor, typeof(object)));
}

/// <summary>
/// Bean operations bound with TicketLineasBean.TypeDescriptor as class context; the field names
/// repeat those of TicketEstadosBeanBinders.
/// </summary>
internal static class TicketLineasBeanBinders
{
    /// <summary>
    /// getDtoPHP with no arguments.
    /// </summary>
    public static readonly CallSite<Func<CallSite, object, ScriptContext, object>> GetDtoPhpCall =
        CallSite<Func<CallSite, object, ScriptContext, object>>.Create(Binder.MethodCall("getDtoPHP", 0, 0, TicketLineasBean.TypeDescriptor, typeof(object)));
    public static readonly CallSite<Func<CallSite, object, ScriptContext, object, object>> BuscarCallA =
        CallSite<Func<CallSite, object, ScriptContext, object, object>>.Create(Binder.MethodCall("buscar", 0, 1, TicketLineasBean.TypeDescriptor, typeof(object)));
    /// <summary>
    /// Independent twin of BuscarCallA.
    /// </summary>
    public static readonly CallSite<Func<CallSite, object, ScriptContext, object, object>> BuscarCallB =
        CallSite<Func<CallSite, object, ScriptContext, object, object>>.Create(Binder.MethodCall("buscar", 0, 1, TicketLineasBean.TypeDescriptor, typeof(object)));
    public static readonly CallSite<Func<CallSite, object, ScriptContext, object, object>> NuevoCall =
        CallSite<Func<CallSite, object, ScriptContext, object, object>>.Create(Binder.MethodCall("nuevo", 0, 1, TicketLineasBean.TypeDescriptor, typeof(object)));
    /// <summary>
    /// modificar with one argument.
    /// </summary>
    public static readonly CallSite<Func<CallSite, object, ScriptContext, object, object>> ModificarCall =
        CallSite<Func<CallSite, object, ScriptContext, object, object>>.Create(Binder.MethodCall("modificar", 0, 1, TicketLineasBean.TypeDescriptor, typeof(object)));
    public static readonly CallSite<Func<CallSite, object, ScriptContext, object, object>> EliminarCall =
        CallSite<Func<CallSite, object, ScriptContext, object, object>>.Create(Binder.MethodCall("eliminar", 0, 1, TicketLineasBean.TypeDescriptor, typeof(object)));
}

/// <summary>
/// Sites bound with TicketsBean.TypeDescriptor as class context: three buscar sites, the other bean
/// operations, and reads of Id, PrecioVenta, PorDes, Cantidad, TotalNeto, PorImp, Total,
/// TotalUnidades and IdArticuloDet. The property reads take whatever object the caller passes,
/// which need not be a TicketsBean.
/// </summary>
internal static class TicketsBeanBindings
{
    public static readonly CallSite<Func<CallSite, object, ScriptContext, object>> GetDtoCall =
        CallSite<Func<CallSite, object, ScriptContext, object>>.Create(Binder.MethodCall("getDtoPHP", 0, 0, TicketsBean.TypeDescriptor, typeof(object)));
    /// <summary>
    /// buscar with one argument; SearchCallSecond and SearchCallThird are further independent
    /// sites.
    /// </summary>
    public static readonly CallSite<Func<CallSite, object, ScriptContext, object, object>> SearchCall =
        CallSite<Func<CallSite, object, ScriptContext, object, object>>.Create(Binder.MethodCall("buscar", 0, 1, TicketsBean.TypeDescriptor, typeof(object)));
    public static readonly CallSite<Func<CallSite, object, ScriptContext, object, object>> SearchCallSecond =
        CallSite<Func<CallSite, object, ScriptContext, object, object>>.Create(Binder.MethodCall("buscar", 0, 1, TicketsBean.TypeDescriptor, typeof(object)));
    /// <summary>
    /// Reads Id; Target(site, obj) returns it as object.
    /// </summary>
    public static readonly CallSite<Func<CallSite, object, object>> IdGet =
        CallSite<Func<CallSite, object, object>>.Create(Binder.GetProperty("Id", TicketsBean.TypeDescriptor, false, typeof(object)));
    public static readonly CallSite<Func<CallSite, object, ScriptContext, object, object>> SearchCallThird =
        CallSite<Func<CallSite, object, ScriptContext, object, object>>.Create(Binder.MethodCall("buscar", 0, 1, TicketsBean.TypeDescriptor, typeof(object)));
    /// <summary>
    /// Reads PrecioVenta; the value is returned as object, with no numeric conversion done here.
    /// </summary>
    public static readonly CallSite<Func<CallSite, object, object>> SalePriceGet =
        CallSite<Func<CallSite, object, object>>.Create(Binder.GetProperty("PrecioVenta", TicketsBean.TypeDescriptor, false, typeof(object)));
    /// <summary>
    /// Reads PorDes.
    /// </summary>
    public static readonly CallSite<Func<CallSite, object, object>> DiscountPercentGet =
        CallSite<Func<CallSite, object, object>>.Create(Binder.GetProperty("PorDes", TicketsBean.TypeDescriptor, false, typeof(object)));
    /// <summary>
    /// Reads Cantidad; QuantityGetSecond is another site for the same property.
    /// </summary>
    public static readonly CallSite<Func<CallSite, object, object>> QuantityGet =
        CallSite<Func<CallSite, object, object>>.Create(Binder.GetProperty("Cantidad", TicketsBean.TypeDescriptor, false, typeof(object)));
    /// <summary>
    /// Reads TotalNeto.
    /// </summary>
    public static readonly CallSite<Func<CallSite, object, object>> NetTotalGet =
        CallSite<Func<CallSite, object, object>>.Create(Binder.GetProperty("TotalNeto", TicketsBean.TypeDescriptor, false, typeof(object)));
    /// <summary>
    /// Reads PorImp.
    /// </summary>
    public static readonly CallSite<Func<CallSite, object, object>> TaxPercentGet =
        CallSite<Func<CallSite, object, object>>.Create(Binder.GetProperty("PorImp", TicketsBean.TypeDescriptor, false, typeof(object)));
    /// <summary>
    /// Reads Total.
    /// </summary>
    public static readonly CallSite<Func<CallSite, object, object>> TotalGet =
        CallSite<Func<CallSite, object, object>>.Create(Binder.GetProperty("Total", TicketsBean.TypeDescriptor, false, typeof(object)));
    public static readonly CallSite<Func<CallSite, object, object>> QuantityGetSecond =
        CallSite<Func<CallSite, object, object>>.Create(Binder.GetProperty("Cantidad", TicketsBean.TypeDescriptor, false, typeof(object)));
    /// <summary>
    /// Reads TotalUnidades.
    /// </summary>
    public static readonly CallSite<Func<CallSite, object, object>> TotalUnitsGet =
        CallSite<Func<CallSite, object, object>>.Create(Binder.GetProperty("TotalUnidades", TicketsBean.TypeDescriptor, false, typeof(object)));
    /// <summary>
    /// Reads IdArticuloDet.
    /// </summary>
    public static readonly CallSite<Func<CallSite, object, object>> ArticleDetIdGet =
        CallSite<Func<CallSite, object, object>>.Create(Binder.GetProperty("IdArticuloDet", TicketsBean.TypeDescriptor, false, typeof(object)));
    /// <summary>
    /// nuevo with one argument, following the property reads in this group.
    /// </summary>
    public static readonly CallSite<Func<CallSite, object, ScriptContext, object, object>> CreateCall =
        CallSite<Func<CallSite, object, ScriptContext, object, object>>.Create(Binder.MethodCall("nuevo", 0, 1, TicketsBean.TypeDescriptor, typeof(object)));
    public static readonly CallSite<Func<CallSite, object, ScriptContext, object, object>> UpdateCall =
        CallSite<Func<CallSite, object, ScriptContext, object, object>>.Create(Binder.MethodCall("modificar", 0, 1, TicketsBean.TypeDescriptor, typeof(object)));
    /// <summary>
    /// eliminar with one argument.
    /// </summary>
    public static readonly CallSite<Func<CallSite, object, ScriptContext, object, object>> DeleteCall =
        CallSite<Func<CallSite, object, ScriptContext, object, object>>.Create(Binder.MethodCall("eliminar", 0, 1, TicketsBean.TypeDescriptor, typeof(object)));
}

/// <summary>
/// Bean operations bound with TicketsPagosBean.TypeDescriptor as class context.
/// </summary>
internal static class TicketsPagosBeanBindings
{
    public static readonly CallSite<Func<CallSite, object, ScriptContext, object>> GetDtoCall =
        CallSite<Func<CallSite, object, ScriptContext, object>>.Create(Binder.MethodCall("getDtoPHP", 0, 0, TicketsPagosBean.TypeDescriptor, typeof(object)));
    /// <summary>
    /// buscar with one argument; SearchCallSecond binds it again.
    /// </summary>
    public static readonly CallSite<Func<CallSite, object, ScriptContext, object, object>> SearchCall =
        CallSite<Func<CallSite, object, ScriptContext, object, object>>.Create(Binder.MethodCall("buscar", 0, 1, TicketsPagosBean.TypeDescriptor, typeof(object)));
    public static readonly CallSite<Func<CallSite, object, ScriptContext, object, object>> SearchCallSecond =
        CallSite<Func<CallSite, object, ScriptContext, object, object>>.Create(Binder.MethodCall("buscar", 0, 1, TicketsPagosBean.TypeDescriptor, typeof(object)));
    /// <summary>
    /// nuevo with one argument; the binder is named after the call, and the field name InsertCall
    /// does not affect it.
    /// </summary>
    public static readonly CallSite<Func<CallSite, object, ScriptContext, object, object>> InsertCall =
        CallSite<Func<CallSite, object, ScriptContext, object, object>>.Create(Binder.MethodCall("nuevo", 0, 1, TicketsPagosBean.TypeDescriptor, typeof(object)));
    public static readonly CallSite<Func<CallSite, object, ScriptContext, object, object>> UpdateCall =
        CallSite<Func<CallSite, object, ScriptContext, object, object>>.Create(Binder.MethodCall("modificar", 0, 1, TicketsPagosBean.TypeDescriptor, typeof(object)));
    /// <summary>
    /// eliminar with one argument.
    /// </summary>
    public static readonly CallSite<Func<CallSite, object, ScriptContext, object, object>> DeleteCall =
        CallSite<Func<CallSite, object, ScriptContext, object, object>>.Create(Binder.MethodCall("eliminar", 0, 1, TicketsPagosBean.TypeDescriptor, typeof(object)));
}

/// <summary>
/// Property readers bound with traspasoDtoPHP.ClassTypeDesc as class context for Id, IdAlmacen,
/// IdAlmacenDestino and Fecha; the first three each have two independent sites.
/// </summary>
internal static class TraspasoDtoBindings
{
    /// <summary>
    /// Target(site, obj) returns obj's Id as object.
    /// </summary>
    public static readonly CallSite<Func<CallSite, object, object>> IdGet =
        CallSite<Func<CallSite, object, object>>.Create(Binder.GetProperty("Id", traspasoDtoPHP.ClassTypeDesc, false, typeof(object)));
    public static readonly CallSite<Func<CallSite, object, object>> IdGetSecond =
        CallSite<Func<CallSite, object, object>>.Create(Binder.GetProperty("Id", traspasoDtoPHP.ClassTypeDesc, false, typeof(object)));
    /// <summary>
    /// Reads IdAlmacen; WarehouseIdGetSecond is its twin.
    /// </summary>
    public static readonly CallSite<Func<CallSite, object, object>> WarehouseIdGet =
        CallSite<Func<CallSite, object, object>>.Create(Binder.GetProperty("IdAlmacen", traspasoDtoPHP.ClassTypeDesc, false, typeof(object)));
    public static readonly CallSite<Func<CallSite, object, object>> WarehouseIdGetSecond =
        CallSite<Func<CallSite, object, object>>.Create(Binder.GetProperty("IdAlmacen", traspasoDtoPHP.ClassTypeDesc, false, typeof(object)));
    /// <summary>
    /// Reads IdAlmacenDestino; DestinationWarehouseIdGetSecond is its twin.
    /// </summary>
    public static readonly CallSite<Func<CallSite, object, object>> DestinationWarehouseIdGet =
        CallSite<Func<CallSite, object, object>>.Create(Binder.GetProperty("IdAlmacenDestino", traspasoDtoPHP.ClassTypeDesc, false, typeof(object)));
    public static readonly CallSite<Func<CallSite, object, object>> DestinationWarehouseIdGetSecond =
        CallSite<Func<CallSite, object, object>>.Create(Binder.GetProperty("IdAlmacenDestino", traspasoDtoPHP.ClassTypeDesc, false, typeof(object)));
    /// <summary>
    /// Reads Fecha, returned as object with no date conversion here.
    /// </summary>
    public static readonly CallSite<Func<CallSite, object, object>> DateGet =
        CallSite<Func<CallSite, object, object>>.Create(Binder.GetProperty("Fecha", traspasoDtoPHP.ClassTypeDesc, false, typeof(object)));
}

/// <summary>
/// Sites bound with TraspasosBean.BeanTypeDesc as class context: three buscar sites, reads of Id,
/// Cantidad, TotalUnidades and IdArticuloDet, and nuevo, modificar and eliminar.
/// </summary>
internal static class TraspasosBeanBinders
{
    /// <summary>
    /// getDtoPHP with no arguments.
    /// </summary>
    public static readonly CallSite<Func<CallSite, object, ScriptContext, object>> GetDtoCall =
        CallSite<Func<CallSite, object, ScriptContext, object>>.Create(Binder.MethodCall("getDtoPHP", 0, 0, TraspasosBean.BeanTypeDesc, typeof(object)));
    /// <summary>
    /// buscar with one argument; FindCallSecond and FindCallThird are separate sites.
    /// </summary>
    public static readonly CallSite<Func<CallSite, object, ScriptContext, object, object>> FindCall =
        CallSite<Func<CallSite, object, ScriptContext, object, object>>.Create(Binder.MethodCall("buscar", 0, 1, TraspasosBean.BeanTypeDesc, typeof(object)));
    public static readonly CallSite<Func<CallSite, object, ScriptContext, object, object>> FindCallSecond =
        CallSite<Func<CallSite, object, ScriptContext, object, object>>.Create(Binder.MethodCall("buscar", 0, 1, TraspasosBean.BeanTypeDesc, typeof(object)));
    /// <summary>
    /// Reads Id from whatever object is passed.
    /// </summary>
    public static readonly CallSite<Func<CallSite, object, object>> IdProperty =
        CallSite<Func<CallSite, object, object>>.Create(Binder.GetProperty("Id", TraspasosBean.BeanTypeDesc, false, typeof(object)));
    public static readonly CallSite<Func<CallSite, object, ScriptContext, object, object>> FindCallThird =
        CallSite<Func<CallSite, object, ScriptContext, object, object>>.Create(Binder.MethodCall("buscar", 0, 1, TraspasosBean.BeanTypeDesc, typeof(object)));
    /// <summary>
    /// Reads Cantidad.
    /// </summary>
    public static readonly CallSite<Func<CallSite, object, object>> QuantityProperty =
        CallSite<Func<CallSite, object, object>>.Create(Binder.GetProperty("Cantidad", TraspasosBean.BeanTypeDesc, false, typeof(object)));
    /// <summary>
    /// Reads TotalUnidades.
    /// </summary>
    public static readonly CallSite<Func<CallSite, object, object>> TotalUnitsProperty =
        CallSite<Func<CallSite, object, object>>.Create(Binder.GetProperty("TotalUnidades", TraspasosBean.BeanTypeDesc, false, typeof(object)));
    /// <summary>
    /// Reads IdArticuloDet.
    /// </summary>
    public static readonly CallSite<Func<CallSite, object, object>> ArticleDetailIdProperty =
        CallSite<Func<CallSite, object, object>>.Create(Binder.GetProperty("IdArticuloDet", TraspasosBean.BeanTypeDesc, false, typeof(object)));
    /// <summary>
    /// nuevo with one argument.
    /// </summary>
    public static readonly CallSite<Func<CallSite, object, ScriptContext, object, object>> CreateCall =
        CallSite<Func<CallSite, object, ScriptContext, object, object>>.Create(Binder.MethodCall("nuevo", 0, 1, TraspasosBean.BeanTypeDesc, typeof(object)));
    public static readonly CallSite<Func<CallSite, object, ScriptContext, object, object>> UpdateCall =
        CallSite<Func<CallSite, object, ScriptContext, object, object>>.Create(Binder.MethodCall("modificar", 0, 1, TraspasosBean.BeanTypeDesc, typeof(object)));
    /// <summary>
    /// eliminar with one argument.
    /// </summary>
    public static readonly CallSite<Func<CallSite, object, ScriptContext, object, object>> DeleteCall =
        CallSite<Func<CallSite, object, ScriptContext, object, object>>.Create(Binder.MethodCall("eliminar", 0, 1, TraspasosBean.BeanTypeDesc, typeof(object)));
}

/// <summary>
/// Bean operations bound with TraspasosLineasBean.LineasTypeDesc as class context.
/// </summary>
internal static class TraspasosLineasBeanBinders
{
    public static readonly CallSite<Func<CallSite, object, ScriptContext, object>> GetDtoCall =
        CallSite<Func<CallSite, object, ScriptContext, object>>.Create(Binder.MethodCall("getDtoPHP", 0, 0, TraspasosLineasBean.LineasTypeDesc, typeof(object)));
    /// <summary>
    /// buscar with one argument; FindCallSecond is its twin.
    /// </summary>
    public static readonly CallSite<Func<CallSite, object, ScriptContext, object, object>> FindCall =
        CallSite<Func<CallSite, object, ScriptContext, object, object>>.Create(Binder.MethodCall("buscar", 0, 1, TraspasosLineasBean.LineasTypeDesc, typeof(object)));
    public static readonly CallSite<Func<CallSite, object, ScriptContext, object, object>> FindCallSecond =
        CallSite<Func<CallSite, object, ScriptContext, object, object>>.Create(Binder.MethodCall("buscar", 0, 1, TraspasosLineasBean.LineasTypeDesc, typeof(object)));
    /// <summary>
    /// nuevo with one argument.
    /// </summary>
    public static readonly CallSite<Func<CallSite, object, ScriptContext, object, object>> CreateCall =
        CallSite<Func<CallSite, object, ScriptContext, object, object>>.Create(Binder.MethodCall("nuevo", 0, 1, TraspasosLineasBean.LineasTypeDesc, typeof(object)));
    public static readonly CallSite<Func<CallSite, object, ScriptContext, object, object>> UpdateCall =
        CallSite<Func<CallSite, object, ScriptContext, object, object>>.Create(Binder.MethodCall("modificar", 0, 1, TraspasosLineasBean.LineasTypeDesc, typeof(object)));
    public static readonly CallSite<Func<CallSite, object, ScriptContext, object, object>> DeleteCall =
        CallSite<Func<CallSite, object, ScriptContext, object, object>>.Create(Binder.MethodCall("eliminar", 0, 1, TraspasosLineasBean.LineasTypeDesc, typeof(object)));
}

/// <summary>
/// Three independent readers of a query property, bound with Update.UpdateTypeInfo as class
/// context.
/// </summary>
internal static class UpdateQueryBinders
{
    /// <summary>
    /// Target(site, obj) returns obj's query as object; the Second and Third sites do the same with
    /// their own caches.
    /// </summary>
    public static readonly CallSite<Func<CallSite, object, object>> QueryProperty =
        CallSite<Func<CallSite, object, object>>.Create(Binder.GetProperty("query", Update.UpdateTypeInfo, false, typeof(object)));
    public static readonly CallSite<Func<CallSite, object, object>> QueryPropertySecond =
        CallSite<Func<CallSite, object, object>>.Create(Binder.GetProperty("query", Update.UpdateTypeInfo, false, typeof(object)));
    public static readonly CallSite<Func<CallSite, object, object>> QueryPropertyThird =
        CallSite<Func<CallSite, object, object>>.Create(Binder.GetProperty("query", Update.UpdateTypeInfo, false, typeof(object)));
}

/// <summary>
/// Bean operations bound with UsuariosBean.Descriptor as class context.
/// </summary>
internal static class UsuariosBeanBinders
{
    public static readonly CallSite<Func<CallSite, object, ScriptContext, object>> GetDtoCall =
        CallSite<Func<CallSite, object, ScriptContext, object>>.Create(Binder.MethodCall("getDtoPHP", 0, 0, UsuariosBean.Descriptor, typeof(object)));
    /// <summary>
    /// buscar with one argument; FindCallSecond binds it again.
    /// </summary>
    public static readonly CallSite<Func<CallSite, object, ScriptContext, object, object>> FindCall =
        CallSite<Func<CallSite, object, ScriptContext, object, object>>.Create(Binder.MethodCall("buscar", 0, 1, UsuariosBean.Descriptor, typeof(object)));
    public static readonly CallSite<Func<CallSite, object, ScriptContext, object, object>> FindCallSecond =
        CallSite<Func<CallSite, object, ScriptContext, object, object>>.Create(Binder.MethodCall("buscar", 0, 1, UsuariosBean.Descriptor, typeof(object)));
    /// <summary>
    /// nuevo with one argument.
    /// </summary>
    public static readonly CallSite<Func<CallSite, object, ScriptContext, object, object>> CreateCall =
        CallSite<Func<CallSite, object, ScriptContext, object, object>>.Create(Binder.MethodCall("nuevo", 0, 1, UsuariosBean.Descriptor, typeof(object)));
    public static readonly CallSite<Func<CallSite, object, ScriptContext, object, object>> UpdateCall =
        CallSite<Func<CallSite, object, ScriptContext, object, object>>.Create(Binder.MethodCall("modificar", 0, 1, UsuariosBean.Descriptor, typeof(object)));
    /// <summary>
    /// eliminar with one argument.
    /// </summary>
    public static readonly CallSite<Func<CallSite, object, ScriptContext, object, object>> DeleteCall =
        CallSite<Func<CallSite, object, ScriptContext, object, object>>.Create(Binder.MethodCall("eliminar", 0, 1, UsuariosBean.Descriptor, typeof(object)));
}

/// <summary>
/// Bean operations bound with ValoresBean.TypeDesc as class context; they are distinct from the
/// property readers in ValorCallSites.
/// </summary>
internal static class ValoresBeanBinders
{
    public static readonly CallSite<Func<CallSite, object, ScriptContext, object>> GetDtoCall =
        CallSite<Func<CallSite, object, ScriptContext, object>>.Create(Binder.MethodCall("getDtoPHP", 0, 0, ValoresBean.TypeDesc, typeof(object)));
    /// <summary>
    /// buscar with one argument.
    /// </summary>
    public static readonly CallSite<Func<CallSite, object, ScriptContext, object, object>> FindCall =
        CallSite<Func<CallSite, object, ScriptContext, object, object>>.Create(Binder.MethodCall("buscar", 0, 1, ValoresBean.TypeDesc, typeof(object)));
    public static readonly CallSite<Func<CallSite, object, ScriptContext, object, object>> FindCallSecond =
        CallSite<Func<CallSite, object, ScriptContext, object, object>>.Create(Binder.MethodCall("buscar", 0, 1, ValoresBean.TypeDesc, typeof(object)));
    /// <summary>
    /// nuevo with one argument.
    /// </summary>
    public static readonly CallSite<Func<CallSite, object, ScriptContext, object, object>> CreateCall =
        CallSite<Func<CallSite, object, ScriptContext, object, object>>.Create(Binder.MethodCall("nuevo", 0, 1, ValoresBean.TypeDesc, typeof(object)));
    public static readonly CallSite<Func<CallSite, object, ScriptContext, object, object>> UpdateCall =
        CallSite<Func<CallSite, object, ScriptContext, object, object>>.Create(Binder.MethodCall("modificar", 0, 1, ValoresBean.TypeDesc, typeof(object)));
    public static readonly CallSite<Func<CallSite, object, ScriptContext, object, object>> DeleteCall =
        CallSite<Func<CallSite, object, ScriptContext, object, object>>.Create(Binder.MethodCall("eliminar", 0, 1, ValoresBean.TypeDesc, typeof(object)));
}

/// <summary>
/// Bean operations bound with CategoriasBean.ClassTypeDesc as class context.
/// </summary>
internal static class CategoriasBeanBindings
{
    public static readonly CallSite<Func<CallSite, object, ScriptContext, object>> GetDtoCall =
        CallSite<Func<CallSite, object, ScriptContext, object>>.Create(Binder.MethodCall("getDtoPHP", 0, 0, CategoriasBean.ClassTypeDesc, typeof(object)));
    /// <summary>
    /// buscar with one argument; BuscarSecondCall is its twin.
    /// </summary>
    public static readonly CallSite<Func<CallSite, object, ScriptContext, object, object>> BuscarCall =
        CallSite<Func<CallSite, object, ScriptContext, object, object>>.Create(Binder.MethodCall("buscar", 0, 1, CategoriasBean.ClassTypeDesc, typeof(object)));
    public static readonly CallSite<Func<CallSite, object, ScriptContext, object, object>> BuscarSecondCall =
        CallSite<Func<CallSite, object, ScriptContext, object, object>>.Create(Binder.MethodCall("buscar", 0, 1, CategoriasBean.ClassTypeDesc, typeof(object)));
    /// <summary>
    /// nuevo with one argument.
    /// </summary>
    public static readonly CallSite<Func<CallSite, object, ScriptContext, object, object>> NuevoCall =
        CallSite<Func<CallSite, object, ScriptContext, object, object>>.Create(Binder.MethodCall("nuevo", 0, 1, CategoriasBean.ClassTypeDesc, typeof(object)));
    public static readonly CallSite<Func<CallSite, object, ScriptContext, object, object>> ModificarCall =
        CallSite<Func<CallSite, object, ScriptContext, object, object>>.Create(Binder.MethodCall("modificar", 0, 1, CategoriasBean.ClassTypeDesc, typeof(object)));
    public static readonly CallSite<Func<CallSite, object, ScriptContext, object, object>> EliminarCall =
        CallSite<Func<CallSite, object, ScriptContext, object, object>>.Create(Binder.MethodCall("eliminar", 0, 1, CategoriasBean.ClassTypeDesc, typeof(object)));
}

/// <summary>
/// Bean operations bound with MenusBean.MenusTypeDesc as class context.
/// </summary>
internal static class MenusBeanCalls
{
    public static readonly CallSite<Func<CallSite, object, ScriptContext, object>> GetDtoCall =
        CallSite<Func<CallSite, object, ScriptContext, object>>.Create(Binder.MethodCall("getDtoPHP", 0, 0, MenusBean.MenusTypeDesc, typeof(object)));
    /// <summary>
    /// buscar with one argument; SearchAgainCall binds the same call separately.
    /// </summary>
    public static readonly CallSite<Func<CallSite, object, ScriptContext, object, object>> SearchCall =
        CallSite<Func<CallSite, object, ScriptContext, object, object>>.Create(Binder.MethodCall("buscar", 0, 1, MenusBean.MenusTypeDesc, typeof(object)));
    public static readonly CallSite<Func<CallSite, object, ScriptContext, object, object>> SearchAgainCall =
        CallSite<Func<CallSite, object, ScriptContext, object, object>>.Create(Binder.MethodCall("buscar", 0, 1, MenusBean.MenusTypeDesc, typeof(object)));
    public static readonly CallSite<Func<CallSite, object, ScriptContext, object, object>> CreateCall =
        CallSite<Func<CallSite, object, ScriptContext, object, object>>.Create(Binder.MethodCall("nuevo", 0, 1, MenusBean.MenusTypeDesc, typeof(object)));
    /// <summary>
    /// modificar with one argument.
    /// </summary>
    public static readonly CallSite<Func<CallSite, object, ScriptContext, object, object>> UpdateCall =
        CallSite<Func<CallSite, object, ScriptContext, object, object>>.Create(Binder.MethodCall("modificar", 0, 1, MenusBean.MenusTypeDesc, typeof(object)));
    public static readonly CallSite<Func<CallSite, object, ScriptContext, object, object>> DeleteCall =
        CallSite<Func<CallSite, object, ScriptContext, object, object>>.Create(Binder.MethodCall("eliminar", 0, 1, MenusBean.MenusTypeDesc, typeof(object)));
}

/// <summary>
/// Bean operations bound with FormasPagoBean.FormasPagoTypeDesc as class context, with the same
/// six-site layout as MenusBeanCalls.
/// </summary>
internal static class FormasPagoBeanCalls
{
    /// <summary>
    /// getDtoPHP with no arguments: Target(site, bean, context).
    /// </summary>
    public static readonly CallSite<Func<CallSite, object, ScriptContext, object>> GetDtoCall =
        CallSite<Func<CallSite, object, ScriptContext, object>>.Create(Binder.MethodCall("getDtoPHP", 0, 0, FormasPagoBean.FormasPagoTypeDesc, typeof(object)));
    public static readonly CallSite<Func<CallSite, object, ScriptContext, object, object>> SearchCall =
        CallSite<Func<CallSite, object, ScriptContext, object, object>>.Create(Binder.MethodCall("buscar", 0, 1, FormasPagoBean.FormasPagoTypeDesc, typeof(object)));
    /// <summary>
    /// Independent twin of SearchCall.
    /// </summary>
    public static readonly CallSite<Func<CallSite, object, ScriptContext, object, object>> SearchAgainCall =
        CallSite<Func<CallSite, object, ScriptContext, object, object>>.Create(Binder.MethodCall("buscar", 0, 1, FormasPagoBean.FormasPagoTypeDesc, typeof(object)));
    public static readonly CallSite<Func<CallSite, object, ScriptContext, object, object>> CreateCall =
        CallSite<Func<CallSite, object, ScriptContext, object, object>>.Create(Binder.MethodCall("nuevo", 0, 1, FormasPagoBean.FormasPagoTypeDesc, typeof(object)));
    public static readonly CallSite<Func<CallSite, object, ScriptContext, object, object>> UpdateCall =
        CallSite<Func<CallSite, object, ScriptContext, object, object>>.Create(Binder.MethodCall("modificar", 0, 1, FormasPagoBean.FormasPagoTypeDesc, typeof(object)));
    /// <summary>
    /// eliminar with one argument, the last site declared in this file.
    /// </summary>
    public static readonly CallSite<Func<CallSite, object, ScriptContext, object, object>> DeleteCall =
        CallSite<Func<CallSite, object, ScriptContext, object, object>>.Create(Binder.MethodCall("eliminar", 0, 1, FormasPagoBean.FormasPagoTypeDesc, typeof(object)));
}
