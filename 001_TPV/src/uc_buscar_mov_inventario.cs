using CommonUtils.objetosDTOs;
using System.Collections.Generic;
using System.Drawing;
using System.Windows.Forms;

namespace TPV
{
    public class uc_buscar_mov_inventario : uc_buscar_mov
    {
        private System.ComponentModel.IContainer components = null;
        private MetroFramework.Controls.MetroGrid inventarioDtoDataGridView;
        private BindingSource inventarioDtoBindingSource;
        private BindingSource inventarioDtoFiltroBindingSource;
        private BindingSource almacenDtoBindingSource1;
        private DataGridViewTextBoxColumn dataGridViewTextBoxColumn8;
        private DataGridViewTextBoxColumn Estado;
        private DataGridViewTextBoxColumn dataGridViewTextBoxColumn2;
        private DataGridViewComboBoxColumn dataGridViewTextBoxColumn3;
        private DataGridViewTextBoxColumn dataGridViewTextBoxColumn6;
        private DataGridViewTextBoxColumn dataGridViewTextBoxColumn7;

        public uc_buscar_mov_inventario()
        {
            InitializeComponent();
            // The filter object is added first, so the filter source already holds it when
            // setObjetos is called.
            this.inventarioDtoFiltroBindingSource.Add(new inventarioDtoFiltro());
            this.setObjetos(this.inventarioDtoBindingSource, inventarioDtoDataGridView, inventarioDtoFiltroBindingSource, new inventarioDto());
        }

