using System;
using System.Collections;
using System.ComponentModel;
using PHP.Core;
using PHP.Core.Reflection;
using PHP.Library;
using PHP.Library.Xml;

namespace PHP
{
	/// <summary>
	/// The web-service operations of Enrutador. Each takes the request DTO as an XML string whose root
	/// element names the entity ("fabricanteDto"), routes it to that entity's bean, and answers XML:
	/// the DTO under getNodoObjeto(), a list under getNodoLista(), "1" for a deletion, or an errorDto
	/// (Error, Campo) when the entity is unknown or the call fails.
	/// </summary>
	public partial class Enrutador
	{
		[EditorBrowsable(EditorBrowsableState.Never)]
		public virtual object Nuevo(ScriptContext context, object xml) { return Operar(context, xml, "Nuevo", "nuevo"); }

		[EditorBrowsable(EditorBrowsableState.Never)]
		public virtual object Modificar(ScriptContext context, object xml) { return Operar(context, xml, "Modificar", "modificar"); }

		[EditorBrowsable(EditorBrowsableState.Never)]
		public virtual object Eliminar(ScriptContext context, object xml) { return Operar(context, xml, "Eliminar", "eliminar"); }

		[EditorBrowsable(EditorBrowsableState.Never)]
		public virtual object ListarTodos(ScriptContext context, object xml) { return Operar(context, xml, "ListarTodos", "listar"); }

		[EditorBrowsable(EditorBrowsableState.Never)]
		public virtual object Buscar(ScriptContext context, object xml) { return Operar(context, xml, "Buscar", "buscar"); }

		[EditorBrowsable(EditorBrowsableState.Never)]
		public virtual object GetProximoId(ScriptContext context, object xml) { return Operar(context, xml, "GetProximoId", "getProximoId"); }

		/// <summary>
		/// inicio, parse, obtenerBean, audit start, the DTO of the entity (its PHP class: "Dto" becomes
		/// "DtoPHP", so "ticketDtoFiltro" makes a ticketDtoPHPFiltro) loaded from the XML, the bean's
		/// method, the answer, audit end.
		/// </summary>
		private object Operar(ScriptContext context, object xml, string operacion, string metodo)
		{
			PhpReference peticion = new PhpReference(xml);
			inicio(context, peticion);
			SimpleXMLElement sxe = SimpleXMLElement.LoadString(PHP.Core.Convert.ObjectToString(peticion.value));
			if (sxe == null) return ErrorDto("XML no valido", "xml");

			string entidad = PHP.Core.Convert.ObjectToString(PhpCallSites.GetNameCall1.Target(PhpCallSites.GetNameCall1, sxe, context));
			object bean = obtenerBean(context, sxe);
			if (bean == null) return ErrorDto("Entidad desconocida: " + entidad, entidad);

			object ini = insertarAuditoriaBdIni(context, peticion.value, entidad, Operators.GetProperty(sxe, "IdContexto", RouterTypeDesc, false), operacion);
			try
			{
				context.Stack.AddFrame();
				DObject dto = (DObject)Operators.New(PHP.Core.Convert.ObjectToTypeDesc(entidad.Replace("Dto", "DtoPHP"), ResolveTypeFlags.UseAutoload | ResolveTypeFlags.ThrowErrors, RouterTypeDesc, context, null, null), RouterTypeDesc, context, null);
				dto.InvokeMethod("loadXmlVS", context, new object[] { sxe });
				if (metodo == "modificar") NoEnviados(context, dto, sxe);
				object resultado = ((DObject)bean).InvokeMethod(metodo, context, new object[] { dto });
				return Respuesta(context, dto, metodo, resultado);
			}
			catch (Exception e)
			{
				return ErrorDto(e.Message, entidad);
			}
			finally
			{
				insertarAuditoriaBdFin(context, ini);
			}
		}

