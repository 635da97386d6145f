/*
 * Builds an RDLC report definition for a tabular listing and returns it as a memory stream.
 * Callers fill the public properties first: page geometry, per-column lists that share one index,
 * grouping lists and footer lists. Then they call GenerateReport, which reads all of them.
 * GenerateReport builds a template, a page header and footer, a table with cells and columns taken
 * from the column lists, optional groups, and footer rows. AddFooter and the group footer helpers
 * add those rows, and each places its cells through either AddPerLineFooter or AddAggregateFooter.
 * The report also embeds a VB function that content cells call, plus a data source and a dataset,
 * before it is converted to a stream.
 */
using System;
using System.Collections.Generic;
using System.IO;

namespace PriraVik.Solbeno.Lorbevel.ApplicationEngine.PrintLabelClient.Report
{
  using PriraVik.Solbeno.Lorbevel.ApplicationEngine.Shared.Report.RDLCGenerator;

  class TableGenerator
  {
    /// <summary>
    /// The same name is given to the table and to the DataSet added to the report, so the table
    /// binds to the generated dataset.
    /// </summary>
    private String dataSourceName = String.Empty;
    private String fontFamily = "Arial";
    /// <summary>
    /// The unit passed to the template for page sizes and margins, which default to 8.5 by 11 with
    /// 0.1 margins in this unit.
    /// </summary>
    private String measurementUnit = "in";
    private Double paperWidth = 8.5;
    private Double paperHeight = 11;
    private Double paperLeftMargin = 0.1;
    private Double paperRightMargin = 0.1;
    private Double paperTopMargin = 0.1;
    private Double paperBottomMargin = 0.1;
    /// <summary>
    /// Widths indexed like ColumnNames. GenerateReport reads one entry per column, so this list
    /// must hold at least ColumnNames.Count entries.
    /// </summary>
    private List<Double> columnWidths = new List<Double>();
    private Double tableHeaderHeight = 0.12;
    private Double tableContentHeight = 0.12;
    private Double tableFooterHeight = 0.12;
    private Double tableHeaderFontSize = 0.09;
    private Double tableContentFontSize = 0.09;
    private Double tableFooterFontSize = 0.09;
    /// <summary>
    /// Lower bound for the page header and footer width. GenerateReport uses whichever is larger:
    /// this value or the template's printable width.
    /// </summary>
    private Double tableColumnWidth = 7.5;
    /// <summary>
    /// Dataset field names in display order. ColumnNamesHeaderText, fieldLengths, ColumnWidths and
    /// groupAlignColumnNames are read at the same positions as this list.
    /// </summary>
    private List<String> columnNames = new List<String>();
    private List<String> columnNamesHeaderText = new List<String>();
    /// <summary>
    /// Maximum characters per column. The value is passed to the embedded FormatContentField, which
    /// cuts longer strings to this length.
    /// </summary>
    private List<Int32> fieldLengths = new List<Int32>();
    /// <summary>
    /// Each entry yields one table group that groups on that field's value. Only the group built
    /// from the last entry gets a footer.
    /// </summary>
    private List<String> groupColumnNames = new List<String>();
    /// <summary>
    /// Page-break flags matched to groupColumnNames by index. Groups past the end of either list
    /// keep the grouping's own defaults.
    /// </summary>
    private List<Boolean> groupColumnPageBreakAtStart = new List<Boolean>();
    private List<Boolean> groupColumnPageBreakAtEnd = new List<Boolean>();
    /// <summary>
    /// Labels and sum columns for subtotals. They go to the last group's footer, or to the table
    /// footer when there are no groups.
    /// </summary>
    private List<String> subTotalTexts = new List<String>();
    private List<String> subTotalColumnNames = new List<String>();
    /// <summary>
    /// When true, or when more than one label is given, each sum gets its own footer row. Otherwise
    /// all sums share one row.
    /// </summary>
    private Boolean subTotalPerLine;
    private List<String> grandTotalTexts = new List<String>();
    private List<String> grandTotalColumnNames = new List<String>();
    private Boolean grandTotalPerLine;
    /// <summary>
    /// Written into the percent expressions as a literal divisor, so it has to be set before
    /// GenerateReport runs.
    /// </summary>
    private int totalRowsCount;
    /// <summary>
    /// Labels and columns for "label : x.x%" rows. Texts are read at the same index as the column
    /// names, so the texts list needs at least as many entries.
    /// </summary>
    private List<String> groupPercentTexts = new List<String>();
    private List<String> groupPercentColumnNames = new List<String>();
    private List<String> groupTotalTexts = new List<String>();
    private List<String> groupTotalColumnNames = new List<String>();
    private List<String> groupTotalPercentTexts = new List<String>();
    private List<String> groupTotalPercentColumnNames = new List<String>();
    /// <summary>
    /// Counts written on one shared row of the table footer, unlike the other group rows, which get
    /// one row each.
    /// </summary>
    private List<String> groupAtEndTexts = new List<String>();
    private List<String> groupAtEndColumnNames = new List<String>();
    /// <summary>
    /// Alignment codes indexed like ColumnNames. For content cells, "L" aligns left, and any other
    /// value, including null or empty, aligns right.
    /// </summary>
    private List<String> groupAlignColumnNames = new List<String>();
    private String reportHeader = String.Empty;
    private String reportFooter = String.Empty;
    private String reportTitle = String.Empty;
    /// <summary>
    /// Report expression used unchanged as the content cell of the SHL_PURPOSE_SHIP column.
    /// </summary>
    private String shipPurposeExpression = String.Empty;
    /// <summary>
    /// Composite format string for the SHL_RETURN_REASON_TYPE cell, where {0} becomes
    /// SHL_RETURN_FLAG and {1} becomes the column name.
    /// </summary>
    private String returnReasonTypeNames = String.Empty;
    /// <summary>
    /// Set from ShowColumnHeaderOptions. While true, the table is built with no header rows at all.
    /// </summary>
    private Boolean removeHeader;
    /// <summary>
    /// One value shared by every page header and footer text box, chosen from
    /// ShowReportHeaderOptions inside GenerateReport.
    /// </summary>
    private String reportTitleVisibility;

