using PHP.Core;
using PHP.Library.Xml;
using Xunit;

namespace TPVWS.Tests
{
    public class DtoXmlTests
    {
        private static string IdaYVuelta(objetoDtoPHP dto, string peticion)
        {
            ScriptContext context = ScriptContext.NewContext();
            dto.__construct(context);
            dto.loadXmlVS(context, SimpleXMLElement.LoadString(peticion));
            SimpleXMLElement respuesta = SimpleXMLElement.Create(Convert.ObjectToString(dto.getNodoObjeto(context)));
            dto.toXmlVS(context, respuesta);
            return respuesta.AsXml();
        }

        [Fact]
        public void LoadXmlVSThenToXmlVSKeepsTheFields()
        {
            ScriptContext context = ScriptContext.NewContext();
            string fabricante = IdaYVuelta(new fabricanteDtoPHP(context, true),
                "<fabricanteDto><Id>7</Id><Nombre>Año &amp; Cía</Nombre><Activo>true</Activo></fabricanteDto>");
            Assert.Contains("<fabricanteDtoPHP><Id>7</Id><Nombre>A&#xF1;o &amp; C&#xED;a</Nombre><Activo>true</Activo></fabricanteDtoPHP>", fabricante);

            // false is empty in PHP, so it is not written back.
            string inactivo = IdaYVuelta(new fabricanteDtoPHP(context, true), "<fabricanteDto><Id>7</Id><Activo>false</Activo></fabricanteDto>");
            Assert.DoesNotContain("Activo", inactivo);

            string cliente = IdaYVuelta(new clienteDtoPHP(context, true),
                "<clienteDto><Id>3</Id><Nombre>Ana</Nombre><FechaNac>1980-05-06T00:00:00</FechaNac></clienteDto>");
            Assert.Contains("<Nombre>Ana</Nombre>", cliente);
            Assert.Contains("<FechaNac>1980-05-06T", cliente);
        }
    }
}
