using System.Globalization;
using System.Linq;
using System.Xml.Linq;
using Xunit;

namespace TPVWS.Tests
{
    /// <summary>
    /// The documents over SOAP as their screens send them (uc_mov saves a document with its lines
    /// inside, its search dialog sends a ...DtoFiltro, a state change is a Modificar with
    /// IdEstadoNuevo), and the rules their beans keep: totals, first state, a quote's ticket.
    /// </summary>
    [Collection("Servicio")]
    public class DocumentosTests
    {
        private const string Xsi = " xmlns:xsi=\"http://www.w3.org/2001/XMLSchema-instance\"";
        private readonly ServicioFixture ws;

        public DocumentosTests(ServicioFixture ws)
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

        /// <summary>A line as XmlSerializer writes a movLineaDto subclass (nulls as xsi:nil).</summary>
        private static string Linea(string clase, string campos)
        {
            return "<" + clase + "><Id xsi:nil=\"true\" /><Version>1.14</Version><IdArticulo>1</IdArticulo><IdArticuloDet>1</IdArticuloDet>" + campos + "</" + clase + ">";
        }

        /// <summary>The states of the flow of a document type, in Id order.</summary>
        private XElement[] Estados(string codigoDoc)
        {
            XElement tipo = ws.Buscar("docTipoDto", "<CodigoDoc>" + codigoDoc + "</CodigoDoc>").Elements().Single();
            return ws.Buscar("docEstadoDto", "<IdFlujo>" + (string)tipo.Element("IdFlujo") + "</IdFlujo>").Elements().OrderBy(e => (int)e.Element("Id")).ToArray();
        }

        /// <summary>
        /// uc_mov and its search dialog for each document screen: a new document with two lines
        /// takes the first state of its flow; the dialog's filter (dates, warehouse, the states
        /// checked) finds it, with its lines, and a later date range does not; a state change moves
        /// it to the state asked for.
        /// </summary>
        [Theory]
        [InlineData("fraCliDto", "fraCliDtoFiltro", "fraCliLineaDto", "<IdCliente>1</IdCliente>", "<PrecioVenta>10</PrecioVenta><IdImpuesto>1</IdImpuesto>")]
        [InlineData("fraProDto", "fraProDtoFiltro", "fraProLineaDto", "<IdProveedor>1</IdProveedor><RefProv>F-9</RefProv>", "<PrecioCoste>4</PrecioCoste><IdImpuesto>1</IdImpuesto>")]
        [InlineData("movAlmacenDto", "movAlmacenDtoFiltro", "movAlmacenLineaDto", "<IdMovAlmacenTipo>1</IdMovAlmacenTipo>", "")]
        [InlineData("inventarioDto", "inventarioDtoFiltro", "inventarioLineaDto", "<LogErrorCaptura />", "<Contadas>3</Contadas><EnStock>2</EnStock><FechaHoraConteo>2031-05-06T10:11:12</FechaHoraConteo>")]
        [InlineData("presupuestoDto", "presupuestoDto", "presupuestoLineaDto", "<IdCliente>1</IdCliente>", "<PrecioVenta>10</PrecioVenta><IdImpuesto>1</IdImpuesto>")]
        [InlineData("pedidoDto", "pedidoDto", "pedidoLineaDto", "<IdCliente>1</IdCliente>", "<PrecioVenta>10</PrecioVenta><IdImpuesto>1</IdImpuesto>")]
        public void DocumentScreenCreatesFindsAndChangesState(string entidad, string filtro, string linea, string campos, string camposLinea)
        {
            XElement[] estados = Estados(entidad);
            XElement doc = Dto(ws.Cliente.Nuevo("<" + entidad + Xsi + "><Id xsi:nil=\"true\" /><IdAlmacen>1</IdAlmacen><Fecha>2031-05-06T10:11:12</Fecha>" +
                "<IdEstado xsi:nil=\"true\" /><IdEstadoNuevo xsi:nil=\"true\" /><Observaciones>Nota</Observaciones><TotalUnidades>0</TotalUnidades>" + campos +
                "<Lineas>" + Linea(linea, "<Cantidad>2</Cantidad>" + camposLinea) + Linea(linea, "<Cantidad>1</Cantidad>" + camposLinea) + "</Lineas><LineasBorrar /></" + entidad + ">"));
            string id = (string)doc.Element("Id");
            Assert.Equal((string)estados[0].Element("Id"), (string)doc.Element("IdEstado"));
            Assert.Equal((string)estados[0].Element("Estado"), (string)doc.Element("EstadoDescripcion"));

            string dialogo = filtro == entidad ? "<Id>" + id + "</Id>" :
                "<IdAlmacen>1</IdAlmacen><FechaDesde>2031-05-06T00:00:00+00:00</FechaDesde><FechaHasta>2031-05-06T00:00:00+00:00</FechaHasta><IdEstadoIn><int>" + (string)doc.Element("IdEstado") + "</int></IdEstadoIn>";
            XElement encontrado = ws.Buscar(filtro, dialogo).Elements().Single(d => (string)d.Element("Id") == id);
            Assert.Equal(2, encontrado.Element("Lineas").Elements().Count());
            Assert.Equal("Nota", (string)encontrado.Element("Observaciones"));
            if (filtro != entidad)
                Assert.DoesNotContain(ws.Buscar(filtro, "<IdAlmacen>1</IdAlmacen><FechaDesde>2031-05-07T00:00:00</FechaDesde><FechaHasta>2031-05-08T00:00:00</FechaHasta>").Elements(), d => (string)d.Element("Id") == id);

            string nuevo = (string)estados.Last().Element("Id");
            XElement cambiado = Dto(ws.Cliente.Modificar("<" + entidad + "><Id>" + id + "</Id><IdEstado>" + (string)doc.Element("IdEstado") + "</IdEstado><IdEstadoNuevo>" + nuevo + "</IdEstadoNuevo></" + entidad + ">"));
            Assert.Equal(nuevo, (string)cambiado.Element("IdEstado"));
            Assert.Equal(nuevo, (string)ws.Buscar(entidad, "<Id>" + id + "</Id>").Elements().Single().Element("IdEstado"));
        }

