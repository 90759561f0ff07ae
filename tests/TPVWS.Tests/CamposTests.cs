using System;
using System.Linq;
using System.Xml.Linq;
using Xunit;

namespace TPVWS.Tests
{
    /// <summary>
    /// The fields the client shows, sends and reads, kept and answered by the server over SOAP, and
    /// Modificar's rule: a false or 0 sent is written, a field not sent is kept. Each test removes
    /// the rows it makes.
    /// </summary>
    [Collection("Servicio")]
    public class CamposTests
    {
        private const string Xsi = " xmlns:xsi=\"http://www.w3.org/2001/XMLSchema-instance\"";
        private static readonly string Hoy = DateTime.Now.ToString("yyyy-MM-dd");
        private readonly ServicioFixture ws;

        public CamposTests(ServicioFixture ws)
        {
            this.ws = ws;
        }

        private static XElement Dto(string xml)
        {
            XElement dto = XElement.Parse(xml);
            Assert.NotEqual("errorDto", dto.Name.LocalName);
            return dto;
        }

        private XElement Uno(string entidad, string id)
        {
            return ws.Buscar(entidad, "<Id>" + id + "</Id>").Elements().Single();
        }

        private void Eliminar(string entidad, string id)
        {
            Assert.Equal("1", ws.Cliente.Eliminar("<" + entidad + "><Id>" + id + "</Id></" + entidad + ">"));
        }

        /// <summary>
        /// Unticking a payment method's "cash" and clearing a register's default opening balance are
        /// saved (false and 0 are written), while the fields the request leaves out keep their value, in
        /// a first-version entity too. A text and a date that the request carries empty are cleared; a
        /// text "0" is written and read back as "0".
        /// </summary>
        [Fact]
        public void ModificarWritesFalseAndZeroAndKeepsWhatIsNotSent()
        {
            string forma = (string)Dto(ws.Cliente.Nuevo("<formaPagoDto><FormaPago>Vale</FormaPago><EsEfectivo>true</EsEfectivo><AccesoRapido>F5</AccesoRapido></formaPagoDto>")).Element("Id");
            string caja = (string)Dto(ws.Cliente.Nuevo("<cajaDto><Caja>Caja de campos</Caja><IdAlmacen>1</IdAlmacen><SaldoAperturaDefecto>50</SaldoAperturaDefecto></cajaDto>")).Element("Id");
            string cliente = (string)Dto(ws.Cliente.Nuevo("<clienteDto><Nombre>Ana</Nombre><Apellido1>Ruiz</Apellido1><IdTratamiento>3</IdTratamiento></clienteDto>")).Element("Id");
            string cartera = (string)Dto(ws.Cliente.Nuevo("<carteraDto><Concepto>Campos</Concepto><FechaVto>2024-06-06T00:00:00</FechaVto><Observaciones>o</Observaciones></carteraDto>")).Element("Id");
            try
            {
                Assert.Equal("true", (string)Uno("formaPagoDto", forma).Element("EsEfectivo"));
                Dto(ws.Cliente.Modificar("<formaPagoDto><Id>" + forma + "</Id><EsEfectivo>false</EsEfectivo></formaPagoDto>"));
                XElement formaPago = Uno("formaPagoDto", forma);
                Assert.Null(formaPago.Element("EsEfectivo"));
                Assert.Equal("Vale", (string)formaPago.Element("FormaPago"));
                Assert.Equal("F5", (string)formaPago.Element("AccesoRapido"));

                Assert.Equal("50", (string)Uno("cajaDto", caja).Element("SaldoAperturaDefecto"));
                Dto(ws.Cliente.Modificar("<cajaDto><Id>" + caja + "</Id><SaldoAperturaDefecto>0</SaldoAperturaDefecto></cajaDto>"));
                XElement cajaDto = Uno("cajaDto", caja);
                Assert.Null(cajaDto.Element("SaldoAperturaDefecto"));
                Assert.Equal("Caja de campos", (string)cajaDto.Element("Caja"));

                // A first-version entity, whose loadXmlVS turns a missing element into "" or 0.
                Dto(ws.Cliente.Modificar("<clienteDto><Id>" + cliente + "</Id><Nombre>Eva</Nombre></clienteDto>"));
                XElement clienteDto = Uno("clienteDto", cliente);
                Assert.Equal("Eva", (string)clienteDto.Element("Nombre"));
                Assert.Equal("Ruiz", (string)clienteDto.Element("Apellido1"));
                Assert.Equal("3", (string)clienteDto.Element("IdTratamiento"));
                Dto(ws.Cliente.Modificar("<clienteDto><Id>" + cliente + "</Id><IdTratamiento>0</IdTratamiento></clienteDto>"));
                Assert.Null(Uno("clienteDto", cliente).Element("IdTratamiento"));

                Dto(ws.Cliente.Modificar("<carteraDto" + Xsi + "><Id>" + cartera + "</Id><FechaVto xsi:nil=\"true\" /><Observaciones /></carteraDto>"));
                XElement carteraDto = Uno("carteraDto", cartera);
                Assert.Equal(new string[2], new[] { (string)carteraDto.Element("FechaVto"), (string)carteraDto.Element("Observaciones") });
                Dto(ws.Cliente.Modificar("<carteraDto><Id>" + cartera + "</Id><Observaciones>0</Observaciones></carteraDto>"));
                Assert.Equal("0", (string)Uno("carteraDto", cartera).Element("Observaciones"));
            }
            finally
            {
                Eliminar("carteraDto", cartera);
                Eliminar("formaPagoDto", forma);
                Eliminar("cajaDto", caja);
                Eliminar("clienteDto", cliente);
            }
        }

