// Stand-in for Microsoft.Reporting.WinForms, written from this program's callers:
// the viewer control. It shows its LocalReport's plain-text rendering in a read-only multiline TextBox.
using System;
using System.Drawing;
using System.Windows.Forms;

namespace Microsoft.Reporting.WinForms
{
    public class ReportViewer : UserControl
    {
        private readonly TextBox text;

        public ReportViewer()
        {
            LocalReport = new LocalReport();
            text = new TextBox
            {
                Multiline = true,
                ReadOnly = true,
                WordWrap = false,
                ScrollBars = ScrollBars.Both,
                Dock = DockStyle.Fill,
                Font = new Font(FontFamily.GenericMonospace, 9f),
                BackColor = SystemColors.Window
            };
            Controls.Add(text);
        }

        public LocalReport LocalReport { get; }

        // Rebuilds the text from the report's current path, parameters and data sources; like the real
        // viewer, a processing error is shown in the viewer rather than thrown.
        public void RefreshReport()
        {
            try
            {
                text.Text = LocalReport.ToText();
            }
            catch (Exception e)
            {
                text.Text = "An error occurred during local report processing.\r\n" + e.Message;
            }
            text.Select(0, 0);
        }
    }
}
