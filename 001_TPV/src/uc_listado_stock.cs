using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Linq;
using System.Windows.Forms;
using CommonUtils;
using CommonUtils.objetosDTOs;

namespace TPV
{
    public partial class uc_listado_stock : uc_objeto
    {
        List<articuloDetDto> larts = new List<articuloDetDto>();
        /// <summary>
        /// Filter built fresh by button1_Click and read by backgroundWorker1_DoWork; fields left
        /// unset put no restriction on the search.
        /// </summary>
        listadoStockDto buscarDto;
        /// <summary>
        /// Written by the search worker and passed to agregaStock in the completion handler.
        /// </summary>
        List<listadoStockDto> listaStock;
        /// <summary>
        /// Set on the first onActivar call, so the grid takes focus only on that first activation.
        /// </summary>
        bool Activado;

        public uc_listado_stock()
        {
            InitializeComponent();
            progressBar2.Visible = false;
            bEtiquetas.Image = mainface.NuevoIcono("printer", "16");
            bEtiquetas.Click += new EventHandler(ImprimirEtiq);
            utilidades.gridconmojo(listadoStockDtoDataGridView);
            listadoStockDtoDataGridView.MultiSelect = true;
            this.CBCategoria.DataSource = null;
            int visualizarStockProveedores = Permisos.getPermiso("OCULTAR_PROVEEDORES");
            // A permission value of 1 removes the supplier column from the grid, so it is neither
            // shown nor part of the grid passed to the export.
            if (visualizarStockProveedores == 1)
            {
                this.listadoStockDtoDataGridView.Columns.Remove(dataGridViewTextBoxColumnProveedor);
            }          
        }
        public override void bind()
        {
            almacenDtoBindingSource.Clear();
            almacenDto tal = new almacenDto();
            {
                tal.Referencia = "[TODOS]";
                tal.Id = -1;
            }
            almacenDtoBindingSource.Add(tal);

            this.categoriaDtoBindingSource.Clear();
            var tc = new categoriaDto();
            {
                tc.Descripcion = "[TODOS]";
                tc.Id = -1;
            }
            this.categoriaDtoBindingSource.Add(tc);
            ListasDatos ld = new ListasDatos();
            var ls = ld.dameLista<almacenDto>(true);
            foreach (almacenDto c in ls)
            {
                almacenDtoBindingSource.Add(c);
            }
            var lsf = ld.dameLista<categoriaDto>(true);
            // Sorts by categoriaDto's own ordering before the entries are added.
            lsf.Sort();
            foreach (categoriaDto s in lsf)
            {
                this.categoriaDtoBindingSource.Add(s);
            }
            this.CBCategoria.DataSource = categoriaDtoBindingSource;
            this.CBCategoria.DisplayMember = "Descripcion";
            this.CBCategoria.AutoCompleteSource = AutoCompleteSource.ListItems;
            this.CBCategoria.AutoCompleteMode = AutoCompleteMode.SuggestAppend;
        }
        public override void onActivar()
        {
            if (!Activado)
            {
                if (listadoStockDtoBindingSource.Count > 0)
                {
                    listadoStockDtoDataGridView.Focus();
                }
                Activado = true;
            }
        }
        private void button1_Click(object sender, EventArgs e)
        {
            buscarDto = new listadoStockDto();
            almacenDto a = ((almacenDto)almacenDtoBindingSource.Current);
            if (a != null)
            {
                if (a.Id > 0)
                {
                    buscarDto.Almacen =a.Referencia;
                }

            }
            categoriaDto c = ((categoriaDto)categoriaDtoBindingSource.Current);
            if (c != null)
            {
                if (c.Id > 0)
                {
                    buscarDto.Categoria = c.Descripcion;
                }

            }

            // Values of 0 or less mean no article was picked and are left out of the filter.
            var idArticulo = ucArticulos1.getIdArticulo();
            var idArticuloDet = ucArticulos1.getIdArticuloDet();
            if(idArticulo > 0)
            {
                buscarDto.IdArticulo = idArticulo;
            }
            if(idArticuloDet > 0)
            {
                buscarDto.IdArticuloDet = idArticuloDet;
            }

            // A click while a search is still running starts nothing new. The marquee is hidden
            // again in the completion handler.
            if (!backgroundWorker1.IsBusy)
            {
                progressBar1.Visible = true;
                backgroundWorker1.RunWorkerAsync();
            }
        }

        private List<listadoStockDto> buscar(objetoDto filtro)
        {
            ListasDatos ld = new ListasDatos();
            // The two extra arguments are passed as null.
            var rs = ld.buscar<listadoStockDto>(filtro, null, null);
            return rs;
        }

        private void backgroundWorker1_DoWork(object sender, DoWorkEventArgs e)
        {
            // Runs off the UI thread and only stores the result; an exception here reaches the
            // completion handler as e.Error.
            listaStock = buscar(buscarDto);
        }

        public void agregaStock(List<listadoStockDto> Lista)
        {
            // With a null list the grid is emptied, but the total labels keep their previous
            // values.
            listadoStockDtoBindingSource.Clear();
            if (Lista != null)
            {
                // The rows are copied into a SortableBindingList, which becomes the grid's source.
                var ls = new SortableBindingList<listadoStockDto>();
                foreach (listadoStockDto a in Lista)
                {
                    ls.Add(a);
                }
                listadoStockDtoBindingSource.DataSource = ls;

                var t = Lista.Sum(v => v.Stock) ;
                LUnidades.Text = t.ToString("N2");
                // Counts distinct Articulo values: rows (A, 3), (A, 2), (B, 1) give 2 articles and
                // 6.00 units.
                LTotalArticulos.Text = Lista.Select(v => v.Articulo).Distinct().Count().ToString();

                var foto1 = Lista.Sum(v => v.Valoracion);
                this.LTotal.Text = foto1.ToString("N2");
            }
        }

