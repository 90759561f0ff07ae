// Own code of the client (TPV), written from its callers: the data access of every screen.
// A DTO goes to TPVWS as the XML of XmlSerializer, its root named after the DTO's class
// ("fabricanteDto"), through the IBaseDatos that contexto.AccesoDatos names. The server answers
// "xDtoPHP" / "ArrayOfXDtoPHP" (the names of its own classes), which are read back as xDto /
// List<xDto>; an "errorDto" answer is an error.
// The lists read are kept in a cache shared by every instance (static) and guarded by a lock,
// because the screens use it from BackgroundWorkers too.
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.IO;
using System.Text;
using System.Text.RegularExpressions;
using System.Xml;
using System.Xml.Serialization;
using CommonUtils.objetosDTOs;
using TPV.BD;

namespace TPV
{
    public class ListasDatos
    {
        /// <summary>
        /// The objects of one DTO class held in memory, in the order they came. Completa when the
        /// whole list came from the server (ListarTodos), not only search results.
        /// </summary>
        private class ListaLocal
        {
            public List<objetoDto> objetos = new List<objetoDto>();
            public bool completa;
        }

        private static readonly Dictionary<Type, ListaLocal> cache = new Dictionary<Type, ListaLocal>();
        private static readonly object bloqueo = new object();
        private static readonly Dictionary<string, XmlSerializer> serializadores = new Dictionary<string, XmlSerializer>();

        private IBaseDatos bd = null;

        /// <summary>
        /// The store contexto.AccesoDatos names ("BDWS", "BDMixto"); BDSincro otherwise, as
        /// objetoDto.ModoBD reports it. Made on first use, so an instance that only reads the cache
        /// or respuestaErronea needs no server.
        /// </summary>
        private IBaseDatos BD
        {
            get
            {
                if (bd == null)
                {
                    switch (contexto.AccesoDatos)
                    {
                        case "BDWS":
                            bd = new BDWS(contexto.Url);
                            break;
                        case "BDMixto":
                            bd = new BDMixto();
                            break;
                        default:
                            bd = new BDSincro();
                            break;
                    }
                }
                return bd;
            }
        }

        #region lists

        /// <summary>
        /// The list of T held in memory. With completa (true) it is the whole list, asked of the
        /// server once if only search results are held; without it (false, the default) it is what
        /// is held (search results included), asked of the server only when nothing of T is.
        /// </summary>
        public List<objetoDto> dameLista<T>(bool completa = false) where T : objetoDto, new()
        {
            bool cargar;
            lock (bloqueo)
            {
                ListaLocal l;
                cargar = !cache.TryGetValue(typeof(T), out l) || (completa && !l.completa);
            }
            if (cargar)
                cargaLista<T>();
            lock (bloqueo)
            {
                ListaLocal l;
                return cache.TryGetValue(typeof(T), out l) ? new List<objetoDto>(l.objetos) : new List<objetoDto>();
            }
        }

        /// <summary>
        /// Reads the whole list of T from the server again (ListarTodos) and keeps it.
        /// </summary>
        public void cargaLista<T>() where T : objetoDto, new()
        {
            string re = BD.ListarTodos(serializa(new T()));
            if (respuestaErronea(re) != null)
                return;
            List<T> lista = deserializaLista<T>(re);
            lock (bloqueo)
            {
                ListaLocal l = new ListaLocal();
                foreach (T o in lista)
                    l.objetos.Add(o);
                l.completa = true;
                cache[typeof(T)] = l;
            }
        }

        /// <summary>
        /// The T with this Id, from memory or else from the server; null if there is none.
        /// </summary>
        public T dameObjetoPorId<T>(int id) where T : objetoDto, new()
        {
            lock (bloqueo)
            {
                ListaLocal l;
                if (cache.TryGetValue(typeof(T), out l))
                {
                    objetoDto o = l.objetos.Find(x => x.Id == id);
                    if (o != null)
                        return (T)o;
                }
            }
            return dameObjetoPorIdSinLocal<T>(id);
        }

        /// <summary>
        /// The T with this Id as the server has it now (the copy in memory is replaced); null if
        /// there is none.
        /// </summary>
        public T dameObjetoPorIdSinLocal<T>(int id) where T : objetoDto, new()
        {
            T filtro = new T();
            filtro.Id = id;
            return buscarEnServidor<T>(filtro).Find(x => x.Id == id);
        }

        #endregion

        #region searches

        /// <summary>
        /// The T that match the filter: every field set in it (a filter class such as
        /// ticketDtoFiltro may be given) is a condition the server applies.
        /// </summary>
        public List<T> buscar<T>(objetoDto filtro) where T : objetoDto, new()
        {
            return buscar<T>(filtro, null, null);
        }

