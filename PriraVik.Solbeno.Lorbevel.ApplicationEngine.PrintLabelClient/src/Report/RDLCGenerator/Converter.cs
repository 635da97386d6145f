/*
 * Collects report sections, data sources, data sets and code in a Report, then writes them out as
 * an RDLC XML document. ToRDLCStream sets up the writer, and Write picks items out by type in a
 * fixed element order: data sources, body, page header, page footer, page size and margins, code,
 * data sets and language. One NameSource is shared by every section, cell and table during a
 * single write, so generated item names are unique across the whole document. The section and cell
 * classes call back into WritePageSection and WriteTextStyle, so page-section and text-style
 * markup is produced in one place.
 */
using System;
using System.Collections.Generic;
using System.Globalization;
using System.IO;
using System.Text;
using System.Xml;

namespace PriraVik.Solbeno.Lorbevel.ApplicationEngine.Shared.Report.RDLCGenerator
{
    /// <summary>
    /// A report being generated: page header, body, data source, data set, page footer and code.
    /// </summary>
    public class Report
    {
        /// <summary>
        /// Items of mixed kinds, kept in the order they were added. Converter picks them out by
        /// type, so order matters only among items of the same kind.
        /// </summary>
        private readonly List<Object> items = new List<Object>();

        public Report(Rectangle size, Template template)
        {
            // A null size becomes an all-zero rectangle, so a zero width leaves the written report
            // width to the body and the template.
            Size = size ?? new Rectangle();
            Template = template;
        }

        public Rectangle Size { get; private set; }

        public Template Template { get; private set; }

        internal List<Object> Items
        {
            get { return items; }
        }

        /// <summary>
        /// Adds a Header, Footer, Body, DataSource, DataSet or Code.
        /// </summary>
        public void AddItem(Object item)
        {
            // Header, Footer and Body pass this check as ReportSection. Anything else throws
            // before the list changes, so Items holds only sections, data sources, data sets and
            // code.
            if (!(item is ReportSection || item is DataSource || item is DataSet || item is Code))
            {
                throw new ArgumentException("A report holds page headers, page footers, a body, data sources, data sets and code.", "item");
            }
            items.Add(item);
        }
    }

    /// <summary>
    /// Writes a generated report as a client report definition (RDLC).
    /// </summary>
    public static class Converter
    {
        /// <summary>
        /// Default namespace of the root Report element. Child elements written without a namespace
        /// come out unprefixed and so fall in it.
        /// </summary>
        private const String RdlNamespace = "http://schemas.microsoft.com/sqlserver/reporting/2005/01/reportdefinition";
        /// <summary>
        /// Bound to the rd prefix on the root element.
        /// </summary>
        private const String DesignerNamespace = "http://schemas.microsoft.com/SQLServer/reporting/reportdesigner";

        /// <summary>
        /// Gives each report item a name of its own ("textbox1", "textbox2", "table1", ...).
        /// </summary>
        internal class NameSource
        {
            /// <summary>
            /// The last number handed out for each prefix.
            /// </summary>
            private readonly Dictionary<String, Int32> counters = new Dictionary<String, Int32>();

            internal String Next(String prefix)
            {
                Int32 count;
                // TryGetValue leaves count at 0 for an unseen prefix, so the first "textbox" gives
                // "textbox1" and the next "textbox2", while "table" keeps a count of its own.
                counters.TryGetValue(prefix, out count);
                counters[prefix] = ++count;
                return prefix + count.ToString(CultureInfo.InvariantCulture);
            }
        }