		/// <summary>
		/// A Modificar writes only what the request carries: a field whose element it lacks is set to
		/// null (not sent), whatever empty value loadXmlVS made of the missing element ("" or 0), so
		/// that its column keeps its value. A value loadXmlVS takes from another element (a document's
		/// IdEstado from IdEstadoNuevo) and a list (a document's lines) stay as loaded. A text or date
		/// of Campos that it carries empty is written (objetoDtoPHP.vaciados).
		/// </summary>
		private static void NoEnviados(ScriptContext context, DObject dto, SimpleXMLElement xml)
		{
			System.Collections.Generic.HashSet<string> enviados = new System.Collections.Generic.HashSet<string>();
			IDictionaryEnumerator hijo = xml.GetForeachEnumerator(true, false, RouterTypeDesc);
			while (hijo.MoveNext()) enviados.Add(PHP.Core.Convert.ObjectToString(hijo.Key));
			((objetoDtoPHP)dto).vaciados(context, enviados);
			ArrayList campos = new ArrayList();
			IDictionaryEnumerator campo = ((IPhpEnumerable)dto).GetForeachEnumerator(true, false, RouterTypeDesc);
			while (campo.MoveNext())
				if (!enviados.Contains(PHP.Core.Convert.ObjectToString(campo.Key)) && !(campo.Value is PhpArray) && PhpVariable.IsEmpty(campo.Value)) campos.Add(campo.Key);
			object self = dto;
			foreach (object nombre in campos) Operators.SetProperty(null, ref self, PHP.Core.Convert.ObjectToString(nombre), RouterTypeDesc, context);
		}

		private object Respuesta(ScriptContext context, DObject dto, string metodo, object resultado)
		{
			if (metodo == "eliminar" || metodo == "getProximoId")
			{
				if (metodo == "eliminar" && !PhpComparer.CompareEq(resultado, 1)) return ErrorDto("No se ha podido eliminar", "Id");
				return PHP.Core.Convert.ObjectToString(resultado);
			}
			IPhpEnumerable lista = resultado as IPhpEnumerable;
			if (resultado is PhpArray)
			{
				SimpleXMLElement raiz = SimpleXMLElement.Create(PHP.Core.Convert.ObjectToString(dto.InvokeMethod("getNodoLista", context, new object[0])));
				IDictionaryEnumerator e = lista.GetForeachEnumerator(false, false, RouterTypeDesc);
				while (e.MoveNext())
				{
					DObject item = e.Value as DObject;
					if (item == null) continue;
					item.InvokeMethod("toXmlVS", context, new object[] { raiz.InvokeMethod("addChild", context, new object[] { item.InvokeMethod("getNodoObjeto", context, new object[0]) }) });
				}
				return raiz.AsXml();
			}
			DObject uno = resultado as DObject;
			if (uno == null) return ErrorDto("No se ha podido completar la operacion", "");
			SimpleXMLElement xmlVS = SimpleXMLElement.Create(PHP.Core.Convert.ObjectToString(uno.InvokeMethod("getNodoObjeto", context, new object[0])));
			uno.InvokeMethod("toXmlVS", context, new object[] { xmlVS });
			return xmlVS.AsXml();
		}

		/// <summary>
		/// The online shop's web-service resource of each catalogue entity that the client's queue
		/// (ColaOperacionesBD) hands on.
		/// </summary>
		private static readonly System.Collections.Generic.Dictionary<string, string> RecursosTienda = new System.Collections.Generic.Dictionary<string, string> {
			{ "proveedorDto", "suppliers" }, { "fabricanteDto", "manufacturers" }, { "categoriaDto", "categories" },
			{ "impuestoDto", "taxes" }, { "opcionDto", "product_options" }, { "valorDto", "product_option_values" },
			{ "articuloDto", "products" }, { "articuloDetDto", "combinations" }, { "imagenDto", "images" } };

