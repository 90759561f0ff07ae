/*
 * Opens each dialog of the document screens through the call that normally opens it, then checks
 * what comes back to the screen or what the server stores. EnUI runs a test on the UI thread with
 * a synchronization context of its own, so BackgroundWorker and ListasDatos callbacks come back to
 * it. Dialogo<T> and Cancelar<T> are timers on that thread that find a modal dialog while the
 * caller's ShowDialog runs, then act on it or cancel it. Campo and Llamar reach private fields and
 * handlers by reflection, and Abrir shows a screen and waits for its first load. Tests create
 * their data with ListasDatos before the UI run and delete it in finally.
 */
using System;
using System.Collections.Generic;
using System.Drawing;
using System.Linq;
using System.Reflection;
using System.Windows.Forms;
using CommonUtils;
using CommonUtils.objetosDTOs;
using Xunit;

namespace TPV.Tests
{
    /// <summary>
    /// The dialogs of the document screens (001_TPV/Dialogos), each opened by its caller as the user
    /// does it, driven while it is shown, and what the caller gets back (or the server keeps).
    /// </summary>
    [Collection("Cliente")]
    public class DialogosTests
    {
        #region helpers

        /// <summary>
        /// Mono's WindowsFormsSynchronizationContext posts to one static control, made on the first
        /// UI thread of the process (ClienteFixture's, ended), so on a later thread the screens'
        /// BackgroundWorkers and ListasDatos' callbacks would never come back. Each test's UI
        /// thread posts to a control of its own, as the program's single UI thread does.
        /// </summary>
        private sealed class ContextoUI : System.Threading.SynchronizationContext
        {
            /// <summary>
            /// Every posted or sent callback is marshalled to this control's thread. Its handle
            /// must exist before the first Post, which EnUI makes sure of.
            /// </summary>
            private readonly Control control;

            public ContextoUI(Control control)
            {
                this.control = control;
            }

            public override void Post(System.Threading.SendOrPostCallback d, object state)
            {
                // Returns at once; the callback runs later on the control's thread, when its
                // message loop next runs.
                control.BeginInvoke(d, state);
            }

            public override void Send(System.Threading.SendOrPostCallback d, object state)
            {
                // From another thread this blocks until the UI thread has run the callback. On the
                // UI thread itself it runs inline, since waiting on its own loop would never
                // return.
                if (control.InvokeRequired) control.Invoke(d, state);
                else d(state);
            }

            public override System.Threading.SynchronizationContext CreateCopy()
            {
                // The context holds nothing but the control, so one instance serves for every
                // copy.
                return this;
            }
        }

        internal static void EnUI(Action a)
        {
            ClienteFixture.EnUI(delegate
            {
                // The current AutoInstall value is kept and restored in finally, so later code on
                // this thread gets its previous setting back.
                bool instalar = WindowsFormsSynchronizationContext.AutoInstall;
                using (Control destino = new Control())
                {
                    // CreateControl and the read of Handle make sure a window handle exists before
                    // the context is installed, since BeginInvoke on a control without one fails.
                    destino.CreateControl();
                    IntPtr h = destino.Handle;
                    // Kept while the test runs: the controls it makes would install Mono's again.
                    WindowsFormsSynchronizationContext.AutoInstall = false;
                    System.Threading.SynchronizationContext.SetSynchronizationContext(new ContextoUI(destino));
                    try { a(); }
                    finally { WindowsFormsSynchronizationContext.AutoInstall = instalar; }
                }
            });
        }

        /// <summary>
        /// While it runs (a timer of the UI thread, so also inside the caller's ShowDialog), the
        /// first dialog shown that holds a T is handed to accion, then closed if accion left it
        /// open. Error is what accion threw.
        /// </summary>
        private sealed class Dialogo<T> : IDisposable where T : Control
        {
            /// <summary>
            /// A Windows Forms timer ticks on the UI thread, and also while a modal ShowDialog loop
            /// runs there. That is what lets it reach the dialog the caller is waiting on.
            /// </summary>
            private readonly Timer timer = new Timer { Interval = 100 };
            /// <summary>
            /// Set once a matching dialog is found. Tests assert it after the opening call, because
            /// a dialog that never appears leaves it false and raises nothing.
            /// </summary>
            public bool Abierto;
            /// <summary>
            /// What accion threw, kept so that Dispose raises it in the test's own flow instead of
            /// losing it inside a timer tick.
            /// </summary>
            public Exception Error;

            public Dialogo(Action<T, Form> accion)
            {
                timer.Tick += delegate
                {
                    // Guards against ticks already queued when the timer was stopped.
                    if (Abierto) return;
                    // OpenForms is copied with ToList because accion can open or close forms,
                    // which would change the collection during the loop.
                    foreach (Form f in Application.OpenForms.Cast<Form>().ToList())
                    {
                        T c = f.Controls.OfType<T>().FirstOrDefault();
                        // A form that holds a T but is not shown yet is passed over and checked
                        // again on a later tick.
                        if (c == null || !f.Visible) continue;
                        Abierto = true;
                        // Stopped before accion runs, so a nested modal loop inside accion cannot
                        // fire this handler again.
                        timer.Stop();
                        try { accion(c, f); }
                        catch (Exception ex) { Error = ex; }
                        // Setting DialogResult on a modal form ends its ShowDialog. Cancel is set
                        // only when accion left None, so a result accion produced, such as OK from
                        // Aceptar, is kept.
                        if (f.DialogResult == DialogResult.None) f.DialogResult = DialogResult.Cancel;
                        return;
                    }
                };
                timer.Start();
            }

