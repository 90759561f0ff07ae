/*
 * Passes every IBaseDatos call straight to one web-service backend (BDWS) built from contexto.Url
 * when the instance is created, and returns its reply unchanged. Unlike BDSincro, it queues
 * nothing for later synchronization, so writes reach only that one endpoint.
 */
using System;
using System.Linq;


using System.ServiceModel;
using System.ServiceModel.Channels;

using System.Net.Sockets;

namespace TPV.BD
{
    class BDMixto : IBaseDatos
    {
        /// <summary>
        /// Created once in the constructor, so contexto.Url must already be set by then; later
        /// changes to contexto.Url are not seen by this instance.
        /// </summary>
        IBaseDatos bdMaster = null;

        public BDMixto()
        {
            bdMaster = new BD.BDWS(contexto.Url);
        }

        private bool esError(string xml)
        {
            return (!String.IsNullOrEmpty(xml) && xml.Contains("errorDto"));
        }

        /// <summary>
        /// Returns the XML exactly as given; every forwarding method calls it before passing the
        /// XML on.
        /// </summary>
        private string preparaXml(string xml)
        {
            return xml;
        }
        public string Nuevo(string xml)
        {
            xml = preparaXml(xml);
            string re = null;

            re = bdMaster.Nuevo(xml);

            return re;
        }
        public string Modificar(string xml)
        {
            xml = preparaXml(xml);
            string re = null;
            re = bdMaster.Modificar(xml);

            return re;
        }
        public string Eliminar(string xml)
        {
            xml = preparaXml(xml);
            string re = null;
            re =bdMaster.Eliminar(xml);

            return re;
        }
        public string ListarTodos(string xml)
        {
            xml = preparaXml(xml);
            string re = null;
            re =bdMaster.ListarTodos(xml);

            return re;
        }
        public string Buscar(string xml)
        {
            xml = preparaXml(xml);
            string re = null;
            re =bdMaster.Buscar(xml);

            return re;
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
