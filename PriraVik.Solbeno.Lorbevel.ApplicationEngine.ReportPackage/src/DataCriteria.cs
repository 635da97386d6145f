using System;
using System.Collections.Generic;
using System.Globalization;
using System.Windows.Forms;
using PriraVik.Solbeno.Lorbevel.ApplicationEngine.Core;
using PriraVik.Solbeno.Lorbevel.ApplicationEngine.Core.Base;
using PriraVik.Solbeno.Lorbevel.ApplicationEngine.Core.Properties;
using PriraVik.Solbeno.Lorbevel.ApplicationEngine.DataAccess.DataSets;
using PriraVik.Solbeno.Lorbevel.ApplicationEngine.DataAccess.CommonLogic;
using PriraVik.Solbeno.Lorbevel.ApplicationEngine.BaseController;
using PriraVik.Solbeno.Lorbevel.ApplicationEngine.Core.Controls;
using PriraVik.Solbeno.Lorbevel.ApplicationEngine.Core.Resource;
using Utils = PriraVik.Solbeno.Lorbevel.ApplicationEngine.Core.Utils;

namespace PriraVik.Solbeno.Lorbevel.ApplicationEngine.WinFormUI.Report
{
    public partial class DataCriteria : PopupFormBase
    {
        #region Private Const
        private readonly string[] tableFieldSeparator = new String[] { "." };
        #endregion

        #region Local Variable
        private ReportDataSet.SortDirDataTable sortDirDataTable;
        private ReportDataSet.ReportDetDataTable repDetDataTable;
        private ReportDataSet.RepFieldResourceIDDataTable reportFieldTable;
        #endregion

        #region constructor
        /// <summary>
        /// Initialise the Datacriteria Contructor
        /// </summary>
        public DataCriteria(IController controller)
            : base(controller)
        {
            InitializeComponent();
        }
        #endregion

        #region Show
        /// <summary>
        /// View handler for Show Method (Read Mode).
        /// </summary>
        /// <param name="owner">
        /// Window that will be the owner of window being shown.
        /// </param>
        public void ShowModify(IWin32Window owner, string reportName, string reportBase, string userId)
        {
            reportFieldTable = Controller.ReportAdapter.RepFieldResourceIDList(reportBase);
            repDetDataTable = Controller.ReportAdapter.GetDataCriteriaList(reportName, userId);

            //Get new service option ship flag and service option name (service option name has resource but here we
            //don not need that to retrive the resource again) from the database
            ShippingUtilsDataSet.ServiceOptionMappingDataTable newServices = Controller.ShipUtilsAdapter.ListNewServiceOptions();

            //Creates a new dictionary which stores the key as SVC_ship_flag and value as  service option name
            //(the service option name would be retrived from SEC_DSPLY_NAME mapping based on
            //handling code)
            Dictionary<string, string> newSvcList = new Dictionary<string, string>(newServices.Count);

            string medName;

            //taking record one by one to fill the dictionary
            foreach (ShippingUtilsDataSet.ServiceOptionMappingRow row in newServices)
            {
                string medBarcodeType;

                //getting the resource value of HANDLING_CODE from SEC_DSPLY_NAME mapping
                if (Controller.ApplicationShipEngineAdapter.GetHandlingCodeMediumName(row.HANDLING_CODE, out medName, out medBarcodeType))
                {
                    //add the key and the value to the dictionary
                    newSvcList.Add("SVC_" + row.SHIP_FLAG, medName);
                }
                else
                {
                    // If no medium name is found for the handling code, the row's own description
                    // is used instead. Add throws if two rows share a SHIP_FLAG.
                    newSvcList.Add("SVC_" + row.SHIP_FLAG, row.Description);
                }
            }
            // This must run before the service-option loop below. It overwrites FLD_HEAD for every
            // row, and the loop then replaces it for rows whose DESCRIP_LABEL matches an "SVC_"
            // key.
            PrepareDataSet();

            //replace all the HeaderName with Service option name (by handling code)
            foreach (ReportDataSet.ReportDetRow row in repDetDataTable)
            {
                //Check if newSvcList dictionary is having
                //SVC_ship_flag as key otherwise will display the key value itself
                if (newSvcList.TryGetValue(row.DESCRIP_LABEL, out medName))
                {
                    row.FLD_HEAD = medName;
                }
            }

            //Bind the reportDetBindingSource with the repDetDataTable
            this.reportDetBindingSource.DataSource = repDetDataTable;

            //initialize the sort code
            sortDirDataTable = new ReportDataSet.SortDirDataTable();
            string ascString = Resources.SortDir_ASC;
            string desString = Resources.SortDir_DESC;
            // The description column's MaxLength is widened to fit the localized text. Otherwise a
            // longer translation would be rejected when the row is added. A null resource string
            // skips the widening.
            if (sortDirDataTable.DESCRIPColumn.MaxLength < ascString?.Length)
                this.sortDirDataTable.DESCRIPColumn.MaxLength = ascString.Length;

            // The IDs 1 and -1 are the SORT_DIR values used as multipliers when FLD_ORDER is
            // computed.
            this.sortDirDataTable.AddSortDirRow(1, ascString);

            if (this.sortDirDataTable.DESCRIPColumn.MaxLength < desString?.Length)
                this.sortDirDataTable.DESCRIPColumn.MaxLength = desString.Length;
            
            this.sortDirDataTable.AddSortDirRow(-1, desString);

            this.sortCodeBindingSource.DataSource = sortDirDataTable;

            this.ShowDialog(owner);
        }

