/*
 * Edits point-of-sale tickets on top of the uc_mov base: the constructor hands the ticket, line
 * and tax binding sources to the base, and cargar_datos reads the terminal parameters, the
 * permission levels and the till, user and open-till lists into fields. GetOperations builds the
 * toolbar entries that uc_tickets_onAfterEstadoForm later enables or disables from the permissions
 * and the ticket's state, so that handler depends on GetOperations having run first. A save goes
 * through tsGuardar_Click, which calls guardarDatos and then Cobrar unless the ticket is
 * confirmed. Cobrar shows the payment dialog, refreshes the ticket and its payments, and may start
 * a new ticket. Minimos blocks a sale that would push stock below zero. Line edits are checked
 * field by field: quantity changes reload the price, and discounts are held within a permitted
 * ceiling.
 */
using CommonUtils;
using CommonUtils.objetosDTOs;
using MetroFramework.Controls;
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Data;
using System.Linq;
using System.Linq.Expressions;
using System.Windows.Forms;

namespace TPV
{
    /// <summary>
    /// Gestión de ventas al detalle
    /// </summary>
    public partial class uc_tickets : uc_mov
    {
        #region Variables
        /// <summary>
        /// Value of TICKETS_FOCO_CLIENTE, empty until cargar_datos runs; "SI" sends focus to the
        /// client control on a new ticket, and any other value sends it to the barcode box.
        /// </summary>
        private String foco_a_cliente = "";
        /// <summary>
        /// Value of TICKETS_NUEVO_TRAS_COB; only "SI" lets Cobrar open a new ticket after an
        /// accepted first payment.
        /// </summary>
        private String nuevo_tras_cobrar = "";
        /// <summary>
        /// Value of TICKETS_CONTROL_STOCK_NEG; only "SI" switches on the stock check in Minimos.
        /// </summary>
        private String ticket_control_stock_negativo = "";

        /// <summary>
        /// Filled in cargar_datos and copied into the till and user combo sources the first time
        /// uc_tickets_OnYaHeRefrescao finds those sources empty.
        /// </summary>
        private List<objetoDto> lcajas;
        private List<objetoDto> lusuarios;
        /// <summary>
        /// Open activity records for the terminal's till. It stays null while the terminal has no
        /// till, and uc_tickets_OnYaHeRefrescao opens the open/close dialog unless it holds exactly
        /// one record.
        /// </summary>
        private List<cajaActividadDto> lCajaActividad;
        /// <summary>
        /// Permission levels read in cargar_datos. The three tocar permissions are only tested
        /// against 0, which disables the matching controls; permiso_dto_maximo is used as a
        /// discount ceiling in porDesTextBox_Validating.
        /// </summary>
        private Int32 permiso_dto_maximo;
        private Int32 permiso_tocar_alm_en_tickets;
        private Int32 permiso_tocar_precios;
        private Int32 permiso_tocar_cantidad_ticket;

        /// <summary>
        /// Created in GetOperations and switched on or off in uc_tickets_onAfterEstadoForm.
        /// </summary>
        private UcObjetoOperacion tsbCobrar;
        private UcObjetoOperacion tsbAparcar;
        private UcObjetoOperacion tsbImprimir;
        private UcObjetoOperacion tsbImprimirRegalo;
        private UcObjetoOperacion tsbImprimirFactura;
        private UcObjetoOperacion tsbDevolucion;
        /// <summary>
        /// Despite its name, this field holds the "Abrir/Cerrar caja" operation; the drawer-opening
        /// entry is a local in GetOperations and is never toggled afterwards.
        /// </summary>
        private UcObjetoOperacion tsbAbrirCajon;
        #endregion
        #region Constructor
        public uc_tickets()
        {
            //Creamos formulario
            InitializeComponent();
            //1.2.- Configuramos los objetos.
            setObjetosWS(ticketDtoBindingSource, new ticketDto(), ticketLineaDtoDataGridView);
            setControles(ucCliente1, null);
            setObjetosLin(codebarTextBox, ticketLineaDtoBindingSource, impuestoDtoBindingSource, precioVentaTotalIVATextBox);
            setObsControls(ucObservaciones1);

            // Shows the tab that holds the payments grid, which RefrescarPagos fills.
            TabCP.Visible = true;
            //1.3.- Configuramos grid pagos
            utilidades.gridconmojo(ticketPagoDtoDataGridView);

        }
        #endregion

