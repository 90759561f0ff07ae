/*
 * Implements a PHP router class that maps a DTO's name to a matching bean object and writes audit
 * records around database operations. obtenerBean reads a name from the DTO and walks one long
 * chain of loose comparisons to construct the bean for that name. insertarAuditoriaBdIni and
 * insertarAuditoriaBdFin are meant to be called as a pair: the first builds an auditoriaBdDtoPHP
 * with the entity, operation, XML and a send timestamp, and its result is the `ini` the second
 * needs to record a response timestamp. Each PHP method has a static stub that reads arguments
 * from a PhpStack and a CLR overload that runs in ScriptContext.CurrentContext, and both forward
 * to the context-taking body. The private bd property is stored in `_bd`.
 */
using System;
using System.Collections;
using System.Collections.Generic;
using System.ComponentModel;
using System.Diagnostics;
using System.Dynamic;
using System.Linq.Expressions;
using System.Runtime.Serialization;
using PHP.Core;
using PHP.Core.Reflection;
using PHP.Core.Emit;
using System.Runtime.CompilerServices;
using PHP.Library;

#pragma warning disable 1591

namespace PHP
{
	/// <summary>
	/// <para>Generated from PHP class <c>enrutador</c>.</para>
	/// </summary>
	[Serializable]
	[ImplementsType()]
	public partial class Enrutador : PhpObject
	{
		/// <summary>
		/// Type descriptor shared by all instances. Constructors assign it to `typeDesc` only when
		/// the runtime type is exactly Enrutador, so a derived class keeps its own descriptor.
		/// </summary>
		[EditorBrowsable(EditorBrowsableState.Never)]
		public static readonly PhpTypeDesc/*!*/ RouterTypeDesc = PhpTypeDesc.Create(typeof(Enrutador).TypeHandle);
		
		#region Protected Class Constants
		#endregion
		
		#region Constructors
		
		[EditorBrowsable(EditorBrowsableState.Never)]
		public static void __InitializeStaticFields(ScriptContext context)
		{
		}
		
		/// <summary>
		/// PHP constructor.
		/// </summary>
		[EditorBrowsable(EditorBrowsableState.Never)]
		public Enrutador(ScriptContext/*!*/ context, bool newInstance)
			: base(context, newInstance)
{
			// Do not use "if (!newInstance)" to protect yourself against an inconsistent behavior of PHP runtime.
			if (GetType() == typeof(Enrutador)) typeDesc = RouterTypeDesc;
			// InitFields runs before static initialization, so `_bd` already holds a reference
			// when any later step touches it.
			InitFields(context);
			__InitializeStaticFields(context);
		}
		
		/// <summary>
		/// PHP constructor invoked from Reflection.
		/// </summary>
		[EditorBrowsable(EditorBrowsableState.Never)]
		public Enrutador(ScriptContext/*!*/context, DTypeDesc caller)
			// We must invoke the default ctor to preserve versioning. 
			: this(context, true)
		{
			// The frame on the context's stack is removed here because this path does not run a
			// PHP method body that would consume it.
			context.Stack.RemoveFrame();
			// __construct is not invoked; it should not do anything serious anyway
		}
		
		/// <summary>
		/// PHP deserialization.
		/// </summary>
		protected Enrutador(SerializationInfo/*!*/ info, StreamingContext context)
			: base(info, context)
		{
			// InitFields is not called on this path, so `_bd` is not reset to a null reference
			// here.
			__InitializeStaticFields(ScriptContext.CurrentContext);
		}
		#endregion

		#region Declarations
		
		/// <summary>
		/// Gives the PHP property bd its initial value: a fresh smart reference holding null, so
		/// reading bd before insertarAuditoriaBdIni assigns it yields null.
		/// </summary>
		private void InitFields(ScriptContext/*!*/ context)
		{
			_bd = new PhpSmartReference((object)null);
		}
		
		#endregion
		
		#region PHP Methods

		/// <summary>
		/// Backing store for the private PHP property bd. It holds a PhpReference, not the value
		/// itself, and GetBdValue and SetBdValue exchange that reference directly.
		/// </summary>
		[EditorBrowsable(EditorBrowsableState.Never)]
		[PhpHasInitValue()]
		private PhpReference _bd;
		
		/// <summary>
		/// PHP-callable stub. It reads the single argument Dto from the first stack slot, pops the
		/// frame, and then calls the instance overload. The arguments have to be read before
		/// RemoveFrame, because the frame holds them.
		/// </summary>
		[SpecialName]
		[EditorBrowsable(EditorBrowsableState.Never)]
		private static object obtenerBean(object instance, PhpStack stack)
		{
			stack.CalleeName = "obtenerBean";
			Enrutador enrutador = (Enrutador)instance;
			ScriptContext context = stack.Context;
			object Dto = stack.PeekValue(1);
			// The frame is popped after all arguments have been read and before the call, so the
			// callee starts with the caller's stack state.
			stack.RemoveFrame();
			return enrutador.obtenerBean(context, Dto);
		}
		
		/// <summary>
		/// Returns a new, constructed bean chosen by the DTO's name, or null when the name has no
		/// branch. Several names share a bean type; for example, both "ticketDto" and
		/// "ticketDtoFiltro" give a TicketsBean. "articuloDetDtoFiltro", however, gives an
		/// ArticulosDetFiltroBean, which differs from the ArticulosDetBean that "articuloDetDto"
		/// gives.
		/// </summary>
		[EditorBrowsable(EditorBrowsableState.Never)]
		private object obtenerBean(/*!*/ScriptContext @__local_context, object Dto)
		{
			// The DTO is copied with PHP pass-by-value semantics, so the call site below works on
			// this method's own copy.
			Dto = PHP.Core.PhpVariable.Copy(Dto, CopyReason.PassedByCopy);
			// The name used for dispatch comes from the GetNameCall1 call site invoked on the DTO,
			// not from the DTO's CLR type.
			object beanName = PhpCallSites.GetNameCall1.Target(PhpCallSites.GetNameCall1, Dto, @__local_context);
			object return_value;
			
