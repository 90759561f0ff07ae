// Own code of the client, written from its caller (uc_generar_com, "Imágenes"): the pictures of an
// article. Each detail (combination) of the article has one, the address or path in its Url, which
// the documents' side panel shows (uc_info_art_doc_lin). The grid lists the details with their Url,
// which can be changed there; the picture of the current one is shown beside it, and Guardar sends
// the changed details to the server.
using System;
using System.Collections.Generic;
using System.Windows.Forms;
using CommonUtils;
using CommonUtils.objetosDTOs;

namespace TPV
{
    public partial class uc_imagenes : uc_objeto
    {
        private readonly List<articuloDetDto> cambiados = new List<articuloDetDto>();

        public uc_imagenes()
        {
            InitializeComponent();
            utilidades.gridconmojo(articuloDetDtoDataGridView);
            // Only the Url is typed in.
            denominacionColumn.ReadOnly = true;
            opcionesColumn.ReadOnly = true;
        }

        /// <summary>
        /// Lists the details of the article idArticulo.
        /// </summary>
        public void setArticulo(int idArticulo)
        {
            ListasDatos ld = new ListasDatos();
            articuloDetDto filtro = new articuloDetDto();
            filtro.IdArticulo = idArticulo;
            List<articuloDetDto> detalles = ld.buscar<articuloDetDto>(filtro, kvp => ((articuloDetDto)kvp.Value).IdArticulo == idArticulo, null);
            cambiados.Clear();
            articuloDetDtoBindingSource.Clear();
            foreach (articuloDetDto d in detalles)
                articuloDetDtoBindingSource.Add(d);
            MostrarImagen();
        }

        private void MostrarImagen()
        {
            articuloDetDto d = articuloDetDtoBindingSource.Current as articuloDetDto;
            if (d == null || string.IsNullOrEmpty(d.Url))
                PBImagen.Image = null;
            else
                PBImagen.ImageLocation = d.Url;
        }

        private void articuloDetDtoBindingSource_CurrentChanged(object sender, EventArgs e)
        {
            MostrarImagen();
        }

        private void articuloDetDtoDataGridView_CellValueChanged(object sender, DataGridViewCellEventArgs e)
        {
            if (e.RowIndex < 0 || e.RowIndex >= articuloDetDtoBindingSource.Count)
                return;
            articuloDetDto d = (articuloDetDto)articuloDetDtoBindingSource[e.RowIndex];
            if (!cambiados.Contains(d))
                cambiados.Add(d);
            MostrarImagen();
        }

        private void BGuardar_Click(object sender, EventArgs e)
        {
            articuloDetDtoDataGridView.EndEdit();
            articuloDetDtoBindingSource.EndEdit();
            ListasDatos ld = new ListasDatos();
            foreach (articuloDetDto d in new List<articuloDetDto>(cambiados))
            {
                objetoDto r = ld.Modificar(d);
                if (r == null || r is errorDto)
                {
                    Msg.Error(this, "No se ha podido guardar la imagen de " + d.Denominacion + (r is errorDto ? ": " + ((errorDto)r).Error : ""));
                    return;
                }
                cambiados.Remove(d);
            }
        }
    }
}
