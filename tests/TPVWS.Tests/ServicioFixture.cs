using System;
using System.ServiceModel;
using System.Xml.Linq;
using TPVWS;
using Xunit;

// One test at a time: the tests share one channel (Cliente), and mono's WCF client is not safe when
// an operation's first calls come from several threads at once (its formatter's cache of serializers
// breaks, and later requests of that run go out wrong or make it throw).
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
            Cliente = new ChannelFactory<ITPVWSPortType>(new BasicHttpBinding { MaxReceivedMessageSize = int.MaxValue }, Url).CreateChannel();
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
