// Own code of the client (CommonUtils), written from its callers: the filter of a document
// search (uc_buscar_mov), implemented by the xDtoFiltro classes.
using System;
using System.Collections.Generic;

namespace CommonUtils
{
    public interface IFiltroMov
    {
        void setFechaDesde(DateTime fecha);

        void setFechaHasta(DateTime fecha);

        /// <summary>
        /// The Ids of the document states to look in.
        /// </summary>
        void setEntradaIn(List<int> estados);
    }
}
