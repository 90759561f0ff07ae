using System;
using System.Configuration;
using System.ServiceModel;
using System.Threading;
using PHP.Core;

namespace TPVWS
{
    /// <summary>
    /// The SOAP contract of TPVWS: the operations the client's proxy (TPVws.TPVWSPortTypeClient)
    /// calls, each taking and answering XML strings.
    /// </summary>
    [ServiceContract(Name = "TPVWSPortType", Namespace = "urn:TPVWS")]
    public interface ITPVWSPortType
    {
        [OperationContract] string Nuevo(string xml);
        [OperationContract] string Modificar(string xml);
        [OperationContract] string Eliminar(string xml);
        [OperationContract] string ListarTodos(string xml);
        [OperationContract] string Buscar(string xml);
        [OperationContract] string GetProximoId(string xml);
        [OperationContract] string Sincronizar(string operacion, string xml, string origen, string destino);
    }

    /// <summary>
    /// Replaces the PHP SoapServer bootstrap: every call gets a fresh script context and a new
    /// Enrutador, and runs the Enrutador operation of the same name.
    /// </summary>
    [ServiceBehavior(InstanceContextMode = InstanceContextMode.PerCall, ConcurrencyMode = ConcurrencyMode.Multiple)]
    public class Servicio : ITPVWSPortType
    {
        public string Nuevo(string xml) { return Llamar(xml, (e, c, x) => e.Nuevo(c, x)); }
        public string Modificar(string xml) { return Llamar(xml, (e, c, x) => e.Modificar(c, x)); }
        public string Eliminar(string xml) { return Llamar(xml, (e, c, x) => e.Eliminar(c, x)); }
        public string ListarTodos(string xml) { return Llamar(xml, (e, c, x) => e.ListarTodos(c, x)); }
        public string Buscar(string xml) { return Llamar(xml, (e, c, x) => e.Buscar(c, x)); }
        public string GetProximoId(string xml) { return Llamar(xml, (e, c, x) => e.GetProximoId(c, x)); }
        public string Sincronizar(string operacion, string xml, string origen, string destino) { return Llamar(xml, (e, c, x) => e.Sincronizar(c, operacion, x, origen, destino)); }

        private static string Llamar(string xml, Func<PHP.Enrutador, ScriptContext, object, object> operacion)
        {
            using (ScriptContext context = ScriptContext.NewContext())
            {
                PHP.Enrutador enrutador = new PHP.Enrutador(context, true);
                return PHP.Core.Convert.ObjectToString(operacion(enrutador, context, xml));
            }
        }

        /// <summary>
        /// Declares the program's PHP types and the constants its code reads (the shop's currency and
        /// language, and the table prefix, from App.config), then hosts the service at url.
        /// </summary>
        public static ServiceHost Abrir(string url)
        {
            ExtensionLoader.RegisterFunctionsAndTypes(ApplicationContext.Default);
            foreach (string constante in new[] { "MONEDA", "IDIOMA_PS", "_DB_PREFIX_" })
                ApplicationContext.Default.DefineConstant(constante, ConfigurationManager.AppSettings[constante] ?? "");
            ServiceHost host = new ServiceHost(typeof(Servicio), new Uri(url));
            host.AddServiceEndpoint(typeof(ITPVWSPortType), new BasicHttpBinding { MaxReceivedMessageSize = int.MaxValue, ReaderQuotas = System.Xml.XmlDictionaryReaderQuotas.Max }, "");
            host.Open();
            return host;
        }

        /// <summary>
        /// Serves at the URL of the setting "Url" (or the first argument) until the process is stopped.
        /// </summary>
        public static void Main(string[] args)
        {
            string url = args.Length > 0 ? args[0] : ConfigurationManager.AppSettings["Url"] ?? "http://localhost:8080/TPVWS";
            using (Abrir(url))
            {
                Console.WriteLine("TPVWS en " + url);
                new ManualResetEvent(false).WaitOne();
            }
        }
    }
}
