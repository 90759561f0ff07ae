namespace TPV
{
    partial class FmLogin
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
            this.LUsuario = new MetroFramework.Controls.MetroLabel();
            this.TUsuario = new MetroFramework.Controls.MetroTextBox();
            this.LClave = new MetroFramework.Controls.MetroLabel();
            this.TClave = new MetroFramework.Controls.MetroTextBox();
            this.BEntrar = new MetroFramework.Controls.MetroButton();
            this.BCancelar = new MetroFramework.Controls.MetroButton();
            this.SuspendLayout();
            // 
            // metroStyleManager1
            // 
            this.metroStyleManager1.Owner = this;
            this.metroStyleManager1.Style = MetroFramework.MetroColorStyle.Blue;
            this.metroStyleManager1.Theme = MetroFramework.MetroThemeStyle.Light;
            // 
            // LUsuario
            // 
            this.LUsuario.AutoSize = true;
            this.LUsuario.Location = new System.Drawing.Point(23, 74);
            this.LUsuario.Name = "LUsuario";
            this.LUsuario.Size = new System.Drawing.Size(53, 19);
            this.LUsuario.TabIndex = 0;
            this.LUsuario.Text = "Usuario";
            // 
            // TUsuario
            // 
            this.TUsuario.Location = new System.Drawing.Point(110, 72);
            this.TUsuario.Name = "TUsuario";
            this.TUsuario.Size = new System.Drawing.Size(170, 23);
            this.TUsuario.TabIndex = 1;
            this.TUsuario.UseSelectable = true;
            // 
            // LClave
            // 
            this.LClave.AutoSize = true;
            this.LClave.Location = new System.Drawing.Point(23, 110);
            this.LClave.Name = "LClave";
            this.LClave.Size = new System.Drawing.Size(75, 19);
            this.LClave.TabIndex = 2;
            this.LClave.Text = "Contraseña";
            // 
            // TClave
            // 
            this.TClave.Location = new System.Drawing.Point(110, 108);
            this.TClave.Name = "TClave";
            this.TClave.PasswordChar = '*';
            this.TClave.Size = new System.Drawing.Size(170, 23);
            this.TClave.TabIndex = 3;
            this.TClave.UseSelectable = true;
            // 
            // BEntrar
            // 
            this.BEntrar.Location = new System.Drawing.Point(110, 150);
            this.BEntrar.Name = "BEntrar";
            this.BEntrar.Size = new System.Drawing.Size(80, 27);
            this.BEntrar.TabIndex = 4;
            this.BEntrar.Text = "Entrar";
            this.BEntrar.Click += new System.EventHandler(this.BEntrar_Click);
            // 
            // BCancelar
            // 
            this.BCancelar.DialogResult = System.Windows.Forms.DialogResult.Cancel;
            this.BCancelar.Location = new System.Drawing.Point(200, 150);
            this.BCancelar.Name = "BCancelar";
            this.BCancelar.Size = new System.Drawing.Size(80, 27);
            this.BCancelar.TabIndex = 5;
            this.BCancelar.Text = "Cancelar";
            // 
            // FmLogin
            // 
            this.AcceptButton = this.BEntrar;
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.CancelButton = this.BCancelar;
            this.ClientSize = new System.Drawing.Size(304, 200);
            this.Controls.Add(this.LUsuario);
            this.Controls.Add(this.TUsuario);
            this.Controls.Add(this.LClave);
            this.Controls.Add(this.TClave);
            this.Controls.Add(this.BEntrar);
            this.Controls.Add(this.BCancelar);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedDialog;
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "FmLogin";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.StyleManager = this.metroStyleManager1;
            this.Text = "TPV - Acceso";
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        private MetroFramework.Components.MetroStyleManager metroStyleManager1;
        private MetroFramework.Controls.MetroLabel LUsuario;
        private MetroFramework.Controls.MetroTextBox TUsuario;
        private MetroFramework.Controls.MetroLabel LClave;
        private MetroFramework.Controls.MetroTextBox TClave;
        private MetroFramework.Controls.MetroButton BEntrar;
        private MetroFramework.Controls.MetroButton BCancelar;
    }
}