        #region Gestion de operaciones
        /// <summary>
        /// Appends this screen's entries to the base list with Orden values from 100 to 180 in
        /// steps of 10. The print, gift, invoice, charge and park entries are created disabled, and
        /// uc_tickets_onAfterEstadoForm decides when they become usable.
        /// </summary>
        public override List<UcObjetoOperacion> GetOperations()
        {
            List<UcObjetoOperacion> ops = base.GetOperations();
            //1.1.- Imprimir.
            tsbImprimir = new UcObjetoOperacion
            {
                Nombre = "tsImprimir",
                Texto = "Imprimir",
                ShortCut = "Ctrl+I",
                Imagen = TPV.Properties.Resources.print,
                Enabled = false,
                Orden = 100,
                Tipo = UcObjetoOperacion.TipoOperacion.Imprimir
            };
            tsbImprimir.Click += ImprimirClick;
            ops.Add(tsbImprimir);
            //1.2.- Impresión tikcket regalo.
            tsbImprimirRegalo = new UcObjetoOperacion
            {
                Nombre = "tsImprimirTicketRegalo",
                Texto = "Ticket Regalo",
                ShortCut = "Ctrl+O",
                Enabled = false,
                Tipo = UcObjetoOperacion.TipoOperacion.Otros1,
                Orden = 110

            };
            tsbImprimirRegalo.Click += ImprimirTicketRegaloClick;
            ops.Add(tsbImprimirRegalo);
            //1.3.- Impresion de factura.
            tsbImprimirFactura = new UcObjetoOperacion
            {
                Nombre = "tsImprimirFactura",
                Texto = "Imprimir factura",
                ShortCut = "Alt+F",
                Imagen = mainface.NuevoIcono("printer", "16"),
                Enabled = false,
                Tipo = UcObjetoOperacion.TipoOperacion.Otros1,
                Orden = 120

            };
            tsbImprimirFactura.Click += ImprimirFacturaClick;
            ops.Add(tsbImprimirFactura);
            //1.4.- Cobrar.
            tsbCobrar = new UcObjetoOperacion
            {
                Nombre = "tsCobrar",
                Texto = "Cobrar",
                ShortCut = "F8",
                Imagen = mainface.NuevoIcono("forma_pago", "16"),
                Enabled = false,
                Tipo = UcObjetoOperacion.TipoOperacion.Otros1,
                Orden = 130

            };
            tsbCobrar.Click += CobrarClick;
            ops.Add(tsbCobrar);
            //2.1.- Aparcar.
            tsbAparcar = new UcObjetoOperacion
            {
                Nombre = "tsAparcar",
                Texto = "Aparcar ticket",
                ShortCut = "F11",
                Imagen = mainface.NuevoIcono("clock", "16"),
                Enabled = false,
                Tipo = UcObjetoOperacion.TipoOperacion.Otros1,
                Orden = 140

            };
            tsbAparcar.Click += AparcarClick;
            ops.Add(tsbAparcar);
            //2.3.- Cerrar caja.
            tsbAbrirCajon = new UcObjetoOperacion
            {
                Nombre = "tsAbrirCerrarCaja",
                Texto = "Abrir/Cerrar caja",
                ShortCut = "F10",
                Imagen = mainface.NuevoIcono("caja", "16"),
                Tipo = UcObjetoOperacion.TipoOperacion.Otros1,
                Orden = 150
            };
            tsbAbrirCajon.Click += AbrirCerrarCajaClick;
            ops.Add(tsbAbrirCajon);
            //2.3.- Abrir cajón.
            UcObjetoOperacion tsAbrirCajon = new UcObjetoOperacion
            {
                Nombre = "tsAbrirCajon",
                Texto = "Abrir cajón",
                ShortCut = "Ctrl+A|1",
                Imagen = mainface.NuevoIcono("caja", "16"),
                Tipo = UcObjetoOperacion.TipoOperacion.Otros1,
                Orden = 160
            };
            tsAbrirCajon.Click += AbrirCajonClick;
            ops.Add(tsAbrirCajon);
            //2.4.- Movimientos
            UcObjetoOperacion tsMovimientos = new UcObjetoOperacion
            {
                Nombre = "tsMovimientos",
                Texto = "Movimientos",
                ShortCut = "F6",
                Imagen = mainface.NuevoIcono("movimientos", "16"),
                Tipo = UcObjetoOperacion.TipoOperacion.Otros1,
                Orden = 170
            };
            tsMovimientos.Click += MovimientosClick;
            ops.Add(tsMovimientos);
            //2.5.- Añadir devolución.
            tsbDevolucion = new UcObjetoOperacion
            {
                Nombre = "tsDevolucion",
                Texto = "Añadir devolución",
                ShortCut = "F7",
                Imagen = mainface.NuevoIcono("devolucion", "16"),
                Tipo = UcObjetoOperacion.TipoOperacion.Otros1,
                Orden = 180
            };
            tsbDevolucion.Click += NuevaDevolucionClick;
            ops.Add(tsbDevolucion);
            return ops;
        }
        /// <summary>
        /// Opens the return dialog and, on OK, turns the chosen sold line into a return line on
        /// this ticket. For example, a returned line with Cantidad 2 and Id 57 becomes a line with
        /// Cantidad -2 and IdLineaDevolucion 57, with the same article, price, discount and tax.
        /// </summary>
        private void NuevaDevolucionClick(object sender, EventArgs e)
        {
            uc_tickets_devolucion tick = new uc_tickets_devolucion();
            tick.bind();
            tick.SetTitulo(Mlg.Tracuce("Devolución de artículo"));
            Form form = mainface.ponEnForm(tick);
            form.KeyPreview = true;
            form.KeyPress += tick.uc_tickets_devolucion_KeyPress;
            if (form.ShowDialog().Equals(DialogResult.OK))
            {
                ticketLineaDto linDev = tick.currentLinea();
                if (linDev != null)
                {
                    ticketLineaDto linActual = null;
                    if (ticketLineaDtoBindingSource.Current != null)
                    {
                        linActual = (ticketLineaDto)ticketLineaDtoBindingSource.Current;
                    }
                    // The current line is reused only if it has no article yet (IdArticuloDet not
                    // above 0); otherwise a fresh line is inserted first, so an existing sale line
                    // is never overwritten.
                    if (linActual == null || linActual.IdArticuloDet > 0)
                    {
                        InsertarLineaClick(null, null);
                        linActual = (ticketLineaDto)ticketLineaDtoBindingSource.Current;
                    }
                    linActual.asignaArticuloDet(articulosHelper.getArticuloDetDto(linDev.IdArticulo, linDev.IdArticuloDet));
                    linActual.PrecioVenta = linDev.PrecioVenta;
                    linActual.PorDes = linDev.PorDes;
                    linActual.IdImpuesto = linDev.IdImpuesto;
                    linActual.Cantidad = -linDev.Cantidad;
                    linActual.IdMotivoDevolucion = linDev.IdMotivoDevolucion;
                    linActual.IdLineaDevolucion = linDev.Id;
                    // The values were set directly on the object, so the bound controls are
                    // refreshed before the second InsertarLineaClick leaves an empty line ready
                    // for the next scan.
                    ticketLineaDtoBindingSource.ResetCurrentItem();
                    InsertarLineaClick(null, null);
                }
            }
        }

