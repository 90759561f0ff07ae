using System;
using System.ServiceModel;
using System.Xml.Linq;
using TPVWS;
using Xunit;

// One test at a time: under requests from several test classes at once the service now and then
// answers wrongly (an update not made, a search that finds nothing); see README.
[assembly: CollectionBehavior(DisableTestParallelization = true)]

namespace TPVWS.Tests
{
    /// <summary>
    /// The service as its start hosts it (Servicio.Abrir), on this machine, with a SOAP client over
    /// its contract. Needs MariaDB with 002_PHP/sql/setup.sh applied.
    /// </summary>
    public sealed class ServicioFixture : IDisposable
    {
        public const string Url = "http://localhost:8091/TPVWS";
        private readonly ServiceHost host;
        public readonly ITPVWSPortType Cliente;

        public ServicioFixture()
        {
            host = Servicio.Abrir(Url);
            // A connection per call: with keep-alive, mono's client now and then read another call's
            // answer, or sent a request the service could not read, while test classes ran in parallel.
            var binding = new System.ServiceModel.Channels.CustomBinding(new BasicHttpBinding { MaxReceivedMessageSize = int.MaxValue });
            binding.Elements.Find<System.ServiceModel.Channels.HttpTransportBindingElement>().KeepAliveEnabled = false;
            Cliente = new ChannelFactory<ITPVWSPortType>(binding, Url).CreateChannel();
            ((IClientChannel)Cliente).Open();
        }

        /// <summary>Nuevo of an entity, the answer parsed.</summary>
        public XElement Nuevo(string entidad, string campos)
        {
            return XElement.Parse(Cliente.Nuevo("<" + entidad + ">" + campos + "</" + entidad + ">"));
        }

        public XElement Buscar(string entidad, string campos)
        {
            return XElement.Parse(Cliente.Buscar("<" + entidad + ">" + campos + "</" + entidad + ">"));
        }

        public void Dispose()
        {
            ((IClientChannel)Cliente).Abort();
            host.Close();
        }
    }

    [CollectionDefinition("Servicio")]
    public class ServicioCollection : ICollectionFixture<ServicioFixture> { }
}
