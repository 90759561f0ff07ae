using System;
using System.Collections.Generic;
using System.Linq;
using System.Windows.Forms;
using CommonUtils.objetosDTOs;
using Xunit;
using P = TPV.Tests.PantallasTests;

namespace TPV.Tests
{
    /// <summary>
    /// The document screens as the user works them: a ticket whose payment is cancelled or taken,
    /// a new invoice added while another is shown, a quote's lines and their barcodes; and the
    /// category tree after a delete.
    /// </summary>
    [Collection("Cliente")]
    public class DocumentosPantallaTests
    {
        private const string Codigo = "8400000000017";

        private static void Esperar(Func<bool> hecho)
        {
            for (int i = 0; i < 200 && !hecho(); i++)
                ClienteFixture.Esperar(50);
            Assert.True(hecho(), "timed out");
        }

        /// <summary>
        /// A screen's load empties the lists of its combo boxes on the screen's own thread, not on
        /// the loader's: there, under mono, it failed now and then while the box was painted
        /// (Collection was modified), and the load showed an error.
        /// </summary>
        [Fact]
        public void Carga_VaciaLasListasDeSusCajasEnElHiloDeLaPantalla()
        {
            var fuera = new List<string>();
            var errores = new List<string>();
            DialogosTests.EnUI(delegate
            {
                int hilo = System.Threading.Thread.CurrentThread.ManagedThreadId;
                var pantallas = new Dictionary<uc_mant, string[]>
                {
                    { new uc_entrada(), new[] { "almacenDtoBindingSource" } },
                    { new uc_fra_pro(), new[] { "almacenDtoBindingSource", "proveedorDtoBindingSource" } },
                    { new uc_cajas(), new[] { "almacenDtoBindingSource", "almacenDtoBindingSource1" } },
                    { new uc_botones_rol(), new[] { "rolDtoBindingSource", "botonDtoBindingSource" } },
                };
                using (ClienteFixture.CerrarMensajes(errores))
                    foreach (var p in pantallas)
                    {
                        foreach (string lista in p.Value)
                            P.Campo<BindingSource>(p.Key, lista).ListChanged += delegate
                            {
                                if (System.Threading.Thread.CurrentThread.ManagedThreadId != hilo)
                                    fuera.Add(p.Key.GetType().Name + "." + lista);
                            };
                        using (p.Key)
                        using (DialogosTests.Abrir(p.Key)) { }
                    }
            });
            Assert.Empty(errores);
            Assert.Empty(fuera.Distinct());
        }

        private static BindingSource Documentos(uc_mov uc)
        {
            return (BindingSource)DialogosTests.Campo(uc, "_bs");
        }

        /// <summary>
        /// A code typed in the screen's barcode box and Enter, as a scanner does it.
        /// </summary>
        internal static void Escanear(uc_mov uc, string codigo)
        {
            Control codebar = P.Campo<Control>(uc, "codebarTextBox");
            codebar.Focus();
            codebar.Text = codigo;
            uc.codebarTextBox_KeyPress(codebar, new KeyPressEventArgs('\r'));
        }

        /// <summary>
        /// On the UI thread, the ticket screen (its register's opening cancelled, its messages closed
        /// into errores) on a new ticket with the seed's article scanned, handed to conElTicket.
        /// </summary>
        private static void TicketEscaneado(List<string> errores, Action<uc_tickets> conElTicket)
        {
            DialogosTests.EnUI(delegate
            {
                using (ClienteFixture.CerrarMensajes(errores))
                using (DialogosTests.Cancelar<uc_abrir_cerrar_caja>())
                using (uc_tickets uc = new uc_tickets())
                using (Form pantalla = DialogosTests.Abrir(uc))
                {
                    uc.tsNuevo_Click(null, null);
                    Escanear(uc, Codigo);
                    conElTicket(uc);
                }
            });
        }

