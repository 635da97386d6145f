// Stand-in for Microsoft.Reporting.WinForms.Report: the renderer. Whatever the format asked for, it
// writes the report as plain UTF-8 text (its name, definition, parameters and the rows of its data
// sources), whole into one byte array or page by page into the streams the caller hands out.
using System;
using System.Collections.Generic;
using System.Globalization;
using System.IO;
using System.Text;
using System.Xml;

namespace Microsoft.Reporting.WinForms
{
    public abstract class Report
    {
        private const double LinesPerInch = 6;
        private const string MimeType = "text/plain";

        private string displayName;

        public string DisplayName
        {
            get { return string.IsNullOrEmpty(displayName) ? DefaultDisplayName : displayName; }
            set { displayName = value; }
        }

        internal abstract string DefaultDisplayName { get; }

        public abstract void LoadReportDefinition(Stream report);

        /// <summary>
        /// Produces the report's text lines; warnings met on the way are added to the list.
        /// </summary>
        internal abstract List<string> WriteReport(string format, List<Warning> warnings);

        public byte[] Render(string format, string deviceInfo, out string mimeType, out string encoding, out string fileNameExtension, out string[] streams, out Warning[] warnings)
        {
            List<Warning> warningList = new List<Warning>();
            List<string> lines = WriteReport(CheckFormat(format), warningList);
            StringBuilder text = new StringBuilder();
            foreach (string line in lines)
            {
                text.Append(line).Append("\r\n");
            }
            // The MIME type is text/plain for every format, unlike the real renderer, which gives
            // the format's own type, such as application/pdf.
            mimeType = MimeType;
            encoding = Encoding.UTF8.WebName;
            fileNameExtension = GetExtension(format, deviceInfo);
            streams = new string[0];
            warnings = warningList.ToArray();
            return new UTF8Encoding(false).GetBytes(text.ToString());
        }

        public void Render(string format, string deviceInfo, CreateStreamCallback createStream, out Warning[] warnings)
        {
            if (createStream == null)
            {
                throw new ArgumentNullException("createStream");
            }
            List<Warning> warningList = new List<Warning>();
            List<string> lines = WriteReport(CheckFormat(format), warningList);
            string extension = GetExtension(format, deviceInfo);
            // This stub splits the text into one stream per page for every format, by PageHeight
            // and margins at six lines per inch; the real renderer asks for streams as its format
            // needs, for example one for a whole PDF.
            int linesPerPage = GetLinesPerPage(deviceInfo);
            if (linesPerPage <= 0)
            {
                linesPerPage = Math.Max(lines.Count, 1);
            }
            Encoding utf8 = new UTF8Encoding(false);
            int pageNumber = 0;
            for (int first = 0; first == 0 || first < lines.Count; first += linesPerPage)
            {
                pageNumber++;
                StringBuilder page = new StringBuilder();
                for (int i = first; i < lines.Count && i < first + linesPerPage; i++)
                {
                    page.Append(lines[i]).Append("\r\n");
                }
                string name = pageNumber == 1 ? DisplayName : string.Format(CultureInfo.InvariantCulture, "{0}_{1}", DisplayName, pageNumber);
                Stream stream = createStream(name, extension, utf8, MimeType, false);
                if (stream != null)
                {
                    byte[] bytes = utf8.GetBytes(page.ToString());
                    stream.Write(bytes, 0, bytes.Length);
                    stream.Flush();
                }
            }
            warnings = warningList.ToArray();
        }

        private static string CheckFormat(string format)
        {
            if (string.IsNullOrEmpty(format))
            {
                throw new ArgumentNullException("format");
            }
            return format;
        }

        private static string GetExtension(string format, string deviceInfo)
        {
            switch (format.ToUpperInvariant())
            {
                case "PDF": return "pdf";
                case "EXCEL": return "xls";
                case "EXCELOPENXML": return "xlsx";
                case "WORD": return "doc";
                case "WORDOPENXML": return "docx";
                case "CSV": return "csv";
                case "IMAGE":
                    string outputFormat = GetDeviceInfoValue(deviceInfo, "OutputFormat");
                    return string.IsNullOrEmpty(outputFormat) ? "tif" : outputFormat.ToLowerInvariant();
                // Any other format name is accepted here and gives txt; the real renderer throws
                // for a format it does not support.
                default: return "txt";
            }
        }

        /// <summary>
        /// Lines that fit between the margins of the page the device info asks for; 0 when it
        /// gives no page height.
        /// </summary>
        private static int GetLinesPerPage(string deviceInfo)
        {
            double height = GetInches(GetDeviceInfoValue(deviceInfo, "PageHeight"));
            if (height <= 0)
            {
                return 0;
            }
            height -= GetInches(GetDeviceInfoValue(deviceInfo, "MarginTop")) + GetInches(GetDeviceInfoValue(deviceInfo, "MarginBottom"));
            return Math.Max(1, (int)Math.Floor(height * LinesPerInch));
        }

        private static string GetDeviceInfoValue(string deviceInfo, string name)
        {
            if (string.IsNullOrEmpty(deviceInfo))
            {
                return null;
            }
            XmlDocument document = new XmlDocument();
            try
            {
                document.LoadXml(deviceInfo);
            }
            catch (XmlException ex)
            {
                throw new LocalProcessingException("The device information is not valid XML.", ex);
            }
            XmlNode node = document.DocumentElement == null ? null : document.DocumentElement[name];
            return node == null ? null : node.InnerText.Trim();
        }

        private static double GetInches(string size)
        {
            if (string.IsNullOrEmpty(size))
            {
                return 0;
            }
            double factor = 1;
            string number = size;
            if (size.EndsWith("in", StringComparison.OrdinalIgnoreCase))
            {
                number = size.Substring(0, size.Length - 2);
            }
            else if (size.EndsWith("cm", StringComparison.OrdinalIgnoreCase))
            {
                number = size.Substring(0, size.Length - 2);
                factor = 1 / 2.54;
            }
            else if (size.EndsWith("mm", StringComparison.OrdinalIgnoreCase))
            {
                number = size.Substring(0, size.Length - 2);
                factor = 1 / 25.4;
            }
            else if (size.EndsWith("pt", StringComparison.OrdinalIgnoreCase))
            {
                number = size.Substring(0, size.Length - 2);
                factor = 1 / 72.0;
            }
            double value;
            if (!double.TryParse(number.Trim(), NumberStyles.Float, CultureInfo.InvariantCulture, out value) &&
                !double.TryParse(number.Trim(), NumberStyles.Float, CultureInfo.CurrentCulture, out value))
            {
                throw new LocalProcessingException(string.Format(CultureInfo.InvariantCulture, "The size '{0}' in the device information is not valid.", size));
            }
            return value * factor;
        }
    }
}
