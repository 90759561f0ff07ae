/*
 * A WinForms control edits one customer address, or creates a new customer together with its first
 * address. setClienteDireccion must run first: it chooses the mode and puts the client and address
 * objects into their binding sources. bind fills the country list. Choosing a country reloads the
 * province list through cargaProvincias. Saving runs button2_Click, reached from the button, from
 * F9 in ucKeyDown or from Enter in the mobile box; it creates the client if needed, then inserts
 * or updates the address through ListasDatos and sets the parent form's DialogResult to OK.
 */
namespace TPV {
    using System;
    using System.ComponentModel;
    using System.Windows.Forms;
    using System.Collections.Generic;
    using CommonUtils;
    using CommonUtils.objetosDTOs;

    public class uc_direccion : uc_objeto {

        /// <summary>
        /// The address shown and saved. setClienteDireccion sets it, and every text box and both
        /// combo boxes write into it through direccionDtoBindingSource.
        /// </summary>
        private direccionDto direccion;
        private clienteDto _cliente;
        /// <summary>
        /// Holds the client returned by creating it, only while that result is a clienteDto. A
        /// non-null value stops a second click from creating the client again; getNuevoCliente
        /// returns it.
        /// </summary>
        private objetoDto _nuevoCliente;
        private ListasDatos LD = new ListasDatos();
        /// <summary>
        /// True when setClienteDireccion received a null client, so saving must create the client
        /// first.
        /// </summary>
        private bool nuevoCliente;

        private System.ComponentModel.IContainer components;
        private System.Windows.Forms.BindingSource direccionDtoBindingSource;
        private MetroFramework.Controls.MetroPanel panel1;
        private MetroFramework.Controls.MetroLabel label1;
        private MetroFramework.Controls.MetroTextBox apellidosTextBox;
        private MetroFramework.Controls.MetroTextBox empresaTextBox;
        private MetroFramework.Controls.MetroTextBox nifTextBox;
        private MetroFramework.Controls.MetroTextBox nombreTextBox;
        private MetroFramework.Controls.MetroPanel panel2;
        private MetroFramework.Controls.MetroLabel label2;
        private MetroFramework.Controls.MetroTextBox ciudadTextBox;
        private MetroFramework.Controls.MetroTextBox cPTextBox;
        private MetroFramework.Controls.MetroTextBox direccionTextBox;
        private MetroFramework.Controls.MetroTextBox direccion2TextBox;
        private MetroFramework.Controls.MetroPanel panel3;
        private MetroFramework.Controls.MetroLabel label3;
        private MetroFramework.Controls.MetroTextBox movilTextBox;
        private MetroFramework.Controls.MetroTextBox telefonoTextBox;
        private MetroFramework.Controls.MetroPanel PAbajo;
        private MetroFramework.Controls.MetroButton button1;
        private MetroFramework.Controls.MetroButton button2;
        private MetroFramework.Controls.MetroPanel panel4;
        private MetroFramework.Controls.MetroTextBox aliasTextBox;
        private MetroFramework.Controls.MetroComboBox comboBox1;
        private System.Windows.Forms.BindingSource paisDtoBindingSource;
        private MetroFramework.Controls.MetroComboBox comboBox2;
        private System.Windows.Forms.BindingSource provinciaDtoBindingSource;
        private MetroFramework.Controls.MetroTextBox TBEmail;
        private MetroFramework.Controls.MetroTextBox TBFecNac;
        private System.Windows.Forms.BindingSource clienteDtoBindingSource;
        private MetroFramework.Controls.MetroLabel LFecNac;
        private MetroFramework.Controls.MetroLabel LEmail;
        private MetroFramework.Controls.MetroLabel apellidosLabel;
        private MetroFramework.Controls.MetroLabel empresaLabel;
        private MetroFramework.Controls.MetroLabel nifLabel;
        private MetroFramework.Controls.MetroLabel nombreLabel;
        private MetroFramework.Controls.MetroLabel ciudadLabel;
        private MetroFramework.Controls.MetroLabel cPLabel;
        private MetroFramework.Controls.MetroLabel direccionLabel;
        private MetroFramework.Controls.MetroLabel direccion2Label;
        private MetroFramework.Controls.MetroLabel idPaisLabel;
        private MetroFramework.Controls.MetroLabel idProvinciaLabel;
        private MetroFramework.Controls.MetroLabel movilLabel;
        private MetroFramework.Controls.MetroLabel telefonoLabel;
        private MetroFramework.Controls.MetroLabel aliasLabel;
        
        public uc_direccion() {
            this.InitializeComponent();
            // A new address holds no country or province (IdPais, IdProvincia null): each box writes
            // null for none and shows only the one selected. Under mono a box, once on its form,
            // selects its list's current item instead: the address's value is read again then.
            comboBox1.DataBindings["SelectedValue"].DataSourceNullValue = null;
            comboBox2.DataBindings["SelectedValue"].DataSourceNullValue = null;
            comboBox1.DropDownStyle = ComboBoxStyle.DropDownList;
            comboBox2.DropDownStyle = ComboBoxStyle.DropDownList;
            Load += delegate {
                comboBox1.DataBindings["SelectedValue"].ReadValue();
                comboBox2.DataBindings["SelectedValue"].ReadValue();
            };
        }
        
        public clienteDto getNuevoCliente() {
            // The as cast gives null when no client has been created yet.
            clienteDto aux = _nuevoCliente as clienteDto;
            return aux;
        }
        
        public override void bind() {
            base.bind();
            
            // The list arrives typed as objetoDto and is cast item by item, then sorted with
            // paisDto's default comparison before it fills the country box.
            List<paisDto> list = LD.dameLista<paisDto>(true).ConvertAll<paisDto>(delegate(objetoDto o) { return (paisDto)o; });
            list.Sort();
            foreach(paisDto item in list) {
                paisDtoBindingSource.Add(item);
            }
            LD.dameLista<provinciaDto>(true);
        }
        
        public void ucKeyDown(object sender, KeyEventArgs e) {
            // Moving focus to the save button first makes the box being edited validate, so its
            // binding writes its text into the DTO before the save reads it.
            if(e.KeyCode == Keys.F9) {
                this.button2.Focus();
                button2_Click(null, null);
            }
        }
        
        public void setClienteDireccion(clienteDto cli, direccionDto dir) {
            //Si viene a null cliente es un cliente nuevo
            nuevoCliente = cli == null;
            // Email and birth date are bound to the client object and are shown only when a new
            // client is being created.
            TBEmail.Visible = nuevoCliente;
            TBFecNac.Visible = nuevoCliente;
            LFecNac.Visible = nuevoCliente;
            LEmail.Visible = nuevoCliente;
            if(nuevoCliente) {
                _cliente = new clienteDto();
                clienteDtoBindingSource.Add(_cliente);
                
                direccion = new direccionDto();
                direccionDtoBindingSource.Add(direccion);
                this.SetTitulo("NUEVO CLIENTE");
            } else {
                _cliente = cli;
                clienteDtoBindingSource.Add(_cliente);
                
                direccion = dir;
                // The existing client must have an Id, since Value throws on an empty nullable.
                // The address is tied to that Id.
                direccion.IdCliente = cli.Id.Value;
                direccionDtoBindingSource.Add(direccion);
                // Only a stored address gets its country's provinces preloaded. cargaProvincias
                // ignores a null IdPais.
                if(dir.Id.HasValue) {
                    cargaProvincias(dir.IdPais);
                }
                this.SetTitulo("Dirección de " + cli.NombreCompleto);
            }
        }
        