        /// <summary>
        /// The three print handlers differ only in the format constant they pass with the current
        /// ticket.
        /// </summary>
        private void ImprimirTicketRegaloClick(object sender, EventArgs e)
        {
            ticketDto tic = (ticketDto)ticketDtoBindingSource.Current;
            etiquetasHelper.ImprimirTicket(tic, etiquetasHelper.TICKET_REGALO);
        }
        private void ImprimirClick(object sender, EventArgs e)
        {
            ticketDto tic = (ticketDto)ticketDtoBindingSource.Current;
            etiquetasHelper.ImprimirTicket(tic, etiquetasHelper.TICKET);
        }
        private void ImprimirFacturaClick(object sender, EventArgs e)
        {
            ticketDto tic = (ticketDto)ticketDtoBindingSource.Current;
            etiquetasHelper.ImprimirTicket(tic, etiquetasHelper.FACTURA);
        }
        /// <summary>
        /// A ticket selected by id is loaded through the base's generic document lookup, typed as
        /// ticketDto.
        /// </summary>
        protected override void buscarPorId(int ID)
        {
            buscarDocumento<ticketDto>(ID);
        }

        private void MovimientosClick(object sender, EventArgs e)
        {
            // A permission of 0 stops the till movements screen from opening at all.
            Int32 Permiso = Permisos.getPermiso("TICKETS_MOVIMIENTOS_CAJA");
            if (Permiso == 0)
            {
                Msg.Show(this, "No tiene permisos para ejecutar esta acción");
                return;
            }
            uc_mov_caja controlUser = new uc_mov_caja();
            controlUser.bind();
            controlUser.SetTitulo(Mlg.Tracuce("Movimientos de caja"));
            controlUser.StyleManager = this.StyleManager;
            Form form = mainface.ponEnForm(controlUser);
            form.KeyPreview = true;
            form.KeyDown += controlUser.ucKeyDown;
            form.ShowDialog();
        }

