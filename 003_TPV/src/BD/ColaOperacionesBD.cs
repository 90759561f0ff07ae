/*
 * Queues operation/XML pairs for sending to a remote database and drains them one at a time on a
 * background worker. insertar adds each pair under the shared lock and starts the worker if it is
 * idle. bw_DoWork takes items from the front until the count, read under the same lock, reaches
 * zero, so items go out in insertion order. A failed send is written to a text file, and any error
 * parsed from the reply is shown in a message box.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Windows.Forms;
using System.IO;

using CommonUtils.objetosDTOs;

namespace TPV.BD
{
    class ColaOperacionesBD
    {
        static BackgroundWorker bw = null;
        static List<KeyValuePair<string,string>> lista = new List<KeyValuePair<string,string>>();
        static object bloqueo = new Object();
        static IBaseDatos bdEsclavo = null;

        /// <summary>
        /// The worker and the remote connection are created on the first call and reused on every
        /// later call.
        /// </summary>
        public static void insertar(string operacion, string xml)
        {

            // Si no está creada, la creamos
            if (bw == null)
            {
                bw = new BackgroundWorker();
                bdEsclavo = new BD.BDWS(contexto.Url);
                bw.DoWork += new DoWorkEventHandler(bw_DoWork);
            }
            lock (bloqueo)
            {
                lista.Add(new KeyValuePair<string,string>(operacion, xml));
            }
            // If the worker is already running, its loop re-reads the count after each item and
            // will pick up this new one.
            if (!bw.IsBusy)
                bw.RunWorkerAsync();
            

        }

        static void bw_DoWork(object sender, DoWorkEventArgs e)
        {
            ListasDatos dts = new ListasDatos();
            string resultado = null;
            int count = 0;
            KeyValuePair<string,string> kv = new KeyValuePair<string,string>();
            lock (bloqueo)
            {
                count = lista.Count;
            }
            while (count > 0)
            {

                lock (bloqueo)
                {
                    if (lista.Count > 0)
                    {
                        kv = lista[0];
                        lista.RemoveAt(0);
                    }
                }

                resultado = null;
                try
                {
                    // The key is sent as the operation and the value as the XML; if the call
                    // throws, resultado stays null.
                    resultado = bdEsclavo.Sincronizar(kv.Key, kv.Value, "tpv", "ps");
                }
                catch (Exception i)
                {
                    // The file name is the operation followed by a timestamp with no separators,
                    // so it only changes once per second.
                    File.WriteAllText(@"C:\temp\"+kv.Key + DateTime.Now.ToString("dMyyyyHHmmss")+ ".txt", kv.Value+"\r\n"+i.Message+"\r\n");
                }
                errorDto error = dts.respuestaErronea(resultado);
                if (error != null)
                    MessageBox.Show(error.Error);

                lock (bloqueo)
                {
                    count = lista.Count;
                }
            }
        }



    }
}
