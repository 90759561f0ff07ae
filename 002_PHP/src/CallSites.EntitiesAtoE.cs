/*
 * Holds static dynamic call sites that read named properties or invoke named methods on receivers
 * typed only as object, grouped into one holder class per type descriptor, each site built from a
 * PHP.Core binder. A property site is invoked as site.Target(site, instance) and returns object. A
 * method site takes the receiver, a ScriptContext, then its arguments. The fields are static
 * readonly and are built when their holder class initializes, which reads the descriptor field of
 * another class. Holders share no state; each site keeps its own rule cache and updates it as it
 * meets new receiver types.
 */
using System;
using System.Runtime.CompilerServices;
using PHP.Core;
using PHP.Core.Binders;

/// <summary>
/// Property-read sites bound against artDetOpcValDtoPHP.DtoTypeDesc. All five pass false as the
/// binder flag, unlike the true-flag variants in several holders further down. The descriptor is
/// read while this class initializes, and the value read then is the one passed into all five
/// binders. If reading it or creating a site throws, the runtime raises TypeInitializationException
/// on that access and on every later access to this class.
/// </summary>
internal static class ArtDetOpcValSites
{
    /// <summary>
    /// Reads the Id property of whatever object the caller passes, invoked as
    /// DtoIdSite.Target(DtoIdSite, dto). The result is typed object because the delegate's last
    /// type argument and the binder's return type are both object, so the caller converts it to a
    /// number or string itself.
    /// </summary>
    public static readonly CallSite<Func<CallSite, object, object>> DtoIdSite =
        CallSite<Func<CallSite, object, object>>.Create(Binder.GetProperty("Id", artDetOpcValDtoPHP.DtoTypeDesc, false, typeof(object)));
    /// <summary>
    /// IdArticuloDet is bound twice here with identical arguments. The two fields are still
    /// separate CallSite instances, each with its own rule cache, so receivers seen through one
    /// site do not fill the other's cache.
    /// </summary>
    public static readonly CallSite<Func<CallSite, object, object>> DtoIdArticuloDetSite =
        CallSite<Func<CallSite, object, object>>.Create(Binder.GetProperty("IdArticuloDet", artDetOpcValDtoPHP.DtoTypeDesc, false, typeof(object)));
    /// <summary>
    /// Same binder arguments as DtoIdArticuloDetSite. Using one field instead of the other changes
    /// only which cache the read goes through, not the member that is read.
    /// </summary>
    public static readonly CallSite<Func<CallSite, object, object>> DtoIdArticuloDetSecondSite =
        CallSite<Func<CallSite, object, object>>.Create(Binder.GetProperty("IdArticuloDet", artDetOpcValDtoPHP.DtoTypeDesc, false, typeof(object)));
    /// <summary>
    /// Reads IdArtOpcValor with the false flag. Like IdArticuloDet it has a second site right below
    /// with the same arguments.
    /// </summary>
    public static readonly CallSite<Func<CallSite, object, object>> DtoIdArtOpcValorSite =
        CallSite<Func<CallSite, object, object>>.Create(Binder.GetProperty("IdArtOpcValor", artDetOpcValDtoPHP.DtoTypeDesc, false, typeof(object)));
    /// <summary>
    /// Second, independent site for IdArtOpcValor. The binder resolves the member by its exact name
    /// string, so editing the string here but not in DtoIdArtOpcValorSite would make the two sites
    /// read different members.
    /// </summary>
    public static readonly CallSite<Func<CallSite, object, object>> DtoIdArtOpcValorSecondSite =
        CallSite<Func<CallSite, object, object>>.Create(Binder.GetProperty("IdArtOpcValor", artDetOpcValDtoPHP.DtoTypeDesc, false, typeof(object)));
}

/// <summary>
/// Property-read sites bound against articuloDao.DaoTypeDesc2, laid out in pairs. For each property
/// name the first field passes true as the binder flag and the second passes false; the name,
/// descriptor and return type are otherwise identical. Fourteen names are covered this way, giving
/// twenty-eight sites. The flag is fixed when a site is created and cannot be chosen per call, so
/// picking the Lenient field or the plain field of a pair is how a caller selects it.
/// </summary>
internal static class ArticuloDaoSites
{
    /// <summary>
    /// Opens the Id pair with the true flag, which is its only difference from ArticuloIdSite
    /// below. Here the suffix Lenient goes with true, but other holders use Quiet or Checked for
    /// the same true value, so check the literal argument rather than the field name.
    /// </summary>
    public static readonly CallSite<Func<CallSite, object, object>> ArticuloIdLenientSite =
        CallSite<Func<CallSite, object, object>>.Create(Binder.GetProperty("Id", articuloDao.DaoTypeDesc2, true, typeof(object)));
    /// <summary>
    /// Id read with the false flag, the counterpart of ArticuloIdLenientSite. Invoked as
    /// ArticuloIdSite.Target(ArticuloIdSite, dao); the value comes back as object.
    /// </summary>
    public static readonly CallSite<Func<CallSite, object, object>> ArticuloIdSite =
        CallSite<Func<CallSite, object, object>>.Create(Binder.GetProperty("Id", articuloDao.DaoTypeDesc2, false, typeof(object)));
    /// <summary>
    /// Denominacion pair, true first and then false, the same order as the Id pair. The sites do
    /// not refer to each other, so this order only fixes the sequence of creation during class
    /// initialization.
    /// </summary>
    public static readonly CallSite<Func<CallSite, object, object>> ArticuloDenominacionLenientSite =
        CallSite<Func<CallSite, object, object>>.Create(Binder.GetProperty("Denominacion", articuloDao.DaoTypeDesc2, true, typeof(object)));
    public static readonly CallSite<Func<CallSite, object, object>> ArticuloDenominacionSite =
        CallSite<Func<CallSite, object, object>>.Create(Binder.GetProperty("Denominacion", articuloDao.DaoTypeDesc2, false, typeof(object)));
    public static readonly CallSite<Func<CallSite, object, object>> ArticuloDescripcionLenientSite =
        CallSite<Func<CallSite, object, object>>.Create(Binder.GetProperty("Descripcion", articuloDao.DaoTypeDesc2, true, typeof(object)));
    public static readonly CallSite<Func<CallSite, object, object>> ArticuloDescripcionSite =
        CallSite<Func<CallSite, object, object>>.Create(Binder.GetProperty("Descripcion", articuloDao.DaoTypeDesc2, false, typeof(object)));
    /// <summary>
    /// IdProveedor, IdFabricante and IdCategoria follow as three more pairs bound the same way.
    /// They differ only in the property name string.
    /// </summary>
    public static readonly CallSite<Func<CallSite, object, object>> ArticuloIdProveedorLenientSite =
        CallSite<Func<CallSite, object, object>>.Create(Binder.GetProperty("IdProveedor", articuloDao.DaoTypeDesc2, true, typeof(object)));
    public static readonly CallSite<Func<CallSite, object, object>> ArticuloIdProveedorSite =
        CallSite<Func<CallSite, object, object>>.Create(Binder.GetProperty("IdProveedor", articuloDao.DaoTypeDesc2, false, typeof(object)));
    public static readonly CallSite<Func<CallSite, object, object>> ArticuloIdFabricanteLenientSite =
        CallSite<Func<CallSite, object, object>>.Create(Binder.GetProperty("IdFabricante", articuloDao.DaoTypeDesc2, true, typeof(object)));
    public static readonly CallSite<Func<CallSite, object, object>> ArticuloIdFabricanteSite =
        CallSite<Func<CallSite, object, object>>.Create(Binder.GetProperty("IdFabricante", articuloDao.DaoTypeDesc2, false, typeof(object)));
    public static readonly CallSite<Func<CallSite, object, object>> ArticuloIdCategoriaLenientSite =
        CallSite<Func<CallSite, object, object>>.Create(Binder.GetProperty("IdCategoria", articuloDao.DaoTypeDesc2, true, typeof(object)));
    public static readonly CallSite<Func<CallSite, object, object>> ArticuloIdCategoriaSite =
        CallSite<Func<CallSite, object, object>>.Create(Binder.GetProperty("IdCategoria", articuloDao.DaoTypeDesc2, false, typeof(object)));
    /// <summary>
    /// PrecioCompra pair with the true flag first. The price comes back as object, because this
    /// declaration imposes no numeric type, so any conversion or rounding is left to the caller.
    /// </summary>
    public static readonly CallSite<Func<CallSite, object, object>> ArticuloPrecioCompraLenientSite =
        CallSite<Func<CallSite, object, object>>.Create(Binder.GetProperty("PrecioCompra", articuloDao.DaoTypeDesc2, true, typeof(object)));
    public static readonly CallSite<Func<CallSite, object, object>> ArticuloPrecioCompraSite =
        CallSite<Func<CallSite, object, object>>.Create(Binder.GetProperty("PrecioCompra", articuloDao.DaoTypeDesc2, false, typeof(object)));
    public static readonly CallSite<Func<CallSite, object, object>> ArticuloPrecioVentaLenientSite =
        CallSite<Func<CallSite, object, object>>.Create(Binder.GetProperty("PrecioVenta", articuloDao.DaoTypeDesc2, true, typeof(object)));
    public static readonly CallSite<Func<CallSite, object, object>> ArticuloPrecioVentaSite =
        CallSite<Func<CallSite, object, object>>.Create(Binder.GetProperty("PrecioVenta", articuloDao.DaoTypeDesc2, false, typeof(object)));
    public static readonly CallSite<Func<CallSite, object, object>> ArticuloIdImpuestoLenientSite =
        CallSite<Func<CallSite, object, object>>.Create(Binder.GetProperty("IdImpuesto", articuloDao.DaoTypeDesc2, true, typeof(object)));
    public static readonly CallSite<Func<CallSite, object, object>> ArticuloIdImpuestoSite =
        CallSite<Func<CallSite, object, object>>.Create(Binder.GetProperty("IdImpuesto", articuloDao.DaoTypeDesc2, false, typeof(object)));
    /// <summary>
    /// This pair names the member ReferenciaProv, while the sites on articuloDtoPHP.ClassDesc,
    /// articuloDetDao.TypeDescriptor and entradaDao.TypeDesc7 use RefProv. The binder resolves the
    /// exact string, so a site from one group does not read the other group's member.
    /// </summary>
    public static readonly CallSite<Func<CallSite, object, object>> ArticuloReferenciaProvLenientSite =
        CallSite<Func<CallSite, object, object>>.Create(Binder.GetProperty("ReferenciaProv", articuloDao.DaoTypeDesc2, true, typeof(object)));
    public static readonly CallSite<Func<CallSite, object, object>> ArticuloReferenciaProvSite =
        CallSite<Func<CallSite, object, object>>.Create(Binder.GetProperty("ReferenciaProv", articuloDao.DaoTypeDesc2, false, typeof(object)));
    /// <summary>
    /// Referencia pair. It is separate from ReferenciaProv above, because the two are distinct
    /// strings and bind to distinct members.
    /// </summary>
    public static readonly CallSite<Func<CallSite, object, object>> ArticuloReferenciaLenientSite =
        CallSite<Func<CallSite, object, object>>.Create(Binder.GetProperty("Referencia", articuloDao.DaoTypeDesc2, true, typeof(object)));
    public static readonly CallSite<Func<CallSite, object, object>> ArticuloReferenciaSite =
        CallSite<Func<CallSite, object, object>>.Create(Binder.GetProperty("Referencia", articuloDao.DaoTypeDesc2, false, typeof(object)));
    /// <summary>
    /// Codebar pair, bound with true and then false like the rest of the holder.
    /// </summary>
    public static readonly CallSite<Func<CallSite, object, object>> ArticuloCodebarLenientSite =
        CallSite<Func<CallSite, object, object>>.Create(Binder.GetProperty("Codebar", articuloDao.DaoTypeDesc2, true, typeof(object)));
    public static readonly CallSite<Func<CallSite, object, object>> ArticuloCodebarSite =
        CallSite<Func<CallSite, object, object>>.Create(Binder.GetProperty("Codebar", articuloDao.DaoTypeDesc2, false, typeof(object)));
    /// <summary>
    /// Activo pair. The value comes back as object, and nothing in this declaration gives it a bool
    /// type.
    /// </summary>
    public static readonly CallSite<Func<CallSite, object, object>> ArticuloActivoLenientSite =
        CallSite<Func<CallSite, object, object>>.Create(Binder.GetProperty("Activo", articuloDao.DaoTypeDesc2, true, typeof(object)));
    public static readonly CallSite<Func<CallSite, object, object>> ArticuloActivoSite =
        CallSite<Func<CallSite, object, object>>.Create(Binder.GetProperty("Activo", articuloDao.DaoTypeDesc2, false, typeof(object)));
    /// <summary>
    /// IdImagenDefecto is the last of the fourteen pairs, again the true-flag site first and the
    /// false-flag site second.
    /// </summary>
    public static readonly CallSite<Func<CallSite, object, object>> ArticuloIdImagenDefectoLenientSite =
        CallSite<Func<CallSite, object, object>>.Create(Binder.GetProperty("IdImagenDefecto", articuloDao.DaoTypeDesc2, true, typeof(object)));
    public static readonly CallSite<Func<CallSite, object, object>> ArticuloIdImagenDefectoSite =
        CallSite<Func<CallSite, object, object>>.Create(Binder.GetProperty("IdImagenDefecto", articuloDao.DaoTypeDesc2, false, typeof(object)));
}

