/*
 * Holds the cached dynamic call sites that the bean and DAO code use to read PHP properties and
 * call PHP methods late-bound. Each static class groups the sites bound against one type
 * descriptor, and each field is created once, when its class is first initialised. Property sites
 * use Binder.GetProperty. Paired fields differ only in the boolean flag, and the Quiet-named ones
 * pass true. Method sites use Binder.MethodCall, and the argument count they pass (0 or 1) matches
 * the number of trailing object parameters in their delegate type. Sites typed Action bind with a
 * void return.
 */
using System;
using System.Runtime.CompilerServices;
using PHP.Core;
using PHP.Core.Binders;

/// <summary>
/// Property readers bound against almacenDtoPHP.AlmacenDtoTypeDesc. Each call takes the target
/// object and returns the property value as object.
/// </summary>
internal static class AlmacenDtoPhpSites
{
    public static readonly CallSite<Func<CallSite, object, object>> IdSite =
        CallSite<Func<CallSite, object, object>>.Create(Binder.GetProperty("Id", almacenDtoPHP.AlmacenDtoTypeDesc, false, typeof(object)));
    public static readonly CallSite<Func<CallSite, object, object>> NombreSite =
        CallSite<Func<CallSite, object, object>>.Create(Binder.GetProperty("Nombre", almacenDtoPHP.AlmacenDtoTypeDesc, false, typeof(object)));
    public static readonly CallSite<Func<CallSite, object, object>> ReferenciaSite =
        CallSite<Func<CallSite, object, object>>.Create(Binder.GetProperty("Referencia", almacenDtoPHP.AlmacenDtoTypeDesc, false, typeof(object)));
    /// <summary>
    /// IdDireccion has two sites that differ only in the GetProperty flag: true here and false on
    /// the next one.
    /// </summary>
    public static readonly CallSite<Func<CallSite, object, object>> IdDireccionQuietSite =
        CallSite<Func<CallSite, object, object>>.Create(Binder.GetProperty("IdDireccion", almacenDtoPHP.AlmacenDtoTypeDesc, true, typeof(object)));
    public static readonly CallSite<Func<CallSite, object, object>> IdDireccionSite =
        CallSite<Func<CallSite, object, object>>.Create(Binder.GetProperty("IdDireccion", almacenDtoPHP.AlmacenDtoTypeDesc, false, typeof(object)));
}

/// <summary>
/// Method sites bound against AlmacenesArticulosBean.AlmacenesBeanTypeDesc, which that bean's
/// forwarding methods call on its dao. Reading that static field here makes the bean's type
/// descriptor exist before these sites are built.
/// </summary>
internal static class ArticulosBeanCallSites
{
    /// <summary>
    /// Zero-argument call: the delegate takes only the site, the target and the ScriptContext.
    /// </summary>
    public static readonly CallSite<Func<CallSite, object, ScriptContext, object>> ArticulosGetDtoPhpCall =
        CallSite<Func<CallSite, object, ScriptContext, object>>.Create(Binder.MethodCall("getDtoPHP", 0, 0, AlmacenesArticulosBean.AlmacenesBeanTypeDesc, typeof(object)));
    /// <summary>
    /// One-argument call: the trailing object is the wrapped DTO.
    /// </summary>
    public static readonly CallSite<Func<CallSite, object, ScriptContext, object, object>> ArticulosBuscarCall =
        CallSite<Func<CallSite, object, ScriptContext, object, object>>.Create(Binder.MethodCall("buscar", 0, 1, AlmacenesArticulosBean.AlmacenesBeanTypeDesc, typeof(object)));
    /// <summary>
    /// Binds the same name and count as ArticulosBuscarCall, but as its own CallSite instance, so
    /// each caller keeps a separate rule cache.
    /// </summary>
    public static readonly CallSite<Func<CallSite, object, ScriptContext, object, object>> ArticulosBuscarRepeatCall =
        CallSite<Func<CallSite, object, ScriptContext, object, object>>.Create(Binder.MethodCall("buscar", 0, 1, AlmacenesArticulosBean.AlmacenesBeanTypeDesc, typeof(object)));
    public static readonly CallSite<Func<CallSite, object, ScriptContext, object, object>> ArticulosNuevoCall =
        CallSite<Func<CallSite, object, ScriptContext, object, object>>.Create(Binder.MethodCall("nuevo", 0, 1, AlmacenesArticulosBean.AlmacenesBeanTypeDesc, typeof(object)));
    public static readonly CallSite<Func<CallSite, object, ScriptContext, object, object>> ArticulosModificarCall =
        CallSite<Func<CallSite, object, ScriptContext, object, object>>.Create(Binder.MethodCall("modificar", 0, 1, AlmacenesArticulosBean.AlmacenesBeanTypeDesc, typeof(object)));
    public static readonly CallSite<Func<CallSite, object, ScriptContext, object, object>> ArticulosEliminarCall =
        CallSite<Func<CallSite, object, ScriptContext, object, object>>.Create(Binder.MethodCall("eliminar", 0, 1, AlmacenesArticulosBean.AlmacenesBeanTypeDesc, typeof(object)));
}

