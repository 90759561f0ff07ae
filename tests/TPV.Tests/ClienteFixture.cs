using System;
using System.Collections.Generic;
using System.Configuration;
using System.Linq;
using System.ServiceModel;
using System.Threading;
using System.Windows.Forms;
using CommonUtils.objetosDTOs;
using Pruebas;
using Xunit;

namespace TPV.Tests
{
    /// <summary>
    /// The client joined to the server as the program does it: TPVWS hosted in this process
    /// (Servicio.Abrir) at the setting Url of this assembly's App.config, and the seeded user
    /// logged in through FmLogin (which reads the settings into contexto, sets contexto.idUsuario
    /// and contexto.terminal). The login finds this computer's terminal: the fixture makes one
    /// (caja 1, almacén 1) when there is none named after contexto.Ordenador, and takes it away
    /// at the end. The online shop's stand-in (TiendaPS) serves at UrlPS and records in RegistroTienda
    /// what the server's Sincronizar hands on. Needs MariaDB with 002_PHP/sql/setup.sh applied and an
    /// X display (DISPLAY). The rows the tests make (and the server's record of their requests) are
    /// deleted at the end: those past the last id each table had before.
    /// </summary>
    public sealed class ClienteFixture : IDisposable
    {
        public static readonly string Url = ConfigurationManager.AppSettings["Url"];
        public const string Usuario = "admin", Clave = "admin";
        public static readonly string RegistroTienda = System.IO.Path.Combine(AppDomain.CurrentDomain.BaseDirectory, "tienda.log");
        private readonly ServiceHost host;
        private readonly System.Net.HttpListener tienda;
        private terminalDto terminalCreado;
        private readonly Dictionary<string, long> ultimosIds = BaseDeDatosDePrueba.UltimosIds();

        public ClienteFixture()
        {
            host = TPVWS.Servicio.Abrir(Url);
            tienda = TiendaPS.Tienda.Abrir(ConfigurationManager.AppSettings["UrlPS"], RegistroTienda);
            try
            {
                Entrar();
            }
            catch
            {
                tienda.Close();
                host.Close();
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

        private static readonly System.Collections.Concurrent.BlockingCollection<Action> pendientes = new System.Collections.Concurrent.BlockingCollection<Action>();
        private static Thread hiloUI;

        /// <summary>
        /// Runs a on the tests' one STA thread (the thread of the forms it makes) and waits for it
        /// (three minutes at most); an exception comes back here. One thread for every test, as
        /// Mono's WindowsFormsSynchronizationContext posts (BackgroundWorker completions) to the
        /// first thread that used WinForms in the process.
        /// </summary>
        public static void EnUI(Action a)
        {
            lock (pendientes)
                if (hiloUI == null)
                {
                    hiloUI = new Thread(() => { foreach (Action p in pendientes.GetConsumingEnumerable()) p(); });
                    hiloUI.SetApartmentState(ApartmentState.STA);
                    hiloUI.IsBackground = true;
                    hiloUI.Start();
                }
            Exception error = null;
            ManualResetEventSlim hecho = new ManualResetEventSlim();
            pendientes.Add(() =>
            {
                try { a(); }
                catch (Exception ex) { error = ex; }
                finally { hecho.Set(); }
            });
            if (!hecho.Wait(TimeSpan.FromMinutes(3)))
            {
                // The forms still open tell where it waits (a message box nobody closes, say). The modal
                // ones are closed, so that they hold only this test and not the ones after it.
                string abiertas;
                try
                {
                    List<Form> formas = Application.OpenForms.Cast<Form>().ToList();
                    abiertas = string.Join(" | ", formas.Select(f => f.GetType().Name + " " + f.Text + " " + TextoDeMensaje(f)));
                    foreach (Form f in formas.Where(f => f.Modal))
                        f.BeginInvoke(new Action(f.Close));
                }
                catch (Exception ex) { abiertas = ex.Message; }
                throw new TimeoutException("the UI thread did not finish; open: " + abiertas);
            }
            if (error != null)
                throw new Exception(error.Message, error);
        }

        /// <summary>
        /// Parametros as at the program's start: the values read from the server again (ListasDatos
        /// keeps what Nuevo answers, which lacks the code joined from parametros) and Parametros' own
        /// copy dropped, so that its next getParametro loads them.
        /// </summary>
        public static void ReleerParametros()
        {
            new ListasDatos().cargaLista<parametroValorDto>();
            typeof(Parametros).GetField("listaCompleta", System.Reflection.BindingFlags.NonPublic | System.Reflection.BindingFlags.Static).SetValue(null, null);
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
        /// Pumps until the screens on ap's tabs have loaded their data (uc_mant's worker), at most ten
        /// seconds each: a screen closed while it loads may show an error that no test closes.
        /// </summary>
        public static void EsperarCargas(Main ap)
        {
            foreach (uc_mant m in ap.pageCollection1.TabPages.Cast<TabPage>().SelectMany(p => p.Controls.OfType<uc_mant>()))
                if (m.bw.IsBusy)
                    PantallasTests.EsperarA(m.bw);
        }

        /// <summary>The text of mono's message box (MessageBoxForm); "" for another form.</summary>
        private static string TextoDeMensaje(Form f)
        {
            var campo = f.GetType().GetField("msgbox_text", System.Reflection.BindingFlags.NonPublic | System.Reflection.BindingFlags.Instance);
            return campo != null ? campo.GetValue(f)?.ToString() : "";
        }

        /// <summary>
        /// While the timer returned runs (on the calling UI thread, also inside modal loops), the
        /// message boxes shown (Msg) are closed, or answered respuesta where one is given, and their
        /// captions and texts added to mensajes; other forms for which cerrar is true are closed too.
        /// </summary>
        public static IDisposable CerrarMensajes(List<string> mensajes, Predicate<Form> cerrar = null, DialogResult respuesta = DialogResult.None)
        {
            System.Windows.Forms.Timer temporizador = new System.Windows.Forms.Timer { Interval = 100 };
            temporizador.Tick += delegate
            {
                List<Form> abiertos = new List<Form>();
                foreach (Form f in Application.OpenForms)
                    abiertos.Add(f);
                foreach (Form f in abiertos)
                    if (f.GetType().Name == "MessageBoxForm")
                    {
                        mensajes.Add(f.Text + ": " + TextoDeMensaje(f));
                        if (respuesta != DialogResult.None) f.DialogResult = respuesta;
                        else f.Close();
                    }
                    else if (cerrar != null && f.Modal && cerrar(f))
                        f.Close();
            };
            temporizador.Start();
            return temporizador;
        }

        public void Dispose()
        {
            if (terminalCreado != null && terminalCreado.Id.HasValue)
                new ListasDatos().Eliminar(terminalCreado);
            tienda.Close();
            host.Close();
            BaseDeDatosDePrueba.BorrarPosteriores(ultimosIds);
        }
    }

    [CollectionDefinition("Cliente")]
    public class ClienteCollection : ICollectionFixture<ClienteFixture> { }
}
