using MetroFramework.Controls;
using System.Windows.Forms;
namespace TPV
{
    partial class uc_traspasos
    {
        /// <summary> 
        /// Required designer variable.
        /// </summary>
        private System.ComponentModel.IContainer components = null;

        /// <summary> 
        /// Clean up any resources being used.
        /// </summary>
        /// <param name="disposing">true if managed resources should be disposed; otherwise, false.</param>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region Component Designer generated code

        /// <summary> 
        /// Required method for Designer support - do not modify 
        /// the contents of this method with the code editor.
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle1 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle2 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle3 = new System.Windows.Forms.DataGridViewCellStyle();
            this.idAlmacenDestinoLabel = new MetroFramework.Controls.MetroLabel();
            this.traspasoDtoBindingSource = new System.Windows.Forms.BindingSource(this.components);
            this.idAlmacenDestinoComboBox = new MetroFramework.Controls.MetroComboBox();
            this.almacenDtoBindingSource1 = new System.Windows.Forms.BindingSource(this.components);
            this.traspasoLineaDtoBindingSource = new System.Windows.Forms.BindingSource(this.components);
            this.traspasoLineaDtoDataGridView = new MetroFramework.Controls.MetroGrid();
            this.dataGridViewTextBoxColumn1 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.Articulo = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.Opciones = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.Cantidad = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.cantidadTextBox = new MetroFramework.Controls.MetroTextBox();
            this.codebarTextBox = new MetroFramework.Controls.MetroTextBox();
            this.ucObservaciones1 = new TPV.ucObservaciones();
            var metroLabel1 = new MetroFramework.Controls.MetroLabel();
            var metroLabel2 = new MetroFramework.Controls.MetroLabel();
            ((System.ComponentModel.ISupportInitialize)(this.almacenDtoBindingSource)).BeginInit();
            this.PanelEdicionLin.SuspendLayout();
            this.PCentral.SuspendLayout();
            this.TabControlDerecho.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.docEstadoTransicionLogDtoBindingSource)).BeginInit();
            this.PanelEdicion.SuspendLayout();
            this.PanelGrid.SuspendLayout();
            this.PDerecho.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.traspasoDtoBindingSource)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.almacenDtoBindingSource1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.traspasoLineaDtoBindingSource)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.traspasoLineaDtoDataGridView)).BeginInit();
            this.SuspendLayout();
            // 
            // PanelEdicionLin
            // 
            this.PanelEdicionLin.Controls.Add(metroLabel1);
            this.PanelEdicionLin.Controls.Add(this.cantidadTextBox);
            this.PanelEdicionLin.Controls.Add(metroLabel2);
            this.PanelEdicionLin.Controls.Add(this.codebarTextBox);
            this.PanelEdicionLin.Location = new System.Drawing.Point(0, 192);
            this.PanelEdicionLin.Size = new System.Drawing.Size(442, 54);
            // 
            // PCentral
            // 
            this.PCentral.Controls.Add(this.traspasoLineaDtoDataGridView);
            this.PCentral.Size = new System.Drawing.Size(442, 192);
            // 
            // TabControlDerecho
            // 
            this.TabControlDerecho.Size = new System.Drawing.Size(350, 96);
            // 
            // PanelEdicion
            // 
            this.PanelEdicion.Controls.Add(this.ucObservaciones1);
            this.PanelEdicion.Controls.Add(this.idAlmacenDestinoLabel);
            this.PanelEdicion.Controls.Add(this.idAlmacenDestinoComboBox);
            this.PanelEdicion.Size = new System.Drawing.Size(442, 118);
            this.PanelEdicion.Controls.SetChildIndex(this.idAlmacenDestinoComboBox, 0);
            this.PanelEdicion.Controls.SetChildIndex(this.idAlmacenDestinoLabel, 0);
            this.PanelEdicion.Controls.SetChildIndex(this.ucObservaciones1, 0);
            // 
            // PanelGrid
            // 
            this.PanelGrid.Location = new System.Drawing.Point(0, 118);
            this.PanelGrid.Size = new System.Drawing.Size(442, 246);
            this.PanelGrid.Controls.SetChildIndex(this.PanelEdicionLin, 0);
            this.PanelGrid.Controls.SetChildIndex(this.PCentral, 0);
            // 
            // PDerecho
            // 
            this.PDerecho.Location = new System.Drawing.Point(507, 53);
            this.PDerecho.Size = new System.Drawing.Size(358, 364);
            this.PDerecho.Controls.SetChildIndex(this.TabControlDerecho, 0);
            // 
            // metroLabel1
            // 
            metroLabel1.AutoSize = true;
            metroLabel1.Location = new System.Drawing.Point(248, 22);
            metroLabel1.Name = "cantidadLabel";
            metroLabel1.Size = new System.Drawing.Size(65, 19);
            metroLabel1.TabIndex = 6;
            metroLabel1.Text = "Cantidad:";
            // 
            // metroLabel2
            // 
            metroLabel2.AutoSize = true;
            metroLabel2.Location = new System.Drawing.Point(6, 22);
            metroLabel2.Name = "codebarLabel";
            metroLabel2.Size = new System.Drawing.Size(65, 19);
            metroLabel2.TabIndex = 3;
            metroLabel2.Text = "Codebar:";
            // 
            // idAlmacenDestinoLabel
            // 
            this.idAlmacenDestinoLabel.AutoSize = true;
            this.idAlmacenDestinoLabel.Location = new System.Drawing.Point(16, 38);
            this.idAlmacenDestinoLabel.Name = "idAlmacenDestinoLabel";
            this.idAlmacenDestinoLabel.Size = new System.Drawing.Size(55, 19);
            this.idAlmacenDestinoLabel.TabIndex = 30;
            this.idAlmacenDestinoLabel.Text = "Destino:";
            // 
            // traspasoDtoBindingSource
            // 
            this.traspasoDtoBindingSource.DataSource = typeof(CommonUtils.objetosDTOs.traspasoDto);
            this.traspasoDtoBindingSource.AddingNew += new System.ComponentModel.AddingNewEventHandler(this.traspasoDtoBindingSource_AddingNew);
            // 
            // idAlmacenDestinoComboBox
            // 
            this.idAlmacenDestinoComboBox.DataBindings.Add(new System.Windows.Forms.Binding("SelectedValue", this.traspasoDtoBindingSource, "IdAlmacenDestino", true));
            this.idAlmacenDestinoComboBox.DataSource = this.almacenDtoBindingSource1;
            this.idAlmacenDestinoComboBox.DisplayMember = "Nombre";
            this.idAlmacenDestinoComboBox.FormattingEnabled = true;
            this.idAlmacenDestinoComboBox.ItemHeight = 19;
            this.idAlmacenDestinoComboBox.Location = new System.Drawing.Point(93, 34);
            this.idAlmacenDestinoComboBox.Name = "idAlmacenDestinoComboBox";
            this.idAlmacenDestinoComboBox.Size = new System.Drawing.Size(113, 25);
            this.idAlmacenDestinoComboBox.TabIndex = 2;
            this.idAlmacenDestinoComboBox.UseSelectable = true;
            this.idAlmacenDestinoComboBox.ValueMember = "Id";
            // 
            // almacenDtoBindingSource1
            // 
            this.almacenDtoBindingSource1.DataSource = typeof(CommonUtils.objetosDTOs.almacenDto);
            // 
            // traspasoLineaDtoBindingSource
            // 
            this.traspasoLineaDtoBindingSource.DataSource = typeof(CommonUtils.objetosDTOs.traspasoLineaDto);
            this.traspasoLineaDtoBindingSource.AddingNew += new System.ComponentModel.AddingNewEventHandler(this.traspasoLineaDtoBindingSource_AddingNew);
            // 
            // traspasoLineaDtoDataGridView
            // 
            this.traspasoLineaDtoDataGridView.AllowUserToResizeRows = false;
            this.traspasoLineaDtoDataGridView.AutoGenerateColumns = false;
            this.traspasoLineaDtoDataGridView.BackgroundColor = System.Drawing.Color.White;
            this.traspasoLineaDtoDataGridView.BorderStyle = System.Windows.Forms.BorderStyle.None;
            this.traspasoLineaDtoDataGridView.CellBorderStyle = System.Windows.Forms.DataGridViewCellBorderStyle.None;
            this.traspasoLineaDtoDataGridView.ColumnHeadersBorderStyle = System.Windows.Forms.DataGridViewHeaderBorderStyle.None;
            dataGridViewCellStyle1.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
            dataGridViewCellStyle1.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(170)))), ((int)(((byte)(170)))), ((int)(((byte)(170)))));
            dataGridViewCellStyle1.Font = new System.Drawing.Font("Segoe UI", 11F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Pixel);
            dataGridViewCellStyle1.ForeColor = System.Drawing.Color.Black;
            dataGridViewCellStyle1.SelectionBackColor = System.Drawing.Color.FromArgb(((int)(((byte)(0)))), ((int)(((byte)(198)))), ((int)(((byte)(247)))));
            dataGridViewCellStyle1.SelectionForeColor = System.Drawing.Color.Black;
            dataGridViewCellStyle1.WrapMode = System.Windows.Forms.DataGridViewTriState.True;
            this.traspasoLineaDtoDataGridView.ColumnHeadersDefaultCellStyle = dataGridViewCellStyle1;
            this.traspasoLineaDtoDataGridView.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            this.traspasoLineaDtoDataGridView.Columns.AddRange(new System.Windows.Forms.DataGridViewColumn[] {
            this.dataGridViewTextBoxColumn1,
            this.Articulo,
            this.Opciones,
            this.Cantidad});
            this.traspasoLineaDtoDataGridView.DataSource = this.traspasoLineaDtoBindingSource;
            dataGridViewCellStyle2.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
            dataGridViewCellStyle2.BackColor = System.Drawing.Color.White;
            dataGridViewCellStyle2.Font = new System.Drawing.Font("Segoe UI", 11F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Pixel);
            dataGridViewCellStyle2.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(136)))), ((int)(((byte)(136)))), ((int)(((byte)(136)))));
            dataGridViewCellStyle2.SelectionBackColor = System.Drawing.Color.FromArgb(((int)(((byte)(0)))), ((int)(((byte)(198)))), ((int)(((byte)(247)))));
            dataGridViewCellStyle2.SelectionForeColor = System.Drawing.Color.Black;
            dataGridViewCellStyle2.WrapMode = System.Windows.Forms.DataGridViewTriState.False;
            this.traspasoLineaDtoDataGridView.DefaultCellStyle = dataGridViewCellStyle2;
            this.traspasoLineaDtoDataGridView.Dock = System.Windows.Forms.DockStyle.Fill;
            this.traspasoLineaDtoDataGridView.EnableHeadersVisualStyles = false;
            this.traspasoLineaDtoDataGridView.Font = new System.Drawing.Font("Segoe UI", 11F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Pixel);
            this.traspasoLineaDtoDataGridView.GridColor = System.Drawing.Color.White;
            this.traspasoLineaDtoDataGridView.Location = new System.Drawing.Point(0, 0);
            this.traspasoLineaDtoDataGridView.Name = "traspasoLineaDtoDataGridView";
            this.traspasoLineaDtoDataGridView.RowHeadersBorderStyle = System.Windows.Forms.DataGridViewHeaderBorderStyle.None;
            dataGridViewCellStyle3.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
            dataGridViewCellStyle3.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(170)))), ((int)(((byte)(170)))), ((int)(((byte)(170)))));
            dataGridViewCellStyle3.Font = new System.Drawing.Font("Segoe UI", 11F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Pixel);
            dataGridViewCellStyle3.ForeColor = System.Drawing.Color.Black;
            dataGridViewCellStyle3.SelectionBackColor = System.Drawing.Color.FromArgb(((int)(((byte)(0)))), ((int)(((byte)(198)))), ((int)(((byte)(247)))));
            dataGridViewCellStyle3.SelectionForeColor = System.Drawing.Color.Black;
            dataGridViewCellStyle3.WrapMode = System.Windows.Forms.DataGridViewTriState.True;
            this.traspasoLineaDtoDataGridView.RowHeadersDefaultCellStyle = dataGridViewCellStyle3;
            this.traspasoLineaDtoDataGridView.RowHeadersWidthSizeMode = System.Windows.Forms.DataGridViewRowHeadersWidthSizeMode.DisableResizing;
            this.traspasoLineaDtoDataGridView.SelectionMode = System.Windows.Forms.DataGridViewSelectionMode.FullRowSelect;
            this.traspasoLineaDtoDataGridView.Size = new System.Drawing.Size(442, 192);
            this.traspasoLineaDtoDataGridView.TabIndex = 4;
            // 
            // dataGridViewTextBoxColumn1
            // 
            this.dataGridViewTextBoxColumn1.DataPropertyName = "Id";
            this.dataGridViewTextBoxColumn1.HeaderText = "Id";
            this.dataGridViewTextBoxColumn1.Name = "dataGridViewTextBoxColumn1";
            // 
            // Articulo
            // 
            this.Articulo.DataPropertyName = "Articulo";
            this.Articulo.HeaderText = "Articulo";
            this.Articulo.Name = "Articulo";
            this.Articulo.ReadOnly = true;
            this.Articulo.Width = 200;
            // 
            // Opciones
            // 
            this.Opciones.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.Fill;
            this.Opciones.DataPropertyName = "Opciones";
            this.Opciones.HeaderText = "Opciones";
            this.Opciones.Name = "Opciones";
            this.Opciones.ReadOnly = true;
            // 
            // Cantidad
            // 
            this.Cantidad.DataPropertyName = "Cantidad";
            this.Cantidad.HeaderText = "Cantidad";
            this.Cantidad.Name = "Cantidad";
            // 
            // cantidadTextBox
            // 
            // 
            // 
            // 
            this.cantidadTextBox.CustomButton.Image = null;
            this.cantidadTextBox.CustomButton.Location = new System.Drawing.Point(76, 1);
            this.cantidadTextBox.CustomButton.Name = "";
            this.cantidadTextBox.CustomButton.Size = new System.Drawing.Size(23, 23);
            this.cantidadTextBox.CustomButton.Style = MetroFramework.MetroColorStyle.Blue;
            this.cantidadTextBox.CustomButton.TabIndex = 1;
            this.cantidadTextBox.CustomButton.Theme = MetroFramework.MetroThemeStyle.Light;
            this.cantidadTextBox.CustomButton.UseSelectable = true;
            this.cantidadTextBox.CustomButton.Visible = false;
            this.cantidadTextBox.DataBindings.Add(new System.Windows.Forms.Binding("Text", this.traspasoLineaDtoBindingSource, "Cantidad", true));
            this.cantidadTextBox.Lines = new string[0];
            this.cantidadTextBox.Location = new System.Drawing.Point(313, 19);
            this.cantidadTextBox.MaxLength = 32767;
            this.cantidadTextBox.Name = "cantidadTextBox";
            this.cantidadTextBox.PasswordChar = '\0';
            this.cantidadTextBox.ScrollBars = System.Windows.Forms.ScrollBars.None;
            this.cantidadTextBox.SelectedText = "";
            this.cantidadTextBox.SelectionLength = 0;
            this.cantidadTextBox.SelectionStart = 0;
            this.cantidadTextBox.ShortcutsEnabled = true;
            this.cantidadTextBox.Size = new System.Drawing.Size(100, 25);
            this.cantidadTextBox.TabIndex = 5;
            this.cantidadTextBox.UseSelectable = true;
            this.cantidadTextBox.WaterMarkColor = System.Drawing.Color.FromArgb(((int)(((byte)(109)))), ((int)(((byte)(109)))), ((int)(((byte)(109)))));
            this.cantidadTextBox.WaterMarkFont = new System.Drawing.Font("Segoe UI", 12F, System.Drawing.FontStyle.Italic, System.Drawing.GraphicsUnit.Pixel);
            this.cantidadTextBox.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.cantidadTextBox_KeyPress);
            // 
            // codebarTextBox
            // 
            // 
            // 
            // 
            this.codebarTextBox.CustomButton.Image = null;
            this.codebarTextBox.CustomButton.Location = new System.Drawing.Point(76, 1);
            this.codebarTextBox.CustomButton.Name = "";
            this.codebarTextBox.CustomButton.Size = new System.Drawing.Size(23, 23);
            this.codebarTextBox.CustomButton.Style = MetroFramework.MetroColorStyle.Blue;
            this.codebarTextBox.CustomButton.TabIndex = 1;
            this.codebarTextBox.CustomButton.Theme = MetroFramework.MetroThemeStyle.Light;
            this.codebarTextBox.CustomButton.UseSelectable = true;
            this.codebarTextBox.CustomButton.Visible = false;
            this.codebarTextBox.DataBindings.Add(new System.Windows.Forms.Binding("Text", this.traspasoLineaDtoBindingSource, "Codebar", true));
            this.codebarTextBox.Lines = new string[0];
            this.codebarTextBox.Location = new System.Drawing.Point(78, 19);
            this.codebarTextBox.MaxLength = 32767;
            this.codebarTextBox.Name = "codebarTextBox";
            this.codebarTextBox.PasswordChar = '\0';
            this.codebarTextBox.ScrollBars = System.Windows.Forms.ScrollBars.None;
            this.codebarTextBox.SelectedText = "";
            this.codebarTextBox.SelectionLength = 0;
            this.codebarTextBox.SelectionStart = 0;
            this.codebarTextBox.ShortcutsEnabled = true;
            this.codebarTextBox.Size = new System.Drawing.Size(100, 25);
            this.codebarTextBox.TabIndex = 4;
            this.codebarTextBox.UseSelectable = true;
            this.codebarTextBox.WaterMarkColor = System.Drawing.Color.FromArgb(((int)(((byte)(109)))), ((int)(((byte)(109)))), ((int)(((byte)(109)))));
            this.codebarTextBox.WaterMarkFont = new System.Drawing.Font("Segoe UI", 12F, System.Drawing.FontStyle.Italic, System.Drawing.GraphicsUnit.Pixel);
            // 
            // ucObservaciones1
            // 
            this.ucObservaciones1.Location = new System.Drawing.Point(14, 60);
            this.ucObservaciones1.Name = "ucObservaciones1";
            this.ucObservaciones1.Size = new System.Drawing.Size(406, 27);
            this.ucObservaciones1.TabIndex = 32;
            this.ucObservaciones1.UseSelectable = true;
            // 
            // uc_traspasos
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.Name = "uc_traspasos";
            this.Size = new System.Drawing.Size(865, 417);
            this.OnYaHeRefrescao += new TPV.uc_mant.yaHeRefrescao(this.uc_traspasos_OnYaHeRefrescao);
            this.onAfterEstadoForm += new TPV.uc_mant.AfterEstadoForm(this.uc_traspasos_onAfterEstadoForm);
            ((System.ComponentModel.ISupportInitialize)(this.almacenDtoBindingSource)).EndInit();
            this.PanelEdicionLin.ResumeLayout(false);
            this.PanelEdicionLin.PerformLayout();
            this.PCentral.ResumeLayout(false);
            this.TabControlDerecho.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.docEstadoTransicionLogDtoBindingSource)).EndInit();
            this.PanelEdicion.ResumeLayout(false);
            this.PanelEdicion.PerformLayout();
            this.PanelGrid.ResumeLayout(false);
            this.PDerecho.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.traspasoDtoBindingSource)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.almacenDtoBindingSource1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.traspasoLineaDtoBindingSource)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.traspasoLineaDtoDataGridView)).EndInit();
            this.ResumeLayout(false);
        }

        #endregion

        private System.Windows.Forms.BindingSource traspasoDtoBindingSource;
        private MetroComboBox idAlmacenDestinoComboBox;
        private BindingSource almacenDtoBindingSource1;
        private MetroLabel idAlmacenDestinoLabel;
        private BindingSource traspasoLineaDtoBindingSource;
        private MetroGrid traspasoLineaDtoDataGridView;
        private DataGridViewTextBoxColumn dataGridViewTextBoxColumn1;
        private DataGridViewTextBoxColumn Articulo;
        private DataGridViewTextBoxColumn Opciones;
        private DataGridViewTextBoxColumn Cantidad;
        private MetroTextBox cantidadTextBox;
        private MetroTextBox codebarTextBox;
        private ucObservaciones ucObservaciones1;
    }
}
