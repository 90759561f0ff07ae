// Own code of the client (TPV), written from its callers: the choice of a label template before
// labels are printed (etiquetasHelper.imprimirEtiquetas for the document screens and the stock
// list; uc_pedidos_online for shipping labels, after setEtiquetasEnvios).
// The templates are the etiquetaDto rows (Fichero, the report file; Envio for shipping labels).
// Besides the template the user gives how many positions of the label sheet are already used
// (getSaltos) and, when the caller asks for it (conCantidad), how many copies to print
// (getCantidad). The dialog closes with OK once a template is chosen.
namespace TPV
{
    using System;
    using System.Collections.Generic;
    using System.Windows.Forms;
    using CommonUtils;
    using CommonUtils.objetosDTOs;

    /// <summary>
    /// Must sit directly on a Form: both buttons cast Parent to Form and set its DialogResult, and
    /// the caller reads getCurrent, getSaltos and getCantidad once that form has closed.
    /// </summary>
    public class uc_selec_etiq : uc_objeto
    {
        /// <summary>
        /// Every template of both kinds, loaded once by bind; rellenar only filters it, so
        /// switching to shipping templates needs no second load. It stays empty until bind runs.
        /// </summary>
        private List<etiquetaDto> todas = new List<etiquetaDto>();
        /// <summary>
        /// Which kind rellenar lists: false for article templates, true once setEtiquetasEnvios is
        /// called; nothing sets it back.
        /// </summary>
        private bool envios;

        private System.ComponentModel.IContainer components;
        private BindingSource etiquetaDtoBindingSource;
        private MetroFramework.Controls.MetroPanel PCentral;
        private MetroFramework.Controls.MetroLabel etiquetaLabel;
        private MetroFramework.Controls.MetroComboBox etiquetaComboBox;
        private MetroFramework.Controls.MetroLabel saltosLabel;
        private NumericUpDown saltosNumericUpDown;
        private MetroFramework.Controls.MetroLabel cantidadLabel;
        private NumericUpDown cantidadNumericUpDown;
        private MetroFramework.Controls.MetroPanel PInferior;
        private MetroFramework.Controls.MetroButton aceptarButton;
        private MetroFramework.Controls.MetroButton cancelarButton;

        public uc_selec_etiq(bool conCantidad) : this(conCantidad, 0)
        {
        }

        /// <summary>
        /// conCantidad shows the number of copies; saltos is the number of sheet positions first
        /// offered as used (inferred: the callers pass 0 or nothing).
        /// </summary>
        public uc_selec_etiq(bool conCantidad, int saltos)
        {
            InitializeComponent();
            cantidadLabel.Visible = conCantidad;
            cantidadNumericUpDown.Visible = conCantidad;
            // Negative values become 0, the control's minimum; saltos must not exceed 1000, the
            // Maximum set in InitializeComponent, since NumericUpDown throws for a Value above its
            // Maximum.
            saltosNumericUpDown.Value = Math.Max(0, saltos);
        }

        public override void bind()
        {
            base.bind();
            // Every element is cast to etiquetaDto, so the list must hold only those rows.
            todas = new ListasDatos().dameLista<etiquetaDto>(true).ConvertAll(o => (etiquetaDto)o);
            // Filters on the current envios, so setEtiquetasEnvios works before or after bind:
            // called before, bind lists shipping templates; called after, the list is refilled.
            rellenar();
        }

        /// <summary>
        /// Offers the shipping label templates instead of the article ones.
        /// </summary>
        public void setEtiquetasEnvios()
        {
            envios = true;
            rellenar();
        }

        private void rellenar()
        {
            // Emptied first so repeated calls replace the list instead of adding the same
            // templates twice.
            etiquetaDtoBindingSource.Clear();
            foreach (etiquetaDto e in todas)
                if (e.Envio == envios)
                    etiquetaDtoBindingSource.Add(e);
        }

