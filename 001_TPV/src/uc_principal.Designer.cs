namespace TPV
{
    partial class uc_principal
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
            this.flpBotonera = new System.Windows.Forms.FlowLayoutPanel();
            this.metroTilePresupuestos = new MetroFramework.Controls.MetroTile();
            this.metroTileTickets = new MetroFramework.Controls.MetroTile();
            this.metroTileListadoVenta = new MetroFramework.Controls.MetroTile();
            this.metroTileEntrada = new MetroFramework.Controls.MetroTile();
            this.metroTileTraspasos = new MetroFramework.Controls.MetroTile();
            this.metroTileStock = new MetroFramework.Controls.MetroTile();
            this.flpBotonera.SuspendLayout();
            this.SuspendLayout();
            // 
            // flpBotonera
            // 
            this.flpBotonera.BackColor = System.Drawing.Color.Transparent;
            this.flpBotonera.Controls.Add(this.metroTilePresupuestos);
            this.flpBotonera.Controls.Add(this.metroTileTickets);
            this.flpBotonera.Controls.Add(this.metroTileListadoVenta);
            this.flpBotonera.Controls.Add(this.metroTileEntrada);
            this.flpBotonera.Controls.Add(this.metroTileTraspasos);
            this.flpBotonera.Controls.Add(this.metroTileStock);
            this.flpBotonera.Location = new System.Drawing.Point(197, 100);
            this.flpBotonera.Name = "flpBotonera";
            this.flpBotonera.Size = new System.Drawing.Size(381, 257);
            this.flpBotonera.TabIndex = 1;
            // 
            // metroTilePresupuestos
            // 
            this.metroTilePresupuestos.ActiveControl = null;
            this.metroTilePresupuestos.Location = new System.Drawing.Point(3, 3);
            this.metroTilePresupuestos.Name = "metroTilePresupuestos";
            this.metroTilePresupuestos.Size = new System.Drawing.Size(120, 120);
            this.metroTilePresupuestos.TabIndex = 0;
            this.metroTilePresupuestos.Text = "Presupuestos";
            this.metroTilePresupuestos.TileImage = global::TPV.Properties.Resources.presupuesto2c;
            this.metroTilePresupuestos.TileImageAlign = System.Drawing.ContentAlignment.TopCenter;
            this.metroTilePresupuestos.UseSelectable = true;
            this.metroTilePresupuestos.UseTileImage = true;
            this.metroTilePresupuestos.Click += new System.EventHandler(this.metroTilePresupuestos_Click);
            // 
            // metroTileTickets
            // 
            this.metroTileTickets.ActiveControl = null;
            this.metroTileTickets.Location = new System.Drawing.Point(129, 3);
            this.metroTileTickets.Name = "metroTileTickets";
            this.metroTileTickets.Size = new System.Drawing.Size(120, 120);
            this.metroTileTickets.TabIndex = 1;
            this.metroTileTickets.Text = "Tickets";
            this.metroTileTickets.TileImage = global::TPV.Properties.Resources.tickets2c;
            this.metroTileTickets.TileImageAlign = System.Drawing.ContentAlignment.TopCenter;
            this.metroTileTickets.UseSelectable = true;
            this.metroTileTickets.UseTileImage = true;
            this.metroTileTickets.Click += new System.EventHandler(this.metroTileTickets_Click);
            // 
            // metroTileListadoVenta
            // 
            this.metroTileListadoVenta.ActiveControl = null;
            this.metroTileListadoVenta.Location = new System.Drawing.Point(255, 3);
            this.metroTileListadoVenta.Name = "metroTileListadoVenta";
            this.metroTileListadoVenta.Size = new System.Drawing.Size(120, 120);
            this.metroTileListadoVenta.TabIndex = 2;
            this.metroTileListadoVenta.Text = "Listado de Ventas";
            this.metroTileListadoVenta.TileImage = global::TPV.Properties.Resources.venta;
            this.metroTileListadoVenta.TileImageAlign = System.Drawing.ContentAlignment.TopCenter;
            this.metroTileListadoVenta.UseSelectable = true;
            this.metroTileListadoVenta.UseTileImage = true;
            this.metroTileListadoVenta.Click += new System.EventHandler(this.metroTileListadoVenta_Click);
            // 
            // metroTileEntrada
            // 
            this.metroTileEntrada.ActiveControl = null;
            this.metroTileEntrada.Location = new System.Drawing.Point(3, 129);
            this.metroTileEntrada.Name = "metroTileEntrada";
            this.metroTileEntrada.Size = new System.Drawing.Size(120, 120);
            this.metroTileEntrada.TabIndex = 3;
            this.metroTileEntrada.Text = "Entrada";
            this.metroTileEntrada.TileImage = global::TPV.Properties.Resources.entradas;
            this.metroTileEntrada.TileImageAlign = System.Drawing.ContentAlignment.TopCenter;
            this.metroTileEntrada.UseSelectable = true;
            this.metroTileEntrada.UseTileImage = true;
            this.metroTileEntrada.Click += new System.EventHandler(this.metroTileEntrada_Click);
            // 
            // metroTileTraspasos
            // 
            this.metroTileTraspasos.ActiveControl = null;
            this.metroTileTraspasos.Location = new System.Drawing.Point(129, 129);
            this.metroTileTraspasos.Name = "metroTileTraspasos";
            this.metroTileTraspasos.Size = new System.Drawing.Size(120, 120);
            this.metroTileTraspasos.TabIndex = 4;
            this.metroTileTraspasos.Text = "Traspasos";
            this.metroTileTraspasos.TileImage = global::TPV.Properties.Resources.traspasos;
            this.metroTileTraspasos.TileImageAlign = System.Drawing.ContentAlignment.TopCenter;
            this.metroTileTraspasos.UseSelectable = true;
            this.metroTileTraspasos.UseTileImage = true;
            this.metroTileTraspasos.Click += new System.EventHandler(this.metroTileTraspasos_Click);
            // 
            // metroTileStock
            // 
            this.metroTileStock.ActiveControl = null;
            this.metroTileStock.Location = new System.Drawing.Point(255, 129);
            this.metroTileStock.Name = "metroTileStock";
            this.metroTileStock.Size = new System.Drawing.Size(120, 120);
            this.metroTileStock.TabIndex = 5;
            this.metroTileStock.Text = "Listado de Stock";
            this.metroTileStock.TileImage = global::TPV.Properties.Resources.listadoStock;
            this.metroTileStock.TileImageAlign = System.Drawing.ContentAlignment.TopCenter;
            this.metroTileStock.UseSelectable = true;
            this.metroTileStock.UseTileImage = true;
            this.metroTileStock.Click += new System.EventHandler(this.metroTileStock_Click);
            // 
            // uc_principal
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.Controls.Add(this.flpBotonera);
            this.Name = "uc_principal";
            this.Size = new System.Drawing.Size(760, 400);
            this.Resize += new System.EventHandler(this.uc_principal_Resize);
            this.Controls.SetChildIndex(this.flpBotonera, 0);
            this.flpBotonera.ResumeLayout(false);
            this.ResumeLayout(false);

        }

        private System.Windows.Forms.FlowLayoutPanel flpBotonera;
        private MetroFramework.Controls.MetroTile metroTileTickets;
        private MetroFramework.Controls.MetroTile metroTilePresupuestos;
        private MetroFramework.Controls.MetroTile metroTileListadoVenta;
        private MetroFramework.Controls.MetroTile metroTileEntrada;
        private MetroFramework.Controls.MetroTile metroTileTraspasos;
        private MetroFramework.Controls.MetroTile metroTileStock;
    }
}
