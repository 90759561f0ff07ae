/*
 * A WinForms control, derived from uc_mov, for online orders: it shows the current pedidoDto
 * through pedidoDtoBindingSource, its lines in a grid and line edit boxes, and the order's
 * customer in a ucCliente control. The constructor passes these binding sources and controls to
 * the base class, which handles searching, loading and edit state. Two extra operations render
 * RDLC reports in the report viewer: the order document and shipping labels. Both read the current
 * order from the binding source and fetch the customer address through ListasDatos.
 */
using CommonUtils;
using CommonUtils.objetosDTOs;
using MetroFramework.Controls;
using Microsoft.Reporting.WinForms;
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Windows.Forms;
using TPV.Properties;

namespace TPV
{
    public class uc_pedidos_online : uc_mov
    {
        /// <summary>
        /// Owns the three binding sources created in InitializeComponent, so Dispose frees them
        /// through it.
        /// </summary>
        private IContainer components;
        private MetroTextBox precioCosteTextBox;
        private MetroLabel precioCosteLabel;
        /// <summary>
        /// Holds the current order; both print handlers and the CurrentChanged handler read Current
        /// from it.
        /// </summary>
        private BindingSource pedidoDtoBindingSource;
        private MetroTextBox precioVentaTotalIVATextBox;
        private MetroTextBox precioVentaTotalTextBox;
        private MetroComboBox idImpuestoComboBox;
        private MetroTextBox cantidadTextBox;
        private MetroTextBox codebarTextBox;
        private MetroTextBox porDesTextBox;
        private MetroTextBox precioVentaTextBox;
        /// <summary>
        /// Source for the grid and every line edit box, each bound to a property of pedidoLineaDto.
        /// </summary>
        private BindingSource pedidoLineaDtoBindingSource;
        /// <summary>
        /// Tax list behind idImpuestoComboBox, which shows Descripcion and stores Id into the
        /// line's IdImpuesto.
        /// </summary>
        private BindingSource impuestoDtoBindingSource;
        private ucCliente ucCliente1;
        private MetroLabel precioCosteTotalIVALabel;
        private MetroLabel precioCosteTotalLabel;
        private MetroLabel idImpuestoLabel;
        private MetroLabel cantidadLabel;
        private MetroLabel idArticuloDetLabel;
        private MetroLabel porDesLabel;
        private MetroLabel label3;
        private MetroGrid pedidoLineaDtoDataGridView;
        private DataGridViewTextBoxColumn dataGridViewTextBoxColumn13;
        private DataGridViewTextBoxColumn dataGridViewTextBoxColumn8;
        private DataGridViewTextBoxColumn dataGridViewTextBoxColumn9;
        private DataGridViewTextBoxColumn dataGridViewTextBoxColumn5;
        private DataGridViewTextBoxColumn dataGridViewTextBoxColumn4;
        private DataGridViewTextBoxColumn dataGridViewTextBoxColumn6;
        private DataGridViewTextBoxColumn PrecioVentaTotal;
        private DataGridViewTextBoxColumn dataGridViewTextBoxColumn12;
        private DataGridViewTextBoxColumn PrecioVentaTotalIVA;

        /// <summary>
        /// InitializeComponent must run first, because the calls after it pass the binding sources
        /// and controls it creates.
        /// </summary>
        public uc_pedidos_online()
        {
            InitializeComponent();
            // Registers the order binding source, an empty pedidoDto instance and the lines grid
            // with the base class.
            setObjetosWS(pedidoDtoBindingSource, new pedidoDto(), pedidoLineaDtoDataGridView);
            setControles(ucCliente1, null);
            // Overrides the fixed location and size set in InitializeComponent, so the grid fills
            // PCentral.
            pedidoLineaDtoDataGridView.Dock = DockStyle.Fill;
            // Passes the codebar box, the line and tax sources and the line total-with-IVA box to
            // the base class.
            setObjetosLin(codebarTextBox, pedidoLineaDtoBindingSource, impuestoDtoBindingSource,
                precioVentaTotalIVATextBox);
        }

        /// <summary>
        /// Keeps every base operation and appends two report actions whose Click delegates are the
        /// handlers below; the label action has no image.
        /// </summary>
        public override List<UcObjetoOperacion> GetOperations()
        {
            List<UcObjetoOperacion> operations = base.GetOperations();

            operations.Add(new UcObjetoOperacion()
            {
                Nombre = "tsImprimirPedido",
                Texto = "Imprimir Pedido",
                Imagen = Resources.print,
                ShortCut = "Ctrl+I",
                Click = ImprimirPedidoClick,
                Tipo = UcObjetoOperacion.TipoOperacion.DocumentoReport,
                Orden = 100
            }
                );

            operations.Add(new UcObjetoOperacion()
            {
                Nombre = "ImprimirEtiqEnvioClick",
                Texto = "Imprimir Etiq. Envío",
                ShortCut = "Ctrl+T",
                Click = ImprimirEtiqEnvioClick,
                Tipo = UcObjetoOperacion.TipoOperacion.EtiquetaReport,
                Orden = 110
            }
                );

            return operations;
        }