        public override List<movimientoDto> buscar(objetoDto filtro)
        {
            ListasDatos ld = new ListasDatos();
            
            List<inventarioDto> lObjetos = ld.buscar<inventarioDto>(filtro);
            // The cast to movimientoDto is applied to every row; no rows gives an empty list.
            return lObjetos.ConvertAll(t => (movimientoDto)t);
        }
        public override void bind()
        {
            // Base binding comes first, and the warehouse source is filled after it.
            base.bind();
            ListasDatos ld = new ListasDatos();
            List<objetoDto> lista = ld.dameLista<almacenDto>(true);
            foreach (var item in lista)
            {
                this.almacenDtoBindingSource1.Add(item);
            }
            almacenDto alm = new almacenDto();
            alm.Id = 0;
            alm.Nombre = "[TODOS]";
            alm.Referencia = "[TODOS]";

            this.almacenDtoBindingSource1.Add(alm);

            // A permission value greater than zero enables warehouse selection; any other value
            // disables it.
            SetAlmacenEnable(Permisos.getPermiso("TOCAR_ALM_EN_MOV_ALMACEN") > 0 ? true : false);
            SetTitulo("Buscador de Movimientos de Almacén");
        }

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
            this.inventarioDtoBindingSource = new BindingSource(this.components);
            this.inventarioDtoDataGridView = new MetroFramework.Controls.MetroGrid();
            this.dataGridViewTextBoxColumn8 = new DataGridViewTextBoxColumn();
            this.Estado = new DataGridViewTextBoxColumn();
            this.dataGridViewTextBoxColumn2 = new DataGridViewTextBoxColumn();
            this.dataGridViewTextBoxColumn3 = new DataGridViewComboBoxColumn();
            this.dataGridViewTextBoxColumn6 = new DataGridViewTextBoxColumn();
            this.dataGridViewTextBoxColumn7 = new DataGridViewTextBoxColumn();
            this.inventarioDtoFiltroBindingSource = new BindingSource(this.components);
            this.almacenDtoBindingSource1 = new BindingSource(this.components);
            this.PCentral.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.almacenDtoBindingSource)).BeginInit();
            this.PSuperior.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.inventarioDtoBindingSource)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.inventarioDtoDataGridView)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.inventarioDtoFiltroBindingSource)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.almacenDtoBindingSource1)).BeginInit();
            this.SuspendLayout();
            // 
            // PCentral
            // 
            this.PCentral.AutoScroll = true;
            this.PCentral.Controls.Add(this.inventarioDtoDataGridView);
            this.PCentral.HorizontalScrollbar = true;
            this.PCentral.Size = new Size(678, 228);
            this.PCentral.VerticalScrollbar = true;
            // 
            // PSuperior
            // 
            this.PSuperior.Size = new Size(678, 77);
            this.PSuperior.Controls.SetChildIndex(this.idAlmacenLabel, 0);
            // 
            // inventarioDtoBindingSource
            // 
            this.inventarioDtoBindingSource.DataSource = typeof(inventarioDto);
            // 
            // inventarioDtoDataGridView
            // 
            this.inventarioDtoDataGridView.AllowUserToResizeRows = false;
            this.inventarioDtoDataGridView.AutoGenerateColumns = false;
            this.inventarioDtoDataGridView.BackgroundColor = Color.FromArgb(255, 255, 255);
            this.inventarioDtoDataGridView.BorderStyle = BorderStyle.None;
            this.inventarioDtoDataGridView.CellBorderStyle = DataGridViewCellBorderStyle.None;
            this.inventarioDtoDataGridView.ColumnHeadersBorderStyle = DataGridViewHeaderBorderStyle.None;
            this.inventarioDtoDataGridView.ColumnHeadersHeightSizeMode = DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            this.inventarioDtoDataGridView.Columns.AddRange(new DataGridViewColumn[] {
            this.dataGridViewTextBoxColumn8,
            this.Estado,
            this.dataGridViewTextBoxColumn2,
            this.dataGridViewTextBoxColumn3,
            this.dataGridViewTextBoxColumn6,
            this.dataGridViewTextBoxColumn7});
            this.inventarioDtoDataGridView.DataSource = this.inventarioDtoBindingSource;
            this.inventarioDtoDataGridView.Dock = DockStyle.Fill;
            this.inventarioDtoDataGridView.EnableHeadersVisualStyles = false;
            this.inventarioDtoDataGridView.Font = new Font("Segoe UI", 11F, FontStyle.Regular, GraphicsUnit.Pixel);
            this.inventarioDtoDataGridView.GridColor = Color.FromArgb(255, 255, 255);
            this.inventarioDtoDataGridView.Location = new Point(0, 0);
            this.inventarioDtoDataGridView.Name = "inventarioDtoDataGridView";
            this.inventarioDtoDataGridView.RowHeadersBorderStyle = DataGridViewHeaderBorderStyle.None;
            this.inventarioDtoDataGridView.RowHeadersWidthSizeMode = DataGridViewRowHeadersWidthSizeMode.DisableResizing;
            this.inventarioDtoDataGridView.SelectionMode = DataGridViewSelectionMode.FullRowSelect;
            this.inventarioDtoDataGridView.Size = new Size(678, 228);
            this.inventarioDtoDataGridView.TabIndex = 0;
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
            // dataGridViewTextBoxColumn2
            // 
            this.dataGridViewTextBoxColumn2.AutoSizeMode = DataGridViewAutoSizeColumnMode.Fill;
            this.dataGridViewTextBoxColumn2.DataPropertyName = "Fecha";
            this.dataGridViewTextBoxColumn2.HeaderText = "Fecha";
            this.dataGridViewTextBoxColumn2.Name = "dataGridViewTextBoxColumn2";
            // 
            // dataGridViewTextBoxColumn3
            // 
            this.dataGridViewTextBoxColumn3.DataPropertyName = "IdAlmacen";
            this.dataGridViewTextBoxColumn3.DataSource = this.almacenDtoBindingSource;
            this.dataGridViewTextBoxColumn3.DisplayMember = "Nombre";
            this.dataGridViewTextBoxColumn3.DisplayStyle = DataGridViewComboBoxDisplayStyle.Nothing;
            this.dataGridViewTextBoxColumn3.HeaderText = "Origen";
            this.dataGridViewTextBoxColumn3.Name = "dataGridViewTextBoxColumn3";
            this.dataGridViewTextBoxColumn3.Resizable = DataGridViewTriState.True;
            this.dataGridViewTextBoxColumn3.SortMode = DataGridViewColumnSortMode.Automatic;
            this.dataGridViewTextBoxColumn3.ValueMember = "Id";
            this.dataGridViewTextBoxColumn3.Width = 150;
            // 
            // dataGridViewTextBoxColumn6
            // 
            this.dataGridViewTextBoxColumn6.DataPropertyName = "TotalArticulos";
            this.dataGridViewTextBoxColumn6.HeaderText = "Art.";
            this.dataGridViewTextBoxColumn6.Name = "dataGridViewTextBoxColumn6";
            this.dataGridViewTextBoxColumn6.ReadOnly = true;
            this.dataGridViewTextBoxColumn6.Width = 70;
            // 
            // dataGridViewTextBoxColumn7
            // 
            this.dataGridViewTextBoxColumn7.DataPropertyName = "TotalUnidades";
            this.dataGridViewTextBoxColumn7.HeaderText = "Unds.";
            this.dataGridViewTextBoxColumn7.Name = "dataGridViewTextBoxColumn7";
            this.dataGridViewTextBoxColumn7.ReadOnly = true;
            this.dataGridViewTextBoxColumn7.Width = 70;
            // 
            // inventarioDtoFiltroBindingSource
            // 
            this.inventarioDtoFiltroBindingSource.DataSource = typeof(inventarioDtoFiltro);
            // 
            // almacenDtoBindingSource1
            // 
            this.almacenDtoBindingSource1.DataSource = typeof(almacenDto);
            // 
            // uc_buscar_mov_inventario
            // 
            this.AutoScaleDimensions = new SizeF(6F, 13F);
            this.Name = "uc_buscar_mov_inventario";
            this.Size = new Size(743, 410);
            this.PCentral.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.almacenDtoBindingSource)).EndInit();
            this.PSuperior.ResumeLayout(false);
            this.PSuperior.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.inventarioDtoBindingSource)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.inventarioDtoDataGridView)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.inventarioDtoFiltroBindingSource)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.almacenDtoBindingSource1)).EndInit();
            this.ResumeLayout(false);
        }
    }
}
