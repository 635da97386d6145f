/*
 * Runs a modal dialog where the user edits a report's data criteria: rows pairing a category (a
 * table), a field of that table, a criteria text and an active flag. On load, or when a report
 * copied from another user has no criteria added yet, the category and field lists are built from
 * the report base through Controller.ReportAdapter, and saved criteria are read from the database
 * when no table was passed in. The rules sit in ruleEntries, a display table bound to the grid. In
 * that grid the category and field combo columns store keys, and two text columns hold the shown
 * names, which are used for sorting. Grid events keep each row's field list, shown text and
 * criteria editor in step, and the operator buttons append to the criteria text. OK rejects
 * duplicate category-field pairs, then copies the rows into rulesTable and closes with it.
 */
using System;
using System.Collections.Generic;
using System.Windows.Forms;
using PriraVik.Solbeno.Lorbevel.ApplicationEngine.Core.Controls;
using PriraVik.Solbeno.Lorbevel.ApplicationEngine.Core.Base;
using PriraVik.Solbeno.Lorbevel.ApplicationEngine.BaseController;
using PriraVik.Solbeno.Lorbevel.ApplicationEngine.DataAccess.DataSets;
using PriraVik.Solbeno.Lorbevel.ApplicationEngine.DataAccess.CommonLogic;
using System.Data;

namespace PriraVik.Solbeno.Lorbevel.ApplicationEngine.WinFormUI.Report
{
  /// <summary>
  /// Uses Controller from PopupFormBase for data adapters, the current user, resource texts and
  /// error handling.
  /// </summary>
  public class ReportDataCriteria : PopupFormBase
  {
    /// <summary>
    /// Name under which InitializeRules looks up the saved criteria, unless the report was copied
    /// from another user.
    /// </summary>
    private string reportName;
    /// <summary>
    /// Report base passed to Controller.ReportAdapter to get the categories and fields offered in
    /// the combo columns.
    /// </summary>
    private string reportBase;
    /// <summary>
    /// Set by ShowModify, falling back to the current user's ID when null; the database lookup in
    /// InitializeRules uses Controller.User.UserID instead.
    /// </summary>
    private string userId;

    /// <summary>
    /// With RptCopiedFromOtherUser true and DataCriteriaAdded false, InitializeRules reads criteria
    /// saved under these two values instead of reportName and the current user, and ShowModify
    /// rebuilds the lists and rules before showing.
    /// </summary>
    private string originalUserId;
    private string originalReportName;
    private bool rptCopiedFromOtherUser;
    private bool dataCriteriaAdded;

    /// <summary>
    /// Fields of the report base, one row per field with its category; read by InitializeFields and
    /// GetCategoryResourceID, so it must be loaded before InitializeRules runs.
    /// </summary>
    private ReportDataSet.RepFieldResourceIDDataTable reportFieldTable = null;

    // Reportdata Sortorder
    private const string defaultSortDirection = "ASC";

    /// <summary>
    /// Category combo entries: Key is the table, Value the localized category name; bound through
    /// bsRuleOrigin.
    /// </summary>
    private ReportUtilDataSet.KeyValueDataTable categoryEntries = new ReportUtilDataSet.KeyValueDataTable();
    /// <summary>
    /// Field combo entries per table key; each value table has Key "FIELD.table" and Value the
    /// shown field name. Tables without fields are left out.
    /// </summary>
    private Dictionary<string, ReportUtilDataSet.KeyValueDataTable> fieldEntriesDictionary = new Dictionary<string, ReportUtilDataSet.KeyValueDataTable>();    
    /// <summary>
    /// Splits "FIELD.table" keys at the first dot.
    /// </summary>
    private string[] tableFieldSeparator = new string[] { "." };

    /// <summary>
    /// Criteria handed in by ShowModify or loaded from the database, and after OK the saved rows
    /// returned to the caller; null means none loaded yet.
    /// </summary>
    private ReportDataSet.DataCriteriaDataTable rulesTable = null;

    /// <summary>
    /// Rows bound to the grid through bsRule; its column 0 must be the category, since
    /// UpdateRuleRowDataSource reads it by the grid column's index.
    /// </summary>
    private ReportUtilDataSet.DataCriteriaDisplayDataTable ruleEntries = new ReportUtilDataSet.DataCriteriaDisplayDataTable();

    private System.ComponentModel.IContainer components;
    private PriraVikLabel lblSortOrder;
    private PriraVikButton btnEqual;
    private PriraVikButton btnContain;
    private PriraVikButton btnGreater;
    private PriraVikButton btnLess;
    private PriraVikButton btnNot;
    private PriraVikButton btnOr;
    private PriraVikDataGridView dgvRule;
    private PriraVikButton btnNew;
    private PriraVikButton btnDelete;
    private PriraVikButton btnCancel;
    private PriraVikButton btnOK;
    private BindingSource bsRuleOrigin;
    private BindingSource bsRuleField;
    private BindingSource bsRule;
    private PriraVikButton btnAnd;
    private DataGridViewComboBoxColumn dgvcRuleCategory;
    private DataGridViewComboBoxColumn dgvcRuleField;
    private DataGridViewTextBoxColumn dgvcRuleCriteria;
    private DataGridViewCheckBoxColumn dgvcRuleStatus;
    private DataGridViewTextBoxColumn dgvcRuleCategoryDisplay;
    private DataGridViewTextBoxColumn dgvcRuleFieldDisplay;
    private PriraVikErrorProvider epError;

    /// <summary>
    /// Only builds the controls; the lists and rules are filled on Load or by ShowModify or
    /// FetchDataCriteria.
    /// </summary>
    public ReportDataCriteria(Core.IController controller)
      : base(controller)
    {
      InitializeComponent();
    }

    /// <summary>
    /// Data sources are built before the rules because InitializeRules needs reportFieldTable and
    /// fieldEntriesDictionary for the shown names. The row count check then disables Delete and the
    /// operator buttons if no rule was loaded. Only PriraVikException is passed to the controller,
    /// and the cursor is restored either way.
    /// </summary>
    private void IntegrationTool_Load(object sender, EventArgs e)
    {
      Cursor oldCursor = Cursor.Current;
      try
      {
        Logger.LogMethodMessage(System.Reflection.MethodBase.GetCurrentMethod(),
          Logger.LogLevel.VERBOSE,
          "Initializing ReportDataCriteria GUI...",
          Logger.LogFolder.APPLICATION);

        Cursor.Current = Cursors.WaitCursor;
        
        this.InitializeSortOrders();
        this.InitializeDataSources();
        this.InitializeRules();

        dgvRule_RowCountChanged();

        Logger.LogMethodMessage(System.Reflection.MethodBase.GetCurrentMethod(),
          Logger.LogLevel.VERBOSE,
          "Initialized ReportDataCriteria GUI.",
          Logger.LogFolder.APPLICATION);
      }
      catch (PriraVik.Solbeno.Lorbevel.ApplicationEngine.DataAccess.CommonLogic.PriraVikException ex)
      {
        ExceptionSink(ex);
      }
      finally
      {
        Cursor.Current = oldCursor;
      }
    }

    /// <summary>
    /// Every handler in the form routes a caught PriraVikException here, so the controller decides
    /// how to report it.
    /// </summary>
    private void ExceptionSink(Exception e)
    {
      Controller.HandleException(e);
    }

    public string OriginalUserId
    {
      get { return this.originalUserId; }
      set { 
        this.originalUserId = value; 
      }
    }

    public string OriginalReportName
    {
      get { return this.originalReportName; }
      set { 
        this.originalReportName = value; 
      }
    }

    public bool RptCopiedFromOtherUser
    {
      get { return this.rptCopiedFromOtherUser; }
      set { 
        this.rptCopiedFromOtherUser = value; 
      }
    }
    public bool DataCriteriaAdded
    {
      get { return this.dataCriteriaAdded; }
      set { 
        this.dataCriteriaAdded = value;       
      }
    }


