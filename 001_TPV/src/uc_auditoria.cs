/*
 * Shows audit entries joined with the matching person data in a grid; bind runs the query, binds
 * the first result table and then applies the shared grid styling.
 */
using System;
using System.Data;
using System.Windows.Forms;
using CommonUtils;
using CommonUtils.objetosDTOs;

namespace TPV
{
    public partial class uc_auditoria : uc_objeto
    {
        public uc_auditoria()
        {
            InitializeComponent();
        }

        public override void bind()
        {
            base.bind();
            DataBase db = new DataBase();
            DateTime desde = dtFecha1.Value;
            DateTime hasta = dtFecha2.Value;
            string sql = @"SELECT nif.nombre, nif.apellido1, nif.apellido2, auditoria.fecha_hora, auditoria.descripcion_accion 
                            FROM auditoria INNER JOIN nif ON auditoria.cod_nif = nif.codigo_nif";
            DataSet ds = db.ExecuteDataSet(sql);
            dgAuditoria.DataSource = ds.Tables[0];
            // Index 4 is descripcion_accion, the fifth column in the SELECT, so changing the
            // column order in the query changes which column gets the 200 px width.
            dgAuditoria.Columns[4].Width = 200;
            this.dgAuditoria.Show();
            utilidades.gridconmojo(dgAuditoria);
        }
    }
}
