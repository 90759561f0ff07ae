// Own code of the client (TPV), written from its caller: the search dialog of online orders
// (uc_pedidos_online.tsBuscar_Click, llamadaBuscar<uc_buscar_pedido_online, pedidoDto>), like the uc_buscar_mov
// subclasses of the other documents: dates, warehouse and states from the base, the documents
// found in the grid with their customer.
using System.Collections.Generic;
using System.Windows.Forms;
using CommonUtils.objetosDTOs;
using CommonUtils;

namespace TPV
{
    public partial class uc_buscar_pedido_online : uc_buscar_mov
    {
        /// <summary>
        /// Lists online orders matching a filter in a read-only grid, on top of uc_buscar_mov. The
        /// constructor builds the controls, then registers four things with setObjetos: the result
        /// source, the grid, the filter source and a blank pedidoDto. buscar answers the filter
        /// with orders typed as movimientoDto, and bind adds the customer lookup after the base
        /// binding.
        /// </summary>
        public uc_buscar_pedido_online()
        {
            InitializeComponent();
            // One filter object is added before setObjetos receives the filter binding source.
            this.pedidoDtoFiltroBindingSource.Add(new pedidoDtoFiltro());
            setObjetos(pedidoDtoBindingSource, pedidoDtoDataGridView, pedidoDtoFiltroBindingSource, new pedidoDto());
        }

        /// <summary>
        /// Each pedidoDto is cast to movimientoDto, keeping order and count. ConvertAll is called
        /// on the returned list directly, so that list must not be null.
        /// </summary>
        public override List<movimientoDto> buscar(objetoDto filtro)
        {
            ListasDatos LD = new ListasDatos();
            List<pedidoDto> lista = LD.buscar<pedidoDto>(filtro);
            return lista.ConvertAll(t => (movimientoDto)t);
        }

        public override void bind()
        {
            base.bind();
            // The customer column shows the name of the document's customer.
            foreach (objetoDto c in new ListasDatos().dameLista<clienteDto>(true))
                clienteDtoBindingSource.Add(c);
            SetTitulo("Buscador de Pedidos Online");
        }

        /// <summary>
        /// With ThrowException false the grid raises no exception when an IdCliente has no matching
        /// Id in clienteDtoBindingSource.
        /// </summary>
        private void pedidoDtoDataGridView_DataError(object sender, DataGridViewDataErrorEventArgs e)
        {
            // A customer that is not in the list shows an empty cell.
            e.ThrowException = false;
        }

        private System.ComponentModel.IContainer components = null;