    /// <summary>
    /// Sets the report, then shows the form modally. For a copied report with no added criteria,
    /// the lists and rules are rebuilt at once, before rulesTable takes dataCriteriaTable, so that
    /// rebuild loads the original user's saved report. Passing null for dataCriteriaTable makes the
    /// Load-time InitializeRules read saved criteria; Load runs only on the first showing.
    /// </summary>
    public DialogResult ShowModify(IWin32Window owner, string reportName, string reportBase, ReportDataSet.DataCriteriaDataTable dataCriteriaTable, string userId)
    {        
      this.reportName = reportName;
      this.reportBase = reportBase;

      if (this.RptCopiedFromOtherUser && !this.dataCriteriaAdded){
        this.InitializeCategoriesNFieldsDataSources();
        this.InitializeRules();
      }

      this.userId = userId ?? Controller.User.UserID;
      this.rulesTable = dataCriteriaTable;

      return base.ShowDialog();
    }

    /// <summary>
    /// Same as ShowModify with no criteria table, so saved criteria are read from the database on
    /// load.
    /// </summary>
    public DialogResult ShowAdd(IWin32Window owner, string reportName, string reportBase, string userId)
    {
      return ShowModify(owner, reportName, reportBase, null, userId);
    }

    /// <summary>
    /// Builds the lists and loads the rules without showing the form, and returns rulesTable. If
    /// rulesTable is still null, the saved criteria for reportName and the current user, or the
    /// original ones for a copied report, are read first.
    /// </summary>
    public ReportDataSet.DataCriteriaDataTable FetchDataCriteria(string reportBase)
    {
      this.reportBase = reportBase;
      InitializeCategoriesNFieldsDataSources();
      InitializeRules();

      return this.rulesTable;
    }

    /// <summary>
    /// Each operator button carries its Operator value in Tag; SortOrderInsert appends
    /// Tag.ToString() to the criteria text.
    /// </summary>
    private void InitializeSortOrders()
    {
      this.btnContain.Tag = Operator.CONTAIN;
      this.btnEqual.Tag = Operator.EQUAL;
      this.btnGreater.Tag = Operator.GREATER_THAN;
      this.btnLess.Tag = Operator.LESS_THAN;
      this.btnNot.Tag = Operator.NOT;
      this.btnAnd.Tag = Operator.AND;
      this.btnOr.Tag = Operator.OR;
    }

    /// <summary>
    /// Switches a row's criteria cell between editors by its field key. A field found by
    /// findComboBoxCriteriaCandidates gets a combo box over that candidate's list, with an empty
    /// entry added by Utils.InsertRowInMesLangTable, which also names the display and value
    /// members. Any other field gets back a text box of at most 40 characters, but only if the cell
    /// was a combo box, so text already typed in a text cell is kept.
    /// </summary>
    private void syncCriteriaControl(int rowIndex, DataGridViewColumn fieldColumn) 
    {
      DataGridViewCell fieldCell = dgvRule[fieldColumn.Index, rowIndex];
      if (fieldCell == null)
      {
        return;
      }
      string foundCandidate = string.Empty;
      if(findComboBoxCriteriaCandidates(fieldCell.Value.ToString(), out foundCandidate))
      {
        DataGridViewComboBoxCell cell = new DataGridViewComboBoxCell();
        string displayMember, valueMember;
        cell.DataSource = Utils.InsertRowInMesLangTable(candidateListDataSource(foundCandidate), 
                                                        string.Empty, out displayMember, out valueMember);
        cell.DisplayMember = displayMember;
        cell.ValueMember = valueMember;
        dgvRule[dgvcRuleCriteria.Index, rowIndex] = cell;        
      }
      else
      {
        if (dgvRule[dgvcRuleCriteria.Index, rowIndex] is DataGridViewComboBoxCell)
        {
          DataGridViewTextBoxCell cell = new DataGridViewTextBoxCell();
          cell.MaxInputLength = 40;
          dgvRule[dgvcRuleCriteria.Index, rowIndex] = cell;
        }
      }
    }

    /// <summary>
    /// Returns true only for a field key equal to a listed candidate. A two-part candidate yields
    /// the text before the dot, e.g. "A.B" gives "A"; any other candidate is returned whole, and
    /// candidateListDataSource then matches it.
    /// </summary>
    private bool findComboBoxCriteriaCandidates(string ruleField, out string foundCandidate)
    {
      string[] candidates = { "ETD_STATUS.SHIPMEN"
                            };

      foreach (string candidate in candidates)
      {
        if (ruleField.Equals(candidate))
        {
          if (candidate.Split('.').Length == 2)
          {
            foundCandidate = candidate.Split('.')[0];
          }
          else
          {
            foundCandidate = candidate;
          }
          return true;
        }
      }
      foundCandidate = null;
      return false;
    }

    /// <summary>
    /// Only the "ETD_STATUS" candidate maps to a list from Controller.UtilityAdapter; any other
    /// gets an empty table, so its combo offers only the inserted blank entry.
    /// </summary>
    private UtilityDataSet.MessageLanguageDataTable candidateListDataSource(string candidate)
    {
      if (candidate == "ETD_STATUS")
      {
        return Controller.UtilityAdapter.ETD_Status;
      }
      return new UtilityDataSet.MessageLanguageDataTable();
    }

    /// <summary>
    /// Copies the text a combo cell shows into its display text column, which dgvRule_SortColumn
    /// sorts on, because the combo column itself stores keys.
    /// </summary>
    private void SyncColumnsDisplayValue(int rowIndex, DataGridViewColumn sourceColumn, DataGridViewColumn displayColumn)
    {
      DataGridViewCell sourceCell = dgvRule[sourceColumn.Index, rowIndex];
      if (sourceCell == null)
      {
        return;
      }

      DataGridViewCell displayCell = dgvRule[displayColumn.Index, rowIndex];
      if (displayCell == null)
      {
        return;
      }
      // Mono gives a null Value for a DBNull column. The early return avoids writing a value
      // that has not changed.
      if (Equals(displayCell.Value, sourceCell.EditedFormattedValue))
      {
        return;
      }

      displayCell.Value = sourceCell.EditedFormattedValue;
    }

    /// <summary>
    /// Gives a row's field combo cell the field list of the row's category. The category is read
    /// from the bound row at the category column's index, so the display table's column order must
    /// match the grid's. An empty category, or one with no field list, clears the cell's list; the
    /// same list is not assigned again.
    /// </summary>
    private void UpdateRuleRowDataSource(int rowIndex)
    {
      DataGridViewComboBoxCell cell = dgvRule[dgvcRuleField.Index, rowIndex] as DataGridViewComboBoxCell;
      if (cell == null)
      {
        Logger.LogMethodMessage(System.Reflection.MethodBase.GetCurrentMethod(),
          Logger.LogLevel.WARN,
          string.Format("Can't update DataSource at cell: {0}x{1}", dgvcRuleField.Index, rowIndex),
          Logger.LogFolder.APPLICATION);
        return;
      }

      string category = (bsRule[rowIndex] as DataRowView)[(dgvcRuleCategory.Index)] as string;

      if (string.IsNullOrEmpty(category))
      {
        cell.DataSource = null;
        return;
      }

      ReportUtilDataSet.KeyValueDataTable kvTable;
      if (!fieldEntriesDictionary.TryGetValue(category, out kvTable))
      {
        cell.DataSource = null;
        return;
      }

      if (cell.DataSource == kvTable)
      {
        return;
      }

      cell.DataSource = kvTable;
      cell.DisplayMember = "Value";
      cell.ValueMember = "Key";
    }
    
    /// <summary>
    /// Looks the string up as a resource ID; with no resource text, the ID itself is shown.
    /// </summary>
    private string GetCategoryOrFieldDisplayName(string str)
    {
      string displayName = Controller.CommonLabelInterface.GetResource(str);
      if (string.IsNullOrEmpty(displayName))
      {
        displayName = str;
      }
      return displayName;
    }

