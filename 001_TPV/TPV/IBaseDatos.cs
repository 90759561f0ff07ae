// Own code of the client (TPV.BD), written from its callers: the store ListasDatos talks to,
// implemented by BDWS (the web service), BDMixto and BDSincro (003_TPV/src/BD). Every
// operation takes the XML of a DTO and answers the server's XML: the DTO, a list of them, "1"
// for a deletion, or an errorDto.
namespace TPV.BD
{
    interface IBaseDatos
    {
        string Nuevo(string xml);

        string Modificar(string xml);

        string Eliminar(string xml);

        string ListarTodos(string xml);

        string Buscar(string xml);

        /// <summary>
        /// The address of the server it talks to.
        /// </summary>
        string GetConectadoA();

        /// <summary>
        /// Hands an operation done here (operacion "Nuevo"/"Modificar"/"Eliminar" with the DTO's
        /// XML) on from origen to destino ("tpv" to "ps", the shop).
        /// </summary>
        string Sincronizar(string operacion, string xml, string origen, string destino);
    }
}
