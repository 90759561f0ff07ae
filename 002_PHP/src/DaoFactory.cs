/*
 * Maps an entity name string to a freshly built data-access object for PHP callers. PHP code
 * reaches getDao through the stack stub registered in __PopulateTypeDesc. That stub pulls the
 * single argument off the PhpStack and hands it to the typed overload. The overload compares the
 * name against a fixed list of DTO names using PHP loose equality. On a match it creates the
 * matching Dao class in two steps: the CLR constructor with newInstance true, then the PHP-level
 * __construct. Any name not in the list falls through to dynamic resolution of the class named by
 * the input with "Dto" replaced by "Dao".
 */
using System;
using System.Collections;
using System.Collections.Generic;
using System.ComponentModel;
using System.Runtime.Serialization;
using PHP.Core;
using PHP.Library;
using PHP.Core.Reflection;
 

#pragma warning disable 1591

/// <summary>
/// PHP-visible class whose instances carry no state of their own; its only registered member is the
/// static getDao.
/// </summary>
[ImplementsType]
[Serializable]
public class DaoFactory : PhpObject
{
/// <summary>
/// Stack-calling entry point registered for PHP. The entity name is read with PeekValue(1) before
/// RemoveFrame pops the argument frame; reversing those two steps would read from a frame that has
/// already been removed. The instance argument is ignored because the method is static.
/// </summary>
static public object getDao(object instance, PHP.Core.PhpStack stack)
	{
		stack.CalleeName = "getDao";
		PHP.Core.ScriptContext ctx = stack.Context;
		object entidad = stack.PeekValue(1);
		stack.RemoveFrame();
		return getDao(ctx, entidad);
	}

/// <summary>
/// Typed overload that does the actual lookup. It is hidden from editor browsing but can be called
/// directly from C# with an already evaluated argument. It returns the constructed Dao as object,
/// or whatever Operators.New produces for an unlisted name.
/// </summary>
[EditorBrowsable(EditorBrowsableState.Never)]
static public object getDao(PHP.Core.ScriptContext ctx, object entidad)
		{
		// Applies PHP pass-by-value semantics to the argument before the string replacement and
		// the comparisons below use it.
		entidad = PHP.Core.PhpVariable.Copy(entidad, PHP.Core.CopyReason.PassedByCopy);
		// Computed on every call but read only in the final else branch. PhpStrings.Replace swaps
		// every occurrence of "Dto", so "clienteDto" becomes "clienteDao" and a name such as
		// "xDtoY" becomes "xDaoY".
		object DaoPHP = PhpStrings.Replace("Dto", "Dao", entidad);
		// The branches test with PhpComparer.CompareEq, PHP's loose == comparison, in this order,
		// and the first match wins. Each listed name therefore leads to exactly one Dao class.
		// Each branch creates the Dao with newInstance true and then runs __construct(ctx) itself,
		// because the (context, bool) constructor does not run the PHP constructor body, as
		// impuestoDao's shows.
		if (PHP.Core.PhpComparer.CompareEq(entidad, "empleadoDto"))
		{
			empleadoDao dao = new empleadoDao(ctx, true);
			dao.__construct(ctx);
			return dao;
		}
		else if (PHP.Core.PhpComparer.CompareEq(entidad, "ticketDto"))
		{
			ticketDao dao = new ticketDao(ctx, true);
			dao.__construct(ctx);
			return dao;
		}
		else if (PHP.Core.PhpComparer.CompareEq(entidad, "carroDto"))
		{
			carroDao dao = new carroDao(ctx, true);
			dao.__construct(ctx);
			return dao;
		}
		else if (PHP.Core.PhpComparer.CompareEq(entidad, "ticketEstadoDto"))
		{
			ticketEstadoDao dao = new ticketEstadoDao(ctx, true);
			dao.__construct(ctx);
			return dao;
		}
		else if (PHP.Core.PhpComparer.CompareEq(entidad, "fabricanteDto"))
		{
			fabricanteDao dao = new fabricanteDao(ctx, true);
			dao.__construct(ctx);
			return dao;
		}
		else if (PHP.Core.PhpComparer.CompareEq(entidad, "proveedorDto"))
		{
			proveedorDao dao = new proveedorDao(ctx, true);
			dao.__construct(ctx);
			return dao;
		}
		else if (PHP.Core.PhpComparer.CompareEq(entidad, "impuestoDto"))
		{
			impuestoDao dao = new impuestoDao(ctx, true);
			dao.__construct(ctx);
			return dao;
		}
		else if (PHP.Core.PhpComparer.CompareEq(entidad, "categoriaDto"))
		{
			categoriaDao dao = new categoriaDao(ctx, true);
			dao.__construct(ctx);
			return dao;
		}
		else if (PHP.Core.PhpComparer.CompareEq(entidad, "opcionDto"))
		{
			opcionDao dao = new opcionDao(ctx, true);
			dao.__construct(ctx);
			return dao;
		}
		else if (PHP.Core.PhpComparer.CompareEq(entidad, "valorDto"))
		{
			valorDao dao = new valorDao(ctx, true);
			dao.__construct(ctx);
			return dao;
		}
		else if (PHP.Core.PhpComparer.CompareEq(entidad, "articuloDto"))
		{
			articuloDao dao = new articuloDao(ctx, true);
			dao.__construct(ctx);
			return dao;
		}
		else if (PHP.Core.PhpComparer.CompareEq(entidad, "articuloDetDto"))
		{
			articuloDetDao dao = new articuloDetDao(ctx, true);
			dao.__construct(ctx);
			return dao;
		}
		else if (PHP.Core.PhpComparer.CompareEq(entidad, "almacenDto"))
		{
			almacenDao dao = new almacenDao(ctx, true);
			dao.__construct(ctx);
			return dao;
		}
		else if (PHP.Core.PhpComparer.CompareEq(entidad, "clienteDto"))
		{
			clienteDao dao = new clienteDao(ctx, true);
			dao.__construct(ctx);
			return dao;
		}
		else if (PHP.Core.PhpComparer.CompareEq(entidad, "almArtDto"))
		{
			// almArtDto is one of the names whose Dao class does not follow the Dto-to-Dao naming;
			// it yields a WarehouseProductLocationDao.
			WarehouseProductLocationDao dao = new WarehouseProductLocationDao(ctx, true);
			dao.__construct(ctx);
			return dao;
		}
		else if (PHP.Core.PhpComparer.CompareEq(entidad, "stockArtDto"))
		{
			stockArtDao dao = new stockArtDao(ctx, true);
			dao.__construct(ctx);
			return dao;
		}
		else if (PHP.Core.PhpComparer.CompareEq(entidad, "entradaDto"))
		{
			entradaDao dao = new entradaDao(ctx, true);
			dao.__construct(ctx);
			return dao;
		}
		else if (PHP.Core.PhpComparer.CompareEq(entidad, "entradaLineaDto"))
		{
			entradaLineaDao dao = new entradaLineaDao(ctx, true);
			dao.__construct(ctx);
			return dao;
		}
		else if (PHP.Core.PhpComparer.CompareEq(entidad, "artDetOpcValDto"))
		{
			artDetOpcValDao dao = new artDetOpcValDao(ctx, true);
			dao.__construct(ctx);
			return dao;
		}
		else if (PHP.Core.PhpComparer.CompareEq(entidad, "ticketLineaDto"))
		{
			ticketLineaDao dao = new ticketLineaDao(ctx, true);
			dao.__construct(ctx);
			return dao;
		}
		else if (PHP.Core.PhpComparer.CompareEq(entidad, "traspasoDto"))
		{
			traspasoDao dao = new traspasoDao(ctx, true);
			dao.__construct(ctx);
			return dao;
		}
		else if (PHP.Core.PhpComparer.CompareEq(entidad, "traspasoLineaDto"))
		{
			traspasoLineaDao dao = new traspasoLineaDao(ctx, true);
			dao.__construct(ctx);
			return dao;
		}
		else if (PHP.Core.PhpComparer.CompareEq(entidad, "usuarioDto"))
		{
			usuarioDao dao = new usuarioDao(ctx, true);
			dao.__construct(ctx);
			return dao;
		}
		else if (PHP.Core.PhpComparer.CompareEq(entidad, "auditoriaDto"))
		{
			auditoriaDao dao = new auditoriaDao(ctx, true);
			dao.__construct(ctx);
			return dao;
		}
		else if (PHP.Core.PhpComparer.CompareEq(entidad, "auditoriaBdDto"))
		{
			auditoriaBdDao dao = new auditoriaBdDao(ctx, true);
			dao.__construct(ctx);
			return dao;
		}
		else if (PHP.Core.PhpComparer.CompareEq(entidad, "menuDto"))
		{
			menuDao dao = new menuDao(ctx, true);
			dao.__construct(ctx);
			return dao;
		}
		else if (PHP.Core.PhpComparer.CompareEq(entidad, "submenuDto"))
		{
			submenuDao dao = new submenuDao(ctx, true);
			dao.__construct(ctx);
			return dao;
		}
		else if (PHP.Core.PhpComparer.CompareEq(entidad, "botonDto"))
		{
			botonDao dao = new botonDao(ctx, true);
			dao.__construct(ctx);
			return dao;
		}
		else if (PHP.Core.PhpComparer.CompareEq(entidad, "terminalDto"))
		{
			terminalDao dao = new terminalDao(ctx, true);
			dao.__construct(ctx);
			return dao;
		}
		else if (PHP.Core.PhpComparer.CompareEq(entidad, "cajaDto"))
		{
			cajaDao dao = new cajaDao(ctx, true);
			dao.__construct(ctx);
			return dao;
		}
		else if (PHP.Core.PhpComparer.CompareEq(entidad, "parametroDto"))
		{
			parametroDao dao = new parametroDao(ctx, true);
			dao.__construct(ctx);
			return dao;
		}
		else if (PHP.Core.PhpComparer.CompareEq(entidad, "parametroValorDto"))
		{
			parametroValorDao dao = new parametroValorDao(ctx, true);
			dao.__construct(ctx);
			return dao;
		}
		else if (PHP.Core.PhpComparer.CompareEq(entidad, "cajaActividadDto"))
		{
			cajaActividadDao dao = new cajaActividadDao(ctx, true);
			dao.__construct(ctx);
			return dao;
		}
		else if (PHP.Core.PhpComparer.CompareEq(entidad, "cajaMovDto"))
		{
			cajaMovDao dao = new cajaMovDao(ctx, true);
			dao.__construct(ctx);
			return dao;
		}
		else if (PHP.Core.PhpComparer.CompareEq(entidad, "cajaMovTipoDto"))
		{
			cajaMovTipoDao dao = new cajaMovTipoDao(ctx, true);
			dao.__construct(ctx);
			return dao;
		}
		else if (PHP.Core.PhpComparer.CompareEq(entidad, "valeDto"))
		{
			valeDao dao = new valeDao(ctx, true);
			dao.__construct(ctx);
			return dao;
		}
		else if (PHP.Core.PhpComparer.CompareEq(entidad, "valeTipoDto"))
		{
			valeTipoDao dao = new valeTipoDao(ctx, true);
			dao.__construct(ctx);
			return dao;
		}
		else if (PHP.Core.PhpComparer.CompareEq(entidad, "carteraDto"))
		{
			carteraDao dao = new carteraDao(ctx, true);
			dao.__construct(ctx);
			return dao;
		}
		else if (PHP.Core.PhpComparer.CompareEq(entidad, "fraCliDto"))
		{
			fraCliDao dao = new fraCliDao(ctx, true);
			dao.__construct(ctx);
			return dao;
		}
		else if (PHP.Core.PhpComparer.CompareEq(entidad, "fraCliDtoFiltro"))
		{
			fraCliDao dao = new fraCliDao(ctx, true);
			dao.__construct(ctx);
			return dao;
		}
		else if (PHP.Core.PhpComparer.CompareEq(entidad, "fraCliLineaDto"))
		{
			fraCliLineaDao dao = new fraCliLineaDao(ctx, true);
			dao.__construct(ctx);
			return dao;
		}
		else if (PHP.Core.PhpComparer.CompareEq(entidad, "fraProDto"))
		{
			fraProDao dao = new fraProDao(ctx, true);
			dao.__construct(ctx);
			return dao;
		}
		else if (PHP.Core.PhpComparer.CompareEq(entidad, "fraProDtoFiltro"))
		{
			fraProDao dao = new fraProDao(ctx, true);
			dao.__construct(ctx);
			return dao;
		}
		else if (PHP.Core.PhpComparer.CompareEq(entidad, "fraProLineaDto"))
		{
			fraProLineaDao dao = new fraProLineaDao(ctx, true);
			dao.__construct(ctx);
			return dao;
		}
		else if (PHP.Core.PhpComparer.CompareEq(entidad, "inventarioDto"))
		{
			inventarioDao dao = new inventarioDao(ctx, true);
			dao.__construct(ctx);
			return dao;
		}
		else if (PHP.Core.PhpComparer.CompareEq(entidad, "inventarioDtoFiltro"))
		{
			inventarioDao dao = new inventarioDao(ctx, true);
			dao.__construct(ctx);
			return dao;
		}
		else if (PHP.Core.PhpComparer.CompareEq(entidad, "inventarioLineaDto"))
		{
			inventarioLineaDao dao = new inventarioLineaDao(ctx, true);
			dao.__construct(ctx);
			return dao;
		}
		else if (PHP.Core.PhpComparer.CompareEq(entidad, "movAlmacenDto"))
		{
			movAlmacenDao dao = new movAlmacenDao(ctx, true);
			dao.__construct(ctx);
			return dao;
		}
		else if (PHP.Core.PhpComparer.CompareEq(entidad, "movAlmacenDtoFiltro"))
		{
			movAlmacenDao dao = new movAlmacenDao(ctx, true);
			dao.__construct(ctx);
			return dao;
		}
		else if (PHP.Core.PhpComparer.CompareEq(entidad, "movAlmacenLineaDto"))
		{
			movAlmacenLineaDao dao = new movAlmacenLineaDao(ctx, true);
			dao.__construct(ctx);
			return dao;
		}
		else if (PHP.Core.PhpComparer.CompareEq(entidad, "movAlmacenTipoDto"))
		{
			movAlmacenTipoDao dao = new movAlmacenTipoDao(ctx, true);
			dao.__construct(ctx);
			return dao;
		}
		else if (PHP.Core.PhpComparer.CompareEq(entidad, "presupuestoDto"))
		{
			presupuestoDao dao = new presupuestoDao(ctx, true);
			dao.__construct(ctx);
			return dao;
		}
		else if (PHP.Core.PhpComparer.CompareEq(entidad, "presupuestoDtoFiltro"))
		{
			presupuestoDao dao = new presupuestoDao(ctx, true);
			dao.__construct(ctx);
			return dao;
		}
		else if (PHP.Core.PhpComparer.CompareEq(entidad, "presupuestoLineaDto"))
		{
			presupuestoLineaDao dao = new presupuestoLineaDao(ctx, true);
			dao.__construct(ctx);
			return dao;
		}
		else if (PHP.Core.PhpComparer.CompareEq(entidad, "pedidoDto"))
		{
			pedidoDao dao = new pedidoDao(ctx, true);
			dao.__construct(ctx);
			return dao;
		}
		else if (PHP.Core.PhpComparer.CompareEq(entidad, "pedidoDtoFiltro"))
		{
			pedidoDao dao = new pedidoDao(ctx, true);
			dao.__construct(ctx);
			return dao;
		}
		else if (PHP.Core.PhpComparer.CompareEq(entidad, "pedidoLineaDto"))
		{
			pedidoLineaDao dao = new pedidoLineaDao(ctx, true);
			dao.__construct(ctx);
			return dao;
		}
		else if (PHP.Core.PhpComparer.CompareEq(entidad, "listadoStockDto"))
		{
			listadoStockDao dao = new listadoStockDao(ctx, true);
			dao.__construct(ctx);
			return dao;
		}
		else if (PHP.Core.PhpComparer.CompareEq(entidad, "rolDto"))
		{
			rolDao dao = new rolDao(ctx, true);
			dao.__construct(ctx);
			return dao;
		}
		else if (PHP.Core.PhpComparer.CompareEq(entidad, "botonRolDto"))
		{
			botonRolDao dao = new botonRolDao(ctx, true);
			dao.__construct(ctx);
			return dao;
		}
		else if (PHP.Core.PhpComparer.CompareEq(entidad, "docTipoDto"))
		{
			docTipoDao dao = new docTipoDao(ctx, true);
			dao.__construct(ctx);
			return dao;
		}
		else if (PHP.Core.PhpComparer.CompareEq(entidad, "docEstadoDto"))
		{
			docEstadoDao dao = new docEstadoDao(ctx, true);
			dao.__construct(ctx);
			return dao;
		}
		else if (PHP.Core.PhpComparer.CompareEq(entidad, "docEstadoTransicionDto"))
		{
			docEstadoTransicionDao dao = new docEstadoTransicionDao(ctx, true);
			dao.__construct(ctx);
			return dao;
		}
		else if (PHP.Core.PhpComparer.CompareEq(entidad, "docEstadoTransicionLogDto"))
		{
			docEstadoTransicionLogDao dao = new docEstadoTransicionLogDao(ctx, true);
			dao.__construct(ctx);
			return dao;
		}
		else if (PHP.Core.PhpComparer.CompareEq(entidad, "archivoDto"))
		{
			archivoDao dao = new archivoDao(ctx, true);
			dao.__construct(ctx);
			return dao;
		}
		else if (PHP.Core.PhpComparer.CompareEq(entidad, "imagenDto"))
		{
			imagenDao dao = new imagenDao(ctx, true);
			dao.__construct(ctx);
			return dao;
		}
		else if (PHP.Core.PhpComparer.CompareEq(entidad, "temporadaDto"))
		{
			temporadaDao dao = new temporadaDao(ctx, true);
			dao.__construct(ctx);
			return dao;
		}
		else if (PHP.Core.PhpComparer.CompareEq(entidad, "etiquetaDto"))
		{
			etiquetaDao dao = new etiquetaDao(ctx, true);
			dao.__construct(ctx);
			return dao;
		}
		else if (PHP.Core.PhpComparer.CompareEq(entidad, "paisDto"))
		{
			paisDao dao = new paisDao(ctx, true);
			dao.__construct(ctx);
			return dao;
		}
		else if (PHP.Core.PhpComparer.CompareEq(entidad, "provinciaDto"))
		{
			provinciaDao dao = new provinciaDao(ctx, true);
			dao.__construct(ctx);
			return dao;
		}
		else if (PHP.Core.PhpComparer.CompareEq(entidad, "direccionDto"))
		{
			direccionDao dao = new direccionDao(ctx, true);
			dao.__construct(ctx);
			return dao;
		}
		else if (PHP.Core.PhpComparer.CompareEq(entidad, "avisoDto"))
		{
			avisoDao dao = new avisoDao(ctx, true);
			dao.__construct(ctx);
			return dao;
		}
		else if (PHP.Core.PhpComparer.CompareEq(entidad, "avisoUsuarioDto"))
		{
			avisoUsuarioDao dao = new avisoUsuarioDao(ctx, true);
			dao.__construct(ctx);
			return dao;
		}
		else if (PHP.Core.PhpComparer.CompareEq(entidad, "articuloDetDtoFiltro"))
		{
			articuloDetFiltroDao dao = new articuloDetFiltroDao(ctx, true);
			dao.__construct(ctx);
			return dao;
		}
		else
		{
			// Fallback for any unlisted name. An empty argument frame is pushed first because the
			// constructor that Operators.New invokes reads its arguments from the stack and
			// removes the frame itself, as the DTypeDesc constructors in this document do.
			ctx.Stack.AddFrame();
			// Resolves the derived name as a PHP class, triggering autoload if the class is not
			// yet declared and raising an error when it cannot be found, with DaoFactory's
			// descriptor passed as the calling type. For example, an input of "xDto" makes this
			// create an instance of class xDao.
			return PHP.Core.Operators.New(PHP.Core.Convert.ObjectToTypeDesc(DaoPHP, PHP.Core.ResolveTypeFlags.UseAutoload | PHP.Core.ResolveTypeFlags.ThrowErrors, ClassDesc, ctx, null, null), ClassDesc, ctx, null);
		}
		}

/// <summary>
/// Runtime type descriptor for DaoFactory, built once from the CLR type handle and shared by every
/// instance. getDao also passes it as the calling type when resolving unlisted names.
/// </summary>
[EditorBrowsable(EditorBrowsableState.Never)]
public static readonly PhpTypeDesc ClassDesc = PhpTypeDesc.Create(typeof(DaoFactory).TypeHandle);

/// <summary>
/// There are no static fields to set up, but every constructor still calls this method so static
/// initialization happens at the usual points.
/// </summary>
[EditorBrowsable(EditorBrowsableState.Never)]
public static void __InitializeStaticFields(PHP.Core.ScriptContext context) {
}

/// <summary>
/// Low-level constructor. The typeDesc assignment is guarded by an exact type check so a subclass
/// instance is never labeled with DaoFactory's descriptor; the subclass's own constructor sets its
/// descriptor instead.
/// </summary>
[EditorBrowsable(EditorBrowsableState.Never)]
public DaoFactory(PHP.Core.ScriptContext context, bool newInstance)
: base (context, newInstance) { 
	if (GetType() == typeof(DaoFactory)) this.typeDesc = ClassDesc;
	InitializeInstanceFields(context); 
	__InitializeStaticFields(context); 
}

/// <summary>
/// Constructor used when PHP code runs new DaoFactory. DaoFactory declares no __construct, so the
/// only work beyond field setup is to pop the argument frame the caller pushed; leaving that frame
/// would misalign the stack for later calls.
/// </summary>
[EditorBrowsable(EditorBrowsableState.Never)]
public DaoFactory(PHP.Core.ScriptContext context, DTypeDesc caller)
: this(context, true)
{
	context.Stack.RemoveFrame();
}

/// <summary>
/// Deserialization constructor. It reruns static initialization against the current ScriptContext,
/// since no context is passed in during deserialization.
/// </summary>
protected DaoFactory(SerializationInfo info, StreamingContext context) : base (info, context) { __InitializeStaticFields(PHP.Core.ScriptContext.CurrentContext); }
private void InitializeInstanceFields(PHP.Core.ScriptContext ctx) { }
/// <summary>
/// Registers getDao with the PHP type descriptor as public static, binding the name to the
/// stack-calling stub rather than to the typed overload.
/// </summary>
private static void __PopulateTypeDesc(PhpTypeDesc type) {        type.AddMethod("getDao", PhpMemberAttributes.Public | PhpMemberAttributes.Static, new PHP.Core.RoutineDelegate(getDao));
 }
 }

#pragma warning restore 1591