        /// <summary>
        /// Compras > Entradas > Añadir: the supplier box shows no supplier, as the new entry holds
        /// none, and leaving it writes none, 0 (mono refused the empty value and kept the focus there).
        /// Almacén > Movimientos de almacén > Añadir: the type box shows none either; Guardar at once,
        /// the focus still in the box: the movement is refused for its type, not saved.
        /// </summary>
        [Fact]
        public void EntradasYMovAlmacen_Anadir_ElProveedorOElTipoVacioSeMuestraYSeDeja()
        {
            string texto = null, tipo = null;
            entradaDto entrada = null;
            movAlmacenDto movimiento = null;
            List<string> mensajes = new List<string>();
            DialogosTests.EnUI(delegate
            {
                using (uc_entrada uc = new uc_entrada())
                using (Form pantalla = DialogosTests.Abrir(uc))
                {
                    uc.tsNuevo_Click(null, null);
                    ComboBox proveedor = P.Campo<ComboBox>(uc, "idProveedorComboBox");
                    texto = proveedor.Text;
                    proveedor.DataBindings["SelectedValue"].WriteValue();
                    entrada = (entradaDto)Documentos(uc).Current;
                }
                using (ClienteFixture.CerrarMensajes(mensajes))
                using (uc_mov_almacen uc = new uc_mov_almacen())
                using (Form pantalla = DialogosTests.Abrir(uc))
                {
                    uc.tsNuevo_Click(null, null);
                    tipo = P.Campo<ComboBox>(uc, "CBTipo").Text;
                    uc.tsGuardar_Click(null, null);
                    movimiento = (movAlmacenDto)Documentos(uc).Current;
                }
            });
            Assert.Equal("", texto);
            Assert.Equal(0, entrada.IdProveedor);
            Assert.Equal("", tipo);
            Assert.Contains(mensajes, m => m.Contains("Debe seleccionar el tipo de documento"));
            Assert.Null(movimiento.Id);
        }

        /// <summary>
        /// Almacén > Traspasos and Compras > Facturas de proveedores > Añadir: the destination (the
        /// supplier) box shows none, as the new document holds none; the cursor leaves it for the
        /// barcode box (mono refused the empty value and kept the focus there), and a scan makes a line.
        /// </summary>
        [Fact]
        public void TraspasosYFraPro_Anadir_SinDestinoNiProveedorElEscaneoHaceUnaLinea()
        {
            List<string> errores = new List<string>(), vistos = new List<string>();
            DialogosTests.EnUI(delegate
            {
                using (ClienteFixture.CerrarMensajes(errores))
                    foreach (Func<uc_mov> pantalla in new Func<uc_mov>[] { () => new uc_traspasos(), () => new uc_fra_pro() })
                        using (uc_mov uc = pantalla())
                        using (Form f = DialogosTests.Abrir(uc))
                        {
                            uc.tsNuevo_Click(null, null);
                            ComboBox caja = P.Campo<ComboBox>(uc, uc is uc_traspasos ? "idAlmacenDestinoComboBox" : "idProveedorComboBox");
                            Control codebar = P.Campo<Control>(uc, "codebarTextBox");
                            caja.Focus();
                            codebar.Focus();
                            bool enCodebar = codebar.Focused;
                            Escanear(uc, Codigo);
                            vistos.Add(caja.Text + "|" + enCodebar + "|" + uc.LineasDtoBS.Cast<movLineaDto>().Count(l => l.IdArticuloDet == 1));
                        }
            });
            Assert.Empty(errores);
            Assert.Equal(new[] { "|True|1", "|True|1" }, vistos);
        }

        /// <summary>
        /// Añadir, then Deshacer answered No: the edit goes on, and the entry saved holds the lines
        /// scanned afterwards, not Añadir's blank line.
        /// </summary>
        [Fact]
        public void Entradas_DeshacerRespondidoNo_SigueRecogiendoLasLineas()
        {
            List<string> mensajes = new List<string>();
            entradaDto entrada = null;
            ListasDatos ld = new ListasDatos();
            try
            {
                DialogosTests.EnUI(delegate
                {
                    using (ClienteFixture.CerrarMensajes(mensajes))
                    using (uc_entrada uc = new uc_entrada())
                    using (Form pantalla = DialogosTests.Abrir(uc))
                    {
                        uc.tsNuevo_Click(null, null);
                        uc.tsDeshacer_Click(null, null);
                        Escanear(uc, Codigo);
                        Escanear(uc, Codigo);
                        uc.tsGuardar_Click(null, null);
                        entrada = (entradaDto)Documentos(uc).Current;
                    }
                });
                Assert.Contains(mensajes, m => m.Contains("deshacer"));
                List<entradaLineaDto> guardadas = ld.dameObjetoPorIdSinLocal<entradaDto>(entrada.Id.Value).Lineas;
                Assert.All(guardadas, l => Assert.Equal(1, l.IdArticuloDet));
                Assert.Equal(2, guardadas.Sum(l => l.Cantidad));
            }
            finally
            {
                if (entrada != null && entrada.Id.HasValue)
                    ld.Eliminar(entrada);
            }
        }