        /// <summary>
        /// The three binding sources were created inside components, so disposing it disposes them
        /// too.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// The Almacen and Cliente columns store ids and show the Nombre or NombreCompleto of the
        /// item whose Id matches. DisplayStyle Nothing draws them as plain text, and Total uses N2,
        /// which gives two decimals with group separators.
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            this.pedidoDtoBindingSource = new System.Windows.Forms.BindingSource(this.components);
            this.pedidoDtoFiltroBindingSource = new System.Windows.Forms.BindingSource(this.components);
            this.clienteDtoBindingSource = new System.Windows.Forms.BindingSource(this.components);
            this.pedidoDtoDataGridView = new MetroFramework.Controls.MetroGrid();
            this.IdColumn = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.EstadoDescripcion = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.AlmacenColumn = new System.Windows.Forms.DataGridViewComboBoxColumn();
            this.FechaColumn = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.ClienteColumn = new System.Windows.Forms.DataGridViewComboBoxColumn();
            this.TotalArticulos = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.TotalUnidades = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.Total = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.PCentral.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.almacenDtoBindingSource)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.pedidoDtoBindingSource)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.pedidoDtoFiltroBindingSource)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.clienteDtoBindingSource)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.pedidoDtoDataGridView)).BeginInit();
            this.SuspendLayout();
            // 
            // PCentral
            // 
            this.PCentral.Controls.Add(this.pedidoDtoDataGridView);
            // 
            // pedidoDtoBindingSource
            // 
            this.pedidoDtoBindingSource.DataSource = typeof(CommonUtils.objetosDTOs.pedidoDto);
            // 
            // pedidoDtoFiltroBindingSource
            // 
            this.pedidoDtoFiltroBindingSource.DataSource = typeof(CommonUtils.objetosDTOs.pedidoDtoFiltro);
            // 
            // clienteDtoBindingSource
            // 
            this.clienteDtoBindingSource.DataSource = typeof(CommonUtils.objetosDTOs.clienteDto);
            // 
            // pedidoDtoDataGridView
            // 
            this.pedidoDtoDataGridView.AllowUserToAddRows = false;
            this.pedidoDtoDataGridView.AllowUserToDeleteRows = false;
            this.pedidoDtoDataGridView.AutoGenerateColumns = false;
            this.pedidoDtoDataGridView.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            this.pedidoDtoDataGridView.Columns.AddRange(new System.Windows.Forms.DataGridViewColumn[] {
            this.IdColumn,
            this.EstadoDescripcion,
            this.AlmacenColumn,
            this.FechaColumn,
            this.ClienteColumn,
            this.TotalArticulos,
            this.TotalUnidades,
            this.Total});
            this.pedidoDtoDataGridView.DataSource = this.pedidoDtoBindingSource;
            this.pedidoDtoDataGridView.Dock = System.Windows.Forms.DockStyle.Fill;
            this.pedidoDtoDataGridView.Location = new System.Drawing.Point(0, 0);
            this.pedidoDtoDataGridView.Name = "pedidoDtoDataGridView";
            this.pedidoDtoDataGridView.ReadOnly = true;
            this.pedidoDtoDataGridView.Size = new System.Drawing.Size(775, 240);
            this.pedidoDtoDataGridView.TabIndex = 0;
            this.pedidoDtoDataGridView.DataError += new System.Windows.Forms.DataGridViewDataErrorEventHandler(this.pedidoDtoDataGridView_DataError);
            // 
            // IdColumn
            // 
            this.IdColumn.DataPropertyName = "Id";
            this.IdColumn.HeaderText = "Id";
            this.IdColumn.Name = "IdColumn";
            this.IdColumn.Width = 50;
            // 
            // EstadoDescripcion
            // 
            this.EstadoDescripcion.DataPropertyName = "EstadoDescripcion";
            this.EstadoDescripcion.HeaderText = "Estado";
            this.EstadoDescripcion.Name = "EstadoDescripcion";
            this.EstadoDescripcion.Width = 80;
            // 
            // AlmacenColumn
            // 
            this.AlmacenColumn.DataPropertyName = "IdAlmacen";
            this.AlmacenColumn.DataSource = this.almacenDtoBindingSource;
            this.AlmacenColumn.DisplayMember = "Nombre";
            this.AlmacenColumn.DisplayStyle = System.Windows.Forms.DataGridViewComboBoxDisplayStyle.Nothing;
            this.AlmacenColumn.HeaderText = "Almacen";
            this.AlmacenColumn.Name = "AlmacenColumn";
            this.AlmacenColumn.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.Automatic;
            this.AlmacenColumn.ValueMember = "Id";
            // 
            // FechaColumn
            // 
            this.FechaColumn.DataPropertyName = "Fecha";
            this.FechaColumn.HeaderText = "Fecha";
            this.FechaColumn.Name = "FechaColumn";
            // 
            // ClienteColumn
            // 
            this.ClienteColumn.DataPropertyName = "IdCliente";
            this.ClienteColumn.DataSource = this.clienteDtoBindingSource;
            this.ClienteColumn.DisplayMember = "NombreCompleto";
            this.ClienteColumn.DisplayStyle = System.Windows.Forms.DataGridViewComboBoxDisplayStyle.Nothing;
            this.ClienteColumn.HeaderText = "Cliente";
            this.ClienteColumn.Name = "ClienteColumn";
            this.ClienteColumn.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.Automatic;
            this.ClienteColumn.ValueMember = "Id";
            this.ClienteColumn.Width = 180;
            // 
            // TotalArticulos
            // 
            this.TotalArticulos.DataPropertyName = "TotalArticulos";
            this.TotalArticulos.HeaderText = "Art.";
            this.TotalArticulos.Name = "TotalArticulos";
            this.TotalArticulos.Width = 50;
            // 
            // TotalUnidades
            // 
            this.TotalUnidades.DataPropertyName = "TotalUnidades";
            this.TotalUnidades.HeaderText = "Unds.";
            this.TotalUnidades.Name = "TotalUnidades";
            this.TotalUnidades.Width = 50;
            // 
            // Total
            // 
            this.Total.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.Fill;
            this.Total.DataPropertyName = "Total";
            this.Total.DefaultCellStyle.Format = "N2";
            this.Total.HeaderText = "Total";
            this.Total.Name = "Total";
            // 
            // uc_buscar_pedido_online
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.Name = "uc_buscar_pedido_online";
            this.Size = new System.Drawing.Size(775, 410);
            this.PCentral.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.almacenDtoBindingSource)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.pedidoDtoBindingSource)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.pedidoDtoFiltroBindingSource)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.clienteDtoBindingSource)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.pedidoDtoDataGridView)).EndInit();
            this.ResumeLayout(false);
        }

        private MetroFramework.Controls.MetroGrid pedidoDtoDataGridView;
        private System.Windows.Forms.BindingSource pedidoDtoBindingSource;
        private System.Windows.Forms.BindingSource pedidoDtoFiltroBindingSource;
        private System.Windows.Forms.BindingSource clienteDtoBindingSource;
        private System.Windows.Forms.DataGridViewTextBoxColumn IdColumn;
        private System.Windows.Forms.DataGridViewTextBoxColumn EstadoDescripcion;
        private System.Windows.Forms.DataGridViewComboBoxColumn AlmacenColumn;
        private System.Windows.Forms.DataGridViewTextBoxColumn FechaColumn;
        private System.Windows.Forms.DataGridViewComboBoxColumn ClienteColumn;
        private System.Windows.Forms.DataGridViewTextBoxColumn TotalArticulos;
        private System.Windows.Forms.DataGridViewTextBoxColumn TotalUnidades;
        private System.Windows.Forms.DataGridViewTextBoxColumn Total;
    }
}