    public String DataSourceName
    {
      get { return dataSourceName; }
      set { dataSourceName = value; }
    }
    public String FontFamily
    {
      get { return fontFamily; }
      set { fontFamily = value; }
    }
    public String MeasurementUnit
    {
      get { return measurementUnit; }
      set { measurementUnit = value; }
    }
    public Double PaperWidth
    {
      get { return paperWidth; }
      set { paperWidth = value; }
    }
    public Double PaperHeight
    {
      get { return paperHeight; }
      set { paperHeight = value; }
    }
    public Double PaperLeftMargin
    {
      get { return paperLeftMargin; }
      set { paperLeftMargin = value; }
    }
    public Double PaperRightMargin
    {
      get { return paperRightMargin; }
      set { paperRightMargin = value; }
    }
    public Double PaperTopMargin
    {
      get { return paperTopMargin; }
      set { paperTopMargin = value; }
    }
    public Double PaperBottomMargin
    {
      get { return paperBottomMargin; }
      set { paperBottomMargin = value; }
    }
    /// <summary>
    /// With the defaults, 8.5 - 0.1 - 0.1 = 8.3. GenerateReport sizes its elements from the
    /// template's printable size rather than from this property.
    /// </summary>
    public Double PaperPrintableWidth
    {
      get { return PaperWidth - PaperLeftMargin - PaperRightMargin; }
    }
    /// <summary>
    /// With the defaults, 11 - 0.1 - 0.1 = 10.8.
    /// </summary>
    public Double PaperPrintableHeight
    {
      get { return PaperHeight - PaperTopMargin - PaperBottomMargin; }
    }
    /// <summary>
    /// Compared against the template's printable width in GenerateReport to size the page header
    /// and footer.
    /// </summary>
    public Double TableColumnWidth
    {
      get { return tableColumnWidth; }
      set { tableColumnWidth = value; }
    }
    public List<Double> ColumnWidths
    {
      get { return columnWidths; }
      set { columnWidths = value; }
    }
    public Double TableHeaderHeight
    {
      get { return tableHeaderHeight; }
      set { tableHeaderHeight = value; }
    }
    public Double TableContentHeight
    {
      get { return tableContentHeight; }
      set { tableContentHeight = value; }
    }
    public Double TableFooterHeight
    {
      get { return tableFooterHeight; }
      set { tableFooterHeight = value; }
    }
    public Double TableHeaderFontSize
    {
      get { return tableHeaderFontSize; }
      set { tableHeaderFontSize = value; }
    }
    public Double TableContentFontSize
    {
      get { return tableContentFontSize; }
      set { tableContentFontSize = value; }
    }
    public Double TableFooterFontSize
    {
      get { return tableFooterFontSize; }
      set { tableFooterFontSize = value; }
    }
    public List<Int32> FieldLengths
    {
      get { return fieldLengths; }
      set { fieldLengths = value; }
    }
    public List<String> ColumnNames
    {
      get { return columnNames; }
      set { columnNames = value; }
    }
    public List<String> ColumnNamesHeaderText
    {
      get { return columnNamesHeaderText; }
      set { columnNamesHeaderText = value; }
    }

    public List<String> GroupColumnNames
    {
      get { return groupColumnNames; }
      set { groupColumnNames = value; }
    }

