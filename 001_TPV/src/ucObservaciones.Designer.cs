namespace TPV
{
    partial class ucObservaciones
    {
        /// <summary> 
        /// Required designer variable.
        /// </summary>
        private System.ComponentModel.IContainer components = null;

        /// <summary> 
        /// Clean up any resources being used.
        /// </summary>
        /// <param name="disposing">true if managed resources should be disposed; otherwise, false.</param>
        protected override void Dispose(bool disposing) {
            if (disposing && (components != null)) {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region Component Designer generated code

        /// <summary> 
        /// Required method for Designer support - do not modify 
        /// the contents of this method with the code editor.
        /// </summary>
        private void InitializeComponent() {
            this.TBObservaciones = new MetroFramework.Controls.MetroTextBox();
            this.LObs = new MetroFramework.Controls.MetroLabel();
            this.buttonObs = new MetroFramework.Controls.MetroIconButton();
            this.SuspendLayout();
            // 
            // TBObservaciones
            // 
            this.TBObservaciones.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) | System.Windows.Forms.AnchorStyles.Right)));
            this.TBObservaciones.CustomButton.Image = null;
            this.TBObservaciones.CustomButton.Location = new System.Drawing.Point(268, 1);
            this.TBObservaciones.CustomButton.Name = "";
            this.TBObservaciones.CustomButton.Size = new System.Drawing.Size(21, 21);
            this.TBObservaciones.CustomButton.Style = MetroFramework.MetroColorStyle.Blue;
            this.TBObservaciones.CustomButton.TabIndex = 1;
            this.TBObservaciones.CustomButton.Theme = MetroFramework.MetroThemeStyle.Light;
            this.TBObservaciones.CustomButton.UseSelectable = true;
            this.TBObservaciones.CustomButton.Visible = false;
            this.TBObservaciones.Lines = new string[0];
            this.TBObservaciones.Location = new System.Drawing.Point(79, 2);
            this.TBObservaciones.MaxLength = 32767;
            this.TBObservaciones.Multiline = true;
            this.TBObservaciones.Name = "TBObservaciones";
            this.TBObservaciones.PasswordChar = '\0';
            this.TBObservaciones.ScrollBars = System.Windows.Forms.ScrollBars.None;
            this.TBObservaciones.SelectedText = "";
            this.TBObservaciones.SelectionLength = 0;
            this.TBObservaciones.SelectionStart = 0;
            this.TBObservaciones.ShortcutsEnabled = true;
            this.TBObservaciones.Size = new System.Drawing.Size(290, 23);
            this.TBObservaciones.TabIndex = 37;
            this.TBObservaciones.UseSelectable = true;
            this.TBObservaciones.WaterMarkColor = System.Drawing.Color.FromArgb(((int)(((byte)(109)))), ((int)(((byte)(109)))), ((int)(((byte)(109)))));
            this.TBObservaciones.WaterMarkFont = new System.Drawing.Font("Segoe UI", 12F, System.Drawing.FontStyle.Italic, System.Drawing.GraphicsUnit.Pixel);
            this.TBObservaciones.TextChanged += new System.EventHandler(this.TBObservaciones_TextChanged);
            this.TBObservaciones.KeyDown += new System.Windows.Forms.KeyEventHandler(this.TBObservaciones_KeyDown);
            this.TBObservaciones.Leave += new System.EventHandler(this.TBObservaciones_Leave);
            // 
            // LObs
            // 
            this.LObs.AutoSize = true;
            this.LObs.Location = new System.Drawing.Point(3, 5);
            this.LObs.Name = "LObs";
            this.LObs.Size = new System.Drawing.Size(54, 19);
            this.LObs.TabIndex = 36;
            this.LObs.Text = "Observ:";
            // 
            // buttonObs
            // 
            this.buttonObs.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.buttonObs.ApplyGrayToIcon = false;
            this.buttonObs.IconoBoton = global::TPV.Properties.Resources.icono_observaciones;
            this.buttonObs.Location = new System.Drawing.Point(374, 1);
            this.buttonObs.Name = "buttonObs";
            this.buttonObs.Size = new System.Drawing.Size(26, 25);
            this.buttonObs.TabIndex = 38;
            this.buttonObs.TabStop = false;
            this.buttonObs.UseSelectable = true;
            this.buttonObs.Click += new System.EventHandler(this.buttonObs_Click);
            // 
            // ucObservaciones
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.Controls.Add(this.buttonObs);
            this.Controls.Add(this.TBObservaciones);
            this.Controls.Add(this.LObs);
            this.Name = "ucObservaciones";
            this.Size = new System.Drawing.Size(406, 27);
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        #endregion
        private MetroFramework.Controls.MetroTextBox TBObservaciones;
        private MetroFramework.Controls.MetroLabel LObs;
        public MetroFramework.Controls.MetroIconButton buttonObs;
    }
}