            public void Dispose()
            {
                timer.Dispose();
                // The timer is disposed first, then the callback's exception is rethrown wrapped
                // with its message. A failed Assert inside accion thus fails the test where the
                // using ends.
                if (Error != null) throw new Exception(Error.Message, Error);
            }
        }

        /// <summary>
        /// While it runs, every dialog shown that holds a T is cancelled (the cash register dialog
        /// that a ticket screen opens when the register is not open just once).
        /// </summary>
        internal static IDisposable Cancelar<T>() where T : Control
        {
            // Unlike Dialogo<T>, this keeps running and acts on every match at each tick, but only
            // on visible modal forms. A screen that opens the dialog more than once is therefore
            // never left waiting.
            Timer t = new Timer { Interval = 100 };
            t.Tick += delegate
            {
                foreach (Form f in Application.OpenForms.Cast<Form>().ToList())
                    if (f.Visible && f.Modal && f.Controls.OfType<T>().Any()) f.DialogResult = DialogResult.Cancel;
            };
            t.Start();
            // The timer itself is returned as the IDisposable, so the end of the using stops it.
            return t;
        }

        /// <summary>
        /// Polls for up to 20 seconds in 50 ms steps. The last evaluation decides, and a failure
        /// reads "timed out".
        /// </summary>
        private static void Esperar(Func<bool> hecho)
        {
            DateTime fin = DateTime.Now.AddSeconds(20);
            while (!hecho() && DateTime.Now < fin)
                ClienteFixture.Esperar(50);
            Assert.True(hecho(), "timed out");
        }

        internal static object Campo(object o, string nombre)
        {
            // Walks from the runtime type up through its bases with DeclaredOnly, because GetField
            // on a derived type does not find a private field declared on a base. The nearest
            // declaration of the name wins; none at all throws MissingFieldException.
            for (Type t = o.GetType(); t != null; t = t.BaseType)
            {
                FieldInfo f = t.GetField(nombre, BindingFlags.Instance | BindingFlags.NonPublic | BindingFlags.Public | BindingFlags.DeclaredOnly);
                if (f != null) return f.GetValue(o);
            }
            throw new MissingFieldException(o.GetType().Name, nombre);
        }

        private static object Llamar(object o, string metodo, params object[] args)
        {
            // The same walk for methods: the nearest type declaring the name is used, and args go
            // to Invoke as given. A name overloaded within one type makes GetMethod throw
            // AmbiguousMatchException.
            for (Type t = o.GetType(); t != null; t = t.BaseType)
            {
                MethodInfo m = t.GetMethod(metodo, BindingFlags.Instance | BindingFlags.NonPublic | BindingFlags.Public | BindingFlags.DeclaredOnly);
                if (m != null) return m.Invoke(o, args);
            }
            throw new MissingMethodException(o.GetType().Name, metodo);
        }

        private static C Hijo<C>(Control padre, string nombre) where C : Control
        {
            // Controls.Find searches all descendants; Single fails unless exactly one control has
            // the name.
            return (C)padre.Controls.Find(nombre, true).Single();
        }

        private static void Pulsar(Control padre, string boton)
        {
            Hijo<Button>(padre, boton).PerformClick();
        }

        /// <summary>
        /// The screen on a form and loaded, as mainface opens it from the menu.
        /// </summary>
        internal static Form Abrir(uc_objeto uc)
        {
            // The form is shown before bind, so the screen's controls have handles when it loads.
            Form f = new Form { Size = new Size(1200, 800) };
            uc.Dock = DockStyle.Fill;
            f.Controls.Add(uc);
            f.Show();
            uc.bind();
            ClienteFixture.Esperar(300);
            // After a first pause, waits until the screen's BackgroundWorker "bw" is no longer
            // busy, then pauses again before returning the shown form, which the caller disposes.
            Esperar(() => !((System.ComponentModel.BackgroundWorker)Campo(uc, "bw")).IsBusy);
            ClienteFixture.Esperar(200);
            return f;
        }

        /// <summary>
        /// A document found by its number in the screen's header, as the user searches it.
        /// </summary>
        private static void BuscarPorNumero(uc_mov uc, int id)
        {
            // busquedaPorId gets the number as text. The load is asynchronous, so the wait ends
            // only when _bs's current object carries that Id.
            Llamar(uc, "busquedaPorId", id.ToString());
            BindingSource bs = (BindingSource)Campo(uc, "_bs");
            Esperar(() => bs.Current != null && ((objetoDto)bs.Current).Id == id);
        }

