namespace TPV
{
    partial class uc_mant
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

        #region Component Designer generated code

        private void InitializeComponent()
        {
            this.bw = new System.ComponentModel.BackgroundWorker();
            this.PGridEdicion = new MetroFramework.Controls.MetroPanel();
            this.PanelGrid = new MetroFramework.Controls.MetroPanel();
            this.PanelEdicion = new MetroFramework.Controls.MetroPanel();
            this.PGridEdicion.SuspendLayout();
            this.SuspendLayout();
            // 
            // PDerecho
            // 
            this.PDerecho.Location = new System.Drawing.Point(390, 53);
            this.PDerecho.Size = new System.Drawing.Size(200, 312);
            // 
            // bw
            // 
            this.bw.DoWork += new System.ComponentModel.DoWorkEventHandler(this.bw_DoWork);
            this.bw.RunWorkerCompleted += new System.ComponentModel.RunWorkerCompletedEventHandler(this.bw_RunWorkerCompleted);
            // 
            // PGridEdicion
            // 
            this.PGridEdicion.Controls.Add(this.PanelGrid);
            this.PGridEdicion.Controls.Add(this.PanelEdicion);
            this.PGridEdicion.CustomBackColorBlack = System.Drawing.Color.FromArgb(((int)(((byte)(17)))), ((int)(((byte)(17)))), ((int)(((byte)(17)))));
            this.PGridEdicion.CustomBackColorLight = System.Drawing.Color.White;
            this.PGridEdicion.Dock = System.Windows.Forms.DockStyle.Fill;
            this.PGridEdicion.HorizontalScrollbarBarColor = false;
            this.PGridEdicion.HorizontalScrollbarHighlightOnWheel = false;
            this.PGridEdicion.HorizontalScrollbarSize = 10;
            this.PGridEdicion.Location = new System.Drawing.Point(65, 53);
            this.PGridEdicion.Name = "PGridEdicion";
            this.PGridEdicion.Size = new System.Drawing.Size(325, 312);
            this.PGridEdicion.TabIndex = 6;
            this.PGridEdicion.VerticalScrollbarBarColor = true;
            this.PGridEdicion.VerticalScrollbarHighlightOnWheel = false;
            this.PGridEdicion.VerticalScrollbarSize = 10;
            // 
            // PanelGrid
            // 
            this.PanelGrid.AutoScroll = true;
            this.PanelGrid.CustomBackColorBlack = System.Drawing.Color.FromArgb(((int)(((byte)(17)))), ((int)(((byte)(17)))), ((int)(((byte)(17)))));
            this.PanelGrid.CustomBackColorLight = System.Drawing.Color.White;
            this.PanelGrid.Dock = System.Windows.Forms.DockStyle.Fill;
            this.PanelGrid.HorizontalScrollbar = true;
            this.PanelGrid.HorizontalScrollbarBarColor = true;
            this.PanelGrid.HorizontalScrollbarHighlightOnWheel = false;
            this.PanelGrid.HorizontalScrollbarSize = 10;
            this.PanelGrid.Location = new System.Drawing.Point(0, 0);
            this.PanelGrid.Name = "PanelGrid";
            this.PanelGrid.Size = new System.Drawing.Size(325, 223);
            this.PanelGrid.TabIndex = 9;
            this.PanelGrid.VerticalScrollbar = true;
            this.PanelGrid.VerticalScrollbarBarColor = true;
            this.PanelGrid.VerticalScrollbarHighlightOnWheel = false;
            this.PanelGrid.VerticalScrollbarSize = 10;
            // 
            // PanelEdicion
            // 
            this.PanelEdicion.CustomBackColorBlack = System.Drawing.Color.FromArgb(((int)(((byte)(17)))), ((int)(((byte)(17)))), ((int)(((byte)(17)))));
            this.PanelEdicion.CustomBackColorLight = System.Drawing.Color.White;
            this.PanelEdicion.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.PanelEdicion.HorizontalScrollbarBarColor = true;
            this.PanelEdicion.HorizontalScrollbarHighlightOnWheel = false;
            this.PanelEdicion.HorizontalScrollbarSize = 10;
            this.PanelEdicion.Location = new System.Drawing.Point(0, 223);
            this.PanelEdicion.Name = "PanelEdicion";
            this.PanelEdicion.Size = new System.Drawing.Size(325, 89);
            this.PanelEdicion.TabIndex = 2;
            this.PanelEdicion.VerticalScrollbarBarColor = true;
            this.PanelEdicion.VerticalScrollbarHighlightOnWheel = false;
            this.PanelEdicion.VerticalScrollbarSize = 10;
            // 
            // uc_mant
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.Controls.Add(this.PGridEdicion);
            this.Name = "uc_mant";
            this.Size = new System.Drawing.Size(590, 365);
            this.Load += new System.EventHandler(this.uc_mant_Load);
            this.Controls.SetChildIndex(this.PDerecho, 0);
            this.Controls.SetChildIndex(this.PGridEdicion, 0);
            this.PGridEdicion.ResumeLayout(false);
            this.ResumeLayout(false);

        }

        #endregion

        public MetroFramework.Controls.MetroPanel PanelEdicion;
        public MetroFramework.Controls.MetroPanel PanelGrid;
        public System.ComponentModel.BackgroundWorker bw;
        private MetroFramework.Controls.MetroPanel PGridEdicion;
    }
}
