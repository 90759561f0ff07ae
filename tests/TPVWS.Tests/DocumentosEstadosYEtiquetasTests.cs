using System;
using System.Globalization;
using System.Linq;
using System.Xml.Linq;
using Pruebas;
using Xunit;

namespace TPVWS.Tests
{
    /// <summary>
    /// The documents' state history (each document's IdDocumento, a state change written with its
    /// user), the lines deleted with a first-version document, and what the labels print (their
    /// templates, the article detail's options and price). Each test takes away the rows it makes.
    /// </summary>
    [Collection("Servicio")]
    public class DocumentosEstadosYEtiquetasTests
    {
        private readonly ServicioFixture ws;

        public DocumentosEstadosYEtiquetasTests(ServicioFixture ws)
        {
            this.ws = ws;
        }

        private static XElement Dto(string xml)
        {
            XElement dto = XElement.Parse(xml);
            Assert.NotEqual("errorDto", dto.Name.LocalName);
            return dto;
        }

        private void Eliminar(string entidad, string id)
        {
            Assert.Equal("1", ws.Cliente.Eliminar("<" + entidad + "><Id>" + id + "</Id></" + entidad + ">"));
        }

        /// <summary>
        /// uc_mov's state menu (a Modificar with IdEstadoNuevo, from a session whose audit row is
        /// the user's) on each bean that saves documents: the document has its own IdDocumento, the
        /// change is in its history with the names of both states, today's date and the user's
        /// login, and the same state sent again adds nothing.
        /// </summary>
        [Theory]
        [InlineData("ticketDto", "<Fecha>2031-05-06T00:00:00</Fecha><IdCaja>1</IdCaja>")]
        [InlineData("entradaDto", "<Fecha>2031-05-06T00:00:00</Fecha><IdAlmacen>1</IdAlmacen>")]
        [InlineData("traspasoDto", "<Fecha>2031-05-06T00:00:00</Fecha><IdAlmacen>1</IdAlmacen><IdAlmacenDestino>1</IdAlmacenDestino>")]
        [InlineData("fraProDto", "<Fecha>2031-05-06T00:00:00</Fecha><IdAlmacen>1</IdAlmacen><IdProveedor>1</IdProveedor>")]
        public void StateChangeIsInTheDocumentsHistoryWithItsUser(string entidad, string campos)
        {
            string sesion = (string)Dto(ws.Cliente.Nuevo("<auditoriaDto><Tipo>LOGIN</Tipo><Programa>TPV</Programa><IdUsuario>1</IdUsuario></auditoriaDto>")).Element("Id");
            XElement doc = Dto(ws.Cliente.Nuevo("<" + entidad + ">" + campos + "</" + entidad + ">"));
            string id = (string)doc.Element("Id"), idDocumento = (string)doc.Element("IdDocumento");
            XElement[] historia = new XElement[0];
            try
            {
                Assert.NotNull(idDocumento);
                XElement tipo = ws.Buscar("docTipoDto", "<CodigoDoc>" + entidad + "</CodigoDoc>").Elements().Single();
                XElement confirmado = ws.Buscar("docEstadoDto", "<IdFlujo>" + (string)tipo.Element("IdFlujo") + "</IdFlujo>").Elements().Single(e => (string)e.Element("Confirmado") == "true");
                string cambio = "<" + entidad + "><Id>" + id + "</Id><IdEstadoNuevo>" + (string)confirmado.Element("Id") + "</IdEstadoNuevo><IdContexto>" + sesion + "</IdContexto></" + entidad + ">";
                Dto(ws.Cliente.Modificar(cambio));
                Dto(ws.Cliente.Modificar(cambio));

                historia = ws.Buscar("docEstadoTransicionLogDto", "<IdDocumento>" + idDocumento + "</IdDocumento>").Elements().ToArray();
                XElement log = Assert.Single(historia);
                Assert.Equal("Borrador", (string)log.Element("EstadoOrigen"));
                Assert.Equal("Confirmado", (string)log.Element("EstadoDestino"));
                Assert.StartsWith(DateTime.Now.ToString("yyyy-MM-dd", CultureInfo.InvariantCulture), (string)log.Element("FechaHora"));
                Assert.Equal("admin", (string)log.Element("UsuarioLogin"));
                Assert.Equal(idDocumento, (string)ws.Buscar(entidad, "<Id>" + id + "</Id>").Elements().Single().Element("IdDocumento"));
            }
            finally
            {
                foreach (XElement log in historia)
                    Eliminar("docEstadoTransicionLogDto", (string)log.Element("Id"));
                Eliminar(entidad, id);
                Eliminar("auditoriaDto", sesion);
                BaseDeDatosDePrueba.Sql("delete from documentos where id = ?", idDocumento);
            }
        }