/// <summary>
/// Sites for AlmacenesBean, bound against AlmacenesBean.TypeDescriptor and shaped the same way as
/// ArticulosBeanCallSites.
/// </summary>
internal static class AlmacenesBeanCallSites
{
    public static readonly CallSite<Func<CallSite, object, ScriptContext, object>> AlmacenesGetDtoPhpCall =
        CallSite<Func<CallSite, object, ScriptContext, object>>.Create(Binder.MethodCall("getDtoPHP", 0, 0, AlmacenesBean.TypeDescriptor, typeof(object)));
    public static readonly CallSite<Func<CallSite, object, ScriptContext, object, object>> AlmacenesBuscarCall =
        CallSite<Func<CallSite, object, ScriptContext, object, object>>.Create(Binder.MethodCall("buscar", 0, 1, AlmacenesBean.TypeDescriptor, typeof(object)));
    /// <summary>
    /// A second buscar site, separate from AlmacenesBuscarCall.
    /// </summary>
    public static readonly CallSite<Func<CallSite, object, ScriptContext, object, object>> AlmacenesBuscarRepeatCall =
        CallSite<Func<CallSite, object, ScriptContext, object, object>>.Create(Binder.MethodCall("buscar", 0, 1, AlmacenesBean.TypeDescriptor, typeof(object)));
    public static readonly CallSite<Func<CallSite, object, ScriptContext, object, object>> AlmacenesNuevoCall =
        CallSite<Func<CallSite, object, ScriptContext, object, object>>.Create(Binder.MethodCall("nuevo", 0, 1, AlmacenesBean.TypeDescriptor, typeof(object)));
    public static readonly CallSite<Func<CallSite, object, ScriptContext, object, object>> AlmacenesModificarCall =
        CallSite<Func<CallSite, object, ScriptContext, object, object>>.Create(Binder.MethodCall("modificar", 0, 1, AlmacenesBean.TypeDescriptor, typeof(object)));
    public static readonly CallSite<Func<CallSite, object, ScriptContext, object, object>> AlmacenesEliminarCall =
        CallSite<Func<CallSite, object, ScriptContext, object, object>>.Create(Binder.MethodCall("eliminar", 0, 1, AlmacenesBean.TypeDescriptor, typeof(object)));
}

