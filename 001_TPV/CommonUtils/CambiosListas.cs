// Own code of the client (CommonUtils), written from its callers: the result a search with a
// callback hands to that callback (ListasDatos.buscar, uc_mov.documentoEncontrado). Namespace
// CommonUtils.objetosDTOs, because uc_info_art_doc_lin.cs imports only that one.
using System.Collections.Generic;

namespace CommonUtils.objetosDTOs
{
    public class CambiosListas<T>
    {
        /// <summary>
        /// The objects found.
        /// </summary>
        public List<T> nuevos = new List<T>();
    }
}
