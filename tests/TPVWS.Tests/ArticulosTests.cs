/*
 * Exercises the article service as the editor uses it: create an article, read its details, add
 * variants or set a detail's picture, then delete everything. Every request goes through Enviar,
 * which wraps the fields in an element named after the entity. Every reply goes through Id, which
 * fails the test on an errorDto. Each test builds its own uniquely named article and deletes it in
 * a finally block, so a failed assertion still removes the article and its details.
 */
using System;
using System.Globalization;
using System.Linq;
using System.Xml.Linq;
using Xunit;

namespace TPVWS.Tests
{
    /// <summary>
    /// Articles and their details as the article editor (uc_generar_com) and the pictures' dialog
    /// (uc_imagenes) save them: the article first, then each variant, every field of the client's
    /// articuloDetDto sent.
    /// </summary>
    [Collection("Servicio")]
    public class ArticulosTests
    {
        /// <summary>
        /// Fixture shared by every class in the "Servicio" collection; Cliente sends raw XML
        /// strings and answers with the reply's XML text.
        /// </summary>
        private readonly ServicioFixture ws;

        public ArticulosTests(ServicioFixture ws)
        {
            this.ws = ws;
        }

        /// <summary>
        /// Fails the test when the service answered errorDto; otherwise returns the Id text, or
        /// null if the reply has no Id element.
        /// </summary>
        private static string Id(XElement dto)
        {
            Assert.NotEqual("errorDto", dto.Name.LocalName);
            return (string)dto.Element("Id");
        }

        /// <summary>
        /// Parses with the invariant culture so a reply such as "9.5" reads the same whatever the
        /// machine's locale; a missing element makes double.Parse throw.
        /// </summary>
        private static double Num(XElement dto, string campo)
        {
            return double.Parse((string)dto.Element(campo), CultureInfo.InvariantCulture);
        }

        /// <summary>
        /// The xsi namespace is declared on the root so the xsi:nil fields inside campos are valid
        /// XML for the service.
        /// </summary>
        private XElement Enviar(Func<string, string> operacion, string entidad, string campos)
        {
            return XElement.Parse(operacion("<" + entidad + " xmlns:xsi=\"http://www.w3.org/2001/XMLSchema-instance\">" + campos + "</" + entidad + ">"));
        }

        /// <summary>
        /// A null id becomes a nil Id, as Nuevo expects, and a null url leaves out the Url element
        /// altogether. PrecioCompra is always 4 and the other amounts are always 0.
        /// </summary>
        private static string Detalle(string id, string idArticulo, string referencia, string precioVenta, bool unico, string url)
        {
            return (id == null ? "<Id xsi:nil=\"true\" />" : "<Id>" + id + "</Id>") + "<IdArticulo>" + idArticulo + "</IdArticulo><Referencia>" + referencia + "</Referencia>"
                + "<PrecioCompra>4</PrecioCompra><PrecioVenta>" + precioVenta + "</PrecioVenta><IncrementoPV>0</IncrementoPV><PorDes>0</PorDes><Predeterminado>false</Predeterminado>"
                + "<Unico>" + (unico ? "true" : "false") + "</Unico>" + (url == null ? "" : "<Url>" + url + "</Url>");
        }

        /// <summary>
        /// Searches by article only. The tests expect details priced 9.5 and 13 to come back, so
        /// the PrecioVenta 0 and Unico false sent here do not narrow the search.
        /// </summary>
        private XElement[] Detalles(string idArticulo)
        {
            return Enviar(ws.Cliente.Buscar, "articuloDetDto", "<Id xsi:nil=\"true\" /><IdArticulo>" + idArticulo + "</IdArticulo><PrecioVenta>0</PrecioVenta><Unico>false</Unico>").Elements().ToArray();
        }

        private string NuevoArticulo(string nombre)
        {
            return Id(ws.Nuevo("articuloDto", "<Denominacion>" + nombre + "</Denominacion><IdImpuesto>1</IdImpuesto><IdCategoria>1</IdCategoria><Activo>true</Activo><PrecioCompra>4</PrecioCompra><PrecioVenta>9.5</PrecioVenta>"));
        }

