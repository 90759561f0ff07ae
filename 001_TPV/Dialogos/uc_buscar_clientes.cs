// Own code of the client (TPV), written from its callers: the customer search dialog
// (uc_clientes.tsBuscar_Click, and ucCliente's search button).
// The text typed is looked for, word by word, in the number, name, surnames and email of every
// customer (the whole list, read from the server for each search). Enter or a double click on a
// row, or Aceptar, closes the dialog with OK; getCurrent is the customer chosen.
namespace TPV
{
    using System;
    using System.Collections.Generic;
    using System.Windows.Forms;
    using CommonUtils;
    using CommonUtils.objetosDTOs;

    /// <summary>
    /// Unlike the article dialog, it has a single grid and no selection, and each search reloads
    /// the customer list before filtering it.
    /// </summary>
    public class uc_buscar_clientes : uc_objeto
    {
        private System.ComponentModel.IContainer components;
        private BindingSource clienteDtoBindingSource;
        private MetroFramework.Controls.MetroPanel PSuperior;
        private MetroFramework.Controls.MetroLabel textoLabel;
        private MetroFramework.Controls.MetroTextBox textoTextBox;
        private MetroFramework.Controls.MetroButton buscarButton;
        private MetroFramework.Controls.MetroPanel PCentral;
        private MetroFramework.Controls.MetroGrid clienteDtoDataGridView;
        private MetroFramework.Controls.MetroPanel PInferior;
        private MetroFramework.Controls.MetroButton aceptarButton;
        private MetroFramework.Controls.MetroButton cancelarButton;

        public uc_buscar_clientes()
        {
            InitializeComponent();
        }

        /// <summary>
        /// Searches for this text (ucCliente passes what was typed in it).
        /// </summary>
        public void buscar(string texto)
        {
            // Null becomes empty text, which gives no words. coincide then accepts every customer,
            // so the whole list is shown.
            textoTextBox.Text = texto ?? "";
            buscarButton_Click(null, null);
        }

        /// <summary>
        /// The customer of the current row; null if there is none.
        /// </summary>
        public clienteDto getCurrent()
        {
            // Current is null when the grid is empty.
            return clienteDtoBindingSource.Current as clienteDto;
        }

        /// <summary>
        /// Enter (the form previews the keys) accepts the current row when the grid has the focus
        /// and searches otherwise; Escape cancels.
        /// </summary>
        public void uc_buscar_mov_KeyPress(object sender, KeyPressEventArgs e)
        {
            if (e.KeyChar == (char)Keys.Return)
            {
                e.Handled = true;
                if (clienteDtoDataGridView.ContainsFocus)
                    aceptarButton_Click(null, null);
                else
                    buscarButton_Click(null, null);
            }
            else if (e.KeyChar == (char)Keys.Escape)
            {
                e.Handled = true;
                ((Form)Parent).DialogResult = DialogResult.Cancel;
            }
        }

        private static bool coincide(clienteDto c, string[] palabras)
        {
            // The number is matched as text and by substring, so "12" finds customer 12 and also
            // 112 or 1200. Null name fields add nothing to the joined text.
            string texto = String.Join(" ", new string[] { c.Id.ToString(), c.Nombre, c.Apellido1, c.Apellido2, c.Email }).ToUpperInvariant();
            foreach (string p in palabras)
                if (!texto.Contains(p)) return false;
            return true;
        }

        private void buscarButton_Click(object sender, EventArgs e)
        {
            string[] palabras = textoTextBox.Text.Trim().ToUpperInvariant().Split(new char[] { ' ' }, StringSplitOptions.RemoveEmptyEntries);
            ListasDatos LD = new ListasDatos();
            LD.cargaLista<clienteDto>();
            // Every item is cast to clienteDto, and only customers containing all the words are
            // kept.
            List<clienteDto> lista = LD.dameLista<clienteDto>(true).ConvertAll(o => (clienteDto)o).FindAll(c => coincide(c, palabras));
            // The matches are put in the order given by clienteDto's own comparison.
            lista.Sort();
            SortableBindingList<clienteDto> datos = new SortableBindingList<clienteDto>();
            foreach (clienteDto c in lista)
                datos.Add(c);
            // Emptied first, as uc_buscar_mov does: under mono, a shorter list set while the current
            // row lies past its end makes DataGridView.MoveCurrentCell throw.
            clienteDtoBindingSource.Clear();
            clienteDtoBindingSource.DataSource = datos;
            // Focusing the grid lets the next Enter accept the first row.
            if (datos.Count > 0)
                clienteDtoDataGridView.Focus();
        }

