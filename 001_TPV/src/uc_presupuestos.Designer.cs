namespace TPV
{
    partial class uc_presupuestos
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
            MetroFramework.Controls.MetroLabel precioCosteTotalIVALabel;
            MetroFramework.Controls.MetroLabel precioCosteTotalLabel;
            MetroFramework.Controls.MetroLabel idImpuestoLabel;
            MetroFramework.Controls.MetroLabel cantidadLabel;
            MetroFramework.Controls.MetroLabel idArticuloDetLabel;
            MetroFramework.Controls.MetroLabel porDesLabel;
            MetroFramework.Controls.MetroLabel label3;
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle1 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle2 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle3 = new System.Windows.Forms.DataGridViewCellStyle();
            this.precioCosteLabel = new MetroFramework.Controls.MetroLabel();
            this.precioCosteTextBox = new MetroFramework.Controls.MetroTextBox();
            this.presupuestoDtoBindingSource = new System.Windows.Forms.BindingSource(this.components);
            this.precioVentaTotalIVATextBox = new MetroFramework.Controls.MetroTextBox();
            this.presupuestoLineaDtoBindingSource = new System.Windows.Forms.BindingSource(this.components);
            this.precioVentaTotalTextBox = new MetroFramework.Controls.MetroTextBox();
            this.idImpuestoComboBox = new MetroFramework.Controls.MetroComboBox();
            this.impuestoDtoBindingSource = new System.Windows.Forms.BindingSource(this.components);
            this.cantidadTextBox = new MetroFramework.Controls.MetroTextBox();
            this.codebarTextBox = new MetroFramework.Controls.MetroTextBox();
            this.porDesTextBox = new MetroFramework.Controls.MetroTextBox();
            this.precioVentaTextBox = new MetroFramework.Controls.MetroTextBox();
            this.presupuestoLineaDtoDataGridView = new MetroFramework.Controls.MetroGrid();
            this.dataGridViewTextBoxColumn13 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.dataGridViewTextBoxColumn8 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.dataGridViewTextBoxColumn9 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.dataGridViewTextBoxColumn5 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.dataGridViewTextBoxColumn4 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.dataGridViewTextBoxColumn6 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.PrecioVentaTotal = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.dataGridViewTextBoxColumn12 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.PrecioVentaTotalIVA = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.ucCliente1 = new TPV.ucCliente();
            this.ucObservaciones1 = new TPV.ucObservaciones();
            precioCosteTotalIVALabel = new MetroFramework.Controls.MetroLabel();
            precioCosteTotalLabel = new MetroFramework.Controls.MetroLabel();
            idImpuestoLabel = new MetroFramework.Controls.MetroLabel();
            cantidadLabel = new MetroFramework.Controls.MetroLabel();
            idArticuloDetLabel = new MetroFramework.Controls.MetroLabel();
            porDesLabel = new MetroFramework.Controls.MetroLabel();
            label3 = new MetroFramework.Controls.MetroLabel();
            ((System.ComponentModel.ISupportInitialize)(this.almacenDtoBindingSource)).BeginInit();
            this.PanelEdicionLin.SuspendLayout();
            this.PCentral.SuspendLayout();
            this.TabControlDerecho.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.docEstadoTransicionLogDtoBindingSource)).BeginInit();
            this.PanelEdicion.SuspendLayout();
            this.PanelGrid.SuspendLayout();
            this.PDerecho.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.presupuestoDtoBindingSource)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.presupuestoLineaDtoBindingSource)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.impuestoDtoBindingSource)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.presupuestoLineaDtoDataGridView)).BeginInit();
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
            this.PanelEdicionLin.Controls.Add(label3);
            this.PanelEdicionLin.Controls.Add(this.precioVentaTextBox);
            this.PanelEdicionLin.Location = new System.Drawing.Point(0, 256);
            this.PanelEdicionLin.Size = new System.Drawing.Size(426, 73);
            // 
            // PCentral
            // 
            this.PCentral.Controls.Add(this.presupuestoLineaDtoDataGridView);
            this.PCentral.Size = new System.Drawing.Size(426, 256);
            // 
            // LID
            // 
            this.LID.FontWeight = MetroFramework.MetroLabelWeight.Light;
            // 
            // LTotal
            // 
            this.LTotal.FontSize = MetroFramework.MetroLabelSize.Medium;
            this.LTotal.FontWeight = MetroFramework.MetroLabelWeight.Light;
            // 
            // TabControlDerecho
            // 
            this.TabControlDerecho.Size = new System.Drawing.Size(350, 179);
            // 
            // PanelEdicion
            // 
            this.PanelEdicion.Controls.Add(this.ucObservaciones1);
            this.PanelEdicion.Controls.Add(this.ucCliente1);
            this.PanelEdicion.Size = new System.Drawing.Size(426, 118);
            this.PanelEdicion.Controls.SetChildIndex(this.ucCliente1, 0);
            this.PanelEdicion.Controls.SetChildIndex(this.ucObservaciones1, 0);
            // 
            // PanelGrid
            // 
            this.PanelGrid.Location = new System.Drawing.Point(0, 118);
            this.PanelGrid.Size = new System.Drawing.Size(426, 329);
            this.PanelGrid.Controls.SetChildIndex(this.PanelEdicionLin, 0);
            this.PanelGrid.Controls.SetChildIndex(this.PCentral, 0);
            // 
            // PDerecho
            // 
            this.PDerecho.Location = new System.Drawing.Point(491, 53);
            this.PDerecho.Size = new System.Drawing.Size(358, 447);
            this.PDerecho.Controls.SetChildIndex(this.TabControlDerecho, 0);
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
            this.precioCosteLabel.AutoSize = true;
            this.precioCosteLabel.BackColor = System.Drawing.Color.Transparent;
            this.precioCosteLabel.Location = new System.Drawing.Point(126, 68);
            this.precioCosteLabel.Name = "precioCosteLabel";
            this.precioCosteLabel.Size = new System.Drawing.Size(47, 13);
            this.precioCosteLabel.TabIndex = 10;
            this.precioCosteLabel.Text = "P.Coste:";
            // 
            // precioCosteTextBox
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
            // presupuestoDtoBindingSource
            // 
            this.presupuestoDtoBindingSource.DataSource = typeof(CommonUtils.objetosDTOs.presupuestoDto);
            this.presupuestoDtoBindingSource.AddingNew += new System.ComponentModel.AddingNewEventHandler(this.presupuestoDtoBindingSource_AddingNew);
            this.presupuestoDtoBindingSource.CurrentChanged += new System.EventHandler(this.presupuestoDtoBindingSource_CurrentChanged);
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
            this.precioVentaTotalIVATextBox.DataBindings.Add(new System.Windows.Forms.Binding("Text", this.presupuestoLineaDtoBindingSource, "PrecioVentaTotalIVA", true));
            this.precioVentaTotalIVATextBox.Lines = new string[0];
            this.precioVentaTotalIVATextBox.Location = new System.Drawing.Point(483, 41);
            this.precioVentaTotalIVATextBox.MaxLength = 32767;
            this.precioVentaTotalIVATextBox.Name = "precioVentaTotalIVATextBox";
            this.precioVentaTotalIVATextBox.PasswordChar = '\0';
            this.precioVentaTotalIVATextBox.ScrollBars = System.Windows.Forms.ScrollBars.None;
            this.precioVentaTotalIVATextBox.SelectedText = "";
            this.precioVentaTotalIVATextBox.SelectionLength = 0;
            this.precioVentaTotalIVATextBox.SelectionStart = 0;
            this.precioVentaTotalIVATextBox.ShortcutsEnabled = true;
            this.precioVentaTotalIVATextBox.Size = new System.Drawing.Size(70, 25);
            this.precioVentaTotalIVATextBox.TabIndex = 6;
            this.precioVentaTotalIVATextBox.UseSelectable = true;
            this.precioVentaTotalIVATextBox.WaterMarkColor = System.Drawing.Color.FromArgb(((int)(((byte)(109)))), ((int)(((byte)(109)))), ((int)(((byte)(109)))));
            this.precioVentaTotalIVATextBox.WaterMarkFont = new System.Drawing.Font("Segoe UI", 12F, System.Drawing.FontStyle.Italic, System.Drawing.GraphicsUnit.Pixel);
            this.precioVentaTotalIVATextBox.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.precioVentaTextBox_KeyPress);
            // 
            // presupuestoLineaDtoBindingSource
            // 
            this.presupuestoLineaDtoBindingSource.DataSource = typeof(CommonUtils.objetosDTOs.presupuestoLineaDto);
            this.presupuestoLineaDtoBindingSource.AddingNew += new System.ComponentModel.AddingNewEventHandler(this.presupuestoLineaDtoBindingSource_AddingNew);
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
            this.precioVentaTotalTextBox.DataBindings.Add(new System.Windows.Forms.Binding("Text", this.presupuestoLineaDtoBindingSource, "PrecioVentaTotal", true));
            this.precioVentaTotalTextBox.Lines = new string[0];
            this.precioVentaTotalTextBox.Location = new System.Drawing.Point(203, 41);
            this.precioVentaTotalTextBox.MaxLength = 32767;
            this.precioVentaTotalTextBox.Name = "precioVentaTotalTextBox";
            this.precioVentaTotalTextBox.PasswordChar = '\0';
            this.precioVentaTotalTextBox.ScrollBars = System.Windows.Forms.ScrollBars.None;
            this.precioVentaTotalTextBox.SelectedText = "";
            this.precioVentaTotalTextBox.SelectionLength = 0;
            this.precioVentaTotalTextBox.SelectionStart = 0;
            this.precioVentaTotalTextBox.ShortcutsEnabled = true;
            this.precioVentaTotalTextBox.Size = new System.Drawing.Size(70, 25);
            this.precioVentaTotalTextBox.TabIndex = 4;
            this.precioVentaTotalTextBox.UseSelectable = true;
            this.precioVentaTotalTextBox.WaterMarkColor = System.Drawing.Color.FromArgb(((int)(((byte)(109)))), ((int)(((byte)(109)))), ((int)(((byte)(109)))));
            this.precioVentaTotalTextBox.WaterMarkFont = new System.Drawing.Font("Segoe UI", 12F, System.Drawing.FontStyle.Italic, System.Drawing.GraphicsUnit.Pixel);
            this.precioVentaTotalTextBox.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.precioVentaTextBox_KeyPress);
            // 
            // idImpuestoComboBox
            // 
            this.idImpuestoComboBox.DataBindings.Add(new System.Windows.Forms.Binding("SelectedValue", this.presupuestoLineaDtoBindingSource, "IdImpuesto", true));
            this.idImpuestoComboBox.DataSource = this.impuestoDtoBindingSource;
            this.idImpuestoComboBox.DisplayMember = "Descripcion";
            this.idImpuestoComboBox.FormattingEnabled = true;
            this.idImpuestoComboBox.ItemHeight = 19;
            this.idImpuestoComboBox.Location = new System.Drawing.Point(342, 41);
            this.idImpuestoComboBox.Name = "idImpuestoComboBox";
            this.idImpuestoComboBox.Size = new System.Drawing.Size(70, 25);
            this.idImpuestoComboBox.TabIndex = 5;
            this.idImpuestoComboBox.UseSelectable = true;
            this.idImpuestoComboBox.ValueMember = "Id";
            // 
            // impuestoDtoBindingSource
            // 
            this.impuestoDtoBindingSource.DataSource = typeof(CommonUtils.objetosDTOs.impuestoDto);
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
            this.cantidadTextBox.DataBindings.Add(new System.Windows.Forms.Binding("Text", this.presupuestoLineaDtoBindingSource, "Cantidad", true));
            this.cantidadTextBox.Lines = new string[0];
            this.cantidadTextBox.Location = new System.Drawing.Point(483, 11);
            this.cantidadTextBox.MaxLength = 32767;
            this.cantidadTextBox.Name = "cantidadTextBox";
            this.cantidadTextBox.PasswordChar = '\0';
            this.cantidadTextBox.ScrollBars = System.Windows.Forms.ScrollBars.None;
            this.cantidadTextBox.SelectedText = "";
            this.cantidadTextBox.SelectionLength = 0;
            this.cantidadTextBox.SelectionStart = 0;
            this.cantidadTextBox.ShortcutsEnabled = true;
            this.cantidadTextBox.Size = new System.Drawing.Size(70, 25);
            this.cantidadTextBox.TabIndex = 2;
            this.cantidadTextBox.UseSelectable = true;
            this.cantidadTextBox.WaterMarkColor = System.Drawing.Color.FromArgb(((int)(((byte)(109)))), ((int)(((byte)(109)))), ((int)(((byte)(109)))));
            this.cantidadTextBox.WaterMarkFont = new System.Drawing.Font("Segoe UI", 12F, System.Drawing.FontStyle.Italic, System.Drawing.GraphicsUnit.Pixel);
            this.cantidadTextBox.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.precioVentaTextBox_KeyPress);
            // 
            // codebarTextBox
            // 
            this.codebarTextBox.CustomButton.Image = null;
            this.codebarTextBox.CustomButton.Location = new System.Drawing.Point(175, 1);
            this.codebarTextBox.CustomButton.Name = "";
            this.codebarTextBox.CustomButton.Size = new System.Drawing.Size(23, 23);
            this.codebarTextBox.CustomButton.Style = MetroFramework.MetroColorStyle.Blue;
            this.codebarTextBox.CustomButton.TabIndex = 1;
            this.codebarTextBox.CustomButton.Theme = MetroFramework.MetroThemeStyle.Light;
            this.codebarTextBox.CustomButton.UseSelectable = true;
            this.codebarTextBox.CustomButton.Visible = false;
            this.codebarTextBox.DataBindings.Add(new System.Windows.Forms.Binding("Text", this.presupuestoLineaDtoBindingSource, "Codebar", true));
            this.codebarTextBox.Lines = new string[0];
            this.codebarTextBox.Location = new System.Drawing.Point(73, 11);
            this.codebarTextBox.MaxLength = 32767;
            this.codebarTextBox.Name = "codebarTextBox";
            this.codebarTextBox.PasswordChar = '\0';
            this.codebarTextBox.ScrollBars = System.Windows.Forms.ScrollBars.None;
            this.codebarTextBox.SelectedText = "";
            this.codebarTextBox.SelectionLength = 0;
            this.codebarTextBox.SelectionStart = 0;
            this.codebarTextBox.ShortcutsEnabled = true;
            this.codebarTextBox.Size = new System.Drawing.Size(199, 25);
            this.codebarTextBox.TabIndex = 0;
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
            this.porDesTextBox.DataBindings.Add(new System.Windows.Forms.Binding("Text", this.presupuestoLineaDtoBindingSource, "PorDes", true));
            this.porDesTextBox.Lines = new string[0];
            this.porDesTextBox.Location = new System.Drawing.Point(73, 41);
            this.porDesTextBox.MaxLength = 32767;
            this.porDesTextBox.Name = "porDesTextBox";
            this.porDesTextBox.PasswordChar = '\0';
            this.porDesTextBox.ScrollBars = System.Windows.Forms.ScrollBars.None;
            this.porDesTextBox.SelectedText = "";
            this.porDesTextBox.SelectionLength = 0;
            this.porDesTextBox.SelectionStart = 0;
            this.porDesTextBox.ShortcutsEnabled = true;
            this.porDesTextBox.Size = new System.Drawing.Size(70, 25);
            this.porDesTextBox.TabIndex = 3;
            this.porDesTextBox.UseSelectable = true;
            this.porDesTextBox.WaterMarkColor = System.Drawing.Color.FromArgb(((int)(((byte)(109)))), ((int)(((byte)(109)))), ((int)(((byte)(109)))));
            this.porDesTextBox.WaterMarkFont = new System.Drawing.Font("Segoe UI", 12F, System.Drawing.FontStyle.Italic, System.Drawing.GraphicsUnit.Pixel);
            this.porDesTextBox.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.precioVentaTextBox_KeyPress);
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
            this.precioVentaTextBox.DataBindings.Add(new System.Windows.Forms.Binding("Text", this.presupuestoLineaDtoBindingSource, "PrecioVenta", true));
            this.precioVentaTextBox.Lines = new string[0];
            this.precioVentaTextBox.Location = new System.Drawing.Point(342, 11);
            this.precioVentaTextBox.MaxLength = 32767;
            this.precioVentaTextBox.Name = "precioVentaTextBox";
            this.precioVentaTextBox.PasswordChar = '\0';
            this.precioVentaTextBox.ScrollBars = System.Windows.Forms.ScrollBars.None;
            this.precioVentaTextBox.SelectedText = "";
            this.precioVentaTextBox.SelectionLength = 0;
            this.precioVentaTextBox.SelectionStart = 0;
            this.precioVentaTextBox.ShortcutsEnabled = true;
            this.precioVentaTextBox.Size = new System.Drawing.Size(70, 25);
            this.precioVentaTextBox.TabIndex = 1;
            this.precioVentaTextBox.UseSelectable = true;
            this.precioVentaTextBox.WaterMarkColor = System.Drawing.Color.FromArgb(((int)(((byte)(109)))), ((int)(((byte)(109)))), ((int)(((byte)(109)))));
            this.precioVentaTextBox.WaterMarkFont = new System.Drawing.Font("Segoe UI", 12F, System.Drawing.FontStyle.Italic, System.Drawing.GraphicsUnit.Pixel);
            this.precioVentaTextBox.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.precioVentaTextBox_KeyPress);
            // 
            // presupuestoLineaDtoDataGridView
            // 
            this.presupuestoLineaDtoDataGridView.AllowUserToResizeRows = false;
            this.presupuestoLineaDtoDataGridView.AutoGenerateColumns = false;
            this.presupuestoLineaDtoDataGridView.BackgroundColor = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(255)))), ((int)(((byte)(255)))));
            this.presupuestoLineaDtoDataGridView.BorderStyle = System.Windows.Forms.BorderStyle.None;
            this.presupuestoLineaDtoDataGridView.CellBorderStyle = System.Windows.Forms.DataGridViewCellBorderStyle.None;
            this.presupuestoLineaDtoDataGridView.ColumnHeadersBorderStyle = System.Windows.Forms.DataGridViewHeaderBorderStyle.None;
            dataGridViewCellStyle1.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
            dataGridViewCellStyle1.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(170)))), ((int)(((byte)(170)))), ((int)(((byte)(170)))));
            dataGridViewCellStyle1.Font = new System.Drawing.Font("Segoe UI", 11F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Pixel);
            dataGridViewCellStyle1.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(0)))), ((int)(((byte)(0)))), ((int)(((byte)(0)))));
            dataGridViewCellStyle1.SelectionBackColor = System.Drawing.Color.FromArgb(((int)(((byte)(0)))), ((int)(((byte)(198)))), ((int)(((byte)(247)))));
            dataGridViewCellStyle1.SelectionForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(0)))), ((int)(((byte)(0)))), ((int)(((byte)(0)))));
            dataGridViewCellStyle1.WrapMode = System.Windows.Forms.DataGridViewTriState.True;
            this.presupuestoLineaDtoDataGridView.ColumnHeadersDefaultCellStyle = dataGridViewCellStyle1;
            this.presupuestoLineaDtoDataGridView.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            this.presupuestoLineaDtoDataGridView.Columns.AddRange(new System.Windows.Forms.DataGridViewColumn[] {
            this.dataGridViewTextBoxColumn13,
            this.dataGridViewTextBoxColumn8,
            this.dataGridViewTextBoxColumn9,
            this.dataGridViewTextBoxColumn5,
            this.dataGridViewTextBoxColumn4,
            this.dataGridViewTextBoxColumn6,
            this.PrecioVentaTotal,
            this.dataGridViewTextBoxColumn12,
            this.PrecioVentaTotalIVA});
            this.presupuestoLineaDtoDataGridView.DataSource = this.presupuestoLineaDtoBindingSource;
            dataGridViewCellStyle2.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
            dataGridViewCellStyle2.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(255)))), ((int)(((byte)(255)))));
            dataGridViewCellStyle2.Font = new System.Drawing.Font("Segoe UI", 11F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Pixel);
            dataGridViewCellStyle2.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(136)))), ((int)(((byte)(136)))), ((int)(((byte)(136)))));
            dataGridViewCellStyle2.SelectionBackColor = System.Drawing.Color.FromArgb(((int)(((byte)(0)))), ((int)(((byte)(198)))), ((int)(((byte)(247)))));
            dataGridViewCellStyle2.SelectionForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(0)))), ((int)(((byte)(0)))), ((int)(((byte)(0)))));
            dataGridViewCellStyle2.WrapMode = System.Windows.Forms.DataGridViewTriState.False;
            this.presupuestoLineaDtoDataGridView.DefaultCellStyle = dataGridViewCellStyle2;
            this.presupuestoLineaDtoDataGridView.EnableHeadersVisualStyles = false;
            this.presupuestoLineaDtoDataGridView.Font = new System.Drawing.Font("Segoe UI", 11F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Pixel);
            this.presupuestoLineaDtoDataGridView.GridColor = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(255)))), ((int)(((byte)(255)))));
            this.presupuestoLineaDtoDataGridView.Location = new System.Drawing.Point(21, 6);
            this.presupuestoLineaDtoDataGridView.Name = "presupuestoLineaDtoDataGridView";
            this.presupuestoLineaDtoDataGridView.RowHeadersBorderStyle = System.Windows.Forms.DataGridViewHeaderBorderStyle.None;
            dataGridViewCellStyle3.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
            dataGridViewCellStyle3.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(170)))), ((int)(((byte)(170)))), ((int)(((byte)(170)))));
            dataGridViewCellStyle3.Font = new System.Drawing.Font("Segoe UI", 11F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Pixel);
            dataGridViewCellStyle3.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(0)))), ((int)(((byte)(0)))), ((int)(((byte)(0)))));
            dataGridViewCellStyle3.SelectionBackColor = System.Drawing.Color.FromArgb(((int)(((byte)(0)))), ((int)(((byte)(198)))), ((int)(((byte)(247)))));
            dataGridViewCellStyle3.SelectionForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(0)))), ((int)(((byte)(0)))), ((int)(((byte)(0)))));
            dataGridViewCellStyle3.WrapMode = System.Windows.Forms.DataGridViewTriState.True;
            this.presupuestoLineaDtoDataGridView.RowHeadersDefaultCellStyle = dataGridViewCellStyle3;
            this.presupuestoLineaDtoDataGridView.RowHeadersWidthSizeMode = System.Windows.Forms.DataGridViewRowHeadersWidthSizeMode.DisableResizing;
            this.presupuestoLineaDtoDataGridView.SelectionMode = System.Windows.Forms.DataGridViewSelectionMode.FullRowSelect;
            this.presupuestoLineaDtoDataGridView.Size = new System.Drawing.Size(479, 220);
            this.presupuestoLineaDtoDataGridView.TabIndex = 4;
            // 
            // dataGridViewTextBoxColumn13
            // 
            this.dataGridViewTextBoxColumn13.DataPropertyName = "Id";
            this.dataGridViewTextBoxColumn13.HeaderText = "Id";
            this.dataGridViewTextBoxColumn13.Name = "dataGridViewTextBoxColumn13";
            this.dataGridViewTextBoxColumn13.Width = 50;
            // 
            // dataGridViewTextBoxColumn8
            // 
            this.dataGridViewTextBoxColumn8.DataPropertyName = "Denominacion";
            this.dataGridViewTextBoxColumn8.HeaderText = "Artículo";
            this.dataGridViewTextBoxColumn8.Name = "dataGridViewTextBoxColumn8";
            // 
            // dataGridViewTextBoxColumn9
            // 
            this.dataGridViewTextBoxColumn9.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.Fill;
            this.dataGridViewTextBoxColumn9.DataPropertyName = "Opciones";
            this.dataGridViewTextBoxColumn9.HeaderText = "Opciones";
            this.dataGridViewTextBoxColumn9.Name = "dataGridViewTextBoxColumn9";
            // 
            // dataGridViewTextBoxColumn5
            // 
            this.dataGridViewTextBoxColumn5.DataPropertyName = "PrecioVenta";
            this.dataGridViewTextBoxColumn5.HeaderText = "P. Venta";
            this.dataGridViewTextBoxColumn5.Name = "dataGridViewTextBoxColumn5";
            this.dataGridViewTextBoxColumn5.Width = 85;
            // 
            // dataGridViewTextBoxColumn4
            // 
            this.dataGridViewTextBoxColumn4.DataPropertyName = "Cantidad";
            this.dataGridViewTextBoxColumn4.HeaderText = "Cantidad";
            this.dataGridViewTextBoxColumn4.Name = "dataGridViewTextBoxColumn4";
            this.dataGridViewTextBoxColumn4.Width = 70;
            // 
            // dataGridViewTextBoxColumn6
            // 
            this.dataGridViewTextBoxColumn6.DataPropertyName = "PorDes";
            this.dataGridViewTextBoxColumn6.HeaderText = "%Dto";
            this.dataGridViewTextBoxColumn6.Name = "dataGridViewTextBoxColumn6";
            this.dataGridViewTextBoxColumn6.Width = 70;
            // 
            // PrecioVentaTotal
            // 
            this.PrecioVentaTotal.DataPropertyName = "PrecioVentaTotal";
            this.PrecioVentaTotal.HeaderText = "Total";
            this.PrecioVentaTotal.Name = "PrecioVentaTotal";
            this.PrecioVentaTotal.Width = 70;
            // 
            // dataGridViewTextBoxColumn12
            // 
            this.dataGridViewTextBoxColumn12.DataPropertyName = "PorIva";
            this.dataGridViewTextBoxColumn12.HeaderText = "IVA";
            this.dataGridViewTextBoxColumn12.Name = "dataGridViewTextBoxColumn12";
            this.dataGridViewTextBoxColumn12.Width = 70;
            // 
            // PrecioVentaTotalIVA
            // 
            this.PrecioVentaTotalIVA.DataPropertyName = "PrecioVentaTotalIVA";
            this.PrecioVentaTotalIVA.HeaderText = "Con Iva";
            this.PrecioVentaTotalIVA.Name = "PrecioVentaTotalIVA";
            this.PrecioVentaTotalIVA.Width = 85;
            // 
            // ucCliente1
            // 
            this.ucCliente1.BackColor = System.Drawing.Color.Transparent;
            this.ucCliente1.Location = new System.Drawing.Point(11, 34);
            this.ucCliente1.Name = "ucCliente1";
            this.ucCliente1.Size = new System.Drawing.Size(410, 24);
            this.ucCliente1.TabIndex = 2;
            // 
            // ucObservaciones1
            // 
            this.ucObservaciones1.Location = new System.Drawing.Point(13, 59);
            this.ucObservaciones1.Name = "ucObservaciones1";
            this.ucObservaciones1.Size = new System.Drawing.Size(406, 27);
            this.ucObservaciones1.TabIndex = 32;
            this.ucObservaciones1.UseSelectable = true;
            // 
            // uc_presupuestos
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.Name = "uc_presupuestos";
            this.Size = new System.Drawing.Size(849, 500);
            this.OnVoyAGraba += new TPV.uc_mant.voyAGraba(this.uc_presupuestos_OnVoyAGraba);
            this.onAfterEstadoForm += new TPV.uc_mant.AfterEstadoForm(this.uc_presupuestos_onAfterEstadoForm);
            ((System.ComponentModel.ISupportInitialize)(this.almacenDtoBindingSource)).EndInit();
            this.PanelEdicionLin.ResumeLayout(false);
            this.PanelEdicionLin.PerformLayout();
            this.PCentral.ResumeLayout(false);
            this.TabControlDerecho.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.docEstadoTransicionLogDtoBindingSource)).EndInit();
            this.PanelEdicion.ResumeLayout(false);
            this.PanelEdicion.PerformLayout();
            this.PanelGrid.ResumeLayout(false);
            this.PDerecho.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.presupuestoDtoBindingSource)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.presupuestoLineaDtoBindingSource)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.impuestoDtoBindingSource)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.presupuestoLineaDtoDataGridView)).EndInit();
            this.ResumeLayout(false);

        }

        private MetroFramework.Controls.MetroTextBox precioCosteTextBox;
        private MetroFramework.Controls.MetroLabel precioCosteLabel;
        private System.Windows.Forms.BindingSource presupuestoDtoBindingSource;
        private MetroFramework.Controls.MetroTextBox precioVentaTotalIVATextBox;
        private MetroFramework.Controls.MetroTextBox precioVentaTotalTextBox;
        private MetroFramework.Controls.MetroComboBox idImpuestoComboBox;
        private MetroFramework.Controls.MetroTextBox cantidadTextBox;
        private MetroFramework.Controls.MetroTextBox codebarTextBox;
        private MetroFramework.Controls.MetroTextBox porDesTextBox;
        private MetroFramework.Controls.MetroTextBox precioVentaTextBox;
        private System.Windows.Forms.BindingSource presupuestoLineaDtoBindingSource;
        private MetroFramework.Controls.MetroGrid presupuestoLineaDtoDataGridView;
        private System.Windows.Forms.DataGridViewTextBoxColumn dataGridViewTextBoxColumn13;
        private System.Windows.Forms.DataGridViewTextBoxColumn dataGridViewTextBoxColumn8;
        private System.Windows.Forms.DataGridViewTextBoxColumn dataGridViewTextBoxColumn9;
        private System.Windows.Forms.DataGridViewTextBoxColumn dataGridViewTextBoxColumn5;
        private System.Windows.Forms.DataGridViewTextBoxColumn dataGridViewTextBoxColumn4;
        private System.Windows.Forms.DataGridViewTextBoxColumn dataGridViewTextBoxColumn6;
        private System.Windows.Forms.DataGridViewTextBoxColumn PrecioVentaTotal;
        private System.Windows.Forms.DataGridViewTextBoxColumn dataGridViewTextBoxColumn12;
        private System.Windows.Forms.DataGridViewTextBoxColumn PrecioVentaTotalIVA;
        private System.Windows.Forms.BindingSource impuestoDtoBindingSource;
        private ucCliente ucCliente1;
        private ucObservaciones ucObservaciones1;
    }
}