        /// <summary>
        /// Details are deleted before their article, and each delete must answer "1"; otherwise the
        /// test fails before reaching the article.
        /// </summary>
        private void Eliminar(string idArticulo)
        {
            foreach (XElement d in Detalles(idArticulo))
                Assert.Equal("1", ws.Cliente.Eliminar("<articuloDetDto><Id>" + Id(d) + "</Id></articuloDetDto>"));
            Assert.Equal("1", ws.Cliente.Eliminar("<articuloDto><Id>" + idArticulo + "</Id></articuloDto>"));
        }

        /// <summary>
        /// A new article has one detail of its own (Unico) with its price; once its variants are sent,
        /// it has those and no other.
        /// </summary>
        [Fact]
        public void NewArticleHasItsOwnDetailUntilItsVariantsCome()
        {
            // Ticks makes the name unique, so earlier runs cannot add matches.
            string idArticulo = NuevoArticulo("Camiseta " + DateTime.Now.Ticks);
            try
            {
                // Single also asserts that creating the article made exactly one detail.
                XElement propio = Detalles(idArticulo).Single();
                Assert.Equal("true", (string)propio.Element("Unico"));
                Assert.Equal(9.5, Num(propio, "PrecioVenta"), 6);

                string talla1 = Id(Enviar(ws.Cliente.Nuevo, "articuloDetDto", Detalle(null, idArticulo, "C-1", "12", false, null)));
                string talla2 = Id(Enviar(ws.Cliente.Nuevo, "articuloDetDto", Detalle(null, idArticulo, "C-2", "13", false, null)));

                XElement[] variantes = Detalles(idArticulo);
                // Ids come back as strings, so they are sorted as numbers ("10" after "9"). The
                // expected list holds only the two variants, so the article's own detail must be
                // gone.
                Assert.Equal(new[] { talla1, talla2 }, variantes.Select(Id).OrderBy(i => int.Parse(i)));
                // A false Unico is not written in the reply, so a missing element is how a
                // non-unique detail shows.
                Assert.All(variantes, v => Assert.Null(v.Element("Unico")));
                Assert.Equal(13, Num(variantes.Single(v => Id(v) == talla2), "PrecioVenta"), 6);
            }
            finally
            {
                Eliminar(idArticulo);
            }
        }

        /// <summary>
        /// The picture given to a detail (Url) is kept in imagenes and comes back with the detail;
        /// saving the detail again with the same address keeps the one picture.
        /// </summary>
        [Fact]
        public void DetailPictureIsKeptInImagenesAndComesBackAsUrl()
        {
            string url = "http://localhost/imagenes/" + DateTime.Now.Ticks + ".png";
            string idArticulo = NuevoArticulo("Gorra " + DateTime.Now.Ticks);
            try
            {
                string idDetalle = Id(Detalles(idArticulo).Single());
                // Gives the article's own detail the picture through Modificar; the reply must
                // already carry the Url.
                XElement guardado = Enviar(ws.Cliente.Modificar, "articuloDetDto", Detalle(idDetalle, idArticulo, "G", "9.5", true, url));
                Assert.Equal(url, (string)guardado.Element("Url"));
                // Saves the same address a second time; the later single-image search checks that
                // this made no second imagenes row.
                Enviar(ws.Cliente.Modificar, "articuloDetDto", Detalle(idDetalle, idArticulo, "G", "9.5", true, url));

                Assert.Equal(url, (string)Detalles(idArticulo).Single().Element("Url"));
                // Single fails if the two saves stored two pictures; the picture is then deleted
                // by the test itself.
                XElement imagen = Enviar(ws.Cliente.Buscar, "imagenDto", "<Id xsi:nil=\"true\" /><ArchivoOriginal>" + url + "</ArchivoOriginal>").Elements().Single();
                Assert.Equal("1", ws.Cliente.Eliminar("<imagenDto><Id>" + Id(imagen) + "</Id></imagenDto>"));
            }
            finally
            {
                Eliminar(idArticulo);
            }
        }
    }
}
