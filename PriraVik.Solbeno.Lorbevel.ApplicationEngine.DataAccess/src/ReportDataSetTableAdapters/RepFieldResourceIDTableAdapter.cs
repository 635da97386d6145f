/*
 * Reads and maintains rows of DBA.REPFIELDRESOURCEID, each pairing a table and field with a
 * display name, a category and a visibility flag. All six commands are built together on first
 * access to CommandCollection and are reused afterwards, keeping parameter values between calls.
 * The two list methods bind a base-table name and fill a new typed table through the shared
 * adapter. The update and insert methods bind values and call ExecuteNonQuery, opening the
 * connection only if needed and closing it only if it began closed. Placeholders are positional
 * '?' marks, so values must be bound in placeholder order, and null strings are sent as DBNull.
 */
namespace PriraVik.Solbeno.Lorbevel.ApplicationEngine.DataAccess.DataSets.ReportDataSetTableAdapters {
    using System;
    using System.Data;
    using System.Data.OleDb;
    using PriraVik.Solbeno.Lorbevel.ApplicationEngine.DataAccess.CommonLogic;
    using PriraVik.Solbeno.Lorbevel.ApplicationEngine.DataAccess.Interface;

    [global::System.ComponentModel.DesignerCategoryAttribute("code")]
    [global::System.ComponentModel.ToolboxItem(true)]
    [global::System.ComponentModel.DataObjectAttribute(true)]
    [global::System.ComponentModel.Design.HelpKeywordAttribute("vs.data.TableAdapter")]
    public partial class RepFieldResourceIDTableAdapter : global::System.ComponentModel.Component, IDataComponent {
        /// <summary>
        /// Built on first access to Adapter with the RepFieldResourceID mapping; each list method
        /// points its SelectCommand at a stored query.
        /// </summary>
        private OleDbDataAdapter _adapter;

        private OleDbConnection _connection;

        /// <summary>
        /// Six commands at fixed positions: 0 List, 1 ListCategoryNameAndTable, 2
        /// SetHalEpic4Fields, 3 SetHSCodeSearchFields, 4 UpdateFieldName, 5 InsertFieldNameRow.
        /// Moving one means changing the index in its method.
        /// </summary>
        private OleDbCommand[] _commandCollection;

        private bool _clearBeforeFill;

        public RepFieldResourceIDTableAdapter() {
            this.ClearBeforeFill = true;
        }

        private OleDbDataAdapter Adapter {
            get {
                if ((this._adapter == null)) {
                    this.InitAdapter();
                }
                return this._adapter;
            }
        }

        /// <summary>
        /// The update and insert methods use each command's own Connection, so the setter's loop
        /// over all six commands is what makes an assigned connection reach them. The field is
        /// stored first, so commands built during the loop already pick up the new value.
        /// </summary>
        public OleDbConnection Connection {
            get {
                if ((this._connection == null)) {
                    this.InitConnection();
                }
                return this._connection;
            }
            set {
                this._connection = value;
                if ((this.Adapter.InsertCommand != null)) {
                    this.Adapter.InsertCommand.Connection = value;
                }
                if ((this.Adapter.DeleteCommand != null)) {
                    this.Adapter.DeleteCommand.Connection = value;
                }
                if ((this.Adapter.UpdateCommand != null)) {
                    this.Adapter.UpdateCommand.Connection = value;
                }
                for (int i = 0; (i < this.CommandCollection.Length); i = (i + 1)) {
                    if ((this.CommandCollection[i] != null)) {
                        this.CommandCollection[i].Connection = value;
                    }
                }
            }
        }

        /// <summary>
        /// A non-null transaction moves all six commands to its connection before
        /// Utils.ApplyTransactionToCommands receives it with the adapter and the commands.
        /// </summary>
        public OleDbTransaction Transaction {
            set {
                if ((value != null)) {
                    this.Connection = value.Connection;
                }
                Utils.ApplyTransactionToCommands(value, this.Adapter, this.CommandCollection);
            }
        }

        protected OleDbCommand[] CommandCollection {
            get {
                if ((this._commandCollection == null)) {
                    this.InitCommandCollection();
                }
                return this._commandCollection;
            }
        }

        public bool ClearBeforeFill {
            get {
                return this._clearBeforeFill;
            }
            set {
                this._clearBeforeFill = value;
            }
        }

