/*
 * Drives uc_inventarios on the UI thread against the live service. A throwaway warehouse and a
 * 20-unit stock row for article 1 are created first. The barcode field is then scanned twice, and
 * after each scan the test waits for the background worker before reading the article's line and
 * the units label. Guardar saves the inventory, and the finally block removes the inventory, the
 * stock row and the warehouse. Assertions run only after that cleanup, so a failed assertion
 * cannot skip it.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Linq;
using System.ServiceModel;
using System.Windows.Forms;
using System.Xml.Linq;
using CommonUtils;
using CommonUtils.objetosDTOs;
using Xunit;
using P = TPV.Tests.PantallasTests;

namespace TPV.Tests
{
    /// <summary>
    /// The stock of a warehouse as the screens read it (almArtDto).
    /// </summary>
    [Collection("Cliente")]
    public class StockClienteTests
    {
        /// <summary>
        /// uc_inventarios' pistol capture in a warehouse with 20 of article 1: the first scan's line
        /// takes that stock (EnStock) and already has its difference (1 counted less 20); the second
        /// scan counts 2. Nº Unds. shows the units counted while counting and after Guardar.
        /// </summary>
        [Fact]
        public void Inventario_LecturasConPistola_TomanElStockDelAlmacenYSuDiferencia()
        {
            ListasDatos ld = new ListasDatos();
            // Ticks keep the reference unique on every run.
            almacenDto almacen = (almacenDto)ld.Nuevo(new almacenDto { Nombre = "Inventario", Referencia = "I" + DateTime.Now.Ticks });
            // The client has no DTO of the stock rows (stockArtDto): the row goes as its XML.
            var ws = new TPVws.TPVWSPortTypeClient("Normal", new EndpointAddress(ClienteFixture.Url));
            // The service answers with the new row's XML; only its Id is kept, for the delete in
            // the finally block.
            string fila = (string)XElement.Parse(ws.Nuevo("<stockArtDto><IdProducto>1</IdProducto><IdTienda>" + almacen.Id + "</IdTienda><Cantidad>20</Cantidad></stockArtDto>")).Element("Id");
            List<string> mensajes = new List<string>();
            // One entry per scan, holding that scan's matching lines as [Contadas, EnStock,
            // Cantidad], so Assert.Single can check that each scan leaves exactly one line.
            double[][][] lecturas = new double[2][][];
            List<string> unidades = new List<string>();
            inventarioDto inventario = null;
            try
            {
                DialogosTests.EnUI(delegate
                {
                    using (uc_inventarios uc = new uc_inventarios())
                    using (Form pantalla = DialogosTests.Abrir(uc))
                    using (ClienteFixture.CerrarMensajes(mensajes, null, DialogResult.Yes))
                    {
                        uc.tsNuevo_Click(null, null);
                        ((inventarioDto)((BindingSource)DialogosTests.Campo(uc, "_bs")).Current).IdAlmacen = almacen.Id.Value;
                        Control pistola = P.Campo<Control>(uc, "codebarAutoTextBox");
                        for (int i = 0; i < 2; i++)
                        {
                            pistola.Text = "8400000000017";
                            P.Llamar(uc, "codebarLocalTextBox_KeyPress", pistola, new KeyPressEventArgs('\r'));
                            // Reading the lines before BwInventario finishes would miss the scan.
                            P.EsperarA(P.Campo<BackgroundWorker>(uc, "BwInventario"));
                            // Cantidad is Contadas less EnStock: 1 − 20 = −19, then 2 − 20 = −18
                            // on the same line.
                            lecturas[i] = uc.LineasDtoBS.Cast<inventarioLineaDto>().Where(l => l.IdArticuloDet == 1).Select(l => new[] { l.Contadas, l.EnStock, l.Cantidad }).ToArray();
                            unidades.Add(P.Campo<Control>(uc, "LUnidades").Text);
                        }
                        uc.tsGuardar_Click(null, null);
                        unidades.Add(P.Campo<Control>(uc, "LUnidades").Text);
                        inventario = (inventarioDto)((BindingSource)DialogosTests.Campo(uc, "_bs")).Current;
                    }
                });
            }
            finally
            {
                // Only an inventory that Guardar stored has an Id to delete.
                if (inventario != null && inventario.Id.HasValue)
                    ld.Eliminar(inventario);
                ws.Eliminar("<stockArtDto><Id>" + fila + "</Id></stockArtDto>");
                ld.Eliminar(almacen);
            }
            Assert.Equal("TPV: Confirme que el almacén es el correcto: Inventario", Assert.Single(mensajes));
            Assert.Equal(new[] { 1d, 20d, -19d }, Assert.Single(lecturas[0]));
            Assert.Equal(new[] { 2d, 20d, -18d }, Assert.Single(lecturas[1]));
            Assert.NotNull(inventario.Id);
            Assert.Equal(new[] { "1", "2", "2" }, unidades);
        }
    }
}
