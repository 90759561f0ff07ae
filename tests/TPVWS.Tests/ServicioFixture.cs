using System;
using System.ServiceModel;
using System.Xml.Linq;
using TPVWS;
using Xunit;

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
