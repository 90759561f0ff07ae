namespace TPV
{
    partial class uc_categorias
    {
        /// <summary> 
        /// Variable del diseñador requerida.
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
        /// Método necesario para admitir el Diseñador. No se puede modificar
        /// el contenido de este método con el editor de código.
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            this.categoriaDtoBindingSource = new System.Windows.Forms.BindingSource(this.components);
            this.activoCheckBox = new System.Windows.Forms.CheckBox();
            this.nombreTextBox = new MetroFramework.Controls.MetroTextBox();
            this.treeView1 = new System.Windows.Forms.TreeView();
            this.dependeTextBox = new MetroFramework.Controls.MetroTextBox();
            MetroFramework.Controls.MetroLabel activoLabel;
            MetroFramework.Controls.MetroLabel dependeLabel1;
            MetroFramework.Controls.MetroLabel nombreLabel;
            this.PanelEdicion.SuspendLayout();
            this.PanelGrid.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.categoriaDtoBindingSource)).BeginInit();
            this.SuspendLayout();
            // 
            // activoLabel
            // 
            activoLabel = new MetroFramework.Controls.MetroLabel();
            activoLabel.AutoSize = true;
            activoLabel.Location = new System.Drawing.Point(450, 53);
            activoLabel.Name = "activoLabel";
            activoLabel.Size = new System.Drawing.Size(48, 19);
            activoLabel.TabIndex = 0;
            activoLabel.Text = "Activo:";
            // 
            // dependeLabel1
            // 
            dependeLabel1 = new MetroFramework.Controls.MetroLabel();
            dependeLabel1.AutoSize = true;
            dependeLabel1.Location = new System.Drawing.Point(22, 53);
            dependeLabel1.Name = "dependeLabel";
            dependeLabel1.Size = new System.Drawing.Size(65, 19);
            dependeLabel1.TabIndex = 2;
            dependeLabel1.Text = "Depende:";
            // 
            // nombreLabel
            // 
            nombreLabel = new MetroFramework.Controls.MetroLabel();
            nombreLabel.AutoSize = true;
            nombreLabel.Location = new System.Drawing.Point(20, 25);
            nombreLabel.Name = "nombreLabel";
            nombreLabel.Size = new System.Drawing.Size(62, 19);
            nombreLabel.TabIndex = 6;
            nombreLabel.Text = "Nombre:";
            // 
            // PanelEdicion
            // 
            this.PanelEdicion.Controls.Add(this.dependeTextBox);
            this.PanelEdicion.Controls.Add(activoLabel);
            this.PanelEdicion.Controls.Add(this.activoCheckBox);
            this.PanelEdicion.Controls.Add(dependeLabel1);
            this.PanelEdicion.Controls.Add(nombreLabel);
            this.PanelEdicion.Controls.Add(this.nombreTextBox);
            this.PanelEdicion.Location = new System.Drawing.Point(0, 293);
            this.PanelEdicion.Size = new System.Drawing.Size(525, 92);
            // 
            // PanelGrid
            // 
            this.PanelGrid.Controls.Add(this.treeView1);
            this.PanelGrid.Size = new System.Drawing.Size(525, 293);
            // 
            // categoriaDtoBindingSource
            // 
            this.categoriaDtoBindingSource.DataSource = typeof(CommonUtils.objetosDTOs.categoriaDto);
            this.categoriaDtoBindingSource.AddingNew += new System.ComponentModel.AddingNewEventHandler(this.categoriaDtoBindingSource_AddingNew);
            // 
            // activoCheckBox
            // 
            this.activoCheckBox.DataBindings.Add(new System.Windows.Forms.Binding("Checked", this.categoriaDtoBindingSource, "Activo", true));
            this.activoCheckBox.Location = new System.Drawing.Point(502, 53);
            this.activoCheckBox.Name = "activoCheckBox";
            this.activoCheckBox.Size = new System.Drawing.Size(15, 24);
            this.activoCheckBox.TabIndex = 2;
            // 
            // nombreTextBox
            // 
            this.nombreTextBox.CustomButton.Image = null;
            this.nombreTextBox.CustomButton.Location = new System.Drawing.Point(403, 1);
            this.nombreTextBox.CustomButton.Name = "";
            this.nombreTextBox.CustomButton.Size = new System.Drawing.Size(23, 23);
            this.nombreTextBox.CustomButton.Style = MetroFramework.MetroColorStyle.Blue;
            this.nombreTextBox.CustomButton.TabIndex = 1;
            this.nombreTextBox.CustomButton.Theme = MetroFramework.MetroThemeStyle.Light;
            this.nombreTextBox.CustomButton.UseSelectable = true;
            this.nombreTextBox.CustomButton.Visible = false;
            this.nombreTextBox.DataBindings.Add(new System.Windows.Forms.Binding("Text", this.categoriaDtoBindingSource, "Descripcion", true));
            this.nombreTextBox.Lines = new string[0];
            this.nombreTextBox.Location = new System.Drawing.Point(90, 22);
            this.nombreTextBox.MaxLength = 32767;
            this.nombreTextBox.Name = "nombreTextBox";
            this.nombreTextBox.PasswordChar = '\0';
            this.nombreTextBox.ScrollBars = System.Windows.Forms.ScrollBars.None;
            this.nombreTextBox.SelectedText = "";
            this.nombreTextBox.SelectionLength = 0;
            this.nombreTextBox.SelectionStart = 0;
            this.nombreTextBox.ShortcutsEnabled = true;
            this.nombreTextBox.Size = new System.Drawing.Size(427, 25);
            this.nombreTextBox.TabIndex = 0;
            this.nombreTextBox.UseSelectable = true;
            this.nombreTextBox.WaterMarkColor = System.Drawing.Color.FromArgb(((int)(((byte)(109)))), ((int)(((byte)(109)))), ((int)(((byte)(109)))));
            this.nombreTextBox.WaterMarkFont = new System.Drawing.Font("Segoe UI", 12F, System.Drawing.FontStyle.Italic, System.Drawing.GraphicsUnit.Pixel);
            // 
            // treeView1
            // 
            this.treeView1.AllowDrop = true;
            this.treeView1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.treeView1.Location = new System.Drawing.Point(0, 0);
            this.treeView1.Name = "treeView1";
            this.treeView1.Size = new System.Drawing.Size(525, 293);
            this.treeView1.TabIndex = 1;
            this.treeView1.ItemDrag += new System.Windows.Forms.ItemDragEventHandler(this.treeView1_ItemDrag);
            this.treeView1.AfterSelect += new System.Windows.Forms.TreeViewEventHandler(this.treeView1_AfterSelect);
            this.treeView1.DragDrop += new System.Windows.Forms.DragEventHandler(this.treeView1_DragDrop);
            this.treeView1.DragEnter += new System.Windows.Forms.DragEventHandler(this.treeView1_DragEnter);
            this.treeView1.DragOver += new System.Windows.Forms.DragEventHandler(this.treeView1_DragOver);
            this.treeView1.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.treeView1_KeyPress);
            // 
            // dependeTextBox
            // 
            this.dependeTextBox.CustomButton.Image = null;
            this.dependeTextBox.CustomButton.Location = new System.Drawing.Point(327, 1);
            this.dependeTextBox.CustomButton.Name = "";
            this.dependeTextBox.CustomButton.Size = new System.Drawing.Size(23, 23);
            this.dependeTextBox.CustomButton.Style = MetroFramework.MetroColorStyle.Blue;
            this.dependeTextBox.CustomButton.TabIndex = 1;
            this.dependeTextBox.CustomButton.Theme = MetroFramework.MetroThemeStyle.Light;
            this.dependeTextBox.CustomButton.UseSelectable = true;
            this.dependeTextBox.CustomButton.Visible = false;
            this.dependeTextBox.DataBindings.Add(new System.Windows.Forms.Binding("Text", this.categoriaDtoBindingSource, "Depende", true));
            this.dependeTextBox.Lines = new string[0];
            this.dependeTextBox.Location = new System.Drawing.Point(90, 50);
            this.dependeTextBox.MaxLength = 32767;
            this.dependeTextBox.Name = "dependeTextBox";
            this.dependeTextBox.PasswordChar = '\0';
            this.dependeTextBox.ScrollBars = System.Windows.Forms.ScrollBars.None;
            this.dependeTextBox.SelectedText = "";
            this.dependeTextBox.SelectionLength = 0;
            this.dependeTextBox.SelectionStart = 0;
            this.dependeTextBox.ShortcutsEnabled = true;
            this.dependeTextBox.Size = new System.Drawing.Size(351, 25);
            this.dependeTextBox.TabIndex = 7;
            this.dependeTextBox.UseSelectable = true;
            this.dependeTextBox.WaterMarkColor = System.Drawing.Color.FromArgb(((int)(((byte)(109)))), ((int)(((byte)(109)))), ((int)(((byte)(109)))));
            this.dependeTextBox.WaterMarkFont = new System.Drawing.Font("Segoe UI", 12F, System.Drawing.FontStyle.Italic, System.Drawing.GraphicsUnit.Pixel);
            // 
            // uc_categorias
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.Name = "uc_categorias";
            this.Size = new System.Drawing.Size(590, 438);
            this.OnYaLoMetio += new TPV.uc_mant.yaLoMetio(this.uc_categorias_OnYaLoMetio);
            this.OnEliminar += new TPV.uc_mant.AfterEliminar(this.uc_categorias_OnEliminar);
            this.OnYaHeRefrescao += new TPV.uc_mant.yaHeRefrescao(this.uc_categorias_OnYaHeRefrescao);
            this.onAfterEstadoForm += new TPV.uc_mant.AfterEstadoForm(this.uc_categorias_onAfterEstadoForm);
            this.PanelEdicion.ResumeLayout(false);
            this.PanelEdicion.PerformLayout();
            this.PanelGrid.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.categoriaDtoBindingSource)).EndInit();
            this.ResumeLayout(false);

        }

        #endregion
        private System.Windows.Forms.BindingSource categoriaDtoBindingSource;
        private System.Windows.Forms.CheckBox activoCheckBox;
        private MetroFramework.Controls.MetroTextBox nombreTextBox;
        private System.Windows.Forms.TreeView treeView1;
        private MetroFramework.Controls.MetroTextBox dependeTextBox;


    }
}
