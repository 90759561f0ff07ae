using System;
using System.Collections.Generic;
using System.Globalization;
using System.Linq;
using System.Xml.Linq;
using Xunit;

namespace TPVWS.Tests
{
    /// <summary>
    /// The stock of each warehouse as the screens read it (almArtDto: uc_info_art_doc_lin,
    /// uc_inventarios, uc_tickets.Minimos), and the stock that a document moves when its state
    /// changes to a confirmed one (uc_mov's state menu, uc_tickets_pago: a Modificar with
    /// IdEstadoNuevo), moves again when edited confirmed and gives back when annulled or deleted. Each test works on article 1 (its only detail,
    /// 1) in warehouses of its own, which it removes with its documents and stock rows.
    /// </summary>
    [Collection("Servicio")]
    public class StockTests : IDisposable
    {
        private const string Xsi = " xmlns:xsi=\"http://www.w3.org/2001/XMLSchema-instance\"";
        private readonly ServicioFixture ws;
        private readonly List<string> almacenes = new List<string>(), cajas = new List<string>();
        private readonly List<Tuple<string, string>> documentos = new List<Tuple<string, string>>();

        public StockTests(ServicioFixture ws)
        {
            this.ws = ws;
        }

        private static XElement Dto(string xml)
        {
            XElement dto = XElement.Parse(xml);
            Assert.NotEqual("errorDto", dto.Name.LocalName);
            return dto;
        }

        private static double Num(XElement dto, string campo)
        {
            return double.Parse((string)dto.Element(campo) ?? "0", CultureInfo.InvariantCulture);
        }

        /// <summary>A new warehouse, with stock of article 1 when given (a stock_available row of the article, as the shop keeps it).</summary>
        private string Almacen(int? stock = null)
        {
            string id = (string)Dto(ws.Cliente.Nuevo("<almacenDto><Nombre>Stock " + almacenes.Count + "</Nombre><Referencia>S" + DateTime.Now.Ticks + "</Referencia></almacenDto>")).Element("Id");
            almacenes.Add(id);
            if (stock != null)
                Dto(ws.Cliente.Nuevo("<stockArtDto><IdProducto>1</IdProducto><IdTienda>" + id + "</IdTienda><Cantidad>" + stock + "</Cantidad></stockArtDto>"));
            return id;
        }

        /// <summary>The stock of article 1 in the warehouse, as uc_info_art_doc_lin asks for it; 0 when it has none.</summary>
        private double Stock(string almacen)
        {
            XElement fila = ws.Buscar("almArtDto", "<IdArticulo>1</IdArticulo><IdArticuloDet>1</IdArticuloDet><IdAlmacen>" + almacen + "</IdAlmacen><Stock>0</Stock>").Elements().SingleOrDefault();
            return fila == null ? 0 : Num(fila, "Stock");
        }

        /// <summary>A document as uc_mov saves it, its lines of article 1 with the quantities given.</summary>
        private string Documento(string entidad, string linea, string campos, string camposLinea, params double[] cantidades)
        {
            string lineas = string.Concat(cantidades.Select(c => "<" + linea + "><Id xsi:nil=\"true\" /><IdArticulo>1</IdArticulo><IdArticuloDet>1</IdArticuloDet><Cantidad>" +
                c.ToString(CultureInfo.InvariantCulture) + "</Cantidad>" + camposLinea + "</" + linea + ">"));
            string id = (string)Dto(ws.Cliente.Nuevo("<" + entidad + Xsi + "><Id xsi:nil=\"true\" /><Fecha>2031-05-06T00:00:00</Fecha>" + campos +
                "<Lineas>" + lineas + "</Lineas></" + entidad + ">")).Element("Id");
            documentos.Add(Tuple.Create(entidad, id));
            return id;
        }