        private void AbrirCerrarCajaClick(object sender, EventArgs e)
        {
            uc_abrir_cerrar_caja controlUser = new uc_abrir_cerrar_caja();
            controlUser.StyleManager = this.StyleManager;
            controlUser.bind();
            controlUser.SetTitulo(Mlg.Tracuce("Abrir/Cerrar caja"));
            Form form = mainface.ponEnForm(controlUser);
            form.ShowDialog();
        }

        /// <summary>
        /// Does nothing when the terminal has no drawer-opening value configured (null or empty).
        /// </summary>
        private void AbrirCajonClick(object sender, EventArgs e)
        {
            if (!String.IsNullOrEmpty(contexto.terminal.AperturaCajon))
            {
                utilidades.AbrirCajon(contexto.terminal.AperturaCajon);
            }
        }

        /// <summary>
        /// Calls the base save directly, skipping this class's tsGuardar_Click override, so parking
        /// a ticket stores it without opening the payment dialog.
        /// </summary>
        private void AparcarClick(object sender, EventArgs e)
        {
            base.tsGuardar_Click(sender, e);
        }
        /// <summary>
        /// The payment dialog is modal. Whatever its result, the current ticket, its payments grid
        /// and the line state are refreshed afterwards, because the dialog may have changed the
        /// ticket. DesdeNuevo is true only when tsGuardar_Click has just saved a ticket that had no
        /// Id.
        /// </summary>
        private void Cobrar(Boolean DesdeNuevo)
        {
            uc_tickets_pago controlUser = new uc_tickets_pago();
            controlUser.bind();
            controlUser.SetTitulo(Mlg.Tracuce("Cobro de tickets"));
            controlUser.setTicket((ticketDto)ticketDtoBindingSource.Current);
            Form form = mainface.ponEnForm(controlUser);
            form.KeyPress += controlUser.uc_tickets_pago_KeyPress;
            form.KeyDown += controlUser.uc_tickets_pago_KeyDown;
            form.KeyPreview = true;
            form.ShowDialog();
            ticketDtoBindingSource.ResetCurrentItem();
            RefrescarPagos();
            on_Cambio_Objeto_Linea(true);
            // Moves on to a new ticket only after a first save whose payment was taken (the
            // dialog accepted), and only when TICKETS_NUEVO_TRAS_COB is "SI". Otherwise the
            // buttons are recomputed for the ticket shown, paid or not.
            if (DesdeNuevo && nuevo_tras_cobrar == "SI" && form.DialogResult == DialogResult.OK)
            {
                tsNuevo_Click(null, null);
            }
            else
            {
                EstadoForm();
            }
        }
        /// <summary>
        /// Passes false, so charging from the toolbar never moves on to a new ticket.
        /// </summary>
        private void CobrarClick(object sender, EventArgs e)
        {
            Cobrar(false);
        }

