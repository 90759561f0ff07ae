// Own code of the client, written from its caller (uc_listado_stock, the article filter): picks
// an article. A barcode typed in the box and Enter, or the button, goes through
// utilidades.procesoBuscarPorCodebar (the cached articles, then the server, then the article
// search dialog); the first article found is the chosen one and its name is shown. Changing the
// text drops the choice, so an empty box means every article.
using System;
using System.Collections.Generic;
using System.Windows.Forms;
using CommonUtils.objetosDTOs;
using MetroFramework.Controls;

namespace TPV
{
    public partial class ucArticulos : MetroUserControl
    {
        private articuloDetDto articulo;
        private bool poniendo;

        public ucArticulos()
        {
            InitializeComponent();
        }

        /// <summary>
        /// The chosen article's id, 0 with none.
        /// </summary>
        public int getIdArticulo()
        {
            return articulo == null ? 0 : articulo.IdArticulo;
        }

        /// <summary>
        /// The chosen article detail's id, 0 with none.
        /// </summary>
        public int getIdArticuloDet()
        {
            return articulo == null || articulo.Id == null ? 0 : articulo.Id.Value;
        }

        private void Buscar()
        {
            List<articuloDetDto> encontrados = utilidades.procesoBuscarPorCodebar(TBCodebar, null);
            articulo = encontrados.Count > 0 ? encontrados[0] : null;
            poniendo = true;
            if (articulo != null && !string.IsNullOrEmpty(articulo.Codebar))
                TBCodebar.Text = articulo.Codebar;
            poniendo = false;
            LArticulo.Text = articulo == null ? "" : articulo.Denominacion;
        }

        private void TBCodebar_KeyPress(object sender, KeyPressEventArgs e)
        {
            if (e.KeyChar == (char)Keys.Return)
            {
                e.Handled = true;
                Buscar();
            }
        }

        private void TBCodebar_TextChanged(object sender, EventArgs e)
        {
            if (poniendo)
                return;
            articulo = null;
            LArticulo.Text = "";
        }

        private void BBuscar_Click(object sender, EventArgs e)
        {
            Buscar();
        }
    }
}
