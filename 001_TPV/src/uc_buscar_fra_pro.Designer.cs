namespace TPV
{
    partial class uc_buscar_fra_pro
    {
        /// <summary> 
        /// Variable del diseñador necesaria.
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
            this.fraProDtoBindingSource = new System.Windows.Forms.BindingSource(this.components);
            this.fraProDtoDataGridView = new MetroFramework.Controls.MetroGrid();
            this.dataGridViewTextBoxColumn8 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.Estado = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.dataGridViewTextBoxColumn3 = new System.Windows.Forms.DataGridViewComboBoxColumn();
            this.IdProveedor = new System.Windows.Forms.DataGridViewComboBoxColumn();
            this.proveedorDtoBindingSource = new System.Windows.Forms.BindingSource(this.components);
            this.RefProv = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.dataGridViewTextBoxColumn2 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.dataGridViewTextBoxColumn6 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.dataGridViewTextBoxColumn7 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.TotalNeto = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.Total = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.fraProDtoFiltroBindingSource = new System.Windows.Forms.BindingSource(this.components);
            this.idProveedorComboBox = new MetroFramework.Controls.MetroComboBox();
            MetroFramework.Controls.MetroLabel idProveedorLabel = new MetroFramework.Controls.MetroLabel();
            this.PCentral.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.almacenDtoBindingSource)).BeginInit();
            this.PSuperior.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.fraProDtoBindingSource)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.fraProDtoDataGridView)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.proveedorDtoBindingSource)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.fraProDtoFiltroBindingSource)).BeginInit();
            this.SuspendLayout();
            // 
            // PCentral
            // 
            this.PCentral.AutoScroll = true;
            this.PCentral.Controls.Add(this.fraProDtoDataGridView);
            this.PCentral.HorizontalScrollbar = true;
            this.PCentral.Location = new System.Drawing.Point(0, 85);
            this.PCentral.Size = new System.Drawing.Size(675, 220);
            this.PCentral.VerticalScrollbar = true;
            // 
            // PSuperior
            // 
            this.PSuperior.Controls.Add(idProveedorLabel);
            this.PSuperior.Controls.Add(this.idProveedorComboBox);
            this.PSuperior.Controls.SetChildIndex(this.idAlmacenLabel, 0);
            this.PSuperior.Controls.SetChildIndex(this.idProveedorComboBox, 0);
            this.PSuperior.Controls.SetChildIndex(idProveedorLabel, 0);
            // 
            // idProveedorLabel
            // 
            idProveedorLabel.AutoSize = true;
            idProveedorLabel.BackColor = System.Drawing.Color.Transparent;
            idProveedorLabel.Location = new System.Drawing.Point(206, 45);
            idProveedorLabel.Name = "idProveedorLabel";
            idProveedorLabel.Size = new System.Drawing.Size(39, 19);
            idProveedorLabel.TabIndex = 7;
            idProveedorLabel.Text = "Prov:";
            // 
            // fraProDtoBindingSource
            // 
            this.fraProDtoBindingSource.DataSource = typeof(CommonUtils.objetosDTOs.fraProDto);
            // 
            // fraProDtoDataGridView
            // 
            this.fraProDtoDataGridView.AllowUserToResizeRows = false;
            this.fraProDtoDataGridView.AutoGenerateColumns = false;
            this.fraProDtoDataGridView.BackgroundColor = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(255)))), ((int)(((byte)(255)))));
            this.fraProDtoDataGridView.BorderStyle = System.Windows.Forms.BorderStyle.None;
            this.fraProDtoDataGridView.CellBorderStyle = System.Windows.Forms.DataGridViewCellBorderStyle.None;
            this.fraProDtoDataGridView.ColumnHeadersBorderStyle = System.Windows.Forms.DataGridViewHeaderBorderStyle.None;
            this.fraProDtoDataGridView.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            this.fraProDtoDataGridView.Columns.AddRange(new System.Windows.Forms.DataGridViewColumn[] {
            this.dataGridViewTextBoxColumn8,
            this.Estado,
            this.dataGridViewTextBoxColumn3,
            this.IdProveedor,
            this.RefProv,
            this.dataGridViewTextBoxColumn2,
            this.dataGridViewTextBoxColumn6,
            this.dataGridViewTextBoxColumn7,
            this.TotalNeto,
            this.Total});
            this.fraProDtoDataGridView.DataSource = this.fraProDtoBindingSource;
            this.fraProDtoDataGridView.Dock = System.Windows.Forms.DockStyle.Fill;
            this.fraProDtoDataGridView.EnableHeadersVisualStyles = false;
            this.fraProDtoDataGridView.Font = new System.Drawing.Font("Segoe UI", 11F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Pixel);
            this.fraProDtoDataGridView.GridColor = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(255)))), ((int)(((byte)(255)))));
            this.fraProDtoDataGridView.Location = new System.Drawing.Point(0, 0);
            this.fraProDtoDataGridView.Name = "fraProDtoDataGridView";
            this.fraProDtoDataGridView.RowHeadersBorderStyle = System.Windows.Forms.DataGridViewHeaderBorderStyle.None;
            this.fraProDtoDataGridView.RowHeadersWidthSizeMode = System.Windows.Forms.DataGridViewRowHeadersWidthSizeMode.DisableResizing;
            this.fraProDtoDataGridView.SelectionMode = System.Windows.Forms.DataGridViewSelectionMode.FullRowSelect;
            this.fraProDtoDataGridView.Size = new System.Drawing.Size(675, 220);
            this.fraProDtoDataGridView.TabIndex = 0;
            // 
            // dataGridViewTextBoxColumn8
            // 
            this.dataGridViewTextBoxColumn8.DataPropertyName = "Id";
            this.dataGridViewTextBoxColumn8.HeaderText = "Id";
            this.dataGridViewTextBoxColumn8.Name = "dataGridViewTextBoxColumn8";
            this.dataGridViewTextBoxColumn8.Width = 50;
            // 
            // Estado
            // 
            this.Estado.DataPropertyName = "EstadoDescripcion";
            this.Estado.HeaderText = "Estado";
            this.Estado.Name = "Estado";
            this.Estado.ReadOnly = true;
            // 
            // dataGridViewTextBoxColumn3
            // 
            this.dataGridViewTextBoxColumn3.DataPropertyName = "IdAlmacen";
            this.dataGridViewTextBoxColumn3.DataSource = this.almacenDtoBindingSource;
            this.dataGridViewTextBoxColumn3.DisplayMember = "Nombre";
            this.dataGridViewTextBoxColumn3.DisplayStyle = System.Windows.Forms.DataGridViewComboBoxDisplayStyle.Nothing;
            this.dataGridViewTextBoxColumn3.HeaderText = "Almacén";
            this.dataGridViewTextBoxColumn3.Name = "dataGridViewTextBoxColumn3";
            this.dataGridViewTextBoxColumn3.Resizable = System.Windows.Forms.DataGridViewTriState.True;
            this.dataGridViewTextBoxColumn3.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.Automatic;
            this.dataGridViewTextBoxColumn3.ValueMember = "Id";
            this.dataGridViewTextBoxColumn3.Width = 150;
            // 
            // IdProveedor
            // 
            this.IdProveedor.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.Fill;
            this.IdProveedor.DataPropertyName = "IdProveedor";
            this.IdProveedor.DataSource = this.proveedorDtoBindingSource;
            this.IdProveedor.DisplayMember = "Nombre";
            this.IdProveedor.DisplayStyle = System.Windows.Forms.DataGridViewComboBoxDisplayStyle.Nothing;
            this.IdProveedor.HeaderText = "IdProveedor";
            this.IdProveedor.Name = "IdProveedor";
            this.IdProveedor.Resizable = System.Windows.Forms.DataGridViewTriState.True;
            this.IdProveedor.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.Automatic;
            this.IdProveedor.ValueMember = "Id";
            // 
            // proveedorDtoBindingSource
            // 
            this.proveedorDtoBindingSource.DataSource = typeof(CommonUtils.objetosDTOs.proveedorDto);
            // 
            // RefProv
            // 
            this.RefProv.DataPropertyName = "RefProv";
            this.RefProv.HeaderText = "RefProv";
            this.RefProv.Name = "RefProv";
            // 
            // dataGridViewTextBoxColumn2
            // 
            this.dataGridViewTextBoxColumn2.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.Fill;
            this.dataGridViewTextBoxColumn2.DataPropertyName = "Fecha";
            this.dataGridViewTextBoxColumn2.HeaderText = "Fecha";
            this.dataGridViewTextBoxColumn2.Name = "dataGridViewTextBoxColumn2";
            // 
            // dataGridViewTextBoxColumn6
            // 
            this.dataGridViewTextBoxColumn6.DataPropertyName = "TotalArticulos";
            this.dataGridViewTextBoxColumn6.HeaderText = "Art.";
            this.dataGridViewTextBoxColumn6.Name = "dataGridViewTextBoxColumn6";
            this.dataGridViewTextBoxColumn6.ReadOnly = true;
            this.dataGridViewTextBoxColumn6.Width = 50;
            // 
            // dataGridViewTextBoxColumn7
            // 
            this.dataGridViewTextBoxColumn7.DataPropertyName = "TotalUnidades";
            this.dataGridViewTextBoxColumn7.HeaderText = "Unds.";
            this.dataGridViewTextBoxColumn7.Name = "dataGridViewTextBoxColumn7";
            this.dataGridViewTextBoxColumn7.ReadOnly = true;
            this.dataGridViewTextBoxColumn7.Width = 50;
            // 
            // TotalNeto
            // 
            this.TotalNeto.DataPropertyName = "TotalNeto";
            this.TotalNeto.HeaderText = "Neto";
            this.TotalNeto.Name = "TotalNeto";
            this.TotalNeto.ReadOnly = true;
            this.TotalNeto.Width = 65;
            // 
            // Total
            // 
            this.Total.DataPropertyName = "Total";
            this.Total.HeaderText = "Total";
            this.Total.Name = "Total";
            this.Total.Width = 65;
            // 
            // fraProDtoFiltroBindingSource
            // 
            this.fraProDtoFiltroBindingSource.DataSource = typeof(CommonUtils.objetosDTOs.fraProDtoFiltro);
            // 
            // idProveedorComboBox
            // 
            this.idProveedorComboBox.DataBindings.Add(new System.Windows.Forms.Binding("SelectedValue", this.fraProDtoFiltroBindingSource, "IdProveedor", true));
            this.idProveedorComboBox.DataSource = this.proveedorDtoBindingSource;
            this.idProveedorComboBox.DisplayMember = "Nombre";
            this.idProveedorComboBox.FormattingEnabled = true;
            this.idProveedorComboBox.ItemHeight = 19;
            this.idProveedorComboBox.Location = new System.Drawing.Point(273, 42);
            this.idProveedorComboBox.Name = "idProveedorComboBox";
            this.idProveedorComboBox.Size = new System.Drawing.Size(183, 25);
            this.idProveedorComboBox.TabIndex = 8;
            this.idProveedorComboBox.UseSelectable = true;
            this.idProveedorComboBox.ValueMember = "Id";
            // 
            // uc_buscar_fra_pro
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.Name = "uc_buscar_fra_pro";
            this.Size = new System.Drawing.Size(740, 410);
            this.PCentral.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.almacenDtoBindingSource)).EndInit();
            this.PSuperior.ResumeLayout(false);
            this.PSuperior.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.fraProDtoBindingSource)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.fraProDtoDataGridView)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.proveedorDtoBindingSource)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.fraProDtoFiltroBindingSource)).EndInit();
            this.ResumeLayout(false);

        }

        #endregion

        private MetroFramework.Controls.MetroGrid fraProDtoDataGridView;
        private System.Windows.Forms.BindingSource fraProDtoBindingSource;
        private System.Windows.Forms.BindingSource fraProDtoFiltroBindingSource;
        private System.Windows.Forms.BindingSource proveedorDtoBindingSource;
        private MetroFramework.Controls.MetroComboBox idProveedorComboBox;
        private System.Windows.Forms.DataGridViewTextBoxColumn dataGridViewTextBoxColumn8;
        private System.Windows.Forms.DataGridViewTextBoxColumn Estado;
        private System.Windows.Forms.DataGridViewComboBoxColumn dataGridViewTextBoxColumn3;
        private System.Windows.Forms.DataGridViewComboBoxColumn IdProveedor;
        private System.Windows.Forms.DataGridViewTextBoxColumn RefProv;
        private System.Windows.Forms.DataGridViewTextBoxColumn dataGridViewTextBoxColumn2;
        private System.Windows.Forms.DataGridViewTextBoxColumn dataGridViewTextBoxColumn6;
        private System.Windows.Forms.DataGridViewTextBoxColumn dataGridViewTextBoxColumn7;
        private System.Windows.Forms.DataGridViewTextBoxColumn TotalNeto;
        private System.Windows.Forms.DataGridViewTextBoxColumn Total;

    }
}
