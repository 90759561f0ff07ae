// Stand-in for Microsoft.Reporting.WinForms, written from this program's callers:
// a report loaded from an .rdlc file. Nothing is laid out; the report renders itself as plain text
// (its name, its parameters and the rows of each data source), which the viewer shows and Render outputs.
using System;
using System.Collections;
using System.Collections.Generic;
using System.Data;
using System.Globalization;
using System.IO;
using System.Linq;
using System.Reflection;
using System.Text;
using System.Xml.Linq;

namespace Microsoft.Reporting.WinForms
{
    public sealed class LocalReport
    {
        // Values set through SetParameters, by parameter name (a name set again moves to the end).
        private readonly List<KeyValuePair<string, List<string>>> parameterValues = new List<KeyValuePair<string, List<string>>>();

        public LocalReport()
        {
            DataSources = new ReportDataSourceCollection();
        }

        public string ReportPath { get; set; }

        // Kept for the callers; the text rendering shows no images.
        public bool EnableExternalImages { get; set; }

        public ReportDataSourceCollection DataSources { get; }

        // Null entries (slots the caller left empty) are skipped.
        public void SetParameters(IEnumerable<ReportParameter> parameters)
        {
            foreach (ReportParameter p in parameters)
            {
                if (p == null)
                    continue;
                parameterValues.RemoveAll(kv => kv.Key == p.Name);
                parameterValues.Add(new KeyValuePair<string, List<string>>(p.Name, p.Values.Cast<string>().ToList()));
            }
        }

        // The <ReportParameter Name="..."> elements of the .rdlc at ReportPath, in document order.
        public ReportParameterInfoCollection GetParameters()
        {
            var list = new List<ReportParameterInfo>();
            foreach (XElement e in XDocument.Load(ReportPath).Descendants().Where(x => x.Name.LocalName == "ReportParameter"))
            {
                string name = (string)e.Attribute("Name");
                string prompt = e.Elements().Where(x => x.Name.LocalName == "Prompt").Select(x => x.Value).FirstOrDefault();
                list.Add(new ReportParameterInfo(name, prompt, ValuesOf(name) ?? new List<string>()));
            }
            return new ReportParameterInfoCollection(list);
        }

        // Writes the text rendering, UTF-8 encoded, as the one page stream asked of createStream;
        // format and deviceInfo are accepted and ignored.
        public void Render(string format, string deviceInfo, CreateStreamCallback createStream, out Warning[] warnings)
        {
            Stream stream = createStream(Path.GetFileNameWithoutExtension(ReportPath ?? "Report"), "txt", Encoding.UTF8, "text/plain", false);
            byte[] bytes = Encoding.UTF8.GetBytes(ToText());
            stream.Write(bytes, 0, bytes.Length);
            stream.Flush();
            warnings = new Warning[0];
        }

        // The plain-text rendering; lines end in "\r\n" (what a multiline TextBox expects).
        internal string ToText()
        {
            var sb = new StringBuilder();
            sb.Append(Path.GetFileNameWithoutExtension(ReportPath ?? "")).Append("\r\n\r\n");

            var names = new List<string>();
            if (ReportPath != null && File.Exists(ReportPath))
                names.AddRange(GetParameters().Select(p => p.Name));
            names.AddRange(parameterValues.Select(kv => kv.Key).Where(n => !names.Contains(n)));
            if (names.Count > 0)
            {
                sb.Append("Parameters:\r\n");
                foreach (string name in names)
                    sb.Append("  ").Append(name).Append(" = ").Append(string.Join(", ", ValuesOf(name) ?? new List<string>())).Append("\r\n");
                sb.Append("\r\n");
            }

            foreach (ReportDataSource ds in DataSources)
            {
                List<List<KeyValuePair<string, object>>> rows = RowsOf(ds.Value);
                sb.Append("== ").Append(ds.Name).Append(" (").Append(rows.Count).Append(rows.Count == 1 ? " row" : " rows").Append(") ==\r\n");
                for (int i = 0; i < rows.Count; i++)
                {
                    sb.Append("[").Append(i + 1).Append("]\r\n");
                    foreach (KeyValuePair<string, object> cell in rows[i])
                        sb.Append("  ").Append(cell.Key).Append(" = ").Append(Format(cell.Value)).Append("\r\n");
                }
                sb.Append("\r\n");
            }
            return sb.ToString();
        }

        private List<string> ValuesOf(string name)
        {
            return parameterValues.Where(kv => kv.Key == name).Select(kv => kv.Value).FirstOrDefault();
        }

        // Each row as (column, value) pairs: DataTable/DataView rows by column, other objects by public property.
        private static List<List<KeyValuePair<string, object>>> RowsOf(object value)
        {
            var rows = new List<List<KeyValuePair<string, object>>>();
            if (value is DataTable table)
                value = table.DefaultView;
            if (!(value is IEnumerable items) || value is string)
                items = value == null ? new object[0] : new[] { value };

            foreach (object item in items)
            {
                DataRow row = item is DataRowView view ? view.Row : item as DataRow;
                if (row != null)
                    rows.Add(row.Table.Columns.Cast<DataColumn>().Select(c => new KeyValuePair<string, object>(c.ColumnName, row[c])).ToList());
                else if (item != null)
                    rows.Add(item.GetType().GetProperties(BindingFlags.Public | BindingFlags.Instance)
                        .Where(p => p.CanRead && p.GetIndexParameters().Length == 0)
                        .Select(p => new KeyValuePair<string, object>(p.Name, p.GetValue(item, null))).ToList());
            }
            return rows;
        }

        private static string Format(object value)
        {
            if (value == null || value is DBNull)
                return "";
            if (value is IEnumerable list && !(value is string))
                return "(" + list.Cast<object>().Count() + " items)";
            return Convert.ToString(value, CultureInfo.CurrentCulture);
        }
    }
}
