namespace TPV
{
    partial class ucEdicionTexto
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
            this.TBTexto = new System.Windows.Forms.TextBox();
            this.PAbajo = new MetroFramework.Controls.MetroPanel();
            this.btnCancelar = new MetroFramework.Controls.MetroButton();
            this.btnAceptar = new MetroFramework.Controls.MetroButton();
            this.PAbajo.SuspendLayout();
            this.SuspendLayout();
            // 
            // TBTexto
            // 
            this.TBTexto.AcceptsReturn = true;
            this.TBTexto.Dock = System.Windows.Forms.DockStyle.Fill;
            this.TBTexto.Font = new System.Drawing.Font("Segoe UI", 10F);
            this.TBTexto.Multiline = true;
            this.TBTexto.Name = "TBTexto";
            this.TBTexto.ScrollBars = System.Windows.Forms.ScrollBars.Vertical;
            this.TBTexto.TabIndex = 0;
            // 
            // PAbajo
            // 
            this.PAbajo.Controls.Add(this.btnCancelar);
            this.PAbajo.Controls.Add(this.btnAceptar);
            this.PAbajo.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.PAbajo.Name = "PAbajo";
            this.PAbajo.Size = new System.Drawing.Size(500, 45);
            this.PAbajo.TabIndex = 1;
            // 
            // btnCancelar
            // 
            this.btnCancelar.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.btnCancelar.DialogResult = System.Windows.Forms.DialogResult.Cancel;
            this.btnCancelar.Location = new System.Drawing.Point(405, 10);
            this.btnCancelar.Name = "btnCancelar";
            this.btnCancelar.Size = new System.Drawing.Size(85, 25);
            this.btnCancelar.TabIndex = 1;
            this.btnCancelar.Text = "Cancelar";
            // 
            // btnAceptar
            // 
            this.btnAceptar.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.btnAceptar.DialogResult = System.Windows.Forms.DialogResult.OK;
            this.btnAceptar.Location = new System.Drawing.Point(310, 10);
            this.btnAceptar.Name = "btnAceptar";
            this.btnAceptar.Size = new System.Drawing.Size(85, 25);
            this.btnAceptar.TabIndex = 0;
            this.btnAceptar.Text = "Aceptar";
            // 
            // ucEdicionTexto
            // 
            this.Controls.Add(this.TBTexto);
            this.Controls.Add(this.PAbajo);
            this.Name = "ucEdicionTexto";
            this.Size = new System.Drawing.Size(500, 350);
            this.Controls.SetChildIndex(this.PAbajo, 0);
            this.Controls.SetChildIndex(this.TBTexto, 0);
            this.PAbajo.ResumeLayout(false);
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        private System.Windows.Forms.TextBox TBTexto;
        private MetroFramework.Controls.MetroPanel PAbajo;
        public MetroFramework.Controls.MetroButton btnCancelar;
        private MetroFramework.Controls.MetroButton btnAceptar;
    }
}