    /// <summary>
    /// Splits "FIELD.table" at the first dot and finds the field row by table and field: for
    /// "F1.T1" it looks up table "T1", field "F1". The literal "FALSE" is returned when no row
    /// matches, and GetCategoryOrFieldDisplayName then shows its resource text or the word itself.
    /// </summary>
    private string GetCategoryResourceID(string table_dot_field)
    {
      string[] splits = table_dot_field.Split(tableFieldSeparator, 2, StringSplitOptions.None);
      ReportDataSet.RepFieldResourceIDRow row = reportFieldTable.FindByTABLEFIELD(splits[1], splits[0]);
      if (row == null)
      {
        return "FALSE";
      }
      return row.CATEGORY_NAME;
    }

    /// <summary>
    /// Rebuilds categoryEntries and fieldEntriesDictionary from the report base. The adapter's
    /// dictionary is read as category name in Key and table in Value; each category entry stores
    /// the table as its key and the localized name as its text, and its fields come from
    /// reportFieldTable. Both are cleared first, so repeated calls, as from ShowModify after Load,
    /// add no duplicates. Since fieldEntriesDictionary.Add throws on a repeated key, each table may
    /// belong to one category only.
    /// </summary>
    private void InitializeCategoriesNFieldsDataSources()
    {
      Logger.LogMethodMessage(System.Reflection.MethodBase.GetCurrentMethod(),
        Logger.LogLevel.VERBOSE,
        "Initializing ReportDataCriteria GUI's DataSources...",
        Logger.LogFolder.APPLICATION);

      Dictionary<string, string> repFieldResourceID_table_categoryName_pair = Controller.ReportAdapter.RepFieldResourceIDListCategoryNameAndTable(this.reportBase);
      reportFieldTable = Controller.ReportAdapter.RepFieldResourceIDList(this.reportBase);

      if (this.reportBase.Equals("ADIPDSHIPD", StringComparison.OrdinalIgnoreCase) ||
         this.reportBase.Equals("ADIPDPACKD", StringComparison.OrdinalIgnoreCase) ||
         this.reportBase.Equals("ADIPDSHIPCD", StringComparison.OrdinalIgnoreCase))
      {
        // For these three report bases, the first SHIP_STAT field row is taken out of
        // reportFieldTable before the fields are built, so no field list offers it.
        DataRow[] strSatusFields = reportFieldTable.Select("FIELD = 'SHIP_STAT'");
        if (strSatusFields.Length > 0)
        {
          reportFieldTable.Rows.RemoveAt(reportFieldTable.Rows.IndexOf(strSatusFields[0]));
        }
      }
      categoryEntries.Clear();
      categoryEntries.MinimumCapacity = repFieldResourceID_table_categoryName_pair.Count;

      fieldEntriesDictionary.Clear();      
      foreach (KeyValuePair<string, string> table_categoryName_pair in repFieldResourceID_table_categoryName_pair)
      {
        string table = table_categoryName_pair.Value;
        string categoryName = table_categoryName_pair.Key;
        string categoryDisplay = GetCategoryOrFieldDisplayName(categoryName);

        categoryEntries.AddKeyValueRow(table, categoryDisplay);

        InitializeFields(table, categoryName);
      }

      // Entries are shown sorted ascending by their text, through the default view.
      categoryEntries.DefaultView.Sort = string.Format("Value {0}", defaultSortDirection);

      bsRuleOrigin.DataSource = categoryEntries;

      Logger.LogMethodMessage(System.Reflection.MethodBase.GetCurrentMethod(),
        Logger.LogLevel.VERBOSE,
        "Initialized ReportDataCriteria GUI's DataSources.",
        Logger.LogFolder.APPLICATION);
    }

    /// <summary>
    /// Builds the field list for one table from the reportFieldTable rows whose category is
    /// categoryName. Keys are "FIELD.table", e.g. field "F1" of table "T1" gives "F1.T1", matching
    /// the FLD_NAME of saved rules. A field name starting with SVC_, in any case, is shown by the
    /// handling code's medium name. That code is the last two characters of FIELD ("XYZ07" gives
    /// "07"), with a fallback text if the adapter finds none.
    /// </summary>
    private void InitializeFields(string table, string categoryName)
    {
      List<ReportDataSet.RepFieldResourceIDRow> fieldList = new List<ReportDataSet.RepFieldResourceIDRow>();

      foreach (ReportDataSet.RepFieldResourceIDRow row in reportFieldTable.Rows)
      {
        if (row.CATEGORY_NAME.Equals(categoryName))
        {
          fieldList.Add(row);
        }
      }

      ReportUtilDataSet.KeyValueDataTable kvTable = new ReportUtilDataSet.KeyValueDataTable();
      kvTable.MinimumCapacity = fieldList.Count;
      foreach (ReportDataSet.RepFieldResourceIDRow row in fieldList)
      {
        string innerField = string.Format("{0}.{1}", row.FIELD, table);
        string innerFieldDisplay;
        if (row.FIELD_NAME.StartsWith("SVC_", StringComparison.InvariantCultureIgnoreCase))
        {
          string longName;
          string innerCode = row.FIELD.Substring((row.FIELD.Length - 2));
          if (!Controller.ApplicationShipEngineAdapter.GetHandlingCodeMediumName(innerCode, out innerFieldDisplay, out longName))
          {
            innerFieldDisplay = "New Service Option code: " + innerCode;
          }
        }
        else
        {
          innerFieldDisplay = GetCategoryOrFieldDisplayName(row.FIELD_NAME);
        }

        kvTable.AddKeyValueRow(innerField, innerFieldDisplay);
      } //foreach

      // A table with no fields gets no entry, so rules of that table show a blank field and their
      // field combo has no list.
      if (0 < kvTable.Count)
      {
        kvTable.DefaultView.Sort = string.Format("Value {0}", defaultSortDirection);

        fieldEntriesDictionary.Add(table, kvTable);
      }
    }

    private void InitializeDataSources()
    {
      InitializeCategoriesNFieldsDataSources();
    }