/// <summary>
/// Call sites bound against articuloDetDao.TypeDescriptor that mix method calls and property reads:
/// ten method sites and eighteen property sites. The method sites name select, innerJoin, buscar,
/// from1, where and eliminar, some of them more than once. The property sites read seven names as
/// true/false pairs, then four more reads with the false flag alone. Unlike property sites, method
/// sites need a ScriptContext from the caller in addition to the receiver.
/// </summary>
internal static class ArticuloDetDaoSites
{
    /// <summary>
    /// Calls select with one argument. The delegate has five type arguments: CallSite, the
    /// receiver, ScriptContext, one argument slot and the object result, and that single slot
    /// matches the 1 given to the binder. Invoked as
    /// ArticuloDetSelectSite.Target(ArticuloDetSelectSite, dao, context, arg).
    /// </summary>
    public static readonly CallSite<Func<CallSite, object, ScriptContext, object, object>> ArticuloDetSelectSite =
        CallSite<Func<CallSite, object, ScriptContext, object, object>>.Create(Binder.MethodCall("select", 0, 1, articuloDetDao.TypeDescriptor, typeof(object)));
    /// <summary>
    /// Calls innerJoin with three arguments. The delegate has seven type arguments: CallSite,
    /// receiver, ScriptContext, three argument slots and the result, so the 3 given to the binder
    /// equals the three slots. Adding or removing an argument means changing the delegate shape and
    /// that count together.
    /// </summary>
    public static readonly CallSite<Func<CallSite, object, ScriptContext, object, object, object, object>> ArticuloDetInnerJoinSite =
        CallSite<Func<CallSite, object, ScriptContext, object, object, object, object>>.Create(Binder.MethodCall("innerJoin", 0, 3, articuloDetDao.TypeDescriptor, typeof(object)));
    /// <summary>
    /// First of seven property pairs on this descriptor: Id with the true flag, followed by Id with
    /// the false flag.
    /// </summary>
    public static readonly CallSite<Func<CallSite, object, object>> ArticuloDetIdLenientSite =
        CallSite<Func<CallSite, object, object>>.Create(Binder.GetProperty("Id", articuloDetDao.TypeDescriptor, true, typeof(object)));
    public static readonly CallSite<Func<CallSite, object, object>> ArticuloDetIdSite =
        CallSite<Func<CallSite, object, object>>.Create(Binder.GetProperty("Id", articuloDetDao.TypeDescriptor, false, typeof(object)));
    /// <summary>
    /// PrecioVenta pair. The true-flag site comes first, as in the other pairs of this class.
    /// </summary>
    public static readonly CallSite<Func<CallSite, object, object>> ArticuloDetPrecioVentaLenientSite =
        CallSite<Func<CallSite, object, object>>.Create(Binder.GetProperty("PrecioVenta", articuloDetDao.TypeDescriptor, true, typeof(object)));
    public static readonly CallSite<Func<CallSite, object, object>> ArticuloDetPrecioVentaSite =
        CallSite<Func<CallSite, object, object>>.Create(Binder.GetProperty("PrecioVenta", articuloDetDao.TypeDescriptor, false, typeof(object)));
    public static readonly CallSite<Func<CallSite, object, object>> ArticuloDetCodebarLenientSite =
        CallSite<Func<CallSite, object, object>>.Create(Binder.GetProperty("Codebar", articuloDetDao.TypeDescriptor, true, typeof(object)));
    public static readonly CallSite<Func<CallSite, object, object>> ArticuloDetCodebarSite =
        CallSite<Func<CallSite, object, object>>.Create(Binder.GetProperty("Codebar", articuloDetDao.TypeDescriptor, false, typeof(object)));
    /// <summary>
    /// Reads RefProv, the spelling also used by the articuloDtoPHP sites, not the ReferenciaProv
    /// used on articuloDao.DaoTypeDesc2.
    /// </summary>
    public static readonly CallSite<Func<CallSite, object, object>> ArticuloDetRefProvLenientSite =
        CallSite<Func<CallSite, object, object>>.Create(Binder.GetProperty("RefProv", articuloDetDao.TypeDescriptor, true, typeof(object)));
    public static readonly CallSite<Func<CallSite, object, object>> ArticuloDetRefProvSite =
        CallSite<Func<CallSite, object, object>>.Create(Binder.GetProperty("RefProv", articuloDetDao.TypeDescriptor, false, typeof(object)));
    public static readonly CallSite<Func<CallSite, object, object>> ArticuloDetReferenciaLenientSite =
        CallSite<Func<CallSite, object, object>>.Create(Binder.GetProperty("Referencia", articuloDetDao.TypeDescriptor, true, typeof(object)));
    public static readonly CallSite<Func<CallSite, object, object>> ArticuloDetReferenciaSite =
        CallSite<Func<CallSite, object, object>>.Create(Binder.GetProperty("Referencia", articuloDetDao.TypeDescriptor, false, typeof(object)));
    public static readonly CallSite<Func<CallSite, object, object>> ArticuloDetPrecioCompraLenientSite =
        CallSite<Func<CallSite, object, object>>.Create(Binder.GetProperty("PrecioCompra", articuloDetDao.TypeDescriptor, true, typeof(object)));
    public static readonly CallSite<Func<CallSite, object, object>> ArticuloDetPrecioCompraSite =
        CallSite<Func<CallSite, object, object>>.Create(Binder.GetProperty("PrecioCompra", articuloDetDao.TypeDescriptor, false, typeof(object)));
    /// <summary>
    /// IdArticulo pair, the last of the seven. The false-flag reads that follow have no true-flag
    /// partner.
    /// </summary>
    public static readonly CallSite<Func<CallSite, object, object>> ArticuloDetIdArticuloLenientSite =
        CallSite<Func<CallSite, object, object>>.Create(Binder.GetProperty("IdArticulo", articuloDetDao.TypeDescriptor, true, typeof(object)));
    public static readonly CallSite<Func<CallSite, object, object>> ArticuloDetIdArticuloSite =
        CallSite<Func<CallSite, object, object>>.Create(Binder.GetProperty("IdArticulo", articuloDetDao.TypeDescriptor, false, typeof(object)));
    /// <summary>
    /// A further Id read with the false flag, with the same arguments as ArticuloDetIdSite and
    /// ArticuloDetIdThirdSite. The three are separate instances, so receivers passed through one do
    /// not populate the others' caches.
    /// </summary>
    public static readonly CallSite<Func<CallSite, object, object>> ArticuloDetIdPlainSite =
        CallSite<Func<CallSite, object, object>>.Create(Binder.GetProperty("Id", articuloDetDao.TypeDescriptor, false, typeof(object)));
    /// <summary>
    /// Calls buscar with one argument, the same shape as the select site: receiver, ScriptContext,
    /// one argument, object result.
    /// </summary>
    public static readonly CallSite<Func<CallSite, object, ScriptContext, object, object>> ArticuloDetBuscarSite =
        CallSite<Func<CallSite, object, ScriptContext, object, object>>.Create(Binder.MethodCall("buscar", 0, 1, articuloDetDao.TypeDescriptor, typeof(object)));
    /// <summary>
    /// Reads IdArtOpcValor against the articuloDetDao descriptor. ArtDetOpcValSites reads the same
    /// name against artDetOpcValDtoPHP.DtoTypeDesc, but the sites are bound to different
    /// descriptors and share no cache.
    /// </summary>
    public static readonly CallSite<Func<CallSite, object, object>> ArticuloDetIdArtOpcValorSite =
        CallSite<Func<CallSite, object, object>>.Create(Binder.GetProperty("IdArtOpcValor", articuloDetDao.TypeDescriptor, false, typeof(object)));
    /// <summary>
    /// Calls the method named exactly from1 with one argument. The binder looks up that string, so
    /// a method spelled differently would not match.
    /// </summary>
    public static readonly CallSite<Func<CallSite, object, ScriptContext, object, object>> ArticuloDetFromSite =
        CallSite<Func<CallSite, object, ScriptContext, object, object>>.Create(Binder.MethodCall("from1", 0, 1, articuloDetDao.TypeDescriptor, typeof(object)));
    /// <summary>
    /// Calls where with one argument; this class holds three where sites with identical arguments.
    /// The result is returned as object.
    /// </summary>
    public static readonly CallSite<Func<CallSite, object, ScriptContext, object, object>> ArticuloDetWhereSite =
        CallSite<Func<CallSite, object, ScriptContext, object, object>>.Create(Binder.MethodCall("where", 0, 1, articuloDetDao.TypeDescriptor, typeof(object)));
    /// <summary>
    /// IdArticulo read with the false flag. It has the same arguments as ArticuloDetIdArticuloSite
    /// but a separate cache.
    /// </summary>
    public static readonly CallSite<Func<CallSite, object, object>> ArticuloDetIdArticuloPlainSite =
        CallSite<Func<CallSite, object, object>>.Create(Binder.GetProperty("IdArticulo", articuloDetDao.TypeDescriptor, false, typeof(object)));
    /// <summary>
    /// Second where site, with the same binder arguments as ArticuloDetWhereSite.
    /// </summary>
    public static readonly CallSite<Func<CallSite, object, ScriptContext, object, object>> ArticuloDetWhereSecondSite =
        CallSite<Func<CallSite, object, ScriptContext, object, object>>.Create(Binder.MethodCall("where", 0, 1, articuloDetDao.TypeDescriptor, typeof(object)));
    /// <summary>
    /// Calls eliminar with one argument. Like the other method sites, it takes the caller's
    /// ScriptContext as the delegate argument after the receiver.
    /// </summary>
    public static readonly CallSite<Func<CallSite, object, ScriptContext, object, object>> ArticuloDetEliminarSite =
        CallSite<Func<CallSite, object, ScriptContext, object, object>>.Create(Binder.MethodCall("eliminar", 0, 1, articuloDetDao.TypeDescriptor, typeof(object)));
    /// <summary>
    /// Second from1 site, with the same arguments as ArticuloDetFromSite and its own cache.
    /// </summary>
    public static readonly CallSite<Func<CallSite, object, ScriptContext, object, object>> ArticuloDetFromSecondSite =
        CallSite<Func<CallSite, object, ScriptContext, object, object>>.Create(Binder.MethodCall("from1", 0, 1, articuloDetDao.TypeDescriptor, typeof(object)));
    /// <summary>
    /// Third Id read with the false flag on this descriptor.
    /// </summary>
    public static readonly CallSite<Func<CallSite, object, object>> ArticuloDetIdThirdSite =
        CallSite<Func<CallSite, object, object>>.Create(Binder.GetProperty("Id", articuloDetDao.TypeDescriptor, false, typeof(object)));
    /// <summary>
    /// Third where site, bound exactly like the other two.
    /// </summary>
    public static readonly CallSite<Func<CallSite, object, ScriptContext, object, object>> ArticuloDetWhereThirdSite =
        CallSite<Func<CallSite, object, ScriptContext, object, object>>.Create(Binder.MethodCall("where", 0, 1, articuloDetDao.TypeDescriptor, typeof(object)));
    /// <summary>
    /// Second eliminar site, identical in binding to ArticuloDetEliminarSite. It closes the class:
    /// ten method sites and eighteen property sites, twenty-eight fields in all.
    /// </summary>
    public static readonly CallSite<Func<CallSite, object, ScriptContext, object, object>> ArticuloDetEliminarSecondSite =
        CallSite<Func<CallSite, object, ScriptContext, object, object>>.Create(Binder.MethodCall("eliminar", 0, 1, articuloDetDao.TypeDescriptor, typeof(object)));
}