        /// <summary>
        /// The state change of the document's state menu into the confirmed state of its flow, or
        /// (anular) into the state that follows it (Anulado).
        /// </summary>
        private void CambiarEstado(string entidad, string id, bool anular = false)
        {
            XElement tipo = ws.Buscar("docTipoDto", "<CodigoDoc>" + entidad + "</CodigoDoc>").Elements().Single();
            XElement[] estados = ws.Buscar("docEstadoDto", "<IdFlujo>" + (string)tipo.Element("IdFlujo") + "</IdFlujo>").Elements().OrderBy(e => (int)e.Element("Id")).ToArray();
            int confirmado = Array.FindIndex(estados, e => (string)e.Element("Confirmado") == "true");
            XElement actual = ws.Buscar(entidad, "<Id>" + id + "</Id>").Elements().Single();
            Dto(ws.Cliente.Modificar("<" + entidad + "><Id>" + id + "</Id><IdEstado>" + (string)actual.Element("IdEstado") + "</IdEstado><IdEstadoNuevo>" +
                (string)estados[anular ? confirmado + 1 : confirmado].Element("Id") + "</IdEstadoNuevo></" + entidad + ">"));
        }

        /// <summary>
        /// almArtDto gives, per warehouse, the article detail's stock (the figure of the stock
        /// listing) with the warehouse's name, and the detail's location there (Hueco).
        /// </summary>
        [Fact]
        public void ArticleStockComesPerWarehouseWithItsNameAndLocation()
        {
            string principal = Almacen(10), segundo = Almacen(3);
            string hueco = (string)Dto(ws.Cliente.Nuevo("<almArtDto><IdArticulo>1</IdArticulo><IdArticuloDet>1</IdArticuloDet><IdAlmacen>" + principal + "</IdAlmacen><Hueco>P3</Hueco></almArtDto>")).Element("Id");
            try
            {
                XElement[] filas = ws.Buscar("almArtDto", "<IdArticulo>1</IdArticulo><IdArticuloDet>1</IdArticuloDet>").Elements()
                    .Where(f => almacenes.Contains((string)f.Element("IdAlmacen"))).OrderBy(f => (int)f.Element("IdAlmacen")).ToArray();
                Assert.Equal(new[] { 10.0, 3.0 }, filas.Select(f => Num(f, "Stock")));
                Assert.Equal(new[] { "Stock 0", "Stock 1" }, filas.Select(f => (string)f.Element("Almacen")));
                Assert.Equal(new[] { "P3", null }, filas.Select(f => (string)f.Element("Hueco")));
                Assert.All(filas, f => Assert.Equal("1", (string)f.Element("IdArticuloDet")));

                string referencia = (string)ws.Buscar("almacenDto", "<Id>" + segundo + "</Id>").Elements().Single().Element("Referencia");
                Assert.Equal(3, Num(ws.Buscar("listadoStockDto", "<Almacen>" + referencia + "</Almacen>").Elements().Single(), "Stock"));
            }
            finally
            {
                Assert.Equal("1", ws.Cliente.Eliminar("<almArtDto><Id>" + hueco + "</Id></almArtDto>"));
            }
        }

        /// <summary>
        /// A paid ticket takes its quantities from its till's warehouse, and a return line (a
        /// negative quantity) puts them back; the draft moved nothing.
        /// </summary>
        [Fact]
        public void ConfirmedSaleTakesFromTheTicketsWarehouse()
        {
            string almacen = Almacen(10);
            string caja = (string)Dto(ws.Cliente.Nuevo("<cajaDto><Caja>Stock</Caja><IdAlmacen>" + almacen + "</IdAlmacen></cajaDto>")).Element("Id");
            cajas.Add(caja);
            string ticket = Documento("ticketDto", "ticketLineaDto", "<IdCaja>" + caja + "</IdCaja>", "<PrecioVenta>5</PrecioVenta><IdImpuesto>1</IdImpuesto>", 3, -1);
            Assert.Equal(10, Stock(almacen));

            CambiarEstado("ticketDto", ticket);
            Assert.Equal(8, Stock(almacen));
        }

