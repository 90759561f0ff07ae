namespace TPV
{
    partial class FormNotificaciones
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
            this.uc_notificaciones1 = new TPV.uc_notificaciones();
            this.SuspendLayout();
            // 
            // uc_notificaciones1
            // 
            this.uc_notificaciones1.AutoScroll = true;
            this.uc_notificaciones1.Location = new System.Drawing.Point(16, 57);
            this.uc_notificaciones1.Name = "uc_notificaciones1";
            this.uc_notificaciones1.Size = new System.Drawing.Size(326, 232);
            this.uc_notificaciones1.TabIndex = 0;
            this.uc_notificaciones1.UseSelectable = true;
            // 
            // FormNotificaciones
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(356, 300);
            this.Controls.Add(this.uc_notificaciones1);
            this.Name = "FormNotificaciones";
            this.Text = "Notificaciones";
            this.ResumeLayout(false);

        }

        private uc_notificaciones uc_notificaciones1;
    }
}
