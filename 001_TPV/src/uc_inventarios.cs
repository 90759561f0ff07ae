/*
 * Edits an inventory count document: a header bound to inventarioDtoBindingSource and lines in a
 * grid, where each counted article either raises the count of its existing line or adds a new line
 * carrying the stock found for the header's warehouse. In scanner mode, Enter in
 * codebarAutoTextBox queues the code under colaLock and starts a BackgroundWorker that drains the
 * queue, resolves each code to one article and hands grid, error-log and counter updates back to
 * the UI thread through Invoke. Each line's Cantidad (shown as "Descuadre") is recomputed as
 * Contadas minus EnStock wherever a count changes. Minimos refuses to save while codes are still
 * queued.
 */
using CommonUtils;
using CommonUtils.objetosDTOs;
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Linq;
using System.Windows.Forms;

namespace TPV
{
    public partial class uc_inventarios : uc_mov
    {
        /// <summary>
        /// Set from the TOCAR_ALM_EN_INVENTARIOS permission in cargar_datos; a value of 0 makes
        /// uc_inventarios_onAfterEstadoForm disable the warehouse selector.
        /// </summary>
        int tocar_alm_inventarios;
        /// <summary>
        /// Created on the first Enter in scanner mode and reused for every later batch.
        /// </summary>
        private BackgroundWorker BwInventario;

        /// <summary>
        /// Guards colaProcesar, which the UI thread fills (and Minimos reads) while the worker
        /// thread empties it.
        /// </summary>
        private object colaLock = new object();
        private Queue<string> colaProcesar = new Queue<string>();
        /// <summary>
        /// Tracks which of the two codebar boxes is shown; metroButton1 flips it.
        /// </summary>
        private bool _modoPistola;

        public uc_inventarios()
        {
            InitializeComponent();

            setObjetosWS(inventarioDtoBindingSource, new inventarioDto(), inventarioLineaDtoDataGridView);
            setControles(ucObservaciones1, ucObservaciones1);
            setObjetosLin(codebarTextBox, inventarioLineaDtoBindingSource, null, cantidadTextBox);
            setObsControls(ucObservaciones1);

            // Starts in manual mode; uc_inventarios_onAfterEstadoForm switches to scanner mode
            // whenever the form enters editing.
            SetModoCapturaPistola(false);
        }

        public override void bind()
        {
            base.bind();

            setVisibleTotales(false);

            LUnidades.DataBindings.Clear();
            // LUnidades shows the header's TotalContadas and LDescuadre its TotalUnidades;
            // clearing first keeps repeated bind calls from adding duplicate bindings.
            LUnidades.DataBindings.Add(new Binding("Text", inventarioDtoBindingSource, "TotalContadas", true));

            LDescuadre.DataBindings.Clear();
            LDescuadre.DataBindings.Add(new Binding("Text", inventarioDtoBindingSource, "TotalUnidades", true));
        }

        public override List<UcObjetoOperacion> GetOperations()
        {
            List<UcObjetoOperacion> r = base.GetOperations();
            return r;
        }

        /// <summary>
        /// Returns an empty list; its only added work is reading the warehouse permission.
        /// </summary>
        protected override List<objetoDto> cargar_datos()
        {
            base.cargar_datos();
            
            tocar_alm_inventarios = Permisos.getPermiso("TOCAR_ALM_EN_INVENTARIOS");
            List<objetoDto> p = new List<objetoDto>();

            return p;
        }

