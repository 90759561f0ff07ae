// Own code of the client (TPV.TPVws), written from its callers: the SOAP proxy of TPVWS that
// BDWS uses, over the contract the server hosts (002_PHP/Servicio.cs: "TPVWSPortType",
// namespace "urn:TPVWS"). Its binding comes from the endpoint configurations of App.config,
// "Normal" (http) and "Seguro" (https), and its address from contexto.Url.
using System.ServiceModel;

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

        public string Nuevo(string xml)
        {
            return Channel.Nuevo(xml);
        }

        public string Modificar(string xml)
        {
            return Channel.Modificar(xml);
        }

        public string Eliminar(string xml)
        {
            return Channel.Eliminar(xml);
        }

        public string ListarTodos(string xml)
        {
            return Channel.ListarTodos(xml);
        }

        public string Buscar(string xml)
        {
            return Channel.Buscar(xml);
        }

        public string GetProximoId(string xml)
        {
            return Channel.GetProximoId(xml);
        }

        public string Sincronizar(string operacion, string xml, string origen, string destino)
        {
            return Channel.Sincronizar(operacion, xml, origen, destino);
        }
    }
}
