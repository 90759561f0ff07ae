/*
 * Checks the document screens against the running server: the supplier invoice screen is driven
 * through a scan and a save, the customer invoice screen through a permission-guarded state
 * change, and label printing through its template dialog and report form. Every screen runs on the
 * shared UI thread through DialogosTests.EnUI, and its values are copied into locals so that the
 * asserts run after that thread returns. Each test builds its rows with ListasDatos, and its
 * finally block removes them, plus any cached lists it changed, even when an assert fails.
 */
using System;
using System.Collections.Generic;
using System.Globalization;
using System.IO;
using System.Linq;
using System.Reflection;
using System.Windows.Forms;
using CommonUtils.objetosDTOs;
using TPV.reports;
using Pruebas;
using Xunit;
using P = TPV.Tests.PantallasTests;

namespace TPV.Tests
{
    /// <summary>
    /// The document screens' side of the state history, the permissions, the labels and the
    /// supplier invoice as a goods-in. Each test takes away the rows it makes.
    /// </summary>
    [Collection("Cliente")]
    public class DocumentosEstadosYEtiquetasTests
    {
        /// <summary>
        /// Polls for up to 200 rounds of 50 ms (about ten seconds), pumping UI messages between
        /// checks so that background loads and message boxes can complete.
        /// </summary>
        private static void Esperar(Func<bool> hecho)
        {
            for (int i = 0; i < 200 && !hecho(); i++)
                ClienteFixture.Esperar(50);
            // The condition is checked once more here, so a success that comes on the last round
            // still passes.
            Assert.True(hecho(), "timed out");
        }

        /// <summary>A saved document, its state history and its number taken away.</summary>
        private static void Borrar<T>(int id) where T : movimientoDto, new()
        {
            ListasDatos ld = new ListasDatos();
            // The document is fetched again by id so that its IdDocumento, set on save, is known
            // even when the screen's copy lacks it.
            T guardado = ld.dameObjetoPorIdSinLocal<T>(id);
            // With no IdDocumento the history search is skipped.
            if (guardado.IdDocumento != null)
                foreach (docEstadoTransicionLogDto log in ld.buscar(new docEstadoTransicionLogDto { IdDocumento = guardado.IdDocumento }))
                    ld.Eliminar(log);
            ld.Eliminar(guardado);
            // The documentos row goes last, by SQL, after the history rows and the document that
            // refer to it.
            BaseDeDatosDePrueba.Sql("delete from documentos where id = ?", guardado.IdDocumento);
        }

        /// <summary>
        /// Compras > Facturas de proveedores: a scanned article's line takes the purchase price (5)
        /// and is saved so, as the supplier invoice's line it is; "Nuevo Artículo" opens its dialog.
        /// </summary>
        [Fact]
        public void FraPro_LineaAlPrecioDeCompra_YNuevoArticuloSeAbre()
        {
            List<string> errores = new List<string>();
            movimientoDto enPantalla = null;
            DialogosTests.EnUI(delegate
            {
                // Disposal runs in reverse: the message closer stops first, then the form, then
                // the screen.
                using (uc_fra_pro uc = new uc_fra_pro())
                using (Form pantalla = DialogosTests.Abrir(uc))
                using (ClienteFixture.CerrarMensajes(errores))
                {
                    uc.tsNuevo_Click(null, null);
                    // The scanned code is the seeded article's barcode, also used by
                    // DocumentosPantallaTests.
                    DocumentosPantallaTests.Escanear(uc, "8400000000017");
                    // Its dialog, cancelled, lets it return (it threw InvalidCastException before it).
                    using (DialogosTests.Cancelar<uc_generar_com>())
                        uc.nuevoArticuloMin(null, EventArgs.Empty);
                    uc.tsGuardar_Click(null, null);
                    // The current document is read from the private _bs binding source, because
                    // after the save it holds the id given by the server.
                    enPantalla = (movimientoDto)((BindingSource)DialogosTests.Campo(uc, "_bs")).Current;
                }
            });
            // The try starts after EnUI, so the saved invoice is deleted even when the UI part
            // itself failed to save.
            try
            {
                Assert.Empty(errores);
                fraProDto guardada = new ListasDatos().dameObjetoPorIdSinLocal<fraProDto>(enPantalla.Id.Value);
                fraProLineaDto linea = Assert.IsType<fraProLineaDto>(Assert.Single(guardada.Lineas));
                // 5 is compared with the price read back from the server, so it checks the stored
                // line and not only the screen.
                Assert.Equal(5, linea.PrecioCoste);
            }
            finally
            {
                if (enPantalla != null && enPantalla.Id.HasValue)
                    Borrar<fraProDto>(enPantalla.Id.Value);
            }
        }