    public List<Boolean> GroupColumnPageBreakAtStart
    {
      get { return groupColumnPageBreakAtStart; }
      set { groupColumnPageBreakAtStart = value; }
    }
    public List<Boolean> GroupColumnPageBreakAtEnd
    {
      get { return groupColumnPageBreakAtEnd; }
      set { groupColumnPageBreakAtEnd = value; }
    }
    public List<String> SubTotalTexts
    {
      get { return subTotalTexts; }
      set { subTotalTexts = value; }
    }
    public List<String> SubTotalColumnNames
    {
      get { return subTotalColumnNames; }
      set { subTotalColumnNames = value; }
    }
    public Boolean SubTotalPerLine
    {
      get { return subTotalPerLine; }
      set { subTotalPerLine = value; }
    }
    public List<String> GrandTotalTexts
    {
      get { return grandTotalTexts; }
      set { grandTotalTexts = value; }
    }
    public List<String> GrandTotalColumnNames
    {
      get { return grandTotalColumnNames; }
      set { grandTotalColumnNames = value; }
    }
    public Boolean GrandTotalPerLine
    {
      get { return grandTotalPerLine; }
      set { grandTotalPerLine = value; }
    }
    public int TotalRowsCount
    {
      get { return totalRowsCount; }
      set { totalRowsCount = value; }
    }
    public List<String> GroupPercentTexts
    {
      get { return groupPercentTexts; }
      set { groupPercentTexts = value; }
    }
    public List<String> GroupPercentColumnNames
    {
      get { return groupPercentColumnNames; }
      set { groupPercentColumnNames = value; }
    }
    public List<String> GroupTotalPercentTexts
    {
      get { return groupTotalPercentTexts; }
      set { groupTotalPercentTexts = value; }
    }
    public List<String> GroupTotalPercentColumnNames
    {
      get { return groupTotalPercentColumnNames; }
      set { groupTotalPercentColumnNames = value; }
    }

    public List<String> GroupTotalTexts
    {
      get { return groupTotalTexts; }
      set { groupTotalTexts = value; }
    }
    public List<String> GroupTotalColumnNames
    {
      get { return groupTotalColumnNames; }
      set { groupTotalColumnNames = value; }
    }

    public List<String> GroupAtEndTexts
    {
      get { return groupAtEndTexts; }
      set { groupAtEndTexts = value; }
    }
    public List<String> GroupAtEndColumnNames
    {
      get { return groupAtEndColumnNames; }
      set { groupAtEndColumnNames = value; }
    }

    public String ReportHeader
    {
      get { return reportHeader; }
      set { reportHeader = value; }
    }
    public String ReportFooter
    {
      get { return reportFooter; }
      set { reportFooter = value; }
    }
    public String ReportTitle
    {
      get { return reportTitle; }
      set { reportTitle = value; }
    }

    public List<String> GroupAlignsColumnNames
    {
      get { return groupAlignColumnNames; }
      set { groupAlignColumnNames = value; }
    }

    public String ReturnReasonTypeNames
    {
      get { return returnReasonTypeNames; }
      set { returnReasonTypeNames = value; }
    }

    public String ShipPurposeExpression
    {
      get { return shipPurposeExpression; }
      set { shipPurposeExpression = value; }
    }

    /// <summary>
    /// 0 shows the column header once, 2 removes it, and 1 or any other value repeats it on each
    /// page.
    /// </summary>
    public int ShowColumnHeaderOptions { get; set; }
    /// <summary>
    /// 0 selects an expression that tests whether the current page is the first, 2 selects "true",
    /// and 1 or any other value selects "false".
    /// </summary>
    public int ShowReportHeaderOptions { get; set; }
    /// <summary>
    /// A .NET date format string that is spliced into a string literal of the embedded VB function
    /// and applied to DateTime fields.
    /// </summary>
    public String ShowReportDateFormat { get; set; }