        /// <summary>
        /// The fields of the first version's entities that its tables lacked: a warehouse's ticket
        /// header and footer, a terminal's cash-drawer codes, a user's administrator flag.
        /// </summary>
        [Theory]
        [InlineData("almacenDto", "<Nombre>Alm</Nombre><CabeceraTicket>Tienda</CabeceraTicket><PieTicket>Gracias</PieTicket>", "PieTicket", "Gracias")]
        [InlineData("terminalDto", "<Terminal>T</Terminal><IdCaja>1</IdCaja><IdAlmacen>1</IdAlmacen><AperturaCajon>27,112,0,25,250</AperturaCajon>", "AperturaCajon", "27,112,0,25,250")]
        [InlineData("usuarioDto", "<Usuario>jefe</Usuario><Clave>x</Clave><EsAdmin>true</EsAdmin>", "EsAdmin", "true")]
        public void FirstVersionEntitiesKeepTheClientsFields(string entidad, string campos, string campo, string valor)
        {
            string id = (string)Dto(ws.Cliente.Nuevo("<" + entidad + ">" + campos + "</" + entidad + ">")).Element("Id");
            try
            {
                Assert.Equal(valor, (string)Uno(entidad, id).Element(campo));
            }
            finally
            {
                Eliminar(entidad, id);
            }
        }

        /// <summary>
        /// uc_categorias shows a category's parent by its name (Depende).
        /// </summary>
        [Fact]
        public void CategoryComesWithItsParentsName()
        {
            string padre = (string)Dto(ws.Cliente.Nuevo("<categoriaDto><Descripcion>Ropa</Descripcion><Activo>true</Activo></categoriaDto>")).Element("Id");
            string hija = (string)Dto(ws.Cliente.Nuevo("<categoriaDto><Descripcion>Camisas</Descripcion><Activo>true</Activo><IdDepende>" + padre + "</IdDepende></categoriaDto>")).Element("Id");
            try
            {
                Assert.Equal("Ropa", (string)Uno("categoriaDto", hija).Element("Depende"));
                Assert.Null(Uno("categoriaDto", padre).Element("Depende"));
            }
            finally
            {
                Eliminar("categoriaDto", hija);
                Eliminar("categoriaDto", padre);
            }
        }

        /// <summary>
        /// uc_abrir_cerrar_caja: the balance left for the next day when a register is closed is what
        /// its next opening proposes (the register's SaldoAperturaDefecto).
        /// </summary>
        [Fact]
        public void ClosingARegisterLeavesItsNextDayBalanceForTheNextOpening()
        {
            string caja = (string)Dto(ws.Cliente.Nuevo("<cajaDto><Caja>Caja de campos</Caja><IdAlmacen>1</IdAlmacen><SaldoAperturaDefecto>50</SaldoAperturaDefecto></cajaDto>")).Element("Id");
            string actividad = (string)Dto(ws.Cliente.Nuevo("<cajaActividadDto><IdCaja>" + caja + "</IdCaja><Abierta>false</Abierta><Abrir>true</Abrir><Cerrar>false</Cerrar><SaldoApertura>50</SaldoApertura></cajaActividadDto>")).Element("Id");
            try
            {
                Dto(ws.Cliente.Modificar("<cajaActividadDto><Id>" + actividad + "</Id><IdCaja>" + caja + "</IdCaja><Abierta>true</Abierta><Abrir>false</Abrir><Cerrar>true</Cerrar>" +
                    "<SaldoApertura>50</SaldoApertura><SaldoCierre>50</SaldoCierre><SaldoDiaSiguiente>80</SaldoDiaSiguiente></cajaActividadDto>"));
                Assert.Equal("80", (string)Uno("cajaDto", caja).Element("SaldoAperturaDefecto"));
            }
            finally
            {
                Eliminar("cajaActividadDto", actividad);
                Eliminar("cajaDto", caja);
            }
        }

