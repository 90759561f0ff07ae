// Own code of the client (CommonUtils), written from its callers: the hook every screen title
// passes through for translation. The program has only its Spanish texts, so the text is
// returned as it is.
namespace CommonUtils
{
    public static class Mlg
    {
        public static string Tracuce(string texto)
        {
            return texto;
        }
    }
}
