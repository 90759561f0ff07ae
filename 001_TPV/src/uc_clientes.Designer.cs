namespace TPV
{
    partial class uc_clientes
    {
        /// <summary> 
        /// Variable del diseñador requerida.
        /// </summary>
        private System.ComponentModel.IContainer components = null;

        /// <summary> 
        /// Limpiar los recursos que se estén utilizando.
        /// </summary>
        /// <param name="disposing">true si los recursos administrados se deben desechar; false en caso contrario.</param>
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
        /// el contenido de este método con el editor de código.
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            this.clienteDtoBindingSource = new System.Windows.Forms.BindingSource(this.components);
            this.clienteDtoDataGridView = new MetroFramework.Controls.MetroGrid();
            this.apellido1TextBox = new MetroFramework.Controls.MetroTextBox();
            this.apellido2TextBox = new MetroFramework.Controls.MetroTextBox();
            this.emailTextBox = new MetroFramework.Controls.MetroTextBox();
            this.idTratamientoTextBox = new MetroFramework.Controls.MetroTextBox();
            this.nombreTextBox = new MetroFramework.Controls.MetroTextBox();
            this.fechaNacTextBox = new MetroFramework.Controls.MetroTextBox();
            this.panel2 = new MetroFramework.Controls.MetroPanel();
            this.direccionDtoDataGridView = new MetroFramework.Controls.MetroGrid();
            this.dataGridViewTextBoxColumn15 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.dataGridViewTextBoxColumn4 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.dataGridViewTextBoxColumn6 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.dataGridViewTextBoxColumn8 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.dataGridViewTextBoxColumn12 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.dataGridViewTextBoxColumn13 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.direccionDtoBindingSource = new System.Windows.Forms.BindingSource(this.components);
            this.dataGridViewTextBoxColumn18 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.dataGridViewTextBoxColumn16 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.dataGridViewTextBoxColumn7 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.dataGridViewTextBoxColumn9 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.dataGridViewTextBoxColumn10 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.dataGridViewTextBoxColumn11 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.dataGridViewTextBoxColumn17 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            MetroFramework.Controls.MetroLabel apellido1Label = new MetroFramework.Controls.MetroLabel();
            MetroFramework.Controls.MetroLabel apellido2Label = new MetroFramework.Controls.MetroLabel();
            MetroFramework.Controls.MetroLabel emailLabel = new MetroFramework.Controls.MetroLabel();
            MetroFramework.Controls.MetroLabel idTratamientoLabel = new MetroFramework.Controls.MetroLabel();
            MetroFramework.Controls.MetroLabel nombreLabel = new MetroFramework.Controls.MetroLabel();
            MetroFramework.Controls.MetroLabel fechaNacLabel1 = new MetroFramework.Controls.MetroLabel();
            ((System.ComponentModel.ISupportInitialize)(this.clienteDtoBindingSource)).BeginInit();
            this.PanelEdicion.SuspendLayout();
            this.PanelGrid.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.clienteDtoDataGridView)).BeginInit();
            this.panel2.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.direccionDtoDataGridView)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.direccionDtoBindingSource)).BeginInit();
            this.SuspendLayout();
            // 
            // apellido1Label
            // 
            apellido1Label.AutoSize = true;
            apellido1Label.Location = new System.Drawing.Point(355, 20);
            apellido1Label.Name = "apellido1Label";
            apellido1Label.Size = new System.Drawing.Size(66, 19);
            apellido1Label.TabIndex = 0;
            apellido1Label.Text = "Apellidos:";
            // 
            // apellido2Label
            // 
            apellido2Label.AutoSize = true;
            apellido2Label.Location = new System.Drawing.Point(394, 93);
            apellido2Label.Name = "apellido2Label";
            apellido2Label.Size = new System.Drawing.Size(68, 19);
            apellido2Label.TabIndex = 2;
            apellido2Label.Text = "Apellido2:";
            apellido2Label.Visible = false;
            // 
            // emailLabel
            // 
            emailLabel.AutoSize = true;
            emailLabel.Location = new System.Drawing.Point(355, 49);
            emailLabel.Name = "emailLabel";
            emailLabel.Size = new System.Drawing.Size(44, 19);
            emailLabel.TabIndex = 4;
            emailLabel.Text = "Email:";
            // 
            // idTratamientoLabel
            // 
            idTratamientoLabel.AutoSize = true;
            idTratamientoLabel.Location = new System.Drawing.Point(56, 93);
            idTratamientoLabel.Name = "idTratamientoLabel";
            idTratamientoLabel.Size = new System.Drawing.Size(96, 19);
            idTratamientoLabel.TabIndex = 10;
            idTratamientoLabel.Text = "Id Tratamiento:";
            idTratamientoLabel.Visible = false;
            // 
            // nombreLabel
            // 
            nombreLabel.AutoSize = true;
            nombreLabel.Location = new System.Drawing.Point(56, 20);
            nombreLabel.Name = "nombreLabel";
            nombreLabel.Size = new System.Drawing.Size(62, 19);
            nombreLabel.TabIndex = 12;
            nombreLabel.Text = "Nombre:";
            // 
            // fechaNacLabel1
            // 
            fechaNacLabel1.AutoSize = true;
            fechaNacLabel1.Location = new System.Drawing.Point(56, 49);
            fechaNacLabel1.Name = "fechaNacLabel1";
            fechaNacLabel1.Size = new System.Drawing.Size(73, 19);
            fechaNacLabel1.TabIndex = 13;
            fechaNacLabel1.Text = "Fecha Nac:";
            // 
            // PanelEdicion
            // 
            this.PanelEdicion.Controls.Add(fechaNacLabel1);
            this.PanelEdicion.Controls.Add(this.fechaNacTextBox);
            this.PanelEdicion.Controls.Add(apellido1Label);
            this.PanelEdicion.Controls.Add(this.apellido1TextBox);
            this.PanelEdicion.Controls.Add(apellido2Label);
            this.PanelEdicion.Controls.Add(this.apellido2TextBox);
            this.PanelEdicion.Controls.Add(emailLabel);
            this.PanelEdicion.Controls.Add(this.emailTextBox);
            this.PanelEdicion.Controls.Add(idTratamientoLabel);
            this.PanelEdicion.Controls.Add(this.idTratamientoTextBox);
            this.PanelEdicion.Controls.Add(nombreLabel);
            this.PanelEdicion.Controls.Add(this.nombreTextBox);
            this.PanelEdicion.Location = new System.Drawing.Point(0, 370);
            this.PanelEdicion.Size = new System.Drawing.Size(781, 85);
            this.PanelEdicion.TabIndex = 0;
            // 
            // PanelGrid
            // 
            this.PanelGrid.Controls.Add(this.panel2);
            this.PanelGrid.Controls.Add(this.clienteDtoDataGridView);
            this.PanelGrid.Size = new System.Drawing.Size(781, 370);
            // 
            // clienteDtoBindingSource
            // 
            this.clienteDtoBindingSource.DataSource = typeof(CommonUtils.objetosDTOs.clienteDto);
            this.clienteDtoBindingSource.CurrentChanged += new System.EventHandler(this.clienteDtoBindingSource_CurrentChanged);
            // 
            // clienteDtoDataGridView
            // 
            this.clienteDtoDataGridView.AllowUserToResizeRows = false;
            this.clienteDtoDataGridView.AutoGenerateColumns = false;
            this.clienteDtoDataGridView.BackgroundColor = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(255)))), ((int)(((byte)(255)))));
            this.clienteDtoDataGridView.BorderStyle = System.Windows.Forms.BorderStyle.None;
            this.clienteDtoDataGridView.CellBorderStyle = System.Windows.Forms.DataGridViewCellBorderStyle.None;
            this.clienteDtoDataGridView.ColumnHeadersBorderStyle = System.Windows.Forms.DataGridViewHeaderBorderStyle.None;
            this.clienteDtoDataGridView.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            this.clienteDtoDataGridView.Columns.AddRange(new System.Windows.Forms.DataGridViewColumn[] {
            this.dataGridViewTextBoxColumn18,
            this.dataGridViewTextBoxColumn16,
            this.dataGridViewTextBoxColumn7,
            this.dataGridViewTextBoxColumn9,
            this.dataGridViewTextBoxColumn10,
            this.dataGridViewTextBoxColumn11,
            this.dataGridViewTextBoxColumn17});
            this.clienteDtoDataGridView.DataSource = this.clienteDtoBindingSource;
            this.clienteDtoDataGridView.EnableHeadersVisualStyles = false;
            this.clienteDtoDataGridView.Font = new System.Drawing.Font("Segoe UI", 11F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Pixel);
            this.clienteDtoDataGridView.GridColor = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(255)))), ((int)(((byte)(255)))));
            this.clienteDtoDataGridView.Location = new System.Drawing.Point(0, 3);
            this.clienteDtoDataGridView.Name = "clienteDtoDataGridView";
            this.clienteDtoDataGridView.RowHeadersBorderStyle = System.Windows.Forms.DataGridViewHeaderBorderStyle.None;
            this.clienteDtoDataGridView.RowHeadersWidthSizeMode = System.Windows.Forms.DataGridViewRowHeadersWidthSizeMode.DisableResizing;
            this.clienteDtoDataGridView.SelectionMode = System.Windows.Forms.DataGridViewSelectionMode.FullRowSelect;
            this.clienteDtoDataGridView.Size = new System.Drawing.Size(378, 220);
            this.clienteDtoDataGridView.TabIndex = 1;
            // 
            // apellido1TextBox
            // 
            // 
            // 
            // 
            this.apellido1TextBox.CustomButton.Image = null;
            this.apellido1TextBox.CustomButton.Location = new System.Drawing.Point(176, 1);
            this.apellido1TextBox.CustomButton.Name = "";
            this.apellido1TextBox.CustomButton.Size = new System.Drawing.Size(23, 23);
            this.apellido1TextBox.CustomButton.Style = MetroFramework.MetroColorStyle.Grey;
            this.apellido1TextBox.CustomButton.TabIndex = 1;
            this.apellido1TextBox.CustomButton.Theme = MetroFramework.MetroThemeStyle.Light;
            this.apellido1TextBox.CustomButton.UseSelectable = true;
            this.apellido1TextBox.CustomButton.Visible = false;
            this.apellido1TextBox.DataBindings.Add(new System.Windows.Forms.Binding("Text", this.clienteDtoBindingSource, "Apellido1", true));
            this.apellido1TextBox.Lines = new string[0];
            this.apellido1TextBox.Location = new System.Drawing.Point(439, 17);
            this.apellido1TextBox.MaxLength = 32767;
            this.apellido1TextBox.Name = "apellido1TextBox";
            this.apellido1TextBox.PasswordChar = '\0';
            this.apellido1TextBox.ScrollBars = System.Windows.Forms.ScrollBars.None;
            this.apellido1TextBox.SelectedText = "";
            this.apellido1TextBox.SelectionLength = 0;
            this.apellido1TextBox.SelectionStart = 0;
            this.apellido1TextBox.ShortcutsEnabled = true;
            this.apellido1TextBox.Size = new System.Drawing.Size(200, 25);
            this.apellido1TextBox.TabIndex = 1;
            this.apellido1TextBox.UseSelectable = true;
            this.apellido1TextBox.WaterMarkColor = System.Drawing.Color.FromArgb(((int)(((byte)(109)))), ((int)(((byte)(109)))), ((int)(((byte)(109)))));
            this.apellido1TextBox.WaterMarkFont = new System.Drawing.Font("Segoe UI", 12F, System.Drawing.FontStyle.Italic, System.Drawing.GraphicsUnit.Pixel);
            // 
            // apellido2TextBox
            // 
            // 
            // 
            // 
            this.apellido2TextBox.CustomButton.Image = null;
            this.apellido2TextBox.CustomButton.Location = new System.Drawing.Point(176, 1);
            this.apellido2TextBox.CustomButton.Name = "";
            this.apellido2TextBox.CustomButton.Size = new System.Drawing.Size(23, 23);
            this.apellido2TextBox.CustomButton.Style = MetroFramework.MetroColorStyle.Grey;
            this.apellido2TextBox.CustomButton.TabIndex = 1;
            this.apellido2TextBox.CustomButton.Theme = MetroFramework.MetroThemeStyle.Light;
            this.apellido2TextBox.CustomButton.UseSelectable = true;
            this.apellido2TextBox.CustomButton.Visible = false;
            this.apellido2TextBox.DataBindings.Add(new System.Windows.Forms.Binding("Text", this.clienteDtoBindingSource, "Apellido2", true));
            this.apellido2TextBox.Lines = new string[0];
            this.apellido2TextBox.Location = new System.Drawing.Point(478, 90);
            this.apellido2TextBox.MaxLength = 32767;
            this.apellido2TextBox.Name = "apellido2TextBox";
            this.apellido2TextBox.PasswordChar = '\0';
            this.apellido2TextBox.ScrollBars = System.Windows.Forms.ScrollBars.None;
            this.apellido2TextBox.SelectedText = "";
            this.apellido2TextBox.SelectionLength = 0;
            this.apellido2TextBox.SelectionStart = 0;
            this.apellido2TextBox.ShortcutsEnabled = true;
            this.apellido2TextBox.Size = new System.Drawing.Size(200, 25);
            this.apellido2TextBox.TabIndex = 2;
            this.apellido2TextBox.UseSelectable = true;
            this.apellido2TextBox.Visible = false;
            this.apellido2TextBox.WaterMarkColor = System.Drawing.Color.FromArgb(((int)(((byte)(109)))), ((int)(((byte)(109)))), ((int)(((byte)(109)))));
            this.apellido2TextBox.WaterMarkFont = new System.Drawing.Font("Segoe UI", 12F, System.Drawing.FontStyle.Italic, System.Drawing.GraphicsUnit.Pixel);
            // 
            // emailTextBox
            // 
            // 
            // 
            // 
            this.emailTextBox.CustomButton.Image = null;
            this.emailTextBox.CustomButton.Location = new System.Drawing.Point(176, 1);
            this.emailTextBox.CustomButton.Name = "";
            this.emailTextBox.CustomButton.Size = new System.Drawing.Size(23, 23);
            this.emailTextBox.CustomButton.Style = MetroFramework.MetroColorStyle.Grey;
            this.emailTextBox.CustomButton.TabIndex = 1;
            this.emailTextBox.CustomButton.Theme = MetroFramework.MetroThemeStyle.Light;
            this.emailTextBox.CustomButton.UseSelectable = true;
            this.emailTextBox.CustomButton.Visible = false;
            this.emailTextBox.DataBindings.Add(new System.Windows.Forms.Binding("Text", this.clienteDtoBindingSource, "Email", true));
            this.emailTextBox.Lines = new string[0];
            this.emailTextBox.Location = new System.Drawing.Point(439, 46);
            this.emailTextBox.MaxLength = 32767;
            this.emailTextBox.Name = "emailTextBox";
            this.emailTextBox.PasswordChar = '\0';
            this.emailTextBox.ScrollBars = System.Windows.Forms.ScrollBars.None;
            this.emailTextBox.SelectedText = "";
            this.emailTextBox.SelectionLength = 0;
            this.emailTextBox.SelectionStart = 0;
            this.emailTextBox.ShortcutsEnabled = true;
            this.emailTextBox.Size = new System.Drawing.Size(200, 25);
            this.emailTextBox.TabIndex = 4;
            this.emailTextBox.UseSelectable = true;
            this.emailTextBox.WaterMarkColor = System.Drawing.Color.FromArgb(((int)(((byte)(109)))), ((int)(((byte)(109)))), ((int)(((byte)(109)))));
            this.emailTextBox.WaterMarkFont = new System.Drawing.Font("Segoe UI", 12F, System.Drawing.FontStyle.Italic, System.Drawing.GraphicsUnit.Pixel);
            // 
            // idTratamientoTextBox
            // 
            // 
            // 
            // 
            this.idTratamientoTextBox.CustomButton.Image = null;
            this.idTratamientoTextBox.CustomButton.Location = new System.Drawing.Point(176, 1);
            this.idTratamientoTextBox.CustomButton.Name = "";
            this.idTratamientoTextBox.CustomButton.Size = new System.Drawing.Size(23, 23);
            this.idTratamientoTextBox.CustomButton.Style = MetroFramework.MetroColorStyle.Grey;
            this.idTratamientoTextBox.CustomButton.TabIndex = 1;
            this.idTratamientoTextBox.CustomButton.Theme = MetroFramework.MetroThemeStyle.Light;
            this.idTratamientoTextBox.CustomButton.UseSelectable = true;
            this.idTratamientoTextBox.CustomButton.Visible = false;
            this.idTratamientoTextBox.DataBindings.Add(new System.Windows.Forms.Binding("Text", this.clienteDtoBindingSource, "IdTratamiento", true));
            this.idTratamientoTextBox.Lines = new string[0];
            this.idTratamientoTextBox.Location = new System.Drawing.Point(140, 90);
            this.idTratamientoTextBox.MaxLength = 32767;
            this.idTratamientoTextBox.Name = "idTratamientoTextBox";
            this.idTratamientoTextBox.PasswordChar = '\0';
            this.idTratamientoTextBox.ScrollBars = System.Windows.Forms.ScrollBars.None;
            this.idTratamientoTextBox.SelectedText = "";
            this.idTratamientoTextBox.SelectionLength = 0;
            this.idTratamientoTextBox.SelectionStart = 0;
            this.idTratamientoTextBox.ShortcutsEnabled = true;
            this.idTratamientoTextBox.Size = new System.Drawing.Size(200, 25);
            this.idTratamientoTextBox.TabIndex = 5;
            this.idTratamientoTextBox.UseSelectable = true;
            this.idTratamientoTextBox.Visible = false;
            this.idTratamientoTextBox.WaterMarkColor = System.Drawing.Color.FromArgb(((int)(((byte)(109)))), ((int)(((byte)(109)))), ((int)(((byte)(109)))));
            this.idTratamientoTextBox.WaterMarkFont = new System.Drawing.Font("Segoe UI", 12F, System.Drawing.FontStyle.Italic, System.Drawing.GraphicsUnit.Pixel);
            // 
            // nombreTextBox
            // 
            // 
            // 
            // 
            this.nombreTextBox.CustomButton.Image = null;
            this.nombreTextBox.CustomButton.Location = new System.Drawing.Point(176, 1);
            this.nombreTextBox.CustomButton.Name = "";
            this.nombreTextBox.CustomButton.Size = new System.Drawing.Size(23, 23);
            this.nombreTextBox.CustomButton.Style = MetroFramework.MetroColorStyle.Grey;
            this.nombreTextBox.CustomButton.TabIndex = 1;
            this.nombreTextBox.CustomButton.Theme = MetroFramework.MetroThemeStyle.Light;
            this.nombreTextBox.CustomButton.UseSelectable = true;
            this.nombreTextBox.CustomButton.Visible = false;
            this.nombreTextBox.DataBindings.Add(new System.Windows.Forms.Binding("Text", this.clienteDtoBindingSource, "Nombre", true));
            this.nombreTextBox.Lines = new string[0];
            this.nombreTextBox.Location = new System.Drawing.Point(140, 17);
            this.nombreTextBox.MaxLength = 32767;
            this.nombreTextBox.Name = "nombreTextBox";
            this.nombreTextBox.PasswordChar = '\0';
            this.nombreTextBox.ScrollBars = System.Windows.Forms.ScrollBars.None;
            this.nombreTextBox.SelectedText = "";
            this.nombreTextBox.SelectionLength = 0;
            this.nombreTextBox.SelectionStart = 0;
            this.nombreTextBox.ShortcutsEnabled = true;
            this.nombreTextBox.Size = new System.Drawing.Size(200, 25);
            this.nombreTextBox.TabIndex = 0;
            this.nombreTextBox.UseSelectable = true;
            this.nombreTextBox.WaterMarkColor = System.Drawing.Color.FromArgb(((int)(((byte)(109)))), ((int)(((byte)(109)))), ((int)(((byte)(109)))));
            this.nombreTextBox.WaterMarkFont = new System.Drawing.Font("Segoe UI", 12F, System.Drawing.FontStyle.Italic, System.Drawing.GraphicsUnit.Pixel);
            // 
            // fechaNacTextBox
            // 
            // 
            // 
            // 
            this.fechaNacTextBox.CustomButton.Image = null;
            this.fechaNacTextBox.CustomButton.Location = new System.Drawing.Point(76, 1);
            this.fechaNacTextBox.CustomButton.Name = "";
            this.fechaNacTextBox.CustomButton.Size = new System.Drawing.Size(23, 23);
            this.fechaNacTextBox.CustomButton.Style = MetroFramework.MetroColorStyle.Grey;
            this.fechaNacTextBox.CustomButton.TabIndex = 1;
            this.fechaNacTextBox.CustomButton.Theme = MetroFramework.MetroThemeStyle.Light;
            this.fechaNacTextBox.CustomButton.UseSelectable = true;
            this.fechaNacTextBox.CustomButton.Visible = false;
            this.fechaNacTextBox.DataBindings.Add(new System.Windows.Forms.Binding("Text", this.clienteDtoBindingSource, "FechaNac", true));
            this.fechaNacTextBox.Lines = new string[0];
            this.fechaNacTextBox.Location = new System.Drawing.Point(140, 46);
            this.fechaNacTextBox.MaxLength = 32767;
            this.fechaNacTextBox.Name = "fechaNacTextBox";
            this.fechaNacTextBox.PasswordChar = '\0';
            this.fechaNacTextBox.ScrollBars = System.Windows.Forms.ScrollBars.None;
            this.fechaNacTextBox.SelectedText = "";
            this.fechaNacTextBox.SelectionLength = 0;
            this.fechaNacTextBox.SelectionStart = 0;
            this.fechaNacTextBox.ShortcutsEnabled = true;
            this.fechaNacTextBox.Size = new System.Drawing.Size(100, 25);
            this.fechaNacTextBox.TabIndex = 3;
            this.fechaNacTextBox.UseSelectable = true;
            this.fechaNacTextBox.WaterMarkColor = System.Drawing.Color.FromArgb(((int)(((byte)(109)))), ((int)(((byte)(109)))), ((int)(((byte)(109)))));
            this.fechaNacTextBox.WaterMarkFont = new System.Drawing.Font("Segoe UI", 12F, System.Drawing.FontStyle.Italic, System.Drawing.GraphicsUnit.Pixel);
            // 
            // panel2
            // 
            this.panel2.AutoScroll = true;
            this.panel2.Controls.Add(this.direccionDtoDataGridView);
            this.panel2.CustomBackColorBlack = System.Drawing.Color.FromArgb(((int)(((byte)(17)))), ((int)(((byte)(17)))), ((int)(((byte)(17)))));
            this.panel2.CustomBackColorLight = System.Drawing.Color.White;
            this.panel2.Dock = System.Windows.Forms.DockStyle.Right;
            this.panel2.HorizontalScrollbar = true;
            this.panel2.HorizontalScrollbarBarColor = true;
            this.panel2.HorizontalScrollbarHighlightOnWheel = false;
            this.panel2.HorizontalScrollbarSize = 10;
            this.panel2.Location = new System.Drawing.Point(408, 0);
            this.panel2.Name = "panel2";
            this.panel2.Padding = new System.Windows.Forms.Padding(6, 0, 0, 0);
            this.panel2.Size = new System.Drawing.Size(373, 370);
            this.panel2.TabIndex = 2;
            this.panel2.VerticalScrollbar = true;
            this.panel2.VerticalScrollbarBarColor = true;
            this.panel2.VerticalScrollbarHighlightOnWheel = false;
            this.panel2.VerticalScrollbarSize = 10;
            // 
            // direccionDtoDataGridView
            // 
            this.direccionDtoDataGridView.AllowUserToResizeRows = false;
            this.direccionDtoDataGridView.AutoGenerateColumns = false;
            this.direccionDtoDataGridView.BackgroundColor = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(255)))), ((int)(((byte)(255)))));
            this.direccionDtoDataGridView.BorderStyle = System.Windows.Forms.BorderStyle.None;
            this.direccionDtoDataGridView.CellBorderStyle = System.Windows.Forms.DataGridViewCellBorderStyle.None;
            this.direccionDtoDataGridView.ColumnHeadersBorderStyle = System.Windows.Forms.DataGridViewHeaderBorderStyle.None;
            this.direccionDtoDataGridView.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            this.direccionDtoDataGridView.Columns.AddRange(new System.Windows.Forms.DataGridViewColumn[] {
            this.dataGridViewTextBoxColumn15,
            this.dataGridViewTextBoxColumn4,
            this.dataGridViewTextBoxColumn6,
            this.dataGridViewTextBoxColumn8,
            this.dataGridViewTextBoxColumn12,
            this.dataGridViewTextBoxColumn13});
            this.direccionDtoDataGridView.DataSource = this.direccionDtoBindingSource;
            this.direccionDtoDataGridView.Dock = System.Windows.Forms.DockStyle.Fill;
            this.direccionDtoDataGridView.EnableHeadersVisualStyles = false;
            this.direccionDtoDataGridView.Font = new System.Drawing.Font("Segoe UI", 11F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Pixel);
            this.direccionDtoDataGridView.GridColor = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(255)))), ((int)(((byte)(255)))));
            this.direccionDtoDataGridView.Location = new System.Drawing.Point(6, 0);
            this.direccionDtoDataGridView.Name = "direccionDtoDataGridView";
            this.direccionDtoDataGridView.RowHeadersBorderStyle = System.Windows.Forms.DataGridViewHeaderBorderStyle.None;
            this.direccionDtoDataGridView.RowHeadersWidthSizeMode = System.Windows.Forms.DataGridViewRowHeadersWidthSizeMode.DisableResizing;
            this.direccionDtoDataGridView.SelectionMode = System.Windows.Forms.DataGridViewSelectionMode.FullRowSelect;
            this.direccionDtoDataGridView.Size = new System.Drawing.Size(367, 370);
            this.direccionDtoDataGridView.TabIndex = 0;
            // 
            // dataGridViewTextBoxColumn15
            // 
            this.dataGridViewTextBoxColumn15.DataPropertyName = "Alias";
            this.dataGridViewTextBoxColumn15.HeaderText = "Alias";
            this.dataGridViewTextBoxColumn15.Name = "dataGridViewTextBoxColumn15";
            // 
            // dataGridViewTextBoxColumn4
            // 
            this.dataGridViewTextBoxColumn4.DataPropertyName = "Direccion";
            this.dataGridViewTextBoxColumn4.HeaderText = "Direccion";
            this.dataGridViewTextBoxColumn4.Name = "dataGridViewTextBoxColumn4";
            // 
            // dataGridViewTextBoxColumn6
            // 
            this.dataGridViewTextBoxColumn6.DataPropertyName = "CP";
            this.dataGridViewTextBoxColumn6.HeaderText = "CP";
            this.dataGridViewTextBoxColumn6.Name = "dataGridViewTextBoxColumn6";
            // 
            // dataGridViewTextBoxColumn8
            // 
            this.dataGridViewTextBoxColumn8.DataPropertyName = "Ciudad";
            this.dataGridViewTextBoxColumn8.HeaderText = "Ciudad";
            this.dataGridViewTextBoxColumn8.Name = "dataGridViewTextBoxColumn8";
            // 
            // dataGridViewTextBoxColumn12
            // 
            this.dataGridViewTextBoxColumn12.DataPropertyName = "Telefono";
            this.dataGridViewTextBoxColumn12.HeaderText = "Telefono";
            this.dataGridViewTextBoxColumn12.Name = "dataGridViewTextBoxColumn12";
            // 
            // dataGridViewTextBoxColumn13
            // 
            this.dataGridViewTextBoxColumn13.DataPropertyName = "Movil";
            this.dataGridViewTextBoxColumn13.HeaderText = "Movil";
            this.dataGridViewTextBoxColumn13.Name = "dataGridViewTextBoxColumn13";
            // 
            // direccionDtoBindingSource
            // 
            this.direccionDtoBindingSource.DataSource = typeof(CommonUtils.objetosDTOs.direccionDto);
            this.direccionDtoBindingSource.CurrentChanged += new System.EventHandler(this.direccionDtoBindingSource_CurrentChanged);
            // 
            // dataGridViewTextBoxColumn18
            // 
            this.dataGridViewTextBoxColumn18.DataPropertyName = "Id";
            this.dataGridViewTextBoxColumn18.HeaderText = "Id";
            this.dataGridViewTextBoxColumn18.Name = "dataGridViewTextBoxColumn18";
            this.dataGridViewTextBoxColumn18.Width = 50;
            // 
            // dataGridViewTextBoxColumn16
            // 
            this.dataGridViewTextBoxColumn16.DataPropertyName = "IdTratamiento";
            this.dataGridViewTextBoxColumn16.HeaderText = "IdTratamiento";
            this.dataGridViewTextBoxColumn16.Name = "dataGridViewTextBoxColumn16";
            // 
            // dataGridViewTextBoxColumn7
            // 
            this.dataGridViewTextBoxColumn7.DataPropertyName = "Nombre";
            this.dataGridViewTextBoxColumn7.HeaderText = "Nombre";
            this.dataGridViewTextBoxColumn7.Name = "dataGridViewTextBoxColumn7";
            // 
            // dataGridViewTextBoxColumn9
            // 
            this.dataGridViewTextBoxColumn9.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.Fill;
            this.dataGridViewTextBoxColumn9.DataPropertyName = "Apellido1";
            this.dataGridViewTextBoxColumn9.HeaderText = "Apellido1";
            this.dataGridViewTextBoxColumn9.Name = "dataGridViewTextBoxColumn9";
            // 
            // dataGridViewTextBoxColumn10
            // 
            this.dataGridViewTextBoxColumn10.DataPropertyName = "Apellido2";
            this.dataGridViewTextBoxColumn10.HeaderText = "Apellido2";
            this.dataGridViewTextBoxColumn10.Name = "dataGridViewTextBoxColumn10";
            // 
            // dataGridViewTextBoxColumn11
            // 
            this.dataGridViewTextBoxColumn11.DataPropertyName = "Email";
            this.dataGridViewTextBoxColumn11.HeaderText = "Email";
            this.dataGridViewTextBoxColumn11.Name = "dataGridViewTextBoxColumn11";
            // 
            // dataGridViewTextBoxColumn17
            // 
            this.dataGridViewTextBoxColumn17.DataPropertyName = "FechaNac";
            this.dataGridViewTextBoxColumn17.HeaderText = "FechaNac";
            this.dataGridViewTextBoxColumn17.Name = "dataGridViewTextBoxColumn17";
            // 
            // uc_clientes
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.Name = "uc_clientes";
            this.Size = new System.Drawing.Size(846, 508);
            this.onBeforeEstadoForm += new uc_mant.BeforeEstadoForm(this.uc_clientes_onBeforeEstadoForm);
            this.PanelEdicion.ResumeLayout(false);
            this.PanelEdicion.PerformLayout();
            this.PanelGrid.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.clienteDtoBindingSource)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.clienteDtoDataGridView)).EndInit();
            this.panel2.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.direccionDtoDataGridView)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.direccionDtoBindingSource)).EndInit();
            this.ResumeLayout(false);

        }

        #endregion

        private System.Windows.Forms.BindingSource clienteDtoBindingSource;
        private MetroFramework.Controls.MetroGrid clienteDtoDataGridView;
        private MetroFramework.Controls.MetroTextBox apellido1TextBox;
        private MetroFramework.Controls.MetroTextBox apellido2TextBox;
        private MetroFramework.Controls.MetroTextBox emailTextBox;
        private MetroFramework.Controls.MetroTextBox idTratamientoTextBox;
        private MetroFramework.Controls.MetroTextBox nombreTextBox;
        private MetroFramework.Controls.MetroTextBox fechaNacTextBox;
        private MetroFramework.Controls.MetroPanel panel2;
        private MetroFramework.Controls.MetroGrid direccionDtoDataGridView;
        private System.Windows.Forms.BindingSource direccionDtoBindingSource;
        private System.Windows.Forms.DataGridViewTextBoxColumn dataGridViewTextBoxColumn15;
        private System.Windows.Forms.DataGridViewTextBoxColumn dataGridViewTextBoxColumn4;
        private System.Windows.Forms.DataGridViewTextBoxColumn dataGridViewTextBoxColumn6;
        private System.Windows.Forms.DataGridViewTextBoxColumn dataGridViewTextBoxColumn8;
        private System.Windows.Forms.DataGridViewTextBoxColumn dataGridViewTextBoxColumn12;
        private System.Windows.Forms.DataGridViewTextBoxColumn dataGridViewTextBoxColumn13;
        private System.Windows.Forms.DataGridViewTextBoxColumn dataGridViewTextBoxColumn18;
        private System.Windows.Forms.DataGridViewTextBoxColumn dataGridViewTextBoxColumn16;
        private System.Windows.Forms.DataGridViewTextBoxColumn dataGridViewTextBoxColumn7;
        private System.Windows.Forms.DataGridViewTextBoxColumn dataGridViewTextBoxColumn9;
        private System.Windows.Forms.DataGridViewTextBoxColumn dataGridViewTextBoxColumn10;
        private System.Windows.Forms.DataGridViewTextBoxColumn dataGridViewTextBoxColumn11;
        private System.Windows.Forms.DataGridViewTextBoxColumn dataGridViewTextBoxColumn17;
    }
}