        /// <summary>
        /// Clicks a screen's operation (its menu item), which must be enabled.
        /// </summary>
        private static void Operacion(uc_objeto uc, string campo)
        {
            UcObjetoOperacion op = (UcObjetoOperacion)Campo(uc, campo);
            // A disabled operation fails with its field name in the message instead of being
            // clicked.
            Assert.True(op.Enabled, campo + " is disabled");
            op.Item.PerformClick();
        }

        private static void FilaCon(DataGridView g, Func<object, bool> cumple)
        {
            // The first row whose bound item matches; if no row matches, First throws.
            DataGridViewRow fila = g.Rows.Cast<DataGridViewRow>().First(r => cumple(r.DataBoundItem));
            // The first visible cell is used because CurrentCell cannot be set to a hidden one.
            g.CurrentCell = fila.Cells.Cast<DataGridViewCell>().First(c => c.Visible);
        }

        /// <summary>
        /// Ten upper-case hex digits from a new GUID, so each test's names and aliases are its own.
        /// </summary>
        private static string Unico()
        {
            return Guid.NewGuid().ToString("N").Substring(0, 10).ToUpperInvariant();
        }

        /// <summary>
        /// A saved ticket of caja 1 with the quantity given of the seeded article (10 each, 21 %).
        /// </summary>
        internal static ticketDto NuevoTicket(double cantidad = 2)
        {
            // Caja 1, almacén 1 and article 1 are expected to exist on the server. With the
            // default quantity of 2, the line is 2 × 10 = 20 plus 21 %, 24,20. The server's reply
            // is returned, type-checked, with its Id, lines and total.
            ticketDto t = new ticketDto { Fecha = DateTime.Now, IdCaja = 1, IdAlmacen = 1, IdUsuario = contexto.idUsuario };
            t.setArticulos(new List<movLineaDto> {
                new ticketLineaDto { IdArticulo = 1, IdArticuloDet = 1, Cantidad = cantidad, PrecioVenta = 10, IdImpuesto = 1, PorIva = 21 } });
            return Assert.IsType<ticketDto>(new ListasDatos().Nuevo(t));
        }

        #endregion

        [Fact]
        public void BuscarArticulo_DesdeElCodigoDeBarrasVacio_DevuelveElElegido()
        {
            List<articuloDetDto> res = null;
            EnUI(delegate
            {
                using (Dialogo<uc_buscar_articulo> d = new Dialogo<uc_buscar_articulo>((uc, f) =>
                {
                    // The dialog opened by the empty barcode box shows its Incluir button. A
                    // barcode is searched, and the row of detail 1 is chosen before Aceptar.
                    Assert.True(Hijo<Control>(uc, "incluirButton").Visible);
                    Hijo<TextBox>(uc, "textoTextBox").Text = "8400000000017";
                    Pulsar(uc, "buscarButton");
                    FilaCon(Hijo<DataGridView>(uc, "articuloDetDtoDataGridView"), o => ((articuloDetDto)o).Id == 1);
                    Pulsar(uc, "aceptarButton");
                }))
                {
                    // An empty barcode box opens the search straight away (uc_mov's barcode Enter).
                    res = utilidades.procesoBuscarPorCodebar(new TextBox(), null);
                    // The call returns only after the dialog has closed, so by now the timer must
                    // have found it.
                    Assert.True(d.Abierto);
                }
            });
            // Exactly one chosen article comes back in the list.
            articuloDetDto art = Assert.Single(res);
            Assert.Equal(1, art.Id);
            // What uc_mov.incluirArticuloLinea reads of it.
            Assert.Equal(1, art.Articulo.IdImpuesto);
        }

        [Fact]
        public void VerImagen_AmpliaLaImagenDeLaLinea()
        {
            EnUI(delegate
            {
                using (uc_traspasos uc = new uc_traspasos())
                using (Bitmap imagen = new Bitmap(40, 30))
                {
                    // The picture the side panel shows of the current line's article.
                    PictureBox pb = (PictureBox)Campo(Campo(uc, "uc_info_art_doc_lin1"), "PBImagen");
                    // The bitmap goes straight into the side panel's picture box, so the viewer
                    // can be checked to show this same instance.
                    pb.Image = imagen;
                    using (Dialogo<uc_ver_imagen> d = new Dialogo<uc_ver_imagen>((v, f) =>
                    {
                        Assert.Same(imagen, Hijo<PictureBox>(v, "imagenPictureBox").Image);
                        // Escape is handed to the viewer's KeyDown handler directly and must close
                        // the viewer with OK.
                        v.uc_ver_imagen_KeyDown(f, new KeyEventArgs(Keys.Escape));
                        Assert.Equal(DialogResult.OK, f.DialogResult);
                    }))
                    {
                        uc.VerImagenClick(null, null);
                        Assert.True(d.Abierto);
                    }
                    // Cleared before the using ends, because the bitmap is disposed before the
                    // screen that still shows it.
                    pb.Image = null;
                }
            });
        }

