using System;
using System.Linq;
using CommonUtils.objetosDTOs;
using TPV.BD;
using Xunit;

namespace TPV.Tests
{
    /// <summary>
    /// ListasDatos against the server as the client joins it (contexto from the login, BDSincro).
    /// </summary>
    [Collection("Cliente")]
    public class ListasDatosTests
    {
        private static bool Tiene(ListasDatos ld, int id, string nombre)
        {
            return ld.dameLista<formaPagoDto>(false).Any(o => o.Id == id && ((formaPagoDto)o).FormaPago == nombre);
        }

        [Fact]
        public void NuevoLeerModificarEliminar_ConLaCacheAlDia()
        {
            ListasDatos ld = new ListasDatos();
            int antes = ld.dameLista<formaPagoDto>(true).Count;
            string nombre = "Prueba " + Guid.NewGuid().ToString("N").Substring(0, 8);

            formaPagoDto fp = new formaPagoDto { FormaPago = nombre, EsEfectivo = true };
            objetoDto nuevo = ld.Nuevo(fp);
            formaPagoDto copia = Assert.IsType<formaPagoDto>(nuevo);
            Assert.True(copia.Id > 0);
            Assert.Equal(copia.Id, fp.Id);
            int id = fp.Id.Value;
            try
            {
                // The new one is in the list held (another instance: the cache is shared) and on the server.
                Assert.Equal(antes + 1, new ListasDatos().dameLista<formaPagoDto>(false).Count);
                Assert.True(Tiene(new ListasDatos(), id, nombre));
                Assert.Equal(nombre, new ListasDatos().dameObjetoPorId<formaPagoDto>(id).FormaPago);
                Assert.Equal(nombre, ld.dameObjetoPorIdSinLocal<formaPagoDto>(id).FormaPago);
                ld.cargaLista<formaPagoDto>();
                Assert.True(Tiene(ld, id, nombre));

                fp.FormaPago = nombre + " bis";
                Assert.IsType<formaPagoDto>(ld.Modificar(fp));
                Assert.True(Tiene(new ListasDatos(), id, nombre + " bis"));
                Assert.Equal(nombre + " bis", ld.dameObjetoPorIdSinLocal<formaPagoDto>(id).FormaPago);
            }
            finally
            {
                Assert.True(ld.Eliminar(fp));
            }
            Assert.DoesNotContain(new ListasDatos().dameLista<formaPagoDto>(false), o => o.Id == id);
            Assert.Null(ld.dameObjetoPorIdSinLocal<formaPagoDto>(id));
            Assert.Equal(antes, ld.dameLista<formaPagoDto>(false).Count);
        }

        [Fact]
        public void RespuestaDeError_LlegaPorRespuestaErronea()
        {
            ListasDatos ld = new ListasDatos();
            // As ColaOperacionesBD reads the answer of Sincronizar: a payment method is no shop entity.
            string re = new BDWS(contexto.Url).Sincronizar("Nuevo", "<formaPagoDto><Id>1</Id></formaPagoDto>", "tpv", "ps");
            errorDto error = ld.respuestaErronea(re);
            Assert.NotNull(error);
            Assert.Contains("formaPagoDto", error.Error);
            Assert.Equal("formaPagoDto", error.Campo);

            // So does an entity the server does not know.
            Assert.Equal("noExisteDto", ld.respuestaErronea(new BDWS(contexto.Url).Buscar("<noExisteDto><Id>1</Id></noExisteDto>")).Campo);
            // Any other answer is no error.
            Assert.Null(ld.respuestaErronea("1"));
            Assert.Null(ld.respuestaErronea(new BDWS(contexto.Url).Buscar("<formaPagoDto><Id>1</Id></formaPagoDto>")));
        }
    }
}