        private void codebarLocalTextBox_KeyPress(object sender, KeyPressEventArgs e)
        {
            // Only Enter (char 13) submits the scanned text.
            if (e.KeyChar == (char)13)
            {
                lock (colaLock)
                {
                    MetroFramework.Controls.MetroTextBox tb = sender as MetroFramework.Controls.MetroTextBox;
                    String code = tb.Text;
                    if (!String.IsNullOrEmpty(code))
                    {
                        // Empty submissions are not queued, but the counter is still refreshed and
                        // the box cleared.
                        colaProcesar.Enqueue(code);
                    }

                    SetProcesando(colaProcesar.Count);
                    tb.Text = "";
                }

                if (BwInventario == null)
                {
                    BwInventario = new BackgroundWorker();
                    BwInventario.DoWork += new DoWorkEventHandler(BwInventario_DoWork);
                }

                // If the worker is already running, its loop re-checks the queue and picks up the
                // new code itself, so no second run is started.
                if (!BwInventario.IsBusy)
                {
                    BwInventario.RunWorkerAsync();
                }
            }
        }

        private void BwInventario_DoWork(object sender, DoWorkEventArgs e)
        {
            // Keeps going until the queue is empty, so codes queued during a run are handled by
            // that same run.
            while (colaProcesar.Count > 0)
            {
                string codeProcess = null;
                int pendientes;
                lock (colaLock)
                {
                    codeProcess = colaProcesar.Dequeue();
                    pendientes = colaProcesar.Count;
                }
                // Shows the count left after this dequeue: with 3 queued, the label reads 2 while
                // the first is processed.
                SetProcesando(pendientes);

                try
                {
                    articuloDetDto art = new articuloDetDto();
                    art.Codebar = codeProcess;
                    ListasDatos ld = new ListasDatos();
                    List<objetoDto> listA = ld.dameLista<articuloDetDto>(false);
                    // Exact Codebar matches in the cached article list are tried first; the search
                    // in ld.buscar runs only when the cache has none.
                    List<articuloDetDto> res = listA.FindAll(a => ((articuloDetDto)a).Codebar == art.Codebar).ConvertAll<articuloDetDto>(o => (articuloDetDto)o);
                    if (res.Count == 0)
                    {
                        res = ld.buscar<articuloDetDto>(art);
                    }
                    // Exactly one match is required; zero or several matches are logged with their
                    // count and the code is dropped.
                    if (res.Count == 1)
                    {
                        double stock = GetStock(res[0]);
                        incluirArticuloEnGrid(res[0], stock);
                    }
                    else
                    {
                        addLogError(String.Format("El código {0} produjo los siguientes resultados: {1}", codeProcess, res.Count));
                    }
                }
                catch (Exception ex)
                {
                    // A failure on one code is logged and the loop moves on to the next.
                    addLogError(String.Format("El código {0} produjo un error: {1}", codeProcess, ex.Message));
                }
            }
        }

        /// <summary>
        /// Looks up the stock row for the current header's warehouse, the article and its detail
        /// id. No row gives 0; several rows are logged and also give 0.
        /// </summary>
        private double GetStock(articuloDetDto art)
        {
            almArtDto adt = new almArtDto();
            inventarioDto iDto = inventarioDtoBindingSource.Current as inventarioDto;
            adt.IdAlmacen = iDto.IdAlmacen;
            adt.IdArticulo = art.IdArticulo;
            if (art.Id.HasValue) adt.IdArticuloDet = art.Id.Value;

            List<almArtDto> res = DM.buscar<almArtDto>(adt);
            double stock = 0;
            if (res.Count > 1)
            {
                addLogError(String.Format("El artículo {0} tiene varios stocks en mismo almacén: {1}", art.Denominacion, res.Count));
            }
            else if (res.Count == 1)
            {
                stock = res[0].Stock;
            }
            return stock;
        }

        /// <summary>
        /// Appends the message as a new line of the header's LogErrorCaptura, adding a separator
        /// only when the log already has text. ResetCurrentItem makes TextBoxErrores show the
        /// change. Calls from the worker are re-run on the UI thread.
        /// </summary>
        private void addLogError(string mensaje)
        {
            if (this.InvokeRequired)
            {
                Invoke(new System.Action(() => { addLogError(mensaje); }));
                return;
            }

            inventarioDto idto = inventarioDtoBindingSource.Current as inventarioDto;
            if (idto != null)
            {
                string txt = idto.LogErrorCaptura;
                if (!string.IsNullOrEmpty(txt)) txt += Environment.NewLine;
                txt += mensaje;
                idto.LogErrorCaptura = txt;
                inventarioDtoBindingSource.ResetCurrentItem();
            }
        }

