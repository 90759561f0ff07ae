/*
 * Runs generic SOAP round trips against the service: create, find by Id, change one field and
 * delete for many entities. It also covers values holding quotes, backslashes and SQL text, the
 * list and unknown-entity replies, and how searches filter and join. ws.Nuevo and ws.Buscar return
 * parsed replies, while ws.Cliente answers raw XML text. Id fails the test on any errorDto.
 */
using System.Linq;
using System.Xml.Linq;
using Xunit;

namespace TPVWS.Tests
{
    /// <summary>
    /// Joins the "Servicio" collection, so it shares the fixture, and xUnit does not run it in
    /// parallel with the other classes of that collection.
    /// </summary>
    [Collection("Servicio")]
    public class ServicioTests
    {
        private readonly ServicioFixture ws;

        public ServicioTests(ServicioFixture ws)
        {
            this.ws = ws;
        }

        private static string Id(XElement dto)
        {
            Assert.NotEqual("errorDto", dto.Name.LocalName);
            return (string)dto.Element("Id");
        }

        /// <summary>
        /// Nuevo, Buscar by Id, Modificar of one field and Eliminar, over SOAP, for every entity that
        /// obtenerBean routes to a bean with those operations.
        /// </summary>
        [Theory]
        [InlineData("proveedorDto", "<Nombre>P</Nombre><Activo>true</Activo>", "Nombre", "P2")]
        [InlineData("fabricanteDto", "<Nombre>F</Nombre><Activo>true</Activo>", "Nombre", "F2")]
        [InlineData("impuestoDto", "<Descripcion>I</Descripcion><Porcentaje>10</Porcentaje>", "Porcentaje", "4")]
        [InlineData("categoriaDto", "<Descripcion>C</Descripcion><Activo>true</Activo>", "Descripcion", "C2")]
        [InlineData("opcionDto", "<Descripcion>Color</Descripcion>", "Descripcion", "Color2")]
        [InlineData("valorDto", "<Descripcion>Rojo</Descripcion><IdOpcion>1</IdOpcion>", "Descripcion", "Azul")]
        [InlineData("articuloDto", "<Denominacion>A</Denominacion><IdImpuesto>1</IdImpuesto><Activo>true</Activo><PrecioVenta>3.5</PrecioVenta>", "Denominacion", "A2")]
        [InlineData("almacenDto", "<Nombre>Alm</Nombre><Referencia>R</Referencia>", "Nombre", "Alm2")]
        [InlineData("clienteDto", "<Nombre>Ana</Nombre><Email>a@b.c</Email>", "Email", "d@e.f")]
        [InlineData("empleadoDto", "<Nombre>E</Nombre><Apellidos>G</Apellidos>", "Apellidos", "H")]
        [InlineData("usuarioDto", "<Usuario>u</Usuario><Clave>x</Clave>", "Clave", "y")]
        [InlineData("menuDto", "<Descripcion>M</Descripcion><Orden>9</Orden>", "Orden", "8")]
        [InlineData("submenuDto", "<Descripcion>S</Descripcion><IdMenu>1</IdMenu>", "Descripcion", "S2")]
        [InlineData("botonDto", "<DescCorta>B</DescCorta><IdSubmenu>1</IdSubmenu>", "DescCorta", "B2")]
        [InlineData("terminalDto", "<Terminal>T</Terminal><IdCaja>1</IdCaja><IdAlmacen>1</IdAlmacen>", "Terminal", "T2")]
        [InlineData("cajaDto", "<Caja>C</Caja><IdAlmacen>1</IdAlmacen>", "Caja", "C2")]
        [InlineData("formaPagoDto", "<FormaPago>Vale</FormaPago>", "FormaPago", "Cheque")]
        [InlineData("ticketDto", "<Fecha>2024-01-02T00:00:00</Fecha><IdCaja>1</IdCaja>", "IdCliente", "1")]
        [InlineData("ticketLineaDto", "<IdTicket>1</IdTicket><IdArticuloDet>1</IdArticuloDet><Cantidad>2</Cantidad><IdImpuesto>1</IdImpuesto>", "Cantidad", "3")]
        [InlineData("ticketPagoDto", "<IdTicket>1</IdTicket><IdFormaPago>1</IdFormaPago><Importe>5</Importe>", "Importe", "6")]
        [InlineData("entradaDto", "<Fecha>2024-01-02T00:00:00</Fecha><IdAlmacen>1</IdAlmacen>", "RefProv", "ALB-1")]
        [InlineData("entradaLineaDto", "<IdEntrada>1</IdEntrada><IdArticuloDet>1</IdArticuloDet><Cantidad>2</Cantidad><IdImpuesto>1</IdImpuesto>", "PrecioCoste", "4")]
        [InlineData("traspasoDto", "<Fecha>2024-01-02T00:00:00</Fecha><IdAlmacen>1</IdAlmacen><IdAlmacenDestino>1</IdAlmacenDestino>", "IdAlmacenDestino", "2")]
        [InlineData("traspasoLineaDto", "<IdTraspaso>1</IdTraspaso><IdArticuloDet>1</IdArticuloDet><Cantidad>1</Cantidad>", "Cantidad", "2")]
        [InlineData("almArtDto", "<IdArticulo>1</IdArticulo><IdAlmacen>1</IdAlmacen><Hueco>A1</Hueco>", "Hueco", "B2")]
        [InlineData("auditoriaDto", "<Tipo>LOGIN</Tipo><Programa>TPV</Programa>", "Info", "i")]
        public void EntityRoundTripsOverSoap(string entidad, string campos, string campo, string valor)
        {
            string id = Id(ws.Nuevo(entidad, campos));
            // Right after creation, a search by the new Id must find exactly one row.
            Assert.Single(ws.Buscar(entidad, "<Id>" + id + "</Id>").Elements());

            // Modificar gets only the Id and one field; the reply must be the same row showing the
            // new value.
            XElement modificado = XElement.Parse(ws.Cliente.Modificar("<" + entidad + "><Id>" + id + "</Id><" + campo + ">" + valor + "</" + campo + "></" + entidad + ">"));
            Assert.Equal(id, Id(modificado));
            Assert.Equal(valor, (string)modificado.Element(campo));

            // Eliminar answers "1", and afterwards a search by the Id finds nothing.
            Assert.Equal("1", ws.Cliente.Eliminar("<" + entidad + "><Id>" + id + "</Id></" + entidad + ">"));
            Assert.Empty(ws.Buscar(entidad, "<Id>" + id + "</Id>").Elements());
        }