        private void button2_Click(object sender, EventArgs e) {
            ListasDatos LD = new ListasDatos();
            // The new client takes its first surname and name from the address fields. It is
            // created at most once across repeated clicks.
            if(nuevoCliente && _nuevoCliente == null) {
                _cliente.Apellido1 = direccion.Apellidos;
                _cliente.Nombre = direccion.Nombre;
                _nuevoCliente = LD.Nuevo(_cliente);
                // Any other result, null or not a clienteDto, clears _nuevoCliente so the next
                // click tries the create again. IdCliente is then left as it was, and the check
                // below decides.
                if(_nuevoCliente != null && _nuevoCliente.GetType() == typeof(clienteDto)) {
                    direccion.IdCliente = _nuevoCliente.Id.Value;
                } else {
                    _nuevoCliente = null;
                }
            }
            // Saving needs a positive client id, taken either from the created client or from the
            // existing one.
            if(direccion.IdCliente > 0) {
                objetoDto obj = null;
                // An address with no Id is inserted; one with an Id is updated.
                if(!direccion.Id.HasValue) {
                    obj = LD.Nuevo(direccion);
                } else {
                    obj = LD.Modificar(direccion);
                }
                // An errorDto result leaves the control open. A null result also does nothing.
                if(obj != null && obj.GetType() == typeof(errorDto)) {
                    return;
                } else if(obj != null) {
                    // The parent must be the Form itself. Setting its DialogResult closes it when
                    // it is shown modally.
                    Form f = (Form)this.Parent;
                    f.DialogResult = DialogResult.OK;
                }
            } else {
                Msg.Show(this, "Se ha producido un error al establecer el cliente");
            }
        }
        
        private void movilTextBox_KeyPress(object sender, KeyPressEventArgs e) {
            // Character 13 is Enter. The mobile box is last in tab order (TabIndex 12), so Enter
            // there saves the same way as F9.
            if(e.KeyChar == (char)13) {
                this.button2.Focus();
                this.button2_Click(null, null);
            }
        }
        
        private void comboBox1_Validating(object sender, System.ComponentModel.CancelEventArgs e) {
            paisDto pa = (paisDto)this.comboBox1.SelectedItem;
            if(pa == null) {
                // Cancelling keeps focus in the country box until a country is selected.
                e.Cancel = true;
                return;
            }
            cargaProvincias(pa.Id);
        }
        
        private void cargaProvincias(int? npais) {
            // Reloads only for a non-null country when the list is empty or its current province
            // belongs to another country. For example, if the current province has IdPais 1,
            // choosing country 2 reloads the list, while choosing 1 again keeps it.
            if(npais != null && (provinciaDtoBindingSource.Count == 0 ||
                ((provinciaDto)provinciaDtoBindingSource.Current).IdPais != npais)) {
                provinciaDto pro = new provinciaDto();
                pro.IdPais = npais.Value;
                // The template carries the country id, and the predicate keeps only provinces
                // whose IdPais matches it.
                List<provinciaDto> prox = LD.buscar<provinciaDto>(pro,
                        kvp => ((provinciaDto)(kvp.Value)).IdPais == npais.Value, null);
                prox.Sort();
                // The list is cleared before refilling, so provinces from the previous country do
                // not stay selectable.
                provinciaDtoBindingSource.Clear();
                foreach(provinciaDto p in prox) {
                    provinciaDtoBindingSource.Add(p);
                }
            }
        }

        protected override void Dispose(bool disposing) {
            if(disposing && (components != null)) {
                components.Dispose();
            }
            base.Dispose(disposing);
        }
        
