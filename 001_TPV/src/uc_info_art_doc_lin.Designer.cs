namespace TPV
{
    partial class uc_info_art_doc_lin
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
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle1 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle2 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle3 = new System.Windows.Forms.DataGridViewCellStyle();
            this.PanelGeneral = new MetroFramework.Controls.MetroPanel();
            this.PanelGridStk = new MetroFramework.Controls.MetroPanel();
            this.PCargando = new MetroFramework.Controls.MetroPanel();
            this.label1 = new MetroFramework.Controls.MetroLabel();
            this.almArtDtoDataGridView = new MetroFramework.Controls.MetroGrid();
            this.Almacen = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.stockDataGridViewTextBoxColumn = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.almArtDtoBindingSource = new System.Windows.Forms.BindingSource(this.components);
            this.PBImagen = new System.Windows.Forms.PictureBox();
            this.backgroundWorker1 = new System.ComponentModel.BackgroundWorker();
            this.PanelGeneral.SuspendLayout();
            this.PanelGridStk.SuspendLayout();
            this.PCargando.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.almArtDtoDataGridView)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.almArtDtoBindingSource)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.PBImagen)).BeginInit();
            this.SuspendLayout();
            // 
            // PanelGeneral
            // 
            this.PanelGeneral.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
            this.PanelGeneral.Controls.Add(this.PBImagen);
            this.PanelGeneral.Controls.Add(this.PanelGridStk);
            this.PanelGeneral.CustomBackColorBlack = System.Drawing.Color.FromArgb(17, 17, 17);
            this.PanelGeneral.CustomBackColorLight = System.Drawing.Color.White;
            this.PanelGeneral.Dock = System.Windows.Forms.DockStyle.Fill;
            this.PanelGeneral.HorizontalScrollbarBarColor = true;
            this.PanelGeneral.HorizontalScrollbarHighlightOnWheel = false;
            this.PanelGeneral.HorizontalScrollbarSize = 10;
            this.PanelGeneral.Location = new System.Drawing.Point(0, 0);
            this.PanelGeneral.Name = "PanelGeneral";
            this.PanelGeneral.Padding = new System.Windows.Forms.Padding(5);
            this.PanelGeneral.Size = new System.Drawing.Size(400, 149);
            this.PanelGeneral.TabIndex = 2;
            this.PanelGeneral.VerticalScrollbarBarColor = true;
            this.PanelGeneral.VerticalScrollbarHighlightOnWheel = false;
            this.PanelGeneral.VerticalScrollbarSize = 10;
            // 
            // PanelGridStk
            // 
            this.PanelGridStk.AutoScroll = true;
            this.PanelGridStk.BackColor = System.Drawing.Color.Transparent;
            this.PanelGridStk.Controls.Add(this.PCargando);
            this.PanelGridStk.Controls.Add(this.almArtDtoDataGridView);
            this.PanelGridStk.CustomBackColorBlack = System.Drawing.Color.FromArgb(17, 17, 17);
            this.PanelGridStk.CustomBackColorLight = System.Drawing.Color.White;
            this.PanelGridStk.Dock = System.Windows.Forms.DockStyle.Left;
            this.PanelGridStk.HorizontalScrollbar = true;
            this.PanelGridStk.HorizontalScrollbarBarColor = true;
            this.PanelGridStk.HorizontalScrollbarHighlightOnWheel = false;
            this.PanelGridStk.HorizontalScrollbarSize = 10;
            this.PanelGridStk.Location = new System.Drawing.Point(5, 5);
            this.PanelGridStk.Name = "PanelGridStk";
            this.PanelGridStk.Padding = new System.Windows.Forms.Padding(0, 0, 5, 0);
            this.PanelGridStk.Size = new System.Drawing.Size(191, 139);
            this.PanelGridStk.TabIndex = 1;
            this.PanelGridStk.VerticalScrollbar = true;
            this.PanelGridStk.VerticalScrollbarBarColor = true;
            this.PanelGridStk.VerticalScrollbarHighlightOnWheel = false;
            this.PanelGridStk.VerticalScrollbarSize = 10;
            // 
            // PCargando
            // 
            this.PCargando.Controls.Add(this.label1);
            this.PCargando.CustomBackColorBlack = System.Drawing.Color.FromArgb(17, 17, 17);
            this.PCargando.CustomBackColorLight = System.Drawing.Color.White;
            this.PCargando.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.PCargando.HorizontalScrollbarBarColor = true;
            this.PCargando.HorizontalScrollbarHighlightOnWheel = false;
            this.PCargando.HorizontalScrollbarSize = 10;
            this.PCargando.Location = new System.Drawing.Point(0, 113);
            this.PCargando.Name = "PCargando";
            this.PCargando.Size = new System.Drawing.Size(186, 26);
            this.PCargando.TabIndex = 1;
            this.PCargando.VerticalScrollbarBarColor = true;
            this.PCargando.VerticalScrollbarHighlightOnWheel = false;
            this.PCargando.VerticalScrollbarSize = 10;
            this.PCargando.Visible = false;
            // 
            // label1
            // 
            this.label1.AutoSize = true;
            this.label1.ForeColor = System.Drawing.Color.Red;
            this.label1.Location = new System.Drawing.Point(59, 4);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(91, 19);
            this.label1.TabIndex = 0;
            this.label1.Text = "CARGANDO...";
            // 
            // almArtDtoDataGridView
            // 
            this.almArtDtoDataGridView.AllowUserToResizeRows = false;
            this.almArtDtoDataGridView.AutoGenerateColumns = false;
            this.almArtDtoDataGridView.BackgroundColor = System.Drawing.Color.FromArgb(255, 255, 255);
            this.almArtDtoDataGridView.BorderStyle = System.Windows.Forms.BorderStyle.None;
            this.almArtDtoDataGridView.CellBorderStyle = System.Windows.Forms.DataGridViewCellBorderStyle.None;
            this.almArtDtoDataGridView.ColumnHeadersBorderStyle = System.Windows.Forms.DataGridViewHeaderBorderStyle.None;
            dataGridViewCellStyle1.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
            dataGridViewCellStyle1.BackColor = System.Drawing.Color.FromArgb(170, 170, 170);
            dataGridViewCellStyle1.Font = new System.Drawing.Font("Segoe UI", 11F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Pixel);
            dataGridViewCellStyle1.ForeColor = System.Drawing.Color.FromArgb(0, 0, 0);
            dataGridViewCellStyle1.SelectionBackColor = System.Drawing.Color.FromArgb(177, 58, 58);
            dataGridViewCellStyle1.SelectionForeColor = System.Drawing.Color.FromArgb(255, 255, 255);
            dataGridViewCellStyle1.WrapMode = System.Windows.Forms.DataGridViewTriState.True;
            this.almArtDtoDataGridView.ColumnHeadersDefaultCellStyle = dataGridViewCellStyle1;
            this.almArtDtoDataGridView.Columns.AddRange(new System.Windows.Forms.DataGridViewColumn[] {
            this.Almacen,
            this.stockDataGridViewTextBoxColumn});
            this.almArtDtoDataGridView.DataSource = this.almArtDtoBindingSource;
            dataGridViewCellStyle2.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
            dataGridViewCellStyle2.BackColor = System.Drawing.Color.FromArgb(255, 255, 255);
            dataGridViewCellStyle2.Font = new System.Drawing.Font("Segoe UI", 11F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Pixel);
            dataGridViewCellStyle2.ForeColor = System.Drawing.Color.FromArgb(136, 136, 136);
            dataGridViewCellStyle2.SelectionBackColor = System.Drawing.Color.FromArgb(177, 58, 58);
            dataGridViewCellStyle2.SelectionForeColor = System.Drawing.Color.FromArgb(255, 255, 255);
            dataGridViewCellStyle2.WrapMode = System.Windows.Forms.DataGridViewTriState.False;
            this.almArtDtoDataGridView.DefaultCellStyle = dataGridViewCellStyle2;
            this.almArtDtoDataGridView.Dock = System.Windows.Forms.DockStyle.Fill;
            this.almArtDtoDataGridView.EnableHeadersVisualStyles = false;
            this.almArtDtoDataGridView.Font = new System.Drawing.Font("Segoe UI", 11F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Pixel);
            this.almArtDtoDataGridView.GridColor = System.Drawing.Color.FromArgb(255, 255, 255);
            this.almArtDtoDataGridView.Location = new System.Drawing.Point(0, 0);
            this.almArtDtoDataGridView.Name = "almArtDtoDataGridView";
            this.almArtDtoDataGridView.RowHeadersBorderStyle = System.Windows.Forms.DataGridViewHeaderBorderStyle.None;
            dataGridViewCellStyle3.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
            dataGridViewCellStyle3.BackColor = System.Drawing.Color.FromArgb(170, 170, 170);
            dataGridViewCellStyle3.Font = new System.Drawing.Font("Segoe UI", 11F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Pixel);
            dataGridViewCellStyle3.ForeColor = System.Drawing.Color.FromArgb(0, 0, 0);
            dataGridViewCellStyle3.SelectionBackColor = System.Drawing.Color.FromArgb(177, 58, 58);
            dataGridViewCellStyle3.SelectionForeColor = System.Drawing.Color.FromArgb(255, 255, 255);
            dataGridViewCellStyle3.WrapMode = System.Windows.Forms.DataGridViewTriState.True;
            this.almArtDtoDataGridView.RowHeadersDefaultCellStyle = dataGridViewCellStyle3;
            this.almArtDtoDataGridView.RowHeadersWidthSizeMode = System.Windows.Forms.DataGridViewRowHeadersWidthSizeMode.DisableResizing;
            this.almArtDtoDataGridView.SelectionMode = System.Windows.Forms.DataGridViewSelectionMode.FullRowSelect;
            this.almArtDtoDataGridView.Size = new System.Drawing.Size(186, 139);
            this.almArtDtoDataGridView.TabIndex = 0;
            // 
            // Almacen
            // 
            this.Almacen.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.Fill;
            this.Almacen.DataPropertyName = "Almacen";
            this.Almacen.HeaderText = "Almacen";
            this.Almacen.Name = "Almacen";
            this.Almacen.ReadOnly = true;
            // 
            // stockDataGridViewTextBoxColumn
            // 
            this.stockDataGridViewTextBoxColumn.DataPropertyName = "Stock";
            this.stockDataGridViewTextBoxColumn.HeaderText = "Stock";
            this.stockDataGridViewTextBoxColumn.Name = "stockDataGridViewTextBoxColumn";
            this.stockDataGridViewTextBoxColumn.Width = 50;
            // 
            // almArtDtoBindingSource
            // 
            this.almArtDtoBindingSource.DataSource = typeof(CommonUtils.objetosDTOs.almArtDto);
            // 
            // PBImagen
            // 
            this.PBImagen.BackColor = System.Drawing.Color.Transparent;
            this.PBImagen.Dock = System.Windows.Forms.DockStyle.Fill;
            this.PBImagen.Location = new System.Drawing.Point(196, 5);
            this.PBImagen.Name = "PBImagen";
            this.PBImagen.Size = new System.Drawing.Size(199, 139);
            this.PBImagen.SizeMode = System.Windows.Forms.PictureBoxSizeMode.Zoom;
            this.PBImagen.TabIndex = 0;
            this.PBImagen.TabStop = false;
            // 
            // backgroundWorker1
            // 
            this.backgroundWorker1.WorkerSupportsCancellation = true;
            this.backgroundWorker1.DoWork += new System.ComponentModel.DoWorkEventHandler(this.backgroundWorker1_DoWork);
            this.backgroundWorker1.RunWorkerCompleted += new System.ComponentModel.RunWorkerCompletedEventHandler(this.backgroundWorker1_RunWorkerCompleted);
            // 
            // uc_info_art_doc_lin
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.Controls.Add(this.PanelGeneral);
            this.Name = "uc_info_art_doc_lin";
            this.Size = new System.Drawing.Size(400, 149);
            this.PanelGeneral.ResumeLayout(false);
            this.PanelGridStk.ResumeLayout(false);
            this.PCargando.ResumeLayout(false);
            this.PCargando.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.almArtDtoDataGridView)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.almArtDtoBindingSource)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.PBImagen)).EndInit();
            this.ResumeLayout(false);

        }

        private MetroFramework.Controls.MetroPanel PanelGeneral;
        private MetroFramework.Controls.MetroPanel PanelGridStk;
        private MetroFramework.Controls.MetroGrid almArtDtoDataGridView;
        private System.Windows.Forms.PictureBox PBImagen;
        private System.Windows.Forms.BindingSource almArtDtoBindingSource;
        private System.Windows.Forms.DataGridViewTextBoxColumn Almacen;
        private System.Windows.Forms.DataGridViewTextBoxColumn stockDataGridViewTextBoxColumn;
        private System.ComponentModel.BackgroundWorker backgroundWorker1;
        private MetroFramework.Controls.MetroPanel PCargando;
        private MetroFramework.Controls.MetroLabel label1;
    }
}