			// Branches are tested in order with PHP loose equality, and the first match wins. Each
			// bean is created with newInstance true and then has __construct called explicitly,
			// because the constructor alone does not run it. For example, "entradaDtoFiltro" fails
			// every earlier test and then matches the entradas branch, giving an EntradasBean.
			// Names such as "carroDto" or "movimientoDto" reach the final else and yield null.
			if (PhpComparer.CompareEq(beanName, "proveedorDto")) { ProveedoresBean proveedoresBean = new ProveedoresBean(@__local_context, true); proveedoresBean.__construct(@__local_context);  return_value = proveedoresBean; }
			else if (PhpComparer.CompareEq(beanName, "fabricanteDto")) { FabricantesBean fabricantesBean = new FabricantesBean(@__local_context, true); fabricantesBean.__construct(@__local_context);  return_value = fabricantesBean; }
			else if (PhpComparer.CompareEq(beanName, "impuestoDto")) { ImpuestosBean impuestosBean = new ImpuestosBean(@__local_context, true); impuestosBean.__construct(@__local_context);  return_value = impuestosBean; }
			else if (PhpComparer.CompareEq(beanName, "categoriaDto")) { CategoriasBean categoriasBean = new CategoriasBean(@__local_context, true); categoriasBean.__construct(@__local_context);  return_value = categoriasBean; }
			else if (PhpComparer.CompareEq(beanName, "opcionDto")) { OpcionesBean opcionesBean = new OpcionesBean(@__local_context, true); opcionesBean.__construct(@__local_context);  return_value = opcionesBean; }
			else if (PhpComparer.CompareEq(beanName, "valorDto")) { ValoresBean valoresBean = new ValoresBean(@__local_context, true); valoresBean.__construct(@__local_context);  return_value = valoresBean; }
			else if (PhpComparer.CompareEq(beanName, "articuloDto")) { ArticulosBean articulosBean = new ArticulosBean(@__local_context, true); articulosBean.__construct(@__local_context);  return_value = articulosBean; }
			else if (PhpComparer.CompareEq(beanName, "articuloDetDto")) { ArticulosDetBean articulosDetBean = new ArticulosDetBean(@__local_context, true); articulosDetBean.__construct(@__local_context);  return_value = articulosDetBean; }
			else if (PhpComparer.CompareEq(beanName, "opcionTipoDto")) { OpcionTiposBean opcionTiposBean = new OpcionTiposBean(@__local_context, true); opcionTiposBean.__construct(@__local_context);  return_value = opcionTiposBean; }
			else if ((PhpComparer.CompareEq(beanName, "ticketDto")) || (PhpComparer.CompareEq(beanName, "ticketDtoFiltro"))) { TicketsBean ticketsBean = new TicketsBean(@__local_context, true); ticketsBean.__construct(@__local_context);  return_value = ticketsBean; }
			else if (PhpComparer.CompareEq(beanName, "almacenDto")) { AlmacenesBean almacenesBean = new AlmacenesBean(@__local_context, true); almacenesBean.__construct(@__local_context);  return_value = almacenesBean; }
			else if (PhpComparer.CompareEq(beanName, "clienteDto")) { ClientesBean clientesBean = new ClientesBean(@__local_context, true); clientesBean.__construct(@__local_context);  return_value = clientesBean; }
			else if (PhpComparer.CompareEq(beanName, "ticketLineaDto")) { TicketLineasBean ticketLineasBean = new TicketLineasBean(@__local_context, true); ticketLineasBean.__construct(@__local_context);  return_value = ticketLineasBean; }
			else if (PhpComparer.CompareEq(beanName, "empleadoDto")) { EmpleadosBean empleadosBean = new EmpleadosBean(@__local_context, true); empleadosBean.__construct(@__local_context);  return_value = empleadosBean; }
			else if (PhpComparer.CompareEq(beanName, "almArtDto")) { AlmacenesArticulosBean almacenesArticulosBean = new AlmacenesArticulosBean(@__local_context, true); almacenesArticulosBean.__construct(@__local_context);  return_value = almacenesArticulosBean; }
			else if (PhpComparer.CompareEq(beanName, "stockArtDto")) { StockArticulosBean stockArticulosBean = new StockArticulosBean(@__local_context, true); stockArticulosBean.__construct(@__local_context);  return_value = stockArticulosBean; }
			else if ((PhpComparer.CompareEq(beanName, "entradaDto")) || (PhpComparer.CompareEq(beanName, "entradaDtoFiltro"))) { EntradasBean entradasBean = new EntradasBean(@__local_context, true); entradasBean.__construct(@__local_context);  return_value = entradasBean; }
			else if (PhpComparer.CompareEq(beanName, "entradaLineaDto")) { EntradasLineasBean entradasLineasBean = new EntradasLineasBean(@__local_context, true); entradasLineasBean.__construct(@__local_context);  return_value = entradasLineasBean; }
			else if ((PhpComparer.CompareEq(beanName, "traspasoDto")) || (PhpComparer.CompareEq(beanName, "traspasoDtoFiltro"))) { TraspasosBean traspasosBean = new TraspasosBean(@__local_context, true); traspasosBean.__construct(@__local_context);  return_value = traspasosBean; }
			else if (PhpComparer.CompareEq(beanName, "traspasoLineaDto")) { TraspasosLineasBean traspasosLineasBean = new TraspasosLineasBean(@__local_context, true); traspasosLineasBean.__construct(@__local_context);  return_value = traspasosLineasBean; }
			else if (PhpComparer.CompareEq(beanName, "usuarioDto")) { UsuariosBean usuariosBean = new UsuariosBean(@__local_context, true); usuariosBean.__construct(@__local_context);  return_value = usuariosBean; }
			else if (PhpComparer.CompareEq(beanName, "auditoriaDto")) { AuditoriaBean auditoriaBean = new AuditoriaBean(@__local_context, true); auditoriaBean.__construct(@__local_context);  return_value = auditoriaBean; }
			else if (PhpComparer.CompareEq(beanName, "menuDto")) { MenusBean menusBean = new MenusBean(@__local_context, true); menusBean.__construct(@__local_context);  return_value = menusBean; }
			else if (PhpComparer.CompareEq(beanName, "submenuDto")) { SubmenusBean submenusBean = new SubmenusBean(@__local_context, true); submenusBean.__construct(@__local_context);  return_value = submenusBean; }
			else if (PhpComparer.CompareEq(beanName, "botonDto")) { BotonesBean botonesBean = new BotonesBean(@__local_context, true); botonesBean.__construct(@__local_context);  return_value = botonesBean; }
			else if (PhpComparer.CompareEq(beanName, "terminalDto")) { TerminalesBean terminalesBean = new TerminalesBean(@__local_context, true); terminalesBean.__construct(@__local_context);  return_value = terminalesBean; }
			else if (PhpComparer.CompareEq(beanName, "cajaDto")) { CajasBean cajasBean = new CajasBean(@__local_context, true); cajasBean.__construct(@__local_context);  return_value = cajasBean; }
			else if (PhpComparer.CompareEq(beanName, "formaPagoDto")) { FormasPagoBean formasPagoBean = new FormasPagoBean(@__local_context, true); formasPagoBean.__construct(@__local_context);  return_value = formasPagoBean; }
			else if (PhpComparer.CompareEq(beanName, "ticketPagoDto")) { TicketsPagosBean ticketsPagosBean = new TicketsPagosBean(@__local_context, true); ticketsPagosBean.__construct(@__local_context);  return_value = ticketsPagosBean; }
			else if ((PhpComparer.CompareEq(beanName, "parametroDto"))) { ParametrosBean bean = new ParametrosBean(@__local_context, true); bean.__construct(@__local_context);  return_value = bean; }
			else if ((PhpComparer.CompareEq(beanName, "parametroValorDto"))) { ParametrosValorBean bean = new ParametrosValorBean(@__local_context, true); bean.__construct(@__local_context);  return_value = bean; }
			else if ((PhpComparer.CompareEq(beanName, "cajaActividadDto"))) { CajasActividadBean bean = new CajasActividadBean(@__local_context, true); bean.__construct(@__local_context);  return_value = bean; }
			else if ((PhpComparer.CompareEq(beanName, "cajaMovDto"))) { CajasMovBean bean = new CajasMovBean(@__local_context, true); bean.__construct(@__local_context);  return_value = bean; }
			else if ((PhpComparer.CompareEq(beanName, "cajaMovTipoDto"))) { CajasMovTiposBean bean = new CajasMovTiposBean(@__local_context, true); bean.__construct(@__local_context);  return_value = bean; }
			else if ((PhpComparer.CompareEq(beanName, "valeDto"))) { ValesBean bean = new ValesBean(@__local_context, true); bean.__construct(@__local_context);  return_value = bean; }
			else if ((PhpComparer.CompareEq(beanName, "valeTipoDto"))) { ValesTiposBean bean = new ValesTiposBean(@__local_context, true); bean.__construct(@__local_context);  return_value = bean; }
			else if ((PhpComparer.CompareEq(beanName, "carteraDto"))) { CarteraBean bean = new CarteraBean(@__local_context, true); bean.__construct(@__local_context);  return_value = bean; }
			else if ((PhpComparer.CompareEq(beanName, "fraCliDto"))) { FrasCliBean bean = new FrasCliBean(@__local_context, true); bean.__construct(@__local_context);  return_value = bean; }
			else if ((PhpComparer.CompareEq(beanName, "fraCliDtoFiltro"))) { FrasCliBean bean = new FrasCliBean(@__local_context, true); bean.__construct(@__local_context);  return_value = bean; }
			else if ((PhpComparer.CompareEq(beanName, "fraCliLineaDto"))) { FrasCliLineasBean bean = new FrasCliLineasBean(@__local_context, true); bean.__construct(@__local_context);  return_value = bean; }
			else if ((PhpComparer.CompareEq(beanName, "fraProDto"))) { FrasProBean bean = new FrasProBean(@__local_context, true); bean.__construct(@__local_context);  return_value = bean; }
			else if ((PhpComparer.CompareEq(beanName, "fraProDtoFiltro"))) { FrasProBean bean = new FrasProBean(@__local_context, true); bean.__construct(@__local_context);  return_value = bean; }
			else if ((PhpComparer.CompareEq(beanName, "fraProLineaDto"))) { FrasProLineasBean bean = new FrasProLineasBean(@__local_context, true); bean.__construct(@__local_context);  return_value = bean; }
			else if ((PhpComparer.CompareEq(beanName, "inventarioDto"))) { InventariosBean bean = new InventariosBean(@__local_context, true); bean.__construct(@__local_context);  return_value = bean; }
			else if ((PhpComparer.CompareEq(beanName, "inventarioDtoFiltro"))) { InventariosBean bean = new InventariosBean(@__local_context, true); bean.__construct(@__local_context);  return_value = bean; }
			else if ((PhpComparer.CompareEq(beanName, "inventarioLineaDto"))) { InventariosLineasBean bean = new InventariosLineasBean(@__local_context, true); bean.__construct(@__local_context);  return_value = bean; }
			else if ((PhpComparer.CompareEq(beanName, "movAlmacenDto"))) { MovAlmacenBean bean = new MovAlmacenBean(@__local_context, true); bean.__construct(@__local_context);  return_value = bean; }
			else if ((PhpComparer.CompareEq(beanName, "movAlmacenDtoFiltro"))) { MovAlmacenBean bean = new MovAlmacenBean(@__local_context, true); bean.__construct(@__local_context);  return_value = bean; }
			else if ((PhpComparer.CompareEq(beanName, "movAlmacenLineaDto"))) { MovAlmacenLineasBean bean = new MovAlmacenLineasBean(@__local_context, true); bean.__construct(@__local_context);  return_value = bean; }
			else if ((PhpComparer.CompareEq(beanName, "movAlmacenTipoDto"))) { MovAlmacenTiposBean bean = new MovAlmacenTiposBean(@__local_context, true); bean.__construct(@__local_context);  return_value = bean; }
			else if ((PhpComparer.CompareEq(beanName, "presupuestoDto"))) { PresupuestosBean bean = new PresupuestosBean(@__local_context, true); bean.__construct(@__local_context);  return_value = bean; }
			else if ((PhpComparer.CompareEq(beanName, "presupuestoDtoFiltro"))) { PresupuestosBean bean = new PresupuestosBean(@__local_context, true); bean.__construct(@__local_context);  return_value = bean; }
			else if ((PhpComparer.CompareEq(beanName, "presupuestoLineaDto"))) { PresupuestosLineasBean bean = new PresupuestosLineasBean(@__local_context, true); bean.__construct(@__local_context);  return_value = bean; }
			else if ((PhpComparer.CompareEq(beanName, "pedidoDto"))) { PedidosBean bean = new PedidosBean(@__local_context, true); bean.__construct(@__local_context);  return_value = bean; }
			else if ((PhpComparer.CompareEq(beanName, "pedidoDtoFiltro"))) { PedidosBean bean = new PedidosBean(@__local_context, true); bean.__construct(@__local_context);  return_value = bean; }
			else if ((PhpComparer.CompareEq(beanName, "pedidoLineaDto"))) { PedidosLineasBean bean = new PedidosLineasBean(@__local_context, true); bean.__construct(@__local_context);  return_value = bean; }
			else if ((PhpComparer.CompareEq(beanName, "listadoStockDto"))) { ListadoStockBean bean = new ListadoStockBean(@__local_context, true); bean.__construct(@__local_context);  return_value = bean; }
			else if ((PhpComparer.CompareEq(beanName, "rolDto"))) { RolesBean bean = new RolesBean(@__local_context, true); bean.__construct(@__local_context);  return_value = bean; }
			else if ((PhpComparer.CompareEq(beanName, "botonRolDto"))) { BotonesRolBean bean = new BotonesRolBean(@__local_context, true); bean.__construct(@__local_context);  return_value = bean; }
			else if ((PhpComparer.CompareEq(beanName, "docTipoDto"))) { DocTiposBean bean = new DocTiposBean(@__local_context, true); bean.__construct(@__local_context);  return_value = bean; }
			else if ((PhpComparer.CompareEq(beanName, "docEstadoDto"))) { DocEstadosBean bean = new DocEstadosBean(@__local_context, true); bean.__construct(@__local_context);  return_value = bean; }
			else if ((PhpComparer.CompareEq(beanName, "docEstadoTransicionDto"))) { DocEstadosTransicionBean bean = new DocEstadosTransicionBean(@__local_context, true); bean.__construct(@__local_context);  return_value = bean; }
			else if ((PhpComparer.CompareEq(beanName, "docEstadoTransicionLogDto"))) { DocEstadosTransicionLogBean bean = new DocEstadosTransicionLogBean(@__local_context, true); bean.__construct(@__local_context);  return_value = bean; }
			else if ((PhpComparer.CompareEq(beanName, "archivoDto"))) { ArchivosBean bean = new ArchivosBean(@__local_context, true); bean.__construct(@__local_context);  return_value = bean; }
			else if ((PhpComparer.CompareEq(beanName, "imagenDto"))) { ImagenesBean bean = new ImagenesBean(@__local_context, true); bean.__construct(@__local_context);  return_value = bean; }
			else if ((PhpComparer.CompareEq(beanName, "temporadaDto"))) { TemporadasBean bean = new TemporadasBean(@__local_context, true); bean.__construct(@__local_context);  return_value = bean; }
			else if ((PhpComparer.CompareEq(beanName, "etiquetaDto"))) { EtiquetasBean bean = new EtiquetasBean(@__local_context, true); bean.__construct(@__local_context);  return_value = bean; }
			else if ((PhpComparer.CompareEq(beanName, "paisDto"))) { PaisesBean bean = new PaisesBean(@__local_context, true); bean.__construct(@__local_context);  return_value = bean; }
			else if ((PhpComparer.CompareEq(beanName, "provinciaDto"))) { ProvinciasBean bean = new ProvinciasBean(@__local_context, true); bean.__construct(@__local_context);  return_value = bean; }
			else if ((PhpComparer.CompareEq(beanName, "direccionDto"))) { DireccionesBean bean = new DireccionesBean(@__local_context, true); bean.__construct(@__local_context);  return_value = bean; }
			else if ((PhpComparer.CompareEq(beanName, "avisoDto"))) { AvisosBean bean = new AvisosBean(@__local_context, true); bean.__construct(@__local_context);  return_value = bean; }
			else if ((PhpComparer.CompareEq(beanName, "avisoUsuarioDto"))) { AvisosUsuarioBean bean = new AvisosUsuarioBean(@__local_context, true); bean.__construct(@__local_context);  return_value = bean; }
			else if ((PhpComparer.CompareEq(beanName, "articuloDetDtoFiltro"))) { ArticulosDetFiltroBean bean = new ArticulosDetFiltroBean(@__local_context, true); bean.__construct(@__local_context);  return_value = bean; }
			else return_value = null;
			