        [Fact]
        public void SelecEtiq_SeAbreAlImprimirEtiquetasDeUnaLinea()
        {
            EnUI(delegate
            {
                using (Dialogo<uc_selec_etiq> d = new Dialogo<uc_selec_etiq>((uc, f) =>
                {
                    // One line's labels: the number of copies is asked.
                    Assert.True(Hijo<Control>(uc, "cantidadNumericUpDown").Visible);
                    // A new dialog's defaults: no labels skipped and one copy.
                    Assert.Equal(0, uc.getSaltos());
                    Assert.Equal(1, uc.getCantidad());
                    Pulsar(uc, "cancelarButton");
                }))
                {
                    // true with an empty list asks for one line's labels; after Cancelar, no
                    // report window may be open.
                    etiquetasHelper.imprimirEtiquetas(true, new List<etiquetas>());
                    Assert.True(d.Abierto);
                }
                // Cancelled: no report is shown.
                Assert.DoesNotContain(Application.OpenForms.Cast<Form>(), f => f is reports.FReportes);
            });
        }

        [Fact]
        public void RepartoTiendas_HaceUnTraspasoAlAlmacenQueRecibe()
        {
            ListasDatos ld = new ListasDatos();
            // A second almacén made for this test. The distribution grid gets a column for it,
            // named "A" followed by its Id.
            almacenDto tienda = new almacenDto { Nombre = "Tienda " + Unico(), Referencia = "T" };
            Assert.IsType<almacenDto>(ld.Nuevo(tienda));
            // An entrada of 5 units of article 1 into almacén 1, the document the distribution
            // starts from.
            entradaDto entrada = new entradaDto { Fecha = DateTime.Now, IdAlmacen = 1, IdProveedor = 1 };
            entrada.setArticulos(new List<movLineaDto> {
                new entradaLineaDto { IdArticulo = 1, IdArticuloDet = 1, Cantidad = 5, PrecioCoste = 5, IdImpuesto = 1 } });
            entrada = Assert.IsType<entradaDto>(ld.Nuevo(entrada));
            List<string> mensajes = new List<string>();
            try
            {
                EnUI(delegate
                {
                    using (uc_entrada uc = new uc_entrada())
                    using (Form pantalla = Abrir(uc))
                    using (ClienteFixture.CerrarMensajes(mensajes))
                    {
                        BuscarPorNumero(uc, entrada.Id.Value);
                        using (Dialogo<uc_reparto_tiendas> d = new Dialogo<uc_reparto_tiendas>((r, f) =>
                        {
                            DataGridView g = Hijo<DataGridView>(r, "repartoDataGridView");
                            // One row per line of the entrada; 3 of its 5 units are given to the
                            // new store.
                            Assert.Equal(1, g.Rows.Count);
                            g.Rows[0].Cells["A" + tienda.Id].Value = 3d;
                            Pulsar(r, "aceptarButton");
                            Assert.Equal(DialogResult.OK, f.DialogResult);
                        }))
                        {
                            uc.repartoTiendas(null, null);
                            Assert.True(d.Abierto);
                        }
                    }
                });
                // The message reporting the created traspasos must be the only one that mentions
                // them.
                string creado = Assert.Single(mensajes, m => m.Contains("Traspasos creados"));
                // The traspaso number is the text after the first ": " that follows "creados", up
                // to the next space. For "Traspasos creados: 57 ..." that gives 57.
                int idTraspaso = int.Parse(creado.Substring(creado.IndexOf(": ", creado.IndexOf("creados")) + 2).Split(' ')[0]);
                traspasoDto tr = ld.dameObjetoPorIdSinLocal<traspasoDto>(idTraspaso);
                // The traspaso goes from almacén 1, where the entrada came in, to the new store,
                // with one line of 3 units of detail 1.
                Assert.Equal(1, tr.IdAlmacen);
                Assert.Equal(tienda.Id, tr.IdAlmacenDestino);
                traspasoLineaDto lin = Assert.Single(tr.Lineas);
                Assert.Equal(1, lin.IdArticuloDet);
                Assert.Equal(3, lin.Cantidad);
            }
            finally
            {
                // The store made above is deleted even when an assert failed.
                ld.Eliminar(tienda);
            }
        }