        #endregion

        /// <summary>
        /// Loads parameters, permissions and lookup lists into fields for the handlers below, and
        /// always returns an empty list.
        /// </summary>
        protected override List<objetoDto> cargar_datos()
        {
            base.cargar_datos();

            foco_a_cliente = Parametros.getParametro("TICKETS_FOCO_CLIENTE");
            nuevo_tras_cobrar = Parametros.getParametro("TICKETS_NUEVO_TRAS_COB");
            ticket_control_stock_negativo = Parametros.getParametro("TICKETS_CONTROL_STOCK_NEG");

            permiso_tocar_alm_en_tickets = Permisos.getPermiso("TOCAR_ALM_EN_TICKETS");
            permiso_dto_maximo = Permisos.getPermiso("TICKETS_DTO_MAXIMO");
            permiso_tocar_precios = Permisos.getPermiso("TICKETS_TOCAR_PRECIOS");
            permiso_tocar_cantidad_ticket = Permisos.getPermiso("TICKETS_TOCAR_CANTIDAD_TICKET");

            //Cargamos las listas.
            lcajas = DM.dameLista<cajaDto>(true);
            lusuarios = DM.dameLista<usuarioDto>(true);
            DM.cargaLista<formaPagoDto>();

            // The open-till query runs only when the terminal has a till. With no till,
            // lCajaActividad keeps whatever it held before, which is null on the first load.
            if (contexto.terminal.IdCaja > 0)
            {
                cajaActividadDto cajAct = new cajaActividadDto();
                // The DTO is used as a search filter: it asks for activity records of this till
                // with Abierta set to true.
                cajAct.IdCaja = contexto.terminal.IdCaja;
                cajAct.Abierta = true;
                lCajaActividad = DM.buscar<cajaActividadDto>(cajAct);
            }
            return new List<objetoDto>();
        }
        /// <summary>
        /// A new ticket is refused when the terminal has no till (IdCaja 0 or less), since the
        /// ticket's till and warehouse come from it.
        /// </summary>
        public override void tsNuevo_Click(object sender, EventArgs e)
        {
            if (contexto.terminal.IdCaja > 0)
            {
                base.tsNuevo_Click(sender, e);
                if (foco_a_cliente == "SI")
                {
                    ucCliente1.Focus();
                }
                else
                {
                    codebarTextBox.Focus();
                }
            }
            else
            {
                Msg.Show(this, "No hay caja seleccionada para este terminal");
            }
        }
        /// <summary>
        /// A new ticket is stamped with the current time, the logged-in user and the terminal's
        /// till. Its warehouse is copied from that till only when the nullable IdCaja is above 0.
        /// </summary>
        private void ticketDtoBindingSource_AddingNew(object sender, AddingNewEventArgs e)
        {
            ListasDatos ld = new ListasDatos();

            ticketDto tic = new ticketDto
            {
                Fecha = DateTime.Now,
                IdUsuario = contexto.idUsuario,
                IdCaja = contexto.terminal.IdCaja
            };
            if (tic.IdCaja != null && tic.IdCaja > 0)
            {
                cajaDto caj = ld.dameObjetoPorId<cajaDto>((int)tic.IdCaja);
                tic.IdAlmacen = caj.IdAlmacen;

            }
            e.NewObject = tic;
        }

