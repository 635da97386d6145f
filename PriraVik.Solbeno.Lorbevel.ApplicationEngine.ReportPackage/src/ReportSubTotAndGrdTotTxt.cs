/*
 * Shows a modal dialog for entering subtotal and grand-total captions for report fields that are
 * selected for totals, and stores the result in the shared ReportOptions.reportDetailDataTable.
 * ShowScreen fills two copies with the same rows, in the same order. It takes them from the shared
 * table when that table already holds rows, or else from the caller's selected, totalled rows. It
 * binds one copy to the grid, writes resource-based display names into its first two bound cells,
 * and then accepts changes to set a baseline. CellBeginEdit allows a caption to be edited only
 * where the matching total flag is set. On OK, the untouched copy supplies BASE_TAB and FLD_NAME
 * again by row position, and the edited rows are then merged into the shared table.
 */
using System;
using System.Data;
using System.Windows.Forms;
using PriraVik.Solbeno.Lorbevel.ApplicationEngine.Core;
using static PriraVik.Solbeno.Lorbevel.ApplicationEngine.DataAccess.DataSets.ReportDataSet;
using PriraVik.Solbeno.Lorbevel.ApplicationEngine.BaseController;
using PriraVik.Solbeno.Lorbevel.ApplicationEngine.DataAccess.CommonLogic;
using PriraVik.Solbeno.Lorbevel.ApplicationEngine.DataAccess;
using PriraVik.Solbeno.Lorbevel.ApplicationEngine.Shared;
using PriraVik.Solbeno.Lorbevel.ApplicationEngine.Core.Base;

namespace PriraVik.Solbeno.Lorbevel.ApplicationEngine.WinFormUI.Report
{
    public partial class ReportSubTotAndGrdTotTxt : PopupFormBase
    {
        #region Variable Declaration
            /// <summary>
            /// Grid-bound copy that the user edits and whose bound cells receive display names.
            /// reportDetailDataTable below gets the same rows in the same order and is never bound
            /// or edited, so btnOK_Click can copy values back by position.
            /// </summary>
            private ReportDetDataTable reportDetDataTable = new ReportDetDataTable();
            private ReportDetDataTable reportDetailDataTable = new ReportDetDataTable();
            /// <summary>
            /// Replaced for every row in ShowScreen. GetCategoryResourceID and GetFieldResourceID
            /// search whichever table was loaded last, so they must run after it has been set for
            /// the current row's BASE_TAB.
            /// </summary>
            private RepFieldResourceIDDataTable reportFieldTable;
            /// <summary>
            /// Used with a split limit of 2, so "ORDERS.AMOUNT" gives table "ORDERS" and field
            /// "AMOUNT", while "A.B.C" gives "A" and "B.C".
            /// </summary>
            private readonly string[] tableFieldSeparator = { "." };
            private string ReportName = null;
            private string UserId = null;
        #endregion

        #region Constructor

            /// <summary>
            /// Create new instance of ReportSubTotAndGrdTotTxt.
            /// </summary>
        public ReportSubTotAndGrdTotTxt(IController controller):base(controller) 
        {
            
            InitializeComponent();
            
        }
        
        #endregion

        #region ShowScreen