        public etiquetaDto getCurrent()
        {
            // The item selected in etiquetaComboBox, which is bound to this source; null when no
            // template matches the filter.
            return etiquetaDtoBindingSource.Current as etiquetaDto;
        }

        public int getSaltos()
        {
            return (int)saltosNumericUpDown.Value;
        }

        public int getCantidad()
        {
            // Still returns a value when the field is hidden: 1, its starting value, unless
            // changed; its range is 0 to 10000.
            return (int)cantidadNumericUpDown.Value;
        }

        private void aceptarButton_Click(object sender, EventArgs e)
        {
            // Keeps the dialog open, for example when no template of the kind shown exists.
            if (getCurrent() == null)
            {
                Msg.Show(this, "Seleccione una etiqueta");
                return;
            }
            ((Form)Parent).DialogResult = DialogResult.OK;
        }

        private void cancelarButton_Click(object sender, EventArgs e)
        {
            ((Form)Parent).DialogResult = DialogResult.Cancel;
        }

        /// <summary>
        /// Enter accepts and Escape cancels on the dialog this control is put in.
        /// </summary>
        private void uc_selec_etiq_ParentChanged(object sender, EventArgs e)
        {
            // Runs on every change of parent; a parent that is not a Form is skipped, so the keys
            // only work with the control placed directly on the form.
            Form f = Parent as Form;
            if (f != null)
            {
                f.AcceptButton = aceptarButton;
                f.CancelButton = cancelarButton;
            }
        }

