/*
 * Checks the lookup entities the client's screens read, each through Nuevo, Buscar, Modificar or
 * ListarTodos with requests shaped as the client sends them. Enviar wraps fields in the entity's
 * element with the xsi namespace, Buscar also rejects an errorDto, and Unico gives each run its
 * own values so searches find only what the test created. Replies leave out false booleans, so
 * several assertions check that an element is missing rather than that it says "false".
 */
using System;
using System.Globalization;
using System.Linq;
using System.Xml.Linq;
using Xunit;

namespace TPVWS.Tests
{
    /// <summary>
    /// The entities the client reads for its screens (parameters, roles, document states, files,
    /// addresses, notices, the article-detail filter) over SOAP, with requests as the client sends
    /// them.
    /// </summary>
    [Collection("Servicio")]
    public class EntidadesClienteTests
    {
        private readonly ServicioFixture ws;

        public EntidadesClienteTests(ServicioFixture ws)
        {
            this.ws = ws;
        }

        private static string Id(XElement dto)
        {
            Assert.NotEqual("errorDto", dto.Name.LocalName);
            return (string)dto.Element("Id");
        }

        /// <summary>
        /// The Ticks suffix keeps values unique across runs, so a Single on the search result is
        /// not confused by older rows.
        /// </summary>
        private static string Unico(string prefijo)
        {
            return prefijo + DateTime.Now.Ticks;
        }

        private XElement Enviar(Func<string, string> operacion, string entidad, string campos)
        {
            return XElement.Parse(operacion("<" + entidad + " xmlns:xsi=\"http://www.w3.org/2001/XMLSchema-instance\">" + campos + "</" + entidad + ">"));
        }

        /// <summary>
        /// Fails the test when the whole answer is an errorDto, and otherwise returns the list's
        /// items.
        /// </summary>
        private XElement[] Buscar(string entidad, string campos)
        {
            XElement lista = Enviar(ws.Cliente.Buscar, entidad, campos);
            Assert.NotEqual("errorDto", lista.Name.LocalName);
            return lista.Elements().ToArray();
        }

        /// <summary>
        /// The entities with no rule of their own: what Nuevo stores, Buscar by the field the client
        /// filters on finds, every field as it was sent.
        /// </summary>
        [Theory]
        [InlineData("temporadaDto", "CodTemporada", "<Id xsi:nil=\"true\" /><CodTemporada>{0}</CodTemporada>")]
        [InlineData("imagenDto", "ArchivoOriginal", "<Id xsi:nil=\"true\" /><ArchivoOriginal>file://C:/tpv/{0}.bmp</ArchivoOriginal>")]
        [InlineData("docEstadoTransicionLogDto", "UsuarioLogin", "<Id xsi:nil=\"true\" /><IdDocumento>7</IdDocumento><EstadoOrigen>Borrador</EstadoOrigen><EstadoDestino>Confirmado</EstadoDestino><FechaHora>2024-05-06T10:11:12</FechaHora><UsuarioLogin>{0}</UsuarioLogin>")]
        [InlineData("direccionDto", "Alias", "<Id xsi:nil=\"true\" /><IdCliente>1</IdCliente><Alias>{0}</Alias><Nombre>Ana</Nombre><Apellidos>Ruiz</Apellidos><Empresa>E</Empresa><Nif>1X</Nif><Direccion>Calle 1</Direccion><Direccion2>2B</Direccion2><CP>29001</CP><Ciudad>Málaga</Ciudad><IdPais>1</IdPais><IdProvincia>29</IdProvincia><Telefono>951</Telefono><Movil>600</Movil>")]
        public void NuevoThenBuscarGivesTheEntityBack(string entidad, string filtro, string campos)
        {
            string valor = Unico("v");
            // The same field text is parsed locally so the test knows each value as XML reads it,
            // for example the path inside ArchivoOriginal, and can compare field by field.
            XElement enviado = XElement.Parse("<r xmlns:xsi=\"http://www.w3.org/2001/XMLSchema-instance\">" + string.Format(campos, valor) + "</r>");
            string id = Id(Enviar(ws.Cliente.Nuevo, entidad, string.Format(campos, valor)));

            // Searches only by the entity's filter field, using the value taken from the parsed
            // copy; Single requires that exactly this new row matches.
            XElement encontrado = Buscar(entidad, "<" + filtro + ">" + (string)enviado.Element(filtro) + "</" + filtro + ">").Single();
            Assert.Equal(id, (string)encontrado.Element("Id"));
            // Every sent field except Id must come back as the same text, so a date such as
            // 2024-05-06T10:11:12 must be echoed in that exact form.
            foreach (XElement campo in enviado.Elements().Where(e => e.Name != "Id"))
                Assert.Equal((string)campo, (string)encontrado.Element(campo.Name));
        }