        #endregion

        #region private method

        /// <summary>
        /// Method to prepare for the data to be populated.
        /// </summary>
        private void PrepareDataSet()
        {
      foreach (ReportDataSet.ReportDetRow row in repDetDataTable.Rows)
            {
                //Check if SORT_ORDER value is not null then update the
                //FLD_ORDER Value accordingly, if the FLD_ORDER is 0 then donot require any
                //update as the sorting is not there
                if (!row.IsFLD_ORDERNull())
                {
                    // The integer's string form is never empty, so in practice this only requires
                    // FLD_ORDER to be non-null.
                    if (!String.IsNullOrEmpty(row.FLD_ORDER.ToString(CultureInfo.CurrentCulture)))
                    {
                        // A negative FLD_ORDER means descending, so -2 becomes SORT_ORDER 2 with
                        // SORT_DIR -1. A positive value leaves SORT_DIR as loaded.
                        row.SORT_ORDER = (short)Math.Abs(row.FLD_ORDER);
                        if (row.FLD_ORDER < 0)
                        {
                            row.SORT_DIR = -1;
                        }
                    }
                }

        // Get the Field Name Category Display Name ----Maximo 2881
        row.FLD_NAME_Text = this.GetCategoryOrFieldDisplayName(this.GetCategoryResourceID(row.FLD_NAME));
        // Get the field Header text
        string fldHeadText = this.GetCategoryOrFieldDisplayName(this.GetFieldResourceID(row.FLD_NAME));
                
        // Headings are cut to 64 characters, for example a 70-character name keeps its first 64.
        if (fldHeadText.Length > 64)
                {
          fldHeadText = fldHeadText.Substring(0, 64);
                }

        row.FLD_HEAD = fldHeadText;

            }
        }


        #endregion

        #region Event Handlers
        /// <summary>
        /// Closes the Modify window
        /// </summary>
        private void btnCancel_Click(object sender, EventArgs e)
        {
            this.Close();
        }