        private void aceptarButton_Click(object sender, EventArgs e)
        {
            // OK is only set when a row is current, so the caller gets a customer from getCurrent.
            if (getCurrent() != null)
                ((Form)Parent).DialogResult = DialogResult.OK;
        }

        private void cancelarButton_Click(object sender, EventArgs e)
        {
            ((Form)Parent).DialogResult = DialogResult.Cancel;
        }

        private void clienteDtoDataGridView_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.Return)
            {
                // Keeps the grid from moving to the next row before the current one is taken.
                e.SuppressKeyPress = true;
                aceptarButton_Click(null, null);
            }
        }

        protected override void Dispose(bool disposing)
        {
            if (disposing && components != null)
                components.Dispose();
            base.Dispose(disposing);
        }

        /// <summary>
        /// Creates a text column bound to the given property; Name equals the property, so the
        /// column can be looked up by it.
        /// </summary>
        private DataGridViewTextBoxColumn columna(string propiedad, string titulo, int ancho)
        {
            DataGridViewTextBoxColumn c = new DataGridViewTextBoxColumn();
            c.DataPropertyName = propiedad;
            c.Name = propiedad;
            c.HeaderText = titulo;
            c.Width = ancho;
            return c;
        }

        /// <summary>
        /// The DoubleClick event is wired directly to aceptarButton_Click, so a double click
        /// anywhere on the grid accepts the current row.
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            this.clienteDtoBindingSource = new BindingSource(this.components);
            this.PSuperior = new MetroFramework.Controls.MetroPanel();
            this.textoLabel = new MetroFramework.Controls.MetroLabel();
            this.textoTextBox = new MetroFramework.Controls.MetroTextBox();
            this.buscarButton = new MetroFramework.Controls.MetroButton();
            this.PCentral = new MetroFramework.Controls.MetroPanel();
            this.clienteDtoDataGridView = new MetroFramework.Controls.MetroGrid();
            this.PInferior = new MetroFramework.Controls.MetroPanel();
            this.aceptarButton = new MetroFramework.Controls.MetroButton();
            this.cancelarButton = new MetroFramework.Controls.MetroButton();
            ((System.ComponentModel.ISupportInitialize)(this.clienteDtoBindingSource)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.clienteDtoDataGridView)).BeginInit();
            this.PSuperior.SuspendLayout();
            this.PCentral.SuspendLayout();
            this.PInferior.SuspendLayout();
            this.SuspendLayout();
            // 
            // clienteDtoBindingSource
            // 
            this.clienteDtoBindingSource.DataSource = typeof(clienteDto);
            // 
            // PSuperior
            // 
            this.textoLabel.AutoSize = true;
            this.textoLabel.Location = new System.Drawing.Point(10, 12);
            this.textoLabel.Name = "textoLabel";
            this.textoLabel.Text = "Nombre, apellidos o email:";
            this.textoTextBox.Location = new System.Drawing.Point(190, 10);
            this.textoTextBox.Name = "textoTextBox";
            this.textoTextBox.Size = new System.Drawing.Size(300, 23);
            this.textoTextBox.TabIndex = 0;
            this.buscarButton.Location = new System.Drawing.Point(500, 8);
            this.buscarButton.Name = "buscarButton";
            this.buscarButton.Size = new System.Drawing.Size(100, 27);
            this.buscarButton.TabIndex = 1;
            this.buscarButton.Text = "Buscar";
            this.buscarButton.Click += new EventHandler(this.buscarButton_Click);
            this.PSuperior.Controls.Add(this.textoLabel);
            this.PSuperior.Controls.Add(this.textoTextBox);
            this.PSuperior.Controls.Add(this.buscarButton);
            this.PSuperior.Dock = DockStyle.Top;
            this.PSuperior.Name = "PSuperior";
            this.PSuperior.Size = new System.Drawing.Size(640, 45);
            this.PSuperior.TabIndex = 0;
            // 
            // clienteDtoDataGridView
            // 
            this.clienteDtoDataGridView.AllowUserToAddRows = false;
            this.clienteDtoDataGridView.AllowUserToDeleteRows = false;
            this.clienteDtoDataGridView.AutoGenerateColumns = false;
            this.clienteDtoDataGridView.Columns.AddRange(new DataGridViewColumn[] {
                columna("Id", "Nº", 50),
                columna("Nombre", "Nombre", 130),
                columna("Apellido1", "Apellido 1", 130),
                columna("Apellido2", "Apellido 2", 130),
                columna("Email", "Email", 180) });
            this.clienteDtoDataGridView.DataSource = this.clienteDtoBindingSource;
            this.clienteDtoDataGridView.Dock = DockStyle.Fill;
            this.clienteDtoDataGridView.MultiSelect = false;
            this.clienteDtoDataGridView.Name = "clienteDtoDataGridView";
            this.clienteDtoDataGridView.ReadOnly = true;
            this.clienteDtoDataGridView.RowHeadersVisible = false;
            this.clienteDtoDataGridView.SelectionMode = DataGridViewSelectionMode.FullRowSelect;
            this.clienteDtoDataGridView.TabIndex = 0;
            this.clienteDtoDataGridView.DoubleClick += new EventHandler(this.aceptarButton_Click);
            this.clienteDtoDataGridView.KeyDown += new KeyEventHandler(this.clienteDtoDataGridView_KeyDown);
            this.PCentral.Controls.Add(this.clienteDtoDataGridView);
            this.PCentral.Dock = DockStyle.Fill;
            this.PCentral.Name = "PCentral";
            this.PCentral.TabIndex = 1;
            // 
            // PInferior
            // 
            this.aceptarButton.Location = new System.Drawing.Point(410, 10);
            this.aceptarButton.Name = "aceptarButton";
            this.aceptarButton.Size = new System.Drawing.Size(100, 28);
            this.aceptarButton.TabIndex = 0;
            this.aceptarButton.Text = "Aceptar";
            this.aceptarButton.Click += new EventHandler(this.aceptarButton_Click);
            this.cancelarButton.Location = new System.Drawing.Point(520, 10);
            this.cancelarButton.Name = "cancelarButton";
            this.cancelarButton.Size = new System.Drawing.Size(100, 28);
            this.cancelarButton.TabIndex = 1;
            this.cancelarButton.Text = "Cancelar";
            this.cancelarButton.Click += new EventHandler(this.cancelarButton_Click);
            this.PInferior.Controls.Add(this.aceptarButton);
            this.PInferior.Controls.Add(this.cancelarButton);
            this.PInferior.Dock = DockStyle.Bottom;
            this.PInferior.Name = "PInferior";
            this.PInferior.Size = new System.Drawing.Size(640, 48);
            this.PInferior.TabIndex = 2;
            // 
            // uc_buscar_clientes
            // 
            this.Controls.Add(this.PSuperior);
            this.Controls.Add(this.PInferior);
            this.Controls.Add(this.PCentral);
            this.Controls.SetChildIndex(this.PSuperior, 0);
            this.Controls.SetChildIndex(this.PInferior, 0);
            this.Controls.SetChildIndex(this.PCentral, 0);
            this.Name = "uc_buscar_clientes";
            this.Size = new System.Drawing.Size(640, 420);
            ((System.ComponentModel.ISupportInitialize)(this.clienteDtoBindingSource)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.clienteDtoDataGridView)).EndInit();
            this.PSuperior.ResumeLayout(false);
            this.PSuperior.PerformLayout();
            this.PCentral.ResumeLayout(false);
            this.PInferior.ResumeLayout(false);
            this.ResumeLayout(false);
        }
    }
}
