namespace TPV
{
    partial class uc_mov_almacen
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
            this.movAlmacenDtoBindingSource = new System.Windows.Forms.BindingSource(this.components);
            this.movAlmacenLineaDtoBindingSource = new System.Windows.Forms.BindingSource(this.components);
            this.movAlmacenLineaDtoDataGridView = new MetroFramework.Controls.MetroGrid();
            this.dataGridViewTextBoxColumn1 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.Articulo = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.Opciones = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.Cantidad = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.cantidadTextBox = new MetroFramework.Controls.MetroTextBox();
            this.codebarTextBox = new MetroFramework.Controls.MetroTextBox();
            this.ucObservaciones1 = new TPV.ucObservaciones();
            this.CBTipo = new MetroFramework.Controls.MetroComboBox();
            this.movAlmacenTipoDtoBindingSource = new System.Windows.Forms.BindingSource(this.components);
            this.metroLabel1 = new MetroFramework.Controls.MetroLabel();
            ((System.ComponentModel.ISupportInitialize)(this.almacenDtoBindingSource)).BeginInit();
            this.PanelEdicionLin.SuspendLayout();
            this.PCentral.SuspendLayout();
            this.TabControlDerecho.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.docEstadoTransicionLogDtoBindingSource)).BeginInit();
            this.PanelEdicion.SuspendLayout();
            this.PanelGrid.SuspendLayout();
            this.PDerecho.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.movAlmacenDtoBindingSource)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.movAlmacenLineaDtoBindingSource)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.movAlmacenLineaDtoDataGridView)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.movAlmacenTipoDtoBindingSource)).BeginInit();
            this.SuspendLayout();
            // 
            // PanelEdicionLin
            // 
            this.PanelEdicionLin.Controls.Add(this.cantidadLabel);
            this.PanelEdicionLin.Controls.Add(this.cantidadTextBox);
            this.PanelEdicionLin.Controls.Add(this.codebarLabel);
            this.PanelEdicionLin.Controls.Add(this.codebarTextBox);
            this.PanelEdicionLin.Location = new System.Drawing.Point(0, 192);
            this.PanelEdicionLin.Size = new System.Drawing.Size(442, 54);
            // 
            // PCentral
            // 
            this.PCentral.Controls.Add(this.movAlmacenLineaDtoDataGridView);
            this.PCentral.Size = new System.Drawing.Size(442, 192);
            // 
            // TabControlDerecho
            // 
            this.TabControlDerecho.Size = new System.Drawing.Size(350, 96);
            // 
            // PanelEdicion
            // 
            this.PanelEdicion.Controls.Add(this.metroLabel1);
            this.PanelEdicion.Controls.Add(this.CBTipo);
            this.PanelEdicion.Controls.Add(this.ucObservaciones1);
            this.PanelEdicion.Size = new System.Drawing.Size(442, 118);
            this.PanelEdicion.Controls.SetChildIndex(this.ucObservaciones1, 0);
            this.PanelEdicion.Controls.SetChildIndex(this.CBTipo, 0);
            this.PanelEdicion.Controls.SetChildIndex(this.metroLabel1, 0);
            // 
            // PanelGrid
            // 
            this.PanelGrid.Location = new System.Drawing.Point(0, 118);
            this.PanelGrid.Size = new System.Drawing.Size(442, 246);
            this.PanelGrid.Controls.SetChildIndex(this.PanelEdicionLin, 0);
            this.PanelGrid.Controls.SetChildIndex(this.PCentral, 0);
            // 
            // PDerecho
            // 
            this.PDerecho.Location = new System.Drawing.Point(507, 53);
            this.PDerecho.Size = new System.Drawing.Size(358, 364);
            this.PDerecho.Controls.SetChildIndex(this.TabControlDerecho, 0);
            // 
            // cantidadLabel
            // 
            this.cantidadLabel.AutoSize = true;
            this.cantidadLabel.Location = new System.Drawing.Point(248, 22);
            this.cantidadLabel.Name = "cantidadLabel";
            this.cantidadLabel.Size = new System.Drawing.Size(65, 19);
            this.cantidadLabel.TabIndex = 6;
            this.cantidadLabel.Text = "Cantidad:";
            // 
            // codebarLabel
            // 
            this.codebarLabel.AutoSize = true;
            this.codebarLabel.Location = new System.Drawing.Point(6, 22);
            this.codebarLabel.Name = "codebarLabel";
            this.codebarLabel.Size = new System.Drawing.Size(65, 19);
            this.codebarLabel.TabIndex = 3;
            this.codebarLabel.Text = "Codebar:";
            // 
            // movAlmacenDtoBindingSource
            // 
            this.movAlmacenDtoBindingSource.DataSource = typeof(CommonUtils.objetosDTOs.movAlmacenDto);
            this.movAlmacenDtoBindingSource.AddingNew += new System.ComponentModel.AddingNewEventHandler(this.movAlmacenDtoBindingSource_AddingNew);
            // 
            // movAlmacenLineaDtoBindingSource
            // 
            this.movAlmacenLineaDtoBindingSource.DataSource = typeof(CommonUtils.objetosDTOs.movAlmacenLineaDto);
            this.movAlmacenLineaDtoBindingSource.AddingNew += new System.ComponentModel.AddingNewEventHandler(this.movAlmacenLineaDtoBindingSource_AddingNew);
            // 
            // movAlmacenLineaDtoDataGridView
            // 
            this.movAlmacenLineaDtoDataGridView.AllowUserToResizeRows = false;
            this.movAlmacenLineaDtoDataGridView.AutoGenerateColumns = false;
            this.movAlmacenLineaDtoDataGridView.BackgroundColor = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(255)))), ((int)(((byte)(255)))));
            this.movAlmacenLineaDtoDataGridView.BorderStyle = System.Windows.Forms.BorderStyle.None;
            this.movAlmacenLineaDtoDataGridView.CellBorderStyle = System.Windows.Forms.DataGridViewCellBorderStyle.None;
            this.movAlmacenLineaDtoDataGridView.ColumnHeadersBorderStyle = System.Windows.Forms.DataGridViewHeaderBorderStyle.None;
            dataGridViewCellStyle1.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
            dataGridViewCellStyle1.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(170)))), ((int)(((byte)(170)))), ((int)(((byte)(170)))));
            dataGridViewCellStyle1.Font = new System.Drawing.Font("Segoe UI", 11F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Pixel);
            dataGridViewCellStyle1.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(0)))), ((int)(((byte)(0)))), ((int)(((byte)(0)))));
            dataGridViewCellStyle1.SelectionBackColor = System.Drawing.Color.FromArgb(((int)(((byte)(0)))), ((int)(((byte)(198)))), ((int)(((byte)(247)))));
            dataGridViewCellStyle1.SelectionForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(0)))), ((int)(((byte)(0)))), ((int)(((byte)(0)))));
            dataGridViewCellStyle1.WrapMode = System.Windows.Forms.DataGridViewTriState.True;
            this.movAlmacenLineaDtoDataGridView.ColumnHeadersDefaultCellStyle = dataGridViewCellStyle1;
            this.movAlmacenLineaDtoDataGridView.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            this.movAlmacenLineaDtoDataGridView.Columns.AddRange(new System.Windows.Forms.DataGridViewColumn[] {
            this.dataGridViewTextBoxColumn1,
            this.Articulo,
            this.Opciones,
            this.Cantidad});
            this.movAlmacenLineaDtoDataGridView.DataSource = this.movAlmacenLineaDtoBindingSource;
            dataGridViewCellStyle2.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
            dataGridViewCellStyle2.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(255)))), ((int)(((byte)(255)))));
            dataGridViewCellStyle2.Font = new System.Drawing.Font("Segoe UI", 11F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Pixel);
            dataGridViewCellStyle2.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(136)))), ((int)(((byte)(136)))), ((int)(((byte)(136)))));
            dataGridViewCellStyle2.SelectionBackColor = System.Drawing.Color.FromArgb(((int)(((byte)(0)))), ((int)(((byte)(198)))), ((int)(((byte)(247)))));
            dataGridViewCellStyle2.SelectionForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(0)))), ((int)(((byte)(0)))), ((int)(((byte)(0)))));
            dataGridViewCellStyle2.WrapMode = System.Windows.Forms.DataGridViewTriState.False;
            this.movAlmacenLineaDtoDataGridView.DefaultCellStyle = dataGridViewCellStyle2;
            this.movAlmacenLineaDtoDataGridView.Dock = System.Windows.Forms.DockStyle.Fill;
            this.movAlmacenLineaDtoDataGridView.EnableHeadersVisualStyles = false;
            this.movAlmacenLineaDtoDataGridView.Font = new System.Drawing.Font("Segoe UI", 11F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Pixel);
            this.movAlmacenLineaDtoDataGridView.GridColor = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(255)))), ((int)(((byte)(255)))));
            this.movAlmacenLineaDtoDataGridView.Location = new System.Drawing.Point(0, 0);
            this.movAlmacenLineaDtoDataGridView.Name = "movAlmacenLineaDtoDataGridView";
            this.movAlmacenLineaDtoDataGridView.RowHeadersBorderStyle = System.Windows.Forms.DataGridViewHeaderBorderStyle.None;
            dataGridViewCellStyle3.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
            dataGridViewCellStyle3.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(170)))), ((int)(((byte)(170)))), ((int)(((byte)(170)))));
            dataGridViewCellStyle3.Font = new System.Drawing.Font("Segoe UI", 11F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Pixel);
            dataGridViewCellStyle3.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(0)))), ((int)(((byte)(0)))), ((int)(((byte)(0)))));
            dataGridViewCellStyle3.SelectionBackColor = System.Drawing.Color.FromArgb(((int)(((byte)(0)))), ((int)(((byte)(198)))), ((int)(((byte)(247)))));
            dataGridViewCellStyle3.SelectionForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(0)))), ((int)(((byte)(0)))), ((int)(((byte)(0)))));
            dataGridViewCellStyle3.WrapMode = System.Windows.Forms.DataGridViewTriState.True;
            this.movAlmacenLineaDtoDataGridView.RowHeadersDefaultCellStyle = dataGridViewCellStyle3;
            this.movAlmacenLineaDtoDataGridView.RowHeadersWidthSizeMode = System.Windows.Forms.DataGridViewRowHeadersWidthSizeMode.DisableResizing;
            this.movAlmacenLineaDtoDataGridView.SelectionMode = System.Windows.Forms.DataGridViewSelectionMode.FullRowSelect;
            this.movAlmacenLineaDtoDataGridView.Size = new System.Drawing.Size(442, 192);
            this.movAlmacenLineaDtoDataGridView.TabIndex = 4;
            // 
            // dataGridViewTextBoxColumn1
            // 
            this.dataGridViewTextBoxColumn1.DataPropertyName = "Id";
            this.dataGridViewTextBoxColumn1.HeaderText = "Id";
            this.dataGridViewTextBoxColumn1.Name = "dataGridViewTextBoxColumn1";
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
            // Cantidad
            // 
            this.Cantidad.DataPropertyName = "Cantidad";
            this.Cantidad.HeaderText = "Cantidad";
            this.Cantidad.Name = "Cantidad";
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
            this.cantidadTextBox.DataBindings.Add(new System.Windows.Forms.Binding("Text", this.movAlmacenLineaDtoBindingSource, "Cantidad", true));
            // 
            // 
            // 
            this.cantidadTextBox.Lines = new string[0];
            this.cantidadTextBox.Location = new System.Drawing.Point(313, 19);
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
            this.codebarTextBox.DataBindings.Add(new System.Windows.Forms.Binding("Text", this.movAlmacenLineaDtoBindingSource, "Codebar", true));
            // 
            // 
            // 
            this.codebarTextBox.Lines = new string[0];
            this.codebarTextBox.Location = new System.Drawing.Point(78, 19);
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
            // CBTipo
            // 
            this.CBTipo.DataBindings.Add(new System.Windows.Forms.Binding("SelectedValue", this.movAlmacenDtoBindingSource, "IdMovAlmacenTipo", true));
            this.CBTipo.DataSource = this.movAlmacenTipoDtoBindingSource;
            this.CBTipo.DisplayMember = "Descripcion";
            this.CBTipo.FormattingEnabled = true;
            this.CBTipo.ItemHeight = 19;
            this.CBTipo.Location = new System.Drawing.Point(93, 34);
            this.CBTipo.Name = "CBTipo";
            this.CBTipo.Size = new System.Drawing.Size(321, 25);
            this.CBTipo.TabIndex = 0;
            this.CBTipo.UseSelectable = true;
            this.CBTipo.ValueMember = "Id";
            // 
            // movAlmacenTipoDtoBindingSource
            // 
            this.movAlmacenTipoDtoBindingSource.DataSource = typeof(CommonUtils.objetosDTOs.movAlmacenTipoDto);
            // 
            // metroLabel1
            // 
            this.metroLabel1.AutoSize = true;
            this.metroLabel1.Location = new System.Drawing.Point(14, 35);
            this.metroLabel1.Name = "metroLabel1";
            this.metroLabel1.Size = new System.Drawing.Size(70, 19);
            this.metroLabel1.TabIndex = 34;
            this.metroLabel1.Text = "Tipo Mov.:";
            // 
            // uc_mov_almacen
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.Name = "uc_mov_almacen";
            this.Size = new System.Drawing.Size(865, 417);
            this.OnYaHeRefrescao += new TPV.uc_mant.yaHeRefrescao(this.uc_mov_almacen_OnYaHeRefrescao);
            this.onAfterEstadoForm += new TPV.uc_mant.AfterEstadoForm(this.uc_mov_almacen_onAfterEstadoForm);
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
            ((System.ComponentModel.ISupportInitialize)(this.movAlmacenDtoBindingSource)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.movAlmacenLineaDtoBindingSource)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.movAlmacenLineaDtoDataGridView)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.movAlmacenTipoDtoBindingSource)).EndInit();
            this.ResumeLayout(false);

        }

        #endregion

        private System.Windows.Forms.BindingSource movAlmacenDtoBindingSource;
        private System.Windows.Forms.BindingSource movAlmacenLineaDtoBindingSource;
        private MetroFramework.Controls.MetroGrid movAlmacenLineaDtoDataGridView;
        private System.Windows.Forms.DataGridViewTextBoxColumn dataGridViewTextBoxColumn1;
        private System.Windows.Forms.DataGridViewTextBoxColumn Articulo;
        private System.Windows.Forms.DataGridViewTextBoxColumn Opciones;
        private System.Windows.Forms.DataGridViewTextBoxColumn Cantidad;
        private MetroFramework.Controls.MetroTextBox cantidadTextBox;
        private MetroFramework.Controls.MetroTextBox codebarTextBox;
        private ucObservaciones ucObservaciones1;
        private MetroFramework.Controls.MetroLabel cantidadLabel;
        private MetroFramework.Controls.MetroLabel codebarLabel;
        private MetroFramework.Controls.MetroLabel metroLabel1;
        private MetroFramework.Controls.MetroComboBox CBTipo;
        private System.Windows.Forms.BindingSource movAlmacenTipoDtoBindingSource;

    } // class
} // namespace