        /// <summary>
        /// The definition as a stream positioned at its start.
        /// </summary>
        public static MemoryStream ToRDLCStream(Report report)
        {
            if (report == null)
            {
                throw new ArgumentNullException("report");
            }
            // The stream is returned to the caller, who owns it. The writer is disposed below, but
            // with CloseOutput false it leaves the stream open.
            MemoryStream stream = new MemoryStream();
            XmlWriterSettings settings = new XmlWriterSettings();
            settings.Indent = true;
            // UTF-8 without a byte-order mark.
            settings.Encoding = new UTF8Encoding(false);
            settings.CloseOutput = false;
            // Disposing the writer flushes its buffer into the stream, so the position can be
            // reset only after this block.
            using (XmlWriter writer = XmlWriter.Create(stream, settings))
            {
                Write(writer, report);
            }
            // Rewound so the caller can read the definition from the start without seeking.
            stream.Position = 0;
            return stream;
        }

        private static void Write(XmlWriter writer, Report report)
        {
            Template template = report.Template;
            // A new name source for each write, so names restart at 1 for every generated
            // definition.
            NameSource names = new NameSource();
            // Starting width is the larger of the report width and the template's printable width.
            // For example, an 8.5 page with 0.5 margins gives 7.5 even when the report width is
            // zero. With no template, only the report width counts.
            Double width = Math.Max(report.Size.Width, template != null ? template.PagePrintableWidth : 0);

            writer.WriteStartDocument();
            writer.WriteStartElement("Report", RdlNamespace);
            writer.WriteAttributeString("xmlns", "rd", null, DesignerNamespace);

            List<DataSource> dataSources = ItemsOf<DataSource>(report);
            if (dataSources.Count > 0)
            {
                writer.WriteStartElement("DataSources");
                foreach (DataSource dataSource in dataSources)
                {
                    writer.WriteStartElement("DataSource");
                    writer.WriteAttributeString("Name", dataSource.Name);
                    writer.WriteStartElement("ConnectionProperties");
                    writer.WriteElementString("DataProvider", dataSource.DataProvider);
                    writer.WriteElementString("ConnectString", dataSource.ConnectString);
                    writer.WriteEndElement();
                    writer.WriteEndElement();
                }
                writer.WriteEndElement();
            }

            // Bodies are written before headers and footers, so body items take the lowest
            // generated numbers.
            foreach (Body body in ItemsOf<Body>(report))
            {
                body.Write(writer, names);
                // Read after Write, because Table.Write sets each table's width from its columns.
                // The rightmost item edge can widen the report past the printable width.
                width = Math.Max(width, body.Width);
            }
            foreach (Header header in ItemsOf<Header>(report))
            {
                header.Write(writer, names);
            }
            foreach (Footer footer in ItemsOf<Footer>(report))
            {
                footer.Write(writer, names);
            }

            // Without a template, no width, page size or margin elements are written at all.
            if (template != null)
            {
                // Template.Size clamps negatives to zero and appends the unit; for example, 7.5
                // with unit "in" gives "7.5in".
                writer.WriteElementString("Width", template.Size(width));
                writer.WriteElementString("PageWidth", template.Size(template.PageWidth));
                writer.WriteElementString("PageHeight", template.Size(template.PageHeight));
                writer.WriteElementString("TopMargin", template.Size(template.TopMargin));
                writer.WriteElementString("BottomMargin", template.Size(template.BottomMargin));
                writer.WriteElementString("LeftMargin", template.Size(template.LeftMargin));
                writer.WriteElementString("RightMargin", template.Size(template.RightMargin));
            }

            foreach (Code code in ItemsOf<Code>(report))
            {
                // Each Code item writes its own Code element; a null value writes an empty one.
                writer.WriteElementString("Code", code.CodeValue ?? String.Empty);
            }

            List<DataSet> dataSets = ItemsOf<DataSet>(report);
            if (dataSets.Count > 0)
            {
                writer.WriteStartElement("DataSets");
                foreach (DataSet dataSet in dataSets)
                {
                    writer.WriteStartElement("DataSet");
                    writer.WriteAttributeString("Name", dataSet.Name);
                    writer.WriteStartElement("Fields");
                    foreach (String field in dataSet.Fields)
                    {
                        writer.WriteStartElement("Field");
                        writer.WriteAttributeString("Name", field);
                        // The field name also serves as the data field it binds to, so each name
                        // must match a member of the data bound to the set.
                        writer.WriteElementString("DataField", field);
                        writer.WriteEndElement();
                    }
                    writer.WriteEndElement();
                    writer.WriteStartElement("Query");
                    writer.WriteElementString("DataSourceName", dataSet.DataSourceName);
                    // A fixed placeholder command; nothing here gives the data set a query of its
                    // own.
                    writer.WriteElementString("CommandText", "/* Local Query */");
                    writer.WriteEndElement();
                    writer.WriteEndElement();
                }
                writer.WriteEndElement();
            }

            // The report language is always en-US, whatever the culture of the generating process.
            writer.WriteElementString("Language", "en-US");
            writer.WriteEndElement();
            writer.WriteEndDocument();
        }

