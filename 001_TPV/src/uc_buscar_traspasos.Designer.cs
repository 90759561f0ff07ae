using CommonUtils.objetosDTOs;
using MetroFramework.Controls;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;

namespace TPV
{
    public partial class uc_buscar_traspasos
    {
        /// <summary> 
        /// Required designer variable.
        /// </summary>
        private System.ComponentModel.IContainer components = null;

        private MetroGrid traspasoDtoDataGridView;
        private System.Windows.Forms.BindingSource traspasoDtoBindingSource;
        private System.Windows.Forms.BindingSource traspasoDtoFiltroBindingSource;
        private MetroComboBox idAlmacenDestinoComboBox;
        private System.Windows.Forms.BindingSource almacenDtoBindingSource1;
        private System.Windows.Forms.DataGridViewTextBoxColumn dataGridViewTextBoxColumn8;
        private System.Windows.Forms.DataGridViewTextBoxColumn Estado;
        private System.Windows.Forms.DataGridViewTextBoxColumn dataGridViewTextBoxColumn2;
        private System.Windows.Forms.DataGridViewComboBoxColumn dataGridViewTextBoxColumn3;
        private System.Windows.Forms.DataGridViewComboBoxColumn dataGridViewTextBoxColumn1;
        private System.Windows.Forms.DataGridViewTextBoxColumn dataGridViewTextBoxColumn6;
        private System.Windows.Forms.DataGridViewTextBoxColumn dataGridViewTextBoxColumn7;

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
            this.traspasoDtoBindingSource = new System.Windows.Forms.BindingSource(this.components);
            this.traspasoDtoDataGridView = new MetroFramework.Controls.MetroGrid();
            this.dataGridViewTextBoxColumn8 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.Estado = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.dataGridViewTextBoxColumn2 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.dataGridViewTextBoxColumn3 = new System.Windows.Forms.DataGridViewComboBoxColumn();
            this.dataGridViewTextBoxColumn1 = new System.Windows.Forms.DataGridViewComboBoxColumn();
            this.dataGridViewTextBoxColumn6 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.dataGridViewTextBoxColumn7 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.traspasoDtoFiltroBindingSource = new System.Windows.Forms.BindingSource(this.components);
            this.idAlmacenDestinoComboBox = new MetroFramework.Controls.MetroComboBox();
            this.almacenDtoBindingSource1 = new System.Windows.Forms.BindingSource(this.components);
            MetroFramework.Controls.MetroLabel idAlmacenDestinoLabel = new MetroFramework.Controls.MetroLabel();
            this.PCentral.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.almacenDtoBindingSource)).BeginInit();
            this.PSuperior.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.traspasoDtoBindingSource)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.traspasoDtoDataGridView)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.traspasoDtoFiltroBindingSource)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.almacenDtoBindingSource1)).BeginInit();
            this.SuspendLayout();
            // 
            // PCentral
            // 
            this.PCentral.AutoScroll = true;
            this.PCentral.Controls.Add(this.traspasoDtoDataGridView);
            this.PCentral.HorizontalScrollbar = true;
            this.PCentral.Size = new System.Drawing.Size(678, 228);
            this.PCentral.VerticalScrollbar = true;
            // 
            // PSuperior
            // 
            this.PSuperior.Controls.Add(idAlmacenDestinoLabel);
            this.PSuperior.Controls.Add(this.idAlmacenDestinoComboBox);
            this.PSuperior.Size = new System.Drawing.Size(678, 77);
            this.PSuperior.Controls.SetChildIndex(this.idAlmacenLabel, 0);
            this.PSuperior.Controls.SetChildIndex(this.idAlmacenDestinoComboBox, 0);
            this.PSuperior.Controls.SetChildIndex(idAlmacenDestinoLabel, 0);
            // 
            // idAlmacenDestinoLabel
            // 
            idAlmacenDestinoLabel.AutoSize = true;
            idAlmacenDestinoLabel.BackColor = System.Drawing.Color.Transparent;
            idAlmacenDestinoLabel.Location = new System.Drawing.Point(206, 44);
            idAlmacenDestinoLabel.Name = "idAlmacenDestinoLabel";
            idAlmacenDestinoLabel.Size = new System.Drawing.Size(55, 19);
            idAlmacenDestinoLabel.TabIndex = 7;
            idAlmacenDestinoLabel.Text = "Destino:";
            // 
            // traspasoDtoBindingSource
            // 
            this.traspasoDtoBindingSource.DataSource = typeof(CommonUtils.objetosDTOs.traspasoDto);
            // 
            // traspasoDtoDataGridView
            // 
            this.traspasoDtoDataGridView.AllowUserToResizeRows = false;
            this.traspasoDtoDataGridView.AutoGenerateColumns = false;
            this.traspasoDtoDataGridView.BackgroundColor = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(255)))), ((int)(((byte)(255)))));
            this.traspasoDtoDataGridView.BorderStyle = System.Windows.Forms.BorderStyle.None;
            this.traspasoDtoDataGridView.CellBorderStyle = System.Windows.Forms.DataGridViewCellBorderStyle.None;
            this.traspasoDtoDataGridView.ColumnHeadersBorderStyle = System.Windows.Forms.DataGridViewHeaderBorderStyle.None;
            this.traspasoDtoDataGridView.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            this.traspasoDtoDataGridView.Columns.AddRange(new System.Windows.Forms.DataGridViewColumn[] {
            this.dataGridViewTextBoxColumn8,
            this.Estado,
            this.dataGridViewTextBoxColumn2,
            this.dataGridViewTextBoxColumn3,
            this.dataGridViewTextBoxColumn1,
            this.dataGridViewTextBoxColumn6,
            this.dataGridViewTextBoxColumn7});
            this.traspasoDtoDataGridView.DataSource = this.traspasoDtoBindingSource;
            this.traspasoDtoDataGridView.Dock = System.Windows.Forms.DockStyle.Fill;
            this.traspasoDtoDataGridView.EnableHeadersVisualStyles = false;
            this.traspasoDtoDataGridView.Font = new System.Drawing.Font("Segoe UI", 11F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Pixel);
            this.traspasoDtoDataGridView.GridColor = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(255)))), ((int)(((byte)(255)))));
            this.traspasoDtoDataGridView.Location = new System.Drawing.Point(0, 0);
            this.traspasoDtoDataGridView.Name = "traspasoDtoDataGridView";
            this.traspasoDtoDataGridView.RowHeadersBorderStyle = System.Windows.Forms.DataGridViewHeaderBorderStyle.None;
            this.traspasoDtoDataGridView.RowHeadersWidthSizeMode = System.Windows.Forms.DataGridViewRowHeadersWidthSizeMode.DisableResizing;
            this.traspasoDtoDataGridView.SelectionMode = System.Windows.Forms.DataGridViewSelectionMode.FullRowSelect;
            this.traspasoDtoDataGridView.Size = new System.Drawing.Size(678, 228);
            this.traspasoDtoDataGridView.TabIndex = 0;
            // 
            // dataGridViewTextBoxColumn8
            // 
            this.dataGridViewTextBoxColumn8.DataPropertyName = "Id";
            this.dataGridViewTextBoxColumn8.HeaderText = "Id";
            this.dataGridViewTextBoxColumn8.Name = "dataGridViewTextBoxColumn8";
            this.dataGridViewTextBoxColumn8.Width = 50;
            // 
            // Estado
            // 
            this.Estado.DataPropertyName = "EstadoDescripcion";
            this.Estado.HeaderText = "Estado";
            this.Estado.Name = "Estado";
            this.Estado.ReadOnly = true;
            // 
            // dataGridViewTextBoxColumn2
            // 
            this.dataGridViewTextBoxColumn2.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.Fill;
            this.dataGridViewTextBoxColumn2.DataPropertyName = "Fecha";
            this.dataGridViewTextBoxColumn2.HeaderText = "Fecha";
            this.dataGridViewTextBoxColumn2.Name = "dataGridViewTextBoxColumn2";
            // 
            // dataGridViewTextBoxColumn3
            // 
            this.dataGridViewTextBoxColumn3.DataPropertyName = "IdAlmacen";
            this.dataGridViewTextBoxColumn3.DataSource = this.almacenDtoBindingSource;
            this.dataGridViewTextBoxColumn3.DisplayMember = "Nombre";
            this.dataGridViewTextBoxColumn3.DisplayStyle = System.Windows.Forms.DataGridViewComboBoxDisplayStyle.Nothing;
            this.dataGridViewTextBoxColumn3.HeaderText = "Origen";
            this.dataGridViewTextBoxColumn3.Name = "dataGridViewTextBoxColumn3";
            this.dataGridViewTextBoxColumn3.Resizable = System.Windows.Forms.DataGridViewTriState.True;
            this.dataGridViewTextBoxColumn3.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.Automatic;
            this.dataGridViewTextBoxColumn3.ValueMember = "Id";
            this.dataGridViewTextBoxColumn3.Width = 150;
            // 
            // dataGridViewTextBoxColumn1
            // 
            this.dataGridViewTextBoxColumn1.DataPropertyName = "IdAlmacenDestino";
            this.dataGridViewTextBoxColumn1.DataSource = this.almacenDtoBindingSource;
            this.dataGridViewTextBoxColumn1.DisplayMember = "Nombre";
            this.dataGridViewTextBoxColumn1.DisplayStyle = System.Windows.Forms.DataGridViewComboBoxDisplayStyle.Nothing;
            this.dataGridViewTextBoxColumn1.HeaderText = "Destino";
            this.dataGridViewTextBoxColumn1.Name = "dataGridViewTextBoxColumn1";
            this.dataGridViewTextBoxColumn1.Resizable = System.Windows.Forms.DataGridViewTriState.True;
            this.dataGridViewTextBoxColumn1.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.Automatic;
            this.dataGridViewTextBoxColumn1.ValueMember = "Id";
            this.dataGridViewTextBoxColumn1.Width = 150;
            // 
            // dataGridViewTextBoxColumn6
            // 
            this.dataGridViewTextBoxColumn6.DataPropertyName = "TotalArticulos";
            this.dataGridViewTextBoxColumn6.HeaderText = "Art.";
            this.dataGridViewTextBoxColumn6.Name = "dataGridViewTextBoxColumn6";
            this.dataGridViewTextBoxColumn6.ReadOnly = true;
            this.dataGridViewTextBoxColumn6.Width = 70;
            // 
            // dataGridViewTextBoxColumn7
            // 
            this.dataGridViewTextBoxColumn7.DataPropertyName = "TotalUnidades";
            this.dataGridViewTextBoxColumn7.HeaderText = "Unds.";
            this.dataGridViewTextBoxColumn7.Name = "dataGridViewTextBoxColumn7";
            this.dataGridViewTextBoxColumn7.ReadOnly = true;
            this.dataGridViewTextBoxColumn7.Width = 70;
            // 
            // traspasoDtoFiltroBindingSource
            // 
            this.traspasoDtoFiltroBindingSource.DataSource = typeof(CommonUtils.objetosDTOs.traspasoDtoFiltro);
            // 
            // idAlmacenDestinoComboBox
            // 
            this.idAlmacenDestinoComboBox.DataBindings.Add(new System.Windows.Forms.Binding("SelectedValue", this.traspasoDtoFiltroBindingSource, "IdAlmacenDestino", true));
            this.idAlmacenDestinoComboBox.DataSource = this.almacenDtoBindingSource1;
            this.idAlmacenDestinoComboBox.DisplayMember = "Nombre";
            this.idAlmacenDestinoComboBox.FormattingEnabled = true;
            this.idAlmacenDestinoComboBox.ItemHeight = 19;
            this.idAlmacenDestinoComboBox.Location = new System.Drawing.Point(273, 42);
            this.idAlmacenDestinoComboBox.Name = "idAlmacenDestinoComboBox";
            this.idAlmacenDestinoComboBox.Size = new System.Drawing.Size(183, 25);
            this.idAlmacenDestinoComboBox.TabIndex = 3;
            this.idAlmacenDestinoComboBox.UseSelectable = true;
            this.idAlmacenDestinoComboBox.ValueMember = "Id";
            // 
            // almacenDtoBindingSource1
            // 
            this.almacenDtoBindingSource1.DataSource = typeof(CommonUtils.objetosDTOs.almacenDto);
            // 
            // uc_buscar_traspasos
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.Name = "uc_buscar_traspasos";
            this.Size = new System.Drawing.Size(743, 410);
            this.PCentral.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.almacenDtoBindingSource)).EndInit();
            this.PSuperior.ResumeLayout(false);
            this.PSuperior.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.traspasoDtoBindingSource)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.traspasoDtoDataGridView)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.traspasoDtoFiltroBindingSource)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.almacenDtoBindingSource1)).EndInit();
            this.ResumeLayout(false);

        }

        #endregion
    }
}
