using System;
using System.Collections.Generic;
using System.ServiceModel;
using System.Xml.Linq;
using Pruebas;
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
    /// its contract. Needs MariaDB with 002_PHP/sql/setup.sh applied. The rows the tests make (and the
    /// server's record of their requests) are deleted at the end: those past the last id each table
    /// had before.
    /// </summary>
    public sealed class ServicioFixture : IDisposable
    {
        public const string Url = "http://localhost:8091/TPVWS";
        private readonly Dictionary<string, long> ultimosIds = BaseDeDatosDePrueba.UltimosIds();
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
            BaseDeDatosDePrueba.BorrarPosteriores(ultimosIds);
        }
    }

    [CollectionDefinition("Servicio")]
    public class ServicioCollection : ICollectionFixture<ServicioFixture> { }
}