        /// <summary>
        /// A sale paid, and a return (a negative total) refunded: the amount given back is proposed
        /// and stored as a negative payment; either ticket is confirmed. More than the total by card
        /// is refused, with the reason of each. A total of half a cent (9,075) is paid as shown, 9,08.
        /// </summary>
        [Theory]
        [InlineData(0.75, 9.075, "Sólo se puede dar cambio en efectivo: el importe con Tarjeta no puede pasar de 9,08")]
        [InlineData(-1, -12.1, "No se puede devolver más de 12,10")]
        public void TicketsPago_ElTicketCobradoSeGuardaConSuPago(double cantidad, double total, string excedido)
        {
            // 0.75 units give 0,75 × 10 × 1,21 = 9,075, the half-cent case. -1 unit gives -12,10,
            // a return.
            ticketDto ticket = NuevoTicket(cantidad);
            Assert.Equal(total, ticket.Total, 2);
            List<string> mensajes = new List<string>();
            EnUI(delegate
            {
                // Messages raised during the run are gathered in mensajes, and cash register
                // dialogs are cancelled as they appear.
                using (ClienteFixture.CerrarMensajes(mensajes))
                using (Cancelar<uc_abrir_cerrar_caja>())
                using (uc_tickets uc = new uc_tickets())
                using (Form pantalla = Abrir(uc))
                {
                    BuscarPorNumero(uc, ticket.Id.Value);
                    using (Dialogo<uc_tickets_pago> d = new Dialogo<uc_tickets_pago>((p, f) =>
                    {
                        Assert.Equal(total.ToString("N2"), Hijo<Label>(p, "LPendiente").Text);
                        // Twice the total is first offered with fp2, which must be refused with
                        // excedido as the only message. For 9,075 that is 18,15 against a limit of
                        // 9,08; for -12,10 it is -24,20, beyond what can be given back.
                        Hijo<TextBox>(p, "importeTextBox").Text = (2 * total).ToString("N2");
                        Pulsar(p, "fp2");
                        Hijo<TextBox>(p, "importeTextBox").Text = total.ToString("N2");
                        // The whole amount with the first method.
                        Pulsar(p, "fp1");
                        // The whole total taken with fp1 leaves nothing pending, shown as zero
                        // with two decimals.
                        Assert.Equal(0.ToString("N2"), Hijo<Label>(p, "LPendiente").Text);
                        Pulsar(p, "cobrarButton");
                        // Cobrar must close the dialog with OK once nothing is pending.
                        Assert.Equal(DialogResult.OK, f.DialogResult);
                    }))
                    {
                        Operacion(uc, "tsbCobrar");
                        Assert.True(d.Abierto);
                    }
                    // The screen shows the payment taken.
                    Assert.Equal(1, ((BindingSource)Campo(uc, "ticketPagoDtoBindingSource")).Count);
                }
            });
            // The card refusal is the only message, with "TPV: " before its text.
            Assert.Equal("TPV: " + excedido, Assert.Single(mensajes));
            // The server keeps one payment, by method 1, of the total rounded to two places, and
            // the ticket is confirmed, whether a sale or a refund.
            ticketPagoDto pago = Assert.Single(new ListasDatos().buscar<ticketPagoDto>(new ticketPagoDto { IdTicket = ticket.Id }));
            Assert.Equal(1, pago.IdFormaPago);
            Assert.Equal(total.ToString("N2"), pago.Importe.ToString("N2"));
            Assert.True(new ListasDatos().dameObjetoPorIdSinLocal<ticketDto>(ticket.Id.Value).Estado.Confirmado);
        }

        [Fact]
        public void TicketsDevolucion_AnadeLaLineaDevueltaEnNegativo()
        {
            ticketDto vendido = NuevoTicket();
            ticketLineaDto vendida = Assert.Single(vendido.Lineas);
            List<string> mensajes = new List<string>();
            EnUI(delegate
            {
                using (ClienteFixture.CerrarMensajes(mensajes))
                using (Cancelar<uc_abrir_cerrar_caja>())
                using (uc_tickets uc = new uc_tickets())
                using (Form pantalla = Abrir(uc))
                {
                    // A new, empty ticket is started first, and the return is added to it.
                    uc.tsNuevo_Click(null, null);
                    using (Dialogo<uc_tickets_devolucion> d = new Dialogo<uc_tickets_devolucion>((dev, f) =>
                    {
                        Hijo<TextBox>(dev, "ticketTextBox").Text = vendido.Id.ToString();
                        Pulsar(dev, "buscarButton");
                        FilaCon(Hijo<DataGridView>(dev, "ticketLineaDtoDataGridView"), o => ((ticketLineaDto)o).Id == vendida.Id);
                        // One of the two units sold is returned.
                        Hijo<NumericUpDown>(dev, "cantidadNumericUpDown").Value = 1;
                        Pulsar(dev, "aceptarButton");
                        Assert.Equal(DialogResult.OK, f.DialogResult);
                    }))
                    {
                        Operacion(uc, "tsbDevolucion");
                        Assert.True(d.Abierto);
                    }
                    // The returned line is found through IdLineaDevolucion, the sold line's Id. It
                    // carries the quantity negated, and the article and price of the sale.
                    ticketLineaDto devuelta = uc.LineasDtoBS.Cast<ticketLineaDto>().Single(l => l.IdLineaDevolucion == vendida.Id);
                    Assert.Equal(-1, devuelta.Cantidad);
                    Assert.Equal(1, devuelta.IdArticuloDet);
                    Assert.Equal(10, devuelta.PrecioVenta);
                }
            });
        }