/// <summary>
/// Property-read sites bound against articuloDetDtoPHP.TypeDesc, all with the false flag. Most
/// names appear once; int and Valores each appear twice, and the second copy carries the suffix
/// Alt.
/// </summary>
internal static class ArticuloDetDtoGetters
{
    /// <summary>
    /// Reads Id, invoked as GetterId.Target(GetterId, dto). The value is returned untyped as
    /// object.
    /// </summary>
    public static readonly CallSite<Func<CallSite, object, object>> GetterId =
        CallSite<Func<CallSite, object, object>>.Create(Binder.GetProperty("Id", articuloDetDtoPHP.TypeDesc, false, typeof(object)));
    public static readonly CallSite<Func<CallSite, object, object>> GetterPrecioVenta =
        CallSite<Func<CallSite, object, object>>.Create(Binder.GetProperty("PrecioVenta", articuloDetDtoPHP.TypeDesc, false, typeof(object)));
    public static readonly CallSite<Func<CallSite, object, object>> GetterCodebar =
        CallSite<Func<CallSite, object, object>>.Create(Binder.GetProperty("Codebar", articuloDetDtoPHP.TypeDesc, false, typeof(object)));
    public static readonly CallSite<Func<CallSite, object, object>> GetterRefProv =
        CallSite<Func<CallSite, object, object>>.Create(Binder.GetProperty("RefProv", articuloDetDtoPHP.TypeDesc, false, typeof(object)));
    public static readonly CallSite<Func<CallSite, object, object>> GetterReferencia =
        CallSite<Func<CallSite, object, object>>.Create(Binder.GetProperty("Referencia", articuloDetDtoPHP.TypeDesc, false, typeof(object)));
    public static readonly CallSite<Func<CallSite, object, object>> GetterPrecioCompra =
        CallSite<Func<CallSite, object, object>>.Create(Binder.GetProperty("PrecioCompra", articuloDetDtoPHP.TypeDesc, false, typeof(object)));
    /// <summary>
    /// Denominacion is read on this descriptor, though ArticuloDetDaoSites has no Denominacion
    /// site; the two holders cover different sets of names.
    /// </summary>
    public static readonly CallSite<Func<CallSite, object, object>> GetterDenominacion =
        CallSite<Func<CallSite, object, object>>.Create(Binder.GetProperty("Denominacion", articuloDetDtoPHP.TypeDesc, false, typeof(object)));
    public static readonly CallSite<Func<CallSite, object, object>> GetterIdArticulo =
        CallSite<Func<CallSite, object, object>>.Create(Binder.GetProperty("IdArticulo", articuloDetDtoPHP.TypeDesc, false, typeof(object)));
    /// <summary>
    /// Reads Unico with the false flag, the only site for that name in the file.
    /// </summary>
    public static readonly CallSite<Func<CallSite, object, object>> GetterUnico =
        CallSite<Func<CallSite, object, object>>.Create(Binder.GetProperty("Unico", articuloDetDtoPHP.TypeDesc, false, typeof(object)));
    /// <summary>
    /// The member name passed to the binder is the string int. It is looked up like any other
    /// member name and has no tie to the C# int type.
    /// </summary>
    public static readonly CallSite<Func<CallSite, object, object>> GetterIntProperty =
        CallSite<Func<CallSite, object, object>>.Create(Binder.GetProperty("int", articuloDetDtoPHP.TypeDesc, false, typeof(object)));
    /// <summary>
    /// Reads Valores and returns whatever the member holds as object.
    /// </summary>
    public static readonly CallSite<Func<CallSite, object, object>> GetterValores =
        CallSite<Func<CallSite, object, object>>.Create(Binder.GetProperty("Valores", articuloDetDtoPHP.TypeDesc, false, typeof(object)));
    /// <summary>
    /// Second int site, with the same arguments as GetterIntProperty, kept as its own instance with
    /// its own cache.
    /// </summary>
    public static readonly CallSite<Func<CallSite, object, object>> GetterIntPropertyAlt =
        CallSite<Func<CallSite, object, object>>.Create(Binder.GetProperty("int", articuloDetDtoPHP.TypeDesc, false, typeof(object)));
    /// <summary>
    /// Second Valores site, identical in binding to GetterValores; it closes the class.
    /// </summary>
    public static readonly CallSite<Func<CallSite, object, object>> GetterValoresAlt =
        CallSite<Func<CallSite, object, object>>.Create(Binder.GetProperty("Valores", articuloDetDtoPHP.TypeDesc, false, typeof(object)));
}

/// <summary>
/// Property-read sites bound against articuloDtoPHP.ClassDesc. The first part holds First/Second
/// copies, both with the false flag, for thirteen names, and Activo has a single site. The last
/// part holds Checked/Unchecked pairs in which only Checked passes true. So PrecioCompra,
/// PrecioVenta, RefProv, Referencia and Codebar each have four sites here, three with false and one
/// with true.
/// </summary>
internal static class ArticuloDtoGetters
{
    /// <summary>
    /// Id read with the false flag. GetIdSecond below has the same arguments and a cache of its
    /// own.
    /// </summary>
    public static readonly CallSite<Func<CallSite, object, object>> GetIdFirst =
        CallSite<Func<CallSite, object, object>>.Create(Binder.GetProperty("Id", articuloDtoPHP.ClassDesc, false, typeof(object)));
    public static readonly CallSite<Func<CallSite, object, object>> GetIdSecond =
        CallSite<Func<CallSite, object, object>>.Create(Binder.GetProperty("Id", articuloDtoPHP.ClassDesc, false, typeof(object)));
    public static readonly CallSite<Func<CallSite, object, object>> GetDenominacionFirst =
        CallSite<Func<CallSite, object, object>>.Create(Binder.GetProperty("Denominacion", articuloDtoPHP.ClassDesc, false, typeof(object)));
    public static readonly CallSite<Func<CallSite, object, object>> GetDenominacionSecond =
        CallSite<Func<CallSite, object, object>>.Create(Binder.GetProperty("Denominacion", articuloDtoPHP.ClassDesc, false, typeof(object)));
    public static readonly CallSite<Func<CallSite, object, object>> GetDescripcionFirst =
        CallSite<Func<CallSite, object, object>>.Create(Binder.GetProperty("Descripcion", articuloDtoPHP.ClassDesc, false, typeof(object)));
    public static readonly CallSite<Func<CallSite, object, object>> GetDescripcionSecond =
        CallSite<Func<CallSite, object, object>>.Create(Binder.GetProperty("Descripcion", articuloDtoPHP.ClassDesc, false, typeof(object)));
    public static readonly CallSite<Func<CallSite, object, object>> GetIdProveedorFirst =
        CallSite<Func<CallSite, object, object>>.Create(Binder.GetProperty("IdProveedor", articuloDtoPHP.ClassDesc, false, typeof(object)));
    public static readonly CallSite<Func<CallSite, object, object>> GetIdProveedorSecond =
        CallSite<Func<CallSite, object, object>>.Create(Binder.GetProperty("IdProveedor", articuloDtoPHP.ClassDesc, false, typeof(object)));
    public static readonly CallSite<Func<CallSite, object, object>> GetIdFabricanteFirst =
        CallSite<Func<CallSite, object, object>>.Create(Binder.GetProperty("IdFabricante", articuloDtoPHP.ClassDesc, false, typeof(object)));
    public static readonly CallSite<Func<CallSite, object, object>> GetIdFabricanteSecond =
        CallSite<Func<CallSite, object, object>>.Create(Binder.GetProperty("IdFabricante", articuloDtoPHP.ClassDesc, false, typeof(object)));
    public static readonly CallSite<Func<CallSite, object, object>> GetIdCategoriaFirst =
        CallSite<Func<CallSite, object, object>>.Create(Binder.GetProperty("IdCategoria", articuloDtoPHP.ClassDesc, false, typeof(object)));
    public static readonly CallSite<Func<CallSite, object, object>> GetIdCategoriaSecond =
        CallSite<Func<CallSite, object, object>>.Create(Binder.GetProperty("IdCategoria", articuloDtoPHP.ClassDesc, false, typeof(object)));
    public static readonly CallSite<Func<CallSite, object, object>> GetIdImpuestoFirst =
        CallSite<Func<CallSite, object, object>>.Create(Binder.GetProperty("IdImpuesto", articuloDtoPHP.ClassDesc, false, typeof(object)));
    public static readonly CallSite<Func<CallSite, object, object>> GetIdImpuestoSecond =
        CallSite<Func<CallSite, object, object>>.Create(Binder.GetProperty("IdImpuesto", articuloDtoPHP.ClassDesc, false, typeof(object)));
    /// <summary>
    /// Activo is the one name in this class with a single site and no First/Second copy.
    /// </summary>
    public static readonly CallSite<Func<CallSite, object, object>> GetActivo =
        CallSite<Func<CallSite, object, object>>.Create(Binder.GetProperty("Activo", articuloDtoPHP.ClassDesc, false, typeof(object)));
    public static readonly CallSite<Func<CallSite, object, object>> GetIdImagenDefectoFirst =
        CallSite<Func<CallSite, object, object>>.Create(Binder.GetProperty("IdImagenDefecto", articuloDtoPHP.ClassDesc, false, typeof(object)));
    public static readonly CallSite<Func<CallSite, object, object>> GetIdImagenDefectoSecond =
        CallSite<Func<CallSite, object, object>>.Create(Binder.GetProperty("IdImagenDefecto", articuloDtoPHP.ClassDesc, false, typeof(object)));
    /// <summary>
    /// PrecioCompra First, one of three false-flag sites for this name in the class; the others are
    /// GetPrecioCompraSecond and GetPrecioCompraUnchecked.
    /// </summary>
    public static readonly CallSite<Func<CallSite, object, object>> GetPrecioCompraFirst =
        CallSite<Func<CallSite, object, object>>.Create(Binder.GetProperty("PrecioCompra", articuloDtoPHP.ClassDesc, false, typeof(object)));
    public static readonly CallSite<Func<CallSite, object, object>> GetPrecioCompraSecond =
        CallSite<Func<CallSite, object, object>>.Create(Binder.GetProperty("PrecioCompra", articuloDtoPHP.ClassDesc, false, typeof(object)));
    public static readonly CallSite<Func<CallSite, object, object>> GetPrecioVentaFirst =
        CallSite<Func<CallSite, object, object>>.Create(Binder.GetProperty("PrecioVenta", articuloDtoPHP.ClassDesc, false, typeof(object)));
    public static readonly CallSite<Func<CallSite, object, object>> GetPrecioVentaSecond =
        CallSite<Func<CallSite, object, object>>.Create(Binder.GetProperty("PrecioVenta", articuloDtoPHP.ClassDesc, false, typeof(object)));
    /// <summary>
    /// RefProv First, read by that exact string; the articuloDao holder uses ReferenciaProv
    /// instead.
    /// </summary>
    public static readonly CallSite<Func<CallSite, object, object>> GetRefProvFirst =
        CallSite<Func<CallSite, object, object>>.Create(Binder.GetProperty("RefProv", articuloDtoPHP.ClassDesc, false, typeof(object)));
    public static readonly CallSite<Func<CallSite, object, object>> GetRefProvSecond =
        CallSite<Func<CallSite, object, object>>.Create(Binder.GetProperty("RefProv", articuloDtoPHP.ClassDesc, false, typeof(object)));
    public static readonly CallSite<Func<CallSite, object, object>> GetReferenciaFirst =
        CallSite<Func<CallSite, object, object>>.Create(Binder.GetProperty("Referencia", articuloDtoPHP.ClassDesc, false, typeof(object)));
    public static readonly CallSite<Func<CallSite, object, object>> GetReferenciaSecond =
        CallSite<Func<CallSite, object, object>>.Create(Binder.GetProperty("Referencia", articuloDtoPHP.ClassDesc, false, typeof(object)));
    public static readonly CallSite<Func<CallSite, object, object>> GetCodebarFirst =
        CallSite<Func<CallSite, object, object>>.Create(Binder.GetProperty("Codebar", articuloDtoPHP.ClassDesc, false, typeof(object)));
    public static readonly CallSite<Func<CallSite, object, object>> GetCodebarSecond =
        CallSite<Func<CallSite, object, object>>.Create(Binder.GetProperty("Codebar", articuloDtoPHP.ClassDesc, false, typeof(object)));
    /// <summary>
    /// Passes true as the flag, and only the Checked sites do so in this class. Here Checked goes
    /// with true, while the DAO holders call their true-flag sites Lenient or Quiet. The flag is
    /// fixed when the site is created, so a caller picks this field exactly when it wants the
    /// true-flag binding.
    /// </summary>
    public static readonly CallSite<Func<CallSite, object, object>> GetPrecioCompraChecked =
        CallSite<Func<CallSite, object, object>>.Create(Binder.GetProperty("PrecioCompra", articuloDtoPHP.ClassDesc, true, typeof(object)));
    /// <summary>
    /// Unchecked counterpart with false. It has the same binding as GetPrecioCompraFirst and
    /// GetPrecioCompraSecond.
    /// </summary>
    public static readonly CallSite<Func<CallSite, object, object>> GetPrecioCompraUnchecked =
        CallSite<Func<CallSite, object, object>>.Create(Binder.GetProperty("PrecioCompra", articuloDtoPHP.ClassDesc, false, typeof(object)));
    /// <summary>
    /// PrecioVenta Checked/Unchecked pair, laid out like the PrecioCompra pair above.
    /// </summary>
    public static readonly CallSite<Func<CallSite, object, object>> GetPrecioVentaChecked =
        CallSite<Func<CallSite, object, object>>.Create(Binder.GetProperty("PrecioVenta", articuloDtoPHP.ClassDesc, true, typeof(object)));
    public static readonly CallSite<Func<CallSite, object, object>> GetPrecioVentaUnchecked =
        CallSite<Func<CallSite, object, object>>.Create(Binder.GetProperty("PrecioVenta", articuloDtoPHP.ClassDesc, false, typeof(object)));
    public static readonly CallSite<Func<CallSite, object, object>> GetRefProvChecked =
        CallSite<Func<CallSite, object, object>>.Create(Binder.GetProperty("RefProv", articuloDtoPHP.ClassDesc, true, typeof(object)));
    public static readonly CallSite<Func<CallSite, object, object>> GetRefProvUnchecked =
        CallSite<Func<CallSite, object, object>>.Create(Binder.GetProperty("RefProv", articuloDtoPHP.ClassDesc, false, typeof(object)));
    public static readonly CallSite<Func<CallSite, object, object>> GetReferenciaChecked =
        CallSite<Func<CallSite, object, object>>.Create(Binder.GetProperty("Referencia", articuloDtoPHP.ClassDesc, true, typeof(object)));
    public static readonly CallSite<Func<CallSite, object, object>> GetReferenciaUnchecked =
        CallSite<Func<CallSite, object, object>>.Create(Binder.GetProperty("Referencia", articuloDtoPHP.ClassDesc, false, typeof(object)));
    /// <summary>
    /// Codebar with true, the last of the five Checked sites.
    /// </summary>
    public static readonly CallSite<Func<CallSite, object, object>> GetCodebarChecked =
        CallSite<Func<CallSite, object, object>>.Create(Binder.GetProperty("Codebar", articuloDtoPHP.ClassDesc, true, typeof(object)));
    /// <summary>
    /// Codebar with false, the fourth Codebar site; it closes the class.
    /// </summary>
    public static readonly CallSite<Func<CallSite, object, object>> GetCodebarUnchecked =
        CallSite<Func<CallSite, object, object>>.Create(Binder.GetProperty("Codebar", articuloDtoPHP.ClassDesc, false, typeof(object)));
}