			// Exactly one branch assigns return_value, so it is always definitely set here: either
			// to a bean or to null.
			return 
				return_value;

		}
		
		/// <summary>
		/// PHP-callable stub for insertarAuditoriaBdIni. Stack slots 1 to 4 map in order to xml,
		/// entidad, contexto and operacion, matching the parameter order of the instance overload.
		/// </summary>
		[SpecialName]
		[EditorBrowsable(EditorBrowsableState.Never)]
		public static object insertarAuditoriaBdIni(object instance, PhpStack stack)
		{
			stack.CalleeName = "insertarAuditoriaBdIni";
			Enrutador enrutador = (Enrutador)instance;
			ScriptContext context = stack.Context;
			object xml = stack.PeekValue(1);
			object entidad = stack.PeekValue(2);
			object contexto = stack.PeekValue(3);
			object operacion = stack.PeekValue(4);
			stack.RemoveFrame();
			return enrutador.insertarAuditoriaBdIni(context, xml, entidad, contexto, operacion);
		}
		
		/// <summary>
		/// Creates the opening audit record for an operation and returns the NewCall1 call site's
		/// result as `ini`, which the caller passes on to insertarAuditoriaBdFin. When entidad
		/// loosely equals "auditoriaDto", no record is written and null is returned, so the
		/// matching Fin call does nothing.
		/// </summary>
		[EditorBrowsable(EditorBrowsableState.Never)]
		public virtual object insertarAuditoriaBdIni(/*!*/ScriptContext @__local_context, object xml, object entidad, object contexto, object operacion)
		{
			// The DTO is kept inside a PhpReference so that Operators.SetProperty can write
			// through `ref auditoriaBdDto.value`. The whole reference is then handed to the call
			// site.
			PhpReference auditoriaBdDto = new PhpReference();
			// Each argument is copied with pass-by-value semantics before use. Changes to an array
			// or similar value here therefore stay local to this call.
			xml = PHP.Core.PhpVariable.Copy(xml, CopyReason.PassedByCopy);
			entidad = PHP.Core.PhpVariable.Copy(entidad, CopyReason.PassedByCopy);
			contexto = PHP.Core.PhpVariable.Copy(contexto, CopyReason.PassedByCopy);
			operacion = PHP.Core.PhpVariable.Copy(operacion, CopyReason.PassedByCopy);
			// Default result; it is what the method returns when the auditoriaDto check skips the
			// block.
			object ini = ((object)(null));

			// Loose equality with a string, so only values PHP treats as equal to "auditoriaDto"
			// skip auditing.
			if(!(PhpComparer.CompareEq(entidad, "auditoriaDto")))
			{
				auditoriaBdDtoPHP auditoriaBdDtoNuevo = new auditoriaBdDtoPHP(@__local_context, true);
				auditoriaBdDtoNuevo.__construct(@__local_context);
				auditoriaBdDto.value = auditoriaBdDtoNuevo;
				// Each property is written with a copy marked Assigned, so the DTO does not share
				// mutable values with the caller's arguments.
				Operators.SetProperty(PHP.Core.PhpVariable.Copy(entidad, CopyReason.Assigned), ref auditoriaBdDto.value, "Entidad", RouterTypeDesc, @__local_context);
				// IdAuditoria is set only when contexto is non-empty and its string form is not
				// "". Its integer conversion is stored; for example, contexto "42" stores 42.
				// Values PHP treats as empty, such as null, 0 or "", leave IdAuditoria unset.
				if(((!PhpVariable.IsEmpty(contexto)) && (!PhpComparer.CompareEq(PHP.Core.Convert.ObjectToString(contexto), "")))) { Operators.SetProperty(PHP.Core.Convert.ObjectToInteger(contexto), ref auditoriaBdDto.value, "IdAuditoria", RouterTypeDesc, @__local_context); }
				Operators.SetProperty(PHP.Core.PhpVariable.Copy(operacion, CopyReason.Assigned), ref auditoriaBdDto.value, "Operacion", RouterTypeDesc, @__local_context);
				Operators.SetProperty(PHP.Core.PhpVariable.Copy(xml, CopyReason.Assigned), ref auditoriaBdDto.value, "Xml", RouterTypeDesc, @__local_context);
				// The send timestamp is microtime(true): a float of seconds with a microsecond
				// fraction. It is comparable with the FechaRespuesta value set in
				// insertarAuditoriaBdFin.
				Operators.SetProperty(PhpDateTime.MicroTime(true), ref auditoriaBdDto.value, "FechaEnvio", RouterTypeDesc, @__local_context);
				
				// A new BDMysql is constructed on every audited call and stored in the private bd
				// property, replacing any earlier value held in `_bd`.
				BDMysql bdMysql = new BDMysql(@__local_context, true);
				bdMysql.__construct(@__local_context);
				Operators.SetObjectFieldDirect(bdMysql, this, _bd, "bd", RouterTypeDesc);
				
				// The bean is held as a plain object so the dynamic call site can dispatch on it.
				// The call site receives the DTO reference, and its result becomes `ini`.
				AuditoriaBdBean auditoriaBdBean = new AuditoriaBdBean(@__local_context, true);
				auditoriaBdBean.__construct(@__local_context);
				object auditoriaBeanAux = auditoriaBdBean;
				ini = PhpCallSites.NewCall1.Target(PhpCallSites.NewCall1, auditoriaBeanAux, @__local_context, (object)auditoriaBdDto);
				
			}
			
			return 
				ini;

		}
		
