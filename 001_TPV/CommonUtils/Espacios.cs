// Own code of the client (CommonUtils): namespaces the screens import but use nothing from
// (uc_mant.cs, uc_botones_rol.cs, uc_cajas_movimientos.cs, uc_parametros_valor.cs). A using of
// a namespace needs at least one type in it.
namespace CommonUtils.mensajes
{
    internal static class Espacio
    {
    }
}

namespace CommonUtils.dto
{
    internal static class Espacio
    {
    }
}

namespace CommonUtils.dataSources
{
    internal static class Espacio
    {
    }
}

namespace CommonUtils.Miscelanea
{
    internal static class Espacio
    {
    }
}

namespace CommonUtils.BWSParametros
{
    internal static class Espacio
    {
    }
}

namespace CommonUtils.Cobra380
{
    internal static class Espacio
    {
    }
}
