/*
 * Maintenance screen for cartera records, with a grid and an edit panel over carteraDto items held
 * in carteraDtoBindingSource. cargar_datos asks DM for the payment forms and the cartera records.
 * It keeps the payment forms in formaPago and returns the cartera list. The refresh handler then
 * copies formaPago into the combo's binding source. The two date pickers are not data-bound. They
 * are filled from the current record when selection changes and copied back into it just before
 * saving.
 */
namespace TPV
{
    using CommonUtils;
    using CommonUtils.objetosDTOs;
    using System;
    using System.Collections.Generic;
    using System.ComponentModel;
    using System.Drawing;
    using System.Windows.Forms;
    using MetroFramework.Controls;
    using MetroFramework;
    public sealed class uc_cartera : uc_mant
    {
        /// <summary>
        /// Starts empty and is replaced by cargar_datos, so a refresh that runs before any load
        /// leaves the payment-form combo empty.
        /// </summary>
        private List<formaPagoDto> formaPago = new List<formaPagoDto>();

        public uc_cartera()
        {
            InitializeComponent();

            // Gives the base class the binding source, a blank carteraDto and the grid this screen
            // works with.
            setObjetosWS(carteraDtoBindingSource, new carteraDto(), carteraDtoDataGridView);

            setControles(fechaDateTimePicker, observacionesTextBox);
        }

        #region Métodos unhereted
        /// <summary>
        /// Lista de operaciones que puede ejecutar el grid
        /// </summary>
        /// <returns>Lista de objetos con campo publico para introducirlo en el combobox y su valor correspondiente</returns>
        public override List<UcObjetoOperacion> GetOperations()
        {
            // Returns the base operations unchanged; this screen adds none of its own.
            List<UcObjetoOperacion> Operations = base.GetOperations();

            return Operations;
        }
        #endregion

        /// <summary>
        /// Carga genérica de datos, esta misma función se sobreescribe en los UC que la quieran usar.
        /// </summary>
        protected override List<objetoDto> cargar_datos()
        {
            // Primero procedemos a pedir todos los objetos de tipo formaPagoDto al map de datos (DM)
            DM.cargaLista<formaPagoDto>( );
            // Obtenemos la lista
            formaPago = DM.dameLista<formaPagoDto>( true ).ConvertAll< formaPagoDto >( o => ( formaPagoDto ) o);
            // Mismo procedimiento
            DM.cargaLista< carteraDto >();
            // Y devolvemos los objetos al form que lo ha pedido.
            return DM.dameLista<carteraDto>(true);
        }
        #region eventos
        private void uc_cartera_onAfterEstadoForm()
        {

        }
        /// <summary>
        /// Runs after a refresh and rebuilds the combo's item list from formaPago.
        /// </summary>
        private void uc_cartera_OnYaHeRefrescao()
        {
            // Clearing first keeps repeated refreshes from adding the same payment forms twice.
            formaPagoDtoBindingSource.Clear();
            foreach (formaPagoDto catDto in formaPago)
            {
                formaPagoDtoBindingSource.Add(catDto);
            }
        }

        /// <summary>
        /// The pickers have no data binding, so their values are written into the current record
        /// here before saving.
        /// </summary>
        private void uc_cartera_OnVoyAGraba(bool Insertar, bool Modificar, out bool Cancelar)
        {
            carteraDto nCartera = carteraDtoBindingSource.Current as carteraDto;
            if(nCartera != null)
            {
                nCartera.Fecha = fechaDateTimePicker.Value;
                nCartera.FechaVto = fechaVtoDateTimePicker.Value;
                Cancelar = false;
            }
            else
            {
                // With no current carteraDto there is nothing to fill, so the save is flagged as
                // cancelled.
                Cancelar = true;
            }
        }

        #endregion