    /// <summary>
    /// Loads saved criteria only when rulesTable is null. Then ruleEntries is rebuilt from
    /// rulesTable with shown names looked up, the rows are accepted, the table is rebound to the
    /// grid and the grid is sorted by category.
    /// </summary>
    private void InitializeRules()
    {
      Logger.LogMethodMessage(System.Reflection.MethodBase.GetCurrentMethod(),
        Logger.LogLevel.VERBOSE,
        "Initializing ReportDataCriteria GUI's Rules...",
        Logger.LogFolder.APPLICATION);

      if (null == this.rulesTable)
      {
        this.rulesTable = new ReportDataSet.DataCriteriaDataTable();
        string rptNameInDatabase = this.reportName;
        string userLoginInDatabase = Controller.User.UserID;

        // A copied report with no added criteria reads the rows saved under the original report
        // name and user.
        if (this.RptCopiedFromOtherUser && !this.dataCriteriaAdded){
          rptNameInDatabase = this.OriginalReportName;
          userLoginInDatabase = this.OriginalUserId;
        }

        using (ReportDataSet.ReportDetDataTable reportDetTable = Controller.ReportAdapter.GetDataCriteriaList(rptNameInDatabase, userLoginInDatabase))
        {
          if (reportDetTable.Count > 0)
          {
            
            foreach (ReportDataSet.ReportDetRow row in reportDetTable)
            {
              // Rows with a null or empty INIT_VAL are skipped, so a saved field without criteria
              // text does not become a rule; each kept row is marked active.
              if ((!row.IsINIT_VALNull()) && (!string.IsNullOrEmpty(row.INIT_VAL)))
              {
                ReportDataSet.DataCriteriaRow newRow = rulesTable.NewDataCriteriaRow();
                // FLD_NAME is "FIELD.table"; the text after the first dot, e.g. "T1" for "F1.T1",
                // is the table key the category column uses.
                string[] splits = row.FLD_NAME.Split(tableFieldSeparator, 2, StringSplitOptions.None);
                newRow.FLD_NAME_Text = splits[1];
                newRow.INIT_VAL = row.INIT_VAL;
                newRow.FLD_NAME = row.FLD_NAME;
                newRow.STATUS = true;

                rulesTable.AddDataCriteriaRow(newRow);
              }
            }
          }
        }
      }

      ruleEntries.Clear();
      ruleEntries.MinimumCapacity = rulesTable.Count;

      foreach (ReportDataSet.DataCriteriaRow row in rulesTable)
      {
        string rule_category = row.FLD_NAME_Text;
        string rule_field = row.FLD_NAME;
        string rule_categoryResourceID = GetCategoryResourceID(rule_field);
        string rule_criteria = row.INIT_VAL;
        bool rule_status = row.STATUS;
        string category_display = GetCategoryOrFieldDisplayName(rule_categoryResourceID);
        string field_display = " ";

        // The category column holds the table key, which is also the key of
        // fieldEntriesDictionary. A rule whose table produced no fields was never added to the
        // dictionary, so its field keeps the blank display.
        ReportUtilDataSet.KeyValueDataTable fieldEntriesTable;
        if (fieldEntriesDictionary.TryGetValue(rule_category, out fieldEntriesTable))
        {
          foreach (ReportUtilDataSet.KeyValueRow fieldEntriesRow in fieldEntriesTable.Rows)
          {
            if ((!fieldEntriesRow.IsKeyNull()) && fieldEntriesRow.Key.Equals(rule_field))
            {
              field_display = fieldEntriesRow.IsValueNull() ? string.Empty : fieldEntriesRow.Value;
              break;
            }
          }
        }

        ruleEntries.AddDataCriteriaDisplayRow(rule_category, rule_field, rule_criteria, rule_status, category_display, field_display);
      }

      // Marks the loaded rows Unchanged. SaveRules keeps Unchanged, Added and Modified rows, while
      // rows removed from the grid end up Deleted or detached and are dropped.
      ruleEntries.AcceptChanges();

      bsRule.DataSource = ruleEntries;
      // Mono's grid binds its columns to the properties of its source only when the source is
      // set, so it is set again for them to follow the rules' columns.
      dgvRule.DataSource = null;
      dgvRule.DataSource = bsRule;

      // Sorts by category text; this is skipped if ValidateChildren fails.
      dgvRule_SortColumn(dgvcRuleCategory.Index);

      Logger.LogMethodMessage(System.Reflection.MethodBase.GetCurrentMethod(),
        Logger.LogLevel.VERBOSE,
        "Initialized ReportDataCriteria GUI's Rules.",
        Logger.LogFolder.APPLICATION);
    }

    /// <summary>
    /// Ends any pending edit so the edited value reaches ruleEntries. It then copies every kept row
    /// into a new table, with a null STATUS becoming false, accepts the table and makes it
    /// rulesTable. It always returns true.
    /// </summary>
    private bool SaveRules()
    {
      Logger.LogMethodMessage(System.Reflection.MethodBase.GetCurrentMethod(),
        Logger.LogLevel.VERBOSE,
        "Saving ReportDataCriteria GUI's Rules...",
        Logger.LogFolder.APPLICATION);

      this.bsRule.EndEdit();

      ReportDataSet.DataCriteriaDataTable newTable = new ReportDataSet.DataCriteriaDataTable();

      foreach (ReportUtilDataSet.DataCriteriaDisplayRow row in ruleEntries)
      {
        if (System.Data.DataRowState.Added == row.RowState ||
            System.Data.DataRowState.Modified == row.RowState ||
            System.Data.DataRowState.Unchanged == row.RowState)
        {
          newTable.AddDataCriteriaRow(row.FLD_NAME_Text, row.FLD_NAME, row.INIT_VAL,
              (row.IsSTATUSNull())?false:row.STATUS);
        }
      }

      newTable.AcceptChanges();

      rulesTable = newTable;

      Logger.LogMethodMessage(System.Reflection.MethodBase.GetCurrentMethod(),
        Logger.LogLevel.VERBOSE,
        "Saved ReportDataCriteria GUI's Rules.",
        Logger.LogFolder.APPLICATION);

      return true;
    }

    /// <summary>
    /// Click handler shared by all operator buttons; a sender that is not a PriraVikButton, or has
    /// no Tag, is ignored.
    /// </summary>
    private void SortOrderInsert(object sender, EventArgs e)
    {
      PriraVikButton btn = sender as PriraVikButton;
      if (null == btn)
      {
        return;
      }

      if (btn.Tag == null)
      {
        return;
      }

      SortOrderInsert(btn.Tag.ToString());
    }

    /// <summary>
    /// Appends the operator to each selected row's criteria. The |= processes every row without
    /// short-circuiting, and the result is true if any row took it; no selection returns false.
    /// </summary>
    private bool SortOrderInsert(string sortOrder)
    {
      if (0 >= dgvRule.SelectedRows.Count)
      {
        return false;
      }

      bool success = false;
      foreach (DataGridViewRow row in dgvRule.SelectedRows)
      {
        success |= SortOrderInsert(sortOrder, row);
      }
      return success;
    }

    /// <summary>
    /// Text already 40 characters or longer is left unchanged, yet the cell is still repainted and
    /// true returned. For criteria "ABC", the operator's text is appended after "ABC".
    /// </summary>
    private bool SortOrderInsert(string sortOrder, DataGridViewRow row)
    {
      DataGridViewCell cell = row.Cells[this.dgvcRuleCriteria.Index];
      if (null == cell)
      {
        return false;
      }
      // '40' is the max data length define in the database 
      if (cell.Value.ToString().Length < 40) {
        cell.Value = string.Format("{0}{1}", cell.Value, sortOrder);
      }

      dgvRule.InvalidateCell(cell);

      return true;
    }

    /// <summary>
    /// A row is added to the bound list only when every control validates; the grid then raises
    /// dgvRule_RowsAdded for it.
    /// </summary>
    private bool AppendRow()
    {
      if (!this.ValidateChildren())
      {
        return false;
      }

      this.bsRule.AddNew();
      return true;
    }

    private void btnNew_Click(object sender, EventArgs e)
    {
      try
      {
        AppendRow();
      }
      catch (PriraVik.Solbeno.Lorbevel.ApplicationEngine.DataAccess.CommonLogic.PriraVikException ex)
      {
        ExceptionSink(ex);
      }
    }

    /// <summary>
    /// Removes every selected row from the grid, which deletes its bound row, and returns how many
    /// were removed; with none selected it returns 0.
    /// </summary>
    private int DeleteSelectedRows()
    {
      if (0 >= dgvRule.SelectedRows.Count)
      {
        return 0;
      }

      int deleted = 0;
      foreach (DataGridViewRow row in dgvRule.SelectedRows)
      {
        dgvRule.Rows.Remove(row);
        ++deleted;
      }
      return deleted;
    }

    /// <summary>
    /// After the removal, the remaining controls are validated again.
    /// </summary>
    private void btnDelete_Click(object sender, EventArgs e)
    {
      Cursor oldCursor = Cursor.Current;
      try
      {
        Cursor.Current = Cursors.WaitCursor;

        DeleteSelectedRows();

        this.ValidateChildren();
      }
      catch (PriraVik.Solbeno.Lorbevel.ApplicationEngine.DataAccess.CommonLogic.PriraVikException ex)
      {
        ExceptionSink(ex);
      }
      finally
      {
        Cursor.Current = oldCursor;
      }
    }

    /// <summary>
    /// Turns all seven operator buttons on or off together.
    /// </summary>
    private void EnableSortOrderOperation(bool enable)
    {
      this.btnAnd.Enabled = this.btnOr.Enabled = this.btnLess.Enabled  = enable;
      this.btnGreater.Enabled = this.btnContain.Enabled = this.btnNot.Enabled = this.btnEqual.Enabled = enable;

    }

    /// <summary>
    /// Only disables Delete and the operators when the grid is empty; enabling them is left to
    /// dgvRule_SelectionChanged and dgvRule_EditingControlShowing.
    /// </summary>
    private void dgvRule_RowCountChanged()
    {
      if (0 >= this.dgvRule.Rows.Count)
      {        
        this.btnDelete.Enabled = false;
        EnableSortOrderOperation(false);
      }
    }