        /// <summary>
        /// uc_mov's state menu on a transition with a PermisoRequerido: refused while the
        /// permission's parameter has no value, made once it grants it (1), and then listed in
        /// the screen's Estados tab with both states and the user; the state label shows the new state.
        /// </summary>
        [Fact]
        public void Transicion_ConPermiso_SeHaceCuandoElParametroLoConcede()
        {
            ListasDatos ld = new ListasDatos();
            string codigo = "PERMISO_" + Guid.NewGuid().ToString("N").Substring(0, 8);
            // The transition is from state 10 to state 12, guarded by a fresh code so that no
            // seeded permission or parameter can match it.
            docEstadoTransicionDto transicion = (docEstadoTransicionDto)ld.Nuevo(new docEstadoTransicionDto { IdEstadoOrigen = 10, IdEstadoDestino = 12, PermisoRequerido = codigo });
            // The parameter is created with no value, so the first attempt must be refused.
            parametroDto par = (parametroDto)ld.Nuevo(new parametroDto { CodParametro = codigo });
            fraCliDto fra = new fraCliDto { Fecha = DateTime.Now, IdAlmacen = 1 };
            fra = Assert.IsType<fraCliDto>(ld.Nuevo(fra));
            objetoDto valor = null;
            List<string> mensajes = new List<string>();
            int? antes = null, despues = null;
            string etiqueta = null;
            List<docEstadoTransicionLogDto> historia = null;
            try
            {
                // The transition list and the parameters are reloaded so that the client sees the
                // new rows before the screen asks for them.
                ld.cargaLista<docEstadoTransicionDto>();
                ClienteFixture.ReleerParametros();
                DialogosTests.EnUI(delegate
                {
                    using (uc_fra_cli uc = new uc_fra_cli())
                    using (Form pantalla = DialogosTests.Abrir(uc))
                    using (ClienteFixture.CerrarMensajes(mensajes))
                    {
                        BindingSource bs = (BindingSource)DialogosTests.Campo(uc, "_bs");
                        // busquedaPorId and CambiarEstadoClick are non-public on uc_mov, so they
                        // are invoked by reflection.
                        typeof(uc_mov).GetMethod("busquedaPorId", BindingFlags.NonPublic | BindingFlags.Instance).Invoke(uc, new object[] { fra.Id.ToString() });
                        Esperar(() => bs.Current != null && ((objetoDto)bs.Current).Id == fra.Id);
                        MethodInfo cambiar = typeof(uc_mov).GetMethod("CambiarEstadoClick", BindingFlags.NonPublic | BindingFlags.Instance);
                        // The menu item's Tag carries the target state id, the same way the state
                        // menu supplies it.
                        cambiar.Invoke(uc, new object[] { new ToolStripMenuItem { Tag = 12 }, EventArgs.Empty });
                        // The refusal arrives as a message box, which CerrarMensajes closes and
                        // records; the state is read only after that message.
                        Esperar(() => mensajes.Count > 0);
                        antes = ((movimientoDto)bs.Current).IdEstado;

                        // The value "1" is valid from today to tomorrow, so it applies at the
                        // moment of the second attempt.
                        valor = ld.Nuevo(new parametroValorDto { IdParametro = par.Id, Valor = "1", FechaDesde = DateTime.Today, FechaHasta = DateTime.Today.AddDays(1) });
                        // Without this reload Parametros would keep its copy without the value,
                        // and the second attempt would be refused too.
                        ClienteFixture.ReleerParametros();
                        cambiar.Invoke(uc, new object[] { new ToolStripMenuItem { Tag = 12 }, EventArgs.Empty });
                        despues = ((movimientoDto)bs.Current).IdEstado;
                        etiqueta = ((Control)DialogosTests.Campo(uc, "LEstado")).Text;
                        historia = ((BindingSource)DialogosTests.Campo(uc, "docEstadoTransicionLogDtoBindingSource")).Cast<docEstadoTransicionLogDto>().ToList();
                    }
                });
                Assert.Contains(mensajes, m => m.Contains("No tiene permisos"));
                Assert.Equal(10, antes);
                Assert.Equal(12, despues);
                Assert.Equal("Anulado", etiqueta);
                // Only the allowed change is logged; the refused one leaves no history row.
                docEstadoTransicionLogDto log = Assert.Single(historia);
                Assert.Equal("Borrador", log.EstadoOrigen);
                Assert.Equal("Anulado", log.EstadoDestino);
                Assert.Equal("admin", log.UsuarioLogin);
            }
            finally
            {
                // Cleanup runs in the reverse order of creation: the invoice with its history
                // first, then the parameter value, the parameter and the transition.
                Borrar<fraCliDto>(fra.Id.Value);
                if (valor != null) ld.Eliminar(valor);
                ld.Eliminar(par);
                ld.Eliminar(transicion);
                // The reloads drop the deleted transition and parameter from the client's caches,
                // so later tests don't see them.
                ld.cargaLista<docEstadoTransicionDto>();
                ClienteFixture.ReleerParametros();
            }
        }

