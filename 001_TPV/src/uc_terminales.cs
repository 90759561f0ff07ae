/*
 * Provides the maintenance screen for terminal records: a grid and edit panel bound to terminalDto
 * items, with lookup lists of stores and cash boxes and a picker of named cash-drawer opening
 * codes. cargar_datos loads the store, cash-box and terminal lists through DM and keeps the first
 * two in fields. The refresh handler later uses those fields to rebuild the lookup sources and the
 * code picker. The picker and the AperturaCajon text field stay in step through two handlers:
 * choosing an entry while editing writes its code into the current terminal, and each form-state
 * change selects the entry whose code matches the stored one.
 */
using System.Collections.Generic;
using System.ComponentModel;
using System.Windows.Forms;
using MetroFramework.Controls;
using CommonUtils;
using System.Drawing;
using CommonUtils.objetosDTOs;
using TPV.Properties;
using System;
using MetroFramework.Drawing;
using MetroFramework.Components;
using MetroFramework.Forms;
using MetroFramework.Interfaces;
using MetroFramework.Native;

namespace TPV
{
    public class uc_terminales : uc_mant
    {      
        /// <summary>
        /// Filled by cargar_datos and read by the refresh handler, which loops over them, so they
        /// must be loaded before it runs.
        /// </summary>
        private List<cajaDto> listCajas;
        private List<almacenDto> listAlmacen;

        private IContainer components;
        private BindingSource terminalDtoBindingSource;
        private MetroGrid terminalDtoDataGridView;
        private MetroTextBox terminalTextBox;
        private DataGridViewTextBoxColumn Id;
        private DataGridViewComboBoxColumn dataGridViewTextBoxColumn4;
        private BindingSource almacenDtoBindingSource;
        private DataGridViewComboBoxColumn dataGridViewTextBoxColumn3;
        private BindingSource cajaDtoBindingSource;
        private DataGridViewTextBoxColumn dataGridViewTextBoxColumn1;
        /// <summary>
        /// Edit-panel combos bound by SelectedValue to the terminal's IdCaja and IdAlmacen, each
        /// drawing items from its own second binding source.
        /// </summary>
        private MetroComboBox idCajaComboBox;
        private MetroComboBox idAlmacenComboBox;
        private BindingSource almacenDtoBindingSource1;
        private BindingSource cajaDtoBindingSource1;
        private MetroTextBox aperturaCajonTextBox;
        /// <summary>
        /// Not data-bound; its link to AperturaCajon exists only through
        /// CBImprCodigos_SelectedIndexChanged and uc_terminales_onAfterEstadoForm.
        /// </summary>
        private MetroComboBox CBImprCodigos;
        
        /// <summary>
        /// Master list of printer entries with the display name as Clave and the code string as
        /// Valor; the combo holds swapped copies of these.
        /// </summary>
        private readonly List<ClaveValor<string, string>> _cbListaCodigos = new List<ClaveValor<string, string>>();

      

        /// <summary>
        /// InitializeComponent must run first, because the fields passed to the base class stay
        /// null until it creates them.
        /// </summary>
        public uc_terminales()
        {
            InitializeComponent();
            // Gives the base class the binding source, an empty terminalDto template and the grid
            // it manages.
            setObjetosWS(terminalDtoBindingSource, new terminalDto(), terminalDtoDataGridView);
            setControles(idAlmacenComboBox, aperturaCajonTextBox);

        }

        /// <summary>
        /// Store and cash-box lists are loaded and stored before the terminals, and only the
        /// terminal list is returned to the base class as the grid's data.
        /// </summary>
        protected override List<objetoDto> cargar_datos()
        {
            DM.cargaLista<almacenDto>();
            DM.cargaLista<cajaDto>();

            listAlmacen = DM.dameLista<almacenDto>(true).ConvertAll(o => (almacenDto) o);

            listCajas = DM.dameLista<cajaDto>(true).ConvertAll(o => (cajaDto) o);

            DM.cargaLista<terminalDto>();

            return DM.dameLista<terminalDto>(true);

        }

        /// <summary>
        /// Re-reads the terminal record for this computer into the shared contexto after the base
        /// class signals a save, so other code sees current values.
        /// </summary>
        private void uc_terminales_OnYaLoMetio(bool Insertar, bool Modificar)
        {
            ListasDatos ld = new ListasDatos();
            // Searches by machine name: a template carrying only Terminal = contexto.Ordenador is
            // passed to ld.buscar.
            terminalDto obj = new terminalDto { Terminal = contexto.Ordenador };

            List<terminalDto> list = ld.buscar<terminalDto>(obj, null, null);

            // With no record for this machine, one is created through ld.Nuevo from the same
            // template and becomes the context terminal.
            if (list.Count.Equals(0))
            {
                contexto.terminal = (terminalDto)ld.Nuevo(obj);
                return;
            }

            // With several matches, the first returned is taken.
            contexto.terminal = list[0];
        }

