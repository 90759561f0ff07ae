/*
 * Backs document screens whose header is bound to a list of movimientoDto and whose lines live in
 * a second BindingSource shown in a grid. A subclass hands over that grid and source through
 * setObjetosWS, then the line controls through setObjetosLin, before bind attaches the header
 * fields. Whenever the current document changes, priv_onCambioObjeto refills the lines, state log
 * and attached files from it. While editing, BS_ListChanged writes every line change back into the
 * document so its bound totals follow, and uc_mov_OnVoyAGraba drops blank lines and attaches the
 * deleted ones before saving. State changes go through a menu built from the transitions loaded by
 * cargar_datos.
 */
namespace TPV {

    using CommonUtils;
    using CommonUtils.objetosDTOs;
    using MetroFramework.Controls;
    using System;
    using System.Collections.Generic;
    using System.ComponentModel;
    using System.Drawing;
    using System.Drawing.Imaging;
    using System.IO;
    using System.Linq;
    using System.Reflection;
    using System.Windows.Forms;

    /// <summary>
    /// Clase base que implementa Almacenes (Entradas o Stocks) y Ventas (Tickets)
    /// Tiene todos los componentes visuales relativos
    ///
    /// Estructura:
    ///     Modulo principal : Header (PanelEdicion) , Grid (PanelGrid)
    ///     PanelEdicion: Campos propios de la clase
    ///     PanelGrid:
    ///         - Panel Central: Donde se meterá el Grid con las Lineas, asignacion que hace la subclase
    ///         - PanelEdicionLin: un panel solo para la edicion de las lineas, el estilo se meterá desde fuera
    ///     PDerecho: Panel de la derecho.
    ///
    /// </summary>
    public class uc_mov : uc_mant {
        /// <summary>
        /// Warehouses loaded by cargar_datos and copied into almacenDtoBindingSource by
        /// uc_doc_OnYaHeRefrescao.
        /// </summary>
        protected List<objetoDto> listaAl;
        /// <summary>
        /// Taxes loaded by cargar_datos; BS_ListChanged looks up each line's rate here, and
        /// uc_doc_OnYaHeRefrescao fills impDtoBS from it.
        /// </summary>
        private List<impuestoDto> listaImp;
        /// <summary>
        /// Created on the first llamadaBuscar and reused afterwards, so ucBuscador keeps its
        /// filters between searches.
        /// </summary>
        private Form fBuscador;
        private uc_buscar_mov ucBuscador;
        /// <summary>
        /// Transitions and states: buttonCambioEstado_Click joins them to build the state menu, and
        /// CambiarEstadoClick checks the chosen transition against the transitions list.
        /// </summary>
        private List<docEstadoTransicionDto> listaEstadoTrans;
        private List<docEstadoDto> listaEstado;

        /// <summary>
        /// The documents' source, received in setObjetosWS; its current item is the document every
        /// header control and line operation works on.
        /// </summary>
        private BindingSource movimientoDtoBindingSource;
        /// <summary>
        /// Set by setObjetosLin; pressing Enter in it looks up articles by codebar.
        /// </summary>
        private Control codebarTextBox;
        /// <summary>
        /// Lines of the current document; priv_onCambioObjeto empties and refills it on each
        /// document change.
        /// </summary>
        public BindingSource LineasDtoBS;
        private BindingSource impDtoBS;
        /// <summary>
        /// Parameter read in bind; only the value "NO" stops codebarTextBox_KeyPress from moving to
        /// a new line after a scan.
        /// </summary>
        private string nueva_linea_tras_codebar_ok;
        /// <summary>
        /// Read in bind and set to "SI" when empty; only "NO" keeps incluirArticuloLinea from
        /// copying the article's discount.
        /// </summary>
        private string obtener_descuentos_desde_web;
        /// <summary>
        /// Kept so uc_mov_onAfterEstadoForm can switch them on and off with the edit state.
        /// </summary>
        protected UcObjetoOperacion tsInsertarLinea;
        protected UcObjetoOperacion tsEliminarLinea;
        protected UcObjetoOperacion tsExcel;
        protected UcObjetoOperacion tsSearch;

        #region objetos
        /// <summary>
        /// Lines grid from setObjetosWS; while editing only its Cantidad column accepts input.
        /// </summary>
        private DataGridView _dgv;

        #endregion
        /// <summary>
        /// Already stored lines (Id &gt; 0) removed during the current edit; reset by tsNuevo_Click
        /// and tsModificar_Click and handed to the document before saving.
        /// </summary>
        private List<movLineaDto> LineasBorrar = new List<movLineaDto>();
        /// <summary>
        /// Null unless a subclass calls setObsControls, so every use checks it first.
        /// </summary>
        private ucObservaciones _ucObservaciones;
        private IContainer components;
        public BindingSource almacenDtoBindingSource;
        public MetroPanel PanelEdicionLin;
        public MetroPanel PCentral;
        private PictureBox LIcono;
        private MetroComboBox idAlmacenComboBox;
        private MetroLabel idAlmacenLabel;
        private MetroLabel fechaLabel;
        private MetroDateTime dateTimePicker1;
        private MetroPanel PDerechoArriba;
        private MetroPanel PTotalesUnidades;
        public MetroLabel LUnidades;
        public MetroLabel LTotalArticulos;
        private MetroLabel label2;
        private MetroLabel label1;
        private MetroLabel label4;
        public MetroLabel LID;
        private MetroLabel LNuevo;
        private MetroPanel PTotal;
        private MetroIconButton buttonCambioEstado;
        private MetroLabel LEstado;
        private MetroLabel LEtiqTotal;
        private MetroLabel LNeto;
        protected MetroLabel LTotal;
        private MetroLabel LEtiqNeto;
        private uc_info_art_doc_lin uc_info_art_doc_lin1;
        private MetroPanel metroDerechoLinea;
        private MetroPanel metroLinea;
        private TabPage TabEstados;
        private TabPage TabDoc;
        protected MetroTabControl TabControlDerecho;
        protected TabPage TabCP;
        private MetroGrid docEstadoTransicionLogDtoDataGridView;
        protected BindingSource docEstadoTransicionLogDtoBindingSource;
        private DataGridViewTextBoxColumn dataGridViewTextBoxColumn3;
        private DataGridViewTextBoxColumn UsuarioLogin;
        private DataGridViewTextBoxColumn EstadoOrigen;
        private DataGridViewTextBoxColumn EstadoDestino;
        private MetroGrid archivoDtoDataGridView;
        private BindingSource archivoDtoBindingSource;
        private MetroContextMenu PopupDocumentos;
        private ToolStripMenuItem tsInsertarDocumento;
        private ToolStripMenuItem tsEliminarDocumento;
        private DataGridViewTextBoxColumn dataGridViewTextBoxColumn1;
        private DataGridViewTextBoxColumn dataGridViewTextBoxColumn6;
        private DataGridViewTextBoxColumn SizeColumn;
        private ToolStripMenuItem tsAbrirDocumento;
        private ToolStripSeparator toolStripSeparator1;

        public uc_mov() {
            InitializeComponent();


            SetBusquedaVisible(true);

            // The thin separator strip takes the tab control border colour of each theme.
            this.metroLinea.CustomBackColorBlack = MetroFramework.Drawing.MetroPaint.BorderColor.TabControl.Normal(MetroFramework.MetroThemeStyle.Dark);
            this.metroLinea.CustomBackColorLight = MetroFramework.Drawing.MetroPaint.BorderColor.TabControl.Normal(MetroFramework.MetroThemeStyle.Light);

            SetVisiblePDerecho(true);

            utilidades.gridconmojo(docEstadoTransicionLogDtoDataGridView);
            utilidades.gridconmojo(archivoDtoDataGridView);

        }

        /// <summary>
        /// Adds the document search (Orden 100) and four line operations (Orden 90 to 93) to the
        /// base list. Insert and delete start disabled; uc_mov_onAfterEstadoForm enables them only
        /// while editing a document whose state is not confirmed.
        /// </summary>
        public override List<UcObjetoOperacion> GetOperations() {
            List<UcObjetoOperacion> ops = base.GetOperations();
            tsSearch = new UcObjetoOperacion {
                Nombre = "BSearch",
                Imagen = Properties.Resources.Search,
                Click = new EventHandler(this.tsBuscar_Click),
                Texto = "Buscar Documento",
                ShortCut = "Ctrl+B",
                Tipo = UcObjetoOperacion.TipoOperacion.General,
                Orden = 100
            };
            ops.Add(tsSearch);
            UcObjetoOperacion t = new UcObjetoOperacion();
            t.Nombre = "tsVerImagen";
            t.Texto = "Ampliar imagen";
            t.ShortCut = "F2";
            t.Enabled = true;
            t.Imagen = mainface.NuevoIcono("zoom_in", "16");

            t.Click = this.VerImagenClick;

            t.Tipo = UcObjetoOperacion.TipoOperacion.Lineas;
            t.Orden = 90;
            ops.Add(t);


            t = new UcObjetoOperacion();
            t.Nombre = "tsInsertarLinea";
            t.Texto = "Insertar línea";
            t.ShortCut = "Ctrl+Insert|2";
            t.Imagen = mainface.NuevoIcono("add", "16");
            t.Click = this.InsertarLineaClick;
            t.Enabled = false;
            t.Tipo = UcObjetoOperacion.TipoOperacion.Lineas;
            t.Orden = 91;
            tsInsertarLinea = t;
            ops.Add(t);


            t = new UcObjetoOperacion();
            t.Nombre = "tsEliminarLinea";
            t.Texto = "Eliminar línea";
            t.ShortCut = "Ctrl+Delete|2";
            t.Imagen = mainface.NuevoIcono("delete", "16");
            t.Click = this.EliminarLineaClick;
            t.Enabled = false;
            t.Tipo = UcObjetoOperacion.TipoOperacion.Lineas;
            t.Orden = 92;
            tsEliminarLinea = t;
            ops.Add(t);

            t = new UcObjetoOperacion();
            t.Nombre = "tsExportarExcel";
            t.Texto = "Exportar Excel";
            t.ShortCut = "Alt+E|4";
            t.Enabled = true;
            t.Imagen = mainface.NuevoIcono("vale", "16");
            t.Click = this.ExportarExcel;
            t.Enabled = true;
            t.Tipo = UcObjetoOperacion.TipoOperacion.Lineas;
            t.Orden = 93;
            tsExcel = t;
            ops.Add(t);


            return ops;
        }

        /// <summary>
        /// Writes the lines as semicolon-separated CSV, one row per line under a fixed header. The
        /// last four columns come from the article detail and stay empty when none is found for the
        /// line.
        /// </summary>
        private void ExportarExcel(object sender, EventArgs e) {
            if (this.LineasDtoBS != null) {
                SaveFileDialog dialog = new SaveFileDialog();
                dialog.Filter = "CSV File (*.csv)|*.csv";
                if (dialog.ShowDialog() == DialogResult.OK) {
                    StreamWriter sw = new StreamWriter(dialog.FileName);
                    sw.WriteLine("Articulo;Opciones;Referencia;Codebar;Cantidad;Neto;Dto;Iva;PCompra;PVP;RefProv;Categoria");
                    List<string> valores;
                    foreach (movLineaDto linea in this.LineasDtoBS) {
                        valores = new List<string>();
                        valores.Add(linea.Articulo);
                        valores.Add(linea.Opciones);
                        valores.Add(linea.Referencia);
                        valores.Add(linea.Codebar);
                        valores.Add(linea.Cantidad + "");
                        valores.Add(linea.getNetoLinea() + "");
                        valores.Add(linea.PorDes + "");
                        valores.Add(linea.PorIva + "");
                        var artDet = articulosHelper.getArticuloDetDto(linea.IdArticulo, linea.IdArticuloDet);
                        if (artDet != null) {
                            valores.Add(artDet.PrecioCompra + "");
                            valores.Add(artDet.PrecioPVP + "");
                            valores.Add(artDet.RefProv);
                            valores.Add(artDet.Categoria);
                        } else {
                            valores.Add("");
                            valores.Add("");
                            valores.Add("");
                            valores.Add("");
                        }
                        // Nulls become empty strings so the Replace call below never runs on null.
                        valores = valores.Select<string, string>(s => s == null ? "" : s).ToList<string>();
                        // Example: values A, "B;C" and 1 fold to ";A;B C;1", and removing the
                        // first character gives "A;B C;1"; semicolons inside values become spaces
                        // so they cannot split a column.
                        sw.WriteLine(valores.Aggregate<string, string>("", (a, b) => a + ";" + b.Replace(';', ' ')).Remove(0, 1));
                    }
                    sw.Flush();
                    sw.Close();
                }
            }
        }


