// Own code of the client (TPV), written from its callers: the article search dialog
// (utilidades.abrirBuscadorArticulos, reached from uc_mov's barcode box through
// procesoBuscarPorCodebar).
// The text typed is looked for, word by word, in the barcode, reference, supplier reference, name
// and options of every article detail (the whole list, held in memory by ListasDatos). The upper
// grid shows what is found; the lower grid is the selection, which agregaArticulosSeleccionados
// preloads (the articles that share a scanned barcode). The dialog closes with OK for the current
// article (getCurrent) and, once habilitarIncluirEnDoc has shown its button, with Yes for the whole
// selection (getLista).
namespace TPV
{
    using System;
    using System.Collections.Generic;
    using System.Windows.Forms;
    using CommonUtils;
    using CommonUtils.objetosDTOs;

    /// <summary>
    /// The selection lives only in seleccionadosBindingSource, so getLista and incluirButton_Click
    /// both work from it, whether the articles came from agregaArticulosSeleccionados or from
    /// Añadir.
    /// </summary>
    public class uc_buscar_articulo : uc_objeto
    {
        /// <summary>
        /// The grid whose current row getCurrent returns: the one the user was last in.
        /// </summary>
        private DataGridView gridActual;

        private System.ComponentModel.IContainer components;
        private BindingSource articuloDetDtoBindingSource;
        private BindingSource seleccionadosBindingSource;
        private MetroFramework.Controls.MetroPanel PSuperior;
        private MetroFramework.Controls.MetroLabel textoLabel;
        private MetroFramework.Controls.MetroTextBox textoTextBox;
        private MetroFramework.Controls.MetroButton buscarButton;
        private MetroFramework.Controls.MetroPanel PCentral;
        private MetroFramework.Controls.MetroGrid articuloDetDtoDataGridView;
        private MetroFramework.Controls.MetroPanel PSeleccion;
        private MetroFramework.Controls.MetroLabel seleccionLabel;
        private MetroFramework.Controls.MetroGrid seleccionadosDataGridView;
        private MetroFramework.Controls.MetroPanel PInferior;
        private MetroFramework.Controls.MetroButton aceptarButton;
        private MetroFramework.Controls.MetroButton anadirButton;
        private MetroFramework.Controls.MetroButton quitarButton;
        private MetroFramework.Controls.MetroButton incluirButton;
        private MetroFramework.Controls.MetroButton cancelarButton;

        public uc_buscar_articulo()
        {
            InitializeComponent();
            // The results grid is the default until a preloaded selection or a grid's Enter event
            // changes it, so a dialog opened without a preload reports the found article.
            gridActual = articuloDetDtoDataGridView;
            SetTitulo("Buscador de artículos");
        }

        /// <summary>
        /// Puts these articles in the selection (the several that a barcode matched).
        /// </summary>
        public void agregaArticulosSeleccionados(List<articuloDetDto> articulos)
        {
            if (articulos == null) return;
            foreach (articuloDetDto art in articulos)
                seleccionadosBindingSource.Add(art);
            // With a preloaded selection, OK hands back the selection's current article until the
            // user enters the results grid, which grid_Enter then records.
            if (seleccionadosBindingSource.Count > 0)
                gridActual = seleccionadosDataGridView;
        }

        /// <summary>
        /// Shows the "Incluir en doc" button, which hands the whole selection back (Yes).
        /// </summary>
        public void habilitarIncluirEnDoc(bool habilitar)
        {
            incluirButton.Visible = habilitar;
        }

        /// <summary>
        /// The current article of the grid the user was last in; null if it has none.
        /// </summary>
        public articuloDetDto getCurrent()
        {
            // Only two grids exist, so anything but the selection grid reads the results'
            // BindingSource; Current is null on an empty list, and the cast also gives null.
            BindingSource bs = gridActual == seleccionadosDataGridView ? seleccionadosBindingSource : articuloDetDtoBindingSource;
            return bs.Current as articuloDetDto;
        }

        /// <summary>
        /// The articles of the selection.
        /// </summary>
        public List<articuloDetDto> getLista()
        {
            List<articuloDetDto> lista = new List<articuloDetDto>();
            // A new list is built on every call from the selection's rows in grid order, so the
            // caller's list is a separate List object from the binding source.
            foreach (articuloDetDto art in seleccionadosBindingSource)
                lista.Add(art);
            return lista;
        }

