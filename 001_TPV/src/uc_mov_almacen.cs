/*
 * Edits warehouse movements, each a header with a movement type and observations plus a grid of
 * article lines entered by barcode and quantity, through the uc_mov base editor. cargar_datos
 * reads a permission and caches the movement types. Those cached types then fill the type combo on
 * refresh, set the default quantity sign of new lines and drive the Minimos check that every line
 * quantity agrees with the type's Signo. The menu entries from GetOperations print the current
 * movement as a local RDLC report or send its lines to label printing.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Linq;
using System.Windows.Forms;
using MetroFramework.Controls;
using CommonUtils;
using CommonUtils.objetosDTOs;
using Microsoft.Reporting.WinForms;
using System.IO;

namespace TPV
{
    public partial class uc_mov_almacen : uc_mov
    {
        /// <summary>
        /// Permission value read in cargar_datos; when it is 0, the warehouse selector is disabled
        /// after every form state change.
        /// </summary>
        private int tocar_alm_mov_almacen;
        /// <summary>
        /// Movement types cached by cargar_datos; Minimos and the line AddingNew handler look types
        /// up here by Id, and the refresh handler copies them into the combo's binding source.
        /// </summary>
        private List<movAlmacenTipoDto> listaTipos;

        public uc_mov_almacen()
            : base()
        {
            InitializeComponent();
            // Relaciones con los componentes del formulario
            setObjetosWS(movAlmacenDtoBindingSource, new movAlmacenDto(), movAlmacenLineaDtoDataGridView);
            setControles(CBTipo, ucObservaciones1);
            // A new movement holds no type (IdMovAlmacenTipo 0): the box writes 0 for none and shows
            // only the type selected.
            CBTipo.DataBindings["SelectedValue"].DataSourceNullValue = 0;
            // DropDownList stops free text, so the combo can only hold one of the loaded types or
            // nothing.
            CBTipo.DropDownStyle = ComboBoxStyle.DropDownList;
            // The line editor takes the barcode and quantity boxes and binds them to the current
            // line of the grid's binding source.
            setObjetosLin(codebarTextBox, movAlmacenLineaDtoBindingSource,null,cantidadTextBox);
            setObsControls(ucObservaciones1);
        } // constructor

        #region Batch
        public override void bind()
        {
            base.bind();
            // Movements carry no totals, so the base totals area is hidden after each bind.
            this.setVisibleTotales(false);
        }
        /// <summary>
        /// Ponemos los elementos que son comunes al ucMant
        /// </summary>
        public override List<UcObjetoOperacion> GetOperations()
        {
            List<UcObjetoOperacion> lres = base.GetOperations();

            // Both label entries below share ImprimirEtiqClick, which tells them apart only by the
            // sender's menu item name, so renaming either Nombre must match the string checked
            // there.
            lres.Add(new UcObjetoOperacion()
            {
                Nombre = "tsImprimir",
                Texto = "Imprimir Mov. Almacén",
                ShortCut = "Ctrl+Q",
                Imagen = Properties.Resources.print,
                Click = new EventHandler(ImprimirClick),
                Tipo = UcObjetoOperacion.TipoOperacion.Menu,
                Orden = 100
            });
            lres.Add(new UcObjetoOperacion()
            {
                Nombre = "tsImprimirEtiq",
                Texto = "Imprimir etiquetas",
                ShortCut = "Ctrl+I",
                Click = new EventHandler(ImprimirEtiqClick),
                Tipo = UcObjetoOperacion.TipoOperacion.Submenu,
                Orden = 110
            });
            lres.Add(new UcObjetoOperacion()
            {
                Nombre = "tsImprimirEtiqLin",
                Texto = "Imprimir etiqueta línea",
                ShortCut = "Ctrl+T",
                Click = new EventHandler(ImprimirEtiqClick),
                Tipo = UcObjetoOperacion.TipoOperacion.Submenu,
                Orden = 120
            });
            return lres;
        }
        private void ImprimirEtiqClick(object sender, EventArgs e)
        {
            List<etiquetas> les=new List<etiquetas>();
            movAlmacenDto DtoSelected = (movAlmacenDto)movAlmacenDtoBindingSource.Current;
            if (DtoSelected != null)
            {
                // True only for the single-line entry; the same flag also goes to the label helper
                // with the list.
                bool LineaSeleccionada=((ToolStripMenuItem)sender).Name.Equals("tsmitsImprimirEtiqLin");
                if (LineaSeleccionada)
                {
                    movAlmacenLineaDto lSelected = (movAlmacenLineaDto)movAlmacenLineaDtoBindingSource.Current;
                    if (lSelected != null)
                    {
                        etiquetas e1 = new etiquetas(lSelected);
                        les.Add(e1);
                    }
                }
                else
                    if (DtoSelected != null)
                    {
                        // Every line of the movement gets one label; with no lines an empty list
                        // still reaches the helper.
                        foreach (movAlmacenLineaDto l in DtoSelected.Lineas)
                        {
                            les.Add(new etiquetas(l));
                        }

                    }
                etiquetasHelper.imprimirEtiquetas(LineaSeleccionada, les);
            }
        }
        private void ImprimirClick(object sender, EventArgs e)
        {
            movAlmacenDto DtoSelected = (movAlmacenDto)movAlmacenDtoBindingSource.Current;
            if (DtoSelected == null)
                return;

            ReportDataSource dsLines = new ReportDataSource();
            // Each data source Name must match a dataset name inside mov_alma.rdlc or the report
            // cannot fill that region.
            dsLines.Name = "MovimientosLineas";
            dsLines.Value = DtoSelected.Lineas;
            ReportDataSource dsCab = new ReportDataSource();
            dsCab.Name = "Movimiento";
            // The header is wrapped in a one-item list because the report dataset expects a
            // collection.
            List<movAlmacenDto> laux = new List<movAlmacenDto>();
            laux.Add(DtoSelected);
            dsCab.Value = laux;

            ReportDataSource dsLogo = new ReportDataSource();
            dsLogo.Name = "Logo";
            imagenDto imagenAux = new imagenDto();
            imagenAux.ArchivoOriginal = Directory.GetCurrentDirectory() + "\\" + "logo_ticket.bmp";
            imagenAux.ArchivoOriginal = imagenAux.ArchivoOriginal.Replace("C:\\", "file://C:/");
            imagenAux.ArchivoOriginal = imagenAux.ArchivoOriginal.Replace("\\", "/");
            List<imagenDto> limgs = new List<imagenDto>();
            limgs.Add(imagenAux);
            dsLogo.Value = limgs;

            TPV.reports.FReportes _frmReports = new TPV.reports.FReportes();

            // The report file is looked for in the working directory first, then in a reports
            // folder two levels up.
            if (File.Exists("mov_alma.rdlc"))
                _frmReports.reportViewer1.LocalReport.ReportPath = "mov_alma.rdlc";
            else
                _frmReports.reportViewer1.LocalReport.ReportPath = "../../reports/mov_alma.rdlc";

                    // Clearing first keeps each named data source added only once.
                    _frmReports.reportViewer1.LocalReport.DataSources.Clear();
            // Needed so the report may load the logo from the file URI built above.
            _frmReports.reportViewer1.LocalReport.EnableExternalImages = true;
            _frmReports.reportViewer1.LocalReport.DataSources.Add(dsLines);
            _frmReports.reportViewer1.LocalReport.DataSources.Add(dsCab);
            _frmReports.reportViewer1.LocalReport.DataSources.Add(dsLogo);
            _frmReports.reportViewer1.Refresh();
            _frmReports.reportViewer1.RefreshReport();
            // Show is non-modal, so the report window stays open while editing continues.
            _frmReports.Show();

        }
        /// <summary>
        /// Recupera los documentos que vamos a mostrar la pantalla para realizar la carga
        /// </summary>
        protected override List<objetoDto> cargar_datos()
        {
            base.cargar_datos();
            // Stored for uc_mov_almacen_onAfterEstadoForm, which locks the warehouse when this is
            // 0.
            tocar_alm_mov_almacen = Permisos.getPermiso("TOCAR_ALM_EN_MOV_ALMACEN");

            DM.cargaLista<movAlmacenTipoDto>();
            // The cast turns the generic objetoDto list into typed entries for the Id and Signo
            // lookups.
            listaTipos = DM.dameLista<movAlmacenTipoDto>(false).ConvertAll(o => (movAlmacenTipoDto)o);
            // No documents are preloaded; movements are opened through search or buscarPorId.
            return new List<objetoDto>();
        }
        #endregion
        #region Evento base
        protected override void buscarPorId(int ID)
        {
            buscarDocumento<movAlmacenDto>(ID);
        }
        #endregion
        #region Binding
        private void movAlmacenDtoBindingSource_AddingNew(object sender, AddingNewEventArgs e)
        {
            // New headers start with the current time and the terminal's own warehouse.
            movAlmacenDto dtoud = new movAlmacenDto();
            dtoud.Fecha = DateTime.Now;
            dtoud.IdAlmacen = contexto.terminal.IdAlmacen;
            e.NewObject = dtoud;
        }
        #endregion
        #region Eventos
        /// <summary>
        /// Fills the type list only when empty, so repeated refreshes do not add each type again.
        /// </summary>
        private void uc_mov_almacen_OnYaHeRefrescao()
        {
            // Esto hace falta para tener información en el DesigneView
            if (this.movAlmacenTipoDtoBindingSource.Count == 0)
                foreach (objetoDto a in this.listaTipos)
                    this.movAlmacenTipoDtoBindingSource.Add(a);

        }
        public override void tsBuscar_Click(object sender, EventArgs e)
        {
            llamadaBuscar<uc_buscar_mov_almacen, movAlmacenDto>();
        }
        #endregion
        #region Validaciones
        void uc_mov_almacen_onAfterEstadoForm()
        {
            // Runs after every state change, so the lock is reapplied whenever the base re-enables
            // controls.
            if (this.tocar_alm_mov_almacen == 0)
                this.SetAlmacenEnable(false);
            
        }
        /// <summary>
        /// Vemos si está todo relleno
        /// </summary>
        public override bool Minimos()
        { 
            // Messages collect here; any text at all makes the check fail and is shown to the
            // user.
            string rec="";
            #region minimos
            {
                movAlmacenDto Cabecera=(movAlmacenDto)this.movAlmacenDtoBindingSource.Current;
                // The header checks stop at the first failure: no header, then no type, then no
                // lines.
                if (Cabecera==null)
                    rec+="No existe cabecera en el documento"+System.Environment.NewLine;
                else if (Cabecera.IdMovAlmacenTipo<=0)
                    rec += "Debe seleccionar el tipo de documento" + System.Environment.NewLine;
                else if (Cabecera.Lineas == null || Cabecera.Lineas.Count <= 0)
                    rec += "Debe de incluir al menos una línea de artículo";
                else
                {
                    movAlmacenTipoDto tDto = this.listaTipos.Find(t=>t.Id==Cabecera.IdMovAlmacenTipo);
                    // Signo fixes the allowed sign: with Signo -1, a line with Cantidad 3 fails;
                    // with Signo 0, any quantities pass.
                    if (tDto.Signo>0)
                    {
                        if (Cabecera.Lineas.Any(l=>l.Cantidad<0))
                            rec+="El tipo de movimiento requiere que las cantidades sean positivas";
                    }
                    else if (tDto.Signo<0)
                    {
                        if (Cabecera.Lineas.Any(l => l.Cantidad >0))
                            rec += "El tipo de movimiento requiere que las cantidades sean negativas";
                    }
                }
            }			
			#endregion
            if (!String.IsNullOrEmpty(rec))
            {
				Msg.Aten(this,rec);
                return false;
            }
            return true;
        }   
        private void movAlmacenLineaDtoBindingSource_AddingNew(object sender, AddingNewEventArgs e)
        {
            movAlmacenDto lCS = (movAlmacenDto)this.movAlmacenDtoBindingSource.Current;
            movAlmacenLineaDto dtoLin = new movAlmacenLineaDto();
            // The new line gets tax Id 1 whatever the movement type.
            dtoLin.IdImpuesto = 1;
            if (lCS!=null)
            {
                movAlmacenTipoDto tDto = this.listaTipos.Find(t=>t.Id==lCS.IdMovAlmacenTipo);
                // The default quantity takes the type's Signo, so a Signo -1 type starts lines at
                // -1 and passes the Minimos sign check; with no type or Signo 0 it starts at 1.
                if (tDto==null || tDto.Signo==0)
                    dtoLin.Cantidad = 1;
                else
                    dtoLin.Cantidad = tDto.Signo;
            }
            // Only a saved header has an Id; lines of a new one are left without IdMovAlmacen.
            if (lCS!=null && lCS.Id.HasValue)
                dtoLin.IdMovAlmacen=lCS.Id.Value;
            e.NewObject = dtoLin;
        }

        #endregion
        private void cantidadTextBox_KeyPress(object sender, KeyPressEventArgs e)
        {
            // Quantity keys go through the shared floatKeyPress filter of the base editor.
            floatKeyPress(sender, e);
        }
    } // class
} // namespace
