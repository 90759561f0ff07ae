/*
 * Builds cached dynamic call sites for a PHP runtime. Each static class groups CallSite fields
 * that call a named PHP method or read a named PHP property on objects of one PHP type, and every
 * site is handed that type's descriptor through Binder. Each field is created once, when its
 * holding class is initialized, and is used by passing the site itself, the target object and any
 * further values to its Target delegate. The delegate's shape sets what the call takes: method
 * sites take a ScriptContext before their argument, while property sites take only the object.
 * Several fields repeat the same binder arguments, but each one is still a separate site with its
 * own cache of bindings.
 */
using System;
using PHP.Core;
using PHP.Core.Binders;
using PHP.Core.Reflection;

/// <summary>
/// Method-call sites tied to OpcionesBean's descriptor. In each delegate type the first object is
/// the receiver and the ScriptContext comes next. Any object after that is the single argument, and
/// the last type argument is what the call returns, which is object here because typeof(object) is
/// the return type given to the binder.
/// </summary>
internal static class OpcionesCallSites
{
	/// <summary>
	/// The delegate has no argument after the ScriptContext, and the binder gets 0 and 0. Every
	/// other method site in this file carries one argument and gets 0 and 1, so the binder's second
	/// number follows the argument count. A change to this delegate's parameters has to keep that
	/// number in step.
	/// </summary>
	public static readonly System.Runtime.CompilerServices.CallSite<System.Func<System.Runtime.CompilerServices.CallSite, object, PHP.Core.ScriptContext, object>> GetDtoCallSite = System.Runtime.CompilerServices.CallSite<System.Func<System.Runtime.CompilerServices.CallSite, object, PHP.Core.ScriptContext, object>>.Create(Binder.MethodCall("getDtoPHP", 0, 0, (DTypeDesc)OpcionesBean.TypeDesc, typeof(object)));
	/// <summary>
	/// Called as BuscarCallSite.Target(BuscarCallSite, target, context, arg). The one argument is
	/// handed to the PHP method buscar. The result comes back as object, so the caller converts it.
	/// </summary>
	public static readonly System.Runtime.CompilerServices.CallSite<System.Func<System.Runtime.CompilerServices.CallSite, object, PHP.Core.ScriptContext, object, object>> BuscarCallSite = System.Runtime.CompilerServices.CallSite<System.Func<System.Runtime.CompilerServices.CallSite, object, PHP.Core.ScriptContext, object, object>>.Create(Binder.MethodCall("buscar", 0, 1, (DTypeDesc)OpcionesBean.TypeDesc, typeof(object)));
	/// <summary>
	/// Has the same name, counts, descriptor and return type as BuscarCallSite, but it is a second
	/// CallSite instance. The two build and keep their bindings apart, so a receiver type already
	/// seen through one site is bound again the first time it reaches this one.
	/// </summary>
	public static readonly System.Runtime.CompilerServices.CallSite<System.Func<System.Runtime.CompilerServices.CallSite, object, PHP.Core.ScriptContext, object, object>> BuscarAltCallSite = System.Runtime.CompilerServices.CallSite<System.Func<System.Runtime.CompilerServices.CallSite, object, PHP.Core.ScriptContext, object, object>>.Create(Binder.MethodCall("buscar", 0, 1, (DTypeDesc)OpcionesBean.TypeDesc, typeof(object)));
	/// <summary>
	/// Same one-argument shape as the buscar sites, with only the method name changed. The binding
	/// to a real method is made per call site at run time, from the receiver actually passed in.
	/// </summary>
	public static readonly System.Runtime.CompilerServices.CallSite<System.Func<System.Runtime.CompilerServices.CallSite, object, PHP.Core.ScriptContext, object, object>> NuevoCallSite = System.Runtime.CompilerServices.CallSite<System.Func<System.Runtime.CompilerServices.CallSite, object, PHP.Core.ScriptContext, object, object>>.Create(Binder.MethodCall("nuevo", 0, 1, (DTypeDesc)OpcionesBean.TypeDesc, typeof(object)));
	/// <summary>
	/// Like nuevo, it takes one argument after the ScriptContext and returns object. The descriptor
	/// is read once, when the class is initialized, and stays in the binder for the life of the
	/// site.
	/// </summary>
	public static readonly System.Runtime.CompilerServices.CallSite<System.Func<System.Runtime.CompilerServices.CallSite, object, PHP.Core.ScriptContext, object, object>> ModificarCallSite = System.Runtime.CompilerServices.CallSite<System.Func<System.Runtime.CompilerServices.CallSite, object, PHP.Core.ScriptContext, object, object>>.Create(Binder.MethodCall("modificar", 0, 1, (DTypeDesc)OpcionesBean.TypeDesc, typeof(object)));
	/// <summary>
	/// The last of the six OpcionesBean sites. All of them are static readonly, so the field cannot
	/// be given another site after initialization, although the site's own cache keeps changing as
	/// new receivers pass through.
	/// </summary>
	public static readonly System.Runtime.CompilerServices.CallSite<System.Func<System.Runtime.CompilerServices.CallSite, object, PHP.Core.ScriptContext, object, object>> EliminarCallSite = System.Runtime.CompilerServices.CallSite<System.Func<System.Runtime.CompilerServices.CallSite, object, PHP.Core.ScriptContext, object, object>>.Create(Binder.MethodCall("eliminar", 0, 1, (DTypeDesc)OpcionesBean.TypeDesc, typeof(object)));
}

