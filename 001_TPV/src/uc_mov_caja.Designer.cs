namespace TPV
{
    partial class uc_mov_caja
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
            this.panel3 = new MetroFramework.Controls.MetroPanel();
            this.BImprimir = new MetroFramework.Controls.MetroButton();
            this.progressBar1 = new System.Windows.Forms.ProgressBar();
            this.LResultado = new MetroFramework.Controls.MetroLabel();
            this.button2 = new MetroFramework.Controls.MetroButton();
            this.button1 = new MetroFramework.Controls.MetroButton();
            this.cajaDtoBindingSource = new System.Windows.Forms.BindingSource(this.components);
            this.panel1 = new MetroFramework.Controls.MetroPanel();
            this.idCajaMovTipoComboBox = new MetroFramework.Controls.MetroComboBox();
            this.cajaMovDtoBindingSource = new System.Windows.Forms.BindingSource(this.components);
            this.cajaMovTipoDtoBindingSource = new System.Windows.Forms.BindingSource(this.components);
            this.importeTextBox = new MetroFramework.Controls.MetroTextBox();
            this.fechaDateTimePicker = new MetroFramework.Controls.MetroDateTime();
            this.conceptoTextBox = new MetroFramework.Controls.MetroTextBox();
            this.LAbierta = new MetroFramework.Controls.MetroLabel();
            this.LCerrada = new MetroFramework.Controls.MetroLabel();
            this.idCajaComboBox = new MetroFramework.Controls.MetroComboBox();
            this.backgroundWorker1 = new System.ComponentModel.BackgroundWorker();
            MetroFramework.Controls.MetroLabel idCajaLabel = new MetroFramework.Controls.MetroLabel();
            MetroFramework.Controls.MetroLabel idCajaMovTipoLabel = new MetroFramework.Controls.MetroLabel();
            MetroFramework.Controls.MetroLabel importeLabel = new MetroFramework.Controls.MetroLabel();
            MetroFramework.Controls.MetroLabel fechaLabel = new MetroFramework.Controls.MetroLabel();
            MetroFramework.Controls.MetroLabel conceptoLabel = new MetroFramework.Controls.MetroLabel();
            this.panel3.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.cajaDtoBindingSource)).BeginInit();
            this.panel1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.cajaMovDtoBindingSource)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.cajaMovTipoDtoBindingSource)).BeginInit();
            this.SuspendLayout();
            // 
            // idCajaLabel
            // 
            idCajaLabel.AutoSize = true;
            idCajaLabel.BackColor = System.Drawing.Color.Transparent;
            idCajaLabel.Location = new System.Drawing.Point(50, 17);
            idCajaLabel.Name = "idCajaLabel";
            idCajaLabel.Size = new System.Drawing.Size(38, 19);
            idCajaLabel.TabIndex = 12;
            idCajaLabel.Text = "Caja:";
            // 
            // idCajaMovTipoLabel
            // 
            idCajaMovTipoLabel.AutoSize = true;
            idCajaMovTipoLabel.Location = new System.Drawing.Point(50, 101);
            idCajaMovTipoLabel.Name = "idCajaMovTipoLabel";
            idCajaMovTipoLabel.Size = new System.Drawing.Size(38, 19);
            idCajaMovTipoLabel.TabIndex = 26;
            idCajaMovTipoLabel.Text = "Tipo:";
            // 
            // importeLabel
            // 
            importeLabel.AutoSize = true;
            importeLabel.Location = new System.Drawing.Point(308, 101);
            importeLabel.Name = "importeLabel";
            importeLabel.Size = new System.Drawing.Size(59, 19);
            importeLabel.TabIndex = 25;
            importeLabel.Text = "Importe:";
            // 
            // fechaLabel
            // 
            fechaLabel.AutoSize = true;
            fechaLabel.Location = new System.Drawing.Point(50, 68);
            fechaLabel.Name = "fechaLabel";
            fechaLabel.Size = new System.Drawing.Size(46, 19);
            fechaLabel.TabIndex = 24;
            fechaLabel.Text = "Fecha:";
            // 
            // conceptoLabel
            // 
            conceptoLabel.AutoSize = true;
            conceptoLabel.Location = new System.Drawing.Point(50, 131);
            conceptoLabel.Name = "conceptoLabel";
            conceptoLabel.Size = new System.Drawing.Size(69, 19);
            conceptoLabel.TabIndex = 23;
            conceptoLabel.Text = "Concepto:";
            // 
            // panel3
            // 
            this.panel3.Controls.Add(this.BImprimir);
            this.panel3.Controls.Add(this.progressBar1);
            this.panel3.Controls.Add(this.LResultado);
            this.panel3.Controls.Add(this.button2);
            this.panel3.Controls.Add(this.button1);
            this.panel3.CustomBackColorBlack = System.Drawing.Color.FromArgb(17, 17, 17);
            this.panel3.CustomBackColorLight = System.Drawing.Color.White;
            this.panel3.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.panel3.HorizontalScrollbarBarColor = true;
            this.panel3.HorizontalScrollbarHighlightOnWheel = false;
            this.panel3.HorizontalScrollbarSize = 10;
            this.panel3.Location = new System.Drawing.Point(65, 269);
            this.panel3.Name = "panel3";
            this.panel3.Size = new System.Drawing.Size(486, 49);
            this.panel3.TabIndex = 5;
            this.panel3.VerticalScrollbarBarColor = true;
            this.panel3.VerticalScrollbarHighlightOnWheel = false;
            this.panel3.VerticalScrollbarSize = 10;
            // 
            // BImprimir
            // 
            this.BImprimir.Location = new System.Drawing.Point(329, 8);
            this.BImprimir.Name = "BImprimir";
            this.BImprimir.Size = new System.Drawing.Size(75, 32);
            this.BImprimir.TabIndex = 22;
            this.BImprimir.Text = "Imprimir";
            this.BImprimir.UseSelectable = true;
            this.BImprimir.Visible = false;
            this.BImprimir.Click += new System.EventHandler(this.BImprimir_Click);
            // 
            // progressBar1
            // 
            this.progressBar1.Location = new System.Drawing.Point(49, 17);
            this.progressBar1.MarqueeAnimationSpeed = 15;
            this.progressBar1.Name = "progressBar1";
            this.progressBar1.Size = new System.Drawing.Size(224, 21);
            this.progressBar1.Style = System.Windows.Forms.ProgressBarStyle.Marquee;
            this.progressBar1.TabIndex = 21;
            this.progressBar1.Visible = false;
            // 
            // LResultado
            // 
            this.LResultado.BackColor = System.Drawing.Color.Transparent;
            this.LResultado.ForeColor = System.Drawing.Color.FromArgb(0, 0, 192);
            this.LResultado.Location = new System.Drawing.Point(46, 14);
            this.LResultado.Name = "LResultado";
            this.LResultado.Size = new System.Drawing.Size(221, 31);
            this.LResultado.TabIndex = 2;
            this.LResultado.Text = "La apertura de la caja se ha realizado con exito";
            // 
            // button2
            // 
            this.button2.DialogResult = System.Windows.Forms.DialogResult.Cancel;
            this.button2.Location = new System.Drawing.Point(403, 8);
            this.button2.Name = "button2";
            this.button2.Size = new System.Drawing.Size(75, 32);
            this.button2.TabIndex = 1;
            this.button2.Text = "Cerrar";
            this.button2.UseSelectable = true;
            // 
            // button1
            // 
            this.button1.Location = new System.Drawing.Point(329, 8);
            this.button1.Name = "button1";
            this.button1.Size = new System.Drawing.Size(75, 32);
            this.button1.TabIndex = 0;
            this.button1.Text = "Aceptar";
            this.button1.UseSelectable = true;
            this.button1.Click += new System.EventHandler(this.button1_Click);
            // 
            // cajaDtoBindingSource
            // 
            this.cajaDtoBindingSource.DataSource = typeof(CommonUtils.objetosDTOs.cajaDto);
            // 
            // panel1
            // 
            this.panel1.Controls.Add(idCajaMovTipoLabel);
            this.panel1.Controls.Add(this.idCajaMovTipoComboBox);
            this.panel1.Controls.Add(importeLabel);
            this.panel1.Controls.Add(this.importeTextBox);
            this.panel1.Controls.Add(fechaLabel);
            this.panel1.Controls.Add(this.fechaDateTimePicker);
            this.panel1.Controls.Add(conceptoLabel);
            this.panel1.Controls.Add(this.conceptoTextBox);
            this.panel1.Controls.Add(this.LAbierta);
            this.panel1.Controls.Add(this.LCerrada);
            this.panel1.Controls.Add(idCajaLabel);
            this.panel1.Controls.Add(this.idCajaComboBox);
            this.panel1.CustomBackColorBlack = System.Drawing.Color.FromArgb(17, 17, 17);
            this.panel1.CustomBackColorLight = System.Drawing.Color.White;
            this.panel1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.panel1.HorizontalScrollbarBarColor = true;
            this.panel1.HorizontalScrollbarHighlightOnWheel = false;
            this.panel1.HorizontalScrollbarSize = 10;
            this.panel1.Location = new System.Drawing.Point(65, 53);
            this.panel1.Name = "panel1";
            this.panel1.Size = new System.Drawing.Size(486, 265);
            this.panel1.TabIndex = 4;
            this.panel1.VerticalScrollbarBarColor = true;
            this.panel1.VerticalScrollbarHighlightOnWheel = false;
            this.panel1.VerticalScrollbarSize = 10;
            // 
            // idCajaMovTipoComboBox
            // 
            this.idCajaMovTipoComboBox.DataBindings.Add(new System.Windows.Forms.Binding("SelectedValue", this.cajaMovDtoBindingSource, "IdCajaMovTipo", true));
            this.idCajaMovTipoComboBox.DataSource = this.cajaMovTipoDtoBindingSource;
            this.idCajaMovTipoComboBox.DisplayMember = "Descripcion";
            this.idCajaMovTipoComboBox.FormattingEnabled = true;
            this.idCajaMovTipoComboBox.ItemHeight = 19;
            this.idCajaMovTipoComboBox.Location = new System.Drawing.Point(124, 97);
            this.idCajaMovTipoComboBox.Name = "idCajaMovTipoComboBox";
            this.idCajaMovTipoComboBox.Size = new System.Drawing.Size(159, 25);
            this.idCajaMovTipoComboBox.TabIndex = 20;
            this.idCajaMovTipoComboBox.UseSelectable = true;
            this.idCajaMovTipoComboBox.ValueMember = "Id";
            // 
            // cajaMovDtoBindingSource
            // 
            this.cajaMovDtoBindingSource.DataSource = typeof(CommonUtils.objetosDTOs.cajaMovDto);
            // 
            // cajaMovTipoDtoBindingSource
            // 
            this.cajaMovTipoDtoBindingSource.DataSource = typeof(CommonUtils.objetosDTOs.cajaMovTipoDto);
            // 
            // importeTextBox
            // 
            this.importeTextBox.CustomButton.Image = null;
            this.importeTextBox.CustomButton.Location = new System.Drawing.Point(41, 1);
            this.importeTextBox.CustomButton.Name = "";
            this.importeTextBox.CustomButton.Size = new System.Drawing.Size(23, 23);
            this.importeTextBox.CustomButton.Style = MetroFramework.MetroColorStyle.Blue;
            this.importeTextBox.CustomButton.TabIndex = 1;
            this.importeTextBox.CustomButton.Theme = MetroFramework.MetroThemeStyle.Light;
            this.importeTextBox.CustomButton.UseSelectable = true;
            this.importeTextBox.CustomButton.Visible = false;
            this.importeTextBox.DataBindings.Add(new System.Windows.Forms.Binding("Text", this.cajaMovDtoBindingSource, "Importe", true));
            this.importeTextBox.Lines = new string[0];
            this.importeTextBox.Location = new System.Drawing.Point(371, 98);
            this.importeTextBox.MaxLength = 32767;
            this.importeTextBox.Name = "importeTextBox";
            this.importeTextBox.PasswordChar = '\0';
            this.importeTextBox.ScrollBars = System.Windows.Forms.ScrollBars.None;
            this.importeTextBox.SelectedText = "";
            this.importeTextBox.SelectionLength = 0;
            this.importeTextBox.SelectionStart = 0;
            this.importeTextBox.Size = new System.Drawing.Size(65, 25);
            this.importeTextBox.TabIndex = 21;
            this.importeTextBox.UseSelectable = true;
            this.importeTextBox.WaterMarkColor = System.Drawing.Color.FromArgb(109, 109, 109);
            this.importeTextBox.WaterMarkFont = new System.Drawing.Font("Segoe UI", 12F, System.Drawing.FontStyle.Italic, System.Drawing.GraphicsUnit.Pixel);
            this.importeTextBox.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.importeTextBox_KeyPress);
            // 
            // fechaDateTimePicker
            // 
            this.fechaDateTimePicker.CustomFormat = "dd/MM/yyyy HH:mm";
            this.fechaDateTimePicker.DataBindings.Add(new System.Windows.Forms.Binding("Value", this.cajaMovDtoBindingSource, "Fecha", true));
            this.fechaDateTimePicker.Format = System.Windows.Forms.DateTimePickerFormat.Custom;
            this.fechaDateTimePicker.Location = new System.Drawing.Point(124, 62);
            this.fechaDateTimePicker.MinimumSize = new System.Drawing.Size(0, 29);
            this.fechaDateTimePicker.Name = "fechaDateTimePicker";
            this.fechaDateTimePicker.Size = new System.Drawing.Size(159, 29);
            this.fechaDateTimePicker.TabIndex = 19;
            // 
            // conceptoTextBox
            // 
            this.conceptoTextBox.CustomButton.Image = null;
            this.conceptoTextBox.CustomButton.Location = new System.Drawing.Point(288, 1);
            this.conceptoTextBox.CustomButton.Name = "";
            this.conceptoTextBox.CustomButton.Size = new System.Drawing.Size(23, 23);
            this.conceptoTextBox.CustomButton.Style = MetroFramework.MetroColorStyle.Blue;
            this.conceptoTextBox.CustomButton.TabIndex = 1;
            this.conceptoTextBox.CustomButton.Theme = MetroFramework.MetroThemeStyle.Light;
            this.conceptoTextBox.CustomButton.UseSelectable = true;
            this.conceptoTextBox.CustomButton.Visible = false;
            this.conceptoTextBox.DataBindings.Add(new System.Windows.Forms.Binding("Text", this.cajaMovDtoBindingSource, "Concepto", true));
            this.conceptoTextBox.Lines = new string[0];
            this.conceptoTextBox.Location = new System.Drawing.Point(124, 128);
            this.conceptoTextBox.MaxLength = 32767;
            this.conceptoTextBox.Name = "conceptoTextBox";
            this.conceptoTextBox.PasswordChar = '\0';
            this.conceptoTextBox.ScrollBars = System.Windows.Forms.ScrollBars.None;
            this.conceptoTextBox.SelectedText = "";
            this.conceptoTextBox.SelectionLength = 0;
            this.conceptoTextBox.SelectionStart = 0;
            this.conceptoTextBox.Size = new System.Drawing.Size(312, 25);
            this.conceptoTextBox.TabIndex = 22;
            this.conceptoTextBox.UseSelectable = true;
            this.conceptoTextBox.WaterMarkColor = System.Drawing.Color.FromArgb(109, 109, 109);
            this.conceptoTextBox.WaterMarkFont = new System.Drawing.Font("Segoe UI", 12F, System.Drawing.FontStyle.Italic, System.Drawing.GraphicsUnit.Pixel);
            // 
            // LAbierta
            // 
            this.LAbierta.AutoSize = true;
            this.LAbierta.BackColor = System.Drawing.Color.Transparent;
            this.LAbierta.ForeColor = System.Drawing.Color.Green;
            this.LAbierta.Location = new System.Drawing.Point(317, 18);
            this.LAbierta.Name = "LAbierta";
            this.LAbierta.Size = new System.Drawing.Size(60, 19);
            this.LAbierta.TabIndex = 18;
            this.LAbierta.Text = "ABIERTA";
            // 
            // LCerrada
            // 
            this.LCerrada.AutoSize = true;
            this.LCerrada.BackColor = System.Drawing.Color.Transparent;
            this.LCerrada.ForeColor = System.Drawing.Color.DarkRed;
            this.LCerrada.Location = new System.Drawing.Point(314, 19);
            this.LCerrada.Name = "LCerrada";
            this.LCerrada.Size = new System.Drawing.Size(68, 19);
            this.LCerrada.TabIndex = 17;
            this.LCerrada.Text = "CERRADA";
            // 
            // idCajaComboBox
            // 
            this.idCajaComboBox.DataSource = this.cajaDtoBindingSource;
            this.idCajaComboBox.DisplayMember = "Caja";
            this.idCajaComboBox.FormattingEnabled = true;
            this.idCajaComboBox.ItemHeight = 19;
            this.idCajaComboBox.Location = new System.Drawing.Point(124, 16);
            this.idCajaComboBox.Name = "idCajaComboBox";
            this.idCajaComboBox.Size = new System.Drawing.Size(187, 25);
            this.idCajaComboBox.TabIndex = 13;
            this.idCajaComboBox.UseSelectable = true;
            this.idCajaComboBox.ValueMember = "Id";
            // 
            // backgroundWorker1
            // 
            this.backgroundWorker1.DoWork += new System.ComponentModel.DoWorkEventHandler(this.backgroundWorker1_DoWork);
            this.backgroundWorker1.RunWorkerCompleted += new System.ComponentModel.RunWorkerCompletedEventHandler(this.backgroundWorker1_RunWorkerCompleted);
            // 
            // uc_mov_caja
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.Controls.Add(this.panel3);
            this.Controls.Add(this.panel1);
            this.Name = "uc_mov_caja";
            this.Size = new System.Drawing.Size(551, 318);
            this.Controls.SetChildIndex(this.panel1, 0);
            this.Controls.SetChildIndex(this.panel3, 0);
            this.panel3.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.cajaDtoBindingSource)).EndInit();
            this.panel1.ResumeLayout(false);
            this.panel1.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.cajaMovDtoBindingSource)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.cajaMovTipoDtoBindingSource)).EndInit();
            this.ResumeLayout(false);
        }

        private MetroFramework.Controls.MetroPanel panel3;
        private MetroFramework.Controls.MetroButton button2;
        private MetroFramework.Controls.MetroButton button1;
        private System.Windows.Forms.BindingSource cajaDtoBindingSource;
        private MetroFramework.Controls.MetroPanel panel1;
        private MetroFramework.Controls.MetroComboBox idCajaComboBox;
        private MetroFramework.Controls.MetroLabel LAbierta;
        private MetroFramework.Controls.MetroLabel LCerrada;
        private System.ComponentModel.BackgroundWorker backgroundWorker1;
        private MetroFramework.Controls.MetroLabel LResultado;
        private System.Windows.Forms.ProgressBar progressBar1;
        private System.Windows.Forms.BindingSource cajaMovDtoBindingSource;
        private System.Windows.Forms.BindingSource cajaMovTipoDtoBindingSource;
        private MetroFramework.Controls.MetroButton BImprimir;
        private MetroFramework.Controls.MetroComboBox idCajaMovTipoComboBox;
        private MetroFramework.Controls.MetroTextBox importeTextBox;
        private MetroFramework.Controls.MetroDateTime fechaDateTimePicker;
        private MetroFramework.Controls.MetroTextBox conceptoTextBox;
    }
}