/// <summary>
/// Property-read sites bound against auditoriaBdDao.ClassTypeDesc, arranged as seven pairs in which
/// the QuietRead field passes true and the Read field passes false. The property names match
/// AuditoriaBdDtoPhpProperties below, but the two holders are bound to different descriptors.
/// </summary>
internal static class AuditoriaBdDaoProperties
{
    /// <summary>
    /// Id with the true flag. Quiet in a field name marks true throughout this holder.
    /// </summary>
    public static readonly CallSite<Func<CallSite, object, object>> DaoIdQuietRead =
        CallSite<Func<CallSite, object, object>>.Create(Binder.GetProperty("Id", auditoriaBdDao.ClassTypeDesc, true, typeof(object)));
    /// <summary>
    /// Id with the false flag, the plain counterpart of DaoIdQuietRead.
    /// </summary>
    public static readonly CallSite<Func<CallSite, object, object>> DaoIdRead =
        CallSite<Func<CallSite, object, object>>.Create(Binder.GetProperty("Id", auditoriaBdDao.ClassTypeDesc, false, typeof(object)));
    public static readonly CallSite<Func<CallSite, object, object>> DaoOperacionQuietRead =
        CallSite<Func<CallSite, object, object>>.Create(Binder.GetProperty("Operacion", auditoriaBdDao.ClassTypeDesc, true, typeof(object)));
    public static readonly CallSite<Func<CallSite, object, object>> DaoOperacionRead =
        CallSite<Func<CallSite, object, object>>.Create(Binder.GetProperty("Operacion", auditoriaBdDao.ClassTypeDesc, false, typeof(object)));
    public static readonly CallSite<Func<CallSite, object, object>> DaoEntidadQuietRead =
        CallSite<Func<CallSite, object, object>>.Create(Binder.GetProperty("Entidad", auditoriaBdDao.ClassTypeDesc, true, typeof(object)));
    public static readonly CallSite<Func<CallSite, object, object>> DaoEntidadRead =
        CallSite<Func<CallSite, object, object>>.Create(Binder.GetProperty("Entidad", auditoriaBdDao.ClassTypeDesc, false, typeof(object)));
    /// <summary>
    /// Xml pair. The member is read as object like the rest, and any conversion of its content is
    /// left to the caller.
    /// </summary>
    public static readonly CallSite<Func<CallSite, object, object>> DaoXmlQuietRead =
        CallSite<Func<CallSite, object, object>>.Create(Binder.GetProperty("Xml", auditoriaBdDao.ClassTypeDesc, true, typeof(object)));
    public static readonly CallSite<Func<CallSite, object, object>> DaoXmlRead =
        CallSite<Func<CallSite, object, object>>.Create(Binder.GetProperty("Xml", auditoriaBdDao.ClassTypeDesc, false, typeof(object)));
    /// <summary>
    /// FechaEnvio pair. No date type is imposed here; the value comes back as object.
    /// </summary>
    public static readonly CallSite<Func<CallSite, object, object>> DaoFechaEnvioQuietRead =
        CallSite<Func<CallSite, object, object>>.Create(Binder.GetProperty("FechaEnvio", auditoriaBdDao.ClassTypeDesc, true, typeof(object)));
    public static readonly CallSite<Func<CallSite, object, object>> DaoFechaEnvioRead =
        CallSite<Func<CallSite, object, object>>.Create(Binder.GetProperty("FechaEnvio", auditoriaBdDao.ClassTypeDesc, false, typeof(object)));
    /// <summary>
    /// FechaRespuesta pair, bound like FechaEnvio.
    /// </summary>
    public static readonly CallSite<Func<CallSite, object, object>> DaoFechaRespuestaQuietRead =
        CallSite<Func<CallSite, object, object>>.Create(Binder.GetProperty("FechaRespuesta", auditoriaBdDao.ClassTypeDesc, true, typeof(object)));
    public static readonly CallSite<Func<CallSite, object, object>> DaoFechaRespuestaRead =
        CallSite<Func<CallSite, object, object>>.Create(Binder.GetProperty("FechaRespuesta", auditoriaBdDao.ClassTypeDesc, false, typeof(object)));
    /// <summary>
    /// IdAuditoria pair, the last in this holder.
    /// </summary>
    public static readonly CallSite<Func<CallSite, object, object>> DaoIdAuditoriaQuietRead =
        CallSite<Func<CallSite, object, object>>.Create(Binder.GetProperty("IdAuditoria", auditoriaBdDao.ClassTypeDesc, true, typeof(object)));
    public static readonly CallSite<Func<CallSite, object, object>> DaoIdAuditoriaRead =
        CallSite<Func<CallSite, object, object>>.Create(Binder.GetProperty("IdAuditoria", auditoriaBdDao.ClassTypeDesc, false, typeof(object)));
}

/// <summary>
/// Property-read sites bound against auditoriaBdDtoPHP.PhpTypeInfo, two per property and the false
/// flag in both. Read and ReadAlt have identical binder arguments and differ only in being separate
/// instances with separate caches.
/// </summary>
internal static class AuditoriaBdDtoPhpProperties
{
    /// <summary>
    /// Id read, invoked as DtoIdRead.Target(DtoIdRead, dto).
    /// </summary>
    public static readonly CallSite<Func<CallSite, object, object>> DtoIdRead =
        CallSite<Func<CallSite, object, object>>.Create(Binder.GetProperty("Id", auditoriaBdDtoPHP.PhpTypeInfo, false, typeof(object)));
    public static readonly CallSite<Func<CallSite, object, object>> DtoIdReadAlt =
        CallSite<Func<CallSite, object, object>>.Create(Binder.GetProperty("Id", auditoriaBdDtoPHP.PhpTypeInfo, false, typeof(object)));
    public static readonly CallSite<Func<CallSite, object, object>> DtoOperacionRead =
        CallSite<Func<CallSite, object, object>>.Create(Binder.GetProperty("Operacion", auditoriaBdDtoPHP.PhpTypeInfo, false, typeof(object)));
    public static readonly CallSite<Func<CallSite, object, object>> DtoOperacionReadAlt =
        CallSite<Func<CallSite, object, object>>.Create(Binder.GetProperty("Operacion", auditoriaBdDtoPHP.PhpTypeInfo, false, typeof(object)));
    public static readonly CallSite<Func<CallSite, object, object>> DtoEntidadRead =
        CallSite<Func<CallSite, object, object>>.Create(Binder.GetProperty("Entidad", auditoriaBdDtoPHP.PhpTypeInfo, false, typeof(object)));
    public static readonly CallSite<Func<CallSite, object, object>> DtoEntidadReadAlt =
        CallSite<Func<CallSite, object, object>>.Create(Binder.GetProperty("Entidad", auditoriaBdDtoPHP.PhpTypeInfo, false, typeof(object)));
    public static readonly CallSite<Func<CallSite, object, object>> DtoXmlRead =
        CallSite<Func<CallSite, object, object>>.Create(Binder.GetProperty("Xml", auditoriaBdDtoPHP.PhpTypeInfo, false, typeof(object)));
    public static readonly CallSite<Func<CallSite, object, object>> DtoXmlReadAlt =
        CallSite<Func<CallSite, object, object>>.Create(Binder.GetProperty("Xml", auditoriaBdDtoPHP.PhpTypeInfo, false, typeof(object)));
    /// <summary>
    /// FechaEnvio Read, followed by its ReadAlt copy.
    /// </summary>
    public static readonly CallSite<Func<CallSite, object, object>> DtoFechaEnvioRead =
        CallSite<Func<CallSite, object, object>>.Create(Binder.GetProperty("FechaEnvio", auditoriaBdDtoPHP.PhpTypeInfo, false, typeof(object)));
    public static readonly CallSite<Func<CallSite, object, object>> DtoFechaEnvioReadAlt =
        CallSite<Func<CallSite, object, object>>.Create(Binder.GetProperty("FechaEnvio", auditoriaBdDtoPHP.PhpTypeInfo, false, typeof(object)));
    public static readonly CallSite<Func<CallSite, object, object>> DtoFechaRespuestaRead =
        CallSite<Func<CallSite, object, object>>.Create(Binder.GetProperty("FechaRespuesta", auditoriaBdDtoPHP.PhpTypeInfo, false, typeof(object)));
    public static readonly CallSite<Func<CallSite, object, object>> DtoFechaRespuestaReadAlt =
        CallSite<Func<CallSite, object, object>>.Create(Binder.GetProperty("FechaRespuesta", auditoriaBdDtoPHP.PhpTypeInfo, false, typeof(object)));
    /// <summary>
    /// IdAuditoria Read, followed by its Alt copy. It ends the seven-name set that
    /// AuditoriaBdDaoProperties also reads.
    /// </summary>
    public static readonly CallSite<Func<CallSite, object, object>> DtoIdAuditoriaRead =
        CallSite<Func<CallSite, object, object>>.Create(Binder.GetProperty("IdAuditoria", auditoriaBdDtoPHP.PhpTypeInfo, false, typeof(object)));
    public static readonly CallSite<Func<CallSite, object, object>> DtoIdAuditoriaReadAlt =
        CallSite<Func<CallSite, object, object>>.Create(Binder.GetProperty("IdAuditoria", auditoriaBdDtoPHP.PhpTypeInfo, false, typeof(object)));
}