        /// <summary>
        /// Rebuilds every lookup list on each refresh; clearing first keeps entries from piling up
        /// across refreshes.
        /// </summary>
        private void uc_terminales_OnYaHeRefrescao()
        {
            ClaveValor<string, string> cv = null;

            _cbListaCodigos.Clear();
            CBImprCodigos.Items.Clear();

            // The first entry has an empty code; it stands for a code typed by hand in the text
            // box.
            cv = new ClaveValor<string, string>("[PERSONALIZADO]", ""); _cbListaCodigos.Add(cv);
            cv = new ClaveValor<string, string>("Axionhm A715,A756,A794", "27,112,0,48,251"); _cbListaCodigos.Add(cv);
            cv = new ClaveValor<string, string>("Bixolon SRP-275", "27,112,48,55,121"); _cbListaCodigos.Add(cv);
            cv = new ClaveValor<string, string>("Epson All", "27,121,48,55,121"); _cbListaCodigos.Add(cv);
            cv = new ClaveValor<string, string>("Epson M51PD", "27,112,48,55,121"); _cbListaCodigos.Add(cv);
            cv = new ClaveValor<string, string>("Epson TM-T60", "27,112,32,25"); _cbListaCodigos.Add(cv);
            cv = new ClaveValor<string, string>("Epson TM-L60II", "27,70,0,50,50"); _cbListaCodigos.Add(cv);
            cv = new ClaveValor<string, string>("Epson TM-T70", "27,112,48,55,121"); _cbListaCodigos.Add(cv);
            cv = new ClaveValor<string, string>("Epson T88iii TM-U200D", "27,112,0,25,250"); _cbListaCodigos.Add(cv);
            cv = new ClaveValor<string, string>("Epson T88iiiP TM-U200D", "27,112,0,64,240"); _cbListaCodigos.Add(cv);
            cv = new ClaveValor<string, string>("Epson TM-88IV", "27,112,48,55,121"); _cbListaCodigos.Add(cv);
            cv = new ClaveValor<string, string>("Epson TM-88V", "27,112,48,55,121"); _cbListaCodigos.Add(cv);
            cv = new ClaveValor<string, string>("Epson M188D", "27,112,48,55,121"); _cbListaCodigos.Add(cv);
            cv = new ClaveValor<string, string>("Epson M192C", "27,112,48,55,121"); _cbListaCodigos.Add(cv);
            cv = new ClaveValor<string, string>("Epson TM-U200", "27,112,0,25,250"); _cbListaCodigos.Add(cv);
            cv = new ClaveValor<string, string>("Epson TM-U200B", "27,112,48,25,250"); _cbListaCodigos.Add(cv);
            cv = new ClaveValor<string, string>("Epson TM-U200D", "27,112,0,64,240"); _cbListaCodigos.Add(cv);
            cv = new ClaveValor<string, string>("Epson TM-U210PD, TM-U210-D", "27,112,0,25,250"); _cbListaCodigos.Add(cv);
            cv = new ClaveValor<string, string>("Epson TM-U220A, TM-U220PD", "27,112,0,25,250"); _cbListaCodigos.Add(cv);
            cv = new ClaveValor<string, string>("Epson TM-U295", "27,112,48,55,121"); _cbListaCodigos.Add(cv);
            cv = new ClaveValor<string, string>("Epson ADP 300", "27,112,0,25,250"); _cbListaCodigos.Add(cv);
            cv = new ClaveValor<string, string>("Epson TM-300D", "27,112,0,25,250"); _cbListaCodigos.Add(cv);
            cv = new ClaveValor<string, string>("Epson TM-U950P", "27,112,0,25,250"); _cbListaCodigos.Add(cv);
            cv = new ClaveValor<string, string>("Epson TM-U300PD", "27,112,0,25,250"); _cbListaCodigos.Add(cv);
            cv = new ClaveValor<string, string>("Epson TM-U325D", "27,112,0,25,250"); _cbListaCodigos.Add(cv);
            cv = new ClaveValor<string, string>("Epson TM-U375", "27,112,0,25,250"); _cbListaCodigos.Add(cv);
            cv = new ClaveValor<string, string>("Epson M665A", "27,112,0,50,250"); _cbListaCodigos.Add(cv);
            cv = new ClaveValor<string, string>("Epson TM-T883P", "27,112,0,50,250"); _cbListaCodigos.Add(cv);
            cv = new ClaveValor<string, string>("Epson TM-U950P", "27,112,0,50,250"); _cbListaCodigos.Add(cv);
            cv = new ClaveValor<string, string>("Epson TM-H500II", "27,113,0,25,250"); _cbListaCodigos.Add(cv);
            cv = new ClaveValor<string, string>("Epson TM-H6000", "27,112,48,55,121"); _cbListaCodigos.Add(cv);

            cv = new ClaveValor<string, string>("IBM 4610", "7"); _cbListaCodigos.Add(cv);
            cv = new ClaveValor<string, string>("IBM 4610", "27,112,0,50,250"); _cbListaCodigos.Add(cv);
            cv = new ClaveValor<string, string>("Ithaca PcOS 51", "27,112,0,25,250"); _cbListaCodigos.Add(cv);
            cv = new ClaveValor<string, string>("Ithaca PcOS 52", "27,112,0,25,250"); _cbListaCodigos.Add(cv);
            cv = new ClaveValor<string, string>("Ithaca PcOSjet", "27,112,0,25,250"); _cbListaCodigos.Add(cv);
            cv = new ClaveValor<string, string>("Ithaca 80 PLUS", "27,120,1"); _cbListaCodigos.Add(cv);
            cv = new ClaveValor<string, string>("Ithaca SERIES 90", "27,120,1"); _cbListaCodigos.Add(cv);
            cv = new ClaveValor<string, string>("Ithaca 150", "27,120,1"); _cbListaCodigos.Add(cv);
            cv = new ClaveValor<string, string>("Ithaca POSjet 1000", "27,120,1"); _cbListaCodigos.Add(cv);
            cv = new ClaveValor<string, string>("NCR 7167", "27,120,1"); _cbListaCodigos.Add(cv);
            cv = new ClaveValor<string, string>("Oliveti PRT-100", "27,112,0,25,250"); _cbListaCodigos.Add(cv);
            cv = new ClaveValor<string, string>("Pos XR-200", "27,112,0,25,250"); _cbListaCodigos.Add(cv);
            cv = new ClaveValor<string, string>("Pos XR-500", "27,112,0,25,250"); _cbListaCodigos.Add(cv);
            cv = new ClaveValor<string, string>("PosiflexCR 4200", "27,112,80,25,250"); _cbListaCodigos.Add(cv);
            cv = new ClaveValor<string, string>("Posiflex AURA 5600", "27,112,0,25,250"); _cbListaCodigos.Add(cv);
            cv = new ClaveValor<string, string>("Posiflex PP6000/7000", "27,112,0,25,250"); _cbListaCodigos.Add(cv);
            cv = new ClaveValor<string, string>("Samsung SRP 131", "27,112,0,48,50"); _cbListaCodigos.Add(cv);
            cv = new ClaveValor<string, string>("Samsung SRP 270", "27,112,0,25,250"); _cbListaCodigos.Add(cv);
            cv = new ClaveValor<string, string>("Samsung SRP 270A", "27,112,0,64,240"); _cbListaCodigos.Add(cv);
            cv = new ClaveValor<string, string>("Samsung SRP 270", "27,112,48,55,121"); _cbListaCodigos.Add(cv);
            cv = new ClaveValor<string, string>("Samsung SRP 350", "27,110,0,25,250"); _cbListaCodigos.Add(cv);
            cv = new ClaveValor<string, string>("Star All", "27,7,11,55,7"); _cbListaCodigos.Add(cv);
            cv = new ClaveValor<string, string>("Star TSP 100", "7"); _cbListaCodigos.Add(cv);
            cv = new ClaveValor<string, string>("Star SP212", "27,7,11,55,7"); _cbListaCodigos.Add(cv);
            cv = new ClaveValor<string, string>("Star TSP200", "27,7,11,55,7"); _cbListaCodigos.Add(cv);
            cv = new ClaveValor<string, string>("Star SP500", "27,122,49,7"); _cbListaCodigos.Add(cv);
            cv = new ClaveValor<string, string>("Star TSP-600", "27,7,10,50,7"); _cbListaCodigos.Add(cv);
            cv = new ClaveValor<string, string>("Star TSP-700", "27,07,11,55,07"); _cbListaCodigos.Add(cv);
            cv = new ClaveValor<string, string>("Star SP2000", "27,122,49,7"); _cbListaCodigos.Add(cv);
            cv = new ClaveValor<string, string>("Tec RKP300", "27,112,0,100,250"); _cbListaCodigos.Add(cv);
            cv = new ClaveValor<string, string>("Tec TRST-53", "27,112,0,100,250"); _cbListaCodigos.Add(cv);
            cv = new ClaveValor<string, string>("Toshiba SX2100", "27,112,32,55,255"); _cbListaCodigos.Add(cv);
            cv = new ClaveValor<string, string>("ToshibTec DRJST-51", "27,112,0,100,250"); _cbListaCodigos.Add(cv);
            cv = new ClaveValor<string, string>("Unisys EF4272", "27,112,0,100,250"); _cbListaCodigos.Add(cv);
            cv = new ClaveValor<string, string>("Wasp WTP-100", "27,112,49,48,48"); _cbListaCodigos.Add(cv);
            cv = new ClaveValor<string, string>("Wastrex 4200", "7"); _cbListaCodigos.Add(cv);

            cv = new ClaveValor<string, string>("Epson Tm-T20", "27,112,0,100,250"); _cbListaCodigos.Add(cv);


            // Each combo item is a new ClaveValor with the fields swapped, so in the combo Clave
            // is the code string and Valor is the display name.
            foreach (ClaveValor<string, string> o in _cbListaCodigos)
            {
                ClaveValor<string, string> cv1 = new ClaveValor<string, string>(o.Valor, o.Clave);
                CBImprCodigos.Items.Add(cv1);
            }

            // Sorting is turned on after the items are added, so the combo's order can differ from
            // _cbListaCodigos and indexes in the two lists cannot be matched.
            CBImprCodigos.Sorted = true;

            // Placeholder items with Id 0 go first in each lookup source, so a terminal whose
            // IdAlmacen or IdCaja is 0 shows the placeholder text instead of an empty cell or
            // combo.
            cajaDto cajaEmpty = new cajaDto { Id = 0, Caja = "[Sin caja]" };
            almacenDto almacenEmpty = new almacenDto { Id = 0, Nombre = "[Sin almacén]" };

            // The grid column and the edit combo each have their own source, filled with the same
            // items in the same order.
            almacenDtoBindingSource.Clear();
            almacenDtoBindingSource1.Clear();
            almacenDtoBindingSource.Add(almacenEmpty);
            almacenDtoBindingSource1.Add(almacenEmpty);
            foreach (almacenDto gt in listAlmacen)
            {
                almacenDtoBindingSource.Add(gt);
                almacenDtoBindingSource1.Add(gt);
            }

            cajaDtoBindingSource.Clear();
            cajaDtoBindingSource1.Clear();
            cajaDtoBindingSource.Add(cajaEmpty);
            cajaDtoBindingSource1.Add(cajaEmpty);
            foreach (cajaDto gt in listCajas)
            {
                cajaDtoBindingSource.Add(gt);
                cajaDtoBindingSource1.Add(gt);
            }

        }