        protected void SetFechaEnable(bool habilitar) {
            this.dateTimePicker1.Enabled = habilitar;
        }
        protected void SetAlmacenEnable(bool habilitar) {
            this.idAlmacenComboBox.Enabled = habilitar;
        }
        /// <summary>
        /// Enter in the last line field, the control passed as CFIN, adds a line just as Insertar
        /// línea does.
        /// </summary>
        private void TextBoxUltimoLinea_KeyPress(object sender, KeyPressEventArgs e) {
            if (e.KeyChar == (char)13) {

                InsertarLineaClick(sender, null);

            }
        }
        public override void onActivar() {
            base.onActivar();





        }


        /// <summary>
        /// AddNew makes the new line current, so the next scan in the codebar box fills it; while
        /// editing, the ListChanged it raises also reaches BS_ListChanged.
        /// </summary>
        public void InsertarLineaClick(object sender, EventArgs e) {

            LineasDtoBS.AddNew();
            codebarTextBox.Focus();


        }

        /// <summary>
        /// Solo permite editar la cantidad
        /// </summary>
        private void estableceReadOnlyEnGrid() {
            // A column is writable only when it is bound to the Cantidad property; every other
            // column becomes read-only.
            for (int i = 0; i < _dgv.ColumnCount; ++i) {
                _dgv.Columns[i].ReadOnly = !_dgv.Columns[i].DataPropertyName.Equals("Cantidad");
            }
        }





        public override void tsNuevo_Click(object sender, EventArgs e) {
            base.tsNuevo_Click(sender, e);
            // The delete list is reset for each new edit, so removals from an earlier, discarded
            // edit are not applied. A blank line of its own is then added, ready for scanning, as
            // on entering edit mode: the line fields leave the line of the document shown before.
            LineasBorrar = new List<movLineaDto>();
            LineasDtoBS.AddNew();

        }
        /// <summary>
        /// After the base handler, the delete list is reset and BS_ListChanged copies the shown
        /// lines into the document, with their tax rates refreshed, before the blank line for
        /// scanning is added. BS_ListChanged does nothing unless Editando() is true.
        /// </summary>
        public override void tsModificar_Click(object sender, EventArgs e) {
            base.tsModificar_Click(sender, e);
            LineasBorrar = new List<movLineaDto>();
            BS_ListChanged(null, null);
            LineasDtoBS.AddNew();

        }

        /// <summary>
        /// La linea se borra directamente si no esta en bae de datos, o se mete en una lista
        /// DE BORRADO
        /// </summary>
        public void EliminarLineaClick(object sender, EventArgs e) {

            // A line with a positive Id is already stored, so it is also queued in LineasBorrar; a
            // line whose Id is null or not positive was never saved and simply disappears from the
            // source.
            movLineaDto curr = (movLineaDto)LineasDtoBS.Current;

            if (curr != null) {
                if (curr.Id != null) {
                    if (curr.Id > 0) {
                        LineasBorrar.Add(curr);
                    }
                }
                LineasDtoBS.RemoveCurrent();
            }


        }

        /// <summary>
        /// Passes the current line, which may be null, to the article info panel together with the
        /// state-change flag.
        /// </summary>
        protected void on_Cambio_Objeto_Linea(bool estadoHaCambiado) {
            movLineaDto linDto = (movLineaDto)LineasDtoBS.Current;
            uc_info_art_doc_lin1.setMovLin(linDto, estadoHaCambiado);


        }
        /// <summary>
        /// Rebuilds the document's line list from LineasDtoBS in order, so header totals bound to
        /// the document are recalculated. Example: a line with PorIva 10 whose tax now has
        /// Porcentaje 21 gets PorIva 21 and its position is kept for a refresh below.
        /// </summary>
        private void BS_ListChanged(object sender, ListChangedEventArgs e) {
            if (Editando()) {
                movimientoDto mov = (movimientoDto)movimientoDtoBindingSource.Current;
                if (mov != null) {
                    List<movLineaDto> Lineas = new List<movLineaDto>();
                    List<int> otroIva = new List<int>();
                    foreach (movLineaDto linea in LineasDtoBS) {
                        // A line takes its tax's rate, so that its total with tax counts before the save.
                        impuestoDto impuesto = listaImp.Find(i => i.Id == linea.IdImpuesto);
                        if (impuesto != null && impuesto.Porcentaje != linea.PorIva) {
                            linea.PorIva = impuesto.Porcentaje;
                            // Lines.Count before the Add is this line's index in LineasDtoBS,
                            // because both are walked in the same order.
                            otroIva.Add(Lineas.Count);
                        }
                        Lineas.Add(linea);
                    }
                    mov.setArticulos(Lineas);
                    // The header totals are bound to the document, so resetting its item makes
                    // them read the new lines.
                    _bs.ResetCurrentItem();
                    // A line given another rate shows its total with it: its controls read the line
                    // when its tax was set, before the rate.
                    foreach (int i in otroIva) LineasDtoBS.ResetItem(i);
                }
            }
        }



        /// <summary>
        /// Shows the selected line's article image in a modal viewer; when there is no image the
        /// message tells apart no selected line from an image still loading.
        /// </summary>
        public void VerImagenClick(object sender, EventArgs e) {
            Image img = uc_info_art_doc_lin1.ObtenerImage();
            if (img != null) {
                uc_ver_imagen uc = new uc_ver_imagen(img);
                uc.SetTitulo(Mlg.Tracuce("Ampliar imagen"));


                Form f = mainface.ponEnForm(uc);
                // KeyPreview lets the viewer's key handler see keys before the form's controls.
                f.KeyPreview = true;
                f.KeyDown += uc.uc_ver_imagen_KeyDown;
                f.ShowDialog();
            } else {
                if (LineasDtoBS.Current == null) {
                    Msg.Show(this, "No hay artículo seleccionado");
                } else {
                    Msg.Show(this, "La imagen no ha cargado todavía");
                }
            }
        }

        /// <summary>
        /// Callback for buscarDocumento. Exactly one result is appended to the document list, made
        /// current and shown; zero or several results only set the search error flag. It returns
        /// true and hides the progress bar in every case.
        /// </summary>
        protected bool documentoEncontrado<T>(CambiosListas<T> C) where T : objetoDto {
            if (C.nuevos.Count.Equals(1)) {
                this.SetErrorBusqueda(false);
                var e = C.nuevos[0];
                var pos = this.movimientoDtoBindingSource.Add(e);
                movimientoDtoBindingSource.Position = pos;
                EstadoForm();
                this.on_Cambio_Objeto();
            } else
                this.SetErrorBusqueda(true);
            SetProgressVisible(false);
            return true;
        }

        /// <summary>
        /// Subclasses call this to hand over the line controls; LineasDtoBS, codebarTextBox and
        /// impDtoBS stay null until it runs, and each call subscribes the handlers again.
        /// </summary>
        public void setObjetosLin(Control Codebar, BindingSource LineasBS, BindingSource impBS, Control CFIN) {

            codebarTextBox = Codebar;
            LineasDtoBS = LineasBS;
            impDtoBS = impBS;

            ////// eventos
            codebarTextBox.KeyPress += new KeyPressEventHandler(codebarTextBox_KeyPress);
            LineasDtoBS.CurrentChanged += new EventHandler(BSLinea_CurrentChanged);

            CFIN.KeyPress += new KeyPressEventHandler(TextBoxUltimoLinea_KeyPress);



        }


        /// <summary>
        /// On Enter, each article matched by the codebar fills a line. With two matches, the first
        /// fills the current line, AddNew adds a line, the second fills it and another AddNew
        /// leaves a blank line current; saltarNuevaLinea then sees that blank line and returns
        /// focus to the codebar box.
        /// </summary>
        public virtual void codebarTextBox_KeyPress(object sender, KeyPressEventArgs e) {


            if (e.KeyChar == (char)13) {
                movimientoDto o = movimientoDtoBindingSource.Current as movimientoDto;
                List<CommonUtils.objetosDTOs.articuloDetDto> res = utilidades.procesoBuscarPorCodebar(codebarTextBox, null);
                bool excesoRes = res.Count > 1;
                foreach (CommonUtils.objetosDTOs.articuloDetDto art in res) {
                    incluirArticuloLinea(art);
                    if (excesoRes) {
                        LineasDtoBS.AddNew();
                    }
                }
                if(res.Count > 0) {
                    on_Cambio_Objeto_Linea(false);
                }
                if (res.Count > 0) {
                    // Focus moves to the control after the codebar box in its parent's tab order,
                    // usually the quantity.
                    Control padre = codebarTextBox.Parent;
                    Control sig = padre.GetNextControl(codebarTextBox, true);
                    sig.Focus();
                }

                if (this.nueva_linea_tras_codebar_ok != "NO" && e.KeyChar == (char)13) {
                    this.saltarNuevaLinea();
                }
            }
        }
        /// <summary>
        /// Opens a new line only when the current one already holds an article (IdArticuloDet or
        /// IdArticulo above 0); otherwise focus goes back to the codebar box.
        /// </summary>
        public void saltarNuevaLinea() {
            movLineaDto linDto = (movLineaDto)LineasDtoBS.Current;
            if (linDto != null) {
                if (linDto.IdArticuloDet > 0 || linDto.IdArticulo > 0) {
                    InsertarLineaClick(null, null);
                } else {
                    this.codebarTextBox.Focus();
                }
            }
        }
        /// <summary>
        /// Fills the current line, or a new one when none is current, and resets the current item
        /// so the bound line controls show the new values.
        /// </summary>
        protected virtual void incluirArticuloLinea(articuloDetDto articulo) {
            movLineaDto linDto = (movLineaDto)LineasDtoBS.Current;
            if (linDto == null) {
                linDto = (movLineaDto)LineasDtoBS.AddNew();
            }
            linDto.asignaArticuloDet(articulo);



            // Only the tax id is set here; BS_ListChanged later copies that tax's rate into
            // PorIva.
            linDto.IdImpuesto = articulo.Articulo.IdImpuesto;

            // Entry lines (a supplier invoice's too) take the purchase price and no discount. All
            // other line types take the sale price and, unless OBTENER_DTO_ONLINE is "NO", the
            // article's discount.
            if (linDto is entradaLineaDto) {
                linDto.setPrecioUnit(articulo.PrecioCompra);
                linDto.PorDes = 0;
            } else {
                linDto.setPrecioUnit(articulo.PrecioVenta);
                if (this.obtener_descuentos_desde_web != "NO") {
                    linDto.PorDes = articulo.PorDes;
                }

            }

            linDto.Denominacion = articulo.Denominacion;
            linDto.Opciones = articulo.Opciones;
            linDto.Codebar = articulo.Codebar;



            linDto.Referencia = articulo.Referencia;
            LineasDtoBS.ResetCurrentItem();
        }

        /// <summary>
        /// Searches with a fresh T that carries only the Id; documentoEncontrado&lt;T&gt; receives
        /// the result.
        /// </summary>
        protected void buscarDocumento<T>(int ID) where T : movimientoDto, new() {
            ListasDatos DM = new ListasDatos();
            movimientoDto dtoMovimientoBuscar = new T();
            dtoMovimientoBuscar.Id = ID;
            DM.buscar<T>(dtoMovimientoBuscar, null, documentoEncontrado<T>);
        }


