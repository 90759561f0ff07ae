/*
 * Edits stock transfers between warehouses on top of uc_mov. The constructor hands the header
 * binding source, the destination combo and the line inputs to the base class, which loads,
 * searches and shows documents. New headers get the current time and the terminal's warehouse. New
 * lines get a quantity of 1 and, if the header already has an Id, that Id. After a refresh, the
 * warehouse list is copied once into the destination combo's source. cargar_datos reads the
 * permission that the after-state handler checks, and the print actions build a report or labels
 * from the current transfer.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Windows.Forms;
using System.IO;
using System.Resources;
using CommonUtils;
using CommonUtils.objetosDTOs;
using Microsoft.Reporting.WinForms;
using TPV.reports;


namespace TPV
{
    public partial class uc_traspasos : uc_mov
    {

        /// <summary>
        /// Set in cargar_datos. A value of 0 makes uc_traspasos_onAfterEstadoForm disable the
        /// warehouse controls; any other value leaves them as the base set them.
        /// </summary>
        private int tocar_alm_traspaso;

        #region Constructor

        public uc_traspasos() {
            this.InitializeComponent();

            setObjetosWS(this.traspasoDtoBindingSource, new traspasoDto(), this.traspasoLineaDtoDataGridView);
            setControles(idAlmacenDestinoComboBox, idAlmacenDestinoComboBox);
            // A new transfer holds no destination (IdAlmacenDestino null): the box writes null for
            // none and shows only the warehouse selected.
            idAlmacenDestinoComboBox.DataBindings["SelectedValue"].DataSourceNullValue = null;
            // DropDownList stops free text, so SelectedValue can only be an Id from
            // almacenDtoBindingSource1 or null.
            idAlmacenDestinoComboBox.DropDownStyle = ComboBoxStyle.DropDownList;
            setObjetosLin(codebarTextBox, traspasoLineaDtoBindingSource, null, cantidadTextBox);

            setObsControls(this.ucObservaciones1);
        }

        public override void bind() {
            base.bind();
            // Runs after base.bind, so the totals stay hidden whatever the base bind did to them.
            setVisibleTotales(false);
        }

        #endregion

        #region metodos Auxiliares

        public override List<UcObjetoOperacion> GetOperations() {
            List<UcObjetoOperacion> lstOperaciones = base.GetOperations();

            lstOperaciones.Add(new UcObjetoOperacion() { Nombre = "tsImprimir", Texto = "Imprimir Traspaso", ShortCut = "Ctrl+Q", Imagen = Properties.Resources.print, Click = ImprimirClick, Tipo = UcObjetoOperacion.TipoOperacion.boton, Orden = 100 });
            // Both label operations share ImprimirEtiqClick, which tells them apart by the
            // sender's Name.
            lstOperaciones.Add(new UcObjetoOperacion() { Nombre = "tsImprimirEtiq", Texto = "Imprimir etiquetas", Click = ImprimirEtiqClick, ShortCut = "Ctrl+I", Tipo = UcObjetoOperacion.TipoOperacion.menu, Orden = 110 });
            lstOperaciones.Add(new UcObjetoOperacion() { Nombre = "tsImprimirEtiqLin", Texto = "Imprimir etiqueta línea", Click = ImprimirEtiqClick, ShortCut = "Ctrl+T", Tipo = UcObjetoOperacion.TipoOperacion.menu, Orden = 120 });


            return lstOperaciones;
        }

        private void ImprimirEtiqClick(object sender, EventArgs e) {
            List<etiquetas> lstEtiquetas = new List<etiquetas>();
            traspasoDto traspaso = (traspasoDto)traspasoDtoBindingSource.Current;
            if (traspaso != null) {
                // Only the menu item named tsmitsImprimirEtiqLin prints the selected line; any
                // other sender prints every line of the transfer. The cast throws if the sender is
                // not a ToolStripMenuItem.
                bool isCurrent = ((ToolStripMenuItem)sender).Name.Equals("tsmitsImprimirEtiqLin");
                if (isCurrent) {
                    traspasoLineaDto linea = (traspasoLineaDto)traspasoLineaDtoBindingSource.Current;
                    if (linea != null) {
                        etiquetas nuevaEtiqueta = new etiquetas(linea);
                        lstEtiquetas.Add(nuevaEtiqueta);
                    }
                }
                else {
                    if (traspaso != null) {
                        foreach (traspasoLineaDto linea in traspaso.Lineas) {
                            lstEtiquetas.Add(new etiquetas(linea));
                        }
                    }
                }
                // The list can be empty, for example when the single-line option is used with no
                // current line.
                etiquetasHelper.imprimirEtiquetas(isCurrent, lstEtiquetas);
            }
        }


        private void ImprimirClick(object sender, EventArgs e)
        {
            traspasoDto tras = (traspasoDto)traspasoDtoBindingSource.Current;
            // With no current transfer, nothing is built or shown.
            if (tras == null) return;
            var Lineas = new ReportDataSource();
            Lineas.Name = "TraspasosLineas"; // Name of the DataSet we set in .rdlc
            Lineas.Value = tras.Lineas;
            
            var Cabecera = new ReportDataSource();
            Cabecera.Name = "Traspaso"; // Name of the DataSet we set in .rdlc
            List<traspasoDto> tr = new List<traspasoDto>();
            tr.Add(tras);
            // The header data source takes a list, so the single transfer is wrapped in a one-item
            // list.
            Cabecera.Value = tr;
            //PARA EL LOGO
            var logoR = new ReportDataSource();
            logoR.Name = "Logo";
            //cambios para el logo
            imagenDto imDt = new imagenDto();
            
            imDt.ArchivoOriginal = System.IO.Directory.GetCurrentDirectory() + "\\logo_ticket.bmp";
            imDt.ArchivoOriginal = imDt.ArchivoOriginal.Replace("C:\\", "file://C:/");
            imDt.ArchivoOriginal = imDt.ArchivoOriginal.Replace("\\", "/");
           
            List<imagenDto> lst = new List<imagenDto>();
            lst.Add(imDt);
            logoR.Value = lst;
            FReportes vFrm = new FReportes();
            // Uses traspaso.rdlc from the working directory if it exists; otherwise it uses a path
            // relative to it, two folders up.
            if  (File.Exists("traspaso.rdlc"))
                vFrm.reportViewer1.LocalReport.ReportPath = "traspaso.rdlc";
            else vFrm.reportViewer1.LocalReport.ReportPath = "../../reports/traspaso.rdlc";

            // Clear out any old data.
            vFrm.reportViewer1.LocalReport.DataSources.Clear();
            //cambios para el logo
            vFrm.reportViewer1.LocalReport.EnableExternalImages = true;
            // Load in my datasoruces.
            vFrm.reportViewer1.LocalReport.DataSources.Add(Lineas);
            vFrm.reportViewer1.LocalReport.DataSources.Add(Cabecera);
            vFrm.reportViewer1.LocalReport.DataSources.Add(logoR);
            
            vFrm.reportViewer1.Refresh();
            vFrm.reportViewer1.RefreshReport();
            vFrm.Show();

        }

        #endregion

        #region cargar_datos

        protected override List<objetoDto> cargar_datos() {
            base.cargar_datos();
            // The permission is re-read every time data loads, so a change applies on the next
            // load.
            tocar_alm_traspaso = Permisos.getPermiso("TOCAR_ALM_EN_TRASPASOS");

            // The base result is discarded and an empty list is returned.
            return new List<objetoDto>();
        }

        #endregion

        #region buscarPorId

        protected override void buscarPorId(int ID) {
            buscarDocumento<traspasoDto>(ID);
        }

        #endregion

        #region traspasoDtoBindingSource_Events

        private void traspasoDtoBindingSource_AddingNew(object sender, AddingNewEventArgs e)
        {

            traspasoDto tr = new traspasoDto();
            tr.Fecha = DateTime.Now;
            // A new transfer starts at the current time, and its source warehouse is the
            // terminal's.
            tr.IdAlmacen = contexto.terminal.IdAlmacen;

            e.NewObject = tr;
        }

        #endregion

        #region traspasoLineaDto

        private void uc_traspasos_OnYaHeRefrescao() {
            // The Count check fills the combo source only on the first refresh; without it, every
            // refresh would add the warehouses again.
            if (this.almacenDtoBindingSource1.Count == 0) {
                foreach (objetoDto data in this.listaAl) {
                    this.almacenDtoBindingSource1.Add(data);
                }
            }
        }

        public override void tsBuscar_Click(object sender, EventArgs e)
        {
            llamadaBuscar<uc_buscar_traspasos, traspasoDto>();
        }

        private void uc_traspasos_onAfterEstadoForm() {
            // Runs after each form state change, so the lock is reapplied whenever the base
            // re-enables controls.
            if (tocar_alm_traspaso == 0) {
                SetAlmacenEnable(false);
            }
        }

        #endregion

        #region traspasoLineaDto_Events

        private void traspasoLineaDtoBindingSource_AddingNew(object sender, AddingNewEventArgs e)
        {
            traspasoDto tr = (traspasoDto)traspasoDtoBindingSource.Current;

            traspasoLineaDto trasLin = new traspasoLineaDto();
            trasLin.IdImpuesto = 1;
            // New lines start with a quantity of 1.
            trasLin.Cantidad = 1;
            if (tr != null) {
                // A header not yet saved has a null Id, so its new lines keep the default
                // IdTraspaso.
                if (tr.Id != null) {
                    trasLin.IdTraspaso = (int)tr.Id;
                }
            }

            e.NewObject = trasLin;
        }

        #endregion

        #region control_txt
        private void cantidadTextBox_KeyPress(object sender, KeyPressEventArgs e)
        {
            // Quantity keystrokes go through the base's floatKeyPress filter.
            floatKeyPress(sender , e );
        }
        #endregion

    }
}
