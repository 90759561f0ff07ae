namespace TPV
{
    #region

    partial class uc_fra_pro
    {
        /// <summary> 
        /// Variable del diseñador requerida.
        /// </summary>
        private System.ComponentModel.IContainer components = null;

        /// <summary> 
        /// Liberar los recursos que se estén utilizando.
        /// </summary>
        /// <param name="disposing">true si el recurso administrado se debe
        /// desechar; false en caso contrario.</param>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }


        #region Código generado por el Diseñador de componentes

        /// <summary> 
        /// Método necesario para admitir el Diseñador. No se puede modificar
        /// el contenido del método con el editor de código.
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            this.precioCosteTotalIVALabel = new MetroFramework.Controls.MetroLabel();
            this.precioCosteTotalLabel = new MetroFramework.Controls.MetroLabel();
            this.idImpuestoLabel = new MetroFramework.Controls.MetroLabel();
            this.cantidadLabel = new MetroFramework.Controls.MetroLabel();
            this.idArticuloDetLabel = new MetroFramework.Controls.MetroLabel();
            this.porDesLabel = new MetroFramework.Controls.MetroLabel();
            this.label3 = new MetroFramework.Controls.MetroLabel();
            this.refProvLabel = new MetroFramework.Controls.MetroLabel();
            this.precioCosteLabel = new MetroFramework.Controls.MetroLabel();
            this.idProveedorLabel = new MetroFramework.Controls.MetroLabel();
            this.fraProDtoBindingSource = new System.Windows.Forms.BindingSource(this.components);
            this.refProvTextBox = new MetroFramework.Controls.MetroTextBox();
            this.precioCosteTextBox = new MetroFramework.Controls.MetroTextBox();
            this.idProveedorComboBox = new MetroFramework.Controls.MetroComboBox();
            this.proveedorDtoBindingSource = new System.Windows.Forms.BindingSource(this.components);
            this.fraProLineaDtoBindingSource = new System.Windows.Forms.BindingSource(this.components);
            this.precioCosteTotalIVATextBox = new MetroFramework.Controls.MetroTextBox();
            this.precioCosteTotalTextBox = new MetroFramework.Controls.MetroTextBox();
            this.idImpuestoComboBox = new MetroFramework.Controls.MetroComboBox();
            this.impuestoDtoBindingSource = new System.Windows.Forms.BindingSource(this.components);
            this.cantidadTextBox = new MetroFramework.Controls.MetroTextBox();
            this.codebarTextBox = new MetroFramework.Controls.MetroTextBox();
            this.porDesTextBox = new MetroFramework.Controls.MetroTextBox();
            this.textBox1 = new MetroFramework.Controls.MetroTextBox();
            this.fraProLineaDtoDataGridView = new MetroFramework.Controls.MetroGrid();
            this.dataGridViewTextBoxColumn7 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.Articulo = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.Opciones = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.dataGridViewTextBoxColumn1 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.dataGridViewTextBoxColumn4 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.dataGridViewTextBoxColumn5 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.PrecioCosteTotal = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.dataGridViewTextBoxColumn6 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.PrecioCosteTotalIVA = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.ucObservaciones1 = new TPV.ucObservaciones();
            this.metroDateTimeControl1 = new MetroFramework.Controls.MetroDateTimeControl();
            this.LFechaConta = new MetroFramework.Controls.MetroLabel();
            this.metroLabel1 = new MetroFramework.Controls.MetroLabel();
            this.metroTextBox1 = new MetroFramework.Controls.MetroTextBox();
            ((System.ComponentModel.ISupportInitialize)(this.almacenDtoBindingSource)).BeginInit();
            this.PanelEdicionLin.SuspendLayout();
            this.PCentral.SuspendLayout();
            this.PanelEdicion.SuspendLayout();
            this.PanelGrid.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.fraProDtoBindingSource)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.proveedorDtoBindingSource)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.fraProLineaDtoBindingSource)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.impuestoDtoBindingSource)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.fraProLineaDtoDataGridView)).BeginInit();
            this.SuspendLayout();
            // 
            // PanelEdicionLin
            // 
            this.PanelEdicionLin.Controls.Add(this.precioCosteTotalIVALabel);
            this.PanelEdicionLin.Controls.Add(this.precioCosteTotalIVATextBox);
            this.PanelEdicionLin.Controls.Add(this.precioCosteTotalLabel);
            this.PanelEdicionLin.Controls.Add(this.precioCosteTotalTextBox);
            this.PanelEdicionLin.Controls.Add(this.idImpuestoLabel);
            this.PanelEdicionLin.Controls.Add(this.idImpuestoComboBox);
            this.PanelEdicionLin.Controls.Add(this.cantidadLabel);
            this.PanelEdicionLin.Controls.Add(this.cantidadTextBox);
            this.PanelEdicionLin.Controls.Add(this.codebarTextBox);
            this.PanelEdicionLin.Controls.Add(this.idArticuloDetLabel);
            this.PanelEdicionLin.Controls.Add(this.porDesLabel);
            this.PanelEdicionLin.Controls.Add(this.porDesTextBox);
            this.PanelEdicionLin.Controls.Add(this.label3);
            this.PanelEdicionLin.Controls.Add(this.textBox1);
            this.PanelEdicionLin.Location = new System.Drawing.Point(0, 298);
            this.PanelEdicionLin.Size = new System.Drawing.Size(798, 82);
            this.PanelEdicionLin.TabIndex = 0;
            // 
            // PCentral
            // 
            this.PCentral.Controls.Add(this.fraProLineaDtoDataGridView);
            this.PCentral.Size = new System.Drawing.Size(798, 298);
            this.PCentral.Controls.SetChildIndex(this.fraProLineaDtoDataGridView, 0);
            // 
            // PanelEdicion
            // 
            this.PanelEdicion.Controls.Add(this.metroLabel1);
            this.PanelEdicion.Controls.Add(this.metroTextBox1);
            this.PanelEdicion.Controls.Add(this.LFechaConta);
            this.PanelEdicion.Controls.Add(this.metroDateTimeControl1);
            this.PanelEdicion.Controls.Add(this.ucObservaciones1);
            this.PanelEdicion.Controls.Add(this.idProveedorLabel);
            this.PanelEdicion.Controls.Add(this.idProveedorComboBox);
            this.PanelEdicion.Controls.Add(this.refProvLabel);
            this.PanelEdicion.Controls.Add(this.refProvTextBox);
            this.PanelEdicion.Size = new System.Drawing.Size(798, 146);
            this.PanelEdicion.TabIndex = 0;
            this.PanelEdicion.Controls.SetChildIndex(this.refProvTextBox, 0);
            this.PanelEdicion.Controls.SetChildIndex(this.refProvLabel, 0);
            this.PanelEdicion.Controls.SetChildIndex(this.idProveedorComboBox, 0);
            this.PanelEdicion.Controls.SetChildIndex(this.idProveedorLabel, 0);
            this.PanelEdicion.Controls.SetChildIndex(this.ucObservaciones1, 0);
            this.PanelEdicion.Controls.SetChildIndex(this.metroDateTimeControl1, 0);
            this.PanelEdicion.Controls.SetChildIndex(this.LFechaConta, 0);
            this.PanelEdicion.Controls.SetChildIndex(this.metroTextBox1, 0);
            this.PanelEdicion.Controls.SetChildIndex(this.metroLabel1, 0);
            // 
            // PanelGrid
            // 
            this.PanelGrid.Location = new System.Drawing.Point(0, 146);
            this.PanelGrid.Size = new System.Drawing.Size(798, 380);
            this.PanelGrid.Controls.SetChildIndex(this.PanelEdicionLin, 0);
            this.PanelGrid.Controls.SetChildIndex(this.PCentral, 0);
            // 
            // precioCosteTotalIVALabel
            // 
            this.precioCosteTotalIVALabel.AutoSize = true;
            this.precioCosteTotalIVALabel.BackColor = System.Drawing.Color.Transparent;
            this.precioCosteTotalIVALabel.Location = new System.Drawing.Point(424, 51);
            this.precioCosteTotalIVALabel.Name = "precioCosteTotalIVALabel";
            this.precioCosteTotalIVALabel.Size = new System.Drawing.Size(59, 19);
            this.precioCosteTotalIVALabel.TabIndex = 27;
            this.precioCosteTotalIVALabel.Text = "Con IVA:";
            // 
            // precioCosteTotalLabel
            // 
            this.precioCosteTotalLabel.AutoSize = true;
            this.precioCosteTotalLabel.BackColor = System.Drawing.Color.Transparent;
            this.precioCosteTotalLabel.Location = new System.Drawing.Point(145, 51);
            this.precioCosteTotalLabel.Name = "precioCosteTotalLabel";
            this.precioCosteTotalLabel.Size = new System.Drawing.Size(51, 19);
            this.precioCosteTotalLabel.TabIndex = 26;
            this.precioCosteTotalLabel.Text = "P. Total:";
            // 
            // idImpuestoLabel
            // 
            this.idImpuestoLabel.AutoSize = true;
            this.idImpuestoLabel.BackColor = System.Drawing.Color.Transparent;
            this.idImpuestoLabel.Location = new System.Drawing.Point(282, 51);
            this.idImpuestoLabel.Name = "idImpuestoLabel";
            this.idImpuestoLabel.Size = new System.Drawing.Size(31, 19);
            this.idImpuestoLabel.TabIndex = 25;
            this.idImpuestoLabel.Text = "IVA:";
            // 
            // cantidadLabel
            // 
            this.cantidadLabel.AutoSize = true;
            this.cantidadLabel.BackColor = System.Drawing.Color.Transparent;
            this.cantidadLabel.Location = new System.Drawing.Point(424, 21);
            this.cantidadLabel.Name = "cantidadLabel";
            this.cantidadLabel.Size = new System.Drawing.Size(65, 19);
            this.cantidadLabel.TabIndex = 2;
            this.cantidadLabel.Text = "Cantidad:";
            // 
            // idArticuloDetLabel
            // 
            this.idArticuloDetLabel.AutoSize = true;
            this.idArticuloDetLabel.BackColor = System.Drawing.Color.Transparent;
            this.idArticuloDetLabel.Location = new System.Drawing.Point(5, 19);
            this.idArticuloDetLabel.Name = "idArticuloDetLabel";
            this.idArticuloDetLabel.Size = new System.Drawing.Size(65, 19);
            this.idArticuloDetLabel.TabIndex = 20;
            this.idArticuloDetLabel.Text = "Codebar:";
            // 
            // porDesLabel
            // 
            this.porDesLabel.AutoSize = true;
            this.porDesLabel.BackColor = System.Drawing.Color.Transparent;
            this.porDesLabel.Location = new System.Drawing.Point(5, 51);
            this.porDesLabel.Name = "porDesLabel";
            this.porDesLabel.Size = new System.Drawing.Size(51, 19);
            this.porDesLabel.TabIndex = 23;
            this.porDesLabel.Text = "% Dto.:";
            // 
            // label3
            // 
            this.label3.AutoSize = true;
            this.label3.BackColor = System.Drawing.Color.Transparent;
            this.label3.Location = new System.Drawing.Point(282, 21);
            this.label3.Name = "label3";
            this.label3.Size = new System.Drawing.Size(57, 19);
            this.label3.TabIndex = 24;
            this.label3.Text = "P. Coste:";
            // 
            // refProvLabel
            // 
            this.refProvLabel.AutoSize = true;
            this.refProvLabel.BackColor = System.Drawing.Color.Transparent;
            this.refProvLabel.Location = new System.Drawing.Point(15, 94);
            this.refProvLabel.Name = "refProvLabel";
            this.refProvLabel.Size = new System.Drawing.Size(62, 19);
            this.refProvLabel.TabIndex = 30;
            this.refProvLabel.Text = "Ref Prov:";
            // 
            // precioCosteLabel
            // 
            this.precioCosteLabel.AutoSize = true;
            this.precioCosteLabel.BackColor = System.Drawing.Color.Transparent;
            this.precioCosteLabel.Location = new System.Drawing.Point(126, 68);
            this.precioCosteLabel.Name = "precioCosteLabel";
            this.precioCosteLabel.Size = new System.Drawing.Size(47, 13);
            this.precioCosteLabel.TabIndex = 10;
            this.precioCosteLabel.Text = "P.Coste:";
            // 
            // idProveedorLabel
            // 
            this.idProveedorLabel.AutoSize = true;
            this.idProveedorLabel.BackColor = System.Drawing.Color.Transparent;
            this.idProveedorLabel.Location = new System.Drawing.Point(14, 65);
            this.idProveedorLabel.Name = "idProveedorLabel";
            this.idProveedorLabel.Size = new System.Drawing.Size(75, 19);
            this.idProveedorLabel.TabIndex = 31;
            this.idProveedorLabel.Text = "Proveedor:";
            // 
            // fraProDtoBindingSource
            // 
            this.fraProDtoBindingSource.DataSource = typeof(CommonUtils.objetosDTOs.fraProDto);
            this.fraProDtoBindingSource.AddingNew += new System.ComponentModel.AddingNewEventHandler(this.fraProDtoBindingSource_AddingNew);
            this.fraProDtoBindingSource.CurrentChanged += new System.EventHandler(this.fraProDtoBindingSource_CurrentChanged);
            // 
            // refProvTextBox
            // 
            // 
            // 
            // 
            this.refProvTextBox.CustomButton.Image = null;
            this.refProvTextBox.CustomButton.Location = new System.Drawing.Point(89, 1);
            this.refProvTextBox.CustomButton.Name = "";
            this.refProvTextBox.CustomButton.Size = new System.Drawing.Size(23, 23);
            this.refProvTextBox.CustomButton.Style = MetroFramework.MetroColorStyle.Blue;
            this.refProvTextBox.CustomButton.TabIndex = 1;
            this.refProvTextBox.CustomButton.Theme = MetroFramework.MetroThemeStyle.Light;
            this.refProvTextBox.CustomButton.UseSelectable = true;
            this.refProvTextBox.CustomButton.Visible = false;
            this.refProvTextBox.DataBindings.Add(new System.Windows.Forms.Binding("Text", this.fraProDtoBindingSource, "RefProv", true));
            this.refProvTextBox.FontSize = MetroFramework.MetroTextBoxSize.Medium;
            this.refProvTextBox.Lines = new string[0];
            this.refProvTextBox.Location = new System.Drawing.Point(93, 90);
            this.refProvTextBox.MaxLength = 32767;
            this.refProvTextBox.Name = "refProvTextBox";
            this.refProvTextBox.PasswordChar = '\0';
            this.refProvTextBox.ScrollBars = System.Windows.Forms.ScrollBars.None;
            this.refProvTextBox.SelectedText = "";
            this.refProvTextBox.SelectionLength = 0;
            this.refProvTextBox.SelectionStart = 0;
            this.refProvTextBox.ShortcutsEnabled = true;
            this.refProvTextBox.Size = new System.Drawing.Size(113, 25);
            this.refProvTextBox.TabIndex = 2;
            this.refProvTextBox.UseSelectable = true;
            this.refProvTextBox.WaterMarkColor = System.Drawing.Color.FromArgb(((int)(((byte)(109)))), ((int)(((byte)(109)))), ((int)(((byte)(109)))));
            this.refProvTextBox.WaterMarkFont = new System.Drawing.Font("Segoe UI", 12F, System.Drawing.FontStyle.Italic, System.Drawing.GraphicsUnit.Pixel);
            // 
            // precioCosteTextBox
            // 
            // 
            // 
            // 
            this.precioCosteTextBox.CustomButton.Image = null;
            this.precioCosteTextBox.CustomButton.Location = new System.Drawing.Point(45, 1);
            this.precioCosteTextBox.CustomButton.Name = "";
            this.precioCosteTextBox.CustomButton.Size = new System.Drawing.Size(23, 23);
            this.precioCosteTextBox.CustomButton.Style = MetroFramework.MetroColorStyle.Blue;
            this.precioCosteTextBox.CustomButton.TabIndex = 1;
            this.precioCosteTextBox.CustomButton.Theme = MetroFramework.MetroThemeStyle.Light;
            this.precioCosteTextBox.CustomButton.UseSelectable = true;
            this.precioCosteTextBox.CustomButton.Visible = false;
            this.precioCosteTextBox.Lines = new string[0];
            this.precioCosteTextBox.Location = new System.Drawing.Point(180, 65);
            this.precioCosteTextBox.MaxLength = 32767;
            this.precioCosteTextBox.Name = "precioCosteTextBox";
            this.precioCosteTextBox.PasswordChar = '\0';
            this.precioCosteTextBox.ScrollBars = System.Windows.Forms.ScrollBars.None;
            this.precioCosteTextBox.SelectedText = "";
            this.precioCosteTextBox.SelectionLength = 0;
            this.precioCosteTextBox.SelectionStart = 0;
            this.precioCosteTextBox.ShortcutsEnabled = true;
            this.precioCosteTextBox.Size = new System.Drawing.Size(69, 25);
            this.precioCosteTextBox.TabIndex = 11;
            this.precioCosteTextBox.UseSelectable = true;
            this.precioCosteTextBox.WaterMarkColor = System.Drawing.Color.FromArgb(((int)(((byte)(109)))), ((int)(((byte)(109)))), ((int)(((byte)(109)))));
            this.precioCosteTextBox.WaterMarkFont = new System.Drawing.Font("Segoe UI", 12F, System.Drawing.FontStyle.Italic, System.Drawing.GraphicsUnit.Pixel);
            // 
            // idProveedorComboBox
            // 
            this.idProveedorComboBox.DataBindings.Add(new System.Windows.Forms.Binding("SelectedValue", this.fraProDtoBindingSource, "IdProveedor", true));
            this.idProveedorComboBox.DataSource = this.proveedorDtoBindingSource;
            this.idProveedorComboBox.DisplayMember = "Nombre";
            this.idProveedorComboBox.FormattingEnabled = true;
            this.idProveedorComboBox.ItemHeight = 19;
            this.idProveedorComboBox.Location = new System.Drawing.Point(93, 62);
            this.idProveedorComboBox.Name = "idProveedorComboBox";
            this.idProveedorComboBox.Size = new System.Drawing.Size(321, 25);
            this.idProveedorComboBox.TabIndex = 1;
            this.idProveedorComboBox.UseSelectable = true;
            this.idProveedorComboBox.ValueMember = "Id";
            // 
            // proveedorDtoBindingSource
            // 
            this.proveedorDtoBindingSource.DataSource = typeof(CommonUtils.objetosDTOs.proveedorDto);
            // 
            // fraProLineaDtoBindingSource
            // 
            this.fraProLineaDtoBindingSource.DataSource = typeof(CommonUtils.objetosDTOs.fraProLineaDto);
            this.fraProLineaDtoBindingSource.AddingNew += new System.ComponentModel.AddingNewEventHandler(this.fraProLineaDtoBindingSource_AddingNew);
            // 
            // precioCosteTotalIVATextBox
            // 
            // 
            // 
            // 
            this.precioCosteTotalIVATextBox.CustomButton.Image = null;
            this.precioCosteTotalIVATextBox.CustomButton.Location = new System.Drawing.Point(46, 1);
            this.precioCosteTotalIVATextBox.CustomButton.Name = "";
            this.precioCosteTotalIVATextBox.CustomButton.Size = new System.Drawing.Size(23, 23);
            this.precioCosteTotalIVATextBox.CustomButton.Style = MetroFramework.MetroColorStyle.Blue;
            this.precioCosteTotalIVATextBox.CustomButton.TabIndex = 1;
            this.precioCosteTotalIVATextBox.CustomButton.Theme = MetroFramework.MetroThemeStyle.Light;
            this.precioCosteTotalIVATextBox.CustomButton.UseSelectable = true;
            this.precioCosteTotalIVATextBox.CustomButton.Visible = false;
            this.precioCosteTotalIVATextBox.DataBindings.Add(new System.Windows.Forms.Binding("Text", this.fraProLineaDtoBindingSource, "PrecioCosteTotalIVA", true));
            this.precioCosteTotalIVATextBox.Lines = new string[0];
            this.precioCosteTotalIVATextBox.Location = new System.Drawing.Point(491, 48);
            this.precioCosteTotalIVATextBox.MaxLength = 32767;
            this.precioCosteTotalIVATextBox.Name = "precioCosteTotalIVATextBox";
            this.precioCosteTotalIVATextBox.PasswordChar = '\0';
            this.precioCosteTotalIVATextBox.ScrollBars = System.Windows.Forms.ScrollBars.None;
            this.precioCosteTotalIVATextBox.SelectedText = "";
            this.precioCosteTotalIVATextBox.SelectionLength = 0;
            this.precioCosteTotalIVATextBox.SelectionStart = 0;
            this.precioCosteTotalIVATextBox.ShortcutsEnabled = true;
            this.precioCosteTotalIVATextBox.Size = new System.Drawing.Size(70, 25);
            this.precioCosteTotalIVATextBox.TabIndex = 7;
            this.precioCosteTotalIVATextBox.UseSelectable = true;
            this.precioCosteTotalIVATextBox.WaterMarkColor = System.Drawing.Color.FromArgb(((int)(((byte)(109)))), ((int)(((byte)(109)))), ((int)(((byte)(109)))));
            this.precioCosteTotalIVATextBox.WaterMarkFont = new System.Drawing.Font("Segoe UI", 12F, System.Drawing.FontStyle.Italic, System.Drawing.GraphicsUnit.Pixel);
            this.precioCosteTotalIVATextBox.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.textBox1_KeyPress);
            // 
            // precioCosteTotalTextBox
            // 
            // 
            // 
            // 
            this.precioCosteTotalTextBox.CustomButton.Image = null;
            this.precioCosteTotalTextBox.CustomButton.Location = new System.Drawing.Point(46, 1);
            this.precioCosteTotalTextBox.CustomButton.Name = "";
            this.precioCosteTotalTextBox.CustomButton.Size = new System.Drawing.Size(23, 23);
            this.precioCosteTotalTextBox.CustomButton.Style = MetroFramework.MetroColorStyle.Blue;
            this.precioCosteTotalTextBox.CustomButton.TabIndex = 1;
            this.precioCosteTotalTextBox.CustomButton.Theme = MetroFramework.MetroThemeStyle.Light;
            this.precioCosteTotalTextBox.CustomButton.UseSelectable = true;
            this.precioCosteTotalTextBox.CustomButton.Visible = false;
            this.precioCosteTotalTextBox.DataBindings.Add(new System.Windows.Forms.Binding("Text", this.fraProLineaDtoBindingSource, "PrecioCosteTotal", true));
            this.precioCosteTotalTextBox.Lines = new string[0];
            this.precioCosteTotalTextBox.Location = new System.Drawing.Point(205, 48);
            this.precioCosteTotalTextBox.MaxLength = 32767;
            this.precioCosteTotalTextBox.Name = "precioCosteTotalTextBox";
            this.precioCosteTotalTextBox.PasswordChar = '\0';
            this.precioCosteTotalTextBox.ScrollBars = System.Windows.Forms.ScrollBars.None;
            this.precioCosteTotalTextBox.SelectedText = "";
            this.precioCosteTotalTextBox.SelectionLength = 0;
            this.precioCosteTotalTextBox.SelectionStart = 0;
            this.precioCosteTotalTextBox.ShortcutsEnabled = true;
            this.precioCosteTotalTextBox.Size = new System.Drawing.Size(70, 25);
            this.precioCosteTotalTextBox.TabIndex = 5;
            this.precioCosteTotalTextBox.UseSelectable = true;
            this.precioCosteTotalTextBox.WaterMarkColor = System.Drawing.Color.FromArgb(((int)(((byte)(109)))), ((int)(((byte)(109)))), ((int)(((byte)(109)))));
            this.precioCosteTotalTextBox.WaterMarkFont = new System.Drawing.Font("Segoe UI", 12F, System.Drawing.FontStyle.Italic, System.Drawing.GraphicsUnit.Pixel);
            this.precioCosteTotalTextBox.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.textBox1_KeyPress);
            // 
            // idImpuestoComboBox
            // 
            this.idImpuestoComboBox.DataBindings.Add(new System.Windows.Forms.Binding("SelectedValue", this.fraProLineaDtoBindingSource, "IdImpuesto", true));
            this.idImpuestoComboBox.DataSource = this.impuestoDtoBindingSource;
            this.idImpuestoComboBox.DisplayMember = "Descripcion";
            this.idImpuestoComboBox.DropDownWidth = 180;
            this.idImpuestoComboBox.FontWeight = MetroFramework.MetroComboBoxWeight.Regular;
            this.idImpuestoComboBox.FormattingEnabled = true;
            this.idImpuestoComboBox.ItemHeight = 19;
            this.idImpuestoComboBox.Location = new System.Drawing.Point(344, 48);
            this.idImpuestoComboBox.Name = "idImpuestoComboBox";
            this.idImpuestoComboBox.Size = new System.Drawing.Size(70, 25);
            this.idImpuestoComboBox.TabIndex = 6;
            this.idImpuestoComboBox.UseSelectable = true;
            this.idImpuestoComboBox.ValueMember = "Id";
            // 
            // impuestoDtoBindingSource
            // 
            this.impuestoDtoBindingSource.DataSource = typeof(CommonUtils.objetosDTOs.impuestoDto);
            // 
            // cantidadTextBox
            // 
            // 
            // 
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
            this.cantidadTextBox.DataBindings.Add(new System.Windows.Forms.Binding("Text", this.fraProLineaDtoBindingSource, "Cantidad", true));
            this.cantidadTextBox.Lines = new string[0];
            this.cantidadTextBox.Location = new System.Drawing.Point(491, 18);
            this.cantidadTextBox.MaxLength = 32767;
            this.cantidadTextBox.Name = "cantidadTextBox";
            this.cantidadTextBox.PasswordChar = '\0';
            this.cantidadTextBox.ScrollBars = System.Windows.Forms.ScrollBars.None;
            this.cantidadTextBox.SelectedText = "";
            this.cantidadTextBox.SelectionLength = 0;
            this.cantidadTextBox.SelectionStart = 0;
            this.cantidadTextBox.ShortcutsEnabled = true;
            this.cantidadTextBox.Size = new System.Drawing.Size(70, 25);
            this.cantidadTextBox.TabIndex = 3;
            this.cantidadTextBox.UseSelectable = true;
            this.cantidadTextBox.WaterMarkColor = System.Drawing.Color.FromArgb(((int)(((byte)(109)))), ((int)(((byte)(109)))), ((int)(((byte)(109)))));
            this.cantidadTextBox.WaterMarkFont = new System.Drawing.Font("Segoe UI", 12F, System.Drawing.FontStyle.Italic, System.Drawing.GraphicsUnit.Pixel);
            this.cantidadTextBox.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.textBox1_KeyPress);
            // 
            // codebarTextBox
            // 
            // 
            // 
            // 
            this.codebarTextBox.CustomButton.Image = null;
            this.codebarTextBox.CustomButton.Location = new System.Drawing.Point(179, 1);
            this.codebarTextBox.CustomButton.Name = "";
            this.codebarTextBox.CustomButton.Size = new System.Drawing.Size(23, 23);
            this.codebarTextBox.CustomButton.Style = MetroFramework.MetroColorStyle.Blue;
            this.codebarTextBox.CustomButton.TabIndex = 1;
            this.codebarTextBox.CustomButton.Theme = MetroFramework.MetroThemeStyle.Light;
            this.codebarTextBox.CustomButton.UseSelectable = true;
            this.codebarTextBox.CustomButton.Visible = false;
            this.codebarTextBox.DataBindings.Add(new System.Windows.Forms.Binding("Text", this.fraProLineaDtoBindingSource, "Codebar", true));
            this.codebarTextBox.Lines = new string[0];
            this.codebarTextBox.Location = new System.Drawing.Point(72, 18);
            this.codebarTextBox.MaxLength = 32767;
            this.codebarTextBox.Name = "codebarTextBox";
            this.codebarTextBox.PasswordChar = '\0';
            this.codebarTextBox.ScrollBars = System.Windows.Forms.ScrollBars.None;
            this.codebarTextBox.SelectedText = "";
            this.codebarTextBox.SelectionLength = 0;
            this.codebarTextBox.SelectionStart = 0;
            this.codebarTextBox.ShortcutsEnabled = true;
            this.codebarTextBox.Size = new System.Drawing.Size(203, 25);
            this.codebarTextBox.TabIndex = 0;
            this.codebarTextBox.UseSelectable = true;
            this.codebarTextBox.WaterMarkColor = System.Drawing.Color.FromArgb(((int)(((byte)(109)))), ((int)(((byte)(109)))), ((int)(((byte)(109)))));
            this.codebarTextBox.WaterMarkFont = new System.Drawing.Font("Segoe UI", 12F, System.Drawing.FontStyle.Italic, System.Drawing.GraphicsUnit.Pixel);
            // 
            // porDesTextBox
            // 
            // 
            // 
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
            this.porDesTextBox.DataBindings.Add(new System.Windows.Forms.Binding("Text", this.fraProLineaDtoBindingSource, "PorDes", true));
            this.porDesTextBox.Lines = new string[0];
            this.porDesTextBox.Location = new System.Drawing.Point(72, 48);
            this.porDesTextBox.MaxLength = 32767;
            this.porDesTextBox.Name = "porDesTextBox";
            this.porDesTextBox.PasswordChar = '\0';
            this.porDesTextBox.ScrollBars = System.Windows.Forms.ScrollBars.None;
            this.porDesTextBox.SelectedText = "";
            this.porDesTextBox.SelectionLength = 0;
            this.porDesTextBox.SelectionStart = 0;
            this.porDesTextBox.ShortcutsEnabled = true;
            this.porDesTextBox.Size = new System.Drawing.Size(70, 25);
            this.porDesTextBox.TabIndex = 4;
            this.porDesTextBox.UseSelectable = true;
            this.porDesTextBox.WaterMarkColor = System.Drawing.Color.FromArgb(((int)(((byte)(109)))), ((int)(((byte)(109)))), ((int)(((byte)(109)))));
            this.porDesTextBox.WaterMarkFont = new System.Drawing.Font("Segoe UI", 12F, System.Drawing.FontStyle.Italic, System.Drawing.GraphicsUnit.Pixel);
            this.porDesTextBox.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.textBox1_KeyPress);
            // 
            // textBox1
            // 
            // 
            // 
            // 
            this.textBox1.CustomButton.Image = null;
            this.textBox1.CustomButton.Location = new System.Drawing.Point(47, 1);
            this.textBox1.CustomButton.Name = "";
            this.textBox1.CustomButton.Size = new System.Drawing.Size(23, 23);
            this.textBox1.CustomButton.Style = MetroFramework.MetroColorStyle.Blue;
            this.textBox1.CustomButton.TabIndex = 1;
            this.textBox1.CustomButton.Theme = MetroFramework.MetroThemeStyle.Light;
            this.textBox1.CustomButton.UseSelectable = true;
            this.textBox1.CustomButton.Visible = false;
            this.textBox1.DataBindings.Add(new System.Windows.Forms.Binding("Text", this.fraProLineaDtoBindingSource, "PrecioCoste", true));
            this.textBox1.Lines = new string[0];
            this.textBox1.Location = new System.Drawing.Point(344, 18);
            this.textBox1.MaxLength = 32767;
            this.textBox1.Name = "textBox1";
            this.textBox1.PasswordChar = '\0';
            this.textBox1.ScrollBars = System.Windows.Forms.ScrollBars.None;
            this.textBox1.SelectedText = "";
            this.textBox1.SelectionLength = 0;
            this.textBox1.SelectionStart = 0;
            this.textBox1.ShortcutsEnabled = true;
            this.textBox1.Size = new System.Drawing.Size(71, 25);
            this.textBox1.TabIndex = 1;
            this.textBox1.UseSelectable = true;
            this.textBox1.WaterMarkColor = System.Drawing.Color.FromArgb(((int)(((byte)(109)))), ((int)(((byte)(109)))), ((int)(((byte)(109)))));
            this.textBox1.WaterMarkFont = new System.Drawing.Font("Segoe UI", 12F, System.Drawing.FontStyle.Italic, System.Drawing.GraphicsUnit.Pixel);
            this.textBox1.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.textBox1_KeyPress);
            // 
            // fraProLineaDtoDataGridView
            // 
            this.fraProLineaDtoDataGridView.AllowUserToResizeRows = false;
            this.fraProLineaDtoDataGridView.AutoGenerateColumns = false;
            this.fraProLineaDtoDataGridView.BackgroundColor = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(255)))), ((int)(((byte)(255)))));
            this.fraProLineaDtoDataGridView.BorderStyle = System.Windows.Forms.BorderStyle.None;
            this.fraProLineaDtoDataGridView.CellBorderStyle = System.Windows.Forms.DataGridViewCellBorderStyle.None;
            this.fraProLineaDtoDataGridView.ColumnHeadersBorderStyle = System.Windows.Forms.DataGridViewHeaderBorderStyle.None;
            this.fraProLineaDtoDataGridView.Columns.AddRange(new System.Windows.Forms.DataGridViewColumn[] {
            this.dataGridViewTextBoxColumn7,
            this.Articulo,
            this.Opciones,
            this.dataGridViewTextBoxColumn1,
            this.dataGridViewTextBoxColumn4,
            this.dataGridViewTextBoxColumn5,
            this.PrecioCosteTotal,
            this.dataGridViewTextBoxColumn6,
            this.PrecioCosteTotalIVA});
            this.fraProLineaDtoDataGridView.DataSource = this.fraProLineaDtoBindingSource;
            this.fraProLineaDtoDataGridView.Dock = System.Windows.Forms.DockStyle.Fill;
            this.fraProLineaDtoDataGridView.EnableHeadersVisualStyles = false;
            this.fraProLineaDtoDataGridView.Font = new System.Drawing.Font("Segoe UI", 11F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Pixel);
            this.fraProLineaDtoDataGridView.GridColor = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(255)))), ((int)(((byte)(255)))));
            this.fraProLineaDtoDataGridView.Location = new System.Drawing.Point(0, 0);
            this.fraProLineaDtoDataGridView.Name = "fraProLineaDtoDataGridView";
            this.fraProLineaDtoDataGridView.RowHeadersBorderStyle = System.Windows.Forms.DataGridViewHeaderBorderStyle.None;
            this.fraProLineaDtoDataGridView.RowHeadersWidthSizeMode = System.Windows.Forms.DataGridViewRowHeadersWidthSizeMode.DisableResizing;
            this.fraProLineaDtoDataGridView.SelectionMode = System.Windows.Forms.DataGridViewSelectionMode.FullRowSelect;
            this.fraProLineaDtoDataGridView.Size = new System.Drawing.Size(598, 298);
            this.fraProLineaDtoDataGridView.TabIndex = 0;
            // 
            // dataGridViewTextBoxColumn7
            // 
            this.dataGridViewTextBoxColumn7.DataPropertyName = "Id";
            this.dataGridViewTextBoxColumn7.HeaderText = "Id";
            this.dataGridViewTextBoxColumn7.Name = "dataGridViewTextBoxColumn7";
            this.dataGridViewTextBoxColumn7.Width = 50;
            // 
            // Articulo
            // 
            this.Articulo.DataPropertyName = "Articulo";
            this.Articulo.HeaderText = "Articulo";
            this.Articulo.Name = "Articulo";
            this.Articulo.ReadOnly = true;
            this.Articulo.Width = 150;
            // 
            // Opciones
            // 
            this.Opciones.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.Fill;
            this.Opciones.DataPropertyName = "Opciones";
            this.Opciones.HeaderText = "Opciones";
            this.Opciones.MinimumWidth = 100;
            this.Opciones.Name = "Opciones";
            this.Opciones.ReadOnly = true;
            // 
            // dataGridViewTextBoxColumn1
            // 
            this.dataGridViewTextBoxColumn1.DataPropertyName = "PrecioCoste";
            this.dataGridViewTextBoxColumn1.HeaderText = "P. Coste";
            this.dataGridViewTextBoxColumn1.Name = "dataGridViewTextBoxColumn1";
            this.dataGridViewTextBoxColumn1.Width = 85;
            // 
            // dataGridViewTextBoxColumn4
            // 
            this.dataGridViewTextBoxColumn4.DataPropertyName = "Cantidad";
            this.dataGridViewTextBoxColumn4.HeaderText = "Cantidad";
            this.dataGridViewTextBoxColumn4.Name = "dataGridViewTextBoxColumn4";
            this.dataGridViewTextBoxColumn4.Width = 70;
            // 
            // dataGridViewTextBoxColumn5
            // 
            this.dataGridViewTextBoxColumn5.DataPropertyName = "PorDes";
            this.dataGridViewTextBoxColumn5.HeaderText = "%Dto";
            this.dataGridViewTextBoxColumn5.Name = "dataGridViewTextBoxColumn5";
            this.dataGridViewTextBoxColumn5.Width = 60;
            // 
            // PrecioCosteTotal
            // 
            this.PrecioCosteTotal.DataPropertyName = "PrecioCosteTotal";
            this.PrecioCosteTotal.HeaderText = "Total";
            this.PrecioCosteTotal.Name = "PrecioCosteTotal";
            this.PrecioCosteTotal.ReadOnly = true;
            this.PrecioCosteTotal.Width = 80;
            // 
            // dataGridViewTextBoxColumn6
            // 
            this.dataGridViewTextBoxColumn6.DataPropertyName = "PorIva";
            this.dataGridViewTextBoxColumn6.HeaderText = "IVA";
            this.dataGridViewTextBoxColumn6.Name = "dataGridViewTextBoxColumn6";
            this.dataGridViewTextBoxColumn6.Resizable = System.Windows.Forms.DataGridViewTriState.True;
            this.dataGridViewTextBoxColumn6.Width = 60;
            // 
            // PrecioCosteTotalIVA
            // 
            this.PrecioCosteTotalIVA.DataPropertyName = "PrecioCosteTotalIVA";
            this.PrecioCosteTotalIVA.HeaderText = "Con Iva";
            this.PrecioCosteTotalIVA.Name = "PrecioCosteTotalIVA";
            this.PrecioCosteTotalIVA.Width = 85;
            // 
            // ucObservaciones1
            // 
            this.ucObservaciones1.Location = new System.Drawing.Point(14, 116);
            this.ucObservaciones1.Name = "ucObservaciones1";
            this.ucObservaciones1.Size = new System.Drawing.Size(406, 27);
            this.ucObservaciones1.TabIndex = 4;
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
            this.metroDateTimeControl1.TabIndex = 0;
            this.metroDateTimeControl1.TimeFormat = "";
            this.metroDateTimeControl1.UseSelectable = true;
            this.metroDateTimeControl1.Value = new System.DateTime(((long)(0)));
            // 
            // LFechaConta
            // 
            this.LFechaConta.AutoSize = true;
            this.LFechaConta.Location = new System.Drawing.Point(206, 36);
            this.LFechaConta.Name = "LFechaConta";
            this.LFechaConta.Size = new System.Drawing.Size(62, 19);
            this.LFechaConta.TabIndex = 36;
            this.LFechaConta.Text = "F. Conta.:";
            // 
            // metroLabel1
            // 
            this.metroLabel1.AutoSize = true;
            this.metroLabel1.BackColor = System.Drawing.Color.Transparent;
            this.metroLabel1.Location = new System.Drawing.Point(224, 94);
            this.metroLabel1.Name = "metroLabel1";
            this.metroLabel1.Size = new System.Drawing.Size(75, 19);
            this.metroLabel1.TabIndex = 38;
            this.metroLabel1.Text = "Ref Interna:";
            // 
            // metroTextBox1
            // 
            // 
            // 
            // 
            this.metroTextBox1.CustomButton.Image = null;
            this.metroTextBox1.CustomButton.Location = new System.Drawing.Point(89, 1);
            this.metroTextBox1.CustomButton.Name = "";
            this.metroTextBox1.CustomButton.Size = new System.Drawing.Size(23, 23);
            this.metroTextBox1.CustomButton.Style = MetroFramework.MetroColorStyle.Blue;
            this.metroTextBox1.CustomButton.TabIndex = 1;
            this.metroTextBox1.CustomButton.Theme = MetroFramework.MetroThemeStyle.Light;
            this.metroTextBox1.CustomButton.UseSelectable = true;
            this.metroTextBox1.CustomButton.Visible = false;
            this.metroTextBox1.DataBindings.Add(new System.Windows.Forms.Binding("Text", this.fraProDtoBindingSource, "RefInterna", true));
            this.metroTextBox1.FontSize = MetroFramework.MetroTextBoxSize.Medium;
            this.metroTextBox1.Lines = new string[0];
            this.metroTextBox1.Location = new System.Drawing.Point(302, 90);
            this.metroTextBox1.MaxLength = 32767;
            this.metroTextBox1.Name = "metroTextBox1";
            this.metroTextBox1.PasswordChar = '\0';
            this.metroTextBox1.ScrollBars = System.Windows.Forms.ScrollBars.None;
            this.metroTextBox1.SelectedText = "";
            this.metroTextBox1.SelectionLength = 0;
            this.metroTextBox1.SelectionStart = 0;
            this.metroTextBox1.ShortcutsEnabled = true;
            this.metroTextBox1.Size = new System.Drawing.Size(113, 25);
            this.metroTextBox1.TabIndex = 3;
            this.metroTextBox1.UseSelectable = true;
            this.metroTextBox1.WaterMarkColor = System.Drawing.Color.FromArgb(((int)(((byte)(109)))), ((int)(((byte)(109)))), ((int)(((byte)(109)))));
            this.metroTextBox1.WaterMarkFont = new System.Drawing.Font("Segoe UI", 12F, System.Drawing.FontStyle.Italic, System.Drawing.GraphicsUnit.Pixel);
            // 
            // uc_fra_pro
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.Name = "uc_fra_pro";
            this.Size = new System.Drawing.Size(863, 579);
            this.OnYaHeRefrescao += new TPV.uc_mant.yaHeRefrescao(this.uc_fra_pro_OnYaHeRefrescao);
            this.onAfterEstadoForm += new TPV.uc_mant.AfterEstadoForm(this.uc_fra_pro_onAfterEstadoForm);
            ((System.ComponentModel.ISupportInitialize)(this.almacenDtoBindingSource)).EndInit();
            this.PanelEdicionLin.ResumeLayout(false);
            this.PanelEdicionLin.PerformLayout();
            this.PCentral.ResumeLayout(false);
            this.PanelEdicion.ResumeLayout(false);
            this.PanelEdicion.PerformLayout();
            this.PanelGrid.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.fraProDtoBindingSource)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.proveedorDtoBindingSource)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.fraProLineaDtoBindingSource)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.impuestoDtoBindingSource)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.fraProLineaDtoDataGridView)).EndInit();
            this.ResumeLayout(false);

        }

        #endregion

        private MetroFramework.Controls.MetroTextBox refProvTextBox;
	    private System.Windows.Forms.BindingSource fraProDtoBindingSource;
	    private MetroFramework.Controls.MetroTextBox precioCosteTextBox;
	    private MetroFramework.Controls.MetroComboBox idProveedorComboBox;
	    private System.Windows.Forms.BindingSource proveedorDtoBindingSource;
	    private MetroFramework.Controls.MetroLabel idProveedorLabel;
	    private MetroFramework.Controls.MetroLabel refProvLabel;
	    private MetroFramework.Controls.MetroLabel precioCosteLabel;
	    private System.Windows.Forms.BindingSource fraProLineaDtoBindingSource;
	    private MetroFramework.Controls.MetroTextBox precioCosteTotalIVATextBox;
	    private MetroFramework.Controls.MetroTextBox precioCosteTotalTextBox;
	    private MetroFramework.Controls.MetroComboBox idImpuestoComboBox;
	    private MetroFramework.Controls.MetroTextBox cantidadTextBox;
	    private MetroFramework.Controls.MetroTextBox codebarTextBox;
	    private MetroFramework.Controls.MetroTextBox porDesTextBox;
	    private MetroFramework.Controls.MetroTextBox textBox1;
	    private MetroFramework.Controls.MetroGrid fraProLineaDtoDataGridView;
	    private System.Windows.Forms.BindingSource impuestoDtoBindingSource;
        private System.Windows.Forms.DataGridViewTextBoxColumn dataGridViewTextBoxColumn7;
        private System.Windows.Forms.DataGridViewTextBoxColumn Articulo;
        private System.Windows.Forms.DataGridViewTextBoxColumn Opciones;
        private System.Windows.Forms.DataGridViewTextBoxColumn dataGridViewTextBoxColumn1;
        private System.Windows.Forms.DataGridViewTextBoxColumn dataGridViewTextBoxColumn4;
        private System.Windows.Forms.DataGridViewTextBoxColumn dataGridViewTextBoxColumn5;
        private System.Windows.Forms.DataGridViewTextBoxColumn PrecioCosteTotal;
        private System.Windows.Forms.DataGridViewTextBoxColumn dataGridViewTextBoxColumn6;
        private System.Windows.Forms.DataGridViewTextBoxColumn PrecioCosteTotalIVA;
	    private ucObservaciones ucObservaciones1;
	    private MetroFramework.Controls.MetroLabel precioCosteTotalIVALabel;
	    private MetroFramework.Controls.MetroLabel precioCosteTotalLabel;
	    private MetroFramework.Controls.MetroLabel idImpuestoLabel;
	    private MetroFramework.Controls.MetroLabel cantidadLabel;
	    private MetroFramework.Controls.MetroLabel idArticuloDetLabel;
	    private MetroFramework.Controls.MetroLabel porDesLabel;
	    private MetroFramework.Controls.MetroLabel label3;
        private MetroFramework.Controls.MetroDateTimeControl metroDateTimeControl1;
        private MetroFramework.Controls.MetroLabel LFechaConta;
        private MetroFramework.Controls.MetroLabel metroLabel1;
        private MetroFramework.Controls.MetroTextBox metroTextBox1;
    }

    #endregion
}
