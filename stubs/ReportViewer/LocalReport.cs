// Stand-in for Microsoft.Reporting.WinForms.LocalReport: a report processed on this machine from a
// definition (an embedded .rdlc resource or a loaded stream), its parameters and its data sources.
// The definition is read only for the data sets and subreports it names; the report is written as
// text (see Report).
using System;
using System.Collections;
using System.Collections.Generic;
using System.ComponentModel;
using System.Globalization;
using System.IO;
using System.Linq;
using System.Reflection;
using System.Runtime.CompilerServices;
using System.Security.Policy;
using System.Xml;
using System.Xml.Linq;

namespace Microsoft.Reporting.WinForms
{
    public sealed class LocalReport : Report, IDisposable
    {
        private const int MaxSubreportDepth = 20;

        private readonly ReportDataSourceCollection dataSources = new ReportDataSourceCollection();
        private readonly List<ReportParameter> parameters = new List<ReportParameter>();
        private string reportEmbeddedResource;
        private Assembly resourceAssembly;
        private byte[] definition;
        private Evidence reportEvidence;

        public event SubreportProcessingEventHandler SubreportProcessing;

        public ReportDataSourceCollection DataSources
        {
            get { return dataSources; }
        }

        /// <summary>
        /// The manifest resource name of the definition, looked up in the assembly that sets it.
        /// </summary>
        public string ReportEmbeddedResource
        {
            get { return reportEmbeddedResource; }
            [MethodImpl(MethodImplOptions.NoInlining)]
            set
            {
                reportEmbeddedResource = value;
                resourceAssembly = Assembly.GetCallingAssembly();
                definition = null;
            }
        }

        internal override string DefaultDisplayName
        {
            get
            {
                if (string.IsNullOrEmpty(reportEmbeddedResource))
                {
                    return "Report";
                }
                string name = reportEmbeddedResource;
                if (name.EndsWith(".rdlc", StringComparison.OrdinalIgnoreCase) || name.EndsWith(".rdl", StringComparison.OrdinalIgnoreCase))
                {
                    name = name.Substring(0, name.LastIndexOf('.'));
                }
                return name.Substring(name.LastIndexOf('.') + 1);
            }
        }

        public override void LoadReportDefinition(Stream report)
        {
            if (report == null)
            {
                throw new ArgumentNullException("report");
            }
            using (MemoryStream copy = new MemoryStream())
            {
                report.CopyTo(copy);
                definition = copy.ToArray();
            }
            reportEmbeddedResource = null;
            resourceAssembly = null;
        }

        public void SetParameters(IEnumerable<ReportParameter> parameters)
        {
            if (parameters == null)
            {
                throw new ArgumentNullException("parameters");
            }
            foreach (ReportParameter parameter in parameters)
            {
                if (parameter == null || string.IsNullOrEmpty(parameter.Name))
                {
                    throw new ArgumentException("A report parameter has no name.", "parameters");
                }
                this.parameters.RemoveAll(p => p.Name == parameter.Name);
                this.parameters.Add(parameter);
            }
        }

        /// <summary>
        /// This renderer evaluates no report expressions, so it has no separate domain to leave:
        /// the evidence is kept and the report is processed in the current domain as asked.
        /// </summary>
        public void ExecuteReportInCurrentAppDomain(Evidence reportEvidence)
        {
            this.reportEvidence = reportEvidence;
        }

        public void Dispose()
        {
            SubreportProcessing = null;
            dataSources.Clear();
            parameters.Clear();
            definition = null;
        }

        internal override List<string> WriteReport(string format, List<Warning> warnings)
        {
            string source;
            XDocument document = LoadDefinition(out source);
            CheckDataSources(document, dataSources, DisplayName);

            List<string> lines = new List<string>();
            lines.Add("Report: " + DisplayName);
            lines.Add("Definition: " + source);
            // The format is only written as a line of text; the real class lays the report out in
            // that format.
            lines.Add("Format: " + format);
            lines.Add("Parameters:");
            if (parameters.Count == 0)
            {
                lines.Add("  (none)");
            }
            foreach (ReportParameter parameter in parameters)
            {
                lines.Add(string.Format(CultureInfo.InvariantCulture, "  {0}: {1}", parameter.Name, string.Join(", ", parameter.Values.Cast<string>().ToArray())));
            }
            // The fixed texts of the definition's text boxes: titles, headers, footers, labels.
            foreach (XElement value in document.Descendants().Where(e => e.Name.LocalName == "Value" && e.Parent != null && e.Parent.Name.LocalName == "Textbox"))
            {
                // Text values that start with '=' are expressions, and this stub leaves them out
                // instead of evaluating them as the real processor does.
                if (value.Value.Length > 0 && !value.Value.StartsWith("=", StringComparison.Ordinal))
                {
                    lines.Add("Text: " + value.Value);
                }
            }
            WriteDataSources(lines, dataSources, string.Empty);
            WriteSubreports(lines, document, warnings, string.Empty, new List<string>());
            return lines;
        }

