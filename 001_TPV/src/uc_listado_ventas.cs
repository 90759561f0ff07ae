// Own code of the client, written from its caller (uc_principal's "Listado de ventas" tile, through
// mainface.abrirUC): the tickets of a date range and a warehouse ([TODOS]: every one), searched on
// the server as the ticket search does (ticketDtoFiltro), with the count, units and total of those
// listed.
using System;
using System.Collections.Generic;
using System.ComponentModel;
using CommonUtils;
using CommonUtils.objetosDTOs;

namespace TPV
{
    public partial class uc_listado_ventas : uc_objeto
    {
        private ticketDtoFiltro filtro;
        private List<ticketDto> tickets;

        public uc_listado_ventas()
        {
            InitializeComponent();
            utilidades.gridconmojo(ticketDtoDataGridView);
        }

        public override void bind()
        {
            SetTitulo("Listado de ventas");
            almacenDtoBindingSource.Clear();
            almacenDto todos = new almacenDto();
            todos.Id = 0;
            todos.Nombre = "[TODOS]";
            todos.Referencia = "[TODOS]";
            almacenDtoBindingSource.Add(todos);
            foreach (objetoDto a in new ListasDatos().dameLista<almacenDto>(true))
                almacenDtoBindingSource.Add(a);
            if (contexto.terminal != null && contexto.terminal.IdAlmacen > 0)
                CBAlmacen.SelectedValue = contexto.terminal.IdAlmacen;
            DTDesde.Value = DateTime.Now.Date;
            DTHasta.Value = DateTime.Now.Date;
        }

        private void BBuscar_Click(object sender, EventArgs e)
        {
            // A click while a search runs is ignored.
            if (backgroundWorker1.IsBusy)
                return;
            filtro = new ticketDtoFiltro();
            filtro.FechaDesde = DTDesde.Value.Date;
            filtro.FechaHasta = DTHasta.Value.Date;
            almacenDto a = almacenDtoBindingSource.Current as almacenDto;
            filtro.IdAlmacen = a == null || a.Id == null ? 0 : a.Id.Value;
            SetProgressVisible(true);
            backgroundWorker1.RunWorkerAsync();
        }

        private void backgroundWorker1_DoWork(object sender, DoWorkEventArgs e)
        {
            tickets = new ListasDatos().buscar<ticketDto>(filtro);
        }

        private void backgroundWorker1_RunWorkerCompleted(object sender, RunWorkerCompletedEventArgs e)
        {
            SetProgressVisible(false);
            if (e.Error != null)
            {
                Msg.Error(this, "No se han podido obtener las ventas", e.Error);
                return;
            }
            ticketDtoBindingSource.Clear();
            double unidades = 0, total = 0;
            foreach (ticketDto t in tickets)
            {
                ticketDtoBindingSource.Add(t);
                unidades += t.TotalUnidades;
                total += movimientoDto.redondea(t.Total);
            }
            LTickets.Text = tickets.Count.ToString();
            LUnidades.Text = unidades.ToString("N2");
            LTotal.Text = total.ToString("N2");
        }
    }
}
