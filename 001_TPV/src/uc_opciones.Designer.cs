namespace TPV
{
    partial class uc_opciones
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
            MetroFramework.Controls.MetroLabel nombreLabel;
            System.Windows.Forms.DataGridViewCellStyle columnHeadersStyle = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle defaultStyle = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle rowHeadersStyle = new System.Windows.Forms.DataGridViewCellStyle();
            this.opcionDtoBindingSource = new System.Windows.Forms.BindingSource(this.components);
            this.opcionDtoDataGridView = new MetroFramework.Controls.MetroGrid();
            this.nombreTextBox = new MetroFramework.Controls.MetroTextBox();
            this.dataGridViewTextBoxColumn1 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.dataGridViewTextBoxColumn2 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            nombreLabel = new MetroFramework.Controls.MetroLabel();
            this.PanelEdicion.SuspendLayout();
            this.PanelGrid.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.opcionDtoBindingSource)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.opcionDtoDataGridView)).BeginInit();
            this.SuspendLayout();
            // 
            // PanelEdicion
            // 
            this.PanelEdicion.AutoScroll = true;
            this.PanelEdicion.Controls.Add(nombreLabel);
            this.PanelEdicion.Controls.Add(this.nombreTextBox);
            this.PanelEdicion.HorizontalScrollbar = true;
            this.PanelEdicion.Location = new System.Drawing.Point(0, 379);
            this.PanelEdicion.Size = new System.Drawing.Size(525, 64);
            this.PanelEdicion.VerticalScrollbar = true;
            // 
            // PanelGrid
            // 
            this.PanelGrid.Controls.Add(this.opcionDtoDataGridView);
            this.PanelGrid.Size = new System.Drawing.Size(525, 379);
            // 
            // nombreLabel
            // 
            nombreLabel.AutoSize = true;
            nombreLabel.Location = new System.Drawing.Point(7, 23);
            nombreLabel.Name = "nombreLabel";
            nombreLabel.Size = new System.Drawing.Size(62, 19);
            nombreLabel.TabIndex = 4;
            nombreLabel.Text = "Nombre:";
            // 
            // opcionDtoBindingSource
            // 
            this.opcionDtoBindingSource.DataSource = typeof(CommonUtils.objetosDTOs.opcionDto);
            // 
            // opcionDtoDataGridView
            // 
            this.opcionDtoDataGridView.AllowUserToResizeRows = false;
            this.opcionDtoDataGridView.AutoGenerateColumns = false;
            this.opcionDtoDataGridView.BackgroundColor = System.Drawing.Color.FromArgb(255, 255, 255);
            this.opcionDtoDataGridView.BorderStyle = System.Windows.Forms.BorderStyle.None;
            this.opcionDtoDataGridView.CellBorderStyle = System.Windows.Forms.DataGridViewCellBorderStyle.None;
            this.opcionDtoDataGridView.ColumnHeadersBorderStyle = System.Windows.Forms.DataGridViewHeaderBorderStyle.None;
            columnHeadersStyle.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
            columnHeadersStyle.BackColor = System.Drawing.Color.FromArgb(170, 170, 170);
            columnHeadersStyle.Font = new System.Drawing.Font("Segoe UI", 11F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Pixel);
            columnHeadersStyle.ForeColor = System.Drawing.Color.FromArgb(0, 0, 0);
            columnHeadersStyle.SelectionBackColor = System.Drawing.Color.FromArgb(177, 58, 58);
            columnHeadersStyle.SelectionForeColor = System.Drawing.Color.FromArgb(255, 255, 255);
            columnHeadersStyle.WrapMode = System.Windows.Forms.DataGridViewTriState.True;
            this.opcionDtoDataGridView.ColumnHeadersDefaultCellStyle = columnHeadersStyle;
            this.opcionDtoDataGridView.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            this.opcionDtoDataGridView.Columns.AddRange(new System.Windows.Forms.DataGridViewColumn[] {
            this.dataGridViewTextBoxColumn1,
            this.dataGridViewTextBoxColumn2});
            this.opcionDtoDataGridView.DataSource = this.opcionDtoBindingSource;
            defaultStyle.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
            defaultStyle.BackColor = System.Drawing.Color.FromArgb(255, 255, 255);
            defaultStyle.Font = new System.Drawing.Font("Segoe UI", 11F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Pixel);
            defaultStyle.ForeColor = System.Drawing.Color.FromArgb(136, 136, 136);
            defaultStyle.SelectionBackColor = System.Drawing.Color.FromArgb(177, 58, 58);
            defaultStyle.SelectionForeColor = System.Drawing.Color.FromArgb(255, 255, 255);
            defaultStyle.WrapMode = System.Windows.Forms.DataGridViewTriState.False;
            this.opcionDtoDataGridView.DefaultCellStyle = defaultStyle;
            this.opcionDtoDataGridView.EnableHeadersVisualStyles = false;
            this.opcionDtoDataGridView.Font = new System.Drawing.Font("Segoe UI", 11F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Pixel);
            this.opcionDtoDataGridView.GridColor = System.Drawing.Color.FromArgb(255, 255, 255);
            this.opcionDtoDataGridView.Location = new System.Drawing.Point(19, 12);
            this.opcionDtoDataGridView.Name = "opcionDtoDataGridView";
            this.opcionDtoDataGridView.RowHeadersBorderStyle = System.Windows.Forms.DataGridViewHeaderBorderStyle.None;
            rowHeadersStyle.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
            rowHeadersStyle.BackColor = System.Drawing.Color.FromArgb(170, 170, 170);
            rowHeadersStyle.Font = new System.Drawing.Font("Segoe UI", 11F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Pixel);
            rowHeadersStyle.ForeColor = System.Drawing.Color.FromArgb(0, 0, 0);
            rowHeadersStyle.SelectionBackColor = System.Drawing.Color.FromArgb(177, 58, 58);
            rowHeadersStyle.SelectionForeColor = System.Drawing.Color.FromArgb(255, 255, 255);
            rowHeadersStyle.WrapMode = System.Windows.Forms.DataGridViewTriState.True;
            this.opcionDtoDataGridView.RowHeadersDefaultCellStyle = rowHeadersStyle;
            this.opcionDtoDataGridView.RowHeadersWidthSizeMode = System.Windows.Forms.DataGridViewRowHeadersWidthSizeMode.DisableResizing;
            this.opcionDtoDataGridView.SelectionMode = System.Windows.Forms.DataGridViewSelectionMode.FullRowSelect;
            this.opcionDtoDataGridView.Size = new System.Drawing.Size(471, 220);
            this.opcionDtoDataGridView.TabIndex = 1;
            // 
            // nombreTextBox
            // 
            this.nombreTextBox.CustomButton.Image = null;
            this.nombreTextBox.CustomButton.Location = new System.Drawing.Point(182, 1);
            this.nombreTextBox.CustomButton.Name = "";
            this.nombreTextBox.CustomButton.Size = new System.Drawing.Size(23, 23);
            this.nombreTextBox.CustomButton.Style = MetroFramework.MetroColorStyle.Blue;
            this.nombreTextBox.CustomButton.TabIndex = 1;
            this.nombreTextBox.CustomButton.Theme = MetroFramework.MetroThemeStyle.Light;
            this.nombreTextBox.CustomButton.UseSelectable = true;
            this.nombreTextBox.CustomButton.Visible = false;
            this.nombreTextBox.DataBindings.Add(new System.Windows.Forms.Binding("Text", this.opcionDtoBindingSource, "Descripcion", true));
            this.nombreTextBox.Lines = new string[0];
            this.nombreTextBox.Location = new System.Drawing.Point(70, 21);
            this.nombreTextBox.MaxLength = 32767;
            this.nombreTextBox.Name = "nombreTextBox";
            this.nombreTextBox.PasswordChar = '\0';
            this.nombreTextBox.ScrollBars = System.Windows.Forms.ScrollBars.None;
            this.nombreTextBox.SelectedText = "";
            this.nombreTextBox.SelectionLength = 0;
            this.nombreTextBox.SelectionStart = 0;
            this.nombreTextBox.ShortcutsEnabled = true;
            this.nombreTextBox.Size = new System.Drawing.Size(206, 25);
            this.nombreTextBox.TabIndex = 5;
            this.nombreTextBox.UseSelectable = true;
            this.nombreTextBox.WaterMarkColor = System.Drawing.Color.FromArgb(109, 109, 109);
            this.nombreTextBox.WaterMarkFont = new System.Drawing.Font("Segoe UI", 12F, System.Drawing.FontStyle.Italic, System.Drawing.GraphicsUnit.Pixel);
            // 
            // dataGridViewTextBoxColumn1
            // 
            this.dataGridViewTextBoxColumn1.DataPropertyName = "Id";
            this.dataGridViewTextBoxColumn1.HeaderText = "Id";
            this.dataGridViewTextBoxColumn1.Name = "dataGridViewTextBoxColumn1";
            // 
            // dataGridViewTextBoxColumn2
            // 
            this.dataGridViewTextBoxColumn2.DataPropertyName = "Descripcion";
            this.dataGridViewTextBoxColumn2.HeaderText = "Nombre";
            this.dataGridViewTextBoxColumn2.Name = "dataGridViewTextBoxColumn2";
            this.dataGridViewTextBoxColumn2.Width = 300;
            // 
            // uc_opciones
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.Name = "uc_opciones";
            this.Size = new System.Drawing.Size(590, 496);
            this.OnYaHeRefrescao += new TPV.uc_mant.yaHeRefrescao(this.uc_opciones_OnYaHeRefrescao);
            this.PanelEdicion.ResumeLayout(false);
            this.PanelEdicion.PerformLayout();
            this.PanelGrid.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.opcionDtoBindingSource)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.opcionDtoDataGridView)).EndInit();
            this.ResumeLayout(false);
        }

        private System.Windows.Forms.BindingSource opcionDtoBindingSource;
        private MetroFramework.Controls.MetroTextBox nombreTextBox;
        private MetroFramework.Controls.MetroGrid opcionDtoDataGridView;
        private System.Windows.Forms.DataGridViewTextBoxColumn dataGridViewTextBoxColumn1;
        private System.Windows.Forms.DataGridViewTextBoxColumn dataGridViewTextBoxColumn2;
    }
}