        /// <summary>
        /// Enter (the form previews the keys) accepts the current row when a grid has the focus
        /// and searches otherwise; Escape cancels.
        /// </summary>
        public void uc_buscar_mov_KeyPress(object sender, KeyPressEventArgs e)
        {
            if (e.KeyChar == (char)Keys.Return)
            {
                e.Handled = true;
                // ContainsFocus is also true when a child control of the grid has the focus, so
                // Enter accepts rather than searches whenever the user is anywhere inside either
                // grid.
                if (articuloDetDtoDataGridView.ContainsFocus || seleccionadosDataGridView.ContainsFocus)
                    aceptarButton_Click(null, null);
                else
                    buscarButton_Click(null, null);
            }
            else if (e.KeyChar == (char)Keys.Escape)
            {
                e.Handled = true;
                cerrar(DialogResult.Cancel);
            }
        }

        private static bool coincide(articuloDetDto art, string[] palabras)
        {
            // The fields are joined with spaces and upper-cased, and a null field adds nothing.
            // Words never contain spaces, so each word has to fall inside a single field: Codebar
            // "8412345" with Denominacion "Tornillo M8" matches "torn m8" and "841", but not
            // "m8x".
            string texto = String.Join(" ", new string[] { art.Codebar, art.Referencia, art.RefProv, art.Denominacion, art.Opciones }).ToUpperInvariant();
            foreach (string p in palabras)
                if (!texto.Contains(p)) return false;
            return true;
        }

        private void buscarButton_Click(object sender, EventArgs e)
        {
            // The text is split on spaces with empty entries dropped, so "  tornillo   m8 " gives
            // ["TORNILLO", "M8"], in the same case that coincide compares against.
            string[] palabras = textoTextBox.Text.Trim().ToUpperInvariant().Split(new char[] { ' ' }, StringSplitOptions.RemoveEmptyEntries);
            // Blank text does nothing, and the previous results stay in the grid.
            if (palabras.Length == 0) return;
            Cursor = Cursors.WaitCursor;
            List<objetoDto> todos = new ListasDatos().dameLista<articuloDetDto>(true);
            Cursor = Cursors.Default;
            // The results are cleared before each search, so they never mix with an earlier one;
            // the selection is left as it was.
            articuloDetDtoBindingSource.Clear();
            foreach (objetoDto o in todos)
            {
                // Items that are not article details are skipped.
                articuloDetDto art = o as articuloDetDto;
                if (art != null && coincide(art, palabras))
                    articuloDetDtoBindingSource.Add(art);
            }
            // Moving the focus into the grid makes the next Enter accept through
            // uc_buscar_mov_KeyPress and records this grid through grid_Enter.
            if (articuloDetDtoBindingSource.Count > 0)
                articuloDetDtoDataGridView.Focus();
        }

        private void cerrar(DialogResult resultado)
        {
            // Setting DialogResult on the hosting Form closes it when it is shown modally; if the
            // parent is not a Form, nothing happens.
            Form f = Parent as Form;
            if (f != null) f.DialogResult = resultado;
        }

        private void aceptarButton_Click(object sender, EventArgs e)
        {
            // OK is only set when there is a current article, so after OK getCurrent returns an
            // article.
            if (getCurrent() != null)
                cerrar(DialogResult.OK);
        }

        private void anadirButton_Click(object sender, EventArgs e)
        {
            articuloDetDto art = articuloDetDtoBindingSource.Current as articuloDetDto;
            // The same article is added only once: IndexOf finds it already in the selection, and
            // nothing happens when the results are empty.
            if (art != null && seleccionadosBindingSource.IndexOf(art) < 0)
                seleccionadosBindingSource.Add(art);
        }

        private void quitarButton_Click(object sender, EventArgs e)
        {
            // The check keeps RemoveCurrent from being called on an empty selection.
            if (seleccionadosBindingSource.Current != null)
                seleccionadosBindingSource.RemoveCurrent();
        }

        private void incluirButton_Click(object sender, EventArgs e)
        {
            // Yes is only set with at least one article selected, so after Yes getLista is never
            // empty.
            if (seleccionadosBindingSource.Count > 0)
                cerrar(DialogResult.Yes);
        }

        private void cancelarButton_Click(object sender, EventArgs e)
        {
            cerrar(DialogResult.Cancel);
        }

        private void grid_Enter(object sender, EventArgs e)
        {
            // Both grids share these handlers, so sender tells which one the user is in.
            gridActual = (DataGridView)sender;
        }