        private XDocument LoadDefinition(out string source)
        {
            byte[] bytes = definition;
            if (bytes != null)
            {
                source = "loaded from a stream";
            }
            else if (!string.IsNullOrEmpty(reportEmbeddedResource))
            {
                source = reportEmbeddedResource;
                bytes = ReadResource(reportEmbeddedResource);
                if (bytes == null)
                {
                    throw new LocalProcessingException(string.Format(CultureInfo.InvariantCulture, "The report definition for report '{0}' has not been specified.", reportEmbeddedResource));
                }
            }
            else
            {
                throw new LocalProcessingException("The report definition for report 'Report' has not been specified.");
            }
            return ParseDefinition(bytes, source);
        }

        private byte[] ReadResource(string name)
        {
            using (Stream stream = resourceAssembly == null ? null : resourceAssembly.GetManifestResourceStream(name))
            {
                if (stream == null)
                {
                    return null;
                }
                using (MemoryStream copy = new MemoryStream())
                {
                    stream.CopyTo(copy);
                    return copy.ToArray();
                }
            }
        }

        private static XDocument ParseDefinition(byte[] bytes, string source)
        {
            try
            {
                using (MemoryStream stream = new MemoryStream(bytes))
                {
                    return XDocument.Load(stream);
                }
            }
            catch (XmlException ex)
            {
                throw new LocalProcessingException(string.Format(CultureInfo.InvariantCulture, "The definition of the report '{0}' is invalid.", source), ex);
            }
        }

        /// <summary>
        /// Each data set that the definition declares needs a data source of the same name.
        /// </summary>
        private static void CheckDataSources(XDocument document, ReportDataSourceCollection given, string reportName)
        {
            foreach (XElement dataSet in document.Descendants().Where(e => e.Name.LocalName == "DataSet"))
            {
                XAttribute name = dataSet.Attribute("Name");
                if (name != null && given[name.Value] == null)
                {
                    throw new LocalProcessingException(string.Format(CultureInfo.InvariantCulture, "A data source instance has not been supplied for the data source '{0}' of the report '{1}'.", name.Value, reportName));
                }
            }
        }

        /// <summary>
        /// Raises SubreportProcessing once for every subreport that the definition names, writes
        /// the data sources the handlers supply, then goes on into the subreport's own definition
        /// when it is embedded beside the main one.
        /// </summary>
        private void WriteSubreports(List<string> lines, XDocument document, List<Warning> warnings, string indent, List<string> path)
        {
            List<string> names = document.Descendants()
                .Where(e => e.Name.LocalName == "Subreport")
                .SelectMany(e => e.Elements().Where(c => c.Name.LocalName == "ReportName"))
                .Select(e => e.Value.Trim())
                .Where(n => n.Length > 0)
                .Distinct()
                .ToList();
            foreach (string name in names)
            {
                lines.Add(indent + "Subreport: " + name);
                if (path.Contains(name) || path.Count >= MaxSubreportDepth)
                {
                    warnings.Add(new Warning("rsSubreportRecursion", string.Format(CultureInfo.InvariantCulture, "The subreport '{0}' contains itself.", name), name));
                    continue;
                }
                // Unlike the real LocalReport, which raises SubreportProcessing for every instance
                // of a subreport it processes (once per row when the subreport sits in a data
                // region), this stub raises it only once per distinct subreport name.
                SubreportProcessingEventArgs args = new SubreportProcessingEventArgs(name);
                SubreportProcessingEventHandler handler = SubreportProcessing;
                if (handler != null)
                {
                    handler(this, args);
                }
                WriteDataSources(lines, args.DataSources, indent + "  ");

                XDocument subreport = LoadSubreportDefinition(name);
                if (subreport == null)
                {
                    warnings.Add(new Warning("rsErrorLoadingSubreport", string.Format(CultureInfo.InvariantCulture, "The definition of the subreport '{0}' could not be found.", name), name));
                    continue;
                }
                CheckDataSources(subreport, args.DataSources, name);
                path.Add(name);
                WriteSubreports(lines, subreport, warnings, indent + "  ", path);
                path.RemoveAt(path.Count - 1);
            }
        }