/// <summary>
/// Property-read sites bound against auditoriaDao.ClassDesc: twelve properties, each as a QuietRead
/// site with true and a Read site with false, twenty-four fields in all.
/// </summary>
internal static class AuditoriaDaoProperties
{
    /// <summary>
    /// Id with the true flag, first of the twelve pairs.
    /// </summary>
    public static readonly CallSite<Func<CallSite, object, object>> DaoIdQuietRead =
        CallSite<Func<CallSite, object, object>>.Create(Binder.GetProperty("Id", auditoriaDao.ClassDesc, true, typeof(object)));
    public static readonly CallSite<Func<CallSite, object, object>> DaoIdRead =
        CallSite<Func<CallSite, object, object>>.Create(Binder.GetProperty("Id", auditoriaDao.ClassDesc, false, typeof(object)));
    /// <summary>
    /// Tipo pair, true then false.
    /// </summary>
    public static readonly CallSite<Func<CallSite, object, object>> DaoTipoQuietRead =
        CallSite<Func<CallSite, object, object>>.Create(Binder.GetProperty("Tipo", auditoriaDao.ClassDesc, true, typeof(object)));
    public static readonly CallSite<Func<CallSite, object, object>> DaoTipoRead =
        CallSite<Func<CallSite, object, object>>.Create(Binder.GetProperty("Tipo", auditoriaDao.ClassDesc, false, typeof(object)));
    public static readonly CallSite<Func<CallSite, object, object>> DaoProgramaQuietRead =
        CallSite<Func<CallSite, object, object>>.Create(Binder.GetProperty("Programa", auditoriaDao.ClassDesc, true, typeof(object)));
    public static readonly CallSite<Func<CallSite, object, object>> DaoProgramaRead =
        CallSite<Func<CallSite, object, object>>.Create(Binder.GetProperty("Programa", auditoriaDao.ClassDesc, false, typeof(object)));
    /// <summary>
    /// Reads a member called Version. The name is a plain string to the binder and has nothing to
    /// do with System.Version, even though this file imports System.
    /// </summary>
    public static readonly CallSite<Func<CallSite, object, object>> DaoVersionQuietRead =
        CallSite<Func<CallSite, object, object>>.Create(Binder.GetProperty("Version", auditoriaDao.ClassDesc, true, typeof(object)));
    public static readonly CallSite<Func<CallSite, object, object>> DaoVersionRead =
        CallSite<Func<CallSite, object, object>>.Create(Binder.GetProperty("Version", auditoriaDao.ClassDesc, false, typeof(object)));
    /// <summary>
    /// IdUsuario pair.
    /// </summary>
    public static readonly CallSite<Func<CallSite, object, object>> DaoIdUsuarioQuietRead =
        CallSite<Func<CallSite, object, object>>.Create(Binder.GetProperty("IdUsuario", auditoriaDao.ClassDesc, true, typeof(object)));
    public static readonly CallSite<Func<CallSite, object, object>> DaoIdUsuarioRead =
        CallSite<Func<CallSite, object, object>>.Create(Binder.GetProperty("IdUsuario", auditoriaDao.ClassDesc, false, typeof(object)));
    public static readonly CallSite<Func<CallSite, object, object>> DaoOrdenadorQuietRead =
        CallSite<Func<CallSite, object, object>>.Create(Binder.GetProperty("Ordenador", auditoriaDao.ClassDesc, true, typeof(object)));
    public static readonly CallSite<Func<CallSite, object, object>> DaoOrdenadorRead =
        CallSite<Func<CallSite, object, object>>.Create(Binder.GetProperty("Ordenador", auditoriaDao.ClassDesc, false, typeof(object)));
    /// <summary>
    /// Ip pair. The value is returned as object, and no address type is imposed.
    /// </summary>
    public static readonly CallSite<Func<CallSite, object, object>> DaoIpQuietRead =
        CallSite<Func<CallSite, object, object>>.Create(Binder.GetProperty("Ip", auditoriaDao.ClassDesc, true, typeof(object)));
    public static readonly CallSite<Func<CallSite, object, object>> DaoIpRead =
        CallSite<Func<CallSite, object, object>>.Create(Binder.GetProperty("Ip", auditoriaDao.ClassDesc, false, typeof(object)));
    public static readonly CallSite<Func<CallSite, object, object>> DaoObjetoQuietRead =
        CallSite<Func<CallSite, object, object>>.Create(Binder.GetProperty("Objeto", auditoriaDao.ClassDesc, true, typeof(object)));
    public static readonly CallSite<Func<CallSite, object, object>> DaoObjetoRead =
        CallSite<Func<CallSite, object, object>>.Create(Binder.GetProperty("Objeto", auditoriaDao.ClassDesc, false, typeof(object)));
    public static readonly CallSite<Func<CallSite, object, object>> DaoFuncionQuietRead =
        CallSite<Func<CallSite, object, object>>.Create(Binder.GetProperty("Funcion", auditoriaDao.ClassDesc, true, typeof(object)));
    public static readonly CallSite<Func<CallSite, object, object>> DaoFuncionRead =
        CallSite<Func<CallSite, object, object>>.Create(Binder.GetProperty("Funcion", auditoriaDao.ClassDesc, false, typeof(object)));
    public static readonly CallSite<Func<CallSite, object, object>> DaoExcepcionQuietRead =
        CallSite<Func<CallSite, object, object>>.Create(Binder.GetProperty("Excepcion", auditoriaDao.ClassDesc, true, typeof(object)));
    public static readonly CallSite<Func<CallSite, object, object>> DaoExcepcionRead =
        CallSite<Func<CallSite, object, object>>.Create(Binder.GetProperty("Excepcion", auditoriaDao.ClassDesc, false, typeof(object)));
    public static readonly CallSite<Func<CallSite, object, object>> DaoInfoQuietRead =
        CallSite<Func<CallSite, object, object>>.Create(Binder.GetProperty("Info", auditoriaDao.ClassDesc, true, typeof(object)));
    public static readonly CallSite<Func<CallSite, object, object>> DaoInfoRead =
        CallSite<Func<CallSite, object, object>>.Create(Binder.GetProperty("Info", auditoriaDao.ClassDesc, false, typeof(object)));
    /// <summary>
    /// IdAuditoriaLogin pair, the last of the twelve. AuditoriaDtoCallSites reads the same name
    /// against auditoriaDtoPHP.TypeDescriptor.
    /// </summary>
    public static readonly CallSite<Func<CallSite, object, object>> DaoIdAuditoriaLoginQuietRead =
        CallSite<Func<CallSite, object, object>>.Create(Binder.GetProperty("IdAuditoriaLogin", auditoriaDao.ClassDesc, true, typeof(object)));
    public static readonly CallSite<Func<CallSite, object, object>> DaoIdAuditoriaLoginRead =
        CallSite<Func<CallSite, object, object>>.Create(Binder.GetProperty("IdAuditoriaLogin", auditoriaDao.ClassDesc, false, typeof(object)));
}

/// <summary>
/// Property-read sites bound against auditoriaDtoPHP.TypeDescriptor. They cover the same twelve
/// names as AuditoriaDaoProperties, each twice and each with the false flag; the unsuffixed field
/// and its Second copy share binder arguments but not caches.
/// </summary>
internal static class AuditoriaDtoCallSites
{
    /// <summary>
    /// Id read. GetDtoIdSecond follows with the same arguments.
    /// </summary>
    public static readonly CallSite<Func<CallSite, object, object>> GetDtoId =
        CallSite<Func<CallSite, object, object>>.Create(Binder.GetProperty("Id", auditoriaDtoPHP.TypeDescriptor, false, typeof(object)));
    public static readonly CallSite<Func<CallSite, object, object>> GetDtoIdSecond =
        CallSite<Func<CallSite, object, object>>.Create(Binder.GetProperty("Id", auditoriaDtoPHP.TypeDescriptor, false, typeof(object)));
    public static readonly CallSite<Func<CallSite, object, object>> GetDtoTipo =
        CallSite<Func<CallSite, object, object>>.Create(Binder.GetProperty("Tipo", auditoriaDtoPHP.TypeDescriptor, false, typeof(object)));
    public static readonly CallSite<Func<CallSite, object, object>> GetDtoTipoSecond =
        CallSite<Func<CallSite, object, object>>.Create(Binder.GetProperty("Tipo", auditoriaDtoPHP.TypeDescriptor, false, typeof(object)));
    public static readonly CallSite<Func<CallSite, object, object>> GetDtoPrograma =
        CallSite<Func<CallSite, object, object>>.Create(Binder.GetProperty("Programa", auditoriaDtoPHP.TypeDescriptor, false, typeof(object)));
    public static readonly CallSite<Func<CallSite, object, object>> GetDtoProgramaSecond =
        CallSite<Func<CallSite, object, object>>.Create(Binder.GetProperty("Programa", auditoriaDtoPHP.TypeDescriptor, false, typeof(object)));
    /// <summary>
    /// Version is read by name here too, as in the DAO holder.
    /// </summary>
    public static readonly CallSite<Func<CallSite, object, object>> GetDtoVersion =
        CallSite<Func<CallSite, object, object>>.Create(Binder.GetProperty("Version", auditoriaDtoPHP.TypeDescriptor, false, typeof(object)));
    public static readonly CallSite<Func<CallSite, object, object>> GetDtoVersionSecond =
        CallSite<Func<CallSite, object, object>>.Create(Binder.GetProperty("Version", auditoriaDtoPHP.TypeDescriptor, false, typeof(object)));
    public static readonly CallSite<Func<CallSite, object, object>> GetDtoIdUsuario =
        CallSite<Func<CallSite, object, object>>.Create(Binder.GetProperty("IdUsuario", auditoriaDtoPHP.TypeDescriptor, false, typeof(object)));
    public static readonly CallSite<Func<CallSite, object, object>> GetDtoIdUsuarioSecond =
        CallSite<Func<CallSite, object, object>>.Create(Binder.GetProperty("IdUsuario", auditoriaDtoPHP.TypeDescriptor, false, typeof(object)));
    public static readonly CallSite<Func<CallSite, object, object>> GetDtoOrdenador =
        CallSite<Func<CallSite, object, object>>.Create(Binder.GetProperty("Ordenador", auditoriaDtoPHP.TypeDescriptor, false, typeof(object)));
    public static readonly CallSite<Func<CallSite, object, object>> GetDtoOrdenadorSecond =
        CallSite<Func<CallSite, object, object>>.Create(Binder.GetProperty("Ordenador", auditoriaDtoPHP.TypeDescriptor, false, typeof(object)));
    public static readonly CallSite<Func<CallSite, object, object>> GetDtoIp =
        CallSite<Func<CallSite, object, object>>.Create(Binder.GetProperty("Ip", auditoriaDtoPHP.TypeDescriptor, false, typeof(object)));
    public static readonly CallSite<Func<CallSite, object, object>> GetDtoIpSecond =
        CallSite<Func<CallSite, object, object>>.Create(Binder.GetProperty("Ip", auditoriaDtoPHP.TypeDescriptor, false, typeof(object)));
    /// <summary>
    /// Objeto pair. The result is object, whatever the member holds.
    /// </summary>
    public static readonly CallSite<Func<CallSite, object, object>> GetDtoObjeto =
        CallSite<Func<CallSite, object, object>>.Create(Binder.GetProperty("Objeto", auditoriaDtoPHP.TypeDescriptor, false, typeof(object)));
    public static readonly CallSite<Func<CallSite, object, object>> GetDtoObjetoSecond =
        CallSite<Func<CallSite, object, object>>.Create(Binder.GetProperty("Objeto", auditoriaDtoPHP.TypeDescriptor, false, typeof(object)));
    public static readonly CallSite<Func<CallSite, object, object>> GetDtoFuncion =
        CallSite<Func<CallSite, object, object>>.Create(Binder.GetProperty("Funcion", auditoriaDtoPHP.TypeDescriptor, false, typeof(object)));
    public static readonly CallSite<Func<CallSite, object, object>> GetDtoFuncionSecond =
        CallSite<Func<CallSite, object, object>>.Create(Binder.GetProperty("Funcion", auditoriaDtoPHP.TypeDescriptor, false, typeof(object)));
    public static readonly CallSite<Func<CallSite, object, object>> GetDtoExcepcion =
        CallSite<Func<CallSite, object, object>>.Create(Binder.GetProperty("Excepcion", auditoriaDtoPHP.TypeDescriptor, false, typeof(object)));
    public static readonly CallSite<Func<CallSite, object, object>> GetDtoExcepcionSecond =
        CallSite<Func<CallSite, object, object>>.Create(Binder.GetProperty("Excepcion", auditoriaDtoPHP.TypeDescriptor, false, typeof(object)));
    public static readonly CallSite<Func<CallSite, object, object>> GetDtoInfo =
        CallSite<Func<CallSite, object, object>>.Create(Binder.GetProperty("Info", auditoriaDtoPHP.TypeDescriptor, false, typeof(object)));
    public static readonly CallSite<Func<CallSite, object, object>> GetDtoInfoSecond =
        CallSite<Func<CallSite, object, object>>.Create(Binder.GetProperty("Info", auditoriaDtoPHP.TypeDescriptor, false, typeof(object)));
    /// <summary>
    /// IdAuditoriaLogin first copy.
    /// </summary>
    public static readonly CallSite<Func<CallSite, object, object>> GetDtoIdAuditoriaLogin =
        CallSite<Func<CallSite, object, object>>.Create(Binder.GetProperty("IdAuditoriaLogin", auditoriaDtoPHP.TypeDescriptor, false, typeof(object)));
    /// <summary>
    /// IdAuditoriaLogin Second copy; it closes the class.
    /// </summary>
    public static readonly CallSite<Func<CallSite, object, object>> GetDtoIdAuditoriaLoginSecond =
        CallSite<Func<CallSite, object, object>>.Create(Binder.GetProperty("IdAuditoriaLogin", auditoriaDtoPHP.TypeDescriptor, false, typeof(object)));
}