        /// <summary>
        /// A confirmed goods-in adds its quantities to its warehouse, which a warehouse that had no
        /// stock of the article gets; a supplier invoice, confirmed, moves nothing.
        /// </summary>
        [Fact]
        public void ConfirmedGoodsInAddsToItsWarehouseAndAnInvoiceDoesNot()
        {
            string almacen = Almacen();
            CambiarEstado("entradaDto", Documento("entradaDto", "entradaLineaDto", "<IdAlmacen>" + almacen + "</IdAlmacen><IdProveedor>1</IdProveedor>", "<PrecioCoste>4</PrecioCoste><IdImpuesto>1</IdImpuesto>", 4, 2));
            Assert.Equal(6, Stock(almacen));

            CambiarEstado("fraProDto", Documento("fraProDto", "fraProLineaDto", "<IdAlmacen>" + almacen + "</IdAlmacen><IdProveedor>1</IdProveedor>", "<PrecioCoste>4</PrecioCoste><IdImpuesto>1</IdImpuesto>", 5));
            Assert.Equal(6, Stock(almacen));
        }

        /// <summary>A confirmed transfer takes from its warehouse and adds to the destination.</summary>
        [Fact]
        public void ConfirmedTransferMovesFromOriginToDestination()
        {
            string origen = Almacen(10), destino = Almacen();
            CambiarEstado("traspasoDto", Documento("traspasoDto", "traspasoLineaDto", "<IdAlmacen>" + origen + "</IdAlmacen><IdAlmacenDestino>" + destino + "</IdAlmacenDestino>", "", 3));
            Assert.Equal(7, Stock(origen));
            Assert.Equal(3, Stock(destino));
        }

        /// <summary>
        /// A confirmed warehouse movement adds or takes by its type's signo: an Entrada (1) adds,
        /// a Salida (-1) takes, its lines' quantities negative as uc_mov_almacen makes them.
        /// </summary>
        [Fact]
        public void ConfirmedWarehouseMovementMovesByItsTypesSign()
        {
            string almacen = Almacen(10);
            CambiarEstado("movAlmacenDto", Documento("movAlmacenDto", "movAlmacenLineaDto", "<IdAlmacen>" + almacen + "</IdAlmacen><IdMovAlmacenTipo>1</IdMovAlmacenTipo>", "", 5));
            Assert.Equal(15, Stock(almacen));
            CambiarEstado("movAlmacenDto", Documento("movAlmacenDto", "movAlmacenLineaDto", "<IdAlmacen>" + almacen + "</IdAlmacen><IdMovAlmacenTipo>2</IdMovAlmacenTipo>", "", -2));
            Assert.Equal(13, Stock(almacen));
        }

        /// <summary>A confirmed stock count sets the counted article's stock to the counted quantity.</summary>
        [Fact]
        public void ConfirmedStockCountSetsTheCountedQuantity()
        {
            string almacen = Almacen(10);
            CambiarEstado("inventarioDto", Documento("inventarioDto", "inventarioLineaDto", "<IdAlmacen>" + almacen + "</IdAlmacen>", "<Contadas>6</Contadas><EnStock>10</EnStock>", -4));
            Assert.Equal(6, Stock(almacen));
        }

        /// <summary>
        /// Annulling a confirmed document undoes what it did: a count gives back the stock it
        /// replaced, though the stock moved since; a goods-in takes back what it added. A confirmed
        /// count saved again moves nothing.
        /// </summary>
        [Fact]
        public void AnnullingAConfirmedDocumentUndoesItsStock()
        {
            string almacen = Almacen(10);
            string inventario = Documento("inventarioDto", "inventarioLineaDto", "<IdAlmacen>" + almacen + "</IdAlmacen>", "<Contadas>6</Contadas><EnStock>10</EnStock>", -4);
            CambiarEstado("inventarioDto", inventario);
            string entrada = Documento("entradaDto", "entradaLineaDto", "<IdAlmacen>" + almacen + "</IdAlmacen>", "<PrecioCoste>4</PrecioCoste><IdImpuesto>1</IdImpuesto>", 5);
            CambiarEstado("entradaDto", entrada);
            Assert.Equal(11, Stock(almacen));
            Dto(ws.Cliente.Modificar("<inventarioDto><Id>" + inventario + "</Id></inventarioDto>"));
            Assert.Equal(11, Stock(almacen));

            CambiarEstado("inventarioDto", inventario, anular: true);
            Assert.Equal(15, Stock(almacen));
            CambiarEstado("entradaDto", entrada, anular: true);
            Assert.Equal(10, Stock(almacen));
        }