    private bool dgvRule_CellValidationSuccess(int columnIndex, int rowIndex)
    {
      return dgvRule_CellValidationSuccess(dgvRule[columnIndex, rowIndex]);
    }

    /// <summary>
    /// A cell passes when Core.Utils.RequiredCellCheck returns false for its edited value.
    /// </summary>
    private bool dgvRule_CellValidationSuccess(DataGridViewCell cell)
    {
      return !(Core.Utils.RequiredCellCheck(cell.EditedFormattedValue, cell));
    }

    /// <summary>
    /// Checks a cell inside the grid's bounds; the result is not used to cancel the edit.
    /// </summary>
    private void dgvRule_CellValidating(object sender, DataGridViewCellValidatingEventArgs e)
    {
      try
      {
        if (0 <= e.ColumnIndex && dgvRule.ColumnCount > e.ColumnIndex && 0 <= e.RowIndex && dgvRule.RowCount > e.RowIndex)
        {
          dgvRule_CellValidationSuccess(e.ColumnIndex, e.RowIndex);
        }
      }
      catch (PriraVik.Solbeno.Lorbevel.ApplicationEngine.DataAccess.CommonLogic.PriraVikException ex)
      {
        ExceptionSink(ex);
      }
    }

    /// <summary>
    /// The &amp;= checks every cell of the row rather than stopping at the first failure, and the
    /// row passes only when all cells pass.
    /// </summary>
    private bool dgvRule_RowValidationSuccess(DataGridViewRow row)
    {
      bool success = true;
      foreach (DataGridViewCell cell in row.Cells)
      {
        success &= dgvRule_CellValidationSuccess(cell);
      }

      return success;
    }

    /// <summary>
    /// Cancels leaving the row when any of its cells fails; indices outside the grid are ignored.
    /// </summary>
    private void dgvRule_RowValidating(object sender, DataGridViewCellCancelEventArgs e)
    {
      try
      {
        if (0 <= e.ColumnIndex && dgvRule.ColumnCount > e.ColumnIndex && 0 <= e.RowIndex && dgvRule.RowCount > e.RowIndex)
        {
          e.Cancel = !dgvRule_RowValidationSuccess(dgvRule.Rows[e.RowIndex]);
        }
      }
      catch (PriraVik.Solbeno.Lorbevel.ApplicationEngine.DataAccess.CommonLogic.PriraVikException ex)
      {
        ExceptionSink(ex);
      }
    }

    /// <summary>
    /// Runs the row check on every row, as .NET's grid does for a row that is left or validated
    /// and Mono's does not, and returns whether all rows pass it.
    /// </summary>
    private bool dgvRule_RowsValidationSuccess()
    {
      bool success = true;
      foreach (DataGridViewRow row in dgvRule.Rows)
      {
        // Column 0 is given only so the bounds check in dgvRule_RowValidating accepts the row.
        DataGridViewCellCancelEventArgs rowCheck = new DataGridViewCellCancelEventArgs(0, row.Index);
        dgvRule_RowValidating(dgvRule, rowCheck);
        success &= !rowCheck.Cancel;
      }
      // Mono repaints no cell whose error text changed; the marks are shown at once.
      dgvRule.Invalidate();
      return success;
    }

    /// <summary>
    /// Delete follows whether a row is selected, and so do the operator buttons. The exception is a
    /// current row whose criteria cell is a combo box: its value is picked from a list, so the
    /// buttons stay disabled.
    /// </summary>
    private void dgvRule_SelectionChanged(object sender, EventArgs e)
    {
      try
      {
        bool rowSelected = 0 < this.dgvRule.SelectedRows.Count;
        this.btnDelete.Enabled = rowSelected;
        if (rowSelected && (((sender as PriraVikDataGridView).CurrentRow.Cells[dgvcRuleCriteria.Name]) 
          is DataGridViewComboBoxCell))
        {
          EnableSortOrderOperation(false);
        }
        else
        {
          EnableSortOrderOperation(rowSelected);
        }
      }
      catch (PriraVik.Solbeno.Lorbevel.ApplicationEngine.DataAccess.CommonLogic.PriraVikException ex)
      {
        ExceptionSink(ex);
      }
    }

    /// <summary>
    /// Each new row is handled in this order: its field list is set from its category, then the
    /// shown texts are copied to the display columns, then the criteria editor is chosen by the
    /// field. The field combo thus has its list before its shown text is copied.
    /// </summary>
    private void dgvRule_RowsAdded(object sender, DataGridViewRowsAddedEventArgs e)
    {
      try
      {
        for (int addedRowIndex = 0; addedRowIndex < e.RowCount; ++addedRowIndex)
        {
          UpdateRuleRowDataSource(e.RowIndex + addedRowIndex);
          // will sync the display column here
          SyncColumnsDisplayValue(e.RowIndex + addedRowIndex, dgvcRuleCategory, dgvcRuleCategoryDisplay);
          SyncColumnsDisplayValue(e.RowIndex + addedRowIndex, dgvcRuleField, dgvcRuleFieldDisplay);
          syncCriteriaControl(e.RowIndex + addedRowIndex, dgvcRuleField);                    
        }

        dgvRule_RowCountChanged();
      }
      catch (PriraVik.Solbeno.Lorbevel.ApplicationEngine.DataAccess.CommonLogic.PriraVikException ex)
      {
        ExceptionSink(ex);
      }
    }

    /// <summary>
    /// Disables Delete and the operators once the last row is gone.
    /// </summary>
    private void dgvRule_RowsRemoved(object sender, DataGridViewRowsRemovedEventArgs e)
    {
      try
      {
        dgvRule_RowCountChanged();
      }
      catch (PriraVik.Solbeno.Lorbevel.ApplicationEngine.DataAccess.CommonLogic.PriraVikException ex)
      {
        ExceptionSink(ex);
      }
    }

    /// <summary>
    /// Ignores out-of-range cells. Once a combo value is in place, a category change refreshes the
    /// row's field list. A field change picks the criteria editor and copies both shown texts to
    /// the display columns. The cell is then checked.
    /// </summary>
    private void dgvRule_CellValueChanged(object sender, DataGridViewCellEventArgs e)
    {
      try
      {
        if (0 > e.ColumnIndex || dgvRule.ColumnCount <= e.ColumnIndex || 
          0 > e.RowIndex || dgvRule.RowCount <= e.RowIndex)
        {
          return;
        }

        if (CommitComboBoxValue(e.ColumnIndex, e.RowIndex))
        {
          // The value put in place raised this event again.
          return;
        }

        if (e.ColumnIndex == dgvcRuleCategory.Index) // input colum
        {
          UpdateRuleRowDataSource(e.RowIndex);
        }
        else if (e.ColumnIndex == dgvcRuleField.Index) // input colum
        {
          syncCriteriaControl(e.RowIndex, dgvcRuleField);

          SyncColumnsDisplayValue(e.RowIndex, dgvcRuleField, dgvcRuleFieldDisplay);
          SyncColumnsDisplayValue(e.RowIndex, dgvcRuleCategory, dgvcRuleCategoryDisplay);
        }

        dgvRule_CellValidationSuccess(e.ColumnIndex, e.RowIndex);
      }
      catch (PriraVik.Solbeno.Lorbevel.ApplicationEngine.DataAccess.CommonLogic.PriraVikException ex)
      {
        ExceptionSink(ex);
      }
    }