        /// <summary>
        /// Copies the chosen entry's code into the current terminal's AperturaCajon.
        /// </summary>
        private void CBImprCodigos_SelectedIndexChanged(object sender, EventArgs e)
        {
            // Outside edit mode the selection changes only the display, so selections made by the
            // state-change handler do not alter the record.
            if (Editando())
            {
                terminalDto terminal = (terminalDto) terminalDtoBindingSource.Current;
                // Index 0 and no selection (-1) leave AperturaCajon as it is.
                if ((terminal != null) && (CBImprCodigos.SelectedIndex > 0))
                {
                    ClaveValor<string,string> cv = (ClaveValor<string,string>)CBImprCodigos.Items[CBImprCodigos.SelectedIndex];
                    terminal.AperturaCajon = cv.Clave;
                    // Makes controls bound to the current item, such as the opening-code text box,
                    // read the new value again.
                    terminalDtoBindingSource.ResetCurrentItem();
                }
            }
        }

        /// <summary>
        /// After each form-state change, shows in the picker the name whose code equals the current
        /// terminal's AperturaCajon.
        /// </summary>
        private void uc_terminales_onAfterEstadoForm()
        {

            terminalDto terminal = terminalDtoBindingSource.Current as terminalDto;

            if (terminal != null)
            {
                // Matching compares the whole code string exactly; when several entries share a
                // code, FindIndex returns the first in list order, so that entry's name is shown.
                int index = _cbListaCodigos.FindIndex(c => (c.Valor == terminal.AperturaCajon));

                if (index >= 0)
                {
                    // Setting Text selects the combo item with that display name, which can raise
                    // SelectedIndexChanged.
                    CBImprCodigos.Text = _cbListaCodigos[index].Clave;
                } else
                {
                    // A code that matches no entry selects index 0; the stored code is left alone
                    // because the change handler ignores index 0.
                    if (CBImprCodigos.Items.Count > 0)
                    CBImprCodigos.SelectedIndex = 0;
                }


            }

           
        }