        /// <summary>
        /// A new ticket scanned and saved; the payment dialog that opens is cancelled: the screen
        /// stays on the saved ticket with no payments, and the server has none either.
        /// </summary>
        [Fact]
        public void Tickets_CobroCanceladoTrasGuardar_QuedaElTicketSinCobrar()
        {
            List<string> errores = new List<string>();
            ticketDto ticket = null;
            int pagosEnPantalla = -1;
            bool cancelado = false;
            ListasDatos ld = new ListasDatos();
            try
            {
                TicketEscaneado(errores, uc =>
                {
                    try
                    {
                        using (P.EnDialogo<uc_tickets_pago>((f, pago) =>
                        {
                            P.Campo<Button>(pago, "cancelarButton").PerformClick();
                            cancelado = true;
                        }, errores))
                            uc.tsGuardar_Click(null, null);
                        pagosEnPantalla = P.Campo<BindingSource>(uc, "ticketPagoDtoBindingSource").Count;
                    }
                    finally
                    {
                        ticket = (ticketDto)Documentos(uc).Current;
                    }
                });
                Assert.Empty(errores);
                Assert.True(cancelado);
                Assert.True(ticket.Id.HasValue);
                Assert.Equal(0, pagosEnPantalla);
                Assert.Empty(ld.buscar<ticketPagoDto>(new ticketPagoDto { IdTicket = ticket.Id }));
                Assert.False(ld.dameObjetoPorIdSinLocal<ticketDto>(ticket.Id.Value).Estado.Confirmado);
            }
            finally
            {
                if (ticket != null && ticket.Id.HasValue)
                    ld.Eliminar(ticket);
            }
        }

        /// <summary>
        /// A new ticket scanned and saved, and paid in the dialog that opens: with the seed's
        /// TICKETS_NUEVO_TRAS_COB ("SI") the screen moves on to a new ticket, and the paid one is
        /// stored confirmed with its payment.
        /// </summary>
        [Fact]
        public void Tickets_CobradoTrasGuardar_AbreUnTicketNuevo()
        {
            List<string> errores = new List<string>();
            ticketDto ticket = null;
            objetoDto enPantalla = null;
            ListasDatos ld = new ListasDatos();
            try
            {
                TicketEscaneado(errores, uc =>
                {
                    using (P.EnDialogo<uc_tickets_pago>((f, pago) =>
                    {
                        ticket = (ticketDto)Documentos(uc).Current;
                        ((Button)pago.Controls.Find("fp1", true).Single()).PerformClick();
                        P.Campo<Button>(pago, "cobrarButton").PerformClick();
                    }, errores))
                        uc.tsGuardar_Click(null, null);
                    enPantalla = (objetoDto)Documentos(uc).Current;
                });
                Assert.Empty(errores);
                Assert.True(ticket.Id.HasValue);
                Assert.False(enPantalla.Id.HasValue);
                Assert.Single(ld.buscar<ticketPagoDto>(new ticketPagoDto { IdTicket = ticket.Id }));
                Assert.True(ld.dameObjetoPorIdSinLocal<ticketDto>(ticket.Id.Value).Estado.Confirmado);
            }
            finally
            {
                if (ticket != null && ticket.Id.HasValue)
                    ld.Eliminar(ticket);
            }
        }

