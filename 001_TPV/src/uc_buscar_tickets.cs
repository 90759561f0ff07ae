/*
 * Ticket search panel on uc_buscar_mov. A ticketDtoFiltro is seeded before setObjetos, and buscar
 * casts the ListasDatos results to movimientoDto. Unlike the receipts panel, bind loads no
 * supplier list.
 */
using System.Collections.Generic;
using System.Windows.Forms;
using CommonUtils.objetosDTOs;
using CommonUtils;

namespace TPV
{
    public partial class uc_buscar_tickets : uc_buscar_mov
    {
        public uc_buscar_tickets()
        {
            InitializeComponent();
            this.ticketDtoFiltroBindingSource.Add(new ticketDtoFiltro());
            setObjetos(ticketDtoBindingSource, ticketDtoDataGridView, ticketDtoFiltroBindingSource, new ticketDto());
        }
        public override List<movimientoDto> buscar(objetoDto filtro)
        {
            ListasDatos LD = new ListasDatos();
            List<ticketDto> Ltickets = LD.buscar<ticketDto>(filtro);
            return Ltickets.ConvertAll(t => (movimientoDto)t);
        }
        public override void bind()
        {
            base.bind();
            // The warehouse selector is enabled only when the ticket permission value is above
            // zero.
            SetAlmacenEnable(Permisos.getPermiso("TOCAR_ALM_EN_TICKETS") >0);
            SetTitulo("Buscador de Tickets");
        }
    }
}