        /// <summary>
        /// After the search form closes with OK, the document list is cleared, reloaded with every
        /// TObjDto, and positioned on the document chosen in the search grid. pos stays -1 when no
        /// loaded document has that Id.
        /// </summary>
        public void llamadaBuscar<TBuscador, TObjDto>() where TBuscador : uc_buscar_mov, new() where TObjDto : objetoDto, new() {
            ListasDatos DM = new ListasDatos();
            if (fBuscador == null) {
                new docEstadoDto();
                ucBuscador = new TBuscador();


                ucBuscador.bind();
                var tipo = typeof(TObjDto);
                ucBuscador.setEstados(tipo.Name);
                fBuscador = mainface.ponEnForm(ucBuscador);
                fBuscador.KeyPreview = true;
                fBuscador.KeyPress += new KeyPressEventHandler(ucBuscador.uc_buscar_mov_KeyPress);

            }
            if (fBuscador.ShowDialog() == DialogResult.OK) {
                movimientoDtoBindingSource.Clear();
                List<objetoDto> e = DM.dameLista<TObjDto>(false);
                var ID = ((movimientoDto)ucBuscador.bs.Current).Id.Value;
                var pos = -1;
                var pos2 = -1;
                foreach (var o in e) {
                    pos2 = this.movimientoDtoBindingSource.Add(o);
                    if (o.Id == ID)
                        pos = pos2;
                }
                movimientoDtoBindingSource.Position = pos;
                on_Cambio_Objeto();
                EstadoForm();
            }

        }

        #region mis metodos



        /// <summary>
        /// Sealed, so every subclass follows the same setup. The grid is kept here and restricted
        /// to quantity editing, while the base receives null for it. The Cobros tab is removed
        /// unless Tipo's runtime type is exactly ticketDto, so subclasses of ticketDto lose it as
        /// well.
        /// </summary>
        public sealed override void setObjetosWS(
            BindingSource BS, objetoDto Tipo
             , DataGridView DGV) {

            _dgv = DGV;
            estableceReadOnlyEnGrid();
            utilidades.gridconmojo(_dgv);

            base.setObjetosWS(BS, Tipo, null);
            this.movimientoDtoBindingSource = BS;

            onCambioObjeto += on_Cambio_Objeto;

            //activamos la la botonera
            this.movimientoDtoBindingSource.CurrentChanged += new EventHandler(movimientoDtoBindingSource_CurrentChanged);
            if (Tipo.GetType() != typeof(ticketDto)) {
                this.TabControlDerecho.TabPages.Remove(this.TabCP);
            }
        }

        /// <summary>
        /// The notes box is cleared first, so with no current document or no notes it stays empty.
        /// </summary>
        void movimientoDtoBindingSource_CurrentChanged(object sender, EventArgs e) {
            if (this._ucObservaciones != null) {
                this._ucObservaciones.setText(null);

                movimientoDto mov = this.movimientoDtoBindingSource.Current as movimientoDto;
                if (mov != null) {
                    this._ucObservaciones.setText(mov.Observaciones);
                }


            }

        }
        /// <summary>
        /// Metodo que visualiza los datos digamos que se puede llamar para 'reiniciarlo
        /// </summary>
        public override void bind() {
            // Binds the header controls to the current document, reads the parameters and, on wide
            // screens, adds read-only line columns. With the designer's edit panel height of 143,
            // PDerechoArriba becomes 99.
            base.bind();

            PDerechoArriba.Height = PanelEdicion.Height - 44;


            dateTimePicker1.DataBindings.Add(new Binding("Value", this.movimientoDtoBindingSource, "Fecha", true));
            LID.DataBindings.Add(new Binding("Text", this.movimientoDtoBindingSource, "Id", true));


            idAlmacenComboBox.DataBindings.Add(new Binding("SelectedValue", movimientoDtoBindingSource, "IdAlmacen", true));
            LTotalArticulos.DataBindings.Add(new Binding("Text", this.movimientoDtoBindingSource, "TotalArticulos", true));

            Binding bin = new Binding("Text", this.movimientoDtoBindingSource, "TotalNeto", true);
            bin.Format += utilidades.BingFormatN2;
            LNeto.DataBindings.Add(bin);

            LUnidades.DataBindings.Add(new Binding("Text", this.movimientoDtoBindingSource, "TotalUnidades", true));

            Binding bin2 = new Binding("Text", this.movimientoDtoBindingSource, "Total", true);
            bin2.Format += utilidades.BingFormatN2;
            LTotal.DataBindings.Add(bin2);

            LEstado.DataBindings.Add(new Binding("Text", this.movimientoDtoBindingSource, "EstadoDescripcion", true));
            // The runtime type name gives each subclass its own key: a class named uc_abc reads
            // ABC_MODO_LECTOR_CODEBAR.
            var nombre_clase = this.GetType().Name;

            if (nombre_clase != null) {
                nombre_clase = nombre_clase.Replace("uc_", "").ToUpper();
                this.nueva_linea_tras_codebar_ok = Parametros.getParametro(nombre_clase + "_MODO_LECTOR_CODEBAR");
            }
            this.obtener_descuentos_desde_web = Parametros.getParametro("OBTENER_DTO_ONLINE");
            if (string.IsNullOrEmpty(this.obtener_descuentos_desde_web)) {
                this.obtener_descuentos_desde_web = "SI";
            }

            int width_screen;
            // Width comes from the first open form when it is named Main, otherwise from the
            // primary screen.
            if (Application.OpenForms.Count >= 1 && Application.OpenForms[0].Name == "Main") {
                width_screen = Application.OpenForms[0].Width;
            } else {
                width_screen = Screen.PrimaryScreen.Bounds.Width;
            }
            string[] nombres_columnas_extra;

            // Example: a width of 1300 adds Referencia only, 1400 adds Referencia, Codebar and
            // RefProv, and 1200 adds none.
            if (width_screen >= 1280) {
                nombres_columnas_extra = new string[] { "Referencia" };
                if (width_screen >= 1360) {
                    nombres_columnas_extra = new string[] { "Referencia", "Codebar", "RefProv" };
                }
                int pos_indice = 0;
                foreach (DataGridViewTextBoxColumn col_actual in this._dgv.Columns) {

                    if (col_actual.DataPropertyName == "Opciones") {
                        pos_indice = this._dgv.Columns.IndexOf(col_actual);
                    }
                }

                foreach (string nombre_columna in nombres_columnas_extra) {

                    DataGridViewTextBoxColumn txtcol = new DataGridViewTextBoxColumn();
                    txtcol.DataPropertyName = nombre_columna;
                    txtcol.HeaderText = nombre_columna;
                    txtcol.Name = "col" + nombre_columna;
                    txtcol.Width = 60;
                    txtcol.ReadOnly = true;
                    // Each column goes right after the previous one: with Opciones at index 3,
                    // Referencia lands at 4, Codebar at 5 and RefProv at 6; with no Opciones
                    // column, insertion starts at 1.
                    _dgv.Columns.Insert(pos_indice = pos_indice + 1, txtcol);

                }
            }


        }


        /// <summary>
        /// Loads the lookup lists used later by the state menu, tax refresh and combo filling,
        /// reporting progress as it goes; it returns an empty list.
        /// </summary>
        protected override List<objetoDto> cargar_datos() {
            base.SetProgressValue(30);
            // The warehouse source is emptied, through EnUI, because uc_doc_OnYaHeRefrescao
            // refills it from listaAl only when it has no items.
            EnUI(this.almacenDtoBindingSource.Clear);




            listaAl = DM.dameLista<CommonUtils.objetosDTOs.almacenDto>(true);

            base.SetProgressValue(40);




            base.SetProgressValue(30);
            // ConvertAll casts every element to the concrete DTO type.
            listaEstado = DM.dameLista<docEstadoDto>(true).ConvertAll<docEstadoDto>(o => (CommonUtils.objetosDTOs.docEstadoDto)o);


            base.SetProgressValue(50);
            listaEstadoTrans = DM.dameLista<docEstadoTransicionDto>(true).ConvertAll<docEstadoTransicionDto>(o => (CommonUtils.objetosDTOs.docEstadoTransicionDto)o);
            base.SetProgressValue(60);
            listaImp = DM.dameLista<impuestoDto>(true).ConvertAll<impuestoDto>(o => (impuestoDto)o);


            base.SetProgressValue(80);
            var lasling = DM.dameLista<opcionDto>(true);
            var catet = DM.dameLista<valorDto>(true);

            base.SetProgressValue(100);
            return new List<objetoDto>();

        }


        /// <summary>
        /// Sends the document, whose IdEstadoNuevo the caller has set, through Modificar; on true
        /// CambiarEstadoClick refreshes the screen. Subclasses can override it.
        /// </summary>
        public virtual bool CambiarEstado(movimientoDto mov) {
            ListasDatos DM = new ListasDatos();
            // A null result from Modificar, or the server's refusal (errorDto), counts as failure.
            if (DM.Modificar(mov) is null or errorDto) {
                return false;
            }
            return true;
        }
        /// <summary>
        /// Opens the article generation dialog unless the current state has BloquearDoc set. For a
        /// document whose runtime type is exactly entradaDto the supplier is preset. Each article
        /// returned goes through insertarArticulo, and both dialog objects are disposed afterwards.
        /// </summary>
        public void nuevoArticuloMin(object obj, EventArgs arg) {
            bool articuloBloqueadao = false;
            uc_generar_com uc = new uc_generar_com(true);
            uc.setArticulo(null);
            movimientoDto mov = (movimientoDto)movimientoDtoBindingSource.Current;
            if(mov != null) {
                if(mov.Estado != null) {
                    if(mov.Estado.BloquearDoc == true) {
                        articuloBloqueadao = true;
                    }
                }
            }

            if (!articuloBloqueadao) {


                if (mov != null && mov.GetType() == typeof(entradaDto))
                    uc.setProveedor(((entradaDto)mov).IdProveedor);
                Form frm = FormHelper.PonerObjetoEnForm(uc);


                if (frm.ShowDialog() == DialogResult.OK) {
                    List<articuloDetDto> l = uc.getLista();
                    foreach (articuloDetDto articulo in l) {
                        insertarArticulo(articulo);
                    }

                }
                uc.Dispose();
                frm.Dispose();
            } else {
                Msg.Show(this, "El documento esta bloqueado");
            }
        }

        /// <summary>
        /// Always appends a new line, unlike incluirArticuloLinea, and sets only article, tax and
        /// price; it does not itself set the discount, description, options, codebar or reference.
        /// </summary>
        public void insertarArticulo(articuloDetDto articulo) {


            movLineaDto linDto = (movLineaDto)LineasDtoBS.AddNew();
            linDto.asignaArticuloDet(articulo);
            linDto.IdImpuesto = articulo.Articulo.IdImpuesto;

            if (linDto is entradaLineaDto) {
                linDto.setPrecioUnit(articulo.PrecioCompra);
            } else {
                linDto.setPrecioUnit(articulo.PrecioVenta);
            }

            // Pushes the lines into the document straight away; BS_ListChanged does nothing
            // outside editing.
            BS_ListChanged(null, null);
        }




        /// <summary>
        /// Cuando pasamos aqui estamos a 100%, asi que no hay mas comprobaciones
        /// </summary>
        private void uc_doc_OnYaHeRefrescao() {
            // The Count checks keep repeated refreshes from adding the warehouses and taxes twice.
            if (almacenDtoBindingSource.Count == 0) {
                foreach (CommonUtils.objetosDTOs.almacenDto almacen in listaAl)
                    almacenDtoBindingSource.Add(almacen);
            }

            if (impDtoBS != null && impDtoBS.Count == 0) {
                foreach (CommonUtils.objetosDTOs.impuestoDto imps in listaImp)
                    impDtoBS.Add(imps);
            }

            if (_dgv != null && _dgv.CanFocus) {
                _dgv.Focus();

            }


        }


        /// <summary>
        /// metodo que se llama cuando cambie el objeto
        /// </summary>