        /// <summary>
        /// With an invoice shown (found by its number), Añadir: the line boxes leave its line, a
        /// scanned article goes to the new invoice's own line, and both invoices are stored with
        /// their one line each.
        /// </summary>
        [Fact]
        public void FraCli_AnadirConOtraEnPantalla_LaNuevaTieneSusLineas()
        {
            ListasDatos ld = new ListasDatos();
            fraCliDto vieja = new fraCliDto { Fecha = DateTime.Now, IdAlmacen = 1 };
            vieja.setArticulos(new List<movLineaDto> { new fraCliLineaDto { IdArticulo = 1, IdArticuloDet = 1, Cantidad = 1, PrecioVenta = 10, IdImpuesto = 1, Codebar = Codigo } });
            vieja = Assert.IsType<fraCliDto>(ld.Nuevo(vieja));
            List<string> errores = new List<string>();
            string codebarAlAnadir = null;
            fraCliDto nueva = null;
            try
            {
                DialogosTests.EnUI(delegate
                {
                    using (ClienteFixture.CerrarMensajes(errores))
                    using (uc_fra_cli uc = new uc_fra_cli())
                    using (Form pantalla = DialogosTests.Abrir(uc))
                    {
                        P.Llamar(uc, "busquedaPorId", vieja.Id.ToString());
                        Esperar(() => (Documentos(uc).Current as objetoDto)?.Id == vieja.Id && uc.LineasDtoBS.Count == 1);
                        try
                        {
                            uc.tsNuevo_Click(null, null);
                            codebarAlAnadir = P.Campo<Control>(uc, "codebarTextBox").Text;
                            Escanear(uc, Codigo);
                            uc.tsGuardar_Click(null, null);
                        }
                        finally
                        {
                            nueva = (fraCliDto)Documentos(uc).Current;
                        }
                    }
                });
                Assert.Empty(errores);
                Assert.Equal("", codebarAlAnadir);
                Assert.Equal(1, Assert.Single(ld.dameObjetoPorIdSinLocal<fraCliDto>(nueva.Id.Value).Lineas).IdArticuloDet);
                Assert.Single(ld.dameObjetoPorIdSinLocal<fraCliDto>(vieja.Id.Value).Lineas);
            }
            finally
            {
                if (nueva != null && nueva.Id.HasValue)
                    ld.Eliminar(nueva);
                ld.Eliminar(vieja);
            }
        }

        /// <summary>
        /// A quote's lines keep their article's barcode: one scanned into a quote with no line left
        /// (the line is made for it), one picked in the article search that an unknown code opens.
        /// Priced 16,50 and 22,00, the first line's Cantidad typed as 3: the header follows it at once,
        /// its tax counted, summed unrounded and rounded as shown (86,515 gives 86,52, not 86,51), and
        /// the one article counted once; then its % Dto. typed as 50, and the second line's tax set to
        /// 10 %: the line and the header follow each at once, and the header is the one shown after the
        /// save.
        /// </summary>
        [Fact]
        public void Presupuestos_LineasEscaneadaYBuscada_GuardanElCodigoDelArticulo()
        {
            ListasDatos ld = new ListasDatos();
            clienteDto cli = Assert.IsType<clienteDto>(ld.Nuevo(new clienteDto { Nombre = "Presupuesto " + Guid.NewGuid().ToString("N") }));
            impuestoDto iva10 = Assert.IsType<impuestoDto>(ld.Nuevo(new impuestoDto { Descripcion = "IVA 10 " + Guid.NewGuid().ToString("N"), Porcentaje = 10 }));
            List<string> errores = new List<string>();
            presupuestoDto pre = null;
            string[] antes = null, conDescuento = null, conIva = null, despues = null;
            try
            {
                DialogosTests.EnUI(delegate
                {
                    using (ClienteFixture.CerrarMensajes(errores))
                    using (DialogosTests.Cancelar<uc_abrir_cerrar_caja>())
                    using (uc_presupuestos uc = new uc_presupuestos())
                    using (Form pantalla = DialogosTests.Abrir(uc))
                    {
                        try
                        {
                            uc.tsNuevo_Click(null, null);
                            P.Campo<ucCliente>(uc, "ucCliente1").setIdCliente(cli.Id);
                            uc.EliminarLineaClick(null, null);
                            Escanear(uc, Codigo);
                            using (P.EnDialogo<uc_buscar_articulo>((f, b) =>
                            {
                                P.Campo<Control>(b, "textoTextBox").Text = Codigo;
                                P.Campo<Button>(b, "buscarButton").PerformClick();
                                DataGridView g = P.Campo<DataGridView>(b, "articuloDetDtoDataGridView");
                                g.CurrentCell = g.Rows.Cast<DataGridViewRow>().First(r => ((articuloDetDto)r.DataBoundItem).Id == 1).Cells.Cast<DataGridViewCell>().First(c => c.Visible);
                                P.Campo<Button>(b, "aceptarButton").PerformClick();
                            }, errores))
                                Escanear(uc, "V7ZZZ");
                            ((presupuestoLineaDto)uc.LineasDtoBS[0]).PrecioVenta = 16.5;
                            ((presupuestoLineaDto)uc.LineasDtoBS[1]).PrecioVenta = 22;
                            uc.LineasDtoBS.ResetBindings(false);
                            uc.LineasDtoBS.Position = 0;
                            Control cantidad = P.Campo<Control>(uc, "cantidadTextBox");
                            cantidad.Focus();
                            cantidad.Text = "3";
                            P.Campo<Control>(uc, "codebarTextBox").Focus();
                            Func<string[]> cabecera = () => new[] { "LTotalArticulos", "LUnidades", "LTotal" }.Select(l => P.Campo<Control>(uc, l).Text).ToArray();
                            antes = cabecera();
                            Control porDes = P.Campo<Control>(uc, "porDesTextBox");
                            porDes.Focus();
                            porDes.Text = "50";
                            P.Campo<Control>(uc, "codebarTextBox").Focus();
                            conDescuento = cabecera().Concat(new[] { P.Campo<Control>(uc, "precioVentaTotalTextBox").Text }).ToArray();
                            uc.LineasDtoBS.Position = 1;
                            ComboBox iva = P.Campo<ComboBox>(uc, "idImpuestoComboBox");
                            iva.Focus();
                            iva.SelectedValue = iva10.Id;
                            P.Campo<Control>(uc, "codebarTextBox").Focus();
                            conIva = cabecera().Concat(new[] { P.Campo<Control>(uc, "precioVentaTotalIVATextBox").Text }).ToArray();
                            uc.tsGuardar_Click(null, null);
                            despues = cabecera();
                        }
                        finally
                        {
                            pre = (presupuestoDto)Documentos(uc).Current;
                        }
                    }
                });
                Assert.Empty(errores);
                Assert.Equal(new[] { Codigo, Codigo }, ld.dameObjetoPorIdSinLocal<presupuestoDto>(pre.Id.Value).Lineas.Select(l => l.Codebar));
                Assert.Equal(new[] { "1", "4", "86,52" }, antes);
                Assert.Equal(new[] { "1", "4", "56,57", "24,75" }, conDescuento);
                Assert.Equal(new[] { "1", "4", "54,15", "24,2" }, conIva);
                Assert.Equal(despues, conIva.Take(3));
            }
            finally
            {
                if (pre != null && pre.Id.HasValue)
                    ld.Eliminar(pre);
                ld.Eliminar(cli);
                ld.Eliminar(iva10);
            }
        }

