// Stand-in for Microsoft.Reporting.WinForms, written from this program's callers:
// what LocalReport.Render hands back besides its output (the print path of AutoPrintCls).
using System.IO;
using System.Text;

namespace Microsoft.Reporting.WinForms
{
    // Asked by Render for each output stream; the stand-in asks once, for its single text page.
    public delegate Stream CreateStreamCallback(string name, string extension, Encoding encoding, string mimeType, bool willSeek);

    // Render's warnings; the stand-in gives none, and the caller only receives the array.
    public sealed class Warning
    {
    }
}