        private void grid_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.Return)
            {
                // Keeps the grid from moving to the next row before the current one is taken.
                e.SuppressKeyPress = true;
                // The grid is recorded before accepting, so getCurrent reads the grid where Enter
                // was pressed.
                gridActual = (DataGridView)sender;
                aceptarButton_Click(null, null);
            }
        }

        private void grid_DoubleClick(object sender, EventArgs e)
        {
            gridActual = (DataGridView)sender;
            aceptarButton_Click(null, null);
        }

        protected override void Dispose(bool disposing)
        {
            if (disposing && components != null)
                components.Dispose();
            base.Dispose(disposing);
        }

        /// <summary>
        /// Builds both grids the same way, read-only with one full row selected at a time, and
        /// bound to the given BindingSource.
        /// </summary>
        private static MetroFramework.Controls.MetroGrid nuevoGrid(string nombre, BindingSource bs)
        {
            MetroFramework.Controls.MetroGrid g = new MetroFramework.Controls.MetroGrid();
            g.Name = nombre;
            g.AutoGenerateColumns = false;
            g.AllowUserToAddRows = false;
            g.AllowUserToDeleteRows = false;
            g.ReadOnly = true;
            g.MultiSelect = false;
            g.RowHeadersVisible = false;
            g.SelectionMode = DataGridViewSelectionMode.FullRowSelect;
            g.Dock = DockStyle.Fill;
            // Each row holds the bound property, the header text and the width in pixels, and the
            // width is parsed from text below.
            string[,] columnas = {
                { "Codebar", "Código barras", "110" },
                { "Referencia", "Referencia", "90" },
                { "Denominacion", "Artículo", "230" },
                { "Opciones", "Opciones", "150" },
                { "PrecioVenta", "PVP", "70" } };
            for (int i = 0; i < columnas.GetLength(0); i++)
            {
                DataGridViewTextBoxColumn c = new DataGridViewTextBoxColumn();
                c.DataPropertyName = columnas[i, 0];
                c.Name = columnas[i, 0];
                c.HeaderText = columnas[i, 1];
                c.Width = Int32.Parse(columnas[i, 2]);
                // The price is shown with two decimals and right-aligned, so 3.5 shows as 3.50,
                // with the culture's decimal separator.
                if (columnas[i, 0] == "PrecioVenta")
                {
                    c.DefaultCellStyle.Format = "N2";
                    c.DefaultCellStyle.Alignment = DataGridViewContentAlignment.MiddleRight;
                }
                g.Columns.Add(c);
            }
            // The data source is bound after the columns are added; with AutoGenerateColumns off,
            // only these five columns appear.
            g.DataSource = bs;
            return g;
        }

        /// <summary>
        /// Every button is 100 wide at y = 10 in the bottom panel, and the caller gives x. Añadir
        /// at 10 and Quitar at 120 leave a 10-pixel gap.
        /// </summary>
        private static MetroFramework.Controls.MetroButton nuevoBoton(string nombre, string texto, int x, EventHandler click)
        {
            MetroFramework.Controls.MetroButton b = new MetroFramework.Controls.MetroButton();
            b.Name = nombre;
            b.Text = texto;
            b.Location = new System.Drawing.Point(x, 10);
            b.Size = new System.Drawing.Size(100, 28);
            b.Click += click;
            return b;
        }

        /// <summary>
        /// The binding sources are created on components, so Dispose releases them along with it.
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            this.articuloDetDtoBindingSource = new BindingSource(this.components);
            this.seleccionadosBindingSource = new BindingSource(this.components);
            this.articuloDetDtoBindingSource.DataSource = typeof(articuloDetDto);
            this.seleccionadosBindingSource.DataSource = typeof(articuloDetDto);
            this.PSuperior = new MetroFramework.Controls.MetroPanel();
            this.textoLabel = new MetroFramework.Controls.MetroLabel();
            this.textoTextBox = new MetroFramework.Controls.MetroTextBox();
            this.buscarButton = new MetroFramework.Controls.MetroButton();
            this.PCentral = new MetroFramework.Controls.MetroPanel();
            this.PSeleccion = new MetroFramework.Controls.MetroPanel();
            this.seleccionLabel = new MetroFramework.Controls.MetroLabel();
            this.PInferior = new MetroFramework.Controls.MetroPanel();
            this.SuspendLayout();
            // 
            // PSuperior: the text to look for
            // 
            this.textoLabel.AutoSize = true;
            this.textoLabel.Location = new System.Drawing.Point(10, 12);
            this.textoLabel.Name = "textoLabel";
            this.textoLabel.Text = "Código, referencia o nombre:";
            this.textoTextBox.Location = new System.Drawing.Point(200, 10);
            this.textoTextBox.Name = "textoTextBox";
            this.textoTextBox.Size = new System.Drawing.Size(330, 23);
            this.textoTextBox.TabIndex = 0;
            this.buscarButton.Location = new System.Drawing.Point(540, 8);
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
            this.PSuperior.Size = new System.Drawing.Size(775, 45);
            this.PSuperior.TabIndex = 0;
            // 
            // PCentral: what is found
            // 
            this.articuloDetDtoDataGridView = nuevoGrid("articuloDetDtoDataGridView", this.articuloDetDtoBindingSource);
            this.articuloDetDtoDataGridView.TabIndex = 0;
            this.PCentral.Controls.Add(this.articuloDetDtoDataGridView);
            this.PCentral.Dock = DockStyle.Fill;
            this.PCentral.Name = "PCentral";
            this.PCentral.TabIndex = 1;
            // 
            // PSeleccion: the articles to include
            // 
            this.seleccionLabel.Dock = DockStyle.Top;
            this.seleccionLabel.Name = "seleccionLabel";
            this.seleccionLabel.Text = "Seleccionados";
            this.seleccionadosDataGridView = nuevoGrid("seleccionadosDataGridView", this.seleccionadosBindingSource);
            this.seleccionadosDataGridView.TabIndex = 0;
            this.PSeleccion.Controls.Add(this.seleccionadosDataGridView);
            this.PSeleccion.Controls.Add(this.seleccionLabel);
            this.PSeleccion.Dock = DockStyle.Bottom;
            this.PSeleccion.Name = "PSeleccion";
            this.PSeleccion.Size = new System.Drawing.Size(775, 150);
            this.PSeleccion.TabIndex = 2;
            // 
            // PInferior: the buttons
            // 
            this.anadirButton = nuevoBoton("anadirButton", "Añadir", 10, new EventHandler(this.anadirButton_Click));
            this.quitarButton = nuevoBoton("quitarButton", "Quitar", 120, new EventHandler(this.quitarButton_Click));
            this.aceptarButton = nuevoBoton("aceptarButton", "Aceptar", 335, new EventHandler(this.aceptarButton_Click));
            this.incluirButton = nuevoBoton("incluirButton", "Incluir en doc", 445, new EventHandler(this.incluirButton_Click));
            this.incluirButton.Visible = false;
            this.cancelarButton = nuevoBoton("cancelarButton", "Cancelar", 555, new EventHandler(this.cancelarButton_Click));
            this.PInferior.Controls.Add(this.anadirButton);
            this.PInferior.Controls.Add(this.quitarButton);
            this.PInferior.Controls.Add(this.aceptarButton);
            this.PInferior.Controls.Add(this.incluirButton);
            this.PInferior.Controls.Add(this.cancelarButton);
            this.PInferior.Dock = DockStyle.Bottom;
            this.PInferior.Name = "PInferior";
            this.PInferior.Size = new System.Drawing.Size(775, 48);
            this.PInferior.TabIndex = 3;
            foreach (DataGridView g in new DataGridView[] { this.articuloDetDtoDataGridView, this.seleccionadosDataGridView })
            {
                g.Enter += new EventHandler(this.grid_Enter);
                g.KeyDown += new KeyEventHandler(this.grid_KeyDown);
                g.DoubleClick += new EventHandler(this.grid_DoubleClick);
            }
            // 
            // uc_buscar_articulo: the content goes under the base's header (child index 0 is
            // docked last)
            // 
            this.Controls.Add(this.PSuperior);
            this.Controls.Add(this.PSeleccion);
            this.Controls.Add(this.PInferior);
            this.Controls.Add(this.PCentral);
            this.Controls.SetChildIndex(this.PSuperior, 0);
            this.Controls.SetChildIndex(this.PInferior, 0);
            this.Controls.SetChildIndex(this.PSeleccion, 0);
            this.Controls.SetChildIndex(this.PCentral, 0);
            this.Name = "uc_buscar_articulo";
            this.Size = new System.Drawing.Size(775, 480);
            this.ResumeLayout(false);
        }
    }
}