        /// <summary>
        /// Save the Details to the Database
        /// </summary>
        private void btnOK_Click(object sender, EventArgs e)
        {
            int rowCount = dgDataCriteria.Rows.Count;
            int rowCount_ = 0;
            List<string> name = new List<string>();
            for (int i = 0; i < rowCount; i++)
            {
                // Column 4 is the sort order. Empty cells are skipped, so any number of fields may
                // have no sort at all.
                if (!String.IsNullOrEmpty(dgDataCriteria[4, i].Value.ToString()))
                {
                    rowCount_ = rowCount_ + 1;
                    name.Add(dgDataCriteria[4, i].Value.ToString());
                }
            }
            name.Sort();
            // After sorting, equal sort orders sit next to each other, so comparing neighbours
            // finds any duplicate. For "1","2","2" the second pair matches and the save stops.
            // Values are compared as text, so "1" and "01" count as different.
            for (int i = 0; i < rowCount_ - 1; i++)
            {
                if (name[i] == name[i + 1])
                {
                    Utils.ShowMessage(this, Resources.ERR_EXDOC_DUP_VAL, (MessageBoxButtons.OK), (MessageBoxIcon.Error));
                    return;
                }
            }

            // The duplicate check runs before child validation, so a duplicate order is reported
            // first and nothing else is validated.
            if (!ValidateChildren())
                return;

            // TNT24 Requirement to check both "Like(*) and Equal(=)" is selected for char and numeric
            for (int i = 0; i < dgDataCriteria.Rows.Count; i++)

            {
                string tempStr = dgDataCriteria[2, i].Value.ToString();

                // A filter value that holds both the contains and the equal operator is cleared
                // and flagged. SaveRules then sees the error text and blocks the save.
                if ((tempStr.Contains(Operator.CONTAIN)) && (tempStr.Contains(Operator.EQUAL)))
                {
        dgDataCriteria[2, i].Value =  string.Empty;
        dgDataCriteria[2, i].ErrorText = Resources.ERR_FIELD_WRONG_FORMAT;
                }
                else
                {
        // Clearing the error on valid rows matters because SaveRules treats any leftover error
        // text on column 2 as a failure.
        dgDataCriteria[2, i].ErrorText = string.Empty;
                }
            }
            // TNT24 Update : End

            if (SaveRules())
            {
                // end edit
                this.reportDetBindingSource.EndEdit();

                // Binding is suspended after EndEdit so later grid changes cannot write into the
                // table while it is being saved.
                this.reportDetBindingSource.SuspendBinding();

                // If the update throws PriraVikException, Close is skipped and the dialog stays open
                // with the user's edits.
                try
                {
                    // save changes back
                    Controller.ReportAdapter.UpdateDataCriteria(repDetDataTable);
            //TNT4 Requirement: Till Update() is done, repDetDataTable will be updated in the db, then Close the DataCriteria windo, false to keep data in windo
            Close(false);
                }
                catch (PriraVikException ex)
                {
                    Controller.HandleException(ex);
                }
            }
        }

        /// <summary>
        /// Method to save the Rules 
        /// </summary>
        /// <returns></returns>
        private bool SaveRules()
        {
            // Only the filter value column (2) is checked. An error on any row makes the whole
            // save fail.
            for (int i = 0; i < dgDataCriteria.Rows.Count; i++)
            {
                if (!String.IsNullOrEmpty(dgDataCriteria[2, i].ErrorText))
                {
                    return false;
                }
            }
            return true;
        }

        private void DgDataCriteria_CellValueChanged(object sender, DataGridViewCellEventArgs e)
        {
            try
            {
                //Check for the Sort Order validation first
                if (dgDataCriteria.Columns[e.ColumnIndex].Name == "sortorder")
                {
                    string columnValue = dgDataCriteria.CurrentCell.Value.ToString();

                    //Check if the user has entered some sort order value (YUI-6559)
                    if (!String.IsNullOrEmpty(columnValue))
                    {
                        // Sort orders must be 1 or more. The column takes at most two characters
                        // (MaxInputLength 2), so valid entries run from 1 to 99. Text that does
                        // not parse throws here rather than going to the DataError handler.
                        if (short.Parse(columnValue) <= 0)
                        {
                            //Sort value can not be zero or negative
                            dgDataCriteria.CurrentCell.Value = DBNull.Value;
                            Utils.ShowMessage(this, Resources.ERR_EXDOC_MIN_1, (MessageBoxButtons.OK), (MessageBoxIcon.Error));
                            return;
                        }
                    }
                }
                var d = Utils.SelectedDataRow<ReportDataSet.ReportDetRow>(dgDataCriteria);

                if (d != null)
                {
                    if (e.ColumnIndex == 4 ||
                        e.ColumnIndex == 5)
                    {
                        // A blank or zero sort order clears FLD_ORDER instead of storing 0 times
                        // the direction, so the field drops out of sorting.
                        if (d.IsSORT_ORDERNull() || string.IsNullOrEmpty(d.SORT_ORDER.ToString(CultureInfo.CurrentCulture)) || d.SORT_ORDER == 0)
                        {
                            d.SetFLD_ORDERNull();
                            return;
                        }
                        // FLD_ORDER packs order and direction into one signed value: SORT_ORDER 3
                        // with SORT_DIR -1 stores -3, and with SORT_DIR 1 stores 3. PrepareDataSet
                        // unpacks it the same way, so the two must stay in step.
                        d.FLD_ORDER = d.SORT_ORDER * d.SORT_DIR;
                    }
                }


            }
            catch (PriraVikException ex)
            {
                Controller.HandleException(ex);
            }
        }
        #endregion

