// Own code of the client (TPV), written from its caller: a return on the ticket being entered
// (uc_tickets.NuevaDevolucionClick, F7).
// The user gives the number of the ticket the article was sold on; its sale lines are listed, one
// is picked and the quantity returned (at most the quantity sold less what earlier returns of the
// line took back) is given. The dialog closes with
// OK and currentLinea is that sold line (its Id, article, price, discount and tax) with the
// quantity returned, which the caller puts on the ticket as a negative line.
namespace TPV
{
    using System;
    using System.Collections.Generic;
    using System.Windows.Forms;
    using CommonUtils;
    using CommonUtils.objetosDTOs;

    /// <summary>
    /// Holds the lines of one ticket at a time: each search replaces the list and devuelto
    /// together, and the CurrentChanged handler reads both to bound the quantity.
    /// </summary>
    public class uc_tickets_devolucion : uc_objeto
    {
        private System.ComponentModel.IContainer components;
        private BindingSource ticketLineaDtoBindingSource;
        private MetroFramework.Controls.MetroPanel PSuperior;
        private MetroFramework.Controls.MetroLabel ticketLabel;
        private MetroFramework.Controls.MetroTextBox ticketTextBox;
        private MetroFramework.Controls.MetroButton buscarButton;
        private MetroFramework.Controls.MetroLabel LMensaje;
        private MetroFramework.Controls.MetroPanel PCentral;
        private MetroFramework.Controls.MetroGrid ticketLineaDtoDataGridView;
        private MetroFramework.Controls.MetroPanel PInferior;
        private MetroFramework.Controls.MetroLabel cantidadLabel;
        private NumericUpDown cantidadNumericUpDown;
        private MetroFramework.Controls.MetroButton aceptarButton;
        private MetroFramework.Controls.MetroButton cancelarButton;
        // The quantity already returned of each sale line listed (by its Id): the lines whose
        // IdLineaDevolucion is it.
        private readonly Dictionary<int, double> devuelto = new Dictionary<int, double>();

        public uc_tickets_devolucion()
        {
            InitializeComponent();
        }

        /// <summary>
        /// The sold line chosen, as a copy carrying the quantity returned; null if none is chosen.
        /// </summary>
        public ticketLineaDto currentLinea()
        {
            // Current follows the row selected in the grid, which is bound to this source.
            ticketLineaDto l = ticketLineaDtoBindingSource.Current as ticketLineaDto;
            if (l == null) return null;
            // The returned quantity is set on a new object filled by iguala, so the listed row
            // keeps its sold quantity and later selections still see it.
            ticketLineaDto dev = new ticketLineaDto();
            dev.iguala(l);
            dev.Cantidad = (double)cantidadNumericUpDown.Value;
            return dev;
        }

        /// <summary>
        /// The sale lines (positive quantities) of the ticket with the number typed.
        /// </summary>
        private void buscarButton_Click(object sender, EventArgs e)
        {
            // Both are emptied before the number is checked, so a rejected number also clears the
            // previous ticket's lines.
            ticketLineaDtoBindingSource.Clear();
            devuelto.Clear();
            int id;
            // Only positive whole numbers pass after trimming; an empty box, 0 or 12a show the
            // message.
            if (!Int32.TryParse(ticketTextBox.Text.Trim(), out id) || id <= 0)
            {
                LMensaje.Text = "Escriba el número del ticket";
                return;
            }
            // Filter object with only IdTicket set.
            List<ticketLineaDto> lineas = new ListasDatos().buscar<ticketLineaDto>(new ticketLineaDto { IdTicket = id });
            foreach (ticketLineaDto l in lineas)
            {
                // Lines of zero or negative quantity, such as returns entered on the same ticket,
                // are not offered.
                if (l.Cantidad <= 0) continue;
                // Earlier returns of this line carry its Id in IdLineaDevolucion and negative
                // quantities, so subtracting adds them up as a positive amount: returns of -2 and
                // -1 give ya = 3.
                double ya = 0;
                foreach (ticketLineaDto d in new ListasDatos().buscar<ticketLineaDto>(new ticketLineaDto { IdLineaDevolucion = l.Id }))
                    ya -= d.Cantidad;
                // Stored before Add, because adding the first row makes it current and the
                // CurrentChanged handler looks its Id up here.
                devuelto[l.Id.Value] = ya;
                ticketLineaDtoBindingSource.Add(l);
            }
            LMensaje.Text = ticketLineaDtoBindingSource.Count == 0 ? "No hay ventas en el ticket " + id : "";
            // Called directly so the quantity is reset even if no event fired, for example to 0
            // when the search found nothing.
            ticketLineaDtoBindingSource_CurrentChanged(null, null);
            if (ticketLineaDtoBindingSource.Count > 0)
                ticketLineaDtoDataGridView.Focus();
        }