        /// <summary>
        /// buscar with the filter of the type searched for.
        /// </summary>
        public List<T> buscar<T>(T filtro) where T : objetoDto, new()
        {
            return buscar<T>((objetoDto)filtro, null, null);
        }

        /// <summary>
        /// The article details of an articuloDetDtoFiltro (etiquetasHelper).
        /// </summary>
        public List<articuloDetDto> buscar(articuloDetDtoFiltro filtro)
        {
            return buscar<articuloDetDto>((objetoDto)filtro, null, null);
        }

        /// <summary>
        /// buscar with filtroLocal, the same condition on the objects in memory (KeyValuePair of Id
        /// and object): when the whole list of T is held it is answered from memory, otherwise the
        /// server is asked with filtro. With a callback the search runs in the background, the
        /// callback gets the result (CambiosListas.nuevos; empty if the search failed) on the
        /// thread that called (the UI thread of a screen), and null is returned.
        /// </summary>
        public List<T> buscar<T>(objetoDto filtro, Func<KeyValuePair<int, objetoDto>, bool> filtroLocal, Func<CambiosListas<T>, bool> callback) where T : objetoDto, new()
        {
            if (callback == null)
                return buscarLocal<T>(filtro, filtroLocal);

            BackgroundWorker bw = new BackgroundWorker();
            bw.DoWork += (s, e) => e.Result = buscarLocal<T>(filtro, filtroLocal);
            bw.RunWorkerCompleted += (s, e) =>
            {
                CambiosListas<T> cambios = new CambiosListas<T>();
                if (e.Error == null && e.Result != null)
                    cambios.nuevos = (List<T>)e.Result;
                callback(cambios);
                bw.Dispose();
            };
            bw.RunWorkerAsync();
            return null;
        }

        private List<T> buscarLocal<T>(objetoDto filtro, Func<KeyValuePair<int, objetoDto>, bool> filtroLocal) where T : objetoDto, new()
        {
            if (filtroLocal != null)
            {
                lock (bloqueo)
                {
                    ListaLocal l;
                    if (cache.TryGetValue(typeof(T), out l) && l.completa)
                    {
                        List<T> res = new List<T>();
                        foreach (objetoDto o in l.objetos)
                            if (filtroLocal(new KeyValuePair<int, objetoDto>(o.Id ?? 0, o)))
                                res.Add((T)o);
                        return res;
                    }
                }
            }
            List<T> lista = buscarEnServidor<T>(filtro);
            if (filtroLocal != null)
                lista = lista.FindAll(o => filtroLocal(new KeyValuePair<int, objetoDto>(o.Id ?? 0, o)));
            return lista;
        }

        /// <summary>
        /// Buscar on the server; what it finds is kept in memory too (replacing the copies held).
        /// An error answer finds nothing.
        /// </summary>
        private List<T> buscarEnServidor<T>(objetoDto filtro) where T : objetoDto, new()
        {
            string re = BD.Buscar(serializa(filtro));
            if (respuestaErronea(re) != null)
                return new List<T>();
            List<T> lista = deserializaLista<T>(re);
            lock (bloqueo)
            {
                foreach (T o in lista)
                    guardaLocal(typeof(T), o, true);
            }
            return lista;
        }

        #endregion

        #region changes

        /// <summary>
        /// Inserts the object and returns the server's copy (what the server made of it, e.g.
        /// cajaActividadDto.Abierta), which joins the list in memory; the new Id is set on the
        /// object given too, and objetoInsertadoLD called on it with the copy. An errorDto if the
        /// server refused, null if it answered nothing.
        /// </summary>
        public objetoDto Nuevo(objetoDto obj)
        {
            objetoDto re = respuesta(BD.Nuevo(serializa(obj)), obj.GetType());
            if (re != null && !(re is errorDto))
            {
                obj.Id = re.Id;
                obj.objetoInsertadoLD(re);
                lock (bloqueo)
                {
                    guardaLocal(obj.GetType(), re, false);
                }
            }
            return re;
        }

        /// <summary>
        /// Saves the object's changes and returns the server's copy, which takes its place in
        /// memory. An errorDto if the server refused, null if it answered nothing.
        /// </summary>
        public objetoDto Modificar(objetoDto obj)
        {
            objetoDto re = respuesta(BD.Modificar(serializa(obj)), obj.GetType());
            if (re != null && !(re is errorDto))
            {
                obj.objetoInsertadoLD(re);
                lock (bloqueo)
                {
                    guardaLocal(obj.GetType(), re, false);
                }
            }
            return re;
        }

        /// <summary>
        /// Deletes the object; true when the server answers "1" (it is then taken out of the list
        /// in memory).
        /// </summary>
        public bool Eliminar(objetoDto obj)
        {
            string re = BD.Eliminar(serializa(obj));
            if (re == null || !re.Trim().Equals("1"))
                return false;
            lock (bloqueo)
            {
                ListaLocal l;
                if (obj.Id.HasValue && cache.TryGetValue(obj.GetType(), out l))
                    l.objetos.RemoveAll(x => x.Id == obj.Id);
            }
            return true;
        }