        private void on_Cambio_Objeto() {
            // A document change from navigation or search passes false, because the state has not
            // changed.
            this.priv_onCambioObjeto(false);
        }
        /// <summary>
        /// Shows the state icon, then reloads lines, state log and files for the current document.
        /// The line list is built by reflection as a SortableBindingList of the first line's
        /// runtime type, so AddNew on the source creates that subtype; the entradaLineaDto check in
        /// incluirArticuloLinea depends on this.
        /// </summary>
        private void priv_onCambioObjeto(bool estadoHaCambiado) {

            movimientoDto m;
            m = (movimientoDto)movimientoDtoBindingSource.Current;
            // Estado?
            if (m != null && m.Estado != null && !string.IsNullOrEmpty(m.Estado.Icono)) {
                Bitmap b = mainface.NuevoIcono(m.Estado.Icono, "32");

                LIcono.Image = b;
            } else {

                LIcono.Image = null;
            }

            // When the document has no lines the source keeps its present list, emptied here.
            LineasDtoBS.Clear();
            if (m != null) {
                List<movLineaDto> articulos = m.getArticulos();
                if (articulos != null && articulos.Count > 0) {

                    Type openType = typeof(SortableBindingList<>);
                    Type[] typeArgs = { articulos[0].GetType() };
                    Type closedType = openType.MakeGenericType(typeArgs);
                    object ItemsPedidos = Activator.CreateInstance(closedType);
                    foreach (movLineaDto l in articulos) {
                        closedType.GetMethod("Add").Invoke(ItemsPedidos, new object[] { l });
                    }
                    LineasDtoBS.DataSource = ItemsPedidos;
                }
                on_Cambio_Objeto_Linea(estadoHaCambiado);
            }


            docEstadoTransicionLogDtoBindingSource.Clear();
            archivoDtoBindingSource.Clear();
            if (m != null) {
                // Log and files are reloaded only for a document with IdDocumento above 0;
                // otherwise both grids stay empty.
                if (m.IdDocumento > 0) {

                    // Each search uses a DTO carrying only IdDocumento, and its results are copied
                    // into a SortableBindingList that becomes the grid's data source.
                    var logs = DM.buscar<docEstadoTransicionLogDto>(new docEstadoTransicionLogDto() {IdDocumento = m.IdDocumento} );
                    var logsB = new SortableBindingList<docEstadoTransicionLogDto>();
                    foreach(var l in logs) {
                        logsB.Add(l);
                    }
                    docEstadoTransicionLogDtoBindingSource.DataSource = logsB;

                    var docs = DM.buscar<archivoDto>(new archivoDto() { IdDocumento = m.IdDocumento });
                    var docsB = new SortableBindingList<archivoDto>();
                    foreach (var l in docs) {
                        docsB.Add(l);
                    }
                    archivoDtoBindingSource.DataSource = docsB;

                }
            }
        }




        private void BSLinea_CurrentChanged(object sender, EventArgs e) {
            on_Cambio_Objeto_Linea(false);
        }


        /// <summary>
        /// Subclasses override this to run their own search by Id; the base only shows an error.
        /// </summary>
        protected virtual void buscarPorId(int ID) {
            Msg.Error(this, "Este método debe ser sobreescrito");
        }


        #endregion
        /// <summary>
        /// Searches only outside editing; text such as "12a" fails TryParse and sets the search
        /// error flag instead.
        /// </summary>
        protected override void busquedaPorId(string text) {
            if (!this.Editando()) {
                this.SetProgressVisible(true);
                int ID;
                if (int.TryParse(text, out ID)) {
                    this.buscarPorId(ID);
                } else {
                    MessageBox.Show("Número de documento no válido");
                    this.SetErrorBusqueda(true);
                }
            } else {
                MessageBox.Show("El formulario está en edición");
            }
        }

        /// <summary>
        /// After a save the line handler is detached, so reloading the saved lines does not write
        /// them back; uc_mov_onAfterEstadoForm attaches it again while editing.
        /// </summary>
        private void uc_mov_OnYaLoMetio(bool Insertar, bool Modificar) {

            LineasDtoBS.ListChanged -= BS_ListChanged;
            this.on_Cambio_Objeto();
        }
        public override void tsDeshacer_Click(object sender, EventArgs e) {

            // The handler is detached before undo, so restoring the lines does not write them into
            // the document being discarded; it is attached again when the user goes on editing.
            LineasDtoBS.ListChanged -= BS_ListChanged;
            base.tsDeshacer_Click(sender, e);
            if (Editando()) LineasDtoBS.ListChanged += BS_ListChanged;
        }

        /// <summary>
        /// Runs after every form state change. A confirmed state blocks the line operations and the
        /// line panel, and BloquearDoc disables edit and delete. The ListChanged handler is
        /// attached only while editing.
        /// </summary>
        private void uc_mov_onAfterEstadoForm() {
            movimientoDto mov = (movimientoDto)_bs.Current;
            bool confirmado;
            confirmado = (mov != null) && (mov.Estado != null) && (mov.Estado.Confirmado);
            tsInsertarLinea.Enabled = Editando() && !confirmado;
            tsEliminarLinea.Enabled = Editando() && !confirmado;
            tsExcel.Enabled = (LineasDtoBS != null && LineasDtoBS.Count > 0);
            // LNuevo and LID share the same spot; the label shows NUEVO while inserting and the
            // document Id otherwise.
            LNuevo.Visible = ib_insertar;
            LID.Visible = !LNuevo.Visible;

            // SI esta bloqueado, la boton modificar y eliminar lo desactivamos
            if (mov != null) {
                if (mov.Estado != null) {
                    if (mov.Estado.BloquearDoc == true) {

                        BEdit.Enabled = false;
                        BDelete.Enabled = false;
                    }
                }
            }



            utilidades.PanelHabilitar(PanelEdicionLin, tsInsertarLinea.Enabled);
            if (Editando()) {
                LineasDtoBS.ListChanged += this.BS_ListChanged;
            } else {
                LineasDtoBS.ListChanged -= BS_ListChanged;
            }
            _dgv.ReadOnly = !Editando();
            // The grid stays enabled outside editing so rows can still be selected and scrolled.
            _dgv.Enabled = true;
            if (!_dgv.ReadOnly) {
                estableceReadOnlyEnGrid();
            }
            if (tsSearch != null) {
                // Search is off while editing, matching the check in busquedaPorId.
                tsSearch.Enabled = !Editando();
            }
            if (this._ucObservaciones != null) {

                this._ucObservaciones.Enabled = (mov != null);
                this._ucObservaciones.setTextBoxEnable(this.Editando());
            }
        }


        /// <summary>
        /// Before saving, lines without an article (IdArticuloDet and IdArticulo both 0), such as
        /// the blank scanning line, are collected and then removed, because the source cannot
        /// change while it is being walked. Each removal also reaches BS_ListChanged, so the
        /// document loses them. Cancelar is always set to false.
        /// </summary>
        private void uc_mov_OnVoyAGraba(bool Insertar, bool Modificar, out bool Cancelar) {
            movimientoDto mov = (movimientoDto)_bs.Current;

            List<movLineaDto> tirar = new List<movLineaDto>();
            foreach (movLineaDto linea in LineasDtoBS) {
                if (linea.IdArticuloDet.Equals(0) && linea.IdArticulo.Equals(0)) {
                    tirar.Add(linea);
                }

            }
            foreach (movLineaDto t in tirar) {
                LineasDtoBS.Remove(t);
            }
            mov.setArticulosBorrar(LineasBorrar);
            // The notes box hands its text on when it is left; saved from inside it, it is taken here.
            if (this._ucObservaciones != null)
                mov.Observaciones = this._ucObservaciones.getText();
            Cancelar = false;


        }


        /// <summary>
        /// Hace que si se por un lado se da al '.' el teclado lo gire
        /// </summary>

        protected void floatKeyPress(Object sender, KeyPressEventArgs e) {

            if (e.KeyChar == '.') {
                e.KeyChar = ',';
            }

        }

        #region fnc

        /// <summary>
        /// The menu item's Tag holds the target state id set in buttonCambioEstado_Click. The move
        /// needs a transition from the document's IdEstado to that target, and a permission check
        /// only when the transition names one; with PermisoRequerido empty, permiso stays 1 and the
        /// change goes ahead.
        /// </summary>
        private void CambiarEstadoClick(object obj, EventArgs arg) {
            movimientoDto m = (movimientoDto)movimientoDtoBindingSource.Current;

            if (m != null) {
                ToolStripMenuItem nombreEstado = (ToolStripMenuItem)obj;
                int estadoNuevo = (int)nombreEstado.Tag;
                var transicion = listaEstadoTrans.Find(
                    delegate (docEstadoTransicionDto trans) {
                        int idEstadoOrigen = trans.IdEstadoOrigen;
                        return (idEstadoOrigen == m.IdEstado) && (trans.IdEstadoDestino == estadoNuevo);
                    }
                    );
                if (transicion != null) {
                    int permiso = 1;
                    if (!string.IsNullOrEmpty(transicion.PermisoRequerido)) {
                        permiso = Permisos.getPermiso(transicion.PermisoRequerido);
                    }
                    if (permiso == 1) {
                        m.IdEstadoNuevo = (int)nombreEstado.Tag;
                        if (CambiarEstado(m)) {
                            movimientoDtoBindingSource.ResetCurrentItem();
                            // True tells the line info panel that the state changed; EstadoForm
                            // then re-evaluates the buttons for the new state.
                            this.priv_onCambioObjeto(true);
                            EstadoForm();
                        }

                    } else {
                        Msg.Show(this, "No tiene permisos para realizar esta acción");
                    }



                } else {
                    Msg.Show(this, "Transición de estados no encontrada");
                }



            }
        }

        #endregion


        ///<summary>
        /// Este metodo se llama para activar o desactivar los totales, para informes quitando
        /// los totales que no nos interesan
        /// </summary>

        protected void setVisibleTotales(bool visible) {

            LEtiqNeto.Visible = visible;
            LEtiqTotal.Visible = visible;
            LNeto.Visible = visible;
            LTotal.Visible = visible;


        }

        /// <summary>
        /// Lists the states reachable from the current one: transitions with that origin, joined to
        /// listaEstado by destination id, so transitions whose destination is missing from
        /// listaEstado drop out. The menu is created in components, which Dispose releases.
        /// </summary>
        private void buttonCambioEstado_Click(object sender, EventArgs e) {
            MetroContextMenu MenuEstado = new MetroContextMenu(this.components);
            MenuEstado.StyleManager = this.StyleManager;
            movimientoDto mov = (movimientoDto)_bs.Current;
            if (mov != null) {
                var transiciones = listaEstadoTrans.Where(elemento => elemento.IdEstadoOrigen.Equals(mov.IdEstado))
                    .Join(listaEstado, elemento => elemento.IdEstadoDestino, estado => estado.Id, (elemento, estado) => new { Estado = estado.Estado, Icono = estado.Icono, Id = estado.Id });
                foreach (var i in transiciones) {
                    Bitmap b = mainface.NuevoIcono(i.Icono, "16");

                    ToolStripItem a = MenuEstado.Items.Add(i.Estado, b);
                    a.Tag = i.Id;
                    a.Click += CambiarEstadoClick;
                }
            }

            // Also covers the case with no current document.
            if (MenuEstado.Items.Count == 0) {
                var ax = MenuEstado.Items.Add("No es posible cambiar el estado");
                ax.Enabled = false;
            }
            MenuEstado.Show(this.buttonCambioEstado, new Point(0, this.buttonCambioEstado.Height));


        }

        /// <summary>
        /// Subclasses hand in their notes control; its text events are routed to the handler below.
        /// </summary>
        protected void setObsControls(ucObservaciones ucObs) {

            this._ucObservaciones = ucObs;
            this._ucObservaciones.OnSetText += this._ucObservaciones_OnSetText;
        }