        /// <summary>
        /// Updates the pending-codes label, re-running on the UI thread when called from the
        /// worker.
        /// </summary>
        private void SetProcesando(int cantidad)
        {
            if (this.InvokeRequired)
            {
                Invoke(new System.Action(() => { SetProcesando(cantidad); }));
                return;
            }

            LProcesando.Text = cantidad.ToString();
        }

        /// <summary>
        /// Manual-entry path: reads the stock on the UI thread, then takes the same route as
        /// scanned codes.
        /// </summary>
        protected override void incluirArticuloLinea(articuloDetDto articulo)
        {
            incluirArticuloEnGrid(articulo, GetStock(articulo));
        }

        /// <summary>
        /// Matches lines on IdArticulo and IdArticuloDet, with a null article Id counted as 0. A
        /// match adds one to Contadas: with EnStock 5 and Contadas 2 it becomes 3 and Cantidad
        /// becomes -2.
        /// </summary>
        private void incluirArticuloEnGrid(articuloDetDto articulo, double cantidadEnStock)
        {
            if (this.InvokeRequired)
            {
                Invoke(new System.Action(() => { incluirArticuloEnGrid(articulo, cantidadEnStock); }));
                return;
            }

            bool incluido = false;
            for (int i = 0; i < LineasDtoBS.Count && !incluido; i++)
            {
                inventarioLineaDto l = LineasDtoBS[i] as inventarioLineaDto;
                if (l.IdArticulo == articulo.IdArticulo)
                {
                    if (l.IdArticuloDet == (articulo.Id ?? 0))
                    {
                        l.Contadas += 1;
                        l.Cantidad = l.Contadas - l.EnStock;
                        LineasDtoBS.ResetItem(i);
                        incluido = true;
                    }
                }
            }
            if (!incluido)
            {
                // Ensures the current line is blank before the base class fills it: a new line is
                // added when the grid is empty or the current line already holds an article.
                if (LineasDtoBS.Count == 0)
                {
                    LineasDtoBS.AddNew();
                }
                else
                {
                    inventarioLineaDto l = LineasDtoBS.Current as inventarioLineaDto;
                    if (l == null || l.IdArticulo > 0)
                    {
                        LineasDtoBS.AddNew();
                    }
                }
                base.incluirArticuloLinea(articulo);
                inventarioLineaDto l2 = LineasDtoBS.Current as inventarioLineaDto;
                // The new line starts with Contadas 1 from the AddingNew handler, so EnStock 5
                // gives Cantidad -4.
                l2.FechaHoraConteo = DateTime.Now;
                l2.EnStock = cantidadEnStock;
                l2.Cantidad = l2.Contadas - l2.EnStock;
                // Leaves a fresh blank line as the current one, ready for the next entry.
                LineasDtoBS.AddNew();
                LineasDtoBS.ResetCurrentItem();
            }
            else
            {
                movLineaDto ml = LineasDtoBS.Current as movLineaDto;
                // Clears the codebar on the current line so the manual box is empty after a
                // repeated article.
                if (ml != null) ml.Codebar = "";
                LineasDtoBS.ResetCurrentItem();
            }
        }

        protected override void buscarPorId(int ID)
        {
            buscarDocumento<inventarioDto>(ID);
        }
        /// <summary>
        /// A new header is dated now and uses the terminal's warehouse.
        /// </summary>
        private void inventarioDtoBindingSource_AddingNew(object sender, AddingNewEventArgs e)
        {
            inventarioDto p = new inventarioDto();
            p.Fecha = DateTime.Now;
            p.IdAlmacen = contexto.terminal.IdAlmacen;
            e.NewObject = p;
        }