        /// <summary>
        /// The quantity offered is what is left to return of the line chosen, and no more can be
        /// returned.
        /// </summary>
        private void ticketLineaDtoBindingSource_CurrentChanged(object sender, EventArgs e)
        {
            ticketLineaDto l = ticketLineaDtoBindingSource.Current as ticketLineaDto;
            // Quantity left to return: a line sold 5 with 3 returned gives 2; no selection gives
            // 0.
            decimal max = l == null ? 0 : (decimal)(l.Cantidad - devuelto[l.Id.Value]);
            // Kept at 0 or more, the control's minimum, in case returns already exceed the sale;
            // Maximum is set before Value so the new value stays in range.
            cantidadNumericUpDown.Maximum = Math.Max(max, 0);
            // Offers everything left; a line fully returned gets 0, which the accept button
            // refuses.
            cantidadNumericUpDown.Value = cantidadNumericUpDown.Maximum;
        }

        private void aceptarButton_Click(object sender, EventArgs e)
        {
            // Without a line, or with quantity 0, the dialog stays open and shows nothing.
            if (ticketLineaDtoBindingSource.Current == null || cantidadNumericUpDown.Value <= 0)
                return;
            ((Form)Parent).DialogResult = DialogResult.OK;
        }

        private void cancelarButton_Click(object sender, EventArgs e)
        {
            ((Form)Parent).DialogResult = DialogResult.Cancel;
        }

        /// <summary>
        /// Enter (the form previews the keys) searches from the ticket number and accepts
        /// elsewhere; Escape cancels.
        /// </summary>
        public void uc_tickets_devolucion_KeyPress(object sender, KeyPressEventArgs e)
        {
            // Enter in the ticket box searches instead of closing; Handled stops further
            // processing of the key.
            if (e.KeyChar == (char)Keys.Return)
            {
                e.Handled = true;
                if (ticketTextBox.Focused)
                    buscarButton_Click(null, null);
                else
                    aceptarButton_Click(null, null);
            }
            else if (e.KeyChar == (char)Keys.Escape)
            {
                e.Handled = true;
                cancelarButton_Click(null, null);
            }
        }