        protected override void Dispose(bool disposing)
        {
            if (disposing && components != null)
                components.Dispose();
            base.Dispose(disposing);
        }

        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            this.etiquetaDtoBindingSource = new BindingSource(this.components);
            this.PCentral = new MetroFramework.Controls.MetroPanel();
            this.etiquetaLabel = new MetroFramework.Controls.MetroLabel();
            this.etiquetaComboBox = new MetroFramework.Controls.MetroComboBox();
            this.saltosLabel = new MetroFramework.Controls.MetroLabel();
            this.saltosNumericUpDown = new NumericUpDown();
            this.cantidadLabel = new MetroFramework.Controls.MetroLabel();
            this.cantidadNumericUpDown = new NumericUpDown();
            this.PInferior = new MetroFramework.Controls.MetroPanel();
            this.aceptarButton = new MetroFramework.Controls.MetroButton();
            this.cancelarButton = new MetroFramework.Controls.MetroButton();
            ((System.ComponentModel.ISupportInitialize)(this.etiquetaDtoBindingSource)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.saltosNumericUpDown)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.cantidadNumericUpDown)).BeginInit();
            this.PCentral.SuspendLayout();
            this.PInferior.SuspendLayout();
            this.SuspendLayout();
            // 
            // etiquetaDtoBindingSource
            // 
            this.etiquetaDtoBindingSource.DataSource = typeof(etiquetaDto);
            // 
            // etiquetaLabel
            // 
            this.etiquetaLabel.AutoSize = true;
            this.etiquetaLabel.Location = new System.Drawing.Point(20, 20);
            this.etiquetaLabel.Name = "etiquetaLabel";
            this.etiquetaLabel.Text = "Etiqueta:";
            // 
            // etiquetaComboBox
            // 
            this.etiquetaComboBox.DataSource = this.etiquetaDtoBindingSource;
            this.etiquetaComboBox.DisplayMember = "Fichero";
            this.etiquetaComboBox.DropDownStyle = ComboBoxStyle.DropDownList;
            this.etiquetaComboBox.Location = new System.Drawing.Point(120, 17);
            this.etiquetaComboBox.Name = "etiquetaComboBox";
            this.etiquetaComboBox.Size = new System.Drawing.Size(250, 29);
            this.etiquetaComboBox.TabIndex = 0;
            // 
            // saltosLabel
            // 
            this.saltosLabel.AutoSize = true;
            this.saltosLabel.Location = new System.Drawing.Point(20, 60);
            this.saltosLabel.Name = "saltosLabel";
            this.saltosLabel.Text = "Saltar:";
            // 
            // saltosNumericUpDown
            // 
            this.saltosNumericUpDown.Location = new System.Drawing.Point(120, 58);
            this.saltosNumericUpDown.Maximum = 1000;
            this.saltosNumericUpDown.Name = "saltosNumericUpDown";
            this.saltosNumericUpDown.Size = new System.Drawing.Size(80, 20);
            this.saltosNumericUpDown.TabIndex = 1;
            // 
            // cantidadLabel
            // 
            this.cantidadLabel.AutoSize = true;
            this.cantidadLabel.Location = new System.Drawing.Point(20, 95);
            this.cantidadLabel.Name = "cantidadLabel";
            this.cantidadLabel.Text = "Cantidad:";
            // 
            // cantidadNumericUpDown
            // 
            this.cantidadNumericUpDown.Location = new System.Drawing.Point(120, 93);
            this.cantidadNumericUpDown.Maximum = 10000;
            this.cantidadNumericUpDown.Name = "cantidadNumericUpDown";
            this.cantidadNumericUpDown.Size = new System.Drawing.Size(80, 20);
            this.cantidadNumericUpDown.TabIndex = 2;
            this.cantidadNumericUpDown.Value = 1;
            // 
            // PCentral
            // 
            this.PCentral.Controls.Add(this.etiquetaLabel);
            this.PCentral.Controls.Add(this.etiquetaComboBox);
            this.PCentral.Controls.Add(this.saltosLabel);
            this.PCentral.Controls.Add(this.saltosNumericUpDown);
            this.PCentral.Controls.Add(this.cantidadLabel);
            this.PCentral.Controls.Add(this.cantidadNumericUpDown);
            this.PCentral.Dock = DockStyle.Fill;
            this.PCentral.Name = "PCentral";
            this.PCentral.TabIndex = 0;
            // 
            // aceptarButton
            // 
            this.aceptarButton.Location = new System.Drawing.Point(160, 10);
            this.aceptarButton.Name = "aceptarButton";
            this.aceptarButton.Size = new System.Drawing.Size(100, 28);
            this.aceptarButton.TabIndex = 0;
            this.aceptarButton.Text = "Aceptar";
            this.aceptarButton.Click += new EventHandler(this.aceptarButton_Click);
            // 
            // cancelarButton
            // 
            this.cancelarButton.Location = new System.Drawing.Point(270, 10);
            this.cancelarButton.Name = "cancelarButton";
            this.cancelarButton.Size = new System.Drawing.Size(100, 28);
            this.cancelarButton.TabIndex = 1;
            this.cancelarButton.Text = "Cancelar";
            this.cancelarButton.Click += new EventHandler(this.cancelarButton_Click);
            // 
            // PInferior
            // 
            this.PInferior.Controls.Add(this.aceptarButton);
            this.PInferior.Controls.Add(this.cancelarButton);
            this.PInferior.Dock = DockStyle.Bottom;
            this.PInferior.Name = "PInferior";
            this.PInferior.Size = new System.Drawing.Size(390, 48);
            this.PInferior.TabIndex = 1;
            // 
            // uc_selec_etiq
            // 
            this.Controls.Add(this.PInferior);
            this.Controls.Add(this.PCentral);
            this.Controls.SetChildIndex(this.PInferior, 0);
            this.Controls.SetChildIndex(this.PCentral, 0);
            this.Name = "uc_selec_etiq";
            this.Size = new System.Drawing.Size(390, 235);
            this.ParentChanged += new EventHandler(this.uc_selec_etiq_ParentChanged);
            ((System.ComponentModel.ISupportInitialize)(this.etiquetaDtoBindingSource)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.saltosNumericUpDown)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.cantidadNumericUpDown)).EndInit();
            this.PCentral.ResumeLayout(false);
            this.PCentral.PerformLayout();
            this.PInferior.ResumeLayout(false);
            this.ResumeLayout(false);
        }
    }
}