        /// <summary>
        /// A document's totals come from its lines as TicketsBean works a ticket's out: the net with
        /// each line's discount, the total with its tax (PorIva, from the line's tax), the units,
        /// the distinct articles. Removing a saved line (LineasBorrar) takes it out of them.
        /// </summary>
        [Fact]
        public void DocumentTotalsComeFromItsLinesWithDiscountAndTax()
        {
            XElement doc = Dto(ws.Cliente.Nuevo("<fraCliDto" + Xsi + "><IdAlmacen>1</IdAlmacen><Fecha>2031-05-06T00:00:00</Fecha><Lineas>" +
                Linea("fraCliLineaDto", "<Cantidad>2</Cantidad><PrecioVenta>10</PrecioVenta><PorDes>10</PorDes><IdImpuesto>1</IdImpuesto>") +
                Linea("fraCliLineaDto", "<Cantidad>1</Cantidad><PrecioVenta>5</PrecioVenta><IdImpuesto>1</IdImpuesto>") + "</Lineas></fraCliDto>"));
            Assert.Equal(23, Num(doc, "TotalNeto"), 6);
            Assert.Equal(27.83, Num(doc, "Total"), 6);
            Assert.Equal(3, Num(doc, "TotalUnidades"));
            Assert.Equal(1, Num(doc, "TotalArticulos"));
            Assert.All(doc.Element("Lineas").Elements(), l => Assert.Equal(21, Num(l, "PorIva")));

            string segunda = (string)doc.Element("Lineas").Elements().Last().Element("Id");
            XElement sinSegunda = Dto(ws.Cliente.Modificar("<fraCliDto><Id>" + (string)doc.Element("Id") + "</Id><LineasBorrar><fraCliLineaDto><Id>" + segunda + "</Id></fraCliLineaDto></LineasBorrar></fraCliDto>"));
            Assert.Single(sinSegunda.Element("Lineas").Elements());
            Assert.Equal(21.78, Num(sinSegunda, "Total"), 6);
        }

