// Own code of the client (TPV), written from its caller: "Reparto a tiendas" of a confirmed goods-in
// note (uc_entrada.repartoTiendas, which gives the current entry, possibly null).
// The entry's lines are shown with one quantity column per other warehouse; what the user shares
// out leaves the entry's warehouse as one transfer (traspasoDto) to each warehouse that gets
// something, with a line per article. A line cannot give out more than it brought in.
namespace TPV
{
    using System;
    using System.Collections.Generic;
    using System.Data;
    using System.Windows.Forms;
    using CommonUtils;
    using CommonUtils.objetosDTOs;

    /// <summary>
    /// Shares the lines of a goods-in entry among the other warehouses and saves the result as
    /// transfers. bind must run before setEntrada, because setEntrada makes one editable quantity
    /// column per loaded warehouse and one row per entry line, in line order. On accept, every row
    /// is checked first. Then one traspasoDto is saved for each destination that has positive
    /// quantities, stopping at the first failure. The parent Form's DialogResult closes the dialog.
    /// </summary>
    public class uc_reparto_tiendas : uc_objeto
    {
        private entradaDto entrada;
        private List<almacenDto> almacenes = new List<almacenDto>();
        /// <summary>
        /// Row i stands for entrada.Lineas[i]. Sorting the grid reorders only its view, not Rows,
        /// so this pairing survives.
        /// </summary>
        private DataTable reparto;

        private System.ComponentModel.IContainer components;
        private MetroFramework.Controls.MetroPanel PCentral;
        private MetroFramework.Controls.MetroGrid repartoDataGridView;
        private MetroFramework.Controls.MetroPanel PInferior;
        private MetroFramework.Controls.MetroButton aceptarButton;
        private MetroFramework.Controls.MetroButton cancelarButton;

        public uc_reparto_tiendas()
        {
            InitializeComponent();
        }

        public override void bind()
        {
            base.bind();
            // Sort uses almacenDto's own comparison, and that order becomes the order of the
            // quantity columns.
            almacenes = new ListasDatos().dameLista<almacenDto>(true).ConvertAll(o => (almacenDto)o);
            almacenes.Sort();
        }

        /// <summary>
        /// The entry to share out; its lines fill the grid.
        /// </summary>
        public void setEntrada(entradaDto ent)
        {
            entrada = ent;
            reparto = new DataTable("reparto");
            reparto.Columns.Add("Articulo", typeof(string));
            reparto.Columns.Add("Opciones", typeof(string));
            reparto.Columns.Add("Cantidad", typeof(double));
            repartoDataGridView.Columns.Clear();
            repartoDataGridView.AutoGenerateColumns = false;
            anadirColumna("Articulo", "Artículo", 200, true);
            anadirColumna("Opciones", "Opciones", 120, true);
            anadirColumna("Cantidad", "Cantidad", 70, true);
            foreach (almacenDto alm in destinos())
            {
                // Each quantity column is named from the warehouse id; for example, Id 3 gives A3.
                // aceptarButton_Click rebuilds the same name to read the cell.
                string col = "A" + alm.Id.Value;
                // New rows start at 0 for every warehouse, so a line nobody edits sends nothing.
                reparto.Columns.Add(col, typeof(double)).DefaultValue = 0d;
                anadirColumna(col, alm.Nombre, 90, false);
            }
            if (entrada != null && entrada.Lineas != null)
            {
                foreach (entradaLineaDto l in entrada.Lineas)
                {
                    DataRow r = reparto.NewRow();
                    // When the line has no Articulo, its Denominacion is shown instead.
                    r["Articulo"] = l.Articulo ?? l.Denominacion;
                    r["Opciones"] = l.Opciones;
                    r["Cantidad"] = l.Cantidad;
                    reparto.Rows.Add(r);
                }
            }
            repartoDataGridView.DataSource = reparto;
            // Repartir needs a saved entry, whose Id goes into the transfer note, and at least one
            // line.
            aceptarButton.Enabled = entrada != null && entrada.Id.HasValue && reparto.Rows.Count > 0;
        }

        /// <summary>
        /// The warehouses the goods may go to: all but the entry's own.
        /// </summary>
        private List<almacenDto> destinos()
        {
            // With no entry the origin is 0, so every warehouse with an Id other than 0 is
            // offered.
            int origen = entrada == null ? 0 : entrada.IdAlmacen;
            return almacenes.FindAll(a => a.Id.HasValue && a.Id.Value != origen);
        }