        [Fact]
        public void UcCliente_BuscaYTomaElCliente()
        {
            string nombre = "Cliente " + Unico();
            clienteDto cli = new clienteDto { Nombre = nombre, Apellido1 = "Prueba" };
            Assert.IsType<clienteDto>(new ListasDatos().Nuevo(cli));
            try
            {
                EnUI(delegate
                {
                    using (Form f = new Form())
                    using (ucCliente uc = new ucCliente())
                    {
                        f.Controls.Add(uc);
                        f.Show();
                        // The name is typed before Buscar, so the search dialog opens with that
                        // text already searched.
                        Hijo<TextBox>(uc, "clienteTextBox").Text = nombre;
                        using (Dialogo<uc_buscar_clientes> d = new Dialogo<uc_buscar_clientes>((b, dlg) =>
                        {
                            // Opened with what was typed already searched.
                            Assert.Equal(cli.Id, b.getCurrent().Id);
                            Pulsar(b, "aceptarButton");
                        }))
                        {
                            Pulsar(uc, "buscarButton");
                            Assert.True(d.Abierto);
                        }
                        Assert.Equal(cli.Id, uc.getIdCliente());
                        // The box shows Nombre and Apellido1 joined by a space.
                        Assert.Equal(nombre + " Prueba", Hijo<TextBox>(uc, "clienteTextBox").Text);
                        // As a document screen shows a document's customer, and none.
                        uc.limpiaCliente();
                        Assert.Null(uc.getIdCliente());
                        // setIdCliente alone fills the box again from the Id.
                        uc.setIdCliente(cli.Id);
                        Assert.Equal(nombre + " Prueba", Hijo<TextBox>(uc, "clienteTextBox").Text);
                    }
                });
            }
            finally
            {
                new ListasDatos().Eliminar(cli);
            }
        }

        [Fact]
        public void BuscarClientes_DesdeClientes_SeVaAlElegido()
        {
            string nombre = "Buscado " + Unico();
            // Two customers make sure the full list has more than one row, so a current last row
            // is not the one searched.
            clienteDto cli = new clienteDto { Nombre = nombre }, otro = new clienteDto { Nombre = "Otro " + Unico() };
            Assert.IsType<clienteDto>(new ListasDatos().Nuevo(cli));
            Assert.IsType<clienteDto>(new ListasDatos().Nuevo(otro));
            try
            {
                EnUI(delegate
                {
                    using (uc_clientes uc = new uc_clientes())
                    using (Form pantalla = Abrir(uc))
                    {
                        using (Dialogo<uc_buscar_clientes> d = new Dialogo<uc_buscar_clientes>((b, f) =>
                        {
                            // The whole list with its last row current, then a search that finds one.
                            DataGridView g = Hijo<DataGridView>(b, "clienteDtoDataGridView");
                            // Buscar loads the list first, and its last row is made current before
                            // the typed search.
                            Pulsar(b, "buscarButton");
                            g.CurrentCell = g.Rows[g.Rows.Count - 1].Cells[0];
                            Hijo<TextBox>(b, "textoTextBox").Focus();
                            // Typed in lower case, so the search must match the name regardless of
                            // case.
                            Hijo<TextBox>(b, "textoTextBox").Text = nombre.ToLowerInvariant();
                            // Return reaches the KeyPress handler as the key would. The search
                            // must leave exactly one row, with the chosen customer current.
                            b.uc_buscar_mov_KeyPress(f, new KeyPressEventArgs((char)Keys.Return));
                            Assert.Equal(1, g.Rows.Count);
                            Assert.Equal(cli.Id, b.getCurrent().Id);
                            Pulsar(b, "aceptarButton");
                        }))
                        {
                            uc.tsBuscar_Click(null, null);
                            Assert.True(d.Abierto);
                        }
                        // After Aceptar, the screen's own list is positioned on the chosen
                        // customer.
                        Assert.Equal(cli.Id, ((clienteDto)((BindingSource)Campo(uc, "clienteDtoBindingSource")).Current).Id);
                    }
                });
            }
            finally
            {
                new ListasDatos().Eliminar(cli);
                new ListasDatos().Eliminar(otro);
            }
        }

        [Fact]
        public void BuscarPresupuestos_DesdePresupuestos_AbreElElegido()
        {
            clienteDto cli = new clienteDto { Nombre = "Presupuesto " + Unico() };
            ListasDatos ld = new ListasDatos();
            Assert.IsType<clienteDto>(ld.Nuevo(cli));
            // A presupuesto with one line for a new customer, so the screen can be checked to load
            // both the document and its customer.
            presupuestoDto pre = new presupuestoDto { Fecha = DateTime.Now, IdAlmacen = 1, IdCliente = cli.Id, IdUsuario = contexto.idUsuario };
            pre.setArticulos(new List<movLineaDto> {
                new presupuestoLineaDto { IdArticulo = 1, IdArticuloDet = 1, Cantidad = 1, PrecioVenta = 10, IdImpuesto = 1 } });
            pre = Assert.IsType<presupuestoDto>(ld.Nuevo(pre));
            EnUI(delegate
            {
                using (Cancelar<uc_abrir_cerrar_caja>())
                using (uc_presupuestos uc = new uc_presupuestos())
                using (Form pantalla = Abrir(uc))
                {
                    using (Dialogo<uc_buscar_presupuestos> d = new Dialogo<uc_buscar_presupuestos>((b, f) =>
                    {
                        DataGridView g = Hijo<DataGridView>(b, "presupuestoDtoDataGridView");
                        // Return starts the search; rows arrive asynchronously, hence the wait for
                        // the new presupuesto's row.
                        b.uc_buscar_mov_KeyPress(f, new KeyPressEventArgs((char)Keys.Return));
                        Esperar(() => g.Rows.Cast<DataGridViewRow>().Any(r => ((presupuestoDto)r.DataBoundItem).Id == pre.Id));
                        FilaCon(g, o => ((presupuestoDto)o).Id == pre.Id);
                        // A double click on the row.
                        Llamar(b, "lineaDtoDataGridView_DoubleClick", g, EventArgs.Empty);
                        Assert.Equal(DialogResult.OK, f.DialogResult);
                    }))
                    {
                        uc.tsBuscar_Click(null, null);
                        Assert.True(d.Abierto);
                    }
                    // The screen's document is the one chosen, and its customer control holds the
                    // presupuesto's customer.
                    Assert.Equal(pre.Id, ((objetoDto)((BindingSource)Campo(uc, "_bs")).Current).Id);
                    Assert.Equal(cli.Id, ((ucCliente)Campo(uc, "ucCliente1")).getIdCliente());
                }
            });
        }

