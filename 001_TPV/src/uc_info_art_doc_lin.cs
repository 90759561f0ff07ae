/*
 * Shows the stock per warehouse and a picture for the article of one document line, loading both
 * off the UI thread. setMovLin puts the line into a one-item list guarded by a static lock and
 * starts the background worker if it is idle. The worker empties that list, fetches the article
 * detail, then either downloads an image or keeps its URL, and queries the stock rows. On
 * completion, a line that arrived meanwhile restarts the worker. Otherwise the grid and picture
 * are filled on the UI thread and the loading panel is hidden.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Net;
using System.Windows.Forms;
using CommonUtils.objetosDTOs;

namespace TPV
{
    public partial class uc_info_art_doc_lin : MetroFramework.Controls.MetroUserControl
    {
        /// <summary>
        /// Static, so every instance of this control shares the same lock.
        /// </summary>
        private static object bloqueo = new object();
        private List<movLineaDto> lineaMov = new List<movLineaDto>();

        /// <summary>
        /// Starts at -1 so the first line with a positive article id always counts as a change.
        /// </summary>
        private int UltIdArticulo = -1;
        private int UltIdArticuloDet = -1;

        public uc_info_art_doc_lin()
        {
            InitializeComponent();
            utilidades.gridconmojo(almArtDtoDataGridView);
        }

        public Image ObtenerImage()
        {
            return PBImagen.Image;
        }


        public void setMovLin(movLineaDto m, Boolean forzarRefresco = false)
        {
            if (m != null)
            {
                // Reloads only when forced, or when the article id is positive and either id
                // differs from the last one. For example, going from 5/2 to 5/3 reloads, while 5/2
                // again does nothing.
                if ((forzarRefresco) || ((m.IdArticulo > 0) && ((m.IdArticulo != UltIdArticulo) || (m.IdArticuloDet != UltIdArticuloDet))))
                {
                    lock (bloqueo)
                    {
                        // Clearing before adding keeps at most one pending line, and the newest
                        // one wins.
                        lineaMov.Clear();
                        lineaMov.Add(m);

                        UltIdArticulo = m.IdArticulo;
                        UltIdArticuloDet = m.IdArticuloDet;
                    }
                    // If the worker is busy, the line just stored is picked up when the completion
                    // handler restarts the worker.
                    if (!backgroundWorker1.IsBusy)
                    {
                        PCargando.Visible = true;
                        backgroundWorker1.RunWorkerAsync();
                    }
                }
            }
        }

        private Boolean cargarStock(CambiosListas<almArtDto> cambio)
        {
            almArtDtoBindingSource.Clear();
            foreach (almArtDto o in cambio.nuevos)
                almArtDtoBindingSource.Add(o);

            return true;           
        }

        private void backgroundWorker1_DoWork(object sender, DoWorkEventArgs e)
        {
            infohilo elres;
            // Each pass overwrites e.Result, so only the last line taken from the list reaches the
            // completion handler.
            while (lineaMov.Count > 0)
            {
                elres = new infohilo();
                movLineaDto Lin = null;
                lock (bloqueo)
                {
                    Lin = lineaMov[0];
                    lineaMov.Remove(Lin);
                }

                articuloDetDto artdet = articulosHelper.getArticuloDetDto(Lin.IdArticulo,Lin.IdArticuloDet);

                if ((artdet != null) && (artdet.Url != null))
                {
                    if (artdet.Url.IndexOf("@") > 0)
                    {
                        String[] Separator = { "//" };
                        String[] tot1 = artdet.Url.Split("@".ToCharArray()); //separa contraseña                    
                        String[] tot2 = tot1[0].Split(Separator, StringSplitOptions.None); //parte delante
                        HttpWebRequest _httpWebRequest = (HttpWebRequest)HttpWebRequest.Create(tot2[0] + "//" + tot1[1]);
                        // The text between "//" and "@" becomes the user name, with an empty
                        // password.
                        NetworkCredential _NetWorkCredentials = new NetworkCredential(tot2[1], ""); //Le paso usuario
                        _httpWebRequest.Method = "GET";
                        _httpWebRequest.Credentials = _NetWorkCredentials;
                        _httpWebRequest.KeepAlive = false;
                        // Any failure leaves bmp null, so the completion handler clears the
                        // picture unless a URL was kept.
                        try
                        {
                            using (HttpWebResponse ressd = (HttpWebResponse)_httpWebRequest.GetResponse())
                            {
                                System.IO.Stream streamwebret = ressd.GetResponseStream();
                                System.IO.StreamReader sr = new System.IO.StreamReader(streamwebret);
                                // Copying into a new Bitmap keeps the image usable after the
                                // source image and response are disposed.
                                using (Image img = Image.FromStream(streamwebret))
                                    elres.bmp = new Bitmap(img);
                            }
                        }
                        catch
                        {
                        }
                    }
                    else
                    {
                        // A URL without '@' is not downloaded here; the PictureBox loads it
                        // through ImageLocation.
                        elres.url = artdet.Url;
                    }

                }

                if (Lin != null)
                {
                    if ((Lin.IdArticuloDet > 0) || (Lin.IdArticulo > 0))
                    {
                        // Only the two ids are set, so this object acts as the search filter
                        // passed to buscar.
                        almArtDto aux = new almArtDto();
                        aux.IdArticuloDet = Lin.IdArticuloDet;
                        aux.IdArticulo = Lin.IdArticulo;

                        ListasDatos l = new ListasDatos();
                        List<almArtDto> ll = l.buscar<almArtDto>(aux);
                        elres.stock = ll;
                        e.Result = elres;
                    }
                }
            }
        }

        private void backgroundWorker1_RunWorkerCompleted(object sender, RunWorkerCompletedEventArgs e)
        {
            // After an error, res is null, so the grid and picture keep their old contents and
            // only the loading panel is hidden.
            infohilo res = (e.Error == null) ? (infohilo)e.Result : null; 

            //mirar si lineaMov tiene algo, vol dir que durant la espera s'ha actualitzat alguna cosa.
            if (lineaMov.Count > 0)
            {
                backgroundWorker1.RunWorkerAsync();
                return;
            }
            else
            {
                if (res != null)
                {
                    almArtDtoBindingSource.Clear();
                    foreach (almArtDto o in res.stock)
                        almArtDtoBindingSource.Add(o);

                    // A downloaded bitmap takes precedence over a URL; with neither, the picture
                    // is cleared.
                    if (res.bmp != null)
                    {
                        PBImagen.Image = res.bmp;
                    }
                    else
                    {
                        if (!String.IsNullOrEmpty(res.url))
                            PBImagen.ImageLocation = res.url;
                        else
                            PBImagen.Image = null;
                    }
                }   
            }
            PCargando.Visible = false;
        }

        /// <summary>
        /// Carries the results from the worker thread to the completion handler.
        /// </summary>
        private class infohilo
        {
            public Bitmap bmp;
            public String url;
            public List<almArtDto> stock;
        }
    }
}