        private void anadirColumna(string nombre, string titulo, int ancho, bool soloLectura)
        {
            DataGridViewTextBoxColumn c = new DataGridViewTextBoxColumn();
            c.Name = nombre;
            c.DataPropertyName = nombre;
            c.HeaderText = titulo;
            c.Width = ancho;
            c.ReadOnly = soloLectura;
            repartoDataGridView.Columns.Add(c);
        }

        private static double cantidad(DataRow r, string col)
        {
            // A cleared cell holds DBNull and counts as 0.
            return r[col] == DBNull.Value ? 0 : (double)r[col];
        }

        /// <summary>
        /// Makes the transfers; the dialog closes with OK when all are saved.
        /// </summary>
        private void aceptarButton_Click(object sender, EventArgs e)
        {
            // Commits the cell still being edited, so its value is in reparto before it is read.
            repartoDataGridView.EndEdit();
            List<almacenDto> dest = destinos();
            // All rows are checked before anything is saved, so one bad row creates no transfer.
            // For example, Cantidad 10 with 6 to one warehouse and 5 to another totals 11 and is
            // refused.
            for (int i = 0; i < reparto.Rows.Count; i++)
            {
                DataRow r = reparto.Rows[i];
                double total = 0;
                foreach (almacenDto alm in dest)
                {
                    double c = cantidad(r, "A" + alm.Id.Value);
                    if (c < 0)
                    {
                        Msg.Show(this, "Las cantidades no pueden ser negativas: " + r["Articulo"]);
                        return;
                    }
                    total += c;
                }
                if (total > cantidad(r, "Cantidad"))
                {
                    Msg.Show(this, "Se reparten más unidades de las que han entrado: " + r["Articulo"]);
                    return;
                }
            }
            ListasDatos ld = new ListasDatos();
            List<string> hechos = new List<string>();
            // Each destination gets its own transfer holding only the rows with a positive
            // quantity for it. A warehouse given nothing is skipped.
            foreach (almacenDto alm in dest)
            {
                List<movLineaDto> lineas = new List<movLineaDto>();
                for (int i = 0; i < reparto.Rows.Count; i++)
                {
                    double c = cantidad(reparto.Rows[i], "A" + alm.Id.Value);
                    if (c > 0)
                        lineas.Add(lineaTraspaso(entrada.Lineas[i], c));
                }
                if (lineas.Count == 0) continue;
                traspasoDto tr = new traspasoDto();
                tr.Fecha = DateTime.Now;
                tr.IdAlmacen = entrada.IdAlmacen;
                tr.IdAlmacenDestino = alm.Id;
                tr.Observaciones = "Reparto de la entrada " + entrada.Id;
                tr.setArticulos(lineas);
                // Null or an errorDto counts as a failure. The loop stops there, transfers already
                // saved stay saved and are listed, and the dialog remains open.
                objetoDto re = ld.Nuevo(tr);
                if (re == null || re is errorDto)
                {
                    Msg.Error(this, "No se ha podido crear el traspaso a " + alm.Nombre + (re is errorDto ? ": " + ((errorDto)re).Error : ""));
                    if (hechos.Count > 0)
                        Msg.Show(this, "Traspasos creados: " + String.Join(", ", hechos));
                    return;
                }
                // Each success is recorded as the new transfer's Id followed by the warehouse name
                // in brackets.
                hechos.Add(re.Id + " (" + alm.Nombre + ")");
            }
            // Every quantity was zero, so no transfer was made and the dialog stays open.
            if (hechos.Count == 0)
            {
                Msg.Show(this, "No se ha repartido nada");
                return;
            }
            Msg.Show(this, "Traspasos creados: " + String.Join(", ", hechos));
            ((Form)Parent).DialogResult = DialogResult.OK;
        }

        /// <summary>
        /// Copies the article, option, code and tax fields of the entry line. Cantidad is the
        /// amount sent to one warehouse, not the line's total.
        /// </summary>
        private static traspasoLineaDto lineaTraspaso(entradaLineaDto l, double c)
        {
            traspasoLineaDto t = new traspasoLineaDto();
            t.IdArticulo = l.IdArticulo;
            t.IdArticuloDet = l.IdArticuloDet;
            t.Articulo = l.Articulo;
            t.Denominacion = l.Denominacion;
            t.Opciones = l.Opciones;
            t.Codebar = l.Codebar;
            t.Referencia = l.Referencia;
            t.IdImpuesto = l.IdImpuesto;
            t.PorIva = l.PorIva;
            t.Cantidad = c;
            return t;
        }