		/// <summary>
		/// PHP-callable stub for insertarAuditoriaBdFin. Its single stack argument is the `ini`
		/// value returned by insertarAuditoriaBdIni.
		/// </summary>
		[SpecialName]
		[EditorBrowsable(EditorBrowsableState.Never)]
		public static object insertarAuditoriaBdFin(object instance, PhpStack stack)
		{
			stack.CalleeName = "insertarAuditoriaBdFin";
			Enrutador enrutador = (Enrutador)instance;
			ScriptContext context = stack.Context;
			object ini = stack.PeekValue(1);
			stack.RemoveFrame();
			return enrutador.insertarAuditoriaBdFin(context, ini);
		}
		
		/// <summary>
		/// Completes an audit record started by insertarAuditoriaBdIni. It builds a second DTO that
		/// carries only the record's identifier and the response timestamp, then hands it to a new
		/// AuditoriaBdBean through the ModifyCall1 call site. It always returns null.
		/// </summary>
		[EditorBrowsable(EditorBrowsableState.Never)]
		public virtual object insertarAuditoriaBdFin(/*!*/ScriptContext @__local_context, object ini)
		{
			PhpReference auditoriaBdDto = new PhpReference();
			ini = PHP.Core.PhpVariable.Copy(ini, CopyReason.PassedByCopy);

			// Loose comparison with null, so a null `ini` (the skipped auditoriaDto case) and
			// other values PHP treats as equal to null leave nothing to update.
			if(!(PhpComparer.CompareEq(ini, null)))
			{
				auditoriaBdDtoPHP auditoriaBdDtoNuevo = new auditoriaBdDtoPHP(@__local_context, true);
				auditoriaBdDtoNuevo.__construct(@__local_context);
				auditoriaBdDto.value = auditoriaBdDtoNuevo;
				// The Id comes from whatever the IdProperty1 call site reads from `ini`, copied as
				// an assignment. That is how this update is tied to the record created by
				// insertarAuditoriaBdIni.
				Operators.SetProperty(PHP.Core.PhpVariable.Copy(PhpCallSites.IdProperty1.Target(PhpCallSites.IdProperty1, ini), CopyReason.Assigned), ref auditoriaBdDto.value, "Id", RouterTypeDesc, @__local_context);
				// Taken with microtime(true) like FechaEnvio, so the two values are on the same
				// scale.
				Operators.SetProperty(PhpDateTime.MicroTime(true), ref auditoriaBdDto.value, "FechaRespuesta", RouterTypeDesc, @__local_context);
				AuditoriaBdBean auditoriaBdBean = new AuditoriaBdBean(@__local_context, true);
				auditoriaBdBean.__construct(@__local_context);
				object auditoriaBeanAux = auditoriaBdBean;
				PhpCallSites.ModifyCall1.Target(PhpCallSites.ModifyCall1, auditoriaBeanAux, @__local_context, (object)auditoriaBdDto);
			}
			
			return 
				null;

		}
		
