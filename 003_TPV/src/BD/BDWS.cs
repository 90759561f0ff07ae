/*
 * Wraps the generated TPVws.TPVWSPortTypeClient proxy so the rest of the program talks to the web
 * service through IBaseDatos. The constructor picks the endpoint configuration by URL scheme, and
 * each operation forwards its XML string to the matching service call and returns the reply as is.
 */
using System;


using System.ServiceModel;
using System.ServiceModel.Channels;

using System.Net;
using System.Net.Sockets;

namespace TPV.BD
{
    class BDWS : IBaseDatos
    {
        TPVws.TPVWSPortTypeClient fww = null;

        public BDWS(string Url)
        {
            if (fww == null)
            {
                string url = Url;
                System.ServiceModel.EndpointAddress ws = new System.ServiceModel.EndpointAddress(url);
                if (url.StartsWith("https://"))
                    fww = new TPVws.TPVWSPortTypeClient("Seguro"
                    , ws);
                else
                {
                    fww = new TPVws.TPVWSPortTypeClient("Normal", ws);
                }
            }

            // ServicePointManager is process-wide, so this turns off the Expect: 100-continue
            // header for every later HTTP request in the program, not just for this client.
            System.Net.ServicePointManager.Expect100Continue = false;
        }

        private string preparaXml(string xml)
        {
            return xml;
        }

        public string Nuevo(string xml)
        {
            xml = preparaXml(xml);
            string re = fww.Nuevo(xml);
            return re;
        }
        public string Modificar(string xml)
        {
            xml = preparaXml(xml);
            return fww.Modificar(xml);
        }
        public string Eliminar(string xml)
        {
            xml = preparaXml(xml);
            return fww.Eliminar(xml);
        }
        public string ListarTodos(string xml)
        {
            xml = preparaXml(xml);
            return fww.ListarTodos(xml);
        }
        public string Buscar(string xml)
        {
            xml = preparaXml(xml);
            string re = fww.Buscar(xml);
            return re;
        }
        public string GetConectadoA()
        {
            return fww.Endpoint.Address.ToString();
        }
        public string Sincronizar(string operacion, string xml, string origen, string destino)
        {
            return fww.Sincronizar(operacion, xml, origen, destino);
        }
    }
}
