namespace TPV
{
    partial class uc_tickets
    {
        /// <summary>
        /// Variable del diseñador necesaria.
        /// </summary>
        private System.ComponentModel.IContainer components = null;

        /// <summary>
        /// Limpiar los recursos que se estén usando.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region Código generado por el Diseñador de componentes

        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            MetroFramework.Controls.MetroLabel idCajaLabel;
            MetroFramework.Controls.MetroLabel idUsuarioLabel;
            MetroFramework.Controls.MetroLabel precioCosteTotalIVALabel;
            MetroFramework.Controls.MetroLabel precioCosteTotalLabel;
            MetroFramework.Controls.MetroLabel idImpuestoLabel;
            MetroFramework.Controls.MetroLabel cantidadLabel;
            MetroFramework.Controls.MetroLabel idArticuloDetLabel;
            MetroFramework.Controls.MetroLabel porDesLabel;
            MetroFramework.Controls.MetroLabel precioCosteLabel;
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle1 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle2 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle3 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle4 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle5 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle6 = new System.Windows.Forms.DataGridViewCellStyle();
            this.ticketDtoBindingSource = new System.Windows.Forms.BindingSource(this.components);
            this.idCajaComboBox = new MetroFramework.Controls.MetroComboBox();
            this.cajaDtoBindingSource = new System.Windows.Forms.BindingSource(this.components);
            this.idUsuarioComboBox = new MetroFramework.Controls.MetroComboBox();
            this.usuarioDtoBindingSource = new System.Windows.Forms.BindingSource(this.components);
            this.label3 = new MetroFramework.Controls.MetroLabel();
            this.ucCliente1 = new TPV.ucCliente();
            this.ticketLineaDtoBindingSource = new System.Windows.Forms.BindingSource(this.components);
            this.ticketLineaDtoDataGridView = new MetroFramework.Controls.MetroGrid();
            this.dataGridViewTextBoxColumn11 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.dataGridViewTextBoxColumn4 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.dataGridViewTextBoxColumn6 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.dataGridViewTextBoxColumn2 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.dataGridViewTextBoxColumn7 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.dataGridViewTextBoxColumn8 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.PrecioVentaTotal = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.dataGridViewTextBoxColumn10 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.PrecioVentaTotalIVA = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.impuestoDtoBindingSource = new System.Windows.Forms.BindingSource(this.components);
            this.precioVentaTotalIVATextBox = new MetroFramework.Controls.MetroTextBox();
            this.precioVentaTotalTextBox = new MetroFramework.Controls.MetroTextBox();
            this.idImpuestoComboBox = new MetroFramework.Controls.MetroComboBox();
            this.cantidadTextBox = new MetroFramework.Controls.MetroTextBox();
            this.codebarTextBox = new MetroFramework.Controls.MetroTextBox();
            this.porDesTextBox = new MetroFramework.Controls.MetroTextBox();
            this.precioVentaTextBox = new MetroFramework.Controls.MetroTextBox();
            this.ucObservaciones1 = new TPV.ucObservaciones();
            this.ticketPagoDtoBindingSource = new System.Windows.Forms.BindingSource(this.components);
            this.ticketPagoDtoDataGridView = new MetroFramework.Controls.MetroGrid();
            this.dataGridViewTextBoxColumn17 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.dataGridViewTextBoxColumn1 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.dataGridViewTextBoxColumn15 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.dataGridViewTextBoxColumn16 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            idCajaLabel = new MetroFramework.Controls.MetroLabel();
            idUsuarioLabel = new MetroFramework.Controls.MetroLabel();
            precioCosteTotalIVALabel = new MetroFramework.Controls.MetroLabel();
            precioCosteTotalLabel = new MetroFramework.Controls.MetroLabel();
            idImpuestoLabel = new MetroFramework.Controls.MetroLabel();
            cantidadLabel = new MetroFramework.Controls.MetroLabel();
            idArticuloDetLabel = new MetroFramework.Controls.MetroLabel();
            porDesLabel = new MetroFramework.Controls.MetroLabel();
            precioCosteLabel = new MetroFramework.Controls.MetroLabel();
            ((System.ComponentModel.ISupportInitialize)(this.almacenDtoBindingSource)).BeginInit();
            this.PanelEdicionLin.SuspendLayout();
            this.PCentral.SuspendLayout();
            this.TabControlDerecho.SuspendLayout();
            this.TabCP.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.docEstadoTransicionLogDtoBindingSource)).BeginInit();
            this.PanelEdicion.SuspendLayout();
            this.PanelGrid.SuspendLayout();
            this.PDerecho.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.ticketDtoBindingSource)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.cajaDtoBindingSource)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.usuarioDtoBindingSource)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.ticketLineaDtoBindingSource)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.ticketLineaDtoDataGridView)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.impuestoDtoBindingSource)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.ticketPagoDtoBindingSource)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.ticketPagoDtoDataGridView)).BeginInit();
            this.SuspendLayout();
            // 
            // PanelEdicionLin
            // 
            this.PanelEdicionLin.Controls.Add(precioCosteTotalIVALabel);
            this.PanelEdicionLin.Controls.Add(this.precioVentaTotalIVATextBox);
            this.PanelEdicionLin.Controls.Add(precioCosteTotalLabel);
            this.PanelEdicionLin.Controls.Add(this.precioVentaTotalTextBox);
            this.PanelEdicionLin.Controls.Add(idImpuestoLabel);
            this.PanelEdicionLin.Controls.Add(this.idImpuestoComboBox);
            this.PanelEdicionLin.Controls.Add(cantidadLabel);
            this.PanelEdicionLin.Controls.Add(this.cantidadTextBox);
            this.PanelEdicionLin.Controls.Add(this.codebarTextBox);
            this.PanelEdicionLin.Controls.Add(idArticuloDetLabel);
            this.PanelEdicionLin.Controls.Add(porDesLabel);
            this.PanelEdicionLin.Controls.Add(this.porDesTextBox);
            this.PanelEdicionLin.Controls.Add(precioCosteLabel);
            this.PanelEdicionLin.Controls.Add(this.precioVentaTextBox);
            this.PanelEdicionLin.Location = new System.Drawing.Point(0, 275);
            this.PanelEdicionLin.Size = new System.Drawing.Size(857, 82);
            // 
            // PCentral
            // 
            this.PCentral.Controls.Add(this.ticketLineaDtoDataGridView);
            this.PCentral.Size = new System.Drawing.Size(857, 275);
            // 
            // TabControlDerecho
            // 
            this.TabControlDerecho.SelectedIndex = 0;
            this.TabControlDerecho.Size = new System.Drawing.Size(350, 207);
            // 
            // TabCP
            // 
            this.TabCP.AutoScroll = true;
            this.TabCP.Controls.Add(this.ticketPagoDtoDataGridView);
            this.TabCP.Size = new System.Drawing.Size(342, 159);
            // 
            // PanelEdicion
            // 
            this.PanelEdicion.Controls.Add(this.ucObservaciones1);
            this.PanelEdicion.Controls.Add(this.ucCliente1);
            this.PanelEdicion.Controls.Add(idUsuarioLabel);
            this.PanelEdicion.Controls.Add(this.idUsuarioComboBox);
            this.PanelEdicion.Controls.Add(idCajaLabel);
            this.PanelEdicion.Controls.Add(this.idCajaComboBox);
            this.PanelEdicion.Size = new System.Drawing.Size(857, 118);
            this.PanelEdicion.Controls.SetChildIndex(this.idCajaComboBox, 0);
            this.PanelEdicion.Controls.SetChildIndex(idCajaLabel, 0);
            this.PanelEdicion.Controls.SetChildIndex(this.idUsuarioComboBox, 0);
            this.PanelEdicion.Controls.SetChildIndex(idUsuarioLabel, 0);
            this.PanelEdicion.Controls.SetChildIndex(this.ucCliente1, 0);
            this.PanelEdicion.Controls.SetChildIndex(this.ucObservaciones1, 0);
            // 
            // PanelGrid
            // 
            this.PanelGrid.Location = new System.Drawing.Point(0, 118);
            this.PanelGrid.Size = new System.Drawing.Size(857, 357);
            this.PanelGrid.Controls.SetChildIndex(this.PanelEdicionLin, 0);
            this.PanelGrid.Controls.SetChildIndex(this.PCentral, 0);
            // 
            // PDerecho
            // 
            this.PDerecho.Location = new System.Drawing.Point(922, 53);
            this.PDerecho.Size = new System.Drawing.Size(358, 475);
            this.PDerecho.Controls.SetChildIndex(this.TabControlDerecho, 0);
            // 
            // idCajaLabel
            // 
            idCajaLabel.AutoSize = true;
            idCajaLabel.Location = new System.Drawing.Point(17, 34);
            idCajaLabel.Name = "idCajaLabel";
            idCajaLabel.Size = new System.Drawing.Size(53, 19);
            idCajaLabel.TabIndex = 31;
            idCajaLabel.Text = "Id Caja:";
            // 
            // idUsuarioLabel
            // 
            idUsuarioLabel.AutoSize = true;
            idUsuarioLabel.Location = new System.Drawing.Point(213, 37);
            idUsuarioLabel.Name = "idUsuarioLabel";
            idUsuarioLabel.Size = new System.Drawing.Size(56, 19);
            idUsuarioLabel.TabIndex = 32;
            idUsuarioLabel.Text = "Usuario:";
            // 
            // precioCosteTotalIVALabel
            // 
            precioCosteTotalIVALabel.AutoSize = true;
            precioCosteTotalIVALabel.BackColor = System.Drawing.Color.Transparent;
            precioCosteTotalIVALabel.Location = new System.Drawing.Point(435, 50);
            precioCosteTotalIVALabel.Name = "precioCosteTotalIVALabel";
            precioCosteTotalIVALabel.Size = new System.Drawing.Size(59, 19);
            precioCosteTotalIVALabel.TabIndex = 41;
            precioCosteTotalIVALabel.Text = "Con IVA:";
            // 
            // precioCosteTotalLabel
            // 
            precioCosteTotalLabel.AutoSize = true;
            precioCosteTotalLabel.BackColor = System.Drawing.Color.Transparent;
            precioCosteTotalLabel.Location = new System.Drawing.Point(157, 50);
            precioCosteTotalLabel.Name = "precioCosteTotalLabel";
            precioCosteTotalLabel.Size = new System.Drawing.Size(51, 19);
            precioCosteTotalLabel.TabIndex = 40;
            precioCosteTotalLabel.Text = "P. Total:";
            // 
            // idImpuestoLabel
            // 
            idImpuestoLabel.AutoSize = true;
            idImpuestoLabel.BackColor = System.Drawing.Color.Transparent;
            idImpuestoLabel.Location = new System.Drawing.Point(295, 50);
            idImpuestoLabel.Name = "idImpuestoLabel";
            idImpuestoLabel.Size = new System.Drawing.Size(31, 19);
            idImpuestoLabel.TabIndex = 39;
            idImpuestoLabel.Text = "IVA:";
            // 
            // cantidadLabel
            // 
            cantidadLabel.AutoSize = true;
            cantidadLabel.BackColor = System.Drawing.Color.Transparent;
            cantidadLabel.Location = new System.Drawing.Point(435, 20);
            cantidadLabel.Name = "cantidadLabel";
            cantidadLabel.Size = new System.Drawing.Size(65, 19);
            cantidadLabel.TabIndex = 29;
            cantidadLabel.Text = "Cantidad:";
            // 
            // idArticuloDetLabel
            // 
            idArticuloDetLabel.AutoSize = true;
            idArticuloDetLabel.BackColor = System.Drawing.Color.Transparent;
            idArticuloDetLabel.Location = new System.Drawing.Point(17, 20);
            idArticuloDetLabel.Name = "idArticuloDetLabel";
            idArticuloDetLabel.Size = new System.Drawing.Size(65, 19);
            idArticuloDetLabel.TabIndex = 33;
            idArticuloDetLabel.Text = "Codebar:";
            // 
            // porDesLabel
            // 
            porDesLabel.AutoSize = true;
            porDesLabel.BackColor = System.Drawing.Color.Transparent;
            porDesLabel.Location = new System.Drawing.Point(17, 50);
            porDesLabel.Name = "porDesLabel";
            porDesLabel.Size = new System.Drawing.Size(51, 19);
            porDesLabel.TabIndex = 37;
            porDesLabel.Text = "% Dto.:";
            // 
            // precioCosteLabel
            // 
            precioCosteLabel.AutoSize = true;
            precioCosteLabel.BackColor = System.Drawing.Color.Transparent;
            precioCosteLabel.Location = new System.Drawing.Point(295, 20);
            precioCosteLabel.Name = "precioCosteLabel";
            precioCosteLabel.Size = new System.Drawing.Size(56, 19);
            precioCosteLabel.TabIndex = 38;
            precioCosteLabel.Text = "P. Venta:";
            // 
            // ticketDtoBindingSource
            // 
            this.ticketDtoBindingSource.DataSource = typeof(CommonUtils.objetosDTOs.ticketDto);
            this.ticketDtoBindingSource.AddingNew += new System.ComponentModel.AddingNewEventHandler(this.ticketDtoBindingSource_AddingNew);
            this.ticketDtoBindingSource.CurrentChanged += new System.EventHandler(this.ticketDtoBindingSource_CurrentChanged);
            // 
            // idCajaComboBox
            // 
            this.idCajaComboBox.DataBindings.Add(new System.Windows.Forms.Binding("SelectedValue", this.ticketDtoBindingSource, "IdCaja", true));
            this.idCajaComboBox.DataSource = this.cajaDtoBindingSource;
            this.idCajaComboBox.DisplayMember = "Caja";
            this.idCajaComboBox.FormattingEnabled = true;
            this.idCajaComboBox.ItemHeight = 19;
            this.idCajaComboBox.Location = new System.Drawing.Point(93, 34);
            this.idCajaComboBox.Name = "idCajaComboBox";
            this.idCajaComboBox.Size = new System.Drawing.Size(113, 25);
            this.idCajaComboBox.TabIndex = 2;
            this.idCajaComboBox.UseSelectable = true;
            this.idCajaComboBox.ValueMember = "Id";
            // 
            // cajaDtoBindingSource
            // 
            this.cajaDtoBindingSource.DataSource = typeof(CommonUtils.objetosDTOs.cajaDto);
            // 
            // idUsuarioComboBox
            // 
            this.idUsuarioComboBox.DataBindings.Add(new System.Windows.Forms.Binding("SelectedValue", this.ticketDtoBindingSource, "IdUsuario", true));
            this.idUsuarioComboBox.DataSource = this.usuarioDtoBindingSource;
            this.idUsuarioComboBox.DisplayMember = "Usuario";
            this.idUsuarioComboBox.FormattingEnabled = true;
            this.idUsuarioComboBox.ItemHeight = 19;
            this.idUsuarioComboBox.Location = new System.Drawing.Point(269, 34);
            this.idUsuarioComboBox.Name = "idUsuarioComboBox";
            this.idUsuarioComboBox.Size = new System.Drawing.Size(145, 25);
            this.idUsuarioComboBox.TabIndex = 3;
            this.idUsuarioComboBox.UseSelectable = true;
            this.idUsuarioComboBox.ValueMember = "Id";
            // 
            // usuarioDtoBindingSource
            // 
            this.usuarioDtoBindingSource.DataSource = typeof(CommonUtils.objetosDTOs.usuarioDto);
            // 
            // label3
            // 
            this.label3.AutoSize = true;
            this.label3.BackColor = System.Drawing.Color.Transparent;
            this.label3.DataBindings.Add(new System.Windows.Forms.Binding("Text", this.ticketDtoBindingSource, "RefTicket", true));
            this.label3.ForeColor = System.Drawing.SystemColors.Highlight;
            this.label3.Location = new System.Drawing.Point(149, 16);
            this.label3.Name = "label3";
            this.label3.Size = new System.Drawing.Size(0, 0);
            this.label3.TabIndex = 5;
            // 
            // ucCliente1
            // 
            this.ucCliente1.BackColor = System.Drawing.Color.Transparent;
            this.ucCliente1.Location = new System.Drawing.Point(12, 61);
            this.ucCliente1.Name = "ucCliente1";
            this.ucCliente1.Size = new System.Drawing.Size(409, 24);
            this.ucCliente1.TabIndex = 4;
            // 
            // ticketLineaDtoBindingSource
            // 
            this.ticketLineaDtoBindingSource.DataSource = typeof(CommonUtils.objetosDTOs.ticketLineaDto);
            this.ticketLineaDtoBindingSource.AddingNew += new System.ComponentModel.AddingNewEventHandler(this.ticketLineaDtoBindingSource_AddingNew);
            // 
            // ticketLineaDtoDataGridView
            // 
            this.ticketLineaDtoDataGridView.AllowUserToResizeRows = false;
            this.ticketLineaDtoDataGridView.AutoGenerateColumns = false;
            this.ticketLineaDtoDataGridView.BackgroundColor = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(255)))), ((int)(((byte)(255)))));
            this.ticketLineaDtoDataGridView.BorderStyle = System.Windows.Forms.BorderStyle.None;
            this.ticketLineaDtoDataGridView.CellBorderStyle = System.Windows.Forms.DataGridViewCellBorderStyle.None;
            this.ticketLineaDtoDataGridView.ColumnHeadersBorderStyle = System.Windows.Forms.DataGridViewHeaderBorderStyle.None;
            dataGridViewCellStyle1.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
            dataGridViewCellStyle1.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(170)))), ((int)(((byte)(170)))), ((int)(((byte)(170)))));
            dataGridViewCellStyle1.Font = new System.Drawing.Font("Segoe UI", 11F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Pixel);
            dataGridViewCellStyle1.SelectionBackColor = System.Drawing.Color.FromArgb(((int)(((byte)(177)))), ((int)(((byte)(58)))), ((int)(((byte)(58)))));
            dataGridViewCellStyle1.SelectionForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(255)))), ((int)(((byte)(255)))));
            dataGridViewCellStyle1.WrapMode = System.Windows.Forms.DataGridViewTriState.True;
            this.ticketLineaDtoDataGridView.ColumnHeadersDefaultCellStyle = dataGridViewCellStyle1;
            this.ticketLineaDtoDataGridView.Columns.AddRange(new System.Windows.Forms.DataGridViewColumn[] {
            this.dataGridViewTextBoxColumn11,
            this.dataGridViewTextBoxColumn4,
            this.dataGridViewTextBoxColumn6,
            this.dataGridViewTextBoxColumn2,
            this.dataGridViewTextBoxColumn7,
            this.dataGridViewTextBoxColumn8,
            this.PrecioVentaTotal,
            this.dataGridViewTextBoxColumn10,
            this.PrecioVentaTotalIVA});
            this.ticketLineaDtoDataGridView.DataSource = this.ticketLineaDtoBindingSource;
            dataGridViewCellStyle2.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
            dataGridViewCellStyle2.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(255)))), ((int)(((byte)(255)))));
            dataGridViewCellStyle2.Font = new System.Drawing.Font("Segoe UI", 11F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Pixel);
            dataGridViewCellStyle2.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(0)))), ((int)(((byte)(0)))), ((int)(((byte)(0)))));
            dataGridViewCellStyle2.SelectionBackColor = System.Drawing.Color.FromArgb(((int)(((byte)(177)))), ((int)(((byte)(58)))), ((int)(((byte)(58)))));
            dataGridViewCellStyle2.SelectionForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(255)))), ((int)(((byte)(255)))));
            dataGridViewCellStyle2.WrapMode = System.Windows.Forms.DataGridViewTriState.False;
            this.ticketLineaDtoDataGridView.DefaultCellStyle = dataGridViewCellStyle2;
            this.ticketLineaDtoDataGridView.Dock = System.Windows.Forms.DockStyle.Fill;
            this.ticketLineaDtoDataGridView.EnableHeadersVisualStyles = false;
            this.ticketLineaDtoDataGridView.Font = new System.Drawing.Font("Segoe UI", 11F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Pixel);
            this.ticketLineaDtoDataGridView.GridColor = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(255)))), ((int)(((byte)(255)))));
            this.ticketLineaDtoDataGridView.Location = new System.Drawing.Point(0, 0);
            this.ticketLineaDtoDataGridView.Name = "ticketLineaDtoDataGridView";
            this.ticketLineaDtoDataGridView.RowHeadersBorderStyle = System.Windows.Forms.DataGridViewHeaderBorderStyle.None;
            dataGridViewCellStyle3.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
            dataGridViewCellStyle3.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(170)))), ((int)(((byte)(170)))), ((int)(((byte)(170)))));
            dataGridViewCellStyle3.Font = new System.Drawing.Font("Segoe UI", 11F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Pixel);
            dataGridViewCellStyle3.SelectionBackColor = System.Drawing.Color.FromArgb(((int)(((byte)(177)))), ((int)(((byte)(58)))), ((int)(((byte)(58)))));
            dataGridViewCellStyle3.SelectionForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(255)))), ((int)(((byte)(255)))));
            dataGridViewCellStyle3.WrapMode = System.Windows.Forms.DataGridViewTriState.True;
            this.ticketLineaDtoDataGridView.RowHeadersDefaultCellStyle = dataGridViewCellStyle3;
            this.ticketLineaDtoDataGridView.RowHeadersWidthSizeMode = System.Windows.Forms.DataGridViewRowHeadersWidthSizeMode.DisableResizing;
            this.ticketLineaDtoDataGridView.SelectionMode = System.Windows.Forms.DataGridViewSelectionMode.FullRowSelect;
            this.ticketLineaDtoDataGridView.Size = new System.Drawing.Size(857, 275);
            this.ticketLineaDtoDataGridView.TabIndex = 4;
            // 
            // dataGridViewTextBoxColumn11
            // 
            this.dataGridViewTextBoxColumn11.DataPropertyName = "Id";
            this.dataGridViewTextBoxColumn11.HeaderText = "Id";
            this.dataGridViewTextBoxColumn11.Name = "dataGridViewTextBoxColumn11";
            this.dataGridViewTextBoxColumn11.Width = 50;
            // 
            // dataGridViewTextBoxColumn4
            // 
            this.dataGridViewTextBoxColumn4.DataPropertyName = "Articulo";
            this.dataGridViewTextBoxColumn4.HeaderText = "Artículo";
            this.dataGridViewTextBoxColumn4.Name = "dataGridViewTextBoxColumn4";
            this.dataGridViewTextBoxColumn4.ReadOnly = true;
            // 
            // dataGridViewTextBoxColumn6
            // 
            this.dataGridViewTextBoxColumn6.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.Fill;
            this.dataGridViewTextBoxColumn6.DataPropertyName = "Opciones";
            this.dataGridViewTextBoxColumn6.HeaderText = "Opciones";
            this.dataGridViewTextBoxColumn6.Name = "dataGridViewTextBoxColumn6";
            this.dataGridViewTextBoxColumn6.ReadOnly = true;
            // 
            // dataGridViewTextBoxColumn2
            // 
            this.dataGridViewTextBoxColumn2.DataPropertyName = "PrecioVenta";
            this.dataGridViewTextBoxColumn2.HeaderText = "P. Venta";
            this.dataGridViewTextBoxColumn2.Name = "dataGridViewTextBoxColumn2";
            this.dataGridViewTextBoxColumn2.Visible = false;
            this.dataGridViewTextBoxColumn2.Width = 85;
            // 
            // dataGridViewTextBoxColumn7
            // 
            this.dataGridViewTextBoxColumn7.DataPropertyName = "Cantidad";
            this.dataGridViewTextBoxColumn7.HeaderText = "Cantidad";
            this.dataGridViewTextBoxColumn7.Name = "dataGridViewTextBoxColumn7";
            this.dataGridViewTextBoxColumn7.Width = 70;
            // 
            // dataGridViewTextBoxColumn8
            // 
            this.dataGridViewTextBoxColumn8.DataPropertyName = "PorDes";
            this.dataGridViewTextBoxColumn8.HeaderText = "%Dto";
            this.dataGridViewTextBoxColumn8.Name = "dataGridViewTextBoxColumn8";
            this.dataGridViewTextBoxColumn8.Width = 70;
            // 
            // PrecioVentaTotal
            // 
            this.PrecioVentaTotal.DataPropertyName = "PrecioVentaTotal";
            this.PrecioVentaTotal.HeaderText = "Total";
            this.PrecioVentaTotal.Name = "PrecioVentaTotal";
            this.PrecioVentaTotal.Visible = false;
            this.PrecioVentaTotal.Width = 70;
            // 
            // dataGridViewTextBoxColumn10
            // 
            this.dataGridViewTextBoxColumn10.DataPropertyName = "PorIva";
            this.dataGridViewTextBoxColumn10.HeaderText = "IVA";
            this.dataGridViewTextBoxColumn10.Name = "dataGridViewTextBoxColumn10";
            this.dataGridViewTextBoxColumn10.Resizable = System.Windows.Forms.DataGridViewTriState.True;
            this.dataGridViewTextBoxColumn10.Width = 70;
            // 
            // PrecioVentaTotalIVA
            // 
            this.PrecioVentaTotalIVA.DataPropertyName = "PrecioVentaTotalIVA";
            this.PrecioVentaTotalIVA.HeaderText = "Con Iva";
            this.PrecioVentaTotalIVA.Name = "PrecioVentaTotalIVA";
            this.PrecioVentaTotalIVA.Width = 85;
            // 
            // impuestoDtoBindingSource
            // 
            this.impuestoDtoBindingSource.DataSource = typeof(CommonUtils.objetosDTOs.impuestoDto);
            // 
            // precioVentaTotalIVATextBox
            // 
            this.precioVentaTotalIVATextBox.CustomButton.Image = null;
            this.precioVentaTotalIVATextBox.CustomButton.Location = new System.Drawing.Point(46, 1);
            this.precioVentaTotalIVATextBox.CustomButton.Name = "";
            this.precioVentaTotalIVATextBox.CustomButton.Size = new System.Drawing.Size(23, 23);
            this.precioVentaTotalIVATextBox.CustomButton.Style = MetroFramework.MetroColorStyle.Blue;
            this.precioVentaTotalIVATextBox.CustomButton.TabIndex = 1;
            this.precioVentaTotalIVATextBox.CustomButton.Theme = MetroFramework.MetroThemeStyle.Light;
            this.precioVentaTotalIVATextBox.CustomButton.UseSelectable = true;
            this.precioVentaTotalIVATextBox.CustomButton.Visible = false;
            this.precioVentaTotalIVATextBox.DataBindings.Add(new System.Windows.Forms.Binding("Text", this.ticketLineaDtoBindingSource, "PrecioVentaTotalIVA", true));
            this.precioVentaTotalIVATextBox.Lines = new string[0];
            this.precioVentaTotalIVATextBox.Location = new System.Drawing.Point(501, 47);
            this.precioVentaTotalIVATextBox.MaxLength = 32767;
            this.precioVentaTotalIVATextBox.Name = "precioVentaTotalIVATextBox";
            this.precioVentaTotalIVATextBox.PasswordChar = '\0';
            this.precioVentaTotalIVATextBox.ScrollBars = System.Windows.Forms.ScrollBars.None;
            this.precioVentaTotalIVATextBox.SelectedText = "";
            this.precioVentaTotalIVATextBox.SelectionLength = 0;
            this.precioVentaTotalIVATextBox.SelectionStart = 0;
            this.precioVentaTotalIVATextBox.ShortcutsEnabled = true;
            this.precioVentaTotalIVATextBox.Size = new System.Drawing.Size(70, 25);
            this.precioVentaTotalIVATextBox.TabIndex = 36;
            this.precioVentaTotalIVATextBox.UseSelectable = true;
            this.precioVentaTotalIVATextBox.WaterMarkColor = System.Drawing.Color.FromArgb(((int)(((byte)(109)))), ((int)(((byte)(109)))), ((int)(((byte)(109)))));
            this.precioVentaTotalIVATextBox.WaterMarkFont = new System.Drawing.Font("Segoe UI", 12F, System.Drawing.FontStyle.Italic, System.Drawing.GraphicsUnit.Pixel);
            this.precioVentaTotalIVATextBox.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.float_KeyPress);
            // 
            // precioVentaTotalTextBox
            // 
            this.precioVentaTotalTextBox.CustomButton.Image = null;
            this.precioVentaTotalTextBox.CustomButton.Location = new System.Drawing.Point(46, 1);
            this.precioVentaTotalTextBox.CustomButton.Name = "";
            this.precioVentaTotalTextBox.CustomButton.Size = new System.Drawing.Size(23, 23);
            this.precioVentaTotalTextBox.CustomButton.Style = MetroFramework.MetroColorStyle.Blue;
            this.precioVentaTotalTextBox.CustomButton.TabIndex = 1;
            this.precioVentaTotalTextBox.CustomButton.Theme = MetroFramework.MetroThemeStyle.Light;
            this.precioVentaTotalTextBox.CustomButton.UseSelectable = true;
            this.precioVentaTotalTextBox.CustomButton.Visible = false;
            this.precioVentaTotalTextBox.DataBindings.Add(new System.Windows.Forms.Binding("Text", this.ticketLineaDtoBindingSource, "PrecioVentaTotal", true));
            this.precioVentaTotalTextBox.Lines = new string[0];
            this.precioVentaTotalTextBox.Location = new System.Drawing.Point(213, 47);
            this.precioVentaTotalTextBox.MaxLength = 32767;
            this.precioVentaTotalTextBox.Name = "precioVentaTotalTextBox";
            this.precioVentaTotalTextBox.PasswordChar = '\0';
            this.precioVentaTotalTextBox.ScrollBars = System.Windows.Forms.ScrollBars.None;
            this.precioVentaTotalTextBox.SelectedText = "";
            this.precioVentaTotalTextBox.SelectionLength = 0;
            this.precioVentaTotalTextBox.SelectionStart = 0;
            this.precioVentaTotalTextBox.ShortcutsEnabled = true;
            this.precioVentaTotalTextBox.Size = new System.Drawing.Size(70, 25);
            this.precioVentaTotalTextBox.TabIndex = 34;
            this.precioVentaTotalTextBox.UseSelectable = true;
            this.precioVentaTotalTextBox.WaterMarkColor = System.Drawing.Color.FromArgb(((int)(((byte)(109)))), ((int)(((byte)(109)))), ((int)(((byte)(109)))));
            this.precioVentaTotalTextBox.WaterMarkFont = new System.Drawing.Font("Segoe UI", 12F, System.Drawing.FontStyle.Italic, System.Drawing.GraphicsUnit.Pixel);
            this.precioVentaTotalTextBox.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.float_KeyPress);
            // 
            // idImpuestoComboBox
            // 
            this.idImpuestoComboBox.DataBindings.Add(new System.Windows.Forms.Binding("SelectedValue", this.ticketLineaDtoBindingSource, "IdImpuesto", true));
            this.idImpuestoComboBox.DataSource = this.impuestoDtoBindingSource;
            this.idImpuestoComboBox.DisplayMember = "Descripcion";
            this.idImpuestoComboBox.FormattingEnabled = true;
            this.idImpuestoComboBox.ItemHeight = 19;
            this.idImpuestoComboBox.Location = new System.Drawing.Point(355, 47);
            this.idImpuestoComboBox.Name = "idImpuestoComboBox";
            this.idImpuestoComboBox.Size = new System.Drawing.Size(70, 25);
            this.idImpuestoComboBox.TabIndex = 35;
            this.idImpuestoComboBox.UseSelectable = true;
            this.idImpuestoComboBox.ValueMember = "Id";
            // 
            // cantidadTextBox
            // 
            this.cantidadTextBox.CustomButton.Image = null;
            this.cantidadTextBox.CustomButton.Location = new System.Drawing.Point(46, 1);
            this.cantidadTextBox.CustomButton.Name = "";
            this.cantidadTextBox.CustomButton.Size = new System.Drawing.Size(23, 23);
            this.cantidadTextBox.CustomButton.Style = MetroFramework.MetroColorStyle.Blue;
            this.cantidadTextBox.CustomButton.TabIndex = 1;
            this.cantidadTextBox.CustomButton.Theme = MetroFramework.MetroThemeStyle.Light;
            this.cantidadTextBox.CustomButton.UseSelectable = true;
            this.cantidadTextBox.CustomButton.Visible = false;
            this.cantidadTextBox.DataBindings.Add(new System.Windows.Forms.Binding("Text", this.ticketLineaDtoBindingSource, "Cantidad", true));
            this.cantidadTextBox.Lines = new string[0];
            this.cantidadTextBox.Location = new System.Drawing.Point(501, 17);
            this.cantidadTextBox.MaxLength = 32767;
            this.cantidadTextBox.Name = "cantidadTextBox";
            this.cantidadTextBox.PasswordChar = '\0';
            this.cantidadTextBox.ScrollBars = System.Windows.Forms.ScrollBars.None;
            this.cantidadTextBox.SelectedText = "";
            this.cantidadTextBox.SelectionLength = 0;
            this.cantidadTextBox.SelectionStart = 0;
            this.cantidadTextBox.ShortcutsEnabled = true;
            this.cantidadTextBox.Size = new System.Drawing.Size(70, 25);
            this.cantidadTextBox.TabIndex = 31;
            this.cantidadTextBox.UseSelectable = true;
            this.cantidadTextBox.WaterMarkColor = System.Drawing.Color.FromArgb(((int)(((byte)(109)))), ((int)(((byte)(109)))), ((int)(((byte)(109)))));
            this.cantidadTextBox.WaterMarkFont = new System.Drawing.Font("Segoe UI", 12F, System.Drawing.FontStyle.Italic, System.Drawing.GraphicsUnit.Pixel);
            this.cantidadTextBox.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.float_KeyPress);
            this.cantidadTextBox.Leave += new System.EventHandler(this.cantidadTextBox_Leave);
            // 
            // codebarTextBox
            // 
            this.codebarTextBox.CustomButton.Image = null;
            this.codebarTextBox.CustomButton.Location = new System.Drawing.Point(176, 1);
            this.codebarTextBox.CustomButton.Name = "";
            this.codebarTextBox.CustomButton.Size = new System.Drawing.Size(23, 23);
            this.codebarTextBox.CustomButton.Style = MetroFramework.MetroColorStyle.Blue;
            this.codebarTextBox.CustomButton.TabIndex = 1;
            this.codebarTextBox.CustomButton.Theme = MetroFramework.MetroThemeStyle.Light;
            this.codebarTextBox.CustomButton.UseSelectable = true;
            this.codebarTextBox.CustomButton.Visible = false;
            this.codebarTextBox.DataBindings.Add(new System.Windows.Forms.Binding("Text", this.ticketLineaDtoBindingSource, "Codebar", true));
            this.codebarTextBox.Lines = new string[0];
            this.codebarTextBox.Location = new System.Drawing.Point(83, 17);
            this.codebarTextBox.MaxLength = 32767;
            this.codebarTextBox.Name = "codebarTextBox";
            this.codebarTextBox.PasswordChar = '\0';
            this.codebarTextBox.ScrollBars = System.Windows.Forms.ScrollBars.None;
            this.codebarTextBox.SelectedText = "";
            this.codebarTextBox.SelectionLength = 0;
            this.codebarTextBox.SelectionStart = 0;
            this.codebarTextBox.ShortcutsEnabled = true;
            this.codebarTextBox.Size = new System.Drawing.Size(200, 25);
            this.codebarTextBox.TabIndex = 28;
            this.codebarTextBox.UseSelectable = true;
            this.codebarTextBox.WaterMarkColor = System.Drawing.Color.FromArgb(((int)(((byte)(109)))), ((int)(((byte)(109)))), ((int)(((byte)(109)))));
            this.codebarTextBox.WaterMarkFont = new System.Drawing.Font("Segoe UI", 12F, System.Drawing.FontStyle.Italic, System.Drawing.GraphicsUnit.Pixel);
            // 
            // porDesTextBox
            // 
            this.porDesTextBox.CustomButton.Image = null;
            this.porDesTextBox.CustomButton.Location = new System.Drawing.Point(46, 1);
            this.porDesTextBox.CustomButton.Name = "";
            this.porDesTextBox.CustomButton.Size = new System.Drawing.Size(23, 23);
            this.porDesTextBox.CustomButton.Style = MetroFramework.MetroColorStyle.Blue;
            this.porDesTextBox.CustomButton.TabIndex = 1;
            this.porDesTextBox.CustomButton.Theme = MetroFramework.MetroThemeStyle.Light;
            this.porDesTextBox.CustomButton.UseSelectable = true;
            this.porDesTextBox.CustomButton.Visible = false;
            this.porDesTextBox.DataBindings.Add(new System.Windows.Forms.Binding("Text", this.ticketLineaDtoBindingSource, "PorDes", true));
            this.porDesTextBox.Lines = new string[0];
            this.porDesTextBox.Location = new System.Drawing.Point(83, 47);
            this.porDesTextBox.MaxLength = 32767;
            this.porDesTextBox.Name = "porDesTextBox";
            this.porDesTextBox.PasswordChar = '\0';
            this.porDesTextBox.ScrollBars = System.Windows.Forms.ScrollBars.None;
            this.porDesTextBox.SelectedText = "";
            this.porDesTextBox.SelectionLength = 0;
            this.porDesTextBox.SelectionStart = 0;
            this.porDesTextBox.ShortcutsEnabled = true;
            this.porDesTextBox.Size = new System.Drawing.Size(70, 25);
            this.porDesTextBox.TabIndex = 32;
            this.porDesTextBox.UseSelectable = true;
            this.porDesTextBox.WaterMarkColor = System.Drawing.Color.FromArgb(((int)(((byte)(109)))), ((int)(((byte)(109)))), ((int)(((byte)(109)))));
            this.porDesTextBox.WaterMarkFont = new System.Drawing.Font("Segoe UI", 12F, System.Drawing.FontStyle.Italic, System.Drawing.GraphicsUnit.Pixel);
            this.porDesTextBox.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.float_KeyPress);
            this.porDesTextBox.Validating += new System.ComponentModel.CancelEventHandler(this.porDesTextBox_Validating);
            // 
            // precioVentaTextBox
            // 
            this.precioVentaTextBox.CustomButton.Image = null;
            this.precioVentaTextBox.CustomButton.Location = new System.Drawing.Point(46, 1);
            this.precioVentaTextBox.CustomButton.Name = "";
            this.precioVentaTextBox.CustomButton.Size = new System.Drawing.Size(23, 23);
            this.precioVentaTextBox.CustomButton.Style = MetroFramework.MetroColorStyle.Blue;
            this.precioVentaTextBox.CustomButton.TabIndex = 1;
            this.precioVentaTextBox.CustomButton.Theme = MetroFramework.MetroThemeStyle.Light;
            this.precioVentaTextBox.CustomButton.UseSelectable = true;
            this.precioVentaTextBox.CustomButton.Visible = false;
            this.precioVentaTextBox.DataBindings.Add(new System.Windows.Forms.Binding("Text", this.ticketLineaDtoBindingSource, "PrecioVenta", true));
            this.precioVentaTextBox.Lines = new string[0];
            this.precioVentaTextBox.Location = new System.Drawing.Point(355, 17);
            this.precioVentaTextBox.MaxLength = 32767;
            this.precioVentaTextBox.Name = "precioVentaTextBox";
            this.precioVentaTextBox.PasswordChar = '\0';
            this.precioVentaTextBox.ScrollBars = System.Windows.Forms.ScrollBars.None;
            this.precioVentaTextBox.SelectedText = "";
            this.precioVentaTextBox.SelectionLength = 0;
            this.precioVentaTextBox.SelectionStart = 0;
            this.precioVentaTextBox.ShortcutsEnabled = true;
            this.precioVentaTextBox.Size = new System.Drawing.Size(70, 25);
            this.precioVentaTextBox.TabIndex = 30;
            this.precioVentaTextBox.UseSelectable = true;
            this.precioVentaTextBox.WaterMarkColor = System.Drawing.Color.FromArgb(((int)(((byte)(109)))), ((int)(((byte)(109)))), ((int)(((byte)(109)))));
            this.precioVentaTextBox.WaterMarkFont = new System.Drawing.Font("Segoe UI", 12F, System.Drawing.FontStyle.Italic, System.Drawing.GraphicsUnit.Pixel);
            this.precioVentaTextBox.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.float_KeyPress);
            // 
            // ucObservaciones1
            // 
            this.ucObservaciones1.Location = new System.Drawing.Point(14, 85);
            this.ucObservaciones1.Name = "ucObservaciones1";
            this.ucObservaciones1.Size = new System.Drawing.Size(404, 27);
            this.ucObservaciones1.TabIndex = 33;
            this.ucObservaciones1.UseSelectable = true;
            // 
            // ticketPagoDtoBindingSource
            // 
            this.ticketPagoDtoBindingSource.DataSource = typeof(CommonUtils.objetosDTOs.ticketPagoDto);
            // 
            // ticketPagoDtoDataGridView
            // 
            this.ticketPagoDtoDataGridView.AllowUserToResizeRows = false;
            this.ticketPagoDtoDataGridView.AutoGenerateColumns = false;
            this.ticketPagoDtoDataGridView.BackgroundColor = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(255)))), ((int)(((byte)(255)))));
            this.ticketPagoDtoDataGridView.BorderStyle = System.Windows.Forms.BorderStyle.None;
            this.ticketPagoDtoDataGridView.CellBorderStyle = System.Windows.Forms.DataGridViewCellBorderStyle.None;
            this.ticketPagoDtoDataGridView.ColumnHeadersBorderStyle = System.Windows.Forms.DataGridViewHeaderBorderStyle.None;
            dataGridViewCellStyle4.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
            dataGridViewCellStyle4.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(170)))), ((int)(((byte)(170)))), ((int)(((byte)(170)))));
            dataGridViewCellStyle4.Font = new System.Drawing.Font("Segoe UI", 11F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Pixel);
            dataGridViewCellStyle4.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(0)))), ((int)(((byte)(0)))), ((int)(((byte)(0)))));
            dataGridViewCellStyle4.SelectionBackColor = System.Drawing.Color.FromArgb(((int)(((byte)(177)))), ((int)(((byte)(58)))), ((int)(((byte)(58)))));
            dataGridViewCellStyle4.SelectionForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(255)))), ((int)(((byte)(255)))));
            dataGridViewCellStyle4.WrapMode = System.Windows.Forms.DataGridViewTriState.True;
            this.ticketPagoDtoDataGridView.ColumnHeadersDefaultCellStyle = dataGridViewCellStyle4;
            this.ticketPagoDtoDataGridView.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            this.ticketPagoDtoDataGridView.Columns.AddRange(new System.Windows.Forms.DataGridViewColumn[] {
            this.dataGridViewTextBoxColumn17,
            this.dataGridViewTextBoxColumn1,
            this.dataGridViewTextBoxColumn15,
            this.dataGridViewTextBoxColumn16});
            this.ticketPagoDtoDataGridView.DataSource = this.ticketPagoDtoBindingSource;
            dataGridViewCellStyle5.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
            dataGridViewCellStyle5.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(255)))), ((int)(((byte)(255)))));
            dataGridViewCellStyle5.Font = new System.Drawing.Font("Segoe UI", 11F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Pixel);
            dataGridViewCellStyle5.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(0)))), ((int)(((byte)(0)))), ((int)(((byte)(0)))));
            dataGridViewCellStyle5.SelectionBackColor = System.Drawing.Color.FromArgb(((int)(((byte)(177)))), ((int)(((byte)(58)))), ((int)(((byte)(58)))));
            dataGridViewCellStyle5.SelectionForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(255)))), ((int)(((byte)(255)))));
            dataGridViewCellStyle5.WrapMode = System.Windows.Forms.DataGridViewTriState.False;
            this.ticketPagoDtoDataGridView.DefaultCellStyle = dataGridViewCellStyle5;
            this.ticketPagoDtoDataGridView.Dock = System.Windows.Forms.DockStyle.Fill;
            this.ticketPagoDtoDataGridView.EnableHeadersVisualStyles = false;
            this.ticketPagoDtoDataGridView.Font = new System.Drawing.Font("Segoe UI", 11F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Pixel);
            this.ticketPagoDtoDataGridView.GridColor = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(255)))), ((int)(((byte)(255)))));
            this.ticketPagoDtoDataGridView.Location = new System.Drawing.Point(0, 0);
            this.ticketPagoDtoDataGridView.Name = "ticketPagoDtoDataGridView";
            this.ticketPagoDtoDataGridView.RowHeadersBorderStyle = System.Windows.Forms.DataGridViewHeaderBorderStyle.None;
            dataGridViewCellStyle6.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
            dataGridViewCellStyle6.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(170)))), ((int)(((byte)(170)))), ((int)(((byte)(170)))));
            dataGridViewCellStyle6.Font = new System.Drawing.Font("Segoe UI", 11F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Pixel);
            dataGridViewCellStyle6.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(0)))), ((int)(((byte)(0)))), ((int)(((byte)(0)))));
            dataGridViewCellStyle6.SelectionBackColor = System.Drawing.Color.FromArgb(((int)(((byte)(177)))), ((int)(((byte)(58)))), ((int)(((byte)(58)))));
            dataGridViewCellStyle6.SelectionForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(255)))), ((int)(((byte)(255)))));
            dataGridViewCellStyle6.WrapMode = System.Windows.Forms.DataGridViewTriState.True;
            this.ticketPagoDtoDataGridView.RowHeadersDefaultCellStyle = dataGridViewCellStyle6;
            this.ticketPagoDtoDataGridView.RowHeadersWidthSizeMode = System.Windows.Forms.DataGridViewRowHeadersWidthSizeMode.DisableResizing;
            this.ticketPagoDtoDataGridView.SelectionMode = System.Windows.Forms.DataGridViewSelectionMode.FullRowSelect;
            this.ticketPagoDtoDataGridView.Size = new System.Drawing.Size(342, 159);
            this.ticketPagoDtoDataGridView.TabIndex = 0;
            // 
            // dataGridViewTextBoxColumn17
            // 
            this.dataGridViewTextBoxColumn17.DataPropertyName = "Id";
            this.dataGridViewTextBoxColumn17.HeaderText = "Id";
            this.dataGridViewTextBoxColumn17.Name = "dataGridViewTextBoxColumn17";
            this.dataGridViewTextBoxColumn17.Width = 50;
            // 
            // dataGridViewTextBoxColumn1
            // 
            this.dataGridViewTextBoxColumn1.DataPropertyName = "Fecha";
            this.dataGridViewTextBoxColumn1.HeaderText = "Fecha";
            this.dataGridViewTextBoxColumn1.Name = "dataGridViewTextBoxColumn1";
            // 
            // dataGridViewTextBoxColumn15
            // 
            this.dataGridViewTextBoxColumn15.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.Fill;
            this.dataGridViewTextBoxColumn15.DataPropertyName = "FormaPago";
            this.dataGridViewTextBoxColumn15.HeaderText = "F. Pago";
            this.dataGridViewTextBoxColumn15.Name = "dataGridViewTextBoxColumn15";
            // 
            // dataGridViewTextBoxColumn16
            // 
            this.dataGridViewTextBoxColumn16.DataPropertyName = "Importe";
            this.dataGridViewTextBoxColumn16.HeaderText = "Importe";
            this.dataGridViewTextBoxColumn16.Name = "dataGridViewTextBoxColumn16";
            this.dataGridViewTextBoxColumn16.Width = 70;
            // 
            // uc_tickets
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.Name = "uc_tickets";
            this.Size = new System.Drawing.Size(1280, 528);
            this.OnVoyAGraba += new uc_mant.voyAGraba(this.uc_tickets_OnVoyAGraba);
            this.OnYaHeRefrescao += new uc_mant.yaHeRefrescao(this.uc_tickets_OnYaHeRefrescao);
            this.onAfterEstadoForm += new uc_mant.AfterEstadoForm(this.uc_tickets_onAfterEstadoForm);
            ((System.ComponentModel.ISupportInitialize)(this.almacenDtoBindingSource)).EndInit();
            this.PanelEdicionLin.ResumeLayout(false);
            this.PanelEdicionLin.PerformLayout();
            this.PCentral.ResumeLayout(false);
            this.TabControlDerecho.ResumeLayout(false);
            this.TabCP.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.docEstadoTransicionLogDtoBindingSource)).EndInit();
            this.PanelEdicion.ResumeLayout(false);
            this.PanelEdicion.PerformLayout();
            this.PanelGrid.ResumeLayout(false);
            this.PDerecho.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.ticketDtoBindingSource)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.cajaDtoBindingSource)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.usuarioDtoBindingSource)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.ticketLineaDtoBindingSource)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.ticketLineaDtoDataGridView)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.impuestoDtoBindingSource)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.ticketPagoDtoBindingSource)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.ticketPagoDtoDataGridView)).EndInit();
            this.ResumeLayout(false);

        }

        #endregion

        private System.Windows.Forms.BindingSource ticketDtoBindingSource;
        private MetroFramework.Controls.MetroComboBox idCajaComboBox;
        private System.Windows.Forms.BindingSource cajaDtoBindingSource;
        private MetroFramework.Controls.MetroComboBox idUsuarioComboBox;
        private System.Windows.Forms.BindingSource usuarioDtoBindingSource;
        private MetroFramework.Controls.MetroLabel label3;
        private ucCliente ucCliente1;
        private System.Windows.Forms.BindingSource ticketLineaDtoBindingSource;
        private MetroFramework.Controls.MetroGrid ticketLineaDtoDataGridView;
        private System.Windows.Forms.BindingSource impuestoDtoBindingSource;
        private MetroFramework.Controls.MetroTextBox precioVentaTotalIVATextBox;
        private MetroFramework.Controls.MetroTextBox precioVentaTotalTextBox;
        private MetroFramework.Controls.MetroComboBox idImpuestoComboBox;
        private MetroFramework.Controls.MetroTextBox cantidadTextBox;
        private MetroFramework.Controls.MetroTextBox codebarTextBox;
        private MetroFramework.Controls.MetroTextBox porDesTextBox;
        private MetroFramework.Controls.MetroTextBox precioVentaTextBox;
        private System.Windows.Forms.DataGridViewTextBoxColumn dataGridViewTextBoxColumn11;
        private System.Windows.Forms.DataGridViewTextBoxColumn dataGridViewTextBoxColumn4;
        private System.Windows.Forms.DataGridViewTextBoxColumn dataGridViewTextBoxColumn6;
        private System.Windows.Forms.DataGridViewTextBoxColumn dataGridViewTextBoxColumn2;
        private System.Windows.Forms.DataGridViewTextBoxColumn dataGridViewTextBoxColumn7;
        private System.Windows.Forms.DataGridViewTextBoxColumn dataGridViewTextBoxColumn8;
        private System.Windows.Forms.DataGridViewTextBoxColumn PrecioVentaTotal;
        private System.Windows.Forms.DataGridViewTextBoxColumn dataGridViewTextBoxColumn10;
        private System.Windows.Forms.DataGridViewTextBoxColumn PrecioVentaTotalIVA;
        private ucObservaciones ucObservaciones1;
        private MetroFramework.Controls.MetroGrid ticketPagoDtoDataGridView;
        private System.Windows.Forms.BindingSource ticketPagoDtoBindingSource;
        private System.Windows.Forms.DataGridViewTextBoxColumn dataGridViewTextBoxColumn17;
        private System.Windows.Forms.DataGridViewTextBoxColumn dataGridViewTextBoxColumn1;
        private System.Windows.Forms.DataGridViewTextBoxColumn dataGridViewTextBoxColumn15;
        private System.Windows.Forms.DataGridViewTextBoxColumn dataGridViewTextBoxColumn16;
    }
}