        /// <summary>
        /// Does nothing when there is no current order or its Lines is null. Otherwise it builds
        /// four data sources, Pedido, PedidosLineas, Logo and DireccionCli, whose names must match
        /// the datasets in pedido_online.rdlc.
        /// </summary>
        private void ImprimirPedidoClick(object sender, EventArgs e)
        {
            pedidoDto pedido = (pedidoDto)pedidoDtoBindingSource.Current;
            if (pedido != null && pedido.Lineas != null)
            {
                var ListasDatos = new ListasDatos();
                List<direccionDto> direccionesCli = new List<direccionDto>();
                if (pedido.IdCliente > 0)
                {
                    var dirCli = new direccionDto();
                    // The order document looks the address up by the order's shipping address id
                    // among the customer's addresses and keeps the first match: without a shipping
                    // address, the customer's own. With no customer (id 0 or less) the address
                    // source stays empty.
                    dirCli.Id = pedido.IdDireccionEnvio;
                    dirCli.IdCliente = pedido.IdCliente;
                    var res_direcCli = ListasDatos.buscar(dirCli);
                    if (res_direcCli != null && res_direcCli.Count > 0)
                    {
                        direccionesCli.Add(res_direcCli[0]);
                    }
                }

                var rd_direc = new ReportDataSource();
                rd_direc.Name = "DireccionCli";
                rd_direc.Value = direccionesCli;

                var rd_lineas = new ReportDataSource();
                rd_lineas.Name = "PedidosLineas";
                rd_lineas.Value = pedido.Lineas;

                var rd_factura = new ReportDataSource();
                rd_factura.Name = "Pedido";
                // The report expects a list, so the single order is wrapped in a one-item list.
                List<pedidoDto> Pedidos = new List<pedidoDto>();
                Pedidos.Add(pedido);
                rd_factura.Value = Pedidos;

                var rd_logo = new ReportDataSource();
                rd_logo.Name = "Logo";
                var imagenDto =
                    new imagenDto { ArchivoOriginal = @System.IO.Directory.GetCurrentDirectory() + "\\logo_ticket.bmp" };
                imagenDto.ArchivoOriginal = imagenDto.ArchivoOriginal.Replace(@"C:\", "file://C:/");
                imagenDto.ArchivoOriginal = imagenDto.ArchivoOriginal.Replace(@"\", "/");
                List<imagenDto> list_img = new List<imagenDto>();
                list_img.Add(imagenDto);
                rd_logo.Value = list_img;

                reports.FReportes f = new reports.FReportes();
                // The report is looked up in the working directory first, then under ../../reports
                // relative to it.
                if (System.IO.File.Exists("pedido_online.rdlc"))
                {
                    f.reportViewer1.LocalReport.ReportPath = @"pedido_online.rdlc";
                }
                else
                {
                    f.reportViewer1.LocalReport.ReportPath = @"../../reports/pedido_online.rdlc";
                }
                // Lets the report load the logo from the file path built above.
                f.reportViewer1.LocalReport.EnableExternalImages = true;
                f.reportViewer1.LocalReport.DataSources.Clear();
                f.reportViewer1.LocalReport.DataSources.Add(rd_factura);
                f.reportViewer1.LocalReport.DataSources.Add(rd_lineas);
                f.reportViewer1.LocalReport.DataSources.Add(rd_logo);
                f.reportViewer1.LocalReport.DataSources.Add(rd_direc);

                // Both values come from Parametros; the report must declare parameters named
                // DatosEmpresa and PiePedido.
                string pie = Parametros.getParametro("PEDIDO_PIE_PAG");
                string datosEmp = Parametros.getParametro("FACTURA_DATOS_EMP");
                ReportParameter[] p =
                {
                    new ReportParameter("DatosEmpresa", datosEmp), new ReportParameter("PiePedido", pie)
                };

                f.reportViewer1.LocalReport.SetParameters(p);
                f.reportViewer1.Refresh();
                f.reportViewer1.RefreshReport();
                // Show is non-modal, so the control stays usable while the report window is open.
                f.Show();
            }
        }

        /// <summary>
        /// Needs a current order with non-null Lines, like the order print. It first shows a modal
        /// label picker and does nothing unless the user confirms with OK.
        /// </summary>
        private void ImprimirEtiqEnvioClick(object sender, EventArgs e)
        {
            pedidoDto pedido = (pedidoDto)pedidoDtoBindingSource.Current;
            if (pedido != null && pedido.Lineas != null)
            {
                uc_selec_etiq uc = new uc_selec_etiq(true);
                uc.bind();
                uc.setEtiquetasEnvios();
                uc.SetTitulo(Mlg.Tracuce("Selección de etiqueta"));

                var f = mainface.ponEnForm(uc);
                if (f.ShowDialog() == DialogResult.OK)
                {
                    // The chosen label entry; its Fichero names the RDLC file to render.
                    var p = uc.getCurrent();

                    var ListasDatos = new ListasDatos();
                    var direccionesCli = new List<direccionDto>();
                    if (pedido.IdCliente > 0)
                    {
                        var dirCli = new direccionDto();
                        // The label looks the address up by the order's shipping address id
                        // among the customer's addresses, as the order's print does: without a
                        // shipping address, the customer's own.
                        dirCli.Id = pedido.IdDireccionEnvio;
                        dirCli.IdCliente = pedido.IdCliente;
                        var res_direcCli = ListasDatos.buscar(dirCli);
                        if (res_direcCli != null && res_direcCli.Count > 0)
                        {
                            direccionesCli.Add(res_direcCli[0]);
                        }
                    }

                    var rd_direc = new ReportDataSource();
                    rd_direc.Name = "DireccionCli";
                    rd_direc.Value = direccionesCli;

                    var rd_ped = new ReportDataSource();
                    rd_ped.Name = "Pedido";
                    var lped = new List<pedidoDto>();
                    // Blank orders come first, then the copies of the real order: with getSaltos 2
                    // and getCantidad 3 the list holds 5 entries, 2 empty and then the same order
                    // 3 times.
                    for (int i = 0; i < uc.getSaltos(); i++)
                    {
                        lped.Add(new pedidoDto());
                    }

                    for (int i = 0; i < uc.getCantidad(); i++)
                    {
                        lped.Add(pedido);
                    }

                    rd_ped.Value = lped;

                    var fr = new reports.FReportes();
                    string reportName = p.Fichero;
                    // A plain file name is tried in the working directory first, then under
                    // ../../reports/.
                    if (System.IO.File.Exists(reportName))
                    {
                        fr.reportViewer1.LocalReport.ReportPath = @reportName;
                    }
                    else
                    {
                        fr.reportViewer1.LocalReport.ReportPath = @"../../reports/" + reportName;
                    }
                    fr.reportViewer1.LocalReport.EnableExternalImages = true;
                    fr.reportViewer1.LocalReport.DataSources.Clear();
                    fr.reportViewer1.LocalReport.DataSources.Add(rd_ped);
                    fr.reportViewer1.LocalReport.DataSources.Add(rd_direc);

                    // The company data parameter is shared with the order print; the footer uses
                    // its own parameter, PieEtiqueta.
                    string pie = Parametros.getParametro("ETIQ_ENVIO_PIE_PAG");
                    string datosEmp = Parametros.getParametro("FACTURA_DATOS_EMP");
                    ReportParameter[] p1 =
                    {
                        new ReportParameter("DatosEmpresa", datosEmp), new ReportParameter("PieEtiqueta", pie)
                    };

                    fr.reportViewer1.LocalReport.SetParameters(p1);
                    fr.reportViewer1.Refresh();
                    fr.reportViewer1.RefreshReport();
                    fr.Show();
                }
            }
        }


        public override void bind()
        {
            base.bind();
        }

        /// <summary>
        /// Loads the order with this ID through the base class's generic document lookup.
        /// </summary>
        protected override void buscarPorId(int ID)
        {
            buscarDocumento<pedidoDto>(ID);
        }

        /// <summary>
        /// After the base class creates the new record, focus moves to the customer selector.
        /// </summary>
        public override void tsNuevo_Click(object sender, EventArgs e)
        {
            base.tsNuevo_Click(sender, e);
            ucCliente1.Focus();
        }


        /// <summary>
        /// Runs the base loading step but ignores its result and always returns an empty list.
        /// </summary>
        protected override List<objetoDto> cargar_datos()
        {
            base.cargar_datos();

            return new List<objetoDto>();
        }

        /// <summary>
        /// Opens the uc_buscar_pedido_online search control for pedidoDto records.
        /// </summary>
        public override void tsBuscar_Click(object sender, EventArgs e)
        {
            llamadaBuscar<uc_buscar_pedido_online, pedidoDto>();
        }


        /// <summary>
        /// Hooked up in InitializeComponent. It keeps the customer control in step with the current
        /// order's IdCliente, and clears it when no order is current.
        /// </summary>
        private void pedidoDtoBindingSource_CurrentChanged(object sender, EventArgs e)
        {
            pedidoDto pedido = (pedidoDto)pedidoDtoBindingSource.Current;
            if (pedido != null)
            {
                ucCliente1.setIdCliente(pedido.IdCliente);
            }
            else ucCliente1.limpiaCliente();
        }

        /// <summary>
        /// The customer selector can only be changed while Editando() reports edit mode.
        /// </summary>
        private void uc_pedidos_online_onAfterEstadoForm()
        {
            ucCliente1.Enabled = Editando();
        }

        /// <summary>
        /// Runs before each form state change and turns off the BEdit, BAdd and BDelete buttons.
        /// </summary>
        private void uc_pedidos_online_onBeforeEstadoForm()
        {
            BEdit.Enabled = false;
            BAdd.Enabled = false;
            BDelete.Enabled = false;
        }

        protected override void Dispose(bool disposing)
        {
            if (disposing && components != null)
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// Adds the line edit boxes, the grid and the customer control to panels inherited from the
        /// base class, and resizes those panels. The grid has AutoGenerateColumns off, so only its
        /// nine listed columns appear. The CurrentChanged and state event handlers are also hooked
        /// up here. BeginInit/EndInit and SuspendLayout/ResumeLayout bracket the whole setup.
        /// </summary>
        private void InitializeComponent()
        {
            components = new Container();
            DataGridViewCellStyle dataGridViewCellStyle = new DataGridViewCellStyle();
            DataGridViewCellStyle dataGridViewCellStyle2 = new DataGridViewCellStyle();
            DataGridViewCellStyle dataGridViewCellStyle3 = new DataGridViewCellStyle();
            precioCosteTotalIVALabel = new MetroLabel();
            precioCosteTotalLabel = new MetroLabel();
            idImpuestoLabel = new MetroLabel();
            cantidadLabel = new MetroLabel();
            idArticuloDetLabel = new MetroLabel();
            porDesLabel = new MetroLabel();
            label3 = new MetroLabel();
            precioCosteLabel = new MetroLabel();
            precioCosteTextBox = new MetroTextBox();
            pedidoDtoBindingSource = new BindingSource(components);
            precioVentaTotalIVATextBox = new MetroTextBox();
            pedidoLineaDtoBindingSource = new BindingSource(components);
            precioVentaTotalTextBox = new MetroTextBox();
            idImpuestoComboBox = new MetroComboBox();
            impuestoDtoBindingSource = new BindingSource(components);
            cantidadTextBox = new MetroTextBox();
            codebarTextBox = new MetroTextBox();
            porDesTextBox = new MetroTextBox();
            precioVentaTextBox = new MetroTextBox();
            ucCliente1 = new ucCliente();
            PrecioVentaTotalIVA = new DataGridViewTextBoxColumn();
            dataGridViewTextBoxColumn12 = new DataGridViewTextBoxColumn();
            PrecioVentaTotal = new DataGridViewTextBoxColumn();
            dataGridViewTextBoxColumn6 = new DataGridViewTextBoxColumn();
            dataGridViewTextBoxColumn4 = new DataGridViewTextBoxColumn();
            dataGridViewTextBoxColumn5 = new DataGridViewTextBoxColumn();
            dataGridViewTextBoxColumn9 = new DataGridViewTextBoxColumn();
            dataGridViewTextBoxColumn8 = new DataGridViewTextBoxColumn();
            dataGridViewTextBoxColumn13 = new DataGridViewTextBoxColumn();
            pedidoLineaDtoDataGridView = new MetroGrid();
            ((ISupportInitialize)almacenDtoBindingSource).BeginInit();
            PanelEdicionLin.SuspendLayout();
            PCentral.SuspendLayout();
            TabControlDerecho.SuspendLayout();
            ((ISupportInitialize)docEstadoTransicionLogDtoBindingSource).BeginInit();
            PanelEdicion.SuspendLayout();
            PanelGrid.SuspendLayout();
            PDerecho.SuspendLayout();
            ((ISupportInitialize)pedidoDtoBindingSource).BeginInit();
            ((ISupportInitialize)pedidoLineaDtoBindingSource).BeginInit();
            ((ISupportInitialize)impuestoDtoBindingSource).BeginInit();
            ((ISupportInitialize)pedidoLineaDtoDataGridView).BeginInit();
            SuspendLayout();
            // 
            // PanelEdicionLin
            // 
            PanelEdicionLin.Controls.Add(precioCosteTotalIVALabel);
            PanelEdicionLin.Controls.Add(precioVentaTotalIVATextBox);
            PanelEdicionLin.Controls.Add(precioCosteTotalLabel);
            PanelEdicionLin.Controls.Add(precioVentaTotalTextBox);
            PanelEdicionLin.Controls.Add(idImpuestoLabel);
            PanelEdicionLin.Controls.Add(idImpuestoComboBox);
            PanelEdicionLin.Controls.Add(cantidadLabel);
            PanelEdicionLin.Controls.Add(cantidadTextBox);
            PanelEdicionLin.Controls.Add(codebarTextBox);
            PanelEdicionLin.Controls.Add(idArticuloDetLabel);
            PanelEdicionLin.Controls.Add(porDesLabel);
            PanelEdicionLin.Controls.Add(porDesTextBox);
            PanelEdicionLin.Controls.Add(label3);
            PanelEdicionLin.Controls.Add(precioVentaTextBox);
            PanelEdicionLin.Location = new System.Drawing.Point(0, 256);
            PanelEdicionLin.Size = new System.Drawing.Size(430, 73);
            // 
            // PCentral
            // 
            PCentral.Controls.Add(pedidoLineaDtoDataGridView);
            PCentral.Size = new System.Drawing.Size(430, 256);
            // 
            // LID
            // 
            LID.FontWeight = MetroFramework.MetroLabelWeight.Light;
            // 
            // LTotal
            // 
            LTotal.FontSize = MetroFramework.MetroLabelSize.Medium;
            LTotal.FontWeight = MetroFramework.MetroLabelWeight.Light;
            // 
            // TabControlDerecho
            // 
            TabControlDerecho.Size = new System.Drawing.Size(350, 179);
            // 
            // PanelEdicion
            // 
            PanelEdicion.Controls.Add(ucCliente1);
            PanelEdicion.Size = new System.Drawing.Size(430, 118);
            PanelEdicion.Controls.SetChildIndex(ucCliente1, 0);
            // 
            // PanelGrid
            // 
            PanelGrid.Location = new System.Drawing.Point(0, 118);
            PanelGrid.Size = new System.Drawing.Size(430, 329);
            PanelGrid.Controls.SetChildIndex(PanelEdicionLin, 0);
            PanelGrid.Controls.SetChildIndex(PCentral, 0);
            // 
            // PDerecho
            // 
            PDerecho.Location = new System.Drawing.Point(495, 53);
            PDerecho.Size = new System.Drawing.Size(358, 447);
            PDerecho.Controls.SetChildIndex(TabControlDerecho, 0);
            // 
            // precioCosteTotalIVALabel
            // 
            precioCosteTotalIVALabel.AutoSize = true;
            precioCosteTotalIVALabel.BackColor = System.Drawing.Color.Transparent;
            precioCosteTotalIVALabel.Location = new System.Drawing.Point(418, 44);
            precioCosteTotalIVALabel.Name = "precioCosteTotalIVALabel";
            precioCosteTotalIVALabel.Size = new System.Drawing.Size(59, 19);
            precioCosteTotalIVALabel.TabIndex = 41;
            precioCosteTotalIVALabel.Text = "Con IVA:";
            // 
            // precioCosteTotalLabel
            // 
            precioCosteTotalLabel.AutoSize = true;
            precioCosteTotalLabel.BackColor = System.Drawing.Color.Transparent;
            precioCosteTotalLabel.Location = new System.Drawing.Point(147, 44);
            precioCosteTotalLabel.Name = "precioCosteTotalLabel";
            precioCosteTotalLabel.Size = new System.Drawing.Size(51, 19);
            precioCosteTotalLabel.TabIndex = 40;
            precioCosteTotalLabel.Text = "P. Total:";
            // 
            // idImpuestoLabel
            // 
            idImpuestoLabel.AutoSize = true;
            idImpuestoLabel.BackColor = System.Drawing.Color.Transparent;
            idImpuestoLabel.Location = new System.Drawing.Point(281, 44);
            idImpuestoLabel.Name = "idImpuestoLabel";
            idImpuestoLabel.Size = new System.Drawing.Size(31, 19);
            idImpuestoLabel.TabIndex = 39;
            idImpuestoLabel.Text = "IVA:";
            // 
            // cantidadLabel
            // 
            cantidadLabel.AutoSize = true;
            cantidadLabel.BackColor = System.Drawing.Color.Transparent;
            cantidadLabel.Location = new System.Drawing.Point(418, 14);
            cantidadLabel.Name = "cantidadLabel";
            cantidadLabel.Size = new System.Drawing.Size(65, 19);
            cantidadLabel.TabIndex = 29;
            cantidadLabel.Text = "Cantidad:";
            // 
            // idArticuloDetLabel
            // 
            idArticuloDetLabel.AutoSize = true;
            idArticuloDetLabel.BackColor = System.Drawing.Color.Transparent;
            idArticuloDetLabel.Location = new System.Drawing.Point(9, 14);
            idArticuloDetLabel.Name = "idArticuloDetLabel";
            idArticuloDetLabel.Size = new System.Drawing.Size(65, 19);
            idArticuloDetLabel.TabIndex = 33;
            idArticuloDetLabel.Text = "Codebar:";
            // 
            // porDesLabel
            // 
            porDesLabel.AutoSize = true;
            porDesLabel.BackColor = System.Drawing.Color.Transparent;
            porDesLabel.Location = new System.Drawing.Point(9, 44);
            porDesLabel.Name = "porDesLabel";
            porDesLabel.Size = new System.Drawing.Size(51, 19);
            porDesLabel.TabIndex = 37;
            porDesLabel.Text = "% Dto.:";
            // 
            // label3
            // 
            label3.AutoSize = true;
            label3.BackColor = System.Drawing.Color.Transparent;
            label3.Location = new System.Drawing.Point(281, 14);
            label3.Name = "label3";
            label3.Size = new System.Drawing.Size(56, 19);
            label3.TabIndex = 38;
            label3.Text = "P. Venta:";
            // 
            // precioCosteLabel
            // 
            precioCosteLabel.AutoSize = true;
            precioCosteLabel.BackColor = System.Drawing.Color.Transparent;
            precioCosteLabel.Location = new System.Drawing.Point(126, 68);
            precioCosteLabel.Name = "precioCosteLabel";
            precioCosteLabel.Size = new System.Drawing.Size(47, 13);
            precioCosteLabel.TabIndex = 10;
            precioCosteLabel.Text = "P.Coste:";
            // 
            // precioCosteTextBox
            // 
            precioCosteTextBox.CustomButton.Image = null;
            precioCosteTextBox.CustomButton.Location = new System.Drawing.Point(45, 1);
            precioCosteTextBox.CustomButton.Name = "";
            precioCosteTextBox.CustomButton.Size = new System.Drawing.Size(23, 23);
            precioCosteTextBox.CustomButton.Style = MetroFramework.MetroColorStyle.Blue;
            precioCosteTextBox.CustomButton.TabIndex = 1;
            precioCosteTextBox.CustomButton.Theme = MetroFramework.MetroThemeStyle.Light;
            precioCosteTextBox.CustomButton.UseSelectable = true;
            precioCosteTextBox.CustomButton.Visible = false;
            precioCosteTextBox.Lines = new string[0];
            precioCosteTextBox.Location = new System.Drawing.Point(180, 65);
            precioCosteTextBox.MaxLength = 32767;
            precioCosteTextBox.Name = "precioCosteTextBox";
            precioCosteTextBox.PasswordChar = '\0';
            precioCosteTextBox.ScrollBars = ScrollBars.None;
            precioCosteTextBox.SelectedText = "";
            precioCosteTextBox.SelectionLength = 0;
            precioCosteTextBox.SelectionStart = 0;
            precioCosteTextBox.ShortcutsEnabled = true;
            precioCosteTextBox.Size = new System.Drawing.Size(69, 25);
            precioCosteTextBox.TabIndex = 11;
            precioCosteTextBox.UseSelectable = true;
            precioCosteTextBox.WaterMarkColor = System.Drawing.Color.FromArgb(109, 109, 109);
            precioCosteTextBox.WaterMarkFont = new System.Drawing.Font("Segoe UI", 12F, System.Drawing.FontStyle.Italic, System.Drawing.GraphicsUnit.Pixel);
            // 
            // pedidoDtoBindingSource
            // 
            pedidoDtoBindingSource.DataSource = typeof(pedidoDto);
            pedidoDtoBindingSource.CurrentChanged += pedidoDtoBindingSource_CurrentChanged;
            // 
            // precioVentaTotalIVATextBox
            // 
            precioVentaTotalIVATextBox.CustomButton.Image = null;
            precioVentaTotalIVATextBox.CustomButton.Location = new System.Drawing.Point(46, 1);
            precioVentaTotalIVATextBox.CustomButton.Name = "";
            precioVentaTotalIVATextBox.CustomButton.Size = new System.Drawing.Size(23, 23);
            precioVentaTotalIVATextBox.CustomButton.Style = MetroFramework.MetroColorStyle.Blue;
            precioVentaTotalIVATextBox.CustomButton.TabIndex = 1;
            precioVentaTotalIVATextBox.CustomButton.Theme = MetroFramework.MetroThemeStyle.Light;
            precioVentaTotalIVATextBox.CustomButton.UseSelectable = true;
            precioVentaTotalIVATextBox.CustomButton.Visible = false;
            precioVentaTotalIVATextBox.DataBindings.Add(new Binding("Text", pedidoLineaDtoBindingSource, "PrecioVentaTotalIVA", true));
            precioVentaTotalIVATextBox.Lines = new string[0];
            precioVentaTotalIVATextBox.Location = new System.Drawing.Point(485, 41);
            precioVentaTotalIVATextBox.MaxLength = 32767;
            precioVentaTotalIVATextBox.Name = "precioVentaTotalIVATextBox";
            precioVentaTotalIVATextBox.PasswordChar = '\0';
            precioVentaTotalIVATextBox.ScrollBars = ScrollBars.None;
            precioVentaTotalIVATextBox.SelectedText = "";
            precioVentaTotalIVATextBox.SelectionLength = 0;
            precioVentaTotalIVATextBox.SelectionStart = 0;
            precioVentaTotalIVATextBox.ShortcutsEnabled = true;
            precioVentaTotalIVATextBox.Size = new System.Drawing.Size(70, 25);
            precioVentaTotalIVATextBox.TabIndex = 6;
            precioVentaTotalIVATextBox.UseSelectable = true;
            precioVentaTotalIVATextBox.WaterMarkColor = System.Drawing.Color.FromArgb(109, 109, 109);
            precioVentaTotalIVATextBox.WaterMarkFont = new System.Drawing.Font("Segoe UI", 12F, System.Drawing.FontStyle.Italic, System.Drawing.GraphicsUnit.Pixel);
            // 
            // pedidoLineaDtoBindingSource
            // 
            pedidoLineaDtoBindingSource.DataSource = typeof(pedidoLineaDto);
            // 
            // precioVentaTotalTextBox
            // 
            precioVentaTotalTextBox.CustomButton.Image = null;
            precioVentaTotalTextBox.CustomButton.Location = new System.Drawing.Point(46, 1);
            precioVentaTotalTextBox.CustomButton.Name = "";
            precioVentaTotalTextBox.CustomButton.Size = new System.Drawing.Size(23, 23);
            precioVentaTotalTextBox.CustomButton.Style = MetroFramework.MetroColorStyle.Blue;
            precioVentaTotalTextBox.CustomButton.TabIndex = 1;
            precioVentaTotalTextBox.CustomButton.Theme = MetroFramework.MetroThemeStyle.Light;
            precioVentaTotalTextBox.CustomButton.UseSelectable = true;
            precioVentaTotalTextBox.CustomButton.Visible = false;
            precioVentaTotalTextBox.DataBindings.Add(new Binding("Text", pedidoLineaDtoBindingSource, "PrecioVentaTotal", true));
            precioVentaTotalTextBox.Lines = new string[0];
            precioVentaTotalTextBox.Location = new System.Drawing.Point(203, 41);
            precioVentaTotalTextBox.MaxLength = 32767;
            precioVentaTotalTextBox.Name = "precioVentaTotalTextBox";
            precioVentaTotalTextBox.PasswordChar = '\0';
            precioVentaTotalTextBox.ScrollBars = ScrollBars.None;
            precioVentaTotalTextBox.SelectedText = "";
            precioVentaTotalTextBox.SelectionLength = 0;
            precioVentaTotalTextBox.SelectionStart = 0;
            precioVentaTotalTextBox.ShortcutsEnabled = true;
            precioVentaTotalTextBox.Size = new System.Drawing.Size(70, 25);
            precioVentaTotalTextBox.TabIndex = 4;
            precioVentaTotalTextBox.UseSelectable = true;
            precioVentaTotalTextBox.WaterMarkColor = System.Drawing.Color.FromArgb(109, 109, 109);
            precioVentaTotalTextBox.WaterMarkFont = new System.Drawing.Font("Segoe UI", 12F, System.Drawing.FontStyle.Italic, System.Drawing.GraphicsUnit.Pixel);
            // 
            // idImpuestoComboBox
            // 
            idImpuestoComboBox.DataBindings.Add(new Binding("SelectedValue", pedidoLineaDtoBindingSource, "IdImpuesto", true));
            idImpuestoComboBox.DataSource = impuestoDtoBindingSource;
            idImpuestoComboBox.DisplayMember = "Descripcion";
            idImpuestoComboBox.FormattingEnabled = true;
            idImpuestoComboBox.ItemHeight = 19;
            idImpuestoComboBox.Location = new System.Drawing.Point(342, 41);
            idImpuestoComboBox.Name = "idImpuestoComboBox";
            idImpuestoComboBox.Size = new System.Drawing.Size(70, 25);
            idImpuestoComboBox.TabIndex = 5;
            idImpuestoComboBox.UseSelectable = true;
            idImpuestoComboBox.ValueMember = "Id";
            // 
            // impuestoDtoBindingSource
            // 
            impuestoDtoBindingSource.DataSource = typeof(impuestoDto);
            // 
            // cantidadTextBox
            // 
            cantidadTextBox.CustomButton.Image = null;
            cantidadTextBox.CustomButton.Location = new System.Drawing.Point(46, 1);
            cantidadTextBox.CustomButton.Name = "";
            cantidadTextBox.CustomButton.Size = new System.Drawing.Size(23, 23);
            cantidadTextBox.CustomButton.Style = MetroFramework.MetroColorStyle.Blue;
            cantidadTextBox.CustomButton.TabIndex = 1;
            cantidadTextBox.CustomButton.Theme = MetroFramework.MetroThemeStyle.Light;
            cantidadTextBox.CustomButton.UseSelectable = true;
            cantidadTextBox.CustomButton.Visible = false;
            cantidadTextBox.DataBindings.Add(new Binding("Text", pedidoLineaDtoBindingSource, "Cantidad", true));
            cantidadTextBox.Lines = new string[0];
            cantidadTextBox.Location = new System.Drawing.Point(485, 11);
            cantidadTextBox.MaxLength = 32767;
            cantidadTextBox.Name = "cantidadTextBox";
            cantidadTextBox.PasswordChar = '\0';
            cantidadTextBox.ScrollBars = ScrollBars.None;
            cantidadTextBox.SelectedText = "";
            cantidadTextBox.SelectionLength = 0;
            cantidadTextBox.SelectionStart = 0;
            cantidadTextBox.ShortcutsEnabled = true;
            cantidadTextBox.Size = new System.Drawing.Size(70, 25);
            cantidadTextBox.TabIndex = 2;
            cantidadTextBox.UseSelectable = true;
            cantidadTextBox.WaterMarkColor = System.Drawing.Color.FromArgb(109, 109, 109);
            cantidadTextBox.WaterMarkFont = new System.Drawing.Font("Segoe UI", 12F, System.Drawing.FontStyle.Italic, System.Drawing.GraphicsUnit.Pixel);
            // 
            // codebarTextBox
            // 
            codebarTextBox.CustomButton.Image = null;
            codebarTextBox.CustomButton.Location = new System.Drawing.Point(176, 1);
            codebarTextBox.CustomButton.Name = "";
            codebarTextBox.CustomButton.Size = new System.Drawing.Size(23, 23);
            codebarTextBox.CustomButton.Style = MetroFramework.MetroColorStyle.Blue;
            codebarTextBox.CustomButton.TabIndex = 1;
            codebarTextBox.CustomButton.Theme = MetroFramework.MetroThemeStyle.Light;
            codebarTextBox.CustomButton.UseSelectable = true;
            codebarTextBox.CustomButton.Visible = false;
            codebarTextBox.DataBindings.Add(new Binding("Text", pedidoLineaDtoBindingSource, "Codebar", true));
            codebarTextBox.Lines = new string[0];
            codebarTextBox.Location = new System.Drawing.Point(73, 11);
            codebarTextBox.MaxLength = 32767;
            codebarTextBox.Name = "codebarTextBox";
            codebarTextBox.PasswordChar = '\0';
            codebarTextBox.ScrollBars = ScrollBars.None;
            codebarTextBox.SelectedText = "";
            codebarTextBox.SelectionLength = 0;
            codebarTextBox.SelectionStart = 0;
            codebarTextBox.ShortcutsEnabled = true;
            codebarTextBox.Size = new System.Drawing.Size(200, 25);
            codebarTextBox.TabIndex = 0;
            codebarTextBox.UseSelectable = true;
            codebarTextBox.WaterMarkColor = System.Drawing.Color.FromArgb(109, 109, 109);
            codebarTextBox.WaterMarkFont = new System.Drawing.Font("Segoe UI", 12F, System.Drawing.FontStyle.Italic, System.Drawing.GraphicsUnit.Pixel);
            // 
            // porDesTextBox
            // 
            porDesTextBox.CustomButton.Image = null;
            porDesTextBox.CustomButton.Location = new System.Drawing.Point(46, 1);
            porDesTextBox.CustomButton.Name = "";
            porDesTextBox.CustomButton.Size = new System.Drawing.Size(23, 23);
            porDesTextBox.CustomButton.Style = MetroFramework.MetroColorStyle.Blue;
            porDesTextBox.CustomButton.TabIndex = 1;
            porDesTextBox.CustomButton.Theme = MetroFramework.MetroThemeStyle.Light;
            porDesTextBox.CustomButton.UseSelectable = true;
            porDesTextBox.CustomButton.Visible = false;
            porDesTextBox.DataBindings.Add(new Binding("Text", pedidoLineaDtoBindingSource, "PorDes", true));
            porDesTextBox.Lines = new string[0];
            porDesTextBox.Location = new System.Drawing.Point(73, 41);
            porDesTextBox.MaxLength = 32767;
            porDesTextBox.Name = "porDesTextBox";
            porDesTextBox.PasswordChar = '\0';
            porDesTextBox.ScrollBars = ScrollBars.None;
            porDesTextBox.SelectedText = "";
            porDesTextBox.SelectionLength = 0;
            porDesTextBox.SelectionStart = 0;
            porDesTextBox.ShortcutsEnabled = true;
            porDesTextBox.Size = new System.Drawing.Size(70, 25);
            porDesTextBox.TabIndex = 3;
            porDesTextBox.UseSelectable = true;
            porDesTextBox.WaterMarkColor = System.Drawing.Color.FromArgb(109, 109, 109);
            porDesTextBox.WaterMarkFont = new System.Drawing.Font("Segoe UI", 12F, System.Drawing.FontStyle.Italic, System.Drawing.GraphicsUnit.Pixel);
            // 
            // precioVentaTextBox
            // 
            precioVentaTextBox.CustomButton.Image = null;
            precioVentaTextBox.CustomButton.Location = new System.Drawing.Point(46, 1);
            precioVentaTextBox.CustomButton.Name = "";
            precioVentaTextBox.CustomButton.Size = new System.Drawing.Size(23, 23);
            precioVentaTextBox.CustomButton.Style = MetroFramework.MetroColorStyle.Blue;
            precioVentaTextBox.CustomButton.TabIndex = 1;
            precioVentaTextBox.CustomButton.Theme = MetroFramework.MetroThemeStyle.Light;
            precioVentaTextBox.CustomButton.UseSelectable = true;
            precioVentaTextBox.CustomButton.Visible = false;
            precioVentaTextBox.DataBindings.Add(new Binding("Text", pedidoLineaDtoBindingSource, "PrecioVenta", true));
            precioVentaTextBox.Lines = new string[0];
            precioVentaTextBox.Location = new System.Drawing.Point(342, 11);
            precioVentaTextBox.MaxLength = 32767;
            precioVentaTextBox.Name = "precioVentaTextBox";
            precioVentaTextBox.PasswordChar = '\0';
            precioVentaTextBox.ScrollBars = ScrollBars.None;
            precioVentaTextBox.SelectedText = "";
            precioVentaTextBox.SelectionLength = 0;
            precioVentaTextBox.SelectionStart = 0;
            precioVentaTextBox.ShortcutsEnabled = true;
            precioVentaTextBox.Size = new System.Drawing.Size(70, 25);
            precioVentaTextBox.TabIndex = 1;
            precioVentaTextBox.UseSelectable = true;
            precioVentaTextBox.WaterMarkColor = System.Drawing.Color.FromArgb(109, 109, 109);
            precioVentaTextBox.WaterMarkFont = new System.Drawing.Font("Segoe UI", 12F, System.Drawing.FontStyle.Italic, System.Drawing.GraphicsUnit.Pixel);
            // 
            // ucCliente1
            // 
            ucCliente1.BackColor = System.Drawing.Color.Transparent;
            ucCliente1.Location = new System.Drawing.Point(12, 35);
            ucCliente1.Name = "ucCliente1";
            ucCliente1.Size = new System.Drawing.Size(409, 24);
            ucCliente1.TabIndex = 2;
            // 
            // PrecioVentaTotalIVA
            // 
            PrecioVentaTotalIVA.DataPropertyName = "PrecioVentaTotalIVA";
            PrecioVentaTotalIVA.HeaderText = "Con Iva";
            PrecioVentaTotalIVA.Name = "PrecioVentaTotalIVA";
            PrecioVentaTotalIVA.Width = 85;
            // 
            // dataGridViewTextBoxColumn12
            // 
            dataGridViewTextBoxColumn12.DataPropertyName = "PorIva";
            dataGridViewTextBoxColumn12.HeaderText = "IVA";
            dataGridViewTextBoxColumn12.Name = "dataGridViewTextBoxColumn12";
            dataGridViewTextBoxColumn12.Width = 70;
            // 
            // PrecioVentaTotal
            // 
            PrecioVentaTotal.DataPropertyName = "PrecioVentaTotal";
            PrecioVentaTotal.HeaderText = "Total";
            PrecioVentaTotal.Name = "PrecioVentaTotal";
            PrecioVentaTotal.Width = 70;
            // 
            // dataGridViewTextBoxColumn6
            // 
            dataGridViewTextBoxColumn6.DataPropertyName = "PorDes";
            dataGridViewTextBoxColumn6.HeaderText = "%Dto";
            dataGridViewTextBoxColumn6.Name = "dataGridViewTextBoxColumn6";
            dataGridViewTextBoxColumn6.Width = 70;
            // 
            // dataGridViewTextBoxColumn4
            // 
            dataGridViewTextBoxColumn4.DataPropertyName = "Cantidad";
            dataGridViewTextBoxColumn4.HeaderText = "Cantidad";
            dataGridViewTextBoxColumn4.Name = "dataGridViewTextBoxColumn4";
            dataGridViewTextBoxColumn4.Width = 70;
            // 
            // dataGridViewTextBoxColumn5
            // 
            dataGridViewTextBoxColumn5.DataPropertyName = "PrecioVenta";
            dataGridViewTextBoxColumn5.HeaderText = "P. Venta";
            dataGridViewTextBoxColumn5.Name = "dataGridViewTextBoxColumn5";
            dataGridViewTextBoxColumn5.Width = 85;
            // 
            // dataGridViewTextBoxColumn9
            // 
            dataGridViewTextBoxColumn9.AutoSizeMode = DataGridViewAutoSizeColumnMode.Fill;
            dataGridViewTextBoxColumn9.DataPropertyName = "Opciones";
            dataGridViewTextBoxColumn9.HeaderText = "Opciones";
            dataGridViewTextBoxColumn9.Name = "dataGridViewTextBoxColumn9";
            // 
            // dataGridViewTextBoxColumn8
            // 
            dataGridViewTextBoxColumn8.DataPropertyName = "Denominacion";
            dataGridViewTextBoxColumn8.HeaderText = "Artículo";
            dataGridViewTextBoxColumn8.Name = "dataGridViewTextBoxColumn8";
            // 
            // dataGridViewTextBoxColumn13
            // 
            dataGridViewTextBoxColumn13.DataPropertyName = "Id";
            dataGridViewTextBoxColumn13.HeaderText = "Id";
            dataGridViewTextBoxColumn13.Name = "dataGridViewTextBoxColumn13";
            dataGridViewTextBoxColumn13.Width = 50;
            // 
            // pedidoLineaDtoDataGridView
            // 
            pedidoLineaDtoDataGridView.AllowUserToResizeRows = false;
            pedidoLineaDtoDataGridView.AutoGenerateColumns = false;
            pedidoLineaDtoDataGridView.BackgroundColor = System.Drawing.Color.FromArgb(255, 255, 255);
            pedidoLineaDtoDataGridView.BorderStyle = System.Windows.Forms.BorderStyle.None;
            pedidoLineaDtoDataGridView.CellBorderStyle = System.Windows.Forms.DataGridViewCellBorderStyle.None;
            pedidoLineaDtoDataGridView.ColumnHeadersBorderStyle = System.Windows.Forms.DataGridViewHeaderBorderStyle.None;
            dataGridViewCellStyle.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
            dataGridViewCellStyle.BackColor = System.Drawing.Color.FromArgb(170, 170, 170);
            dataGridViewCellStyle.Font = new System.Drawing.Font("Segoe UI", 11F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Pixel);
            dataGridViewCellStyle.ForeColor = System.Drawing.Color.FromArgb(0, 0, 0);
            dataGridViewCellStyle.SelectionBackColor = System.Drawing.Color.FromArgb(0, 198, 247);
            dataGridViewCellStyle.SelectionForeColor = System.Drawing.Color.FromArgb(0, 0, 0);
            dataGridViewCellStyle.WrapMode = System.Windows.Forms.DataGridViewTriState.True;
            pedidoLineaDtoDataGridView.ColumnHeadersDefaultCellStyle = dataGridViewCellStyle;
            pedidoLineaDtoDataGridView.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            pedidoLineaDtoDataGridView.Columns.AddRange(new System.Windows.Forms.DataGridViewColumn[] { dataGridViewTextBoxColumn13, dataGridViewTextBoxColumn8, dataGridViewTextBoxColumn9, dataGridViewTextBoxColumn5, dataGridViewTextBoxColumn4, dataGridViewTextBoxColumn6, PrecioVentaTotal, dataGridViewTextBoxColumn12, PrecioVentaTotalIVA });
            pedidoLineaDtoDataGridView.DataSource = pedidoLineaDtoBindingSource;
            dataGridViewCellStyle2.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
            dataGridViewCellStyle2.BackColor = System.Drawing.Color.FromArgb(255, 255, 255);
            dataGridViewCellStyle2.Font = new System.Drawing.Font("Segoe UI", 11F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Pixel);
            dataGridViewCellStyle2.ForeColor = System.Drawing.Color.FromArgb(136, 136, 136);
            dataGridViewCellStyle2.SelectionBackColor = System.Drawing.Color.FromArgb(0, 198, 247);
            dataGridViewCellStyle2.SelectionForeColor = System.Drawing.Color.FromArgb(0, 0, 0);
            dataGridViewCellStyle2.WrapMode = System.Windows.Forms.DataGridViewTriState.False;
            pedidoLineaDtoDataGridView.DefaultCellStyle = dataGridViewCellStyle2;
            pedidoLineaDtoDataGridView.EnableHeadersVisualStyles = false;
            pedidoLineaDtoDataGridView.Font = new System.Drawing.Font("Segoe UI", 11F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Pixel);
            pedidoLineaDtoDataGridView.GridColor = System.Drawing.Color.FromArgb(255, 255, 255);
            pedidoLineaDtoDataGridView.Location = new System.Drawing.Point(21, 6);
            pedidoLineaDtoDataGridView.Name = "pedidoLineaDtoDataGridView";
            pedidoLineaDtoDataGridView.RowHeadersBorderStyle = System.Windows.Forms.DataGridViewHeaderBorderStyle.None;
            dataGridViewCellStyle3.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
            dataGridViewCellStyle3.BackColor = System.Drawing.Color.FromArgb(170, 170, 170);
            dataGridViewCellStyle3.Font = new System.Drawing.Font("Segoe UI", 11F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Pixel);
            dataGridViewCellStyle3.ForeColor = System.Drawing.Color.FromArgb(0, 0, 0);
            dataGridViewCellStyle3.SelectionBackColor = System.Drawing.Color.FromArgb(0, 198, 247);
            dataGridViewCellStyle3.SelectionForeColor = System.Drawing.Color.FromArgb(0, 0, 0);
            dataGridViewCellStyle3.WrapMode = System.Windows.Forms.DataGridViewTriState.True;
            pedidoLineaDtoDataGridView.RowHeadersDefaultCellStyle = dataGridViewCellStyle3;
            pedidoLineaDtoDataGridView.RowHeadersWidthSizeMode = System.Windows.Forms.DataGridViewRowHeadersWidthSizeMode.DisableResizing;
            pedidoLineaDtoDataGridView.SelectionMode = System.Windows.Forms.DataGridViewSelectionMode.FullRowSelect;
            pedidoLineaDtoDataGridView.Size = new System.Drawing.Size(479, 220);
            pedidoLineaDtoDataGridView.TabIndex = 4;
            // 
            // uc_pedidos_online
            // 
            AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            Name = "uc_pedidos_online";
            Size = new System.Drawing.Size(853, 500);
            onAfterEstadoForm += uc_pedidos_online_onAfterEstadoForm;
            onBeforeEstadoForm += uc_pedidos_online_onBeforeEstadoForm;
            ((ISupportInitialize)almacenDtoBindingSource).EndInit();
            PanelEdicionLin.ResumeLayout(false);
            PanelEdicionLin.PerformLayout();
            PCentral.ResumeLayout(false);
            TabControlDerecho.ResumeLayout(false);
            ((ISupportInitialize)docEstadoTransicionLogDtoBindingSource).EndInit();
            PanelEdicion.ResumeLayout(false);
            PanelEdicion.PerformLayout();
            PanelGrid.ResumeLayout(false);
            PDerecho.ResumeLayout(false);
            ((ISupportInitialize)pedidoDtoBindingSource).EndInit();
            ((ISupportInitialize)pedidoLineaDtoBindingSource).EndInit();
            ((ISupportInitialize)impuestoDtoBindingSource).EndInit();
            ((ISupportInitialize)pedidoLineaDtoDataGridView).EndInit();
            ResumeLayout(false);
        }
    }
}