/// <summary>
/// Property-read sites for opcionTipoDtoPHP. These delegates take only the object and return the
/// property value as object. They get no ScriptContext, unlike the method sites above.
/// </summary>
internal static class OpcionTipoDtoCallSites
{
	/// <summary>
	/// Passes false as the binder's boolean flag. Every site whose name lacks Quiet does the same,
	/// while the Quiet sites in StockArtDaoCallSites pass true, and that flag is the only argument
	/// that sets the two kinds apart.
	/// </summary>
	public static readonly System.Runtime.CompilerServices.CallSite<System.Func<System.Runtime.CompilerServices.CallSite, object, object>> DescripcionRead = System.Runtime.CompilerServices.CallSite<System.Func<System.Runtime.CompilerServices.CallSite, object, object>>.Create(Binder.GetProperty("Descripcion", (DTypeDesc)opcionTipoDtoPHP.TypeDesc, false, typeof(object)));
	/// <summary>
	/// Reads Id with the same descriptor and flag as its neighbours. The property name is the only
	/// binder argument that changes within this class.
	/// </summary>
	public static readonly System.Runtime.CompilerServices.CallSite<System.Func<System.Runtime.CompilerServices.CallSite, object, object>> IdRead = System.Runtime.CompilerServices.CallSite<System.Func<System.Runtime.CompilerServices.CallSite, object, object>>.Create(Binder.GetProperty("Id", (DTypeDesc)opcionTipoDtoPHP.TypeDesc, false, typeof(object)));
	/// <summary>
	/// Used as CodigoRead.Target(CodigoRead, dto). The value comes back untyped, so the caller
	/// casts or converts it.
	/// </summary>
	public static readonly System.Runtime.CompilerServices.CallSite<System.Func<System.Runtime.CompilerServices.CallSite, object, object>> CodigoRead = System.Runtime.CompilerServices.CallSite<System.Func<System.Runtime.CompilerServices.CallSite, object, object>>.Create(Binder.GetProperty("Codigo", (DTypeDesc)opcionTipoDtoPHP.TypeDesc, false, typeof(object)));
}

/// <summary>
/// Property-read sites for proveedorDtoPHP. The descriptor comes from its TypeDescriptor member.
/// Each type in this file exposes its descriptor under a different member name (TypeDesc,
/// TypeDescriptor, ClassDescriptor, ClassDesc), and each is cast to DTypeDesc before it reaches the
/// binder.
/// </summary>
internal static class ProveedorDtoCallSites
{
	/// <summary>
	/// Reads Id through its own site. It shares the name Id with OpcionTipoDtoCallSites.IdRead but
	/// carries a different descriptor, so the two are bound and cached apart.
	/// </summary>
	public static readonly System.Runtime.CompilerServices.CallSite<System.Func<System.Runtime.CompilerServices.CallSite, object, object>> IdRead = System.Runtime.CompilerServices.CallSite<System.Func<System.Runtime.CompilerServices.CallSite, object, object>>.Create(Binder.GetProperty("Id", (DTypeDesc)proveedorDtoPHP.TypeDescriptor, false, typeof(object)));
	/// <summary>
	/// Same shape as IdRead, returning Nombre as object.
	/// </summary>
	public static readonly System.Runtime.CompilerServices.CallSite<System.Func<System.Runtime.CompilerServices.CallSite, object, object>> NombreRead = System.Runtime.CompilerServices.CallSite<System.Func<System.Runtime.CompilerServices.CallSite, object, object>>.Create(Binder.GetProperty("Nombre", (DTypeDesc)proveedorDtoPHP.TypeDescriptor, false, typeof(object)));
	/// <summary>
	/// Reads Activo as object with the false flag. Any conversion to a boolean is left to the
	/// caller.
	/// </summary>
	public static readonly System.Runtime.CompilerServices.CallSite<System.Func<System.Runtime.CompilerServices.CallSite, object, object>> ActivoRead = System.Runtime.CompilerServices.CallSite<System.Func<System.Runtime.CompilerServices.CallSite, object, object>>.Create(Binder.GetProperty("Activo", (DTypeDesc)proveedorDtoPHP.TypeDescriptor, false, typeof(object)));
	/// <summary>
	/// The last proveedorDtoPHP read, with the same shape as the three above it.
	/// </summary>
	public static readonly System.Runtime.CompilerServices.CallSite<System.Func<System.Runtime.CompilerServices.CallSite, object, object>> DescripcionRead = System.Runtime.CompilerServices.CallSite<System.Func<System.Runtime.CompilerServices.CallSite, object, object>>.Create(Binder.GetProperty("Descripcion", (DTypeDesc)proveedorDtoPHP.TypeDescriptor, false, typeof(object)));
}

