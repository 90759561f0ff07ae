// Own code of the client, written from its callers (etiquetasHelper, uc_entrada, uc_fra_pro,
// uc_traspasos, uc_mov_almacen, uc_presupuestos, uc_pedidos_online): the window that shows a
// report. The callers fill reportViewer1.LocalReport (path, data sources, parameters) and call
// Show(); the report is processed again when the window loads, as the viewer's form does, so a
// caller that only calls Refresh() still sees it.
using System;
using System.Windows.Forms;

namespace TPV.reports
{
    public partial class FReportes : Form
    {
        public FReportes()
        {
            InitializeComponent();
        }

        private void FReportes_Load(object sender, EventArgs e)
        {
            this.reportViewer1.RefreshReport();
        }
    }
}
