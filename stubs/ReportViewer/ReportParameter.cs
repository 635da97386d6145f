// Stand-in for Microsoft.Reporting.WinForms.ReportParameter: a named report parameter and its
// values, serializable because the service contracts pass it.
using System;
using System.Collections.Specialized;

namespace Microsoft.Reporting.WinForms
{
    [Serializable]
    public sealed class ReportParameter
    {
        private string name;
        private StringCollection values = new StringCollection();

        public ReportParameter(string name, string value)
        {
            this.name = name;
            this.values.Add(value);
        }

        public string Name
        {
            get { return name; }
        }

        public StringCollection Values
        {
            get { return values; }
        }
    }
}