		/// <summary>
		/// PHP-callable stub for the private inicio method. It takes its argument with
		/// PeekReference instead of PeekValue, so the string rewrite in the body is visible to the
		/// caller's variable.
		/// </summary>
		[SpecialName]
		[EditorBrowsable(EditorBrowsableState.Never)]
		private static object inicio(object instance, PhpStack stack)
		{
			stack.CalleeName = "inicio";
			Enrutador enrutador = (Enrutador)instance;
			ScriptContext context = stack.Context;
			PhpReference xml = stack.PeekReference(1);
			stack.RemoveFrame();
			return enrutador.inicio(context, xml);
		}
		
		/// <summary>
		/// Rewrites the caller's XML string in place and returns null.
		/// </summary>
		[EditorBrowsable(EditorBrowsableState.Never)]
		private object inicio(/*!*/ScriptContext @__local_context, PhpReference xml)
		{

			// "xmlns:" is removed before "xsi:", and the order matters. For example,
			// `xmlns:xsi="u" xsi:nil="true"` first becomes `xsi="u" xsi:nil="true"`, then `xsi="u"
			// nil="true"`. The declaration loses its prefix without being removed, and the
			// prefixed attribute becomes unprefixed.
			xml.value = PhpStrings.Replace(@"xmlns:", "", xml.value);
			xml.value = PhpStrings.Replace(@"xsi:", "", xml.value);
			return
				null;

		}
		
