using System;
using System.Collections.Generic;
using System.Configuration;
using System.Diagnostics;
using System.IO;
using System.Threading;
using System.Windows.Forms;
using CommonUtils.objetosDTOs;
using Xunit;

namespace TPV.Tests
{
    /// <summary>
    /// The client joined to the server as the program does it: TPVWS started as its own program
    /// (TPVWS.exe, with its App.config) at the setting Url of this assembly's App.config, and the
    /// seeded user logged in through FmLogin (which reads the settings into contexto, sets
    /// contexto.idUsuario and contexto.terminal). The server runs in a process of its own because,
    /// hosted in this one, the client's calls made on a thread with a WinForms synchronization
    /// context (as the forms make them) now and then wait for the server until they time out
    /// (mono 6.8). The login finds this computer's terminal: the fixture makes one (caja 1,
    /// almacén 1) when there is none named after contexto.Ordenador, and takes it away at the end.
    /// Needs MariaDB with 002_PHP/sql/setup.sh applied and an X display (DISPLAY).
    /// </summary>
    public sealed class ClienteFixture : IDisposable
    {
        public static readonly string Url = ConfigurationManager.AppSettings["Url"];
        public const string Usuario = "admin", Clave = "admin";
        private readonly Process servidor;
        private terminalDto terminalCreado;

        public ClienteFixture()
        {
            string exe = Path.Combine(AppDomain.CurrentDomain.BaseDirectory, "TPVWS.exe");
            bool mono = Type.GetType("Mono.Runtime") != null;
            servidor = Process.Start(new ProcessStartInfo(mono ? "mono" : exe, (mono ? "\"" + exe + "\" " : "") + Url)
            {
                UseShellExecute = false,
                RedirectStandardOutput = true
            });
            // It writes "TPVWS en <url>" once it serves; what it writes after is read and left.
            if (servidor.StandardOutput.ReadLine() == null)
                throw new InvalidOperationException("TPVWS did not start at " + Url);
            new Thread(() => { while (servidor.StandardOutput.ReadLine() != null) { } }) { IsBackground = true }.Start();
            try
            {
                Entrar();
            }
            catch
            {
                servidor.Kill();
                throw;
            }
        }

        private void Entrar()
        {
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
        /// Runs a on a new STA thread (the thread of the forms it makes) and waits for it (three
        /// minutes at most); an exception comes back here.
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
            t.IsBackground = true;
            t.Start();
            if (!t.Join(TimeSpan.FromMinutes(3)))
                throw new TimeoutException("the UI thread did not finish");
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
            servidor.Kill();
            servidor.WaitForExit();
        }
    }

    [CollectionDefinition("Cliente")]
    public class ClienteCollection : ICollectionFixture<ClienteFixture> { }
}
