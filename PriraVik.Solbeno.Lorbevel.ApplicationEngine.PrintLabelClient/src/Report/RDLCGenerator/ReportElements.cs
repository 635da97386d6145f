/*
 * Defines the layout model that the converter writes: a template with page metrics and unit
 * conversion, rectangles in that unit, and report items placed inside header, footer and body
 * sections. A section collects items, may stack them with a LayoutFlow, and then writes its height
 * and each item's own markup through the converter's shared name source. Every written size goes
 * through Template.Size and every font size through Template.FontSize, so the template fixes the
 * unit of all geometry. Data sources, data sets and code are plain holders that Converter reads
 * directly.
 */
using System;
using System.Collections.Generic;
using System.Globalization;
using System.Xml;

namespace PriraVik.Solbeno.Lorbevel.ApplicationEngine.Shared.Report.RDLCGenerator
{
    /// <summary>
    /// Text attributes of the text boxes and table cells of a generated report.
    /// </summary>
    public static class TextAttribute
    {
        /// <summary>
        /// Default means no TextAlign element is written; the other names are written exactly as
        /// spelt here.
        /// </summary>
        public enum Alignment
        {
            Default,
            Left,
            Center,
            Right
        }

        public enum Style
        {
            Normal,
            Italic
        }

        public enum Weight
        {
            Normal,
            Bold
        }
    }

    /// <summary>
    /// A position and a size, in the measurement unit of the template.
    /// </summary>
    public class Rectangle
    {
        /// <summary>
        /// An all-zero rectangle; sections and items use one in place of a null rectangle.
        /// </summary>
        public Rectangle()
        {
        }

        public Rectangle(Double left, Double width, Double top, Double height)
        {
            Left = left;
            Width = width;
            Top = top;
            Height = height;
        }

        /// <summary>
        /// Mutable, because LayoutFlow and Table rewrite the bounds of items in place while
        /// writing.
        /// </summary>
        public Double Left { get; set; }
        public Double Width { get; set; }
        public Double Top { get; set; }
        public Double Height { get; set; }
    }

    /// <summary>
    /// Page size, margins, font and unit of a generated report, and the defaults of its text.
    /// </summary>
    public class Template
    {
        public Template(String measurementUnit, String fontFamily, Double pageWidth, Double pageHeight,
            Double topMargin, Double bottomMargin, Double leftMargin, Double rightMargin, String name)
        {
            // A null or empty unit becomes "in". Any other string is kept and appended to every
            // written size as it stands.
            MeasurementUnit = string.IsNullOrEmpty(measurementUnit) ? "in" : measurementUnit;
            FontFamily = fontFamily;
            PageWidth = pageWidth;
            PageHeight = pageHeight;
            TopMargin = topMargin;
            BottomMargin = bottomMargin;
            LeftMargin = leftMargin;
            RightMargin = rightMargin;
            Name = name;
        }

        public String MeasurementUnit { get; private set; }
        public String FontFamily { get; private set; }
        public Double PageWidth { get; private set; }
        public Double PageHeight { get; private set; }
        public Double TopMargin { get; private set; }
        public Double BottomMargin { get; private set; }
        public Double LeftMargin { get; private set; }
        public Double RightMargin { get; private set; }
        public String Name { get; private set; }

        /// <summary>
        /// Page width less both side margins; for example, 8.5 - 0.5 - 0.5 = 7.5. The converter
        /// uses it as the smallest report width.
        /// </summary>
        public Double PagePrintableWidth
        {
            get { return PageWidth - LeftMargin - RightMargin; }
        }

        /// <summary>
        /// Page height less top and bottom margins; for example, 11 - 1 - 1 = 9.
        /// </summary>
        public Double PagePrintableHeight
        {
            get { return PageHeight - TopMargin - BottomMargin; }
        }

        /// <summary>
        /// These constants match what WriteTextStyle leaves unwritten: default alignment, normal
        /// style and normal weight.
        /// </summary>
        public TextAttribute.Alignment TextBoxAlignmentDefault
        {
            get { return TextAttribute.Alignment.Default; }
        }