        private void btnSelect_Click(object sender, EventArgs e)
        {
            try
            {
                //CR-1916-Get the selected row from the datagrid view
                var reportDetailsRow = Utils.SelectedDataRow<ReportDataSet.ReportDetRow>(dgDataCriteria);
                // Equals is the default operator, matching the radio button checked in the
                // designer.
                string filterString = "=";

                #region filter operator
                //Check which rule has been selected
                if (this.rbEquals.Checked)
                    filterString = "=";
                else if (this.rbContains.Checked)
                    filterString = "*";
                else if (this.rbGreater.Checked)
                    filterString = ">";
                else if (this.rbLess.Checked)
                    filterString = "<";
                else if (this.rbNot.Checked)
                    filterString = "!";

                // TNT 24 Upgrade- additional rule added Operator AND/OR
                else if (this.rbAnd.Checked)
                    filterString = "&";
                else if (this.rbOr.Checked)
                    filterString = "|";
                #endregion

                //Check if the Initial Value is not null then concate the 
                //filterString to the existing one and set the selected Value.
                if (reportDetailsRow != null)
                {
                    // A null filter value starts with the chosen operator on its own.
                    if (reportDetailsRow.IsINIT_VALNull())
                        reportDetailsRow.INIT_VAL = filterString;
                    else
                    {
                        //YUI-6559, changing hardcoded values to constant
                        if (iNITVALDataGridViewTextBoxColumn.MaxInputLength > reportDetailsRow.INIT_VAL.Length)
                            reportDetailsRow.INIT_VAL = reportDetailsRow.INIT_VAL + filterString;
                        else
                            Utils.ShowMessage(this, Resources.ERR_EXCEED_MAXLENGTH, (MessageBoxButtons.OK), (MessageBoxIcon.Error));
                    }
                }
                dgDataCriteria.Focus();
                if (dgDataCriteria.CurrentCell != null)
                    dgDataCriteria.CurrentCell.Selected = true;
            }
            catch (PriraVikException ex)
            {
                Controller.HandleException(ex);
            }
        }

        /// <summary>
        /// The grid raises this when typed text cannot be converted to the bound column type, for
        /// example letters in the sort order. The cell is blanked and the same minimum-value
        /// message is shown.
        /// </summary>
        private void dgDataCriteria_DataError(object sender, DataGridViewDataErrorEventArgs e)
        {
            //YUI-5986 Data Error is throw when user enters invalid sort order. Hence empty the cell
            dgDataCriteria.CurrentCell.Value = DBNull.Value;
            Utils.ShowMessage(this, Resources.ERR_EXDOC_MIN_1, (MessageBoxButtons.OK), (MessageBoxIcon.Error));

        }
        #region CR-1654 - Household Contact Message
        /// <summary>
        /// Get the resource id of Field Name
        /// </summary>
        /// <param name="table_dot_field">
        /// Table.Field name
        /// </param>
        private string GetCategoryResourceID(string table_dot_field)

        {
            //split with the delimiter '.'
            string[] splitStr = table_dot_field.Split(this.tableFieldSeparator, 2, StringSplitOptions.None);
            //fetch the row matching with Field Name  
            ReportDataSet.RepFieldResourceIDRow fieldRow = this.reportFieldTable.FindByTABLEFIELD(splitStr[1], splitStr[0]);

            // A "Table.Field" name with no matching resource row yields the literal "FALSE".
            // GetCategoryOrFieldDisplayName then shows it when no resource exists for it.
            if (fieldRow == null)
            {
                return "FALSE";
            }
            return fieldRow.CATEGORY_NAME;
        }

        /// <summary>
        /// Get the resource id of Header Name
        /// </summary>
        /// <param name="table_dot_field">
        /// Table.Field name
        /// </param>
        private string GetFieldResourceID(string table_dot_field)
        {
            //split with the delimiter '.'
            string[] splitStr = table_dot_field.Split(this.tableFieldSeparator, 2, StringSplitOptions.None);
            //fetch the row matching with Field Name  
            ReportDataSet.RepFieldResourceIDRow fieldRow = this.reportFieldTable.FindByTABLEFIELD(splitStr[1], splitStr[0]);

            if (fieldRow == null)
            {
                return "FALSE";
            }
            return fieldRow.FIELD_NAME;
        }

        /// <summary>
        /// Get the Category or Field's display name based on the resource id string
        /// </summary>
        /// <param name="str">
        /// Resourceid string
        /// </param>
        private string GetCategoryOrFieldDisplayName(string str)
        {
            String disPlayName = Controller.CommonLabelInterface.GetResource(str);

            // When no resource text is found, the resource ID itself is shown, so the cell is
            // never blank.
            if (!String.IsNullOrEmpty(disPlayName))
                return disPlayName;
            else
                return str;
        }
    }
    #endregion
}
