using System.Collections.Generic;
using System.ComponentModel;
using System.Windows.Forms;
using CommonUtils.objetosDTOs;
using CommonUtils.BWSParametros;
using CommonUtils.Cobra380;
using MetroFramework.Controls;

namespace TPV
{
    partial class uc_parametros_valor
    {
        /// <summary> 
        /// Variable del diseñador necesaria.
        /// </summary>
        private System.ComponentModel.IContainer components = null;

        /// <summary> 
        /// Limpiar los recursos que se estén usando.
        /// </summary>
        /// <param name="disposing">true si los recursos administrados se deben eliminar; false en caso contrario, false.</param>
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
            this.components = new System.ComponentModel.Container();
            MetroLabel fechaDesdeLabel;
            MetroLabel fechaHastaLabel;
            MetroLabel idParametroLabel;
            MetroLabel valorLabel;
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle1 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle2 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle3 = new System.Windows.Forms.DataGridViewCellStyle();
            this.parametroValorDtoBindingSource = new System.Windows.Forms.BindingSource(this.components);
            this.parametroValorDtoDataGridView = new MetroFramework.Controls.MetroGrid();
            this.dataGridViewTextBoxColumn8 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.dataGridViewTextBoxColumn1 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.dataGridViewTextBoxColumn6 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.dataGridViewTextBoxColumn7 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.dataGridViewTextBoxColumn2 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.fechaDesdeDateTimePicker = new System.Windows.Forms.DateTimePicker();
            this.fechaHastaDateTimePicker = new System.Windows.Forms.DateTimePicker();
            this.idParametroComboBox = new MetroFramework.Controls.MetroComboBox();
            this.parametroDtoBindingSource1 = new System.Windows.Forms.BindingSource(this.components);
            this.valorTextBox = new MetroFramework.Controls.MetroTextBox();
            fechaDesdeLabel = new MetroFramework.Controls.MetroLabel();
            fechaHastaLabel = new MetroFramework.Controls.MetroLabel();
            idParametroLabel = new MetroFramework.Controls.MetroLabel();
            valorLabel = new MetroFramework.Controls.MetroLabel();
            this.PanelEdicion.SuspendLayout();
            this.PanelGrid.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.parametroValorDtoBindingSource)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.parametroValorDtoDataGridView)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.parametroDtoBindingSource1)).BeginInit();
            this.SuspendLayout();
            // 
            // PanelEdicion
            // 
            this.PanelEdicion.Controls.Add(valorLabel);
            this.PanelEdicion.Controls.Add(this.valorTextBox);
            this.PanelEdicion.Controls.Add(idParametroLabel);
            this.PanelEdicion.Controls.Add(this.idParametroComboBox);
            this.PanelEdicion.Controls.Add(fechaHastaLabel);
            this.PanelEdicion.Controls.Add(this.fechaHastaDateTimePicker);
            this.PanelEdicion.Controls.Add(fechaDesdeLabel);
            this.PanelEdicion.Controls.Add(this.fechaDesdeDateTimePicker);
            this.PanelEdicion.Location = new System.Drawing.Point(0, 160);
            this.PanelEdicion.Size = new System.Drawing.Size(590, 172);
            // 
            // PanelGrid
            // 
            this.PanelGrid.Controls.Add(this.parametroValorDtoDataGridView);
            this.PanelGrid.Size = new System.Drawing.Size(590, 160);
            // 
            // fechaDesdeLabel
            // 
            fechaDesdeLabel.AutoSize = true;
            fechaDesdeLabel.Location = new System.Drawing.Point(42, 10);
            fechaDesdeLabel.Name = "fechaDesdeLabel";
            fechaDesdeLabel.Size = new System.Drawing.Size(60, 19);
            fechaDesdeLabel.TabIndex = 0;
            fechaDesdeLabel.Text = "F. Desde:";
            // 
            // fechaHastaLabel
            // 
            fechaHastaLabel.AutoSize = true;
            fechaHastaLabel.Location = new System.Drawing.Point(267, 10);
            fechaHastaLabel.Name = "fechaHastaLabel";
            fechaHastaLabel.Size = new System.Drawing.Size(56, 19);
            fechaHastaLabel.TabIndex = 2;
            fechaHastaLabel.Text = "F. Hasta:";
            // 
            // idParametroLabel
            // 
            idParametroLabel.AutoSize = true;
            idParametroLabel.Location = new System.Drawing.Point(42, 39);
            idParametroLabel.Name = "idParametroLabel";
            idParametroLabel.Size = new System.Drawing.Size(74, 19);
            idParametroLabel.TabIndex = 4;
            idParametroLabel.Text = "Parámetro:";
            // 
            // valorLabel
            // 
            valorLabel.AutoSize = true;
            valorLabel.Location = new System.Drawing.Point(42, 69);
            valorLabel.Name = "valorLabel";
            valorLabel.Size = new System.Drawing.Size(42, 19);
            valorLabel.TabIndex = 6;
            valorLabel.Text = "Valor:";
            // 
            // parametroValorDtoBindingSource
            // 
            this.parametroValorDtoBindingSource.DataSource = typeof(CommonUtils.objetosDTOs.parametroValorDto);
            this.parametroValorDtoBindingSource.AddingNew += new System.ComponentModel.AddingNewEventHandler(this.parametroValorDtoBindingSource_AddingNew);
            // 
            // parametroValorDtoDataGridView
            // 
            this.parametroValorDtoDataGridView.AllowUserToResizeRows = false;
            this.parametroValorDtoDataGridView.AutoGenerateColumns = false;
            this.parametroValorDtoDataGridView.BackgroundColor = System.Drawing.Color.FromArgb(255, 255, 255);
            this.parametroValorDtoDataGridView.BorderStyle = System.Windows.Forms.BorderStyle.None;
            this.parametroValorDtoDataGridView.CellBorderStyle = System.Windows.Forms.DataGridViewCellBorderStyle.None;
            this.parametroValorDtoDataGridView.ColumnHeadersBorderStyle = System.Windows.Forms.DataGridViewHeaderBorderStyle.None;
            dataGridViewCellStyle1.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
            dataGridViewCellStyle1.BackColor = System.Drawing.Color.FromArgb(170, 170, 170);
            dataGridViewCellStyle1.Font = new System.Drawing.Font("Segoe UI", 11F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Pixel);
            dataGridViewCellStyle1.ForeColor = System.Drawing.Color.FromArgb(0, 0, 0);
            dataGridViewCellStyle1.SelectionBackColor = System.Drawing.Color.FromArgb(177, 58, 58);
            dataGridViewCellStyle1.SelectionForeColor = System.Drawing.Color.FromArgb(255, 255, 255);
            dataGridViewCellStyle1.WrapMode = System.Windows.Forms.DataGridViewTriState.True;
            this.parametroValorDtoDataGridView.ColumnHeadersDefaultCellStyle = dataGridViewCellStyle1;
            this.parametroValorDtoDataGridView.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            this.parametroValorDtoDataGridView.Columns.AddRange(new System.Windows.Forms.DataGridViewColumn[] {
            this.dataGridViewTextBoxColumn8,
            this.dataGridViewTextBoxColumn1,
            this.dataGridViewTextBoxColumn6,
            this.dataGridViewTextBoxColumn7,
            this.dataGridViewTextBoxColumn2});
            this.parametroValorDtoDataGridView.DataSource = this.parametroValorDtoBindingSource;
            dataGridViewCellStyle2.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
            dataGridViewCellStyle2.BackColor = System.Drawing.Color.FromArgb(255, 255, 255);
            dataGridViewCellStyle2.Font = new System.Drawing.Font("Segoe UI", 11F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Pixel);
            dataGridViewCellStyle2.ForeColor = System.Drawing.Color.FromArgb(136, 136, 136);
            dataGridViewCellStyle2.SelectionBackColor = System.Drawing.Color.FromArgb(177, 58, 58);
            dataGridViewCellStyle2.SelectionForeColor = System.Drawing.Color.FromArgb(255, 255, 255);
            dataGridViewCellStyle2.WrapMode = System.Windows.Forms.DataGridViewTriState.False;
            this.parametroValorDtoDataGridView.DefaultCellStyle = dataGridViewCellStyle2;
            this.parametroValorDtoDataGridView.EnableHeadersVisualStyles = false;
            this.parametroValorDtoDataGridView.Font = new System.Drawing.Font("Segoe UI", 11F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Pixel);
            this.parametroValorDtoDataGridView.GridColor = System.Drawing.Color.FromArgb(255, 255, 255);
            this.parametroValorDtoDataGridView.Location = new System.Drawing.Point(21, 16);
            this.parametroValorDtoDataGridView.Name = "parametroValorDtoDataGridView";
            this.parametroValorDtoDataGridView.RowHeadersBorderStyle = System.Windows.Forms.DataGridViewHeaderBorderStyle.None;
            dataGridViewCellStyle3.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
            dataGridViewCellStyle3.BackColor = System.Drawing.Color.FromArgb(170, 170, 170);
            dataGridViewCellStyle3.Font = new System.Drawing.Font("Segoe UI", 11F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Pixel);
            dataGridViewCellStyle3.ForeColor = System.Drawing.Color.FromArgb(0, 0, 0);
            dataGridViewCellStyle3.SelectionBackColor = System.Drawing.Color.FromArgb(177, 58, 58);
            dataGridViewCellStyle3.SelectionForeColor = System.Drawing.Color.FromArgb(255, 255, 255);
            dataGridViewCellStyle3.WrapMode = System.Windows.Forms.DataGridViewTriState.True;
            this.parametroValorDtoDataGridView.RowHeadersDefaultCellStyle = dataGridViewCellStyle3;
            this.parametroValorDtoDataGridView.RowHeadersWidthSizeMode = System.Windows.Forms.DataGridViewRowHeadersWidthSizeMode.DisableResizing;
            this.parametroValorDtoDataGridView.SelectionMode = System.Windows.Forms.DataGridViewSelectionMode.FullRowSelect;
            this.parametroValorDtoDataGridView.Size = new System.Drawing.Size(560, 220);
            this.parametroValorDtoDataGridView.TabIndex = 1;
            // 
            // dataGridViewTextBoxColumn8
            // 
            this.dataGridViewTextBoxColumn8.DataPropertyName = "Id";
            this.dataGridViewTextBoxColumn8.HeaderText = "Id";
            this.dataGridViewTextBoxColumn8.Name = "dataGridViewTextBoxColumn8";
            this.dataGridViewTextBoxColumn8.Width = 50;
            // 
            // dataGridViewTextBoxColumn1
            // 
            this.dataGridViewTextBoxColumn1.DataPropertyName = "CodParametro";
            this.dataGridViewTextBoxColumn1.HeaderText = "Parámetro";
            this.dataGridViewTextBoxColumn1.Name = "dataGridViewTextBoxColumn1";
            this.dataGridViewTextBoxColumn1.Resizable = System.Windows.Forms.DataGridViewTriState.True;
            this.dataGridViewTextBoxColumn1.Width = 200;
            // 
            // dataGridViewTextBoxColumn6
            // 
            this.dataGridViewTextBoxColumn6.DataPropertyName = "FechaDesde";
            this.dataGridViewTextBoxColumn6.HeaderText = "F. Desde";
            this.dataGridViewTextBoxColumn6.Name = "dataGridViewTextBoxColumn6";
            // 
            // dataGridViewTextBoxColumn7
            // 
            this.dataGridViewTextBoxColumn7.DataPropertyName = "FechaHasta";
            this.dataGridViewTextBoxColumn7.HeaderText = "F. Hasta";
            this.dataGridViewTextBoxColumn7.Name = "dataGridViewTextBoxColumn7";
            // 
            // dataGridViewTextBoxColumn2
            // 
            this.dataGridViewTextBoxColumn2.DataPropertyName = "Valor";
            this.dataGridViewTextBoxColumn2.HeaderText = "Valor";
            this.dataGridViewTextBoxColumn2.Name = "dataGridViewTextBoxColumn2";
            // 
            // fechaDesdeDateTimePicker
            // 
            this.fechaDesdeDateTimePicker.DataBindings.Add(new System.Windows.Forms.Binding("Value", this.parametroValorDtoBindingSource, "FechaDesde", true));
            this.fechaDesdeDateTimePicker.Format = System.Windows.Forms.DateTimePickerFormat.Short;
            this.fechaDesdeDateTimePicker.Location = new System.Drawing.Point(122, 10);
            this.fechaDesdeDateTimePicker.Name = "fechaDesdeDateTimePicker";
            this.fechaDesdeDateTimePicker.Size = new System.Drawing.Size(100, 20);
            this.fechaDesdeDateTimePicker.TabIndex = 0;
            // 
            // fechaHastaDateTimePicker
            // 
            this.fechaHastaDateTimePicker.DataBindings.Add(new System.Windows.Forms.Binding("Value", this.parametroValorDtoBindingSource, "FechaHasta", true));
            this.fechaHastaDateTimePicker.Format = System.Windows.Forms.DateTimePickerFormat.Short;
            this.fechaHastaDateTimePicker.Location = new System.Drawing.Point(324, 11);
            this.fechaHastaDateTimePicker.Name = "fechaHastaDateTimePicker";
            this.fechaHastaDateTimePicker.Size = new System.Drawing.Size(100, 20);
            this.fechaHastaDateTimePicker.TabIndex = 1;
            // 
            // idParametroComboBox
            // 
            this.idParametroComboBox.DataBindings.Add(new System.Windows.Forms.Binding("SelectedValue", this.parametroValorDtoBindingSource, "IdParametro", true));
            this.idParametroComboBox.DataSource = this.parametroDtoBindingSource1;
            this.idParametroComboBox.DisplayMember = "CodParametro";
            this.idParametroComboBox.FormattingEnabled = true;
            this.idParametroComboBox.ItemHeight = 19;
            this.idParametroComboBox.Location = new System.Drawing.Point(122, 36);
            this.idParametroComboBox.Name = "idParametroComboBox";
            this.idParametroComboBox.Size = new System.Drawing.Size(302, 25);
            this.idParametroComboBox.TabIndex = 2;
            this.idParametroComboBox.UseSelectable = true;
            this.idParametroComboBox.ValueMember = "Id";
            // 
            // parametroDtoBindingSource1
            // 
            this.parametroDtoBindingSource1.DataSource = typeof(CommonUtils.objetosDTOs.parametroDto);
            // 
            // valorTextBox
            // 
            this.valorTextBox.CustomButton.Image = null;
            this.valorTextBox.CustomButton.Location = new System.Drawing.Point(213, 2);
            this.valorTextBox.CustomButton.Name = "";
            this.valorTextBox.CustomButton.Size = new System.Drawing.Size(87, 87);
            this.valorTextBox.CustomButton.Style = MetroFramework.MetroColorStyle.Blue;
            this.valorTextBox.CustomButton.TabIndex = 1;
            this.valorTextBox.CustomButton.Theme = MetroFramework.MetroThemeStyle.Light;
            this.valorTextBox.CustomButton.UseSelectable = true;
            this.valorTextBox.CustomButton.Visible = false;
            this.valorTextBox.DataBindings.Add(new System.Windows.Forms.Binding("Text", this.parametroValorDtoBindingSource, "Valor", true));
            this.valorTextBox.Lines = new string[0];
            this.valorTextBox.Location = new System.Drawing.Point(122, 66);
            this.valorTextBox.MaxLength = 32767;
            this.valorTextBox.Multiline = true;
            this.valorTextBox.Name = "valorTextBox";
            this.valorTextBox.PasswordChar = '\0';
            this.valorTextBox.ScrollBars = System.Windows.Forms.ScrollBars.None;
            this.valorTextBox.SelectedText = "";
            this.valorTextBox.SelectionLength = 0;
            this.valorTextBox.SelectionStart = 0;
            this.valorTextBox.ShortcutsEnabled = true;
            this.valorTextBox.Size = new System.Drawing.Size(303, 92);
            this.valorTextBox.TabIndex = 3;
            this.valorTextBox.UseSelectable = true;
            this.valorTextBox.WaterMarkColor = System.Drawing.Color.FromArgb(109, 109, 109);
            this.valorTextBox.WaterMarkFont = new System.Drawing.Font("Segoe UI", 12F, System.Drawing.FontStyle.Italic, System.Drawing.GraphicsUnit.Pixel);
            // 
            // uc_parametros_valor
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.Name = "uc_parametros_valor";
            this.Size = new System.Drawing.Size(655, 385);
            this.OnYaHeRefrescao += new uc_mant.yaHeRefrescao(this.uc_parametros_valor_OnYaHeRefrescao);
            this.PanelEdicion.ResumeLayout(false);
            this.PanelEdicion.PerformLayout();
            this.PanelGrid.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.parametroValorDtoBindingSource)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.parametroValorDtoDataGridView)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.parametroDtoBindingSource1)).EndInit();
            this.ResumeLayout(false);

        }

        #endregion

        private BindingSource parametroValorDtoBindingSource;
        private MetroGrid parametroValorDtoDataGridView;
        private MetroTextBox valorTextBox;
        private MetroComboBox idParametroComboBox;
        private BindingSource parametroDtoBindingSource1;
        private DateTimePicker fechaHastaDateTimePicker;
        private DateTimePicker fechaDesdeDateTimePicker;
        private DataGridViewTextBoxColumn dataGridViewTextBoxColumn8;
        private DataGridViewTextBoxColumn dataGridViewTextBoxColumn1;
        private DataGridViewTextBoxColumn dataGridViewTextBoxColumn6;
        private DataGridViewTextBoxColumn dataGridViewTextBoxColumn7;
        private DataGridViewTextBoxColumn dataGridViewTextBoxColumn2;
    }
}