/// <summary>
/// Property-read sites bound against botonDao.TypeDesc3: ten properties, each as a GetQuietSite
/// with true and a GetSite with false.
/// </summary>
internal static class ButtonDaoSites
{
    /// <summary>
    /// Id with the true flag. Field names ending in QuietSite pass true in this holder.
    /// </summary>
    public static readonly CallSite<Func<CallSite, object, object>> IdGetQuietSite =
        CallSite<Func<CallSite, object, object>>.Create(Binder.GetProperty("Id", botonDao.TypeDesc3, true, typeof(object)));
    public static readonly CallSite<Func<CallSite, object, object>> IdGetSite =
        CallSite<Func<CallSite, object, object>>.Create(Binder.GetProperty("Id", botonDao.TypeDesc3, false, typeof(object)));
    /// <summary>
    /// IdSubmenu pair.
    /// </summary>
    public static readonly CallSite<Func<CallSite, object, object>> IdSubmenuGetQuietSite =
        CallSite<Func<CallSite, object, object>>.Create(Binder.GetProperty("IdSubmenu", botonDao.TypeDesc3, true, typeof(object)));
    public static readonly CallSite<Func<CallSite, object, object>> IdSubmenuGetSite =
        CallSite<Func<CallSite, object, object>>.Create(Binder.GetProperty("IdSubmenu", botonDao.TypeDesc3, false, typeof(object)));
    public static readonly CallSite<Func<CallSite, object, object>> DescCortaGetQuietSite =
        CallSite<Func<CallSite, object, object>>.Create(Binder.GetProperty("DescCorta", botonDao.TypeDesc3, true, typeof(object)));
    public static readonly CallSite<Func<CallSite, object, object>> DescCortaGetSite =
        CallSite<Func<CallSite, object, object>>.Create(Binder.GetProperty("DescCorta", botonDao.TypeDesc3, false, typeof(object)));
    public static readonly CallSite<Func<CallSite, object, object>> DescLargaGetQuietSite =
        CallSite<Func<CallSite, object, object>>.Create(Binder.GetProperty("DescLarga", botonDao.TypeDesc3, true, typeof(object)));
    public static readonly CallSite<Func<CallSite, object, object>> DescLargaGetSite =
        CallSite<Func<CallSite, object, object>>.Create(Binder.GetProperty("DescLarga", botonDao.TypeDesc3, false, typeof(object)));
    public static readonly CallSite<Func<CallSite, object, object>> InformacionGetQuietSite =
        CallSite<Func<CallSite, object, object>>.Create(Binder.GetProperty("Informacion", botonDao.TypeDesc3, true, typeof(object)));
    public static readonly CallSite<Func<CallSite, object, object>> InformacionGetSite =
        CallSite<Func<CallSite, object, object>>.Create(Binder.GetProperty("Informacion", botonDao.TypeDesc3, false, typeof(object)));
    /// <summary>
    /// Icono pair.
    /// </summary>
    public static readonly CallSite<Func<CallSite, object, object>> IconoGetQuietSite =
        CallSite<Func<CallSite, object, object>>.Create(Binder.GetProperty("Icono", botonDao.TypeDesc3, true, typeof(object)));
    public static readonly CallSite<Func<CallSite, object, object>> IconoGetSite =
        CallSite<Func<CallSite, object, object>>.Create(Binder.GetProperty("Icono", botonDao.TypeDesc3, false, typeof(object)));
    public static readonly CallSite<Func<CallSite, object, object>> ControlGetQuietSite =
        CallSite<Func<CallSite, object, object>>.Create(Binder.GetProperty("Control", botonDao.TypeDesc3, true, typeof(object)));
    public static readonly CallSite<Func<CallSite, object, object>> ControlGetSite =
        CallSite<Func<CallSite, object, object>>.Create(Binder.GetProperty("Control", botonDao.TypeDesc3, false, typeof(object)));
    public static readonly CallSite<Func<CallSite, object, object>> PaqueteGetQuietSite =
        CallSite<Func<CallSite, object, object>>.Create(Binder.GetProperty("Paquete", botonDao.TypeDesc3, true, typeof(object)));
    public static readonly CallSite<Func<CallSite, object, object>> PaqueteGetSite =
        CallSite<Func<CallSite, object, object>>.Create(Binder.GetProperty("Paquete", botonDao.TypeDesc3, false, typeof(object)));
    /// <summary>
    /// AccesoRapido pair.
    /// </summary>
    public static readonly CallSite<Func<CallSite, object, object>> AccesoRapidoGetQuietSite =
        CallSite<Func<CallSite, object, object>>.Create(Binder.GetProperty("AccesoRapido", botonDao.TypeDesc3, true, typeof(object)));
    public static readonly CallSite<Func<CallSite, object, object>> AccesoRapidoGetSite =
        CallSite<Func<CallSite, object, object>>.Create(Binder.GetProperty("AccesoRapido", botonDao.TypeDesc3, false, typeof(object)));
    /// <summary>
    /// Orden pair, the last of the ten. The value comes back as object like the rest.
    /// </summary>
    public static readonly CallSite<Func<CallSite, object, object>> OrdenGetQuietSite =
        CallSite<Func<CallSite, object, object>>.Create(Binder.GetProperty("Orden", botonDao.TypeDesc3, true, typeof(object)));
    public static readonly CallSite<Func<CallSite, object, object>> OrdenGetSite =
        CallSite<Func<CallSite, object, object>>.Create(Binder.GetProperty("Orden", botonDao.TypeDesc3, false, typeof(object)));
}

/// <summary>
/// Property-read sites bound against botonDtoPHP.TypeDesc for the same ten names as ButtonDaoSites.
/// Each name is bound twice with the false flag, and the second copy carries the suffix Copy.
/// </summary>
internal static class ButtonDtoSites
{
    /// <summary>
    /// Id read. Its Copy below is a separate instance with the same arguments.
    /// </summary>
    public static readonly CallSite<Func<CallSite, object, object>> IdGetSite =
        CallSite<Func<CallSite, object, object>>.Create(Binder.GetProperty("Id", botonDtoPHP.TypeDesc, false, typeof(object)));
    /// <summary>
    /// Copy of IdGetSite, with its own cache.
    /// </summary>
    public static readonly CallSite<Func<CallSite, object, object>> IdGetSiteCopy =
        CallSite<Func<CallSite, object, object>>.Create(Binder.GetProperty("Id", botonDtoPHP.TypeDesc, false, typeof(object)));
    public static readonly CallSite<Func<CallSite, object, object>> IdSubmenuGetSite =
        CallSite<Func<CallSite, object, object>>.Create(Binder.GetProperty("IdSubmenu", botonDtoPHP.TypeDesc, false, typeof(object)));
    public static readonly CallSite<Func<CallSite, object, object>> IdSubmenuGetSiteCopy =
        CallSite<Func<CallSite, object, object>>.Create(Binder.GetProperty("IdSubmenu", botonDtoPHP.TypeDesc, false, typeof(object)));
    public static readonly CallSite<Func<CallSite, object, object>> DescCortaGetSite =
        CallSite<Func<CallSite, object, object>>.Create(Binder.GetProperty("DescCorta", botonDtoPHP.TypeDesc, false, typeof(object)));
    public static readonly CallSite<Func<CallSite, object, object>> DescCortaGetSiteCopy =
        CallSite<Func<CallSite, object, object>>.Create(Binder.GetProperty("DescCorta", botonDtoPHP.TypeDesc, false, typeof(object)));
    public static readonly CallSite<Func<CallSite, object, object>> DescLargaGetSite =
        CallSite<Func<CallSite, object, object>>.Create(Binder.GetProperty("DescLarga", botonDtoPHP.TypeDesc, false, typeof(object)));
    public static readonly CallSite<Func<CallSite, object, object>> DescLargaGetSiteCopy =
        CallSite<Func<CallSite, object, object>>.Create(Binder.GetProperty("DescLarga", botonDtoPHP.TypeDesc, false, typeof(object)));
    public static readonly CallSite<Func<CallSite, object, object>> InformacionGetSite =
        CallSite<Func<CallSite, object, object>>.Create(Binder.GetProperty("Informacion", botonDtoPHP.TypeDesc, false, typeof(object)));
    public static readonly CallSite<Func<CallSite, object, object>> InformacionGetSiteCopy =
        CallSite<Func<CallSite, object, object>>.Create(Binder.GetProperty("Informacion", botonDtoPHP.TypeDesc, false, typeof(object)));
    public static readonly CallSite<Func<CallSite, object, object>> IconoGetSite =
        CallSite<Func<CallSite, object, object>>.Create(Binder.GetProperty("Icono", botonDtoPHP.TypeDesc, false, typeof(object)));
    public static readonly CallSite<Func<CallSite, object, object>> IconoGetSiteCopy =
        CallSite<Func<CallSite, object, object>>.Create(Binder.GetProperty("Icono", botonDtoPHP.TypeDesc, false, typeof(object)));
    /// <summary>
    /// Control pair. The binder resolves Control as a member name string.
    /// </summary>
    public static readonly CallSite<Func<CallSite, object, object>> ControlGetSite =
        CallSite<Func<CallSite, object, object>>.Create(Binder.GetProperty("Control", botonDtoPHP.TypeDesc, false, typeof(object)));
    public static readonly CallSite<Func<CallSite, object, object>> ControlGetSiteCopy =
        CallSite<Func<CallSite, object, object>>.Create(Binder.GetProperty("Control", botonDtoPHP.TypeDesc, false, typeof(object)));
    public static readonly CallSite<Func<CallSite, object, object>> PaqueteGetSite =
        CallSite<Func<CallSite, object, object>>.Create(Binder.GetProperty("Paquete", botonDtoPHP.TypeDesc, false, typeof(object)));
    public static readonly CallSite<Func<CallSite, object, object>> PaqueteGetSiteCopy =
        CallSite<Func<CallSite, object, object>>.Create(Binder.GetProperty("Paquete", botonDtoPHP.TypeDesc, false, typeof(object)));
    public static readonly CallSite<Func<CallSite, object, object>> AccesoRapidoGetSite =
        CallSite<Func<CallSite, object, object>>.Create(Binder.GetProperty("AccesoRapido", botonDtoPHP.TypeDesc, false, typeof(object)));
    public static readonly CallSite<Func<CallSite, object, object>> AccesoRapidoGetSiteCopy =
        CallSite<Func<CallSite, object, object>>.Create(Binder.GetProperty("AccesoRapido", botonDtoPHP.TypeDesc, false, typeof(object)));
    public static readonly CallSite<Func<CallSite, object, object>> OrdenGetSite =
        CallSite<Func<CallSite, object, object>>.Create(Binder.GetProperty("Orden", botonDtoPHP.TypeDesc, false, typeof(object)));
    /// <summary>
    /// Orden Copy; it closes the class.
    /// </summary>
    public static readonly CallSite<Func<CallSite, object, object>> OrdenGetSiteCopy =
        CallSite<Func<CallSite, object, object>>.Create(Binder.GetProperty("Orden", botonDtoPHP.TypeDesc, false, typeof(object)));
}

/// <summary>
/// Property-read sites bound against cajaDao.CajaDaoTypeDesc: Id, Caja and IdAlmacen, each as a
/// true-flag QuietSite followed by a false-flag plain site.
/// </summary>
internal static class CashBoxDaoSites
{
    /// <summary>
    /// Id with true.
    /// </summary>
    public static readonly CallSite<Func<CallSite, object, object>> IdGetQuietSite =
        CallSite<Func<CallSite, object, object>>.Create(Binder.GetProperty("Id", cajaDao.CajaDaoTypeDesc, true, typeof(object)));
    public static readonly CallSite<Func<CallSite, object, object>> IdGetSite =
        CallSite<Func<CallSite, object, object>>.Create(Binder.GetProperty("Id", cajaDao.CajaDaoTypeDesc, false, typeof(object)));
    /// <summary>
    /// Caja pair.
    /// </summary>
    public static readonly CallSite<Func<CallSite, object, object>> CajaGetQuietSite =
        CallSite<Func<CallSite, object, object>>.Create(Binder.GetProperty("Caja", cajaDao.CajaDaoTypeDesc, true, typeof(object)));
    public static readonly CallSite<Func<CallSite, object, object>> CajaGetSite =
        CallSite<Func<CallSite, object, object>>.Create(Binder.GetProperty("Caja", cajaDao.CajaDaoTypeDesc, false, typeof(object)));
    /// <summary>
    /// IdAlmacen pair, the last in the holder.
    /// </summary>
    public static readonly CallSite<Func<CallSite, object, object>> IdAlmacenGetQuietSite =
        CallSite<Func<CallSite, object, object>>.Create(Binder.GetProperty("IdAlmacen", cajaDao.CajaDaoTypeDesc, true, typeof(object)));
    public static readonly CallSite<Func<CallSite, object, object>> IdAlmacenGetSite =
        CallSite<Func<CallSite, object, object>>.Create(Binder.GetProperty("IdAlmacen", cajaDao.CajaDaoTypeDesc, false, typeof(object)));
}