        /// <summary>
        /// Runs after each refresh. The Count == 0 guards fill the combo sources only once, so
        /// repeated refreshes do not add duplicate entries.
        /// </summary>
        private void uc_tickets_OnYaHeRefrescao()
        {
            if (cajaDtoBindingSource.Count == 0)
            {
                foreach (objetoDto obj in lcajas)
                {
                    cajaDtoBindingSource.Add(obj);
                }
            }
            if (usuarioDtoBindingSource.Count == 0)
            {
                foreach (objetoDto obj in lusuarios)
                {
                    usuarioDtoBindingSource.Add(obj);
                }
            }
            //3.- Caja.
            if (contexto.terminal.IdCaja > 0)
            {
                if (lCajaActividad != null)
                {
                    // The open/close dialog opens both when no activity record is open (count 0)
                    // and when several are; only exactly one open record is accepted.
                    if (!lCajaActividad.Count.Equals(1))
                    {
                        AbrirCerrarCajaClick(null, null);
                    }
                    return;
                }
            }
            else
            {
                Msg.Show(this, "No existe caja asociada al terminal");
            }
        }
        /// <summary>
        /// Opens the ticket search, typed with the search control and ticketDto.
        /// </summary>
        public override void tsBuscar_Click(object sender, EventArgs e)
        {
            llamadaBuscar<uc_buscar_tickets, ticketDto>();
        }