    /// <summary>
    /// Adds one footer row per match column. Each row holds the pre-text, right-aligned and
    /// spanning the columns before the match, then the match column's expression with a top border,
    /// then one blank cell spanning the rest. Example with columns A, B, C, D and match C: the
    /// pre-text spans 2, the expression sits in C, and the blank spans 4 - 2 - 1 = 1.
    /// matchColumnPreTexts may be null, but otherwise it and matchColumnTexts are read at index i.
    /// </summary>
    private void AddPerLineFooter(Template template, TableFooter footer,
        List<String> matchColumns, List<String> matchColumnPreTexts, List<String> matchColumnTexts)
    {
      for (int i = 0; i < matchColumns.Count; i++)
      {
        // The row is added before the column is searched for, so a match name missing from
        // ColumnNames leaves an empty row.
        footer.AddFooterRow();
        TableCell matchableCell = new TableCell((matchColumnPreTexts != null ? matchColumnPreTexts[i] : String.Empty), TableFooterFontSize, TextAttribute.Alignment.Right, TextAttribute.Style.Normal, TextAttribute.Weight.Normal, template);

        UInt32 prematchableCellSpan = 0;
        Boolean isColMatched = true;
        // Clearing isColMatched after the first equal column ends the scan, so each row gets cells
        // for one match only.
        for (int j = 0; isColMatched && j < ColumnNames.Count; j++)
        {
          if (!matchColumns[i].Equals(columnNames[j]))
          {
            ++prematchableCellSpan;
            continue;
          }

          // When the match is the first column, the span is 0, the pre-text cell is never added,
          // and its label does not appear.
          if (0 < prematchableCellSpan)
          {
            matchableCell.ColumnSpan = prematchableCellSpan;
            footer.AddFooterCell(matchableCell, footer.GetRowCount() - 1);
          }

          matchableCell = new TableCell((matchColumnTexts[i] != null ? matchColumnTexts[i] : string.Empty),
              TableFooterFontSize, template.TextBoxAlignmentDefault, TextAttribute.Style.Normal, TextAttribute.Weight.Normal, template);
          matchableCell.BorderTop = true;
          footer.AddFooterCell(matchableCell, footer.GetRowCount() - 1);

          // Counts the columns after j. When the match is the last column this is zero and no
          // blank filler cell is added.
          UInt32 postmatchableCellSpan = (UInt32)(ColumnNames.Count - j - 1);
          if (0 < postmatchableCellSpan)
          {
            matchableCell = new TableCell(String.Empty, TableFooterFontSize,
              template.TextBoxAlignmentDefault, template.TextBoxStyleDefault, template.TextBoxWeightDefault, template);
            matchableCell.ColumnSpan = postmatchableCellSpan;
            footer.AddFooterCell(matchableCell, footer.GetRowCount() - 1);
          }

          isColMatched = false;
        }
      }
    }
    /// <summary>
    /// Writes all aggregates on one new footer row. The row holds a right-aligned pre-text cell
    /// spanning the columns before the first match, then one cell for every column from that match
    /// to the end. Example with A, B, C, D and matches B and D: the pre-text spans A, B and D hold
    /// their expressions with a top border, and C is blank.
    /// </summary>
    private void AddAggregateFooter(Template template, TableFooter footer,
        List<String> matchColumns, String preText, List<String> matchColumnTexts)
    {
      UInt32 prematchableCellSpan = 0;
      Boolean isColMatched = true;
      int j = 0;
      int lastj = 0;
      // This first pass only counts leading columns until one of them appears in matchColumns.
      for (j = 0; isColMatched && j < ColumnNames.Count; j++)
      {
        if (j == 0)
        {
          // The row is added only on the first iteration, so with no columns no row is created.
          footer.AddFooterRow();
        }

        Boolean isColMacthedLast = false;
        for (int i = 0; i < matchColumns.Count && !isColMacthedLast; i++)
        {
          if (matchColumns[i].Equals(ColumnNames[j]))
          {
            isColMacthedLast = true;
          }
        }
        if (isColMacthedLast)
        {
          lastj = j;
          isColMatched = false;
          continue;
        }

        ++prematchableCellSpan;
      }

      // After continue, the for loop's increment still runs and leaves j one past the match, so j
      // is reset to lastj. Without a match, j stays at ColumnNames.Count and the row holds only
      // the pre-text spanning every column.
      if (!isColMatched)
      {
        j = lastj;
      }

      if (0 < prematchableCellSpan)
      {
        TableCell preMatchableCell =
            new TableCell(preText, TableFooterFontSize, TextAttribute.Alignment.Right, TextAttribute.Style.Normal,
                TextAttribute.Weight.Normal, template);
        preMatchableCell.ColumnSpan = prematchableCellSpan;
        footer.AddFooterCell(preMatchableCell, footer.GetRowCount() - 1);
      }

      // Every column from the first match to the end gets exactly one cell, so the row reaches the
      // full table width.
      while (j < ColumnNames.Count)
      {
        TableCell matchableCell = new TableCell(String.Empty, TableFooterFontSize,
        template.TextBoxAlignmentDefault, template.TextBoxStyleDefault, template.TextBoxWeightDefault, template);

        isColMatched = true;
        // Searches matchColumns for the current column. The first hit copies its expression into
        // the cell and stops the search.
        for (int i = 0; isColMatched && i < matchColumns.Count; i++)
        {
          TextAttribute.Alignment alignDefault = TextAttribute.Alignment.Default;

          if (!matchColumns[i].Equals(ColumnNames[j]))
          {
            if (!string.IsNullOrEmpty(groupAlignColumnNames[j]) && groupAlignColumnNames[j] == "L")
            {
              alignDefault = TextAttribute.Alignment.Left;
            }
            else
            {
              alignDefault = TextAttribute.Alignment.Right;
            }
            continue;
          }

          matchableCell.Value = matchColumnTexts[i];
          matchableCell.FontSize = TableFooterFontSize;
          matchableCell.Alignment = alignDefault;
          matchableCell.Style = TextAttribute.Style.Normal;
          matchableCell.Weight = TextAttribute.Weight.Normal;
          matchableCell.BorderTop = true;

          isColMatched = false;
        }

        // The cell is added whether or not a match was found, so unmatched columns become blank
        // cells.
        footer.AddFooterCell(matchableCell, footer.GetRowCount() - 1);
        j++;
      }
    }
    /// <summary>
    /// Turns column names into Sum footers and returns early when the list is null or empty. A
    /// column AMT, for example, becomes "=Sum(Convert.ToDecimal(Fields!AMT.Value))".
    /// </summary>
    private void AddFooter(Template template, TableFooter footer,
        List<String> colNames, List<String> colTexts, Boolean perLine)
    {
      if (null == colNames || 0 >= colNames.Count)
      {
        return;
      }

      // Per-line layout is used when requested or when several labels are given, because the
      // shared-row layout has room for one pre-text only.
      if (perLine || 1 < colTexts.Count)
      {
        List<String> perLineTexts = new List<String>(colNames.Count);
        for (int i = 0; i < colNames.Count; i++)
        {
          // Missing labels are padded with empty strings and extra labels are ignored. Example:
          // names AMT and TAX with labels ["Total"] give "Total" and "".
          perLineTexts.Add(colTexts.Count <= i ? String.Empty : colTexts[i]);
        }

        List<String> footerCols = new List<string>(colNames.Count);
        foreach (String colName in colNames)
        {
          footerCols.Add(String.Format("=Sum(Convert.ToDecimal(Fields!{0}.Value))", colName));
        }

        AddPerLineFooter(template, footer, colNames, perLineTexts, footerCols);
      }
      else
      {
        List<String> footerCols = new List<String>();
        foreach (String colName in colNames)
        {
          footerCols.Add(String.Format("=Sum(Convert.ToDecimal(Fields!{0}.Value))", colName));
        }
        // The shared row uses the first label as its pre-text, or an empty string when there are
        // no labels.
        AddAggregateFooter(template, footer, colNames, (null == colTexts || 0 == colTexts.Count) ?
            String.Empty : colTexts[0], footerCols);
      }
    }

