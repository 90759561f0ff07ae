/*
 * Opens single screens, dialogs and reports of the TPV client the way their calling screens do,
 * then checks what comes back. Private fields and handlers are reached by reflection through Campo
 * and Llamar. Modal dialogs are worked by a WinForms timer, set up by EnDialogo, whose ticks run
 * inside the caller's modal loop. Controls are hosted in a throwaway form by EnVentana, and
 * background workers are waited on with a bounded poll in EsperarA. Everything runs on the UI
 * thread through ClienteFixture.EnUI, with message boxes recorded by
 * ClienteFixture.CerrarMensajes. As members of the "Cliente" collection, the tests share the
 * seeded data and the static contexto.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing.Printing;
using System.IO;
using System.Linq;
using System.Reflection;
using System.Windows.Forms;
using CommonUtils;
using CommonUtils.objetosDTOs;
using TPV.reports;
using Xunit;

namespace TPV.Tests
{
    /// <summary>
    /// The screens, forms and reports written for the callers of the first commit, each opened as its
    /// caller opens it: ucEdicionTexto (ucObservaciones), ucArticulos (uc_listado_stock),
    /// uc_cajas_actividad and AutoPrintCls (uc_abrir_cerrar_caja), uc_imagenes (uc_generar_com),
    /// uc_listado_ventas (uc_principal), FReportes with a report file (etiquetasHelper.imprimirVale),
    /// FBarraDeProgresoLog (uc_clientes' export).
    /// </summary>
    [Collection("Cliente")]
    public class PantallasTests
    {
        /// <summary>
        /// Public and non-public instance members, so Campo and Llamar can reach designer fields
        /// and event handlers.
        /// </summary>
        private const BindingFlags Todo = BindingFlags.Public | BindingFlags.NonPublic | BindingFlags.Instance;

        /// <summary>
        /// Walks from the runtime type up through its base types, because GetField on a derived
        /// type does not return private fields declared in a base class. It throws
        /// MissingFieldException with the runtime type's name when no level declares the field. A
        /// wrong T fails only at the cast, with InvalidCastException.
        /// </summary>
        internal static T Campo<T>(object o, string nombre)
        {
            for (Type t = o.GetType(); t != null; t = t.BaseType)
            {
                FieldInfo f = t.GetField(nombre, Todo);
                if (f != null)
                    return (T)f.GetValue(o);
            }
            throw new MissingFieldException(o.GetType().Name, nombre);
        }

        /// <summary>
        /// Unlike Campo, this searches only the runtime type, so private handlers declared in a
        /// base class are not found. Exceptions thrown by the handler come back wrapped in
        /// TargetInvocationException.
        /// </summary>
        internal static void Llamar(object o, string metodo, params object[] args)
        {
            o.GetType().GetMethod(metodo, Todo).Invoke(o, args);
        }

        /// <summary>
        /// While the caller's dialog is up (its modal loop runs the timer), runs accion on the first
        /// shown Form that is, or holds, a T; the dialog is closed afterwards if still open. What
        /// accion throws is kept in errores.
        /// </summary>
        internal static System.Windows.Forms.Timer EnDialogo<T>(Action<Form, T> accion, List<string> errores) where T : Control
        {
            // A WinForms timer ticks through the UI thread's message loop, so its ticks keep
            // running while the caller sits in ShowDialog.
            System.Windows.Forms.Timer t = new System.Windows.Forms.Timer { Interval = 100 };
            t.Tick += delegate
            {
                // OpenForms is copied to a list first, because closing a form inside the loop
                // changes the collection.
                foreach (Form f in Application.OpenForms.Cast<Form>().ToList())
                {
                    // Hidden forms are skipped; a form matches if it is a T itself or has a T
                    // among its direct child controls, so a T nested deeper is not found.
                    T c = f.Visible ? (f as T ?? f.Controls.OfType<T>().FirstOrDefault()) : null;
                    if (c == null)
                        continue;
                    // Stopped before accion runs, so a slow action or a nested modal loop inside
                    // it cannot start a second pass; at most one form is ever acted on.
                    t.Stop();
                    try { accion(f, c); }
                    catch (Exception ex) { errores.Add(ex.ToString()); }
                    // If accion already closed the dialog, Close is not called again.
                    if (f.Visible)
                        f.Close();
                    return;
                }
            };
            t.Start();
            // Returned so the caller can dispose it in a using block, which also stops it if no
            // matching form ever appeared.
            return t;
        }

        internal static Form EnVentana(Control c)
        {
            Form f = new Form { Width = 900, Height = 600 };
            c.Dock = DockStyle.Fill;
            f.Controls.Add(c);
            // Shown modelessly, so the test goes on while the control lives in a real, visible
            // window.
            f.Show();
            return f;
        }

        /// <summary>
        /// Polls at most 100 times, 100 ms apart (about ten seconds), while the worker is busy. One
        /// more 100 ms wait follows, so completion handlers queued on the UI loop have run before
        /// the caller reads results.
        /// </summary>
        internal static void EsperarA(BackgroundWorker bw)
        {
            for (int i = 0; i < 100 && bw.IsBusy; i++)
                ClienteFixture.Esperar(100);
            ClienteFixture.Esperar(100);
        }

        [Fact]
        public void Observaciones_EditorDeTexto_DevuelveElTexto()
        {
            var errores = new List<string>();
            var avisos = new List<string>();
            string alAbrir = null;
            string resultado = null;
            ClienteFixture.EnUI(delegate
            {
                var obs = new ucObservaciones();
                using (Form f = EnVentana(obs))
                {
                    // The text is set before subscribing, and only texts flagged as coming from
                    // the popup are kept, so avisos sees just the edit made in the dialog.
                    obs.setText("uno");
                    obs.OnSetText += (texto, desdePopup, salir, cambio) => { if (desdePopup) avisos.Add(texto); };
                    // The timer starts before the click handler opens the editor, so its ticks run
                    // inside that dialog's loop; the callback records the starting text, replaces
                    // it with two lines and accepts.
                    using (EnDialogo<ucEdicionTexto>((dlg, uc) =>
                    {
                        alAbrir = uc.GetText();
                        Campo<TextBox>(uc, "TBTexto").Text = "uno\r\ndos";
                        Campo<Button>(uc, "btnAceptar").PerformClick();
                    }, errores))
                        Llamar(obs, "buttonObs_Click", null, EventArgs.Empty);
                    resultado = obs.getText();
                }
            });
            Assert.Empty(errores);
            Assert.Equal("uno", alAbrir);
            Assert.Equal("uno\r\ndos", resultado);
            // Exactly one popup notification, carrying the edited text.
            Assert.Equal(new[] { "uno\r\ndos" }, avisos);
        }

        [Fact]
        public void ListadoStock_FiltraPorElArticuloDeUcArticulos()
        {
            var errores = new List<string>();
            int idArt = -1, idDet = -1;
            listadoStockDto filtro = null;
            ClienteFixture.EnUI(delegate
            {
                var ls = new uc_listado_stock();
                using (Form f = EnVentana(ls))
                using (ClienteFixture.CerrarMensajes(errores))
                using (EnDialogo<uc_buscar_articulo>((dlg, uc) => errores.Add("se abrió el buscador"), errores))
                {
                    ls.bind();
                    ucArticulos ua = Campo<ucArticulos>(ls, "ucArticulos1");
                    TextBox codebar = Campo<TextBox>(ua, "TBCodebar");
                    codebar.Text = "8400000000017";
                    // Simulates Enter in the barcode box; the test expects the code to be resolved
                    // to article 1, detail 1 without the search dialog.
                    Llamar(ua, "TBCodebar_KeyPress", codebar, new KeyPressEventArgs('\r'));
                    idArt = ua.getIdArticulo();
                    idDet = ua.getIdArticuloDet();
                    // button1 starts the listing's background worker; buscarDto is read only after
                    // it ends, and must carry the ids picked in ucArticulos.
                    Llamar(ls, "button1_Click", null, EventArgs.Empty);
                    EsperarA(Campo<BackgroundWorker>(ls, "backgroundWorker1"));
                    filtro = Campo<listadoStockDto>(ls, "buscarDto");
                }
            });
            Assert.Empty(errores);
            Assert.Equal(1, idArt);
            Assert.Equal(1, idDet);
            Assert.Equal(1, filtro.IdArticulo);
            Assert.Equal(1, filtro.IdArticuloDet);
        }

        /// <summary>
        /// One pass of Abrir/Cerrar caja, as the menu opens it: loaded on activation, then Aceptar.
        /// Returns whether it was in closing mode and the result shown; antes, if given, sees the
        /// loaded screen before Aceptar. Without aceptar the screen is left unaccepted (cancelled).
        /// </summary>
        internal static string PasoCaja(List<string> mensajes, out bool cierre, Action<uc_abrir_cerrar_caja> antes = null, bool aceptar = true)
        {
            var uc = new uc_abrir_cerrar_caja();
            using (Form f = EnVentana(uc))
            using (ClienteFixture.CerrarMensajes(mensajes))
            {
                // Loaded the way the menu activation loads it, through backgroundWorker1, which is
                // waited on before LAbierta is read.
                uc.onActivar();
                EsperarA(Campo<BackgroundWorker>(uc, "backgroundWorker1"));
                // A visible LAbierta is taken to mean the screen is in closing mode.
                cierre = Campo<Control>(uc, "LAbierta").Visible;
                if (antes != null)
                    antes(uc);
                // Without aceptar, antes has already run, and the form is disposed with the screen
                // never accepted.
                if (!aceptar)
                    return null;
                Llamar(uc, "button1_Click", null, EventArgs.Empty);
                // A fixed wait after Aceptar; a hidden LResultado gives null.
                ClienteFixture.Esperar(300);
                Control r = Campo<Control>(uc, "LResultado");
                return r.Visible ? r.Text : null;
            }
        }

        [Fact]
        public void AbrirCerrarCaja_AlCerrarImprimeLaActividad()
        {
            var mensajes = new List<string>();
            string resultado = null, propuesto = null;
            bool cierre = false, abiertaAlEmpezar = false;
            // Closed with a new balance for the next day, which the next opening of the same run
            // proposes.
            double diaSiguiente = new ListasDatos().dameObjetoPorIdSinLocal<cajaDto>(contexto.terminal.IdCaja).SaldoAperturaDefecto + 1.5;
            Action<uc_abrir_cerrar_caja> siguiente = uc =>
            {
                // Only in closing mode is the next-day balance filled. WriteValue pushes the text
                // through each binding into the data source at once, without waiting for
                // validation.
                if (!Campo<Control>(uc, "LAbierta").Visible) return;
                Control dia = Campo<Control>(uc, "saldoDiaSiguienteTextBox");
                dia.Text = diaSiguiente.ToString();
                foreach (Binding b in dia.DataBindings) b.WriteValue();
            };
            ClienteFixture.EnUI(delegate
            {
                // If the till was closed at the start, the first pass opens it and the second
                // closes it. If it was open, the first pass is the closing. Either way, resultado
                // ends up holding the closing's message.
                resultado = PasoCaja(mensajes, out abiertaAlEmpezar, siguiente);
                if (!abiertaAlEmpezar)
                    resultado = PasoCaja(mensajes, out cierre, siguiente);
                else
                    cierre = true;
                // A third pass reads the proposed opening balance. It is accepted only when the
                // till was open at the start, so the till ends as it began: reopened in that case,
                // left closed otherwise.
                PasoCaja(new List<string>(), out _, uc => propuesto = Campo<Control>(uc, "saldoAperturaTextBox").Text, aceptar: abiertaAlEmpezar);
            });
            Assert.Equal(diaSiguiente.ToString(), propuesto);
            Assert.True(cierre, string.Join(" | ", mensajes));
            Assert.Equal("El cierre de la caja se ha realizado con exito", resultado);
            // The closing is printed at once; with no printer, the failure is reported and the
            // closing stands.
            if (PrinterSettings.InstalledPrinters.Count == 0)
                Assert.Contains(mensajes, m => m.Contains("No se ha podido imprimir la actividad de la caja"));
        }

        /// <summary>
        /// Caja > Cartera: the first entry added to an empty list shows today in its date pickers
        /// (mono raises no CurrentChanged for it), which the save takes.
        /// </summary>
        [Fact]
        public void Cartera_PrimeraEntradaDeLaListaVacia_MuestraHoy()
        {
            DateTime fecha = DateTime.MinValue, vencimiento = DateTime.MinValue;
            ClienteFixture.EnUI(delegate
            {
                using (uc_cartera uc = new uc_cartera())
                using (Form f = DialogosTests.Abrir(uc))
                {
                    // Emptied first, so tsNuevo adds the first entry to an empty list, the case
                    // the summary describes.
                    Campo<BindingSource>(uc, "carteraDtoBindingSource").Clear();
                    uc.tsNuevo_Click(null, null);
                    fecha = Campo<MetroFramework.Controls.MetroDateTimeControl>(uc, "fechaDateTimePicker").Value;
                    vencimiento = Campo<MetroFramework.Controls.MetroDateTimeControl>(uc, "fechaVtoDateTimePicker").Value;
                }
            });
            Assert.Equal(DateTime.Today, fecha);
            Assert.Equal(DateTime.Today, vencimiento);
        }

        [Fact]
        public void GenerarCom_Imagenes_ListaLosDetallesDelArticulo()
        {
            var errores = new List<string>();
            List<string> codigos = null;
            ClienteFixture.EnUI(delegate
            {
                var gc = new uc_generar_com(false);
                using (Form f = EnVentana(gc))
                using (ClienteFixture.CerrarMensajes(errores))
                {
                    gc.bind();
                    // Article 1 is set before the Imagenes click, so the dialog lists that
                    // article's details.
                    gc.setArticulo(1);
                    using (EnDialogo<uc_imagenes>((dlg, uc) =>
                    {
                        codigos = Campo<BindingSource>(uc, "articuloDetDtoBindingSource").Cast<articuloDetDto>().Select(d => d.Codebar).ToList();
                    }, errores))
                        Llamar(gc, "imagenesClick", null, EventArgs.Empty);
                }
            });
            Assert.Empty(errores);
            Assert.Contains("8400000000017", codigos);
        }

        /// <summary>
        /// The sales listing, opened from the start screen, finds today's tickets; two of 3,025 among
        /// them, its footer's Total is the sum of the totals as the rows show them (3,03 each).
        /// </summary>
        [Fact]
        public void Principal_ListadoDeVentas_SeAbreYBusca()
        {
            var errores = new List<string>();
            uc_listado_ventas lv = null;
            string tickets = null, total = null, sumaMostrada = null;
            int filas = -1;
            // Two tickets are created before the screen opens, so today's search finds at least
            // these rows.
            DialogosTests.NuevoTicket(0.25);
            DialogosTests.NuevoTicket(0.25);
            ClienteFixture.EnUI(delegate
            {
                using (Main ap = new Main())
                using (ClienteFixture.CerrarMensajes(errores))
                {
                    ap.Show();
                    ap.bind();
                    mainface.abrirUC("uc_principal");
                    ClienteFixture.Esperar(200);
                    // The start screen is taken from the tab abrirUC just selected; its sales tile
                    // opens the listing in a new selected tab, tested with as and checked for null
                    // below.
                    var principal = (uc_principal)ap.pageCollection1.SelectedTab.Controls[0];
                    Llamar(principal, "metroTileListadoVenta_Click", null, EventArgs.Empty);
                    ClienteFixture.Esperar(200);
                    lv = ap.pageCollection1.SelectedTab.Controls[0] as uc_listado_ventas;
                    if (lv != null)
                    {
                            Llamar(lv, "BBuscar_Click", null, EventArgs.Empty);
                        EsperarA(Campo<BackgroundWorker>(lv, "backgroundWorker1"));
                        tickets = Campo<Control>(lv, "LTickets").Text;
                        filas = Campo<BindingSource>(lv, "ticketDtoBindingSource").Count;
                        total = Campo<Control>(lv, "LTotal").Text;
                        // The expected footer rounds each row's total to two decimals before
                        // summing. With the summary's figures, two rows of 3,025 show 3,03 each
                        // and give 6,06, while the unrounded totals would sum to 6,05. N2 and
                        // decimal.Parse both use the current culture, so the round trip keeps the
                        // value.
                        sumaMostrada = Campo<BindingSource>(lv, "ticketDtoBindingSource").Cast<ticketDto>().Sum(t => decimal.Parse(t.Total.ToString("N2"))).ToString("N2");
                    }
                    ap.Close();
                }
            });
            Assert.Empty(errores);
            Assert.NotNull(lv);
            // Today's tickets of the terminal's warehouse, the screen's starting filter.
            var hoy = new ticketDtoFiltro { FechaDesde = DateTime.Now.Date, FechaHasta = DateTime.Now.Date, IdAlmacen = contexto.terminal.IdAlmacen };
            // The row count must match what ListasDatos.buscar finds for the same filter, and
            // LTickets must show that count.
            Assert.Equal(new ListasDatos().buscar<ticketDto>(hoy).Count, filas);
            Assert.Equal(filas.ToString(), tickets);
            Assert.Equal(sumaMostrada, total);
        }

        [Fact]
        public void Vale_SeMuestraEnFReportes_YSinImpresoraNoSeImprime()
        {
            ListasDatos ld = new ListasDatos();
            // The voucher is created on the server for this test; the finally block deletes it
            // even when the UI part throws.
            valeDto vale = (valeDto)ld.Nuevo(new valeDto { IdValeTipo = 1, Importe = 30, Fecha = DateTime.Today });
            string ruta = null;
            List<valeDto> datos = null;
            List<valeTipoDto> tipos = null;
            Exception alImprimir = null;
            try
            {
                ClienteFixture.EnUI(delegate
                {
                    // With false the report is shown in FReportes, which must be the only one
                    // open. With true it is printed; an exception from printing is kept, so the
                    // finally block and the checks still run.
                    etiquetasHelper.imprimirVale(vale.Id.Value, false);
                    FReportes fr = Application.OpenForms.OfType<FReportes>().Single();
                    ruta = fr.reportViewer1.LocalReport.ReportPath;
                    datos = (List<valeDto>)fr.reportViewer1.LocalReport.DataSources.Single(d => d.Name == "Vale").Value;
                    tipos = (List<valeTipoDto>)fr.reportViewer1.LocalReport.DataSources.Single(d => d.Name == "ValeTipo").Value;
                    fr.Close();
                    try { etiquetasHelper.imprimirVale(vale.Id.Value, true); }
                    catch (Exception ex) { alImprimir = ex; }
                });
            }
            finally
            {
                ld.Eliminar(vale);
            }
            // The report file is beside the program, and its data set Vale holds the voucher.
            Assert.Equal("vale.rdlc", ruta);
            Assert.Equal(vale.Id, datos.Single().Id);
            // The voucher's amount and day and its type's name, which vale.rdlc prints.
            Assert.Equal(30, datos.Single().Importe);
            Assert.Equal(DateTime.Today, datos.Single().Fecha);
            Assert.Equal("Entrega a cuenta", tipos.Single().Descripcion);
            // With no printer installed, printing must fail with InvalidPrinterException; with
            // one, it must not throw.
            if (PrinterSettings.InstalledPrinters.Count == 0)
                Assert.IsType<InvalidPrinterException>(alImprimir);
            else
                Assert.Null(alImprimir);
        }

        [Fact]
        public void Clientes_ExportacionConBarraDeProgreso()
        {
            var errores = new List<string>();
            // GetTempFileName creates the file empty; the finally block deletes it.
            string fichero = Path.GetTempFileName();
            List<string> log = null;
            bool cerrable = false;
            try
            {
                ClienteFixture.EnUI(delegate
                {
                    var uc = new uc_clientes();
                    using (Form f = EnVentana(uc))
                    {
                        uc.bind();
                        // An unused id and no address, so the export has a customer to log but no
                        // address to write.
                        var clientes = new List<clienteDto> { new clienteDto { Id = 999999, Nombre = "Sin", Apellido1 = "Direccion" } };
                        // As uc_clientes' export does it: the form fed from the export's own thread.
                        FBarraDeProgresoLog p = new FBarraDeProgresoLog("Exportación de clientes");
                        p.SetProgressParam(0, clientes.Count, 0);
                        // exportarClientes runs on its own thread, as in uc_clientes, so the
                        // progress form receives its updates from outside the UI thread while
                        // ShowDialog runs.
                        var t = new System.Threading.Thread(() =>
                        {
                            try { Llamar(uc, "exportarClientes", p, clientes, fichero); }
                            catch (Exception ex) { errores.Add(ex.ToString()); }
                        });
                        // Waits up to 50 × 100 ms for bCerrar to become enabled, taken as the end
                        // of the export, then 200 ms more so the last log lines arrive. It then
                        // records the state and closes the form.
                        using (EnDialogo<FBarraDeProgresoLog>((dlg, b) =>
                        {
                            for (int i = 0; i < 50 && !Campo<Button>(b, "bCerrar").Enabled; i++)
                                ClienteFixture.Esperar(100);
                            ClienteFixture.Esperar(200);
                            cerrable = Campo<Button>(b, "bCerrar").Enabled;
                            log = Campo<ListView>(b, "lvLog").Items.Cast<ListViewItem>().Select(i => i.Text).ToList();
                            Campo<Button>(b, "bCerrar").PerformClick();
                        }, errores))
                        {
                            // The thread starts before ShowDialog; the timer's ticks then run
                            // inside the dialog's modal loop.
                            t.Start();
                            p.ShowDialog();
                        }
                        // Joined after the dialog closes, so errores and the file are complete
                        // before the asserts.
                        t.Join();
                    }
                });
                Assert.Empty(errores);
                Assert.True(cerrable);
                Assert.Equal(new[] { "Cliente: Sin Direccion", "El cliente Sin Direccion no tiene ninguna dirección" }, log);
                // The file holds only the header line, so the customer without an address is
                // logged but not written.
                Assert.Equal(new[] { "ID;NOMBRE;APELLIDOS;EMAIL;MOVIL;TELEFONO" }, File.ReadAllLines(fichero));
            }
            finally
            {
                File.Delete(fichero);
            }
        }
    }
}
