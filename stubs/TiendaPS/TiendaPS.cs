// Stand-in for the online shop (another server, not had here): a plain web service that takes what
// TPVWS's Sincronizar sends to <UrlPS>/api/<resource>[/<id>] and records each request, one block a
// request (method, path, key, body), in a file. Written from the server's calls, not from the shop.
using System;
using System.IO;
using System.Net;
using System.Text;

namespace TiendaPS
{
    public static class Tienda
    {
        /// <summary>
        /// Serves at prefijo (e.g. http://localhost:8092/tienda/) and appends each request to registro,
        /// answering 200 with the body it was given.
        /// </summary>
        public static HttpListener Abrir(string prefijo, string registro)
        {
            HttpListener oyente = new HttpListener();
            oyente.Prefixes.Add(prefijo.EndsWith("/") ? prefijo : prefijo + "/");
            oyente.Start();
            oyente.BeginGetContext(Atender, Tuple.Create(oyente, registro));
            return oyente;
        }

        private static void Atender(IAsyncResult resultado)
        {
            var estado = (Tuple<HttpListener, string>)resultado.AsyncState;
            HttpListenerContext peticion;
            try { peticion = estado.Item1.EndGetContext(resultado); }
            catch (Exception) { return; }
            estado.Item1.BeginGetContext(Atender, estado);

            string cuerpo;
            using (StreamReader lector = new StreamReader(peticion.Request.InputStream, Encoding.UTF8)) cuerpo = lector.ReadToEnd();
            string clave = peticion.Request.Headers["Authorization"] ?? "";
            if (clave.StartsWith("Basic ")) clave = Encoding.UTF8.GetString(System.Convert.FromBase64String(clave.Substring(6))).TrimEnd(':');
            lock (estado.Item2)
                File.AppendAllText(estado.Item2, peticion.Request.HttpMethod + " " + peticion.Request.Url.AbsolutePath + " key=" + clave + "\n" + cuerpo + "\n---\n");

            byte[] respuesta = Encoding.UTF8.GetBytes(cuerpo == "" ? "<prestashop/>" : cuerpo);
            peticion.Response.ContentType = "text/xml; charset=utf-8";
            peticion.Response.OutputStream.Write(respuesta, 0, respuesta.Length);
            peticion.Response.Close();
        }

        public static void Main(string[] args)
        {
            string prefijo = args.Length > 0 ? args[0] : "http://localhost:8092/tienda/";
            string registro = args.Length > 1 ? args[1] : "tienda.log";
            Abrir(prefijo, registro);
            Console.WriteLine("TiendaPS en " + prefijo + ", registro " + Path.GetFullPath(registro));
            new System.Threading.ManualResetEvent(false).WaitOne();
        }
    }
}