        /// <summary>
        /// Only a main report set through ReportEmbeddedResource finds subreport definitions here,
        /// as resources beside it. A definition loaded from a stream always gets null and so a
        /// missing-subreport warning, whereas the real class lets the caller supply them through
        /// LoadSubreportDefinition.
        /// </summary>
        private XDocument LoadSubreportDefinition(string name)
        {
            if (string.IsNullOrEmpty(reportEmbeddedResource))
            {
                return null;
            }
            int lastDot = reportEmbeddedResource.LastIndexOf('.');
            string withoutExtension = lastDot < 0 ? reportEmbeddedResource : reportEmbeddedResource.Substring(0, lastDot);
            string folder = withoutExtension.Substring(0, withoutExtension.LastIndexOf('.') + 1);
            string extension = lastDot < 0 ? ".rdlc" : reportEmbeddedResource.Substring(lastDot);
            string resourceName = folder + name + extension;
            byte[] bytes = ReadResource(resourceName);
            return bytes == null ? null : ParseDefinition(bytes, resourceName);
        }

        private static void WriteDataSources(List<string> lines, ReportDataSourceCollection sources, string indent)
        {
            foreach (ReportDataSource source in sources)
            {
                List<string> rows = new List<string>();
                IEnumerable items = GetItems(source.Value);
                PropertyDescriptorCollection listProperties = null;
                ITypedList typedList = items as ITypedList;
                if (typedList != null)
                {
                    listProperties = typedList.GetItemProperties(null);
                }
                foreach (object item in items)
                {
                    rows.Add(string.Format(CultureInfo.InvariantCulture, "{0}  Row {1}: {2}", indent, rows.Count + 1, WriteRow(item, listProperties)));
                }
                lines.Add(string.Format(CultureInfo.InvariantCulture, "{0}Data source {1}: {2} row(s)", indent, source.Name, rows.Count));
                lines.AddRange(rows);
            }
        }

        private static IEnumerable GetItems(object value)
        {
            if (value == null || value is DBNull)
            {
                return new object[0];
            }
            IListSource listSource = value as IListSource;
            if (listSource != null)
            {
                return listSource.GetList();
            }
            if (value is IEnumerable && !(value is string))
            {
                return (IEnumerable)value;
            }
            return new[] { value };
        }

        private static string WriteRow(object item, PropertyDescriptorCollection listProperties)
        {
            if (item == null || item is DBNull)
            {
                return string.Empty;
            }
            if (item is string || item.GetType().IsPrimitive || item is decimal || item is DateTime || item is Guid)
            {
                return "Value: " + FormatValue(item);
            }
            List<string> fields = new List<string>();
            System.Data.DataRow row = item as System.Data.DataRow;
            if (row != null)
            {
                foreach (System.Data.DataColumn column in row.Table.Columns)
                {
                    fields.Add(column.ColumnName + ": " + (row.RowState == System.Data.DataRowState.Deleted ? string.Empty : FormatValue(row[column])));
                }
                return string.Join("; ", fields.ToArray());
            }
            PropertyDescriptorCollection properties = listProperties != null && listProperties.Count > 0 ? listProperties : TypeDescriptor.GetProperties(item);
            foreach (PropertyDescriptor property in properties)
            {
                if (property.PropertyType == typeof(IBindingList))
                {
                    continue;
                }
                string text;
                try
                {
                    text = FormatValue(property.GetValue(item));
                }
                catch (Exception)
                {
                    text = "#Error";
                }
                fields.Add(property.Name + ": " + text);
            }
            return string.Join("; ", fields.ToArray());
        }

        private static string FormatValue(object value)
        {
            if (value == null || value is DBNull)
            {
                return string.Empty;
            }
            byte[] bytes = value as byte[];
            if (bytes != null)
            {
                return string.Format(CultureInfo.InvariantCulture, "({0} bytes)", bytes.Length);
            }
            string text = value as string;
            if (text == null && value is IEnumerable)
            {
                List<string> items = new List<string>();
                foreach (object item in (IEnumerable)value)
                {
                    items.Add(FormatValue(item));
                }
                text = string.Join(", ", items.ToArray());
            }
            if (text == null)
            {
                IFormattable formattable = value as IFormattable;
                text = formattable != null ? formattable.ToString(null, CultureInfo.CurrentCulture) : value.ToString();
            }
            return text.Replace("\r\n", " ").Replace('\n', ' ').Replace('\r', ' ');
        }
    }
}
