using System;
using System.Collections.Generic;
using System.Configuration;
using System.ServiceModel;
using System.Threading;
using System.Windows.Forms;
using CommonUtils.objetosDTOs;
using Xunit;

namespace TPV.Tests
{
    /// <summary>
    /// The client joined to the server as the program does it: TPVWS hosted in this process
    /// (Servicio.Abrir) at the setting Url of this assembly's App.config, and the seeded user
    /// logged in through FmLogin (which reads the settings into contexto, sets contexto.idUsuario
    /// and contexto.terminal). The login finds this computer's terminal: the fixture makes one
    /// (caja 1, almacén 1) when there is none named after contexto.Ordenador, and takes it away
    /// at the end. Needs MariaDB with 002_PHP/sql/setup.sh applied and an X display (DISPLAY).
    /// </summary>
    public sealed class ClienteFixture : IDisposable
    {
        public static readonly string Url = ConfigurationManager.AppSettings["Url"];
        public const string Usuario = "admin", Clave = "admin";
        private readonly ServiceHost host;
        private terminalDto terminalCreado;

        public ClienteFixture()
        {
            host = TPVWS.Servicio.Abrir(Url);
            EnUI(delegate
            {
                using (FmLogin login = new FmLogin())
                {
                    ListasDatos ld = new ListasDatos();
                    if (ld.buscar<terminalDto>(new terminalDto { Terminal = contexto.Ordenador }).Count == 0)
                        terminalCreado = (terminalDto)ld.Nuevo(new terminalDto { Terminal = contexto.Ordenador, IdCaja = 1, IdAlmacen = 1 });
                    if (!login.Entrar(Usuario, Clave))
                        throw new InvalidOperationException("the seeded user " + Usuario + " could not log in");
                }
            });
        }

        /// <summary>
        /// Runs a on a new STA thread (the thread of the forms it makes) and waits for it; an
        /// exception comes back here.
        /// </summary>
        public static void EnUI(Action a)
        {
            Exception error = null;
            Thread t = new Thread(() =>
            {
                try { a(); }
                catch (Exception ex) { error = ex; }
            });
            t.SetApartmentState(ApartmentState.STA);
            t.Start();
            t.Join();
            if (error != null)
                throw new Exception(error.Message, error);
        }

        /// <summary>
        /// Pumps the messages of the calling (UI) thread for a while.
        /// </summary>
        public static void Esperar(int milisegundos)
        {
            DateTime fin = DateTime.Now.AddMilliseconds(milisegundos);
            while (DateTime.Now < fin)
            {
                Application.DoEvents();
                Thread.Sleep(20);
            }
        }

        /// <summary>
        /// While the timer returned runs (on the calling UI thread, also inside modal loops), the
        /// message boxes shown (Msg) are closed and their captions and texts added to mensajes.
        /// </summary>
        public static IDisposable CerrarMensajes(List<string> mensajes)
        {
            System.Windows.Forms.Timer cerrar = new System.Windows.Forms.Timer { Interval = 100 };
            cerrar.Tick += delegate
            {
                List<Form> abiertos = new List<Form>();
                foreach (Form f in Application.OpenForms)
                    abiertos.Add(f);
                foreach (Form f in abiertos)
                    if (f.GetType().Name == "MessageBoxForm")
                    {
                        var campo = f.GetType().GetField("msgbox_text", System.Reflection.BindingFlags.NonPublic | System.Reflection.BindingFlags.Instance);
                        mensajes.Add(f.Text + ": " + (campo != null ? campo.GetValue(f) : ""));
                        f.Close();
                    }
            };
            cerrar.Start();
            return cerrar;
        }

        public void Dispose()
        {
            if (terminalCreado != null && terminalCreado.Id.HasValue)
                new ListasDatos().Eliminar(terminalCreado);
            host.Close();
        }
    }

    [CollectionDefinition("Cliente")]
    public class ClienteCollection : ICollectionFixture<ClienteFixture> { }
}