        /// <summary>
        /// Maps the five query columns, including the aliased TABLE, onto the RepFieldResourceID
        /// table by the same names.
        /// </summary>
        private void InitAdapter() {
            this._adapter = new OleDbDataAdapter();
            global::System.Data.Common.DataTableMapping tableMapping = new global::System.Data.Common.DataTableMapping();
            tableMapping.SourceTable = "Table";
            tableMapping.DataSetTable = "RepFieldResourceID";
            tableMapping.ColumnMappings.Add("TABLE", "TABLE");
            tableMapping.ColumnMappings.Add("FIELD", "FIELD");
            tableMapping.ColumnMappings.Add("FIELD_NAME", "FIELD_NAME");
            tableMapping.ColumnMappings.Add("CATEGORY_NAME", "CATEGORY_NAME");
            tableMapping.ColumnMappings.Add("VISIBLE", "VISIBLE");
            this._adapter.TableMappings.Add(tableMapping);
        }

        private void InitConnection() {
            this._connection = new OleDbConnection();
            this._connection.ConnectionString = global::PriraVik.Solbeno.Lorbevel.ApplicationEngine.DataAccess.Properties.Settings.Default.ConnectionString;
        }

        private void InitCommandCollection() {
            // All six commands are created in one pass, so the first access to CommandCollection
            // also reads Connection and builds the connection if none was assigned.
            this._commandCollection = new OleDbCommand[6];
            this._commandCollection[0] = new OleDbCommand();
            this._commandCollection[0].Connection = this.Connection;
            // Returns visible resource rows that have a visible REPFIELD row for the bound base
            // table whose FLD_NAME is FIELD, a dot, then the table name. For example, FIELD 'CITY'
            // in table 'RECIP' matches FLD_NAME 'CITY.RECIP'. The quoted "table" column is aliased
            // to TABLE to match the mapping, and rows are ordered by category and then field.
            this._commandCollection[0].CommandText = @"SELECT R.""table"" AS ""TABLE"", R.FIELD, R.FIELD_NAME, R.CATEGORY_NAME, R.VISIBLE FROM DBA.REPFIELDRESOURCEID R WHERE R.VISIBLE = TRUE AND EXISTS (SELECT 1 FROM DBA.REPFIELD F WHERE F.BASE_TAB = ? AND F.VISIBLE = TRUE AND F.FLD_NAME = R.FIELD || '.' || R.""table"") ORDER BY R.CATEGORY_NAME, R.FIELD";
            this._commandCollection[0].CommandType = global::System.Data.CommandType.Text;
            // Under OLE DB the parameter name is not used to bind the '?' marks; position 0 binds
            // the single placeholder in the subquery.
            this._commandCollection[0].Parameters.Add(new global::System.Data.OleDb.OleDbParameter("BASE_TAB", global::System.Data.OleDb.OleDbType.VarChar, 0, global::System.Data.ParameterDirection.Input, 0, 0, "", global::System.Data.DataRowVersion.Current, false, null));
            this._commandCollection[1] = new OleDbCommand();
            this._commandCollection[1].Connection = this.Connection;
            // Gives one row per category. MIN picks the smallest table, field and name separately,
            // so they can come from different rows. For a category holding (RECIP, CITY) and
            // (SENDER, ACCT), the result row is TABLE 'RECIP' with FIELD 'ACCT'. VISIBLE is always
            // TRUE.
            this._commandCollection[1].CommandText = @"SELECT MIN(R.""table"") AS ""TABLE"", MIN(R.FIELD) AS FIELD, MIN(R.FIELD_NAME) AS FIELD_NAME, R.CATEGORY_NAME, TRUE AS VISIBLE FROM DBA.REPFIELDRESOURCEID R WHERE R.VISIBLE = TRUE AND EXISTS (SELECT 1 FROM DBA.REPFIELD F WHERE F.BASE_TAB = ? AND F.VISIBLE = TRUE AND F.FLD_NAME = R.FIELD || '.' || R.""table"") GROUP BY R.CATEGORY_NAME ORDER BY R.CATEGORY_NAME";
            this._commandCollection[1].CommandType = global::System.Data.CommandType.Text;
            this._commandCollection[1].Parameters.Add(new global::System.Data.OleDb.OleDbParameter("BASE_TAB", global::System.Data.OleDb.OleDbType.VarChar, 0, global::System.Data.ParameterDirection.Input, 0, 0, "", global::System.Data.DataRowVersion.Current, false, null));
            this._commandCollection[2] = new OleDbCommand();
            this._commandCollection[2].Connection = this.Connection;
            // Sets visibility for a fixed list of ten HAL_ fields of SHIPMEN only; fields outside
            // the list are untouched.
            this._commandCollection[2].CommandText = @"UPDATE DBA.REPFIELDRESOURCEID SET VISIBLE = ? WHERE ""table"" = 'SHIPMEN' AND FIELD IN ('HAL_CONTACT_NAME', 'HAL_CONTACT_PHONE', 'HAL_LOC_NAME', 'HAL_LOC_TYPE', 'HAL_ADR1', 'HAL_ADR2', 'HAL_CITY', 'HAL_POSTAL', 'HAL_STATE_PROV_EMIRATE', 'HAL_COUNTRY')";
            this._commandCollection[2].CommandType = global::System.Data.CommandType.Text;
            this._commandCollection[2].Parameters.Add(new global::System.Data.OleDb.OleDbParameter("VISIBLE", global::System.Data.OleDb.OleDbType.Boolean, 0, global::System.Data.ParameterDirection.Input, 0, 0, "", global::System.Data.DataRowVersion.Current, false, null));
            this._commandCollection[3] = new OleDbCommand();
            this._commandCollection[3].Connection = this.Connection;
            // Sets visibility for every row of the HSCODESEARCH table in one statement.
            this._commandCollection[3].CommandText = @"UPDATE DBA.REPFIELDRESOURCEID SET VISIBLE = ? WHERE ""table"" = 'HSCODESEARCH'";
            this._commandCollection[3].CommandType = global::System.Data.CommandType.Text;
            this._commandCollection[3].Parameters.Add(new global::System.Data.OleDb.OleDbParameter("VISIBLE", global::System.Data.OleDb.OleDbType.Boolean, 0, global::System.Data.ParameterDirection.Input, 0, 0, "", global::System.Data.DataRowVersion.Current, false, null));
            this._commandCollection[4] = new OleDbCommand();
            this._commandCollection[4].Connection = this.Connection;
            // The three parameters below are added in placeholder order: the new name, then the
            // table and field that select the row.
            this._commandCollection[4].CommandText = @"UPDATE DBA.REPFIELDRESOURCEID SET FIELD_NAME = ? WHERE ""table"" = ? AND FIELD = ?";
            this._commandCollection[4].CommandType = global::System.Data.CommandType.Text;
            this._commandCollection[4].Parameters.Add(new global::System.Data.OleDb.OleDbParameter("FIELD_NAME", global::System.Data.OleDb.OleDbType.VarChar, 0, global::System.Data.ParameterDirection.Input, 0, 0, "", global::System.Data.DataRowVersion.Current, false, null));
            this._commandCollection[4].Parameters.Add(new global::System.Data.OleDb.OleDbParameter("TABLE", global::System.Data.OleDb.OleDbType.VarChar, 0, global::System.Data.ParameterDirection.Input, 0, 0, "", global::System.Data.DataRowVersion.Current, false, null));
            this._commandCollection[4].Parameters.Add(new global::System.Data.OleDb.OleDbParameter("FIELD", global::System.Data.OleDb.OleDbType.VarChar, 0, global::System.Data.ParameterDirection.Input, 0, 0, "", global::System.Data.DataRowVersion.Current, false, null));
            this._commandCollection[5] = new OleDbCommand();
            this._commandCollection[5].Connection = this.Connection;
            // New rows are always inserted as visible. The four parameters follow the column list:
            // table, field, name, category.
            this._commandCollection[5].CommandText = @"INSERT INTO DBA.REPFIELDRESOURCEID (""table"", FIELD, FIELD_NAME, CATEGORY_NAME, VISIBLE) VALUES (?, ?, ?, ?, TRUE)";
            this._commandCollection[5].CommandType = global::System.Data.CommandType.Text;
            this._commandCollection[5].Parameters.Add(new global::System.Data.OleDb.OleDbParameter("TABLE", global::System.Data.OleDb.OleDbType.VarChar, 0, global::System.Data.ParameterDirection.Input, 0, 0, "", global::System.Data.DataRowVersion.Current, false, null));
            this._commandCollection[5].Parameters.Add(new global::System.Data.OleDb.OleDbParameter("FIELD", global::System.Data.OleDb.OleDbType.VarChar, 0, global::System.Data.ParameterDirection.Input, 0, 0, "", global::System.Data.DataRowVersion.Current, false, null));
            this._commandCollection[5].Parameters.Add(new global::System.Data.OleDb.OleDbParameter("FIELD_NAME", global::System.Data.OleDb.OleDbType.VarChar, 0, global::System.Data.ParameterDirection.Input, 0, 0, "", global::System.Data.DataRowVersion.Current, false, null));
            this._commandCollection[5].Parameters.Add(new global::System.Data.OleDb.OleDbParameter("CATEGORY_NAME", global::System.Data.OleDb.OleDbType.VarChar, 0, global::System.Data.ParameterDirection.Input, 0, 0, "", global::System.Data.DataRowVersion.Current, false, null));
        }