/// <summary>
/// The same six method sites as OpcionesCallSites, tied here to ProveedoresBean. The names, counts
/// and delegate shapes match one for one, so a caller can drive either set the same way.
/// </summary>
internal static class ProveedoresCallSites
{
	/// <summary>
	/// Takes no argument after the ScriptContext, so the binder gets 0 and 0, as with the getDtoPHP
	/// site in OpcionesCallSites.
	/// </summary>
	public static readonly System.Runtime.CompilerServices.CallSite<System.Func<System.Runtime.CompilerServices.CallSite, object, PHP.Core.ScriptContext, object>> GetDtoCallSite = System.Runtime.CompilerServices.CallSite<System.Func<System.Runtime.CompilerServices.CallSite, object, PHP.Core.ScriptContext, object>>.Create(Binder.MethodCall("getDtoPHP", 0, 0, (DTypeDesc)ProveedoresBean.TypeDescriptor, typeof(object)));
	/// <summary>
	/// Has one argument, so the binder gets 0 and 1. The result of buscar comes back as object.
	/// </summary>
	public static readonly System.Runtime.CompilerServices.CallSite<System.Func<System.Runtime.CompilerServices.CallSite, object, PHP.Core.ScriptContext, object, object>> BuscarCallSite = System.Runtime.CompilerServices.CallSite<System.Func<System.Runtime.CompilerServices.CallSite, object, PHP.Core.ScriptContext, object, object>>.Create(Binder.MethodCall("buscar", 0, 1, (DTypeDesc)ProveedoresBean.TypeDescriptor, typeof(object)));
	/// <summary>
	/// Repeats BuscarCallSite's arguments exactly. As a separate instance it keeps its own cache of
	/// bindings.
	/// </summary>
	public static readonly System.Runtime.CompilerServices.CallSite<System.Func<System.Runtime.CompilerServices.CallSite, object, PHP.Core.ScriptContext, object, object>> BuscarAltCallSite = System.Runtime.CompilerServices.CallSite<System.Func<System.Runtime.CompilerServices.CallSite, object, PHP.Core.ScriptContext, object, object>>.Create(Binder.MethodCall("buscar", 0, 1, (DTypeDesc)ProveedoresBean.TypeDescriptor, typeof(object)));
	/// <summary>
	/// One-argument call of nuevo on the receiver passed in, returning object.
	/// </summary>
	public static readonly System.Runtime.CompilerServices.CallSite<System.Func<System.Runtime.CompilerServices.CallSite, object, PHP.Core.ScriptContext, object, object>> NuevoCallSite = System.Runtime.CompilerServices.CallSite<System.Func<System.Runtime.CompilerServices.CallSite, object, PHP.Core.ScriptContext, object, object>>.Create(Binder.MethodCall("nuevo", 0, 1, (DTypeDesc)ProveedoresBean.TypeDescriptor, typeof(object)));
	/// <summary>
	/// One-argument call of modificar, with the same shape as nuevo.
	/// </summary>
	public static readonly System.Runtime.CompilerServices.CallSite<System.Func<System.Runtime.CompilerServices.CallSite, object, PHP.Core.ScriptContext, object, object>> ModificarCallSite = System.Runtime.CompilerServices.CallSite<System.Func<System.Runtime.CompilerServices.CallSite, object, PHP.Core.ScriptContext, object, object>>.Create(Binder.MethodCall("modificar", 0, 1, (DTypeDesc)ProveedoresBean.TypeDescriptor, typeof(object)));
	/// <summary>
	/// One-argument call of eliminar. All six ProveedoresBean sites are created together when this
	/// class is first used.
	/// </summary>
	public static readonly System.Runtime.CompilerServices.CallSite<System.Func<System.Runtime.CompilerServices.CallSite, object, PHP.Core.ScriptContext, object, object>> EliminarCallSite = System.Runtime.CompilerServices.CallSite<System.Func<System.Runtime.CompilerServices.CallSite, object, PHP.Core.ScriptContext, object, object>>.Create(Binder.MethodCall("eliminar", 0, 1, (DTypeDesc)ProveedoresBean.TypeDescriptor, typeof(object)));
}

