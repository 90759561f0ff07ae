/// <summary>
/// Argument metadata for the helper functions that ExtensionLoader declares: DeclareFunction takes
/// the MethodInfo of a parameterless method of the same name, one per function in Module.
/// </summary>
internal static class ValueConverters
{
    internal static void vacio() { }
    internal static void boolFromPs() { }
    internal static void fechaFromPs() { }
    internal static void boolFromVs() { }
    internal static void fechaFromVs() { }
    internal static void boolToPs() { }
    internal static void fechaToPs() { }
    internal static void boolToVs() { }
    internal static void fechaToVs() { }
}
