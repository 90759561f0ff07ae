// Own code of the client (TPV), written from its caller: the payment of a saved ticket
// (uc_tickets.Cobrar, F8, and after each save of a ticket not yet confirmed).
// It shows the ticket's total, what earlier payments already covered and what is pending. Each
// payment method has a button (and its AccesoRapido key); pressing it adds a payment of the amount
// in the box, which starts at what is still pending. When more is handed over than is pending the
// difference is the change, given back in cash, so the cash payments are stored net of it.
// "Cobrar" (F9, or Enter: the amount in the box in cash) stores the payments (ticketPagoDto) and,
// once the ticket is paid in full, moves it to its flow's confirmed state; the ticket given gets
// its payments (FormasPago) and new state, which the caller shows. A payment that leaves part
// pending is stored after the user agrees (an entrega a cuenta). A return (a negative total) is
// paid the same way with a negative amount, the money given back. Escape cancels.
namespace TPV
{
    using System;
    using System.Collections.Generic;
    using System.ComponentModel;
    using System.Globalization;
    using System.Windows.Forms;
    using CommonUtils;
    using CommonUtils.objetosDTOs;

    public class uc_tickets_pago : uc_objeto
    {
        private ticketDto ticket;
        private List<formaPagoDto> formas = new List<formaPagoDto>();
        private List<ticketPagoDto> anteriores = new List<ticketPagoDto>();
        private BindingList<ticketPagoDto> pagos = new BindingList<ticketPagoDto>();
        /// <summary>
        /// What the ticket still owed when the dialog opened.
        /// </summary>
        private double pendiente;
        /// <summary>
        /// -1 for a return (a negative total: the amount is given back), else 1.
        /// </summary>
        private int signo { get { return pendiente < 0 ? -1 : 1; } }

        private System.ComponentModel.IContainer components;
        private BindingSource ticketPagoDtoBindingSource;
        private MetroFramework.Controls.MetroPanel PResumen;
        private MetroFramework.Controls.MetroLabel totalLabel;
        private MetroFramework.Controls.MetroLabel LTotal;
        private MetroFramework.Controls.MetroLabel pagadoLabel;
        private MetroFramework.Controls.MetroLabel LPagado;
        private MetroFramework.Controls.MetroLabel pendienteLabel;
        private MetroFramework.Controls.MetroLabel LPendiente;
        private MetroFramework.Controls.MetroLabel cambioLabel;
        private MetroFramework.Controls.MetroLabel LCambio;
        private MetroFramework.Controls.MetroLabel importeLabel;
        private MetroFramework.Controls.MetroTextBox importeTextBox;
        private FlowLayoutPanel PFormas;
        private MetroFramework.Controls.MetroPanel PCentral;
        private MetroFramework.Controls.MetroGrid ticketPagoDtoDataGridView;
        private MetroFramework.Controls.MetroPanel PInferior;
        private MetroFramework.Controls.MetroButton quitarButton;
        private MetroFramework.Controls.MetroButton cobrarButton;
        private MetroFramework.Controls.MetroButton cancelarButton;

        public uc_tickets_pago()
        {
            InitializeComponent();
            ticketPagoDtoBindingSource.DataSource = pagos;
        }

        /// <summary>
        /// The payment methods, one button each.
        /// </summary>
        public override void bind()
        {
            base.bind();
            formas = new ListasDatos().dameLista<formaPagoDto>(true).ConvertAll(o => (formaPagoDto)o);
            PFormas.Controls.Clear();
            foreach (formaPagoDto fp in formas)
            {
                MetroFramework.Controls.MetroButton b = new MetroFramework.Controls.MetroButton();
                b.Name = "fp" + fp.Id;
                b.Text = String.IsNullOrEmpty(fp.AccesoRapido) ? fp.FormaPago : fp.FormaPago + " (" + fp.AccesoRapido + ")";
                b.Size = new System.Drawing.Size(150, 40);
                b.Tag = fp;
                b.TabStop = false;
                b.Click += new EventHandler(formaPagoButton_Click);
                PFormas.Controls.Add(b);
            }
        }

