// Own code of the client (CommonUtils), written from its callers: what the user may do.
// Namespace CommonUtils.objetosDTOs, because several callers import only that one
// (uc_buscar_fra_cli.cs, uc_presupuestos.cs ...).
// Each permission code is a parameter (Configuración > Parámetros) read through
// Parametros.getParametro: 1 allows, 0 does not, TICKETS_DTO_MAXIMO is the highest discount (%) a
// ticket line may take. A code with no value, or one that is not a number (a document state's
// PermisoRequerido with no parameter), is 0, no permission.
namespace CommonUtils.objetosDTOs
{
    public static class Permisos
    {
        /// <summary>
        /// 0 means no permission; 1 means allowed; TICKETS_DTO_MAXIMO gives a number.
        /// </summary>
        public static int getPermiso(string codigo)
        {
            int valor;
            return int.TryParse(TPV.Parametros.getParametro(codigo), out valor) ? valor : 0;
        }
    }
}
