/*
 * Builds a screen for browsing cash-register movements on top of uc_mant. It shows a grid and an
 * edit panel bound to cajaMovDto, and combo boxes show client names and movement-type descriptions
 * in place of their ids. cargar_datos fetches clients, movement types and movements through DM.
 * The OnYaHeRefrescao handler relies on the two lookup lists that cargar_datos fills: it sorts
 * them and copies each into two binding sources.
 */
using System;
using System.Collections.Generic;
using CommonUtils.objetosDTOs;
using CommonUtils.Miscelanea;

namespace TPV
{
    public class uc_cajas_movimientos : uc_mant
    {
        /// <summary>
        /// Filled by cargar_datos and used by the refresh handler, which sorts it and binds it.
        /// </summary>
        private List<clienteDto> lclientes;
        /// <summary>
        /// Once the refresh handler has sorted it, element 0 is the default movement type for new
        /// rows.
        /// </summary>
        private List<cajaMovTipoDto> ltipomov;

        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            MetroFramework.Controls.MetroLabel metroLabel1;
            MetroFramework.Controls.MetroLabel metroLabel2;
            MetroFramework.Controls.MetroLabel metroLabel3;
            MetroFramework.Controls.MetroLabel metroLabel4;
            MetroFramework.Controls.MetroLabel metroLabel5;
            MetroFramework.Controls.MetroLabel metroLabel6;
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle1 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle2 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle3 = new System.Windows.Forms.DataGridViewCellStyle();