        /// <summary>
        /// A confirmed document's stock follows it: a line of a confirmed goods-in changed from 10 to
        /// 12 adds 2 more; a confirmed ticket deleted puts back what it took.
        /// </summary>
        [Fact]
        public void EditingOrDeletingAConfirmedDocumentMovesItsStock()
        {
            string almacen = Almacen();
            string entrada = Documento("entradaDto", "entradaLineaDto", "<IdAlmacen>" + almacen + "</IdAlmacen>", "<PrecioCoste>4</PrecioCoste><IdImpuesto>1</IdImpuesto>", 10);
            CambiarEstado("entradaDto", entrada);
            string linea = (string)ws.Buscar("entradaDto", "<Id>" + entrada + "</Id>").Elements().Single().Element("Lineas").Elements().Single().Element("Id");
            Dto(ws.Cliente.Modificar("<entradaDto><Id>" + entrada + "</Id><Lineas><entradaLineaDto><Id>" + linea + "</Id><IdArticulo>1</IdArticulo><IdArticuloDet>1</IdArticuloDet><Cantidad>12</Cantidad></entradaLineaDto></Lineas></entradaDto>"));
            Assert.Equal(12, Stock(almacen));

            string caja = (string)Dto(ws.Cliente.Nuevo("<cajaDto><Caja>Stock</Caja><IdAlmacen>" + almacen + "</IdAlmacen></cajaDto>")).Element("Id");
            cajas.Add(caja);
            string ticket = Documento("ticketDto", "ticketLineaDto", "<IdCaja>" + caja + "</IdCaja>", "<PrecioVenta>5</PrecioVenta><IdImpuesto>1</IdImpuesto>", 3);
            CambiarEstado("ticketDto", ticket);
            Assert.Equal(9, Stock(almacen));
            Assert.Equal("1", ws.Cliente.Eliminar("<ticketDto><Id>" + ticket + "</Id></ticketDto>"));
            documentos.RemoveAll(d => d.Item1 == "ticketDto" && d.Item2 == ticket);
            Assert.Equal(12, Stock(almacen));
        }

        /// <summary>
        /// Annuls what is still confirmed (which removes what it moved from stock_movimientos), then
        /// removes the documents (their delete takes their lines), the tills, the warehouses' stock
        /// rows and the warehouses.
        /// </summary>
        public void Dispose()
        {
            foreach (Tuple<string, string> documento in documentos)
            {
                XElement doc = ws.Buscar(documento.Item1, "<Id>" + documento.Item2 + "</Id>").Elements().Single();
                if ((string)doc.Element("Estado")?.Element("Confirmado") == "true") CambiarEstado(documento.Item1, documento.Item2, anular: true);
                ws.Cliente.Eliminar("<" + documento.Item1 + "><Id>" + documento.Item2 + "</Id></" + documento.Item1 + ">");
            }
            foreach (string caja in cajas)
                ws.Cliente.Eliminar("<cajaDto><Id>" + caja + "</Id></cajaDto>");
            foreach (string almacen in almacenes)
            {
                string referencia = (string)ws.Buscar("almacenDto", "<Id>" + almacen + "</Id>").Elements().Single().Element("Referencia");
                foreach (XElement fila in ws.Buscar("listadoStockDto", "<Almacen>" + referencia + "</Almacen>").Elements())
                    Assert.Equal("1", ws.Cliente.Eliminar("<stockArtDto><Id>" + (string)fila.Element("Id") + "</Id></stockArtDto>"));
                ws.Cliente.Eliminar("<almacenDto><Id>" + almacen + "</Id></almacenDto>");
            }
        }
    }
}
