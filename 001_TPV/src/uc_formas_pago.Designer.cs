namespace TPV
{
    partial class uc_formas_pago
    {
        /// <summary> 
        /// Variable del diseñador necesaria.
        /// </summary>
        private System.ComponentModel.IContainer components = null;

        /// <summary> 
        /// Limpiar los recursos que se estén usando.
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
        /// Windows Form Designer support method — do not modify
        /// the contents of this method with the code editor.
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            this.formaPagoDtoBindingSource = new System.Windows.Forms.BindingSource(this.components);
            this.formaPagoDtoDataGridView = new MetroFramework.Controls.MetroGrid();
            this.dataGridViewTextBoxColumn3 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.dataGridViewTextBoxColumn1 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.EsEfectivo = new System.Windows.Forms.DataGridViewCheckBoxColumn();
            this.AccesoRapido = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.formaPagoTextBox = new MetroFramework.Controls.MetroTextBox();
            this.esEfectivoCheckBox = new MetroFramework.Controls.MetroToggle();
            this.accesoRapidoTextBox = new MetroFramework.Controls.MetroTextBox();
            MetroFramework.Controls.MetroLabel formaPagoLabel = new MetroFramework.Controls.MetroLabel();
            MetroFramework.Controls.MetroLabel esEfectivoLabel = new MetroFramework.Controls.MetroLabel();
            MetroFramework.Controls.MetroLabel accesoRapidoLabel = new MetroFramework.Controls.MetroLabel();
            this.PanelEdicion.SuspendLayout();
            this.PanelGrid.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.formaPagoDtoBindingSource)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.formaPagoDtoDataGridView)).BeginInit();
            this.SuspendLayout();
            // 
            // formaPagoLabel
            // 
            formaPagoLabel.AutoSize = true;
            formaPagoLabel.Location = new System.Drawing.Point(33, 12);
            formaPagoLabel.Name = "formaPagoLabel";
            formaPagoLabel.Size = new System.Drawing.Size(86, 19);
            formaPagoLabel.TabIndex = 0;
            formaPagoLabel.Text = "Forma Pago:";
            // 
            // esEfectivoLabel
            // 
            esEfectivoLabel.AutoSize = true;
            esEfectivoLabel.BackColor = System.Drawing.Color.Transparent;
            esEfectivoLabel.Location = new System.Drawing.Point(349, 12);
            esEfectivoLabel.Name = "esEfectivoLabel";
            esEfectivoLabel.Size = new System.Drawing.Size(73, 19);
            esEfectivoLabel.TabIndex = 2;
            esEfectivoLabel.Text = "Es Efectivo:";
            // 
            // accesoRapidoLabel
            // 
            accesoRapidoLabel.AutoSize = true;
            accesoRapidoLabel.Location = new System.Drawing.Point(17, 43);
            accesoRapidoLabel.Name = "accesoRapidoLabel";
            accesoRapidoLabel.Size = new System.Drawing.Size(99, 19);
            accesoRapidoLabel.TabIndex = 4;
            accesoRapidoLabel.Text = "Acceso Rapido:";
            // 
            // PanelEdicion
            // 
            this.PanelEdicion.Controls.Add(accesoRapidoLabel);
            this.PanelEdicion.Controls.Add(this.accesoRapidoTextBox);
            this.PanelEdicion.Controls.Add(esEfectivoLabel);
            this.PanelEdicion.Controls.Add(this.esEfectivoCheckBox);
            this.PanelEdicion.Controls.Add(formaPagoLabel);
            this.PanelEdicion.Controls.Add(this.formaPagoTextBox);
            this.PanelEdicion.Location = new System.Drawing.Point(0, 318);
            this.PanelEdicion.Size = new System.Drawing.Size(525, 75);
            // 
            // PanelGrid
            // 
            this.PanelGrid.Controls.Add(this.formaPagoDtoDataGridView);
            this.PanelGrid.Size = new System.Drawing.Size(525, 318);
            // 
            // formaPagoDtoBindingSource
            // 
            this.formaPagoDtoBindingSource.DataSource = typeof(CommonUtils.objetosDTOs.formaPagoDto);
            // 
            // formaPagoDtoDataGridView
            // 
            this.formaPagoDtoDataGridView.AllowUserToResizeRows = false;
            this.formaPagoDtoDataGridView.AutoGenerateColumns = false;
            this.formaPagoDtoDataGridView.BackgroundColor = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(255)))), ((int)(((byte)(255)))));
            this.formaPagoDtoDataGridView.BorderStyle = System.Windows.Forms.BorderStyle.None;
            this.formaPagoDtoDataGridView.CellBorderStyle = System.Windows.Forms.DataGridViewCellBorderStyle.None;
            this.formaPagoDtoDataGridView.ColumnHeadersBorderStyle = System.Windows.Forms.DataGridViewHeaderBorderStyle.None;
            this.formaPagoDtoDataGridView.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            this.formaPagoDtoDataGridView.Columns.AddRange(new System.Windows.Forms.DataGridViewColumn[] {
            this.dataGridViewTextBoxColumn3,
            this.dataGridViewTextBoxColumn1,
            this.EsEfectivo,
            this.AccesoRapido});
            this.formaPagoDtoDataGridView.DataSource = this.formaPagoDtoBindingSource;
            this.formaPagoDtoDataGridView.EnableHeadersVisualStyles = false;
            this.formaPagoDtoDataGridView.Font = new System.Drawing.Font("Segoe UI", 11F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Pixel);
            this.formaPagoDtoDataGridView.GridColor = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(255)))), ((int)(((byte)(255)))));
            this.formaPagoDtoDataGridView.Location = new System.Drawing.Point(29, 12);
            this.formaPagoDtoDataGridView.Name = "formaPagoDtoDataGridView";
            this.formaPagoDtoDataGridView.RowHeadersBorderStyle = System.Windows.Forms.DataGridViewHeaderBorderStyle.None;
            this.formaPagoDtoDataGridView.RowHeadersWidthSizeMode = System.Windows.Forms.DataGridViewRowHeadersWidthSizeMode.DisableResizing;
            this.formaPagoDtoDataGridView.SelectionMode = System.Windows.Forms.DataGridViewSelectionMode.FullRowSelect;
            this.formaPagoDtoDataGridView.Size = new System.Drawing.Size(472, 130);
            this.formaPagoDtoDataGridView.TabIndex = 1;
            // 
            // dataGridViewTextBoxColumn3
            // 
            this.dataGridViewTextBoxColumn3.DataPropertyName = "Id";
            this.dataGridViewTextBoxColumn3.HeaderText = "Id";
            this.dataGridViewTextBoxColumn3.Name = "dataGridViewTextBoxColumn3";
            // 
            // dataGridViewTextBoxColumn1
            // 
            this.dataGridViewTextBoxColumn1.DataPropertyName = "FormaPago";
            this.dataGridViewTextBoxColumn1.HeaderText = "FormaPago";
            this.dataGridViewTextBoxColumn1.Name = "dataGridViewTextBoxColumn1";
            // 
            // EsEfectivo
            // 
            this.EsEfectivo.DataPropertyName = "EsEfectivo";
            this.EsEfectivo.HeaderText = "EsEfectivo";
            this.EsEfectivo.Name = "EsEfectivo";
            // 
            // AccesoRapido
            // 
            this.AccesoRapido.DataPropertyName = "AccesoRapido";
            this.AccesoRapido.HeaderText = "Tecla";
            this.AccesoRapido.Name = "AccesoRapido";
            // 
            // formaPagoTextBox
            // 
            // 
            // 
            // 
            this.formaPagoTextBox.CustomButton.Image = null;
            this.formaPagoTextBox.CustomButton.Location = new System.Drawing.Point(192, 1);
            this.formaPagoTextBox.CustomButton.Name = "";
            this.formaPagoTextBox.CustomButton.Size = new System.Drawing.Size(23, 23);
            this.formaPagoTextBox.CustomButton.Style = MetroFramework.MetroColorStyle.Blue;
            this.formaPagoTextBox.CustomButton.TabIndex = 1;
            this.formaPagoTextBox.CustomButton.Theme = MetroFramework.MetroThemeStyle.Light;
            this.formaPagoTextBox.CustomButton.UseSelectable = true;
            this.formaPagoTextBox.CustomButton.Visible = false;
            this.formaPagoTextBox.DataBindings.Add(new System.Windows.Forms.Binding("Text", this.formaPagoDtoBindingSource, "FormaPago", true));
            this.formaPagoTextBox.Lines = new string[0];
            this.formaPagoTextBox.Location = new System.Drawing.Point(121, 9);
            this.formaPagoTextBox.MaxLength = 32767;
            this.formaPagoTextBox.Name = "formaPagoTextBox";
            this.formaPagoTextBox.PasswordChar = '\0';
            this.formaPagoTextBox.ScrollBars = System.Windows.Forms.ScrollBars.None;
            this.formaPagoTextBox.SelectedText = "";
            this.formaPagoTextBox.SelectionLength = 0;
            this.formaPagoTextBox.SelectionStart = 0;
            this.formaPagoTextBox.Size = new System.Drawing.Size(216, 25);
            this.formaPagoTextBox.TabIndex = 1;
            this.formaPagoTextBox.UseSelectable = true;
            this.formaPagoTextBox.WaterMarkColor = System.Drawing.Color.FromArgb(((int)(((byte)(109)))), ((int)(((byte)(109)))), ((int)(((byte)(109)))));
            this.formaPagoTextBox.WaterMarkFont = new System.Drawing.Font("Segoe UI", 12F, System.Drawing.FontStyle.Italic, System.Drawing.GraphicsUnit.Pixel);
            // 
            // esEfectivoCheckBox
            // 
            this.esEfectivoCheckBox.BackColor = System.Drawing.Color.Transparent;
            this.esEfectivoCheckBox.DataBindings.Add(new System.Windows.Forms.Binding("Checked", this.formaPagoDtoBindingSource, "EsEfectivo", true));
            this.esEfectivoCheckBox.DisplayStatus = false;
            this.esEfectivoCheckBox.Location = new System.Drawing.Point(426, 10);
            this.esEfectivoCheckBox.Name = "esEfectivoCheckBox";
            this.esEfectivoCheckBox.Size = new System.Drawing.Size(50, 24);
            this.esEfectivoCheckBox.TabIndex = 3;
            this.esEfectivoCheckBox.Text = "Off";
            this.esEfectivoCheckBox.UseSelectable = true;
            // 
            // accesoRapidoTextBox
            // 
            // 
            // 
            // 
            this.accesoRapidoTextBox.CustomButton.Image = null;
            this.accesoRapidoTextBox.CustomButton.Location = new System.Drawing.Point(192, 1);
            this.accesoRapidoTextBox.CustomButton.Name = "";
            this.accesoRapidoTextBox.CustomButton.Size = new System.Drawing.Size(23, 23);
            this.accesoRapidoTextBox.CustomButton.Style = MetroFramework.MetroColorStyle.Blue;
            this.accesoRapidoTextBox.CustomButton.TabIndex = 1;
            this.accesoRapidoTextBox.CustomButton.Theme = MetroFramework.MetroThemeStyle.Light;
            this.accesoRapidoTextBox.CustomButton.UseSelectable = true;
            this.accesoRapidoTextBox.CustomButton.Visible = false;
            this.accesoRapidoTextBox.DataBindings.Add(new System.Windows.Forms.Binding("Text", this.formaPagoDtoBindingSource, "AccesoRapido", true));
            this.accesoRapidoTextBox.Lines = new string[0];
            this.accesoRapidoTextBox.Location = new System.Drawing.Point(121, 40);
            this.accesoRapidoTextBox.MaxLength = 32767;
            this.accesoRapidoTextBox.Name = "accesoRapidoTextBox";
            this.accesoRapidoTextBox.PasswordChar = '\0';
            this.accesoRapidoTextBox.ScrollBars = System.Windows.Forms.ScrollBars.None;
            this.accesoRapidoTextBox.SelectedText = "";
            this.accesoRapidoTextBox.SelectionLength = 0;
            this.accesoRapidoTextBox.SelectionStart = 0;
            this.accesoRapidoTextBox.Size = new System.Drawing.Size(216, 25);
            this.accesoRapidoTextBox.TabIndex = 5;
            this.accesoRapidoTextBox.UseSelectable = true;
            this.accesoRapidoTextBox.WaterMarkColor = System.Drawing.Color.FromArgb(((int)(((byte)(109)))), ((int)(((byte)(109)))), ((int)(((byte)(109)))));
            this.accesoRapidoTextBox.WaterMarkFont = new System.Drawing.Font("Segoe UI", 12F, System.Drawing.FontStyle.Italic, System.Drawing.GraphicsUnit.Pixel);
            // 
            // uc_formas_pago
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.Name = "uc_formas_pago";
            this.Size = new System.Drawing.Size(590, 446);
            this.PanelEdicion.ResumeLayout(false);
            this.PanelEdicion.PerformLayout();
            this.PanelGrid.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.formaPagoDtoBindingSource)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.formaPagoDtoDataGridView)).EndInit();
            this.ResumeLayout(false);

        }

        #endregion

        private System.Windows.Forms.BindingSource formaPagoDtoBindingSource;
        private MetroFramework.Controls.MetroGrid formaPagoDtoDataGridView;
        private MetroFramework.Controls.MetroTextBox formaPagoTextBox;
        private System.Windows.Forms.DataGridViewTextBoxColumn dataGridViewTextBoxColumn3;
        private System.Windows.Forms.DataGridViewTextBoxColumn dataGridViewTextBoxColumn1;
        private System.Windows.Forms.DataGridViewCheckBoxColumn EsEfectivo;
        private MetroFramework.Controls.MetroToggle esEfectivoCheckBox;
        private System.Windows.Forms.DataGridViewTextBoxColumn AccesoRapido;
        private MetroFramework.Controls.MetroTextBox accesoRapidoTextBox;
    }
}