        private void ticketLineaDtoDataGridView_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.Return)
            {
                // Keeps the grid on the row chosen; the quantity comes next.
                e.SuppressKeyPress = true;
                cantidadNumericUpDown.Focus();
                // Selects the offered quantity so typing replaces it.
                cantidadNumericUpDown.Select(0, cantidadNumericUpDown.Text.Length);
            }
        }

        protected override void Dispose(bool disposing)
        {
            if (disposing && components != null)
                components.Dispose();
            base.Dispose(disposing);
        }

        /// <summary>
        /// Builds a column bound to the property named; a format marks it numeric and aligns it
        /// right, so N2 shows 1.5 as 1.50 with the current culture's separators.
        /// </summary>
        private static DataGridViewTextBoxColumn columna(string propiedad, string titulo, int ancho, string formato)
        {
            DataGridViewTextBoxColumn c = new DataGridViewTextBoxColumn();
            c.DataPropertyName = propiedad;
            c.Name = propiedad;
            c.HeaderText = titulo;
            c.Width = ancho;
            if (formato != null)
            {
                c.DefaultCellStyle.Format = formato;
                c.DefaultCellStyle.Alignment = DataGridViewContentAlignment.MiddleRight;
            }
            return c;
        }

        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            this.ticketLineaDtoBindingSource = new BindingSource(this.components);
            this.PSuperior = new MetroFramework.Controls.MetroPanel();
            this.ticketLabel = new MetroFramework.Controls.MetroLabel();
            this.ticketTextBox = new MetroFramework.Controls.MetroTextBox();
            this.buscarButton = new MetroFramework.Controls.MetroButton();
            this.LMensaje = new MetroFramework.Controls.MetroLabel();
            this.PCentral = new MetroFramework.Controls.MetroPanel();
            this.ticketLineaDtoDataGridView = new MetroFramework.Controls.MetroGrid();
            this.PInferior = new MetroFramework.Controls.MetroPanel();
            this.cantidadLabel = new MetroFramework.Controls.MetroLabel();
            this.cantidadNumericUpDown = new NumericUpDown();
            this.aceptarButton = new MetroFramework.Controls.MetroButton();
            this.cancelarButton = new MetroFramework.Controls.MetroButton();
            ((System.ComponentModel.ISupportInitialize)(this.ticketLineaDtoBindingSource)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.ticketLineaDtoDataGridView)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.cantidadNumericUpDown)).BeginInit();
            this.PSuperior.SuspendLayout();
            this.PCentral.SuspendLayout();
            this.PInferior.SuspendLayout();
            this.SuspendLayout();
            // 
            // ticketLineaDtoBindingSource
            // 
            this.ticketLineaDtoBindingSource.DataSource = typeof(ticketLineaDto);
            this.ticketLineaDtoBindingSource.CurrentChanged += new EventHandler(this.ticketLineaDtoBindingSource_CurrentChanged);
            // 
            // PSuperior: the ticket the article was sold on
            // 
            this.ticketLabel.AutoSize = true;
            this.ticketLabel.Location = new System.Drawing.Point(10, 12);
            this.ticketLabel.Name = "ticketLabel";
            this.ticketLabel.Text = "Nº ticket:";
            this.ticketTextBox.Location = new System.Drawing.Point(90, 10);
            this.ticketTextBox.Name = "ticketTextBox";
            this.ticketTextBox.Size = new System.Drawing.Size(120, 23);
            this.ticketTextBox.TabIndex = 0;
            this.buscarButton.Location = new System.Drawing.Point(220, 8);
            this.buscarButton.Name = "buscarButton";
            this.buscarButton.Size = new System.Drawing.Size(100, 27);
            this.buscarButton.TabIndex = 1;
            this.buscarButton.Text = "Buscar";
            this.buscarButton.Click += new EventHandler(this.buscarButton_Click);
            this.LMensaje.AutoSize = true;
            this.LMensaje.Location = new System.Drawing.Point(330, 12);
            this.LMensaje.Name = "LMensaje";
            this.LMensaje.Text = "";
            this.PSuperior.Controls.Add(this.ticketLabel);
            this.PSuperior.Controls.Add(this.ticketTextBox);
            this.PSuperior.Controls.Add(this.buscarButton);
            this.PSuperior.Controls.Add(this.LMensaje);
            this.PSuperior.Dock = DockStyle.Top;
            this.PSuperior.Name = "PSuperior";
            this.PSuperior.Size = new System.Drawing.Size(640, 45);
            this.PSuperior.TabIndex = 0;
            // 
            // ticketLineaDtoDataGridView: the ticket's sale lines
            // 
            this.ticketLineaDtoDataGridView.AllowUserToAddRows = false;
            this.ticketLineaDtoDataGridView.AllowUserToDeleteRows = false;
            this.ticketLineaDtoDataGridView.AutoGenerateColumns = false;
            this.ticketLineaDtoDataGridView.Columns.AddRange(new DataGridViewColumn[] {
                columna("Articulo", "Artículo", 220, null),
                columna("Opciones", "Opciones", 130, null),
                columna("Cantidad", "Cantidad", 70, "N2"),
                columna("PrecioVenta", "Precio", 80, "N2"),
                columna("PorDes", "% Dto.", 60, "N2") });
            this.ticketLineaDtoDataGridView.DataSource = this.ticketLineaDtoBindingSource;
            this.ticketLineaDtoDataGridView.Dock = DockStyle.Fill;
            this.ticketLineaDtoDataGridView.MultiSelect = false;
            this.ticketLineaDtoDataGridView.Name = "ticketLineaDtoDataGridView";
            this.ticketLineaDtoDataGridView.ReadOnly = true;
            this.ticketLineaDtoDataGridView.RowHeadersVisible = false;
            this.ticketLineaDtoDataGridView.SelectionMode = DataGridViewSelectionMode.FullRowSelect;
            this.ticketLineaDtoDataGridView.TabIndex = 0;
            this.ticketLineaDtoDataGridView.KeyDown += new KeyEventHandler(this.ticketLineaDtoDataGridView_KeyDown);
            this.PCentral.Controls.Add(this.ticketLineaDtoDataGridView);
            this.PCentral.Dock = DockStyle.Fill;
            this.PCentral.Name = "PCentral";
            this.PCentral.TabIndex = 1;
            // 
            // PInferior: the quantity returned and the buttons
            // 
            this.cantidadLabel.AutoSize = true;
            this.cantidadLabel.Location = new System.Drawing.Point(10, 14);
            this.cantidadLabel.Name = "cantidadLabel";
            this.cantidadLabel.Text = "Cantidad a devolver:";
            this.cantidadNumericUpDown.DecimalPlaces = 2;
            this.cantidadNumericUpDown.Location = new System.Drawing.Point(150, 12);
            this.cantidadNumericUpDown.Maximum = 0;
            this.cantidadNumericUpDown.Name = "cantidadNumericUpDown";
            this.cantidadNumericUpDown.Size = new System.Drawing.Size(90, 20);
            this.cantidadNumericUpDown.TabIndex = 0;
            this.aceptarButton.Location = new System.Drawing.Point(420, 10);
            this.aceptarButton.Name = "aceptarButton";
            this.aceptarButton.Size = new System.Drawing.Size(100, 28);
            this.aceptarButton.TabIndex = 1;
            this.aceptarButton.Text = "Devolver";
            this.aceptarButton.Click += new EventHandler(this.aceptarButton_Click);
            this.cancelarButton.Location = new System.Drawing.Point(530, 10);
            this.cancelarButton.Name = "cancelarButton";
            this.cancelarButton.Size = new System.Drawing.Size(100, 28);
            this.cancelarButton.TabIndex = 2;
            this.cancelarButton.Text = "Cancelar";
            this.cancelarButton.Click += new EventHandler(this.cancelarButton_Click);
            this.PInferior.Controls.Add(this.cantidadLabel);
            this.PInferior.Controls.Add(this.cantidadNumericUpDown);
            this.PInferior.Controls.Add(this.aceptarButton);
            this.PInferior.Controls.Add(this.cancelarButton);
            this.PInferior.Dock = DockStyle.Bottom;
            this.PInferior.Name = "PInferior";
            this.PInferior.Size = new System.Drawing.Size(640, 48);
            this.PInferior.TabIndex = 2;
            // 
            // uc_tickets_devolucion
            // 
            this.Controls.Add(this.PSuperior);
            this.Controls.Add(this.PInferior);
            this.Controls.Add(this.PCentral);
            this.Controls.SetChildIndex(this.PSuperior, 0);
            this.Controls.SetChildIndex(this.PInferior, 0);
            this.Controls.SetChildIndex(this.PCentral, 0);
            this.Name = "uc_tickets_devolucion";
            this.Size = new System.Drawing.Size(640, 400);
            ((System.ComponentModel.ISupportInitialize)(this.ticketLineaDtoBindingSource)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.ticketLineaDtoDataGridView)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.cantidadNumericUpDown)).EndInit();
            this.PSuperior.ResumeLayout(false);
            this.PSuperior.PerformLayout();
            this.PCentral.ResumeLayout(false);
            this.PInferior.ResumeLayout(false);
            this.PInferior.PerformLayout();
            this.ResumeLayout(false);
        }
    }
}