        [Fact]
        public void BuscarPedidoOnline_DesdePedidos_AbreElElegido()
        {
            ListasDatos ld = new ListasDatos();
            pedidoDto ped = new pedidoDto { Fecha = DateTime.Now, IdAlmacen = 1 };
            ped.setArticulos(new List<movLineaDto> {
                new pedidoLineaDto { IdArticulo = 1, IdArticuloDet = 1, Cantidad = 1, PrecioVenta = 10, IdImpuesto = 1 } });
            ped = Assert.IsType<pedidoDto>(ld.Nuevo(ped));
            EnUI(delegate
            {
                using (uc_pedidos_online uc = new uc_pedidos_online())
                using (Form pantalla = Abrir(uc))
                {
                    using (Dialogo<uc_buscar_pedido_online> d = new Dialogo<uc_buscar_pedido_online>((b, f) =>
                    {
                        DataGridView g = Hijo<DataGridView>(b, "pedidoDtoDataGridView");
                        // button1 starts the search. The wait lasts until the new order's row is
                        // in the grid, which is then double-clicked.
                        Pulsar(b, "button1");
                        Esperar(() => g.Rows.Cast<DataGridViewRow>().Any(r => ((pedidoDto)r.DataBoundItem).Id == ped.Id));
                        FilaCon(g, o => ((pedidoDto)o).Id == ped.Id);
                        Llamar(b, "lineaDtoDataGridView_DoubleClick", g, EventArgs.Empty);
                        Assert.Equal(DialogResult.OK, f.DialogResult);
                    }))
                    {
                        uc.tsBuscar_Click(null, null);
                        Assert.True(d.Abierto);
                    }
                    // The order chosen in the dialog becomes the screen's current document.
                    Assert.Equal(ped.Id, ((objetoDto)((BindingSource)Campo(uc, "_bs")).Current).Id);
                }
            });
        }

        /// <summary>
        /// Ventas > Pedidos online > shipping label: it prints the order's shipping address (the
        /// customer's second one here), as the order's print does, not the customer's first; an
        /// order without one, the customer's first address, not another.
        /// </summary>
        [Theory]
        [InlineData(true, "Segunda ", "Primera ")]
        [InlineData(false, "Primera ", "Segunda ")]
        public void PedidosOnline_EtiquetaDeEnvio_LlevaLaDireccionDeEnvio(bool conEnvio, string lleva, string noLleva)
        {
            ListasDatos ld = new ListasDatos();
            string unico = Unico();
            clienteDto cli = Assert.IsType<clienteDto>(ld.Nuevo(new clienteDto { Nombre = "Cliente " + unico, Apellido1 = "Envio" }));
            // The first address is made before the second, and the same unico ends both aliases,
            // so the label text can be told apart from other tests' addresses.
            ld.Nuevo(new direccionDto { IdCliente = cli.Id, Alias = "Primera " + unico });
            direccionDto segunda = Assert.IsType<direccionDto>(ld.Nuevo(new direccionDto { IdCliente = cli.Id, Alias = "Segunda " + unico }));
            // Only with conEnvio does the order point at the second address; otherwise it has no
            // shipping address.
            pedidoDto ped = new pedidoDto { Fecha = DateTime.Now, IdAlmacen = 1, IdCliente = cli.Id, IdDireccionEnvio = conEnvio ? segunda.Id : null };
            ped.setArticulos(new List<movLineaDto> {
                new pedidoLineaDto { IdArticulo = 1, IdArticuloDet = 1, Cantidad = 1, PrecioVenta = 10, IdImpuesto = 1 } });
            ped = Assert.IsType<pedidoDto>(ld.Nuevo(ped));
            string texto = null;
            List<string> errores = new List<string>();
            EnUI(delegate
            {
                using (uc_pedidos_online uc = new uc_pedidos_online())
                using (Form pantalla = Abrir(uc))
                {
                    BuscarPorNumero(uc, ped.Id.Value);
                    // The label dialog is accepted through its click handler, after which exactly
                    // one report window must be open.
                    using (PantallasTests.EnDialogo<uc_selec_etiq>((f, sel) => Llamar(sel, "aceptarButton_Click", null, EventArgs.Empty), errores))
                        Llamar(uc, "ImprimirEtiqEnvioClick", null, EventArgs.Empty);
                    reports.FReportes fr = Application.OpenForms.OfType<reports.FReportes>().Single();
                    // The aliases are searched for in the text of the viewer's first control.
                    texto = fr.reportViewer1.Controls[0].Text;
                    fr.Close();
                }
            });
            Assert.Empty(errores);
            Assert.Contains(lleva + unico, texto);
            Assert.DoesNotContain(noLleva + unico, texto);
        }

