namespace TPV {
    partial class uc_notificacion {
        private System.ComponentModel.IContainer components = null;

        protected override void Dispose(bool disposing) {
            if (disposing && (components != null)) {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        private void InitializeComponent() {
            this.LFecha = new MetroFramework.Controls.MetroLabel();
            this.LTexto = new MetroFramework.Controls.MetroLabel();
            this.LOrigen = new MetroFramework.Controls.MetroLabel();
            this.CBLeido = new MetroFramework.Controls.MetroCheckBox();
            this.SuspendLayout();
            // 
            // LFecha
            // 
            this.LFecha.Anchor = System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right;
            this.LFecha.AutoSize = true;
            this.LFecha.FontSize = MetroFramework.MetroLabelSize.Small;
            this.LFecha.Location = new System.Drawing.Point(148, 5);
            this.LFecha.Name = "LFecha";
            this.LFecha.Size = new System.Drawing.Size(91, 15);
            this.LFecha.TabIndex = 0;
            this.LFecha.Text = "28/12/2020 20:00";
            this.LFecha.UseStyleColors = true;
            // 
            // LTexto
            // 
            this.LTexto.AutoSize = true;
            this.LTexto.FontSize = MetroFramework.MetroLabelSize.Small;
            this.LTexto.Location = new System.Drawing.Point(9, 26);
            this.LTexto.Name = "LTexto";
            this.LTexto.Size = new System.Drawing.Size(34, 15);
            this.LTexto.TabIndex = 1;
            this.LTexto.Text = "label1";
            this.LTexto.WrapToLine = true;
            // 
            // LOrigen
            // 
            this.LOrigen.AutoSize = true;
            this.LOrigen.FontSize = MetroFramework.MetroLabelSize.Small;
            this.LOrigen.FontWeight = MetroFramework.MetroLabelWeight.Bold;
            this.LOrigen.Location = new System.Drawing.Point(8, 5);
            this.LOrigen.Name = "LOrigen";
            this.LOrigen.Size = new System.Drawing.Size(78, 15);
            this.LOrigen.TabIndex = 2;
            this.LOrigen.Text = "metroLabel1";
            this.LOrigen.UseStyleColors = true;
            // 
            // CBLeido
            // 
            this.CBLeido.Anchor = System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right;
            this.CBLeido.CheckAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.CBLeido.Location = new System.Drawing.Point(244, 5);
            this.CBLeido.Name = "CBLeido";
            this.CBLeido.Size = new System.Drawing.Size(52, 15);
            this.CBLeido.TabIndex = 3;
            this.CBLeido.Text = "Leido";
            this.CBLeido.UseSelectable = true;
            this.CBLeido.CheckedChanged += new System.EventHandler(this.CBLeido_CheckedChanged);
            // 
            // uc_notificacion
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.AutoSize = true;
            this.Controls.Add(this.CBLeido);
            this.Controls.Add(this.LOrigen);
            this.Controls.Add(this.LTexto);
            this.Controls.Add(this.LFecha);
            this.Name = "uc_notificacion";
            this.Size = new System.Drawing.Size(305, 102);
            this.ResumeLayout(false);
            this.PerformLayout();
        }

        private MetroFramework.Controls.MetroLabel LFecha;
        private MetroFramework.Controls.MetroLabel LTexto;
        private MetroFramework.Controls.MetroLabel LOrigen;
        private MetroFramework.Controls.MetroCheckBox CBLeido;
    }
}