    /// <summary>
    /// Mono's combo box cell commits the text it shows, not the value of its entry: the value of
    /// the entry with that text is put in its place. Returns whether the value was replaced.
    /// </summary>
    private bool CommitComboBoxValue(int columnIndex, int rowIndex)
    {
      DataGridViewComboBoxCell cell = dgvRule[columnIndex, rowIndex] as DataGridViewComboBoxCell;
      // Cells without a list, a value or member names are left as they are.
      System.Collections.IList entries = cell == null ? null : ListBindingHelper.GetList(cell.DataSource) as System.Collections.IList;
      if (entries == null || cell.Value == null || string.IsNullOrEmpty(cell.ValueMember) || string.IsNullOrEmpty(cell.DisplayMember))
      {
        return false;
      }

      object value = null;
      // An entry whose value already equals the cell value means there is nothing to replace.
      // Otherwise the first entry whose shown text equals it supplies the value. With entry Key
      // "F1.T1", Value "Field one" and cell value "Field one", no key matches but the text does,
      // so "F1.T1" is stored. That raises CellValueChanged again, which this time returns false at
      // the key match.
      foreach (object entry in entries)
      {
        System.ComponentModel.PropertyDescriptorCollection properties = System.ComponentModel.TypeDescriptor.GetProperties(entry);
        if (Equals(properties[cell.ValueMember].GetValue(entry), cell.Value))
        {
          return false;
        }
        if (value == null && Equals(properties[cell.DisplayMember].GetValue(entry), cell.Value))
        {
          value = properties[cell.ValueMember].GetValue(entry);
        }
      }

      if (value == null)
      {
        return false;
      }
      cell.Value = value;
      return true;
    }

    /// <summary>
    /// ThrowException starts true, so errors outside the grid's cells are still raised. For a cell
    /// inside, the row's field list is set again from its category and the error is dropped.
    /// </summary>
    private void dgvRule_DataError(object sender, DataGridViewDataErrorEventArgs e)
    {
      try
      {
        e.ThrowException = true;
        if (0 <= e.ColumnIndex && dgvRule.ColumnCount > e.ColumnIndex && 0 <= e.RowIndex && dgvRule.RowCount > e.RowIndex)
        {
          UpdateRuleRowDataSource(e.RowIndex);
          e.ThrowException = false;
        }
      }
      catch (PriraVik.Solbeno.Lorbevel.ApplicationEngine.DataAccess.CommonLogic.PriraVikException ex)
      {
        ExceptionSink(ex);
      }
    }

    /// <summary>
    /// Sorts the grid by the display text column of the category or field column, since the combo
    /// columns store keys; the glyph is set on the combo column. Nothing happens when validation
    /// fails or for other columns, and finally resumes binding in every case.
    /// </summary>
    private void dgvRule_SortColumn(int columnIndex)
    {
      if (!this.ValidateChildren())
      {
        return;
      }

      try
      {
        bsRule.SuspendBinding();

        DataGridViewColumn dgvcColumnOrigin = null, dgvcColumnDisplay = null;
        if (columnIndex == dgvcRuleCategory.Index)
        {
          dgvcColumnOrigin = dgvcRuleCategory;
          dgvcColumnDisplay = dgvcRuleCategoryDisplay;
        }
        else if (columnIndex == dgvcRuleField.Index)
        {
          dgvcColumnOrigin = dgvcRuleField;
          dgvcColumnDisplay = dgvcRuleFieldDisplay;
        }
        else
        {
          return;
        }

        // The direction comes from Core.Utils.GetNextSortDirection on the combo column, whose
        // glyph is set below.
        SortOrder newSortDirection = Core.Utils.GetNextSortDirection(dgvcColumnOrigin);

        dgvRule.Sort(dgvcColumnDisplay, Core.Utils.ConvertToListSortDirection(newSortDirection));

        dgvcColumnOrigin.HeaderCell.SortGlyphDirection = newSortDirection;
      }
      catch (PriraVik.Solbeno.Lorbevel.ApplicationEngine.DataAccess.CommonLogic.PriraVikException ex)
      {
        ExceptionSink(ex);
      }
      finally
      {
        bsRule.ResumeBinding();
      }
    }

    /// <summary>
    /// Header clicks on any column call dgvRule_SortColumn, which ignores all but category and
    /// field.
    /// </summary>
    private void dgvRule_ColumnHeaderMouseClick(object sender, DataGridViewCellMouseEventArgs e)
    {
      dgvRule_SortColumn(e.ColumnIndex);
    }

    /// <summary>
    /// Validates the controls and every row, then rejects duplicates. Each row's category and field
    /// values, columns 0 and 1, are joined into one string, and the list is sorted so equal strings
    /// sit side by side. Two rows ("T1", "F1.T1") both give "T1F1.T1", adjacent after sorting, and
    /// the error message is shown. With no duplicate, the rules are saved and the form closes
    /// passing rulesTable.
    /// </summary>
    private void btnOK_Click(object sender, EventArgs e)
    {

      // Collect the data to do the duplicated checking
      Cursor oldCursor = Cursor.Current;
      try
      {
        Cursor.Current = Cursors.WaitCursor;

        if (!this.ValidateChildren() || !dgvRule_RowsValidationSuccess())
        {
          return;
        }

        int totalRow = this.dgvRule.Rows.Count;                                      
        List<string> checkedElementList = new List<string>();

        for (int row = 0; row < totalRow; row++)
        {
          checkedElementList.Add(dgvRule[0, row].Value.ToString() + dgvRule[1, row].Value.ToString());
        }

        checkedElementList.Sort();
        for (int row = 0; row < totalRow - 1; row++)
        {
          if (checkedElementList[row] == checkedElementList[row + 1])
          {
            PriraVik.Solbeno.Lorbevel.ApplicationEngine.Core.Utils.ShowMessage(this, Core.Properties.Resources.ERR_REPORT_DUP_FILTERS,
              MessageBoxButtons.OK, MessageBoxIcon.Error);
            return;
          }
        }

        if (SaveRules())
        {
          base.Close(false, rulesTable);
        }
      }
      catch (PriraVik.Solbeno.Lorbevel.ApplicationEngine.DataAccess.CommonLogic.PriraVikException ex)
      {
        ExceptionSink(ex);
      }
      finally
      {
        Cursor.Current = oldCursor;
      }
    }

    /// <summary>
    /// Closes without saving, so rulesTable keeps what it held.
    /// </summary>
    private void btnCancel_Click(object sender, EventArgs e)
    {
      try
      {
        base.Close();
      }
      catch (PriraVik.Solbeno.Lorbevel.ApplicationEngine.DataAccess.CommonLogic.PriraVikException ex)
      {
        ExceptionSink(ex);
      }
    }

    /// <summary>
    /// When an editor opens on the criteria column, the operator buttons are disabled for a combo
    /// cell and enabled for a text cell.
    /// </summary>
    private void dgvRule_EditingControlShowing(object sender, DataGridViewEditingControlShowingEventArgs e)
    {
      DataGridView dgv = sender as DataGridView;
      //try to use the ideal cell value type
      if (dgv.CurrentCell.ColumnIndex == dgvcRuleCriteria.Index)
      {
        if (dgv.CurrentCell is DataGridViewComboBoxCell)
        {
          this.EnableSortOrderOperation(false);
        }
        else if (dgv.CurrentCell is DataGridViewTextBoxCell)
        {
          this.EnableSortOrderOperation(true);
        }
      }
    }

    /// <summary>
    /// Disposes the container that owns the binding sources and the error provider.
    /// </summary>
    protected override void Dispose(bool disposing)
    {
      if (disposing && (components != null))
      {
        components.Dispose();
      }
      base.Dispose(disposing);
    }

