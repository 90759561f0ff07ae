using System;
using System.Linq;
using System.Xml.Linq;
using Xunit;

namespace TPVWS.Tests
{
    /// <summary>
    /// The notices as each user gets them (avisoDto searched with the user).
    /// </summary>
    [Collection("Servicio")]
    public class AvisosTests
    {
        private readonly ServicioFixture ws;

        public AvisosTests(ServicioFixture ws)
        {
            this.ws = ws;
        }

        private static string Id(XElement dto)
        {
            Assert.NotEqual("errorDto", dto.Name.LocalName);
            return (string)dto.Element("Id");
        }

        /// <summary>
        /// A notice sent to two users: searched with a user (as the client's main window does), it
        /// comes once, with that user's row and the user.
        /// </summary>
        [Fact]
        public void NoticeIsFoundForItsUserOnly()
        {
            string idAviso = Id(ws.Nuevo("avisoDto", "<AvisoTipo>Sistema</AvisoTipo><Descripcion>Aviso " + DateTime.Now.Ticks + "</Descripcion><Fecha>2024-05-06T00:00:00</Fecha>"));
            string deUno = Id(ws.Nuevo("avisoUsuarioDto", "<IdAviso>" + idAviso + "</IdAviso><IdUsuario>1</IdUsuario>"));
            string deOtro = Id(ws.Nuevo("avisoUsuarioDto", "<IdAviso>" + idAviso + "</IdAviso><IdUsuario>2</IdUsuario>"));
            try
            {
                foreach (var usuario in new[] { new { Id = "1", Fila = deUno }, new { Id = "2", Fila = deOtro } })
                {
                    XElement aviso = ws.Buscar("avisoDto", "<Id>" + idAviso + "</Id><IdAvisoUsuario>0</IdAvisoUsuario><IdUsuario>" + usuario.Id + "</IdUsuario><Fecha>0001-01-01T00:00:00</Fecha><Leido>false</Leido>").Elements().Single();
                    Assert.Equal(usuario.Fila, (string)aviso.Element("IdAvisoUsuario"));
                    Assert.Equal(usuario.Id, (string)aviso.Element("IdUsuario"));
                }
            }
            finally
            {
                Assert.Equal("1", ws.Cliente.Eliminar("<avisoUsuarioDto><Id>" + deUno + "</Id></avisoUsuarioDto>"));
                Assert.Equal("1", ws.Cliente.Eliminar("<avisoUsuarioDto><Id>" + deOtro + "</Id></avisoUsuarioDto>"));
                Assert.Equal("1", ws.Cliente.Eliminar("<avisoDto><Id>" + idAviso + "</Id></avisoDto>"));
            }
        }
    }
}
