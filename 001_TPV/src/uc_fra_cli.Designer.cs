using CommonUtils.objetosDTOs;

namespace TPV
{
    partial class uc_fra_cli
    {
        private CommonUtils.UcObjetoOperacion tsbImprimir;
        private System.ComponentModel.IContainer components;

        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region Component Designer generated code

        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            this.precioCosteTotalIVALabel = new MetroFramework.Controls.MetroLabel();
            this.precioCosteTotalLabel = new MetroFramework.Controls.MetroLabel();
            this.idImpuestoLabel = new MetroFramework.Controls.MetroLabel();
            this.cantidadLabel = new MetroFramework.Controls.MetroLabel();
            this.idArticuloDetLabel = new MetroFramework.Controls.MetroLabel();
            this.porDesLabel = new MetroFramework.Controls.MetroLabel();
            this.precioCosteLabel = new MetroFramework.Controls.MetroLabel();
            this.fraCliDtoBindingSource = new System.Windows.Forms.BindingSource(this.components);
            this.cajaDtoBindingSource = new System.Windows.Forms.BindingSource(this.components);
            this.usuarioDtoBindingSource = new System.Windows.Forms.BindingSource(this.components);
            this.label3 = new MetroFramework.Controls.MetroLabel();
            this.ucCliente1 = new ucCliente();
            this.fraCliLineaDtoBindingSource = new System.Windows.Forms.BindingSource(this.components);
            this.fraCliLineaDtoDataGridView = new MetroFramework.Controls.MetroGrid();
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
            this.ucObservaciones1 = new ucObservaciones();
            this.metroDateTimeControl1 = new MetroFramework.Controls.MetroDateTimeControl();
            this.LFechaConta = new MetroFramework.Controls.MetroLabel();
            ((System.ComponentModel.ISupportInitialize)(this.almacenDtoBindingSource)).BeginInit();
            this.PanelEdicionLin.SuspendLayout();
            this.PCentral.SuspendLayout();
            this.PanelEdicion.SuspendLayout();
            this.PanelGrid.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.fraCliDtoBindingSource)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.cajaDtoBindingSource)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.usuarioDtoBindingSource)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.fraCliLineaDtoBindingSource)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.fraCliLineaDtoDataGridView)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.impuestoDtoBindingSource)).BeginInit();
            this.SuspendLayout();

            this.PanelEdicionLin.Controls.Add(this.precioCosteTotalIVALabel);
            this.PanelEdicionLin.Controls.Add(this.precioVentaTotalIVATextBox);
            this.PanelEdicionLin.Controls.Add(this.precioCosteTotalLabel);
            this.PanelEdicionLin.Controls.Add(this.precioVentaTotalTextBox);
            this.PanelEdicionLin.Controls.Add(this.idImpuestoLabel);
            this.PanelEdicionLin.Controls.Add(this.idImpuestoComboBox);
            this.PanelEdicionLin.Controls.Add(this.cantidadLabel);
            this.PanelEdicionLin.Controls.Add(this.cantidadTextBox);
            this.PanelEdicionLin.Controls.Add(this.codebarTextBox);
            this.PanelEdicionLin.Controls.Add(this.idArticuloDetLabel);
            this.PanelEdicionLin.Controls.Add(this.porDesLabel);
            this.PanelEdicionLin.Controls.Add(this.porDesTextBox);
            this.PanelEdicionLin.Controls.Add(this.precioCosteLabel);
            this.PanelEdicionLin.Controls.Add(this.precioVentaTextBox);

            this.PanelEdicionLin.Location = new System.Drawing.Point(0, 275);
            this.PanelEdicionLin.Size = new System.Drawing.Size(787, 82);
            this.PCentral.Controls.Add(this.fraCliLineaDtoDataGridView);
            this.PCentral.Size = new System.Drawing.Size(787, 275);
            this.PCentral.Controls.SetChildIndex(this.fraCliLineaDtoDataGridView, 0);

            this.PanelEdicion.Controls.Add(this.LFechaConta);
            this.PanelEdicion.Controls.Add(this.metroDateTimeControl1);
            this.PanelEdicion.Controls.Add(this.ucObservaciones1);
            this.PanelEdicion.Controls.Add(this.ucCliente1);
            this.PanelEdicion.Size = new System.Drawing.Size(787, 118);
            this.PanelEdicion.Controls.SetChildIndex(this.ucCliente1, 0);
            this.PanelEdicion.Controls.SetChildIndex(this.ucObservaciones1, 0);
            this.PanelEdicion.Controls.SetChildIndex(this.metroDateTimeControl1, 0);
            this.PanelEdicion.Controls.SetChildIndex(this.LFechaConta, 0);

            this.PanelGrid.Location = new System.Drawing.Point(0, 118);
            this.PanelGrid.Size = new System.Drawing.Size(787, 357);
            this.PanelGrid.Controls.SetChildIndex(this.PanelEdicionLin, 0);
            this.PanelGrid.Controls.SetChildIndex(this.PCentral, 0);

            this.precioCosteTotalIVALabel.AutoSize = true;
            this.precioCosteTotalIVALabel.BackColor = System.Drawing.Color.Transparent;
            this.precioCosteTotalIVALabel.Location = new System.Drawing.Point(435, 50);
            this.precioCosteTotalIVALabel.Name = "precioCosteTotalIVALabel";
            this.precioCosteTotalIVALabel.Size = new System.Drawing.Size(59, 19);
            this.precioCosteTotalIVALabel.TabIndex = 41;
            this.precioCosteTotalIVALabel.Text = "Con IVA:";

            this.precioCosteTotalLabel.AutoSize = true;
            this.precioCosteTotalLabel.BackColor = System.Drawing.Color.Transparent;
            this.precioCosteTotalLabel.Location = new System.Drawing.Point(157, 50);
            this.precioCosteTotalLabel.Name = "precioCosteTotalLabel";
            this.precioCosteTotalLabel.Size = new System.Drawing.Size(51, 19);
            this.precioCosteTotalLabel.TabIndex = 40;
            this.precioCosteTotalLabel.Text = "P. Total:";

            this.idImpuestoLabel.AutoSize = true;
            this.idImpuestoLabel.BackColor = System.Drawing.Color.Transparent;
            this.idImpuestoLabel.Location = new System.Drawing.Point(295, 50);
            this.idImpuestoLabel.Name = "idImpuestoLabel";
            this.idImpuestoLabel.Size = new System.Drawing.Size(31, 19);
            this.idImpuestoLabel.TabIndex = 39;
            this.idImpuestoLabel.Text = "IVA:";

            this.cantidadLabel.AutoSize = true;
            this.cantidadLabel.BackColor = System.Drawing.Color.Transparent;
            this.cantidadLabel.Location = new System.Drawing.Point(435, 20);
            this.cantidadLabel.Name = "cantidadLabel";
            this.cantidadLabel.Size = new System.Drawing.Size(65, 19);
            this.cantidadLabel.TabIndex = 29;
            this.cantidadLabel.Text = "Cantidad:";

            this.idArticuloDetLabel.AutoSize = true;
            this.idArticuloDetLabel.BackColor = System.Drawing.Color.Transparent;
            this.idArticuloDetLabel.Location = new System.Drawing.Point(17, 20);
            this.idArticuloDetLabel.Name = "idArticuloDetLabel";
            this.idArticuloDetLabel.Size = new System.Drawing.Size(65, 19);
            this.idArticuloDetLabel.TabIndex = 33;
            this.idArticuloDetLabel.Text = "Codebar:";

            this.porDesLabel.AutoSize = true;
            this.porDesLabel.BackColor = System.Drawing.Color.Transparent;
            this.porDesLabel.Location = new System.Drawing.Point(17, 50);
            this.porDesLabel.Name = "porDesLabel";
            this.porDesLabel.Size = new System.Drawing.Size(51, 19);
            this.porDesLabel.TabIndex = 37;
            this.porDesLabel.Text = "% Dto.:";

            this.precioCosteLabel.AutoSize = true;
            this.precioCosteLabel.BackColor = System.Drawing.Color.Transparent;
            this.precioCosteLabel.Location = new System.Drawing.Point(295, 20);
            this.precioCosteLabel.Name = "precioCosteLabel";
            this.precioCosteLabel.Size = new System.Drawing.Size(56, 19);
            this.precioCosteLabel.TabIndex = 38;
            this.precioCosteLabel.Text = "P. Venta:";
            // 
            // fraCliDtoBindingSource
            // 
            this.fraCliDtoBindingSource.DataSource = typeof(fraCliDto);
            this.fraCliDtoBindingSource.AddingNew += new System.ComponentModel.AddingNewEventHandler(this.fraCliDtoBindingSource_AddingNew);
            this.fraCliDtoBindingSource.CurrentChanged += new System.EventHandler(this.fraCliDtoBindingSource_CurrentChanged);
            // 
            // cajaDtoBindingSource
            // 
            this.cajaDtoBindingSource.DataSource = typeof(cajaDto);
            // 
            // usuarioDtoBindingSource
            // 
            this.usuarioDtoBindingSource.DataSource = typeof(usuarioDto);
            // 
            // label3
            // 
            this.label3.AutoSize = true;
            this.label3.BackColor = System.Drawing.Color.Transparent;
            this.label3.DataBindings.Add(new System.Windows.Forms.Binding("Text", this.fraCliDtoBindingSource, "RefTicket", true));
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
            // fraCliLineaDtoBindingSource
            // 
            this.fraCliLineaDtoBindingSource.DataSource = typeof(fraCliLineaDto);
            this.fraCliLineaDtoBindingSource.AddingNew += new System.ComponentModel.AddingNewEventHandler(this.fraCliLineaDtoBindingSource_AddingNew);
            // 
            // fraCliLineaDtoDataGridView
            // 
            this.fraCliLineaDtoDataGridView.AccessibleDescription = "yes, ";

            this.fraCliLineaDtoDataGridView.AllowUserToResizeRows = false;
            this.fraCliLineaDtoDataGridView.AutoGenerateColumns = false;
            this.fraCliLineaDtoDataGridView.BackgroundColor = System.Drawing.Color.FromArgb(255, 255, 255);
            this.fraCliLineaDtoDataGridView.BorderStyle = System.Windows.Forms.BorderStyle.None;
            this.fraCliLineaDtoDataGridView.CellBorderStyle = System.Windows.Forms.DataGridViewCellBorderStyle.None;
            this.fraCliLineaDtoDataGridView.ColumnHeadersBorderStyle = System.Windows.Forms.DataGridViewHeaderBorderStyle.None;
            this.fraCliLineaDtoDataGridView.Columns.AddRange(new System.Windows.Forms.DataGridViewColumn[] {
            this.dataGridViewTextBoxColumn11,
            this.dataGridViewTextBoxColumn4,
            this.dataGridViewTextBoxColumn6,
            this.dataGridViewTextBoxColumn2,
            this.dataGridViewTextBoxColumn7,
            this.dataGridViewTextBoxColumn8,
            this.PrecioVentaTotal,
            this.dataGridViewTextBoxColumn10,
            this.PrecioVentaTotalIVA});
            this.fraCliLineaDtoDataGridView.DataSource = this.fraCliLineaDtoBindingSource;
            this.fraCliLineaDtoDataGridView.Dock = System.Windows.Forms.DockStyle.Fill;
            this.fraCliLineaDtoDataGridView.EnableHeadersVisualStyles = false;
            this.fraCliLineaDtoDataGridView.Font = new System.Drawing.Font("Segoe UI", 11F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Pixel);
            this.fraCliLineaDtoDataGridView.GridColor = System.Drawing.Color.FromArgb(255, 255, 255);
            this.fraCliLineaDtoDataGridView.Location = new System.Drawing.Point(0, 0);
            this.fraCliLineaDtoDataGridView.Name = "fraCliLineaDtoDataGridView";
            this.fraCliLineaDtoDataGridView.RowHeadersBorderStyle = System.Windows.Forms.DataGridViewHeaderBorderStyle.None;
            this.fraCliLineaDtoDataGridView.RowHeadersWidthSizeMode = System.Windows.Forms.DataGridViewRowHeadersWidthSizeMode.DisableResizing;
            this.fraCliLineaDtoDataGridView.SelectionMode = System.Windows.Forms.DataGridViewSelectionMode.FullRowSelect;
            this.fraCliLineaDtoDataGridView.Size = new System.Drawing.Size(587, 275);
            this.fraCliLineaDtoDataGridView.TabIndex = 4;
            // 
            // dataGridViewTextBoxColumn11
            // 
            this.dataGridViewTextBoxColumn11.DataPropertyName = "Id";
            this.dataGridViewTextBoxColumn11.HeaderText = "Id";
            this.dataGridViewTextBoxColumn11.Name = "dataGridViewTextBoxColumn11";
            this.dataGridViewTextBoxColumn11.Width = 50;

            this.dataGridViewTextBoxColumn4.DataPropertyName = "Articulo";
            this.dataGridViewTextBoxColumn4.HeaderText = "Artículo";
            this.dataGridViewTextBoxColumn4.Name = "dataGridViewTextBoxColumn4";
            this.dataGridViewTextBoxColumn4.ReadOnly = true;

            this.dataGridViewTextBoxColumn6.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.Fill;
            this.dataGridViewTextBoxColumn6.DataPropertyName = "Opciones";
            this.dataGridViewTextBoxColumn6.HeaderText = "Opciones";
            this.dataGridViewTextBoxColumn6.Name = "dataGridViewTextBoxColumn6";
            this.dataGridViewTextBoxColumn6.ReadOnly = true;

            this.dataGridViewTextBoxColumn2.DataPropertyName = "PrecioVenta";
            this.dataGridViewTextBoxColumn2.HeaderText = "P. Venta";
            this.dataGridViewTextBoxColumn2.Name = "dataGridViewTextBoxColumn2";
            this.dataGridViewTextBoxColumn2.Visible = false;
            this.dataGridViewTextBoxColumn2.Width = 85;

            this.dataGridViewTextBoxColumn7.DataPropertyName = "Cantidad";
            this.dataGridViewTextBoxColumn7.HeaderText = "Cantidad";
            this.dataGridViewTextBoxColumn7.Name = "dataGridViewTextBoxColumn7";
            this.dataGridViewTextBoxColumn7.Width = 70;

            this.dataGridViewTextBoxColumn8.DataPropertyName = "PorDes";
            this.dataGridViewTextBoxColumn8.HeaderText = "%Dto";
            this.dataGridViewTextBoxColumn8.Name = "dataGridViewTextBoxColumn8";
            this.dataGridViewTextBoxColumn8.Width = 70;

            this.PrecioVentaTotal.DataPropertyName = "PrecioVentaTotal";
            this.PrecioVentaTotal.HeaderText = "Total";
            this.PrecioVentaTotal.Name = "PrecioVentaTotal";
            this.PrecioVentaTotal.Visible = false;
            this.PrecioVentaTotal.Width = 70;

            this.dataGridViewTextBoxColumn10.DataPropertyName = "PorIva";
            this.dataGridViewTextBoxColumn10.HeaderText = "IVA";
            this.dataGridViewTextBoxColumn10.Name = "dataGridViewTextBoxColumn10";
            this.dataGridViewTextBoxColumn10.Resizable = System.Windows.Forms.DataGridViewTriState.True;
            this.dataGridViewTextBoxColumn10.Width = 70;

            this.PrecioVentaTotalIVA.DataPropertyName = "PrecioVentaTotalIVA";
            this.PrecioVentaTotalIVA.HeaderText = "Con Iva";
            this.PrecioVentaTotalIVA.Name = "PrecioVentaTotalIVA";
            this.PrecioVentaTotalIVA.Width = 85;
            // 
            // impuestoDtoBindingSource
            // 
            this.impuestoDtoBindingSource.DataSource = typeof(impuestoDto);

            this.precioVentaTotalIVATextBox.CustomButton.Image = null;
            this.precioVentaTotalIVATextBox.CustomButton.Location = new System.Drawing.Point(46, 1);
            this.precioVentaTotalIVATextBox.CustomButton.Name = "";
            this.precioVentaTotalIVATextBox.CustomButton.Size = new System.Drawing.Size(23, 23);
            this.precioVentaTotalIVATextBox.CustomButton.Style = MetroFramework.MetroColorStyle.Blue;
            this.precioVentaTotalIVATextBox.CustomButton.TabIndex = 1;
            this.precioVentaTotalIVATextBox.CustomButton.Theme = MetroFramework.MetroThemeStyle.Light;
            this.precioVentaTotalIVATextBox.CustomButton.UseSelectable = true;
            this.precioVentaTotalIVATextBox.CustomButton.Visible = false;
            this.precioVentaTotalIVATextBox.DataBindings.Add(new System.Windows.Forms.Binding("Text", this.fraCliLineaDtoBindingSource, "PrecioVentaTotalIVA", true));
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
            this.precioVentaTotalIVATextBox.WaterMarkColor = System.Drawing.Color.FromArgb(109, 109, 109);
            this.precioVentaTotalIVATextBox.WaterMarkFont = new System.Drawing.Font("Segoe UI", 12F, System.Drawing.FontStyle.Italic, System.Drawing.GraphicsUnit.Pixel);
            this.precioVentaTotalIVATextBox.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.float_KeyPress);

            this.precioVentaTotalTextBox.CustomButton.Image = null;
            this.precioVentaTotalTextBox.CustomButton.Location = new System.Drawing.Point(46, 1);
            this.precioVentaTotalTextBox.CustomButton.Name = "";
            this.precioVentaTotalTextBox.CustomButton.Size = new System.Drawing.Size(23, 23);
            this.precioVentaTotalTextBox.CustomButton.Style = MetroFramework.MetroColorStyle.Blue;
            this.precioVentaTotalTextBox.CustomButton.TabIndex = 1;
            this.precioVentaTotalTextBox.CustomButton.Theme = MetroFramework.MetroThemeStyle.Light;
            this.precioVentaTotalTextBox.CustomButton.UseSelectable = true;
            this.precioVentaTotalTextBox.CustomButton.Visible = false;
            this.precioVentaTotalTextBox.DataBindings.Add(new System.Windows.Forms.Binding("Text", this.fraCliLineaDtoBindingSource, "PrecioVentaTotal", true));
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
            this.precioVentaTotalTextBox.WaterMarkColor = System.Drawing.Color.FromArgb(109, 109, 109);
            this.precioVentaTotalTextBox.WaterMarkFont = new System.Drawing.Font("Segoe UI", 12F, System.Drawing.FontStyle.Italic, System.Drawing.GraphicsUnit.Pixel);
            this.precioVentaTotalTextBox.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.float_KeyPress);
            // 
            // idImpuestoComboBox
            // 
            this.idImpuestoComboBox.DataBindings.Add(new System.Windows.Forms.Binding("SelectedValue", this.fraCliLineaDtoBindingSource, "IdImpuesto", true));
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

            this.cantidadTextBox.CustomButton.Image = null;
            this.cantidadTextBox.CustomButton.Location = new System.Drawing.Point(46, 1);
            this.cantidadTextBox.CustomButton.Name = "";
            this.cantidadTextBox.CustomButton.Size = new System.Drawing.Size(23, 23);
            this.cantidadTextBox.CustomButton.Style = MetroFramework.MetroColorStyle.Blue;
            this.cantidadTextBox.CustomButton.TabIndex = 1;
            this.cantidadTextBox.CustomButton.Theme = MetroFramework.MetroThemeStyle.Light;
            this.cantidadTextBox.CustomButton.UseSelectable = true;
            this.cantidadTextBox.CustomButton.Visible = false;
            this.cantidadTextBox.DataBindings.Add(new System.Windows.Forms.Binding("Text", this.fraCliLineaDtoBindingSource, "Cantidad", true));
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
            this.cantidadTextBox.WaterMarkColor = System.Drawing.Color.FromArgb(109, 109, 109);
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
            this.codebarTextBox.DataBindings.Add(new System.Windows.Forms.Binding("Text", this.fraCliLineaDtoBindingSource, "Codebar", true));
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
            this.codebarTextBox.WaterMarkColor = System.Drawing.Color.FromArgb(109, 109, 109);
            this.codebarTextBox.WaterMarkFont = new System.Drawing.Font("Segoe UI", 12F, System.Drawing.FontStyle.Italic, System.Drawing.GraphicsUnit.Pixel);

            this.porDesTextBox.CustomButton.Image = null;
            this.porDesTextBox.CustomButton.Location = new System.Drawing.Point(46, 1);
            this.porDesTextBox.CustomButton.Name = "";
            this.porDesTextBox.CustomButton.Size = new System.Drawing.Size(23, 23);
            this.porDesTextBox.CustomButton.Style = MetroFramework.MetroColorStyle.Blue;
            this.porDesTextBox.CustomButton.TabIndex = 1;
            this.porDesTextBox.CustomButton.Theme = MetroFramework.MetroThemeStyle.Light;
            this.porDesTextBox.CustomButton.UseSelectable = true;
            this.porDesTextBox.CustomButton.Visible = false;
            this.porDesTextBox.DataBindings.Add(new System.Windows.Forms.Binding("Text", this.fraCliLineaDtoBindingSource, "PorDes", true));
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
            this.porDesTextBox.WaterMarkColor = System.Drawing.Color.FromArgb(109, 109, 109);
            this.porDesTextBox.WaterMarkFont = new System.Drawing.Font("Segoe UI", 12F, System.Drawing.FontStyle.Italic, System.Drawing.GraphicsUnit.Pixel);
            this.porDesTextBox.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.float_KeyPress);

            this.precioVentaTextBox.CustomButton.Image = null;
            this.precioVentaTextBox.CustomButton.Location = new System.Drawing.Point(46, 1);
            this.precioVentaTextBox.CustomButton.Name = "";
            this.precioVentaTextBox.CustomButton.Size = new System.Drawing.Size(23, 23);
            this.precioVentaTextBox.CustomButton.Style = MetroFramework.MetroColorStyle.Blue;
            this.precioVentaTextBox.CustomButton.TabIndex = 1;
            this.precioVentaTextBox.CustomButton.Theme = MetroFramework.MetroThemeStyle.Light;
            this.precioVentaTextBox.CustomButton.UseSelectable = true;
            this.precioVentaTextBox.CustomButton.Visible = false;
            this.precioVentaTextBox.DataBindings.Add(new System.Windows.Forms.Binding("Text", this.fraCliLineaDtoBindingSource, "PrecioVenta", true));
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
            this.precioVentaTextBox.WaterMarkColor = System.Drawing.Color.FromArgb(109, 109, 109);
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
            // metroDateTimeControl1
            // 
            this.metroDateTimeControl1.DateFormat = "dd/MM/yyyy";
            this.metroDateTimeControl1.Location = new System.Drawing.Point(269, 34);
            this.metroDateTimeControl1.MaxDate = new System.DateTime(9999, 12, 31, 23, 59, 59, 999);
            this.metroDateTimeControl1.MinDate = new System.DateTime(((long)(0)));
            this.metroDateTimeControl1.Name = "metroDateTimeControl1";
            this.metroDateTimeControl1.SelectionLength = 0;
            this.metroDateTimeControl1.SelectionStart = 0;
            this.metroDateTimeControl1.Size = new System.Drawing.Size(145, 25);
            this.metroDateTimeControl1.TabIndex = 34;
            this.metroDateTimeControl1.TimeFormat = "";
            this.metroDateTimeControl1.UseSelectable = true;
            this.metroDateTimeControl1.Value = new System.DateTime(((long)(0)));
            // 
            // LFechaConta
            // 
            this.LFechaConta.AutoSize = true;
            this.LFechaConta.Location = new System.Drawing.Point(207, 36);
            this.LFechaConta.Name = "LFechaConta";
            this.LFechaConta.Size = new System.Drawing.Size(62, 19);
            this.LFechaConta.TabIndex = 35;
            this.LFechaConta.Text = "F. Conta.:";
            // 
            // uc_fra_cli
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.Name = "uc_fra_cli";
            this.Size = new System.Drawing.Size(852, 528);

            this.OnVoyAGraba += new TPV.uc_mant.voyAGraba(this.uc_fra_cli_OnVoyAGraba);
            this.onAfterEstadoForm += new TPV.uc_mant.AfterEstadoForm(this.uc_fra_cli_onAfterEstadoForm);
            ((System.ComponentModel.ISupportInitialize)(this.almacenDtoBindingSource)).EndInit();
            this.PanelEdicionLin.ResumeLayout(false);
            this.PanelEdicionLin.PerformLayout();
            this.PCentral.ResumeLayout(false);
            this.PanelEdicion.ResumeLayout(false);
            this.PanelEdicion.PerformLayout();
            this.PanelGrid.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.fraCliDtoBindingSource)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.cajaDtoBindingSource)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.usuarioDtoBindingSource)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.fraCliLineaDtoBindingSource)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.fraCliLineaDtoDataGridView)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.impuestoDtoBindingSource)).EndInit();
            this.ResumeLayout(false);
        }

        #endregion

        private System.Windows.Forms.BindingSource fraCliDtoBindingSource;
        private System.Windows.Forms.BindingSource cajaDtoBindingSource;
        private System.Windows.Forms.BindingSource usuarioDtoBindingSource;
        private MetroFramework.Controls.MetroLabel label3;
        private ucCliente ucCliente1;

        private System.Windows.Forms.BindingSource fraCliLineaDtoBindingSource;

        private MetroFramework.Controls.MetroGrid fraCliLineaDtoDataGridView;

        private System.Windows.Forms.BindingSource impuestoDtoBindingSource;

        private MetroFramework.Controls.MetroLabel precioCosteTotalIVALabel;
        private MetroFramework.Controls.MetroTextBox precioVentaTotalIVATextBox;

        private MetroFramework.Controls.MetroLabel precioCosteTotalLabel;
        private MetroFramework.Controls.MetroTextBox precioVentaTotalTextBox;

        private MetroFramework.Controls.MetroLabel idImpuestoLabel;
        private MetroFramework.Controls.MetroComboBox idImpuestoComboBox;

        private MetroFramework.Controls.MetroLabel cantidadLabel;
        private MetroFramework.Controls.MetroTextBox cantidadTextBox;

        private MetroFramework.Controls.MetroTextBox codebarTextBox;

        private MetroFramework.Controls.MetroLabel idArticuloDetLabel;

        private MetroFramework.Controls.MetroLabel porDesLabel;
        private MetroFramework.Controls.MetroTextBox porDesTextBox;

        private MetroFramework.Controls.MetroLabel precioCosteLabel;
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
        private MetroFramework.Controls.MetroLabel LFechaConta;
        private MetroFramework.Controls.MetroDateTimeControl metroDateTimeControl1;
    }
}