        /// <summary>
        /// Acts only when the text comes from the popup or the box is left, not on every keystroke.
        /// While editing, the text only goes into the document and is saved with it; outside
        /// editing, a document with an Id is passed straight to DM.Modificar and the bindings are
        /// reset.
        /// </summary>
        void _ucObservaciones_OnSetText(string text, bool desdePopup, bool exit, bool textChange) {

            if (desdePopup || exit) {
                movimientoDto m = this._bs.Current as movimientoDto;
                if (m != null) {


                    m.Observaciones = text;
                    if (!this.Editando()) {
                        if (m.Id != null) {

                            DM.Modificar(m);
                            this._bs.ResetBindings(false);
                        }
                    }
                }
            }
        }
        /// <summary>
        /// Follows ActiveControl through nested containers to the innermost one. A control that is
        /// not a container comes back unchanged, and a container with no active control yields
        /// null.
        /// </summary>
        public static Control FindFocusedControl(Control control) {
            var container = control as IContainerControl;
            while (container != null) {
                control = container.ActiveControl;
                container = control as IContainerControl;
            }
            return control;
        }

        protected override bool ProcessCmdKey(ref Message msg, Keys keyData) {
            bool resultAtajos = false;
            if ((keyData & Keys.Control) != 0) {

                if (keyData >= (Keys.Control | Keys.D0) && keyData <= (Keys.Control | Keys.D9)) {
                    char input = (char)(int)keyData;
                    int lructl;
                    int.TryParse(input.ToString(), out lructl);
                }

            }
            if (!resultAtajos)
                resultAtajos = base.ProcessCmdKey(ref msg, keyData);

            return resultAtajos;
        }

        /// <summary>
        /// Places PTotal left of the button bar and the units panel right next to it: with Width
        /// 965, PTotal 196 and a 60-wide bar, PTotal sits at 709 and the units panel at 555.
        /// </summary>
        private void uc_mov_ClientSizeChanged(object sender, EventArgs e) {
            this.PTotal.Left = this.Width - PTotal.Width - base.GetBotonera().Width;
            this.PTotalesUnidades.Left = this.PTotal.Left - this.PTotalesUnidades.Width;
        }

        /// <summary>
        /// Keeps the separator strip as tall as its holding panel.
        /// </summary>
        private void metroDerechoLinea_ClientSizeChanged(object sender, EventArgs e) {
            var control = sender as MetroPanel;
            this.metroLinea.Height = control.Height;
        }

        private void PopupDocumentos_Opening(object sender, System.ComponentModel.CancelEventArgs e) {

        }

        /// <summary>
        /// Attaches a file only to a document with IdDocumento above 0. The whole file is read and
        /// sent as Base64, Descripcion keeps its full local path, and the grid gets the entry only
        /// when Nuevo returns an archivoDto.
        /// </summary>
        private void tsInsertarDocumento_Click(object sender, EventArgs e) {
            movimientoDto mov = this.movimientoDtoBindingSource.Current as movimientoDto;

            if (mov != null) {
                if (mov.IdDocumento > 0) {

                    OpenFileDialog dialog = new OpenFileDialog();
                    if (dialog.ShowDialog() == DialogResult.OK) {
                        archivoDto doc = new archivoDto();
                        doc.Nombre = Path.GetFileName(dialog.FileName);
                        doc.Descripcion = dialog.FileName;
                        doc.Extension = Path.GetExtension(dialog.FileName);
                        doc.IdDocumento = mov.IdDocumento;
                        doc.IdUsuario = contexto.idUsuario;

                        doc.Base64 = System.Convert.ToBase64String(System.IO.File.ReadAllBytes(dialog.FileName));
                        ListasDatos dm = new ListasDatos();
                        var doc2 = dm.Nuevo(doc) as archivoDto;
                        if (doc2 != null) {
                            this.archivoDtoBindingSource.Add(doc2);
                        }
                    }
                }
            }
        }

        /// <summary>
        /// Removes the file from the grid only after the user confirms and Eliminar returns true.
        /// </summary>
        private void tsEliminarDocumento_Click(object sender, EventArgs e) {
            archivoDto doc = this.archivoDtoBindingSource.Current as archivoDto;

            if (doc != null) {
                if (Msg.ConfPrec(this, string.Format("¿Seguro que desea eliminar el archivo {0}?", doc.Nombre)) == DialogResult.Yes) {
                    ListasDatos dm = new ListasDatos();
                    if (dm.Eliminar(doc)) {
                        this.archivoDtoBindingSource.RemoveCurrent();
                    }
                }

            }
        }

        /// <summary>
        /// Fetches the full file by Id, writes it into a temp folder beside the executable and
        /// opens it with Process.Start. An existing file of the same name is overwritten. The name
        /// is NombreInterno reduced to its last part, and it is refused when empty or when it
        /// resolves outside that folder: ".." resolves to the parent folder, so it is refused.
        /// </summary>
        private void tsAbrirDocumento_Click(object sender, EventArgs e) {
            archivoDto doc = this.archivoDtoBindingSource.Current as archivoDto;

            if (doc != null) {
                if (doc.Id != null) {
                    var doc2 = DM.dameObjetoPorIdSinLocal<archivoDto>(doc.Id.Value);
                    byte[] docBytes = System.Convert.FromBase64String(doc2.Base64);

                    string path = System.IO.Path.GetDirectoryName(System.Windows.Forms.Application.ExecutablePath);
                    path += @"\temp";
                    if (!System.IO.Directory.Exists(path)) {
                        System.IO.Directory.CreateDirectory(path);
                    }
                    string nombreArchivo = System.IO.Path.GetFileName(doc2.NombreInterno);
                    string path2 = System.IO.Path.Combine(path, nombreArchivo ?? "");
                    if (string.IsNullOrEmpty(nombreArchivo)
                        || !string.Equals(System.IO.Path.GetDirectoryName(System.IO.Path.GetFullPath(path2)),
                                          System.IO.Path.GetFullPath(path),
                                          StringComparison.OrdinalIgnoreCase)) {
                        Msg.Show(this, "Nombre de archivo no válido");
                        return;
                    }
                    System.IO.File.WriteAllBytes(path2, docBytes);
                    System.Diagnostics.Process.Start(path2);
                }
            }
        }