/// <summary>
/// Property-read sites bound against cajaDtoPHP.TypeDesc. They read the three names of
/// CashBoxDaoSites, each bound twice with the false flag.
/// </summary>
internal static class CashBoxDtoSites
{
    /// <summary>
    /// Id read, with its Copy below.
    /// </summary>
    public static readonly CallSite<Func<CallSite, object, object>> IdGetSite =
        CallSite<Func<CallSite, object, object>>.Create(Binder.GetProperty("Id", cajaDtoPHP.TypeDesc, false, typeof(object)));
    public static readonly CallSite<Func<CallSite, object, object>> IdGetSiteCopy =
        CallSite<Func<CallSite, object, object>>.Create(Binder.GetProperty("Id", cajaDtoPHP.TypeDesc, false, typeof(object)));
    public static readonly CallSite<Func<CallSite, object, object>> CajaGetSite =
        CallSite<Func<CallSite, object, object>>.Create(Binder.GetProperty("Caja", cajaDtoPHP.TypeDesc, false, typeof(object)));
    public static readonly CallSite<Func<CallSite, object, object>> CajaGetSiteCopy =
        CallSite<Func<CallSite, object, object>>.Create(Binder.GetProperty("Caja", cajaDtoPHP.TypeDesc, false, typeof(object)));
    /// <summary>
    /// IdAlmacen and its Copy close the class.
    /// </summary>
    public static readonly CallSite<Func<CallSite, object, object>> IdAlmacenGetSite =
        CallSite<Func<CallSite, object, object>>.Create(Binder.GetProperty("IdAlmacen", cajaDtoPHP.TypeDesc, false, typeof(object)));
    public static readonly CallSite<Func<CallSite, object, object>> IdAlmacenGetSiteCopy =
        CallSite<Func<CallSite, object, object>>.Create(Binder.GetProperty("IdAlmacen", cajaDtoPHP.TypeDesc, false, typeof(object)));
}

/// <summary>
/// Four single property-read sites bound against categoriaDtoPHP.ClassTypeDesc, all with the false
/// flag and none duplicated.
/// </summary>
internal static class CategoriaDtoBindings
{
    /// <summary>
    /// Reads Id, invoked as IdGet.Target(IdGet, dto).
    /// </summary>
    public static readonly CallSite<Func<CallSite, object, object>> IdGet =
        CallSite<Func<CallSite, object, object>>.Create(Binder.GetProperty("Id", categoriaDtoPHP.ClassTypeDesc, false, typeof(object)));
    public static readonly CallSite<Func<CallSite, object, object>> DescripcionGet =
        CallSite<Func<CallSite, object, object>>.Create(Binder.GetProperty("Descripcion", categoriaDtoPHP.ClassTypeDesc, false, typeof(object)));
    /// <summary>
    /// Activo read. The result is object.
    /// </summary>
    public static readonly CallSite<Func<CallSite, object, object>> ActivoGet =
        CallSite<Func<CallSite, object, object>>.Create(Binder.GetProperty("Activo", categoriaDtoPHP.ClassTypeDesc, false, typeof(object)));
    /// <summary>
    /// IdDepende, the last of the four.
    /// </summary>
    public static readonly CallSite<Func<CallSite, object, object>> IdDependeGet =
        CallSite<Func<CallSite, object, object>>.Create(Binder.GetProperty("IdDepende", categoriaDtoPHP.ClassTypeDesc, false, typeof(object)));
}

/// <summary>
/// Seven single property-read sites bound against clienteDtoPHP.TypeDesc, each with the false flag.
/// </summary>
internal static class ClienteDtoBindings
{
    /// <summary>
    /// Id read.
    /// </summary>
    public static readonly CallSite<Func<CallSite, object, object>> IdGet =
        CallSite<Func<CallSite, object, object>>.Create(Binder.GetProperty("Id", clienteDtoPHP.TypeDesc, false, typeof(object)));
    public static readonly CallSite<Func<CallSite, object, object>> NombreGet =
        CallSite<Func<CallSite, object, object>>.Create(Binder.GetProperty("Nombre", clienteDtoPHP.TypeDesc, false, typeof(object)));
    /// <summary>
    /// Apellido1 and Apellido2 are two distinct member names, each with its own site; the digit is
    /// part of the string the binder resolves.
    /// </summary>
    public static readonly CallSite<Func<CallSite, object, object>> Apellido1Get =
        CallSite<Func<CallSite, object, object>>.Create(Binder.GetProperty("Apellido1", clienteDtoPHP.TypeDesc, false, typeof(object)));
    public static readonly CallSite<Func<CallSite, object, object>> Apellido2Get =
        CallSite<Func<CallSite, object, object>>.Create(Binder.GetProperty("Apellido2", clienteDtoPHP.TypeDesc, false, typeof(object)));
    /// <summary>
    /// Email read.
    /// </summary>
    public static readonly CallSite<Func<CallSite, object, object>> EmailGet =
        CallSite<Func<CallSite, object, object>>.Create(Binder.GetProperty("Email", clienteDtoPHP.TypeDesc, false, typeof(object)));
    public static readonly CallSite<Func<CallSite, object, object>> IdTratamientoGet =
        CallSite<Func<CallSite, object, object>>.Create(Binder.GetProperty("IdTratamiento", clienteDtoPHP.TypeDesc, false, typeof(object)));
    /// <summary>
    /// FechaNac read. No date type is imposed; the value comes back as object.
    /// </summary>
    public static readonly CallSite<Func<CallSite, object, object>> FechaNacGet =
        CallSite<Func<CallSite, object, object>>.Create(Binder.GetProperty("FechaNac", clienteDtoPHP.TypeDesc, false, typeof(object)));
}

/// <summary>
/// Eight single property-read sites bound against empleadoDtoPHP.ClassTypeDesc, each with the false
/// flag.
/// </summary>
internal static class EmpleadoDtoCallSites
{
    /// <summary>
    /// Id read.
    /// </summary>
    public static readonly CallSite<Func<CallSite, object, object>> EmpleadoIdReader =
        CallSite<Func<CallSite, object, object>>.Create(Binder.GetProperty("Id", empleadoDtoPHP.ClassTypeDesc, false, typeof(object)));
    /// <summary>
    /// The field is named EmpleadoIdiomaReader, but the binder reads IdIdioma. The string passed to
    /// Binder.GetProperty decides the member, not the field name.
    /// </summary>
    public static readonly CallSite<Func<CallSite, object, object>> EmpleadoIdiomaReader =
        CallSite<Func<CallSite, object, object>>.Create(Binder.GetProperty("IdIdioma", empleadoDtoPHP.ClassTypeDesc, false, typeof(object)));
    /// <summary>
    /// Reads Clave and returns it as object, with no transformation in this file.
    /// </summary>
    public static readonly CallSite<Func<CallSite, object, object>> EmpleadoClaveReader =
        CallSite<Func<CallSite, object, object>>.Create(Binder.GetProperty("Clave", empleadoDtoPHP.ClassTypeDesc, false, typeof(object)));
    public static readonly CallSite<Func<CallSite, object, object>> EmpleadoApellidosReader =
        CallSite<Func<CallSite, object, object>>.Create(Binder.GetProperty("Apellidos", empleadoDtoPHP.ClassTypeDesc, false, typeof(object)));
    public static readonly CallSite<Func<CallSite, object, object>> EmpleadoNombreReader =
        CallSite<Func<CallSite, object, object>>.Create(Binder.GetProperty("Nombre", empleadoDtoPHP.ClassTypeDesc, false, typeof(object)));
    public static readonly CallSite<Func<CallSite, object, object>> EmpleadoEmailReader =
        CallSite<Func<CallSite, object, object>>.Create(Binder.GetProperty("Email", empleadoDtoPHP.ClassTypeDesc, false, typeof(object)));
    /// <summary>
    /// Activo read.
    /// </summary>
    public static readonly CallSite<Func<CallSite, object, object>> EmpleadoActivoReader =
        CallSite<Func<CallSite, object, object>>.Create(Binder.GetProperty("Activo", empleadoDtoPHP.ClassTypeDesc, false, typeof(object)));
    /// <summary>
    /// IdPerfil read, the last in the holder.
    /// </summary>
    public static readonly CallSite<Func<CallSite, object, object>> EmpleadoIdPerfilReader =
        CallSite<Func<CallSite, object, object>>.Create(Binder.GetProperty("IdPerfil", empleadoDtoPHP.ClassTypeDesc, false, typeof(object)));
}

/// <summary>
/// Property-read sites bound against entradaDao.TypeDesc7: Id, Fecha, IdAlmacen, RefProv and
/// IdProveedor, each as a QuietReadSite with true and a ReadSite with false.
/// </summary>
internal static class EntradaDaoBindings
{
    /// <summary>
    /// Id with true.
    /// </summary>
    public static readonly CallSite<Func<CallSite, object, object>> IdQuietReadSite =
        CallSite<Func<CallSite, object, object>>.Create(Binder.GetProperty("Id", entradaDao.TypeDesc7, true, typeof(object)));
    public static readonly CallSite<Func<CallSite, object, object>> IdReadSite =
        CallSite<Func<CallSite, object, object>>.Create(Binder.GetProperty("Id", entradaDao.TypeDesc7, false, typeof(object)));
    /// <summary>
    /// Fecha pair. Its counterpart in EntradaDtoPhpBindings has one site instead of two.
    /// </summary>
    public static readonly CallSite<Func<CallSite, object, object>> FechaQuietReadSite =
        CallSite<Func<CallSite, object, object>>.Create(Binder.GetProperty("Fecha", entradaDao.TypeDesc7, true, typeof(object)));
    public static readonly CallSite<Func<CallSite, object, object>> FechaReadSite =
        CallSite<Func<CallSite, object, object>>.Create(Binder.GetProperty("Fecha", entradaDao.TypeDesc7, false, typeof(object)));
    public static readonly CallSite<Func<CallSite, object, object>> IdAlmacenQuietReadSite =
        CallSite<Func<CallSite, object, object>>.Create(Binder.GetProperty("IdAlmacen", entradaDao.TypeDesc7, true, typeof(object)));
    public static readonly CallSite<Func<CallSite, object, object>> IdAlmacenReadSite =
        CallSite<Func<CallSite, object, object>>.Create(Binder.GetProperty("IdAlmacen", entradaDao.TypeDesc7, false, typeof(object)));
    /// <summary>
    /// RefProv pair, the same spelling used on the entrada DTO descriptor.
    /// </summary>
    public static readonly CallSite<Func<CallSite, object, object>> RefProvQuietReadSite =
        CallSite<Func<CallSite, object, object>>.Create(Binder.GetProperty("RefProv", entradaDao.TypeDesc7, true, typeof(object)));
    public static readonly CallSite<Func<CallSite, object, object>> RefProvReadSite =
        CallSite<Func<CallSite, object, object>>.Create(Binder.GetProperty("RefProv", entradaDao.TypeDesc7, false, typeof(object)));
    public static readonly CallSite<Func<CallSite, object, object>> IdProveedorQuietReadSite =
        CallSite<Func<CallSite, object, object>>.Create(Binder.GetProperty("IdProveedor", entradaDao.TypeDesc7, true, typeof(object)));
    /// <summary>
    /// IdProveedor with false, the last in the holder.
    /// </summary>
    public static readonly CallSite<Func<CallSite, object, object>> IdProveedorReadSite =
        CallSite<Func<CallSite, object, object>>.Create(Binder.GetProperty("IdProveedor", entradaDao.TypeDesc7, false, typeof(object)));
}