        /// <summary>
        /// "Imprimir etiquetas" (etiquetasHelper.imprimirEtiquetas): the template chosen in
        /// uc_selec_etiq (etiquetas.rdlc) prints the article detail with its option values and
        /// its price, and the image of its EAN-13 code is made for it.
        /// </summary>
        [Fact]
        public void Etiquetas_LlevanPrecioOpcionesYEan13DelArticulo()
        {
            ListasDatos ld = new ListasDatos();
            // 13 characters: "84", ten digits taken from the clock's ticks (so each run gets a new
            // code), and "7". It relies on the tick count having at least 17 digits.
            string codigo = "84" + DateTime.Now.Ticks.ToString().Substring(7, 10) + "7";
            articuloDto articulo = (articuloDto)ld.Nuevo(new articuloDto { Denominacion = "Etiqueta", IdImpuesto = 1, IdCategoria = 1 });
            // The label helper writes the EAN-13 image under this name, and the test checks for
            // that file after printing.
            string ficheroEan = @"C:\temp\ean13_" + codigo + ".bmp", fichero = null, texto = null;
            List<string> errores = new List<string>();
            try
            {
                // The single option value and the 12.5 price are what the report text must show.
                articuloDetDto detalle = (articuloDetDto)ld.Nuevo(new articuloDetDto { IdArticulo = articulo.Id.Value, PrecioVenta = 12.5, Codebar = codigo, Valores = new List<int> { 1 } });
                DialogosTests.EnUI(delegate
                {
                    // The dialog handler records the chosen template's file name and then accepts
                    // it, the way a user would, while errors are collected.
                    using (P.EnDialogo<uc_selec_etiq>((f, uc) => { fichero = uc.getCurrent().Fichero; P.Llamar(uc, "aceptarButton_Click", null, EventArgs.Empty); }, errores))
                        etiquetasHelper.imprimirEtiquetas(false, new List<etiquetas> { new etiquetas { IdArticulo = articulo.Id.Value, IdArticuloDet = detalle.Id.Value, Cantidad = 1 } });
                    // Printing leaves one FReportes form open; its viewer's first control holds
                    // the rendered text, which is read before the form is closed.
                    FReportes fr = Application.OpenForms.OfType<FReportes>().Single();
                    texto = fr.reportViewer1.Controls[0].Text;
                    fr.Close();
                });
                Assert.Empty(errores);
                Assert.Equal("etiquetas.rdlc", fichero);
                Assert.Contains("Opciones = S\r\n", texto);
                // The price is formatted in the current culture, so it reads "12,5" when the
                // decimal separator is a comma.
                Assert.Contains("PrecioVenta = " + 12.5.ToString(CultureInfo.CurrentCulture) + "\r\n", texto);
                Assert.True(File.Exists(ficheroEan));
            }
            finally
            {
                File.Delete(ficheroEan);
                // Not through ListasDatos, whose queue would hand the deletions on to the shop.
                BaseDeDatosDePrueba.Sql("delete ov from articulos_det_opc_valor ov inner join articulos_det d on d.id = ov.id_articulo_det where d.id_articulo = ?", articulo.Id);
                // The option values go first, then the article details, then the article, because
                // each refers to the next.
                BaseDeDatosDePrueba.Sql("delete from articulos_det where id_articulo = ?", articulo.Id);
                BaseDeDatosDePrueba.Sql("delete from articulos where id = ?", articulo.Id);
            }
        }
    }
}