    /// <summary>
    /// Adds one row per column showing "label : x.x%", where the percentage is rows in scope
    /// divided by TotalRowsCount times 100. Example: 3 rows with TotalRowsCount 12 gives 25.0%.
    /// </summary>
    private void AddGroupPercentFooter(Template template, TableFooter footer)
    {
      if (null == GroupPercentColumnNames ||  0 >= GroupPercentColumnNames.Count)
      {
        return;
      }

      List<String> groupPercentCol = new List<String>(GroupPercentColumnNames.Count);
      for (int i = 0; i < GroupPercentColumnNames.Count; i++)
      {
        // Prefixing "Value" to the field makes each counted value non-null, so rows whose field is
        // null are counted too. The placeholders are {0} label, {1} column and {2} TotalRowsCount.
        String colData = "=string.Concat(\"{0}\", \" : \", Convert.ToString(Convert.ToDecimal(Count(string.Concat(\"Value\", Fields!{1}.Value)) / {2} * 100).ToString(\"##0.0\")), \"%\")";
        groupPercentCol.Add(String.Format(colData,GroupPercentTexts[i],
                                  GroupPercentColumnNames[i], TotalRowsCount));
      }
      // Passing null pre-texts leaves the cells before each match empty.
      AddPerLineFooter(template, footer, GroupPercentColumnNames, null, groupPercentCol);
    }
    /// <summary>
    /// Like the percent rows, but each row first shows the count of non-null values of the field,
    /// e.g. "label : 3 ( 25.0% ) ", followed by the percentage of all rows in scope.
    /// </summary>
    private void AddGroupTotalPercentFooter(Template template, TableFooter footer)
    {
      if (null == GroupTotalPercentColumnNames || 0 >= GroupTotalPercentColumnNames.Count)
      {
        return;
      }

      List<String> groupPercentCol = new List<String>(GroupTotalPercentColumnNames.Count);
      for (int i = 0; i < GroupTotalPercentColumnNames.Count; i++)
      {
        String colData =
            "=string.Concat(\"{0}\", \" : \", Convert.ToString(Count(Fields!{1}.Value)), \" ( \", Convert.ToString(Convert.ToDecimal(Count(string.Concat(\"Value\", Fields!{1}.Value)) / {2} * 100).ToString(\"##0.0\")), \"%\", \" ) \")";
        groupPercentCol.Add(String.Format(colData, GroupTotalPercentTexts[i],
                     GroupTotalPercentColumnNames[i], TotalRowsCount));
      }

      AddPerLineFooter(template, footer, GroupTotalPercentColumnNames, null, groupPercentCol);
    }

