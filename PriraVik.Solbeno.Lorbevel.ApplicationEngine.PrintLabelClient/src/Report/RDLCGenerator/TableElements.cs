/*
 * Models a data-bound table: columns with widths, a header, a detail row, optional groups with
 * footers, and a table footer, each built from cells. Table.Write writes these parts in that order
 * and passes every row block the column count, so short rows are padded with empty cells. Cells
 * and tables take names from the converter's shared name source, so numbering continues across all
 * text boxes and tables of the report. Row blocks grow on demand as cells are added by row index.
 */
using System;
using System.Collections.Generic;
using System.Globalization;
using System.Xml;

namespace PriraVik.Solbeno.Lorbevel.ApplicationEngine.Shared.Report.RDLCGenerator
{
    /// <summary>
    /// A cell of a table row: a text box that may span several columns.
    /// </summary>
    public class TableCell
    {
        /// <summary>
        /// Used for this cell's text style; when it is null, the font family and size are left out.
        /// </summary>
        private readonly Template template;

        /// <summary>
        /// Shorthand for a padding of 2pt.
        /// </summary>
        public TableCell(String value, Double fontSize, TextAttribute.Alignment alignment, TextAttribute.Style style,
            TextAttribute.Weight weight, Template template)
            : this(value, fontSize, alignment, style, weight, 2, template)
        {
        }

        public TableCell(String value, Double fontSize, TextAttribute.Alignment alignment, TextAttribute.Style style,
            TextAttribute.Weight weight, Int32 padding, Template template)
        {
            Value = value;
            FontSize = fontSize;
            Alignment = alignment;
            Style = style;
            Weight = weight;
            Padding = padding;
            // Spans one column until changed. A span of 0 writes no ColSpan but still counts as
            // one column when rows are padded.
            ColumnSpan = 1;
            this.template = template;
        }

        public String Value { get; set; }
        public Double FontSize { get; set; }
        public TextAttribute.Alignment Alignment { get; set; }
        public TextAttribute.Style Style { get; set; }
        public TextAttribute.Weight Weight { get; set; }
        public Int32 Padding { get; set; }
        public UInt32 ColumnSpan { get; set; }
        public Boolean BorderTop { get; set; }
        public Boolean BorderBottom { get; set; }
        /// <summary>
        /// False unless set, unlike TextBox, which always grows.
        /// </summary>
        public Boolean CanGrow { get; set; }

        internal void Write(XmlWriter writer, Converter.NameSource names)
        {
            writer.WriteStartElement("TableCell");
            writer.WriteStartElement("ReportItems");
            writer.WriteStartElement("Textbox");
            writer.WriteAttributeString("Name", names.Next("textbox"));
            // A null value writes an empty Value element.
            writer.WriteElementString("Value", Value ?? String.Empty);
            Converter.WriteTextStyle(writer, template, FontSize, Alignment, Style, Weight, Padding, BorderTop, BorderBottom);
            writer.WriteElementString("CanGrow", CanGrow ? "true" : "false");
            writer.WriteEndElement();
            writer.WriteEndElement();
            // ColSpan is written only for spans above 1, after the cell's ReportItems.
            if (ColumnSpan > 1)
            {
                writer.WriteElementString("ColSpan", ColumnSpan.ToString(CultureInfo.InvariantCulture));
            }
            writer.WriteEndElement();
        }
    }

    /// <summary>
    /// Rows of table cells of one height.
    /// </summary>
    public abstract class TableRows
    {
        /// <summary>
        /// One inner list per row; every row shares the height in Size.
        /// </summary>
        private readonly List<List<TableCell>> rows = new List<List<TableCell>>();

        protected TableRows(Rectangle size, Template template)
        {
            Size = size ?? new Rectangle();
            Template = template;
        }

        public Rectangle Size { get; private set; }

        protected Template Template { get; private set; }

        protected List<List<TableCell>> Rows
        {
            get { return rows; }
        }

        internal Boolean IsEmpty
        {
            get { return rows.Count == 0; }
        }

        protected void AddCell(TableCell cell, Int32 rowIndex)
        {
            // Adds empty rows up to the index. For example, index 2 on an empty block adds three
            // rows and leaves rows 0 and 1 empty. A negative index throws from the list indexer.
            while (rows.Count <= rowIndex)
            {
                rows.Add(new List<TableCell>());
            }
            rows[rowIndex].Add(cell);
        }

