namespace TPV
{
    partial class uc_listado_ventas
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
            MetroFramework.Controls.MetroLabel desdeLabel;
            MetroFramework.Controls.MetroLabel hastaLabel;
            MetroFramework.Controls.MetroLabel almacenLabel;
            MetroFramework.Controls.MetroLabel ticketsLabel;
            MetroFramework.Controls.MetroLabel unidadesLabel;
            MetroFramework.Controls.MetroLabel totalLabel;
            this.components = new System.ComponentModel.Container();
            this.PSuperior = new MetroFramework.Controls.MetroPanel();
            this.DTDesde = new MetroFramework.Controls.MetroDateTime();
            this.DTHasta = new MetroFramework.Controls.MetroDateTime();
            this.CBAlmacen = new MetroFramework.Controls.MetroComboBox();
            this.BBuscar = new MetroFramework.Controls.MetroButton();
            this.ticketDtoDataGridView = new MetroFramework.Controls.MetroGrid();
            this.fechaColumn = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.refTicketColumn = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.estadoColumn = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.formaPagoColumn = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.unidadesColumn = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.totalColumn = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.PInferior = new MetroFramework.Controls.MetroPanel();
            this.LTickets = new MetroFramework.Controls.MetroLabel();
            this.LUnidades = new MetroFramework.Controls.MetroLabel();
            this.LTotal = new MetroFramework.Controls.MetroLabel();
            this.ticketDtoBindingSource = new System.Windows.Forms.BindingSource(this.components);
            this.almacenDtoBindingSource = new System.Windows.Forms.BindingSource(this.components);
            this.backgroundWorker1 = new System.ComponentModel.BackgroundWorker();
            desdeLabel = new MetroFramework.Controls.MetroLabel();
            hastaLabel = new MetroFramework.Controls.MetroLabel();
            almacenLabel = new MetroFramework.Controls.MetroLabel();
            ticketsLabel = new MetroFramework.Controls.MetroLabel();
            unidadesLabel = new MetroFramework.Controls.MetroLabel();
            totalLabel = new MetroFramework.Controls.MetroLabel();
            this.PSuperior.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.ticketDtoDataGridView)).BeginInit();
            this.PInferior.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.ticketDtoBindingSource)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.almacenDtoBindingSource)).BeginInit();
            this.SuspendLayout();
            // 
            // desdeLabel
            // 
            desdeLabel.AutoSize = true;
            desdeLabel.Location = new System.Drawing.Point(10, 14);
            desdeLabel.Name = "desdeLabel";
            desdeLabel.Text = "Desde:";
            // 
            // DTDesde
            // 
            this.DTDesde.Format = System.Windows.Forms.DateTimePickerFormat.Short;
            this.DTDesde.Location = new System.Drawing.Point(60, 10);
            this.DTDesde.Name = "DTDesde";
            this.DTDesde.Size = new System.Drawing.Size(120, 29);
            this.DTDesde.TabIndex = 0;
            // 
            // hastaLabel
            // 
            hastaLabel.AutoSize = true;
            hastaLabel.Location = new System.Drawing.Point(195, 14);
            hastaLabel.Name = "hastaLabel";
            hastaLabel.Text = "Hasta:";
            // 
            // DTHasta
            // 
            this.DTHasta.Format = System.Windows.Forms.DateTimePickerFormat.Short;
            this.DTHasta.Location = new System.Drawing.Point(245, 10);
            this.DTHasta.Name = "DTHasta";
            this.DTHasta.Size = new System.Drawing.Size(120, 29);
            this.DTHasta.TabIndex = 1;
            // 
            // almacenLabel
            // 
            almacenLabel.AutoSize = true;
            almacenLabel.Location = new System.Drawing.Point(380, 14);
            almacenLabel.Name = "almacenLabel";
            almacenLabel.Text = "Almacén:";
            // 
            // CBAlmacen
            // 
            this.CBAlmacen.DataSource = this.almacenDtoBindingSource;
            this.CBAlmacen.DisplayMember = "Referencia";
            this.CBAlmacen.ValueMember = "Id";
            this.CBAlmacen.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.CBAlmacen.Location = new System.Drawing.Point(445, 10);
            this.CBAlmacen.Name = "CBAlmacen";
            this.CBAlmacen.Size = new System.Drawing.Size(150, 29);
            this.CBAlmacen.TabIndex = 2;
            // 
            // BBuscar
            // 
            this.BBuscar.Location = new System.Drawing.Point(610, 10);
            this.BBuscar.Name = "BBuscar";
            this.BBuscar.Size = new System.Drawing.Size(85, 29);
            this.BBuscar.TabIndex = 3;
            this.BBuscar.Text = "Buscar";
            this.BBuscar.Click += new System.EventHandler(this.BBuscar_Click);
            // 
            // PSuperior
            // 
            this.PSuperior.Controls.Add(desdeLabel);
            this.PSuperior.Controls.Add(this.DTDesde);
            this.PSuperior.Controls.Add(hastaLabel);
            this.PSuperior.Controls.Add(this.DTHasta);
            this.PSuperior.Controls.Add(almacenLabel);
            this.PSuperior.Controls.Add(this.CBAlmacen);
            this.PSuperior.Controls.Add(this.BBuscar);
            this.PSuperior.Dock = System.Windows.Forms.DockStyle.Top;
            this.PSuperior.Name = "PSuperior";
            this.PSuperior.Size = new System.Drawing.Size(760, 50);
            this.PSuperior.TabIndex = 0;
            // 
            // ticketDtoDataGridView
            // 
            this.ticketDtoDataGridView.AutoGenerateColumns = false;
            this.ticketDtoDataGridView.Columns.AddRange(new System.Windows.Forms.DataGridViewColumn[] {
            this.fechaColumn,
            this.refTicketColumn,
            this.estadoColumn,
            this.formaPagoColumn,
            this.unidadesColumn,
            this.totalColumn});
            this.ticketDtoDataGridView.DataSource = this.ticketDtoBindingSource;
            this.ticketDtoDataGridView.Dock = System.Windows.Forms.DockStyle.Fill;
            this.ticketDtoDataGridView.Name = "ticketDtoDataGridView";
            this.ticketDtoDataGridView.ReadOnly = true;
            this.ticketDtoDataGridView.TabIndex = 1;
            // 
            // fechaColumn
            // 
            this.fechaColumn.DataPropertyName = "Fecha";
            this.fechaColumn.HeaderText = "Fecha";
            this.fechaColumn.Name = "fechaColumn";
            this.fechaColumn.Width = 130;
            // 
            // refTicketColumn
            // 
            this.refTicketColumn.DataPropertyName = "RefTicket";
            this.refTicketColumn.HeaderText = "Ticket";
            this.refTicketColumn.Name = "refTicketColumn";
            // 
            // estadoColumn
            // 
            this.estadoColumn.DataPropertyName = "EstadoDescripcion";
            this.estadoColumn.HeaderText = "Estado";
            this.estadoColumn.Name = "estadoColumn";
            // 
            // formaPagoColumn
            // 
            this.formaPagoColumn.DataPropertyName = "FormaPago";
            this.formaPagoColumn.HeaderText = "Forma de pago";
            this.formaPagoColumn.Name = "formaPagoColumn";
            this.formaPagoColumn.Width = 120;
            // 
            // unidadesColumn
            // 
            this.unidadesColumn.DataPropertyName = "TotalUnidades";
            this.unidadesColumn.DefaultCellStyle.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleRight;
            this.unidadesColumn.DefaultCellStyle.Format = "N2";
            this.unidadesColumn.HeaderText = "Unidades";
            this.unidadesColumn.Name = "unidadesColumn";
            // 
            // totalColumn
            // 
            this.totalColumn.DataPropertyName = "Total";
            this.totalColumn.DefaultCellStyle.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleRight;
            this.totalColumn.DefaultCellStyle.Format = "N2";
            this.totalColumn.HeaderText = "Total";
            this.totalColumn.Name = "totalColumn";
            // 
            // ticketsLabel
            // 
            ticketsLabel.AutoSize = true;
            ticketsLabel.Location = new System.Drawing.Point(10, 12);
            ticketsLabel.Name = "ticketsLabel";
            ticketsLabel.Text = "Tickets:";
            // 
            // LTickets
            // 
            this.LTickets.Location = new System.Drawing.Point(70, 12);
            this.LTickets.Name = "LTickets";
            this.LTickets.Size = new System.Drawing.Size(80, 19);
            this.LTickets.Text = "0";
            // 
            // unidadesLabel
            // 
            unidadesLabel.AutoSize = true;
            unidadesLabel.Location = new System.Drawing.Point(170, 12);
            unidadesLabel.Name = "unidadesLabel";
            unidadesLabel.Text = "Unidades:";
            // 
            // LUnidades
            // 
            this.LUnidades.Location = new System.Drawing.Point(245, 12);
            this.LUnidades.Name = "LUnidades";
            this.LUnidades.Size = new System.Drawing.Size(100, 19);
            this.LUnidades.Text = "0,00";
            // 
            // totalLabel
            // 
            totalLabel.AutoSize = true;
            totalLabel.Location = new System.Drawing.Point(365, 12);
            totalLabel.Name = "totalLabel";
            totalLabel.Text = "Total:";
            // 
            // LTotal
            // 
            this.LTotal.Location = new System.Drawing.Point(410, 12);
            this.LTotal.Name = "LTotal";
            this.LTotal.Size = new System.Drawing.Size(120, 19);
            this.LTotal.Text = "0,00";
            // 
            // PInferior
            // 
            this.PInferior.Controls.Add(ticketsLabel);
            this.PInferior.Controls.Add(this.LTickets);
            this.PInferior.Controls.Add(unidadesLabel);
            this.PInferior.Controls.Add(this.LUnidades);
            this.PInferior.Controls.Add(totalLabel);
            this.PInferior.Controls.Add(this.LTotal);
            this.PInferior.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.PInferior.Name = "PInferior";
            this.PInferior.Size = new System.Drawing.Size(760, 40);
            this.PInferior.TabIndex = 2;
            // 
            // ticketDtoBindingSource
            // 
            this.ticketDtoBindingSource.DataSource = typeof(CommonUtils.objetosDTOs.ticketDto);
            // 
            // almacenDtoBindingSource
            // 
            this.almacenDtoBindingSource.DataSource = typeof(CommonUtils.objetosDTOs.almacenDto);
            // 
            // backgroundWorker1
            // 
            this.backgroundWorker1.DoWork += new System.ComponentModel.DoWorkEventHandler(this.backgroundWorker1_DoWork);
            this.backgroundWorker1.RunWorkerCompleted += new System.ComponentModel.RunWorkerCompletedEventHandler(this.backgroundWorker1_RunWorkerCompleted);
            // 
            // uc_listado_ventas
            // 
            this.Controls.Add(this.ticketDtoDataGridView);
            this.Controls.Add(this.PInferior);
            this.Controls.Add(this.PSuperior);
            this.Name = "uc_listado_ventas";
            this.Size = new System.Drawing.Size(760, 450);
            this.Controls.SetChildIndex(this.PSuperior, 0);
            this.Controls.SetChildIndex(this.PInferior, 0);
            this.Controls.SetChildIndex(this.ticketDtoDataGridView, 0);
            this.PSuperior.ResumeLayout(false);
            this.PSuperior.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.ticketDtoDataGridView)).EndInit();
            this.PInferior.ResumeLayout(false);
            this.PInferior.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.ticketDtoBindingSource)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.almacenDtoBindingSource)).EndInit();
            this.ResumeLayout(false);

        }

        private MetroFramework.Controls.MetroPanel PSuperior;
        private MetroFramework.Controls.MetroDateTime DTDesde;
        private MetroFramework.Controls.MetroDateTime DTHasta;
        private MetroFramework.Controls.MetroComboBox CBAlmacen;
        private MetroFramework.Controls.MetroButton BBuscar;
        private MetroFramework.Controls.MetroGrid ticketDtoDataGridView;
        private System.Windows.Forms.DataGridViewTextBoxColumn fechaColumn;
        private System.Windows.Forms.DataGridViewTextBoxColumn refTicketColumn;
        private System.Windows.Forms.DataGridViewTextBoxColumn estadoColumn;
        private System.Windows.Forms.DataGridViewTextBoxColumn formaPagoColumn;
        private System.Windows.Forms.DataGridViewTextBoxColumn unidadesColumn;
        private System.Windows.Forms.DataGridViewTextBoxColumn totalColumn;
        private MetroFramework.Controls.MetroPanel PInferior;
        private MetroFramework.Controls.MetroLabel LTickets;
        private MetroFramework.Controls.MetroLabel LUnidades;
        private MetroFramework.Controls.MetroLabel LTotal;
        private System.Windows.Forms.BindingSource ticketDtoBindingSource;
        private System.Windows.Forms.BindingSource almacenDtoBindingSource;
        private System.ComponentModel.BackgroundWorker backgroundWorker1;
    }
}