        /// <summary>
        /// uc_presupuestos' state change into a confirmed state makes the quote's sales ticket: its
        /// Id comes back in IdTicket, and the ticket has the quote's lines.
        /// </summary>
        [Fact]
        public void ConfirmingAQuoteMakesItsTicket()
        {
            XElement confirmado = Estados("presupuestoDto").First(e => (string)e.Element("Confirmado") == "true");
            XElement presupuesto = Dto(ws.Cliente.Nuevo("<presupuestoDto><IdAlmacen>1</IdAlmacen><Fecha>2031-05-06T00:00:00</Fecha><IdCliente>1</IdCliente><Lineas>" +
                Linea("presupuestoLineaDto", "<Cantidad>2</Cantidad><PrecioVenta>10</PrecioVenta><IdImpuesto>1</IdImpuesto>") +
                Linea("presupuestoLineaDto", "<Cantidad>1</Cantidad><PrecioVenta>5</PrecioVenta><IdImpuesto>1</IdImpuesto>") + "</Lineas></presupuestoDto>"));
            Assert.Null(presupuesto.Element("IdTicket"));

            XElement cambiado = Dto(ws.Cliente.Modificar("<presupuestoDto><Id>" + (string)presupuesto.Element("Id") + "</Id><IdEstadoNuevo>" + (string)confirmado.Element("Id") +
                "</IdEstadoNuevo><IdCaja>1</IdCaja><IdUsuario>1</IdUsuario></presupuestoDto>"));
            string ticket = (string)cambiado.Element("IdTicket");
            Assert.NotNull(ticket);
            Assert.Equal(25, Num(ws.Buscar("ticketDto", "<Id>" + ticket + "</Id>").Elements().Single(), "TotalNeto"), 6);
            Assert.Equal(2, ws.Buscar("ticketLineaDto", "<IdTicket>" + ticket + "</IdTicket>").Elements().Count());
        }

        /// <summary>
        /// Tickets, goods-in and transfers keep the client's document base fields their tables
        /// lacked: the state (changed with IdEstadoNuevo) and the notes.
        /// </summary>
        [Theory]
        [InlineData("ticketDto", "<IdCaja>1</IdCaja>")]
        [InlineData("entradaDto", "<IdAlmacen>1</IdAlmacen>")]
        [InlineData("traspasoDto", "<IdAlmacen>1</IdAlmacen><IdAlmacenDestino>1</IdAlmacenDestino>")]
        public void FirstVersionDocumentsKeepStateAndNotes(string entidad, string campos)
        {
            string id = (string)Dto(ws.Cliente.Nuevo("<" + entidad + "><Fecha>2031-05-06T00:00:00</Fecha>" + campos + "<IdEstado>1</IdEstado><Observaciones>Nota</Observaciones></" + entidad + ">")).Element("Id");
            Dto(ws.Cliente.Modificar("<" + entidad + "><Id>" + id + "</Id><IdEstado>1</IdEstado><IdEstadoNuevo>2</IdEstadoNuevo></" + entidad + ">"));
            XElement doc = ws.Buscar(entidad, "<Id>" + id + "</Id>").Elements().Single();
            Assert.Equal("2", (string)doc.Element("IdEstado"));
            Assert.Equal("Nota", (string)doc.Element("Observaciones"));
            Assert.Equal("1", (string)doc.Element("IdAlmacen"));
        }