        /// <summary>
        /// Null becomes DBNull. Since BASE_TAB = NULL is never true in SQL, a null argument returns
        /// an empty table.
        /// </summary>
        public virtual ReportDataSet.RepFieldResourceIDDataTable List(string BASE_TAB) {
            // The bound value stays on the shared stored command until the next call overwrites
            // it.
            this.Adapter.SelectCommand = this.CommandCollection[0];
            if ((BASE_TAB == null)) {
                this.Adapter.SelectCommand.Parameters[0].Value = global::System.DBNull.Value;
            }
            else {
                this.Adapter.SelectCommand.Parameters[0].Value = ((string)(BASE_TAB));
            }
            ReportDataSet.RepFieldResourceIDDataTable dataTable = new ReportDataSet.RepFieldResourceIDDataTable();
            this.Adapter.Fill(dataTable);
            return dataTable;
        }

        /// <summary>
        /// Binds the base table the same way as List but runs the grouped query, returning one
        /// representative row per category; null also yields an empty table.
        /// </summary>
        public virtual ReportDataSet.RepFieldResourceIDDataTable ListCategoryNameAndTable(string BASE_TAB) {
            this.Adapter.SelectCommand = this.CommandCollection[1];
            if ((BASE_TAB == null)) {
                this.Adapter.SelectCommand.Parameters[0].Value = global::System.DBNull.Value;
            }
            else {
                this.Adapter.SelectCommand.Parameters[0].Value = ((string)(BASE_TAB));
            }
            ReportDataSet.RepFieldResourceIDDataTable dataTable = new ReportDataSet.RepFieldResourceIDDataTable();
            this.Adapter.Fill(dataTable);
            return dataTable;
        }

