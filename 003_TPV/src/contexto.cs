/*
 * Holds process-wide session state as static members: the terminal, user id, program name, style
 * manager, service URLs, API key, data-access mode, and the host's name and IP. Most properties
 * are plain get/set wrappers whose values are assigned elsewhere. Ordenador and Ip resolve
 * themselves through DNS on first read and cache the answer. auditoria and objetoDto read these
 * values when they build records and requests.
 */
using System.Linq;
using System.Net;
using System.Net.Sockets;

using CommonUtils.objetosDTOs;

namespace TPV
{
    class contexto
    {
        public static terminalDto terminal = new terminalDto();
        /// <summary>
        /// Starts at -1 until assigned; Usuario() looks up whatever id is stored here.
        /// </summary>
        public static int idUsuario = -1;
        public static string Programa = "TPV";
        public static MetroFramework.Components.MetroStyleManager StyleManager;

        public static string VersionDisponible{
            get
            {
                return privVersionDisponible;
            }
            set
            {
                privVersionDisponible = value;
            }
        }

        static string privOrdenador = null;
        public static string Ordenador
        {
            get
            {
                // Resolved once from Dns.GetHostName and reused on every later read.
                if (privOrdenador == null) privOrdenador = System.Net.Dns.GetHostName();
                return privOrdenador;
            }
        }

        static string privIp = null;
        static string privUrl = null;
        static string privUrlPS = null;
        static string privClaveApi = null;
        static string privAccesoDatos = null;
        static string privVersionDisponible = null;

        public static string UrlPS{
            get
            {
                return privUrlPS;
            }
            set
            {
                privUrlPS = value;
            }
        }

        public static string Url
        {
            get
            {
                return privUrl;
            }
            set
            {
                privUrl = value;
            }
        }

        public static string AccesoDatos
        {
            get
            {
                return privAccesoDatos;
            }
            set
            {
                privAccesoDatos = value;
            }
        }

        public static string ClaveApi
        {
            get
            {
                return privClaveApi;
            }
            set
            {
                privClaveApi = value;
            }
        }

        public static string Ip
        {
            get
            {
                // If DNS returns no addresses, privIp stays null and the lookup runs again on the
                // next read.
                if (privIp == null)
                {
                    IPAddress[] localIPs =
                        Dns.GetHostAddresses(Ordenador);
                    if (localIPs.GetLength(0) > 0)
                    {
                        // Prefers the first IPv4 address and falls back to the first address of
                        // any family; for example, a host with only IPv6 addresses gets its first
                        // IPv6 address.
                        IPAddress iplocal = localIPs.FirstOrDefault(ip => ip.AddressFamily == AddressFamily.InterNetwork);
                        if (iplocal == null)
                            iplocal = localIPs[0];
                        privIp = iplocal.ToString();
                    }
                }
                return privIp;
            }


        }


        public static usuarioDto Usuario()
        {
            ListasDatos lds = new ListasDatos();
            // Queries the data layer on every call; the user is not cached.
            usuarioDto u = lds.dameObjetoPorId<usuarioDto>(contexto.idUsuario);
            return u;
        }

        public static bool gestionImagenes()
        {
            objetoDto dto0 = new objetoDto();

            // Always returns true.
            return true;
        }


    }


}