/// <summary>
/// Property-read sites bound against entradaDtoPHP.EntryTypeDesc, all with the false flag. Id,
/// IdAlmacen, RefProv and IdProveedor each have First and Second copies, while Fecha has one.
/// </summary>
internal static class EntradaDtoPhpBindings
{
    /// <summary>
    /// Id First. IdSecondReadSite has the same arguments and its own cache.
    /// </summary>
    public static readonly CallSite<Func<CallSite, object, object>> IdFirstReadSite =
        CallSite<Func<CallSite, object, object>>.Create(Binder.GetProperty("Id", entradaDtoPHP.EntryTypeDesc, false, typeof(object)));
    public static readonly CallSite<Func<CallSite, object, object>> IdSecondReadSite =
        CallSite<Func<CallSite, object, object>>.Create(Binder.GetProperty("Id", entradaDtoPHP.EntryTypeDesc, false, typeof(object)));
    /// <summary>
    /// Fecha, the one unpaired site in this class.
    /// </summary>
    public static readonly CallSite<Func<CallSite, object, object>> FechaReadSite =
        CallSite<Func<CallSite, object, object>>.Create(Binder.GetProperty("Fecha", entradaDtoPHP.EntryTypeDesc, false, typeof(object)));
    public static readonly CallSite<Func<CallSite, object, object>> IdAlmacenFirstReadSite =
        CallSite<Func<CallSite, object, object>>.Create(Binder.GetProperty("IdAlmacen", entradaDtoPHP.EntryTypeDesc, false, typeof(object)));
    public static readonly CallSite<Func<CallSite, object, object>> IdAlmacenSecondReadSite =
        CallSite<Func<CallSite, object, object>>.Create(Binder.GetProperty("IdAlmacen", entradaDtoPHP.EntryTypeDesc, false, typeof(object)));
    /// <summary>
    /// RefProv First.
    /// </summary>
    public static readonly CallSite<Func<CallSite, object, object>> RefProvFirstReadSite =
        CallSite<Func<CallSite, object, object>>.Create(Binder.GetProperty("RefProv", entradaDtoPHP.EntryTypeDesc, false, typeof(object)));
    public static readonly CallSite<Func<CallSite, object, object>> RefProvSecondReadSite =
        CallSite<Func<CallSite, object, object>>.Create(Binder.GetProperty("RefProv", entradaDtoPHP.EntryTypeDesc, false, typeof(object)));
    public static readonly CallSite<Func<CallSite, object, object>> IdProveedorFirstReadSite =
        CallSite<Func<CallSite, object, object>>.Create(Binder.GetProperty("IdProveedor", entradaDtoPHP.EntryTypeDesc, false, typeof(object)));
    /// <summary>
    /// IdProveedor Second; it closes the class.
    /// </summary>
    public static readonly CallSite<Func<CallSite, object, object>> IdProveedorSecondReadSite =
        CallSite<Func<CallSite, object, object>>.Create(Binder.GetProperty("IdProveedor", entradaDtoPHP.EntryTypeDesc, false, typeof(object)));
}

/// <summary>
/// Call sites bound against entradaLineaDao.TypeDescriptor: seven property pairs, each a
/// QuietReadSite with true and a ReadSite with false. They are followed by a select site and an
/// innerJoin site shaped like those in ArticuloDetDaoSites.
/// </summary>
internal static class EntradaLineaDaoBindings
{
    /// <summary>
    /// Id with true.
    /// </summary>
    public static readonly CallSite<Func<CallSite, object, object>> IdQuietReadSite =
        CallSite<Func<CallSite, object, object>>.Create(Binder.GetProperty("Id", entradaLineaDao.TypeDescriptor, true, typeof(object)));
    public static readonly CallSite<Func<CallSite, object, object>> IdReadSite =
        CallSite<Func<CallSite, object, object>>.Create(Binder.GetProperty("Id", entradaLineaDao.TypeDescriptor, false, typeof(object)));
    /// <summary>
    /// IdEntrada pair.
    /// </summary>
    public static readonly CallSite<Func<CallSite, object, object>> IdEntradaQuietReadSite =
        CallSite<Func<CallSite, object, object>>.Create(Binder.GetProperty("IdEntrada", entradaLineaDao.TypeDescriptor, true, typeof(object)));
    public static readonly CallSite<Func<CallSite, object, object>> IdEntradaReadSite =
        CallSite<Func<CallSite, object, object>>.Create(Binder.GetProperty("IdEntrada", entradaLineaDao.TypeDescriptor, false, typeof(object)));
    /// <summary>
    /// IdArticuloDet pair. ArtDetOpcValSites reads the same name against
    /// artDetOpcValDtoPHP.DtoTypeDesc, through different sites.
    /// </summary>
    public static readonly CallSite<Func<CallSite, object, object>> IdArticuloDetQuietReadSite =
        CallSite<Func<CallSite, object, object>>.Create(Binder.GetProperty("IdArticuloDet", entradaLineaDao.TypeDescriptor, true, typeof(object)));
    public static readonly CallSite<Func<CallSite, object, object>> IdArticuloDetReadSite =
        CallSite<Func<CallSite, object, object>>.Create(Binder.GetProperty("IdArticuloDet", entradaLineaDao.TypeDescriptor, false, typeof(object)));
    /// <summary>
    /// Cantidad pair. The value is returned as object.
    /// </summary>
    public static readonly CallSite<Func<CallSite, object, object>> CantidadQuietReadSite =
        CallSite<Func<CallSite, object, object>>.Create(Binder.GetProperty("Cantidad", entradaLineaDao.TypeDescriptor, true, typeof(object)));
    public static readonly CallSite<Func<CallSite, object, object>> CantidadReadSite =
        CallSite<Func<CallSite, object, object>>.Create(Binder.GetProperty("Cantidad", entradaLineaDao.TypeDescriptor, false, typeof(object)));
    /// <summary>
    /// PrecioCoste pair.
    /// </summary>
    public static readonly CallSite<Func<CallSite, object, object>> PrecioCosteQuietReadSite =
        CallSite<Func<CallSite, object, object>>.Create(Binder.GetProperty("PrecioCoste", entradaLineaDao.TypeDescriptor, true, typeof(object)));
    public static readonly CallSite<Func<CallSite, object, object>> PrecioCosteReadSite =
        CallSite<Func<CallSite, object, object>>.Create(Binder.GetProperty("PrecioCoste", entradaLineaDao.TypeDescriptor, false, typeof(object)));
    /// <summary>
    /// PorDes pair. The string PorDes is the exact member name looked up.
    /// </summary>
    public static readonly CallSite<Func<CallSite, object, object>> PorDesQuietReadSite =
        CallSite<Func<CallSite, object, object>>.Create(Binder.GetProperty("PorDes", entradaLineaDao.TypeDescriptor, true, typeof(object)));
    public static readonly CallSite<Func<CallSite, object, object>> PorDesReadSite =
        CallSite<Func<CallSite, object, object>>.Create(Binder.GetProperty("PorDes", entradaLineaDao.TypeDescriptor, false, typeof(object)));
    /// <summary>
    /// IdImpuesto pair, the last of the seven.
    /// </summary>
    public static readonly CallSite<Func<CallSite, object, object>> IdImpuestoQuietReadSite =
        CallSite<Func<CallSite, object, object>>.Create(Binder.GetProperty("IdImpuesto", entradaLineaDao.TypeDescriptor, true, typeof(object)));
    public static readonly CallSite<Func<CallSite, object, object>> IdImpuestoReadSite =
        CallSite<Func<CallSite, object, object>>.Create(Binder.GetProperty("IdImpuesto", entradaLineaDao.TypeDescriptor, false, typeof(object)));
    /// <summary>
    /// Calls select with one argument. The delegate carries the receiver, a ScriptContext, one
    /// argument slot and the object result, matching the 1 given to the binder. Invoked as
    /// SelectCallSite.Target(SelectCallSite, dao, context, arg).
    /// </summary>
    public static readonly CallSite<Func<CallSite, object, ScriptContext, object, object>> SelectCallSite =
        CallSite<Func<CallSite, object, ScriptContext, object, object>>.Create(Binder.MethodCall("select", 0, 1, entradaLineaDao.TypeDescriptor, typeof(object)));
    /// <summary>
    /// Calls innerJoin with three arguments. The delegate's seven type arguments are CallSite,
    /// receiver, ScriptContext, three slots and the result, matching the binder's 3. It is invoked
    /// with the receiver, the context, then the three arguments in order.
    /// </summary>
    public static readonly CallSite<Func<CallSite, object, ScriptContext, object, object, object, object>> InnerJoinCallSite =
        CallSite<Func<CallSite, object, ScriptContext, object, object, object, object>>.Create(Binder.MethodCall("innerJoin", 0, 3, entradaLineaDao.TypeDescriptor, typeof(object)));
}

/// <summary>
/// Property-read sites bound against entradaLineaDtoPHP.ClassDescriptor for the seven names of
/// EntradaLineaDaoBindings. Each name is bound twice with the false flag, as First and Second
/// copies.
/// </summary>
internal static class EntradaLineaDtoBindings
{
    /// <summary>
    /// Id First.
    /// </summary>
    public static readonly CallSite<Func<CallSite, object, object>> IdFirstReadSite =
        CallSite<Func<CallSite, object, object>>.Create(Binder.GetProperty("Id", entradaLineaDtoPHP.ClassDescriptor, false, typeof(object)));
    /// <summary>
    /// Id Second, with the same arguments.
    /// </summary>
    public static readonly CallSite<Func<CallSite, object, object>> IdSecondReadSite =
        CallSite<Func<CallSite, object, object>>.Create(Binder.GetProperty("Id", entradaLineaDtoPHP.ClassDescriptor, false, typeof(object)));
    public static readonly CallSite<Func<CallSite, object, object>> IdEntradaFirstReadSite =
        CallSite<Func<CallSite, object, object>>.Create(Binder.GetProperty("IdEntrada", entradaLineaDtoPHP.ClassDescriptor, false, typeof(object)));
    public static readonly CallSite<Func<CallSite, object, object>> IdEntradaSecondReadSite =
        CallSite<Func<CallSite, object, object>>.Create(Binder.GetProperty("IdEntrada", entradaLineaDtoPHP.ClassDescriptor, false, typeof(object)));
    public static readonly CallSite<Func<CallSite, object, object>> IdArticuloDetFirstReadSite =
        CallSite<Func<CallSite, object, object>>.Create(Binder.GetProperty("IdArticuloDet", entradaLineaDtoPHP.ClassDescriptor, false, typeof(object)));
    public static readonly CallSite<Func<CallSite, object, object>> IdArticuloDetSecondReadSite =
        CallSite<Func<CallSite, object, object>>.Create(Binder.GetProperty("IdArticuloDet", entradaLineaDtoPHP.ClassDescriptor, false, typeof(object)));
    /// <summary>
    /// Cantidad First.
    /// </summary>
    public static readonly CallSite<Func<CallSite, object, object>> CantidadFirstReadSite =
        CallSite<Func<CallSite, object, object>>.Create(Binder.GetProperty("Cantidad", entradaLineaDtoPHP.ClassDescriptor, false, typeof(object)));
    public static readonly CallSite<Func<CallSite, object, object>> CantidadSecondReadSite =
        CallSite<Func<CallSite, object, object>>.Create(Binder.GetProperty("Cantidad", entradaLineaDtoPHP.ClassDescriptor, false, typeof(object)));
    public static readonly CallSite<Func<CallSite, object, object>> PrecioCosteFirstReadSite =
        CallSite<Func<CallSite, object, object>>.Create(Binder.GetProperty("PrecioCoste", entradaLineaDtoPHP.ClassDescriptor, false, typeof(object)));
    public static readonly CallSite<Func<CallSite, object, object>> PrecioCosteSecondReadSite =
        CallSite<Func<CallSite, object, object>>.Create(Binder.GetProperty("PrecioCoste", entradaLineaDtoPHP.ClassDescriptor, false, typeof(object)));
    public static readonly CallSite<Func<CallSite, object, object>> PorDesFirstReadSite =
        CallSite<Func<CallSite, object, object>>.Create(Binder.GetProperty("PorDes", entradaLineaDtoPHP.ClassDescriptor, false, typeof(object)));
    public static readonly CallSite<Func<CallSite, object, object>> PorDesSecondReadSite =
        CallSite<Func<CallSite, object, object>>.Create(Binder.GetProperty("PorDes", entradaLineaDtoPHP.ClassDescriptor, false, typeof(object)));
    public static readonly CallSite<Func<CallSite, object, object>> IdImpuestoFirstReadSite =
        CallSite<Func<CallSite, object, object>>.Create(Binder.GetProperty("IdImpuesto", entradaLineaDtoPHP.ClassDescriptor, false, typeof(object)));
    /// <summary>
    /// IdImpuesto Second, the last site in the file.
    /// </summary>
    public static readonly CallSite<Func<CallSite, object, object>> IdImpuestoSecondReadSite =
        CallSite<Func<CallSite, object, object>>.Create(Binder.GetProperty("IdImpuesto", entradaLineaDtoPHP.ClassDescriptor, false, typeof(object)));
}