        /// <summary>
        /// The ticket to take payment for; its earlier payments are read from the server.
        /// </summary>
        public void setTicket(ticketDto tic)
        {
            ticket = tic;
            anteriores = new List<ticketPagoDto>();
            if (ticket != null && ticket.Id.HasValue)
                anteriores = new ListasDatos().buscar<ticketPagoDto>(new ticketPagoDto { IdTicket = ticket.Id });
            double pagado = 0;
            foreach (ticketPagoDto p in anteriores)
                pagado += p.Importe;
            pendiente = ticket == null ? 0 : movimientoDto.redondea(ticket.Total - pagado);
            LTotal.Text = (ticket == null ? 0 : ticket.Total).ToString("N2");
            LPagado.Text = pagado.ToString("N2");
            pagos.Clear();
            recalcular();
        }

        private double entregado()
        {
            double e = 0;
            foreach (ticketPagoDto p in pagos)
                e += p.Importe;
            return Math.Round(e, 2);
        }

        /// <summary>
        /// What is still to be settled in the ticket's direction (paid, or given back for a return);
        /// negative when more was handed over.
        /// </summary>
        private double porSaldar()
        {
            return signo * Math.Round(pendiente - entregado(), 2);
        }

        private bool esEfectivo(int? idFormaPago)
        {
            formaPagoDto fp = formas.Find(f => f.Id == idFormaPago);
            return fp != null && fp.EsEfectivo;
        }

        /// <summary>
        /// Pending and change after the payments added; the amount box offers what is left (to give
        /// back, negative, for a return).
        /// </summary>
        private void recalcular()
        {
            double resto = porSaldar();
            LPendiente.Text = (signo * Math.Max(resto, 0)).ToString("N2");
            LCambio.Text = Math.Max(-resto, 0).ToString("N2");
            importeTextBox.Text = LPendiente.Text;
            importeTextBox.SelectAll();
        }

        private static bool leerImporte(string texto, out double importe)
        {
            return Double.TryParse(texto, NumberStyles.Number, CultureInfo.CurrentCulture, out importe)
                || Double.TryParse(texto, NumberStyles.Number, CultureInfo.InvariantCulture, out importe);
        }

        /// <summary>
        /// A payment of the amount in the box with this method. Only cash may hand over more than
        /// is pending (the rest is change); a return gives back no more than its total.
        /// </summary>
        private void anadirPago(formaPagoDto fp)
        {
            double importe;
            if (!leerImporte(importeTextBox.Text, out importe) || signo * importe <= 0)
            {
                Msg.Show(this, "Importe no válido");
                return;
            }
            importe = Math.Round(importe, 2);
            double resto = porSaldar();
            if ((!fp.EsEfectivo || signo < 0) && signo * importe > resto)
            {
                Msg.Show(this, (signo < 0 ? "No se puede devolver más de "
                    : "Sólo se puede dar cambio en efectivo: el importe con " + fp.FormaPago + " no puede pasar de ") + Math.Max(resto, 0).ToString("N2"));
                return;
            }
            pagos.Add(new ticketPagoDto { IdFormaPago = fp.Id, FormaPago = fp.FormaPago, Importe = importe });
            recalcular();
        }

        private void formaPagoButton_Click(object sender, EventArgs e)
        {
            anadirPago((formaPagoDto)((Control)sender).Tag);
            importeTextBox.Focus();
        }

        private void quitarButton_Click(object sender, EventArgs e)
        {
            if (ticketPagoDtoBindingSource.Current != null)
            {
                ticketPagoDtoBindingSource.RemoveCurrent();
                recalcular();
            }
        }

        /// <summary>
        /// Stores the payments and, paid in full, confirms the ticket; closes with OK.
        /// </summary>
        private void cobrar()
        {
            if (ticket == null || !ticket.Id.HasValue)
            {
                Msg.Show(this, "El ticket debe guardarse antes de cobrarlo");
                return;
            }
            if (pagos.Count == 0)
            {
                Msg.Show(this, "No se ha añadido ningún pago");
                return;
            }
            double resto = porSaldar();
            if (resto > 0 && Msg.Conf(this, "Quedan " + resto.ToString("N2") + " pendientes. ¿Registrar el pago como entrega a cuenta?") != DialogResult.Yes)
                return;
            // The change comes out of the cash payments, the last ones first.
            double cambio = Math.Max(-resto, 0);
            for (int i = pagos.Count - 1; i >= 0 && cambio > 0; i--)
            {
                if (!esEfectivo(pagos[i].IdFormaPago)) continue;
                double quita = Math.Min(cambio, pagos[i].Importe);
                pagos[i].Importe = Math.Round(pagos[i].Importe - quita, 2);
                cambio = Math.Round(cambio - quita, 2);
            }
            ListasDatos ld = new ListasDatos();
            List<ticketPagoDto> guardados = new List<ticketPagoDto>(anteriores);
            foreach (ticketPagoDto p in pagos)
            {
                if (p.Importe == 0) continue;
                p.IdTicket = ticket.Id;
                p.Fecha = DateTime.Now;
                objetoDto re = ld.Nuevo(p);
                if (re == null || re is errorDto)
                {
                    ticket.FormasPago = guardados;
                    Msg.Error(this, "No se ha podido guardar el pago" + (re is errorDto ? ": " + ((errorDto)re).Error : ""));
                    return;
                }
                guardados.Add(p);
            }
            ticket.FormasPago = guardados;
            if (resto <= 0)
                confirmar(ld);
            ((Form)Parent).DialogResult = DialogResult.OK;
        }