        /// <summary>
        /// Writes the rows; a row with fewer cells than the table has columns gets empty cells.
        /// </summary>
        internal void WriteRows(XmlWriter writer, Converter.NameSource names, Int32 columnCount)
        {
            writer.WriteStartElement("TableRows");
            foreach (List<TableCell> row in rows)
            {
                writer.WriteStartElement("TableRow");
                writer.WriteStartElement("TableCells");
                // Counts the columns used so far, taking each span as at least 1.
                UInt32 spanned = 0;
                foreach (TableCell cell in row)
                {
                    cell.Write(writer, names);
                    spanned += Math.Max(1, cell.ColumnSpan);
                }
                // Pads short rows: with 4 columns and cells spanning 2 and 1, one empty cell is
                // added. A row already wider than the column count is written as it is.
                for (; spanned < columnCount; spanned++)
                {
                    // Filler cells use font size 0.09 in the template unit, default alignment,
                    // normal style and weight, 2pt padding and no growth.
                    new TableCell(String.Empty, 0.09, TextAttribute.Alignment.Default, TextAttribute.Style.Normal, TextAttribute.Weight.Normal, Template)
                        .Write(writer, names);
                }
                writer.WriteEndElement();
                // Every row of the block gets the block's height.
                writer.WriteElementString("Height", Template.Size(Size.Height));
                writer.WriteEndElement();
            }
            writer.WriteEndElement();
        }

        internal abstract void Write(XmlWriter writer, Converter.NameSource names, Int32 columnCount);
    }

    public class TableHeader : TableRows
    {
        public TableHeader(Rectangle size, Template template)
            : base(size, template)
        {
        }

        /// <summary>
        /// False unless set; written as the header's RepeatOnNewPage value.
        /// </summary>
        public Boolean RepeatOnNewPage { get; set; }

        public void AddHeaderCell(TableCell cell)
        {
            // Header cells always go to row 0, so a header has a single row.
            AddCell(cell, 0);
        }

        internal override void Write(XmlWriter writer, Converter.NameSource names, Int32 columnCount)
        {
            writer.WriteStartElement("Header");
            WriteRows(writer, names, columnCount);
            writer.WriteElementString("RepeatOnNewPage", RepeatOnNewPage ? "true" : "false");
            writer.WriteEndElement();
        }
    }

    public class TableContent : TableRows
    {
        public TableContent(Rectangle size, Template template)
            : base(size, template)
        {
        }

        public void AddContentCell(TableCell cell)
        {
            // Content cells also all go to row 0, giving a single detail row.
            AddCell(cell, 0);
        }

        internal override void Write(XmlWriter writer, Converter.NameSource names, Int32 columnCount)
        {
            writer.WriteStartElement("Details");
            WriteRows(writer, names, columnCount);
            writer.WriteEndElement();
        }
    }

    public class TableFooter : TableRows
    {
        public TableFooter(Rectangle size, Template template)
            : base(size, template)
        {
        }

        public void AddFooterRow()
        {
            // Appends an empty row, whose index is then GetRowCount() - 1. A row left empty is
            // written as filler cells only.
            Rows.Add(new List<TableCell>());
        }

        public void AddFooterCell(TableCell cell, Int32 rowIndex)
        {
            // Rows up to the index are created as needed, so cells can be added without calling
            // AddFooterRow first.
            AddCell(cell, rowIndex);
        }

        public Int32 GetRowCount()
        {
            return Rows.Count;
        }

        internal override void Write(XmlWriter writer, Converter.NameSource names, Int32 columnCount)
        {
            writer.WriteStartElement("Footer");
            WriteRows(writer, names, columnCount);
            writer.WriteEndElement();
        }
    }

    public class TableColumn
    {
        public TableColumn(Rectangle size, Template template)
        {
            Size = size ?? new Rectangle();
            Template = template;
        }

        public Rectangle Size { get; private set; }

        internal Template Template { get; private set; }
    }

    public class TableColumns
    {
        private readonly List<TableColumn> columns = new List<TableColumn>();

        /// <summary>
        /// Columns are written in the order they are added, and row cells fill them from left to
        /// right.
        /// </summary>
        public void AddColumn(TableColumn column)
        {
            columns.Add(column);
        }

        internal List<TableColumn> Columns
        {
            get { return columns; }
        }
    }

    /// <summary>
    /// The expression a table group groups its rows by, and its page breaks.
    /// </summary>
    public class TableGrouping
    {
        public TableGrouping(String expression)
        {
            Expression = expression;
        }

        /// <summary>
        /// Written as the group's only GroupExpression.
        /// </summary>
        public String Expression { get; private set; }
        public Boolean PageBreakAtStart { get; set; }
        public Boolean PageBreakAtEnd { get; set; }
    }