        private void backgroundWorker1_RunWorkerCompleted(object sender, RunWorkerCompletedEventArgs e)
        {
            // Hidden before the error check so the marquee also stops when the search fails; on
            // failure the grid keeps its old rows.
            progressBar1.Visible = false;
            if (e.Error != null)
            {
                Msg.Show(this, e.Error.Message);
                return;
            }
            agregaStock(listaStock);
            listadoStockDtoDataGridView.Focus();

            // Switching to AllCells and then back to None sizes the columns to the new content
            // once, then leaves them for the user to resize.
            this.listadoStockDtoDataGridView.AutoSizeColumnsMode = DataGridViewAutoSizeColumnsMode.AllCells;
            this.listadoStockDtoDataGridView.AutoSizeColumnsMode = DataGridViewAutoSizeColumnsMode.None;

        }
        public void uc_buscar_mov_KeyPress(object sender, KeyPressEventArgs e)
        {
            // Enter starts a search unless the grid has focus, so Enter inside the grid is left to
            // the grid.
            if (e.KeyChar == Convert.ToChar(Keys.Return))
            {
                if (this.ActiveControl == listadoStockDtoDataGridView)
                {
                    return;
                }
                button1_Click(null, null);
            }
        }
        public listadoStockDto getCurrent()
        {
            // BindingSource.Current is null when the listing is empty.
            return (listadoStockDto)listadoStockDtoBindingSource.Current;
        }

        private void button2_Click(object sender, EventArgs e)
        {
            utilidades.ExportarCSVDialog(listadoStockDtoDataGridView);
        }
        private void ImprimirEtiq(object sender, EventArgs e)
        {
            if (listadoStockDtoBindingSource.Count == 0)
            {
                Msg.Show(this, "No hay artículos en el listado");
                return;
            }
            if (!bwEtiq.IsBusy)
            {
                progressBar2.Minimum = 0;
                progressBar2.Maximum = 100;
                progressBar2.Value = 0;
                progressBar2.Visible = true;
                // Search, export and labels stay disabled while bwEtiq reads the binding source,
                // so the list is not replaced mid-loop.
                this.button1.Enabled = false;
                this.button2.Enabled = false;
                this.bEtiquetas.Enabled = false;
                bwEtiq.RunWorkerAsync();
            }
        }

        private void bwEtiq_DoWork(object sender, DoWorkEventArgs e)
        {
            ListasDatos a = new ListasDatos();
            List<etiquetas> teti = new List<etiquetas>();
            // Greater than zero here, because an empty list returned earlier.
            int numero = this.listadoStockDtoBindingSource.Count;
            int i = 0;
            foreach (listadoStockDto p in listadoStockDtoBindingSource)
            {
                // Rows with zero or negative stock get no labels but still count toward progress.
                if (p.Stock > 0)
                {
                    etiquetas et = new etiquetas();
                    if (p.IdArticuloDet.HasValue)
                    {
                        et.IdArticuloDet = p.IdArticuloDet.Value;
                    }
                    else
                    {
                        et.IdArticuloDet = 0;
                    }

                    et.IdArticulo = p.IdArticulo;
                    et.Denominacion = p.Articulo;
                    et.Opciones = p.Opcion;
                    // One label per unit of stock; any fractional part is dropped.
                    et.Cantidad = (int)(p.Stock);
                    teti.Add(et);
                }
                i++;
                // With 4 rows, i = 1 reports 25 and i = 4 reports 100.
                var porciento = Convert.ToInt32((i * 100) / numero);
                bwEtiq.ReportProgress(porciento);
            }
            if (teti != null)
                if (teti.Count > 0)
            {
                // Result is set only when at least one row had stock; otherwise it stays null, and
                // that null is what the completion handler passes on.
                e.Result = teti;
            }
        }

        private void bwEtiq_RunWorkerCompleted(object sender, RunWorkerCompletedEventArgs e)
        {
            etiquetasHelper.imprimirEtiquetas(false, (List<etiquetas>)e.Result);
            // The bar and buttons are restored only after imprimirEtiquetas returns.
            progressBar2.Visible = false;
            button1.Enabled = true;
            button2.Enabled = true;
            bEtiquetas.Enabled = true;
        }

        private void bwEtiq_ProgressChanged(object sender, ProgressChangedEventArgs e)
        {
            progressBar2.Value = e.ProgressPercentage;
        }

        private void BCategorias_Click(object sender, EventArgs e)
        {
            uc_categorias con = new uc_categorias();
            // The picker is shown modally; on OK its current line's Id is selected in CBCategoria,
            // whose ValueMember is Id.
            con.setTipoSelectLinea();
            con.bind();
            Form form = mainface.ponEnForm(con);
            con.SetTitulo(Mlg.Tracuce("Categorías"));
            DialogResult foto = form.ShowDialog();
            if (foto.Equals(DialogResult.OK))
            {
                var foto2 = con.currentLinea();
                if (foto2 != null)
                {
                    this.CBCategoria.SelectedValue = foto2.Id.Value;
                }
            }
        }

        private void bEtiquetas_Click(object sender, EventArgs e)
        {
            // Delegates to the same routine the constructor wires to this button.
            this.ImprimirEtiq(sender, e);
        }
    }
}