        /// <summary>
        /// Returns false to stop the save. The check runs only when ticket_control_stock_negativo
        /// is "SI" and a ticket is current.
        /// </summary>
        public override bool Minimos()
        {
            if (this.ticket_control_stock_negativo == "SI")
            {
                ticketDto tic = (ticketDto)this.ticketDtoBindingSource.Current;
                if (tic != null)
                {
                    List<movLineaDto> articulos = tic.getArticulos();
                    if (articulos == null)
                    {
                        System.Windows.Forms.MessageBox.Show("El ticket debe tener al menos una línea");
                        return false;
                    }

                    // Quantities are summed per article/detail pair under a key such as "5;12".
                    // For example, lines of 2, 3 and -1 units of the same pair total 4, and that
                    // total is checked against stock once.
                    var salidas = new Dictionary<string, double>();
                    foreach (var lin in articulos)
                    {
                        var key = string.Format("{0};{1}", lin.IdArticulo, lin.IdArticuloDet);
                        if (salidas.ContainsKey(key))
                        {
                            var cantidad = salidas[key];
                            salidas[key] = cantidad + lin.Cantidad;
                        }
                        else
                        {
                            salidas.Add(key, lin.Cantidad);
                        }
                    }

                    foreach (var sal in salidas)
                    {
                        // Splits the key back into the two integer ids. Pairs with IdArticulo 0 or
                        // less are skipped and never checked against stock.
                        var idsart = sal.Key.Split(';').Select(s => Convert.ToInt32(s)).ToList();
                        if (idsart[0] > 0)
                        {
                            almArtDto aadto = new almArtDto
                            {
                                IdArticulo = idsart[0],
                                IdArticuloDet = idsart[1],
                                IdAlmacen = tic.IdAlmacen
                            };

                            var list = DM.buscar<almArtDto>(aadto);
                            // The sale is rejected when the ticket's warehouse does not have
                            // exactly one stock record for the pair, or when its Stock is below
                            // the summed quantity.
                            if (list.Count != 1 || list[0].Stock < sal.Value)
                            {
                                
                                // The line is found by IdArticulo only, so the name shown is the
                                // first line of that article, whatever its detail.
                                var misart = articulos.Find(a => a.IdArticulo == idsart[0]);

                                Msg.Show(this, string.Format("No se puede efectuar la venta porque el artículo {0} quedaría con stock negativo", misart.Denominacion));
                                return false;
                            }
                        }
                    }
                }
            }

            return true;
        }
        /// <summary>
        /// esInsertar is taken before guardarDatos runs, so it reflects whether the ticket lacked
        /// an Id before this save. After a successful save, a ticket that is not in a confirmed
        /// state goes straight to payment.
        /// </summary>
        public override void tsGuardar_Click(object sender, EventArgs e)
        {
            ticketDto tic = (ticketDto)ticketDtoBindingSource.Current;
            Boolean esInsertar = tic != null && !tic.Id.HasValue;
            if (guardarDatos())
            {
                //1.3.- Si no, estamos finalizado llamamos a cobrar.
                Boolean esConfirmado = tic != null && tic.Estado != null && tic.Estado.Confirmado;
                if (!esConfirmado)
                {
                    Cobrar(esInsertar);
                }
            }
        }
        /// <summary>
        /// On insert or modify, copies the client chosen in the client control into the ticket
        /// before it is stored; the save is never cancelled here.
        /// </summary>
        private void uc_tickets_OnVoyAGraba(Boolean Insertar, Boolean Modificar, out Boolean Cancelar)
        {
            Cancelar = false;
            if (Insertar || Modificar)
            {
                ticketDto tic = (ticketDto)ticketDtoBindingSource.Current;
                tic.IdCliente = ucCliente1.getIdCliente();
            }
        }
        /// <summary>
        /// After the base handles the key, Enter also moves on to a new line, so scanning one code
        /// after another fills successive lines.
        /// </summary>
        public override void codebarTextBox_KeyPress(object sender, KeyPressEventArgs e)
        {
            base.codebarTextBox_KeyPress(sender, e);
            if (e.KeyChar == (Char)Keys.Enter)
            {
                saltarNuevaLinea();
            }
        }
        /// <summary>
        /// The permission checks here only disable controls; they never enable them.
        /// </summary>
        private void uc_tickets_onAfterEstadoForm()
        {
            ucCliente1.Enabled = ib_insertar || ib_modificar;
            if (permiso_tocar_alm_en_tickets == 0)
            {
                SetAlmacenEnable(false);
                idCajaComboBox.Enabled = false;
            }
            if (permiso_tocar_precios == 0)
            {
                precioVentaTotalIVATextBox.Enabled = false;
                precioVentaTextBox.Enabled = false;
                precioVentaTotalTextBox.Enabled = false;
                porDesTextBox.Enabled = false;
                idImpuestoComboBox.Enabled = false;

            }
            if (permiso_tocar_cantidad_ticket == 0)
            {
                cantidadTextBox.Enabled = false;
            }
            SetFechaEnable(false);
            ticketDto tic = (ticketDto)ticketDtoBindingSource.Current;
            // The edit button is available only when a ticket is shown and no edit is in progress.
            BEdit.Enabled = tic != null && !Editando();


            //Bloqueamos almacén y caja de confirmado.
            if (ib_modificar && tic != null && tic.Estado != null && tic.Estado.Confirmado)
            {
                SetAlmacenEnable(false);
                idCajaComboBox.Enabled = false;
            }

            //Solo usuarios administradores puedent cambiar el usuario.
            if (!contexto.Usuario().EsAdmin)
            {
                idUsuarioComboBox.Enabled = false;
            }
            tsbAbrirCajon.Enabled = true;

            // Parking applies only to a new, unsaved ticket being inserted. Charging and printing
            // need a saved ticket and no edit in progress, while returns can only be added during
            // an edit. The gift and invoice prints follow the print entry.
            tsbAparcar.Enabled = ib_insertar && tic != null && !tic.Id.HasValue;
            tsbCobrar.Enabled = !Editando() && tic != null && (tic.Id.HasValue);

            tsbImprimir.Enabled = !Editando() && tic != null && (tic.Id.HasValue);
            tsbDevolucion.Enabled = Editando();
            tsbImprimirRegalo.Enabled = tsbImprimir.Enabled;
            tsbImprimirFactura.Enabled = tsbImprimir.Enabled;
        }
        /// <summary>
        /// New lines start at quantity 1. IdTicket is copied from the current line only when that
        /// line is already saved (non-null Id), so lines added to an unsaved ticket leave it unset.
        /// </summary>
        private void ticketLineaDtoBindingSource_AddingNew(object sender, AddingNewEventArgs e)
        {
            ticketLineaDto tlin = new ticketLineaDto();
            tlin.Cantidad = 1;
            ticketLineaDto masRecientes = (ticketLineaDto)ticketLineaDtoBindingSource.Current;
            if (masRecientes != null)
            {
                if (masRecientes.Id != null)
                {
                    tlin.IdTicket = masRecientes.IdTicket;
                }
            }
            e.NewObject = tlin;
        }