        /// <summary>
        /// A ticket found again (uc_tickets, Listado de ventas, the fiscal printer's file) comes with
        /// its lines' article, its user, its reference and payment methods, and its payments with
        /// their method's name and day; a return line keeps its link to the sold line and its reason,
        /// so the sold line's returns are found (uc_tickets_devolucion).
        /// </summary>
        [Fact]
        public void FoundTicketComesWithArticleUserPaymentsAndReturns()
        {
            XElement vendido = Dto(ws.Cliente.Nuevo("<ticketDto" + Xsi + "><Id xsi:nil=\"true\" /><Fecha>" + Hoy + "T10:00:00</Fecha><IdCaja>1</IdCaja><IdUsuario>1</IdUsuario>" +
                "<Lineas><ticketLineaDto><Id xsi:nil=\"true\" /><IdArticulo>1</IdArticulo><IdArticuloDet>1</IdArticuloDet><Cantidad>2</Cantidad><PrecioVenta>10</PrecioVenta><IdImpuesto>1</IdImpuesto></ticketLineaDto></Lineas>" +
                "<FormasPago><ticketPagoDto><Id xsi:nil=\"true\" /><IdFormaPago>1</IdFormaPago><FormaPago>Efectivo</FormaPago><Importe>24.2</Importe></ticketPagoDto></FormasPago></ticketDto>"));
            string id = (string)vendido.Element("Id");
            XElement linea = vendido.Element("Lineas").Elements().Single();
            XElement devolucion = Dto(ws.Cliente.Nuevo("<ticketDto" + Xsi + "><Id xsi:nil=\"true\" /><Fecha>" + Hoy + "T10:00:00</Fecha><IdCaja>1</IdCaja><IdUsuario>1</IdUsuario>" +
                "<Lineas><ticketLineaDto><Id xsi:nil=\"true\" /><IdArticulo>1</IdArticulo><IdArticuloDet>1</IdArticuloDet><Cantidad>-1</Cantidad><PrecioVenta>10</PrecioVenta><IdImpuesto>1</IdImpuesto>" +
                "<IdLineaDevolucion>" + (string)linea.Element("Id") + "</IdLineaDevolucion><IdMotivoDevolucion>2</IdMotivoDevolucion></ticketLineaDto></Lineas></ticketDto>"));
            try
            {
                XElement ticket = Uno("ticketDto", id);
                Assert.Equal("1", (string)ticket.Element("IdUsuario"));
                Assert.Equal(id, (string)ticket.Element("RefTicket"));
                Assert.Equal("Efectivo", (string)ticket.Element("FormaPago"));
                Assert.Equal(Hoy + "T00:00:00", (string)ticket.Element("Fecha"));
                XElement vendida = ticket.Element("Lineas").Elements().Single();
                Assert.Equal("1", (string)vendida.Element("IdArticulo"));
                Assert.Equal("Articulo de prueba", (string)vendida.Element("Denominacion"));
                XElement pago = ticket.Element("FormasPago").Elements().Single();
                Assert.Equal("Efectivo", (string)pago.Element("FormaPago"));
                Assert.StartsWith(Hoy, (string)pago.Element("Fecha"));

                XElement devuelta = ws.Buscar("ticketLineaDto", "<IdLineaDevolucion>" + (string)linea.Element("Id") + "</IdLineaDevolucion>").Elements().Single();
                Assert.Equal((string)devolucion.Element("Id"), (string)devuelta.Element("IdTicket"));
                Assert.Equal("-1", (string)devuelta.Element("Cantidad"));
                Assert.Equal("2", (string)devuelta.Element("IdMotivoDevolucion"));
            }
            finally
            {
                foreach (XElement doc in new[] { vendido, devolucion })
                    Eliminar("ticketDto", (string)doc.Element("Id"));
            }
        }

        /// <summary>
        /// The ticket search dialog's date range and warehouse (uc_buscar_tickets, Listado de ventas):
        /// a ticket of another month is not found, one in the range is, in its own warehouse but not in
        /// another.
        /// </summary>
        [Fact]
        public void TicketSearchKeepsToTheDateRangeAndTheWarehouse()
        {
            string enero = (string)Dto(ws.Cliente.Nuevo("<ticketDto><Fecha>2019-01-15T00:00:00</Fecha><IdCaja>1</IdCaja></ticketDto>")).Element("Id");
            string hoy = (string)Dto(ws.Cliente.Nuevo("<ticketDto><Fecha>" + Hoy + "T00:00:00</Fecha><IdCaja>1</IdCaja></ticketDto>")).Element("Id");
            try
            {
                string[] encontrados = ws.Buscar("ticketDtoFiltro", "<IdAlmacen>0</IdAlmacen><FechaDesde>2019-01-01T00:00:00</FechaDesde><FechaHasta>2019-01-31T00:00:00</FechaHasta><IdEstadoIn />")
                    .Elements().Select(t => (string)t.Element("Id")).ToArray();
                Assert.Contains(enero, encontrados);
                Assert.DoesNotContain(hoy, encontrados);
                Assert.Contains(enero, ws.Buscar("ticketDtoFiltro", "<IdAlmacen>1</IdAlmacen><FechaDesde>2019-01-01T00:00:00</FechaDesde><FechaHasta>2019-01-31T00:00:00</FechaHasta><IdEstadoIn />")
                    .Elements().Select(t => (string)t.Element("Id")));
                Assert.Empty(ws.Buscar("ticketDtoFiltro", "<IdAlmacen>999</IdAlmacen><FechaDesde>2019-01-01T00:00:00</FechaDesde><FechaHasta>2019-01-31T00:00:00</FechaHasta><IdEstadoIn />").Elements());
            }
            finally
            {
                Eliminar("ticketDto", enero);
                Eliminar("ticketDto", hoy);
            }
        }
    }
}
