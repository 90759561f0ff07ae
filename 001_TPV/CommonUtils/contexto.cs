// Own code of the client (CommonUtils), written from its callers: uc_presupuestos.cs writes
// CommonUtils.contexto.terminal and .idUsuario, while every other file uses TPV.contexto
// (003_TPV/src/contexto.cs), which the login and uc_terminales set. CommonUtils.contexto is
// therefore TPV.contexto under a second name: its static members are TPV.contexto's, so there is
// one terminal and one user (and code inside namespace CommonUtils.* that names contexto reaches
// the same values).
namespace CommonUtils
{
    class contexto : TPV.contexto
    {
    }
}