/// <summary>
/// Seven read sites, all for the property query and all with the same descriptor, flag and return
/// type. Each one is still its own CallSite, so each keeps a separate cache of bindings for the
/// receivers that reach it.
/// </summary>
internal static class QueryCallSites
{
	/// <summary>
	/// Read as QueryRead1.Target(QueryRead1, obj), giving the value of query as object.
	/// </summary>
	public static readonly System.Runtime.CompilerServices.CallSite<System.Func<System.Runtime.CompilerServices.CallSite, object, object>> QueryRead1 = System.Runtime.CompilerServices.CallSite<System.Func<System.Runtime.CompilerServices.CallSite, object, object>>.Create(Binder.GetProperty("query", (DTypeDesc)Query.ClassDescriptor, false, typeof(object)));
	/// <summary>
	/// Has the same binder arguments as QueryRead1. Only the instance is different.
	/// </summary>
	public static readonly System.Runtime.CompilerServices.CallSite<System.Func<System.Runtime.CompilerServices.CallSite, object, object>> QueryRead2 = System.Runtime.CompilerServices.CallSite<System.Func<System.Runtime.CompilerServices.CallSite, object, object>>.Create(Binder.GetProperty("query", (DTypeDesc)Query.ClassDescriptor, false, typeof(object)));
	/// <summary>
	/// Has the same binder arguments as QueryRead1, with a cache of its own.
	/// </summary>
	public static readonly System.Runtime.CompilerServices.CallSite<System.Func<System.Runtime.CompilerServices.CallSite, object, object>> QueryRead3 = System.Runtime.CompilerServices.CallSite<System.Func<System.Runtime.CompilerServices.CallSite, object, object>>.Create(Binder.GetProperty("query", (DTypeDesc)Query.ClassDescriptor, false, typeof(object)));
	/// <summary>
	/// Has the same binder arguments as QueryRead1.
	/// </summary>
	public static readonly System.Runtime.CompilerServices.CallSite<System.Func<System.Runtime.CompilerServices.CallSite, object, object>> QueryRead4 = System.Runtime.CompilerServices.CallSite<System.Func<System.Runtime.CompilerServices.CallSite, object, object>>.Create(Binder.GetProperty("query", (DTypeDesc)Query.ClassDescriptor, false, typeof(object)));
	/// <summary>
	/// Has the same binder arguments as QueryRead1.
	/// </summary>
	public static readonly System.Runtime.CompilerServices.CallSite<System.Func<System.Runtime.CompilerServices.CallSite, object, object>> QueryRead5 = System.Runtime.CompilerServices.CallSite<System.Func<System.Runtime.CompilerServices.CallSite, object, object>>.Create(Binder.GetProperty("query", (DTypeDesc)Query.ClassDescriptor, false, typeof(object)));
	/// <summary>
	/// Has the same binder arguments as QueryRead1.
	/// </summary>
	public static readonly System.Runtime.CompilerServices.CallSite<System.Func<System.Runtime.CompilerServices.CallSite, object, object>> QueryRead6 = System.Runtime.CompilerServices.CallSite<System.Func<System.Runtime.CompilerServices.CallSite, object, object>>.Create(Binder.GetProperty("query", (DTypeDesc)Query.ClassDescriptor, false, typeof(object)));
	/// <summary>
	/// The last of the seven identical query sites.
	/// </summary>
	public static readonly System.Runtime.CompilerServices.CallSite<System.Func<System.Runtime.CompilerServices.CallSite, object, object>> QueryRead7 = System.Runtime.CompilerServices.CallSite<System.Func<System.Runtime.CompilerServices.CallSite, object, object>>.Create(Binder.GetProperty("query", (DTypeDesc)Query.ClassDescriptor, false, typeof(object)));
}