/// <summary>
/// Property readers on WarehouseProductLocationDao.TypeDescriptor. Each property has a pair, with
/// the Quiet-named one passing true.
/// </summary>
internal static class AlmArtDaoPropertySites
{
    public static readonly CallSite<Func<CallSite, object, object>> IdQuietSite =
        CallSite<Func<CallSite, object, object>>.Create(Binder.GetProperty("Id", WarehouseProductLocationDao.TypeDescriptor, true, typeof(object)));
    public static readonly CallSite<Func<CallSite, object, object>> IdSite =
        CallSite<Func<CallSite, object, object>>.Create(Binder.GetProperty("Id", WarehouseProductLocationDao.TypeDescriptor, false, typeof(object)));
    public static readonly CallSite<Func<CallSite, object, object>> IdArticuloQuietSite =
        CallSite<Func<CallSite, object, object>>.Create(Binder.GetProperty("IdArticulo", WarehouseProductLocationDao.TypeDescriptor, true, typeof(object)));
    public static readonly CallSite<Func<CallSite, object, object>> IdArticuloSite =
        CallSite<Func<CallSite, object, object>>.Create(Binder.GetProperty("IdArticulo", WarehouseProductLocationDao.TypeDescriptor, false, typeof(object)));
    /// <summary>
    /// IdArticuloDet is bound here by name only. Binding takes a name and a descriptor, so these
    /// sites are created even though this DAO's own column list does not include that name.
    /// </summary>
    public static readonly CallSite<Func<CallSite, object, object>> IdArticuloDetQuietSite =
        CallSite<Func<CallSite, object, object>>.Create(Binder.GetProperty("IdArticuloDet", WarehouseProductLocationDao.TypeDescriptor, true, typeof(object)));
    public static readonly CallSite<Func<CallSite, object, object>> IdArticuloDetSite =
        CallSite<Func<CallSite, object, object>>.Create(Binder.GetProperty("IdArticuloDet", WarehouseProductLocationDao.TypeDescriptor, false, typeof(object)));
    public static readonly CallSite<Func<CallSite, object, object>> IdAlmacenQuietSite =
        CallSite<Func<CallSite, object, object>>.Create(Binder.GetProperty("IdAlmacen", WarehouseProductLocationDao.TypeDescriptor, true, typeof(object)));
    public static readonly CallSite<Func<CallSite, object, object>> IdAlmacenSite =
        CallSite<Func<CallSite, object, object>>.Create(Binder.GetProperty("IdAlmacen", WarehouseProductLocationDao.TypeDescriptor, false, typeof(object)));
    public static readonly CallSite<Func<CallSite, object, object>> HuecoQuietSite =
        CallSite<Func<CallSite, object, object>>.Create(Binder.GetProperty("Hueco", WarehouseProductLocationDao.TypeDescriptor, true, typeof(object)));
    public static readonly CallSite<Func<CallSite, object, object>> HuecoSite =
        CallSite<Func<CallSite, object, object>>.Create(Binder.GetProperty("Hueco", WarehouseProductLocationDao.TypeDescriptor, false, typeof(object)));
}

/// <summary>
/// Property readers bound against StockLocationDto.StockLocationTypeDesc. All of them pass false
/// and have no Quiet variant.
/// </summary>
internal static class AlmArtDtoPhpPropertySites
{
    public static readonly CallSite<Func<CallSite, object, object>> IdDtoSite =
        CallSite<Func<CallSite, object, object>>.Create(Binder.GetProperty("Id", StockLocationDto.StockLocationTypeDesc, false, typeof(object)));
    public static readonly CallSite<Func<CallSite, object, object>> IdArticuloDtoSite =
        CallSite<Func<CallSite, object, object>>.Create(Binder.GetProperty("IdArticulo", StockLocationDto.StockLocationTypeDesc, false, typeof(object)));
    public static readonly CallSite<Func<CallSite, object, object>> IdArticuloDetDtoSite =
        CallSite<Func<CallSite, object, object>>.Create(Binder.GetProperty("IdArticuloDet", StockLocationDto.StockLocationTypeDesc, false, typeof(object)));
    public static readonly CallSite<Func<CallSite, object, object>> IdAlmacenDtoSite =
        CallSite<Func<CallSite, object, object>>.Create(Binder.GetProperty("IdAlmacen", StockLocationDto.StockLocationTypeDesc, false, typeof(object)));
    public static readonly CallSite<Func<CallSite, object, object>> HuecoDtoSite =
        CallSite<Func<CallSite, object, object>>.Create(Binder.GetProperty("Hueco", StockLocationDto.StockLocationTypeDesc, false, typeof(object)));
}