        /// <summary>
        /// Filters Items by runtime type, keeping the order in which they were added. A kind with
        /// no items gives an empty list, which Write uses to skip whole elements.
        /// </summary>
        private static List<T> ItemsOf<T>(Report report)
        {
            List<T> found = new List<T>();
            foreach (Object item in report.Items)
            {
                if (item is T)
                {
                    found.Add((T)item);
                }
            }
            return found;
        }

        /// <summary>
        /// Page headers and footers both go through here, so they always print on the first and
        /// last page. writeItems runs inside the open element, after Height.
        /// </summary>
        internal static void WritePageSection(XmlWriter writer, String elementName, String height, Action writeItems)
        {
            writer.WriteStartElement(elementName);
            writer.WriteElementString("Height", height);
            writer.WriteElementString("PrintOnFirstPage", "true");
            writer.WriteElementString("PrintOnLastPage", "true");
            writeItems();
            writer.WriteEndElement();
        }

        internal static void WriteTextStyle(XmlWriter writer, Template template, Double fontSize, TextAttribute.Alignment alignment,
            TextAttribute.Style style, TextAttribute.Weight weight, Int32 padding, Boolean borderTop, Boolean borderBottom)
        {
            writer.WriteStartElement("Style");
            // A BorderStyle element is written only when at least one border is wanted, with Top
            // and Bottom as requested.
            if (borderTop || borderBottom)
            {
                writer.WriteStartElement("BorderStyle");
                if (borderTop)
                {
                    writer.WriteElementString("Top", "Solid");
                }
                if (borderBottom)
                {
                    writer.WriteElementString("Bottom", "Solid");
                }
                writer.WriteEndElement();
            }
            // With no template, the font family and size are left out of the written style.
            if (template != null && !string.IsNullOrEmpty(template.FontFamily))
            {
                writer.WriteElementString("FontFamily", template.FontFamily);
            }
            // A font size of zero or less is left out. The size is given in the template unit and
            // written in points.
            if (template != null && fontSize > 0)
            {
                writer.WriteElementString("FontSize", template.FontSize(fontSize));
            }
            // Only non-default style, weight and alignment produce elements. Default alignment
            // writes no TextAlign, and any other alignment writes its enum name, such as "Center".
            if (style == TextAttribute.Style.Italic)
            {
                writer.WriteElementString("FontStyle", "Italic");
            }
            if (weight == TextAttribute.Weight.Bold)
            {
                writer.WriteElementString("FontWeight", "Bold");
            }
            if (alignment != TextAttribute.Alignment.Default)
            {
                writer.WriteElementString("TextAlign", alignment.ToString());
            }
            // The same padding is written on all four sides; for example, 2 becomes "2pt".
            String paddingText = padding.ToString(CultureInfo.InvariantCulture) + "pt";
            writer.WriteElementString("PaddingLeft", paddingText);
            writer.WriteElementString("PaddingRight", paddingText);
            writer.WriteElementString("PaddingTop", paddingText);
            writer.WriteElementString("PaddingBottom", paddingText);
            writer.WriteEndElement();
        }
    }
}
