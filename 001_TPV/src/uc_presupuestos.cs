/*
 * Edits budgets (presupuestoDto) and their lines on top of uc_mov, and prints them. The
 * constructor hands the header binding source, line binding source, tax list and grid to the base
 * class, which drives loading, searching and saving. Handlers wired in the designer fill defaults
 * for new headers and lines, keep ucCliente1 in step with the current header, and copy the chosen
 * client into the header just before it is saved. CambiarEstado sends the header to the server and
 * reports any ticket it produced. ImprimirPresupuestoClick feeds the current budget, its lines,
 * the client address and a logo into a local RDLC report.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Windows.Forms;
using CommonUtils.objetosDTOs;
using System.IO;

namespace TPV
{
    public partial class uc_presupuestos : uc_mov
    {

        /// <summary>
        /// Permission value read in cargar_datos and checked in uc_presupuestos_onAfterEstadoForm,
        /// where 0 disables the warehouse selector.
        /// </summary>
        int tocar_alm_presupuesto;
        public uc_presupuestos()
        {
            InitializeComponent();

            // Registers the header binding source, a prototype dto and the lines grid with the
            // base class.
            this.setObjetosWS(this.presupuestoDtoBindingSource, new presupuestoDto(), this.presupuestoLineaDtoDataGridView);

            this.setControles(this.ucCliente1, null);
            // Registers the barcode box, the line binding source, the tax binding source and the
            // total-with-VAT box for line editing in the base class.
            this.setObjetosLin(codebarTextBox,presupuestoLineaDtoBindingSource, impuestoDtoBindingSource, precioVentaTotalIVATextBox);

            // Set after InitializeComponent so it replaces the fixed location and size given in
            // the designer.
            presupuestoLineaDtoDataGridView.Dock = System.Windows.Forms.DockStyle.Fill;

            this.setObsControls(this.ucObservaciones1);
        }

        public override List<CommonUtils.UcObjetoOperacion> GetOperations()
        {
            List<CommonUtils.UcObjetoOperacion> objs= base.GetOperations();
            objs.Add(new CommonUtils.UcObjetoOperacion() { Nombre = "tsImprimir", Texto = "Imprimir Presupuestos", Imagen = Properties.Resources.print, ShortCut = "Ctrl+I", Click = this.ImprimirPresupuestoClick,Tipo= CommonUtils.UcObjetoOperacion.TipoOperacion.ConEstado, Orden= 100});
            return objs;
        }


        public override bool CambiarEstado(movimientoDto mov)
        {
            

           

            // The cast throws InvalidCastException if mov is not a presupuestoDto.
            presupuestoDto presupuesto = (presupuestoDto)mov;

            ListasDatos DM = new ListasDatos();

            // Stamps the terminal's cash register and the current user on the header before it is
            // sent.
            presupuesto.IdCaja = CommonUtils.contexto.terminal.IdCaja;
            presupuesto.IdUsuario = CommonUtils.contexto.idUsuario;

            objetoDto obj = DM.Modificar(presupuesto);
            // Cleared so it stays null, and the method returns false, unless the server returns a
            // non-null object that is not an errorDto.
            presupuesto = null;
            if (obj != null && obj.GetType() != typeof(errorDto))
            {
                presupuesto = (presupuestoDto)obj;
                //Se han generado ticket este vendra en IdTicket
                if (presupuesto != null)
                {
                    // IdTicket is nullable; the message appears only for a positive ticket id.
                    if (presupuesto.IdTicket != null && presupuesto.IdTicket > 0)
                    {
                        CommonUtils.Msg.Show(this, string.Format("Se ha generado el ticket: {0}", presupuesto.IdTicket.ToString()));
                    }
                }
            }

            return (presupuesto != null);
        }

        private void ImprimirPresupuestoClick(object sender, EventArgs e)
        {
            presupuestoDto presupuesto = (presupuestoDto)presupuestoDtoBindingSource.Current;
            // Nothing is printed when there is no current budget or its Lineas is null.
            if(presupuesto!=null && presupuesto.Lineas!=null)
            {

                ListasDatos dt = new ListasDatos();

                //direccion Cli
                List<direccionDto> listDir = new List<direccionDto>();
                // Only the first address found for the client is used; with no client or no
                // address the DireccionCli source gets an empty list.
                if( presupuesto.IdCliente > 0)
                {
                    direccionDto dir = new direccionDto();
                    dir.IdCliente = presupuesto.IdCliente;
                    var dirs = dt.buscar<direccionDto>(dir);
                    if( dirs != null && dirs.Count > 0)
                    {
                        listDir.Add(dirs[0]);
                    }

                }

                Microsoft.Reporting.WinForms.ReportDataSource rds9 = new Microsoft.Reporting.WinForms.ReportDataSource();
                rds9.Name = "DireccionCli";
                rds9.Value = listDir;

                //lineas de presupuesto
                Microsoft.Reporting.WinForms.ReportDataSource rds = new Microsoft.Reporting.WinForms.ReportDataSource();
                rds.Name = "PresupuestosLineas";
                rds.Value = presupuesto.Lineas;

                //presupuesto
                Microsoft.Reporting.WinForms.ReportDataSource rds7 = new Microsoft.Reporting.WinForms.ReportDataSource();
                rds7.Name = "Presupuesto";
                List<presupuestoDto> lpres = new List<presupuestoDto>();
                lpres.Add(presupuesto);
                rds7.Value = lpres;

                //logo
                Microsoft.Reporting.WinForms.ReportDataSource rds8 = new Microsoft.Reporting.WinForms.ReportDataSource();
                rds8.Name = "Logo";
                imagenDto logo = new imagenDto();
                logo.ArchivoOriginal = Directory.GetCurrentDirectory() + "\\logo_ticket.bmp";
                logo.ArchivoOriginal = logo.ArchivoOriginal.Replace("C:\\", "file://C:/");
                logo.ArchivoOriginal = logo.ArchivoOriginal.Replace("\\", "/");

                List<imagenDto> limg = new List<imagenDto>();
                limg.Add(logo);
                rds8.Value = limg;

                reports.FReportes freport = new reports.FReportes();
                // Uses presupuesto.rdlc from the working directory when present, otherwise the
                // relative path ../../reports/presupuesto.rdlc.
                if (File.Exists("presupuesto.rdlc"))
                {
                    freport.reportViewer1.LocalReport.ReportPath = "presupuesto.rdlc";
                }
                else
                {
                    freport.reportViewer1.LocalReport.ReportPath = "../../reports/presupuesto.rdlc";
                }

                // Needed for the report to load the logo through the file URL built above.
                freport.reportViewer1.LocalReport.EnableExternalImages = true;
                // Cleared first so the report holds exactly these four sources, whose names must
                // match the report's datasets.
                freport.reportViewer1.LocalReport.DataSources.Clear();
                freport.reportViewer1.LocalReport.DataSources.Add(rds7);
                freport.reportViewer1.LocalReport.DataSources.Add(rds);

                freport.reportViewer1.LocalReport.DataSources.Add(rds8);
                freport.reportViewer1.LocalReport.DataSources.Add(rds9);


                string FacturaPiePag = Parametros.getParametro("PRESUPUESTO_PIE_PAG");

                string DatosEmpresa = Parametros.getParametro("FACTURA_DATOS_EMP");


                // Two parameters, DatosEmpresa and PiePresupuesto, filled from the
                // PRESUPUESTO_PIE_PAG and FACTURA_DATOS_EMP settings.
                Microsoft.Reporting.WinForms.ReportParameter[] par = new Microsoft.Reporting.WinForms.ReportParameter[2];

                Microsoft.Reporting.WinForms.ReportParameter p3 = new Microsoft.Reporting.WinForms.ReportParameter("DatosEmpresa", DatosEmpresa);
                Microsoft.Reporting.WinForms.ReportParameter p2 = new Microsoft.Reporting.WinForms.ReportParameter("PiePresupuesto", FacturaPiePag);

                par[0] = p3;
                par[1] = p2;

                freport.reportViewer1.LocalReport.SetParameters(par);
                freport.reportViewer1.Refresh();
                freport.reportViewer1.RefreshReport();
                freport.Show();
            }
        }

        protected override void buscarPorId(int ID)
        {
            base.buscarDocumento<presupuestoDto>(ID);
        }

        public override void tsNuevo_Click(object sender, EventArgs e)
        {
            base.tsNuevo_Click(sender, e);
            // Moves focus to the client picker once the base class has created the new record.
            ucCliente1.Focus();
        }

        protected override List<objetoDto> cargar_datos()
        {
            base.cargar_datos();

            // Read again on every data load, so a changed permission applies on the next reload.
            tocar_alm_presupuesto = Permisos.getPermiso("TOCAR_ALM_EN_PRESUPUESTOS");

            // The search sample has only Fecha set, to the current moment; the base DM keeps the
            // result, which dameLista then returns.
            presupuestoDto presupuesto = new presupuestoDto();
            presupuesto.Fecha = DateTime.Now;
            DM.buscar<presupuestoDto>(presupuesto);

            List<objetoDto> lista = DM.dameLista<presupuestoDto>();
            return lista;
        }

        public override void tsBuscar_Click(object sender, EventArgs e)
        {
            //mostramos el form de buscar vacio, pasandole los parametros a buscar 
            this.llamadaBuscar<uc_buscar_presupuestos, presupuestoDto>();
        }

        
        private void presupuestoDtoBindingSource_AddingNew(object sender, AddingNewEventArgs e)
        {
            presupuestoDto presupuestoDto = new presupuestoDto();
            presupuestoDto.Fecha = DateTime.Now;
            // A new header starts with today's date and the terminal's warehouse.
            presupuestoDto.IdAlmacen = CommonUtils.contexto.terminal.IdAlmacen;            
            
            e.NewObject = presupuestoDto;
        }

        private void presupuestoLineaDtoBindingSource_AddingNew(object sender, AddingNewEventArgs e)
        {
            presupuestoLineaDto presupuestoLineaDto = new presupuestoLineaDto();
            // A new line starts with quantity 1; it gets IdPresupuesto only when the current
            // header already has an Id, so lines added to an unsaved header leave it unset.
            presupuestoLineaDto.Cantidad = 1;
            presupuestoDto presupuesto = (presupuestoDto)presupuestoDtoBindingSource.Current;
            if (presupuesto != null && presupuesto.Id != null)
            {
                //asocio a la cabecera ya creada
                presupuestoLineaDto.IdPresupuesto = presupuesto.Id.Value;
            }

            e.NewObject = presupuestoLineaDto;
        }

        public override bool Minimos()
        {
            string Error = null;

            presupuestoDto presupuesto = (presupuestoDto)presupuestoDtoBindingSource.Current;

            // Collects at most one error, shows it once, and returns true only when none was
            // found.
            if (presupuesto == null)
            {
                Error = "Error en la aplicación.  No hay presupuesto en edición";

            }
            else
            {
                //controles obligatorios
                if (!ucCliente1.getIdCliente().HasValue)
                {
                    Error = "El cliente es obligatorio";
                    ucCliente1.Focus();
                }
            }

            if (Error != null)
            {
                CommonUtils.Msg.Show(this, Error);
            }

            return (Error == null);

        }

        private void uc_presupuestos_OnVoyAGraba(bool Insertar, bool Modificar, out bool Cancelar)
        {
            presupuestoDto presupuesto = (presupuestoDto)presupuestoDtoBindingSource.Current;
            // .Value throws InvalidOperationException when no client is chosen, the case Minimos
            // rejects; saving is never cancelled here.
            presupuesto.IdCliente = this.ucCliente1.getIdCliente().Value;
            //podriamos hacer comprobaciones pero sólo implicaria tiempo de red y volver a atrás si mosca
            Cancelar = false;

        }

        private void uc_presupuestos_onAfterEstadoForm()
        {
            // Warehouse editing stays off when the permission is 0, and the client picker is
            // enabled only while the form is editing.
            if (tocar_alm_presupuesto == 0)
            {
                SetAlmacenEnable(false);
            }
            ucCliente1.Enabled = this.Editando();
        }

        private void presupuestoDtoBindingSource_CurrentChanged(object sender, EventArgs e)
        {
            presupuestoDto presupuesto = (presupuestoDto)presupuestoDtoBindingSource.Current;
            if (presupuesto != null)
            {
                // Loads the header's client into the picker, or clears it when no header is
                // current.
                this.ucCliente1.setIdCliente(presupuesto.IdCliente);
            }
            else
            {
                this.ucCliente1.limpiaCliente();
            }
        }

        private void precioVentaTextBox_KeyPress(object sender, KeyPressEventArgs e)
        {
            // Shared by the price, quantity, discount and total boxes so each passes keystrokes
            // through floatKeyPress.
            floatKeyPress(sender, e);
        }
    }


}
