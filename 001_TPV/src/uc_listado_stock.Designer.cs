namespace TPV
{
    partial class uc_listado_stock
    {
        private System.ComponentModel.IContainer components = null;

        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle1 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle2 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle3 = new System.Windows.Forms.DataGridViewCellStyle();
            this.PAtras = new MetroFramework.Controls.MetroPanel();
            this.PCentral = new MetroFramework.Controls.MetroPanel();
            this.listadoStockDtoDataGridView = new MetroFramework.Controls.MetroGrid();
            this.Almacen = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.dataGridViewTextBoxColumn8 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.Opcion = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.RefProv = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.Referencia = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.Codebar = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.dataGridViewTextBoxColumn10 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.dataGridViewTextBoxColumnProveedor = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.Stock = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.PrecioCompra = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.Valoracion = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.listadoStockDtoBindingSource = new System.Windows.Forms.BindingSource(this.components);
            this.PInferior = new MetroFramework.Controls.MetroPanel();
            this.progressBar2 = new System.Windows.Forms.ProgressBar();
            this.panel5 = new MetroFramework.Controls.MetroPanel();
            this.LUnidades = new MetroFramework.Controls.MetroLabel();
            this.LTotalArticulos = new MetroFramework.Controls.MetroLabel();
            this.label2 = new MetroFramework.Controls.MetroLabel();
            this.label3 = new MetroFramework.Controls.MetroLabel();
            this.progressBar1 = new System.Windows.Forms.ProgressBar();
            this.PTotal = new MetroFramework.Controls.MetroPanel();
            this.label5 = new MetroFramework.Controls.MetroLabel();
            this.LNeto = new MetroFramework.Controls.MetroLabel();
            this.LTotal = new MetroFramework.Controls.MetroLabel();
            this.totalSumProductosTasasInclLabel1 = new MetroFramework.Controls.MetroLabel();
            this.PSuperior = new MetroFramework.Controls.MetroPanel();
            this.ucArticulos1 = new TPV.ucArticulos();
            this.BCategorias = new MetroFramework.Controls.MetroButton();
            this.label4 = new MetroFramework.Controls.MetroLabel();
            this.CBCategoria = new MetroFramework.Controls.MetroComboBox();
            this.categoriaDtoBindingSource = new System.Windows.Forms.BindingSource(this.components);
            this.label1 = new MetroFramework.Controls.MetroLabel();
            this.CBAlmacen = new MetroFramework.Controls.MetroComboBox();
            this.almacenDtoBindingSource = new System.Windows.Forms.BindingSource(this.components);
            this.panel1 = new MetroFramework.Controls.MetroPanel();
            this.bEtiquetas = new MetroFramework.Controls.MetroButton();
            this.button2 = new MetroFramework.Controls.MetroButton();
            this.button1 = new MetroFramework.Controls.MetroButton();
            this.backgroundWorker1 = new System.ComponentModel.BackgroundWorker();
            this.bwEtiq = new System.ComponentModel.BackgroundWorker();
            this.PAtras.SuspendLayout();
            this.PCentral.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.listadoStockDtoDataGridView)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.listadoStockDtoBindingSource)).BeginInit();
            this.PInferior.SuspendLayout();
            this.panel5.SuspendLayout();
            this.PTotal.SuspendLayout();
            this.PSuperior.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.categoriaDtoBindingSource)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.almacenDtoBindingSource)).BeginInit();
            this.panel1.SuspendLayout();
            this.SuspendLayout();
            // 
            // PDerecho
            // 
            this.PDerecho.Location = new System.Drawing.Point(767, 53);
            this.PDerecho.Size = new System.Drawing.Size(200, 357);
            // 
            // PAtras
            // 
            this.PAtras.Controls.Add(this.PCentral);
            this.PAtras.Controls.Add(this.PInferior);
            this.PAtras.Controls.Add(this.PSuperior);
            this.PAtras.CustomBackColorBlack = System.Drawing.Color.FromArgb(((int)(((byte)(17)))), ((int)(((byte)(17)))), ((int)(((byte)(17)))));
            this.PAtras.CustomBackColorLight = System.Drawing.Color.White;
            this.PAtras.Dock = System.Windows.Forms.DockStyle.Fill;
            this.PAtras.HorizontalScrollbarBarColor = true;
            this.PAtras.HorizontalScrollbarHighlightOnWheel = false;
            this.PAtras.HorizontalScrollbarSize = 10;
            this.PAtras.Location = new System.Drawing.Point(65, 53);
            this.PAtras.Name = "PAtras";
            this.PAtras.Size = new System.Drawing.Size(702, 357);
            this.PAtras.TabIndex = 3;
            this.PAtras.VerticalScrollbarBarColor = true;
            this.PAtras.VerticalScrollbarHighlightOnWheel = false;
            this.PAtras.VerticalScrollbarSize = 10;
            // 
            // PCentral
            // 
            this.PCentral.AutoScroll = true;
            this.PCentral.Controls.Add(this.listadoStockDtoDataGridView);
            this.PCentral.CustomBackColorBlack = System.Drawing.Color.FromArgb(((int)(((byte)(17)))), ((int)(((byte)(17)))), ((int)(((byte)(17)))));
            this.PCentral.CustomBackColorLight = System.Drawing.Color.White;
            this.PCentral.Dock = System.Windows.Forms.DockStyle.Fill;
            this.PCentral.HorizontalScrollbar = true;
            this.PCentral.HorizontalScrollbarBarColor = true;
            this.PCentral.HorizontalScrollbarHighlightOnWheel = false;
            this.PCentral.HorizontalScrollbarSize = 10;
            this.PCentral.Location = new System.Drawing.Point(0, 92);
            this.PCentral.Name = "PCentral";
            this.PCentral.Size = new System.Drawing.Size(702, 178);
            this.PCentral.TabIndex = 4;
            this.PCentral.VerticalScrollbar = true;
            this.PCentral.VerticalScrollbarBarColor = true;
            this.PCentral.VerticalScrollbarHighlightOnWheel = false;
            this.PCentral.VerticalScrollbarSize = 10;
            // 
            // listadoStockDtoDataGridView
            // 
            this.listadoStockDtoDataGridView.AllowUserToResizeRows = false;
            this.listadoStockDtoDataGridView.AutoGenerateColumns = false;
            this.listadoStockDtoDataGridView.BackgroundColor = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(255)))), ((int)(((byte)(255)))));
            this.listadoStockDtoDataGridView.BorderStyle = System.Windows.Forms.BorderStyle.None;
            this.listadoStockDtoDataGridView.CellBorderStyle = System.Windows.Forms.DataGridViewCellBorderStyle.None;
            this.listadoStockDtoDataGridView.ColumnHeadersBorderStyle = System.Windows.Forms.DataGridViewHeaderBorderStyle.None;
            dataGridViewCellStyle1.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
            dataGridViewCellStyle1.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(170)))), ((int)(((byte)(170)))), ((int)(((byte)(170)))));
            dataGridViewCellStyle1.Font = new System.Drawing.Font("Segoe UI", 11F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Pixel);
            dataGridViewCellStyle1.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(0)))), ((int)(((byte)(0)))), ((int)(((byte)(0)))));
            dataGridViewCellStyle1.SelectionBackColor = System.Drawing.Color.FromArgb(((int)(((byte)(177)))), ((int)(((byte)(58)))), ((int)(((byte)(58)))));
            dataGridViewCellStyle1.SelectionForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(255)))), ((int)(((byte)(255)))));
            dataGridViewCellStyle1.WrapMode = System.Windows.Forms.DataGridViewTriState.True;
            this.listadoStockDtoDataGridView.ColumnHeadersDefaultCellStyle = dataGridViewCellStyle1;
            this.listadoStockDtoDataGridView.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            this.listadoStockDtoDataGridView.Columns.AddRange(new System.Windows.Forms.DataGridViewColumn[] {
            this.Almacen,
            this.dataGridViewTextBoxColumn8,
            this.Opcion,
            this.RefProv,
            this.Referencia,
            this.Codebar,
            this.dataGridViewTextBoxColumn10,
            this.dataGridViewTextBoxColumnProveedor,
            this.Stock,
            this.PrecioCompra,
            this.Valoracion});
            this.listadoStockDtoDataGridView.DataSource = this.listadoStockDtoBindingSource;
            dataGridViewCellStyle2.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
            dataGridViewCellStyle2.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(255)))), ((int)(((byte)(255)))));
            dataGridViewCellStyle2.Font = new System.Drawing.Font("Segoe UI", 11F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Pixel);
            dataGridViewCellStyle2.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(0)))), ((int)(((byte)(0)))), ((int)(((byte)(0)))));
            dataGridViewCellStyle2.SelectionBackColor = System.Drawing.Color.FromArgb(((int)(((byte)(177)))), ((int)(((byte)(58)))), ((int)(((byte)(58)))));
            dataGridViewCellStyle2.SelectionForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(255)))), ((int)(((byte)(255)))));
            dataGridViewCellStyle2.WrapMode = System.Windows.Forms.DataGridViewTriState.False;
            this.listadoStockDtoDataGridView.DefaultCellStyle = dataGridViewCellStyle2;
            this.listadoStockDtoDataGridView.Dock = System.Windows.Forms.DockStyle.Fill;
            this.listadoStockDtoDataGridView.EnableHeadersVisualStyles = false;
            this.listadoStockDtoDataGridView.Font = new System.Drawing.Font("Segoe UI", 11F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Pixel);
            this.listadoStockDtoDataGridView.GridColor = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(255)))), ((int)(((byte)(255)))));
            this.listadoStockDtoDataGridView.Location = new System.Drawing.Point(0, 0);
            this.listadoStockDtoDataGridView.Name = "listadoStockDtoDataGridView";
            this.listadoStockDtoDataGridView.RowHeadersBorderStyle = System.Windows.Forms.DataGridViewHeaderBorderStyle.None;
            dataGridViewCellStyle3.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
            dataGridViewCellStyle3.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(170)))), ((int)(((byte)(170)))), ((int)(((byte)(170)))));
            dataGridViewCellStyle3.Font = new System.Drawing.Font("Segoe UI", 11F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Pixel);
            dataGridViewCellStyle3.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(0)))), ((int)(((byte)(0)))), ((int)(((byte)(0)))));
            dataGridViewCellStyle3.SelectionBackColor = System.Drawing.Color.FromArgb(((int)(((byte)(177)))), ((int)(((byte)(58)))), ((int)(((byte)(58)))));
            dataGridViewCellStyle3.SelectionForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(255)))), ((int)(((byte)(255)))));
            dataGridViewCellStyle3.WrapMode = System.Windows.Forms.DataGridViewTriState.True;
            this.listadoStockDtoDataGridView.RowHeadersDefaultCellStyle = dataGridViewCellStyle3;
            this.listadoStockDtoDataGridView.RowHeadersWidthSizeMode = System.Windows.Forms.DataGridViewRowHeadersWidthSizeMode.DisableResizing;
            this.listadoStockDtoDataGridView.SelectionMode = System.Windows.Forms.DataGridViewSelectionMode.FullRowSelect;
            this.listadoStockDtoDataGridView.Size = new System.Drawing.Size(702, 178);
            this.listadoStockDtoDataGridView.TabIndex = 0;
            // 
            // Almacen
            // 
            this.Almacen.DataPropertyName = "Almacen";
            this.Almacen.HeaderText = "Almacen";
            this.Almacen.Name = "Almacen";
            this.Almacen.Width = 80;
            // 
            // dataGridViewTextBoxColumn8
            // 
            this.dataGridViewTextBoxColumn8.DataPropertyName = "Articulo";
            this.dataGridViewTextBoxColumn8.HeaderText = "Articulo";
            this.dataGridViewTextBoxColumn8.Name = "dataGridViewTextBoxColumn8";
            this.dataGridViewTextBoxColumn8.Width = 150;
            // 
            // Opcion
            // 
            this.Opcion.DataPropertyName = "Opcion";
            this.Opcion.HeaderText = "Opcion";
            this.Opcion.Name = "Opcion";
            // 
            // RefProv
            // 
            this.RefProv.DataPropertyName = "RefProv";
            this.RefProv.HeaderText = "RefProv";
            this.RefProv.Name = "RefProv";
            this.RefProv.Width = 80;
            // 
            // Referencia
            // 
            this.Referencia.DataPropertyName = "Referencia";
            this.Referencia.HeaderText = "Referencia";
            this.Referencia.Name = "Referencia";
            this.Referencia.Width = 80;
            // 
            // Codebar
            // 
            this.Codebar.DataPropertyName = "Codebar";
            this.Codebar.HeaderText = "Codebar";
            this.Codebar.Name = "Codebar";
            this.Codebar.Width = 80;
            // 
            // dataGridViewTextBoxColumn10
            // 
            this.dataGridViewTextBoxColumn10.DataPropertyName = "Categoria";
            this.dataGridViewTextBoxColumn10.HeaderText = "Categoria";
            this.dataGridViewTextBoxColumn10.Name = "dataGridViewTextBoxColumn10";
            this.dataGridViewTextBoxColumn10.Width = 80;
            // 
            // dataGridViewTextBoxColumnProveedor
            // 
            this.dataGridViewTextBoxColumnProveedor.DataPropertyName = "Proveedor";
            this.dataGridViewTextBoxColumnProveedor.HeaderText = "Proveedor";
            this.dataGridViewTextBoxColumnProveedor.Name = "dataGridViewTextBoxColumnProveedor";
            this.dataGridViewTextBoxColumnProveedor.Width = 80;
            // 
            // Stock
            // 
            this.Stock.DataPropertyName = "Stock";
            this.Stock.HeaderText = "Stock";
            this.Stock.Name = "Stock";
            this.Stock.Width = 50;
            // 
            // PrecioCompra
            // 
            this.PrecioCompra.DataPropertyName = "PrecioCompra";
            this.PrecioCompra.HeaderText = "P. Compra";
            this.PrecioCompra.Name = "PrecioCompra";
            this.PrecioCompra.Width = 80;
            // 
            // Valoracion
            // 
            this.Valoracion.DataPropertyName = "Valoracion";
            this.Valoracion.HeaderText = "Total";
            this.Valoracion.Name = "Valoracion";
            this.Valoracion.ReadOnly = true;
            this.Valoracion.Width = 80;
            // 
            // listadoStockDtoBindingSource
            // 
            this.listadoStockDtoBindingSource.DataSource = typeof(CommonUtils.objetosDTOs.listadoStockDto);
            // 
            // PInferior
            // 
            this.PInferior.Controls.Add(this.progressBar2);
            this.PInferior.Controls.Add(this.panel5);
            this.PInferior.Controls.Add(this.progressBar1);
            this.PInferior.Controls.Add(this.PTotal);
            this.PInferior.CustomBackColorBlack = System.Drawing.Color.FromArgb(((int)(((byte)(17)))), ((int)(((byte)(17)))), ((int)(((byte)(17)))));
            this.PInferior.CustomBackColorLight = System.Drawing.Color.White;
            this.PInferior.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.PInferior.HorizontalScrollbarBarColor = true;
            this.PInferior.HorizontalScrollbarHighlightOnWheel = false;
            this.PInferior.HorizontalScrollbarSize = 10;
            this.PInferior.Location = new System.Drawing.Point(0, 270);
            this.PInferior.Name = "PInferior";
            this.PInferior.Size = new System.Drawing.Size(702, 87);
            this.PInferior.TabIndex = 3;
            this.PInferior.VerticalScrollbarBarColor = true;
            this.PInferior.VerticalScrollbarHighlightOnWheel = false;
            this.PInferior.VerticalScrollbarSize = 10;
            // 
            // progressBar2
            // 
            this.progressBar2.Location = new System.Drawing.Point(4, 36);
            this.progressBar2.Name = "progressBar2";
            this.progressBar2.Size = new System.Drawing.Size(373, 23);
            this.progressBar2.TabIndex = 34;
            this.progressBar2.Value = 50;
            // 
            // panel5
            // 
            this.panel5.Controls.Add(this.LUnidades);
            this.panel5.Controls.Add(this.LTotalArticulos);
            this.panel5.Controls.Add(this.label2);
            this.panel5.Controls.Add(this.label3);
            this.panel5.CustomBackColorBlack = System.Drawing.Color.FromArgb(((int)(((byte)(17)))), ((int)(((byte)(17)))), ((int)(((byte)(17)))));
            this.panel5.CustomBackColorLight = System.Drawing.Color.White;
            this.panel5.Dock = System.Windows.Forms.DockStyle.Right;
            this.panel5.HorizontalScrollbarBarColor = true;
            this.panel5.HorizontalScrollbarHighlightOnWheel = false;
            this.panel5.HorizontalScrollbarSize = 10;
            this.panel5.Location = new System.Drawing.Point(350, 0);
            this.panel5.Name = "panel5";
            this.panel5.Size = new System.Drawing.Size(156, 87);
            this.panel5.TabIndex = 32;
            this.panel5.VerticalScrollbarBarColor = true;
            this.panel5.VerticalScrollbarHighlightOnWheel = false;
            this.panel5.VerticalScrollbarSize = 10;
            // 
            // LUnidades
            // 
            this.LUnidades.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(0)))), ((int)(((byte)(0)))), ((int)(((byte)(192)))));
            this.LUnidades.Location = new System.Drawing.Point(79, 42);
            this.LUnidades.Name = "LUnidades";
            this.LUnidades.Size = new System.Drawing.Size(66, 19);
            this.LUnidades.TabIndex = 30;
            this.LUnidades.Text = "0";
            // 
            // LTotalArticulos
            // 
            this.LTotalArticulos.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(0)))), ((int)(((byte)(0)))), ((int)(((byte)(192)))));
            this.LTotalArticulos.Location = new System.Drawing.Point(79, 20);
            this.LTotalArticulos.Name = "LTotalArticulos";
            this.LTotalArticulos.Size = new System.Drawing.Size(66, 19);
            this.LTotalArticulos.TabIndex = 29;
            this.LTotalArticulos.Text = "0";
            // 
            // label2
            // 
            this.label2.AutoSize = true;
            this.label2.Location = new System.Drawing.Point(8, 42);
            this.label2.Name = "label2";
            this.label2.Size = new System.Drawing.Size(64, 19);
            this.label2.TabIndex = 28;
            this.label2.Text = "Nº Unds.:";
            // 
            // label3
            // 
            this.label3.AutoSize = true;
            this.label3.Location = new System.Drawing.Point(8, 20);
            this.label3.Name = "label3";
            this.label3.Size = new System.Drawing.Size(54, 19);
            this.label3.TabIndex = 27;
            this.label3.Text = "Nº Art.:";
            // 
            // progressBar1
            // 
            this.progressBar1.Location = new System.Drawing.Point(4, 10);
            this.progressBar1.MarqueeAnimationSpeed = 15;
            this.progressBar1.Name = "progressBar1";
            this.progressBar1.Size = new System.Drawing.Size(373, 23);
            this.progressBar1.Style = System.Windows.Forms.ProgressBarStyle.Marquee;
            this.progressBar1.TabIndex = 0;
            this.progressBar1.Visible = false;
            // 
            // PTotal
            // 
            this.PTotal.Controls.Add(this.label5);
            this.PTotal.Controls.Add(this.LNeto);
            this.PTotal.Controls.Add(this.LTotal);
            this.PTotal.Controls.Add(this.totalSumProductosTasasInclLabel1);
            this.PTotal.CustomBackColorBlack = System.Drawing.Color.FromArgb(((int)(((byte)(17)))), ((int)(((byte)(17)))), ((int)(((byte)(17)))));
            this.PTotal.CustomBackColorLight = System.Drawing.Color.White;
            this.PTotal.Dock = System.Windows.Forms.DockStyle.Right;
            this.PTotal.HorizontalScrollbarBarColor = true;
            this.PTotal.HorizontalScrollbarHighlightOnWheel = false;
            this.PTotal.HorizontalScrollbarSize = 10;
            this.PTotal.Location = new System.Drawing.Point(506, 0);
            this.PTotal.Name = "PTotal";
            this.PTotal.Size = new System.Drawing.Size(196, 87);
            this.PTotal.TabIndex = 33;
            this.PTotal.VerticalScrollbarBarColor = true;
            this.PTotal.VerticalScrollbarHighlightOnWheel = false;
            this.PTotal.VerticalScrollbarSize = 10;
            // 
            // label5
            // 
            this.label5.AutoSize = true;
            this.label5.Location = new System.Drawing.Point(10, 42);
            this.label5.Name = "label5";
            this.label5.Size = new System.Drawing.Size(39, 19);
            this.label5.TabIndex = 31;
            this.label5.Text = "Total:";
            // 
            // LNeto
            // 
            this.LNeto.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(0)))), ((int)(((byte)(0)))), ((int)(((byte)(192)))));
            this.LNeto.Location = new System.Drawing.Point(67, 16);
            this.LNeto.Name = "LNeto";
            this.LNeto.Size = new System.Drawing.Size(120, 20);
            this.LNeto.TabIndex = 30;
            this.LNeto.Text = "0,00";
            this.LNeto.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.LNeto.Visible = false;
            // 
            // LTotal
            // 
            this.LTotal.FontSize = MetroFramework.MetroLabelSize.Tall;
            this.LTotal.FontWeight = MetroFramework.MetroLabelWeight.Bold;
            this.LTotal.ForeColor = System.Drawing.Color.Red;
            this.LTotal.Location = new System.Drawing.Point(67, 42);
            this.LTotal.Name = "LTotal";
            this.LTotal.Size = new System.Drawing.Size(120, 41);
            this.LTotal.TabIndex = 29;
            this.LTotal.Text = "0,00";
            this.LTotal.TextAlign = System.Drawing.ContentAlignment.TopRight;
            // 
            // totalSumProductosTasasInclLabel1
            // 
            this.totalSumProductosTasasInclLabel1.AutoSize = true;
            this.totalSumProductosTasasInclLabel1.Location = new System.Drawing.Point(10, 16);
            this.totalSumProductosTasasInclLabel1.Name = "totalSumProductosTasasInclLabel1";
            this.totalSumProductosTasasInclLabel1.Size = new System.Drawing.Size(41, 19);
            this.totalSumProductosTasasInclLabel1.TabIndex = 28;
            this.totalSumProductosTasasInclLabel1.Text = "Neto:";
            this.totalSumProductosTasasInclLabel1.Visible = false;
            // 
            // PSuperior
            // 
            this.PSuperior.AutoScroll = true;
            this.PSuperior.Controls.Add(this.ucArticulos1);
            this.PSuperior.Controls.Add(this.BCategorias);
            this.PSuperior.Controls.Add(this.label4);
            this.PSuperior.Controls.Add(this.CBCategoria);
            this.PSuperior.Controls.Add(this.label1);
            this.PSuperior.Controls.Add(this.CBAlmacen);
            this.PSuperior.Controls.Add(this.panel1);
            this.PSuperior.CustomBackColorBlack = System.Drawing.Color.FromArgb(((int)(((byte)(17)))), ((int)(((byte)(17)))), ((int)(((byte)(17)))));
            this.PSuperior.CustomBackColorLight = System.Drawing.Color.White;
            this.PSuperior.Dock = System.Windows.Forms.DockStyle.Top;
            this.PSuperior.HorizontalScrollbar = true;
            this.PSuperior.HorizontalScrollbarBarColor = true;
            this.PSuperior.HorizontalScrollbarHighlightOnWheel = false;
            this.PSuperior.HorizontalScrollbarSize = 10;
            this.PSuperior.Location = new System.Drawing.Point(0, 0);
            this.PSuperior.Name = "PSuperior";
            this.PSuperior.Size = new System.Drawing.Size(702, 92);
            this.PSuperior.TabIndex = 0;
            this.PSuperior.VerticalScrollbar = true;
            this.PSuperior.VerticalScrollbarBarColor = true;
            this.PSuperior.VerticalScrollbarHighlightOnWheel = false;
            this.PSuperior.VerticalScrollbarSize = 10;
            // 
            // ucArticulos1
            // 
            this.ucArticulos1.BackColor = System.Drawing.Color.Transparent;
            this.ucArticulos1.Location = new System.Drawing.Point(14, 44);
            this.ucArticulos1.Name = "ucArticulos1";
            this.ucArticulos1.Size = new System.Drawing.Size(556, 30);
            this.ucArticulos1.TabIndex = 15;
            // 
            // BCategorias
            // 
            this.BCategorias.Location = new System.Drawing.Point(529, 16);
            this.BCategorias.Name = "BCategorias";
            this.BCategorias.Size = new System.Drawing.Size(27, 23);
            this.BCategorias.TabIndex = 14;
            this.BCategorias.Text = "...";
            this.BCategorias.UseSelectable = true;
            this.BCategorias.Click += new System.EventHandler(this.BCategorias_Click);
            // 
            // label4
            // 
            this.label4.AutoSize = true;
            this.label4.BackColor = System.Drawing.Color.Transparent;
            this.label4.Location = new System.Drawing.Point(295, 16);
            this.label4.Name = "label4";
            this.label4.Size = new System.Drawing.Size(70, 19);
            this.label4.TabIndex = 13;
            this.label4.Text = "Categoría:";
            // 
            // CBCategoria
            // 
            this.CBCategoria.DataSource = this.categoriaDtoBindingSource;
            this.CBCategoria.DisplayMember = "Descripcion";
            this.CBCategoria.FormattingEnabled = true;
            this.CBCategoria.ItemHeight = 19;
            this.CBCategoria.Location = new System.Drawing.Point(385, 14);
            this.CBCategoria.Name = "CBCategoria";
            this.CBCategoria.Size = new System.Drawing.Size(141, 25);
            this.CBCategoria.TabIndex = 12;
            this.CBCategoria.UseSelectable = true;
            this.CBCategoria.ValueMember = "Id";
            // 
            // categoriaDtoBindingSource
            // 
            this.categoriaDtoBindingSource.DataSource = typeof(CommonUtils.objetosDTOs.categoriaDto);
            // 
            // label1
            // 
            this.label1.AutoSize = true;
            this.label1.BackColor = System.Drawing.Color.Transparent;
            this.label1.Location = new System.Drawing.Point(13, 18);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(63, 19);
            this.label1.TabIndex = 11;
            this.label1.Text = "Almacén:";
            // 
            // CBAlmacen
            // 
            this.CBAlmacen.DataSource = this.almacenDtoBindingSource;
            this.CBAlmacen.DisplayMember = "Referencia";
            this.CBAlmacen.FormattingEnabled = true;
            this.CBAlmacen.ItemHeight = 19;
            this.CBAlmacen.Location = new System.Drawing.Point(78, 14);
            this.CBAlmacen.Name = "CBAlmacen";
            this.CBAlmacen.Size = new System.Drawing.Size(209, 25);
            this.CBAlmacen.TabIndex = 10;
            this.CBAlmacen.UseSelectable = true;
            this.CBAlmacen.ValueMember = "Id";
            // 
            // almacenDtoBindingSource
            // 
            this.almacenDtoBindingSource.DataSource = typeof(CommonUtils.objetosDTOs.almacenDto);
            // 
            // panel1
            // 
            this.panel1.BackColor = System.Drawing.Color.Transparent;
            this.panel1.Controls.Add(this.bEtiquetas);
            this.panel1.Controls.Add(this.button2);
            this.panel1.Controls.Add(this.button1);
            this.panel1.CustomBackColorBlack = System.Drawing.Color.FromArgb(((int)(((byte)(17)))), ((int)(((byte)(17)))), ((int)(((byte)(17)))));
            this.panel1.CustomBackColorLight = System.Drawing.Color.White;
            this.panel1.Dock = System.Windows.Forms.DockStyle.Right;
            this.panel1.HorizontalScrollbarBarColor = true;
            this.panel1.HorizontalScrollbarHighlightOnWheel = false;
            this.panel1.HorizontalScrollbarSize = 10;
            this.panel1.Location = new System.Drawing.Point(601, 0);
            this.panel1.Name = "panel1";
            this.panel1.Size = new System.Drawing.Size(101, 92);
            this.panel1.TabIndex = 9;
            this.panel1.VerticalScrollbarBarColor = true;
            this.panel1.VerticalScrollbarHighlightOnWheel = false;
            this.panel1.VerticalScrollbarSize = 10;
            // 
            // bEtiquetas
            // 
            this.bEtiquetas.Location = new System.Drawing.Point(8, 61);
            this.bEtiquetas.Name = "bEtiquetas";
            this.bEtiquetas.Size = new System.Drawing.Size(86, 23);
            this.bEtiquetas.TabIndex = 5;
            this.bEtiquetas.Text = "Etiquetas";
            this.bEtiquetas.UseSelectable = true;
            this.bEtiquetas.Click += new System.EventHandler(this.bEtiquetas_Click);
            // 
            // button2
            // 
            this.button2.Location = new System.Drawing.Point(8, 33);
            this.button2.Name = "button2";
            this.button2.Size = new System.Drawing.Size(86, 23);
            this.button2.TabIndex = 4;
            this.button2.Text = "Excel";
            this.button2.UseSelectable = true;
            this.button2.Click += new System.EventHandler(this.button2_Click);
            // 
            // button1
            // 
            this.button1.Location = new System.Drawing.Point(8, 5);
            this.button1.Name = "button1";
            this.button1.Size = new System.Drawing.Size(86, 23);
            this.button1.TabIndex = 3;
            this.button1.Text = "Buscar";
            this.button1.UseSelectable = true;
            this.button1.Click += new System.EventHandler(this.button1_Click);
            // 
            // backgroundWorker1
            // 
            this.backgroundWorker1.DoWork += new System.ComponentModel.DoWorkEventHandler(this.backgroundWorker1_DoWork);
            this.backgroundWorker1.RunWorkerCompleted += new System.ComponentModel.RunWorkerCompletedEventHandler(this.backgroundWorker1_RunWorkerCompleted);
            // 
            // bwEtiq
            // 
            this.bwEtiq.WorkerReportsProgress = true;
            this.bwEtiq.DoWork += new System.ComponentModel.DoWorkEventHandler(this.bwEtiq_DoWork);
            this.bwEtiq.ProgressChanged += new System.ComponentModel.ProgressChangedEventHandler(this.bwEtiq_ProgressChanged);
            this.bwEtiq.RunWorkerCompleted += new System.ComponentModel.RunWorkerCompletedEventHandler(this.bwEtiq_RunWorkerCompleted);
            // 
            // uc_listado_stock
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.Controls.Add(this.PAtras);
            this.Name = "uc_listado_stock";
            this.Size = new System.Drawing.Size(967, 410);
            this.Controls.SetChildIndex(this.PDerecho, 0);
            this.Controls.SetChildIndex(this.PAtras, 0);
            this.PAtras.ResumeLayout(false);
            this.PCentral.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.listadoStockDtoDataGridView)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.listadoStockDtoBindingSource)).EndInit();
            this.PInferior.ResumeLayout(false);
            this.panel5.ResumeLayout(false);
            this.panel5.PerformLayout();
            this.PTotal.ResumeLayout(false);
            this.PTotal.PerformLayout();
            this.PSuperior.ResumeLayout(false);
            this.PSuperior.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.categoriaDtoBindingSource)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.almacenDtoBindingSource)).EndInit();
            this.panel1.ResumeLayout(false);
            this.ResumeLayout(false);

        }

        private MetroFramework.Controls.MetroPanel PAtras;
        private MetroFramework.Controls.MetroPanel PInferior;
        protected MetroFramework.Controls.MetroPanel PCentral;
        private System.ComponentModel.BackgroundWorker backgroundWorker1;
        private System.Windows.Forms.ProgressBar progressBar1;
        public MetroFramework.Controls.MetroPanel PSuperior;
        private MetroFramework.Controls.MetroGrid listadoStockDtoDataGridView;
        private System.Windows.Forms.BindingSource listadoStockDtoBindingSource;
        private MetroFramework.Controls.MetroPanel panel1;
        private MetroFramework.Controls.MetroButton button2;
        private MetroFramework.Controls.MetroButton button1;
        private MetroFramework.Controls.MetroPanel panel5;
        public MetroFramework.Controls.MetroLabel LUnidades;
        public MetroFramework.Controls.MetroLabel LTotalArticulos;
        private MetroFramework.Controls.MetroLabel label2;
        private MetroFramework.Controls.MetroLabel label3;
        private MetroFramework.Controls.MetroButton bEtiquetas;
        private System.ComponentModel.BackgroundWorker bwEtiq;
        public MetroFramework.Controls.MetroPanel PTotal;
        private MetroFramework.Controls.MetroLabel label5;
        private MetroFramework.Controls.MetroLabel LNeto;
        protected MetroFramework.Controls.MetroLabel LTotal;
        private MetroFramework.Controls.MetroLabel totalSumProductosTasasInclLabel1;
        private System.Windows.Forms.ProgressBar progressBar2;
        private MetroFramework.Controls.MetroLabel label4;
        private MetroFramework.Controls.MetroComboBox CBCategoria;
        private MetroFramework.Controls.MetroLabel label1;
        private MetroFramework.Controls.MetroComboBox CBAlmacen;
        private System.Windows.Forms.BindingSource categoriaDtoBindingSource;
        private System.Windows.Forms.BindingSource almacenDtoBindingSource;
        private System.Windows.Forms.DataGridViewTextBoxColumn Almacen;
        private System.Windows.Forms.DataGridViewTextBoxColumn dataGridViewTextBoxColumn8;
        private System.Windows.Forms.DataGridViewTextBoxColumn Opcion;
        private System.Windows.Forms.DataGridViewTextBoxColumn RefProv;
        private System.Windows.Forms.DataGridViewTextBoxColumn Referencia;
        private System.Windows.Forms.DataGridViewTextBoxColumn Codebar;
        private System.Windows.Forms.DataGridViewTextBoxColumn dataGridViewTextBoxColumn10;
        private System.Windows.Forms.DataGridViewTextBoxColumn dataGridViewTextBoxColumnProveedor;
        private System.Windows.Forms.DataGridViewTextBoxColumn Stock;
        private System.Windows.Forms.DataGridViewTextBoxColumn PrecioCompra;
        private System.Windows.Forms.DataGridViewTextBoxColumn Valoracion;
        private MetroFramework.Controls.MetroButton BCategorias;
        private ucArticulos ucArticulos1;
    }
}