/// <summary>
/// Sites for stockArtDao, in three groups. The first is a pair of read sites for each of eight
/// properties, one passing true and one passing false. The second is two void calls of where, each
/// with one argument. The third is two more false-flag reads and a one-argument call of modificar.
/// </summary>
internal static class StockArtDaoCallSites
{
	/// <summary>
	/// Passes true as the binder flag, which matches the Quiet in the name. The field after it
	/// reads the same property with false.
	/// </summary>
	public static readonly System.Runtime.CompilerServices.CallSite<System.Func<System.Runtime.CompilerServices.CallSite, object, object>> IdQuietRead = System.Runtime.CompilerServices.CallSite<System.Func<System.Runtime.CompilerServices.CallSite, object, object>>.Create(Binder.GetProperty("Id", (DTypeDesc)stockArtDao.TypeDescriptor, true, typeof(object)));
	/// <summary>
	/// The false-flag partner of IdQuietRead. The two sites differ only in that flag.
	/// </summary>
	public static readonly System.Runtime.CompilerServices.CallSite<System.Func<System.Runtime.CompilerServices.CallSite, object, object>> IdRead = System.Runtime.CompilerServices.CallSite<System.Func<System.Runtime.CompilerServices.CallSite, object, object>>.Create(Binder.GetProperty("Id", (DTypeDesc)stockArtDao.TypeDescriptor, false, typeof(object)));
	/// <summary>
	/// The true-flag read of IdProducto.
	/// </summary>
	public static readonly System.Runtime.CompilerServices.CallSite<System.Func<System.Runtime.CompilerServices.CallSite, object, object>> IdProductoQuietRead = System.Runtime.CompilerServices.CallSite<System.Func<System.Runtime.CompilerServices.CallSite, object, object>>.Create(Binder.GetProperty("IdProducto", (DTypeDesc)stockArtDao.TypeDescriptor, true, typeof(object)));
	/// <summary>
	/// The false-flag read of IdProducto. IdProductoReadAlt further down uses the same arguments.
	/// </summary>
	public static readonly System.Runtime.CompilerServices.CallSite<System.Func<System.Runtime.CompilerServices.CallSite, object, object>> IdProductoRead = System.Runtime.CompilerServices.CallSite<System.Func<System.Runtime.CompilerServices.CallSite, object, object>>.Create(Binder.GetProperty("IdProducto", (DTypeDesc)stockArtDao.TypeDescriptor, false, typeof(object)));
	/// <summary>
	/// The true-flag read of IdCombinacion.
	/// </summary>
	public static readonly System.Runtime.CompilerServices.CallSite<System.Func<System.Runtime.CompilerServices.CallSite, object, object>> IdCombinacionQuietRead = System.Runtime.CompilerServices.CallSite<System.Func<System.Runtime.CompilerServices.CallSite, object, object>>.Create(Binder.GetProperty("IdCombinacion", (DTypeDesc)stockArtDao.TypeDescriptor, true, typeof(object)));
	/// <summary>
	/// The false-flag read of IdCombinacion, with IdCombinacionReadAlt as its twin.
	/// </summary>
	public static readonly System.Runtime.CompilerServices.CallSite<System.Func<System.Runtime.CompilerServices.CallSite, object, object>> IdCombinacionRead = System.Runtime.CompilerServices.CallSite<System.Func<System.Runtime.CompilerServices.CallSite, object, object>>.Create(Binder.GetProperty("IdCombinacion", (DTypeDesc)stockArtDao.TypeDescriptor, false, typeof(object)));
	/// <summary>
	/// The true-flag read of IdTienda.
	/// </summary>
	public static readonly System.Runtime.CompilerServices.CallSite<System.Func<System.Runtime.CompilerServices.CallSite, object, object>> IdTiendaQuietRead = System.Runtime.CompilerServices.CallSite<System.Func<System.Runtime.CompilerServices.CallSite, object, object>>.Create(Binder.GetProperty("IdTienda", (DTypeDesc)stockArtDao.TypeDescriptor, true, typeof(object)));
	/// <summary>
	/// The false-flag read of IdTienda.
	/// </summary>
	public static readonly System.Runtime.CompilerServices.CallSite<System.Func<System.Runtime.CompilerServices.CallSite, object, object>> IdTiendaRead = System.Runtime.CompilerServices.CallSite<System.Func<System.Runtime.CompilerServices.CallSite, object, object>>.Create(Binder.GetProperty("IdTienda", (DTypeDesc)stockArtDao.TypeDescriptor, false, typeof(object)));
	/// <summary>
	/// The true-flag read of IdTiendaGrupo.
	/// </summary>
	public static readonly System.Runtime.CompilerServices.CallSite<System.Func<System.Runtime.CompilerServices.CallSite, object, object>> IdTiendaGrupoQuietRead = System.Runtime.CompilerServices.CallSite<System.Func<System.Runtime.CompilerServices.CallSite, object, object>>.Create(Binder.GetProperty("IdTiendaGrupo", (DTypeDesc)stockArtDao.TypeDescriptor, true, typeof(object)));
	/// <summary>
	/// The false-flag read of IdTiendaGrupo.
	/// </summary>
	public static readonly System.Runtime.CompilerServices.CallSite<System.Func<System.Runtime.CompilerServices.CallSite, object, object>> IdTiendaGrupoRead = System.Runtime.CompilerServices.CallSite<System.Func<System.Runtime.CompilerServices.CallSite, object, object>>.Create(Binder.GetProperty("IdTiendaGrupo", (DTypeDesc)stockArtDao.TypeDescriptor, false, typeof(object)));
	/// <summary>
	/// The true-flag read of Cantidad.
	/// </summary>
	public static readonly System.Runtime.CompilerServices.CallSite<System.Func<System.Runtime.CompilerServices.CallSite, object, object>> CantidadQuietRead = System.Runtime.CompilerServices.CallSite<System.Func<System.Runtime.CompilerServices.CallSite, object, object>>.Create(Binder.GetProperty("Cantidad", (DTypeDesc)stockArtDao.TypeDescriptor, true, typeof(object)));
	/// <summary>
	/// The false-flag read of Cantidad.
	/// </summary>
	public static readonly System.Runtime.CompilerServices.CallSite<System.Func<System.Runtime.CompilerServices.CallSite, object, object>> CantidadRead = System.Runtime.CompilerServices.CallSite<System.Func<System.Runtime.CompilerServices.CallSite, object, object>>.Create(Binder.GetProperty("Cantidad", (DTypeDesc)stockArtDao.TypeDescriptor, false, typeof(object)));
	/// <summary>
	/// The true-flag read of StockAlm.
	/// </summary>
	public static readonly System.Runtime.CompilerServices.CallSite<System.Func<System.Runtime.CompilerServices.CallSite, object, object>> StockAlmQuietRead = System.Runtime.CompilerServices.CallSite<System.Func<System.Runtime.CompilerServices.CallSite, object, object>>.Create(Binder.GetProperty("StockAlm", (DTypeDesc)stockArtDao.TypeDescriptor, true, typeof(object)));
	/// <summary>
	/// The false-flag read of StockAlm.
	/// </summary>
	public static readonly System.Runtime.CompilerServices.CallSite<System.Func<System.Runtime.CompilerServices.CallSite, object, object>> StockAlmRead = System.Runtime.CompilerServices.CallSite<System.Func<System.Runtime.CompilerServices.CallSite, object, object>>.Create(Binder.GetProperty("StockAlm", (DTypeDesc)stockArtDao.TypeDescriptor, false, typeof(object)));
	/// <summary>
	/// The true-flag read of FueraStock. This is the last Quiet site in the file.
	/// </summary>
	public static readonly System.Runtime.CompilerServices.CallSite<System.Func<System.Runtime.CompilerServices.CallSite, object, object>> FueraStockQuietRead = System.Runtime.CompilerServices.CallSite<System.Func<System.Runtime.CompilerServices.CallSite, object, object>>.Create(Binder.GetProperty("FueraStock", (DTypeDesc)stockArtDao.TypeDescriptor, true, typeof(object)));
	/// <summary>
	/// The false-flag read of FueraStock. It closes the run of eight pairs.
	/// </summary>
	public static readonly System.Runtime.CompilerServices.CallSite<System.Func<System.Runtime.CompilerServices.CallSite, object, object>> FueraStockRead = System.Runtime.CompilerServices.CallSite<System.Func<System.Runtime.CompilerServices.CallSite, object, object>>.Create(Binder.GetProperty("FueraStock", (DTypeDesc)stockArtDao.TypeDescriptor, false, typeof(object)));
	/// <summary>
	/// An Action delegate with typeof(void) as the binder's return type, so the call gives the
	/// caller nothing back and acts only through its effect on the dao. It takes one argument after
	/// the ScriptContext, which matches the 1 given to the binder.
	/// </summary>
	public static readonly System.Runtime.CompilerServices.CallSite<System.Action<System.Runtime.CompilerServices.CallSite, object, PHP.Core.ScriptContext, object>> WhereCallSite = System.Runtime.CompilerServices.CallSite<System.Action<System.Runtime.CompilerServices.CallSite, object, PHP.Core.ScriptContext, object>>.Create(Binder.MethodCall("where", 0, 1, (DTypeDesc)stockArtDao.TypeDescriptor, typeof(void)));
	/// <summary>
	/// Has the same arguments as IdProductoRead but a separate cache. It sits between the two where
	/// sites.
	/// </summary>
	public static readonly System.Runtime.CompilerServices.CallSite<System.Func<System.Runtime.CompilerServices.CallSite, object, object>> IdProductoReadAlt = System.Runtime.CompilerServices.CallSite<System.Func<System.Runtime.CompilerServices.CallSite, object, object>>.Create(Binder.GetProperty("IdProducto", (DTypeDesc)stockArtDao.TypeDescriptor, false, typeof(object)));
	/// <summary>
	/// Repeats WhereCallSite's arguments as a second instance, still void and still with one
	/// argument.
	/// </summary>
	public static readonly System.Runtime.CompilerServices.CallSite<System.Action<System.Runtime.CompilerServices.CallSite, object, PHP.Core.ScriptContext, object>> WhereAltCallSite = System.Runtime.CompilerServices.CallSite<System.Action<System.Runtime.CompilerServices.CallSite, object, PHP.Core.ScriptContext, object>>.Create(Binder.MethodCall("where", 0, 1, (DTypeDesc)stockArtDao.TypeDescriptor, typeof(void)));
	/// <summary>
	/// Has the same arguments as IdCombinacionRead, with its own cache.
	/// </summary>
	public static readonly System.Runtime.CompilerServices.CallSite<System.Func<System.Runtime.CompilerServices.CallSite, object, object>> IdCombinacionReadAlt = System.Runtime.CompilerServices.CallSite<System.Func<System.Runtime.CompilerServices.CallSite, object, object>>.Create(Binder.GetProperty("IdCombinacion", (DTypeDesc)stockArtDao.TypeDescriptor, false, typeof(object)));
	/// <summary>
	/// The one stockArtDao method site that returns a value. It takes one argument and gives back
	/// modificar's result as object.
	/// </summary>
	public static readonly System.Runtime.CompilerServices.CallSite<System.Func<System.Runtime.CompilerServices.CallSite, object, PHP.Core.ScriptContext, object, object>> ModificarCallSite = System.Runtime.CompilerServices.CallSite<System.Func<System.Runtime.CompilerServices.CallSite, object, PHP.Core.ScriptContext, object, object>>.Create(Binder.MethodCall("modificar", 0, 1, (DTypeDesc)stockArtDao.TypeDescriptor, typeof(object)));
}