        /// <summary>
        /// A child category deleted leaves its parent's branch of the tree, so the parent, with no
        /// child left, can be deleted next.
        /// </summary>
        [Fact]
        public void Categorias_HijaEliminada_SaleDelArbol()
        {
            int hijasQuedan = -1, raices = -1;
            ClienteFixture.EnUI(delegate
            {
                using (uc_categorias uc = new uc_categorias())
                using (Form f = P.EnVentana(uc))
                {
                    TreeView arbol = P.Campo<TreeView>(uc, "treeView1");
                    TreeNode padre = arbol.Nodes.Add("Padre");
                    arbol.SelectedNode = padre.Nodes.Add("Hija");
                    P.Llamar(uc, "uc_categorias_OnEliminar");
                    hijasQuedan = padre.Nodes.Count;
                    raices = arbol.Nodes.Count;
                }
            });
            Assert.Equal(0, hijasQuedan);
            Assert.Equal(1, raices);
        }

        /// <summary>
        /// Enter on Maestros > Categorías, in the main window (a tab page, not a form, holds it)
        /// confirms nothing: only the picker does (setTipoSelectLinea).
        /// </summary>
        [Fact]
        public void Categorias_IntroEnLaPantalla_NoConfirmaNada()
        {
            Exception error = null;
            ClienteFixture.EnUI(delegate
            {
                using (Form f = new Form())
                using (uc_categorias uc = new uc_categorias())
                {
                    TabControl pestanas = new TabControl();
                    pestanas.TabPages.Add(new TabPage());
                    pestanas.TabPages[0].Controls.Add(uc);
                    f.Controls.Add(pestanas);
                    f.Show();
                    P.Campo<BindingSource>(uc, "categoriaDtoBindingSource").Add(new categoriaDto { Id = 1, Descripcion = "Raiz" });
                    try { P.Llamar(uc, "treeView1_KeyPress", null, new KeyPressEventArgs('\r')); }
                    catch (Exception e) { error = e; }
                }
            });
            Assert.Null(error);
        }
    }
}
