/*
 * Shows a filter panel for searching movements by date range, warehouse and document state, runs
 * the search on a background worker and loads the results into a grid and BindingSource owned by
 * the host. The host calls setObjetos first to hand over the result source, grid, filter source
 * and a sample movement, then bind to fill the warehouse list, and setEstados to fill the state
 * checklist. Subclasses override buscar to run the actual query. Pressing Enter or double-clicking
 * a grid row closes the parent form with DialogResult.OK.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Windows.Forms;
using CommonUtils;
using CommonUtils.objetosDTOs;


namespace TPV {
    public class uc_buscar_mov : uc_objeto
    {
        /// <summary>
        /// Result source filled by the completion handler; its Current decides whether Enter or
        /// double-click accepts a row.
        /// </summary>
        public BindingSource bs;
        private BindingSource filtroDtoBindingSource;

        private DataGridView dgv;
        /// <summary>
        /// Written by DoWork on the worker thread and read by RunWorkerCompleted afterwards; null
        /// means the grid is left as it was.
        /// </summary>
        private List<movimientoDto> listaMov;
        /// <summary>
        /// Only the runtime type of this sample is used, to type the result list so the grid sees
        /// the concrete DTO's properties.
        /// </summary>
        private movimientoDto _tipoMov;

        private IContainer components;
        private MetroFramework.Controls.MetroPanel PAtras;
        private MetroFramework.Controls.MetroPanel PInferior;
        protected MetroFramework.Controls.MetroPanel PCentral;
        private BackgroundWorker backgroundWorker1;
        public BindingSource almacenDtoBindingSource;
        private MetroFramework.Controls.MetroLabel fechaLabel;
        private MetroFramework.Controls.MetroLabel label1;
        private MetroFramework.Controls.MetroPanel panel1;
        private MetroFramework.Controls.MetroButton button1;
        private MetroFramework.Controls.MetroButton button2;
        protected MetroFramework.Controls.MetroLabel idAlmacenLabel;
        private MetroFramework.Controls.MetroProgressSpinner metroProgressSpinner2;
        private MetroFramework.Controls.MetroDateTime fechaDesdeMetroDateTime;
        private MetroFramework.Controls.MetroDateTime fechaHastaMetroDateTime;
        private MetroFramework.Controls.MetroComboBox idAlmacenComboBox;
        private CheckedListBox checkedListBox1;
        protected MetroFramework.Controls.MetroPanel PSuperior;

        public uc_buscar_mov()
        {
            InitializeComponent();
        }
        /// <summary>
        /// If no document type has the given code, the checklist keeps its previous items;
        /// otherwise it is rebuilt with the states whose IdFlujo matches that type's flow.
        /// </summary>
        public void setEstados( string aCodigoDoc )
        {
            ListasDatos listas = new ListasDatos();

            List<docTipoDto> listaTipos = listas.dameLista<docTipoDto>( true ).ConvertAll<docTipoDto>( e => ( docTipoDto )e );

            docTipoDto tipo = listaTipos.Find( d => d.CodigoDoc.Equals( aCodigoDoc ) );

            if ( tipo != null )
            {
                List<docEstadoDto> listaEstados = listas.dameLista<docEstadoDto>( true ).ConvertAll<docEstadoDto>( d => ( docEstadoDto )d );

                listaEstados = listaEstados.FindAll( d => d.IdFlujo.Equals( tipo.IdFlujo ) );

                checkedListBox1.Items.Clear();

                foreach ( docEstadoDto doc in listaEstados )
                {
                    int index = checkedListBox1.Items.Add( doc );

                    // States that do not block the document start checked, so by default the
                    // search covers them.
                    checkedListBox1.SetItemChecked( index, !doc.BloquearDoc );
                }
            }
        }

        /// <summary>
        /// The filter's Current must implement IFiltroMov; both dates are reset to today on every
        /// call.
        /// </summary>
        public void setObjetos( BindingSource abs, DataGridView adgv, BindingSource absFiltro, movimientoDto tipoMov )
        {
            bs = abs;
            dgv = adgv;
            _tipoMov = tipoMov;
            filtroDtoBindingSource = absFiltro;
            IFiltroMov filtro = ( IFiltroMov ) filtroDtoBindingSource.Current;
            filtro.setFechaDesde( DateTime.Now.Date );
            filtro.setFechaHasta( DateTime.Now.Date );

            // Bindings are cleared before adding, because binding the same control property twice
            // raises an ArgumentException on a second call.
            fechaDesdeMetroDateTime.DataBindings.Clear();
            fechaHastaMetroDateTime.DataBindings.Clear();
            idAlmacenComboBox.DataBindings.Clear();

            fechaDesdeMetroDateTime.DataBindings.Add( new Binding( "Value", filtroDtoBindingSource, "FechaDesde", true ) );
            fechaHastaMetroDateTime.DataBindings.Add( new Binding( "Value", filtroDtoBindingSource, "FechaHasta", true ) );
            idAlmacenComboBox.DataBindings.Add( new Binding( "SelectedValue", filtroDtoBindingSource, "IdAlmacen", true ) );

            // Pushes the new dates into the pickers that were just bound.
            filtroDtoBindingSource.ResetCurrentItem();
            utilidades.gridconmojo( dgv );
            dgv.DoubleClick += new System.EventHandler( lineaDtoDataGridView_DoubleClick );
            dgv.KeyDown += new System.Windows.Forms.KeyEventHandler( dgvDataGridView_KeyDown );
        }

        protected void SetAlmacenEnable( bool enable )
        {
            idAlmacenComboBox.Enabled = enable;
        }

        void dgvDataGridView_KeyDown( object sender, KeyEventArgs e )
        {
            if ( e.KeyCode == Keys.Return )
            {
                // Marking the key suppressed stops the grid from also handling Enter itself, for
                // example by moving to the next row.
                e.SuppressKeyPress = true;
                lineaDtoDataGridView_DoubleClick( sender, e );
            }
        }

        /// <summary>
        /// Needs setObjetos first when the terminal has a warehouse, because the filter's Current
        /// is cast to movimientoDto here.
        /// </summary>
        public override void bind()
        {
            ListasDatos listasDatos = new ListasDatos();
            List<objetoDto> lista = listasDatos.dameLista<almacenDto>( true );

            foreach ( objetoDto almc in lista )
            {
                almacenDtoBindingSource.Add( almc );
            }

            almacenDto anyAlmacen = new almacenDto();
            anyAlmacen.Id = 0;
            anyAlmacen.Nombre = "[TODOS]";
            anyAlmacen.Referencia = "[TODOS]";
            almacenDtoBindingSource.Add( anyAlmacen );
            if ( contexto.terminal.IdAlmacen > 0 )
            {
                movimientoDto default_almacen = ( movimientoDto ) filtroDtoBindingSource.Current;

                default_almacen.IdAlmacen = contexto.terminal.IdAlmacen;
                // Refreshes the bound combo so the terminal's warehouse appears selected.
                filtroDtoBindingSource.ResetBindings( false );
            }
        }

        private void buscarButton_Click( object sender, EventArgs e )
        {
            // Calling RunWorkerAsync while the worker is busy throws InvalidOperationException, so
            // extra clicks during a search are ignored.
            if ( !backgroundWorker1.IsBusy ) {
                metroProgressSpinner2.Visible = true;
                backgroundWorker1.RunWorkerAsync();
            }
        }

        /// <summary>
        /// Hook for subclasses; returning null leaves the current results untouched.
        /// </summary>
        public virtual List<movimientoDto> buscar( objetoDto filtro )
        {
            return null;
        }

        private void backgroundWorker1_DoWork(object sender, DoWorkEventArgs e)
        {
            IFiltroMov filtro = (IFiltroMov)filtroDtoBindingSource.Current;

            List<int> entradasSel = new List<int>();

            foreach ( docEstadoDto item in checkedListBox1.CheckedItems )
            {
                // A state whose Id is null throws here; BackgroundWorker hands that exception to
                // the completion handler, which shows its message.
                entradasSel.Add( item.Id.Value );
            }

            filtro.setEntradaIn( entradasSel );

            listaMov = buscar( ( objetoDto ) filtro );
        }

        private void lineaDtoDataGridView_DoubleClick( object sender, EventArgs e )
        {
            // Parent must be a Form; setting its DialogResult closes it when it is shown modally.
            if ( bs.Current != null )
            {
                ( ( Form ) Parent ).DialogResult = DialogResult.OK;
            }
        }

        private void backgroundWorker1_RunWorkerCompleted(object sender, RunWorkerCompletedEventArgs e)
        {
            metroProgressSpinner2.Visible = false;

            // On error the spinner is hidden and the method returns before focusing the grid.
            if ( e.Error != null )
            {
                Msg.Show( this, e.Error.Message );
                return;
            }

            if ( listaMov != null )
            {
                bs.Clear();
                // If _tipoMov is of type X, this builds a SortableBindingList<X>, and each result
                // is added through the reflected Add, so every result must be an X.
                Type masterListType = typeof( SortableBindingList<> ).MakeGenericType( _tipoMov.GetType() );
                object Listatype = Activator.CreateInstance( masterListType );

                foreach ( objetoDto a in listaMov )
                {
                    masterListType.GetMethod("Add").Invoke(Listatype, new objetoDto[] { a });
                }

                bs.DataSource = Listatype;
            }

            dgv.Focus();
        }

        public void uc_buscar_mov_KeyPress( object sender, KeyPressEventArgs e )
        {
            // Convert.ToChar(Keys.Return) is '\r'. Enter accepts the current row only when the
            // grid has focus and a row is current; in every other case it starts a search.
            if ( e.KeyChar == Convert.ToChar( Keys.Return ) )
            {
                if ( ActiveControl == dgv ) {
                    if ( bs.Current != null )
                    {
                        lineaDtoDataGridView_DoubleClick( null, null );
                    }
                    else {
                        buscarButton_Click( null, null );
                    }
                }
                else {
                    buscarButton_Click( null, null );
                }
            }
        }

        private void button2_Click( object sender, EventArgs e )
        {
            // Exports whatever the grid currently shows.
            utilidades.ExportarCSVDialog( dgv );
        }

        protected override void Dispose( bool disposing )
        {
            if ( disposing && components != null )
            {
                // components owns almacenDtoBindingSource, so it is disposed here.
                components.Dispose();
            }
            base.Dispose( disposing );
        }

        /// <summary>
        /// The combo's ValueMember "Id" is what makes its SelectedValue binding write the warehouse
        /// Id into IdAlmacen; the checklist items set here are replaced by setEstados.
        /// </summary>
        private void InitializeComponent()
        {
            components = new System.ComponentModel.Container();
            fechaLabel = new MetroFramework.Controls.MetroLabel();
            idAlmacenLabel = new MetroFramework.Controls.MetroLabel();
            label1 = new MetroFramework.Controls.MetroLabel();
            PAtras = new MetroFramework.Controls.MetroPanel();
            PCentral = new MetroFramework.Controls.MetroPanel();
            PInferior = new MetroFramework.Controls.MetroPanel();
            metroProgressSpinner2 = new MetroFramework.Controls.MetroProgressSpinner();
            panel1 = new MetroFramework.Controls.MetroPanel();
            button2 = new MetroFramework.Controls.MetroButton();
            button1 = new MetroFramework.Controls.MetroButton();
            PSuperior = new MetroFramework.Controls.MetroPanel();
            checkedListBox1 = new System.Windows.Forms.CheckedListBox();
            fechaHastaMetroDateTime = new MetroFramework.Controls.MetroDateTime();
            idAlmacenComboBox = new MetroFramework.Controls.MetroComboBox();
            almacenDtoBindingSource = new System.Windows.Forms.BindingSource( components );
            fechaDesdeMetroDateTime = new MetroFramework.Controls.MetroDateTime();
            backgroundWorker1 = new System.ComponentModel.BackgroundWorker();
            PAtras.SuspendLayout();
            PInferior.SuspendLayout();
            panel1.SuspendLayout();
            PSuperior.SuspendLayout();
            ( ( System.ComponentModel.ISupportInitialize ) almacenDtoBindingSource ).BeginInit();
            SuspendLayout();
            // 
            // fechaLabel
            // 
            fechaLabel.AutoSize = true;
            fechaLabel.BackColor = System.Drawing.Color.Transparent;
            fechaLabel.Location = new System.Drawing.Point( 8, 9 );
            fechaLabel.Name = "fechaLabel";
            fechaLabel.Size = new System.Drawing.Size( 86, 19 );
            fechaLabel.TabIndex = 0;
            fechaLabel.Text = "Fecha Desde:";
            // 
            // idAlmacenLabel
            // 
            idAlmacenLabel.AutoSize = true;
            idAlmacenLabel.BackColor = System.Drawing.Color.Transparent;
            idAlmacenLabel.Location = new System.Drawing.Point( 206, 9 );
            idAlmacenLabel.Name = "idAlmacenLabel";
            idAlmacenLabel.Size = new System.Drawing.Size( 63, 19 );
            idAlmacenLabel.TabIndex = 2;
            idAlmacenLabel.Text = "Almacen:";
            // 
            // label1
            // 
            label1.AutoSize = true;
            label1.BackColor = System.Drawing.Color.Transparent;
            label1.Location = new System.Drawing.Point( 8, 42 );
            label1.Name = "label1";
            label1.Size = new System.Drawing.Size( 82, 19 );
            label1.TabIndex = 4;
            label1.Text = "Fecha Hasta:";
            // 
            // PAtras
            // 
            PAtras.Controls.Add( PCentral );
            PAtras.Controls.Add( PInferior );
            PAtras.Controls.Add( PSuperior );
            PAtras.CustomBackColorBlack = System.Drawing.Color.FromArgb( 17, 17, 17 );
            PAtras.CustomBackColorLight = System.Drawing.Color.White;
            PAtras.Dock = System.Windows.Forms.DockStyle.Fill;
            PAtras.HorizontalScrollbarBarColor = true;
            PAtras.HorizontalScrollbarHighlightOnWheel = false;
            PAtras.HorizontalScrollbarSize = 10;
            PAtras.Location = new System.Drawing.Point( 65, 53 );
            PAtras.Name = "PAtras";
            PAtras.Size = new System.Drawing.Size( 670, 357 );
            PAtras.TabIndex = 3;
            PAtras.VerticalScrollbarBarColor = true;
            PAtras.VerticalScrollbarHighlightOnWheel = false;
            PAtras.VerticalScrollbarSize = 10;
            // 
            // PCentral
            // 
            PCentral.CustomBackColorBlack = System.Drawing.Color.FromArgb( 17, 17, 17 );
            PCentral.CustomBackColorLight = System.Drawing.Color.White;
            PCentral.Dock = System.Windows.Forms.DockStyle.Fill;
            PCentral.HorizontalScrollbarBarColor = true;
            PCentral.HorizontalScrollbarHighlightOnWheel = false;
            PCentral.HorizontalScrollbarSize = 10;
            PCentral.Location = new System.Drawing.Point( 0, 77 );
            PCentral.Name = "PCentral";
            PCentral.Size = new System.Drawing.Size( 670, 228 );
            PCentral.TabIndex = 4;
            PCentral.VerticalScrollbarBarColor = true;
            PCentral.VerticalScrollbarHighlightOnWheel = false;
            PCentral.VerticalScrollbarSize = 10;
            // 
            // PInferior
            // 
            PInferior.Controls.Add( metroProgressSpinner2 );
            PInferior.Controls.Add( panel1 );
            PInferior.CustomBackColorBlack = System.Drawing.Color.FromArgb( 17, 17, 17 );
            PInferior.CustomBackColorLight = System.Drawing.Color.White;
            PInferior.Dock = System.Windows.Forms.DockStyle.Bottom;
            PInferior.HorizontalScrollbarBarColor = true;
            PInferior.HorizontalScrollbarHighlightOnWheel = false;
            PInferior.HorizontalScrollbarSize = 10;
            PInferior.Location = new System.Drawing.Point( 0, 305 );
            PInferior.Name = "PInferior";
            PInferior.Size = new System.Drawing.Size( 670, 52 );
            PInferior.TabIndex = 3;
            PInferior.VerticalScrollbarBarColor = true;
            PInferior.VerticalScrollbarHighlightOnWheel = false;
            PInferior.VerticalScrollbarSize = 10;
            // 
            // metroProgressSpinner2
            // 
            metroProgressSpinner2.Anchor = System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right;
            metroProgressSpinner2.Location = new System.Drawing.Point( 439, 6 );
            metroProgressSpinner2.Maximum = 100;
            metroProgressSpinner2.Name = "metroProgressSpinner2";
            metroProgressSpinner2.Size = new System.Drawing.Size( 40, 40 );
            metroProgressSpinner2.TabIndex = 5;
            metroProgressSpinner2.UseSelectable = true;
            metroProgressSpinner2.Value = 70;
            metroProgressSpinner2.Visible = false;
            // 
            // panel1
            // 
            panel1.BackColor = System.Drawing.Color.Transparent;
            panel1.Controls.Add( button2 );
            panel1.Controls.Add( button1 );
            panel1.CustomBackColorBlack = System.Drawing.Color.FromArgb( 17, 17, 17 );
            panel1.CustomBackColorLight = System.Drawing.Color.White;
            panel1.Dock = System.Windows.Forms.DockStyle.Right;
            panel1.HorizontalScrollbarBarColor = true;
            panel1.HorizontalScrollbarHighlightOnWheel = false;
            panel1.HorizontalScrollbarSize = 10;
            panel1.Location = new System.Drawing.Point( 484, 0 );
            panel1.Name = "panel1";
            panel1.Size = new System.Drawing.Size( 186, 52 );
            panel1.TabIndex = 4;
            panel1.VerticalScrollbarBarColor = true;
            panel1.VerticalScrollbarHighlightOnWheel = false;
            panel1.VerticalScrollbarSize = 10;
            // 
            // button2
            // 
            button2.Location = new System.Drawing.Point( 5, 22 );
            button2.Name = "button2";
            button2.Size = new System.Drawing.Size( 86, 23 );
            button2.TabIndex = 5;
            button2.Text = "Excel";
            button2.UseSelectable = true;
            button2.Click += new System.EventHandler( button2_Click );
            // 
            // button1
            // 
            button1.Location = new System.Drawing.Point( 93, 22 );
            button1.Name = "button1";
            button1.Size = new System.Drawing.Size( 86, 23 );
            button1.TabIndex = 4;
            button1.Text = "Buscar";
            button1.UseSelectable = true;
            button1.Click += new System.EventHandler( buscarButton_Click );
            // 
            // PSuperior
            // 
            PSuperior.Controls.Add( checkedListBox1 );
            PSuperior.Controls.Add( label1 );
            PSuperior.Controls.Add( fechaHastaMetroDateTime );
            PSuperior.Controls.Add( idAlmacenLabel );
            PSuperior.Controls.Add( idAlmacenComboBox );
            PSuperior.Controls.Add( fechaLabel );
            PSuperior.Controls.Add( fechaDesdeMetroDateTime );
            PSuperior.CustomBackColorBlack = System.Drawing.Color.FromArgb( 17, 17, 17 );
            PSuperior.CustomBackColorLight = System.Drawing.Color.White;
            PSuperior.Dock = System.Windows.Forms.DockStyle.Top;
            PSuperior.HorizontalScrollbarBarColor = true;
            PSuperior.HorizontalScrollbarHighlightOnWheel = false;
            PSuperior.HorizontalScrollbarSize = 10;
            PSuperior.Location = new System.Drawing.Point( 0, 0 );
            PSuperior.Name = "PSuperior";
            PSuperior.Size = new System.Drawing.Size( 670, 77 );
            PSuperior.TabIndex = 2;
            PSuperior.VerticalScrollbarBarColor = true;
            PSuperior.VerticalScrollbarHighlightOnWheel = false;
            PSuperior.VerticalScrollbarSize = 10;
            // 
            // checkedListBox1
            // 
            checkedListBox1.CheckOnClick = true;
            checkedListBox1.ColumnWidth = 90;
            checkedListBox1.FormattingEnabled = true;
            checkedListBox1.Items.AddRange( new object[] { "A", "B", "C", "D", "E", "F" } );
            checkedListBox1.Location = new System.Drawing.Point( 463, 6 );
            checkedListBox1.MultiColumn = true;
            checkedListBox1.Name = "checkedListBox1";
            checkedListBox1.Size = new System.Drawing.Size( 200, 64 );
            checkedListBox1.TabIndex = 5;
            // 
            // fechaHastaMetroDateTime
            // 
            fechaHastaMetroDateTime.Format = System.Windows.Forms.DateTimePickerFormat.Short;
            fechaHastaMetroDateTime.Location = new System.Drawing.Point( 96, 40 );
            fechaHastaMetroDateTime.MinimumSize = new System.Drawing.Size( 0, 29 );
            fechaHastaMetroDateTime.Name = "dateTimePicker1";
            fechaHastaMetroDateTime.Size = new System.Drawing.Size( 100, 29 );
            fechaHastaMetroDateTime.TabIndex = 3;
            // 
            // idAlmacenComboBox
            // 
            idAlmacenComboBox.DataSource = almacenDtoBindingSource;
            idAlmacenComboBox.DisplayMember = "Nombre";
            idAlmacenComboBox.FormattingEnabled = true;
            idAlmacenComboBox.ItemHeight = 19;
            idAlmacenComboBox.Location = new System.Drawing.Point( 273, 7 );
            idAlmacenComboBox.Name = "idAlmacenComboBox";
            idAlmacenComboBox.Size = new System.Drawing.Size( 183, 25 );
            idAlmacenComboBox.TabIndex = 1;
            idAlmacenComboBox.UseSelectable = true;
            idAlmacenComboBox.ValueMember = "Id";
            // 
            // almacenDtoBindingSource
            // 
            almacenDtoBindingSource.DataSource = typeof( CommonUtils.objetosDTOs.almacenDto );
            // 
            // fechaDesdeMetroDateTime
            // 
            fechaDesdeMetroDateTime.Format = System.Windows.Forms.DateTimePickerFormat.Short;
            fechaDesdeMetroDateTime.Location = new System.Drawing.Point( 96, 7 );
            fechaDesdeMetroDateTime.MinimumSize = new System.Drawing.Size( 0, 29 );
            fechaDesdeMetroDateTime.Name = "fechaDateTimePicker";
            fechaDesdeMetroDateTime.Size = new System.Drawing.Size( 100, 29 );
            fechaDesdeMetroDateTime.TabIndex = 0;
            // 
            // backgroundWorker1
            // 
            backgroundWorker1.DoWork += new System.ComponentModel.DoWorkEventHandler( backgroundWorker1_DoWork );
            backgroundWorker1.RunWorkerCompleted += new System.ComponentModel.RunWorkerCompletedEventHandler( backgroundWorker1_RunWorkerCompleted );
            // 
            // uc_buscar_mov
            // 
            AutoScaleDimensions = new System.Drawing.SizeF( 6F, 13F );
            Controls.Add( PAtras );
            Name = "uc_buscar_mov";
            Size = new System.Drawing.Size( 735, 410 );
            Controls.SetChildIndex( PAtras, 0 );
            PAtras.ResumeLayout( false );
            PInferior.ResumeLayout( false );
            panel1.ResumeLayout( false );
            PSuperior.ResumeLayout( false );
            PSuperior.PerformLayout();
            ( ( System.ComponentModel.ISupportInitialize ) almacenDtoBindingSource ).EndInit();
            ResumeLayout( false );
        }
    }
}