		/// <summary>
		/// PHP-callable stub for Nuevo. Like the Modificar, Eliminar, ListarTodos, Buscar and
		/// GetProximoId stubs below, it takes one argument, xml, from stack slot 1, pops the frame,
		/// and forwards to the context-taking overload of the same name.
		/// </summary>
		[SpecialName]
		[EditorBrowsable(EditorBrowsableState.Never)]
		public static object Nuevo(object instance, PhpStack stack)
		{
			stack.CalleeName = "Nuevo";
			Enrutador enrutador = (Enrutador)instance;
			ScriptContext context = stack.Context;
			object xml = stack.PeekValue(1);
			stack.RemoveFrame();
			return enrutador.Nuevo(context, xml);
		}
		
		/// <summary>
		/// Stub for Modificar. It follows the same read, pop, then forward order as Nuevo.
		/// </summary>
		[SpecialName]
		[EditorBrowsable(EditorBrowsableState.Never)]
		public static object Modificar(object instance, PhpStack stack)
		{
			stack.CalleeName = "Modificar";
			Enrutador enrutador = (Enrutador)instance;
			ScriptContext context = stack.Context;
			object xml = stack.PeekValue(1);
			stack.RemoveFrame();
			return enrutador.Modificar(context, xml);
		}
		
		/// <summary>
		/// Stub for Eliminar. It follows the same read, pop, then forward order as Nuevo.
		/// </summary>
		[SpecialName]
		[EditorBrowsable(EditorBrowsableState.Never)]
		public static object Eliminar(object instance, PhpStack stack)
		{
			stack.CalleeName = "Eliminar";
			Enrutador enrutador = (Enrutador)instance;
			ScriptContext context = stack.Context;
			object xml = stack.PeekValue(1);
			stack.RemoveFrame();
			return enrutador.Eliminar(context, xml);
		}
		