    /// <summary>
    /// Builds the controls. The grid's column order puts category at index 0 and field at 1, which
    /// btnOK_Click reads by index, and users cannot add or delete rows directly, only through New
    /// and Delete. Both combo columns store Key and show Value, and the two display text columns
    /// bind the display fields that sorting uses.
    /// </summary>
    private void InitializeComponent()
    {
      this.components = new System.ComponentModel.Container();
      System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(ReportDataCriteria));
      this.lblSortOrder = new PriraVikLabel();
      this.btnEqual = new PriraVikButton();
      this.btnContain = new PriraVikButton();
      this.btnGreater = new PriraVikButton();
      this.btnLess = new PriraVikButton();
      this.btnNot = new PriraVikButton();
      this.btnAnd = new PriraVikButton();
      this.btnOr = new PriraVikButton();
      this.btnNew = new PriraVikButton();
      this.btnDelete = new PriraVikButton();
      this.btnCancel = new PriraVikButton();
      this.btnOK = new PriraVikButton();
      this.dgvRule = new PriraVikDataGridView();
      this.dgvcRuleCategory = new DataGridViewComboBoxColumn();
      this.bsRuleOrigin = new BindingSource(this.components);
      this.dgvcRuleField = new DataGridViewComboBoxColumn();
      this.bsRuleField = new BindingSource(this.components);
      this.dgvcRuleCriteria = new DataGridViewTextBoxColumn();
      this.dgvcRuleStatus = new DataGridViewCheckBoxColumn();
      this.dgvcRuleCategoryDisplay = new DataGridViewTextBoxColumn();
      this.dgvcRuleFieldDisplay = new DataGridViewTextBoxColumn();
      this.bsRule = new BindingSource(this.components);
      this.epError = new PriraVikErrorProvider(this.components);
      PriraVikFlowLayoutPanel flpSortOrder = new PriraVikFlowLayoutPanel();
      PriraVikTableLayoutPanel tlpButton = new PriraVikTableLayoutPanel();
      PriraVikFlowLayoutPanel flpButtonNewDelete = new PriraVikFlowLayoutPanel();
      PriraVikFlowLayoutPanel flpButtonOKCancel = new PriraVikFlowLayoutPanel();
      PriraVikTableLayoutPanel tlpRule = new PriraVikTableLayoutPanel();
      this.pnlButtons.SuspendLayout();
      this.pnlContent.SuspendLayout();
      flpSortOrder.SuspendLayout();
      tlpButton.SuspendLayout();
      flpButtonNewDelete.SuspendLayout();
      flpButtonOKCancel.SuspendLayout();
      tlpRule.SuspendLayout();
      ((System.ComponentModel.ISupportInitialize)(this.dgvRule)).BeginInit();
      ((System.ComponentModel.ISupportInitialize)(this.bsRuleOrigin)).BeginInit();
      ((System.ComponentModel.ISupportInitialize)(this.bsRuleField)).BeginInit();
      ((System.ComponentModel.ISupportInitialize)(this.bsRule)).BeginInit();
      ((System.ComponentModel.ISupportInitialize)(this.epError)).BeginInit();
      this.SuspendLayout();
      // 
      // pnlButtons
      // 
      resources.ApplyResources(this.pnlButtons, "pnlButtons");
      this.pnlButtons.Controls.Add(tlpButton);
      // 
      // pnlContent
      // 
      this.pnlContent.Controls.Add(tlpRule);
      resources.ApplyResources(this.pnlContent, "pnlContent");
      // 
      // flpSortOrder
      // 
      flpSortOrder.Controls.Add(this.lblSortOrder);
      flpSortOrder.Controls.Add(this.btnEqual);
      flpSortOrder.Controls.Add(this.btnContain);
      flpSortOrder.Controls.Add(this.btnGreater);
      flpSortOrder.Controls.Add(this.btnLess);
      flpSortOrder.Controls.Add(this.btnNot);
      flpSortOrder.Controls.Add(this.btnAnd);
      flpSortOrder.Controls.Add(this.btnOr);
      resources.ApplyResources(flpSortOrder, "flpSortOrder");
      flpSortOrder.Name = "flpSortOrder";
      // 
      // lblSortOrder
      // 
      resources.ApplyResources(this.lblSortOrder, "lblSortOrder");
      this.lblSortOrder.Cursor = Cursors.Default;
      this.lblSortOrder.ForeColor = System.Drawing.SystemColors.ControlText;
      this.lblSortOrder.GlossaryId = null;
      this.lblSortOrder.Name = "lblSortOrder";
      // 
      // btnEqual
      // 
      this.btnEqual.BackColor = System.Drawing.Color.White;
      this.btnEqual.Cursor = Cursors.Hand;
      resources.ApplyResources(this.btnEqual, "btnEqual");
      this.btnEqual.Name = "btnEqual";
      this.btnEqual.Click += new EventHandler(this.SortOrderInsert);
      // 
      // btnContain
      // 
      this.btnContain.BackColor = System.Drawing.Color.White;
      this.btnContain.Cursor = Cursors.Hand;
      resources.ApplyResources(this.btnContain, "btnContain");
      this.btnContain.Name = "btnContain";
      this.btnContain.Click += new EventHandler(this.SortOrderInsert);
      // 
      // btnGreater
      // 
      this.btnGreater.BackColor = System.Drawing.Color.White;
      this.btnGreater.Cursor = Cursors.Hand;
      resources.ApplyResources(this.btnGreater, "btnGreater");
      this.btnGreater.Name = "btnGreater";
      this.btnGreater.Click += new EventHandler(this.SortOrderInsert);
      // 
      // btnLess
      // 
      this.btnLess.BackColor = System.Drawing.Color.White;
      this.btnLess.Cursor = Cursors.Hand;
      resources.ApplyResources(this.btnLess, "btnLess");
      this.btnLess.Name = "btnLess";
      this.btnLess.Click += new EventHandler(this.SortOrderInsert);
      // 
      // btnNot
      // 
      this.btnNot.BackColor = System.Drawing.Color.White;
      this.btnNot.Cursor = Cursors.Hand;
      resources.ApplyResources(this.btnNot, "btnNot");
      this.btnNot.Name = "btnNot";
      this.btnNot.Click += new EventHandler(this.SortOrderInsert);
      // 
      // btnAnd
      // 
      this.btnAnd.BackColor = System.Drawing.Color.White;
      this.btnAnd.Cursor = Cursors.Hand;
      resources.ApplyResources(this.btnAnd, "btnAnd");
      this.btnAnd.Name = "btnAnd";
      this.btnAnd.Click += new EventHandler(this.SortOrderInsert);
      // 
      // btnOr
      // 
      this.btnOr.BackColor = System.Drawing.Color.White;
      this.btnOr.Cursor = Cursors.Hand;
      resources.ApplyResources(this.btnOr, "btnOr");
      this.btnOr.Name = "btnOr";
      this.btnOr.Click += new EventHandler(this.SortOrderInsert);
      // 
      // tlpButton
      // 
      resources.ApplyResources(tlpButton, "tlpButton");
      tlpButton.Controls.Add(flpButtonNewDelete, 0, 0);
      tlpButton.Controls.Add(flpButtonOKCancel, 1, 0);
      tlpButton.Name = "tlpButton";
      // 
      // flpButtonNewDelete
      // 
      flpButtonNewDelete.Controls.Add(this.btnNew);
      flpButtonNewDelete.Controls.Add(this.btnDelete);
      resources.ApplyResources(flpButtonNewDelete, "flpButtonNewDelete");
      flpButtonNewDelete.Name = "flpButtonNewDelete";
      // 
      // btnNew
      // 
      this.btnNew.BackColor = System.Drawing.Color.White;
      this.btnNew.Cursor = Cursors.Hand;
      resources.ApplyResources(this.btnNew, "btnNew");
      this.btnNew.Name = "btnNew";
      this.btnNew.Click += new EventHandler(this.btnNew_Click);
      // 
      // btnDelete
      // 
      this.btnDelete.BackColor = System.Drawing.Color.White;
      this.btnDelete.Cursor = Cursors.Hand;
      resources.ApplyResources(this.btnDelete, "btnDelete");
      this.btnDelete.Name = "btnDelete";
      this.btnDelete.Click += new EventHandler(this.btnDelete_Click);
      // 
      // flpButtonOKCancel
      // 
      flpButtonOKCancel.Controls.Add(this.btnCancel);
      flpButtonOKCancel.Controls.Add(this.btnOK);
      resources.ApplyResources(flpButtonOKCancel, "flpButtonOKCancel");
      flpButtonOKCancel.Name = "flpButtonOKCancel";
      // 
      // btnCancel
      // 
      this.btnCancel.BackColor = System.Drawing.Color.White;
      this.btnCancel.Cursor = Cursors.Hand;
      this.btnCancel.DialogResult = DialogResult.Cancel;
      resources.ApplyResources(this.btnCancel, "btnCancel");
      this.btnCancel.Name = "btnCancel";
      this.btnCancel.Click += new EventHandler(this.btnCancel_Click);
      // 
      // btnOK
      // 
      this.btnOK.BackColor = System.Drawing.Color.White;
      this.btnOK.Cursor = Cursors.Hand;
      resources.ApplyResources(this.btnOK, "btnOK");
      this.btnOK.Name = "btnOK";
      this.btnOK.Click += new EventHandler(this.btnOK_Click);
      // 
      // tlpRule
      // 
      resources.ApplyResources(tlpRule, "tlpRule");
      tlpRule.Controls.Add(flpSortOrder, 0, 0);
      tlpRule.Controls.Add(this.dgvRule, 0, 0);
      tlpRule.Name = "tlpRule";
      // 
      // dgvRule
      // 
      this.dgvRule.AllowUserToAddRows = false;
      this.dgvRule.AllowUserToDeleteRows = false;
      this.dgvRule.AllowUserToResizeRows = false;
      this.dgvRule.AutoGenerateColumns = false;
      this.dgvRule.AutoSizeColumnsMode = DataGridViewAutoSizeColumnsMode.Fill;
      this.dgvRule.BackgroundColor = System.Drawing.Color.White;
      this.dgvRule.ColumnHeadersHeightSizeMode = DataGridViewColumnHeadersHeightSizeMode.AutoSize;
      this.dgvRule.Columns.AddRange(new DataGridViewColumn[] {
            this.dgvcRuleCategory,
            this.dgvcRuleField,
            this.dgvcRuleCriteria,
            this.dgvcRuleStatus,
            this.dgvcRuleCategoryDisplay,
            this.dgvcRuleFieldDisplay});
      this.dgvRule.DataSource = this.bsRule;
      resources.ApplyResources(this.dgvRule, "dgvRule");
      this.dgvRule.Name = "dgvRule";
      this.dgvRule.ReadOnly = false;
      this.dgvRule.RowHeadersVisible = false;
      this.dgvRule.RowTemplate.DefaultCellStyle.SelectionBackColor = System.Drawing.Color.Gainsboro;
      this.dgvRule.RowTemplate.DefaultCellStyle.SelectionForeColor = System.Drawing.Color.Black;
      this.dgvRule.SelectionMode = DataGridViewSelectionMode.FullRowSelect;
      this.dgvRule.CellValueChanged += new DataGridViewCellEventHandler(this.dgvRule_CellValueChanged);
      this.dgvRule.RowValidating += new DataGridViewCellCancelEventHandler(this.dgvRule_RowValidating);
      this.dgvRule.ColumnHeaderMouseClick += new DataGridViewCellMouseEventHandler(this.dgvRule_ColumnHeaderMouseClick);
      this.dgvRule.CellValidating += new DataGridViewCellValidatingEventHandler(this.dgvRule_CellValidating);
      this.dgvRule.RowsAdded += new DataGridViewRowsAddedEventHandler(this.dgvRule_RowsAdded);
      this.dgvRule.EditingControlShowing += new DataGridViewEditingControlShowingEventHandler(this.dgvRule_EditingControlShowing);
      this.dgvRule.DataError += new DataGridViewDataErrorEventHandler(this.dgvRule_DataError);
      this.dgvRule.RowsRemoved += new DataGridViewRowsRemovedEventHandler(this.dgvRule_RowsRemoved);
      this.dgvRule.SelectionChanged += new EventHandler(this.dgvRule_SelectionChanged);
      // 
      // dgvcRuleCategory
      // 
      this.dgvcRuleCategory.DataPropertyName = "FLD_NAME_Text";
      this.dgvcRuleCategory.DataSource = this.bsRuleOrigin;
      this.dgvcRuleCategory.DisplayMember = "Value";
      resources.ApplyResources(this.dgvcRuleCategory, "dgvcRuleCategory");
      this.dgvcRuleCategory.Name = "dgvcRuleCategory";
      this.dgvcRuleCategory.Resizable = DataGridViewTriState.True;
      this.dgvcRuleCategory.SortMode = DataGridViewColumnSortMode.Programmatic;
      this.dgvcRuleCategory.ValueMember = "Key";
      // 
      // bsRuleOrigin
      // 
      this.bsRuleOrigin.DataSource = typeof(ReportUtilDataSet.KeyValueDataTable);
      // 
      // dgvcRuleField
      // 
      this.dgvcRuleField.DataPropertyName = "FLD_NAME";
      this.dgvcRuleField.DataSource = this.bsRuleField;
      this.dgvcRuleField.DisplayMember = "Value";
      resources.ApplyResources(this.dgvcRuleField, "dgvcRuleField");
      this.dgvcRuleField.Name = "dgvcRuleField";
      this.dgvcRuleField.Resizable = DataGridViewTriState.True;
      this.dgvcRuleField.SortMode = DataGridViewColumnSortMode.Programmatic;
      this.dgvcRuleField.ValueMember = "Key";
      // 
      // bsRuleField
      // 
      this.bsRuleField.DataSource = typeof(ReportUtilDataSet.KeyValueDataTable);
      // 
      // dgvcRuleCriteria
      // 
      this.dgvcRuleCriteria.DataPropertyName = "INIT_VAL";
      resources.ApplyResources(this.dgvcRuleCriteria, "dgvcRuleCriteria");
      this.dgvcRuleCriteria.MaxInputLength = 40;
      this.dgvcRuleCriteria.Name = "dgvcRuleCriteria";
      // 
      // dgvcRuleStatus
      // 
      this.dgvcRuleStatus.DataPropertyName = "STATUS";
      resources.ApplyResources(this.dgvcRuleStatus, "dgvcRuleStatus");
      this.dgvcRuleStatus.Name = "dgvcRuleStatus";
      // 
      // dgvcRuleCategoryDisplay
      // 
      this.dgvcRuleCategoryDisplay.DataPropertyName = "FLD_NAME_Text_DISPLAY";
      resources.ApplyResources(this.dgvcRuleCategoryDisplay, "dgvcRuleCategoryDisplay");
      this.dgvcRuleCategoryDisplay.Name = "dgvcRuleCategoryDisplay";
      // 
      // dgvcRuleFieldDisplay
      // 
      this.dgvcRuleFieldDisplay.DataPropertyName = "FLD_NAME_DISPLAY";
      resources.ApplyResources(this.dgvcRuleFieldDisplay, "dgvcRuleFieldDisplay");
      this.dgvcRuleFieldDisplay.Name = "dgvcRuleFieldDisplay";
      // 
      // bsRule
      // 
      this.bsRule.DataSource = typeof(ReportUtilDataSet.DataCriteriaDisplayDataTable);
      // 
      // epError
      // 
      this.epError.BlinkStyle = ErrorBlinkStyle.NeverBlink;
      this.epError.ContainerControl = this;
      // 
      // ReportDataCriteria
      // 
      this.AcceptButton = this.btnOK;
      resources.ApplyResources(this, "$this");
      this.AutoScaleMode = AutoScaleMode.Font;
      this.CancelButton = this.btnCancel;
      this.Name = "ReportDataCriteria";
      this.Load += new EventHandler(this.IntegrationTool_Load);
      this.pnlButtons.ResumeLayout(false);
      this.pnlContent.ResumeLayout(false);
      flpSortOrder.ResumeLayout(false);
      flpSortOrder.PerformLayout();
      tlpButton.ResumeLayout(false);
      flpButtonNewDelete.ResumeLayout(false);
      flpButtonOKCancel.ResumeLayout(false);
      tlpRule.ResumeLayout(false);
      ((System.ComponentModel.ISupportInitialize)(this.dgvRule)).EndInit();
      ((System.ComponentModel.ISupportInitialize)(this.bsRuleOrigin)).EndInit();
      ((System.ComponentModel.ISupportInitialize)(this.bsRuleField)).EndInit();
      ((System.ComponentModel.ISupportInitialize)(this.bsRule)).EndInit();
      ((System.ComponentModel.ISupportInitialize)(this.epError)).EndInit();
      this.ResumeLayout(false);
    }
    
  }
}