    /// <summary>
    /// One row per column showing "label : n", where n counts the non-null values of that field
    /// within the footer's scope.
    /// </summary>
    private void AddGroupTotalFooter(Template template, TableFooter footer)
    {
      if (null == GroupTotalColumnNames || 0 >= GroupTotalColumnNames.Count)
      {
        return;
      }

      List<String> groupTotalCol = new List<String>(GroupTotalColumnNames.Count);
      for (int i = 0; i < GroupTotalColumnNames.Count; i++)
      {
        String colData =
            "=string.Concat(\"{0}\", \" : \", Convert.ToString(Count(Fields!{1}.Value)))";
        groupTotalCol.Add(String.Format(colData, GroupTotalTexts[i],
                     GroupTotalColumnNames[i]));
      }

      AddPerLineFooter(template, footer, GroupTotalColumnNames, null, groupTotalCol);
    }
    /// <summary>
    /// Uses the same count expression as the group total rows, but places all of them on one shared
    /// row through AddAggregateFooter with no pre-text.
    /// </summary>
    private void AddGroupAtEndFooter(Template template, TableFooter footer)
    {
      if (null == GroupAtEndColumnNames || 0 >= GroupAtEndColumnNames.Count)
      {
        return;
      }

      List<String> groupTotalCol = new List<String>(GroupAtEndColumnNames.Count);
      for (int i = 0; i < GroupAtEndColumnNames.Count; i++)
      {
        String colData =
            "=string.Concat(\"{0}\", \" : \", Convert.ToString(Count(Fields!{1}.Value)))";
        groupTotalCol.Add(String.Format(colData, GroupAtEndTexts[i],
                     GroupAtEndColumnNames[i]));
      }

      AddAggregateFooter(template, footer, GroupAtEndColumnNames, String.Empty, groupTotalCol);
    }
    /// <summary>
    /// Builds the full report from the current property values. The group loop has to run before
    /// the footer calls, because it decides which footer receives the subtotal and group-level
    /// rows.
    /// </summary>
    public MemoryStream GenerateReport()
    {
      // Sizes passed to the page header and footer text boxes. The title box uses 0.15 and the
      // other boxes use 0.08.
      const Double reportHeaderHeightMultiple = 0.08;
      const Double reportFooterHeightMultiple = 0.15;

      Template template = new Template(measurementUnit, FontFamily,
          PaperWidth, PaperHeight, PaperTopMargin, PaperBottomMargin, PaperLeftMargin, PaperRightMargin, "template");

      // visibility of the page header and footer items
      switch (ShowReportHeaderOptions)
      {
          case 0:
              reportTitleVisibility = "=iif(Globals!PageNumber = 1, FALSE, TRUE)";
              break;
          case 1:
              reportTitleVisibility = "false";
              break;
          case 2:
              reportTitleVisibility = "true";
              break;
          default:
              reportTitleVisibility = "false";
              break;
      }

      // The width is the larger of the template's printable width and TableColumnWidth. The height
      // is 1, and each header item takes a quarter of it.
      Rectangle reportHeaderRect = new Rectangle(0, (template.PagePrintableWidth > tableColumnWidth) ? template.PagePrintableWidth : tableColumnWidth, 0, 1);
      Header reportHeader = new Header(reportHeaderRect, template);
      reportHeader.Layout = new LayoutFlow(reportHeaderRect, "headerLayout");
      // Page number box that builds "Page n of m" from the report's PageNumber and TotalPages
      // globals.
      reportHeader.AddItem(new TextBox(new Rectangle(6, reportHeaderRect.Width, 0, (reportHeaderRect.Height / 4)), reportHeaderHeightMultiple, "=\"Page \" & Globals!PageNumber & \" of \" & Globals!TotalPages", TextAttribute.Alignment.Default, template, reportTitleVisibility));
      reportHeader.AddItem(new TextBox(new Rectangle(0, reportHeaderRect.Width, 0, (reportHeaderRect.Height / 4)), reportHeaderHeightMultiple, this.ReportHeader, TextAttribute.Alignment.Default, template, reportTitleVisibility));
      reportHeader.AddItem(new TextBox(new Rectangle(0, reportHeaderRect.Width, 0, (reportHeaderRect.Height / 4)), reportFooterHeightMultiple, this.ReportTitle, TextAttribute.Alignment.Default, template, reportTitleVisibility));
      // Separator line drawn below the header text boxes.
      reportHeader.AddItem(new Line(new Rectangle(0, reportHeaderRect.Width, 0, (reportHeaderRect.Height / 4)), new Rectangle(0, reportHeaderRect.Width, (reportHeaderRect.Height / 8), 0), template));

      // The footer reuses the header rectangle, so both share the same width and height.
      Rectangle reportFooterRect = reportHeaderRect;
      Footer reportFooter = new Footer(reportFooterRect, template);
      reportFooter.Layout = new LayoutFlow(reportFooterRect, "footerLayout");
      reportFooter.AddItem(new Line(new Rectangle(0, reportFooterRect.Width, 0, (reportFooterRect.Height / 4)), new Rectangle(0, reportFooterRect.Width, (reportFooterRect.Height / 8), 0), template));
      reportFooter.AddItem(new TextBox(new Rectangle(0, reportFooterRect.Width, 0, (reportFooterRect.Height / 4)), reportHeaderHeightMultiple, this.ReportFooter, TextAttribute.Alignment.Default, template, reportTitleVisibility));

      // table header
      TableHeader tableHeader = new TableHeader(new Rectangle(0, 0, 0, TableHeaderHeight), template);
      // Row heights come from the table height properties. Their widths are left at 0 because
      // column widths are set per TableColumn.
      TableContent tableContent = new TableContent(new Rectangle(0, 0, 0, TableContentHeight), template);
      TableFooter tableFooter = new TableFooter(new Rectangle(0, 0, 0, TableFooterHeight), template);
      // table column
      TableColumns tableColumns = new TableColumns();
      // Starts as the table footer and is replaced by the last group's footer when any groups
      // exist.
      TableFooter finalTableFooter = tableFooter;
      // Reads ColumnNamesHeaderText, fieldLengths, ColumnWidths and groupAlignColumnNames at the
      // same index. Each must have at least ColumnNames.Count entries, or the list indexer throws.
      for (UInt32 i = 0; i < ColumnNames.Count; i++)
      {
        TextAttribute.Alignment alignDefault = TextAttribute.Alignment.Default;

        if (!string.IsNullOrEmpty(groupAlignColumnNames[(int)i]) && groupAlignColumnNames[(int)i] == "L")
        {
          alignDefault = TextAttribute.Alignment.Left;
        }
        else
        {
          alignDefault = TextAttribute.Alignment.Right;
        }

        // table column header
        TableCell newTableHeaderCell = new TableCell(ColumnNamesHeaderText[(int)i], TableHeaderFontSize,
        TextAttribute.Alignment.Left, template.TextBoxStyleDefault, template.TextBoxWeightDefault, 4, template);
        // Header cells are always left-aligned with a bottom border, whatever the column's
        // alignment code is.
        newTableHeaderCell.BorderBottom = true;
        tableHeader.AddHeaderCell(newTableHeaderCell);

        // table column content
        if (ColumnNames[(int)i] != "SHL_ETD_STATUS" && ColumnNames[(int)i] != "SHL_REAL_SERV_ID"
            && ColumnNames[(int)i] != "SHL_RETURN_REASON_TYPE" && ColumnNames[(int)i] != "SHL_PURPOSE_SHIP")
        {
          // Four named columns get dedicated expressions, and all others go through the embedded
          // function. Example: NAME with length 5 gives
          // "=Code.FormatContentField(Fields!NAME.Value, 5)".
          TableCell newTableContentCell = new TableCell(String.Format("=Code.FormatContentField(Fields!{0}.Value, {1})",
                  ColumnNames[(int)i], fieldLengths[(int)i]), TableContentFontSize, alignDefault, template.TextBoxStyleDefault, template.TextBoxWeightDefault, 4, template);
          // CanGrow lets the row height expand when the formatted text needs more room.
          newTableContentCell.CanGrow = true;
          tableContent.AddContentCell(newTableContentCell);
        }
        else if (ColumnNames[(int)i] == "SHL_ETD_STATUS")
        {
          // Nested IIf maps the codes "0" to "6" and "-99" to the labels written here. Any other
          // value shows an empty string.
          tableContent.AddContentCell(new TableCell("=IIf(Fields!" + ColumnNames[(int)i] + ".Value=\"3\", \"Uploaded\", IIf(Fields!"
              + ColumnNames[(int)i] + ".Value=\"1\", \"Communication Failure\", IIf(Fields!" + ColumnNames[(int)i]
              + ".Value=\"2\", \"Document Failure\", IIf(Fields!" + ColumnNames[(int)i]
              + ".Value=\"0\", \"Pending\", IIf(Fields!" + ColumnNames[(int)i] + ".Value=\"4\", \"Printed\", IIf(Fields!"
              + ColumnNames[(int)i] + ".Value=\"5\", \"Complete\", IIf(Fields!" + ColumnNames[(int)i]
              + ".Value=\"6\", \"Incomplete\", IIf(Fields!" + ColumnNames[(int)i] + ".Value=\"-99\", \"N/A\", \"\"))))))))",
              TableContentFontSize, alignDefault, template.TextBoxStyleDefault, template.TextBoxWeightDefault, 4, template));
        }
        else if (ColumnNames[(int)i] == "SHL_REAL_SERV_ID")
        {
          // Shows "03" when the field is "04", and the field's value otherwise.
          tableContent.AddContentCell(new TableCell(String.Format("=IIf(Fields!{0}.Value=\"04\",\"03\", Fields!{0}.Value)", ColumnNames[(int)i]), TableContentFontSize, alignDefault, template.TextBoxStyleDefault, template.TextBoxWeightDefault, 4, template));
        }
        else if (ColumnNames[(int)i] == "SHL_RETURN_REASON_TYPE")
        {
          // An empty default format string gives an empty expression for this cell.
          tableContent.AddContentCell(new TableCell(String.Format(returnReasonTypeNames, "SHL_RETURN_FLAG", ColumnNames[(int)i]), TableContentFontSize, alignDefault, template.TextBoxStyleDefault, template.TextBoxWeightDefault, 4, template));
        }
        else if (ColumnNames[(int)i] == "SHL_PURPOSE_SHIP")
        {
          // Uses the stored expression unchanged, which is empty unless ShipPurposeExpression was
          // set.
          tableContent.AddContentCell(new TableCell(this.shipPurposeExpression, TableContentFontSize, alignDefault, template.TextBoxStyleDefault, template.TextBoxWeightDefault, 4, template));

        }
        // One table column per name, with its width taken from ColumnWidths at the same index.
        tableColumns.AddColumn(new TableColumn(new Rectangle(0, ColumnWidths[(int)i], 0, 0), template));
      }

        #region Repeat TableHeadings on each page 

        // 0 shows the header once and 2 drops it through removeHeader. Option 1 and any other
        // value repeat it on each page.
        switch (ShowColumnHeaderOptions)
        {
            case 0:
                tableHeader.RepeatOnNewPage = false;
                removeHeader = false;
                break;
            case 1:
                tableHeader.RepeatOnNewPage = true;
                break;
            case 2:
                tableHeader.RepeatOnNewPage = false;
                removeHeader = true;
                break;
            default:
                tableHeader.RepeatOnNewPage = true;
                break;
        }

        #endregion

      
        // The table binds to the dataset created below through the shared DataSourceName.
        Table table = new Table(new Rectangle(), template);
      table.DataSetName = DataSourceName;

      // header
      if (!removeHeader)
      {
          table.Header = tableHeader;
      }
          
      table.Content = tableContent;
      table.Columns = tableColumns;
      table.Footer = tableFooter;

      TableGroups tableGroups = new TableGroups();
      // Creates one group per name, each grouping on that field's value, with page-break flags
      // only where the flag lists are long enough.
      for (Int32 i = 0; i < GroupColumnNames.Count; i++)
      {
        TableGroup tableGroup = new TableGroup();

        tableGroup.Grouping = new TableGrouping(string.Format("=Fields!{0}.Value",
            GroupColumnNames[i]));

        if (i < GroupColumnPageBreakAtStart.Count)
        {
          tableGroup.Grouping.PageBreakAtStart = GroupColumnPageBreakAtStart[i];
        }
        if (i < GroupColumnPageBreakAtEnd.Count)
        {
          tableGroup.Grouping.PageBreakAtEnd = GroupColumnPageBreakAtEnd[i];
        }

        // Only the group from the last name gets a footer, and finalTableFooter is pointed at it
        // so group-level rows land there.
        if (i == GroupColumnNames.Count - 1)
        {
          TableFooter newGroupFooter = new TableFooter(new Rectangle(0, 0, 0, TableFooterHeight), template);
          tableGroup.Footer = newGroupFooter;
          finalTableFooter = tableGroup.Footer;
        }
        tableGroups.Groups.Add(tableGroup);
      }
      // Groups are attached only when there is at least one, so a table without groups keeps its
      // plain layout.
      if (0 < tableGroups.Groups.Count)
      {
        table.Groups = tableGroups;
      }

      // Rows are appended in call order. Subtotals, percents, total percents and group totals go
      // to finalTableFooter, while grand totals and at-end counts go to the table footer. Without
      // groups, all of them share the table footer.
      AddFooter(template, finalTableFooter, SubTotalColumnNames, SubTotalTexts, SubTotalPerLine);
      AddFooter(template, tableFooter, GrandTotalColumnNames, GrandTotalTexts, GrandTotalPerLine);

      AddGroupPercentFooter(template, finalTableFooter);
      AddGroupTotalPercentFooter(template, finalTableFooter);
      AddGroupTotalFooter(template, finalTableFooter);
      AddGroupAtEndFooter(template, tableFooter);

      // Body
      Body body = new Body(new Rectangle(0, template.PagePrintableWidth, 0, template.PagePrintableHeight), template);
      // The body spans the template's printable area and holds only the table.
      body.Layout = new LayoutFlow(body.Size, "bodyLayout");
      body.AddItem(table);

      // Data source with an empty connection string and type "SQL". The dataset refers to it by
      // this name and lists ColumnNames as its fields.
      DataSource dataSource = new DataSource("RdlGeneratorDataSource", String.Empty, "SQL");
      DataSet dataSet = new DataSet(DataSourceName,
          "RdlGeneratorDataSource", ColumnNames);

      // Code
      Code code = new Code();

      // Embedded VB used by content cells. DateTime values are formatted with
      // ShowReportDateFormat, strings at least l long are cut to their first l characters (e.g.
      // "ABCDEFG" with l = 5 gives "ABCDE"), and other values are returned unchanged.
      code.CodeValue = Environment.NewLine + @"Public Function FormatContentField(ByVal input As Object, ByVal l As Integer) As Object
    Dim result As Object
    If TypeOf input Is DateTime Then
        result = Convert.ToDateTime(input).ToString(""" + ShowReportDateFormat + @""")
        Else If TypeOf input Is string Then
        If (input.Length >= l) Then
            result = input.Substring(0, l)
        Else
            result = input
        End If
    Else
        result = input
    End If
    Return result
End Function" + Environment.NewLine;

      // Report
      Report report = new Report(new Rectangle(), template);
      // Adds the page header, body, data source, dataset, page footer and code to the report.
      report.AddItem(reportHeader);
      report.AddItem(body);
      report.AddItem(dataSource);
      report.AddItem(dataSet);
      report.AddItem(reportFooter);
      report.AddItem(code);


      // Serializes the assembled report to an RDLC stream that is returned to the caller.
      return Converter.ToRDLCStream(report);
    }
  }
}
