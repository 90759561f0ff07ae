namespace TPV
{
    partial class uc_abrir_cerrar_caja
    {
        /// <summary> 
        /// Variable del diseñador necesaria.
        /// </summary>
        private System.ComponentModel.IContainer components = null;

        /// <summary> 
        /// Limpiar los recursos que se estén utilizando.
        /// </summary>
        /// <param name="disposing">true si los recursos administrados se deben desechar; false en caso contrario.</param>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region Código generado por el Diseñador de componentes

        /// <summary> 
        /// Método necesario para admitir el Diseñador. No se puede modificar
        /// el contenido de este método con el editor de código.
        /// </summary>
        private void InitializeComponent()
        {
            MetroFramework.Controls.MetroLabel idCajaLabel;
            MetroFramework.Controls.MetroLabel saldoCierreLabel;
            MetroFramework.Controls.MetroLabel saldoAperturaLabel;
            MetroFramework.Controls.MetroLabel fechaCierreLabel;
            MetroFramework.Controls.MetroLabel fechaAperturaLabel;
            MetroFramework.Controls.MetroLabel metroLabel1;
            this.components = new System.ComponentModel.Container();
            this.panel3 = new MetroFramework.Controls.MetroPanel();
            this.progressBar1 = new System.Windows.Forms.ProgressBar();
            this.LResultado = new MetroFramework.Controls.MetroLabel();
            this.button2 = new MetroFramework.Controls.MetroButton();
            this.button1 = new MetroFramework.Controls.MetroButton();
            this.cajaActividadDtoBindingSource = new System.Windows.Forms.BindingSource(this.components);
            this.cajaDtoBindingSource = new System.Windows.Forms.BindingSource(this.components);
            this.panel1 = new MetroFramework.Controls.MetroPanel();
            metroLabel1 = new MetroFramework.Controls.MetroLabel();
            this.saldoDiaSiguienteTextBox = new MetroFramework.Controls.MetroTextBox();
            saldoCierreLabel = new MetroFramework.Controls.MetroLabel();
            this.saldoCierreTextBox = new MetroFramework.Controls.MetroTextBox();
            saldoAperturaLabel = new MetroFramework.Controls.MetroLabel();
            this.saldoAperturaTextBox = new MetroFramework.Controls.MetroTextBox();
            fechaCierreLabel = new MetroFramework.Controls.MetroLabel();
            this.fechaCierreDateTimePicker = new MetroFramework.Controls.MetroDateTime();
            fechaAperturaLabel = new MetroFramework.Controls.MetroLabel();
            this.fechaAperturaDateTimePicker = new MetroFramework.Controls.MetroDateTime();
            this.LAbierta = new MetroFramework.Controls.MetroLabel();
            this.LCerrada = new MetroFramework.Controls.MetroLabel();
            idCajaLabel = new MetroFramework.Controls.MetroLabel();
            this.idCajaComboBox = new MetroFramework.Controls.MetroComboBox();
            this.backgroundWorker1 = new System.ComponentModel.BackgroundWorker();
            this.panel3.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.cajaActividadDtoBindingSource)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.cajaDtoBindingSource)).BeginInit();
            this.panel1.SuspendLayout();
            this.SuspendLayout();
            // 
            // idCajaLabel
            // 
            idCajaLabel.AutoSize = true;
            idCajaLabel.BackColor = System.Drawing.Color.Transparent;
            idCajaLabel.Location = new System.Drawing.Point(27, 14);
            idCajaLabel.Name = "idCajaLabel";
            idCajaLabel.Size = new System.Drawing.Size(38, 19);
            idCajaLabel.TabIndex = 12;
            idCajaLabel.Text = "Caja:";
            // 
            // saldoCierreLabel
            // 
            saldoCierreLabel.AutoSize = true;
            saldoCierreLabel.Location = new System.Drawing.Point(27, 183);
            saldoCierreLabel.Name = "saldoCierreLabel";
            saldoCierreLabel.Size = new System.Drawing.Size(85, 19);
            saldoCierreLabel.TabIndex = 26;
            saldoCierreLabel.Text = "Saldo Cierre:";
            // 
            // saldoAperturaLabel
            // 
            saldoAperturaLabel.AutoSize = true;
            saldoAperturaLabel.Location = new System.Drawing.Point(27, 101);
            saldoAperturaLabel.Name = "saldoAperturaLabel";
            saldoAperturaLabel.Size = new System.Drawing.Size(81, 19);
            saldoAperturaLabel.TabIndex = 25;
            saldoAperturaLabel.Text = "Saldo Inicial:";
            // 
            // fechaCierreLabel
            // 
            fechaCierreLabel.AutoSize = true;
            fechaCierreLabel.Location = new System.Drawing.Point(27, 153);
            fechaCierreLabel.Name = "fechaCierreLabel";
            fechaCierreLabel.Size = new System.Drawing.Size(86, 19);
            fechaCierreLabel.TabIndex = 24;
            fechaCierreLabel.Text = "Fecha Cierre:";
            // 
            // fechaAperturaLabel
            // 
            fechaAperturaLabel.AutoSize = true;
            fechaAperturaLabel.Location = new System.Drawing.Point(27, 71);
            fechaAperturaLabel.Name = "fechaAperturaLabel";
            fechaAperturaLabel.Size = new System.Drawing.Size(78, 19);
            fechaAperturaLabel.TabIndex = 23;
            fechaAperturaLabel.Text = "F. Apertura:";
            // 
            // panel3
            // 
            this.panel3.Controls.Add(this.progressBar1);
            this.panel3.Controls.Add(this.LResultado);
            this.panel3.Controls.Add(this.button2);
            this.panel3.Controls.Add(this.button1);
            this.panel3.CustomBackColorBlack = System.Drawing.Color.FromArgb(((int)(((byte)(17)))), ((int)(((byte)(17)))), ((int)(((byte)(17)))));
            this.panel3.CustomBackColorLight = System.Drawing.Color.White;
            this.panel3.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.panel3.HorizontalScrollbarBarColor = true;
            this.panel3.HorizontalScrollbarHighlightOnWheel = false;
            this.panel3.HorizontalScrollbarSize = 10;
            this.panel3.Location = new System.Drawing.Point(65, 327);
            this.panel3.Name = "panel3";
            this.panel3.Size = new System.Drawing.Size(438, 49);
            this.panel3.TabIndex = 2;
            this.panel3.VerticalScrollbarBarColor = true;
            this.panel3.VerticalScrollbarHighlightOnWheel = false;
            this.panel3.VerticalScrollbarSize = 10;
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
            this.LResultado.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(0)))), ((int)(((byte)(0)))), ((int)(((byte)(192)))));
            this.LResultado.Location = new System.Drawing.Point(46, 14);
            this.LResultado.Name = "LResultado";
            this.LResultado.Size = new System.Drawing.Size(221, 31);
            this.LResultado.TabIndex = 2;
            this.LResultado.Text = "La apertura de la caja se ha realizado con exito";
            // 
            // button2
            // 
            this.button2.DialogResult = System.Windows.Forms.DialogResult.Cancel;
            this.button2.Location = new System.Drawing.Point(353, 12);
            this.button2.Name = "button2";
            this.button2.Size = new System.Drawing.Size(75, 32);
            this.button2.TabIndex = 1;
            this.button2.Text = "Cerrar";
            this.button2.UseSelectable = true;
            // 
            // button1
            // 
            this.button1.Location = new System.Drawing.Point(279, 12);
            this.button1.Name = "button1";
            this.button1.Size = new System.Drawing.Size(75, 32);
            this.button1.TabIndex = 0;
            this.button1.Text = "Aceptar";
            this.button1.UseSelectable = true;
            this.button1.Click += new System.EventHandler(this.button1_Click);
            // 
            // cajaActividadDtoBindingSource
            // 
            this.cajaActividadDtoBindingSource.DataSource = typeof(CommonUtils.objetosDTOs.cajaActividadDto);
            // 
            // cajaDtoBindingSource
            // 
            this.cajaDtoBindingSource.DataSource = typeof(CommonUtils.objetosDTOs.cajaDto);
            // 
            // panel1
            // 
            this.panel1.Controls.Add(metroLabel1);
            this.panel1.Controls.Add(this.saldoDiaSiguienteTextBox);
            this.panel1.Controls.Add(saldoCierreLabel);
            this.panel1.Controls.Add(this.saldoCierreTextBox);
            this.panel1.Controls.Add(saldoAperturaLabel);
            this.panel1.Controls.Add(this.saldoAperturaTextBox);
            this.panel1.Controls.Add(fechaCierreLabel);
            this.panel1.Controls.Add(this.fechaCierreDateTimePicker);
            this.panel1.Controls.Add(fechaAperturaLabel);
            this.panel1.Controls.Add(this.fechaAperturaDateTimePicker);
            this.panel1.Controls.Add(this.LAbierta);
            this.panel1.Controls.Add(this.LCerrada);
            this.panel1.Controls.Add(idCajaLabel);
            this.panel1.Controls.Add(this.idCajaComboBox);
            this.panel1.CustomBackColorBlack = System.Drawing.Color.FromArgb(((int)(((byte)(17)))), ((int)(((byte)(17)))), ((int)(((byte)(17)))));
            this.panel1.CustomBackColorLight = System.Drawing.Color.White;
            this.panel1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.panel1.HorizontalScrollbarBarColor = true;
            this.panel1.HorizontalScrollbarHighlightOnWheel = false;
            this.panel1.HorizontalScrollbarSize = 10;
            this.panel1.Location = new System.Drawing.Point(65, 53);
            this.panel1.Name = "panel1";
            this.panel1.Size = new System.Drawing.Size(438, 274);
            this.panel1.TabIndex = 12;
            this.panel1.VerticalScrollbarBarColor = true;
            this.panel1.VerticalScrollbarHighlightOnWheel = false;
            this.panel1.VerticalScrollbarSize = 10;
            // 
            // metroLabel1
            // 
            metroLabel1.AutoSize = true;
            metroLabel1.Location = new System.Drawing.Point(26, 212);
            metroLabel1.Name = "metroLabel1";
            metroLabel1.Size = new System.Drawing.Size(87, 19);
            metroLabel1.TabIndex = 28;
            metroLabel1.Text = "Siguiente día:";
            // 
            // saldoDiaSiguienteTextBox
            // 
            // 
            // 
            // 
            this.saldoDiaSiguienteTextBox.CustomButton.Image = null;
            this.saldoDiaSiguienteTextBox.CustomButton.Location = new System.Drawing.Point(164, 1);
            this.saldoDiaSiguienteTextBox.CustomButton.Name = "";
            this.saldoDiaSiguienteTextBox.CustomButton.Size = new System.Drawing.Size(23, 23);
            this.saldoDiaSiguienteTextBox.CustomButton.Style = MetroFramework.MetroColorStyle.Green;
            this.saldoDiaSiguienteTextBox.CustomButton.TabIndex = 1;
            this.saldoDiaSiguienteTextBox.CustomButton.Theme = MetroFramework.MetroThemeStyle.Light;
            this.saldoDiaSiguienteTextBox.CustomButton.UseSelectable = true;
            this.saldoDiaSiguienteTextBox.CustomButton.Visible = false;
            this.saldoDiaSiguienteTextBox.DataBindings.Add(new System.Windows.Forms.Binding("Text", this.cajaActividadDtoBindingSource, "SaldoDiaSiguiente", true));
            this.saldoDiaSiguienteTextBox.Lines = new string[0];
            this.saldoDiaSiguienteTextBox.Location = new System.Drawing.Point(117, 209);
            this.saldoDiaSiguienteTextBox.MaxLength = 32767;
            this.saldoDiaSiguienteTextBox.Name = "saldoDiaSiguienteTextBox";
            this.saldoDiaSiguienteTextBox.PasswordChar = '\0';
            this.saldoDiaSiguienteTextBox.ScrollBars = System.Windows.Forms.ScrollBars.None;
            this.saldoDiaSiguienteTextBox.SelectedText = "";
            this.saldoDiaSiguienteTextBox.SelectionLength = 0;
            this.saldoDiaSiguienteTextBox.SelectionStart = 0;
            this.saldoDiaSiguienteTextBox.ShortcutsEnabled = true;
            this.saldoDiaSiguienteTextBox.Size = new System.Drawing.Size(188, 25);
            this.saldoDiaSiguienteTextBox.TabIndex = 27;
            this.saldoDiaSiguienteTextBox.UseSelectable = true;
            this.saldoDiaSiguienteTextBox.WaterMark = "Efectivo que se queda en caja";
            this.saldoDiaSiguienteTextBox.WaterMarkColor = System.Drawing.Color.FromArgb(((int)(((byte)(109)))), ((int)(((byte)(109)))), ((int)(((byte)(109)))));
            this.saldoDiaSiguienteTextBox.WaterMarkFont = new System.Drawing.Font("Segoe UI", 12F, System.Drawing.FontStyle.Italic, System.Drawing.GraphicsUnit.Pixel);
            this.saldoDiaSiguienteTextBox.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.saldoAperturaTextBox_KeyPress);
            // 
            // saldoCierreTextBox
            // 
            // 
            // 
            // 
            this.saldoCierreTextBox.CustomButton.Image = null;
            this.saldoCierreTextBox.CustomButton.Location = new System.Drawing.Point(164, 1);
            this.saldoCierreTextBox.CustomButton.Name = "";
            this.saldoCierreTextBox.CustomButton.Size = new System.Drawing.Size(23, 23);
            this.saldoCierreTextBox.CustomButton.Style = MetroFramework.MetroColorStyle.Green;
            this.saldoCierreTextBox.CustomButton.TabIndex = 1;
            this.saldoCierreTextBox.CustomButton.Theme = MetroFramework.MetroThemeStyle.Light;
            this.saldoCierreTextBox.CustomButton.UseSelectable = true;
            this.saldoCierreTextBox.CustomButton.Visible = false;
            this.saldoCierreTextBox.DataBindings.Add(new System.Windows.Forms.Binding("Text", this.cajaActividadDtoBindingSource, "SaldoCierre", true));
            this.saldoCierreTextBox.Lines = new string[0];
            this.saldoCierreTextBox.Location = new System.Drawing.Point(118, 180);
            this.saldoCierreTextBox.MaxLength = 32767;
            this.saldoCierreTextBox.Name = "saldoCierreTextBox";
            this.saldoCierreTextBox.PasswordChar = '\0';
            this.saldoCierreTextBox.ScrollBars = System.Windows.Forms.ScrollBars.None;
            this.saldoCierreTextBox.SelectedText = "";
            this.saldoCierreTextBox.SelectionLength = 0;
            this.saldoCierreTextBox.SelectionStart = 0;
            this.saldoCierreTextBox.ShortcutsEnabled = true;
            this.saldoCierreTextBox.Size = new System.Drawing.Size(188, 25);
            this.saldoCierreTextBox.TabIndex = 22;
            this.saldoCierreTextBox.UseSelectable = true;
            this.saldoCierreTextBox.WaterMarkColor = System.Drawing.Color.FromArgb(((int)(((byte)(109)))), ((int)(((byte)(109)))), ((int)(((byte)(109)))));
            this.saldoCierreTextBox.WaterMarkFont = new System.Drawing.Font("Segoe UI", 12F, System.Drawing.FontStyle.Italic, System.Drawing.GraphicsUnit.Pixel);
            this.saldoCierreTextBox.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.saldoAperturaTextBox_KeyPress);
            // 
            // saldoAperturaTextBox
            // 
            // 
            // 
            // 
            this.saldoAperturaTextBox.CustomButton.Image = null;
            this.saldoAperturaTextBox.CustomButton.Location = new System.Drawing.Point(164, 1);
            this.saldoAperturaTextBox.CustomButton.Name = "";
            this.saldoAperturaTextBox.CustomButton.Size = new System.Drawing.Size(23, 23);
            this.saldoAperturaTextBox.CustomButton.Style = MetroFramework.MetroColorStyle.Green;
            this.saldoAperturaTextBox.CustomButton.TabIndex = 1;
            this.saldoAperturaTextBox.CustomButton.Theme = MetroFramework.MetroThemeStyle.Light;
            this.saldoAperturaTextBox.CustomButton.UseSelectable = true;
            this.saldoAperturaTextBox.CustomButton.Visible = false;
            this.saldoAperturaTextBox.DataBindings.Add(new System.Windows.Forms.Binding("Text", this.cajaActividadDtoBindingSource, "SaldoApertura", true));
            this.saldoAperturaTextBox.Lines = new string[0];
            this.saldoAperturaTextBox.Location = new System.Drawing.Point(118, 98);
            this.saldoAperturaTextBox.MaxLength = 32767;
            this.saldoAperturaTextBox.Name = "saldoAperturaTextBox";
            this.saldoAperturaTextBox.PasswordChar = '\0';
            this.saldoAperturaTextBox.ScrollBars = System.Windows.Forms.ScrollBars.None;
            this.saldoAperturaTextBox.SelectedText = "";
            this.saldoAperturaTextBox.SelectionLength = 0;
            this.saldoAperturaTextBox.SelectionStart = 0;
            this.saldoAperturaTextBox.ShortcutsEnabled = true;
            this.saldoAperturaTextBox.Size = new System.Drawing.Size(188, 25);
            this.saldoAperturaTextBox.TabIndex = 20;
            this.saldoAperturaTextBox.UseSelectable = true;
            this.saldoAperturaTextBox.WaterMarkColor = System.Drawing.Color.FromArgb(((int)(((byte)(109)))), ((int)(((byte)(109)))), ((int)(((byte)(109)))));
            this.saldoAperturaTextBox.WaterMarkFont = new System.Drawing.Font("Segoe UI", 12F, System.Drawing.FontStyle.Italic, System.Drawing.GraphicsUnit.Pixel);
            this.saldoAperturaTextBox.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.saldoAperturaTextBox_KeyPress);
            // 
            // fechaCierreDateTimePicker
            // 
            this.fechaCierreDateTimePicker.CustomFormat = "dd/MM/yyyy HH:mm";
            this.fechaCierreDateTimePicker.DataBindings.Add(new System.Windows.Forms.Binding("Value", this.cajaActividadDtoBindingSource, "FechaCierre", true));
            this.fechaCierreDateTimePicker.Format = System.Windows.Forms.DateTimePickerFormat.Custom;
            this.fechaCierreDateTimePicker.Location = new System.Drawing.Point(118, 147);
            this.fechaCierreDateTimePicker.MinimumSize = new System.Drawing.Size(0, 29);
            this.fechaCierreDateTimePicker.Name = "fechaCierreDateTimePicker";
            this.fechaCierreDateTimePicker.ShowCheckBox = true;
            this.fechaCierreDateTimePicker.Size = new System.Drawing.Size(187, 29);
            this.fechaCierreDateTimePicker.TabIndex = 21;
            // 
            // fechaAperturaDateTimePicker
            // 
            this.fechaAperturaDateTimePicker.CustomFormat = "dd/MM/yyyy HH:mm";
            this.fechaAperturaDateTimePicker.DataBindings.Add(new System.Windows.Forms.Binding("Value", this.cajaActividadDtoBindingSource, "FechaApertura", true));
            this.fechaAperturaDateTimePicker.Format = System.Windows.Forms.DateTimePickerFormat.Custom;
            this.fechaAperturaDateTimePicker.Location = new System.Drawing.Point(118, 65);
            this.fechaAperturaDateTimePicker.MinimumSize = new System.Drawing.Size(0, 29);
            this.fechaAperturaDateTimePicker.Name = "fechaAperturaDateTimePicker";
            this.fechaAperturaDateTimePicker.Size = new System.Drawing.Size(187, 29);
            this.fechaAperturaDateTimePicker.TabIndex = 19;
            // 
            // LAbierta
            // 
            this.LAbierta.AutoSize = true;
            this.LAbierta.BackColor = System.Drawing.Color.Transparent;
            this.LAbierta.ForeColor = System.Drawing.Color.Green;
            this.LAbierta.Location = new System.Drawing.Point(311, 18);
            this.LAbierta.Name = "LAbierta";
            this.LAbierta.Size = new System.Drawing.Size(60, 19);
            this.LAbierta.TabIndex = 18;
            this.LAbierta.Text = "ABIERTA";
            // 
            // LCerrada
            // 
            this.LCerrada.AutoSize = true;
            this.LCerrada.BackColor = System.Drawing.Color.Transparent;
            this.LCerrada.Location = new System.Drawing.Point(308, 19);
            this.LCerrada.Name = "LCerrada";
            this.LCerrada.Size = new System.Drawing.Size(68, 19);
            this.LCerrada.TabIndex = 17;
            this.LCerrada.Text = "CERRADA";
            // 
            // idCajaComboBox
            // 
            this.idCajaComboBox.DataBindings.Add(new System.Windows.Forms.Binding("SelectedValue", this.cajaActividadDtoBindingSource, "IdCaja", true));
            this.idCajaComboBox.DataSource = this.cajaDtoBindingSource;
            this.idCajaComboBox.DisplayMember = "Caja";
            this.idCajaComboBox.FormattingEnabled = true;
            this.idCajaComboBox.ItemHeight = 19;
            this.idCajaComboBox.Location = new System.Drawing.Point(118, 16);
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
            // uc_abrir_cerrar_caja
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.Controls.Add(this.panel1);
            this.Controls.Add(this.panel3);
            this.Name = "uc_abrir_cerrar_caja";
            this.Size = new System.Drawing.Size(503, 376);
            this.Controls.SetChildIndex(this.panel3, 0);
            this.Controls.SetChildIndex(this.panel1, 0);
            this.panel3.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.cajaActividadDtoBindingSource)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.cajaDtoBindingSource)).EndInit();
            this.panel1.ResumeLayout(false);
            this.panel1.PerformLayout();
            this.ResumeLayout(false);

        }
        #endregion

        private MetroFramework.Controls.MetroPanel panel3;
        private MetroFramework.Controls.MetroButton button2;
        private MetroFramework.Controls.MetroButton button1;
        private System.Windows.Forms.BindingSource cajaActividadDtoBindingSource;
        private MetroFramework.Controls.MetroPanel panel1;
        private MetroFramework.Controls.MetroComboBox idCajaComboBox;
        private MetroFramework.Controls.MetroLabel LAbierta;
        private MetroFramework.Controls.MetroLabel LCerrada;
        private System.Windows.Forms.BindingSource cajaDtoBindingSource;
        private System.ComponentModel.BackgroundWorker backgroundWorker1;
        private MetroFramework.Controls.MetroLabel LResultado;
        private System.Windows.Forms.ProgressBar progressBar1;
        private MetroFramework.Controls.MetroTextBox saldoCierreTextBox;
        private MetroFramework.Controls.MetroTextBox saldoAperturaTextBox;
        private MetroFramework.Controls.MetroDateTime fechaCierreDateTimePicker;
        private MetroFramework.Controls.MetroDateTime fechaAperturaDateTimePicker;
        private MetroFramework.Controls.MetroTextBox saldoDiaSiguienteTextBox;
    }
}
