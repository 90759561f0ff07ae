namespace TPV
{
    partial class ucArticulos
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
            this.LTitulo = new MetroFramework.Controls.MetroLabel();
            this.TBCodebar = new MetroFramework.Controls.MetroTextBox();
            this.BBuscar = new MetroFramework.Controls.MetroButton();
            this.LArticulo = new MetroFramework.Controls.MetroLabel();
            this.SuspendLayout();
            // 
            // LTitulo
            // 
            this.LTitulo.AutoSize = true;
            this.LTitulo.Location = new System.Drawing.Point(0, 5);
            this.LTitulo.Name = "LTitulo";
            this.LTitulo.Size = new System.Drawing.Size(58, 19);
            this.LTitulo.TabIndex = 0;
            this.LTitulo.Text = "Artículo:";
            // 
            // TBCodebar
            // 
            this.TBCodebar.Location = new System.Drawing.Point(70, 3);
            this.TBCodebar.Name = "TBCodebar";
            this.TBCodebar.Size = new System.Drawing.Size(140, 23);
            this.TBCodebar.TabIndex = 1;
            this.TBCodebar.TextChanged += new System.EventHandler(this.TBCodebar_TextChanged);
            this.TBCodebar.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.TBCodebar_KeyPress);
            // 
            // BBuscar
            // 
            this.BBuscar.Location = new System.Drawing.Point(215, 3);
            this.BBuscar.Name = "BBuscar";
            this.BBuscar.Size = new System.Drawing.Size(27, 23);
            this.BBuscar.TabIndex = 2;
            this.BBuscar.Text = "...";
            this.BBuscar.Click += new System.EventHandler(this.BBuscar_Click);
            // 
            // LArticulo
            // 
            this.LArticulo.Location = new System.Drawing.Point(250, 5);
            this.LArticulo.Name = "LArticulo";
            this.LArticulo.Size = new System.Drawing.Size(300, 19);
            this.LArticulo.TabIndex = 3;
            // 
            // ucArticulos
            // 
            this.Controls.Add(this.LArticulo);
            this.Controls.Add(this.BBuscar);
            this.Controls.Add(this.TBCodebar);
            this.Controls.Add(this.LTitulo);
            this.Name = "ucArticulos";
            this.Size = new System.Drawing.Size(556, 30);
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        private MetroFramework.Controls.MetroLabel LTitulo;
        private MetroFramework.Controls.MetroTextBox TBCodebar;
        private MetroFramework.Controls.MetroButton BBuscar;
        private MetroFramework.Controls.MetroLabel LArticulo;
    }
}