        /// <summary>
        /// uc_direccion's country has its provinces, found by IdPais.
        /// </summary>
        [Fact]
        public void SeededCountryHasItsProvinces()
        {
            // A nil Id leaves the country search unfiltered, and the seeded list must include
            // España.
            Assert.Contains(Buscar("paisDto", "<Id xsi:nil=\"true\" />"), p => (string)p.Element("Pais") == "España");
            XElement[] provincias = Buscar("provinciaDto", "<Id xsi:nil=\"true\" /><IdPais>1</IdPais>");
            // Country 1 must have exactly 52 seeded provinces, and province Id 29 must be Málaga.
            Assert.Equal(52, provincias.Length);
            Assert.Equal("Málaga", (string)provincias.Single(p => (string)p.Element("Id") == "29").Element("Provincia"));
        }

        /// <summary>
        /// The whole list Parametros loads (ListarTodos of a new parametroValorDto, its unset dates
        /// included) has a parameter's values with its code and their date windows, to the day.
        /// </summary>
        [Fact]
        public void ParameterValuesComeWithTheirCodeAndDateWindow()
        {
            string codigo = Unico("P");
            string idParametro = Id(Enviar(ws.Cliente.Nuevo, "parametroDto", "<Id xsi:nil=\"true\" /><CodParametro>" + codigo + "</CodParametro><Descripcion>d</Descripcion>"));
            // Two values a year apart: 2023 covers 2023-01-01 to 2024-01-01, and 2024 covers
            // 2024-01-01 to 2025-01-01.
            foreach (string anyo in new[] { "2023", "2024" })
                Id(Enviar(ws.Cliente.Nuevo, "parametroValorDto", "<Id xsi:nil=\"true\" /><IdParametro>" + idParametro + "</IdParametro><CodParametro>" + codigo + "</CodParametro>"
                    + "<FechaDesde>" + anyo + "-01-01T00:00:00</FechaDesde><FechaHasta>" + (int.Parse(anyo) + 1) + "-01-01T00:00:00</FechaHasta><Valor>V" + anyo + "</Valor>"));

            // ListarTodos is sent the way the client builds a new DTO, with nil references and
            // 0001-01-01 dates, and must still return every value.
            XElement todos = Enviar(ws.Cliente.ListarTodos, "parametroValorDto", "<Id xsi:nil=\"true\" /><IdParametro xsi:nil=\"true\" /><CodParametro xsi:nil=\"true\" />"
                + "<FechaDesde>0001-01-01T00:00:00</FechaDesde><FechaHasta>0001-01-01T00:00:00</FechaHasta><Valor xsi:nil=\"true\" />");
            // ListarTodos returns all parameters' values, so the test keeps only those of its new
            // parameter.
            XElement[] valores = todos.Elements().Where(v => (string)v.Element("IdParametro") == idParametro).ToArray();
            Assert.Equal(2, valores.Length);
            XElement v2024 = valores.Single(v => (string)v.Element("Valor") == "V2024");
            Assert.Equal(codigo, (string)v2024.Element("CodParametro"));
            Assert.Equal("2024-01-01T00:00:00", (string)v2024.Element("FechaDesde"));
            Assert.Equal("2025-01-01T00:00:00", (string)v2024.Element("FechaHasta"));
        }

        /// <summary>
        /// Every document of the client has a type whose flow starts in a state that is neither
        /// confirmed nor locked; the transitions from that state lead, with no permission needed, to
        /// states of the same flow, one of them confirmed; a locking state allows no transition.
        /// </summary>
        [Fact]
        public void EveryDocumentTypeHasAFlowWithItsAllowedTransitions()
        {
            foreach (string codigo in new[] { "ticketDto", "entradaDto", "traspasoDto", "fraCliDto", "fraProDto", "presupuestoDto", "pedidoDto", "movAlmacenDto", "inventarioDto" })
            {
                // IdFlujo 0 in the request does not narrow the search; the document type's own
                // flow comes back in the reply.
                string flujo = (string)Buscar("docTipoDto", "<CodigoDoc>" + codigo + "</CodigoDoc><IdFlujo>0</IdFlujo>").Single().Element("IdFlujo");
                // Although the search sends Confirmado and BloquearDoc as false, a confirmed state
                // is later expected among these results, so those false values do not filter.
                // Ordering by numeric Id makes the lowest Id the flow's first state.
                XElement[] estados = Buscar("docEstadoDto", "<IdFlujo>" + flujo + "</IdFlujo><Confirmado>false</Confirmado><BloquearDoc>false</BloquearDoc>")
                    .OrderBy(e => int.Parse((string)e.Element("Id"))).ToArray();
                XElement inicial = estados.First();
                // A missing element means false, since false booleans are left out of replies.
                Assert.Null(inicial.Element("Confirmado"));
                Assert.Null(inicial.Element("BloquearDoc"));

                XElement[] transiciones = Buscar("docEstadoTransicionDto", "<IdEstadoOrigen>" + (string)inicial.Element("Id") + "</IdEstadoOrigen><IdEstadoDestino>0</IdEstadoDestino>");
                Assert.NotEmpty(transiciones);
                Assert.All(transiciones, t => Assert.Null(t.Element("PermisoRequerido")));
                // Single fails if a transition leads to a state outside this flow's list, which is
                // how staying in the same flow is checked.
                XElement[] destinos = transiciones.Select(t => estados.Single(e => (string)e.Element("Id") == (string)t.Element("IdEstadoDestino"))).ToArray();
                Assert.Contains(destinos, e => (string)e.Element("Confirmado") == "true");

                // No transition may start from a state that locks the document.
                foreach (XElement bloqueado in estados.Where(e => (string)e.Element("BloquearDoc") == "true"))
                    Assert.Empty(Buscar("docEstadoTransicionDto", "<IdEstadoOrigen>" + (string)bloqueado.Element("Id") + "</IdEstadoOrigen>"));
            }
        }

