// Own code of the client (TPV.TPVws), written from its callers: the SOAP proxy of TPVWS that
// BDWS uses, over the contract the server hosts (002_PHP/Servicio.cs: "TPVWSPortType",
// namespace "urn:TPVWS"). Its binding comes from the endpoint configurations of App.config,
// "Normal" (http) and "Seguro" (https), and its address from contexto.Url.
using System;
using System.ServiceModel;
using System.Threading;

namespace TPV.TPVws
{
    [ServiceContract(Name = "TPVWSPortType", Namespace = "urn:TPVWS", ConfigurationName = "TPV.TPVws.TPVWSPortType")]
    public interface TPVWSPortType
    {
        [OperationContract]
        string Nuevo(string xml);

        [OperationContract]
        string Modificar(string xml);

        [OperationContract]
        string Eliminar(string xml);

        [OperationContract]
        string ListarTodos(string xml);

        [OperationContract]
        string Buscar(string xml);

        [OperationContract]
        string GetProximoId(string xml);

        [OperationContract]
        string Sincronizar(string operacion, string xml, string origen, string destino);
    }

    public class TPVWSPortTypeClient : ClientBase<TPVWSPortType>, TPVWSPortType
    {
        public TPVWSPortTypeClient(string endpointConfigurationName, EndpointAddress remoteAddress)
            : base(endpointConfigurationName, remoteAddress)
        {
        }

        /// <summary>
        /// Makes the call without the thread's synchronization context: under mono a call made on
        /// the forms' thread (WindowsFormsSynchronizationContext) now and then waits for its answer
        /// until it times out.
        /// </summary>
        private static string SinContexto(Func<string> llamada)
        {
            SynchronizationContext contexto = SynchronizationContext.Current;
            if (contexto == null)
                return llamada();
            SynchronizationContext.SetSynchronizationContext(null);
            try
            {
                return llamada();
            }
            finally
            {
                SynchronizationContext.SetSynchronizationContext(contexto);
            }
        }

        public string Nuevo(string xml)
        {
            return SinContexto(() => Channel.Nuevo(xml));
        }

        public string Modificar(string xml)
        {
            return SinContexto(() => Channel.Modificar(xml));
        }

        public string Eliminar(string xml)
        {
            return SinContexto(() => Channel.Eliminar(xml));
        }

        public string ListarTodos(string xml)
        {
            return SinContexto(() => Channel.ListarTodos(xml));
        }

        public string Buscar(string xml)
        {
            return SinContexto(() => Channel.Buscar(xml));
        }

        public string GetProximoId(string xml)
        {
            return SinContexto(() => Channel.GetProximoId(xml));
        }

        public string Sincronizar(string operacion, string xml, string origen, string destino)
        {
            return SinContexto(() => Channel.Sincronizar(operacion, xml, origen, destino));
        }
    }
}