        private void carteraDtoBindingSource_CurrentChanged(object sender, EventArgs e)
        {
            // Only syncs the pickers when Editando() is false, so dates the user has picked are
            // kept until OnVoyAGraba copies them back.
            if(!Editando())
            {
                carteraDto nCarDto = carteraDtoBindingSource.Current as carteraDto;
                if ( nCarDto != null)
                {
                    fechaDateTimePicker.Value = nCarDto.Fecha;
                    fechaVtoDateTimePicker.Value = nCarDto.FechaVto;
                }
            }
        }

        private void carteraDtoBindingSource_AddingNew(object sender, AddingNewEventArgs e)
        {
            carteraDto nCarDto = new carteraDto();

            // Both dates start at today with the time cut to midnight, matching the dd/MM/yyyy
            // pickers.
            nCarDto.Fecha = DateTime.Now.Date;
            nCarDto.FechaVto = DateTime.Now.Date;
            // Handing the object to the binding source makes it use this initialised record
            // instead of building its own.
            e.NewObject = nCarDto;
        }

        private void carteraDtoDataGridView_CellContentClick(object sender, DataGridViewCellEventArgs e)
        {

        }

        #region Windows Form Designer generated code

        /// <summary>
        /// Clean up any resources being used.
        /// </summary>
        /// <param name="disposing">true if managed resources should be disposed; otherwise, false.</param>
        protected override void Dispose(bool disposing)
        {
            if (disposing && ( components != null ))
            {
                components.Dispose( );
            }
            base.Dispose( disposing );
        }

        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle1 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle2 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle3 = new System.Windows.Forms.DataGridViewCellStyle();
            MetroFramework.Controls.MetroLabel conceptoLabel;
            MetroFramework.Controls.MetroLabel metroLabel1;
            MetroFramework.Controls.MetroLabel formaPagoLabel;
            MetroFramework.Controls.MetroLabel observacionesLabel;
            this.fechaLabel = new MetroFramework.Controls.MetroLabel();
            this.importeLabel = new MetroFramework.Controls.MetroLabel();
            this.carteraDtoBindingSource = new System.Windows.Forms.BindingSource(this.components);
            this.carteraDtoDataGridView = new MetroFramework.Controls.MetroGrid();
            this.IdColumn = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.FechaColumn = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.FechaVtoColumn = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.FormaPagoColumn = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.EstadoColumn = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.ConceptoColumn = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.ImporteColumn = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.fechaDateTimePicker = new MetroFramework.Controls.MetroDateTimeControl();
            this.importeTextBox = new MetroFramework.Controls.MetroTextBox();
            this.formaPagoDtoBindingSource = new System.Windows.Forms.BindingSource(this.components);
            this.conceptoTextBox = new MetroFramework.Controls.MetroTextBox();
            this.fechaVtoDateTimePicker = new MetroFramework.Controls.MetroDateTimeControl();
            this.formaPagoComboBox = new MetroFramework.Controls.MetroComboBox();
            this.observacionesTextBox = new MetroFramework.Controls.MetroTextBox();
            conceptoLabel = new MetroFramework.Controls.MetroLabel();
            metroLabel1 = new MetroFramework.Controls.MetroLabel();
            formaPagoLabel = new MetroFramework.Controls.MetroLabel();
            observacionesLabel = new MetroFramework.Controls.MetroLabel();
            this.PanelEdicion.SuspendLayout();
            this.PanelGrid.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.carteraDtoBindingSource)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.carteraDtoDataGridView)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.formaPagoDtoBindingSource)).BeginInit();
            this.SuspendLayout();
            // 
            // fechaLabel
            // 
            this.fechaLabel.AutoSize = true;
            this.fechaLabel.Location = new System.Drawing.Point(33, 15);
            this.fechaLabel.Name = "fechaLabel";
            this.fechaLabel.Size = new System.Drawing.Size(46, 19);
            this.fechaLabel.TabIndex = 0;
            this.fechaLabel.Text = "Fecha:";
            // 
            // importeLabel
            // 
            this.importeLabel.AutoSize = true;
            this.importeLabel.Location = new System.Drawing.Point(290, 81);
            this.importeLabel.Name = "importeLabel";
            this.importeLabel.Size = new System.Drawing.Size(59, 19);
            this.importeLabel.TabIndex = 4;
            this.importeLabel.Text = "Importe:";
            // 
            // PanelEdicion
            // 
            this.PanelEdicion.Controls.Add(observacionesLabel);
            this.PanelEdicion.Controls.Add(this.observacionesTextBox);
            this.PanelEdicion.Controls.Add(formaPagoLabel);
            this.PanelEdicion.Controls.Add(this.formaPagoComboBox);
            this.PanelEdicion.Controls.Add(metroLabel1);
            this.PanelEdicion.Controls.Add(this.fechaVtoDateTimePicker);
            this.PanelEdicion.Controls.Add(conceptoLabel);
            this.PanelEdicion.Controls.Add(this.conceptoTextBox);
            this.PanelEdicion.Controls.Add(this.importeLabel);
            this.PanelEdicion.Controls.Add(this.importeTextBox);
            this.PanelEdicion.Controls.Add(this.fechaLabel);
            this.PanelEdicion.Controls.Add(this.fechaDateTimePicker);
            this.PanelEdicion.Location = new System.Drawing.Point(0, 235);
            this.PanelEdicion.Size = new System.Drawing.Size(578, 220);
            this.PanelEdicion.Style = MetroFramework.MetroColorStyle.Default;
            this.PanelEdicion.Theme = MetroFramework.MetroThemeStyle.Default;
            // 
            // PanelGrid
            // 
            this.PanelGrid.Controls.Add(this.carteraDtoDataGridView);
            this.PanelGrid.Size = new System.Drawing.Size(578, 235);
            this.PanelGrid.Style = MetroFramework.MetroColorStyle.Default;
            this.PanelGrid.Theme = MetroFramework.MetroThemeStyle.Default;
            // 
            // PDerecho
            // 
            this.PDerecho.Location = new System.Drawing.Point(643, 53);
            this.PDerecho.Size = new System.Drawing.Size(200, 455);
            this.PDerecho.Style = MetroFramework.MetroColorStyle.Default;
            this.PDerecho.Theme = MetroFramework.MetroThemeStyle.Default;
            // 
            // carteraDtoBindingSource
            // 
            this.carteraDtoBindingSource.DataSource = typeof(CommonUtils.objetosDTOs.carteraDto);
            this.carteraDtoBindingSource.AddingNew += new System.ComponentModel.AddingNewEventHandler(this.carteraDtoBindingSource_AddingNew);
            this.carteraDtoBindingSource.CurrentChanged += new System.EventHandler(this.carteraDtoBindingSource_CurrentChanged);
            // 
            // carteraDtoDataGridView
            // 
            this.carteraDtoDataGridView.AllowUserToResizeRows = false;
            this.carteraDtoDataGridView.AutoGenerateColumns = false;
            this.carteraDtoDataGridView.BackgroundColor = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(255)))), ((int)(((byte)(255)))));
            this.carteraDtoDataGridView.BorderStyle = System.Windows.Forms.BorderStyle.None;
            this.carteraDtoDataGridView.CellBorderStyle = System.Windows.Forms.DataGridViewCellBorderStyle.None;
            this.carteraDtoDataGridView.ColumnHeadersBorderStyle = System.Windows.Forms.DataGridViewHeaderBorderStyle.None;
            dataGridViewCellStyle1.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
            dataGridViewCellStyle1.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(170)))), ((int)(((byte)(170)))), ((int)(((byte)(170)))));
            dataGridViewCellStyle1.Font = new System.Drawing.Font("Segoe UI", 11F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Pixel);
            dataGridViewCellStyle1.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(0)))), ((int)(((byte)(0)))), ((int)(((byte)(0)))));
            dataGridViewCellStyle1.SelectionBackColor = System.Drawing.Color.FromArgb(((int)(((byte)(177)))), ((int)(((byte)(58)))), ((int)(((byte)(58)))));
            dataGridViewCellStyle1.SelectionForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(255)))), ((int)(((byte)(255)))));
            dataGridViewCellStyle1.WrapMode = System.Windows.Forms.DataGridViewTriState.True;
            this.carteraDtoDataGridView.ColumnHeadersDefaultCellStyle = dataGridViewCellStyle1;
            this.carteraDtoDataGridView.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            this.carteraDtoDataGridView.Columns.AddRange(new System.Windows.Forms.DataGridViewColumn[] {
            this.IdColumn,
            this.FechaColumn,
            this.FechaVtoColumn,
            this.FormaPagoColumn,
            this.EstadoColumn,
            this.ConceptoColumn,
            this.ImporteColumn});
            this.carteraDtoDataGridView.DataSource = this.carteraDtoBindingSource;
            dataGridViewCellStyle2.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
            dataGridViewCellStyle2.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(255)))), ((int)(((byte)(255)))));
            dataGridViewCellStyle2.Font = new System.Drawing.Font("Segoe UI", 11F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Pixel);
            dataGridViewCellStyle2.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(136)))), ((int)(((byte)(136)))), ((int)(((byte)(136)))));
            dataGridViewCellStyle2.SelectionBackColor = System.Drawing.Color.FromArgb(((int)(((byte)(177)))), ((int)(((byte)(58)))), ((int)(((byte)(58)))));
            dataGridViewCellStyle2.SelectionForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(255)))), ((int)(((byte)(255)))));
            dataGridViewCellStyle2.WrapMode = System.Windows.Forms.DataGridViewTriState.False;
            this.carteraDtoDataGridView.DefaultCellStyle = dataGridViewCellStyle2;
            this.carteraDtoDataGridView.EnableHeadersVisualStyles = false;
            this.carteraDtoDataGridView.Font = new System.Drawing.Font("Segoe UI", 11F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Pixel);
            this.carteraDtoDataGridView.GridColor = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(255)))), ((int)(((byte)(255)))));
            this.carteraDtoDataGridView.Location = new System.Drawing.Point(17, 16);
            this.carteraDtoDataGridView.Name = "carteraDtoDataGridView";
            this.carteraDtoDataGridView.RowHeadersBorderStyle = System.Windows.Forms.DataGridViewHeaderBorderStyle.None;
            dataGridViewCellStyle3.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
            dataGridViewCellStyle3.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(170)))), ((int)(((byte)(170)))), ((int)(((byte)(170)))));
            dataGridViewCellStyle3.Font = new System.Drawing.Font("Segoe UI", 11F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Pixel);
            dataGridViewCellStyle3.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(0)))), ((int)(((byte)(0)))), ((int)(((byte)(0)))));
            dataGridViewCellStyle3.SelectionBackColor = System.Drawing.Color.FromArgb(((int)(((byte)(177)))), ((int)(((byte)(58)))), ((int)(((byte)(58)))));
            dataGridViewCellStyle3.SelectionForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(255)))), ((int)(((byte)(255)))));
            dataGridViewCellStyle3.WrapMode = System.Windows.Forms.DataGridViewTriState.True;
            this.carteraDtoDataGridView.RowHeadersDefaultCellStyle = dataGridViewCellStyle3;
            this.carteraDtoDataGridView.RowHeadersWidthSizeMode = System.Windows.Forms.DataGridViewRowHeadersWidthSizeMode.DisableResizing;
            this.carteraDtoDataGridView.SelectionMode = System.Windows.Forms.DataGridViewSelectionMode.FullRowSelect;
            this.carteraDtoDataGridView.Size = new System.Drawing.Size(558, 220);
            this.carteraDtoDataGridView.TabIndex = 1;
            this.carteraDtoDataGridView.CellContentClick += new System.Windows.Forms.DataGridViewCellEventHandler(this.carteraDtoDataGridView_CellContentClick);
            // 
            // IdColumn
            // 
            this.IdColumn.DataPropertyName = "Id";
            this.IdColumn.HeaderText = "Id";
            this.IdColumn.Name = "IdColumn";
            this.IdColumn.Width = 50;
            // 
            // FechaColumn
            // 
            this.FechaColumn.DataPropertyName = "Fecha";
            this.FechaColumn.HeaderText = "Fecha";
            this.FechaColumn.Name = "FechaColumn";
            this.FechaColumn.Width = 80;
            // 
            // FechaVtoColumn
            // 
            this.FechaVtoColumn.DataPropertyName = "FechaVto";
            this.FechaVtoColumn.HeaderText = "FechaVto";
            this.FechaVtoColumn.Name = "FechaVtoColumn";
            // 
            // FormaPagoColumn
            // 
            this.FormaPagoColumn.DataPropertyName = "FormaPago";
            this.FormaPagoColumn.HeaderText = "FormaPago";
            this.FormaPagoColumn.Name = "FormaPagoColumn";
            this.FormaPagoColumn.ReadOnly = true;
            // 
            // EstadoColumn
            // 
            this.EstadoColumn.DataPropertyName = "Estado";
            this.EstadoColumn.HeaderText = "Estado";
            this.EstadoColumn.Name = "EstadoColumn";
            this.EstadoColumn.ReadOnly = true;
            // 
            // ConceptoColumn
            // 
            this.ConceptoColumn.DataPropertyName = "Concepto";
            this.ConceptoColumn.HeaderText = "Concepto";
            this.ConceptoColumn.Name = "ConceptoColumn";
            // 
            // ImporteColumn
            // 
            this.ImporteColumn.DataPropertyName = "Importe";
            this.ImporteColumn.HeaderText = "Importe";
            this.ImporteColumn.Name = "ImporteColumn";
            // 
            // fechaDateTimePicker
            // 
            this.fechaDateTimePicker.DateFormat = "dd/MM/yyyy";
            this.fechaDateTimePicker.Location = new System.Drawing.Point(137, 12);
            this.fechaDateTimePicker.MaxDate = new System.DateTime(9999, 12, 31, 23, 59, 59, 999);
            this.fechaDateTimePicker.MinDate = new System.DateTime(((long)(0)));
            this.fechaDateTimePicker.MinimumSize = new System.Drawing.Size(0, 25);
            this.fechaDateTimePicker.Name = "fechaDateTimePicker";
            this.fechaDateTimePicker.SelectionLength = 0;
            this.fechaDateTimePicker.SelectionStart = 0;
            this.fechaDateTimePicker.Size = new System.Drawing.Size(103, 25);
            this.fechaDateTimePicker.TabIndex = 0;
            this.fechaDateTimePicker.TimeFormat = "";
            this.fechaDateTimePicker.UseSelectable = true;
            this.fechaDateTimePicker.Value = new System.DateTime(((long)(0)));
            // 
            // importeTextBox
            // 
            this.importeTextBox.CustomButton.Image = null;
            this.importeTextBox.CustomButton.Location = new System.Drawing.Point(79, 1);
            this.importeTextBox.CustomButton.Name = "";
            this.importeTextBox.CustomButton.Size = new System.Drawing.Size(23, 23);
            this.importeTextBox.CustomButton.Style = MetroFramework.MetroColorStyle.Blue;
            this.importeTextBox.CustomButton.TabIndex = 1;
            this.importeTextBox.CustomButton.Theme = MetroFramework.MetroThemeStyle.Light;
            this.importeTextBox.CustomButton.UseSelectable = true;
            this.importeTextBox.CustomButton.Visible = false;
            this.importeTextBox.DataBindings.Add(new System.Windows.Forms.Binding("Text", this.carteraDtoBindingSource, "Importe", true));
            this.importeTextBox.Lines = new string[0];
            this.importeTextBox.Location = new System.Drawing.Point(364, 78);
            this.importeTextBox.MaxLength = 32767;
            this.importeTextBox.Name = "importeTextBox";
            this.importeTextBox.PasswordChar = '\0';
            this.importeTextBox.ScrollBars = System.Windows.Forms.ScrollBars.None;
            this.importeTextBox.SelectedText = "";
            this.importeTextBox.SelectionLength = 0;
            this.importeTextBox.SelectionStart = 0;
            this.importeTextBox.ShortcutsEnabled = true;
            this.importeTextBox.Size = new System.Drawing.Size(103, 25);
            this.importeTextBox.TabIndex = 4;
            this.importeTextBox.UseSelectable = true;
            this.importeTextBox.WaterMarkColor = System.Drawing.Color.FromArgb(((int)(((byte)(109)))), ((int)(((byte)(109)))), ((int)(((byte)(109)))));
            this.importeTextBox.WaterMarkFont = new System.Drawing.Font("Segoe UI", 12F, System.Drawing.FontStyle.Italic, System.Drawing.GraphicsUnit.Pixel);
            // 
            // formaPagoDtoBindingSource
            // 
            this.formaPagoDtoBindingSource.DataSource = typeof(CommonUtils.objetosDTOs.formaPagoDto);
            // 
            // conceptoLabel
            // 
            conceptoLabel.AutoSize = true;
            conceptoLabel.Location = new System.Drawing.Point(33, 46);
            conceptoLabel.Name = "conceptoLabel";
            conceptoLabel.Size = new System.Drawing.Size(69, 19);
            conceptoLabel.TabIndex = 6;
            conceptoLabel.Text = "Concepto:";
            // 
            // conceptoTextBox
            // 
            this.conceptoTextBox.CustomButton.Image = null;
            this.conceptoTextBox.CustomButton.Location = new System.Drawing.Point(306, 1);
            this.conceptoTextBox.CustomButton.Name = "";
            this.conceptoTextBox.CustomButton.Size = new System.Drawing.Size(23, 23);
            this.conceptoTextBox.CustomButton.Style = MetroFramework.MetroColorStyle.Blue;
            this.conceptoTextBox.CustomButton.TabIndex = 1;
            this.conceptoTextBox.CustomButton.Theme = MetroFramework.MetroThemeStyle.Light;
            this.conceptoTextBox.CustomButton.UseSelectable = true;
            this.conceptoTextBox.CustomButton.Visible = false;
            this.conceptoTextBox.DataBindings.Add(new System.Windows.Forms.Binding("Text", this.carteraDtoBindingSource, "Concepto", true));
            this.conceptoTextBox.Lines = new string[0];
            this.conceptoTextBox.Location = new System.Drawing.Point(137, 45);
            this.conceptoTextBox.MaxLength = 32767;
            this.conceptoTextBox.Name = "conceptoTextBox";
            this.conceptoTextBox.PasswordChar = '\0';
            this.conceptoTextBox.ScrollBars = System.Windows.Forms.ScrollBars.None;
            this.conceptoTextBox.SelectedText = "";
            this.conceptoTextBox.SelectionLength = 0;
            this.conceptoTextBox.SelectionStart = 0;
            this.conceptoTextBox.ShortcutsEnabled = true;
            this.conceptoTextBox.Size = new System.Drawing.Size(330, 25);
            this.conceptoTextBox.TabIndex = 2;
            this.conceptoTextBox.UseSelectable = true;
            this.conceptoTextBox.WaterMarkColor = System.Drawing.Color.FromArgb(((int)(((byte)(109)))), ((int)(((byte)(109)))), ((int)(((byte)(109)))));
            this.conceptoTextBox.WaterMarkFont = new System.Drawing.Font("Segoe UI", 12F, System.Drawing.FontStyle.Italic, System.Drawing.GraphicsUnit.Pixel);
            // 
            // metroLabel1
            // 
            metroLabel1.AutoSize = true;
            metroLabel1.Location = new System.Drawing.Point(288, 15);
            metroLabel1.Name = "fechaVtoLabel";
            metroLabel1.Size = new System.Drawing.Size(70, 19);
            metroLabel1.TabIndex = 8;
            metroLabel1.Text = "Fecha Vto:";
            // 
            // fechaVtoDateTimePicker
            // 
            this.fechaVtoDateTimePicker.DateFormat = "dd/MM/yyyy";
            this.fechaVtoDateTimePicker.Location = new System.Drawing.Point(364, 12);
            this.fechaVtoDateTimePicker.MaxDate = new System.DateTime(9999, 12, 31, 23, 59, 59, 999);
            this.fechaVtoDateTimePicker.MinDate = new System.DateTime(((long)(0)));
            this.fechaVtoDateTimePicker.Name = "fechaVtoDateTimePicker";
            this.fechaVtoDateTimePicker.SelectionLength = 0;
            this.fechaVtoDateTimePicker.SelectionStart = 0;
            this.fechaVtoDateTimePicker.Size = new System.Drawing.Size(103, 25);
            this.fechaVtoDateTimePicker.TabIndex = 1;
            this.fechaVtoDateTimePicker.TimeFormat = "";
            this.fechaVtoDateTimePicker.UseSelectable = true;
            this.fechaVtoDateTimePicker.Value = new System.DateTime(((long)(0)));
            // 
            // formaPagoLabel
            // 
            formaPagoLabel.AutoSize = true;
            formaPagoLabel.Location = new System.Drawing.Point(33, 81);
            formaPagoLabel.Name = "formaPagoLabel";
            formaPagoLabel.Size = new System.Drawing.Size(86, 19);
            formaPagoLabel.TabIndex = 10;
            formaPagoLabel.Text = "Forma Pago:";
            // 
            // formaPagoComboBox
            // 
            this.formaPagoComboBox.DataBindings.Add(new System.Windows.Forms.Binding("Text", this.carteraDtoBindingSource, "FormaPago", true));
            this.formaPagoComboBox.DataBindings.Add(new System.Windows.Forms.Binding("SelectedValue", this.carteraDtoBindingSource, "IdFormaPago", true));
            this.formaPagoComboBox.DataSource = this.formaPagoDtoBindingSource;
            this.formaPagoComboBox.DisplayMember = "FormaPago";
            this.formaPagoComboBox.FormattingEnabled = true;
            this.formaPagoComboBox.ItemHeight = 19;
            this.formaPagoComboBox.Location = new System.Drawing.Point(137, 78);
            this.formaPagoComboBox.Name = "formaPagoComboBox";
            this.formaPagoComboBox.Size = new System.Drawing.Size(121, 25);
            this.formaPagoComboBox.TabIndex = 3;
            this.formaPagoComboBox.UseSelectable = true;
            this.formaPagoComboBox.ValueMember = "Id";
            // 
            // observacionesLabel
            // 
            observacionesLabel.AutoSize = true;
            observacionesLabel.Location = new System.Drawing.Point(33, 111);
            observacionesLabel.Name = "observacionesLabel";
            observacionesLabel.Size = new System.Drawing.Size(97, 19);
            observacionesLabel.TabIndex = 12;
            observacionesLabel.Text = "Observaciones:";
            // 
            // observacionesTextBox
            // 
            this.observacionesTextBox.CustomButton.Image = null;
            this.observacionesTextBox.CustomButton.Location = new System.Drawing.Point(238, 2);
            this.observacionesTextBox.CustomButton.Name = "";
            this.observacionesTextBox.CustomButton.Size = new System.Drawing.Size(89, 89);
            this.observacionesTextBox.CustomButton.Style = MetroFramework.MetroColorStyle.Blue;
            this.observacionesTextBox.CustomButton.TabIndex = 1;
            this.observacionesTextBox.CustomButton.Theme = MetroFramework.MetroThemeStyle.Light;
            this.observacionesTextBox.CustomButton.UseSelectable = true;
            this.observacionesTextBox.CustomButton.Visible = false;
            this.observacionesTextBox.DataBindings.Add(new System.Windows.Forms.Binding("Text", this.carteraDtoBindingSource, "Observaciones", true));
            this.observacionesTextBox.Lines = new string[0];
            this.observacionesTextBox.Location = new System.Drawing.Point(137, 111);
            this.observacionesTextBox.MaxLength = 32767;
            this.observacionesTextBox.Multiline = true;
            this.observacionesTextBox.Name = "observacionesTextBox";
            this.observacionesTextBox.PasswordChar = '\0';
            this.observacionesTextBox.ScrollBars = System.Windows.Forms.ScrollBars.None;
            this.observacionesTextBox.SelectedText = "";
            this.observacionesTextBox.SelectionLength = 0;
            this.observacionesTextBox.SelectionStart = 0;
            this.observacionesTextBox.ShortcutsEnabled = true;
            this.observacionesTextBox.Size = new System.Drawing.Size(330, 94);
            this.observacionesTextBox.TabIndex = 5;
            this.observacionesTextBox.UseSelectable = true;
            this.observacionesTextBox.WaterMarkColor = System.Drawing.Color.FromArgb(((int)(((byte)(109)))), ((int)(((byte)(109)))), ((int)(((byte)(109)))));
            this.observacionesTextBox.WaterMarkFont = new System.Drawing.Font("Segoe UI", 12F, System.Drawing.FontStyle.Italic, System.Drawing.GraphicsUnit.Pixel);
            // 
            // uc_cartera
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.Name = "uc_cartera";
            this.Size = new System.Drawing.Size(843, 508);
            this.Style = MetroFramework.MetroColorStyle.Default;
            this.Theme = MetroFramework.MetroThemeStyle.Default;
            this.OnVoyAGraba += new TPV.uc_mant.voyAGraba(this.uc_cartera_OnVoyAGraba);
            this.OnYaHeRefrescao += new TPV.uc_mant.yaHeRefrescao(this.uc_cartera_OnYaHeRefrescao);
            this.onAfterEstadoForm += new TPV.uc_mant.AfterEstadoForm(this.uc_cartera_onAfterEstadoForm);
            this.PanelEdicion.ResumeLayout(false);
            this.PanelEdicion.PerformLayout();
            this.PanelGrid.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.carteraDtoBindingSource)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.carteraDtoDataGridView)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.formaPagoDtoBindingSource)).EndInit();
            this.ResumeLayout(false);

        }
        #endregion

        private System.ComponentModel.IContainer components;
        private MetroFramework.Controls.MetroTextBox importeTextBox;
        /// <summary>
        /// Feeds the grid and the bound text boxes and combo; its Current item is the record the
        /// save and selection handlers read and write.
        /// </summary>
        private BindingSource carteraDtoBindingSource;
        /// <summary>
        /// Not data-bound; synced by hand with Fecha in CurrentChanged and OnVoyAGraba.
        /// </summary>
        private MetroFramework.Controls.MetroDateTimeControl fechaDateTimePicker;
        private MetroFramework.Controls.MetroGrid carteraDtoDataGridView;
        private MetroFramework.Controls.MetroLabel importeLabel;
        private MetroFramework.Controls.MetroLabel fechaLabel;
        private System.Windows.Forms.DataGridViewTextBoxColumn IdColumn;
        private System.Windows.Forms.DataGridViewTextBoxColumn FechaColumn;
        private System.Windows.Forms.DataGridViewTextBoxColumn FechaVtoColumn;
        private System.Windows.Forms.DataGridViewTextBoxColumn FormaPagoColumn;
        private System.Windows.Forms.DataGridViewTextBoxColumn EstadoColumn;
        private System.Windows.Forms.DataGridViewTextBoxColumn ConceptoColumn;
        private System.Windows.Forms.DataGridViewTextBoxColumn ImporteColumn;
        private MetroFramework.Controls.MetroTextBox observacionesTextBox;
        private MetroFramework.Controls.MetroComboBox formaPagoComboBox;
        /// <summary>
        /// Item source for formaPagoComboBox, which shows FormaPago and writes the selected Id into
        /// the current record's IdFormaPago.
        /// </summary>
        private BindingSource formaPagoDtoBindingSource;
        /// <summary>
        /// Not data-bound; synced by hand with FechaVto in the same two handlers as the Fecha
        /// picker.
        /// </summary>
        private MetroFramework.Controls.MetroDateTimeControl fechaVtoDateTimePicker;
        private MetroFramework.Controls.MetroTextBox conceptoTextBox;
    }
}