/// <summary>
/// Read sites for stockArtDtoPHP. The descriptor comes from ClassDesc. Each of eight properties has
/// two sites, Read and ReadAlt, with identical binder arguments, and every one passes false as the
/// flag.
/// </summary>
internal static class StockArtDtoCallSites
{
	/// <summary>
	/// Reads Id as object. IdReadAlt, just below it, repeats it with a cache of its own.
	/// </summary>
	public static readonly System.Runtime.CompilerServices.CallSite<System.Func<System.Runtime.CompilerServices.CallSite, object, object>> IdRead = System.Runtime.CompilerServices.CallSite<System.Func<System.Runtime.CompilerServices.CallSite, object, object>>.Create(Binder.GetProperty("Id", (DTypeDesc)stockArtDtoPHP.ClassDesc, false, typeof(object)));
	/// <summary>
	/// The twin of IdRead, with the same binder arguments.
	/// </summary>
	public static readonly System.Runtime.CompilerServices.CallSite<System.Func<System.Runtime.CompilerServices.CallSite, object, object>> IdReadAlt = System.Runtime.CompilerServices.CallSite<System.Func<System.Runtime.CompilerServices.CallSite, object, object>>.Create(Binder.GetProperty("Id", (DTypeDesc)stockArtDtoPHP.ClassDesc, false, typeof(object)));
	/// <summary>
	/// Reads IdProducto with the false flag.
	/// </summary>
	public static readonly System.Runtime.CompilerServices.CallSite<System.Func<System.Runtime.CompilerServices.CallSite, object, object>> IdProductoRead = System.Runtime.CompilerServices.CallSite<System.Func<System.Runtime.CompilerServices.CallSite, object, object>>.Create(Binder.GetProperty("IdProducto", (DTypeDesc)stockArtDtoPHP.ClassDesc, false, typeof(object)));
	/// <summary>
	/// The twin of IdProductoRead.
	/// </summary>
	public static readonly System.Runtime.CompilerServices.CallSite<System.Func<System.Runtime.CompilerServices.CallSite, object, object>> IdProductoReadAlt = System.Runtime.CompilerServices.CallSite<System.Func<System.Runtime.CompilerServices.CallSite, object, object>>.Create(Binder.GetProperty("IdProducto", (DTypeDesc)stockArtDtoPHP.ClassDesc, false, typeof(object)));
	/// <summary>
	/// Reads IdCombinacion with the false flag.
	/// </summary>
	public static readonly System.Runtime.CompilerServices.CallSite<System.Func<System.Runtime.CompilerServices.CallSite, object, object>> IdCombinacionRead = System.Runtime.CompilerServices.CallSite<System.Func<System.Runtime.CompilerServices.CallSite, object, object>>.Create(Binder.GetProperty("IdCombinacion", (DTypeDesc)stockArtDtoPHP.ClassDesc, false, typeof(object)));
	/// <summary>
	/// The twin of IdCombinacionRead.
	/// </summary>
	public static readonly System.Runtime.CompilerServices.CallSite<System.Func<System.Runtime.CompilerServices.CallSite, object, object>> IdCombinacionReadAlt = System.Runtime.CompilerServices.CallSite<System.Func<System.Runtime.CompilerServices.CallSite, object, object>>.Create(Binder.GetProperty("IdCombinacion", (DTypeDesc)stockArtDtoPHP.ClassDesc, false, typeof(object)));
	/// <summary>
	/// Reads IdTienda with the false flag.
	/// </summary>
	public static readonly System.Runtime.CompilerServices.CallSite<System.Func<System.Runtime.CompilerServices.CallSite, object, object>> IdTiendaRead = System.Runtime.CompilerServices.CallSite<System.Func<System.Runtime.CompilerServices.CallSite, object, object>>.Create(Binder.GetProperty("IdTienda", (DTypeDesc)stockArtDtoPHP.ClassDesc, false, typeof(object)));
	/// <summary>
	/// The twin of IdTiendaRead.
	/// </summary>
	public static readonly System.Runtime.CompilerServices.CallSite<System.Func<System.Runtime.CompilerServices.CallSite, object, object>> IdTiendaReadAlt = System.Runtime.CompilerServices.CallSite<System.Func<System.Runtime.CompilerServices.CallSite, object, object>>.Create(Binder.GetProperty("IdTienda", (DTypeDesc)stockArtDtoPHP.ClassDesc, false, typeof(object)));
	/// <summary>
	/// Reads IdTiendaGrupo with the false flag.
	/// </summary>
	public static readonly System.Runtime.CompilerServices.CallSite<System.Func<System.Runtime.CompilerServices.CallSite, object, object>> IdTiendaGrupoRead = System.Runtime.CompilerServices.CallSite<System.Func<System.Runtime.CompilerServices.CallSite, object, object>>.Create(Binder.GetProperty("IdTiendaGrupo", (DTypeDesc)stockArtDtoPHP.ClassDesc, false, typeof(object)));
	/// <summary>
	/// The twin of IdTiendaGrupoRead.
	/// </summary>
	public static readonly System.Runtime.CompilerServices.CallSite<System.Func<System.Runtime.CompilerServices.CallSite, object, object>> IdTiendaGrupoReadAlt = System.Runtime.CompilerServices.CallSite<System.Func<System.Runtime.CompilerServices.CallSite, object, object>>.Create(Binder.GetProperty("IdTiendaGrupo", (DTypeDesc)stockArtDtoPHP.ClassDesc, false, typeof(object)));
	/// <summary>
	/// Reads Cantidad, returned as object, so any numeric conversion falls to the caller.
	/// </summary>
	public static readonly System.Runtime.CompilerServices.CallSite<System.Func<System.Runtime.CompilerServices.CallSite, object, object>> CantidadRead = System.Runtime.CompilerServices.CallSite<System.Func<System.Runtime.CompilerServices.CallSite, object, object>>.Create(Binder.GetProperty("Cantidad", (DTypeDesc)stockArtDtoPHP.ClassDesc, false, typeof(object)));
	/// <summary>
	/// The twin of CantidadRead.
	/// </summary>
	public static readonly System.Runtime.CompilerServices.CallSite<System.Func<System.Runtime.CompilerServices.CallSite, object, object>> CantidadReadAlt = System.Runtime.CompilerServices.CallSite<System.Func<System.Runtime.CompilerServices.CallSite, object, object>>.Create(Binder.GetProperty("Cantidad", (DTypeDesc)stockArtDtoPHP.ClassDesc, false, typeof(object)));
	/// <summary>
	/// Reads StockAlm with the false flag.
	/// </summary>
	public static readonly System.Runtime.CompilerServices.CallSite<System.Func<System.Runtime.CompilerServices.CallSite, object, object>> StockAlmRead = System.Runtime.CompilerServices.CallSite<System.Func<System.Runtime.CompilerServices.CallSite, object, object>>.Create(Binder.GetProperty("StockAlm", (DTypeDesc)stockArtDtoPHP.ClassDesc, false, typeof(object)));
	/// <summary>
	/// The twin of StockAlmRead.
	/// </summary>
	public static readonly System.Runtime.CompilerServices.CallSite<System.Func<System.Runtime.CompilerServices.CallSite, object, object>> StockAlmReadAlt = System.Runtime.CompilerServices.CallSite<System.Func<System.Runtime.CompilerServices.CallSite, object, object>>.Create(Binder.GetProperty("StockAlm", (DTypeDesc)stockArtDtoPHP.ClassDesc, false, typeof(object)));
	/// <summary>
	/// Reads FueraStock with the false flag.
	/// </summary>
	public static readonly System.Runtime.CompilerServices.CallSite<System.Func<System.Runtime.CompilerServices.CallSite, object, object>> FueraStockRead = System.Runtime.CompilerServices.CallSite<System.Func<System.Runtime.CompilerServices.CallSite, object, object>>.Create(Binder.GetProperty("FueraStock", (DTypeDesc)stockArtDtoPHP.ClassDesc, false, typeof(object)));
	/// <summary>
	/// The twin of FueraStockRead and the last site in the file.
	/// </summary>
	public static readonly System.Runtime.CompilerServices.CallSite<System.Func<System.Runtime.CompilerServices.CallSite, object, object>> FueraStockReadAlt = System.Runtime.CompilerServices.CallSite<System.Func<System.Runtime.CompilerServices.CallSite, object, object>>.Create(Binder.GetProperty("FueraStock", (DTypeDesc)stockArtDtoPHP.ClassDesc, false, typeof(object)));
}