		/// <summary>
		/// Stub for ListarTodos. It follows the same read, pop, then forward order as Nuevo.
		/// </summary>
		[SpecialName]
		[EditorBrowsable(EditorBrowsableState.Never)]
		public static object ListarTodos(object instance, PhpStack stack)
		{
			stack.CalleeName = "ListarTodos";
			Enrutador enrutador = (Enrutador)instance;
			ScriptContext context = stack.Context;
			object xml = stack.PeekValue(1);
			stack.RemoveFrame();
			return enrutador.ListarTodos(context, xml);
		}
		
		/// <summary>
		/// Stub for Buscar. It follows the same read, pop, then forward order as Nuevo.
		/// </summary>
		[SpecialName]
		[EditorBrowsable(EditorBrowsableState.Never)]
		public static object Buscar(object instance, PhpStack stack)
		{
			stack.CalleeName = "Buscar";
			Enrutador enrutador = (Enrutador)instance;
			ScriptContext context = stack.Context;
			object xml = stack.PeekValue(1);
			stack.RemoveFrame();
			return enrutador.Buscar(context, xml);
		}
		
		/// <summary>
		/// Stub for GetProximoId. It follows the same read, pop, then forward order as Nuevo.
		/// </summary>
		[SpecialName]
		[EditorBrowsable(EditorBrowsableState.Never)]
		public static object GetProximoId(object instance, PhpStack stack)
		{
			stack.CalleeName = "GetProximoId";
			Enrutador enrutador = (Enrutador)instance;
			ScriptContext context = stack.Context;
			object xml = stack.PeekValue(1);
			stack.RemoveFrame();
			return enrutador.GetProximoId(context, xml);
		}
		
		#endregion
		
		#region Runtime Members
		
		/// <summary>
		/// CLR view of the PHP property bd. The getter reads the field through the runtime (passing
		/// false as the last argument) and converts it to a CLR object. The setter wraps the CLR
		/// value with ClrObject.WrapDynamic before storing it, so PHP code sees a PHP-compatible
		/// value.
		/// </summary>
		private object bd
		{
			[DebuggerHidden]
			get
			{
				ConvertToClr.ConversionStrictness conversionStrictness;
				// The conversion's strictness result is discarded; only the converted object is
				// returned.
				return ConvertToClr.TryObjectToClass<object>(Operators.GetObjectFieldDirect(this, _bd, "bd", RouterTypeDesc, false), out conversionStrictness);
			}
			[DebuggerHidden]
			set
			{
				Operators.SetObjectFieldDirect(ClrObject.WrapDynamic(value), this, _bd, "bd", RouterTypeDesc);
			}
		}
		
		/// <summary>
		/// CLR entry points from here on. They run in ScriptContext.CurrentContext, wrap each
		/// argument with ClrObject.WrapDynamic, and convert the PHP result back with
		/// TryObjectToClass, ignoring the strictness it reports.
		/// </summary>
		[DebuggerHidden]
		private object obtenerBean(object Dto) 
		{
			ConvertToClr.ConversionStrictness conversionStrictnessA0;
			return ConvertToClr.TryObjectToClass< object>(
				obtenerBean(ScriptContext.CurrentContext, ClrObject.WrapDynamic( Dto)), out conversionStrictnessA0);
		}
		
		/// <summary>
		/// CLR overload of insertarAuditoriaBdIni. The object it returns is the value to pass to
		/// the CLR overload of insertarAuditoriaBdFin.
		/// </summary>
		[DebuggerHidden]
		public virtual object insertarAuditoriaBdIni(object xml , object entidad , object contexto , object operacion) 
		{
			ConvertToClr.ConversionStrictness conversionStrictnessA0;
			return ConvertToClr.TryObjectToClass< object>(
				insertarAuditoriaBdIni(ScriptContext.CurrentContext, ClrObject.WrapDynamic( xml ), ClrObject.WrapDynamic( entidad ), ClrObject.WrapDynamic( contexto ), ClrObject.WrapDynamic( operacion )), out conversionStrictnessA0);
		}
		
		/// <summary>
		/// CLR overload of insertarAuditoriaBdFin. Because the PHP body returns null, this returns
		/// the converted null.
		/// </summary>
		[DebuggerHidden]
		public virtual object insertarAuditoriaBdFin(object ini) 
		{
			ConvertToClr.ConversionStrictness conversionStrictnessA0;
			return ConvertToClr.TryObjectToClass< object>(
				insertarAuditoriaBdFin(ScriptContext.CurrentContext, ClrObject.WrapDynamic( ini)), out conversionStrictnessA0);
		}
		
