namespace TPV
{
    partial class Main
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
            this.metroStyleManager1 = new MetroFramework.Components.MetroStyleManager(this.components);
            this.metroMenuStrip1 = new System.Windows.Forms.MenuStrip();
            this.pageCollection1 = new MetroFramework.Controls.MetroTabControl();
            this.menuPestanas = new System.Windows.Forms.ContextMenuStrip(this.components);
            this.cerrarPestana = new System.Windows.Forms.ToolStripMenuItem();
            this.statusStrip1 = new System.Windows.Forms.StatusStrip();
            this.LAyuda = new System.Windows.Forms.ToolStripStatusLabel();
            this.LNotificaciones = new System.Windows.Forms.ToolStripStatusLabel();
            this.statusStrip1.SuspendLayout();
            this.SuspendLayout();
            // 
            // metroStyleManager1
            // 
            this.metroStyleManager1.Owner = this;
            this.metroStyleManager1.Style = MetroFramework.MetroColorStyle.Blue;
            this.metroStyleManager1.Theme = MetroFramework.MetroThemeStyle.Light;
            // 
            // metroMenuStrip1
            // 
            this.metroMenuStrip1.Location = new System.Drawing.Point(0, 0);
            this.metroMenuStrip1.Name = "metroMenuStrip1";
            this.metroMenuStrip1.Size = new System.Drawing.Size(1024, 24);
            this.metroMenuStrip1.TabIndex = 0;
            // 
            // pageCollection1
            // 
            this.pageCollection1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.pageCollection1.Location = new System.Drawing.Point(0, 24);
            this.pageCollection1.Name = "pageCollection1";
            this.pageCollection1.Size = new System.Drawing.Size(1024, 722);
            this.pageCollection1.TabIndex = 1;
            this.pageCollection1.UseSelectable = true;
            this.pageCollection1.SelectedIndexChanged += new System.EventHandler(this.pageCollection1_SelectedIndexChanged);
            this.pageCollection1.ControlAdded += new System.Windows.Forms.ControlEventHandler(this.pageCollection1_ControlAdded);
            this.pageCollection1.MouseUp += new System.Windows.Forms.MouseEventHandler(this.pageCollection1_MouseUp);
            // 
            // menuPestanas
            // 
            this.menuPestanas.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.cerrarPestana});
            this.menuPestanas.Name = "menuPestanas";
            // 
            // cerrarPestana
            // 
            this.cerrarPestana.Name = "cerrarPestana";
            this.cerrarPestana.Text = "Cerrar";
            this.cerrarPestana.Click += new System.EventHandler(this.cerrarPestana_Click);
            // 
            // statusStrip1
            // 
            this.statusStrip1.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.LAyuda,
            this.LNotificaciones});
            this.statusStrip1.Location = new System.Drawing.Point(0, 746);
            this.statusStrip1.Name = "statusStrip1";
            this.statusStrip1.Size = new System.Drawing.Size(1024, 22);
            this.statusStrip1.TabIndex = 2;
            // 
            // LAyuda
            // 
            this.LAyuda.Name = "LAyuda";
            this.LAyuda.Size = new System.Drawing.Size(1009, 17);
            this.LAyuda.Spring = true;
            this.LAyuda.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // LNotificaciones
            // 
            this.LNotificaciones.IsLink = true;
            this.LNotificaciones.Name = "LNotificaciones";
            this.LNotificaciones.Size = new System.Drawing.Size(120, 17);
            this.LNotificaciones.Click += new System.EventHandler(this.LNotificaciones_Click);
            // 
            // Main
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(1024, 768);
            this.Controls.Add(this.pageCollection1);
            this.Controls.Add(this.statusStrip1);
            this.Controls.Add(this.metroMenuStrip1);
            this.MainMenuStrip = this.metroMenuStrip1;
            this.Name = "Main";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.StyleManager = this.metroStyleManager1;
            this.Text = "TPV";
            this.WindowState = System.Windows.Forms.FormWindowState.Maximized;
            this.statusStrip1.ResumeLayout(false);
            this.statusStrip1.PerformLayout();
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        private MetroFramework.Components.MetroStyleManager metroStyleManager1;
        public System.Windows.Forms.MenuStrip metroMenuStrip1;
        public MetroFramework.Controls.MetroTabControl pageCollection1;
        private System.Windows.Forms.ContextMenuStrip menuPestanas;
        private System.Windows.Forms.ToolStripMenuItem cerrarPestana;
        private System.Windows.Forms.StatusStrip statusStrip1;
        public System.Windows.Forms.ToolStripStatusLabel LAyuda;
        public System.Windows.Forms.ToolStripStatusLabel LNotificaciones;
    }
}