        /// <summary>
        /// Parent must be the hosting Form, and setting its DialogResult closes it when it is shown
        /// modally.
        /// </summary>
        private void cancelarButton_Click(object sender, EventArgs e)
        {
            ((Form)Parent).DialogResult = DialogResult.Cancel;
        }

        private void repartoDataGridView_DataError(object sender, DataGridViewDataErrorEventArgs e)
        {
            // A quantity that is not a number is refused in place.
            e.Cancel = true;
        }

        protected override void Dispose(bool disposing)
        {
            if (disposing && components != null)
                components.Dispose();
            base.Dispose(disposing);
        }

        /// <summary>
        /// Both panels get child index 0, PCentral last. As a result, PInferior docks first along
        /// the bottom and PCentral fills what is left.
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            this.PCentral = new MetroFramework.Controls.MetroPanel();
            this.repartoDataGridView = new MetroFramework.Controls.MetroGrid();
            this.PInferior = new MetroFramework.Controls.MetroPanel();
            this.aceptarButton = new MetroFramework.Controls.MetroButton();
            this.cancelarButton = new MetroFramework.Controls.MetroButton();
            ((System.ComponentModel.ISupportInitialize)(this.repartoDataGridView)).BeginInit();
            this.PCentral.SuspendLayout();
            this.PInferior.SuspendLayout();
            this.SuspendLayout();
            // 
            // repartoDataGridView
            // 
            this.repartoDataGridView.AllowUserToAddRows = false;
            this.repartoDataGridView.AllowUserToDeleteRows = false;
            this.repartoDataGridView.Dock = DockStyle.Fill;
            this.repartoDataGridView.Name = "repartoDataGridView";
            this.repartoDataGridView.RowHeadersVisible = false;
            this.repartoDataGridView.TabIndex = 0;
            this.repartoDataGridView.DataError += new DataGridViewDataErrorEventHandler(this.repartoDataGridView_DataError);
            // 
            // PCentral
            // 
            this.PCentral.Controls.Add(this.repartoDataGridView);
            this.PCentral.Dock = DockStyle.Fill;
            this.PCentral.Name = "PCentral";
            this.PCentral.TabIndex = 0;
            // 
            // aceptarButton
            // 
            this.aceptarButton.Location = new System.Drawing.Point(450, 10);
            this.aceptarButton.Name = "aceptarButton";
            this.aceptarButton.Size = new System.Drawing.Size(100, 28);
            this.aceptarButton.TabIndex = 0;
            this.aceptarButton.Text = "Repartir";
            this.aceptarButton.Click += new EventHandler(this.aceptarButton_Click);
            // 
            // cancelarButton
            // 
            this.cancelarButton.Location = new System.Drawing.Point(560, 10);
            this.cancelarButton.Name = "cancelarButton";
            this.cancelarButton.Size = new System.Drawing.Size(100, 28);
            this.cancelarButton.TabIndex = 1;
            this.cancelarButton.Text = "Cancelar";
            this.cancelarButton.Click += new EventHandler(this.cancelarButton_Click);
            // 
            // PInferior
            // 
            this.PInferior.Controls.Add(this.aceptarButton);
            this.PInferior.Controls.Add(this.cancelarButton);
            this.PInferior.Dock = DockStyle.Bottom;
            this.PInferior.Name = "PInferior";
            this.PInferior.Size = new System.Drawing.Size(680, 48);
            this.PInferior.TabIndex = 1;
            // 
            // uc_reparto_tiendas
            // 
            this.Controls.Add(this.PInferior);
            this.Controls.Add(this.PCentral);
            this.Controls.SetChildIndex(this.PInferior, 0);
            this.Controls.SetChildIndex(this.PCentral, 0);
            this.Name = "uc_reparto_tiendas";
            this.Size = new System.Drawing.Size(680, 420);
            ((System.ComponentModel.ISupportInitialize)(this.repartoDataGridView)).EndInit();
            this.PCentral.ResumeLayout(false);
            this.PInferior.ResumeLayout(false);
            this.ResumeLayout(false);
        }
    }
}