        /// <summary>
        /// A sale found again by its number on an empty ticket screen shows its customer and its
        /// payments (uc_tickets' CurrentChanged), each with its method's name.
        /// </summary>
        [Fact]
        public void Tickets_BuscadoPorNumero_MuestraSuClienteYSusPagos()
        {
            ListasDatos ld = new ListasDatos();
            clienteDto cli = Assert.IsType<clienteDto>(ld.Nuevo(new clienteDto { Nombre = "Cliente " + Unico(), Apellido1 = "Prueba" }));
            ticketDto t = new ticketDto { Fecha = DateTime.Now, IdCaja = 1, IdAlmacen = 1, IdCliente = cli.Id, IdUsuario = contexto.idUsuario };
            t.setArticulos(new List<movLineaDto> {
                new ticketLineaDto { IdArticulo = 1, IdArticuloDet = 1, Cantidad = 1, PrecioVenta = 10, IdImpuesto = 1, PorIva = 21 } });
            // One payment by method 1 for the full 10 × 1,21 = 12,10, saved together with the
            // ticket.
            t.FormasPago = new List<ticketPagoDto> { new ticketPagoDto { IdFormaPago = 1, Importe = 12.1 } };
            ticketDto ticket = Assert.IsType<ticketDto>(ld.Nuevo(t));
            try
            {
                EnUI(delegate
                {
                    // Cash register dialogs are cancelled so the screen loads without one.
                    using (Cancelar<uc_abrir_cerrar_caja>())
                    using (uc_tickets uc = new uc_tickets())
                    using (Form pantalla = Abrir(uc))
                    {
                        BuscarPorNumero(uc, ticket.Id.Value);
                        Assert.Equal(cli.Id, ((ucCliente)Campo(uc, "ucCliente1")).getIdCliente());
                        BindingSource pagos = (BindingSource)Campo(uc, "ticketPagoDtoBindingSource");
                        // The single payment row carries its method's name, Efectivo for method 1.
                        Assert.Equal("Efectivo", Assert.IsType<ticketPagoDto>(pagos.Cast<object>().Single()).FormaPago);
                    }
                });
            }
            finally
            {
                // The ticket is removed before its customer.
                ld.Eliminar(ticket);
                ld.Eliminar(cli);
            }
        }

        /// <summary>
        /// A sold line whose units were all returned already offers nothing more to return.
        /// </summary>
        [Fact]
        public void TicketsDevolucion_LoYaDevueltoNoSeOfreceOtraVez()
        {
            ListasDatos ld = new ListasDatos();
            ticketDto vendido = NuevoTicket();
            ticketLineaDto vendida = Assert.Single(vendido.Lineas);
            // A return of both units sold, NuevoTicket's default of 2, linked to the sold line by
            // IdLineaDevolucion.
            ticketDto d1 = new ticketDto { Fecha = DateTime.Now, IdCaja = 1, IdAlmacen = 1, IdUsuario = contexto.idUsuario };
            d1.setArticulos(new List<movLineaDto> {
                new ticketLineaDto { IdArticulo = 1, IdArticuloDet = 1, Cantidad = -2, PrecioVenta = 10, IdImpuesto = 1, IdLineaDevolucion = vendida.Id } });
            ticketDto devolucion = Assert.IsType<ticketDto>(ld.Nuevo(d1));
            try
            {
                EnUI(delegate
                {
                    // The dialog is hosted on a plain form, not opened modally, since no caller's
                    // result is checked.
                    using (Form f = new Form())
                    using (uc_tickets_devolucion dev = new uc_tickets_devolucion())
                    {
                        f.Controls.Add(dev);
                        f.Show();
                        Hijo<TextBox>(dev, "ticketTextBox").Text = vendido.Id.ToString();
                        Pulsar(dev, "buscarButton");
                        FilaCon(Hijo<DataGridView>(dev, "ticketLineaDtoDataGridView"), o => ((ticketLineaDto)o).Id == vendida.Id);
                        // 2 sold minus 2 already returned leaves 0, the most the quantity box may
                        // allow.
                        Assert.Equal(0, Hijo<NumericUpDown>(dev, "cantidadNumericUpDown").Maximum);
                    }
                });
            }
            finally
            {
                // The sale and the return are both deleted, even after a failed assert.
                foreach (ticketDto doc in new[] { vendido, devolucion })
                    ld.Eliminar(doc);
            }
        }
    }
}