		/// <summary>
		/// CLR wrapper for a by-reference PHP parameter. It boxes xml in a PhpReference, runs
		/// inicio, and then copies the rewritten value back into the ref argument. Without the
		/// copy-back, the caller would keep the original string.
		/// </summary>
		[DebuggerHidden]
		private object inicio(ref object xml)
		{
			ConvertToClr.ConversionStrictness conversionStrictnessA0;
			var xmlA0 = new PHP.Core.PhpReference(ClrObject.WrapDynamic(xml));
			object result = inicio(ScriptContext.CurrentContext, xmlA0);
			xml = ConvertToClr.TryObjectToClass< object>(xmlA0.value, out conversionStrictnessA0);
			return ConvertToClr.TryObjectToClass< object>(
				result, out conversionStrictnessA0);
		}
		
		/// <summary>
		/// CLR overload of Nuevo. It forwards the wrapped xml to the context-taking overload.
		/// </summary>
		[DebuggerHidden]
		public virtual object Nuevo(object xml)
		{
			ConvertToClr.ConversionStrictness conversionStrictnessA0;
			return ConvertToClr.TryObjectToClass< object>(
				Nuevo(ScriptContext.CurrentContext, ClrObject.WrapDynamic( xml)), out conversionStrictnessA0);
		}
		
		/// <summary>
		/// CLR overload of Modificar. It forwards the wrapped xml to the context-taking overload.
		/// </summary>
		[DebuggerHidden]
		public virtual object Modificar(object xml)
		{
			ConvertToClr.ConversionStrictness conversionStrictnessA0;
			return ConvertToClr.TryObjectToClass< object>(
				Modificar(ScriptContext.CurrentContext, ClrObject.WrapDynamic( xml)), out conversionStrictnessA0);
		}
		
		/// <summary>
		/// CLR overload of Eliminar. It forwards the wrapped xml to the context-taking overload.
		/// </summary>
		[DebuggerHidden]
		public virtual object Eliminar(object xml)
		{
			ConvertToClr.ConversionStrictness conversionStrictnessA0;
			return ConvertToClr.TryObjectToClass< object>(
				Eliminar(ScriptContext.CurrentContext, ClrObject.WrapDynamic( xml)), out conversionStrictnessA0);
		}
		
		/// <summary>
		/// CLR overload of ListarTodos. It forwards the wrapped xml to the context-taking overload.
		/// </summary>
		[DebuggerHidden]
		public virtual object ListarTodos(object xml)
		{
			ConvertToClr.ConversionStrictness conversionStrictnessA0;
			return ConvertToClr.TryObjectToClass< object>(
				ListarTodos(ScriptContext.CurrentContext, ClrObject.WrapDynamic( xml)), out conversionStrictnessA0);
		}
		
		/// <summary>
		/// CLR overload of Buscar. It forwards the wrapped xml to the context-taking overload.
		/// </summary>
		[DebuggerHidden]
		public virtual object Buscar(object xml)
		{
			ConvertToClr.ConversionStrictness conversionStrictnessA0;
			return ConvertToClr.TryObjectToClass< object>(
				Buscar(ScriptContext.CurrentContext, ClrObject.WrapDynamic( xml)), out conversionStrictnessA0);
		}
		
		/// <summary>
		/// CLR overload of GetProximoId. It forwards the wrapped xml to the context-taking
		/// overload.
		/// </summary>
		[DebuggerHidden]
		public virtual object GetProximoId(object xml)
		{
			ConvertToClr.ConversionStrictness conversionStrictnessA0;
			return ConvertToClr.TryObjectToClass< object>(
				GetProximoId(ScriptContext.CurrentContext, ClrObject.WrapDynamic( xml)), out conversionStrictnessA0);
		}
		
		/// <summary>
		/// Registers the PHP-visible members on the type descriptor: each method's static stack
		/// stub with its PHP visibility, and bd with its field accessors. obtenerBean, inicio and
		/// bd are registered as Private, so PHP visibility rules restrict them to this class.
		/// </summary>
		private static void __PopulateTypeDesc(PhpTypeDesc typeDesc)
		{
			typeDesc.AddMethod("obtenerBean", PhpMemberAttributes.Private, new RoutineDelegate(obtenerBean));
			typeDesc.AddMethod("insertarAuditoriaBdIni", PhpMemberAttributes.Public, new RoutineDelegate(insertarAuditoriaBdIni));
			typeDesc.AddMethod("insertarAuditoriaBdFin", PhpMemberAttributes.Public, new RoutineDelegate(insertarAuditoriaBdFin));
			typeDesc.AddMethod("inicio", PhpMemberAttributes.Private, new RoutineDelegate(inicio));
			typeDesc.AddMethod("Nuevo", PhpMemberAttributes.Public, new RoutineDelegate(Nuevo));
			typeDesc.AddMethod("Modificar", PhpMemberAttributes.Public, new RoutineDelegate(Modificar));
			typeDesc.AddMethod("Eliminar", PhpMemberAttributes.Public, new RoutineDelegate(Eliminar));
			typeDesc.AddMethod("ListarTodos", PhpMemberAttributes.Public, new RoutineDelegate(ListarTodos));
			typeDesc.AddMethod("Buscar", PhpMemberAttributes.Public, new RoutineDelegate(Buscar));
			typeDesc.AddMethod("GetProximoId", PhpMemberAttributes.Public, new RoutineDelegate(GetProximoId));
			typeDesc.AddProperty("bd", PhpMemberAttributes.Private, new GetterDelegate(GetBdValue), new SetterDelegate(SetBdValue));
		}
		
		/// <summary>
		/// Returns the PhpReference stored in `_bd`, not the value inside it.
		/// </summary>
		internal static object GetBdValue(object instance)
		{
			return ((Enrutador)instance)._bd;
		}
		
		/// <summary>
		/// The value must be a PhpReference or null; any other object makes the cast throw
		/// InvalidCastException.
		/// </summary>
		internal static void SetBdValue(object instance, object value)
		{
			((Enrutador)instance)._bd = (PhpReference)value;
		}
		
		#endregion
	}
}
