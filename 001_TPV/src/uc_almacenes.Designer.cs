namespace TPV{
    partial class uc_almacenes {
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
            this.components = new System.ComponentModel.Container();
            this.almacenDtoBindingSource = new System.Windows.Forms.BindingSource(this.components);
            this.almacenDtoDataGridView = new MetroFramework.Controls.MetroGrid();
            this.nombreTextBox = new MetroFramework.Controls.MetroTextBox();
            this.referenciaTextBox = new MetroFramework.Controls.MetroTextBox();
            this.cabeceraTicketTextBox = new MetroFramework.Controls.MetroTextBox();
            this.textBox1 = new MetroFramework.Controls.MetroTextBox();
            this.dataGridViewTextBoxColumn7 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.dataGridViewTextBoxColumn1 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.dataGridViewTextBoxColumn2 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            MetroFramework.Controls.MetroLabel nombreLabel = new MetroFramework.Controls.MetroLabel();
            MetroFramework.Controls.MetroLabel referenciaLabel = new MetroFramework.Controls.MetroLabel();
            MetroFramework.Controls.MetroLabel cabeceraTicketLabel = new MetroFramework.Controls.MetroLabel();
            MetroFramework.Controls.MetroLabel metroLabel1 = new MetroFramework.Controls.MetroLabel();
            this.PanelEdicion.SuspendLayout();
            this.PanelGrid.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.almacenDtoBindingSource)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.almacenDtoDataGridView)).BeginInit();
            this.SuspendLayout();
            // 
            // PanelEdicion
            // 
            this.PanelEdicion.Controls.Add(metroLabel1);
            this.PanelEdicion.Controls.Add(this.textBox1);
            this.PanelEdicion.Controls.Add(cabeceraTicketLabel);
            this.PanelEdicion.Controls.Add(this.cabeceraTicketTextBox);
            this.PanelEdicion.Controls.Add(nombreLabel);
            this.PanelEdicion.Controls.Add(this.nombreTextBox);
            this.PanelEdicion.Controls.Add(referenciaLabel);
            this.PanelEdicion.Controls.Add(this.referenciaTextBox);
            this.PanelEdicion.Location = new System.Drawing.Point(0, 257);
            this.PanelEdicion.Size = new System.Drawing.Size(756, 200);
            // 
            // PanelGrid
            // 
            this.PanelGrid.Controls.Add(this.almacenDtoDataGridView);
            this.PanelGrid.Size = new System.Drawing.Size(756, 257);
            this.PanelGrid.TabIndex = 0;
            // 
            // nombreLabel
            // 
            nombreLabel.AutoSize = true;
            nombreLabel.Location = new System.Drawing.Point(30, 17);
            nombreLabel.Name = "nombreLabel";
            nombreLabel.Size = new System.Drawing.Size(62, 19);
            nombreLabel.TabIndex = 8;
            nombreLabel.Text = "Nombre:";
            // 
            // referenciaLabel
            // 
            referenciaLabel.AutoSize = true;
            referenciaLabel.Location = new System.Drawing.Point(30, 72);
            referenciaLabel.Name = "referenciaLabel";
            referenciaLabel.Size = new System.Drawing.Size(73, 19);
            referenciaLabel.TabIndex = 10;
            referenciaLabel.Text = "Referencia:";
            // 
            // cabeceraTicketLabel
            // 
            cabeceraTicketLabel.AutoSize = true;
            cabeceraTicketLabel.Location = new System.Drawing.Point(287, 17);
            cabeceraTicketLabel.Name = "cabeceraTicketLabel";
            cabeceraTicketLabel.Size = new System.Drawing.Size(105, 19);
            cabeceraTicketLabel.TabIndex = 11;
            cabeceraTicketLabel.Text = "Cabecera Ticket:";
            // 
            // metroLabel1
            // 
            metroLabel1.AutoSize = true;
            metroLabel1.Location = new System.Drawing.Point(532, 17);
            metroLabel1.Name = "label1";
            metroLabel1.Size = new System.Drawing.Size(30, 19);
            metroLabel1.TabIndex = 13;
            metroLabel1.Text = "Pie:";
            // 
            // almacenDtoBindingSource
            // 
            this.almacenDtoBindingSource.DataSource = typeof(CommonUtils.objetosDTOs.almacenDto);
            // 
            // almacenDtoDataGridView
            // 
            this.almacenDtoDataGridView.AllowUserToResizeRows = false;
            this.almacenDtoDataGridView.AutoGenerateColumns = false;
            this.almacenDtoDataGridView.BackgroundColor = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(255)))), ((int)(((byte)(255)))));
            this.almacenDtoDataGridView.BorderStyle = System.Windows.Forms.BorderStyle.None;
            this.almacenDtoDataGridView.CellBorderStyle = System.Windows.Forms.DataGridViewCellBorderStyle.None;
            this.almacenDtoDataGridView.ColumnHeadersBorderStyle = System.Windows.Forms.DataGridViewHeaderBorderStyle.None;
            this.almacenDtoDataGridView.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            this.almacenDtoDataGridView.Columns.AddRange(new System.Windows.Forms.DataGridViewColumn[] {
            this.dataGridViewTextBoxColumn7,
            this.dataGridViewTextBoxColumn1,
            this.dataGridViewTextBoxColumn2});
            this.almacenDtoDataGridView.DataSource = this.almacenDtoBindingSource;
            this.almacenDtoDataGridView.EnableHeadersVisualStyles = false;
            this.almacenDtoDataGridView.Font = new System.Drawing.Font("Segoe UI", 11F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Pixel);
            this.almacenDtoDataGridView.GridColor = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(255)))), ((int)(((byte)(255)))));
            this.almacenDtoDataGridView.Location = new System.Drawing.Point(31, 13);
            this.almacenDtoDataGridView.Name = "almacenDtoDataGridView";
            this.almacenDtoDataGridView.RowHeadersBorderStyle = System.Windows.Forms.DataGridViewHeaderBorderStyle.None;
            this.almacenDtoDataGridView.RowHeadersWidthSizeMode = System.Windows.Forms.DataGridViewRowHeadersWidthSizeMode.DisableResizing;
            this.almacenDtoDataGridView.SelectionMode = System.Windows.Forms.DataGridViewSelectionMode.CellSelect;
            this.almacenDtoDataGridView.Size = new System.Drawing.Size(511, 220);
            this.almacenDtoDataGridView.TabIndex = 1;
            // 
            // nombreTextBox
            // 
            // 
            // 
            // 
            this.nombreTextBox.CustomButton.Image = null;
            this.nombreTextBox.CustomButton.Location = new System.Drawing.Point(226, 1);
            this.nombreTextBox.CustomButton.Name = "";
            this.nombreTextBox.CustomButton.Size = new System.Drawing.Size(23, 23);
            this.nombreTextBox.CustomButton.Style = MetroFramework.MetroColorStyle.Blue;
            this.nombreTextBox.CustomButton.TabIndex = 1;
            this.nombreTextBox.CustomButton.Theme = MetroFramework.MetroThemeStyle.Light;
            this.nombreTextBox.CustomButton.UseSelectable = true;
            this.nombreTextBox.CustomButton.Visible = false;
            this.nombreTextBox.DataBindings.Add(new System.Windows.Forms.Binding("Text", this.almacenDtoBindingSource, "Nombre", true));
            this.nombreTextBox.Lines = new string[0];
            this.nombreTextBox.Location = new System.Drawing.Point(31, 40);
            this.nombreTextBox.MaxLength = 32767;
            this.nombreTextBox.Name = "nombreTextBox";
            this.nombreTextBox.PasswordChar = '\0';
            this.nombreTextBox.ScrollBars = System.Windows.Forms.ScrollBars.None;
            this.nombreTextBox.SelectedText = "";
            this.nombreTextBox.SelectionLength = 0;
            this.nombreTextBox.SelectionStart = 0;
            this.nombreTextBox.ShortcutsEnabled = true;
            this.nombreTextBox.Size = new System.Drawing.Size(250, 25);
            this.nombreTextBox.TabIndex = 2;
            this.nombreTextBox.UseSelectable = true;
            this.nombreTextBox.WaterMarkColor = System.Drawing.Color.FromArgb(((int)(((byte)(109)))), ((int)(((byte)(109)))), ((int)(((byte)(109)))));
            this.nombreTextBox.WaterMarkFont = new System.Drawing.Font("Segoe UI", 12F, System.Drawing.FontStyle.Italic, System.Drawing.GraphicsUnit.Pixel);
            // 
            // referenciaTextBox
            // 
            // 
            // 
            // 
            this.referenciaTextBox.CustomButton.Image = null;
            this.referenciaTextBox.CustomButton.Location = new System.Drawing.Point(226, 1);
            this.referenciaTextBox.CustomButton.Name = "";
            this.referenciaTextBox.CustomButton.Size = new System.Drawing.Size(23, 23);
            this.referenciaTextBox.CustomButton.Style = MetroFramework.MetroColorStyle.Blue;
            this.referenciaTextBox.CustomButton.TabIndex = 1;
            this.referenciaTextBox.CustomButton.Theme = MetroFramework.MetroThemeStyle.Light;
            this.referenciaTextBox.CustomButton.UseSelectable = true;
            this.referenciaTextBox.CustomButton.Visible = false;
            this.referenciaTextBox.DataBindings.Add(new System.Windows.Forms.Binding("Text", this.almacenDtoBindingSource, "Referencia", true));
            this.referenciaTextBox.Lines = new string[0];
            this.referenciaTextBox.Location = new System.Drawing.Point(31, 94);
            this.referenciaTextBox.MaxLength = 32767;
            this.referenciaTextBox.Name = "referenciaTextBox";
            this.referenciaTextBox.PasswordChar = '\0';
            this.referenciaTextBox.ScrollBars = System.Windows.Forms.ScrollBars.None;
            this.referenciaTextBox.SelectedText = "";
            this.referenciaTextBox.SelectionLength = 0;
            this.referenciaTextBox.SelectionStart = 0;
            this.referenciaTextBox.ShortcutsEnabled = true;
            this.referenciaTextBox.Size = new System.Drawing.Size(250, 25);
            this.referenciaTextBox.TabIndex = 3;
            this.referenciaTextBox.UseSelectable = true;
            this.referenciaTextBox.WaterMarkColor = System.Drawing.Color.FromArgb(((int)(((byte)(109)))), ((int)(((byte)(109)))), ((int)(((byte)(109)))));
            this.referenciaTextBox.WaterMarkFont = new System.Drawing.Font("Segoe UI", 12F, System.Drawing.FontStyle.Italic, System.Drawing.GraphicsUnit.Pixel);
            // 
            // cabeceraTicketTextBox
            // 
            // 
            // 
            // 
            this.cabeceraTicketTextBox.CustomButton.Image = null;
            this.cabeceraTicketTextBox.CustomButton.Location = new System.Drawing.Point(75, 2);
            this.cabeceraTicketTextBox.CustomButton.Name = "";
            this.cabeceraTicketTextBox.CustomButton.Size = new System.Drawing.Size(147, 147);
            this.cabeceraTicketTextBox.CustomButton.Style = MetroFramework.MetroColorStyle.Blue;
            this.cabeceraTicketTextBox.CustomButton.TabIndex = 1;
            this.cabeceraTicketTextBox.CustomButton.Theme = MetroFramework.MetroThemeStyle.Light;
            this.cabeceraTicketTextBox.CustomButton.UseSelectable = true;
            this.cabeceraTicketTextBox.CustomButton.Visible = false;
            this.cabeceraTicketTextBox.DataBindings.Add(new System.Windows.Forms.Binding("Text", this.almacenDtoBindingSource, "CabeceraTicket", true));
            this.cabeceraTicketTextBox.Lines = new string[0];
            this.cabeceraTicketTextBox.Location = new System.Drawing.Point(287, 40);
            this.cabeceraTicketTextBox.MaxLength = 32767;
            this.cabeceraTicketTextBox.Multiline = true;
            this.cabeceraTicketTextBox.Name = "cabeceraTicketTextBox";
            this.cabeceraTicketTextBox.PasswordChar = '\0';
            this.cabeceraTicketTextBox.ScrollBars = System.Windows.Forms.ScrollBars.None;
            this.cabeceraTicketTextBox.SelectedText = "";
            this.cabeceraTicketTextBox.SelectionLength = 0;
            this.cabeceraTicketTextBox.SelectionStart = 0;
            this.cabeceraTicketTextBox.ShortcutsEnabled = true;
            this.cabeceraTicketTextBox.Size = new System.Drawing.Size(225, 152);
            this.cabeceraTicketTextBox.TabIndex = 4;
            this.cabeceraTicketTextBox.UseSelectable = true;
            this.cabeceraTicketTextBox.WaterMarkColor = System.Drawing.Color.FromArgb(((int)(((byte)(109)))), ((int)(((byte)(109)))), ((int)(((byte)(109)))));
            this.cabeceraTicketTextBox.WaterMarkFont = new System.Drawing.Font("Segoe UI", 12F, System.Drawing.FontStyle.Italic, System.Drawing.GraphicsUnit.Pixel);
            // 
            // textBox1
            // 
            // 
            // 
            // 
            this.textBox1.CustomButton.Image = null;
            this.textBox1.CustomButton.Location = new System.Drawing.Point(75, 2);
            this.textBox1.CustomButton.Name = "";
            this.textBox1.CustomButton.Size = new System.Drawing.Size(147, 147);
            this.textBox1.CustomButton.Style = MetroFramework.MetroColorStyle.Blue;
            this.textBox1.CustomButton.TabIndex = 1;
            this.textBox1.CustomButton.Theme = MetroFramework.MetroThemeStyle.Light;
            this.textBox1.CustomButton.UseSelectable = true;
            this.textBox1.CustomButton.Visible = false;
            this.textBox1.DataBindings.Add(new System.Windows.Forms.Binding("Text", this.almacenDtoBindingSource, "PieTicket", true));
            this.textBox1.Lines = new string[0];
            this.textBox1.Location = new System.Drawing.Point(518, 40);
            this.textBox1.MaxLength = 32767;
            this.textBox1.Multiline = true;
            this.textBox1.Name = "textBox1";
            this.textBox1.PasswordChar = '\0';
            this.textBox1.ScrollBars = System.Windows.Forms.ScrollBars.None;
            this.textBox1.SelectedText = "";
            this.textBox1.SelectionLength = 0;
            this.textBox1.SelectionStart = 0;
            this.textBox1.ShortcutsEnabled = true;
            this.textBox1.Size = new System.Drawing.Size(225, 152);
            this.textBox1.TabIndex = 5;
            this.textBox1.UseSelectable = true;
            this.textBox1.WaterMarkColor = System.Drawing.Color.FromArgb(((int)(((byte)(109)))), ((int)(((byte)(109)))), ((int)(((byte)(109)))));
            this.textBox1.WaterMarkFont = new System.Drawing.Font("Segoe UI", 12F, System.Drawing.FontStyle.Italic, System.Drawing.GraphicsUnit.Pixel);
            // 
            // dataGridViewTextBoxColumn7
            // 
            this.dataGridViewTextBoxColumn7.DataPropertyName = "Id";
            this.dataGridViewTextBoxColumn7.HeaderText = "Id";
            this.dataGridViewTextBoxColumn7.Name = "dataGridViewTextBoxColumn7";
            // 
            // dataGridViewTextBoxColumn1
            // 
            this.dataGridViewTextBoxColumn1.DataPropertyName = "Nombre";
            this.dataGridViewTextBoxColumn1.HeaderText = "Nombre";
            this.dataGridViewTextBoxColumn1.Name = "dataGridViewTextBoxColumn1";
            this.dataGridViewTextBoxColumn1.Width = 200;
            // 
            // dataGridViewTextBoxColumn2
            // 
            this.dataGridViewTextBoxColumn2.DataPropertyName = "Referencia";
            this.dataGridViewTextBoxColumn2.HeaderText = "Referencia";
            this.dataGridViewTextBoxColumn2.Name = "dataGridViewTextBoxColumn2";
            // 
            // uc_almacenes
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.Name = "uc_almacenes";
            this.Size = new System.Drawing.Size(821, 510);
            this.PanelEdicion.ResumeLayout(false);
            this.PanelEdicion.PerformLayout();
            this.PanelGrid.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.almacenDtoBindingSource)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.almacenDtoDataGridView)).EndInit();
            this.ResumeLayout(false);

        }

        #endregion

        private MetroFramework.Controls.MetroGrid almacenDtoDataGridView;
        private System.Windows.Forms.BindingSource almacenDtoBindingSource;
        private MetroFramework.Controls.MetroTextBox nombreTextBox;
        private MetroFramework.Controls.MetroTextBox referenciaTextBox;
        private MetroFramework.Controls.MetroTextBox cabeceraTicketTextBox;
        private MetroFramework.Controls.MetroTextBox textBox1;
        private System.Windows.Forms.DataGridViewTextBoxColumn dataGridViewTextBoxColumn7;
        private System.Windows.Forms.DataGridViewTextBoxColumn dataGridViewTextBoxColumn1;
        private System.Windows.Forms.DataGridViewTextBoxColumn dataGridViewTextBoxColumn2;
    }
}