        public TextAttribute.Style TextBoxStyleDefault
        {
            get { return TextAttribute.Style.Normal; }
        }

        public TextAttribute.Weight TextBoxWeightDefault
        {
            get { return TextAttribute.Weight.Normal; }
        }

        /// <summary>
        /// A size as RDL writes it, e.g. "0.25in".
        /// </summary>
        internal String Size(Double value)
        {
            // Negatives clamp to 0, and at most five decimals are kept in invariant culture. For
            // example, 0.25 gives "0.25in", 1.0 gives "1in" and -0.1 gives "0in".
            return Math.Max(0, value).ToString("0.#####", CultureInfo.InvariantCulture) + MeasurementUnit;
        }

        /// <summary>
        /// A font size given in the template's unit, in points.
        /// </summary>
        internal String FontSize(Double value)
        {
            Double points;
            // Converts from the template unit to points; for example, 0.5 cm is 0.5 / 2.54 * 72 =
            // 14.17. Any unit other than cm, mm or pt, including "in", is taken as inches.
            switch (MeasurementUnit)
            {
                case "cm": points = value / 2.54 * 72; break;
                case "mm": points = value / 25.4 * 72; break;
                case "pt": points = value; break;
                default: points = value * 72; break;
            }
            // Rounded to one decimal and never below 1. For example, 0.09 in is 6.48 points and
            // gives "6.5pt", while 0.001 in gives "1pt".
            return Math.Max(1, Math.Round(points, 1)).ToString("0.#", CultureInfo.InvariantCulture) + "pt";
        }
    }

    /// <summary>
    /// An item of a page header, page footer or body.
    /// </summary>
    public abstract class ReportItem
    {
        /// <summary>
        /// A null rectangle becomes all zeros. The template is kept as given and must be set before
        /// writing, because every size goes through it.
        /// </summary>
        protected ReportItem(Rectangle bounds, Template template)
        {
            Bounds = bounds ?? new Rectangle();
            Template = template;
        }

        public Rectangle Bounds { get; private set; }

        protected Template Template { get; private set; }

        internal abstract void Write(XmlWriter writer, Converter.NameSource names);

        /// <summary>
        /// Every size goes through Template.Size, so negative bounds are written as zero.
        /// </summary>
        protected void WritePosition(XmlWriter writer)
        {
            writer.WriteElementString("Top", Template.Size(Bounds.Top));
            writer.WriteElementString("Left", Template.Size(Bounds.Left));
            writer.WriteElementString("Width", Template.Size(Bounds.Width));
            writer.WriteElementString("Height", Template.Size(Bounds.Height));
        }
    }

    /// <summary>
    /// Places the items of an area one below the other, each at its own left offset and no wider
    /// than the area.
    /// </summary>
    public class LayoutFlow
    {
        public LayoutFlow(Rectangle area, String name)
        {
            Area = area ?? new Rectangle();
            Name = name;
        }

        public Rectangle Area { get; private set; }
        public String Name { get; private set; }

        /// <summary>
        /// Changes the items in place: each top is set to a running total that starts at Area.Top.
        /// For example, Area.Top 0.5 with heights 0.2 and 0.3 puts the items at 0.5 and 0.7 and
        /// returns 0.5. An empty list returns 0.
        /// </summary>
        internal Double Arrange(IEnumerable<ReportItem> items)
        {
            Double top = Area.Top;
            foreach (ReportItem item in items)
            {
                item.Bounds.Top = top;
                // Clipping applies only when the area width is positive. With width 7, an item at
                // Left 1 with Width 7 shrinks to 6, and an item starting past the area gets width
                // 0.
                if (Area.Width > 0 && item.Bounds.Left + item.Bounds.Width > Area.Width)
                {
                    item.Bounds.Width = Math.Max(0, Area.Width - item.Bounds.Left);
                }
                // The flow uses each item's height as it stands before the item is written.
                top += item.Bounds.Height;
            }
            return top - Area.Top;
        }
    }