        /// <summary>
        /// Disposes the designer container, which owns the five binding sources created with it.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// Builds the controls: grid columns bind Id, IdAlmacen, IdCaja and Terminal, with the two
        /// Id columns shown as combos that look up Nombre and Caja by Id, and the edit fields bind
        /// to terminalDtoBindingSource. It also connects the base class's save, refresh and
        /// form-state events and the picker's SelectedIndexChanged to the handlers above.
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            MetroFramework.Controls.MetroLabel terminalLabel;
            MetroFramework.Controls.MetroLabel idAlmacenLabel;
            MetroFramework.Controls.MetroLabel idCajaLabel;
            MetroFramework.Controls.MetroLabel aperturaCajonLabel;
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle1 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle2 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle3 = new System.Windows.Forms.DataGridViewCellStyle();
            this.terminalDtoBindingSource = new System.Windows.Forms.BindingSource(this.components);
            this.terminalDtoDataGridView = new MetroFramework.Controls.MetroGrid();
            this.Id = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.dataGridViewTextBoxColumn4 = new System.Windows.Forms.DataGridViewComboBoxColumn();
            this.almacenDtoBindingSource = new System.Windows.Forms.BindingSource(this.components);
            this.dataGridViewTextBoxColumn3 = new System.Windows.Forms.DataGridViewComboBoxColumn();
            this.cajaDtoBindingSource = new System.Windows.Forms.BindingSource(this.components);
            this.dataGridViewTextBoxColumn1 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            terminalLabel = new MetroFramework.Controls.MetroLabel();
            this.terminalTextBox = new MetroFramework.Controls.MetroTextBox();
            idAlmacenLabel = new MetroFramework.Controls.MetroLabel();
            this.idAlmacenComboBox = new MetroFramework.Controls.MetroComboBox();
            this.almacenDtoBindingSource1 = new System.Windows.Forms.BindingSource(this.components);
            idCajaLabel = new MetroFramework.Controls.MetroLabel();
            this.idCajaComboBox = new MetroFramework.Controls.MetroComboBox();
            this.cajaDtoBindingSource1 = new System.Windows.Forms.BindingSource(this.components);
            aperturaCajonLabel = new MetroFramework.Controls.MetroLabel();
            this.aperturaCajonTextBox = new MetroFramework.Controls.MetroTextBox();
            this.CBImprCodigos = new MetroFramework.Controls.MetroComboBox();
            this.PanelEdicion.SuspendLayout();
            this.PanelGrid.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.terminalDtoBindingSource)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.terminalDtoDataGridView)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.almacenDtoBindingSource)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.cajaDtoBindingSource)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.almacenDtoBindingSource1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.cajaDtoBindingSource1)).BeginInit();
            this.SuspendLayout();
            // 
            // PanelEdicion
            // 
            this.PanelEdicion.Controls.Add(this.CBImprCodigos);
            this.PanelEdicion.Controls.Add(aperturaCajonLabel);
            this.PanelEdicion.Controls.Add(this.aperturaCajonTextBox);
            this.PanelEdicion.Controls.Add(idCajaLabel);
            this.PanelEdicion.Controls.Add(this.idCajaComboBox);
            this.PanelEdicion.Controls.Add(idAlmacenLabel);
            this.PanelEdicion.Controls.Add(this.idAlmacenComboBox);
            this.PanelEdicion.Controls.Add(terminalLabel);
            this.PanelEdicion.Controls.Add(this.terminalTextBox);
            this.PanelEdicion.Location = new System.Drawing.Point(0, 325);
            this.PanelEdicion.Size = new System.Drawing.Size(525, 98);
            this.PanelEdicion.Style = MetroFramework.MetroColorStyle.Default;
            this.PanelEdicion.Theme = MetroFramework.MetroThemeStyle.Default;
            // 
            // PanelGrid
            // 
            this.PanelGrid.Controls.Add(this.terminalDtoDataGridView);
            this.PanelGrid.Size = new System.Drawing.Size(525, 325);
            this.PanelGrid.Style = MetroFramework.MetroColorStyle.Default;
            this.PanelGrid.Theme = MetroFramework.MetroThemeStyle.Default;
            // 
            // terminalLabel
            // 
            terminalLabel.AutoSize = true;
            terminalLabel.Location = new System.Drawing.Point(60, 41);
            terminalLabel.Name = "terminalLabel";
            terminalLabel.Size = new System.Drawing.Size(63, 19);
            terminalLabel.TabIndex = 8;
            terminalLabel.Text = "Terminal:";
            // 
            // idAlmacenLabel
            // 
            idAlmacenLabel.AutoSize = true;
            idAlmacenLabel.Location = new System.Drawing.Point(60, 11);
            idAlmacenLabel.Name = "idAlmacenLabel";
            idAlmacenLabel.Size = new System.Drawing.Size(63, 19);
            idAlmacenLabel.TabIndex = 9;
            idAlmacenLabel.Text = "Almacén:";
            // 
            // idCajaLabel
            // 
            idCajaLabel.AutoSize = true;
            idCajaLabel.Location = new System.Drawing.Point(253, 11);
            idCajaLabel.Name = "idCajaLabel";
            idCajaLabel.Size = new System.Drawing.Size(38, 19);
            idCajaLabel.TabIndex = 10;
            idCajaLabel.Text = "Caja:";
            // 
            // aperturaCajonLabel
            // 
            aperturaCajonLabel.AutoSize = true;
            aperturaCajonLabel.Location = new System.Drawing.Point(21, 71);
            aperturaCajonLabel.Name = "aperturaCajonLabel";
            aperturaCajonLabel.Size = new System.Drawing.Size(102, 19);
            aperturaCajonLabel.TabIndex = 10;
            aperturaCajonLabel.Text = "Apertura Cajon:";
            // 
            // terminalDtoBindingSource
            // 
            this.terminalDtoBindingSource.DataSource = typeof(terminalDto);
            // 
            // terminalDtoDataGridView
            // 
            this.terminalDtoDataGridView.AllowUserToResizeRows = false;
            this.terminalDtoDataGridView.AutoGenerateColumns = false;
            this.terminalDtoDataGridView.BackgroundColor = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(255)))), ((int)(((byte)(255)))));
            this.terminalDtoDataGridView.BorderStyle = System.Windows.Forms.BorderStyle.None;
            this.terminalDtoDataGridView.CellBorderStyle = System.Windows.Forms.DataGridViewCellBorderStyle.None;
            this.terminalDtoDataGridView.ColumnHeadersBorderStyle = System.Windows.Forms.DataGridViewHeaderBorderStyle.None;
            dataGridViewCellStyle1.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
            dataGridViewCellStyle1.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(170)))), ((int)(((byte)(170)))), ((int)(((byte)(170)))));
            dataGridViewCellStyle1.Font = new System.Drawing.Font("Segoe UI", 11F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Pixel);
            dataGridViewCellStyle1.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(0)))), ((int)(((byte)(0)))), ((int)(((byte)(0)))));
            dataGridViewCellStyle1.SelectionBackColor = System.Drawing.Color.FromArgb(((int)(((byte)(0)))), ((int)(((byte)(198)))), ((int)(((byte)(247)))));
            dataGridViewCellStyle1.SelectionForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(0)))), ((int)(((byte)(0)))), ((int)(((byte)(0)))));
            dataGridViewCellStyle1.WrapMode = System.Windows.Forms.DataGridViewTriState.True;
            this.terminalDtoDataGridView.ColumnHeadersDefaultCellStyle = dataGridViewCellStyle1;
            this.terminalDtoDataGridView.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            this.terminalDtoDataGridView.Columns.AddRange(new System.Windows.Forms.DataGridViewColumn[] {
            this.Id,
            this.dataGridViewTextBoxColumn4,
            this.dataGridViewTextBoxColumn3,
            this.dataGridViewTextBoxColumn1});
            this.terminalDtoDataGridView.DataSource = this.terminalDtoBindingSource;
            dataGridViewCellStyle2.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
            dataGridViewCellStyle2.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(255)))), ((int)(((byte)(255)))));
            dataGridViewCellStyle2.Font = new System.Drawing.Font("Segoe UI", 11F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Pixel);
            dataGridViewCellStyle2.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(136)))), ((int)(((byte)(136)))), ((int)(((byte)(136)))));
            dataGridViewCellStyle2.SelectionBackColor = System.Drawing.Color.FromArgb(((int)(((byte)(0)))), ((int)(((byte)(198)))), ((int)(((byte)(247)))));
            dataGridViewCellStyle2.SelectionForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(0)))), ((int)(((byte)(0)))), ((int)(((byte)(0)))));
            dataGridViewCellStyle2.WrapMode = System.Windows.Forms.DataGridViewTriState.False;
            this.terminalDtoDataGridView.DefaultCellStyle = dataGridViewCellStyle2;
            this.terminalDtoDataGridView.EnableHeadersVisualStyles = false;
            this.terminalDtoDataGridView.Font = new System.Drawing.Font("Segoe UI", 11F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Pixel);
            this.terminalDtoDataGridView.GridColor = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(255)))), ((int)(((byte)(255)))));
            this.terminalDtoDataGridView.Location = new System.Drawing.Point(25, 9);
            this.terminalDtoDataGridView.Name = "terminalDtoDataGridView";
            this.terminalDtoDataGridView.RowHeadersBorderStyle = System.Windows.Forms.DataGridViewHeaderBorderStyle.None;
            dataGridViewCellStyle3.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
            dataGridViewCellStyle3.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(170)))), ((int)(((byte)(170)))), ((int)(((byte)(170)))));
            dataGridViewCellStyle3.Font = new System.Drawing.Font("Segoe UI", 11F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Pixel);
            dataGridViewCellStyle3.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(0)))), ((int)(((byte)(0)))), ((int)(((byte)(0)))));
            dataGridViewCellStyle3.SelectionBackColor = System.Drawing.Color.FromArgb(((int)(((byte)(0)))), ((int)(((byte)(198)))), ((int)(((byte)(247)))));
            dataGridViewCellStyle3.SelectionForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(0)))), ((int)(((byte)(0)))), ((int)(((byte)(0)))));
            dataGridViewCellStyle3.WrapMode = System.Windows.Forms.DataGridViewTriState.True;
            this.terminalDtoDataGridView.RowHeadersDefaultCellStyle = dataGridViewCellStyle3;
            this.terminalDtoDataGridView.RowHeadersWidthSizeMode = System.Windows.Forms.DataGridViewRowHeadersWidthSizeMode.DisableResizing;
            this.terminalDtoDataGridView.SelectionMode = System.Windows.Forms.DataGridViewSelectionMode.FullRowSelect;
            this.terminalDtoDataGridView.ShowCellErrors = false;
            this.terminalDtoDataGridView.Size = new System.Drawing.Size(485, 165);
            this.terminalDtoDataGridView.TabIndex = 1;
            // 
            // Id
            // 
            this.Id.DataPropertyName = "Id";
            this.Id.HeaderText = "Id";
            this.Id.Name = "Id";
            // 
            // dataGridViewTextBoxColumn4
            // 
            this.dataGridViewTextBoxColumn4.DataPropertyName = "IdAlmacen";
            this.dataGridViewTextBoxColumn4.DataSource = this.almacenDtoBindingSource;
            this.dataGridViewTextBoxColumn4.DisplayMember = "Nombre";
            this.dataGridViewTextBoxColumn4.DisplayStyle = System.Windows.Forms.DataGridViewComboBoxDisplayStyle.Nothing;
            this.dataGridViewTextBoxColumn4.HeaderText = "IdAlmacen";
            this.dataGridViewTextBoxColumn4.Name = "dataGridViewTextBoxColumn4";
            this.dataGridViewTextBoxColumn4.Resizable = System.Windows.Forms.DataGridViewTriState.True;
            this.dataGridViewTextBoxColumn4.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.Automatic;
            this.dataGridViewTextBoxColumn4.ValueMember = "Id";
            this.dataGridViewTextBoxColumn4.Width = 140;
            // 
            // almacenDtoBindingSource
            // 
            this.almacenDtoBindingSource.DataSource = typeof(almacenDto);
            // 
            // dataGridViewTextBoxColumn3
            // 
            this.dataGridViewTextBoxColumn3.DataPropertyName = "IdCaja";
            this.dataGridViewTextBoxColumn3.DataSource = this.cajaDtoBindingSource;
            this.dataGridViewTextBoxColumn3.DisplayMember = "Caja";
            this.dataGridViewTextBoxColumn3.DisplayStyle = System.Windows.Forms.DataGridViewComboBoxDisplayStyle.Nothing;
            this.dataGridViewTextBoxColumn3.HeaderText = "IdCaja";
            this.dataGridViewTextBoxColumn3.Name = "dataGridViewTextBoxColumn3";
            this.dataGridViewTextBoxColumn3.Resizable = System.Windows.Forms.DataGridViewTriState.True;
            this.dataGridViewTextBoxColumn3.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.Automatic;
            this.dataGridViewTextBoxColumn3.ValueMember = "Id";
            this.dataGridViewTextBoxColumn3.Width = 140;
            // 
            // cajaDtoBindingSource
            // 
            this.cajaDtoBindingSource.DataSource = typeof(cajaDto);
            // 
            // dataGridViewTextBoxColumn1
            // 
            this.dataGridViewTextBoxColumn1.DataPropertyName = "Terminal";
            this.dataGridViewTextBoxColumn1.HeaderText = "Terminal";
            this.dataGridViewTextBoxColumn1.Name = "dataGridViewTextBoxColumn1";
            this.dataGridViewTextBoxColumn1.Width = 140;
            // 
            // terminalTextBox
            // 
            this.terminalTextBox.CustomButton.Image = null;
            this.terminalTextBox.CustomButton.Location = new System.Drawing.Point(269, 1);
            this.terminalTextBox.CustomButton.Name = "";
            this.terminalTextBox.CustomButton.Size = new System.Drawing.Size(23, 23);
            this.terminalTextBox.CustomButton.Style = MetroFramework.MetroColorStyle.Blue;
            this.terminalTextBox.CustomButton.TabIndex = 1;
            this.terminalTextBox.CustomButton.Theme = MetroFramework.MetroThemeStyle.Light;
            this.terminalTextBox.CustomButton.UseSelectable = true;
            this.terminalTextBox.CustomButton.Visible = false;
            this.terminalTextBox.DataBindings.Add(new System.Windows.Forms.Binding("Text", this.terminalDtoBindingSource, "Terminal", true));
            this.terminalTextBox.Lines = new string[0];
            this.terminalTextBox.Location = new System.Drawing.Point(126, 38);
            this.terminalTextBox.MaxLength = 32767;
            this.terminalTextBox.Name = "terminalTextBox";
            this.terminalTextBox.PasswordChar = '\0';
            this.terminalTextBox.ScrollBars = System.Windows.Forms.ScrollBars.None;
            this.terminalTextBox.SelectedText = "";
            this.terminalTextBox.SelectionLength = 0;
            this.terminalTextBox.SelectionStart = 0;
            this.terminalTextBox.Size = new System.Drawing.Size(293, 25);
            this.terminalTextBox.TabIndex = 2;
            this.terminalTextBox.UseSelectable = true;
            this.terminalTextBox.WaterMarkColor = System.Drawing.Color.FromArgb(((int)(((byte)(109)))), ((int)(((byte)(109)))), ((int)(((byte)(109)))));
            this.terminalTextBox.WaterMarkFont = new System.Drawing.Font("Segoe UI", 12F, System.Drawing.FontStyle.Italic, System.Drawing.GraphicsUnit.Pixel);
            // 
            // idAlmacenComboBox
            // 
            this.idAlmacenComboBox.DataBindings.Add(new System.Windows.Forms.Binding("SelectedValue", this.terminalDtoBindingSource, "IdAlmacen", true));
            this.idAlmacenComboBox.DataSource = this.almacenDtoBindingSource1;
            this.idAlmacenComboBox.DisplayMember = "Nombre";
            this.idAlmacenComboBox.FormattingEnabled = true;
            this.idAlmacenComboBox.ItemHeight = 19;
            this.idAlmacenComboBox.Location = new System.Drawing.Point(126, 8);
            this.idAlmacenComboBox.Name = "idAlmacenComboBox";
            this.idAlmacenComboBox.Size = new System.Drawing.Size(121, 25);
            this.idAlmacenComboBox.TabIndex = 0;
            this.idAlmacenComboBox.UseSelectable = true;
            this.idAlmacenComboBox.ValueMember = "Id";
            // 
            // almacenDtoBindingSource1
            // 
            this.almacenDtoBindingSource1.DataSource = typeof(almacenDto);
            // 
            // idCajaComboBox
            // 
            this.idCajaComboBox.DataBindings.Add(new System.Windows.Forms.Binding("SelectedValue", this.terminalDtoBindingSource, "IdCaja", true));
            this.idCajaComboBox.DataSource = this.cajaDtoBindingSource1;
            this.idCajaComboBox.DisplayMember = "Caja";
            this.idCajaComboBox.FormattingEnabled = true;
            this.idCajaComboBox.ItemHeight = 19;
            this.idCajaComboBox.Location = new System.Drawing.Point(297, 8);
            this.idCajaComboBox.Name = "idCajaComboBox";
            this.idCajaComboBox.Size = new System.Drawing.Size(121, 25);
            this.idCajaComboBox.TabIndex = 1;
            this.idCajaComboBox.UseSelectable = true;
            this.idCajaComboBox.ValueMember = "Id";
            // 
            // cajaDtoBindingSource1
            // 
            this.cajaDtoBindingSource1.DataSource = typeof(cajaDto);
            // 
            // aperturaCajonTextBox
            // 
            this.aperturaCajonTextBox.CustomButton.Image = null;
            this.aperturaCajonTextBox.CustomButton.Location = new System.Drawing.Point(127, 1);
            this.aperturaCajonTextBox.CustomButton.Name = "";
            this.aperturaCajonTextBox.CustomButton.Size = new System.Drawing.Size(23, 23);
            this.aperturaCajonTextBox.CustomButton.Style = MetroFramework.MetroColorStyle.Blue;
            this.aperturaCajonTextBox.CustomButton.TabIndex = 1;
            this.aperturaCajonTextBox.CustomButton.Theme = MetroFramework.MetroThemeStyle.Light;
            this.aperturaCajonTextBox.CustomButton.UseSelectable = true;
            this.aperturaCajonTextBox.CustomButton.Visible = false;
            this.aperturaCajonTextBox.DataBindings.Add(new System.Windows.Forms.Binding("Text", this.terminalDtoBindingSource, "AperturaCajon", true));
            this.aperturaCajonTextBox.Lines = new string[0];
            this.aperturaCajonTextBox.Location = new System.Drawing.Point(268, 68);
            this.aperturaCajonTextBox.MaxLength = 32767;
            this.aperturaCajonTextBox.Name = "aperturaCajonTextBox";
            this.aperturaCajonTextBox.PasswordChar = '\0';
            this.aperturaCajonTextBox.ScrollBars = System.Windows.Forms.ScrollBars.None;
            this.aperturaCajonTextBox.SelectedText = "";
            this.aperturaCajonTextBox.SelectionLength = 0;
            this.aperturaCajonTextBox.SelectionStart = 0;
            this.aperturaCajonTextBox.Size = new System.Drawing.Size(151, 25);
            this.aperturaCajonTextBox.TabIndex = 3;
            this.aperturaCajonTextBox.UseSelectable = true;
            this.aperturaCajonTextBox.WaterMarkColor = System.Drawing.Color.FromArgb(((int)(((byte)(109)))), ((int)(((byte)(109)))), ((int)(((byte)(109)))));
            this.aperturaCajonTextBox.WaterMarkFont = new System.Drawing.Font("Segoe UI", 12F, System.Drawing.FontStyle.Italic, System.Drawing.GraphicsUnit.Pixel);
            // 
            // CBImprCodigos
            // 
            this.CBImprCodigos.FormattingEnabled = true;
            this.CBImprCodigos.ItemHeight = 19;
            this.CBImprCodigos.Location = new System.Drawing.Point(126, 68);
            this.CBImprCodigos.Name = "CBImprCodigos";
            this.CBImprCodigos.Size = new System.Drawing.Size(136, 25);
            this.CBImprCodigos.TabIndex = 11;
            this.CBImprCodigos.UseSelectable = true;
            this.CBImprCodigos.SelectedIndexChanged += new System.EventHandler(this.CBImprCodigos_SelectedIndexChanged);
            // 
            // uc_terminales
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.Name = "uc_terminales";
            this.Size = new System.Drawing.Size(590, 476);
            this.Style = MetroFramework.MetroColorStyle.Default;
            this.Theme = MetroFramework.MetroThemeStyle.Default;
            this.OnYaLoMetio += new TPV.uc_mant.yaLoMetio(this.uc_terminales_OnYaLoMetio);
            this.OnYaHeRefrescao += new TPV.uc_mant.yaHeRefrescao(this.uc_terminales_OnYaHeRefrescao);
            this.onAfterEstadoForm += new uc_mant.AfterEstadoForm(this.uc_terminales_onAfterEstadoForm);
            this.PanelEdicion.ResumeLayout(false);
            this.PanelEdicion.PerformLayout();
            this.PanelGrid.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.terminalDtoBindingSource)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.terminalDtoDataGridView)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.almacenDtoBindingSource)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.cajaDtoBindingSource)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.almacenDtoBindingSource1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.cajaDtoBindingSource1)).EndInit();
            this.ResumeLayout(false);

        }
    }
}