        /// <summary>
        /// Moves the ticket to a confirmed state its flow reaches from the current one (none when
        /// it is confirmed already or no such transition exists).
        /// </summary>
        private void confirmar(ListasDatos ld)
        {
            if (ticket.Estado != null && ticket.Estado.Confirmado) return;
            List<docEstadoDto> estados = ld.dameLista<docEstadoDto>(true).ConvertAll(o => (docEstadoDto)o);
            docEstadoTransicionDto transicion = ld.dameLista<docEstadoTransicionDto>(true).ConvertAll(o => (docEstadoTransicionDto)o).Find(
                t => t.IdEstadoOrigen == ticket.IdEstado && estados.Exists(s => s.Id == t.IdEstadoDestino && s.Confirmado));
            if (transicion == null) return;
            ticket.IdEstadoNuevo = transicion.IdEstadoDestino;
            objetoDto re = ld.Modificar(ticket);
            ticket.IdEstadoNuevo = null;
            ticketDto guardado = re as ticketDto;
            if (guardado == null)
            {
                Msg.Error(this, "El ticket está cobrado pero no se ha podido confirmar" + (re is errorDto ? ": " + ((errorDto)re).Error : ""));
                return;
            }
            ticket.IdEstado = transicion.IdEstadoDestino;
            ticket.Estado = guardado.Estado ?? estados.Find(s => s.Id == transicion.IdEstadoDestino);
        }

        /// <summary>
        /// Enter pays the amount in the box in cash (the first cash method) and finishes when the
        /// ticket is covered.
        /// </summary>
        public void uc_tickets_pago_KeyPress(object sender, KeyPressEventArgs e)
        {
            if (e.KeyChar == (char)Keys.Return)
            {
                e.Handled = true;
                double importe;
                if (leerImporte(importeTextBox.Text, out importe) && signo * importe > 0)
                {
                    formaPagoDto efectivo = formas.Find(f => f.EsEfectivo);
                    if (efectivo == null)
                    {
                        Msg.Show(this, "No hay forma de pago en efectivo");
                        return;
                    }
                    int antes = pagos.Count;
                    anadirPago(efectivo);
                    if (pagos.Count == antes) return;
                }
                if (porSaldar() <= 0)
                    cobrar();
            }
        }

