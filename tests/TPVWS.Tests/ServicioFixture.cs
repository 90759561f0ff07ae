using System;
using System.Collections.Generic;
using System.ServiceModel;
using System.Xml.Linq;
using MySqlConnector;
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
        /// <summary>The database as BDMysql connects to it. Not enlisted in Transaction.Current, which on
        /// Mono throws ("The current TransactionScope is already complete") once the hosted service has
        /// run.</summary>
        private const string BaseDeDatos = "Server=localhost;User ID=tpv;Password=YOUR_DB_PASSWORD;Database=tpv_auto;AutoEnlist=false";
        private readonly Dictionary<string, long> ultimosIds = new Dictionary<string, long>();
        private readonly ServiceHost host;
        public readonly ITPVWSPortType Cliente;

        public ServicioFixture()
        {
            using (MySqlConnection conexion = Conectar())
            {
                List<string> tablas = new List<string>();
                using (MySqlDataReader lector = new MySqlCommand("select table_name from information_schema.tables where table_schema = database() and table_type = 'BASE TABLE'", conexion).ExecuteReader())
                    while (lector.Read())
                        tablas.Add(lector.GetString(0));
                foreach (string tabla in tablas)
                    ultimosIds[tabla] = Convert.ToInt64(new MySqlCommand("select coalesce(max(id), 0) from " + tabla, conexion).ExecuteScalar());
            }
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

        private static MySqlConnection Conectar()
        {
            MySqlConnection conexion = new MySqlConnection(BaseDeDatos);
            conexion.Open();
            return conexion;
        }

        public void Dispose()
        {
            ((IClientChannel)Cliente).Abort();
            host.Close();
            using (MySqlConnection conexion = Conectar())
                foreach (KeyValuePair<string, long> tabla in ultimosIds)
                {
                    MySqlCommand borrar = new MySqlCommand("delete from " + tabla.Key + " where id > @id", conexion);
                    borrar.Parameters.AddWithValue("@id", tabla.Value);
                    borrar.ExecuteNonQuery();
                }
        }
    }

    [CollectionDefinition("Servicio")]
    public class ServicioCollection : ICollectionFixture<ServicioFixture> { }
}
