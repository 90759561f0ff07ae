/*
 * Serializable data objects that carry a file's name, the name to rename it to, a type, script and
 * download URLs, credentials, and an FTP host and path, all as plain strings with no checks.
 * ficheroTipoDto lists three type names as public static strings. They are neither const nor
 * readonly, so any code can reassign them.
 */
using System;
using CommonUtils.objetosDTOs;

namespace UpdateManager
{
    [Serializable]
    public class ficheroDto : objetoDto
    {
        private string is_fichero; public string Fichero { get { return is_fichero; } set { is_fichero = value; } }
        private string is_fichero_renombrar_a; public string FicheroRenombrarA { get { return is_fichero_renombrar_a; } set { is_fichero_renombrar_a = value; } }
        private string is_tipo; public string Tipo { get { return is_tipo; } set { is_tipo = value; } }
        /// <summary>
        /// UrlScript is backed by is_url_script and Url by is_url; within each property, the getter
        /// and setter use the same field.
        /// </summary>
        private string is_url; public string UrlScript { get { return is_url_script; } set { is_url_script = value; } }
        private string is_url_script; public string Url { get { return is_url; } set { is_url = value; } }
        private string is_usuario; public string Usuario { get { return is_usuario; } set { is_usuario = value; } }
        private string is_password; public string Password { get { return is_password; } set { is_password = value; } }
        private string is_ftp; public string Ftp { get { return is_ftp; } set { is_ftp = value; } }
        private string is_ruta_ftp; public string RutaFtp { get { return is_ruta_ftp; } set { is_ruta_ftp = value; } }
    }

    public class ficheroTipoDto
    {
        public static string CLIENTE = "CLIENTE";
        public static string SERVIDOR = "SERVIDOR";
        public static string SCRIPT_PHP = "SCRIPT_PHP";

    }
}
