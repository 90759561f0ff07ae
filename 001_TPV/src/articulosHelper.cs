/*
 * Finds the article detail for a pair of ids: a detail id, or else a base article id from which a
 * detail is built by copying. It never returns null, because it falls back to an empty detail.
 */
using CommonUtils.objetosDTOs;
using CommonUtils;
using System.Windows.Forms;

namespace TPV
{
    class articulosHelper
    {
        public static articuloDetDto getArticuloDetDto(int IdArticulo, int IdArticuloDet)
        {
            // los articulos detalle pueden venir de dos sitios, hay que tenerlo en cuenta
            articuloDetDto art = null;
            int idArt = IdArticuloDet;
            int idABuscar = IdArticulo;
            ListasDatos listas = new ListasDatos();
            // A positive detail id wins and the base id is ignored, so (5, 12) looks up detail 12
            // only. A null from that lookup still reaches the fallback below.
            if (idArt > 0)
            {
                if (idArt > 0)
                {
                    art = listas.dameObjetoPorId<articuloDetDto>(idArt);
                }
                else
                {
                    art = null;
                }
            }
            else
            {
                // When both ids are zero or negative, no lookup runs and the caller gets a blank
                // detail.
                if (idABuscar > 0)
                {
                    if (idABuscar > 0)
                    {
                        articuloDto artb = listas.dameObjetoPorId<articuloDto>(idABuscar);
                        art = new articuloDetDto();
                        art.copiaArticulo(artb);
                    }
                }
            }
            // en último caso nos inventamos uno
            if (art == null)
            {
                art = new articuloDetDto();
            }
            return art;
        }
    }
}
