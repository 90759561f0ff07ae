// Stand-in for the MetroFramework library, written from this program's callers.
// MetroFramework.Interfaces and MetroFramework.Native are only imported by the client (uc_terminales.cs),
// never used; each namespace needs one type for the `using` to compile.
namespace MetroFramework.Interfaces
{
    public interface IMetroControl
    {
    }
}

namespace MetroFramework.Native
{
    public static class NativeMethods
    {
    }
}