        /// <summary>
        /// uc_tickets, uc_entrada and uc_traspasos save the document whole (a sale: the ticket with
        /// its lines and its payment): it is found again with them, its lines' article and tax and
        /// its totals.
        /// </summary>
        [Theory]
        [InlineData("ticketDto", "<IdCaja>1</IdCaja><FormasPago><ticketPagoDto><Id xsi:nil=\"true\" /><IdFormaPago>1</IdFormaPago><Importe>27.83</Importe></ticketPagoDto></FormasPago>", "ticketLineaDto", "PrecioVenta")]
        [InlineData("entradaDto", "<IdAlmacen>1</IdAlmacen><IdProveedor>1</IdProveedor>", "entradaLineaDto", "PrecioCoste")]
        [InlineData("traspasoDto", "<IdAlmacen>1</IdAlmacen><IdAlmacenDestino>1</IdAlmacenDestino>", "traspasoLineaDto", null)]
        public void FirstVersionDocumentsKeepTheirLines(string entidad, string campos, string linea, string precio)
        {
            string Campos(int cantidad, int importe, int descuento) => "<Cantidad>" + cantidad + "</Cantidad>" +
                (precio == null ? "" : "<" + precio + ">" + importe + "</" + precio + "><PorDes>" + descuento + "</PorDes><IdImpuesto>1</IdImpuesto>");
            string id = (string)Dto(ws.Cliente.Nuevo("<" + entidad + Xsi + "><Id xsi:nil=\"true\" /><Fecha>2031-05-06T00:00:00</Fecha>" + campos +
                "<Lineas>" + Linea(linea, Campos(2, 10, 10)) + Linea(linea, Campos(1, 5, 0)) + "</Lineas><LineasBorrar /></" + entidad + ">")).Element("Id");

            XElement doc = ws.Buscar(entidad, "<Id>" + id + "</Id>").Elements().Single();
            Assert.Equal(2, doc.Element("Lineas").Elements().Count());
            Assert.All(doc.Element("Lineas").Elements(), l => Assert.Equal("Articulo de prueba", (string)l.Element("Articulo")));
            Assert.Equal(3, Num(doc, "TotalUnidades"));
            if (precio != null)
            {
                Assert.Equal(27.83, Num(doc, "Total"), 6);
                Assert.All(doc.Element("Lineas").Elements(), l => Assert.Equal(21, Num(l, "PorIva")));
            }
            if (entidad == "ticketDto")
                Assert.Equal(27.83, Num(doc.Element("FormasPago").Elements().Single(), "Importe"), 6);
        }

        /// <summary>
        /// uc_listado_stock: the stock of a warehouse (by its Referencia) and article, with the
        /// article's names and its valuation at cost; uc_mov_almacen's movement types.
        /// </summary>
        [Fact]
        public void StockListingByWarehouseAndArticle()
        {
            string referencia = "L" + System.DateTime.Now.Ticks.ToString().Substring(10);
            string almacen = (string)Dto(ws.Cliente.Nuevo("<almacenDto><Nombre>Listado</Nombre><Referencia>" + referencia + "</Referencia></almacenDto>")).Element("Id");
            string articulo = (string)Dto(ws.Cliente.Nuevo("<articuloDto><Denominacion>Bota</Denominacion><IdImpuesto>1</IdImpuesto><IdCategoria>1</IdCategoria><PrecioCompra>4</PrecioCompra><PrecioVenta>9</PrecioVenta></articuloDto>")).Element("Id");
            Dto(ws.Cliente.Nuevo("<stockArtDto><IdProducto>" + articulo + "</IdProducto><IdTienda>" + almacen + "</IdTienda><Cantidad>7</Cantidad></stockArtDto>"));

            XElement fila = ws.Buscar("listadoStockDto", "<Almacen>" + referencia + "</Almacen><IdArticulo>" + articulo + "</IdArticulo>").Elements().Single();
            Assert.Equal("Bota", (string)fila.Element("Articulo"));
            Assert.Equal("General", (string)fila.Element("Categoria"));
            Assert.Equal(7, Num(fila, "Stock"));
            Assert.Equal(28, Num(fila, "Valoracion"));

            XElement tipos = XElement.Parse(ws.Cliente.ListarTodos("<movAlmacenTipoDto />"));
            Assert.Contains(tipos.Elements(), t => (string)t.Element("Signo") == "-1");
        }
    }
}