        /// <summary>
        /// An assignment is answered and listed with its role's and button's names; a cleared Visible
        /// is saved.
        /// </summary>
        [Fact]
        public void RoleButtonComesWithNamesAndVisibleCanBeCleared()
        {
            string rol = Unico("R");
            string idRol = Id(Enviar(ws.Cliente.Nuevo, "rolDto", "<Id xsi:nil=\"true\" /><Descripcion>" + rol + "</Descripcion>"));
            string idBoton = Id(ws.Nuevo("botonDto", "<DescCorta>Boton " + rol + "</DescCorta><IdSubmenu>1</IdSubmenu>"));

            // Boton and Rol are sent as nil, so the names in the replies are filled in by the
            // service from the two Ids.
            string asignacion = "<IdBoton>" + idBoton + "</IdBoton><IdRol>" + idRol + "</IdRol><Boton xsi:nil=\"true\" /><Rol xsi:nil=\"true\" />";
            XElement nuevo = Enviar(ws.Cliente.Nuevo, "botonRolDto", "<Id xsi:nil=\"true\" />" + asignacion + "<Visible>true</Visible>");
            string id = Id(nuevo);
            Assert.Equal(rol, (string)nuevo.Element("Rol"));
            Assert.Equal("Boton " + rol, (string)nuevo.Element("Boton"));

            XElement modificado = Enviar(ws.Cliente.Modificar, "botonRolDto", "<Id>" + id + "</Id>" + asignacion + "<Visible>false</Visible>");
            // Visible false is saved, and like every false boolean it is left out of the reply and
            // of the later listing.
            Assert.Null(modificado.Element("Visible"));
            XElement listado = Buscar("botonRolDto", "<IdRol>" + idRol + "</IdRol>").Single();
            Assert.Null(listado.Element("Visible"));
            Assert.Equal(rol, (string)listado.Element("Rol"));
        }

        /// <summary>
        /// An attachment gets its size and internal name; its content comes back only when it is
        /// asked for by Id.
        /// </summary>
        [Fact]
        public void AttachmentContentComesBackOnlyById()
        {
            byte[] contenido = new byte[3000];
            // A fixed seed gives the same 3000 bytes on every run.
            new Random(1).NextBytes(contenido);
            string base64 = Convert.ToBase64String(contenido);
            // The last digits of Ticks give a document number that differs between runs and still
            // fits in an integer.
            string idDocumento = DateTime.Now.Ticks.ToString().Substring(9);
            XElement nuevo = Enviar(ws.Cliente.Nuevo, "archivoDto", "<Id xsi:nil=\"true\" /><IdDocumento>" + idDocumento + "</IdDocumento><IdUsuario>1</IdUsuario><Nombre>nota.txt</Nombre>"
                + "<NombreInterno xsi:nil=\"true\" /><Descripcion>C:\\docs\\nota.txt</Descripcion><Extension>.txt</Extension><Base64>" + base64 + "</Base64><SizeMb>0</SizeMb>");
            string id = Id(nuevo);
            // The reply to Nuevo does not echo the content.
            Assert.Null(nuevo.Element("Base64"));

            XElement listado = Buscar("archivoDto", "<Id xsi:nil=\"true\" /><IdDocumento>" + idDocumento + "</IdDocumento><IdUsuario>0</IdUsuario><SizeMb>0</SizeMb>").Single();
            Assert.Equal(id, (string)listado.Element("Id"));
            Assert.Null(listado.Element("Base64"));
            // NombreInterno was sent as nil and comes back as the file's Nombre.
            Assert.Equal("nota.txt", (string)listado.Element("NombreInterno"));
            // Size in megabytes: 3000 / 1048576 ≈ 0.00286, compared to 4 decimal places.
            Assert.Equal(3000 / 1048576.0, double.Parse((string)listado.Element("SizeMb"), CultureInfo.InvariantCulture), 4);

            // Only a search by Id returns Base64, and it must be identical to what was sent.
            Assert.Equal(base64, (string)Buscar("archivoDto", "<Id>" + id + "</Id><IdUsuario>0</IdUsuario><SizeMb>0</SizeMb>").Single().Element("Base64"));
        }

