namespace TPV
{
    partial class uc_buscar_tickets
    {
        private System.ComponentModel.IContainer components;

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
            this.ticketDtoBindingSource = new System.Windows.Forms.BindingSource(this.components);
            this.ticketDtoDataGridView = new MetroFramework.Controls.MetroGrid();
            this.clienteDtoBindingSource = new System.Windows.Forms.BindingSource(this.components);
            this.ticketDtoFiltroBindingSource = new System.Windows.Forms.BindingSource(this.components);
            this.dataGridViewTextBoxColumn8 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.EstadoDescripcion = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.dataGridViewTextBoxColumn3 = new System.Windows.Forms.DataGridViewComboBoxColumn();
            this.dataGridViewTextBoxColumn2 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.dataGridViewTextBoxColumn6 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.dataGridViewTextBoxColumn7 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.TotalNeto = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.Total = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.FormaPago = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.PCentral.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.almacenDtoBindingSource)).BeginInit();
            this.PSuperior.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.ticketDtoBindingSource)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.ticketDtoDataGridView)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.clienteDtoBindingSource)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.ticketDtoFiltroBindingSource)).BeginInit();
            this.SuspendLayout();
            // 
            // PCentral
            // 
            this.PCentral.AutoScroll = true;
            this.PCentral.Controls.Add(this.ticketDtoDataGridView);
            this.PCentral.Location = new System.Drawing.Point(0, 85);
            this.PCentral.Size = new System.Drawing.Size(775, 240);
            // 
            // ticketDtoBindingSource
            // 
            this.ticketDtoBindingSource.DataSource = typeof(CommonUtils.objetosDTOs.ticketDto);
            // 
            // ticketDtoDataGridView
            // 
            this.ticketDtoDataGridView.AutoGenerateColumns = false;
            this.ticketDtoDataGridView.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            this.ticketDtoDataGridView.Columns.AddRange(new System.Windows.Forms.DataGridViewColumn[] {
            this.dataGridViewTextBoxColumn8,
            this.EstadoDescripcion,
            this.dataGridViewTextBoxColumn3,
            this.dataGridViewTextBoxColumn2,
            this.dataGridViewTextBoxColumn6,
            this.dataGridViewTextBoxColumn7,
            this.TotalNeto,
            this.Total,
            this.FormaPago});
            this.ticketDtoDataGridView.DataSource = this.ticketDtoBindingSource;
            this.ticketDtoDataGridView.Dock = System.Windows.Forms.DockStyle.Fill;
            this.ticketDtoDataGridView.Location = new System.Drawing.Point(0, 0);
            this.ticketDtoDataGridView.Name = "ticketDtoDataGridView";
            this.ticketDtoDataGridView.Size = new System.Drawing.Size(775, 240);
            this.ticketDtoDataGridView.TabIndex = 0;
            // 
            // clienteDtoBindingSource
            // 
            this.clienteDtoBindingSource.DataSource = typeof(CommonUtils.objetosDTOs.clienteDto);
            // 
            // ticketDtoFiltroBindingSource
            // 
            this.ticketDtoFiltroBindingSource.DataSource = typeof(CommonUtils.objetosDTOs.ticketDtoFiltro);
            // 
            // dataGridViewTextBoxColumn8
            // 
            this.dataGridViewTextBoxColumn8.DataPropertyName = "Id";
            this.dataGridViewTextBoxColumn8.HeaderText = "Id";
            this.dataGridViewTextBoxColumn8.Name = "dataGridViewTextBoxColumn8";
            this.dataGridViewTextBoxColumn8.Width = 50;
            // 
            // EstadoDescripcion
            // 
            this.EstadoDescripcion.DataPropertyName = "EstadoDescripcion";
            this.EstadoDescripcion.HeaderText = "Estado";
            this.EstadoDescripcion.Name = "EstadoDescripcion";
            this.EstadoDescripcion.ReadOnly = true;
            this.EstadoDescripcion.Width = 80;
            // 
            // dataGridViewTextBoxColumn3
            // 
            this.dataGridViewTextBoxColumn3.DataPropertyName = "IdAlmacen";
            this.dataGridViewTextBoxColumn3.DataSource = this.almacenDtoBindingSource;
            this.dataGridViewTextBoxColumn3.DisplayMember = "Nombre";
            this.dataGridViewTextBoxColumn3.DisplayStyle = System.Windows.Forms.DataGridViewComboBoxDisplayStyle.Nothing;
            this.dataGridViewTextBoxColumn3.HeaderText = "Almacen";
            this.dataGridViewTextBoxColumn3.Name = "dataGridViewTextBoxColumn3";
            this.dataGridViewTextBoxColumn3.Resizable = System.Windows.Forms.DataGridViewTriState.True;
            this.dataGridViewTextBoxColumn3.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.Automatic;
            this.dataGridViewTextBoxColumn3.ValueMember = "Id";
            // 
            // dataGridViewTextBoxColumn2
            // 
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
            this.TotalNeto.HeaderText = "TotalNeto";
            this.TotalNeto.Name = "TotalNeto";
            this.TotalNeto.Width = 70;
            // 
            // Total
            // 
            this.Total.DataPropertyName = "Total";
            this.Total.HeaderText = "Total";
            this.Total.Name = "Total";
            this.Total.Width = 70;
            // 
            // FormaPago
            // 
            this.FormaPago.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.Fill;
            this.FormaPago.DataPropertyName = "FormaPago";
            this.FormaPago.HeaderText = "FormaPago";
            this.FormaPago.Name = "FormaPago";
            this.FormaPago.ReadOnly = true;
            // 
            // uc_buscar_tickets
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.Name = "uc_buscar_tickets";
            this.Size = new System.Drawing.Size(775, 410);
            this.PCentral.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.almacenDtoBindingSource)).EndInit();
            this.PSuperior.ResumeLayout(false);
            this.PSuperior.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.ticketDtoBindingSource)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.ticketDtoDataGridView)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.clienteDtoBindingSource)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.ticketDtoFiltroBindingSource)).EndInit();
            this.ResumeLayout(false);
        }

        private MetroFramework.Controls.MetroGrid ticketDtoDataGridView;
        private System.Windows.Forms.BindingSource ticketDtoBindingSource;
        private System.Windows.Forms.BindingSource ticketDtoFiltroBindingSource;
        private System.Windows.Forms.BindingSource clienteDtoBindingSource;
        private System.Windows.Forms.DataGridViewTextBoxColumn dataGridViewTextBoxColumn8;
        private System.Windows.Forms.DataGridViewTextBoxColumn EstadoDescripcion;
        private System.Windows.Forms.DataGridViewComboBoxColumn dataGridViewTextBoxColumn3;
        private System.Windows.Forms.DataGridViewTextBoxColumn dataGridViewTextBoxColumn2;
        private System.Windows.Forms.DataGridViewTextBoxColumn dataGridViewTextBoxColumn6;
        private System.Windows.Forms.DataGridViewTextBoxColumn dataGridViewTextBoxColumn7;
        private System.Windows.Forms.DataGridViewTextBoxColumn TotalNeto;
        private System.Windows.Forms.DataGridViewTextBoxColumn Total;
        private System.Windows.Forms.DataGridViewTextBoxColumn FormaPago;
    }
}
