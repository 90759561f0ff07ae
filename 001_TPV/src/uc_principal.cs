/*
 * Start screen: bind sets the welcome title and form state, the tile panel is kept centred
 * whenever the control is resized, and each tile opens another screen by passing its name to
 * mainface.abrirUC.
 */
using System;
using System.Windows.Forms;
using CommonUtils;
using MetroFramework;

namespace TPV
{
    public partial class uc_principal : uc_objeto
    {
        public override void bind()
        {
            SetTitulo("Bienvenido " );
            this.EstadoForm();
       }

        public uc_principal()
        {
            InitializeComponent();
        }

        

        /// <summary>
        /// Centres the tile panel using integer division. At the designer size of 760x400 with the
        /// 381x257 panel, this gives Left (760-381)/2 = 189 and Top (400-257)/2 = 71. A control
        /// smaller than the panel gives negative offsets.
        /// </summary>
        private void uc_principal_Resize(object sender, EventArgs e)
        {
            flpBotonera.Left = (this.Width - flpBotonera.Width) / 2;
            flpBotonera.Top = (this.Height - flpBotonera.Height) / 2;
        }

        private void metroTilePresupuestos_Click(object sender, EventArgs e)
        {
            mainface.abrirUC("uc_presupuestos");

        }
        private void metroTileTickets_Click(object sender, EventArgs e)
        {
            mainface.abrirUC("uc_tickets");
        }
        private void metroTileListadoVenta_Click(object sender, EventArgs e)
        {
            mainface.abrirUC("uc_listado_ventas");
        }

        private void metroTileEntrada_Click(object sender, EventArgs e)
        {
            mainface.abrirUC("uc_entrada");
        }

        private void metroTileTraspasos_Click(object sender, EventArgs e)
        {
            mainface.abrirUC("uc_traspasos");
        }

        private void metroTileStock_Click(object sender, EventArgs e)
        {
            mainface.abrirUC("uc_listado_stock");
        }
    }
}