        public override void tsBuscar_Click(object sender, EventArgs e)
        {
            llamadaBuscar<uc_buscar_mov_inventario, inventarioDto>();
        }

        private void uc_inventarios_onAfterEstadoForm()
        {
            if (tocar_alm_inventarios == 0)
            {
                SetAlmacenEnable(false);
            }

            // Counted units stay editable in the grid; the computed discrepancy does not.
            ContadasColumn.ReadOnly = false;
            CantidadColumn.ReadOnly = true;
            LProcesando.Visible = Editando();
            LProcesandoLabel.Visible = Editando();
            SetModoCapturaPistola(Editando());
        }

        /// <summary>
        /// Every new line starts with one counted unit and is linked to the header only once the
        /// header has an Id.
        /// </summary>
        private void inventarioLineaDtoBindingSource_AddingNew(object sender, AddingNewEventArgs e)
        {
            inventarioDto inv = (inventarioDto)inventarioDtoBindingSource.Current;
            inventarioLineaDto p = new inventarioLineaDto();
            p.Contadas = 1;

            if (inv != null)
            {
                if(inv.Id!=null)
                    p.IdInventario = inv.Id.Value;
            }
            p.FechaHoraConteo = DateTime.Now;

            e.NewObject = p;
        }

        public override bool Minimos()
        {
            bool res = true;
            int cuantosCodigos;
            lock (colaLock)
            {
                cuantosCodigos = colaProcesar.Count;
            }
            // Saving is blocked while scanned codes wait in the queue; otherwise the user must
            // confirm the warehouse by name.
            if (cuantosCodigos > 0)
            {
                Msg.Show(this, String.Format("Quedan {0} códigos de barras que procesar", cuantosCodigos));
                res = false;
            }
            else
            {
                inventarioDto inv = inventarioDtoBindingSource.Current as inventarioDto;
                almacenDto alm = DM.dameObjetoPorId<almacenDto>(inv.IdAlmacen);
                if (Msg.ConfPrec(this, String.Format("Confirme que el almacén es el correcto: {0}", alm.Nombre)) != DialogResult.Yes)
                {
                    res = false;
                }
            }

            return res;
        }

        private void cantidadTextBox_KeyPress(object sender, KeyPressEventArgs e)
        {
            floatKeyPress(sender, e);
        }

        /// <summary>
        /// Both codebar boxes sit at the same position, so exactly one is visible at a time.
        /// </summary>
        private void SetModoCapturaPistola(bool modoPistola)
        {
            codebarAutoTextBox.Visible = modoPistola;
            codebarTextBox.Visible = !modoPistola;
            if (modoPistola)
            {
                codebarLabel.Text = "Modo pistola:";
                metroButton1.Text = "Modo manual";
            }
            else
            {
                codebarLabel.Text = "Codebar:";
                metroButton1.Text = "Capturar con pistola";
            }
            _modoPistola = modoPistola;
        }

        private void metroButton1_Click(object sender, EventArgs e)
        {
            SetModoCapturaPistola(!_modoPistola);
        }

        /// <summary>
        /// Applies a typed count only while editing and only when the text parses; the blank
        /// trailing line (IdArticulo 0) is ignored. Typing 7 with EnStock 10 gives Cantidad -3.
        /// </summary>
        private void cantidadTextBox_TextChanged(object sender, EventArgs e)
        {
            double c;
            if (Editando() && double.TryParse(cantidadTextBox.Text, out c))
            {
                inventarioLineaDto l = LineasDtoBS.Current as inventarioLineaDto;
                if (l != null && l.IdArticulo > 0)
                {
                    l.Contadas = c;
                    l.Cantidad = c - l.EnStock;
                    LineasDtoBS.ResetCurrentItem();
                }
            }
        }
    }
}
