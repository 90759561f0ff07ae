using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.IO;
using System.Linq;
using System.Windows.Forms;
using CommonUtils.objetosDTOs;
using Xunit;
using P = TPV.Tests.PantallasTests;

namespace TPV.Tests
{
    /// <summary>
    /// The article editor (uc_generar_com) as Compras > Entradas opens it ("Nuevo Artículo",
    /// uc_mov.nuevoArticuloMin): the article typed in, saved and handed to the document with
    /// "Incluir en Doc."; and its pictures (uc_imagenes), shown on a document line of the article
    /// (uc_info_art_doc_lin) and enlarged (uc_ver_imagen).
    /// </summary>
    [Collection("Cliente")]
    public class ArticulosTests
    {
        private static void Escribir(Control c, object valor)
        {
            if (c is ComboBox) ((ComboBox)c).SelectedValue = valor;
            else c.Text = valor.ToString();
            foreach (Binding b in c.DataBindings)
                b.WriteValue();
        }

        /// <summary>
        /// A new goods-in, "Nuevo Artículo", the article typed in the editor by escribir (the name,
        /// purchase price 6 and sale price 15 in its boxes, category General), saved, and "Incluir en
        /// Doc."; gives the saved article's Id and the document's lines.
        /// </summary>
        private static List<entradaLineaDto> NuevoArticuloEnEntrada(Action<uc_generar_com> escribir, out int idArticulo)
        {
            List<string> errores = new List<string>();
            List<entradaLineaDto> lineas = null;
            int id = 0;
            DialogosTests.EnUI(delegate
            {
                using (uc_entrada uc = new uc_entrada())
                using (Form pantalla = DialogosTests.Abrir(uc))
                using (ClienteFixture.CerrarMensajes(errores))
                {
                    uc.tsNuevo_Click(null, null);
                    using (P.EnDialogo<uc_generar_com>((f, gc) =>
                    {
                        Escribir(P.Campo<Control>(gc, "nombreTextBox"), "Articulo " + Guid.NewGuid().ToString("N").Substring(0, 8));
                        Escribir(P.Campo<Control>(gc, "precioPorMayorTextBox"), 6);
                        Escribir(P.Campo<Control>(gc, "precioIITextBox"), 15);
                        Escribir(P.Campo<Control>(gc, "comboBox1"), 1);
                        escribir(gc);
                        P.Campo<Button>(gc, "BGuardar").PerformClick();
                        P.EsperarA(P.Campo<BackgroundWorker>(gc, "backgroundWorker1"));
                        id = gc.GetIdArticulo() ?? 0;
                        P.Campo<Button>(gc, "BIncluirEnDocCom").PerformClick();
                    }, errores))
                        uc.nuevoArticuloMin(null, null);
                    lineas = uc.LineasDtoBS.Cast<entradaLineaDto>().Where(l => l.IdArticuloDet > 0).ToList();
                }
            });
            idArticulo = id;
            Assert.Empty(errores);
            Assert.NotEqual(0, id);
            return lineas;
        }

        private static List<articuloDetDto> Detalles(int idArticulo)
        {
            return new ListasDatos().buscar<articuloDetDto>(new articuloDetDto { IdArticulo = idArticulo }).OrderBy(d => d.Id).ToList();
        }

        private static void Eliminar(int idArticulo)
        {
            ListasDatos ld = new ListasDatos();
            foreach (articuloDetDto d in Detalles(idArticulo))
                Assert.True(ld.Eliminar(d));
            Assert.True(ld.Eliminar(new articuloDto { Id = idArticulo }));
        }

        /// <summary>
        /// An article without variants has one detail, with the sale price typed in the PVP box, and
        /// that detail is the document's line, at the purchase price.
        /// </summary>
        [Fact]
        public void SinCombinaciones_SuDetalleConElPvpEsLaLineaDelDocumento()
        {
            int idArticulo = 0;
            try
            {
                List<entradaLineaDto> lineas = NuevoArticuloEnEntrada(gc => { }, out idArticulo);
                articuloDetDto detalle = Assert.Single(Detalles(idArticulo));
                Assert.Equal(15, detalle.PrecioVenta, 6);
                entradaLineaDto linea = Assert.Single(lineas);
                Assert.Equal(detalle.Id, linea.IdArticuloDet);
                Assert.Equal(6, linea.PrecioCoste, 6);
            }
            finally
            {
                if (idArticulo > 0)
                    Eliminar(idArticulo);
            }
        }