        public void ShowScreen(IWin32Window owner, ReportDetDataTable rptDetDatatable, string reportName, string userId)
        {
            try
            {
                this.ReportName = reportName;
                this.UserId = userId;

                // Rows left in the shared table by an earlier OK take precedence over the
                // rptDetDatatable argument, which is then ignored, so earlier caption edits
                // reappear.
                if (ReportOptions.reportDetailDataTable.Rows.Count > 0)
                {
                    this.reportDetDataTable.BeginLoadData();
                    this.reportDetDataTable.Merge(ReportOptions.reportDetailDataTable);
                    this.reportDetDataTable.EndLoadData();

                    this.reportDetailDataTable.BeginLoadData();
                    this.reportDetailDataTable.Merge(ReportOptions.reportDetailDataTable);
                    this.reportDetailDataTable.EndLoadData();
                }
                else
                {
                    // Only rows with SEL set and SUBTOTAL or GRDTOTAL set are imported. Each one
                    // goes into both tables in the same order, which keeps their positions
                    // aligned.
                    foreach (ReportDetRow rows in rptDetDatatable.Rows)
                    {
                        if (rows.SEL == true)
                        {
                            if (rows.SUBTOTAL == true || rows.GRDTOTAL == true)
                            {
                                this.reportDetDataTable.ImportRow(rows);
                                this.reportDetailDataTable.ImportRow(rows);
                            }
                        }
                    }
                }

                reportDetDataTableBindingSource.DataSource = this.reportDetDataTable.DefaultView;

                // Grid row rowCount is assumed to show table row rowCount. This holds because the
                // grid is bound to a DefaultView that is not sorted at this point.
                for (int rowCount = 0; rowCount < (this.reportDetDataTable.Rows.Count); rowCount++)
                {
                    ReportDetRow rpDtRow = (ReportDetRow)this.reportDetDataTable.Rows[rowCount];
                    string fullField = String.Empty;
                    string fieldDisplayName = String.Empty;
                    string categoryDisplayName = String.Empty;

                    // get table and column display names
                    this.reportFieldTable = this.Controller.ReportAdapter.RepFieldResourceIDList(rpDtRow.BASE_TAB);
                    fullField = rpDtRow.FLD_NAME;
                    // FLD_NAME is expected in table.field form. Without a dot, the split yields
                    // one element and indexing [1] throws IndexOutOfRangeException, which the
                    // PriraVikException catch below does not handle.
                    string categoryResourceID = GetCategoryResourceID(fullField);
                
                    categoryDisplayName = " ";
                    // "FALSE" is what GetCategoryResourceID returns when no row is found; in that
                    // case the category cell keeps a single space.
                    if (categoryResourceID != "FALSE")
                    {
                        categoryDisplayName = GetCategoryOrFieldDisplayName(categoryResourceID); // get category name (table name)
                    }

                    fieldDisplayName = string.Empty;
                    // get field resource display name (column name)
                    fieldDisplayName = GetCategoryOrFieldDisplayName(GetFieldResourceID(rpDtRow.FLD_NAME));
                    //assigning Display categoryName and feidlName to the DataGrid
                    this.dgSubTotAndGrdTotTxt.Rows[rowCount].Cells[1].Value = categoryDisplayName;
                    // In the designer, cells 1 and 2 are bound to BASE_TAB and FLD_HEAD, so these
                    // writes change the row data. btnOK_Click later copies BASE_TAB back from the
                    // untouched table.
                    this.dgSubTotAndGrdTotTxt.Rows[rowCount].Cells[2].Value = fieldDisplayName;
                }

                
               
                
                
                // Marks the display-name writes as original values, so GetChanges in HasChanges
                // and in btnOK_Click sees only edits the user makes in the dialog.
                this.reportDetDataTable.AcceptChanges();
                this.ShowDialog(owner);
            }
            catch (PriraVikException ex)
            {
                // Only PriraVikException is handled here; any other exception propagates to the
                // caller.
                this.Controller.HandleException(ex);
            }
        }

        #endregion

        #region HasChanges

        /// <summary>
        /// EndEdit commits any cell still being edited before changes are checked. GetChanges
        /// returns null when nothing has changed, which makes the result false.
        /// </summary>
        protected override bool HasChanges()
        {
            reportDetDataTableBindingSource.EndEdit();
            reportDetDataTableBindingSource.SuspendBinding();
            using (ReportDetDataTable dt = this.reportDetDataTable.GetChanges() as ReportDetDataTable)
            {
                return dt != null && dt.Rows.Count > 0;
            }
        }
        #endregion
            
        #region ButtonOK_Click
       