		/// <summary>
		/// Hands a change made here (origen "tpv") on to the online shop (destino "ps"): the DTO, as the
		/// client queued it (the answer of Nuevo/Modificar, the request of Eliminar), goes to the shop's
		/// web service at UrlPS (the DTO's, else the setting's), /api/&lt;resource&gt;[/Id], with the key ClaveApi;
		/// Nuevo posts, Modificar puts, Eliminar deletes. The shop's answer comes back, or an errorDto.
		/// </summary>
		[EditorBrowsable(EditorBrowsableState.Never)]
		public virtual object Sincronizar(ScriptContext context, object operacion, object xml, object origen, object destino)
		{
			PhpReference peticion = new PhpReference(xml);
			inicio(context, peticion);
			SimpleXMLElement sxe = SimpleXMLElement.LoadString(PHP.Core.Convert.ObjectToString(peticion.value));
			if (sxe == null) return ErrorDto("XML no valido", "xml");
			string entidad = PHP.Core.Convert.ObjectToString(PhpCallSites.GetNameCall1.Target(PhpCallSites.GetNameCall1, sxe, context)).Replace("DtoPHP", "Dto");
			string recurso;
			if (!RecursosTienda.TryGetValue(entidad, out recurso)) return ErrorDto("Entidad no sincronizable: " + entidad, entidad);

			string url = PHP.Core.Convert.ObjectToString(Operators.GetProperty(sxe, "UrlPS", RouterTypeDesc, false));
			if (url == "") url = System.Configuration.ConfigurationManager.AppSettings["UrlPS"];
			string clave = PHP.Core.Convert.ObjectToString(Operators.GetProperty(sxe, "ClaveApi", RouterTypeDesc, false));
			if (clave == "") clave = System.Configuration.ConfigurationManager.AppSettings["ClaveApi"] ?? "";
			string op = PHP.Core.Convert.ObjectToString(operacion);
			string metodo = op == "Nuevo" ? "POST" : op == "Modificar" ? "PUT" : op == "Eliminar" ? "DELETE" : null;
			if (string.IsNullOrEmpty(url) || metodo == null) return ErrorDto("Sincronizacion sin tienda u operacion: " + op, entidad);
			string id = PHP.Core.Convert.ObjectToString(Operators.GetProperty(sxe, "Id", RouterTypeDesc, false));

			object ini = insertarAuditoriaBdIni(context, peticion.value, entidad, Operators.GetProperty(sxe, "IdContexto", RouterTypeDesc, false), "Sincronizar");
			try
			{
				System.Net.HttpWebRequest web = (System.Net.HttpWebRequest)System.Net.WebRequest.Create(url.TrimEnd('/') + "/api/" + recurso + (metodo == "POST" ? "" : "/" + id));
				web.Method = metodo;
				web.Headers[System.Net.HttpRequestHeader.Authorization] = "Basic " + System.Convert.ToBase64String(System.Text.Encoding.UTF8.GetBytes(clave + ":"));
				if (metodo != "DELETE")
				{
					byte[] cuerpo = System.Text.Encoding.UTF8.GetBytes("<?xml version=\"1.0\"?><prestashop>" + sxe.AsXml().Substring(sxe.AsXml().IndexOf("?>") + 2).Trim() + "</prestashop>");
					web.ContentType = "text/xml; charset=utf-8";
					using (System.IO.Stream salida = web.GetRequestStream()) salida.Write(cuerpo, 0, cuerpo.Length);
				}
				using (System.Net.WebResponse respuesta = web.GetResponse())
				using (System.IO.StreamReader lector = new System.IO.StreamReader(respuesta.GetResponseStream()))
					return lector.ReadToEnd();
			}
			catch (Exception e)
			{
				return ErrorDto(e.Message, entidad);
			}
			finally
			{
				insertarAuditoriaBdFin(context, ini);
			}
		}

		/// <summary>
		/// The error answer the client reads: &lt;errorDto&gt;&lt;Error/&gt;&lt;Campo/&gt;&lt;/errorDto&gt;.
		/// </summary>
		private static object ErrorDto(string error, string campo)
		{
			object xml = SimpleXMLElement.Create("errorDto");
			Operators.SetProperty(error, ref xml, "Error", RouterTypeDesc, ScriptContext.CurrentContext);
			Operators.SetProperty(campo, ref xml, "Campo", RouterTypeDesc, ScriptContext.CurrentContext);
			return ((SimpleXMLElement)xml).AsXml();
		}
	}
}
