namespace TPV
{
    partial class uc_botones_rol
    {
        private System.ComponentModel.IContainer components = null;
        private System.Windows.Forms.BindingSource rolDtoBindingSource;
        private MetroFramework.Controls.MetroComboBox descripcionComboBox;
        private MetroFramework.Controls.MetroLabel descripcionLabel;
        private System.Windows.Forms.CheckBox visibleCheckBox;
        private System.Windows.Forms.BindingSource botonRolDtoBindingSource;
        private MetroFramework.Controls.MetroComboBox botonComboBox;
        private MetroFramework.Controls.MetroGrid botonRolDtoDataGridView;
        private System.Windows.Forms.DataGridViewTextBoxColumn dataGridViewTextBoxColumn4;
        private System.Windows.Forms.DataGridViewTextBoxColumn dataGridViewTextBoxColumn3;
        private System.Windows.Forms.DataGridViewCheckBoxColumn dataGridViewCheckBoxColumn1;
        private System.Windows.Forms.BindingSource botonDtoBindingSource;
        private System.Windows.Forms.DataGridViewTextBoxColumn dataGridViewTextBoxColumn5;

        /// <summary> 
        /// Limpiar los recursos que se estén usando.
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
            MetroFramework.Controls.MetroLabel botonLabel1;
            MetroFramework.Controls.MetroLabel visibleLabel;
            this.descripcionLabel = new MetroFramework.Controls.MetroLabel();
            this.rolDtoBindingSource = new System.Windows.Forms.BindingSource(this.components);
            this.descripcionComboBox = new MetroFramework.Controls.MetroComboBox();
            this.botonRolDtoBindingSource = new System.Windows.Forms.BindingSource(this.components);
            this.botonRolDtoDataGridView = new MetroFramework.Controls.MetroGrid();
            this.dataGridViewTextBoxColumn5 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.dataGridViewTextBoxColumn4 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.dataGridViewTextBoxColumn3 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.dataGridViewCheckBoxColumn1 = new System.Windows.Forms.DataGridViewCheckBoxColumn();
            this.botonComboBox = new MetroFramework.Controls.MetroComboBox();
            this.botonDtoBindingSource = new System.Windows.Forms.BindingSource(this.components);
            this.visibleCheckBox = new System.Windows.Forms.CheckBox();
            botonLabel1 = new MetroFramework.Controls.MetroLabel();
            visibleLabel = new MetroFramework.Controls.MetroLabel();
            this.PanelEdicion.SuspendLayout();
            this.PanelGrid.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.rolDtoBindingSource)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.botonRolDtoBindingSource)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.botonRolDtoDataGridView)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.botonDtoBindingSource)).BeginInit();
            this.SuspendLayout();
            // 
            // PanelEdicion
            // 
            this.PanelEdicion.Controls.Add(visibleLabel);
            this.PanelEdicion.Controls.Add(this.visibleCheckBox);
            this.PanelEdicion.Controls.Add(botonLabel1);
            this.PanelEdicion.Controls.Add(this.botonComboBox);
            this.PanelEdicion.Controls.Add(this.descripcionLabel);
            this.PanelEdicion.Controls.Add(this.descripcionComboBox);
            this.PanelEdicion.Location = new System.Drawing.Point(0, 335);
            this.PanelEdicion.Size = new System.Drawing.Size(630, 52);
            // 
            // PanelGrid
            // 
            this.PanelGrid.Controls.Add(this.botonRolDtoDataGridView);
            this.PanelGrid.Size = new System.Drawing.Size(630, 335);
            // 
            // botonLabel1
            // 
            botonLabel1.AutoSize = true;
            botonLabel1.Location = new System.Drawing.Point(251, 17);
            botonLabel1.Name = "botonLabel";
            botonLabel1.Size = new System.Drawing.Size(47, 19);
            botonLabel1.TabIndex = 2;
            botonLabel1.Text = "Boton:";
            // 
            // visibleLabel
            // 
            visibleLabel.AutoSize = true;
            visibleLabel.Location = new System.Drawing.Point(502, 17);
            visibleLabel.Name = "visibleLabel";
            visibleLabel.Size = new System.Drawing.Size(49, 19);
            visibleLabel.TabIndex = 4;
            visibleLabel.Text = "Visible:";
            // 
            // descripcionLabel
            // 
            this.descripcionLabel.AutoSize = true;
            this.descripcionLabel.Location = new System.Drawing.Point(18, 17);
            this.descripcionLabel.Name = "descripcionLabel";
            this.descripcionLabel.Size = new System.Drawing.Size(31, 19);
            this.descripcionLabel.TabIndex = 2;
            this.descripcionLabel.Text = "Rol:";
            // 
            // rolDtoBindingSource
            // 
            this.rolDtoBindingSource.DataSource = typeof(CommonUtils.objetosDTOs.rolDto);
            // 
            // descripcionComboBox
            // 
            this.descripcionComboBox.DataBindings.Add(new System.Windows.Forms.Binding("SelectedValue", this.botonRolDtoBindingSource, "IdRol", true));
            this.descripcionComboBox.DataSource = this.rolDtoBindingSource;
            this.descripcionComboBox.DisplayMember = "Descripcion";
            this.descripcionComboBox.FormattingEnabled = true;
            this.descripcionComboBox.ItemHeight = 19;
            this.descripcionComboBox.Location = new System.Drawing.Point(51, 14);
            this.descripcionComboBox.Name = "descripcionComboBox";
            this.descripcionComboBox.Size = new System.Drawing.Size(187, 25);
            this.descripcionComboBox.TabIndex = 0;
            this.descripcionComboBox.UseSelectable = true;
            this.descripcionComboBox.ValueMember = "Id";
            // 
            // botonRolDtoBindingSource
            // 
            this.botonRolDtoBindingSource.DataSource = typeof(CommonUtils.objetosDTOs.botonRolDto);
            this.botonRolDtoBindingSource.AddingNew += new System.ComponentModel.AddingNewEventHandler(this.botonRolDtoBindingSource_AddingNew);
            // 
            // botonRolDtoDataGridView
            // 
            this.botonRolDtoDataGridView.AllowUserToResizeRows = false;
            this.botonRolDtoDataGridView.AutoGenerateColumns = false;
            this.botonRolDtoDataGridView.BackgroundColor = System.Drawing.Color.FromArgb(255, 255, 255);
            this.botonRolDtoDataGridView.BorderStyle = System.Windows.Forms.BorderStyle.None;
            this.botonRolDtoDataGridView.CellBorderStyle = System.Windows.Forms.DataGridViewCellBorderStyle.None;
            this.botonRolDtoDataGridView.ColumnHeadersBorderStyle = System.Windows.Forms.DataGridViewHeaderBorderStyle.None;
            this.botonRolDtoDataGridView.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            this.botonRolDtoDataGridView.Columns.AddRange(new System.Windows.Forms.DataGridViewColumn[] {
            this.dataGridViewTextBoxColumn5,
            this.dataGridViewTextBoxColumn4,
            this.dataGridViewTextBoxColumn3,
            this.dataGridViewCheckBoxColumn1});
            this.botonRolDtoDataGridView.DataSource = this.botonRolDtoBindingSource;
            this.botonRolDtoDataGridView.EnableHeadersVisualStyles = false;
            this.botonRolDtoDataGridView.Font = new System.Drawing.Font("Segoe UI", 11F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Pixel);
            this.botonRolDtoDataGridView.GridColor = System.Drawing.Color.FromArgb(255, 255, 255);
            this.botonRolDtoDataGridView.Location = new System.Drawing.Point(29, 15);
            this.botonRolDtoDataGridView.Name = "botonRolDtoDataGridView";
            this.botonRolDtoDataGridView.RowHeadersBorderStyle = System.Windows.Forms.DataGridViewHeaderBorderStyle.None;
            this.botonRolDtoDataGridView.RowHeadersWidthSizeMode = System.Windows.Forms.DataGridViewRowHeadersWidthSizeMode.DisableResizing;
            this.botonRolDtoDataGridView.SelectionMode = System.Windows.Forms.DataGridViewSelectionMode.FullRowSelect;
            this.botonRolDtoDataGridView.Size = new System.Drawing.Size(511, 220);
            this.botonRolDtoDataGridView.TabIndex = 1;
            // 
            // dataGridViewTextBoxColumn5
            // 
            this.dataGridViewTextBoxColumn5.DataPropertyName = "Id";
            this.dataGridViewTextBoxColumn5.HeaderText = "Id";
            this.dataGridViewTextBoxColumn5.Name = "dataGridViewTextBoxColumn5";
            // 
            // dataGridViewTextBoxColumn4
            // 
            this.dataGridViewTextBoxColumn4.DataPropertyName = "Rol";
            this.dataGridViewTextBoxColumn4.HeaderText = "Rol";
            this.dataGridViewTextBoxColumn4.Name = "dataGridViewTextBoxColumn4";
            // 
            // dataGridViewTextBoxColumn3
            // 
            this.dataGridViewTextBoxColumn3.DataPropertyName = "Boton";
            this.dataGridViewTextBoxColumn3.HeaderText = "Boton";
            this.dataGridViewTextBoxColumn3.Name = "dataGridViewTextBoxColumn3";
            // 
            // dataGridViewCheckBoxColumn1
            // 
            this.dataGridViewCheckBoxColumn1.DataPropertyName = "Visible";
            this.dataGridViewCheckBoxColumn1.HeaderText = "Visible";
            this.dataGridViewCheckBoxColumn1.Name = "dataGridViewCheckBoxColumn1";
            // 
            // botonComboBox
            // 
            this.botonComboBox.DataBindings.Add(new System.Windows.Forms.Binding("SelectedValue", this.botonRolDtoBindingSource, "IdBoton", true));
            this.botonComboBox.DataSource = this.botonDtoBindingSource;
            this.botonComboBox.DisplayMember = "DescCorta";
            this.botonComboBox.FormattingEnabled = true;
            this.botonComboBox.ItemHeight = 19;
            this.botonComboBox.Location = new System.Drawing.Point(300, 14);
            this.botonComboBox.Name = "botonComboBox";
            this.botonComboBox.Size = new System.Drawing.Size(186, 25);
            this.botonComboBox.TabIndex = 3;
            this.botonComboBox.UseSelectable = true;
            this.botonComboBox.ValueMember = "Id";
            // 
            // botonDtoBindingSource
            // 
            this.botonDtoBindingSource.DataSource = typeof(CommonUtils.objetosDTOs.botonDto);
            // 
            // visibleCheckBox
            // 
            this.visibleCheckBox.DataBindings.Add(new System.Windows.Forms.Binding("Checked", this.botonRolDtoBindingSource, "Visible", true));
            this.visibleCheckBox.Location = new System.Drawing.Point(557, 15);
            this.visibleCheckBox.Name = "visibleCheckBox";
            this.visibleCheckBox.Size = new System.Drawing.Size(15, 24);
            this.visibleCheckBox.TabIndex = 5;
            // 
            // uc_botones_rol
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.Name = "uc_botones_rol";
            this.Size = new System.Drawing.Size(695, 440);
            this.OnYaHeRefrescao += new TPV.uc_mant.yaHeRefrescao(this.uc_botones_rol_OnYaHeRefrescao);
            this.PanelEdicion.ResumeLayout(false);
            this.PanelEdicion.PerformLayout();
            this.PanelGrid.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.rolDtoBindingSource)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.botonRolDtoBindingSource)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.botonRolDtoDataGridView)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.botonDtoBindingSource)).EndInit();
            this.ResumeLayout(false);
        }

        #endregion
    }
}
