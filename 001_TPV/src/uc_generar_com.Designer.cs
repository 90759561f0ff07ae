namespace TPV
{
    partial class uc_generar_com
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
            MetroFramework.Controls.MetroLabel nombreLabel;
            MetroFramework.Controls.MetroLabel precioLabel;
            MetroFramework.Controls.MetroLabel codebarLabel;
            MetroFramework.Controls.MetroLabel refProvLabel;
            MetroFramework.Controls.MetroLabel referenciaLabel;
            MetroFramework.Controls.MetroLabel categoriaLabel;
            MetroFramework.Controls.MetroLabel idFabricanteLabel;
            MetroFramework.Controls.MetroLabel idProveedorLabel;
            MetroFramework.Controls.MetroLabel idImpuestoLabel;
            MetroFramework.Controls.MetroLabel label1;
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle1 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle2 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle3 = new System.Windows.Forms.DataGridViewCellStyle();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(uc_generar_com));
            this.PCentral = new MetroFramework.Controls.MetroPanel();
            this.metroPanel2 = new MetroFramework.Controls.MetroPanel();
            this.combinacionDtoDataGridView = new MetroFramework.Controls.MetroGrid();
            this.dataGridViewTextBoxColumn11 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.dataGridViewTextBoxColumn2 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.dataGridViewTextBoxColumn3 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.dataGridViewTextBoxColumn1 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.dataGridViewTextBoxColumn5 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.Predeterminado = new System.Windows.Forms.DataGridViewCheckBoxColumn();
            this.PrecioCompra = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.PrecioPVP = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.articuloDetDtoBindingSource = new System.Windows.Forms.BindingSource(this.components);
            this.PAbajo = new MetroFramework.Controls.MetroPanel();
            this.BPredeterminada = new MetroFramework.Controls.MetroButton();
            this.BImagenes = new MetroFramework.Controls.MetroButton();
            this.BIncluirEnDocCom = new MetroFramework.Controls.MetroButton();
            this.BEliminar = new MetroFramework.Controls.MetroButton();
            this.BGuardar = new MetroFramework.Controls.MetroButton();
            this.PLateral = new MetroFramework.Controls.MetroPanel();
            this.flowLayoutPanel1 = new System.Windows.Forms.FlowLayoutPanel();
            this.panel4 = new MetroFramework.Controls.MetroPanel();
            this.flowLayoutPanel2 = new System.Windows.Forms.FlowLayoutPanel();
            this.CLOpciones = new System.Windows.Forms.CheckedListBox();
            this.panel3 = new MetroFramework.Controls.MetroPanel();
            this.comboBox2 = new MetroFramework.Controls.MetroComboBox();
            this.articuloDtoBindingSource = new System.Windows.Forms.BindingSource(this.components);
            this.temporadaDtoBindingSource = new System.Windows.Forms.BindingSource(this.components);
            this.BCategorias = new MetroFramework.Controls.MetroButton();
            this.idImpuestoComboBox = new MetroFramework.Controls.MetroComboBox();
            this.impuestoDtoBindingSource = new System.Windows.Forms.BindingSource(this.components);
            this.idProveedorComboBox = new MetroFramework.Controls.MetroComboBox();
            this.proveedorDtoBindingSource = new System.Windows.Forms.BindingSource(this.components);
            this.idFabricanteComboBox = new MetroFramework.Controls.MetroComboBox();
            this.fabricanteDtoBindingSource = new System.Windows.Forms.BindingSource(this.components);
            this.comboBox1 = new MetroFramework.Controls.MetroComboBox();
            this.categoriaDtoBindingSource = new System.Windows.Forms.BindingSource(this.components);
            this.precioIITextBox = new MetroFramework.Controls.MetroTextBox();
            this.precioPorMayorLabel = new MetroFramework.Controls.MetroLabel();
            this.precioPorMayorTextBox = new MetroFramework.Controls.MetroTextBox();
            this.referenciaTextBox = new MetroFramework.Controls.MetroTextBox();
            this.refProvTextBox = new MetroFramework.Controls.MetroTextBox();
            this.codebarTextBox = new MetroFramework.Controls.MetroTextBox();
            this.nombreTextBox = new MetroFramework.Controls.MetroTextBox();
            this.progressBar1 = new System.Windows.Forms.ProgressBar();
            this.contextMenuStrip1 = new System.Windows.Forms.ContextMenuStrip(this.components);
            this.guardarToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.eliminarCombinaciónToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.toolStripSeparator1 = new System.Windows.Forms.ToolStripSeparator();
            this.generarReferenciasToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.backgroundWorker1 = new System.ComponentModel.BackgroundWorker();
            nombreLabel = new MetroFramework.Controls.MetroLabel();
            precioLabel = new MetroFramework.Controls.MetroLabel();
            codebarLabel = new MetroFramework.Controls.MetroLabel();
            refProvLabel = new MetroFramework.Controls.MetroLabel();
            referenciaLabel = new MetroFramework.Controls.MetroLabel();
            categoriaLabel = new MetroFramework.Controls.MetroLabel();
            idFabricanteLabel = new MetroFramework.Controls.MetroLabel();
            idProveedorLabel = new MetroFramework.Controls.MetroLabel();
            idImpuestoLabel = new MetroFramework.Controls.MetroLabel();
            label1 = new MetroFramework.Controls.MetroLabel();
            this.PCentral.SuspendLayout();
            this.metroPanel2.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.combinacionDtoDataGridView)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.articuloDetDtoBindingSource)).BeginInit();
            this.PAbajo.SuspendLayout();
            this.PLateral.SuspendLayout();
            this.panel4.SuspendLayout();
            this.flowLayoutPanel2.SuspendLayout();
            this.panel3.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.articuloDtoBindingSource)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.temporadaDtoBindingSource)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.impuestoDtoBindingSource)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.proveedorDtoBindingSource)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.fabricanteDtoBindingSource)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.categoriaDtoBindingSource)).BeginInit();
            this.contextMenuStrip1.SuspendLayout();
            this.SuspendLayout();
            // 
            // PDerecho
            // 
            this.PDerecho.Location = new System.Drawing.Point(686, 53);
            this.PDerecho.Size = new System.Drawing.Size(200, 479);
            // 
            // nombreLabel
            // 
            nombreLabel.AutoSize = true;
            nombreLabel.BackColor = System.Drawing.Color.Transparent;
            nombreLabel.Location = new System.Drawing.Point(7, 7);
            nombreLabel.Name = "nombreLabel";
            nombreLabel.Size = new System.Drawing.Size(62, 19);
            nombreLabel.TabIndex = 2;
            nombreLabel.Text = "Nombre:";
            // 
            // precioLabel
            // 
            precioLabel.AutoSize = true;
            precioLabel.BackColor = System.Drawing.Color.Transparent;
            precioLabel.Location = new System.Drawing.Point(406, 7);
            precioLabel.Name = "precioLabel";
            precioLabel.Size = new System.Drawing.Size(36, 19);
            precioLabel.TabIndex = 2;
            precioLabel.Text = "PVP:";
            // 
            // codebarLabel
            // 
            codebarLabel.AutoSize = true;
            codebarLabel.BackColor = System.Drawing.Color.Transparent;
            codebarLabel.Location = new System.Drawing.Point(585, 7);
            codebarLabel.Name = "codebarLabel";
            codebarLabel.Size = new System.Drawing.Size(65, 19);
            codebarLabel.TabIndex = 4;
            codebarLabel.Text = "Codebar:";
            // 
            // refProvLabel
            // 
            refProvLabel.AutoSize = true;
            refProvLabel.BackColor = System.Drawing.Color.Transparent;
            refProvLabel.Location = new System.Drawing.Point(467, 7);
            refProvLabel.Name = "refProvLabel";
            refProvLabel.Size = new System.Drawing.Size(62, 19);
            refProvLabel.TabIndex = 6;
            refProvLabel.Text = "Ref Prov:";
            // 
            // referenciaLabel
            // 
            referenciaLabel.AutoSize = true;
            referenciaLabel.BackColor = System.Drawing.Color.Transparent;
            referenciaLabel.Location = new System.Drawing.Point(700, 7);
            referenciaLabel.Name = "referenciaLabel";
            referenciaLabel.Size = new System.Drawing.Size(73, 19);
            referenciaLabel.TabIndex = 8;
            referenciaLabel.Text = "Referencia:";
            // 
            // categoriaLabel
            // 
            categoriaLabel.AutoSize = true;
            categoriaLabel.BackColor = System.Drawing.Color.Transparent;
            categoriaLabel.Location = new System.Drawing.Point(7, 58);
            categoriaLabel.Name = "categoriaLabel";
            categoriaLabel.Size = new System.Drawing.Size(70, 19);
            categoriaLabel.TabIndex = 12;
            categoriaLabel.Text = "Categoria:";
            // 
            // idFabricanteLabel
            // 
            idFabricanteLabel.AutoSize = true;
            idFabricanteLabel.BackColor = System.Drawing.Color.Transparent;
            idFabricanteLabel.Location = new System.Drawing.Point(228, 58);
            idFabricanteLabel.Name = "idFabricanteLabel";
            idFabricanteLabel.Size = new System.Drawing.Size(72, 19);
            idFabricanteLabel.TabIndex = 15;
            idFabricanteLabel.Text = "Fabricante:";
            // 
            // idProveedorLabel
            // 
            idProveedorLabel.AutoSize = true;
            idProveedorLabel.BackColor = System.Drawing.Color.Transparent;
            idProveedorLabel.Location = new System.Drawing.Point(406, 58);
            idProveedorLabel.Name = "idProveedorLabel";
            idProveedorLabel.Size = new System.Drawing.Size(75, 19);
            idProveedorLabel.TabIndex = 17;
            idProveedorLabel.Text = "Proveedor:";
            // 
            // idImpuestoLabel
            // 
            idImpuestoLabel.AutoSize = true;
            idImpuestoLabel.BackColor = System.Drawing.Color.Transparent;
            idImpuestoLabel.Location = new System.Drawing.Point(228, 6);
            idImpuestoLabel.Name = "idImpuestoLabel";
            idImpuestoLabel.Size = new System.Drawing.Size(81, 19);
            idImpuestoLabel.TabIndex = 19;
            idImpuestoLabel.Text = "Id Impuesto:";
            // 
            // label1
            // 
            label1.AutoSize = true;
            label1.BackColor = System.Drawing.Color.Transparent;
            label1.Location = new System.Drawing.Point(584, 58);
            label1.Name = "label1";
            label1.Size = new System.Drawing.Size(79, 19);
            label1.TabIndex = 21;
            label1.Text = "Temporada:";
            // 
            // PCentral
            // 
            this.PCentral.Controls.Add(this.metroPanel2);
            this.PCentral.Controls.Add(this.PLateral);
            this.PCentral.Controls.Add(this.panel3);
            this.PCentral.CustomBackColorBlack = System.Drawing.Color.FromArgb(17, 17, 17);
            this.PCentral.CustomBackColorLight = System.Drawing.Color.White;
            this.PCentral.Dock = System.Windows.Forms.DockStyle.Fill;
            this.PCentral.HorizontalScrollbarBarColor = true;
            this.PCentral.HorizontalScrollbarHighlightOnWheel = false;
            this.PCentral.HorizontalScrollbarSize = 10;
            this.PCentral.Location = new System.Drawing.Point(65, 53);
            this.PCentral.Name = "PCentral";
            this.PCentral.Size = new System.Drawing.Size(621, 479);
            this.PCentral.TabIndex = 2;
            this.PCentral.VerticalScrollbarBarColor = true;
            this.PCentral.VerticalScrollbarHighlightOnWheel = false;
            this.PCentral.VerticalScrollbarSize = 10;
            // 
            // metroPanel2
            // 
            this.metroPanel2.Controls.Add(this.combinacionDtoDataGridView);
            this.metroPanel2.Controls.Add(this.PAbajo);
            this.metroPanel2.CustomBackColorBlack = System.Drawing.Color.FromArgb(17, 17, 17);
            this.metroPanel2.CustomBackColorLight = System.Drawing.Color.White;
            this.metroPanel2.Dock = System.Windows.Forms.DockStyle.Fill;
            this.metroPanel2.HorizontalScrollbarBarColor = true;
            this.metroPanel2.HorizontalScrollbarHighlightOnWheel = false;
            this.metroPanel2.HorizontalScrollbarSize = 10;
            this.metroPanel2.Location = new System.Drawing.Point(165, 112);
            this.metroPanel2.Name = "metroPanel2";
            this.metroPanel2.Size = new System.Drawing.Size(456, 367);
            this.metroPanel2.TabIndex = 3;
            this.metroPanel2.VerticalScrollbarBarColor = true;
            this.metroPanel2.VerticalScrollbarHighlightOnWheel = false;
            this.metroPanel2.VerticalScrollbarSize = 10;
            // 
            // combinacionDtoDataGridView
            // 
            this.combinacionDtoDataGridView.AllowUserToResizeRows = false;
            this.combinacionDtoDataGridView.AutoGenerateColumns = false;
            this.combinacionDtoDataGridView.BackgroundColor = System.Drawing.Color.FromArgb(255, 255, 255);
            this.combinacionDtoDataGridView.BorderStyle = System.Windows.Forms.BorderStyle.None;
            this.combinacionDtoDataGridView.CellBorderStyle = System.Windows.Forms.DataGridViewCellBorderStyle.None;
            this.combinacionDtoDataGridView.ColumnHeadersBorderStyle = System.Windows.Forms.DataGridViewHeaderBorderStyle.None;
            dataGridViewCellStyle1.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
            dataGridViewCellStyle1.BackColor = System.Drawing.Color.FromArgb(170, 170, 170);
            dataGridViewCellStyle1.Font = new System.Drawing.Font("Segoe UI", 11F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Pixel);
            dataGridViewCellStyle1.ForeColor = System.Drawing.Color.FromArgb(0, 0, 0);
            dataGridViewCellStyle1.SelectionBackColor = System.Drawing.Color.FromArgb(177, 58, 58);
            dataGridViewCellStyle1.SelectionForeColor = System.Drawing.Color.FromArgb(255, 255, 255);
            dataGridViewCellStyle1.WrapMode = System.Windows.Forms.DataGridViewTriState.True;
            this.combinacionDtoDataGridView.ColumnHeadersDefaultCellStyle = dataGridViewCellStyle1;
            this.combinacionDtoDataGridView.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            this.combinacionDtoDataGridView.Columns.AddRange(new System.Windows.Forms.DataGridViewColumn[] {
            this.dataGridViewTextBoxColumn11,
            this.dataGridViewTextBoxColumn2,
            this.dataGridViewTextBoxColumn3,
            this.dataGridViewTextBoxColumn1,
            this.dataGridViewTextBoxColumn5,
            this.Predeterminado,
            this.PrecioCompra,
            this.PrecioPVP});
            this.combinacionDtoDataGridView.DataSource = this.articuloDetDtoBindingSource;
            dataGridViewCellStyle2.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
            dataGridViewCellStyle2.BackColor = System.Drawing.Color.FromArgb(255, 255, 255);
            dataGridViewCellStyle2.Font = new System.Drawing.Font("Segoe UI", 11F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Pixel);
            dataGridViewCellStyle2.ForeColor = System.Drawing.Color.FromArgb(136, 136, 136);
            dataGridViewCellStyle2.SelectionBackColor = System.Drawing.Color.FromArgb(177, 58, 58);
            dataGridViewCellStyle2.SelectionForeColor = System.Drawing.Color.FromArgb(255, 255, 255);
            dataGridViewCellStyle2.WrapMode = System.Windows.Forms.DataGridViewTriState.False;
            this.combinacionDtoDataGridView.DefaultCellStyle = dataGridViewCellStyle2;
            this.combinacionDtoDataGridView.Dock = System.Windows.Forms.DockStyle.Fill;
            this.combinacionDtoDataGridView.EnableHeadersVisualStyles = false;
            this.combinacionDtoDataGridView.Font = new System.Drawing.Font("Segoe UI", 11F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Pixel);
            this.combinacionDtoDataGridView.GridColor = System.Drawing.Color.FromArgb(255, 255, 255);
            this.combinacionDtoDataGridView.Location = new System.Drawing.Point(0, 0);
            this.combinacionDtoDataGridView.Name = "combinacionDtoDataGridView";
            this.combinacionDtoDataGridView.RowHeadersBorderStyle = System.Windows.Forms.DataGridViewHeaderBorderStyle.None;
            dataGridViewCellStyle3.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
            dataGridViewCellStyle3.BackColor = System.Drawing.Color.FromArgb(170, 170, 170);
            dataGridViewCellStyle3.Font = new System.Drawing.Font("Segoe UI", 11F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Pixel);
            dataGridViewCellStyle3.ForeColor = System.Drawing.Color.FromArgb(0, 0, 0);
            dataGridViewCellStyle3.SelectionBackColor = System.Drawing.Color.FromArgb(177, 58, 58);
            dataGridViewCellStyle3.SelectionForeColor = System.Drawing.Color.FromArgb(255, 255, 255);
            dataGridViewCellStyle3.WrapMode = System.Windows.Forms.DataGridViewTriState.True;
            this.combinacionDtoDataGridView.RowHeadersDefaultCellStyle = dataGridViewCellStyle3;
            this.combinacionDtoDataGridView.RowHeadersWidthSizeMode = System.Windows.Forms.DataGridViewRowHeadersWidthSizeMode.DisableResizing;
            this.combinacionDtoDataGridView.SelectionMode = System.Windows.Forms.DataGridViewSelectionMode.FullRowSelect;
            this.combinacionDtoDataGridView.Size = new System.Drawing.Size(456, 328);
            this.combinacionDtoDataGridView.TabIndex = 3;
            // 
            // dataGridViewTextBoxColumn11
            // 
            this.dataGridViewTextBoxColumn11.DataPropertyName = "Id";
            this.dataGridViewTextBoxColumn11.HeaderText = "Id";
            this.dataGridViewTextBoxColumn11.Name = "dataGridViewTextBoxColumn11";
            this.dataGridViewTextBoxColumn11.ReadOnly = true;
            this.dataGridViewTextBoxColumn11.Width = 40;
            // 
            // dataGridViewTextBoxColumn2
            // 
            this.dataGridViewTextBoxColumn2.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.Fill;
            this.dataGridViewTextBoxColumn2.DataPropertyName = "Opciones";
            this.dataGridViewTextBoxColumn2.HeaderText = "Opciones";
            this.dataGridViewTextBoxColumn2.Name = "dataGridViewTextBoxColumn2";
            this.dataGridViewTextBoxColumn2.ReadOnly = true;
            // 
            // dataGridViewTextBoxColumn3
            // 
            this.dataGridViewTextBoxColumn3.DataPropertyName = "RefProv";
            this.dataGridViewTextBoxColumn3.HeaderText = "RefProv";
            this.dataGridViewTextBoxColumn3.Name = "dataGridViewTextBoxColumn3";
            // 
            // dataGridViewTextBoxColumn1
            // 
            this.dataGridViewTextBoxColumn1.DataPropertyName = "Codebar";
            this.dataGridViewTextBoxColumn1.HeaderText = "Codebar";
            this.dataGridViewTextBoxColumn1.Name = "dataGridViewTextBoxColumn1";
            // 
            // dataGridViewTextBoxColumn5
            // 
            this.dataGridViewTextBoxColumn5.DataPropertyName = "Referencia";
            this.dataGridViewTextBoxColumn5.HeaderText = "Referencia";
            this.dataGridViewTextBoxColumn5.Name = "dataGridViewTextBoxColumn5";
            // 
            // Predeterminado
            // 
            this.Predeterminado.DataPropertyName = "Predeterminado";
            this.Predeterminado.HeaderText = "Pred.";
            this.Predeterminado.Name = "Predeterminado";
            this.Predeterminado.ReadOnly = true;
            this.Predeterminado.Width = 50;
            // 
            // PrecioCompra
            // 
            this.PrecioCompra.DataPropertyName = "PrecioCompra";
            this.PrecioCompra.HeaderText = "P.Compra";
            this.PrecioCompra.Name = "PrecioCompra";
            this.PrecioCompra.Width = 70;
            // 
            // PrecioPVP
            // 
            this.PrecioPVP.DataPropertyName = "PrecioPVP";
            this.PrecioPVP.HeaderText = "PVP";
            this.PrecioPVP.Name = "PrecioPVP";
            this.PrecioPVP.Width = 70;
            // 
            // articuloDetDtoBindingSource
            // 
            this.articuloDetDtoBindingSource.DataSource = typeof(CommonUtils.objetosDTOs.articuloDetDto);
            // 
            // PAbajo
            // 
            this.PAbajo.Controls.Add(this.BPredeterminada);
            this.PAbajo.Controls.Add(this.BImagenes);
            this.PAbajo.Controls.Add(this.BIncluirEnDocCom);
            this.PAbajo.Controls.Add(this.BEliminar);
            this.PAbajo.Controls.Add(this.BGuardar);
            this.PAbajo.CustomBackColorBlack = System.Drawing.Color.FromArgb(17, 17, 17);
            this.PAbajo.CustomBackColorLight = System.Drawing.Color.White;
            this.PAbajo.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.PAbajo.HorizontalScrollbarBarColor = true;
            this.PAbajo.HorizontalScrollbarHighlightOnWheel = false;
            this.PAbajo.HorizontalScrollbarSize = 10;
            this.PAbajo.Location = new System.Drawing.Point(0, 328);
            this.PAbajo.Name = "PAbajo";
            this.PAbajo.Size = new System.Drawing.Size(456, 39);
            this.PAbajo.TabIndex = 4;
            this.PAbajo.VerticalScrollbarBarColor = true;
            this.PAbajo.VerticalScrollbarHighlightOnWheel = false;
            this.PAbajo.VerticalScrollbarSize = 10;
            // 
            // BPredeterminada
            // 
            this.BPredeterminada.Location = new System.Drawing.Point(4, 8);
            this.BPredeterminada.Name = "BPredeterminada";
            this.BPredeterminada.Size = new System.Drawing.Size(155, 23);
            this.BPredeterminada.TabIndex = 4;
            this.BPredeterminada.Text = "Predeterminar combinación";
            this.BPredeterminada.UseSelectable = true;
            this.BPredeterminada.Click += new System.EventHandler(this.BPredeterminada_Click);
            // 
            // BImagenes
            // 
            this.BImagenes.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.BImagenes.Location = new System.Drawing.Point(-21, 8);
            this.BImagenes.Name = "BImagenes";
            this.BImagenes.Size = new System.Drawing.Size(136, 23);
            this.BImagenes.TabIndex = 3;
            this.BImagenes.Text = "Asignar Imágenes";
            this.BImagenes.UseSelectable = true;
            this.BImagenes.Click += new System.EventHandler(this.imagenesClick);
            // 
            // BIncluirEnDocCom
            // 
            this.BIncluirEnDocCom.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.BIncluirEnDocCom.Location = new System.Drawing.Point(117, 8);
            this.BIncluirEnDocCom.Name = "BIncluirEnDocCom";
            this.BIncluirEnDocCom.Size = new System.Drawing.Size(108, 23);
            this.BIncluirEnDocCom.TabIndex = 0;
            this.BIncluirEnDocCom.Text = "Incluir en Doc.";
            this.BIncluirEnDocCom.UseSelectable = true;
            this.BIncluirEnDocCom.Click += new System.EventHandler(this.BIncluirEnDocCom_Click);
            // 
            // BEliminar
            // 
            this.BEliminar.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.BEliminar.Location = new System.Drawing.Point(227, 8);
            this.BEliminar.Name = "BEliminar";
            this.BEliminar.Size = new System.Drawing.Size(139, 23);
            this.BEliminar.TabIndex = 1;
            this.BEliminar.Text = "Eliminar combinación";
            this.BEliminar.UseSelectable = true;
            this.BEliminar.Click += new System.EventHandler(this.eliminarCombinaciónToolStripMenuItem_Click);
            // 
            // BGuardar
            // 
            this.BGuardar.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.BGuardar.Location = new System.Drawing.Point(368, 8);
            this.BGuardar.Name = "BGuardar";
            this.BGuardar.Size = new System.Drawing.Size(80, 23);
            this.BGuardar.TabIndex = 2;
            this.BGuardar.Text = "Guardar";
            this.BGuardar.UseSelectable = true;
            this.BGuardar.Click += new System.EventHandler(this.guardarToolStripMenuItem_Click);
            // 
            // PLateral
            // 
            this.PLateral.Controls.Add(this.flowLayoutPanel1);
            this.PLateral.Controls.Add(this.panel4);
            this.PLateral.CustomBackColorBlack = System.Drawing.Color.FromArgb(17, 17, 17);
            this.PLateral.CustomBackColorLight = System.Drawing.Color.White;
            this.PLateral.Dock = System.Windows.Forms.DockStyle.Left;
            this.PLateral.HorizontalScrollbarBarColor = true;
            this.PLateral.HorizontalScrollbarHighlightOnWheel = false;
            this.PLateral.HorizontalScrollbarSize = 10;
            this.PLateral.Location = new System.Drawing.Point(0, 112);
            this.PLateral.Name = "PLateral";
            this.PLateral.Size = new System.Drawing.Size(165, 367);
            this.PLateral.TabIndex = 1;
            this.PLateral.VerticalScrollbarBarColor = true;
            this.PLateral.VerticalScrollbarHighlightOnWheel = false;
            this.PLateral.VerticalScrollbarSize = 10;
            // 
            // flowLayoutPanel1
            // 
            this.flowLayoutPanel1.AutoScroll = true;
            this.flowLayoutPanel1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.flowLayoutPanel1.Location = new System.Drawing.Point(0, 100);
            this.flowLayoutPanel1.Name = "flowLayoutPanel1";
            this.flowLayoutPanel1.Size = new System.Drawing.Size(165, 267);
            this.flowLayoutPanel1.TabIndex = 5;
            // 
            // panel4
            // 
            this.panel4.Controls.Add(this.flowLayoutPanel2);
            this.panel4.CustomBackColorBlack = System.Drawing.Color.FromArgb(17, 17, 17);
            this.panel4.CustomBackColorLight = System.Drawing.Color.White;
            this.panel4.Dock = System.Windows.Forms.DockStyle.Top;
            this.panel4.HorizontalScrollbarBarColor = true;
            this.panel4.HorizontalScrollbarHighlightOnWheel = false;
            this.panel4.HorizontalScrollbarSize = 10;
            this.panel4.Location = new System.Drawing.Point(0, 0);
            this.panel4.Name = "panel4";
            this.panel4.Size = new System.Drawing.Size(165, 100);
            this.panel4.TabIndex = 4;
            this.panel4.VerticalScrollbarBarColor = true;
            this.panel4.VerticalScrollbarHighlightOnWheel = false;
            this.panel4.VerticalScrollbarSize = 10;
            // 
            // flowLayoutPanel2
            // 
            this.flowLayoutPanel2.Controls.Add(this.CLOpciones);
            this.flowLayoutPanel2.Dock = System.Windows.Forms.DockStyle.Fill;
            this.flowLayoutPanel2.Location = new System.Drawing.Point(0, 0);
            this.flowLayoutPanel2.Name = "flowLayoutPanel2";
            this.flowLayoutPanel2.Size = new System.Drawing.Size(165, 100);
            this.flowLayoutPanel2.TabIndex = 4;
            // 
            // CLOpciones
            // 
            this.CLOpciones.CheckOnClick = true;
            this.CLOpciones.FormattingEnabled = true;
            this.CLOpciones.Location = new System.Drawing.Point(3, 3);
            this.CLOpciones.Name = "CLOpciones";
            this.CLOpciones.Size = new System.Drawing.Size(155, 94);
            this.CLOpciones.TabIndex = 2;
            // 
            // panel3
            // 
            this.panel3.AutoScroll = true;
            this.panel3.Controls.Add(label1);
            this.panel3.Controls.Add(this.comboBox2);
            this.panel3.Controls.Add(this.BCategorias);
            this.panel3.Controls.Add(idImpuestoLabel);
            this.panel3.Controls.Add(this.idImpuestoComboBox);
            this.panel3.Controls.Add(idProveedorLabel);
            this.panel3.Controls.Add(this.idProveedorComboBox);
            this.panel3.Controls.Add(idFabricanteLabel);
            this.panel3.Controls.Add(this.idFabricanteComboBox);
            this.panel3.Controls.Add(this.comboBox1);
            this.panel3.Controls.Add(categoriaLabel);
            this.panel3.Controls.Add(this.precioIITextBox);
            this.panel3.Controls.Add(this.precioPorMayorLabel);
            this.panel3.Controls.Add(this.precioPorMayorTextBox);
            this.panel3.Controls.Add(referenciaLabel);
            this.panel3.Controls.Add(this.referenciaTextBox);
            this.panel3.Controls.Add(refProvLabel);
            this.panel3.Controls.Add(this.refProvTextBox);
            this.panel3.Controls.Add(codebarLabel);
            this.panel3.Controls.Add(this.codebarTextBox);
            this.panel3.Controls.Add(precioLabel);
            this.panel3.Controls.Add(nombreLabel);
            this.panel3.Controls.Add(this.nombreTextBox);
            this.panel3.CustomBackColorBlack = System.Drawing.Color.FromArgb(17, 17, 17);
            this.panel3.CustomBackColorLight = System.Drawing.Color.White;
            this.panel3.Dock = System.Windows.Forms.DockStyle.Top;
            this.panel3.HorizontalScrollbar = true;
            this.panel3.HorizontalScrollbarBarColor = true;
            this.panel3.HorizontalScrollbarHighlightOnWheel = false;
            this.panel3.HorizontalScrollbarSize = 10;
            this.panel3.Location = new System.Drawing.Point(0, 0);
            this.panel3.Name = "panel3";
            this.panel3.Size = new System.Drawing.Size(621, 112);
            this.panel3.TabIndex = 0;
            this.panel3.VerticalScrollbar = true;
            this.panel3.VerticalScrollbarBarColor = true;
            this.panel3.VerticalScrollbarHighlightOnWheel = false;
            this.panel3.VerticalScrollbarSize = 10;
            // 
            // comboBox2
            // 
            this.comboBox2.AutoCompleteSource = System.Windows.Forms.AutoCompleteSource.ListItems;
            this.comboBox2.DataBindings.Add(new System.Windows.Forms.Binding("SelectedValue", this.articuloDtoBindingSource, "IdTemporada", true));
            this.comboBox2.DataSource = this.temporadaDtoBindingSource;
            this.comboBox2.DisplayMember = "CodTemporada";
            this.comboBox2.FormattingEnabled = true;
            this.comboBox2.ItemHeight = 19;
            this.comboBox2.Location = new System.Drawing.Point(584, 78);
            this.comboBox2.Name = "comboBox2";
            this.comboBox2.Size = new System.Drawing.Size(113, 25);
            this.comboBox2.TabIndex = 11;
            this.comboBox2.UseSelectable = true;
            this.comboBox2.ValueMember = "Id";
            // 
            // articuloDtoBindingSource
            // 
            this.articuloDtoBindingSource.DataSource = typeof(CommonUtils.objetosDTOs.articuloDto);
            // 
            // temporadaDtoBindingSource
            // 
            this.temporadaDtoBindingSource.DataSource = typeof(CommonUtils.objetosDTOs.temporadaDto);
            // 
            // BCategorias
            // 
            this.BCategorias.Location = new System.Drawing.Point(198, 80);
            this.BCategorias.Name = "BCategorias";
            this.BCategorias.Size = new System.Drawing.Size(27, 23);
            this.BCategorias.TabIndex = 8;
            this.BCategorias.Text = "...";
            this.BCategorias.UseSelectable = true;
            this.BCategorias.Click += new System.EventHandler(this.BCategorias_Click);
            // 
            // idImpuestoComboBox
            // 
            this.idImpuestoComboBox.AutoCompleteSource = System.Windows.Forms.AutoCompleteSource.ListItems;
            this.idImpuestoComboBox.DataBindings.Add(new System.Windows.Forms.Binding("SelectedValue", this.articuloDtoBindingSource, "IdImpuesto", true));
            this.idImpuestoComboBox.DataSource = this.impuestoDtoBindingSource;
            this.idImpuestoComboBox.DisplayMember = "Descripcion";
            this.idImpuestoComboBox.FormattingEnabled = true;
            this.idImpuestoComboBox.ItemHeight = 19;
            this.idImpuestoComboBox.Location = new System.Drawing.Point(228, 30);
            this.idImpuestoComboBox.Name = "idImpuestoComboBox";
            this.idImpuestoComboBox.Size = new System.Drawing.Size(113, 25);
            this.idImpuestoComboBox.TabIndex = 1;
            this.idImpuestoComboBox.UseSelectable = true;
            this.idImpuestoComboBox.ValueMember = "Id";
            // 
            // impuestoDtoBindingSource
            // 
            this.impuestoDtoBindingSource.DataSource = typeof(CommonUtils.objetosDTOs.impuestoDto);
            // 
            // idProveedorComboBox
            // 
            this.idProveedorComboBox.AutoCompleteSource = System.Windows.Forms.AutoCompleteSource.ListItems;
            this.idProveedorComboBox.DataBindings.Add(new System.Windows.Forms.Binding("SelectedValue", this.articuloDtoBindingSource, "IdProveedor", true));
            this.idProveedorComboBox.DataSource = this.proveedorDtoBindingSource;
            this.idProveedorComboBox.DisplayMember = "Nombre";
            this.idProveedorComboBox.FormattingEnabled = true;
            this.idProveedorComboBox.ItemHeight = 19;
            this.idProveedorComboBox.Location = new System.Drawing.Point(406, 79);
            this.idProveedorComboBox.Name = "idProveedorComboBox";
            this.idProveedorComboBox.Size = new System.Drawing.Size(175, 25);
            this.idProveedorComboBox.TabIndex = 10;
            this.idProveedorComboBox.UseSelectable = true;
            this.idProveedorComboBox.ValueMember = "Id";
            // 
            // proveedorDtoBindingSource
            // 
            this.proveedorDtoBindingSource.DataSource = typeof(CommonUtils.objetosDTOs.proveedorDto);
            // 
            // idFabricanteComboBox
            // 
            this.idFabricanteComboBox.AutoCompleteSource = System.Windows.Forms.AutoCompleteSource.ListItems;
            this.idFabricanteComboBox.DataBindings.Add(new System.Windows.Forms.Binding("SelectedValue", this.articuloDtoBindingSource, "IdFabricante", true));
            this.idFabricanteComboBox.DataSource = this.fabricanteDtoBindingSource;
            this.idFabricanteComboBox.DisplayMember = "Nombre";
            this.idFabricanteComboBox.FormattingEnabled = true;
            this.idFabricanteComboBox.ItemHeight = 19;
            this.idFabricanteComboBox.Location = new System.Drawing.Point(228, 79);
            this.idFabricanteComboBox.Name = "idFabricanteComboBox";
            this.idFabricanteComboBox.Size = new System.Drawing.Size(175, 25);
            this.idFabricanteComboBox.TabIndex = 9;
            this.idFabricanteComboBox.UseSelectable = true;
            this.idFabricanteComboBox.ValueMember = "Id";
            this.idFabricanteComboBox.Leave += new System.EventHandler(this.idFabricanteComboBox_Leave);
            // 
            // fabricanteDtoBindingSource
            // 
            this.fabricanteDtoBindingSource.DataSource = typeof(CommonUtils.objetosDTOs.fabricanteDto);
            // 
            // comboBox1
            // 
            this.comboBox1.AutoCompleteSource = System.Windows.Forms.AutoCompleteSource.ListItems;
            this.comboBox1.DataBindings.Add(new System.Windows.Forms.Binding("SelectedValue", this.articuloDtoBindingSource, "IdCategoria", true));
            this.comboBox1.DataSource = this.categoriaDtoBindingSource;
            this.comboBox1.DisplayMember = "Descripcion";
            this.comboBox1.FormattingEnabled = true;
            this.comboBox1.ItemHeight = 19;
            this.comboBox1.Location = new System.Drawing.Point(6, 79);
            this.comboBox1.Name = "comboBox1";
            this.comboBox1.Size = new System.Drawing.Size(189, 25);
            this.comboBox1.TabIndex = 7;
            this.comboBox1.UseSelectable = true;
            this.comboBox1.ValueMember = "Id";
            // 
            // categoriaDtoBindingSource
            // 
            this.categoriaDtoBindingSource.DataSource = typeof(CommonUtils.objetosDTOs.categoriaDto);
            // 
            // precioIITextBox
            // 
            this.precioIITextBox.CustomButton.Image = null;
            this.precioIITextBox.CustomButton.Location = new System.Drawing.Point(35, 1);
            this.precioIITextBox.CustomButton.Name = "";
            this.precioIITextBox.CustomButton.Size = new System.Drawing.Size(23, 23);
            this.precioIITextBox.CustomButton.Style = MetroFramework.MetroColorStyle.Blue;
            this.precioIITextBox.CustomButton.TabIndex = 1;
            this.precioIITextBox.CustomButton.Theme = MetroFramework.MetroThemeStyle.Light;
            this.precioIITextBox.CustomButton.UseSelectable = true;
            this.precioIITextBox.CustomButton.Visible = false;
            this.precioIITextBox.DataBindings.Add(new System.Windows.Forms.Binding("Text", this.articuloDtoBindingSource, "PrecioPVP", true));
            this.precioIITextBox.Lines = new string[0];
            this.precioIITextBox.Location = new System.Drawing.Point(406, 30);
            this.precioIITextBox.MaxLength = 32767;
            this.precioIITextBox.Name = "precioIITextBox";
            this.precioIITextBox.PasswordChar = '\0';
            this.precioIITextBox.ScrollBars = System.Windows.Forms.ScrollBars.None;
            this.precioIITextBox.SelectedText = "";
            this.precioIITextBox.SelectionLength = 0;
            this.precioIITextBox.SelectionStart = 0;
            this.precioIITextBox.ShortcutsEnabled = true;
            this.precioIITextBox.Size = new System.Drawing.Size(59, 25);
            this.precioIITextBox.TabIndex = 3;
            this.precioIITextBox.UseSelectable = true;
            this.precioIITextBox.WaterMarkColor = System.Drawing.Color.FromArgb(109, 109, 109);
            this.precioIITextBox.WaterMarkFont = new System.Drawing.Font("Segoe UI", 12F, System.Drawing.FontStyle.Italic, System.Drawing.GraphicsUnit.Pixel);
            this.precioIITextBox.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.precioPorMayorTextBox_KeyPress);
            this.precioIITextBox.Leave += new System.EventHandler(this.nombreTextBox_Leave);
            // 
            // precioPorMayorLabel
            // 
            this.precioPorMayorLabel.AutoSize = true;
            this.precioPorMayorLabel.BackColor = System.Drawing.Color.Transparent;
            this.precioPorMayorLabel.Location = new System.Drawing.Point(344, 7);
            this.precioPorMayorLabel.Name = "precioPorMayorLabel";
            this.precioPorMayorLabel.Size = new System.Drawing.Size(73, 19);
            this.precioPorMayorLabel.TabIndex = 10;
            this.precioPorMayorLabel.Text = "P. Compra:";
            // 
            // precioPorMayorTextBox
            // 
            this.precioPorMayorTextBox.CustomButton.Image = null;
            this.precioPorMayorTextBox.CustomButton.Location = new System.Drawing.Point(35, 1);
            this.precioPorMayorTextBox.CustomButton.Name = "";
            this.precioPorMayorTextBox.CustomButton.Size = new System.Drawing.Size(23, 23);
            this.precioPorMayorTextBox.CustomButton.Style = MetroFramework.MetroColorStyle.Blue;
            this.precioPorMayorTextBox.CustomButton.TabIndex = 1;
            this.precioPorMayorTextBox.CustomButton.Theme = MetroFramework.MetroThemeStyle.Light;
            this.precioPorMayorTextBox.CustomButton.UseSelectable = true;
            this.precioPorMayorTextBox.CustomButton.Visible = false;
            this.precioPorMayorTextBox.DataBindings.Add(new System.Windows.Forms.Binding("Text", this.articuloDtoBindingSource, "PrecioCompra", true));
            this.precioPorMayorTextBox.Lines = new string[0];
            this.precioPorMayorTextBox.Location = new System.Drawing.Point(344, 30);
            this.precioPorMayorTextBox.MaxLength = 32767;
            this.precioPorMayorTextBox.Name = "precioPorMayorTextBox";
            this.precioPorMayorTextBox.PasswordChar = '\0';
            this.precioPorMayorTextBox.ScrollBars = System.Windows.Forms.ScrollBars.None;
            this.precioPorMayorTextBox.SelectedText = "";
            this.precioPorMayorTextBox.SelectionLength = 0;
            this.precioPorMayorTextBox.SelectionStart = 0;
            this.precioPorMayorTextBox.ShortcutsEnabled = true;
            this.precioPorMayorTextBox.Size = new System.Drawing.Size(59, 25);
            this.precioPorMayorTextBox.TabIndex = 2;
            this.precioPorMayorTextBox.UseSelectable = true;
            this.precioPorMayorTextBox.WaterMarkColor = System.Drawing.Color.FromArgb(109, 109, 109);
            this.precioPorMayorTextBox.WaterMarkFont = new System.Drawing.Font("Segoe UI", 12F, System.Drawing.FontStyle.Italic, System.Drawing.GraphicsUnit.Pixel);
            this.precioPorMayorTextBox.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.precioPorMayorTextBox_KeyPress);
            this.precioPorMayorTextBox.Leave += new System.EventHandler(this.nombreTextBox_Leave);
            // 
            // referenciaTextBox
            // 
            this.referenciaTextBox.CustomButton.Image = null;
            this.referenciaTextBox.CustomButton.Location = new System.Drawing.Point(89, 1);
            this.referenciaTextBox.CustomButton.Name = "";
            this.referenciaTextBox.CustomButton.Size = new System.Drawing.Size(23, 23);
            this.referenciaTextBox.CustomButton.Style = MetroFramework.MetroColorStyle.Blue;
            this.referenciaTextBox.CustomButton.TabIndex = 1;
            this.referenciaTextBox.CustomButton.Theme = MetroFramework.MetroThemeStyle.Light;
            this.referenciaTextBox.CustomButton.UseSelectable = true;
            this.referenciaTextBox.CustomButton.Visible = false;
            this.referenciaTextBox.DataBindings.Add(new System.Windows.Forms.Binding("Text", this.articuloDtoBindingSource, "Referencia", true));
            this.referenciaTextBox.Lines = new string[0];
            this.referenciaTextBox.Location = new System.Drawing.Point(700, 30);
            this.referenciaTextBox.MaxLength = 32767;
            this.referenciaTextBox.Name = "referenciaTextBox";
            this.referenciaTextBox.PasswordChar = '\0';
            this.referenciaTextBox.ScrollBars = System.Windows.Forms.ScrollBars.None;
            this.referenciaTextBox.SelectedText = "";
            this.referenciaTextBox.SelectionLength = 0;
            this.referenciaTextBox.SelectionStart = 0;
            this.referenciaTextBox.ShortcutsEnabled = true;
            this.referenciaTextBox.Size = new System.Drawing.Size(113, 25);
            this.referenciaTextBox.TabIndex = 6;
            this.referenciaTextBox.UseSelectable = true;
            this.referenciaTextBox.WaterMarkColor = System.Drawing.Color.FromArgb(109, 109, 109);
            this.referenciaTextBox.WaterMarkFont = new System.Drawing.Font("Segoe UI", 12F, System.Drawing.FontStyle.Italic, System.Drawing.GraphicsUnit.Pixel);
            this.referenciaTextBox.Leave += new System.EventHandler(this.nombreTextBox_Leave);
            // 
            // refProvTextBox
            // 
            this.refProvTextBox.CustomButton.Image = null;
            this.refProvTextBox.CustomButton.Location = new System.Drawing.Point(89, 1);
            this.refProvTextBox.CustomButton.Name = "";
            this.refProvTextBox.CustomButton.Size = new System.Drawing.Size(23, 23);
            this.refProvTextBox.CustomButton.Style = MetroFramework.MetroColorStyle.Blue;
            this.refProvTextBox.CustomButton.TabIndex = 1;
            this.refProvTextBox.CustomButton.Theme = MetroFramework.MetroThemeStyle.Light;
            this.refProvTextBox.CustomButton.UseSelectable = true;
            this.refProvTextBox.CustomButton.Visible = false;
            this.refProvTextBox.DataBindings.Add(new System.Windows.Forms.Binding("Text", this.articuloDtoBindingSource, "RefProv", true));
            this.refProvTextBox.Lines = new string[0];
            this.refProvTextBox.Location = new System.Drawing.Point(468, 30);
            this.refProvTextBox.MaxLength = 32767;
            this.refProvTextBox.Name = "refProvTextBox";
            this.refProvTextBox.PasswordChar = '\0';
            this.refProvTextBox.ScrollBars = System.Windows.Forms.ScrollBars.None;
            this.refProvTextBox.SelectedText = "";
            this.refProvTextBox.SelectionLength = 0;
            this.refProvTextBox.SelectionStart = 0;
            this.refProvTextBox.ShortcutsEnabled = true;
            this.refProvTextBox.Size = new System.Drawing.Size(113, 25);
            this.refProvTextBox.TabIndex = 4;
            this.refProvTextBox.UseSelectable = true;
            this.refProvTextBox.WaterMarkColor = System.Drawing.Color.FromArgb(109, 109, 109);
            this.refProvTextBox.WaterMarkFont = new System.Drawing.Font("Segoe UI", 12F, System.Drawing.FontStyle.Italic, System.Drawing.GraphicsUnit.Pixel);
            this.refProvTextBox.Leave += new System.EventHandler(this.nombreTextBox_Leave);
            // 
            // codebarTextBox
            // 
            this.codebarTextBox.CustomButton.Image = null;
            this.codebarTextBox.CustomButton.Location = new System.Drawing.Point(89, 1);
            this.codebarTextBox.CustomButton.Name = "";
            this.codebarTextBox.CustomButton.Size = new System.Drawing.Size(23, 23);
            this.codebarTextBox.CustomButton.Style = MetroFramework.MetroColorStyle.Blue;
            this.codebarTextBox.CustomButton.TabIndex = 1;
            this.codebarTextBox.CustomButton.Theme = MetroFramework.MetroThemeStyle.Light;
            this.codebarTextBox.CustomButton.UseSelectable = true;
            this.codebarTextBox.CustomButton.Visible = false;
            this.codebarTextBox.DataBindings.Add(new System.Windows.Forms.Binding("Text", this.articuloDtoBindingSource, "Codebar", true));
            this.codebarTextBox.Lines = new string[0];
            this.codebarTextBox.Location = new System.Drawing.Point(584, 30);
            this.codebarTextBox.MaxLength = 32767;
            this.codebarTextBox.Name = "codebarTextBox";
            this.codebarTextBox.PasswordChar = '\0';
            this.codebarTextBox.ScrollBars = System.Windows.Forms.ScrollBars.None;
            this.codebarTextBox.SelectedText = "";
            this.codebarTextBox.SelectionLength = 0;
            this.codebarTextBox.SelectionStart = 0;
            this.codebarTextBox.ShortcutsEnabled = true;
            this.codebarTextBox.Size = new System.Drawing.Size(113, 25);
            this.codebarTextBox.TabIndex = 5;
            this.codebarTextBox.UseSelectable = true;
            this.codebarTextBox.WaterMarkColor = System.Drawing.Color.FromArgb(109, 109, 109);
            this.codebarTextBox.WaterMarkFont = new System.Drawing.Font("Segoe UI", 12F, System.Drawing.FontStyle.Italic, System.Drawing.GraphicsUnit.Pixel);
            this.codebarTextBox.Leave += new System.EventHandler(this.nombreTextBox_Leave);
            // 
            // nombreTextBox
            // 
            this.nombreTextBox.CharacterCasing = System.Windows.Forms.CharacterCasing.Upper;
            this.nombreTextBox.CustomButton.Image = null;
            this.nombreTextBox.CustomButton.Location = new System.Drawing.Point(195, 1);
            this.nombreTextBox.CustomButton.Name = "";
            this.nombreTextBox.CustomButton.Size = new System.Drawing.Size(23, 23);
            this.nombreTextBox.CustomButton.Style = MetroFramework.MetroColorStyle.Blue;
            this.nombreTextBox.CustomButton.TabIndex = 1;
            this.nombreTextBox.CustomButton.Theme = MetroFramework.MetroThemeStyle.Light;
            this.nombreTextBox.CustomButton.UseSelectable = true;
            this.nombreTextBox.CustomButton.Visible = false;
            this.nombreTextBox.DataBindings.Add(new System.Windows.Forms.Binding("Text", this.articuloDtoBindingSource, "Denominacion", true));
            this.nombreTextBox.Lines = new string[0];
            this.nombreTextBox.Location = new System.Drawing.Point(6, 30);
            this.nombreTextBox.MaxLength = 32767;
            this.nombreTextBox.Name = "nombreTextBox";
            this.nombreTextBox.PasswordChar = '\0';
            this.nombreTextBox.ScrollBars = System.Windows.Forms.ScrollBars.None;
            this.nombreTextBox.SelectedText = "";
            this.nombreTextBox.SelectionLength = 0;
            this.nombreTextBox.SelectionStart = 0;
            this.nombreTextBox.ShortcutsEnabled = true;
            this.nombreTextBox.Size = new System.Drawing.Size(219, 25);
            this.nombreTextBox.TabIndex = 0;
            this.nombreTextBox.UseSelectable = true;
            this.nombreTextBox.WaterMarkColor = System.Drawing.Color.FromArgb(109, 109, 109);
            this.nombreTextBox.WaterMarkFont = new System.Drawing.Font("Segoe UI", 12F, System.Drawing.FontStyle.Italic, System.Drawing.GraphicsUnit.Pixel);
            this.nombreTextBox.Leave += new System.EventHandler(this.nombreTextBox_Leave);
            // 
            // progressBar1
            // 
            this.progressBar1.Location = new System.Drawing.Point(588, 16);
            this.progressBar1.MarqueeAnimationSpeed = 15;
            this.progressBar1.Name = "progressBar1";
            this.progressBar1.Size = new System.Drawing.Size(229, 21);
            this.progressBar1.Style = System.Windows.Forms.ProgressBarStyle.Marquee;
            this.progressBar1.TabIndex = 20;
            this.progressBar1.Visible = false;
            // 
            // contextMenuStrip1
            // 
            this.contextMenuStrip1.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.guardarToolStripMenuItem,
            this.eliminarCombinaciónToolStripMenuItem,
            this.toolStripSeparator1,
            this.generarReferenciasToolStripMenuItem});
            this.contextMenuStrip1.Name = "contextMenuStrip1";
            this.contextMenuStrip1.Size = new System.Drawing.Size(231, 76);
            // 
            // guardarToolStripMenuItem
            // 
            this.guardarToolStripMenuItem.Image = ((System.Drawing.Image)(resources.GetObject("guardarToolStripMenuItem.Image")));
            this.guardarToolStripMenuItem.Name = "guardarToolStripMenuItem";
            this.guardarToolStripMenuItem.ShortcutKeyDisplayString = "F9";
            this.guardarToolStripMenuItem.Size = new System.Drawing.Size(230, 22);
            this.guardarToolStripMenuItem.Text = "Guardar";
            this.guardarToolStripMenuItem.Click += new System.EventHandler(this.guardarToolStripMenuItem_Click);
            // 
            // eliminarCombinaciónToolStripMenuItem
            // 
            this.eliminarCombinaciónToolStripMenuItem.Image = ((System.Drawing.Image)(resources.GetObject("eliminarCombinaciónToolStripMenuItem.Image")));
            this.eliminarCombinaciónToolStripMenuItem.Name = "eliminarCombinaciónToolStripMenuItem";
            this.eliminarCombinaciónToolStripMenuItem.ShortcutKeyDisplayString = "Ctrl+E";
            this.eliminarCombinaciónToolStripMenuItem.Size = new System.Drawing.Size(230, 22);
            this.eliminarCombinaciónToolStripMenuItem.Text = "Eliminar combinación";
            this.eliminarCombinaciónToolStripMenuItem.Click += new System.EventHandler(this.eliminarCombinaciónToolStripMenuItem_Click);
            // 
            // toolStripSeparator1
            // 
            this.toolStripSeparator1.Name = "toolStripSeparator1";
            this.toolStripSeparator1.Size = new System.Drawing.Size(227, 6);
            // 
            // generarReferenciasToolStripMenuItem
            // 
            this.generarReferenciasToolStripMenuItem.Image = ((System.Drawing.Image)(resources.GetObject("generarReferenciasToolStripMenuItem.Image")));
            this.generarReferenciasToolStripMenuItem.Name = "generarReferenciasToolStripMenuItem";
            this.generarReferenciasToolStripMenuItem.ShortcutKeyDisplayString = "Ctrl+R";
            this.generarReferenciasToolStripMenuItem.Size = new System.Drawing.Size(230, 22);
            this.generarReferenciasToolStripMenuItem.Text = "Generar referencias";
            this.generarReferenciasToolStripMenuItem.Click += new System.EventHandler(this.generarReferenciasToolStripMenuItem_Click);
            // 
            // backgroundWorker1
            // 
            this.backgroundWorker1.DoWork += new System.ComponentModel.DoWorkEventHandler(this.backgroundWorker1_DoWork);
            this.backgroundWorker1.RunWorkerCompleted += new System.ComponentModel.RunWorkerCompletedEventHandler(this.backgroundWorker1_RunWorkerCompleted);
            // 
            // uc_generar_com
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ContextMenuStrip = this.contextMenuStrip1;
            this.Controls.Add(this.PCentral);
            this.Name = "uc_generar_com";
            this.Size = new System.Drawing.Size(886, 532);
            this.EnabledChanged += new System.EventHandler(this.uc_generar_com_EnabledChanged);
            this.Controls.SetChildIndex(this.PDerecho, 0);
            this.Controls.SetChildIndex(this.PCentral, 0);
            this.PCentral.ResumeLayout(false);
            this.metroPanel2.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.combinacionDtoDataGridView)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.articuloDetDtoBindingSource)).EndInit();
            this.PAbajo.ResumeLayout(false);
            this.PLateral.ResumeLayout(false);
            this.panel4.ResumeLayout(false);
            this.flowLayoutPanel2.ResumeLayout(false);
            this.panel3.ResumeLayout(false);
            this.panel3.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.articuloDtoBindingSource)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.temporadaDtoBindingSource)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.impuestoDtoBindingSource)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.proveedorDtoBindingSource)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.fabricanteDtoBindingSource)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.categoriaDtoBindingSource)).EndInit();
            this.contextMenuStrip1.ResumeLayout(false);
            this.ResumeLayout(false);
        }

        private MetroFramework.Controls.MetroPanel PCentral;
        private MetroFramework.Controls.MetroPanel PLateral;
        private MetroFramework.Controls.MetroPanel panel3;
        private MetroFramework.Controls.MetroTextBox nombreTextBox;
        private MetroFramework.Controls.MetroTextBox referenciaTextBox;
        private MetroFramework.Controls.MetroTextBox refProvTextBox;
        private MetroFramework.Controls.MetroTextBox codebarTextBox;
        private MetroFramework.Controls.MetroLabel precioPorMayorLabel;
        private MetroFramework.Controls.MetroTextBox precioPorMayorTextBox;
        private MetroFramework.Controls.MetroTextBox precioIITextBox;
        private System.Windows.Forms.BindingSource articuloDtoBindingSource;
        private MetroFramework.Controls.MetroComboBox comboBox1;
        private System.Windows.Forms.BindingSource categoriaDtoBindingSource;
        private System.Windows.Forms.ContextMenuStrip contextMenuStrip1;
        private System.Windows.Forms.ToolStripMenuItem guardarToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem eliminarCombinaciónToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem generarReferenciasToolStripMenuItem;
        private MetroFramework.Controls.MetroComboBox idFabricanteComboBox;
        private System.Windows.Forms.BindingSource fabricanteDtoBindingSource;
        private MetroFramework.Controls.MetroComboBox idProveedorComboBox;
        private System.Windows.Forms.BindingSource proveedorDtoBindingSource;
        private MetroFramework.Controls.MetroComboBox idImpuestoComboBox;
        private System.Windows.Forms.BindingSource impuestoDtoBindingSource;
        private System.Windows.Forms.FlowLayoutPanel flowLayoutPanel1;
        private MetroFramework.Controls.MetroPanel panel4;
        private System.Windows.Forms.FlowLayoutPanel flowLayoutPanel2;
        private System.Windows.Forms.CheckedListBox CLOpciones;
        private System.ComponentModel.BackgroundWorker backgroundWorker1;
        private System.Windows.Forms.ProgressBar progressBar1;
        private System.Windows.Forms.ToolStripSeparator toolStripSeparator1;
        private MetroFramework.Controls.MetroButton BCategorias;
        private MetroFramework.Controls.MetroComboBox comboBox2;
        private System.Windows.Forms.BindingSource temporadaDtoBindingSource;
        private System.Windows.Forms.BindingSource articuloDetDtoBindingSource;
        private MetroFramework.Controls.MetroPanel metroPanel2;
        private MetroFramework.Controls.MetroPanel PAbajo;
        private MetroFramework.Controls.MetroButton BPredeterminada;
        private MetroFramework.Controls.MetroButton BImagenes;
        private MetroFramework.Controls.MetroButton BIncluirEnDocCom;
        private MetroFramework.Controls.MetroButton BEliminar;
        private MetroFramework.Controls.MetroButton BGuardar;
        private MetroFramework.Controls.MetroGrid combinacionDtoDataGridView;
        private System.Windows.Forms.DataGridViewTextBoxColumn dataGridViewTextBoxColumn11;
        private System.Windows.Forms.DataGridViewTextBoxColumn dataGridViewTextBoxColumn2;
        private System.Windows.Forms.DataGridViewTextBoxColumn dataGridViewTextBoxColumn3;
        private System.Windows.Forms.DataGridViewTextBoxColumn dataGridViewTextBoxColumn1;
        private System.Windows.Forms.DataGridViewTextBoxColumn dataGridViewTextBoxColumn5;
        private System.Windows.Forms.DataGridViewCheckBoxColumn Predeterminado;
        private System.Windows.Forms.DataGridViewTextBoxColumn PrecioCompra;
        private System.Windows.Forms.DataGridViewTextBoxColumn PrecioPVP;
    }
}