        /// <summary>
        /// Text boxes bind to direccionDto properties, and email and birth date bind to clienteDto.
        /// Both combo boxes bind SelectedValue to IdPais and IdProvincia, with Id as the value
        /// member and Pais or Provincia as the text shown.
        /// </summary>
        private void InitializeComponent() {
            this.components = new System.ComponentModel.Container();
            this.direccionDtoBindingSource = new System.Windows.Forms.BindingSource(this.components);
            this.panel1 = new MetroFramework.Controls.MetroPanel();
            this.LFecNac = new MetroFramework.Controls.MetroLabel();
            this.LEmail = new MetroFramework.Controls.MetroLabel();
            this.TBEmail = new MetroFramework.Controls.MetroTextBox();
            this.clienteDtoBindingSource = new System.Windows.Forms.BindingSource(this.components);
            this.TBFecNac = new MetroFramework.Controls.MetroTextBox();
            this.label1 = new MetroFramework.Controls.MetroLabel();
            this.apellidosLabel = new MetroFramework.Controls.MetroLabel();
            this.apellidosTextBox = new MetroFramework.Controls.MetroTextBox();
            this.empresaLabel = new MetroFramework.Controls.MetroLabel();
            this.empresaTextBox = new MetroFramework.Controls.MetroTextBox();
            this.nifLabel = new MetroFramework.Controls.MetroLabel();
            this.nifTextBox = new MetroFramework.Controls.MetroTextBox();
            this.nombreLabel = new MetroFramework.Controls.MetroLabel();
            this.nombreTextBox = new MetroFramework.Controls.MetroTextBox();
            this.panel2 = new MetroFramework.Controls.MetroPanel();
            this.comboBox2 = new MetroFramework.Controls.MetroComboBox();
            this.provinciaDtoBindingSource = new System.Windows.Forms.BindingSource(this.components);
            this.comboBox1 = new MetroFramework.Controls.MetroComboBox();
            this.paisDtoBindingSource = new System.Windows.Forms.BindingSource(this.components);
            this.label2 = new MetroFramework.Controls.MetroLabel();
            this.ciudadLabel = new MetroFramework.Controls.MetroLabel();
            this.ciudadTextBox = new MetroFramework.Controls.MetroTextBox();
            this.cPLabel = new MetroFramework.Controls.MetroLabel();
            this.cPTextBox = new MetroFramework.Controls.MetroTextBox();
            this.direccionLabel = new MetroFramework.Controls.MetroLabel();
            this.direccionTextBox = new MetroFramework.Controls.MetroTextBox();
            this.direccion2Label = new MetroFramework.Controls.MetroLabel();
            this.direccion2TextBox = new MetroFramework.Controls.MetroTextBox();
            this.idPaisLabel = new MetroFramework.Controls.MetroLabel();
            this.idProvinciaLabel = new MetroFramework.Controls.MetroLabel();
            this.panel3 = new MetroFramework.Controls.MetroPanel();
            this.label3 = new MetroFramework.Controls.MetroLabel();
            this.movilLabel = new MetroFramework.Controls.MetroLabel();
            this.movilTextBox = new MetroFramework.Controls.MetroTextBox();
            this.telefonoLabel = new MetroFramework.Controls.MetroLabel();
            this.telefonoTextBox = new MetroFramework.Controls.MetroTextBox();
            this.PAbajo = new MetroFramework.Controls.MetroPanel();
            this.button1 = new MetroFramework.Controls.MetroButton();
            this.button2 = new MetroFramework.Controls.MetroButton();
            this.panel4 = new MetroFramework.Controls.MetroPanel();
            this.aliasLabel = new MetroFramework.Controls.MetroLabel();
            this.aliasTextBox = new MetroFramework.Controls.MetroTextBox();
            ((System.ComponentModel.ISupportInitialize)(this.direccionDtoBindingSource)).BeginInit();
            this.panel1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.clienteDtoBindingSource)).BeginInit();
            this.panel2.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.provinciaDtoBindingSource)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.paisDtoBindingSource)).BeginInit();
            this.panel3.SuspendLayout();
            this.PAbajo.SuspendLayout();
            this.panel4.SuspendLayout();
            this.SuspendLayout();
            // 
            // apellidosLabel
            // 
            this.apellidosLabel.AutoSize = true;
            this.apellidosLabel.BackColor = System.Drawing.Color.Transparent;
            this.apellidosLabel.ForeColor = System.Drawing.SystemColors.InfoText;
            this.apellidosLabel.Location = new System.Drawing.Point(280, 25);
            this.apellidosLabel.Name = "apellidosLabel";
            this.apellidosLabel.Size = new System.Drawing.Size(66, 19);
            this.apellidosLabel.TabIndex = 44;
            this.apellidosLabel.Text = "Apellidos:";
            // 
            // empresaLabel
            // 
            this.empresaLabel.AutoSize = true;
            this.empresaLabel.BackColor = System.Drawing.Color.Transparent;
            this.empresaLabel.ForeColor = System.Drawing.SystemColors.InfoText;
            this.empresaLabel.Location = new System.Drawing.Point(29, 54);
            this.empresaLabel.Name = "empresaLabel";
            this.empresaLabel.Size = new System.Drawing.Size(63, 19);
            this.empresaLabel.TabIndex = 46;
            this.empresaLabel.Text = "Empresa:";
            // 
            // nifLabel
            // 
            this.nifLabel.AutoSize = true;
            this.nifLabel.BackColor = System.Drawing.Color.Transparent;
            this.nifLabel.ForeColor = System.Drawing.SystemColors.InfoText;
            this.nifLabel.Location = new System.Drawing.Point(280, 54);
            this.nifLabel.Name = "nifLabel";
            this.nifLabel.Size = new System.Drawing.Size(30, 19);
            this.nifLabel.TabIndex = 48;
            this.nifLabel.Text = "Nif:";
            // 
            // nombreLabel
            // 
            this.nombreLabel.AutoSize = true;
            this.nombreLabel.BackColor = System.Drawing.Color.Transparent;
            this.nombreLabel.ForeColor = System.Drawing.SystemColors.InfoText;
            this.nombreLabel.Location = new System.Drawing.Point(29, 25);
            this.nombreLabel.Name = "nombreLabel";
            this.nombreLabel.Size = new System.Drawing.Size(62, 19);
            this.nombreLabel.TabIndex = 50;
            this.nombreLabel.Text = "Nombre:";
            // 
            // ciudadLabel
            // 
            this.ciudadLabel.AutoSize = true;
            this.ciudadLabel.BackColor = System.Drawing.Color.Transparent;
            this.ciudadLabel.Location = new System.Drawing.Point(29, 54);
            this.ciudadLabel.Name = "ciudadLabel";
            this.ciudadLabel.Size = new System.Drawing.Size(54, 19);
            this.ciudadLabel.TabIndex = 40;
            this.ciudadLabel.Text = "Ciudad:";
            // 
            // cPLabel
            // 
            this.cPLabel.AutoSize = true;
            this.cPLabel.BackColor = System.Drawing.Color.Transparent;
            this.cPLabel.Location = new System.Drawing.Point(287, 57);
            this.cPLabel.Name = "cPLabel";
            this.cPLabel.Size = new System.Drawing.Size(29, 19);
            this.cPLabel.TabIndex = 42;
            this.cPLabel.Text = "CP:";
            // 
            // direccionLabel
            // 
            this.direccionLabel.AutoSize = true;
            this.direccionLabel.BackColor = System.Drawing.Color.Transparent;
            this.direccionLabel.Location = new System.Drawing.Point(29, 85);
            this.direccionLabel.Name = "direccionLabel";
            this.direccionLabel.Size = new System.Drawing.Size(66, 19);
            this.direccionLabel.TabIndex = 44;
            this.direccionLabel.Text = "Direccion:";
            // 
            // direccion2Label
            // 
            this.direccion2Label.AutoSize = true;
            this.direccion2Label.BackColor = System.Drawing.Color.Transparent;
            this.direccion2Label.Location = new System.Drawing.Point(29, 116);
            this.direccion2Label.Name = "direccion2Label";
            this.direccion2Label.Size = new System.Drawing.Size(73, 19);
            this.direccion2Label.TabIndex = 46;
            this.direccion2Label.Text = "Direccion2:";
            // 
            // idPaisLabel
            // 
            this.idPaisLabel.AutoSize = true;
            this.idPaisLabel.BackColor = System.Drawing.Color.Transparent;
            this.idPaisLabel.Location = new System.Drawing.Point(29, 23);
            this.idPaisLabel.Name = "idPaisLabel";
            this.idPaisLabel.Size = new System.Drawing.Size(34, 19);
            this.idPaisLabel.TabIndex = 48;
            this.idPaisLabel.Text = "Pais:";
            // 
            // idProvinciaLabel
            // 
            this.idProvinciaLabel.AutoSize = true;
            this.idProvinciaLabel.BackColor = System.Drawing.Color.Transparent;
            this.idProvinciaLabel.Location = new System.Drawing.Point(287, 26);
            this.idProvinciaLabel.Name = "idProvinciaLabel";
            this.idProvinciaLabel.Size = new System.Drawing.Size(65, 19);
            this.idProvinciaLabel.TabIndex = 50;
            this.idProvinciaLabel.Text = "Provincia:";
            // 
            // movilLabel
            // 
            this.movilLabel.AutoSize = true;
            this.movilLabel.BackColor = System.Drawing.Color.Transparent;
            this.movilLabel.Location = new System.Drawing.Point(287, 25);
            this.movilLabel.Name = "movilLabel";
            this.movilLabel.Size = new System.Drawing.Size(44, 19);
            this.movilLabel.TabIndex = 42;
            this.movilLabel.Text = "Movil:";
            // 
            // telefonoLabel
            // 
            this.telefonoLabel.AutoSize = true;
            this.telefonoLabel.BackColor = System.Drawing.Color.Transparent;
            this.telefonoLabel.Location = new System.Drawing.Point(29, 25);
            this.telefonoLabel.Name = "telefonoLabel";
            this.telefonoLabel.Size = new System.Drawing.Size(61, 19);
            this.telefonoLabel.TabIndex = 44;
            this.telefonoLabel.Text = "Telefono:";
            // 
            // aliasLabel
            // 
            this.aliasLabel.AutoSize = true;
            this.aliasLabel.BackColor = System.Drawing.Color.Transparent;
            this.aliasLabel.ForeColor = System.Drawing.SystemColors.ControlText;
            this.aliasLabel.Location = new System.Drawing.Point(22, 9);
            this.aliasLabel.Name = "aliasLabel";
            this.aliasLabel.Size = new System.Drawing.Size(96, 19);
            this.aliasLabel.TabIndex = 4;
            this.aliasLabel.Text = "Alias dirección:";
            // 
            // direccionDtoBindingSource
            // 
            this.direccionDtoBindingSource.DataSource = typeof(CommonUtils.objetosDTOs.direccionDto);
            // 
            // panel1
            // 
            this.panel1.Controls.Add(this.LFecNac);
            this.panel1.Controls.Add(this.LEmail);
            this.panel1.Controls.Add(this.TBEmail);
            this.panel1.Controls.Add(this.TBFecNac);
            this.panel1.Controls.Add(this.label1);
            this.panel1.Controls.Add(this.apellidosLabel);
            this.panel1.Controls.Add(this.apellidosTextBox);
            this.panel1.Controls.Add(this.empresaLabel);
            this.panel1.Controls.Add(this.empresaTextBox);
            this.panel1.Controls.Add(this.nifLabel);
            this.panel1.Controls.Add(this.nifTextBox);
            this.panel1.Controls.Add(this.nombreLabel);
            this.panel1.Controls.Add(this.nombreTextBox);
            this.panel1.CustomBackColorBlack = System.Drawing.Color.FromArgb(((int)(((byte)(17)))), ((int)(((byte)(17)))), ((int)(((byte)(17)))));
            this.panel1.CustomBackColorLight = System.Drawing.Color.White;
            this.panel1.HorizontalScrollbarBarColor = true;
            this.panel1.HorizontalScrollbarHighlightOnWheel = false;
            this.panel1.HorizontalScrollbarSize = 10;
            this.panel1.Location = new System.Drawing.Point(16, 97);
            this.panel1.Name = "panel1";
            this.panel1.Size = new System.Drawing.Size(548, 117);
            this.panel1.TabIndex = 41;
            this.panel1.VerticalScrollbarBarColor = true;
            this.panel1.VerticalScrollbarHighlightOnWheel = false;
            this.panel1.VerticalScrollbarSize = 10;
            // 
            // LFecNac
            // 
            this.LFecNac.AutoSize = true;
            this.LFecNac.BackColor = System.Drawing.Color.Transparent;
            this.LFecNac.Location = new System.Drawing.Point(280, 84);
            this.LFecNac.Name = "LFecNac";
            this.LFecNac.Size = new System.Drawing.Size(65, 19);
            this.LFecNac.TabIndex = 56;
            this.LFecNac.Text = "Fec. Nac.:";
            // 
            // LEmail
            // 
            this.LEmail.AutoSize = true;
            this.LEmail.BackColor = System.Drawing.Color.Transparent;
            this.LEmail.Location = new System.Drawing.Point(29, 86);
            this.LEmail.Name = "LEmail";
            this.LEmail.Size = new System.Drawing.Size(44, 19);
            this.LEmail.TabIndex = 55;
            this.LEmail.Text = "Email:";
            // 
            // TBEmail
            // 
            // 
            // 
            // 
            this.TBEmail.CustomButton.Image = null;
            this.TBEmail.CustomButton.Location = new System.Drawing.Point(147, 2);
            this.TBEmail.CustomButton.Name = "";
            this.TBEmail.CustomButton.Size = new System.Drawing.Size(15, 15);
            this.TBEmail.CustomButton.Style = MetroFramework.MetroColorStyle.Blue;
            this.TBEmail.CustomButton.TabIndex = 1;
            this.TBEmail.CustomButton.Theme = MetroFramework.MetroThemeStyle.Light;
            this.TBEmail.CustomButton.UseSelectable = true;
            this.TBEmail.CustomButton.Visible = false;
            this.TBEmail.DataBindings.Add(new System.Windows.Forms.Binding("Text", this.clienteDtoBindingSource, "Email", true));
            this.TBEmail.Lines = new string[0];
            this.TBEmail.Location = new System.Drawing.Point(105, 81);
            this.TBEmail.MaxLength = 32767;
            this.TBEmail.Name = "TBEmail";
            this.TBEmail.PasswordChar = '\0';
            this.TBEmail.ScrollBars = System.Windows.Forms.ScrollBars.None;
            this.TBEmail.SelectedText = "";
            this.TBEmail.SelectionLength = 0;
            this.TBEmail.SelectionStart = 0;
            this.TBEmail.ShortcutsEnabled = true;
            this.TBEmail.Size = new System.Drawing.Size(165, 20);
            this.TBEmail.TabIndex = 53;
            this.TBEmail.UseSelectable = true;
            this.TBEmail.WaterMarkColor = System.Drawing.Color.FromArgb(((int)(((byte)(109)))), ((int)(((byte)(109)))), ((int)(((byte)(109)))));
            this.TBEmail.WaterMarkFont = new System.Drawing.Font("Segoe UI", 12F, System.Drawing.FontStyle.Italic, System.Drawing.GraphicsUnit.Pixel);
            // 
            // clienteDtoBindingSource
            // 
            this.clienteDtoBindingSource.DataSource = typeof(CommonUtils.objetosDTOs.clienteDto);
            // 
            // TBFecNac
            // 
            // 
            // 
            // 
            this.TBFecNac.CustomButton.Image = null;
            this.TBFecNac.CustomButton.Location = new System.Drawing.Point(155, 2);
            this.TBFecNac.CustomButton.Name = "";
            this.TBFecNac.CustomButton.Size = new System.Drawing.Size(15, 15);
            this.TBFecNac.CustomButton.Style = MetroFramework.MetroColorStyle.Blue;
            this.TBFecNac.CustomButton.TabIndex = 1;
            this.TBFecNac.CustomButton.Theme = MetroFramework.MetroThemeStyle.Light;
            this.TBFecNac.CustomButton.UseSelectable = true;
            this.TBFecNac.CustomButton.Visible = false;
            this.TBFecNac.DataBindings.Add(new System.Windows.Forms.Binding("Text", this.clienteDtoBindingSource, "FechaNac", true));
            this.TBFecNac.Lines = new string[0];
            this.TBFecNac.Location = new System.Drawing.Point(352, 81);
            this.TBFecNac.MaxLength = 32767;
            this.TBFecNac.Name = "TBFecNac";
            this.TBFecNac.PasswordChar = '\0';
            this.TBFecNac.ScrollBars = System.Windows.Forms.ScrollBars.None;
            this.TBFecNac.SelectedText = "";
            this.TBFecNac.SelectionLength = 0;
            this.TBFecNac.SelectionStart = 0;
            this.TBFecNac.ShortcutsEnabled = true;
            this.TBFecNac.Size = new System.Drawing.Size(173, 20);
            this.TBFecNac.TabIndex = 54;
            this.TBFecNac.UseSelectable = true;
            this.TBFecNac.WaterMarkColor = System.Drawing.Color.FromArgb(((int)(((byte)(109)))), ((int)(((byte)(109)))), ((int)(((byte)(109)))));
            this.TBFecNac.WaterMarkFont = new System.Drawing.Font("Segoe UI", 12F, System.Drawing.FontStyle.Italic, System.Drawing.GraphicsUnit.Pixel);
            // 
            // label1
            // 
            this.label1.AutoSize = true;
            this.label1.BackColor = System.Drawing.Color.Transparent;
            this.label1.FontWeight = MetroFramework.MetroLabelWeight.Bold;
            this.label1.ForeColor = System.Drawing.SystemColors.HotTrack;
            this.label1.Location = new System.Drawing.Point(29, 0);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(69, 19);
            this.label1.TabIndex = 52;
            this.label1.Text = "Contacto";
            // 
            // apellidosTextBox
            // 
            // 
            // 
            // 
            this.apellidosTextBox.CustomButton.Image = null;
            this.apellidosTextBox.CustomButton.Location = new System.Drawing.Point(149, 1);
            this.apellidosTextBox.CustomButton.Name = "";
            this.apellidosTextBox.CustomButton.Size = new System.Drawing.Size(23, 23);
            this.apellidosTextBox.CustomButton.Style = MetroFramework.MetroColorStyle.Blue;
            this.apellidosTextBox.CustomButton.TabIndex = 1;
            this.apellidosTextBox.CustomButton.Theme = MetroFramework.MetroThemeStyle.Light;
            this.apellidosTextBox.CustomButton.UseSelectable = true;
            this.apellidosTextBox.CustomButton.Visible = false;
            this.apellidosTextBox.DataBindings.Add(new System.Windows.Forms.Binding("Text", this.direccionDtoBindingSource, "Apellidos", true));
            this.apellidosTextBox.Lines = new string[0];
            this.apellidosTextBox.Location = new System.Drawing.Point(352, 22);
            this.apellidosTextBox.MaxLength = 32767;
            this.apellidosTextBox.Name = "apellidosTextBox";
            this.apellidosTextBox.PasswordChar = '\0';
            this.apellidosTextBox.ScrollBars = System.Windows.Forms.ScrollBars.None;
            this.apellidosTextBox.SelectedText = "";
            this.apellidosTextBox.SelectionLength = 0;
            this.apellidosTextBox.SelectionStart = 0;
            this.apellidosTextBox.ShortcutsEnabled = true;
            this.apellidosTextBox.Size = new System.Drawing.Size(173, 25);
            this.apellidosTextBox.TabIndex = 2;
            this.apellidosTextBox.UseSelectable = true;
            this.apellidosTextBox.WaterMarkColor = System.Drawing.Color.FromArgb(((int)(((byte)(109)))), ((int)(((byte)(109)))), ((int)(((byte)(109)))));
            this.apellidosTextBox.WaterMarkFont = new System.Drawing.Font("Segoe UI", 12F, System.Drawing.FontStyle.Italic, System.Drawing.GraphicsUnit.Pixel);
            // 
            // empresaTextBox
            // 
            // 
            // 
            // 
            this.empresaTextBox.CustomButton.Image = null;
            this.empresaTextBox.CustomButton.Location = new System.Drawing.Point(141, 1);
            this.empresaTextBox.CustomButton.Name = "";
            this.empresaTextBox.CustomButton.Size = new System.Drawing.Size(23, 23);
            this.empresaTextBox.CustomButton.Style = MetroFramework.MetroColorStyle.Blue;
            this.empresaTextBox.CustomButton.TabIndex = 1;
            this.empresaTextBox.CustomButton.Theme = MetroFramework.MetroThemeStyle.Light;
            this.empresaTextBox.CustomButton.UseSelectable = true;
            this.empresaTextBox.CustomButton.Visible = false;
            this.empresaTextBox.DataBindings.Add(new System.Windows.Forms.Binding("Text", this.direccionDtoBindingSource, "Empresa", true));
            this.empresaTextBox.Lines = new string[0];
            this.empresaTextBox.Location = new System.Drawing.Point(105, 51);
            this.empresaTextBox.MaxLength = 32767;
            this.empresaTextBox.Name = "empresaTextBox";
            this.empresaTextBox.PasswordChar = '\0';
            this.empresaTextBox.ScrollBars = System.Windows.Forms.ScrollBars.None;
            this.empresaTextBox.SelectedText = "";
            this.empresaTextBox.SelectionLength = 0;
            this.empresaTextBox.SelectionStart = 0;
            this.empresaTextBox.ShortcutsEnabled = true;
            this.empresaTextBox.Size = new System.Drawing.Size(165, 25);
            this.empresaTextBox.TabIndex = 3;
            this.empresaTextBox.UseSelectable = true;
            this.empresaTextBox.WaterMarkColor = System.Drawing.Color.FromArgb(((int)(((byte)(109)))), ((int)(((byte)(109)))), ((int)(((byte)(109)))));
            this.empresaTextBox.WaterMarkFont = new System.Drawing.Font("Segoe UI", 12F, System.Drawing.FontStyle.Italic, System.Drawing.GraphicsUnit.Pixel);
            // 
            // nifTextBox
            // 
            // 
            // 
            // 
            this.nifTextBox.CustomButton.Image = null;
            this.nifTextBox.CustomButton.Location = new System.Drawing.Point(149, 1);
            this.nifTextBox.CustomButton.Name = "";
            this.nifTextBox.CustomButton.Size = new System.Drawing.Size(23, 23);
            this.nifTextBox.CustomButton.Style = MetroFramework.MetroColorStyle.Blue;
            this.nifTextBox.CustomButton.TabIndex = 1;
            this.nifTextBox.CustomButton.Theme = MetroFramework.MetroThemeStyle.Light;
            this.nifTextBox.CustomButton.UseSelectable = true;
            this.nifTextBox.CustomButton.Visible = false;
            this.nifTextBox.DataBindings.Add(new System.Windows.Forms.Binding("Text", this.direccionDtoBindingSource, "Nif", true));
            this.nifTextBox.Lines = new string[0];
            this.nifTextBox.Location = new System.Drawing.Point(352, 51);
            this.nifTextBox.MaxLength = 32767;
            this.nifTextBox.Name = "nifTextBox";
            this.nifTextBox.PasswordChar = '\0';
            this.nifTextBox.ScrollBars = System.Windows.Forms.ScrollBars.None;
            this.nifTextBox.SelectedText = "";
            this.nifTextBox.SelectionLength = 0;
            this.nifTextBox.SelectionStart = 0;
            this.nifTextBox.ShortcutsEnabled = true;
            this.nifTextBox.Size = new System.Drawing.Size(173, 25);
            this.nifTextBox.TabIndex = 4;
            this.nifTextBox.UseSelectable = true;
            this.nifTextBox.WaterMarkColor = System.Drawing.Color.FromArgb(((int)(((byte)(109)))), ((int)(((byte)(109)))), ((int)(((byte)(109)))));
            this.nifTextBox.WaterMarkFont = new System.Drawing.Font("Segoe UI", 12F, System.Drawing.FontStyle.Italic, System.Drawing.GraphicsUnit.Pixel);
            // 
            // nombreTextBox
            // 
            // 
            // 
            // 
            this.nombreTextBox.CustomButton.Image = null;
            this.nombreTextBox.CustomButton.Location = new System.Drawing.Point(141, 1);
            this.nombreTextBox.CustomButton.Name = "";
            this.nombreTextBox.CustomButton.Size = new System.Drawing.Size(23, 23);
            this.nombreTextBox.CustomButton.Style = MetroFramework.MetroColorStyle.Blue;
            this.nombreTextBox.CustomButton.TabIndex = 1;
            this.nombreTextBox.CustomButton.Theme = MetroFramework.MetroThemeStyle.Light;
            this.nombreTextBox.CustomButton.UseSelectable = true;
            this.nombreTextBox.CustomButton.Visible = false;
            this.nombreTextBox.DataBindings.Add(new System.Windows.Forms.Binding("Text", this.direccionDtoBindingSource, "Nombre", true));
            this.nombreTextBox.Lines = new string[0];
            this.nombreTextBox.Location = new System.Drawing.Point(105, 22);
            this.nombreTextBox.MaxLength = 32767;
            this.nombreTextBox.Name = "nombreTextBox";
            this.nombreTextBox.PasswordChar = '\0';
            this.nombreTextBox.ScrollBars = System.Windows.Forms.ScrollBars.None;
            this.nombreTextBox.SelectedText = "";
            this.nombreTextBox.SelectionLength = 0;
            this.nombreTextBox.SelectionStart = 0;
            this.nombreTextBox.ShortcutsEnabled = true;
            this.nombreTextBox.Size = new System.Drawing.Size(165, 25);
            this.nombreTextBox.TabIndex = 1;
            this.nombreTextBox.UseSelectable = true;
            this.nombreTextBox.WaterMarkColor = System.Drawing.Color.FromArgb(((int)(((byte)(109)))), ((int)(((byte)(109)))), ((int)(((byte)(109)))));
            this.nombreTextBox.WaterMarkFont = new System.Drawing.Font("Segoe UI", 12F, System.Drawing.FontStyle.Italic, System.Drawing.GraphicsUnit.Pixel);
            // 
            // panel2
            // 
            this.panel2.Controls.Add(this.comboBox2);
            this.panel2.Controls.Add(this.comboBox1);
            this.panel2.Controls.Add(this.label2);
            this.panel2.Controls.Add(this.ciudadLabel);
            this.panel2.Controls.Add(this.ciudadTextBox);
            this.panel2.Controls.Add(this.cPLabel);
            this.panel2.Controls.Add(this.cPTextBox);
            this.panel2.Controls.Add(this.direccionLabel);
            this.panel2.Controls.Add(this.direccionTextBox);
            this.panel2.Controls.Add(this.direccion2Label);
            this.panel2.Controls.Add(this.direccion2TextBox);
            this.panel2.Controls.Add(this.idPaisLabel);
            this.panel2.Controls.Add(this.idProvinciaLabel);
            this.panel2.CustomBackColorBlack = System.Drawing.Color.FromArgb(((int)(((byte)(17)))), ((int)(((byte)(17)))), ((int)(((byte)(17)))));
            this.panel2.CustomBackColorLight = System.Drawing.Color.White;
            this.panel2.HorizontalScrollbarBarColor = true;
            this.panel2.HorizontalScrollbarHighlightOnWheel = false;
            this.panel2.HorizontalScrollbarSize = 10;
            this.panel2.Location = new System.Drawing.Point(16, 220);
            this.panel2.Name = "panel2";
            this.panel2.Size = new System.Drawing.Size(548, 153);
            this.panel2.TabIndex = 42;
            this.panel2.VerticalScrollbarBarColor = true;
            this.panel2.VerticalScrollbarHighlightOnWheel = false;
            this.panel2.VerticalScrollbarSize = 10;
            // 
            // comboBox2
            // 
            this.comboBox2.AutoCompleteSource = System.Windows.Forms.AutoCompleteSource.ListItems;
            this.comboBox2.AutoCompleteMode = System.Windows.Forms.AutoCompleteMode.SuggestAppend;
            this.comboBox2.DataBindings.Add(new System.Windows.Forms.Binding("SelectedValue", this.direccionDtoBindingSource, "IdProvincia", true));
            this.comboBox2.DataSource = this.provinciaDtoBindingSource;
            this.comboBox2.DisplayMember = "Provincia";
            this.comboBox2.FormattingEnabled = true;
            this.comboBox2.ItemHeight = 19;
            this.comboBox2.Location = new System.Drawing.Point(352, 22);
            this.comboBox2.Name = "comboBox2";
            this.comboBox2.Size = new System.Drawing.Size(173, 25);
            this.comboBox2.TabIndex = 6;
            this.comboBox2.UseSelectable = true;
            this.comboBox2.ValueMember = "Id";
            // 
            // provinciaDtoBindingSource
            // 
            this.provinciaDtoBindingSource.DataSource = typeof(CommonUtils.objetosDTOs.provinciaDto);
            // 
            // comboBox1
            // 
            this.comboBox1.AutoCompleteSource = System.Windows.Forms.AutoCompleteSource.ListItems;
            this.comboBox1.AutoCompleteMode = System.Windows.Forms.AutoCompleteMode.SuggestAppend;
            this.comboBox1.DataBindings.Add(new System.Windows.Forms.Binding("SelectedValue", this.direccionDtoBindingSource, "IdPais", true));
            this.comboBox1.DataSource = this.paisDtoBindingSource;
            this.comboBox1.DisplayMember = "Pais";
            this.comboBox1.FormattingEnabled = true;
            this.comboBox1.ItemHeight = 19;
            this.comboBox1.Location = new System.Drawing.Point(105, 22);
            this.comboBox1.Name = "comboBox1";
            this.comboBox1.Size = new System.Drawing.Size(165, 25);
            this.comboBox1.TabIndex = 5;
            this.comboBox1.UseSelectable = true;
            this.comboBox1.ValueMember = "Id";
            this.comboBox1.Validating += new System.ComponentModel.CancelEventHandler(this.comboBox1_Validating);
            // 
            // paisDtoBindingSource
            // 
            this.paisDtoBindingSource.DataSource = typeof(CommonUtils.objetosDTOs.paisDto);
            // 
            // label2
            // 
            this.label2.AutoSize = true;
            this.label2.BackColor = System.Drawing.Color.Transparent;
            this.label2.FontWeight = MetroFramework.MetroLabelWeight.Bold;
            this.label2.ForeColor = System.Drawing.SystemColors.HotTrack;
            this.label2.Location = new System.Drawing.Point(29, 0);
            this.label2.Name = "label2";
            this.label2.Size = new System.Drawing.Size(72, 19);
            this.label2.TabIndex = 53;
            this.label2.Text = "Dirección";
            // 
            // ciudadTextBox
            // 
            // 
            // 
            // 
            this.ciudadTextBox.CustomButton.Image = null;
            this.ciudadTextBox.CustomButton.Location = new System.Drawing.Point(141, 1);
            this.ciudadTextBox.CustomButton.Name = "";
            this.ciudadTextBox.CustomButton.Size = new System.Drawing.Size(23, 23);
            this.ciudadTextBox.CustomButton.Style = MetroFramework.MetroColorStyle.Blue;
            this.ciudadTextBox.CustomButton.TabIndex = 1;
            this.ciudadTextBox.CustomButton.Theme = MetroFramework.MetroThemeStyle.Light;
            this.ciudadTextBox.CustomButton.UseSelectable = true;
            this.ciudadTextBox.CustomButton.Visible = false;
            this.ciudadTextBox.DataBindings.Add(new System.Windows.Forms.Binding("Text", this.direccionDtoBindingSource, "Ciudad", true));
            this.ciudadTextBox.Lines = new string[0];
            this.ciudadTextBox.Location = new System.Drawing.Point(105, 52);
            this.ciudadTextBox.MaxLength = 32767;
            this.ciudadTextBox.Name = "ciudadTextBox";
            this.ciudadTextBox.PasswordChar = '\0';
            this.ciudadTextBox.ScrollBars = System.Windows.Forms.ScrollBars.None;
            this.ciudadTextBox.SelectedText = "";
            this.ciudadTextBox.SelectionLength = 0;
            this.ciudadTextBox.SelectionStart = 0;
            this.ciudadTextBox.ShortcutsEnabled = true;
            this.ciudadTextBox.Size = new System.Drawing.Size(165, 25);
            this.ciudadTextBox.TabIndex = 7;
            this.ciudadTextBox.UseSelectable = true;
            this.ciudadTextBox.WaterMarkColor = System.Drawing.Color.FromArgb(((int)(((byte)(109)))), ((int)(((byte)(109)))), ((int)(((byte)(109)))));
            this.ciudadTextBox.WaterMarkFont = new System.Drawing.Font("Segoe UI", 12F, System.Drawing.FontStyle.Italic, System.Drawing.GraphicsUnit.Pixel);
            // 
            // cPTextBox
            // 
            // 
            // 
            // 
            this.cPTextBox.CustomButton.Image = null;
            this.cPTextBox.CustomButton.Location = new System.Drawing.Point(149, 1);
            this.cPTextBox.CustomButton.Name = "";
            this.cPTextBox.CustomButton.Size = new System.Drawing.Size(23, 23);
            this.cPTextBox.CustomButton.Style = MetroFramework.MetroColorStyle.Blue;
            this.cPTextBox.CustomButton.TabIndex = 1;
            this.cPTextBox.CustomButton.Theme = MetroFramework.MetroThemeStyle.Light;
            this.cPTextBox.CustomButton.UseSelectable = true;
            this.cPTextBox.CustomButton.Visible = false;
            this.cPTextBox.DataBindings.Add(new System.Windows.Forms.Binding("Text", this.direccionDtoBindingSource, "CP", true));
            this.cPTextBox.Lines = new string[0];
            this.cPTextBox.Location = new System.Drawing.Point(352, 52);
            this.cPTextBox.MaxLength = 32767;
            this.cPTextBox.Name = "cPTextBox";
            this.cPTextBox.PasswordChar = '\0';
            this.cPTextBox.ScrollBars = System.Windows.Forms.ScrollBars.None;
            this.cPTextBox.SelectedText = "";
            this.cPTextBox.SelectionLength = 0;
            this.cPTextBox.SelectionStart = 0;
            this.cPTextBox.ShortcutsEnabled = true;
            this.cPTextBox.Size = new System.Drawing.Size(173, 25);
            this.cPTextBox.TabIndex = 8;
            this.cPTextBox.UseSelectable = true;
            this.cPTextBox.WaterMarkColor = System.Drawing.Color.FromArgb(((int)(((byte)(109)))), ((int)(((byte)(109)))), ((int)(((byte)(109)))));
            this.cPTextBox.WaterMarkFont = new System.Drawing.Font("Segoe UI", 12F, System.Drawing.FontStyle.Italic, System.Drawing.GraphicsUnit.Pixel);
            // 
            // direccionTextBox
            // 
            // 
            // 
            // 
            this.direccionTextBox.CustomButton.Image = null;
            this.direccionTextBox.CustomButton.Location = new System.Drawing.Point(396, 1);
            this.direccionTextBox.CustomButton.Name = "";
            this.direccionTextBox.CustomButton.Size = new System.Drawing.Size(23, 23);
            this.direccionTextBox.CustomButton.Style = MetroFramework.MetroColorStyle.Blue;
            this.direccionTextBox.CustomButton.TabIndex = 1;
            this.direccionTextBox.CustomButton.Theme = MetroFramework.MetroThemeStyle.Light;
            this.direccionTextBox.CustomButton.UseSelectable = true;
            this.direccionTextBox.CustomButton.Visible = false;
            this.direccionTextBox.DataBindings.Add(new System.Windows.Forms.Binding("Text", this.direccionDtoBindingSource, "Direccion", true));
            this.direccionTextBox.Lines = new string[0];
            this.direccionTextBox.Location = new System.Drawing.Point(105, 82);
            this.direccionTextBox.MaxLength = 32767;
            this.direccionTextBox.Name = "direccionTextBox";
            this.direccionTextBox.PasswordChar = '\0';
            this.direccionTextBox.ScrollBars = System.Windows.Forms.ScrollBars.None;
            this.direccionTextBox.SelectedText = "";
            this.direccionTextBox.SelectionLength = 0;
            this.direccionTextBox.SelectionStart = 0;
            this.direccionTextBox.ShortcutsEnabled = true;
            this.direccionTextBox.Size = new System.Drawing.Size(420, 25);
            this.direccionTextBox.TabIndex = 9;
            this.direccionTextBox.UseSelectable = true;
            this.direccionTextBox.WaterMarkColor = System.Drawing.Color.FromArgb(((int)(((byte)(109)))), ((int)(((byte)(109)))), ((int)(((byte)(109)))));
            this.direccionTextBox.WaterMarkFont = new System.Drawing.Font("Segoe UI", 12F, System.Drawing.FontStyle.Italic, System.Drawing.GraphicsUnit.Pixel);
            // 
            // direccion2TextBox
            // 
            // 
            // 
            // 
            this.direccion2TextBox.CustomButton.Image = null;
            this.direccion2TextBox.CustomButton.Location = new System.Drawing.Point(396, 1);
            this.direccion2TextBox.CustomButton.Name = "";
            this.direccion2TextBox.CustomButton.Size = new System.Drawing.Size(23, 23);
            this.direccion2TextBox.CustomButton.Style = MetroFramework.MetroColorStyle.Blue;
            this.direccion2TextBox.CustomButton.TabIndex = 1;
            this.direccion2TextBox.CustomButton.Theme = MetroFramework.MetroThemeStyle.Light;
            this.direccion2TextBox.CustomButton.UseSelectable = true;
            this.direccion2TextBox.CustomButton.Visible = false;
            this.direccion2TextBox.DataBindings.Add(new System.Windows.Forms.Binding("Text", this.direccionDtoBindingSource, "Direccion2", true));
            this.direccion2TextBox.Lines = new string[0];
            this.direccion2TextBox.Location = new System.Drawing.Point(105, 112);
            this.direccion2TextBox.MaxLength = 32767;
            this.direccion2TextBox.Name = "direccion2TextBox";
            this.direccion2TextBox.PasswordChar = '\0';
            this.direccion2TextBox.ScrollBars = System.Windows.Forms.ScrollBars.None;
            this.direccion2TextBox.SelectedText = "";
            this.direccion2TextBox.SelectionLength = 0;
            this.direccion2TextBox.SelectionStart = 0;
            this.direccion2TextBox.ShortcutsEnabled = true;
            this.direccion2TextBox.Size = new System.Drawing.Size(420, 25);
            this.direccion2TextBox.TabIndex = 10;
            this.direccion2TextBox.UseSelectable = true;
            this.direccion2TextBox.WaterMarkColor = System.Drawing.Color.FromArgb(((int)(((byte)(109)))), ((int)(((byte)(109)))), ((int)(((byte)(109)))));
            this.direccion2TextBox.WaterMarkFont = new System.Drawing.Font("Segoe UI", 12F, System.Drawing.FontStyle.Italic, System.Drawing.GraphicsUnit.Pixel);
            // 
            // panel3
            // 
            this.panel3.Controls.Add(this.label3);
            this.panel3.Controls.Add(this.movilLabel);
            this.panel3.Controls.Add(this.movilTextBox);
            this.panel3.Controls.Add(this.telefonoLabel);
            this.panel3.Controls.Add(this.telefonoTextBox);
            this.panel3.CustomBackColorBlack = System.Drawing.Color.FromArgb(((int)(((byte)(17)))), ((int)(((byte)(17)))), ((int)(((byte)(17)))));
            this.panel3.CustomBackColorLight = System.Drawing.Color.White;
            this.panel3.HorizontalScrollbarBarColor = true;
            this.panel3.HorizontalScrollbarHighlightOnWheel = false;
            this.panel3.HorizontalScrollbarSize = 10;
            this.panel3.Location = new System.Drawing.Point(16, 380);
            this.panel3.Name = "panel3";
            this.panel3.Size = new System.Drawing.Size(548, 60);
            this.panel3.TabIndex = 43;
            this.panel3.VerticalScrollbarBarColor = true;
            this.panel3.VerticalScrollbarHighlightOnWheel = false;
            this.panel3.VerticalScrollbarSize = 10;
            // 
            // label3
            // 
            this.label3.AutoSize = true;
            this.label3.BackColor = System.Drawing.Color.Transparent;
            this.label3.FontWeight = MetroFramework.MetroLabelWeight.Bold;
            this.label3.ForeColor = System.Drawing.SystemColors.HotTrack;
            this.label3.Location = new System.Drawing.Point(29, 0);
            this.label3.Name = "label3";
            this.label3.Size = new System.Drawing.Size(73, 19);
            this.label3.TabIndex = 54;
            this.label3.Text = "Telefonos";
            // 
            // movilTextBox
            // 
            // 
            // 
            // 
            this.movilTextBox.CustomButton.Image = null;
            this.movilTextBox.CustomButton.Location = new System.Drawing.Point(149, 1);
            this.movilTextBox.CustomButton.Name = "";
            this.movilTextBox.CustomButton.Size = new System.Drawing.Size(23, 23);
            this.movilTextBox.CustomButton.Style = MetroFramework.MetroColorStyle.Blue;
            this.movilTextBox.CustomButton.TabIndex = 1;
            this.movilTextBox.CustomButton.Theme = MetroFramework.MetroThemeStyle.Light;
            this.movilTextBox.CustomButton.UseSelectable = true;
            this.movilTextBox.CustomButton.Visible = false;
            this.movilTextBox.DataBindings.Add(new System.Windows.Forms.Binding("Text", this.direccionDtoBindingSource, "Movil", true));
            this.movilTextBox.Lines = new string[0];
            this.movilTextBox.Location = new System.Drawing.Point(352, 22);
            this.movilTextBox.MaxLength = 32767;
            this.movilTextBox.Name = "movilTextBox";
            this.movilTextBox.PasswordChar = '\0';
            this.movilTextBox.ScrollBars = System.Windows.Forms.ScrollBars.None;
            this.movilTextBox.SelectedText = "";
            this.movilTextBox.SelectionLength = 0;
            this.movilTextBox.SelectionStart = 0;
            this.movilTextBox.ShortcutsEnabled = true;
            this.movilTextBox.Size = new System.Drawing.Size(173, 25);
            this.movilTextBox.TabIndex = 12;
            this.movilTextBox.UseSelectable = true;
            this.movilTextBox.WaterMarkColor = System.Drawing.Color.FromArgb(((int)(((byte)(109)))), ((int)(((byte)(109)))), ((int)(((byte)(109)))));
            this.movilTextBox.WaterMarkFont = new System.Drawing.Font("Segoe UI", 12F, System.Drawing.FontStyle.Italic, System.Drawing.GraphicsUnit.Pixel);
            this.movilTextBox.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.movilTextBox_KeyPress);
            // 
            // telefonoTextBox
            // 
            // 
            // 
            // 
            this.telefonoTextBox.CustomButton.Image = null;
            this.telefonoTextBox.CustomButton.Location = new System.Drawing.Point(141, 1);
            this.telefonoTextBox.CustomButton.Name = "";
            this.telefonoTextBox.CustomButton.Size = new System.Drawing.Size(23, 23);
            this.telefonoTextBox.CustomButton.Style = MetroFramework.MetroColorStyle.Blue;
            this.telefonoTextBox.CustomButton.TabIndex = 1;
            this.telefonoTextBox.CustomButton.Theme = MetroFramework.MetroThemeStyle.Light;
            this.telefonoTextBox.CustomButton.UseSelectable = true;
            this.telefonoTextBox.CustomButton.Visible = false;
            this.telefonoTextBox.DataBindings.Add(new System.Windows.Forms.Binding("Text", this.direccionDtoBindingSource, "Telefono", true));
            this.telefonoTextBox.Lines = new string[0];
            this.telefonoTextBox.Location = new System.Drawing.Point(105, 22);
            this.telefonoTextBox.MaxLength = 32767;
            this.telefonoTextBox.Name = "telefonoTextBox";
            this.telefonoTextBox.PasswordChar = '\0';
            this.telefonoTextBox.ScrollBars = System.Windows.Forms.ScrollBars.None;
            this.telefonoTextBox.SelectedText = "";
            this.telefonoTextBox.SelectionLength = 0;
            this.telefonoTextBox.SelectionStart = 0;
            this.telefonoTextBox.ShortcutsEnabled = true;
            this.telefonoTextBox.Size = new System.Drawing.Size(165, 25);
            this.telefonoTextBox.TabIndex = 11;
            this.telefonoTextBox.UseSelectable = true;
            this.telefonoTextBox.WaterMarkColor = System.Drawing.Color.FromArgb(((int)(((byte)(109)))), ((int)(((byte)(109)))), ((int)(((byte)(109)))));
            this.telefonoTextBox.WaterMarkFont = new System.Drawing.Font("Segoe UI", 12F, System.Drawing.FontStyle.Italic, System.Drawing.GraphicsUnit.Pixel);
            // 
            // PAbajo
            // 
            this.PAbajo.Controls.Add(this.button1);
            this.PAbajo.Controls.Add(this.button2);
            this.PAbajo.CustomBackColorBlack = System.Drawing.Color.FromArgb(((int)(((byte)(17)))), ((int)(((byte)(17)))), ((int)(((byte)(17)))));
            this.PAbajo.CustomBackColorLight = System.Drawing.Color.White;
            this.PAbajo.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.PAbajo.HorizontalScrollbarBarColor = true;
            this.PAbajo.HorizontalScrollbarHighlightOnWheel = false;
            this.PAbajo.HorizontalScrollbarSize = 10;
            this.PAbajo.Location = new System.Drawing.Point(65, 529);
            this.PAbajo.Name = "PAbajo";
            this.PAbajo.Size = new System.Drawing.Size(532, 48);
            this.PAbajo.TabIndex = 44;
            this.PAbajo.VerticalScrollbarBarColor = true;
            this.PAbajo.VerticalScrollbarHighlightOnWheel = false;
            this.PAbajo.VerticalScrollbarSize = 10;
            // 
            // button1
            // 
            this.button1.Location = new System.Drawing.Point(336, 16);
            this.button1.Name = "button1";
            this.button1.Size = new System.Drawing.Size(82, 23);
            this.button1.TabIndex = 1;
            this.button1.Text = "Cancelar";
            this.button1.UseSelectable = true;
            // 
            // button2
            // 
            this.button2.Location = new System.Drawing.Point(424, 16);
            this.button2.Name = "button2";
            this.button2.Size = new System.Drawing.Size(97, 23);
            this.button2.TabIndex = 2;
            this.button2.Text = "Guardar (F9)";
            this.button2.UseSelectable = true;
            this.button2.Click += new System.EventHandler(this.button2_Click);
            // 
            // panel4
            // 
            this.panel4.Controls.Add(this.aliasLabel);
            this.panel4.Controls.Add(this.aliasTextBox);
            this.panel4.CustomBackColorBlack = System.Drawing.Color.FromArgb(((int)(((byte)(17)))), ((int)(((byte)(17)))), ((int)(((byte)(17)))));
            this.panel4.CustomBackColorLight = System.Drawing.Color.White;
            this.panel4.Dock = System.Windows.Forms.DockStyle.Top;
            this.panel4.HorizontalScrollbarBarColor = true;
            this.panel4.HorizontalScrollbarHighlightOnWheel = false;
            this.panel4.HorizontalScrollbarSize = 10;
            this.panel4.Location = new System.Drawing.Point(65, 53);
            this.panel4.Name = "panel4";
            this.panel4.Size = new System.Drawing.Size(532, 39);
            this.panel4.TabIndex = 0;
            this.panel4.VerticalScrollbarBarColor = true;
            this.panel4.VerticalScrollbarHighlightOnWheel = false;
            this.panel4.VerticalScrollbarSize = 10;
            // 
            // aliasTextBox
            // 
            // 
            // 
            // 
            this.aliasTextBox.CustomButton.Image = null;
            this.aliasTextBox.CustomButton.Location = new System.Drawing.Point(149, 1);
            this.aliasTextBox.CustomButton.Name = "";
            this.aliasTextBox.CustomButton.Size = new System.Drawing.Size(23, 23);
            this.aliasTextBox.CustomButton.Style = MetroFramework.MetroColorStyle.Blue;
            this.aliasTextBox.CustomButton.TabIndex = 1;
            this.aliasTextBox.CustomButton.Theme = MetroFramework.MetroThemeStyle.Light;
            this.aliasTextBox.CustomButton.UseSelectable = true;
            this.aliasTextBox.CustomButton.Visible = false;
            this.aliasTextBox.DataBindings.Add(new System.Windows.Forms.Binding("Text", this.direccionDtoBindingSource, "Alias", true));
            this.aliasTextBox.Lines = new string[0];
            this.aliasTextBox.Location = new System.Drawing.Point(152, 8);
            this.aliasTextBox.MaxLength = 32767;
            this.aliasTextBox.Name = "aliasTextBox";
            this.aliasTextBox.PasswordChar = '\0';
            this.aliasTextBox.ScrollBars = System.Windows.Forms.ScrollBars.None;
            this.aliasTextBox.SelectedText = "";
            this.aliasTextBox.SelectionLength = 0;
            this.aliasTextBox.SelectionStart = 0;
            this.aliasTextBox.ShortcutsEnabled = true;
            this.aliasTextBox.Size = new System.Drawing.Size(173, 25);
            this.aliasTextBox.TabIndex = 0;
            this.aliasTextBox.UseSelectable = true;
            this.aliasTextBox.WaterMarkColor = System.Drawing.Color.FromArgb(((int)(((byte)(109)))), ((int)(((byte)(109)))), ((int)(((byte)(109)))));
            this.aliasTextBox.WaterMarkFont = new System.Drawing.Font("Segoe UI", 12F, System.Drawing.FontStyle.Italic, System.Drawing.GraphicsUnit.Pixel);
            // 
            // uc_direccion
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.Controls.Add(this.panel4);
            this.Controls.Add(this.PAbajo);
            this.Controls.Add(this.panel3);
            this.Controls.Add(this.panel2);
            this.Controls.Add(this.panel1);
            this.Name = "uc_direccion";
            this.Size = new System.Drawing.Size(597, 577);
            this.Controls.SetChildIndex(this.panel1, 0);
            this.Controls.SetChildIndex(this.panel2, 0);
            this.Controls.SetChildIndex(this.panel3, 0);
            this.Controls.SetChildIndex(this.PAbajo, 0);
            this.Controls.SetChildIndex(this.panel4, 0);
            ((System.ComponentModel.ISupportInitialize)(this.direccionDtoBindingSource)).EndInit();
            this.panel1.ResumeLayout(false);
            this.panel1.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.clienteDtoBindingSource)).EndInit();
            this.panel2.ResumeLayout(false);
            this.panel2.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.provinciaDtoBindingSource)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.paisDtoBindingSource)).EndInit();
            this.panel3.ResumeLayout(false);
            this.panel3.PerformLayout();
            this.PAbajo.ResumeLayout(false);
            this.panel4.ResumeLayout(false);
            this.panel4.PerformLayout();
            this.ResumeLayout(false);
        }
    }
}