        /// <summary>
        /// Returns the number of rows the UPDATE touched, which is 0 if none of the listed fields
        /// exist.
        /// </summary>
        public virtual int SetHalEpic4Fields(bool VISIBLE) {
            OleDbCommand command = this.CommandCollection[2];
            command.Parameters[0].Value = ((bool)(VISIBLE));
            // The state is saved before opening so that a connection the caller already opened,
            // such as one under a transaction, is left open afterwards.
            global::System.Data.ConnectionState previousConnectionState = command.Connection.State;
            if (((command.Connection.State & global::System.Data.ConnectionState.Open) != global::System.Data.ConnectionState.Open)) {
                command.Connection.Open();
            }
            int returnValue;
            try {
                returnValue = command.ExecuteNonQuery();
            }
            finally {
                // Runs even when ExecuteNonQuery throws, so a connection opened here is closed
                // before the exception propagates.
                if ((previousConnectionState == global::System.Data.ConnectionState.Closed)) {
                    command.Connection.Close();
                }
            }
            return returnValue;
        }

        /// <summary>
        /// Same open, execute and close pattern as SetHalEpic4Fields, applied to all HSCODESEARCH
        /// rows; returns the number of affected rows.
        /// </summary>
        public virtual int SetHSCodeSearchFields(bool VISIBLE) {
            OleDbCommand command = this.CommandCollection[3];
            command.Parameters[0].Value = ((bool)(VISIBLE));
            global::System.Data.ConnectionState previousConnectionState = command.Connection.State;
            if (((command.Connection.State & global::System.Data.ConnectionState.Open) != global::System.Data.ConnectionState.Open)) {
                command.Connection.Open();
            }
            int returnValue;
            try {
                returnValue = command.ExecuteNonQuery();
            }
            finally {
                if ((previousConnectionState == global::System.Data.ConnectionState.Closed)) {
                    command.Connection.Close();
                }
            }
            return returnValue;
        }