        /// <summary>
        /// Modificar, Buscar and Eliminar hand their values to the query as parameters: quotes,
        /// backslashes and SQL in a value are stored, found and matched as they are. A Modificar
        /// without an Id changes no row.
        /// </summary>
        [Fact]
        public void ValuesWithQuotesAndSqlAreKeptAndMatchedAsTheyAre()
        {
            // The name mixes single and double quotes, a backslash and a condition that would
            // match every row if it were read as SQL.
            string nombre = "O'Brien \\ \"x\" ' or '1'='1";
            string id = Id(ws.Nuevo("fabricanteDto", "<Nombre>F</Nombre><Activo>true</Activo>"));
            // SecurityElement.Escape turns quotes and the other XML special characters into
            // entities, so the value reaches the service unchanged.
            XElement modificado = XElement.Parse(ws.Cliente.Modificar("<fabricanteDto><Id>" + id + "</Id><Nombre>" + System.Security.SecurityElement.Escape(nombre) + "</Nombre></fabricanteDto>"));
            Assert.Equal(nombre, (string)modificado.Element("Nombre"));
            // Its reply is not checked. If this call had renamed rows, the row with this id would
            // no longer carry the quoted name, and the next assertion would fail.
            ws.Cliente.Modificar("<fabricanteDto><Nombre>Sin Id</Nombre></fabricanteDto>");

            XElement encontrados = ws.Buscar("fabricanteDto", "<Nombre>" + System.Security.SecurityElement.Escape(nombre) + "</Nombre>");
            // Exactly the one row must match the quoted name, compared as plain text.
            Assert.Equal(new[] { id }, encontrados.Elements().Select(f => (string)f.Element("Id")));
            // The SQL-looking value is matched literally and finds nothing.
            Assert.Empty(ws.Buscar("fabricanteDto", "<Nombre>x' or '1'='1</Nombre>").Elements());

            Assert.Equal("1", ws.Cliente.Eliminar("<fabricanteDto><Id>" + id + "</Id></fabricanteDto>"));
            Assert.Empty(ws.Buscar("fabricanteDto", "<Id>" + id + "</Id>").Elements());
        }