        /// <summary>
        /// Two sizes ticked, the second one's PVP changed to 16 in the grid (the row left selected):
        /// the article has those two details with their prices, and both are lines of the document.
        /// </summary>
        [Fact]
        public void DosTallas_CadaCombinacionConSuPvpEsUnaLineaDelDocumento()
        {
            int idArticulo = 0;
            try
            {
                List<entradaLineaDto> lineas = NuevoArticuloEnEntrada(gc =>
                {
                    P.Campo<CheckedListBox>(gc, "CLOpciones").SetItemChecked(0, true);
                    CheckedListBox valores = P.Campo<FlowLayoutPanel>(gc, "flowLayoutPanel1").Controls.OfType<CheckedListBox>().Single();
                    valores.SetItemChecked(0, true);
                    valores.SetItemChecked(1, true);
                    DataGridView combinaciones = P.Campo<DataGridView>(gc, "combinacionDtoDataGridView");
                    Assert.Equal(2, combinaciones.Rows.Count);
                    combinaciones.CurrentCell = combinaciones.Rows[1].Cells["PrecioPVP"];
                    combinaciones.CurrentCell.Value = 16d;
                }, out idArticulo);
                List<articuloDetDto> detalles = Detalles(idArticulo);
                Assert.Equal(new[] { 15d, 16d }, detalles.Select(d => d.PrecioVenta).OrderBy(p => p));
                Assert.Equal(detalles.Select(d => d.Id), lineas.Select(l => (int?)l.IdArticuloDet).OrderBy(i => i));
            }
            finally
            {
                if (idArticulo > 0)
                    Eliminar(idArticulo);
            }
        }

        /// <summary>
        /// A picture given to the article in "Asignar Imágenes" is kept (the server answers it again)
        /// and a document line of the article shows it, in the side panel and enlarged.
        /// </summary>
        [Fact]
        public void Imagen_SeGuardaYSeVeEnLaLineaDelDocumento()
        {
            ListasDatos ld = new ListasDatos();
            articuloDto articulo = Assert.IsType<articuloDto>(ld.Nuevo(new articuloDto { Denominacion = "Gorra " + Guid.NewGuid().ToString("N").Substring(0, 8), IdCategoria = 1, IdImpuesto = 1, Activo = true, PrecioVenta = 9 }));
            string fichero = Path.Combine(Path.GetTempPath(), "tpv_" + Guid.NewGuid().ToString("N") + ".png");
            using (Bitmap dibujo = new Bitmap(64, 48))
                dibujo.Save(fichero, System.Drawing.Imaging.ImageFormat.Png);
            List<string> errores = new List<string>();
            Size ampliada = Size.Empty;
            try
            {
                int idDetalle = Assert.Single(Detalles(articulo.Id.Value)).Id.Value;
                DialogosTests.EnUI(delegate
                {
                    var gc = new uc_generar_com(false);
                    using (Form f = P.EnVentana(gc))
                    using (ClienteFixture.CerrarMensajes(errores))
                    {
                        gc.bind();
                        gc.setArticulo(articulo.Id);
                        using (P.EnDialogo<uc_imagenes>((dlg, ui) =>
                        {
                            P.Campo<DataGridView>(ui, "articuloDetDtoDataGridView").Rows[0].Cells["urlColumn"].Value = fichero;
                            P.Campo<Button>(ui, "BGuardar").PerformClick();
                        }, errores))
                            P.Llamar(gc, "imagenesClick", null, EventArgs.Empty);
                    }
                    using (uc_entrada uc = new uc_entrada())
                    using (Form pantalla = DialogosTests.Abrir(uc))
                    using (ClienteFixture.CerrarMensajes(errores))
                    {
                        uc_info_art_doc_lin panel = P.Campo<uc_info_art_doc_lin>(uc, "uc_info_art_doc_lin1");
                        panel.setMovLin(new entradaLineaDto { IdArticulo = articulo.Id.Value, IdArticuloDet = idDetalle });
                        for (int i = 0; i < 100 && panel.ObtenerImage() == null; i++)
                            ClienteFixture.Esperar(100);
                        // "Ampliar imagen", F2.
                        Message tecla = new Message();
                        using (P.EnDialogo<uc_ver_imagen>((dlg, v) => ampliada = P.Campo<PictureBox>(v, "imagenPictureBox").Image.Size, errores))
                            typeof(Control).GetMethod("ProcessCmdKey", System.Reflection.BindingFlags.Instance | System.Reflection.BindingFlags.NonPublic).Invoke(uc, new object[] { tecla, Keys.F2 });
                    }
                });
                Assert.Empty(errores);
                Assert.Equal(fichero, ld.dameObjetoPorIdSinLocal<articuloDetDto>(idDetalle).Url);
                Assert.Equal(new Size(64, 48), ampliada);
            }
            finally
            {
                imagenDto imagen = ld.buscar<imagenDto>(new imagenDto { ArchivoOriginal = fichero }).SingleOrDefault();
                if (imagen != null)
                    ld.Eliminar(imagen);
                Eliminar(articulo.Id.Value);
                File.Delete(fichero);
            }
        }
    }
}