                private void btnOK_Click(object sender, EventArgs e)
                {
                    
                    reportDetDataTableBindingSource.EndEdit();
                    reportDetDataTableBindingSource.SuspendBinding();
                    using (ReportDetDataTable dt = this.reportDetDataTable.GetChanges() as ReportDetDataTable)
                    {
                        // When nothing was edited, the shared table is left as it is and the
                        // dialog simply closes.
                        if (dt != null)
                        {
                            int dataRow = 0 ;
                            // Copies BASE_TAB and FLD_NAME back by position from the unedited
                            // copy. For example, row 0 in both tables came from the same source
                            // row in ShowScreen.
                            foreach (ReportDetRow rpDetRow in this.reportDetailDataTable)
                            {
                                this.reportDetDataTable[dataRow].BASE_TAB = rpDetRow.BASE_TAB;
                                this.reportDetDataTable[dataRow].FLD_NAME = rpDetRow.FLD_NAME;
                                dataRow ++;

                            }
                                ReportSubTotAndGrdTotTxt currObj = new ReportSubTotAndGrdTotTxt(this.Controller);
                                ReportOptions.reportDetailDataTable.BeginLoadData();
                                // Merges the edited rows, with their copied-back keys, into the
                                // shared table that ShowScreen checks first the next time the
                                // dialog opens.
                                ReportOptions.reportDetailDataTable.Merge(this.reportDetDataTable);
                                ReportOptions.reportDetailDataTable.EndLoadData();
                                Close();
                        }
                        else
                        {
                            Close();
                        }

                    }
                }
        #endregion

            #region GetCategoryResourceID
            /// <summary>
            /// GetCategoryResourceID
            /// </summary>
                private string GetCategoryResourceID(string table_dot_field)
                {
                     
                    string[] tableAndField = table_dot_field.Split(this.tableFieldSeparator, 2, StringSplitOptions.None);
                    // FindByTABLEFIELD takes the field part first and the table part second.
                    RepFieldResourceIDRow foundVisualAttributesRow = this.reportFieldTable.FindByTABLEFIELD(tableAndField[1], tableAndField[0]);
                    if (foundVisualAttributesRow == null)
                    {
                        return "FALSE";
                    }
                    return foundVisualAttributesRow.CATEGORY_NAME;
                }

            #endregion
            
            #region GetFieldResourceID

                /// <summary>
                /// GetFieldResourceID
                /// </summary>
                private string GetFieldResourceID(string table_dot_field)
                {
                    string[] tableAndField = table_dot_field.Split(this.tableFieldSeparator, 2, StringSplitOptions.None);
                    RepFieldResourceIDRow foundVisualAttributesRow = this.reportFieldTable.FindByTABLEFIELD(tableAndField[1], tableAndField[0]);
                    if (foundVisualAttributesRow == null)
                    {
                        return "FALSE";
                    }
                    return foundVisualAttributesRow.FIELD_NAME;
                }

            #endregion
       
            #region GetCategoryOrFieldDisplayName

                /// <summary>
                /// GetCategoryOrFieldDisplayName
                /// </summary>
            private string GetCategoryOrFieldDisplayName(string str)
                {
                    // Falls back to the key itself when the resource lookup gives null or an empty
                    // string. For a field missing from reportFieldTable, the key passed in is
                    // "FALSE", so that text is shown unless a resource exists for it.
                    string label_retrieve = Controller.CommonLabelInterface.GetResource(str);
                    if (!(String.IsNullOrEmpty(label_retrieve)))
                        return label_retrieve;
                    else
                        return str;

                }
            #endregion

            #region dgSubTotAndGrdTotTxt_CellBeginEdit
            private void dgSubTotAndGrdTotTxt_CellBeginEdit(object sender, DataGridViewCellCancelEventArgs e)
            {
                // Editing always starts on the current cell, so CurrentRow is the row being edited
                // here.
                var reportRow = dgSubTotAndGrdTotTxt.CurrentRow.DataBoundItem as DataRowView;
                if (reportRow != null)
                {
                    ReportDetRow rptRow = reportRow.Row as ReportDetRow;
                    if (rptRow != null)
                    {
                        // A caption can be typed only where its total flag is set. SUB_TOT_CHK and
                        // GRD_TOT_CHK are read-only in the designer, so those two columns cannot
                        // toggle the flags.
                        if (e.ColumnIndex == this.SUB_TOT_TEXT.Index)//Sub Total Text
                        {
                            if (!rptRow.SUBTOTAL)
                                e.Cancel = true;
                        }
                        else if (e.ColumnIndex == this.GRD_TOT_TXT.Index)//Grd Total Text
                        {
                            if (!rptRow.GRDTOTAL)
                                e.Cancel = true;
                        }
                    }
                }
            }
            #endregion



    }
}
