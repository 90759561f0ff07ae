namespace TPV
{
    partial class uc_auditoria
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
            this.dgAuditoria = new System.Windows.Forms.DataGridView();
            this.dateTimePicker1 = new System.Windows.Forms.DateTimePicker();
            this.dtFecha1 = new System.Windows.Forms.DateTimePicker();
            this.dtFecha2 = new System.Windows.Forms.DateTimePicker();
            this.label1 = new System.Windows.Forms.Label();
            this.label2 = new System.Windows.Forms.Label();
            ((System.ComponentModel.ISupportInitialize)(this.dgAuditoria)).BeginInit();
            this.SuspendLayout();
            // 
            // dgAuditoria
            // 
            this.dgAuditoria.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            this.dgAuditoria.Location = new System.Drawing.Point(30, 56);
            this.dgAuditoria.Name = "dgAuditoria";
            this.dgAuditoria.Size = new System.Drawing.Size(684, 266);
            this.dgAuditoria.TabIndex = 2;
            // 
            // dateTimePicker1
            // 
            this.dateTimePicker1.Location = new System.Drawing.Point(-15, -15);
            this.dateTimePicker1.Name = "dateTimePicker1";
            this.dateTimePicker1.Size = new System.Drawing.Size(200, 20);
            this.dateTimePicker1.TabIndex = 3;
            // 
            // dtFecha1
            // 
            this.dtFecha1.Location = new System.Drawing.Point(48, 360);
            this.dtFecha1.Name = "dtFecha1";
            this.dtFecha1.Size = new System.Drawing.Size(200, 20);
            this.dtFecha1.TabIndex = 4;
            // 
            // dtFecha2
            // 
            this.dtFecha2.Location = new System.Drawing.Point(400, 360);
            this.dtFecha2.Name = "dtFecha2";
            this.dtFecha2.Size = new System.Drawing.Size(200, 20);
            this.dtFecha2.TabIndex = 5;
            // 
            // label1
            // 
            this.label1.AutoSize = true;
            this.label1.Location = new System.Drawing.Point(45, 344);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(38, 13);
            this.label1.TabIndex = 6;
            this.label1.Text = "Desde";
            // 
            // label2
            // 
            this.label2.AutoSize = true;
            this.label2.Location = new System.Drawing.Point(397, 344);
            this.label2.Name = "label2";
            this.label2.Size = new System.Drawing.Size(35, 13);
            this.label2.TabIndex = 7;
            this.label2.Text = "Hasta";
            // 
            // uc_auditoria
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.Controls.Add(this.dateTimePicker1);
            this.Controls.Add(this.dgAuditoria);
            this.Controls.Add(this.label1);
            this.Controls.Add(this.dtFecha2);
            this.Controls.Add(this.label2);
            this.Controls.Add(this.dtFecha1);
            this.Name = "uc_auditoria";
            this.Size = new System.Drawing.Size(810, 417);
            this.Controls.SetChildIndex(this.dtFecha1, 0);
            this.Controls.SetChildIndex(this.label2, 0);
            this.Controls.SetChildIndex(this.dtFecha2, 0);
            this.Controls.SetChildIndex(this.label1, 0);
            this.Controls.SetChildIndex(this.dgAuditoria, 0);
            this.Controls.SetChildIndex(this.dateTimePicker1, 0);
            ((System.ComponentModel.ISupportInitialize)(this.dgAuditoria)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        private System.Windows.Forms.DataGridView dgAuditoria;
        private System.Windows.Forms.DateTimePicker dateTimePicker1;
        private System.Windows.Forms.DateTimePicker dtFecha1;
        private System.Windows.Forms.DateTimePicker dtFecha2;
        private System.Windows.Forms.Label label1;
        private System.Windows.Forms.Label label2;
    }
}
