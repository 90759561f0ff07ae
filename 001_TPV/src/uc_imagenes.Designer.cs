namespace TPV
{
    partial class uc_imagenes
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
            this.articuloDetDtoBindingSource = new System.Windows.Forms.BindingSource(this.components);
            this.articuloDetDtoDataGridView = new MetroFramework.Controls.MetroGrid();
            this.denominacionColumn = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.opcionesColumn = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.urlColumn = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.PBImagen = new System.Windows.Forms.PictureBox();
            this.PAbajo = new MetroFramework.Controls.MetroPanel();
            this.BGuardar = new MetroFramework.Controls.MetroButton();
            ((System.ComponentModel.ISupportInitialize)(this.articuloDetDtoBindingSource)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.articuloDetDtoDataGridView)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.PBImagen)).BeginInit();
            this.PAbajo.SuspendLayout();
            this.SuspendLayout();
            // 
            // articuloDetDtoBindingSource
            // 
            this.articuloDetDtoBindingSource.DataSource = typeof(CommonUtils.objetosDTOs.articuloDetDto);
            this.articuloDetDtoBindingSource.CurrentChanged += new System.EventHandler(this.articuloDetDtoBindingSource_CurrentChanged);
            // 
            // articuloDetDtoDataGridView
            // 
            this.articuloDetDtoDataGridView.AutoGenerateColumns = false;
            this.articuloDetDtoDataGridView.Columns.AddRange(new System.Windows.Forms.DataGridViewColumn[] {
            this.denominacionColumn,
            this.opcionesColumn,
            this.urlColumn});
            this.articuloDetDtoDataGridView.DataSource = this.articuloDetDtoBindingSource;
            this.articuloDetDtoDataGridView.Dock = System.Windows.Forms.DockStyle.Fill;
            this.articuloDetDtoDataGridView.Name = "articuloDetDtoDataGridView";
            this.articuloDetDtoDataGridView.TabIndex = 0;
            this.articuloDetDtoDataGridView.CellValueChanged += new System.Windows.Forms.DataGridViewCellEventHandler(this.articuloDetDtoDataGridView_CellValueChanged);
            // 
            // denominacionColumn
            // 
            this.denominacionColumn.DataPropertyName = "Denominacion";
            this.denominacionColumn.HeaderText = "Artículo";
            this.denominacionColumn.Name = "denominacionColumn";
            this.denominacionColumn.Width = 160;
            // 
            // opcionesColumn
            // 
            this.opcionesColumn.DataPropertyName = "Opciones";
            this.opcionesColumn.HeaderText = "Opciones";
            this.opcionesColumn.Name = "opcionesColumn";
            this.opcionesColumn.Width = 120;
            // 
            // urlColumn
            // 
            this.urlColumn.DataPropertyName = "Url";
            this.urlColumn.HeaderText = "Imagen (dirección o ruta)";
            this.urlColumn.Name = "urlColumn";
            this.urlColumn.Width = 260;
            // 
            // PBImagen
            // 
            this.PBImagen.Dock = System.Windows.Forms.DockStyle.Right;
            this.PBImagen.Name = "PBImagen";
            this.PBImagen.Size = new System.Drawing.Size(250, 250);
            this.PBImagen.SizeMode = System.Windows.Forms.PictureBoxSizeMode.Zoom;
            this.PBImagen.TabIndex = 1;
            this.PBImagen.TabStop = false;
            // 
            // PAbajo
            // 
            this.PAbajo.Controls.Add(this.BGuardar);
            this.PAbajo.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.PAbajo.Name = "PAbajo";
            this.PAbajo.Size = new System.Drawing.Size(850, 45);
            this.PAbajo.TabIndex = 2;
            // 
            // BGuardar
            // 
            this.BGuardar.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.BGuardar.Location = new System.Drawing.Point(755, 10);
            this.BGuardar.Name = "BGuardar";
            this.BGuardar.Size = new System.Drawing.Size(85, 25);
            this.BGuardar.TabIndex = 0;
            this.BGuardar.Text = "Guardar";
            this.BGuardar.Click += new System.EventHandler(this.BGuardar_Click);
            // 
            // uc_imagenes
            // 
            this.Controls.Add(this.articuloDetDtoDataGridView);
            this.Controls.Add(this.PBImagen);
            this.Controls.Add(this.PAbajo);
            this.Name = "uc_imagenes";
            this.Size = new System.Drawing.Size(850, 400);
            this.Controls.SetChildIndex(this.PAbajo, 0);
            this.Controls.SetChildIndex(this.PBImagen, 0);
            this.Controls.SetChildIndex(this.articuloDetDtoDataGridView, 0);
            ((System.ComponentModel.ISupportInitialize)(this.articuloDetDtoBindingSource)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.articuloDetDtoDataGridView)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.PBImagen)).EndInit();
            this.PAbajo.ResumeLayout(false);
            this.ResumeLayout(false);

        }

        private System.Windows.Forms.BindingSource articuloDetDtoBindingSource;
        private MetroFramework.Controls.MetroGrid articuloDetDtoDataGridView;
        private System.Windows.Forms.DataGridViewTextBoxColumn denominacionColumn;
        private System.Windows.Forms.DataGridViewTextBoxColumn opcionesColumn;
        private System.Windows.Forms.DataGridViewTextBoxColumn urlColumn;
        private System.Windows.Forms.PictureBox PBImagen;
        private MetroFramework.Controls.MetroPanel PAbajo;
        private MetroFramework.Controls.MetroButton BGuardar;
    }
}