/// <summary>
/// Sites for artDetOpcValDao: property reads of its two columns, plus method calls that return
/// nothing.
/// </summary>
internal static class ArtDetOpcValDaoSites
{
    public static readonly CallSite<Func<CallSite, object, object>> IdArticuloDetQuietSite =
        CallSite<Func<CallSite, object, object>>.Create(Binder.GetProperty("IdArticuloDet", artDetOpcValDao.ArticleDetailOptionValueTypeDesc, true, typeof(object)));
    public static readonly CallSite<Func<CallSite, object, object>> IdArticuloDetSite =
        CallSite<Func<CallSite, object, object>>.Create(Binder.GetProperty("IdArticuloDet", artDetOpcValDao.ArticleDetailOptionValueTypeDesc, false, typeof(object)));
    public static readonly CallSite<Func<CallSite, object, object>> IdArtOpcValorQuietSite =
        CallSite<Func<CallSite, object, object>>.Create(Binder.GetProperty("IdArtOpcValor", artDetOpcValDao.ArticleDetailOptionValueTypeDesc, true, typeof(object)));
    public static readonly CallSite<Func<CallSite, object, object>> IdArtOpcValorSite =
        CallSite<Func<CallSite, object, object>>.Create(Binder.GetProperty("IdArtOpcValor", artDetOpcValDao.ArticleDetailOptionValueTypeDesc, false, typeof(object)));
    /// <summary>
    /// Action-typed with typeof(void). from1 is called with one argument and its result is thrown
    /// away.
    /// </summary>
    public static readonly CallSite<Action<CallSite, object, ScriptContext, object>> From1Call =
        CallSite<Action<CallSite, object, ScriptContext, object>>.Create(Binder.MethodCall("from1", 0, 1, artDetOpcValDao.ArticleDetailOptionValueTypeDesc, typeof(void)));
    /// <summary>
    /// ValuesCall and ValuesRepeatCall bind the same method name, one argument and a void result,
    /// but as separate sites.
    /// </summary>
    public static readonly CallSite<Action<CallSite, object, ScriptContext, object>> ValuesCall =
        CallSite<Action<CallSite, object, ScriptContext, object>>.Create(Binder.MethodCall("values", 0, 1, artDetOpcValDao.ArticleDetailOptionValueTypeDesc, typeof(void)));
    /// <summary>
    /// Reads the same property as IdArticuloDetSite with the same flag, but through its own site.
    /// </summary>
    public static readonly CallSite<Func<CallSite, object, object>> IdArticuloDetReadSite =
        CallSite<Func<CallSite, object, object>>.Create(Binder.GetProperty("IdArticuloDet", artDetOpcValDao.ArticleDetailOptionValueTypeDesc, false, typeof(object)));
    public static readonly CallSite<Action<CallSite, object, ScriptContext, object>> ValuesRepeatCall =
        CallSite<Action<CallSite, object, ScriptContext, object>>.Create(Binder.MethodCall("values", 0, 1, artDetOpcValDao.ArticleDetailOptionValueTypeDesc, typeof(void)));
    public static readonly CallSite<Func<CallSite, object, object>> IdArtOpcValorReadSite =
        CallSite<Func<CallSite, object, object>>.Create(Binder.GetProperty("IdArtOpcValor", artDetOpcValDao.ArticleDetailOptionValueTypeDesc, false, typeof(object)));
    /// <summary>
    /// Void nuevo call with one argument.
    /// </summary>
    public static readonly CallSite<Action<CallSite, object, ScriptContext, object>> NuevoCall =
        CallSite<Action<CallSite, object, ScriptContext, object>>.Create(Binder.MethodCall("nuevo", 0, 1, artDetOpcValDao.ArticleDetailOptionValueTypeDesc, typeof(void)));
}