        /// <summary>
        /// Deleting a draft ticket, goods-in or transfer (Eliminar of its screen) deletes its lines
        /// (and a ticket's payments) with it.
        /// </summary>
        [Theory]
        [InlineData("ticketDto", "<IdCaja>1</IdCaja><FormasPago><ticketPagoDto><IdFormaPago>1</IdFormaPago><Importe>5</Importe></ticketPagoDto></FormasPago>", "ticketLineaDto", "IdTicket")]
        [InlineData("entradaDto", "<IdAlmacen>1</IdAlmacen>", "entradaLineaDto", "IdEntrada")]
        [InlineData("traspasoDto", "<IdAlmacen>1</IdAlmacen><IdAlmacenDestino>1</IdAlmacenDestino>", "traspasoLineaDto", "IdTraspaso")]
        public void DeletingADocumentDeletesItsLines(string entidad, string campos, string linea, string padre)
        {
            string lineas = "<" + linea + "><IdArticuloDet>1</IdArticuloDet><Cantidad>1</Cantidad><IdImpuesto>1</IdImpuesto></" + linea + ">";
            XElement doc = Dto(ws.Cliente.Nuevo("<" + entidad + "><Fecha>2031-05-06T00:00:00</Fecha>" + campos + "<Lineas>" + lineas + lineas + "</Lineas></" + entidad + ">"));
            string id = (string)doc.Element("Id");
            Assert.Equal(2, ws.Buscar(linea, "<" + padre + ">" + id + "</" + padre + ">").Elements().Count());

            Eliminar(entidad, id);
            BaseDeDatosDePrueba.Sql("delete from documentos where id = ?", (string)doc.Element("IdDocumento"));
            Assert.Empty(ws.Buscar(linea, "<" + padre + ">" + id + "</" + padre + ">").Elements());
            if (entidad == "ticketDto")
                Assert.Empty(ws.Buscar("ticketPagoDto", "<IdTicket>" + id + "</IdTicket>").Elements());
        }

        /// <summary>
        /// uc_selec_etiq's templates (etiquetaDto: the article labels and the shipping labels), and
        /// the article details etiquetasHelper prints on them (articuloDetDtoFiltro by IdArticuloDetIn)
        /// with their option values and price.
        /// </summary>
        [Fact]
        public void LabelsHaveTheirTemplatesAndTheDetailsOptionsAndPrice()
        {
            XElement plantillas = XElement.Parse(ws.Cliente.ListarTodos("<etiquetaDto />"));
            Assert.Contains(plantillas.Elements(), e => (string)e.Element("Fichero") == "etiquetas.rdlc" && e.Element("Envio") == null);
            Assert.Contains(plantillas.Elements(), e => (string)e.Element("Fichero") == "etiqueta_envio.rdlc" && (string)e.Element("Envio") == "true");

            string articulo = (string)Dto(ws.Cliente.Nuevo("<articuloDto><Denominacion>Etiqueta</Denominacion><IdImpuesto>1</IdImpuesto><IdCategoria>1</IdCategoria></articuloDto>")).Element("Id");
            try
            {
                string detalle = (string)Dto(ws.Cliente.Nuevo("<articuloDetDto><IdArticulo>" + articulo + "</IdArticulo><PrecioVenta>12.5</PrecioVenta>" +
                    "<Valores><int>2</int><int>1</int></Valores></articuloDetDto>")).Element("Id");
                XElement etiqueta = ws.Buscar("articuloDetDtoFiltro", "<IdArticuloDetIn><int>" + detalle + "</int></IdArticuloDetIn>").Elements().Single();
                Assert.Equal("S M", (string)etiqueta.Element("Opciones"));
                Assert.Equal(12.5, double.Parse((string)etiqueta.Element("PrecioVenta"), CultureInfo.InvariantCulture));
            }
            finally
            {
                foreach (XElement detalle in ws.Buscar("articuloDetDto", "<IdArticulo>" + articulo + "</IdArticulo>").Elements())
                    Eliminar("articuloDetDto", (string)detalle.Element("Id"));
                Eliminar("articuloDto", articulo);
            }
        }
    }
}
