// Stand-in for Microsoft.Reporting.WinForms, written from this program's callers:
// parameter values given to a report, and the parameters a report declares.
using System.Collections.Generic;
using System.Collections.ObjectModel;
using System.Collections.Specialized;

namespace Microsoft.Reporting.WinForms
{
    public sealed class ReportParameter
    {
        public ReportParameter(string name, string value)
        {
            Name = name;
            Values = new StringCollection();
            Values.Add(value);
        }

        public string Name { get; set; }

        public StringCollection Values { get; }
    }

    // A <ReportParameter> declared in the .rdlc, with the values set on it so far.
    public sealed class ReportParameterInfo
    {
        internal ReportParameterInfo(string name, string prompt, IList<string> values)
        {
            Name = name;
            Prompt = prompt;
            Values = values;
        }

        public string Name { get; }

        public string Prompt { get; }

        public IList<string> Values { get; }
    }

    public sealed class ReportParameterInfoCollection : ReadOnlyCollection<ReportParameterInfo>
    {
        internal ReportParameterInfoCollection(IList<ReportParameterInfo> parameters) : base(parameters)
        {
        }
    }
}