        /// <summary>
        /// A notice shows as each of its users has it; ticking it read and then unread is saved.
        /// </summary>
        [Fact]
        public void NoticeIsMarkedReadAndUnread()
        {
            string texto = Unico("Aviso ");
            string idAviso = Id(ws.Nuevo("avisoDto", "<AvisoTipo>Sistema</AvisoTipo><Descripcion>" + texto + "</Descripcion><Fecha>2024-05-06T00:00:00</Fecha>"));
            string idAvisoUsuario = Id(ws.Nuevo("avisoUsuarioDto", "<IdAviso>" + idAviso + "</IdAviso><IdUsuario>1</IdUsuario>"));

            // The lambda searches again on every call, so each assertion sees the notice as
            // currently stored for its user.
            Func<XElement> aviso = () => Buscar("avisoDto", "<Id>" + idAviso + "</Id><IdAvisoUsuario>0</IdAvisoUsuario><Fecha>0001-01-01T00:00:00</Fecha><Leido>false</Leido>").Single();
            Assert.Equal(idAvisoUsuario, (string)aviso().Element("IdAvisoUsuario"));
            Assert.Equal(texto, (string)aviso().Element("Descripcion"));
            Assert.Null(aviso().Element("Leido"));

            // Leido is written as 1 or 0 but read back as "true" or as a missing element.
            Id(Enviar(ws.Cliente.Modificar, "avisoUsuarioDto", "<Id>" + idAvisoUsuario + "</Id><Leido>1</Leido>"));
            Assert.Equal("true", (string)aviso().Element("Leido"));
            Id(Enviar(ws.Cliente.Modificar, "avisoUsuarioDto", "<Id>" + idAvisoUsuario + "</Id><Leido>0</Leido>"));
            Assert.Null(aviso().Element("Leido"));
        }

        /// <summary>
        /// articuloDetDtoFiltro gives the details whose Id is in IdArticuloDetIn, or those of the
        /// articles in IdArticuloIn, with their article's name.
        /// </summary>
        [Fact]
        public void ArticleDetailFilterTakesIdLists()
        {
            string nombre = Unico("Etiqueta ");
            string idArticulo = Id(ws.Nuevo("articuloDto", "<Denominacion>" + nombre + "</Denominacion><IdImpuesto>1</IdImpuesto><Activo>true</Activo>"));
            string d1 = Id(ws.Nuevo("articuloDetDto", "<IdArticulo>" + idArticulo + "</IdArticulo><Referencia>" + nombre + "-1</Referencia>"));
            string d2 = Id(ws.Nuevo("articuloDetDto", "<IdArticulo>" + idArticulo + "</IdArticulo><Referencia>" + nombre + "-2</Referencia>"));
            // Neutral values for the filter's other fields: a nil Id and zero or false everywhere
            // else.
            string resto = "<Id xsi:nil=\"true\" /><IdArticulo>0</IdArticulo><PrecioVenta>0</PrecioVenta><Unico>false</Unico><Cantidad>0</Cantidad>";

            // 999999999 matches no detail, so the Id list returns only d1, together with its
            // article's name.
            XElement detalle = Buscar("articuloDetDtoFiltro", resto + "<IdArticuloDetIn><int>" + d1 + "</int><int>999999999</int></IdArticuloDetIn>").Single();
            Assert.Equal(d1, (string)detalle.Element("Id"));
            Assert.Equal(nombre, (string)detalle.Element("Denominacion"));

            // Every detail returned must belong to the article, and both new details must be among
            // them.
            XElement[] delArticulo = Buscar("articuloDetDtoFiltro", resto + "<IdArticuloIn><int>" + idArticulo + "</int></IdArticuloIn>");
            Assert.All(delArticulo, d => Assert.Equal(idArticulo, (string)d.Element("IdArticulo")));
            Assert.Contains(delArticulo, d => (string)d.Element("Id") == d1);
            Assert.Contains(delArticulo, d => (string)d.Element("Id") == d2);
        }
    }
}