        /// <summary>
        /// components also owns the binding sources and menus created with it, including the state
        /// menus.
        /// </summary>
        protected override void Dispose(bool disposing) {
            if (disposing && (components != null)) {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// Builds the layout and, at its end, subscribes to the base events for saving, reloading,
        /// refreshing and form state, which drive the handlers above.
        /// </summary>
        private void InitializeComponent() {
            this.components = new Container();
            DataGridViewCellStyle dataGridViewCellStyle1 = new DataGridViewCellStyle();
            DataGridViewCellStyle dataGridViewCellStyle2 = new DataGridViewCellStyle();
            DataGridViewCellStyle dataGridViewCellStyle3 = new DataGridViewCellStyle();
            DataGridViewCellStyle dataGridViewCellStyle4 = new DataGridViewCellStyle();
            DataGridViewCellStyle dataGridViewCellStyle5 = new DataGridViewCellStyle();
            DataGridViewCellStyle dataGridViewCellStyle6 = new DataGridViewCellStyle();
            DataGridViewCellStyle dataGridViewCellStyle7 = new DataGridViewCellStyle();
            this.fechaLabel = new MetroLabel();
            this.idAlmacenLabel = new MetroLabel();
            this.idAlmacenComboBox = new MetroComboBox();
            this.almacenDtoBindingSource = new BindingSource(this.components);
            this.LIcono = new PictureBox();
            this.dateTimePicker1 = new MetroDateTime();
            this.PanelEdicionLin = new MetroPanel();
            this.PCentral = new MetroPanel();
            this.uc_info_art_doc_lin1 = new uc_info_art_doc_lin();
            this.PDerechoArriba = new MetroPanel();
            this.PTotalesUnidades = new MetroPanel();
            this.LUnidades = new MetroLabel();
            this.LTotalArticulos = new MetroLabel();
            this.label2 = new MetroLabel();
            this.label1 = new MetroLabel();
            this.label4 = new MetroLabel();
            this.LID = new MetroLabel();
            this.LNuevo = new MetroLabel();
            this.PTotal = new MetroPanel();
            this.buttonCambioEstado = new MetroIconButton();
            this.LEstado = new MetroLabel();
            this.LEtiqTotal = new MetroLabel();
            this.LNeto = new MetroLabel();
            this.LTotal = new MetroLabel();
            this.LEtiqNeto = new MetroLabel();
            this.metroDerechoLinea = new MetroPanel();
            this.metroLinea = new MetroPanel();
            this.TabControlDerecho = new MetroTabControl();
            this.TabCP = new TabPage();
            this.TabEstados = new TabPage();
            this.docEstadoTransicionLogDtoDataGridView = new MetroGrid();
            this.dataGridViewTextBoxColumn3 = new DataGridViewTextBoxColumn();
            this.UsuarioLogin = new DataGridViewTextBoxColumn();
            this.EstadoOrigen = new DataGridViewTextBoxColumn();
            this.EstadoDestino = new DataGridViewTextBoxColumn();
            this.docEstadoTransicionLogDtoBindingSource = new BindingSource(this.components);
            this.TabDoc = new TabPage();
            this.archivoDtoDataGridView = new MetroGrid();
            this.dataGridViewTextBoxColumn1 = new DataGridViewTextBoxColumn();
            this.dataGridViewTextBoxColumn6 = new DataGridViewTextBoxColumn();
            this.SizeColumn = new DataGridViewTextBoxColumn();
            this.PopupDocumentos = new MetroContextMenu(this.components);
            this.tsInsertarDocumento = new ToolStripMenuItem();
            this.tsEliminarDocumento = new ToolStripMenuItem();
            this.archivoDtoBindingSource = new BindingSource(this.components);
            this.toolStripSeparator1 = new ToolStripSeparator();
            this.tsAbrirDocumento = new ToolStripMenuItem();
            this.PanelEdicion.SuspendLayout();
            this.PanelGrid.SuspendLayout();
            this.PDerecho.SuspendLayout();
            ((ISupportInitialize)(this.almacenDtoBindingSource)).BeginInit();
            ((ISupportInitialize)(this.LIcono)).BeginInit();
            this.PDerechoArriba.SuspendLayout();
            this.PTotalesUnidades.SuspendLayout();
            this.PTotal.SuspendLayout();
            this.metroDerechoLinea.SuspendLayout();
            this.TabControlDerecho.SuspendLayout();
            this.TabEstados.SuspendLayout();
            ((ISupportInitialize)(this.docEstadoTransicionLogDtoDataGridView)).BeginInit();
            ((ISupportInitialize)(this.docEstadoTransicionLogDtoBindingSource)).BeginInit();
            this.TabDoc.SuspendLayout();
            ((ISupportInitialize)(this.archivoDtoDataGridView)).BeginInit();
            this.PopupDocumentos.SuspendLayout();
            ((ISupportInitialize)(this.archivoDtoBindingSource)).BeginInit();
            this.SuspendLayout();
            // 
            // PanelEdicion
            // 
            this.PanelEdicion.AutoScroll = true;
            this.PanelEdicion.Controls.Add(this.dateTimePicker1);
            this.PanelEdicion.Controls.Add(this.idAlmacenLabel);
            this.PanelEdicion.Controls.Add(this.idAlmacenComboBox);
            this.PanelEdicion.Controls.Add(this.fechaLabel);
            this.PanelEdicion.Dock = DockStyle.Top;
            this.PanelEdicion.HorizontalScrollbar = true;
            this.PanelEdicion.Location = new Point(0, 0);
            this.PanelEdicion.Size = new Size(900, 143);
            this.PanelEdicion.VerticalScrollbar = true;
            // 
            // PanelGrid
            // 
            this.PanelGrid.Controls.Add(this.PCentral);
            this.PanelGrid.Controls.Add(this.PanelEdicionLin);
            this.PanelGrid.Location = new Point(0, 143);
            this.PanelGrid.Size = new Size(900, 326);
            // 
            // PDerecho
            // 
            this.PDerecho.Controls.Add(this.TabControlDerecho);
            this.PDerecho.Controls.Add(this.uc_info_art_doc_lin1);
            this.PDerecho.Controls.Add(this.PDerechoArriba);
            this.PDerecho.Controls.Add(this.metroDerechoLinea);
            this.PDerecho.Location = new Point(607, 53);
            this.PDerecho.Size = new Size(358, 469);
            // 
            // fechaLabel
            // 
            this.fechaLabel.AutoSize = true;
            this.fechaLabel.Location = new Point(223, 9);
            this.fechaLabel.Name = "fechaLabel";
            this.fechaLabel.Size = new Size(46, 19);
            this.fechaLabel.TabIndex = 2;
            this.fechaLabel.Text = "Fecha:";
            // 
            // idAlmacenLabel
            // 
            this.idAlmacenLabel.AutoSize = true;
            this.idAlmacenLabel.Location = new Point(14, 9);
            this.idAlmacenLabel.Name = "idAlmacenLabel";
            this.idAlmacenLabel.Size = new Size(63, 19);
            this.idAlmacenLabel.TabIndex = 23;
            this.idAlmacenLabel.Text = "Almacen:";
            // 
            // idAlmacenComboBox
            // 
            this.idAlmacenComboBox.DataSource = this.almacenDtoBindingSource;
            this.idAlmacenComboBox.DisplayMember = "Nombre";
            this.idAlmacenComboBox.FormattingEnabled = true;
            this.idAlmacenComboBox.ItemHeight = 19;
            this.idAlmacenComboBox.Location = new Point(93, 6);
            this.idAlmacenComboBox.Name = "idAlmacenComboBox";
            this.idAlmacenComboBox.Size = new Size(113, 25);
            this.idAlmacenComboBox.TabIndex = 24;
            this.idAlmacenComboBox.TabStop = false;
            this.idAlmacenComboBox.UseSelectable = true;
            this.idAlmacenComboBox.ValueMember = "Id";
            // 
            // almacenDtoBindingSource
            // 
            this.almacenDtoBindingSource.DataSource = typeof(CommonUtils.objetosDTOs.almacenDto);
            // 
            // LIcono
            // 
            this.LIcono.Location = new Point(208, 10);
            this.LIcono.Name = "LIcono";
            this.LIcono.Size = new Size(32, 32);
            this.LIcono.TabIndex = 3;
            this.LIcono.TabStop = false;
            // 
            // dateTimePicker1
            // 
            this.dateTimePicker1.CustomFormat = "dd/MM/yyyy HH:mm";
            this.dateTimePicker1.FontSize = MetroFramework.MetroDateTimeSize.Small;
            this.dateTimePicker1.Format = DateTimePickerFormat.Custom;
            this.dateTimePicker1.Location = new Point(269, 6);
            this.dateTimePicker1.MinimumSize = new Size(0, 25);
            this.dateTimePicker1.Name = "dateTimePicker1";
            this.dateTimePicker1.Size = new Size(145, 25);
            this.dateTimePicker1.TabIndex = 31;
            this.dateTimePicker1.TabStop = false;
            // 
            // PanelEdicionLin
            // 
            this.PanelEdicionLin.CustomBackColorBlack = Color.FromArgb(17, 17, 17);
            this.PanelEdicionLin.CustomBackColorLight = Color.White;
            this.PanelEdicionLin.Dock = DockStyle.Bottom;
            this.PanelEdicionLin.HorizontalScrollbarBarColor = true;
            this.PanelEdicionLin.HorizontalScrollbarHighlightOnWheel = false;
            this.PanelEdicionLin.HorizontalScrollbarSize = 10;
            this.PanelEdicionLin.Location = new Point(0, 244);
            this.PanelEdicionLin.Name = "PanelEdicionLin";
            this.PanelEdicionLin.Size = new Size(900, 82);
            this.PanelEdicionLin.TabIndex = 1;
            this.PanelEdicionLin.VerticalScrollbarBarColor = true;
            this.PanelEdicionLin.VerticalScrollbarHighlightOnWheel = false;
            this.PanelEdicionLin.VerticalScrollbarSize = 10;
            // 
            // PCentral
            // 
            this.PCentral.CustomBackColorBlack = Color.FromArgb(17, 17, 17);
            this.PCentral.CustomBackColorLight = Color.White;
            this.PCentral.Dock = DockStyle.Fill;
            this.PCentral.HorizontalScrollbarBarColor = true;
            this.PCentral.HorizontalScrollbarHighlightOnWheel = false;
            this.PCentral.HorizontalScrollbarSize = 10;
            this.PCentral.Location = new Point(0, 0);
            this.PCentral.Name = "PCentral";
            this.PCentral.Size = new Size(900, 244);
            this.PCentral.TabIndex = 4;
            this.PCentral.VerticalScrollbarBarColor = true;
            this.PCentral.VerticalScrollbarHighlightOnWheel = false;
            this.PCentral.VerticalScrollbarSize = 10;
            // 
            // uc_info_art_doc_lin1
            // 
            this.uc_info_art_doc_lin1.Dock = DockStyle.Bottom;
            this.uc_info_art_doc_lin1.Location = new Point(8, 301);
            this.uc_info_art_doc_lin1.Name = "uc_info_art_doc_lin1";
            this.uc_info_art_doc_lin1.Size = new Size(350, 168);
            this.uc_info_art_doc_lin1.TabIndex = 4;
            this.uc_info_art_doc_lin1.UseSelectable = true;
            // 
            // PDerechoArriba
            // 
            this.PDerechoArriba.Controls.Add(this.PTotalesUnidades);
            this.PDerechoArriba.Controls.Add(this.PTotal);
            this.PDerechoArriba.CustomBackColorBlack = Color.FromArgb(17, 17, 17);
            this.PDerechoArriba.CustomBackColorLight = Color.White;
            this.PDerechoArriba.Dock = DockStyle.Top;
            this.PDerechoArriba.HorizontalScrollbarBarColor = true;
            this.PDerechoArriba.HorizontalScrollbarHighlightOnWheel = false;
            this.PDerechoArriba.HorizontalScrollbarSize = 10;
            this.PDerechoArriba.Location = new Point(8, 0);
            this.PDerechoArriba.Name = "PDerechoArriba";
            this.PDerechoArriba.Size = new Size(350, 100);
            this.PDerechoArriba.TabIndex = 2;
            this.PDerechoArriba.VerticalScrollbarBarColor = true;
            this.PDerechoArriba.VerticalScrollbarHighlightOnWheel = false;
            this.PDerechoArriba.VerticalScrollbarSize = 10;
            // 
            // PTotalesUnidades
            // 
            this.PTotalesUnidades.BackColor = Color.Transparent;
            this.PTotalesUnidades.BackgroundImageLayout = ImageLayout.Stretch;
            this.PTotalesUnidades.Controls.Add(this.LUnidades);
            this.PTotalesUnidades.Controls.Add(this.LTotalArticulos);
            this.PTotalesUnidades.Controls.Add(this.label2);
            this.PTotalesUnidades.Controls.Add(this.label1);
            this.PTotalesUnidades.Controls.Add(this.label4);
            this.PTotalesUnidades.Controls.Add(this.LID);
            this.PTotalesUnidades.Controls.Add(this.LNuevo);
            this.PTotalesUnidades.CustomBackColorBlack = Color.FromArgb(17, 17, 17);
            this.PTotalesUnidades.CustomBackColorLight = Color.White;
            this.PTotalesUnidades.Dock = DockStyle.Fill;
            this.PTotalesUnidades.HorizontalScrollbarBarColor = true;
            this.PTotalesUnidades.HorizontalScrollbarHighlightOnWheel = false;
            this.PTotalesUnidades.HorizontalScrollbarSize = 10;
            this.PTotalesUnidades.Location = new Point(0, 0);
            this.PTotalesUnidades.Name = "PTotalesUnidades";
            this.PTotalesUnidades.Size = new Size(154, 100);
            this.PTotalesUnidades.TabIndex = 32;
            this.PTotalesUnidades.VerticalScrollbarBarColor = true;
            this.PTotalesUnidades.VerticalScrollbarHighlightOnWheel = false;
            this.PTotalesUnidades.VerticalScrollbarSize = 10;
            // 
            // LUnidades
            // 
            this.LUnidades.ForeColor = Color.FromArgb(0, 0, 192);
            this.LUnidades.Location = new Point(79, 53);
            this.LUnidades.Name = "LUnidades";
            this.LUnidades.Size = new Size(66, 19);
            this.LUnidades.TabIndex = 30;
            this.LUnidades.Text = "0";
            // 
            // LTotalArticulos
            // 
            this.LTotalArticulos.ForeColor = Color.FromArgb(0, 0, 192);
            this.LTotalArticulos.Location = new Point(79, 30);
            this.LTotalArticulos.Name = "LTotalArticulos";
            this.LTotalArticulos.Size = new Size(66, 19);
            this.LTotalArticulos.TabIndex = 29;
            this.LTotalArticulos.Text = "0";
            // 
            // label2
            // 
            this.label2.AutoSize = true;
            this.label2.Location = new Point(8, 53);
            this.label2.Name = "label2";
            this.label2.Size = new Size(64, 19);
            this.label2.TabIndex = 28;
            this.label2.Text = "Nº Unds.:";
            // 
            // label1
            // 
            this.label1.AutoSize = true;
            this.label1.Location = new Point(8, 30);
            this.label1.Name = "label1";
            this.label1.Size = new Size(54, 19);
            this.label1.TabIndex = 27;
            this.label1.Text = "Nº Art.:";
            // 
            // label4
            // 
            this.label4.AutoSize = true;
            this.label4.Location = new Point(8, 7);
            this.label4.Name = "label4";
            this.label4.Size = new Size(50, 19);
            this.label4.TabIndex = 26;
            this.label4.Text = "Id Doc:";
            // 
            // LID
            // 
            this.LID.FontWeight = MetroFramework.MetroLabelWeight.Bold;
            this.LID.ForeColor = Color.FromArgb(0, 0, 192);
            this.LID.Location = new Point(79, 7);
            this.LID.Name = "LID";
            this.LID.Size = new Size(66, 19);
            this.LID.TabIndex = 24;
            this.LID.Text = "0";
            // 
            // LNuevo
            // 
            this.LNuevo.ForeColor = Color.FromArgb(0, 0, 192);
            this.LNuevo.Location = new Point(83, 3);
            this.LNuevo.Name = "LNuevo";
            this.LNuevo.Size = new Size(66, 17);
            this.LNuevo.TabIndex = 25;
            this.LNuevo.Text = "NUEVO";
            // 
            // PTotal
            // 
            this.PTotal.BackColor = Color.Transparent;
            this.PTotal.BackgroundImageLayout = ImageLayout.Stretch;
            this.PTotal.Controls.Add(this.buttonCambioEstado);
            this.PTotal.Controls.Add(this.LEstado);
            this.PTotal.Controls.Add(this.LEtiqTotal);
            this.PTotal.Controls.Add(this.LNeto);
            this.PTotal.Controls.Add(this.LTotal);
            this.PTotal.Controls.Add(this.LEtiqNeto);
            this.PTotal.CustomBackColorBlack = Color.FromArgb(17, 17, 17);
            this.PTotal.CustomBackColorLight = Color.White;
            this.PTotal.Dock = DockStyle.Right;
            this.PTotal.HorizontalScrollbarBarColor = true;
            this.PTotal.HorizontalScrollbarHighlightOnWheel = false;
            this.PTotal.HorizontalScrollbarSize = 10;
            this.PTotal.Location = new Point(154, 0);
            this.PTotal.Name = "PTotal";
            this.PTotal.Size = new Size(196, 100);
            this.PTotal.TabIndex = 31;
            this.PTotal.VerticalScrollbarBarColor = true;
            this.PTotal.VerticalScrollbarHighlightOnWheel = false;
            this.PTotal.VerticalScrollbarSize = 10;
            // 
            // buttonCambioEstado
            // 
            this.buttonCambioEstado.ApplyGrayToIcon = false;
            this.buttonCambioEstado.IconoBoton = TPV.Properties.Resources.menu_abajo;
            this.buttonCambioEstado.Location = new Point(16, 4);
            this.buttonCambioEstado.Name = "buttonCambioEstado";
            this.buttonCambioEstado.Size = new Size(24, 24);
            this.buttonCambioEstado.TabIndex = 34;
            this.buttonCambioEstado.TabStop = false;
            this.buttonCambioEstado.Text = "metroIconButton1";
            this.buttonCambioEstado.UseSelectable = true;
            this.buttonCambioEstado.Click += new EventHandler(this.buttonCambioEstado_Click);
            // 
            // LEstado
            // 
            this.LEstado.AutoSize = true;
            this.LEstado.BackColor = SystemColors.Control;
            this.LEstado.FontSize = MetroFramework.MetroLabelSize.Tall;
            this.LEstado.FontWeight = MetroFramework.MetroLabelWeight.Bold;
            this.LEstado.Location = new Point(44, 3);
            this.LEstado.Name = "LEstado";
            this.LEstado.Size = new Size(82, 25);
            this.LEstado.TabIndex = 33;
            this.LEstado.Text = "ESTADO";
            // 
            // LEtiqTotal
            // 
            this.LEtiqTotal.AutoSize = true;
            this.LEtiqTotal.FontSize = MetroFramework.MetroLabelSize.Tall;
            this.LEtiqTotal.FontWeight = MetroFramework.MetroLabelWeight.Bold;
            this.LEtiqTotal.Location = new Point(10, 50);
            this.LEtiqTotal.Name = "LEtiqTotal";
            this.LEtiqTotal.Size = new Size(59, 25);
            this.LEtiqTotal.TabIndex = 31;
            this.LEtiqTotal.Text = "Total:";
            // 
            // LNeto
            // 
            this.LNeto.FontSize = MetroFramework.MetroLabelSize.Tall;
            this.LNeto.ForeColor = Color.FromArgb(0, 0, 192);
            this.LNeto.Location = new Point(75, 30);
            this.LNeto.Name = "LNeto";
            this.LNeto.Size = new Size(120, 24);
            this.LNeto.TabIndex = 30;
            this.LNeto.Text = "0,00";
            this.LNeto.TextAlign = ContentAlignment.MiddleRight;
            // 
            // LTotal
            // 
            this.LTotal.FontSize = MetroFramework.MetroLabelSize.Tall;
            this.LTotal.FontWeight = MetroFramework.MetroLabelWeight.Bold;
            this.LTotal.ForeColor = Color.Red;
            this.LTotal.Location = new Point(75, 50);
            this.LTotal.Name = "LTotal";
            this.LTotal.Size = new Size(120, 26);
            this.LTotal.TabIndex = 29;
            this.LTotal.Text = "0,00";
            this.LTotal.TextAlign = ContentAlignment.TopRight;
            this.LTotal.UseCustomForeColor = true;
            // 
            // LEtiqNeto
            // 
            this.LEtiqNeto.AutoSize = true;
            this.LEtiqNeto.Location = new Point(12, 30);
            this.LEtiqNeto.Name = "LEtiqNeto";
            this.LEtiqNeto.Size = new Size(41, 19);
            this.LEtiqNeto.TabIndex = 28;
            this.LEtiqNeto.Text = "Neto:";
            // 
            // metroDerechoLinea
            // 
            this.metroDerechoLinea.Controls.Add(this.metroLinea);
            this.metroDerechoLinea.CustomBackColorBlack = Color.FromArgb(17, 17, 17);
            this.metroDerechoLinea.CustomBackColorLight = Color.White;
            this.metroDerechoLinea.Dock = DockStyle.Left;
            this.metroDerechoLinea.HorizontalScrollbarBarColor = true;
            this.metroDerechoLinea.HorizontalScrollbarHighlightOnWheel = false;
            this.metroDerechoLinea.HorizontalScrollbarSize = 10;
            this.metroDerechoLinea.Location = new Point(0, 0);
            this.metroDerechoLinea.Name = "metroDerechoLinea";
            this.metroDerechoLinea.Size = new Size(8, 469);
            this.metroDerechoLinea.TabIndex = 5;
            this.metroDerechoLinea.VerticalScrollbarBarColor = true;
            this.metroDerechoLinea.VerticalScrollbarHighlightOnWheel = false;
            this.metroDerechoLinea.VerticalScrollbarSize = 10;
            this.metroDerechoLinea.ClientSizeChanged += new EventHandler(this.metroDerechoLinea_ClientSizeChanged);
            // 
            // metroLinea
            // 
            this.metroLinea.CustomBackColorBlack = Color.FromArgb(150, 150, 150);
            this.metroLinea.CustomBackColorLight = Color.FromArgb(180, 180, 180);
            this.metroLinea.HorizontalScrollbarBarColor = false;
            this.metroLinea.HorizontalScrollbarHighlightOnWheel = false;
            this.metroLinea.HorizontalScrollbarSize = 10;
            this.metroLinea.Location = new Point(5, 0);
            this.metroLinea.Name = "metroLinea";
            this.metroLinea.Size = new Size(2, 384);
            this.metroLinea.TabIndex = 2;
            this.metroLinea.UseCustomBackColor = true;
            this.metroLinea.VerticalScrollbarBarColor = false;
            this.metroLinea.VerticalScrollbarHighlightOnWheel = false;
            this.metroLinea.VerticalScrollbarSize = 10;
            // 
            // TabControlDerecho
            // 
            this.TabControlDerecho.Controls.Add(this.TabCP);
            this.TabControlDerecho.Controls.Add(this.TabDoc);
            this.TabControlDerecho.Controls.Add(this.TabEstados);
            this.TabControlDerecho.Dock = DockStyle.Fill;
            this.TabControlDerecho.FontSize = MetroFramework.MetroTabControlSize.Tall;
            this.TabControlDerecho.FontWeight = MetroFramework.MetroTabControlWeight.Regular;
            this.TabControlDerecho.Location = new Point(8, 100);
            this.TabControlDerecho.Name = "TabControlDerecho";
            this.TabControlDerecho.SelectedIndex = 2;
            this.TabControlDerecho.Size = new Size(350, 201);
            this.TabControlDerecho.TabIndex = 6;
            this.TabControlDerecho.UseSelectable = true;
            this.TabControlDerecho.UseStyleLabels = true;
            // 
            // TabCP
            // 
            this.TabCP.Location = new Point(4, 44);
            this.TabCP.Name = "TabCP";
            this.TabCP.Size = new Size(342, 0);
            this.TabCP.TabIndex = 0;
            this.TabCP.Text = "Cobros";
            // 
            // TabEstados
            // 
            this.TabEstados.AutoScroll = true;
            this.TabEstados.Controls.Add(this.docEstadoTransicionLogDtoDataGridView);
            this.TabEstados.Location = new Point(4, 44);
            this.TabEstados.Name = "TabEstados";
            this.TabEstados.Size = new Size(342, 0);
            this.TabEstados.TabIndex = 1;
            this.TabEstados.Text = "Estados";
            // 
            // docEstadoTransicionLogDtoDataGridView
            // 
            this.docEstadoTransicionLogDtoDataGridView.AllowUserToResizeRows = false;
            this.docEstadoTransicionLogDtoDataGridView.AutoGenerateColumns = false;
            this.docEstadoTransicionLogDtoDataGridView.BackgroundColor = Color.FromArgb(255, 255, 255);
            this.docEstadoTransicionLogDtoDataGridView.BorderStyle = BorderStyle.None;
            this.docEstadoTransicionLogDtoDataGridView.CellBorderStyle = DataGridViewCellBorderStyle.None;
            this.docEstadoTransicionLogDtoDataGridView.ColumnHeadersBorderStyle = DataGridViewHeaderBorderStyle.None;
            dataGridViewCellStyle1.Alignment = DataGridViewContentAlignment.MiddleLeft;
            dataGridViewCellStyle1.BackColor = Color.FromArgb(170, 170, 170);
            dataGridViewCellStyle1.Font = new Font("Segoe UI", 11F, FontStyle.Regular, GraphicsUnit.Pixel);
            dataGridViewCellStyle1.ForeColor = Color.FromArgb(0, 0, 0);
            dataGridViewCellStyle1.SelectionBackColor = Color.FromArgb(177, 58, 58);
            dataGridViewCellStyle1.SelectionForeColor = Color.FromArgb(255, 255, 255);
            dataGridViewCellStyle1.WrapMode = DataGridViewTriState.True;
            this.docEstadoTransicionLogDtoDataGridView.ColumnHeadersDefaultCellStyle = dataGridViewCellStyle1;
            this.docEstadoTransicionLogDtoDataGridView.ColumnHeadersHeightSizeMode = DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            this.docEstadoTransicionLogDtoDataGridView.Columns.AddRange(new DataGridViewColumn[] {
            this.dataGridViewTextBoxColumn3,
            this.UsuarioLogin,
            this.EstadoOrigen,
            this.EstadoDestino});
            this.docEstadoTransicionLogDtoDataGridView.DataSource = this.docEstadoTransicionLogDtoBindingSource;
            dataGridViewCellStyle2.Alignment = DataGridViewContentAlignment.MiddleLeft;
            dataGridViewCellStyle2.BackColor = Color.FromArgb(255, 255, 255);
            dataGridViewCellStyle2.Font = new Font("Segoe UI", 11F, FontStyle.Regular, GraphicsUnit.Pixel);
            dataGridViewCellStyle2.ForeColor = Color.FromArgb(0, 0, 0);
            dataGridViewCellStyle2.SelectionBackColor = Color.FromArgb(177, 58, 58);
            dataGridViewCellStyle2.SelectionForeColor = Color.FromArgb(255, 255, 255);
            dataGridViewCellStyle2.WrapMode = DataGridViewTriState.False;
            this.docEstadoTransicionLogDtoDataGridView.DefaultCellStyle = dataGridViewCellStyle2;
            this.docEstadoTransicionLogDtoDataGridView.Dock = DockStyle.Fill;
            this.docEstadoTransicionLogDtoDataGridView.EnableHeadersVisualStyles = false;
            this.docEstadoTransicionLogDtoDataGridView.Font = new Font("Segoe UI", 11F, FontStyle.Regular, GraphicsUnit.Pixel);
            this.docEstadoTransicionLogDtoDataGridView.GridColor = Color.FromArgb(255, 255, 255);
            this.docEstadoTransicionLogDtoDataGridView.Location = new Point(0, 0);
            this.docEstadoTransicionLogDtoDataGridView.Name = "docEstadoTransicionLogDtoDataGridView";
            this.docEstadoTransicionLogDtoDataGridView.RowHeadersBorderStyle = DataGridViewHeaderBorderStyle.None;
            dataGridViewCellStyle3.Alignment = DataGridViewContentAlignment.MiddleLeft;
            dataGridViewCellStyle3.BackColor = Color.FromArgb(170, 170, 170);
            dataGridViewCellStyle3.Font = new Font("Segoe UI", 11F, FontStyle.Regular, GraphicsUnit.Pixel);
            dataGridViewCellStyle3.ForeColor = Color.FromArgb(0, 0, 0);
            dataGridViewCellStyle3.SelectionBackColor = Color.FromArgb(177, 58, 58);
            dataGridViewCellStyle3.SelectionForeColor = Color.FromArgb(255, 255, 255);
            dataGridViewCellStyle3.WrapMode = DataGridViewTriState.True;
            this.docEstadoTransicionLogDtoDataGridView.RowHeadersDefaultCellStyle = dataGridViewCellStyle3;
            this.docEstadoTransicionLogDtoDataGridView.RowHeadersWidthSizeMode = DataGridViewRowHeadersWidthSizeMode.DisableResizing;
            this.docEstadoTransicionLogDtoDataGridView.SelectionMode = DataGridViewSelectionMode.FullRowSelect;
            this.docEstadoTransicionLogDtoDataGridView.Size = new Size(342, 0);
            this.docEstadoTransicionLogDtoDataGridView.TabIndex = 0;
            // 
            // dataGridViewTextBoxColumn3
            // 
            this.dataGridViewTextBoxColumn3.DataPropertyName = "FechaHora";
            this.dataGridViewTextBoxColumn3.HeaderText = "Fecha";
            this.dataGridViewTextBoxColumn3.Name = "dataGridViewTextBoxColumn3";
            // 
            // UsuarioLogin
            // 
            this.UsuarioLogin.AutoSizeMode = DataGridViewAutoSizeColumnMode.Fill;
            this.UsuarioLogin.DataPropertyName = "UsuarioLogin";
            this.UsuarioLogin.HeaderText = "Usuario";
            this.UsuarioLogin.Name = "UsuarioLogin";
            // 
            // EstadoOrigen
            // 
            this.EstadoOrigen.DataPropertyName = "EstadoOrigen";
            this.EstadoOrigen.HeaderText = "Origen";
            this.EstadoOrigen.Name = "EstadoOrigen";
            this.EstadoOrigen.Width = 75;
            // 
            // EstadoDestino
            // 
            this.EstadoDestino.DataPropertyName = "EstadoDestino";
            this.EstadoDestino.HeaderText = "Destino";
            this.EstadoDestino.Name = "EstadoDestino";
            this.EstadoDestino.Width = 75;
            // 
            // docEstadoTransicionLogDtoBindingSource
            // 
            this.docEstadoTransicionLogDtoBindingSource.DataSource = typeof(CommonUtils.objetosDTOs.docEstadoTransicionLogDto);
            // 
            // TabDoc
            // 
            this.TabDoc.AutoScroll = true;
            this.TabDoc.Controls.Add(this.archivoDtoDataGridView);
            this.TabDoc.Location = new Point(4, 44);
            this.TabDoc.Name = "TabDoc";
            this.TabDoc.Size = new Size(342, 153);
            this.TabDoc.TabIndex = 2;
            this.TabDoc.Text = "Documentos";
            // 
            // archivoDtoDataGridView
            // 
            this.archivoDtoDataGridView.AllowUserToResizeRows = false;
            this.archivoDtoDataGridView.AutoGenerateColumns = false;
            this.archivoDtoDataGridView.BackgroundColor = Color.FromArgb(255, 255, 255);
            this.archivoDtoDataGridView.BorderStyle = BorderStyle.None;
            this.archivoDtoDataGridView.CellBorderStyle = DataGridViewCellBorderStyle.None;
            this.archivoDtoDataGridView.ColumnHeadersBorderStyle = DataGridViewHeaderBorderStyle.None;
            dataGridViewCellStyle4.Alignment = DataGridViewContentAlignment.MiddleLeft;
            dataGridViewCellStyle4.BackColor = Color.FromArgb(170, 170, 170);
            dataGridViewCellStyle4.Font = new Font("Segoe UI", 11F, FontStyle.Regular, GraphicsUnit.Pixel);
            dataGridViewCellStyle4.ForeColor = Color.FromArgb(0, 0, 0);
            dataGridViewCellStyle4.SelectionBackColor = Color.FromArgb(177, 58, 58);
            dataGridViewCellStyle4.SelectionForeColor = Color.FromArgb(255, 255, 255);
            dataGridViewCellStyle4.WrapMode = DataGridViewTriState.True;
            this.archivoDtoDataGridView.ColumnHeadersDefaultCellStyle = dataGridViewCellStyle4;
            this.archivoDtoDataGridView.ColumnHeadersHeightSizeMode = DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            this.archivoDtoDataGridView.Columns.AddRange(new DataGridViewColumn[] {
            this.dataGridViewTextBoxColumn1,
            this.dataGridViewTextBoxColumn6,
            this.SizeColumn});
            this.archivoDtoDataGridView.ContextMenuStrip = this.PopupDocumentos;
            this.archivoDtoDataGridView.DataSource = this.archivoDtoBindingSource;
            dataGridViewCellStyle5.Alignment = DataGridViewContentAlignment.MiddleLeft;
            dataGridViewCellStyle5.BackColor = Color.FromArgb(255, 255, 255);
            dataGridViewCellStyle5.Font = new Font("Segoe UI", 11F, FontStyle.Regular, GraphicsUnit.Pixel);
            dataGridViewCellStyle5.ForeColor = Color.FromArgb(0, 0, 0);
            dataGridViewCellStyle5.SelectionBackColor = Color.FromArgb(177, 58, 58);
            dataGridViewCellStyle5.SelectionForeColor = Color.FromArgb(255, 255, 255);
            dataGridViewCellStyle5.WrapMode = DataGridViewTriState.False;
            this.archivoDtoDataGridView.DefaultCellStyle = dataGridViewCellStyle5;
            this.archivoDtoDataGridView.Dock = DockStyle.Fill;
            this.archivoDtoDataGridView.EnableHeadersVisualStyles = false;
            this.archivoDtoDataGridView.Font = new Font("Segoe UI", 11F, FontStyle.Regular, GraphicsUnit.Pixel);
            this.archivoDtoDataGridView.GridColor = Color.FromArgb(255, 255, 255);
            this.archivoDtoDataGridView.Location = new Point(0, 0);
            this.archivoDtoDataGridView.Name = "archivoDtoDataGridView";
            this.archivoDtoDataGridView.RowHeadersBorderStyle = DataGridViewHeaderBorderStyle.None;
            dataGridViewCellStyle6.Alignment = DataGridViewContentAlignment.MiddleLeft;
            dataGridViewCellStyle6.BackColor = Color.FromArgb(170, 170, 170);
            dataGridViewCellStyle6.Font = new Font("Segoe UI", 11F, FontStyle.Regular, GraphicsUnit.Pixel);
            dataGridViewCellStyle6.ForeColor = Color.FromArgb(0, 0, 0);
            dataGridViewCellStyle6.SelectionBackColor = Color.FromArgb(177, 58, 58);
            dataGridViewCellStyle6.SelectionForeColor = Color.FromArgb(255, 255, 255);
            dataGridViewCellStyle6.WrapMode = DataGridViewTriState.True;
            this.archivoDtoDataGridView.RowHeadersDefaultCellStyle = dataGridViewCellStyle6;
            this.archivoDtoDataGridView.RowHeadersWidthSizeMode = DataGridViewRowHeadersWidthSizeMode.DisableResizing;
            this.archivoDtoDataGridView.SelectionMode = DataGridViewSelectionMode.CellSelect;
            this.archivoDtoDataGridView.Size = new Size(342, 153);
            this.archivoDtoDataGridView.TabIndex = 0;
            // 
            // dataGridViewTextBoxColumn1
            // 
            this.dataGridViewTextBoxColumn1.AutoSizeMode = DataGridViewAutoSizeColumnMode.Fill;
            this.dataGridViewTextBoxColumn1.DataPropertyName = "Nombre";
            this.dataGridViewTextBoxColumn1.HeaderText = "Nombre";
            this.dataGridViewTextBoxColumn1.Name = "dataGridViewTextBoxColumn1";
            // 
            // dataGridViewTextBoxColumn6
            // 
            this.dataGridViewTextBoxColumn6.DataPropertyName = "Extension";
            this.dataGridViewTextBoxColumn6.HeaderText = "Tipo";
            this.dataGridViewTextBoxColumn6.Name = "dataGridViewTextBoxColumn6";
            this.dataGridViewTextBoxColumn6.Width = 70;
            // 
            // SizeColumn
            // 
            this.SizeColumn.DataPropertyName = "SizeMb";
            dataGridViewCellStyle7.Format = "N2";
            this.SizeColumn.DefaultCellStyle = dataGridViewCellStyle7;
            this.SizeColumn.HeaderText = "Tamaño";
            this.SizeColumn.Name = "SizeColumn";
            this.SizeColumn.ReadOnly = true;
            this.SizeColumn.Width = 70;
            // 
            // PopupDocumentos
            // 
            this.PopupDocumentos.Items.AddRange(new ToolStripItem[] {
            this.tsAbrirDocumento,
            this.toolStripSeparator1,
            this.tsInsertarDocumento,
            this.tsEliminarDocumento});
            this.PopupDocumentos.Name = "PopupDocumentos";
            this.PopupDocumentos.Size = new Size(183, 98);
            this.PopupDocumentos.Opening += new CancelEventHandler(this.PopupDocumentos_Opening);
            // 
            // tsInsertarDocumento
            // 
            this.tsInsertarDocumento.Name = "tsInsertarDocumento";
            this.tsInsertarDocumento.Size = new Size(182, 22);
            this.tsInsertarDocumento.Text = "Insertar documento";
            this.tsInsertarDocumento.Click += new EventHandler(this.tsInsertarDocumento_Click);
            // 
            // tsEliminarDocumento
            // 
            this.tsEliminarDocumento.Name = "tsEliminarDocumento";
            this.tsEliminarDocumento.Size = new Size(182, 22);
            this.tsEliminarDocumento.Text = "Eliminar documento";
            this.tsEliminarDocumento.Click += new EventHandler(this.tsEliminarDocumento_Click);
            // 
            // archivoDtoBindingSource
            // 
            this.archivoDtoBindingSource.DataSource = typeof(CommonUtils.objetosDTOs.archivoDto);
            // 
            // toolStripSeparator1
            // 
            this.toolStripSeparator1.Name = "toolStripSeparator1";
            this.toolStripSeparator1.Size = new Size(179, 6);
            // 
            // tsAbrirDocumento
            // 
            this.tsAbrirDocumento.Name = "tsAbrirDocumento";
            this.tsAbrirDocumento.Size = new Size(182, 22);
            this.tsAbrirDocumento.Text = "Abrir documento";
            this.tsAbrirDocumento.Click += new EventHandler(this.tsAbrirDocumento_Click);
            // 
            // uc_mov
            // 
            this.AutoScaleDimensions = new SizeF(6F, 13F);
            this.AutoScaleMode = AutoScaleMode.Font;
            this.Name = "uc_mov";
            this.Size = new Size(965, 522);
            this.OnVoyAGraba += new uc_mant.voyAGraba(this.uc_mov_OnVoyAGraba);
            this.OnYaLoMetio += new uc_mant.yaLoMetio(this.uc_mov_OnYaLoMetio);
            this.OnYaHeRefrescao += new uc_mant.yaHeRefrescao(this.uc_doc_OnYaHeRefrescao);
            this.onAfterEstadoForm += new uc_mant.AfterEstadoForm(this.uc_mov_onAfterEstadoForm);
            this.ClientSizeChanged += new EventHandler(this.uc_mov_ClientSizeChanged);
            this.Controls.SetChildIndex(this.PDerecho, 0);
            this.PanelEdicion.ResumeLayout(false);
            this.PanelEdicion.PerformLayout();
            this.PanelGrid.ResumeLayout(false);
            this.PDerecho.ResumeLayout(false);
            ((ISupportInitialize)(this.almacenDtoBindingSource)).EndInit();
            ((ISupportInitialize)(this.LIcono)).EndInit();
            this.PDerechoArriba.ResumeLayout(false);
            this.PTotalesUnidades.ResumeLayout(false);
            this.PTotalesUnidades.PerformLayout();
            this.PTotal.ResumeLayout(false);
            this.PTotal.PerformLayout();
            this.metroDerechoLinea.ResumeLayout(false);
            this.TabControlDerecho.ResumeLayout(false);
            this.TabEstados.ResumeLayout(false);
            ((ISupportInitialize)(this.docEstadoTransicionLogDtoDataGridView)).EndInit();
            ((ISupportInitialize)(this.docEstadoTransicionLogDtoBindingSource)).EndInit();
            this.TabDoc.ResumeLayout(false);
            ((ISupportInitialize)(this.archivoDtoDataGridView)).EndInit();
            this.PopupDocumentos.ResumeLayout(false);
            ((ISupportInitialize)(this.archivoDtoBindingSource)).EndInit();
            this.ResumeLayout(false);
        }
    }
}