    /// <summary>
    /// A text box holding a value or an expression.
    /// </summary>
    public class TextBox : ReportItem
    {
        /// <summary>
        /// A null value becomes empty. A null or empty hidden value writes no Visibility element.
        /// </summary>
        public TextBox(Rectangle bounds, Double fontSize, String value, TextAttribute.Alignment alignment, Template template, String hidden)
            : base(bounds, template)
        {
            FontSize = fontSize;
            Value = value ?? String.Empty;
            Alignment = alignment;
            Hidden = hidden;
        }

        public Double FontSize { get; set; }
        public String Value { get; set; }
        public TextAttribute.Alignment Alignment { get; set; }
        public String Hidden { get; set; }

        internal override void Write(XmlWriter writer, Converter.NameSource names)
        {
            writer.WriteStartElement("Textbox");
            writer.WriteAttributeString("Name", names.Next("textbox"));
            WritePosition(writer);
            writer.WriteElementString("Value", Value);
            if (!string.IsNullOrEmpty(Hidden))
            {
                writer.WriteStartElement("Visibility");
                writer.WriteElementString("Hidden", Hidden);
                writer.WriteEndElement();
            }
            // Text boxes always use normal style and weight, 2pt padding and no borders; only font
            // size and alignment vary.
            Converter.WriteTextStyle(writer, Template, FontSize, Alignment, TextAttribute.Style.Normal, TextAttribute.Weight.Normal, 2, false, false);
            // CanGrow is always on, so a long value may make the box taller than its bounds.
            writer.WriteElementString("CanGrow", "true");
            writer.WriteEndElement();
        }
    }

    /// <summary>
    /// A line drawn inside its box; the second rectangle gives the line's offset and extent.
    /// </summary>
    public class Line : ReportItem
    {
        /// <summary>
        /// The line's own offset and size, relative to Bounds; a null rectangle becomes all zeros.
        /// </summary>
        private readonly Rectangle line;

        public Line(Rectangle bounds, Rectangle line, Template template)
            : base(bounds, template)
        {
            this.line = line ?? new Rectangle();
        }

        internal override void Write(XmlWriter writer, Converter.NameSource names)
        {
            writer.WriteStartElement("Line");
            writer.WriteAttributeString("Name", names.Next("line"));
            // Position is the box position plus the line offset; for example, box Left 1 with
            // offset 0.5 gives Left 1.5.
            writer.WriteElementString("Top", Template.Size(Bounds.Top + line.Top));
            writer.WriteElementString("Left", Template.Size(Bounds.Left + line.Left));
            // The width is capped by the box width when the box has one. A line of width 5 in a
            // box of width 3 gives 3, and with box width 0 the line's own width is used.
            writer.WriteElementString("Width", Template.Size(Math.Min(line.Width, Bounds.Width > 0 ? Bounds.Width : line.Width)));
            writer.WriteElementString("Height", Template.Size(line.Height));
            writer.WriteStartElement("Style");
            writer.WriteStartElement("BorderStyle");
            writer.WriteElementString("Default", "Solid");
            writer.WriteEndElement();
            writer.WriteEndElement();
            writer.WriteEndElement();
        }
    }

    /// <summary>
    /// An area of the report (page header, page footer or body) that holds items.
    /// </summary>
    public abstract class ReportSection
    {
        /// <summary>
        /// Items in insertion order, which is both the layout order and the write order.
        /// </summary>
        private readonly List<ReportItem> items = new List<ReportItem>();

        protected ReportSection(Rectangle size, Template template)
        {
            Size = size ?? new Rectangle();
            Template = template;
        }

        public Rectangle Size { get; private set; }
        public LayoutFlow Layout { get; set; }

        protected Template Template { get; private set; }

        protected List<ReportItem> Items
        {
            get { return items; }
        }

        public void AddItem(ReportItem item)
        {
            items.Add(item);
        }