        /// <summary>
        /// The errorDto of an answer that is one; null for any other answer (a DTO, a list, "1",
        /// nothing).
        /// </summary>
        public errorDto respuestaErronea(string xml)
        {
            if (String.IsNullOrEmpty(xml) || !"errorDto".Equals(raiz(xml)))
                return null;
            return (errorDto)deserializa(xml, typeof(errorDto), null);
        }

        #endregion

        #region memory and XML

        /// <summary>
        /// Puts the object in the list of its class in memory, in place of the one with its Id.
        /// With crear, a class with nothing in memory yet gets a (not complete) list.
        /// Call holding bloqueo.
        /// </summary>
        private static void guardaLocal(Type tipo, objetoDto o, bool crear)
        {
            if (!o.Id.HasValue)
                return;
            ListaLocal l;
            if (!cache.TryGetValue(tipo, out l))
            {
                if (!crear)
                    return;
                l = new ListaLocal();
                cache[tipo] = l;
            }
            int i = l.objetos.FindIndex(x => x.Id == o.Id);
            if (i >= 0)
                l.objetos[i] = o;
            else
                l.objetos.Add(o);
        }

        private objetoDto respuesta(string xml, Type tipo)
        {
            if (String.IsNullOrEmpty(xml))
                return null;
            errorDto error = respuestaErronea(xml);
            if (error != null)
                return error;
            xml = nombresCliente(xml);
            return (objetoDto)deserializa(xml, tipo, raiz(xml));
        }

        private static XmlSerializer serializador(Type tipo, string raizXml)
        {
            string clave = tipo.FullName + "|" + raizXml;
            lock (serializadores)
            {
                XmlSerializer s;
                if (!serializadores.TryGetValue(clave, out s))
                {
                    s = raizXml == null ? new XmlSerializer(tipo) : new XmlSerializer(tipo, new XmlRootAttribute(raizXml));
                    serializadores[clave] = s;
                }
                return s;
            }
        }

        private class Utf8StringWriter : StringWriter
        {
            public override Encoding Encoding
            {
                get { return Encoding.UTF8; }
            }
        }

        private static readonly Regex fechasVacias = new Regex(@"<(\w+)>0001-01-01T00:00:00</\1>\s*");

        /// <summary>
        /// The XML of the object, its root named after its class. A date not set (DateTime's
        /// default) is left out, as the server leaves out empty fields, so that it is no condition
        /// of a search.
        /// </summary>
        private static string serializa(objetoDto obj)
        {
            using (StringWriter sw = new Utf8StringWriter())
            {
                serializador(obj.GetType(), null).Serialize(sw, obj);
                return fechasVacias.Replace(sw.ToString(), "");
            }
        }

        private static object deserializa(string xml, Type tipo, string raizXml)
        {
            using (StringReader sr = new StringReader(xml))
            {
                return conArticulo(serializador(tipo, raizXml).Deserialize(sr));
            }
        }

        /// <summary>
        /// The article details read (one or a list) with their article's own data (Articulo), which
        /// the server's answer lacks and a document line reads (uc_mov.incluirArticuloLinea).
        /// </summary>
        private static object conArticulo(object leido)
        {
            foreach (articuloDetDto d in leido as List<articuloDetDto> ?? new List<articuloDetDto> { leido as articuloDetDto })
                if (d != null && d.IdArticulo > 0)
                    d.Articulo = new ListasDatos().dameObjetoPorId<articuloDto>(d.IdArticulo);
            return leido;
        }

        private static List<T> deserializaLista<T>(string xml)
        {
            if (String.IsNullOrEmpty(xml))
                return new List<T>();
            xml = nombresCliente(xml);
            List<T> lista = (List<T>)deserializa(xml, typeof(List<T>), raiz(xml));
            return lista ?? new List<T>();
        }

        private static readonly Regex nodosPHP = new Regex(@"(</?\w*)DtoPHP(\w*)");

        /// <summary>
        /// The server's element names (fabricanteDtoPHP, ArrayOfFabricanteDtoPHP) as the client's
        /// (fabricanteDto, ArrayOfFabricanteDto).
        /// </summary>
        private static string nombresCliente(string xml)
        {
            return nodosPHP.Replace(xml, "$1Dto$2");
        }

        /// <summary>
        /// The name of the root element; null when the text is not XML.
        /// </summary>
        private static string raiz(string xml)
        {
            try
            {
                using (XmlReader r = XmlReader.Create(new StringReader(xml)))
                {
                    return r.MoveToContent() == XmlNodeType.Element ? r.LocalName : null;
                }
            }
            catch (XmlException)
            {
                return null;
            }
        }

        #endregion
    }
}