            this.cajaMovDtoBindingSource = new System.Windows.Forms.BindingSource(this.components);
            this.cajaMovDtoDataGridView = new MetroFramework.Controls.MetroGrid();
            this.cajaMovTipoDtoBindingSource1 = new System.Windows.Forms.BindingSource(this.components);
            this.clienteDtoBindingSource1 = new System.Windows.Forms.BindingSource(this.components);
            this.cajaMovTipoDtoBindingSource = new System.Windows.Forms.BindingSource(this.components);
            this.conceptoTextBox = new MetroFramework.Controls.MetroTextBox();
            this.fechaDateTimePicker = new MetroFramework.Controls.MetroDateTime();
            this.idCajaActividadTextBox = new MetroFramework.Controls.MetroTextBox();
            this.importeTextBox = new MetroFramework.Controls.MetroTextBox();
            this.idCajaMovTipoComboBox = new MetroFramework.Controls.MetroComboBox();
            this.idClienteComboBox = new MetroFramework.Controls.MetroComboBox();
            this.clienteDtoBindingSource = new System.Windows.Forms.BindingSource(this.components);
            this.dataGridViewTextBoxColumn8 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.dataGridViewTextBoxColumn1 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.dataGridViewTextBoxColumn3 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.dataGridViewTextBoxColumn6 = new System.Windows.Forms.DataGridViewComboBoxColumn();
            this.dataGridViewTextBoxColumn4 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.dataGridViewTextBoxColumn5 = new System.Windows.Forms.DataGridViewComboBoxColumn();
            this.dataGridViewTextBoxColumn7 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.IdVale = new System.Windows.Forms.DataGridViewTextBoxColumn();
            metroLabel1 = new MetroFramework.Controls.MetroLabel();
            metroLabel2 = new MetroFramework.Controls.MetroLabel();
            metroLabel3 = new MetroFramework.Controls.MetroLabel();
            metroLabel4 = new MetroFramework.Controls.MetroLabel();
            metroLabel5 = new MetroFramework.Controls.MetroLabel();
            metroLabel6 = new MetroFramework.Controls.MetroLabel();
            this.PanelEdicion.SuspendLayout();
            this.PanelGrid.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.cajaMovDtoBindingSource)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.cajaMovDtoDataGridView)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.cajaMovTipoDtoBindingSource1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.clienteDtoBindingSource1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.cajaMovTipoDtoBindingSource)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.clienteDtoBindingSource)).BeginInit();
            this.SuspendLayout();
            // 
            // PanelEdicion
            // 
            this.PanelEdicion.Controls.Add(metroLabel6);
            this.PanelEdicion.Controls.Add(this.idClienteComboBox);
            this.PanelEdicion.Controls.Add(metroLabel5);
            this.PanelEdicion.Controls.Add(this.idCajaMovTipoComboBox);
            this.PanelEdicion.Controls.Add(metroLabel1);
            this.PanelEdicion.Controls.Add(this.conceptoTextBox);
            this.PanelEdicion.Controls.Add(metroLabel2);
            this.PanelEdicion.Controls.Add(this.fechaDateTimePicker);
            this.PanelEdicion.Controls.Add(metroLabel3);
            this.PanelEdicion.Controls.Add(this.idCajaActividadTextBox);
            this.PanelEdicion.Controls.Add(metroLabel4);
            this.PanelEdicion.Controls.Add(this.importeTextBox);
            this.PanelEdicion.Location = new System.Drawing.Point(0, 338);
            this.PanelEdicion.Size = new System.Drawing.Size(673, 106);
            this.PanelEdicion.Style = MetroFramework.MetroColorStyle.Default;
            this.PanelEdicion.Theme = MetroFramework.MetroThemeStyle.Default;
            // 
            // PanelGrid
            // 
            this.PanelGrid.Controls.Add(this.cajaMovDtoDataGridView);
            this.PanelGrid.Size = new System.Drawing.Size(673, 338);
            this.PanelGrid.Style = MetroFramework.MetroColorStyle.Default;
            this.PanelGrid.Theme = MetroFramework.MetroThemeStyle.Default;
            // 
            // metroLabel1
            // 
            metroLabel1.AutoSize = true;
            metroLabel1.Location = new System.Drawing.Point(340, 43);
            metroLabel1.Name = "conceptoLabel";
            metroLabel1.Size = new System.Drawing.Size(69, 19);
            metroLabel1.TabIndex = 0;
            metroLabel1.Text = "Concepto:";
            // 
            // metroLabel2
            // 
            metroLabel2.AutoSize = true;
            metroLabel2.Location = new System.Drawing.Point(340, 13);
            metroLabel2.Name = "fechaLabel";
            metroLabel2.Size = new System.Drawing.Size(46, 19);
            metroLabel2.TabIndex = 2;
            metroLabel2.Text = "Fecha:";
            // 
            // metroLabel3
            // 
            metroLabel3.AutoSize = true;
            metroLabel3.Location = new System.Drawing.Point(51, 13);
            metroLabel3.Name = "idCajaActividadLabel";
            metroLabel3.Size = new System.Drawing.Size(61, 19);
            metroLabel3.TabIndex = 6;
            metroLabel3.Text = "Caja Act:";
            // 
            // metroLabel4
            // 
            metroLabel4.AutoSize = true;
            metroLabel4.Location = new System.Drawing.Point(198, 13);
            metroLabel4.Name = "importeLabel";
            metroLabel4.Size = new System.Drawing.Size(59, 19);
            metroLabel4.TabIndex = 14;
            metroLabel4.Text = "Importe:";
            // 
            // metroLabel5
            // 
            metroLabel5.AutoSize = true;
            metroLabel5.Location = new System.Drawing.Point(51, 43);
            metroLabel5.Name = "idCajaMovTipoLabel";
            metroLabel5.Size = new System.Drawing.Size(68, 19);
            metroLabel5.TabIndex = 15;
            metroLabel5.Text = "Tipo Mov:";
            // 
            // metroLabel6
            // 
            metroLabel6.AutoSize = true;
            metroLabel6.Location = new System.Drawing.Point(51, 74);
            metroLabel6.Name = "idClienteLabel1";
            metroLabel6.Size = new System.Drawing.Size(52, 19);
            metroLabel6.TabIndex = 16;
            metroLabel6.Text = "Cliente:";
            // 
            // cajaMovDtoBindingSource
            // 
            this.cajaMovDtoBindingSource.DataSource = typeof(CommonUtils.objetosDTOs.cajaMovDto);
            this.cajaMovDtoBindingSource.AddingNew += new System.ComponentModel.AddingNewEventHandler(this.cajaMovDtoBindingSource_AddingNew);
            // 
            // cajaMovDtoDataGridView
            // 
            this.cajaMovDtoDataGridView.AllowUserToResizeRows = false;
            this.cajaMovDtoDataGridView.AutoGenerateColumns = false;
            this.cajaMovDtoDataGridView.BackgroundColor = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(255)))), ((int)(((byte)(255)))));
            this.cajaMovDtoDataGridView.BorderStyle = System.Windows.Forms.BorderStyle.None;
            this.cajaMovDtoDataGridView.CellBorderStyle = System.Windows.Forms.DataGridViewCellBorderStyle.None;
            this.cajaMovDtoDataGridView.ColumnHeadersBorderStyle = System.Windows.Forms.DataGridViewHeaderBorderStyle.None;
            dataGridViewCellStyle1.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
            dataGridViewCellStyle1.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(170)))), ((int)(((byte)(170)))), ((int)(((byte)(170)))));
            dataGridViewCellStyle1.Font = new System.Drawing.Font("Segoe UI", 11F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Pixel);
            dataGridViewCellStyle1.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(0)))), ((int)(((byte)(0)))), ((int)(((byte)(0)))));
            dataGridViewCellStyle1.SelectionBackColor = System.Drawing.Color.FromArgb(((int)(((byte)(0)))), ((int)(((byte)(198)))), ((int)(((byte)(247)))));
            dataGridViewCellStyle1.SelectionForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(0)))), ((int)(((byte)(0)))), ((int)(((byte)(0)))));
            dataGridViewCellStyle1.WrapMode = System.Windows.Forms.DataGridViewTriState.True;
            this.cajaMovDtoDataGridView.ColumnHeadersDefaultCellStyle = dataGridViewCellStyle1;
            this.cajaMovDtoDataGridView.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            this.cajaMovDtoDataGridView.Columns.AddRange(new System.Windows.Forms.DataGridViewColumn[] {
            this.dataGridViewTextBoxColumn8,
            this.dataGridViewTextBoxColumn1,
            this.dataGridViewTextBoxColumn3,
            this.dataGridViewTextBoxColumn6,
            this.dataGridViewTextBoxColumn4,
            this.dataGridViewTextBoxColumn5,
            this.dataGridViewTextBoxColumn7,
            this.IdVale});
            this.cajaMovDtoDataGridView.DataSource = this.cajaMovDtoBindingSource;
            dataGridViewCellStyle2.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
            dataGridViewCellStyle2.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(255)))), ((int)(((byte)(255)))));
            dataGridViewCellStyle2.Font = new System.Drawing.Font("Segoe UI", 11F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Pixel);
            dataGridViewCellStyle2.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(136)))), ((int)(((byte)(136)))), ((int)(((byte)(136)))));
            dataGridViewCellStyle2.SelectionBackColor = System.Drawing.Color.FromArgb(((int)(((byte)(0)))), ((int)(((byte)(198)))), ((int)(((byte)(247)))));
            dataGridViewCellStyle2.SelectionForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(0)))), ((int)(((byte)(0)))), ((int)(((byte)(0)))));
            dataGridViewCellStyle2.WrapMode = System.Windows.Forms.DataGridViewTriState.False;
            this.cajaMovDtoDataGridView.DefaultCellStyle = dataGridViewCellStyle2;
            this.cajaMovDtoDataGridView.EnableHeadersVisualStyles = false;
            this.cajaMovDtoDataGridView.Font = new System.Drawing.Font("Segoe UI", 11F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Pixel);
            this.cajaMovDtoDataGridView.GridColor = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(255)))), ((int)(((byte)(255)))));
            this.cajaMovDtoDataGridView.Location = new System.Drawing.Point(23, 9);
            this.cajaMovDtoDataGridView.Name = "cajaMovDtoDataGridView";
            this.cajaMovDtoDataGridView.RowHeadersBorderStyle = System.Windows.Forms.DataGridViewHeaderBorderStyle.None;
            dataGridViewCellStyle3.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
            dataGridViewCellStyle3.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(170)))), ((int)(((byte)(170)))), ((int)(((byte)(170)))));
            dataGridViewCellStyle3.Font = new System.Drawing.Font("Segoe UI", 11F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Pixel);
            dataGridViewCellStyle3.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(0)))), ((int)(((byte)(0)))), ((int)(((byte)(0)))));
            dataGridViewCellStyle3.SelectionBackColor = System.Drawing.Color.FromArgb(((int)(((byte)(0)))), ((int)(((byte)(198)))), ((int)(((byte)(247)))));
            dataGridViewCellStyle3.SelectionForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(0)))), ((int)(((byte)(0)))), ((int)(((byte)(0)))));
            dataGridViewCellStyle3.WrapMode = System.Windows.Forms.DataGridViewTriState.True;
            this.cajaMovDtoDataGridView.RowHeadersDefaultCellStyle = dataGridViewCellStyle3;
            this.cajaMovDtoDataGridView.RowHeadersWidthSizeMode = System.Windows.Forms.DataGridViewRowHeadersWidthSizeMode.DisableResizing;
            this.cajaMovDtoDataGridView.SelectionMode = System.Windows.Forms.DataGridViewSelectionMode.FullRowSelect;
            this.cajaMovDtoDataGridView.Size = new System.Drawing.Size(634, 220);
            this.cajaMovDtoDataGridView.TabIndex = 1;
            // 
            // cajaMovTipoDtoBindingSource1
            // 
            this.cajaMovTipoDtoBindingSource1.DataSource = typeof(CommonUtils.objetosDTOs.cajaMovTipoDto);
            // 
            // clienteDtoBindingSource1
            // 
            this.clienteDtoBindingSource1.DataSource = typeof(CommonUtils.objetosDTOs.clienteDto);
            // 
            // cajaMovTipoDtoBindingSource
            // 
            this.cajaMovTipoDtoBindingSource.DataSource = typeof(CommonUtils.objetosDTOs.cajaMovTipoDto);
            // 
            // conceptoTextBox
            // 
            this.conceptoTextBox.CustomButton.Image = null;
            this.conceptoTextBox.CustomButton.Location = new System.Drawing.Point(176, 1);
            this.conceptoTextBox.CustomButton.Name = "";
            this.conceptoTextBox.CustomButton.Size = new System.Drawing.Size(23, 23);
            this.conceptoTextBox.CustomButton.Style = MetroFramework.MetroColorStyle.Blue;
            this.conceptoTextBox.CustomButton.TabIndex = 1;
            this.conceptoTextBox.CustomButton.Theme = MetroFramework.MetroThemeStyle.Light;
            this.conceptoTextBox.CustomButton.UseSelectable = true;
            this.conceptoTextBox.CustomButton.Visible = false;
            this.conceptoTextBox.DataBindings.Add(new System.Windows.Forms.Binding("Text", this.cajaMovDtoBindingSource, "Concepto", true));
            this.conceptoTextBox.Lines = new string[0];
            this.conceptoTextBox.Location = new System.Drawing.Point(409, 39);
            this.conceptoTextBox.MaxLength = 32767;
            this.conceptoTextBox.Multiline = true;
            this.conceptoTextBox.Name = "conceptoTextBox";
            this.conceptoTextBox.PasswordChar = '\0';
            this.conceptoTextBox.ScrollBars = System.Windows.Forms.ScrollBars.None;
            this.conceptoTextBox.SelectedText = "";
            this.conceptoTextBox.SelectionLength = 0;
            this.conceptoTextBox.SelectionStart = 0;
            this.conceptoTextBox.Size = new System.Drawing.Size(200, 58);
            this.conceptoTextBox.TabIndex = 4;
            this.conceptoTextBox.UseSelectable = true;
            this.conceptoTextBox.WaterMarkColor = System.Drawing.Color.FromArgb(((int)(((byte)(109)))), ((int)(((byte)(109)))), ((int)(((byte)(109)))));
            this.conceptoTextBox.WaterMarkFont = new System.Drawing.Font("Segoe UI", 12F, System.Drawing.FontStyle.Italic, System.Drawing.GraphicsUnit.Pixel);
            // 
            // fechaDateTimePicker
            // 
            this.fechaDateTimePicker.DataBindings.Add(new System.Windows.Forms.Binding("Value", this.cajaMovDtoBindingSource, "Fecha", true));
            this.fechaDateTimePicker.FontSize = MetroFramework.MetroDateTimeSize.Small;
            this.fechaDateTimePicker.Location = new System.Drawing.Point(409, 10);
            this.fechaDateTimePicker.MinimumSize = new System.Drawing.Size(0, 25);
            this.fechaDateTimePicker.Name = "fechaDateTimePicker";
            this.fechaDateTimePicker.Size = new System.Drawing.Size(200, 25);
            this.fechaDateTimePicker.TabIndex = 2;
            // 
            // idCajaActividadTextBox
            // 
            this.idCajaActividadTextBox.CustomButton.Image = null;
            this.idCajaActividadTextBox.CustomButton.Location = new System.Drawing.Point(48, 1);
            this.idCajaActividadTextBox.CustomButton.Name = "";
            this.idCajaActividadTextBox.CustomButton.Size = new System.Drawing.Size(23, 23);
            this.idCajaActividadTextBox.CustomButton.Style = MetroFramework.MetroColorStyle.Blue;
            this.idCajaActividadTextBox.CustomButton.TabIndex = 1;
            this.idCajaActividadTextBox.CustomButton.Theme = MetroFramework.MetroThemeStyle.Light;
            this.idCajaActividadTextBox.CustomButton.UseSelectable = true;
            this.idCajaActividadTextBox.CustomButton.Visible = false;
            this.idCajaActividadTextBox.DataBindings.Add(new System.Windows.Forms.Binding("Text", this.cajaMovDtoBindingSource, "IdCajaActividad", true));
            this.idCajaActividadTextBox.Lines = new string[0];
            this.idCajaActividadTextBox.Location = new System.Drawing.Point(120, 10);
            this.idCajaActividadTextBox.MaxLength = 32767;
            this.idCajaActividadTextBox.Name = "idCajaActividadTextBox";
            this.idCajaActividadTextBox.PasswordChar = '\0';
            this.idCajaActividadTextBox.ScrollBars = System.Windows.Forms.ScrollBars.None;
            this.idCajaActividadTextBox.SelectedText = "";
            this.idCajaActividadTextBox.SelectionLength = 0;
            this.idCajaActividadTextBox.SelectionStart = 0;
            this.idCajaActividadTextBox.Size = new System.Drawing.Size(72, 25);
            this.idCajaActividadTextBox.TabIndex = 0;
            this.idCajaActividadTextBox.UseSelectable = true;
            this.idCajaActividadTextBox.WaterMarkColor = System.Drawing.Color.FromArgb(((int)(((byte)(109)))), ((int)(((byte)(109)))), ((int)(((byte)(109)))));
            this.idCajaActividadTextBox.WaterMarkFont = new System.Drawing.Font("Segoe UI", 12F, System.Drawing.FontStyle.Italic, System.Drawing.GraphicsUnit.Pixel);
            // 
            // importeTextBox
            // 
            this.importeTextBox.CustomButton.Image = null;
            this.importeTextBox.CustomButton.Location = new System.Drawing.Point(47, 1);
            this.importeTextBox.CustomButton.Name = "";
            this.importeTextBox.CustomButton.Size = new System.Drawing.Size(23, 23);
            this.importeTextBox.CustomButton.Style = MetroFramework.MetroColorStyle.Blue;
            this.importeTextBox.CustomButton.TabIndex = 1;
            this.importeTextBox.CustomButton.Theme = MetroFramework.MetroThemeStyle.Light;
            this.importeTextBox.CustomButton.UseSelectable = true;
            this.importeTextBox.CustomButton.Visible = false;
            this.importeTextBox.DataBindings.Add(new System.Windows.Forms.Binding("Text", this.cajaMovDtoBindingSource, "Importe", true));
            this.importeTextBox.Lines = new string[0];
            this.importeTextBox.Location = new System.Drawing.Point(259, 10);
            this.importeTextBox.MaxLength = 32767;
            this.importeTextBox.Name = "importeTextBox";
            this.importeTextBox.PasswordChar = '\0';
            this.importeTextBox.ScrollBars = System.Windows.Forms.ScrollBars.None;
            this.importeTextBox.SelectedText = "";
            this.importeTextBox.SelectionLength = 0;
            this.importeTextBox.SelectionStart = 0;
            this.importeTextBox.Size = new System.Drawing.Size(71, 25);
            this.importeTextBox.TabIndex = 1;
            this.importeTextBox.UseSelectable = true;
            this.importeTextBox.WaterMarkColor = System.Drawing.Color.FromArgb(((int)(((byte)(109)))), ((int)(((byte)(109)))), ((int)(((byte)(109)))));
            this.importeTextBox.WaterMarkFont = new System.Drawing.Font("Segoe UI", 12F, System.Drawing.FontStyle.Italic, System.Drawing.GraphicsUnit.Pixel);
            // 
            // idCajaMovTipoComboBox
            // 
            this.idCajaMovTipoComboBox.DataBindings.Add(new System.Windows.Forms.Binding("SelectedValue", this.cajaMovDtoBindingSource, "IdCajaMovTipo", true));
            this.idCajaMovTipoComboBox.DataSource = this.cajaMovTipoDtoBindingSource;
            this.idCajaMovTipoComboBox.DisplayMember = "Descripcion";
            this.idCajaMovTipoComboBox.FormattingEnabled = true;
            this.idCajaMovTipoComboBox.ItemHeight = 19;
            this.idCajaMovTipoComboBox.Location = new System.Drawing.Point(120, 41);
            this.idCajaMovTipoComboBox.Name = "idCajaMovTipoComboBox";
            this.idCajaMovTipoComboBox.Size = new System.Drawing.Size(210, 25);
            this.idCajaMovTipoComboBox.TabIndex = 3;
            this.idCajaMovTipoComboBox.UseSelectable = true;
            this.idCajaMovTipoComboBox.ValueMember = "Id";
            // 
            // idClienteComboBox
            // 
            this.idClienteComboBox.DataBindings.Add(new System.Windows.Forms.Binding("SelectedValue", this.cajaMovDtoBindingSource, "IdCliente", true));
            this.idClienteComboBox.DataSource = this.clienteDtoBindingSource;
            this.idClienteComboBox.DisplayMember = "Nombre";
            this.idClienteComboBox.FormattingEnabled = true;
            this.idClienteComboBox.ItemHeight = 19;
            this.idClienteComboBox.Location = new System.Drawing.Point(120, 72);
            this.idClienteComboBox.Name = "idClienteComboBox";
            this.idClienteComboBox.Size = new System.Drawing.Size(210, 25);
            this.idClienteComboBox.TabIndex = 5;
            this.idClienteComboBox.UseSelectable = true;
            this.idClienteComboBox.ValueMember = "Id";
            // 
            // clienteDtoBindingSource
            // 
            this.clienteDtoBindingSource.DataSource = typeof(CommonUtils.objetosDTOs.clienteDto);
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
            this.dataGridViewTextBoxColumn1.DataPropertyName = "IdCajaActividad";
            this.dataGridViewTextBoxColumn1.HeaderText = "Id. Caja. Act";
            this.dataGridViewTextBoxColumn1.Name = "dataGridViewTextBoxColumn1";
            this.dataGridViewTextBoxColumn1.Resizable = System.Windows.Forms.DataGridViewTriState.True;
            this.dataGridViewTextBoxColumn1.Width = 115;
            // 
            // dataGridViewTextBoxColumn3
            // 
            this.dataGridViewTextBoxColumn3.DataPropertyName = "Fecha";
            this.dataGridViewTextBoxColumn3.HeaderText = "Fecha";
            this.dataGridViewTextBoxColumn3.Name = "dataGridViewTextBoxColumn3";
            // 
            // dataGridViewTextBoxColumn6
            // 
            this.dataGridViewTextBoxColumn6.DataPropertyName = "IdCajaMovTipo";
            this.dataGridViewTextBoxColumn6.DataSource = this.cajaMovTipoDtoBindingSource1;
            this.dataGridViewTextBoxColumn6.DisplayMember = "Descripcion";
            this.dataGridViewTextBoxColumn6.DisplayStyle = System.Windows.Forms.DataGridViewComboBoxDisplayStyle.Nothing;
            this.dataGridViewTextBoxColumn6.HeaderText = "Tipo Mov.";
            this.dataGridViewTextBoxColumn6.Name = "dataGridViewTextBoxColumn6";
            this.dataGridViewTextBoxColumn6.Resizable = System.Windows.Forms.DataGridViewTriState.True;
            this.dataGridViewTextBoxColumn6.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.Automatic;
            this.dataGridViewTextBoxColumn6.ValueMember = "Id";
            // 
            // dataGridViewTextBoxColumn4
            // 
            this.dataGridViewTextBoxColumn4.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.Fill;
            this.dataGridViewTextBoxColumn4.DataPropertyName = "Concepto";
            this.dataGridViewTextBoxColumn4.HeaderText = "Concepto";
            this.dataGridViewTextBoxColumn4.Name = "dataGridViewTextBoxColumn4";
            // 
            // dataGridViewTextBoxColumn5
            // 
            this.dataGridViewTextBoxColumn5.DataPropertyName = "IdCliente";
            this.dataGridViewTextBoxColumn5.DataSource = this.clienteDtoBindingSource1;
            this.dataGridViewTextBoxColumn5.DisplayMember = "Nombre";
            this.dataGridViewTextBoxColumn5.DisplayStyle = System.Windows.Forms.DataGridViewComboBoxDisplayStyle.Nothing;
            this.dataGridViewTextBoxColumn5.HeaderText = "Cliente";
            this.dataGridViewTextBoxColumn5.Name = "dataGridViewTextBoxColumn5";
            this.dataGridViewTextBoxColumn5.Resizable = System.Windows.Forms.DataGridViewTriState.True;
            this.dataGridViewTextBoxColumn5.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.Automatic;
            this.dataGridViewTextBoxColumn5.ValueMember = "Id";
            this.dataGridViewTextBoxColumn5.Width = 120;
            // 
            // dataGridViewTextBoxColumn7
            // 
            this.dataGridViewTextBoxColumn7.DataPropertyName = "Importe";
            this.dataGridViewTextBoxColumn7.HeaderText = "Importe";
            this.dataGridViewTextBoxColumn7.Name = "dataGridViewTextBoxColumn7";
            this.dataGridViewTextBoxColumn7.Width = 80;
            // 
            // IdVale
            // 
            this.IdVale.DataPropertyName = "IdVale";
            this.IdVale.HeaderText = "IdVale";
            this.IdVale.Name = "IdVale";
            // 
            // uc_cajas_movimientos
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.Name = "uc_cajas_movimientos";
            this.Size = new System.Drawing.Size(738, 497);
            this.Style = MetroFramework.MetroColorStyle.Default;
            this.Theme = MetroFramework.MetroThemeStyle.Default;
            this.OnYaHeRefrescao += new uc_mant.yaHeRefrescao(this.uc_cajas_movimientos_OnYaHeRefrescao);
            this.onAfterEstadoForm += new uc_mant.AfterEstadoForm(this.uc_cajas_movimientos_onAfterEstadoForm);
            this.PanelEdicion.ResumeLayout(false);
            this.PanelEdicion.PerformLayout();
            this.PanelGrid.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.cajaMovDtoBindingSource)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.cajaMovDtoDataGridView)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.cajaMovTipoDtoBindingSource1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.clienteDtoBindingSource1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.cajaMovTipoDtoBindingSource)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.clienteDtoBindingSource)).EndInit();
            this.ResumeLayout(false);

        }

        private System.ComponentModel.IContainer components;
        private System.Windows.Forms.BindingSource cajaMovDtoBindingSource;
        private MetroFramework.Controls.MetroGrid cajaMovDtoDataGridView;
        private MetroFramework.Controls.MetroTextBox conceptoTextBox;
        private MetroFramework.Controls.MetroDateTime fechaDateTimePicker;
        private MetroFramework.Controls.MetroTextBox idCajaActividadTextBox;
        private MetroFramework.Controls.MetroTextBox importeTextBox;
        private MetroFramework.Controls.MetroComboBox idClienteComboBox;
        private System.Windows.Forms.BindingSource clienteDtoBindingSource;
        private MetroFramework.Controls.MetroComboBox idCajaMovTipoComboBox;
        private System.Windows.Forms.BindingSource cajaMovTipoDtoBindingSource;
        private System.Windows.Forms.BindingSource cajaMovTipoDtoBindingSource1;
        private System.Windows.Forms.BindingSource clienteDtoBindingSource1;
        private System.Windows.Forms.DataGridViewTextBoxColumn dataGridViewTextBoxColumn8;
        private System.Windows.Forms.DataGridViewTextBoxColumn dataGridViewTextBoxColumn1;
        private System.Windows.Forms.DataGridViewTextBoxColumn dataGridViewTextBoxColumn3;
        private System.Windows.Forms.DataGridViewComboBoxColumn dataGridViewTextBoxColumn6;
        private System.Windows.Forms.DataGridViewTextBoxColumn dataGridViewTextBoxColumn4;
        private System.Windows.Forms.DataGridViewComboBoxColumn dataGridViewTextBoxColumn5;
        private System.Windows.Forms.DataGridViewTextBoxColumn dataGridViewTextBoxColumn7;
        private System.Windows.Forms.DataGridViewTextBoxColumn IdVale;

        public uc_cajas_movimientos()
        {
            InitializeComponent();
            setObjetosWS(cajaMovDtoBindingSource, new cajaMovDto(), cajaMovDtoDataGridView);
            setControles(idCajaActividadTextBox, idClienteComboBox);
        }

        protected override List<objetoDto> cargar_datos()
        {
            // ConvertAll casts each returned element so the lookup lists are typed.
            lclientes = DM.dameLista<clienteDto>(false).ConvertAll((e) => (clienteDto)e);
            ltipomov = DM.dameLista<cajaMovTipoDto>(true).ConvertAll((e) => (cajaMovTipoDto)e);
            DM.cargaLista<cajaMovDto>();
            return DM.dameLista<cajaMovDto>(false);
        }

        private void uc_cajas_movimientos_OnYaHeRefrescao()
        {
            lclientes.Sort();
            ltipomov.Sort();
            // Both sources of each pair are cleared first, so repeated refreshes do not duplicate
            // entries. The grid's combo columns and the edit-panel combos use separate sources so
            // their current positions stay independent.
            clienteDtoBindingSource.Clear();
            clienteDtoBindingSource1.Clear();
            cajaMovTipoDtoBindingSource.Clear();
            cajaMovTipoDtoBindingSource1.Clear();
            foreach (clienteDto c in lclientes)
            {
                clienteDtoBindingSource.Add(c);
                clienteDtoBindingSource1.Add(c);
            }
            foreach (cajaMovTipoDto tm in ltipomov)
            {
                cajaMovTipoDtoBindingSource.Add(tm);
                cajaMovTipoDtoBindingSource1.Add(tm);
            }
        }

        private void cajaMovDtoBindingSource_AddingNew(object sender, System.ComponentModel.AddingNewEventArgs e)
        {
            cajaMovDto dto = new cajaMovDto();
            // With no movement types, the new row keeps the default IdCajaMovTipo. Otherwise
            // .Value needs the first type's nullable Id to be set.
            if (ltipomov.Count > 0)
                dto.IdCajaMovTipo = ltipomov[0].Id.Value;
            // Setting NewObject makes the binding source add this prepared dto instead of creating
            // one itself.
            e.NewObject = dto;
        }

        private void uc_cajas_movimientos_onAfterEstadoForm()
        {
            // These buttons are switched off every time onAfterEstadoForm is raised.
            BAdd.Enabled = false;
            BEdit.Enabled = false;
            BDelete.Enabled = false;
        }

        protected override void Dispose(bool disposing)
        {
            // components owns the binding sources created in InitializeComponent, so disposing it
            // releases them.
            if (disposing && components != null)
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

    }
}
