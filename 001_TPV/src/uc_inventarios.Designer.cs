namespace TPV
{
    partial class uc_inventarios
    {
        /// <summary> 
        /// Required designer variable.
        /// </summary>
        private System.ComponentModel.IContainer components = null;

        /// <summary> 
        /// Clean up any resources being used.
        /// </summary>
        /// <param name="disposing">true if managed resources should be disposed; otherwise, false.</param>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region Component Designer generated code

        /// <summary> 
        /// Required method for Designer support - do not modify 
        /// the contents of this method with the code editor.
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle1 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle2 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle3 = new System.Windows.Forms.DataGridViewCellStyle();
            this.cantidadLabel = new MetroFramework.Controls.MetroLabel();
            this.codebarLabel = new MetroFramework.Controls.MetroLabel();
            this.inventarioDtoBindingSource = new System.Windows.Forms.BindingSource(this.components);
            this.inventarioLineaDtoBindingSource = new System.Windows.Forms.BindingSource(this.components);
            this.inventarioLineaDtoDataGridView = new MetroFramework.Controls.MetroGrid();
            this.dataGridViewTextBoxColumn1 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.FechaHoraConteoColumn = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.Articulo = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.Opciones = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.ContadasColumn = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.CantidadColumn = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.cantidadTextBox = new MetroFramework.Controls.MetroTextBox();
            this.codebarTextBox = new MetroFramework.Controls.MetroTextBox();
            this.ucObservaciones1 = new ucObservaciones();
            this.metroLabel1 = new MetroFramework.Controls.MetroLabel();
            this.metroLabel2 = new MetroFramework.Controls.MetroLabel();
            this.TextBoxErrores = new MetroFramework.Controls.MetroTextBox();
            this.metroLabel3 = new MetroFramework.Controls.MetroLabel();
            this.codebarAutoTextBox = new MetroFramework.Controls.MetroTextBox();
            this.LProcesandoLabel = new MetroFramework.Controls.MetroLabel();
            this.metroLabel6 = new MetroFramework.Controls.MetroLabel();
            this.LDescuadre = new MetroFramework.Controls.MetroLabel();
            this.LProcesando = new MetroFramework.Controls.MetroLabel();
            this.metroButton1 = new MetroFramework.Controls.MetroButton();
            ((System.ComponentModel.ISupportInitialize)(this.almacenDtoBindingSource)).BeginInit();
            this.PanelEdicionLin.SuspendLayout();
            this.PCentral.SuspendLayout();
            this.TabControlDerecho.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.docEstadoTransicionLogDtoBindingSource)).BeginInit();
            this.PanelEdicion.SuspendLayout();
            this.PanelGrid.SuspendLayout();
            this.PDerecho.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.inventarioDtoBindingSource)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.inventarioLineaDtoBindingSource)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.inventarioLineaDtoDataGridView)).BeginInit();
            this.SuspendLayout();
            // 
            // PanelEdicionLin
            // 
            this.PanelEdicionLin.Controls.Add(this.metroButton1);
            this.PanelEdicionLin.Controls.Add(this.codebarAutoTextBox);
            this.PanelEdicionLin.Controls.Add(this.cantidadLabel);
            this.PanelEdicionLin.Controls.Add(this.cantidadTextBox);
            this.PanelEdicionLin.Controls.Add(this.codebarLabel);
            this.PanelEdicionLin.Controls.Add(this.codebarTextBox);
            this.PanelEdicionLin.Location = new System.Drawing.Point(0, 136);
            this.PanelEdicionLin.Size = new System.Drawing.Size(630, 51);
            // 
            // PCentral
            // 
            this.PCentral.Controls.Add(this.inventarioLineaDtoDataGridView);
            this.PCentral.Size = new System.Drawing.Size(630, 136);
            // 
            // TabControlDerecho
            // 
            this.TabControlDerecho.Size = new System.Drawing.Size(350, 96);
            // 
            // PanelEdicion
            // 
            this.PanelEdicion.Controls.Add(this.LDescuadre);
            this.PanelEdicion.Controls.Add(this.LProcesando);
            this.PanelEdicion.Controls.Add(this.metroLabel6);
            this.PanelEdicion.Controls.Add(this.LProcesandoLabel);
            this.PanelEdicion.Controls.Add(this.metroLabel3);
            this.PanelEdicion.Controls.Add(this.TextBoxErrores);
            this.PanelEdicion.Controls.Add(this.metroLabel2);
            this.PanelEdicion.Controls.Add(this.metroLabel1);
            this.PanelEdicion.Controls.Add(this.ucObservaciones1);
            this.PanelEdicion.Size = new System.Drawing.Size(630, 177);
            this.PanelEdicion.Controls.SetChildIndex(this.ucObservaciones1, 0);
            this.PanelEdicion.Controls.SetChildIndex(this.metroLabel1, 0);
            this.PanelEdicion.Controls.SetChildIndex(this.metroLabel2, 0);
            this.PanelEdicion.Controls.SetChildIndex(this.TextBoxErrores, 0);
            this.PanelEdicion.Controls.SetChildIndex(this.metroLabel3, 0);
            this.PanelEdicion.Controls.SetChildIndex(this.LProcesandoLabel, 0);
            this.PanelEdicion.Controls.SetChildIndex(this.metroLabel6, 0);
            this.PanelEdicion.Controls.SetChildIndex(this.LProcesando, 0);
            this.PanelEdicion.Controls.SetChildIndex(this.LDescuadre, 0);
            // 
            // PanelGrid
            // 
            this.PanelGrid.Location = new System.Drawing.Point(0, 177);
            this.PanelGrid.Size = new System.Drawing.Size(630, 187);
            this.PanelGrid.Controls.SetChildIndex(this.PanelEdicionLin, 0);
            this.PanelGrid.Controls.SetChildIndex(this.PCentral, 0);
            // 
            // PDerecho
            // 
            this.PDerecho.Location = new System.Drawing.Point(695, 53);
            this.PDerecho.Size = new System.Drawing.Size(358, 364);
            this.PDerecho.Controls.SetChildIndex(this.TabControlDerecho, 0);
            // 
            // cantidadLabel
            // 
            this.cantidadLabel.AutoSize = true;
            this.cantidadLabel.Location = new System.Drawing.Point(361, 16);
            this.cantidadLabel.Name = "cantidadLabel";
            this.cantidadLabel.Size = new System.Drawing.Size(63, 19);
            this.cantidadLabel.TabIndex = 6;
            this.cantidadLabel.Text = "Contado:";
            // 
            // codebarLabel
            // 
            this.codebarLabel.AutoSize = true;
            this.codebarLabel.Location = new System.Drawing.Point(154, 16);
            this.codebarLabel.Name = "codebarLabel";
            this.codebarLabel.Size = new System.Drawing.Size(90, 19);
            this.codebarLabel.TabIndex = 3;
            this.codebarLabel.Text = "Modo Pistola:";
            // 
            // inventarioDtoBindingSource
            // 
            this.inventarioDtoBindingSource.DataSource = typeof(CommonUtils.objetosDTOs.inventarioDto);
            this.inventarioDtoBindingSource.AddingNew += new System.ComponentModel.AddingNewEventHandler(this.inventarioDtoBindingSource_AddingNew);
            // 
            // inventarioLineaDtoBindingSource
            // 
            this.inventarioLineaDtoBindingSource.DataSource = typeof(CommonUtils.objetosDTOs.inventarioLineaDto);
            this.inventarioLineaDtoBindingSource.AddingNew += new System.ComponentModel.AddingNewEventHandler(this.inventarioLineaDtoBindingSource_AddingNew);
            // 
            // inventarioLineaDtoDataGridView
            // 
            this.inventarioLineaDtoDataGridView.AllowUserToResizeRows = false;
            this.inventarioLineaDtoDataGridView.AutoGenerateColumns = false;
            this.inventarioLineaDtoDataGridView.BackgroundColor = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(255)))), ((int)(((byte)(255)))));
            this.inventarioLineaDtoDataGridView.BorderStyle = System.Windows.Forms.BorderStyle.None;
            this.inventarioLineaDtoDataGridView.CellBorderStyle = System.Windows.Forms.DataGridViewCellBorderStyle.None;
            this.inventarioLineaDtoDataGridView.ColumnHeadersBorderStyle = System.Windows.Forms.DataGridViewHeaderBorderStyle.None;
            dataGridViewCellStyle1.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
            dataGridViewCellStyle1.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(170)))), ((int)(((byte)(170)))), ((int)(((byte)(170)))));
            dataGridViewCellStyle1.Font = new System.Drawing.Font("Segoe UI", 11F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Pixel);
            dataGridViewCellStyle1.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(0)))), ((int)(((byte)(0)))), ((int)(((byte)(0)))));
            dataGridViewCellStyle1.SelectionBackColor = System.Drawing.Color.FromArgb(((int)(((byte)(0)))), ((int)(((byte)(198)))), ((int)(((byte)(247)))));
            dataGridViewCellStyle1.SelectionForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(0)))), ((int)(((byte)(0)))), ((int)(((byte)(0)))));
            dataGridViewCellStyle1.WrapMode = System.Windows.Forms.DataGridViewTriState.True;
            this.inventarioLineaDtoDataGridView.ColumnHeadersDefaultCellStyle = dataGridViewCellStyle1;
            this.inventarioLineaDtoDataGridView.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            this.inventarioLineaDtoDataGridView.Columns.AddRange(new System.Windows.Forms.DataGridViewColumn[] {
            this.dataGridViewTextBoxColumn1,
            this.FechaHoraConteoColumn,
            this.Articulo,
            this.Opciones,
            this.ContadasColumn,
            this.CantidadColumn});
            this.inventarioLineaDtoDataGridView.DataSource = this.inventarioLineaDtoBindingSource;
            dataGridViewCellStyle2.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
            dataGridViewCellStyle2.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(255)))), ((int)(((byte)(255)))));
            dataGridViewCellStyle2.Font = new System.Drawing.Font("Segoe UI", 11F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Pixel);
            dataGridViewCellStyle2.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(136)))), ((int)(((byte)(136)))), ((int)(((byte)(136)))));
            dataGridViewCellStyle2.SelectionBackColor = System.Drawing.Color.FromArgb(((int)(((byte)(0)))), ((int)(((byte)(198)))), ((int)(((byte)(247)))));
            dataGridViewCellStyle2.SelectionForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(0)))), ((int)(((byte)(0)))), ((int)(((byte)(0)))));
            dataGridViewCellStyle2.WrapMode = System.Windows.Forms.DataGridViewTriState.False;
            this.inventarioLineaDtoDataGridView.DefaultCellStyle = dataGridViewCellStyle2;
            this.inventarioLineaDtoDataGridView.Dock = System.Windows.Forms.DockStyle.Fill;
            this.inventarioLineaDtoDataGridView.EnableHeadersVisualStyles = false;
            this.inventarioLineaDtoDataGridView.Font = new System.Drawing.Font("Segoe UI", 11F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Pixel);
            this.inventarioLineaDtoDataGridView.GridColor = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(255)))), ((int)(((byte)(255)))));
            this.inventarioLineaDtoDataGridView.Location = new System.Drawing.Point(0, 0);
            this.inventarioLineaDtoDataGridView.Name = "inventarioLineaDtoDataGridView";
            this.inventarioLineaDtoDataGridView.RowHeadersBorderStyle = System.Windows.Forms.DataGridViewHeaderBorderStyle.None;
            dataGridViewCellStyle3.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
            dataGridViewCellStyle3.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(170)))), ((int)(((byte)(170)))), ((int)(((byte)(170)))));
            dataGridViewCellStyle3.Font = new System.Drawing.Font("Segoe UI", 11F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Pixel);
            dataGridViewCellStyle3.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(0)))), ((int)(((byte)(0)))), ((int)(((byte)(0)))));
            dataGridViewCellStyle3.SelectionBackColor = System.Drawing.Color.FromArgb(((int)(((byte)(0)))), ((int)(((byte)(198)))), ((int)(((byte)(247)))));
            dataGridViewCellStyle3.SelectionForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(0)))), ((int)(((byte)(0)))), ((int)(((byte)(0)))));
            dataGridViewCellStyle3.WrapMode = System.Windows.Forms.DataGridViewTriState.True;
            this.inventarioLineaDtoDataGridView.RowHeadersDefaultCellStyle = dataGridViewCellStyle3;
            this.inventarioLineaDtoDataGridView.RowHeadersWidthSizeMode = System.Windows.Forms.DataGridViewRowHeadersWidthSizeMode.DisableResizing;
            this.inventarioLineaDtoDataGridView.SelectionMode = System.Windows.Forms.DataGridViewSelectionMode.FullRowSelect;
            this.inventarioLineaDtoDataGridView.Size = new System.Drawing.Size(630, 136);
            this.inventarioLineaDtoDataGridView.TabIndex = 4;
            // 
            // dataGridViewTextBoxColumn1
            // 
            this.dataGridViewTextBoxColumn1.DataPropertyName = "Id";
            this.dataGridViewTextBoxColumn1.HeaderText = "Id";
            this.dataGridViewTextBoxColumn1.Name = "dataGridViewTextBoxColumn1";
            // 
            // FechaHoraConteoColumn
            // 
            this.FechaHoraConteoColumn.DataPropertyName = "FechaHoraConteo";
            this.FechaHoraConteoColumn.HeaderText = "Hora";
            this.FechaHoraConteoColumn.Name = "FechaHoraConteoColumn";
            // 
            // Articulo
            // 
            this.Articulo.DataPropertyName = "Articulo";
            this.Articulo.HeaderText = "Articulo";
            this.Articulo.Name = "Articulo";
            this.Articulo.ReadOnly = true;
            this.Articulo.Width = 200;
            // 
            // Opciones
            // 
            this.Opciones.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.Fill;
            this.Opciones.DataPropertyName = "Opciones";
            this.Opciones.HeaderText = "Opciones";
            this.Opciones.Name = "Opciones";
            this.Opciones.ReadOnly = true;
            // 
            // ContadasColumn
            // 
            this.ContadasColumn.DataPropertyName = "Contadas";
            this.ContadasColumn.HeaderText = "Contadas";
            this.ContadasColumn.Name = "ContadasColumn";
            // 
            // CantidadColumn
            // 
            this.CantidadColumn.DataPropertyName = "Cantidad";
            this.CantidadColumn.HeaderText = "Descuadre";
            this.CantidadColumn.Name = "CantidadColumn";
            // 
            // cantidadTextBox
            // 
            // 
            // 
            // 
            this.cantidadTextBox.CustomButton.Image = null;
            this.cantidadTextBox.CustomButton.Location = new System.Drawing.Point(76, 1);
            this.cantidadTextBox.CustomButton.Name = "";
            this.cantidadTextBox.CustomButton.Size = new System.Drawing.Size(23, 23);
            this.cantidadTextBox.CustomButton.Style = MetroFramework.MetroColorStyle.Blue;
            this.cantidadTextBox.CustomButton.TabIndex = 1;
            this.cantidadTextBox.CustomButton.Theme = MetroFramework.MetroThemeStyle.Light;
            this.cantidadTextBox.CustomButton.UseSelectable = true;
            this.cantidadTextBox.CustomButton.Visible = false;
            this.cantidadTextBox.DataBindings.Add(new System.Windows.Forms.Binding("Text", this.inventarioLineaDtoBindingSource, "Contadas", true));
            this.cantidadTextBox.Lines = new string[0];
            this.cantidadTextBox.Location = new System.Drawing.Point(426, 16);
            this.cantidadTextBox.MaxLength = 32767;
            this.cantidadTextBox.Name = "cantidadTextBox";
            this.cantidadTextBox.PasswordChar = '\0';
            this.cantidadTextBox.ScrollBars = System.Windows.Forms.ScrollBars.None;
            this.cantidadTextBox.SelectedText = "";
            this.cantidadTextBox.SelectionLength = 0;
            this.cantidadTextBox.SelectionStart = 0;
            this.cantidadTextBox.ShortcutsEnabled = true;
            this.cantidadTextBox.Size = new System.Drawing.Size(100, 25);
            this.cantidadTextBox.TabIndex = 5;
            this.cantidadTextBox.UseSelectable = true;
            this.cantidadTextBox.WaterMarkColor = System.Drawing.Color.FromArgb(((int)(((byte)(109)))), ((int)(((byte)(109)))), ((int)(((byte)(109)))));
            this.cantidadTextBox.WaterMarkFont = new System.Drawing.Font("Segoe UI", 12F, System.Drawing.FontStyle.Italic, System.Drawing.GraphicsUnit.Pixel);
            this.cantidadTextBox.TextChanged += new System.EventHandler(this.cantidadTextBox_TextChanged);
            this.cantidadTextBox.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.cantidadTextBox_KeyPress);
            // 
            // codebarTextBox
            // 
            // 
            // 
            // 
            this.codebarTextBox.CustomButton.Image = null;
            this.codebarTextBox.CustomButton.Location = new System.Drawing.Point(76, 1);
            this.codebarTextBox.CustomButton.Name = "";
            this.codebarTextBox.CustomButton.Size = new System.Drawing.Size(23, 23);
            this.codebarTextBox.CustomButton.Style = MetroFramework.MetroColorStyle.Blue;
            this.codebarTextBox.CustomButton.TabIndex = 1;
            this.codebarTextBox.CustomButton.Theme = MetroFramework.MetroThemeStyle.Light;
            this.codebarTextBox.CustomButton.UseSelectable = true;
            this.codebarTextBox.CustomButton.Visible = false;
            this.codebarTextBox.DataBindings.Add(new System.Windows.Forms.Binding("Text", this.inventarioLineaDtoBindingSource, "Codebar", true));
            this.codebarTextBox.Lines = new string[0];
            this.codebarTextBox.Location = new System.Drawing.Point(245, 16);
            this.codebarTextBox.MaxLength = 32767;
            this.codebarTextBox.Name = "codebarTextBox";
            this.codebarTextBox.PasswordChar = '\0';
            this.codebarTextBox.ScrollBars = System.Windows.Forms.ScrollBars.None;
            this.codebarTextBox.SelectedText = "";
            this.codebarTextBox.SelectionLength = 0;
            this.codebarTextBox.SelectionStart = 0;
            this.codebarTextBox.ShortcutsEnabled = true;
            this.codebarTextBox.Size = new System.Drawing.Size(100, 25);
            this.codebarTextBox.TabIndex = 4;
            this.codebarTextBox.UseSelectable = true;
            this.codebarTextBox.WaterMarkColor = System.Drawing.Color.FromArgb(((int)(((byte)(109)))), ((int)(((byte)(109)))), ((int)(((byte)(109)))));
            this.codebarTextBox.WaterMarkFont = new System.Drawing.Font("Segoe UI", 12F, System.Drawing.FontStyle.Italic, System.Drawing.GraphicsUnit.Pixel);
            // 
            // ucObservaciones1
            // 
            this.ucObservaciones1.Location = new System.Drawing.Point(14, 60);
            this.ucObservaciones1.Name = "ucObservaciones1";
            this.ucObservaciones1.Size = new System.Drawing.Size(406, 27);
            this.ucObservaciones1.TabIndex = 1;
            this.ucObservaciones1.UseSelectable = true;
            // 
            // metroLabel1
            // 
            this.metroLabel1.AutoSize = true;
            this.metroLabel1.Location = new System.Drawing.Point(14, 37);
            this.metroLabel1.Name = "metroLabel1";
            this.metroLabel1.Size = new System.Drawing.Size(60, 19);
            this.metroLabel1.TabIndex = 34;
            this.metroLabel1.Text = "Tipo Inv.:";
            // 
            // metroLabel2
            // 
            this.metroLabel2.AutoSize = true;
            this.metroLabel2.FontWeight = MetroFramework.MetroLabelWeight.Bold;
            this.metroLabel2.Location = new System.Drawing.Point(93, 37);
            this.metroLabel2.Name = "metroLabel2";
            this.metroLabel2.Size = new System.Drawing.Size(127, 19);
            this.metroLabel2.TabIndex = 35;
            this.metroLabel2.Text = "Inventario parcial";
            // 
            // TextBoxErrores
            // 
            // 
            // 
            // 
            this.TextBoxErrores.CustomButton.Image = null;
            this.TextBoxErrores.CustomButton.Location = new System.Drawing.Point(241, 2);
            this.TextBoxErrores.CustomButton.Name = "";
            this.TextBoxErrores.CustomButton.Size = new System.Drawing.Size(77, 77);
            this.TextBoxErrores.CustomButton.Style = MetroFramework.MetroColorStyle.Blue;
            this.TextBoxErrores.CustomButton.TabIndex = 1;
            this.TextBoxErrores.CustomButton.Theme = MetroFramework.MetroThemeStyle.Light;
            this.TextBoxErrores.CustomButton.UseSelectable = true;
            this.TextBoxErrores.CustomButton.Visible = false;
            this.TextBoxErrores.DataBindings.Add(new System.Windows.Forms.Binding("Text", this.inventarioDtoBindingSource, "LogErrorCaptura", true));
            this.TextBoxErrores.Lines = new string[0];
            this.TextBoxErrores.Location = new System.Drawing.Point(93, 90);
            this.TextBoxErrores.MaxLength = 32767;
            this.TextBoxErrores.Multiline = true;
            this.TextBoxErrores.Name = "TextBoxErrores";
            this.TextBoxErrores.PasswordChar = '\0';
            this.TextBoxErrores.ReadOnly = true;
            this.TextBoxErrores.ScrollBars = System.Windows.Forms.ScrollBars.Vertical;
            this.TextBoxErrores.SelectedText = "";
            this.TextBoxErrores.SelectionLength = 0;
            this.TextBoxErrores.SelectionStart = 0;
            this.TextBoxErrores.ShortcutsEnabled = true;
            this.TextBoxErrores.Size = new System.Drawing.Size(321, 82);
            this.TextBoxErrores.TabIndex = 36;
            this.TextBoxErrores.UseSelectable = true;
            this.TextBoxErrores.WaterMarkColor = System.Drawing.Color.FromArgb(((int)(((byte)(109)))), ((int)(((byte)(109)))), ((int)(((byte)(109)))));
            this.TextBoxErrores.WaterMarkFont = new System.Drawing.Font("Segoe UI", 12F, System.Drawing.FontStyle.Italic, System.Drawing.GraphicsUnit.Pixel);
            // 
            // metroLabel3
            // 
            this.metroLabel3.AutoSize = true;
            this.metroLabel3.Location = new System.Drawing.Point(14, 90);
            this.metroLabel3.Name = "metroLabel3";
            this.metroLabel3.Size = new System.Drawing.Size(54, 19);
            this.metroLabel3.TabIndex = 37;
            this.metroLabel3.Text = "Errores:";
            // 
            // codebarAutoTextBox
            // 
            // 
            // 
            // 
            this.codebarAutoTextBox.CustomButton.Image = null;
            this.codebarAutoTextBox.CustomButton.Location = new System.Drawing.Point(76, 1);
            this.codebarAutoTextBox.CustomButton.Name = "";
            this.codebarAutoTextBox.CustomButton.Size = new System.Drawing.Size(23, 23);
            this.codebarAutoTextBox.CustomButton.Style = MetroFramework.MetroColorStyle.Blue;
            this.codebarAutoTextBox.CustomButton.TabIndex = 1;
            this.codebarAutoTextBox.CustomButton.Theme = MetroFramework.MetroThemeStyle.Light;
            this.codebarAutoTextBox.CustomButton.UseSelectable = true;
            this.codebarAutoTextBox.CustomButton.Visible = false;
            this.codebarAutoTextBox.Lines = new string[0];
            this.codebarAutoTextBox.Location = new System.Drawing.Point(245, 16);
            this.codebarAutoTextBox.MaxLength = 32767;
            this.codebarAutoTextBox.Name = "codebarAutoTextBox";
            this.codebarAutoTextBox.PasswordChar = '\0';
            this.codebarAutoTextBox.ScrollBars = System.Windows.Forms.ScrollBars.None;
            this.codebarAutoTextBox.SelectedText = "";
            this.codebarAutoTextBox.SelectionLength = 0;
            this.codebarAutoTextBox.SelectionStart = 0;
            this.codebarAutoTextBox.ShortcutsEnabled = true;
            this.codebarAutoTextBox.Size = new System.Drawing.Size(100, 25);
            this.codebarAutoTextBox.TabIndex = 8;
            this.codebarAutoTextBox.UseSelectable = true;
            this.codebarAutoTextBox.WaterMarkColor = System.Drawing.Color.FromArgb(((int)(((byte)(109)))), ((int)(((byte)(109)))), ((int)(((byte)(109)))));
            this.codebarAutoTextBox.WaterMarkFont = new System.Drawing.Font("Segoe UI", 12F, System.Drawing.FontStyle.Italic, System.Drawing.GraphicsUnit.Pixel);
            this.codebarAutoTextBox.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.codebarLocalTextBox_KeyPress);
            // 
            // LProcesandoLabel
            // 
            this.LProcesandoLabel.AutoSize = true;
            this.LProcesandoLabel.Location = new System.Drawing.Point(445, 33);
            this.LProcesandoLabel.Name = "LProcesandoLabel";
            this.LProcesandoLabel.Size = new System.Drawing.Size(81, 19);
            this.LProcesandoLabel.TabIndex = 38;
            this.LProcesandoLabel.Text = "Procesando:";
            // 
            // metroLabel6
            // 
            this.metroLabel6.AutoSize = true;
            this.metroLabel6.Location = new System.Drawing.Point(445, 7);
            this.metroLabel6.Name = "metroLabel6";
            this.metroLabel6.Size = new System.Drawing.Size(73, 19);
            this.metroLabel6.TabIndex = 39;
            this.metroLabel6.Text = "Descuadre:";
            // 
            // LDescuadre
            // 
            this.LDescuadre.Location = new System.Drawing.Point(532, 7);
            this.LDescuadre.Name = "LDescuadre";
            this.LDescuadre.Size = new System.Drawing.Size(81, 19);
            this.LDescuadre.TabIndex = 41;
            this.LDescuadre.Text = "0";
            // 
            // LProcesando
            // 
            this.LProcesando.Location = new System.Drawing.Point(532, 33);
            this.LProcesando.Name = "LProcesando";
            this.LProcesando.Size = new System.Drawing.Size(81, 19);
            this.LProcesando.TabIndex = 40;
            this.LProcesando.Text = "0";
            // 
            // metroButton1
            // 
            this.metroButton1.Location = new System.Drawing.Point(14, 14);
            this.metroButton1.Name = "metroButton1";
            this.metroButton1.Size = new System.Drawing.Size(130, 23);
            this.metroButton1.TabIndex = 9;
            this.metroButton1.Text = "Capturar con pistola";
            this.metroButton1.UseSelectable = true;
            this.metroButton1.Click += new System.EventHandler(this.metroButton1_Click);
            // 
            // uc_inventarios
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.Name = "uc_inventarios";
            this.Size = new System.Drawing.Size(1053, 417);
            this.onAfterEstadoForm += new TPV.uc_mant.AfterEstadoForm(this.uc_inventarios_onAfterEstadoForm);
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
            ((System.ComponentModel.ISupportInitialize)(this.inventarioDtoBindingSource)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.inventarioLineaDtoBindingSource)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.inventarioLineaDtoDataGridView)).EndInit();
            this.ResumeLayout(false);

        }

        #endregion

        private System.Windows.Forms.BindingSource inventarioDtoBindingSource;
        private System.Windows.Forms.BindingSource inventarioLineaDtoBindingSource;
        private MetroFramework.Controls.MetroGrid inventarioLineaDtoDataGridView;
        private MetroFramework.Controls.MetroTextBox cantidadTextBox;
        private MetroFramework.Controls.MetroTextBox codebarTextBox;
        private ucObservaciones ucObservaciones1;
        private MetroFramework.Controls.MetroLabel cantidadLabel;
        private MetroFramework.Controls.MetroLabel codebarLabel;
        private MetroFramework.Controls.MetroLabel metroLabel1;
        private MetroFramework.Controls.MetroLabel metroLabel2;
        private System.Windows.Forms.DataGridViewTextBoxColumn dataGridViewTextBoxColumn1;
        private System.Windows.Forms.DataGridViewTextBoxColumn FechaHoraConteoColumn;
        private System.Windows.Forms.DataGridViewTextBoxColumn Articulo;
        private System.Windows.Forms.DataGridViewTextBoxColumn Opciones;
        private System.Windows.Forms.DataGridViewTextBoxColumn ContadasColumn;
        private System.Windows.Forms.DataGridViewTextBoxColumn CantidadColumn;
        private MetroFramework.Controls.MetroTextBox TextBoxErrores;
        private MetroFramework.Controls.MetroLabel metroLabel3;
        private MetroFramework.Controls.MetroTextBox codebarAutoTextBox;
        private MetroFramework.Controls.MetroLabel LDescuadre;
        private MetroFramework.Controls.MetroLabel LProcesando;
        private MetroFramework.Controls.MetroLabel metroLabel6;
        private MetroFramework.Controls.MetroLabel LProcesandoLabel;
        private MetroFramework.Controls.MetroButton metroButton1;
    }
}
