/*
 * Holds one label's data (quantity, article ids, name and options), taken from a movement line,
 * and resolves the article detail it points to when asked.
 */
using CommonUtils.objetosDTOs;

namespace TPV
{
    class etiquetas
    {
        /// <summary>
        /// Both texts start empty, so a label made with the parameterless constructor gives empty
        /// strings rather than null until they are set.
        /// </summary>
        string is_denominacion = "";
        string is_opciones = "";
        int ii_cantidad;
        int ii_articulo;
        int ii_articulo_det;
        public etiquetas()
        {

        }
        public etiquetas(movLineaDto mov)
        {
            // The cast drops any fractional quantity, so 2.7 becomes 2.
            ii_cantidad = (int)mov.Cantidad;
            ii_articulo_det = mov.IdArticuloDet;
            ii_articulo = mov.IdArticulo;
            is_denominacion = mov.Articulo;
            is_opciones = mov.Opciones;


        }
        /// <summary>
        /// Looked up again on every read through a new data list. A positive detail id takes
        /// precedence; otherwise a positive article id gives a detail copied from the base article.
        /// </summary>
        public articuloDetDto Articulo
        {
            get
            {

                articuloDetDto art = null;
                ListasDatos listas = new ListasDatos();
                if (ii_articulo_det > 0)
                {
                    art = listas.dameObjetoPorId<articuloDetDto>(ii_articulo_det);
                }
                else
                {
                    // There is no empty fallback here, unlike getArticuloDetDto, so null comes
                    // back when both ids are zero or negative.
                    if (ii_articulo > 0)
                    {
                        articuloDto artb = listas.dameObjetoPorId<articuloDto>(ii_articulo);
                        art = new articuloDetDto();
                        art.copiaArticulo(artb);
                    }
                }
                return art;
            }
        }

        public string Denominacion
        {
            get
            {
                return is_denominacion;
            }
            set
            {
                is_denominacion = value;
            }
        }

        public string Opciones
        {
            get
            {
                return is_opciones;
            }
            set
            {
                is_opciones = value;
            }
        }

        public int Cantidad
        {
            get
            {
                return ii_cantidad;
            }
            set
            {
                ii_cantidad = value;
            }
        }
        public int IdArticulo
        {
            get
            {
                return ii_articulo;
            }
            set
            {
                ii_articulo = value;
            }
        }
        public int IdArticuloDet
        {
            get
            {
                return ii_articulo_det;
            }
            set
            {
                ii_articulo_det = value;
            }
        }
    }
}