        /// <summary>
        /// F9 takes the payment, Escape cancels, and each method's AccesoRapido key adds a payment
        /// with it.
        /// </summary>
        public void uc_tickets_pago_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.F9)
            {
                e.Handled = true;
                cobrar();
                return;
            }
            if (e.KeyCode == Keys.Escape)
            {
                e.Handled = true;
                ((Form)Parent).DialogResult = DialogResult.Cancel;
                return;
            }
            foreach (formaPagoDto fp in formas)
            {
                if (String.IsNullOrEmpty(fp.AccesoRapido)) continue;
                if (new UcObjetoOperacion { ShortCut = fp.AccesoRapido }.Teclas() == e.KeyData)
                {
                    e.Handled = true;
                    e.SuppressKeyPress = true;
                    anadirPago(fp);
                    return;
                }
            }
        }

        private void cobrarButton_Click(object sender, EventArgs e)
        {
            cobrar();
        }

        private void cancelarButton_Click(object sender, EventArgs e)
        {
            ((Form)Parent).DialogResult = DialogResult.Cancel;
        }

        protected override void Dispose(bool disposing)
        {
            if (disposing && components != null)
                components.Dispose();
            base.Dispose(disposing);
        }

        private static MetroFramework.Controls.MetroLabel etiqueta(string nombre, string texto, int x, int y, bool grande)
        {
            MetroFramework.Controls.MetroLabel l = new MetroFramework.Controls.MetroLabel();
            l.Name = nombre;
            l.Text = texto;
            l.Location = new System.Drawing.Point(x, y);
            l.AutoSize = true;
            if (grande)
            {
                l.FontSize = MetroFramework.MetroLabelSize.Tall;
                l.FontWeight = MetroFramework.MetroLabelWeight.Bold;
            }
            return l;
        }

        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            this.ticketPagoDtoBindingSource = new BindingSource(this.components);
            this.PResumen = new MetroFramework.Controls.MetroPanel();
            this.totalLabel = etiqueta("totalLabel", "Total:", 10, 10, false);
            this.LTotal = etiqueta("LTotal", "0,00", 110, 5, true);
            this.pagadoLabel = etiqueta("pagadoLabel", "Ya pagado:", 10, 45, false);
            this.LPagado = etiqueta("LPagado", "0,00", 110, 40, true);
            this.pendienteLabel = etiqueta("pendienteLabel", "Pendiente:", 260, 10, false);
            this.LPendiente = etiqueta("LPendiente", "0,00", 360, 5, true);
            this.cambioLabel = etiqueta("cambioLabel", "Cambio:", 260, 45, false);
            this.LCambio = etiqueta("LCambio", "0,00", 360, 40, true);
            this.importeLabel = etiqueta("importeLabel", "Importe:", 10, 85, false);
            this.importeTextBox = new MetroFramework.Controls.MetroTextBox();
            this.PFormas = new FlowLayoutPanel();
            this.PCentral = new MetroFramework.Controls.MetroPanel();
            this.ticketPagoDtoDataGridView = new MetroFramework.Controls.MetroGrid();
            this.PInferior = new MetroFramework.Controls.MetroPanel();
            this.quitarButton = new MetroFramework.Controls.MetroButton();
            this.cobrarButton = new MetroFramework.Controls.MetroButton();
            this.cancelarButton = new MetroFramework.Controls.MetroButton();
            ((System.ComponentModel.ISupportInitialize)(this.ticketPagoDtoBindingSource)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.ticketPagoDtoDataGridView)).BeginInit();
            this.PResumen.SuspendLayout();
            this.PCentral.SuspendLayout();
            this.PInferior.SuspendLayout();
            this.SuspendLayout();
            // 
            // importeTextBox
            // 
            this.importeTextBox.Location = new System.Drawing.Point(110, 83);
            this.importeTextBox.Name = "importeTextBox";
            this.importeTextBox.Size = new System.Drawing.Size(120, 23);
            this.importeTextBox.TabIndex = 0;
            this.importeTextBox.TextAlign = HorizontalAlignment.Right;
            // 
            // PResumen
            // 
            this.PResumen.Controls.Add(this.totalLabel);
            this.PResumen.Controls.Add(this.LTotal);
            this.PResumen.Controls.Add(this.pagadoLabel);
            this.PResumen.Controls.Add(this.LPagado);
            this.PResumen.Controls.Add(this.pendienteLabel);
            this.PResumen.Controls.Add(this.LPendiente);
            this.PResumen.Controls.Add(this.cambioLabel);
            this.PResumen.Controls.Add(this.LCambio);
            this.PResumen.Controls.Add(this.importeLabel);
            this.PResumen.Controls.Add(this.importeTextBox);
            this.PResumen.Dock = DockStyle.Top;
            this.PResumen.Name = "PResumen";
            this.PResumen.Size = new System.Drawing.Size(560, 115);
            this.PResumen.TabIndex = 0;
            // 
            // PFormas: one button per payment method (bind)
            // 
            this.PFormas.Dock = DockStyle.Left;
            this.PFormas.FlowDirection = FlowDirection.TopDown;
            this.PFormas.Name = "PFormas";
            this.PFormas.Size = new System.Drawing.Size(160, 200);
            this.PFormas.TabIndex = 1;
            // 
            // ticketPagoDtoBindingSource
            // 
            this.ticketPagoDtoBindingSource.DataSource = typeof(ticketPagoDto);
            // 
            // ticketPagoDtoDataGridView: the payments added
            // 
            DataGridViewTextBoxColumn formaPagoColumn = new DataGridViewTextBoxColumn();
            formaPagoColumn.DataPropertyName = "FormaPago";
            formaPagoColumn.HeaderText = "Forma de pago";
            formaPagoColumn.Name = "FormaPago";
            formaPagoColumn.AutoSizeMode = DataGridViewAutoSizeColumnMode.Fill;
            DataGridViewTextBoxColumn importeColumn = new DataGridViewTextBoxColumn();
            importeColumn.DataPropertyName = "Importe";
            importeColumn.HeaderText = "Importe";
            importeColumn.Name = "Importe";
            importeColumn.DefaultCellStyle.Format = "N2";
            importeColumn.DefaultCellStyle.Alignment = DataGridViewContentAlignment.MiddleRight;
            this.ticketPagoDtoDataGridView.AllowUserToAddRows = false;
            this.ticketPagoDtoDataGridView.AllowUserToDeleteRows = false;
            this.ticketPagoDtoDataGridView.AutoGenerateColumns = false;
            this.ticketPagoDtoDataGridView.Columns.AddRange(new DataGridViewColumn[] { formaPagoColumn, importeColumn });
            this.ticketPagoDtoDataGridView.DataSource = this.ticketPagoDtoBindingSource;
            this.ticketPagoDtoDataGridView.Dock = DockStyle.Fill;
            this.ticketPagoDtoDataGridView.Name = "ticketPagoDtoDataGridView";
            this.ticketPagoDtoDataGridView.ReadOnly = true;
            this.ticketPagoDtoDataGridView.RowHeadersVisible = false;
            this.ticketPagoDtoDataGridView.SelectionMode = DataGridViewSelectionMode.FullRowSelect;
            this.ticketPagoDtoDataGridView.TabStop = false;
            this.PCentral.Controls.Add(this.ticketPagoDtoDataGridView);
            this.PCentral.Dock = DockStyle.Fill;
            this.PCentral.Name = "PCentral";
            this.PCentral.TabIndex = 2;
            // 
            // PInferior
            // 
            this.quitarButton.Location = new System.Drawing.Point(170, 10);
            this.quitarButton.Name = "quitarButton";
            this.quitarButton.Size = new System.Drawing.Size(100, 28);
            this.quitarButton.TabStop = false;
            this.quitarButton.Text = "Quitar pago";
            this.quitarButton.Click += new EventHandler(this.quitarButton_Click);
            this.cobrarButton.Location = new System.Drawing.Point(330, 10);
            this.cobrarButton.Name = "cobrarButton";
            this.cobrarButton.Size = new System.Drawing.Size(110, 28);
            this.cobrarButton.TabStop = false;
            this.cobrarButton.Text = "Cobrar (F9)";
            this.cobrarButton.Click += new EventHandler(this.cobrarButton_Click);
            this.cancelarButton.Location = new System.Drawing.Point(450, 10);
            this.cancelarButton.Name = "cancelarButton";
            this.cancelarButton.Size = new System.Drawing.Size(100, 28);
            this.cancelarButton.TabStop = false;
            this.cancelarButton.Text = "Cancelar";
            this.cancelarButton.Click += new EventHandler(this.cancelarButton_Click);
            this.PInferior.Controls.Add(this.quitarButton);
            this.PInferior.Controls.Add(this.cobrarButton);
            this.PInferior.Controls.Add(this.cancelarButton);
            this.PInferior.Dock = DockStyle.Bottom;
            this.PInferior.Name = "PInferior";
            this.PInferior.Size = new System.Drawing.Size(560, 48);
            this.PInferior.TabIndex = 3;
            // 
            // uc_tickets_pago
            // 
            this.Controls.Add(this.PResumen);
            this.Controls.Add(this.PInferior);
            this.Controls.Add(this.PFormas);
            this.Controls.Add(this.PCentral);
            this.Controls.SetChildIndex(this.PResumen, 0);
            this.Controls.SetChildIndex(this.PInferior, 0);
            this.Controls.SetChildIndex(this.PFormas, 0);
            this.Controls.SetChildIndex(this.PCentral, 0);
            this.Name = "uc_tickets_pago";
            this.Size = new System.Drawing.Size(560, 430);
            ((System.ComponentModel.ISupportInitialize)(this.ticketPagoDtoBindingSource)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.ticketPagoDtoDataGridView)).EndInit();
            this.PResumen.ResumeLayout(false);
            this.PResumen.PerformLayout();
            this.PCentral.ResumeLayout(false);
            this.PInferior.ResumeLayout(false);
            this.ResumeLayout(false);
        }
    }
}
