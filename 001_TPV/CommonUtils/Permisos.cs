// Own code of the client (CommonUtils), written from its callers: what the user may do.
// Namespace CommonUtils.objetosDTOs, because several callers import only that one
// (uc_buscar_fra_cli.cs, uc_presupuestos.cs ...).
// The client reads no permission data from the server, so the values are fixed here: every
// code the screens ask for is granted; OCULTAR_PROVEEDORES ("hide suppliers") is off and
// TICKETS_DTO_MAXIMO, the highest discount (%) a ticket line may take, is 100. A code not listed
// (a document state's PermisoRequerido) is 0, no permission.
using System.Collections.Generic;

namespace CommonUtils.objetosDTOs
{
    public static class Permisos
    {
        private static readonly Dictionary<string, int> valores = new Dictionary<string, int>
        {
            { "TICKETS_MOVIMIENTOS_CAJA", 1 },
            { "TICKETS_ABRIR_CAJA", 1 },
            { "TICKETS_CERRAR_CAJA", 1 },
            { "TICKETS_DTO_MAXIMO", 100 },
            { "TICKETS_TOCAR_PRECIOS", 1 },
            { "TICKETS_TOCAR_CANTIDAD_TICKET", 1 },
            { "OCULTAR_PROVEEDORES", 0 },
            { "TOCAR_ALM_EN_TICKETS", 1 },
            { "TOCAR_ALM_EN_ENTRADAS", 1 },
            { "TOCAR_ALM_EN_MOV_ALMACEN", 1 },
            { "TOCAR_ALM_EN_FRA_PRO", 1 },
            { "TOCAR_ALM_EN_FRA_CLI", 1 },
            { "TOCAR_ALM_EN_INVENTARIOS", 1 },
            { "TOCAR_ALM_EN_TRASPASOS", 1 },
            { "TOCAR_ALM_EN_PRESUPUESTOS", 1 },
        };

        /// <summary>
        /// 0 means no permission; 1 means allowed; TICKETS_DTO_MAXIMO gives a number.
        /// </summary>
        public static int getPermiso(string codigo)
        {
            int valor;
            return codigo != null && valores.TryGetValue(codigo, out valor) ? valor : 0;
        }
    }
}