    public class TableGroup
    {
        /// <summary>
        /// Either part may be null; a group with neither still writes an empty TableGroup element.
        /// </summary>
        public TableGrouping Grouping { get; set; }
        public TableFooter Footer { get; set; }
    }

    public class TableGroups
    {
        private readonly List<TableGroup> groups = new List<TableGroup>();

        public List<TableGroup> Groups
        {
            get { return groups; }
        }
    }

    /// <summary>
    /// A table bound to a data set: columns, a header, one detail row per data row, groups and
    /// footers.
    /// </summary>
    public class Table : ReportItem
    {
        public Table(Rectangle bounds, Template template)
            : base(bounds, template)
        {
        }

        /// <summary>
        /// Written into DataSetName as given; nothing here checks that a data set of that name
        /// exists.
        /// </summary>
        public String DataSetName { get; set; }
        public TableHeader Header { get; set; }
        public TableContent Content { get; set; }
        public TableColumns Columns { get; set; }
        public TableFooter Footer { get; set; }
        public TableGroups Groups { get; set; }

        /// <summary>
        /// Sum of the column widths, or 0 when there are no columns.
        /// </summary>
        internal Double ColumnsWidth
        {
            get
            {
                Double width = 0;
                if (Columns != null)
                {
                    foreach (TableColumn column in Columns.Columns)
                    {
                        width += column.Size.Width;
                    }
                }
                return width;
            }
        }

        internal override void Write(XmlWriter writer, Converter.NameSource names)
        {
            Int32 columnCount = Columns != null ? Columns.Columns.Count : 0;
            // Taken before any cell is written, so numbering runs in write order. For example, a
            // body text box gets textbox1, then the table gets table1 and its cells get textbox2
            // onwards.
            String tableName = names.Next("table");
            // Bounds are overwritten here from the column widths and from the header plus detail
            // heights; footers are not counted. This happens at write time, after a body's
            // LayoutFlow has already stacked items by their earlier heights.
            Bounds.Width = ColumnsWidth;
            Bounds.Height = (Header != null ? Header.Size.Height : 0) + (Content != null ? Content.Size.Height : 0);

            writer.WriteStartElement("Table");
            writer.WriteAttributeString("Name", tableName);
            writer.WriteElementString("DataSetName", DataSetName);
            writer.WriteElementString("Top", Template.Size(Bounds.Top));
            writer.WriteElementString("Left", Template.Size(Bounds.Left));
            writer.WriteElementString("Width", Template.Size(Bounds.Width));
            writer.WriteStartElement("TableColumns");
            for (Int32 i = 0; i < columnCount; i++)
            {
                writer.WriteStartElement("TableColumn");
                writer.WriteElementString("Width", Template.Size(Columns.Columns[i].Size.Width));
                writer.WriteEndElement();
            }
            writer.WriteEndElement();
            // Header, details, groups and footer are each written only when present and non-empty.
            if (Header != null && !Header.IsEmpty)
            {
                Header.Write(writer, names, columnCount);
            }
            if (Content != null && !Content.IsEmpty)
            {
                Content.Write(writer, names, columnCount);
            }
            if (Groups != null && Groups.Groups.Count > 0)
            {
                writer.WriteStartElement("TableGroups");
                // Counts only groups that have a grouping, giving names such as table1_Group1 and
                // table1_Group2, which are unique within the table.
                Int32 groupNumber = 0;
                foreach (TableGroup group in Groups.Groups)
                {
                    writer.WriteStartElement("TableGroup");
                    if (group.Grouping != null)
                    {
                        writer.WriteStartElement("Grouping");
                        writer.WriteAttributeString("Name", string.Format(CultureInfo.InvariantCulture, "{0}_Group{1}", tableName, ++groupNumber));
                        writer.WriteStartElement("GroupExpressions");
                        writer.WriteElementString("GroupExpression", group.Grouping.Expression);
                        writer.WriteEndElement();
                        writer.WriteElementString("PageBreakAtStart", group.Grouping.PageBreakAtStart ? "true" : "false");
                        writer.WriteElementString("PageBreakAtEnd", group.Grouping.PageBreakAtEnd ? "true" : "false");
                        writer.WriteEndElement();
                    }
                    if (group.Footer != null && !group.Footer.IsEmpty)
                    {
                        // Group footers are padded to the same column count as the rest of the
                        // table.
                        group.Footer.Write(writer, names, columnCount);
                    }
                    writer.WriteEndElement();
                }
                writer.WriteEndElement();
            }
            if (Footer != null && !Footer.IsEmpty)
            {
                Footer.Write(writer, names, columnCount);
            }
            writer.WriteEndElement();
        }
    }
}