        /// <summary>
        /// Lays the items out and gives the height they need (at least the section's own).
        /// </summary>
        protected Double ArrangeItems()
        {
            // Without a layout, the result is the section's own height. With a layout, it is the
            // stacked height but never less than the section height; for example, items totalling
            // 0.3 in a section of height 0.5 give 0.5.
            Double height = Layout != null ? Layout.Arrange(items) : 0;
            return Math.Max(height, Size.Height);
        }

        internal void WriteItems(XmlWriter writer, Converter.NameSource names)
        {
            // An empty section writes no ReportItems element at all.
            if (items.Count == 0)
            {
                return;
            }
            writer.WriteStartElement("ReportItems");
            foreach (ReportItem item in items)
            {
                item.Write(writer, names);
            }
            writer.WriteEndElement();
        }

        internal abstract void Write(XmlWriter writer, Converter.NameSource names);
    }

    public class Header : ReportSection
    {
        public Header(Rectangle size, Template template)
            : base(size, template)
        {
        }

        internal override void Write(XmlWriter writer, Converter.NameSource names)
        {
            // ArrangeItems runs before the callback writes the items, so the layout's tops and
            // widths are in place when each item writes its position.
            Converter.WritePageSection(writer, "PageHeader", Template.Size(ArrangeItems()), () => WriteItems(writer, names));
        }
    }

    public class Footer : ReportSection
    {
        public Footer(Rectangle size, Template template)
            : base(size, template)
        {
        }

        internal override void Write(XmlWriter writer, Converter.NameSource names)
        {
            // Same as the page header, written under the PageFooter element.
            Converter.WritePageSection(writer, "PageFooter", Template.Size(ArrangeItems()), () => WriteItems(writer, names));
        }
    }

    public class Body : ReportSection
    {
        public Body(Rectangle size, Template template)
            : base(size, template)
        {
        }

        /// <summary>
        /// The widest extent: the body's own width or the furthest right edge of any item. For
        /// example, width 6 with an item at Left 1 and Width 6.5 gives 7.5.
        /// </summary>
        internal Double Width
        {
            get
            {
                Double width = Size.Width;
                foreach (ReportItem item in Items)
                {
                    width = Math.Max(width, item.Bounds.Left + item.Bounds.Width);
                }
                return width;
            }
        }

        internal override void Write(XmlWriter writer, Converter.NameSource names)
        {
            // Unlike headers and footers, a body with a layout takes the stacked height even when
            // it is below its own height. It falls back to Size.Height when there is no layout or
            // when the stacked height is zero or less.
            Double height = Layout != null ? Layout.Arrange(Items) : Size.Height;
            writer.WriteStartElement("Body");
            WriteItems(writer, names);
            writer.WriteElementString("Height", Template.Size(height > 0 ? height : Size.Height));
            writer.WriteEndElement();
        }
    }

    /// <summary>
    /// The data source that the data set of a generated report names.
    /// </summary>
    public class DataSource
    {
        public DataSource(String name, String connectString, String dataProvider)
        {
            Name = name;
            // A null connect string becomes empty, so its element is always written; name and
            // provider are written as given.
            ConnectString = connectString ?? String.Empty;
            DataProvider = dataProvider;
        }

        public String Name { get; private set; }
        public String ConnectString { get; private set; }
        public String DataProvider { get; private set; }
    }

    /// <summary>
    /// The data set of a generated report: its name (the name the caller's report data source
    /// must have) and its fields.
    /// </summary>
    public class DataSet
    {
        public DataSet(String name, String dataSourceName, List<String> fields)
        {
            Name = name;
            DataSourceName = dataSourceName;
            // A null list becomes empty, which writes an empty Fields element.
            Fields = fields ?? new List<String>();
        }

        public String Name { get; private set; }
        public String DataSourceName { get; private set; }
        public List<String> Fields { get; private set; }
    }

    /// <summary>
    /// The embedded code of a generated report.
    /// </summary>
    public class Code
    {
        /// <summary>
        /// Written as one Code element; a null value writes an empty one.
        /// </summary>
        public String CodeValue { get; set; }
    }
}
