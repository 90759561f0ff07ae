/*
 * Sends every call to a web-service backend built from contexto.Url. After a successful Nuevo,
 * Modificar or Eliminar on catalog-type data, it also appends the operation to ColaOperacionesBD,
 * whose background worker replays it with origin tpv and destination ps. Reads (ListarTodos,
 * Buscar) and the connection queries pass through with no queuing. Queuing happens only after the
 * master call returns, so a call that throws is never queued.
 */
using System;
using System.Linq;


using System.ServiceModel;
using System.ServiceModel.Channels;

using System.Net.Sockets;

namespace TPV.BD
{
    class BDSincro : IBaseDatos
    {
        IBaseDatos bdMaster = null;

        public BDSincro()
        {
            bdMaster = new BD.BDWS(contexto.Url);
        }

        /// <summary>
        /// A reply counts as an error when it contains the text errorDto anywhere; null or empty
        /// replies are not errors.
        /// </summary>
        private bool esError(string xml)
        {
            return (!String.IsNullOrEmpty(xml) && xml.Contains("errorDto"));
        }
        /// <summary>
        /// A plain substring test over the whole XML: if any one of the listed DTO tag names
        /// appears anywhere, the result is true. For example, a reply containing articuloDto
        /// returns true, while empty or null input returns false.
        /// </summary>
        private bool sincronizar(string xml)
        {
            bool sincronizar = false;
            if (!String.IsNullOrEmpty(xml))
            { 
                if (xml.Contains("proveedorDto"))
                    sincronizar = true;
                if (xml.Contains("opcionDto"))
                    sincronizar = true;
                if (xml.Contains("valorDto"))
                    sincronizar = true;
                if (xml.Contains("impuestoDto"))
                    sincronizar = true;
                if (xml.Contains("fabricanteDto"))
                    sincronizar = true;
                if (xml.Contains("categoriaDto"))
                    sincronizar = true;
                if (xml.Contains("articuloDto"))
                    sincronizar = true;
                if (xml.Contains("articuloDetDto"))
                    sincronizar = true;
                if (xml.Contains("imagenDto"))
                    sincronizar = true;
                
            }
            return sincronizar;

        }

        private string preparaXml(string xml)
        {
            return xml;
        }
        public string Nuevo(string xml)
        {
            xml = preparaXml(xml);
            string re = null;

            re = bdMaster.Nuevo(xml);
            if (!esError(re) && sincronizar(re))
                ColaOperacionesBD.insertar("Nuevo", re);
            return re;
        }
        public string Modificar(string xml)
        {
            xml = preparaXml(xml);
            string re = null;
            re = bdMaster.Modificar(xml);
            if (!esError(re) && sincronizar(re))
                ColaOperacionesBD.insertar("Modificar", re);
            return re;
        }
        public string Eliminar(string xml)
        {
            xml = preparaXml(xml);
            string re = null;
            re = bdMaster.Eliminar(xml);
            // Here the request XML, not the reply, is tested and queued, and the reply must also
            // be exactly the string 1.
            if (!esError(re) && sincronizar(xml) && re.Equals("1"))
                ColaOperacionesBD.insertar("Eliminar", xml);
            return re;
        }
        public string ListarTodos(string xml)
        {
            xml = preparaXml(xml);
            return bdMaster.ListarTodos(xml);
        }
        public string Buscar(string xml)
        {
            xml = preparaXml(xml);
            return bdMaster.Buscar(xml);
        }
        public string GetConectadoA()
        {
            return bdMaster.GetConectadoA();
        }
        public string Sincronizar(string operacion, string xml, string origen, string destino)
        {
            return bdMaster.Sincronizar(operacion,xml,origen,destino);
        }
    }
}
