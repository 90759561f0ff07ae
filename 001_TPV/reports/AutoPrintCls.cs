// Own code of the client, written from its callers (etiquetasHelper.ImprimirTicket and
// imprimirVale, uc_cajas_actividad): prints a report on the default printer without showing it.
// The report is rendered once, when the object is made, into in-memory page streams (the
// ReportViewer stand-in renders one page of plain text); printing reads those streams line by line
// and draws them, page after page. Print() is PrintDocument's: with no printer it throws, as the
// printing system does, and the caller reports it.
using System.Collections.Generic;
using System.Drawing;
using System.Drawing.Printing;
using System.IO;
using System.Text;
using Microsoft.Reporting.WinForms;

namespace TPV.reports
{
    public class AutoPrintCls : PrintDocument
    {
        private readonly List<Stream> paginas = new List<Stream>();
        private int pagina;
        private StreamReader lector;
        private Font fuente;

        public AutoPrintCls(LocalReport informe)
        {
            Warning[] avisos;
            informe.Render("Image", null, CrearStream, out avisos);
            DocumentName = Path.GetFileNameWithoutExtension(informe.ReportPath ?? "");
        }

        private Stream CrearStream(string nombre, string extension, Encoding codificacion, string tipoMime, bool buscable)
        {
            Stream s = new MemoryStream();
            paginas.Add(s);
            return s;
        }

        protected override void OnBeginPrint(PrintEventArgs e)
        {
            base.OnBeginPrint(e);
            fuente = new Font(FontFamily.GenericMonospace, 9f);
            pagina = 0;
            AbrirPagina();
        }

        /// <summary>
        /// Draws the lines that fit on the page; what is left of the stream, or the next stream,
        /// goes on the next page.
        /// </summary>
        protected override void OnPrintPage(PrintPageEventArgs e)
        {
            base.OnPrintPage(e);
            float alto = fuente.GetHeight(e.Graphics);
            float y = e.MarginBounds.Top;
            string linea;
            while (lector != null && y + alto <= e.MarginBounds.Bottom && (linea = lector.ReadLine()) != null)
            {
                e.Graphics.DrawString(linea, fuente, Brushes.Black, e.MarginBounds.Left, y);
                y += alto;
            }
            if (lector != null && lector.Peek() < 0)
            {
                pagina++;
                AbrirPagina();
            }
            e.HasMorePages = lector != null;
        }

        protected override void OnEndPrint(PrintEventArgs e)
        {
            base.OnEndPrint(e);
            lector = null;
            if (fuente != null)
                fuente.Dispose();
            fuente = null;
        }

        private void AbrirPagina()
        {
            lector = null;
            if (pagina < paginas.Count)
            {
                paginas[pagina].Position = 0;
                lector = new StreamReader(paginas[pagina], Encoding.UTF8, true, 1024, true);
            }
        }

        protected override void Dispose(bool disposing)
        {
            if (disposing)
            {
                foreach (Stream s in paginas)
                    s.Dispose();
                paginas.Clear();
            }
            base.Dispose(disposing);
        }
    }
}
