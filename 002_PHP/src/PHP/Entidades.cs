/*
 * Defines the DTO kind names as string class constants and registers them with the PHP runtime so
 * PHP code can refer to them by constant name. Many values match names Enrutador.obtenerBean
 * dispatches on, such as "empleadoDto" or "ticketDto". Others, such as "carroDto",
 * "ticketEstadoDto", "movimientoDto", "artDetOpcValDto" and "auditoriaBdDto", have no branch there
 * and lead to a null bean. The class has no fields or methods of its own beyond construction and
 * registration.
 */
using System;
using System.Collections;
using System.Collections.Generic;
using System.ComponentModel;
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
	/// <para>Generated from PHP class <c>Entidades</c>.</para>
	/// </summary>
	[Serializable]
	[ImplementsType()]
	public class Entidades : PhpObject
	{
		/// <summary>
		/// Descriptor shared by instances. It is assigned in the constructor only when the runtime
		/// type is exactly Entidades.
		/// </summary>
		[EditorBrowsable(EditorBrowsableState.Never)]
		public static readonly PhpTypeDesc/*!*/ EntidadesTypeDesc = PhpTypeDesc.Create(typeof(Entidades).TypeHandle);
		
		#region Protected Class Constants
		
		/// <summary>
		/// Each constant's value is the DTO name string, for example "empleadoDto". Changing a
		/// value changes which obtenerBean branch, if any, matches it.
		/// </summary>
		public const string Empleados = "empleadoDto";
		public const string Carros = "carroDto";
		public const string Tickets = "ticketDto";
		public const string TicketEstados = "ticketEstadoDto";
		public const string Fabricantes = "fabricanteDto";
		public const string Proveedores = "proveedorDto";
		public const string Impuestos = "impuestoDto";
		public const string Categorias = "categoriaDto";
		public const string Opciones = "opcionDto";
		public const string Valores = "valorDto";
		public const string Articulos = "articuloDto";
		public const string ArticulosDet = "articuloDetDto";
		public const string Almacenes = "almacenDto";
		public const string Clientes = "clienteDto";
		public const string Movimientos = "movimientoDto";
		public const string AlmacenesArticulos = "almArtDto";
		public const string StockArticulos = "stockArtDto";
		public const string Entradas = "entradaDto";
		public const string EntradasLineas = "entradaLineaDto";
		public const string ArtDetOpcValores = "artDetOpcValDto";
		public const string TicketLineas = "ticketLineaDto";
		public const string Traspasos = "traspasoDto";
		public const string TraspasosLineas = "traspasoLineaDto";
		public const string Usuarios = "usuarioDto";
		/// <summary>
		/// "auditoriaDto" is also the entidad value that makes Enrutador.insertarAuditoriaBdIni
		/// skip writing an audit record.
		/// </summary>
		public const string Auditoria = "auditoriaDto";
		public const string AuditoriaBd = "auditoriaBdDto";
		public const string Menus = "menuDto";
		public const string SubMenus = "submenuDto";
		public const string Botones = "botonDto";
		public const string Terminales = "terminalDto";
		public const string Cajas = "cajaDto";
		public const string FormasPago = "formaPagoDto";
		public const string TicketsPagos = "ticketPagoDto";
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
		public Entidades(ScriptContext/*!*/ context, bool newInstance)
			: base(context, newInstance)
{
			// Do not use "if (!newInstance)" to protect yourself against an inconsistent behavior of PHP runtime.
			if (GetType() == typeof(Entidades)) typeDesc = EntidadesTypeDesc;
			// InitFields is empty because the class declares no instance fields. The call keeps
			// construction in the same order as other PHP classes.
			InitFields(context);
			__InitializeStaticFields(context);
		}
		
		/// <summary>
		/// PHP constructor invoked from Reflection.
		/// </summary>
		[EditorBrowsable(EditorBrowsableState.Never)]
		public Entidades(ScriptContext/*!*/context, DTypeDesc caller)
			// We must invoke the default ctor to preserve versioning. 
			: this(context, true)
		{
			// The frame on the context's stack is removed because no PHP __construct body runs on
			// this path to consume it.
			context.Stack.RemoveFrame();
			// __construct is not invoked; it should not do anything serious anyway
		}
		
		/// <summary>
		/// PHP deserialization.
		/// </summary>
		protected Entidades(SerializationInfo/*!*/ info, StreamingContext context)
			: base(info, context)
		{
			// Only static initialization runs on deserialization. Since there are no instance
			// fields, nothing further needs restoring here.
			__InitializeStaticFields(ScriptContext.CurrentContext);
		}
		#endregion

		#region Declarations
		
		private void InitFields(ScriptContext/*!*/ context)
		{
		}
		
		/// <summary>
		/// Registers the 33 constants under their CLR names, so PHP code reads, for example,
		/// Entidades::Tickets as "ticketDto". A constant added above must also be registered here
		/// to be visible from PHP.
		/// </summary>
		private static void __PopulateTypeDesc(PhpTypeDesc typeDesc)
		{
			typeDesc.AddConstant("Empleados", (object)Empleados);
			typeDesc.AddConstant("Carros", (object)Carros);
			typeDesc.AddConstant("Tickets", (object)Tickets);
			typeDesc.AddConstant("TicketEstados", (object)TicketEstados);
			typeDesc.AddConstant("Fabricantes", (object)Fabricantes);
			typeDesc.AddConstant("Proveedores", (object)Proveedores);
			typeDesc.AddConstant("Impuestos", (object)Impuestos);
			typeDesc.AddConstant("Categorias", (object)Categorias);
			typeDesc.AddConstant("Opciones", (object)Opciones);
			typeDesc.AddConstant("Valores", (object)Valores);
			typeDesc.AddConstant("Articulos", (object)Articulos);
			typeDesc.AddConstant("ArticulosDet", (object)ArticulosDet);
			typeDesc.AddConstant("Almacenes", (object)Almacenes);
			typeDesc.AddConstant("Clientes", (object)Clientes);
			typeDesc.AddConstant("Movimientos", (object)Movimientos);
			typeDesc.AddConstant("AlmacenesArticulos", (object)AlmacenesArticulos);
			typeDesc.AddConstant("StockArticulos", (object)StockArticulos);
			typeDesc.AddConstant("Entradas", (object)Entradas);
			typeDesc.AddConstant("EntradasLineas", (object)EntradasLineas);
			typeDesc.AddConstant("ArtDetOpcValores", (object)ArtDetOpcValores);
			typeDesc.AddConstant("TicketLineas", (object)TicketLineas);
			typeDesc.AddConstant("Traspasos", (object)Traspasos);
			typeDesc.AddConstant("TraspasosLineas", (object)TraspasosLineas);
			typeDesc.AddConstant("Usuarios", (object)Usuarios);
			typeDesc.AddConstant("Auditoria", (object)Auditoria);
			typeDesc.AddConstant("AuditoriaBd", (object)AuditoriaBd);
			typeDesc.AddConstant("Menus", (object)Menus);
			typeDesc.AddConstant("SubMenus", (object)SubMenus);
			typeDesc.AddConstant("Botones", (object)Botones);
			typeDesc.AddConstant("Terminales", (object)Terminales);
			typeDesc.AddConstant("Cajas", (object)Cajas);
			typeDesc.AddConstant("FormasPago", (object)FormasPago);
			typeDesc.AddConstant("TicketsPagos", (object)TicketsPagos);
		}
		
		#endregion
	}
}