        /// <summary>
        /// Always clears the grid first. It then rebuilds the payments from ticket.FormasPago into
        /// a SortableBindingList, but only for a saved ticket, so an unsaved ticket shows no
        /// payments.
        /// </summary>
        private void RefrescarPagos()
        {
            ticketPagoDtoBindingSource.Clear();
            ticketDto ticket = ticketDtoBindingSource.Current as ticketDto;
            if (ticket != null && ticket.Id.HasValue)
            {
                SortableBindingList<ticketPagoDto> bindinglist = new SortableBindingList<ticketPagoDto>();
                foreach (var item in ticket.FormasPago)
                {
                    bindinglist.Add(item);
                }
                ticketPagoDtoBindingSource.DataSource = bindinglist;
            }
        }

        /// <summary>
        /// Keeps the client control and the payments grid in step with the ticket selected in the
        /// binding source; when no ticket is current, the client control is emptied.
        /// </summary>
        private void ticketDtoBindingSource_CurrentChanged(object sender, EventArgs e)
        {
            ticketDto tiq = ticketDtoBindingSource.Current as ticketDto;
            if (tiq != null)
            {
                ucCliente1.setIdCliente(tiq.IdCliente);
            }
            else
            {
                ucCliente1.limpiaCliente();
            }
            RefrescarPagos();

        }



        /// <summary>
        /// Shared by every numeric text box in the line panel, and passes the key to the base's
        /// floatKeyPress.
        /// </summary>
        private void float_KeyPress(object sender, KeyPressEventArgs e)
        {
            floatKeyPress(sender, e);
        }

        /// <summary>
        /// Text that does not parse leaves the line untouched. Otherwise the quantity is written,
        /// and the article detail is looked up with that quantity in the filter. Its price and
        /// discount replace the line's only when exactly one record comes back with PrecioVenta
        /// above 0. For example, quantity 10 returning PrecioVenta 4.5 and PorDes 5 sets both on
        /// the line; a zero price keeps the current values.
        /// </summary>
        private void cantidadTextBox_Leave(object sender, EventArgs e)
        {
            ticketLineaDto tlin = (ticketLineaDto)ticketLineaDtoBindingSource.Current;
            if (tlin != null)
            {
                Double cantidad;
                if (!Double.TryParse(cantidadTextBox.Text, out cantidad))
                {
                    return;
                }
                tlin.Cantidad = cantidad;
                articuloDetDtoFiltro articulo = new articuloDetDtoFiltro();
                articulo.IdArticulo = tlin.IdArticulo;
                articulo.Id = tlin.IdArticuloDet;
                articulo.Cantidad = tlin.Cantidad;
                var list = DM.buscar<articuloDetDto>(articulo);
                if (list.Count == 1 && list[0].PrecioVenta > 0)
                {
                    tlin.PrecioVenta = list[0].PrecioVenta;
                    tlin.PorDes = list[0].PorDes;
                    ticketLineaDtoBindingSource.ResetCurrentItem();
                }
            }
        }

        /// <summary>
        /// Rejects text that is not a number, and any discount above both the article's own PorDes
        /// and permiso_dto_maximo. For example, with an article PorDes of 10 and a permission of
        /// 15, 12 passes and 20 fails. Setting e.Cancel keeps focus in the box. When no line or
        /// article is found, any value is accepted.
        /// </summary>
        private void porDesTextBox_Validating(object sender, CancelEventArgs e)
        {
            Boolean bmal = false;
            ticketLineaDto tlin = (ticketLineaDto)ticketLineaDtoBindingSource.Current;
            if (tlin != null)
            {
                articuloDetDto artDet = articulosHelper.getArticuloDetDto(tlin.IdArticulo, tlin.IdArticuloDet);
                if (artDet != null)
                {
                    Double nuevo = 0;
                    if (!Double.TryParse(porDesTextBox.Text, out nuevo))
                    {
                        bmal = true;
                    }
                    else
                    {
                        if (nuevo > artDet.PorDes && nuevo > permiso_dto_maximo)
                        {
                            bmal = true;
                        }
                    }
                    if (bmal)
                    {
                        Msg.Show(this, string.Format("No tiene permiso para hacer descuentos superiores a: {0}", permiso_dto_maximo));
                    }
                }
            }
            e.Cancel = bmal;
        }


    }
}