        /// <summary>
        /// A null TABLE or FIELD compares as NULL, matches no row and returns 0. A null FIELD_NAME
        /// sets the display name to NULL on the matched rows.
        /// </summary>
        public virtual int UpdateFieldName(string FIELD_NAME, string TABLE, string FIELD) {
            OleDbCommand command = this.CommandCollection[4];
            if ((FIELD_NAME == null)) {
                command.Parameters[0].Value = global::System.DBNull.Value;
            }
            else {
                command.Parameters[0].Value = ((string)(FIELD_NAME));
            }
            if ((TABLE == null)) {
                command.Parameters[1].Value = global::System.DBNull.Value;
            }
            else {
                command.Parameters[1].Value = ((string)(TABLE));
            }
            if ((FIELD == null)) {
                command.Parameters[2].Value = global::System.DBNull.Value;
            }
            else {
                command.Parameters[2].Value = ((string)(FIELD));
            }
            // Opens only a connection that is not already open, and records whether it started
            // closed so the finally block can restore that state.
            global::System.Data.ConnectionState previousConnectionState = command.Connection.State;
            if (((command.Connection.State & global::System.Data.ConnectionState.Open) != global::System.Data.ConnectionState.Open)) {
                command.Connection.Open();
            }
            int returnValue;
            try {
                returnValue = command.ExecuteNonQuery();
            }
            finally {
                if ((previousConnectionState == global::System.Data.ConnectionState.Closed)) {
                    command.Connection.Close();
                }
            }
            return returnValue;
        }

        /// <summary>
        /// The public argument order (category, name, table, field) differs from the INSERT order.
        /// This call reorders them to (table, field, name, category) to match the placeholders, so
        /// changing either signature must keep this mapping.
        /// </summary>
        public virtual int InsertFieldName(string CATEGORY_NAME, string FIELD_NAME, string TABLE, string FIELD) {
            return this.InsertFieldNameRow(TABLE, FIELD, FIELD_NAME, CATEGORY_NAME);
        }

        /// <summary>
        /// Binds the four values to positions 0 through 3, sending DBNull for nulls, and returns
        /// ExecuteNonQuery's row count, which is 1 for a successful single-row insert.
        /// </summary>
        private int InsertFieldNameRow(string TABLE, string FIELD, string FIELD_NAME, string CATEGORY_NAME) {
            OleDbCommand command = this.CommandCollection[5];
            if ((TABLE == null)) {
                command.Parameters[0].Value = global::System.DBNull.Value;
            }
            else {
                command.Parameters[0].Value = ((string)(TABLE));
            }
            if ((FIELD == null)) {
                command.Parameters[1].Value = global::System.DBNull.Value;
            }
            else {
                command.Parameters[1].Value = ((string)(FIELD));
            }
            if ((FIELD_NAME == null)) {
                command.Parameters[2].Value = global::System.DBNull.Value;
            }
            else {
                command.Parameters[2].Value = ((string)(FIELD_NAME));
            }
            if ((CATEGORY_NAME == null)) {
                command.Parameters[3].Value = global::System.DBNull.Value;
            }
            else {
                command.Parameters[3].Value = ((string)(CATEGORY_NAME));
            }
            // Uses the same rule as the other writers: open if needed, and close afterwards only
            // if the connection was closed before the call.
            global::System.Data.ConnectionState previousConnectionState = command.Connection.State;
            if (((command.Connection.State & global::System.Data.ConnectionState.Open) != global::System.Data.ConnectionState.Open)) {
                command.Connection.Open();
            }
            int returnValue;
            try {
                returnValue = command.ExecuteNonQuery();
            }
            finally {
                if ((previousConnectionState == global::System.Data.ConnectionState.Closed)) {
                    command.Connection.Close();
                }
            }
            return returnValue;
        }

    }
}