        [Fact]
        public void ListarTodosAnswersTheListAndAnUnknownEntityAnErrorDto()
        {
            XElement lista = XElement.Parse(ws.Cliente.ListarTodos("<formaPagoDto xmlns:xsi=\"http://www.w3.org/2001/XMLSchema-instance\"><Id xsi:nil=\"true\" /></formaPagoDto>"));
            // ListarTodos wraps its items in ArrayOfFormaPagoDtoPHP, each item a formaPagoDtoPHP,
            // and the seeded Efectivo must be among them.
            Assert.Equal("ArrayOfFormaPagoDtoPHP", lista.Name.LocalName);
            Assert.Contains(lista.Elements("formaPagoDtoPHP"), f => (string)f.Element("FormaPago") == "Efectivo");

            XElement error = XElement.Parse(ws.Cliente.Buscar("<noExisteDto><Id>1</Id></noExisteDto>"));
            Assert.Equal("errorDto", error.Name.LocalName);
            // An unknown entity answers errorDto whose Campo names the entity that was asked for.
            Assert.Equal("noExisteDto", (string)error.Element("Campo"));
        }

        /// <summary>
        /// Dao.buscar filters on the non-empty mapped fields only, and pre_select's join adds the
        /// article's name to its details; ArticulosBean.nuevo stores the detail with the article.
        /// </summary>
        [Fact]
        public void BuscarFiltersOnTheGivenFieldsAndJoins()
        {
            // A code built from "84" and digits of Ticks differs between runs, so the search below
            // can only find this article.
            string codebar = "84" + System.DateTime.Now.Ticks.ToString().Substring(8);
            string idArticulo = Id(ws.Nuevo("articuloDto", "<Denominacion>Camisa</Denominacion><IdImpuesto>1</IdImpuesto><Codebar>" + codebar + "</Codebar><PrecioVenta>12.5</PrecioVenta>"));

            // The empty Referencia does not narrow the search, and the single detail found carries
            // the article's Denominacion from the join.
            XElement[] detalles = ws.Buscar("articuloDetDto", "<Codebar>" + codebar + "</Codebar><Referencia></Referencia>").Elements().ToArray();
            Assert.Single(detalles);
            Assert.Equal(idArticulo, (string)detalles[0].Element("IdArticulo"));
            Assert.Equal("Camisa", (string)detalles[0].Element("Denominacion"));
            // The price must come back as the exact text "12.5".
            Assert.Equal("12.5", (string)detalles[0].Element("PrecioVenta"));

            // A second non-empty field, IdArticulo -5, is applied along with the code, so nothing
            // matches.
            Assert.Empty(ws.Buscar("articuloDetDto", "<Codebar>" + codebar + "</Codebar><IdArticulo>-5</IdArticulo>").Elements());
        }

        /// <summary>
        /// Strings with quotes and backslashes and dates go into the SQL quoted and come back as they were.
        /// </summary>
        [Fact]
        public void StringsAndDatesAreQuoted()
        {
            // The name holds quotes, a backslash and a non-ASCII letter, and must come back
            // identical.
            string nombre = "O'Brien \"el\" \\ Ñ";
            string id = Id(ws.Nuevo("clienteDto", "<Nombre>" + System.Security.SecurityElement.Escape(nombre) + "</Nombre><FechaNac>1980-05-06T00:00:00</FechaNac>"));
            XElement cliente = ws.Buscar("clienteDto", "<Id>" + id + "</Id>").Elements().Single();
            Assert.Equal(nombre, (string)cliente.Element("Nombre"));
            Assert.StartsWith("1980-05-06T", (string)cliente.Element("FechaNac"));
            // Searching by Id together with the same date still finds the client, so the date is
            // matched as a value.
            Assert.Single(ws.Buscar("clienteDto", "<Id>" + id + "</Id><FechaNac>1980-05-06T00:00:00</FechaNac>").Elements());
        }
    }
}
