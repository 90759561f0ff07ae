namespace TPV
{
    partial class uc_cajas
    {
        /// <summary> 
        /// Required designer variable.
        /// </summary>
        private System.ComponentModel.IContainer components = null;

        #region Component Designer generated code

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

        /// <summary> 
        /// Required method for Designer support - do not modify 
        /// the contents of this method with the code editor.
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            this.cajaDtoBindingSource = new System.Windows.Forms.BindingSource(this.components);
            this.cajaDtoDataGridView = new MetroFramework.Controls.MetroGrid();
            this.dataGridViewTextBoxColumn4 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.IdAlmacen = new System.Windows.Forms.DataGridViewComboBoxColumn();
            this.almacenDtoBindingSource = new System.Windows.Forms.BindingSource(this.components);
            this.dataGridViewTextBoxColumn1 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.SaldoAperturaDefecto = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.cajaTextBox = new MetroFramework.Controls.MetroTextBox();
            this.idAlmacenComboBox = new MetroFramework.Controls.MetroComboBox();
            this.almacenDtoBindingSource1 = new System.Windows.Forms.BindingSource(this.components);
            this.saldoAperturaDefectoTextBox = new MetroFramework.Controls.MetroTextBox();
            MetroFramework.Controls.MetroLabel cajaLabel = new MetroFramework.Controls.MetroLabel();
            MetroFramework.Controls.MetroLabel idAlmacenLabel1 = new MetroFramework.Controls.MetroLabel();
            MetroFramework.Controls.MetroLabel saldoAperturaDefectoLabel = new MetroFramework.Controls.MetroLabel();
            this.PanelEdicion.SuspendLayout();
            this.PanelGrid.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.cajaDtoBindingSource)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.cajaDtoDataGridView)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.almacenDtoBindingSource)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.almacenDtoBindingSource1)).BeginInit();
            this.SuspendLayout();
            // 
            // PanelEdicion
            // 
            this.PanelEdicion.Controls.Add(saldoAperturaDefectoLabel);
            this.PanelEdicion.Controls.Add(this.saldoAperturaDefectoTextBox);
            this.PanelEdicion.Controls.Add(idAlmacenLabel1);
            this.PanelEdicion.Controls.Add(this.idAlmacenComboBox);
            this.PanelEdicion.Controls.Add(cajaLabel);
            this.PanelEdicion.Controls.Add(this.cajaTextBox);
            this.PanelEdicion.Location = new System.Drawing.Point(0, 256);
            // 
            // PanelGrid
            // 
            this.PanelGrid.Controls.Add(this.cajaDtoDataGridView);
            this.PanelGrid.Size = new System.Drawing.Size(525, 256);
            // 
            // cajaLabel
            // 
            cajaLabel.AutoSize = true;
            cajaLabel.Location = new System.Drawing.Point(53, 51);
            cajaLabel.Name = "cajaLabel";
            cajaLabel.Size = new System.Drawing.Size(38, 19);
            cajaLabel.TabIndex = 0;
            cajaLabel.Text = "Caja:";
            // 
            // idAlmacenLabel1
            // 
            idAlmacenLabel1.AutoSize = true;
            idAlmacenLabel1.Location = new System.Drawing.Point(53, 19);
            idAlmacenLabel1.Name = "idAlmacenLabel1";
            idAlmacenLabel1.Size = new System.Drawing.Size(63, 19);
            idAlmacenLabel1.TabIndex = 4;
            idAlmacenLabel1.Text = "Almacén:";
            // 
            // saldoAperturaDefectoLabel
            // 
            saldoAperturaDefectoLabel.AutoSize = true;
            saldoAperturaDefectoLabel.Location = new System.Drawing.Point(259, 50);
            saldoAperturaDefectoLabel.Name = "saldoAperturaDefectoLabel";
            saldoAperturaDefectoLabel.Size = new System.Drawing.Size(45, 19);
            saldoAperturaDefectoLabel.TabIndex = 5;
            saldoAperturaDefectoLabel.Text = "Saldo:";
            // 
            // cajaDtoBindingSource
            // 
            this.cajaDtoBindingSource.DataSource = typeof(CommonUtils.objetosDTOs.cajaDto);
            this.cajaDtoBindingSource.AddingNew += new System.ComponentModel.AddingNewEventHandler(this.cajaDtoBindingSource_AddingNew);
            // 
            // cajaDtoDataGridView
            // 
            this.cajaDtoDataGridView.AllowUserToResizeRows = false;
            this.cajaDtoDataGridView.AutoGenerateColumns = false;
            this.cajaDtoDataGridView.BackgroundColor = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(255)))), ((int)(((byte)(255)))));
            this.cajaDtoDataGridView.BorderStyle = System.Windows.Forms.BorderStyle.None;
            this.cajaDtoDataGridView.CellBorderStyle = System.Windows.Forms.DataGridViewCellBorderStyle.None;
            this.cajaDtoDataGridView.ColumnHeadersBorderStyle = System.Windows.Forms.DataGridViewHeaderBorderStyle.None;
            this.cajaDtoDataGridView.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            this.cajaDtoDataGridView.Columns.AddRange(new System.Windows.Forms.DataGridViewColumn[] {
            this.dataGridViewTextBoxColumn4,
            this.IdAlmacen,
            this.dataGridViewTextBoxColumn1,
            this.SaldoAperturaDefecto});
            this.cajaDtoDataGridView.DataSource = this.cajaDtoBindingSource;
            this.cajaDtoDataGridView.EnableHeadersVisualStyles = false;
            this.cajaDtoDataGridView.Font = new System.Drawing.Font("Segoe UI", 11F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Pixel);
            this.cajaDtoDataGridView.GridColor = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(255)))), ((int)(((byte)(255)))));
            this.cajaDtoDataGridView.Location = new System.Drawing.Point(6, 6);
            this.cajaDtoDataGridView.Name = "cajaDtoDataGridView";
            this.cajaDtoDataGridView.RowHeadersBorderStyle = System.Windows.Forms.DataGridViewHeaderBorderStyle.None;
            this.cajaDtoDataGridView.RowHeadersWidthSizeMode = System.Windows.Forms.DataGridViewRowHeadersWidthSizeMode.DisableResizing;
            this.cajaDtoDataGridView.SelectionMode = System.Windows.Forms.DataGridViewSelectionMode.FullRowSelect;
            this.cajaDtoDataGridView.Size = new System.Drawing.Size(517, 220);
            this.cajaDtoDataGridView.TabIndex = 1;
            // 
            // dataGridViewTextBoxColumn4
            // 
            this.dataGridViewTextBoxColumn4.DataPropertyName = "Id";
            this.dataGridViewTextBoxColumn4.HeaderText = "Id";
            this.dataGridViewTextBoxColumn4.Name = "dataGridViewTextBoxColumn4";
            this.dataGridViewTextBoxColumn4.Width = 50;
            // 
            // IdAlmacen
            // 
            this.IdAlmacen.DataPropertyName = "IdAlmacen";
            this.IdAlmacen.DataSource = this.almacenDtoBindingSource;
            this.IdAlmacen.DisplayMember = "Nombre";
            this.IdAlmacen.DisplayStyle = System.Windows.Forms.DataGridViewComboBoxDisplayStyle.Nothing;
            this.IdAlmacen.HeaderText = "IdAlmacen";
            this.IdAlmacen.Name = "IdAlmacen";
            this.IdAlmacen.Resizable = System.Windows.Forms.DataGridViewTriState.True;
            this.IdAlmacen.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.Automatic;
            this.IdAlmacen.ValueMember = "Id";
            this.IdAlmacen.Width = 150;
            // 
            // almacenDtoBindingSource
            // 
            this.almacenDtoBindingSource.DataSource = typeof(CommonUtils.objetosDTOs.almacenDto);
            // 
            // dataGridViewTextBoxColumn1
            // 
            this.dataGridViewTextBoxColumn1.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.Fill;
            this.dataGridViewTextBoxColumn1.DataPropertyName = "Caja";
            this.dataGridViewTextBoxColumn1.HeaderText = "Caja";
            this.dataGridViewTextBoxColumn1.Name = "dataGridViewTextBoxColumn1";
            // 
            // SaldoAperturaDefecto
            // 
            this.SaldoAperturaDefecto.DataPropertyName = "SaldoAperturaDefecto";
            this.SaldoAperturaDefecto.HeaderText = "Saldo Inicial";
            this.SaldoAperturaDefecto.Name = "SaldoAperturaDefecto";
            // 
            // cajaTextBox
            // 
            // 
            // 
            // 
            this.cajaTextBox.CustomButton.Image = null;
            this.cajaTextBox.CustomButton.Location = new System.Drawing.Point(104, 1);
            this.cajaTextBox.CustomButton.Name = "";
            this.cajaTextBox.CustomButton.Size = new System.Drawing.Size(23, 23);
            this.cajaTextBox.CustomButton.Style = MetroFramework.MetroColorStyle.Blue;
            this.cajaTextBox.CustomButton.TabIndex = 1;
            this.cajaTextBox.CustomButton.Theme = MetroFramework.MetroThemeStyle.Light;
            this.cajaTextBox.CustomButton.UseSelectable = true;
            this.cajaTextBox.CustomButton.Visible = false;
            this.cajaTextBox.DataBindings.Add(new System.Windows.Forms.Binding("Text", this.cajaDtoBindingSource, "Caja", true));
            // 
            // 
            // 
            this.cajaTextBox.Lines = new string[0];
            this.cajaTextBox.Location = new System.Drawing.Point(125, 47);
            this.cajaTextBox.MaxLength = 32767;
            this.cajaTextBox.Name = "cajaTextBox";
            this.cajaTextBox.PasswordChar = '\0';
            this.cajaTextBox.ScrollBars = System.Windows.Forms.ScrollBars.None;
            this.cajaTextBox.SelectedText = "";
            this.cajaTextBox.SelectionLength = 0;
            this.cajaTextBox.SelectionStart = 0;
            this.cajaTextBox.Size = new System.Drawing.Size(128, 25);
            this.cajaTextBox.TabIndex = 1;
            this.cajaTextBox.UseSelectable = true;
            this.cajaTextBox.WaterMarkColor = System.Drawing.Color.FromArgb(((int)(((byte)(109)))), ((int)(((byte)(109)))), ((int)(((byte)(109)))));
            this.cajaTextBox.WaterMarkFont = new System.Drawing.Font("Segoe UI", 12F, System.Drawing.FontStyle.Italic, System.Drawing.GraphicsUnit.Pixel);
            // 
            // idAlmacenComboBox
            // 
            this.idAlmacenComboBox.DataBindings.Add(new System.Windows.Forms.Binding("SelectedValue", this.cajaDtoBindingSource, "IdAlmacen", true));
            this.idAlmacenComboBox.DataSource = this.almacenDtoBindingSource1;
            this.idAlmacenComboBox.DisplayMember = "Nombre";
            this.idAlmacenComboBox.FormattingEnabled = true;
            this.idAlmacenComboBox.ItemHeight = 19;
            this.idAlmacenComboBox.Location = new System.Drawing.Point(125, 16);
            this.idAlmacenComboBox.Name = "idAlmacenComboBox";
            this.idAlmacenComboBox.Size = new System.Drawing.Size(283, 25);
            this.idAlmacenComboBox.TabIndex = 0;
            this.idAlmacenComboBox.UseSelectable = true;
            this.idAlmacenComboBox.ValueMember = "Id";
            // 
            // almacenDtoBindingSource1
            // 
            this.almacenDtoBindingSource1.DataSource = typeof(CommonUtils.objetosDTOs.almacenDto);
            // 
            // saldoAperturaDefectoTextBox
            // 
            // 
            // 
            // 
            this.saldoAperturaDefectoTextBox.CustomButton.Image = null;
            this.saldoAperturaDefectoTextBox.CustomButton.Location = new System.Drawing.Point(76, 1);
            this.saldoAperturaDefectoTextBox.CustomButton.Name = "";
            this.saldoAperturaDefectoTextBox.CustomButton.Size = new System.Drawing.Size(23, 23);
            this.saldoAperturaDefectoTextBox.CustomButton.Style = MetroFramework.MetroColorStyle.Blue;
            this.saldoAperturaDefectoTextBox.CustomButton.TabIndex = 1;
            this.saldoAperturaDefectoTextBox.CustomButton.Theme = MetroFramework.MetroThemeStyle.Light;
            this.saldoAperturaDefectoTextBox.CustomButton.UseSelectable = true;
            this.saldoAperturaDefectoTextBox.CustomButton.Visible = false;
            this.saldoAperturaDefectoTextBox.DataBindings.Add(new System.Windows.Forms.Binding("Text", this.cajaDtoBindingSource, "SaldoAperturaDefecto", true));
            // 
            // 
            // 
            this.saldoAperturaDefectoTextBox.Lines = new string[0];
            this.saldoAperturaDefectoTextBox.Location = new System.Drawing.Point(308, 46);
            this.saldoAperturaDefectoTextBox.MaxLength = 32767;
            this.saldoAperturaDefectoTextBox.Name = "saldoAperturaDefectoTextBox";
            this.saldoAperturaDefectoTextBox.PasswordChar = '\0';
            this.saldoAperturaDefectoTextBox.ScrollBars = System.Windows.Forms.ScrollBars.None;
            this.saldoAperturaDefectoTextBox.SelectedText = "";
            this.saldoAperturaDefectoTextBox.SelectionLength = 0;
            this.saldoAperturaDefectoTextBox.SelectionStart = 0;
            this.saldoAperturaDefectoTextBox.Size = new System.Drawing.Size(100, 25);
            this.saldoAperturaDefectoTextBox.TabIndex = 2;
            this.saldoAperturaDefectoTextBox.UseSelectable = true;
            this.saldoAperturaDefectoTextBox.WaterMarkColor = System.Drawing.Color.FromArgb(((int)(((byte)(109)))), ((int)(((byte)(109)))), ((int)(((byte)(109)))));
            this.saldoAperturaDefectoTextBox.WaterMarkFont = new System.Drawing.Font("Segoe UI", 12F, System.Drawing.FontStyle.Italic, System.Drawing.GraphicsUnit.Pixel);
            // 
            // uc_cajas
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.Name = "uc_cajas";
            this.Size = new System.Drawing.Size(590, 398);
            this.OnYaHeRefrescao += new TPV.uc_mant.yaHeRefrescao(this.uc_cajas_OnYaHeRefrescao);
            this.PanelEdicion.ResumeLayout(false);
            this.PanelEdicion.PerformLayout();
            this.PanelGrid.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.cajaDtoBindingSource)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.cajaDtoDataGridView)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.almacenDtoBindingSource)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.almacenDtoBindingSource1)).EndInit();
            this.ResumeLayout(false);

        }

        #endregion

        private System.Windows.Forms.BindingSource cajaDtoBindingSource;
        private MetroFramework.Controls.MetroTextBox cajaTextBox;
        private MetroFramework.Controls.MetroGrid cajaDtoDataGridView;
        private System.Windows.Forms.BindingSource almacenDtoBindingSource;
        private MetroFramework.Controls.MetroComboBox idAlmacenComboBox;
        private System.Windows.Forms.BindingSource almacenDtoBindingSource1;
        private MetroFramework.Controls.MetroTextBox saldoAperturaDefectoTextBox;
        private System.Windows.Forms.DataGridViewTextBoxColumn dataGridViewTextBoxColumn4;
        private System.Windows.Forms.DataGridViewComboBoxColumn IdAlmacen;
        private System.Windows.Forms.DataGridViewTextBoxColumn dataGridViewTextBoxColumn1;
        private System.Windows.Forms.DataGridViewTextBoxColumn SaldoAperturaDefecto;
    }
}
