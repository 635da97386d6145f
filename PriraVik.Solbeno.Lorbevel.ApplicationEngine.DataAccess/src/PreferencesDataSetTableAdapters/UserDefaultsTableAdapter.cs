/*
 * Reads and writes rows of DBA.USERDEFAULTS through OLE DB. Each row holds one PREF_VAL under the
 * key USER_ID, PREF_GROUP and PREF_NAME. One OleDbDataAdapter carries a table mapping plus insert
 * and update commands for saving whole tables. A separate array of nine commands holds the select
 * queries and two single-statement updates. Each List/Get method puts one of those commands into
 * the shared adapter as its SelectCommand, binds its arguments and fills a new
 * UserDefaultsDataTable, while the two direct update methods run their command themselves.
 * Adapter, command array and connection are all built on first use and share one OleDbConnection,
 * so assigning Connection or Transaction rewires every command.
 */
namespace PriraVik.Solbeno.Lorbevel.ApplicationEngine.DataAccess.DataSets.PreferencesDataSetTableAdapters {
    using System;
    using System.Data;
    using System.Data.OleDb;
    using PriraVik.Solbeno.Lorbevel.ApplicationEngine.DataAccess.CommonLogic;


    [global::System.ComponentModel.DesignerCategoryAttribute("code")]
    [global::System.ComponentModel.ToolboxItem(true)]
    [global::System.ComponentModel.DataObjectAttribute(true)]
    [global::System.ComponentModel.DesignerAttribute("Microsoft.VSDesigner.DataSource.Design.TableAdapterDesigner, Microsoft.VSDesigner" +
        ", Version=10.0.0.0, Culture=neutral, PublicKeyToken=b03f5f7f11d50a3a")]
    [global::System.ComponentModel.Design.HelpKeywordAttribute("vs.data.TableAdapter")]
    public partial class UserDefaultsTableAdapter : global::System.ComponentModel.Component,
        global::PriraVik.Solbeno.Lorbevel.ApplicationEngine.DataAccess.Interface.IDataComponent {

        /// <summary>
        /// Built on first access through Adapter. Every query method replaces its SelectCommand, so
        /// after a call it holds the command of the last query that ran on this instance.
        /// </summary>
        private OleDbDataAdapter _adapter;

        /// <summary>
        /// Shared by the adapter's insert and update commands and by every entry of the command
        /// array. It stays null until Connection is first read or assigned.
        /// </summary>
        private OleDbConnection _connection;

        /// <summary>
        /// Nine commands addressed by position. Each public query or update method uses one fixed
        /// index from 0 to 8, so reordering the entries in InitCommandCollection changes which SQL
        /// each method runs.
        /// </summary>
        private OleDbCommand[] _commandCollection;

        private bool _clearBeforeFill;

        /// <summary>
        /// Only sets ClearBeforeFill to true. Adapter, connection and commands are all left to be
        /// built on first use.
        /// </summary>
        public UserDefaultsTableAdapter() {
            this.ClearBeforeFill = true;
        }

        /// <summary>
        /// The first read runs InitAdapter, which itself reads Connection. Touching Adapter
        /// therefore also creates the connection if none exists yet.
        /// </summary>
        private OleDbDataAdapter Adapter {
            get {
                if ((this._adapter == null)) {
                    this.InitAdapter();
                }
                return this._adapter;
            }
        }

        /// <summary>
        /// Reading creates an unopened connection from the application settings string when none
        /// has been set.
        /// </summary>
        public OleDbConnection Connection {
            get {
                if ((this._connection == null)) {
                    this.InitConnection();
                }
                return this._connection;
            }
            // Stores the new connection before touching Adapter and CommandCollection, so either
            // one that is still unbuilt picks up this value in its lazy initializer. Commands that
            // already exist are repointed one by one. Assigning null leaves every command without
            // a connection.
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
                // Covers all nine query commands, so the list and update methods use the same
                // connection as the adapter's insert and update commands.
                for (int i = 0; (i < this.CommandCollection.Length); i = (i + 1)) {
                    if ((this.CommandCollection[i] != null)) {
                        this.CommandCollection[i].Connection = value;
                    }
                }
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

        /// <summary>
        /// Only stored here. Every query method in this class fills a newly created table, so the
        /// flag does not change what those methods return.
        /// </summary>
        public bool ClearBeforeFill {
            get {
                return this._clearBeforeFill;
            }
            set {
                this._clearBeforeFill = value;
            }
        }

        /// <summary>
        /// Sets up the adapter used both for filling by the query methods and for saving through
        /// Update. Only an InsertCommand and an UpdateCommand are assigned, so saves cover added
        /// and modified rows.
        /// </summary>
        private void InitAdapter() {
            this._adapter = new global::System.Data.OleDb.OleDbDataAdapter();
            global::System.Data.Common.DataTableMapping tableMapping = new global::System.Data.Common.DataTableMapping();
            // Fill names its first result set "Table" by default, so this mapping sends those
            // columns into the UserDefaults table. Each column maps to the column of the same
            // name.
            tableMapping.SourceTable = "Table";
            tableMapping.DataSetTable = "UserDefaults";
            tableMapping.ColumnMappings.Add("USER_ID", "USER_ID");
            tableMapping.ColumnMappings.Add("PREF_GROUP", "PREF_GROUP");
            tableMapping.ColumnMappings.Add("PREF_NAME", "PREF_NAME");
            tableMapping.ColumnMappings.Add("PREF_VAL", "PREF_VAL");
            this._adapter.TableMappings.Add(tableMapping);
            // OLE DB binds ? placeholders by position, not by name, so the four parameters below
            // must stay in the order of the VALUES list. Each one reads the Current version of its
            // source column from the row being saved.
            this._adapter.InsertCommand = new global::System.Data.OleDb.OleDbCommand();
            this._adapter.InsertCommand.Connection = this.Connection;
            this._adapter.InsertCommand.CommandText = "INSERT INTO DBA.USERDEFAULTS (USER_ID, PREF_GROUP, PREF_NAME, PREF_VAL) VALUES (?, ?, ?, ?)";
            this._adapter.InsertCommand.CommandType = global::System.Data.CommandType.Text;
            this._adapter.InsertCommand.Parameters.Add(new global::System.Data.OleDb.OleDbParameter("USER_ID", global::System.Data.OleDb.OleDbType.VarChar, 0, global::System.Data.ParameterDirection.Input, 0, 0, "USER_ID", global::System.Data.DataRowVersion.Current, false, null));
            this._adapter.InsertCommand.Parameters.Add(new global::System.Data.OleDb.OleDbParameter("PREF_GROUP", global::System.Data.OleDb.OleDbType.VarChar, 0, global::System.Data.ParameterDirection.Input, 0, 0, "PREF_GROUP", global::System.Data.DataRowVersion.Current, false, null));
            this._adapter.InsertCommand.Parameters.Add(new global::System.Data.OleDb.OleDbParameter("PREF_NAME", global::System.Data.OleDb.OleDbType.VarChar, 0, global::System.Data.ParameterDirection.Input, 0, 0, "PREF_NAME", global::System.Data.DataRowVersion.Current, false, null));
            this._adapter.InsertCommand.Parameters.Add(new global::System.Data.OleDb.OleDbParameter("PREF_VAL", global::System.Data.OleDb.OleDbType.VarChar, 0, global::System.Data.ParameterDirection.Input, 0, 0, "PREF_VAL", global::System.Data.DataRowVersion.Current, false, null));
            // The update rewrites all four columns, key columns included. It finds the target row
            // by the values the row had when it was loaded.
            this._adapter.UpdateCommand = new global::System.Data.OleDb.OleDbCommand();
            this._adapter.UpdateCommand.Connection = this.Connection;
            // COALESCE on both sides lets a null group match. A null original group becomes '' and
            // so equals a stored NULL or a stored ''. Example: original key (U1, group null, N1)
            // updates the stored row whose PREF_GROUP is NULL, where a plain = comparison would
            // match nothing.
            this._adapter.UpdateCommand.CommandText = "UPDATE DBA.USERDEFAULTS SET USER_ID = ?, PREF_GROUP = ?, PREF_NAME = ?, PREF_VAL = ? WHERE (USER_ID = ? AND PREF_NAME = ? AND COALESCE(PREF_GROUP, '') = COALESCE(CAST(? AS VARCHAR(20)), ''))";
            this._adapter.UpdateCommand.CommandType = global::System.Data.CommandType.Text;
            this._adapter.UpdateCommand.Parameters.Add(new global::System.Data.OleDb.OleDbParameter("USER_ID", global::System.Data.OleDb.OleDbType.VarChar, 0, global::System.Data.ParameterDirection.Input, 0, 0, "USER_ID", global::System.Data.DataRowVersion.Current, false, null));
            this._adapter.UpdateCommand.Parameters.Add(new global::System.Data.OleDb.OleDbParameter("PREF_GROUP", global::System.Data.OleDb.OleDbType.VarChar, 0, global::System.Data.ParameterDirection.Input, 0, 0, "PREF_GROUP", global::System.Data.DataRowVersion.Current, false, null));
            this._adapter.UpdateCommand.Parameters.Add(new global::System.Data.OleDb.OleDbParameter("PREF_NAME", global::System.Data.OleDb.OleDbType.VarChar, 0, global::System.Data.ParameterDirection.Input, 0, 0, "PREF_NAME", global::System.Data.DataRowVersion.Current, false, null));
            this._adapter.UpdateCommand.Parameters.Add(new global::System.Data.OleDb.OleDbParameter("PREF_VAL", global::System.Data.OleDb.OleDbType.VarChar, 0, global::System.Data.ParameterDirection.Input, 0, 0, "PREF_VAL", global::System.Data.DataRowVersion.Current, false, null));
            // The three Original_ parameters read the Original row version. They must follow the
            // WHERE order USER_ID, PREF_NAME, PREF_GROUP, which differs from the SET order used by
            // the first four.
            this._adapter.UpdateCommand.Parameters.Add(new global::System.Data.OleDb.OleDbParameter("Original_USER_ID", global::System.Data.OleDb.OleDbType.VarChar, 0, global::System.Data.ParameterDirection.Input, 0, 0, "USER_ID", global::System.Data.DataRowVersion.Original, false, null));
            this._adapter.UpdateCommand.Parameters.Add(new global::System.Data.OleDb.OleDbParameter("Original_PREF_NAME", global::System.Data.OleDb.OleDbType.VarChar, 0, global::System.Data.ParameterDirection.Input, 0, 0, "PREF_NAME", global::System.Data.DataRowVersion.Original, false, null));
            this._adapter.UpdateCommand.Parameters.Add(new global::System.Data.OleDb.OleDbParameter("Original_PREF_GROUP", global::System.Data.OleDb.OleDbType.VarChar, 0, global::System.Data.ParameterDirection.Input, 0, 0, "PREF_GROUP", global::System.Data.DataRowVersion.Original, false, null));
        }

        /// <summary>
        /// The connection string comes from application settings. The connection is not opened
        /// here; Fill and the update methods open it when needed.
        /// </summary>
        private void InitConnection() {
            this._connection = new global::System.Data.OleDb.OleDbConnection();
            this._connection.ConnectionString = global::PriraVik.Solbeno.Lorbevel.ApplicationEngine.DataAccess.Properties.Settings.Default.ConnectionString;
        }

        /// <summary>
        /// Builds all nine commands on one shared connection. Their parameters have no source
        /// column, so their values come only from the method that uses the command.
        /// </summary>
        private void InitCommandCollection() {
            this._commandCollection = new global::System.Data.OleDb.OleDbCommand[9];
            this._commandCollection[0] = new global::System.Data.OleDb.OleDbCommand();
            this._commandCollection[0].Connection = this.Connection;
            // Index 0 returns every row of one user, sorted by group and then by name.
            // ListByCurrentUser uses it.
            this._commandCollection[0].CommandText = @"SELECT USER_ID, PREF_GROUP, PREF_NAME, PREF_VAL
FROM DBA.USERDEFAULTS
WHERE USER_ID = ?
ORDER BY PREF_GROUP, PREF_NAME";
            this._commandCollection[0].CommandType = global::System.Data.CommandType.Text;
            this._commandCollection[0].Parameters.Add(new global::System.Data.OleDb.OleDbParameter("USER_ID", global::System.Data.OleDb.OleDbType.VarChar, 0, global::System.Data.ParameterDirection.Input, 0, 0, "", global::System.Data.DataRowVersion.Current, false, null));
            this._commandCollection[1] = new global::System.Data.OleDb.OleDbCommand();
            this._commandCollection[1].Connection = this.Connection;
            // Index 1 has the same text and parameter as index 0. ListByUserById uses it, so the
            // two methods do not share a parameter object.
            this._commandCollection[1].CommandText = @"SELECT USER_ID, PREF_GROUP, PREF_NAME, PREF_VAL
FROM DBA.USERDEFAULTS
WHERE USER_ID = ?
ORDER BY PREF_GROUP, PREF_NAME";
            this._commandCollection[1].CommandType = global::System.Data.CommandType.Text;
            this._commandCollection[1].Parameters.Add(new global::System.Data.OleDb.OleDbParameter("USER_ID", global::System.Data.OleDb.OleDbType.VarChar, 0, global::System.Data.ParameterDirection.Input, 0, 0, "", global::System.Data.DataRowVersion.Current, false, null));
            this._commandCollection[2] = new global::System.Data.OleDb.OleDbCommand();
            this._commandCollection[2].Connection = this.Connection;
            // Index 2 returns one preference name across all users, sorted by user and then by
            // group.
            this._commandCollection[2].CommandText = @"SELECT USER_ID, PREF_GROUP, PREF_NAME, PREF_VAL
FROM DBA.USERDEFAULTS
WHERE PREF_NAME = ?
ORDER BY USER_ID, PREF_GROUP";
            this._commandCollection[2].CommandType = global::System.Data.CommandType.Text;
            this._commandCollection[2].Parameters.Add(new global::System.Data.OleDb.OleDbParameter("PREF_NAME", global::System.Data.OleDb.OleDbType.VarChar, 0, global::System.Data.ParameterDirection.Input, 0, 0, "", global::System.Data.DataRowVersion.Current, false, null));
            this._commandCollection[3] = new global::System.Data.OleDb.OleDbCommand();
            this._commandCollection[3].Connection = this.Connection;
            // Index 3 returns one group across all users. A null argument is bound as DBNull, and
            // = never matches NULL, so it returns no rows.
            this._commandCollection[3].CommandText = @"SELECT USER_ID, PREF_GROUP, PREF_NAME, PREF_VAL
FROM DBA.USERDEFAULTS
WHERE PREF_GROUP = ?
ORDER BY USER_ID, PREF_NAME";
            this._commandCollection[3].CommandType = global::System.Data.CommandType.Text;
            this._commandCollection[3].Parameters.Add(new global::System.Data.OleDb.OleDbParameter("PREF_GROUP", global::System.Data.OleDb.OleDbType.VarChar, 0, global::System.Data.ParameterDirection.Input, 0, 0, "", global::System.Data.DataRowVersion.Current, false, null));
            this._commandCollection[4] = new global::System.Data.OleDb.OleDbCommand();
            this._commandCollection[4].Connection = this.Connection;
            // Index 4 is an exact key lookup using plain equality. Unlike the update commands, it
            // does not find a row whose PREF_GROUP is NULL, even when PREF_GROUP is passed as
            // null.
            this._commandCollection[4].CommandText = @"SELECT USER_ID, PREF_GROUP, PREF_NAME, PREF_VAL
FROM DBA.USERDEFAULTS
WHERE USER_ID = ? AND PREF_NAME = ? AND PREF_GROUP = ?";
            this._commandCollection[4].CommandType = global::System.Data.CommandType.Text;
            this._commandCollection[4].Parameters.Add(new global::System.Data.OleDb.OleDbParameter("USER_ID", global::System.Data.OleDb.OleDbType.VarChar, 0, global::System.Data.ParameterDirection.Input, 0, 0, "", global::System.Data.DataRowVersion.Current, false, null));
            this._commandCollection[4].Parameters.Add(new global::System.Data.OleDb.OleDbParameter("PREF_NAME", global::System.Data.OleDb.OleDbType.VarChar, 0, global::System.Data.ParameterDirection.Input, 0, 0, "", global::System.Data.DataRowVersion.Current, false, null));
            this._commandCollection[4].Parameters.Add(new global::System.Data.OleDb.OleDbParameter("PREF_GROUP", global::System.Data.OleDb.OleDbType.VarChar, 0, global::System.Data.ParameterDirection.Input, 0, 0, "", global::System.Data.DataRowVersion.Current, false, null));
            this._commandCollection[5] = new global::System.Data.OleDb.OleDbCommand();
            this._commandCollection[5].Connection = this.Connection;
            // Index 5 takes only the user as a parameter. The group and the four names are
            // literals written into the SQL, and rows come back sorted by name.
            this._commandCollection[5].CommandText = @"SELECT USER_ID, PREF_GROUP, PREF_NAME, PREF_VAL
FROM DBA.USERDEFAULTS
WHERE USER_ID = ? AND PREF_GROUP = 'SHIPPING' AND PREF_NAME IN ('TRANS_PAY', 'TRANS_ACCT', 'DT_PAY', 'DT_ACCT')
ORDER BY PREF_NAME";
            this._commandCollection[5].CommandType = global::System.Data.CommandType.Text;
            this._commandCollection[5].Parameters.Add(new global::System.Data.OleDb.OleDbParameter("USER_ID", global::System.Data.OleDb.OleDbType.VarChar, 0, global::System.Data.ParameterDirection.Input, 0, 0, "", global::System.Data.DataRowVersion.Current, false, null));
            this._commandCollection[6] = new global::System.Data.OleDb.OleDbCommand();
            this._commandCollection[6].Connection = this.Connection;
            // Index 6 takes no parameters because user, group and names are all literals. Its
            // parameter collection stays empty.
            this._commandCollection[6].CommandText = @"SELECT USER_ID, PREF_GROUP, PREF_NAME, PREF_VAL
FROM DBA.USERDEFAULTS
WHERE USER_ID = 'CTS' AND PREF_GROUP = 'SHIPPING' AND PREF_NAME IN ('TRANS_PAY_MODIFY', 'TRANS_ACCT_MODIFY', 'DT_PAY_MODIFY', 'DT_ACCT_MODIFY')
ORDER BY PREF_NAME";
            this._commandCollection[6].CommandType = global::System.Data.CommandType.Text;
            this._commandCollection[7] = new global::System.Data.OleDb.OleDbCommand();
            this._commandCollection[7].Connection = this.Connection;
            // Index 7 rewrites PREF_VAL for every user and group under one PREF_NAME whose current
            // value matches the given old value, ignoring case. Example: PREF_NAME 'P' with old
            // value 'abc' also changes rows holding 'ABC' or 'Abc'.
            this._commandCollection[7].CommandText = @"UPDATE DBA.USERDEFAULTS
SET PREF_VAL = ?
WHERE PREF_NAME = ? AND LOWER(PREF_VAL) = LOWER(?)";
            this._commandCollection[7].CommandType = global::System.Data.CommandType.Text;
            this._commandCollection[7].Parameters.Add(new global::System.Data.OleDb.OleDbParameter("PREF_VAL", global::System.Data.OleDb.OleDbType.VarChar, 0, global::System.Data.ParameterDirection.Input, 0, 0, "", global::System.Data.DataRowVersion.Current, false, null));
            this._commandCollection[7].Parameters.Add(new global::System.Data.OleDb.OleDbParameter("PREF_NAME", global::System.Data.OleDb.OleDbType.VarChar, 0, global::System.Data.ParameterDirection.Input, 0, 0, "", global::System.Data.DataRowVersion.Current, false, null));
            // This parameter is bound by hand like the others. Its position, not its name, ties it
            // to the third ?.
            this._commandCollection[7].Parameters.Add(new global::System.Data.OleDb.OleDbParameter("Original_PREF_VAL", global::System.Data.OleDb.OleDbType.VarChar, 0, global::System.Data.ParameterDirection.Input, 0, 0, "", global::System.Data.DataRowVersion.Current, false, null));
            this._commandCollection[8] = new global::System.Data.OleDb.OleDbCommand();
            this._commandCollection[8].Connection = this.Connection;
            // Index 8 has the same WHERE clause as the adapter's UpdateCommand but sets only
            // PREF_VAL. A null group argument matches a stored NULL or '' group.
            this._commandCollection[8].CommandText = @"UPDATE DBA.USERDEFAULTS
SET PREF_VAL = ?
WHERE USER_ID = ? AND PREF_NAME = ? AND COALESCE(PREF_GROUP, '') = COALESCE(CAST(? AS VARCHAR(20)), '')";
            this._commandCollection[8].CommandType = global::System.Data.CommandType.Text;
            this._commandCollection[8].Parameters.Add(new global::System.Data.OleDb.OleDbParameter("PREF_VAL", global::System.Data.OleDb.OleDbType.VarChar, 0, global::System.Data.ParameterDirection.Input, 0, 0, "", global::System.Data.DataRowVersion.Current, false, null));
            this._commandCollection[8].Parameters.Add(new global::System.Data.OleDb.OleDbParameter("Original_USER_ID", global::System.Data.OleDb.OleDbType.VarChar, 0, global::System.Data.ParameterDirection.Input, 0, 0, "", global::System.Data.DataRowVersion.Current, false, null));
            this._commandCollection[8].Parameters.Add(new global::System.Data.OleDb.OleDbParameter("Original_PREF_NAME", global::System.Data.OleDb.OleDbType.VarChar, 0, global::System.Data.ParameterDirection.Input, 0, 0, "", global::System.Data.DataRowVersion.Current, false, null));
            this._commandCollection[8].Parameters.Add(new global::System.Data.OleDb.OleDbParameter("Original_PREF_GROUP", global::System.Data.OleDb.OleDbType.VarChar, 0, global::System.Data.ParameterDirection.Input, 0, 0, "", global::System.Data.DataRowVersion.Current, false, null));
        }

        /// <summary>
        /// Puts command 0 on the shared adapter and binds the user. A null user becomes DBNull,
        /// which matches no row. Returns a new table with that user's rows. Fill opens a closed
        /// connection for the call and closes it again afterwards.
        /// </summary>
        public virtual PreferencesDataSet.UserDefaultsDataTable ListByCurrentUser(string USER_ID) {
            this.Adapter.SelectCommand = this.CommandCollection[0];
            if ((USER_ID == null)) {
                this.Adapter.SelectCommand.Parameters[0].Value = ((object)(global::System.DBNull.Value));
            }
            else {
                this.Adapter.SelectCommand.Parameters[0].Value = ((string)(USER_ID));
            }
            PreferencesDataSet.UserDefaultsDataTable dataTable = new PreferencesDataSet.UserDefaultsDataTable();
            this.Adapter.Fill(dataTable);
            return dataTable;
        }

        /// <summary>
        /// Runs the same query text as ListByCurrentUser, but through command 1.
        /// </summary>
        public virtual PreferencesDataSet.UserDefaultsDataTable ListByUserById(string USER_ID) {
            this.Adapter.SelectCommand = this.CommandCollection[1];
            if ((USER_ID == null)) {
                this.Adapter.SelectCommand.Parameters[0].Value = ((object)(global::System.DBNull.Value));
            }
            else {
                this.Adapter.SelectCommand.Parameters[0].Value = ((string)(USER_ID));
            }
            PreferencesDataSet.UserDefaultsDataTable dataTable = new PreferencesDataSet.UserDefaultsDataTable();
            this.Adapter.Fill(dataTable);
            return dataTable;
        }

        /// <summary>
        /// Binds the name to command 1's sibling at index 2 and returns matching rows from all
        /// users; a null name returns an empty table.
        /// </summary>
        public virtual PreferencesDataSet.UserDefaultsDataTable ListByPrefName(string PREF_NAME) {
            this.Adapter.SelectCommand = this.CommandCollection[2];
            if ((PREF_NAME == null)) {
                this.Adapter.SelectCommand.Parameters[0].Value = ((object)(global::System.DBNull.Value));
            }
            else {
                this.Adapter.SelectCommand.Parameters[0].Value = ((string)(PREF_NAME));
            }
            PreferencesDataSet.UserDefaultsDataTable dataTable = new PreferencesDataSet.UserDefaultsDataTable();
            this.Adapter.Fill(dataTable);
            return dataTable;
        }

        /// <summary>
        /// Uses command 3. A null group binds DBNull and returns an empty table, even when some
        /// rows have a NULL PREF_GROUP.
        /// </summary>
        public virtual PreferencesDataSet.UserDefaultsDataTable ListByPrefGroup(string PREF_GROUP) {
            this.Adapter.SelectCommand = this.CommandCollection[3];
            if ((PREF_GROUP == null)) {
                this.Adapter.SelectCommand.Parameters[0].Value = ((object)(global::System.DBNull.Value));
            }
            else {
                this.Adapter.SelectCommand.Parameters[0].Value = ((string)(PREF_GROUP));
            }
            PreferencesDataSet.UserDefaultsDataTable dataTable = new PreferencesDataSet.UserDefaultsDataTable();
            this.Adapter.Fill(dataTable);
            return dataTable;
        }

        /// <summary>
        /// Binds all three keys in the placeholder order USER_ID, PREF_NAME, PREF_GROUP. The
        /// returned table may hold zero or more rows, because nothing in the query limits the
        /// count.
        /// </summary>
        public virtual PreferencesDataSet.UserDefaultsDataTable GetPreferenceVal(string USER_ID, string PREF_NAME, string PREF_GROUP) {
            this.Adapter.SelectCommand = this.CommandCollection[4];
            if ((USER_ID == null)) {
                this.Adapter.SelectCommand.Parameters[0].Value = ((object)(global::System.DBNull.Value));
            }
            else {
                this.Adapter.SelectCommand.Parameters[0].Value = ((string)(USER_ID));
            }
            if ((PREF_NAME == null)) {
                this.Adapter.SelectCommand.Parameters[1].Value = ((object)(global::System.DBNull.Value));
            }
            else {
                this.Adapter.SelectCommand.Parameters[1].Value = ((string)(PREF_NAME));
            }
            if ((PREF_GROUP == null)) {
                this.Adapter.SelectCommand.Parameters[2].Value = ((object)(global::System.DBNull.Value));
            }
            else {
                this.Adapter.SelectCommand.Parameters[2].Value = ((string)(PREF_GROUP));
            }
            PreferencesDataSet.UserDefaultsDataTable dataTable = new PreferencesDataSet.UserDefaultsDataTable();
            this.Adapter.Fill(dataTable);
            return dataTable;
        }

        /// <summary>
        /// Returns at most the four fixed names in the fixed group for the given user, and fewer
        /// when some are not stored.
        /// </summary>
        public virtual PreferencesDataSet.UserDefaultsDataTable GetBillingData(string USER_ID) {
            this.Adapter.SelectCommand = this.CommandCollection[5];
            if ((USER_ID == null)) {
                this.Adapter.SelectCommand.Parameters[0].Value = ((object)(global::System.DBNull.Value));
            }
            else {
                this.Adapter.SelectCommand.Parameters[0].Value = ((string)(USER_ID));
            }
            PreferencesDataSet.UserDefaultsDataTable dataTable = new PreferencesDataSet.UserDefaultsDataTable();
            this.Adapter.Fill(dataTable);
            return dataTable;
        }

        /// <summary>
        /// Sets no parameter values because command 6 has none. The result is the same on every
        /// call until the table itself changes.
        /// </summary>
        public virtual PreferencesDataSet.UserDefaultsDataTable GetBillingFieldsLockedByCTSUser() {
            this.Adapter.SelectCommand = this.CommandCollection[6];
            PreferencesDataSet.UserDefaultsDataTable dataTable = new PreferencesDataSet.UserDefaultsDataTable();
            this.Adapter.Fill(dataTable);
            return dataTable;
        }

        /// <summary>
        /// Runs command 7 directly instead of through the adapter. It returns the number of
        /// affected rows, which can include rows of many users and groups.
        /// </summary>
        public virtual int UpdatePreferenceValue(string PREF_VAL, string PREF_NAME, string Original_PREF_VAL) {
            global::System.Data.OleDb.OleDbCommand command = this.CommandCollection[7];
            if ((PREF_VAL == null)) {
                command.Parameters[0].Value = ((object)(global::System.DBNull.Value));
            }
            else {
                command.Parameters[0].Value = ((string)(PREF_VAL));
            }
            if ((PREF_NAME == null)) {
                command.Parameters[1].Value = ((object)(global::System.DBNull.Value));
            }
            else {
                command.Parameters[1].Value = ((string)(PREF_NAME));
            }
            if ((Original_PREF_VAL == null)) {
                command.Parameters[2].Value = ((object)(global::System.DBNull.Value));
            }
            else {
                command.Parameters[2].Value = ((string)(Original_PREF_VAL));
            }
            // Records the prior state so that the finally block closes only a connection this
            // method opened. A connection the caller opened, for example for a transaction, stays
            // open.
            global::System.Data.ConnectionState previousConnectionState = command.Connection.State;
            // Tests the Open flag instead of comparing for equality, so any state that includes
            // Open skips the Open call.
            if (((command.Connection.State & global::System.Data.ConnectionState.Open) 
                        != global::System.Data.ConnectionState.Open)) {
                command.Connection.Open();
            }
            try {
                int returnValue = command.ExecuteNonQuery();
                return returnValue;
            }
            finally {
                if ((previousConnectionState == global::System.Data.ConnectionState.Closed)) {
                    command.Connection.Close();
                }
            }
        }

        /// <summary>
        /// Runs command 8 with the same open/close rule as UpdatePreferenceValue. It returns 0 when
        /// no row has the given key.
        /// </summary>
        public virtual int UpdateQuery(string PREF_VAL, string Original_USER_ID, string Original_PREF_NAME, string Original_PREF_GROUP) {
            global::System.Data.OleDb.OleDbCommand command = this.CommandCollection[8];
            if ((PREF_VAL == null)) {
                command.Parameters[0].Value = ((object)(global::System.DBNull.Value));
            }
            else {
                command.Parameters[0].Value = ((string)(PREF_VAL));
            }
            if ((Original_USER_ID == null)) {
                command.Parameters[1].Value = ((object)(global::System.DBNull.Value));
            }
            else {
                command.Parameters[1].Value = ((string)(Original_USER_ID));
            }
            if ((Original_PREF_NAME == null)) {
                command.Parameters[2].Value = ((object)(global::System.DBNull.Value));
            }
            else {
                command.Parameters[2].Value = ((string)(Original_PREF_NAME));
            }
            if ((Original_PREF_GROUP == null)) {
                command.Parameters[3].Value = ((object)(global::System.DBNull.Value));
            }
            else {
                command.Parameters[3].Value = ((string)(Original_PREF_GROUP));
            }
            global::System.Data.ConnectionState previousConnectionState = command.Connection.State;
            if (((command.Connection.State & global::System.Data.ConnectionState.Open) 
                        != global::System.Data.ConnectionState.Open)) {
                command.Connection.Open();
            }
            try {
                int returnValue = command.ExecuteNonQuery();
                return returnValue;
            }
            finally {
                if ((previousConnectionState == global::System.Data.ConnectionState.Closed)) {
                    command.Connection.Close();
                }
            }
        }

        /// <summary>
        /// Hands the table to the adapter. Added rows go through InsertCommand and modified rows
        /// through UpdateCommand, and the total number of affected rows is returned.
        /// </summary>
        public virtual int Update(PreferencesDataSet.UserDefaultsDataTable dataTable) {
            return this.Adapter.Update(dataTable);
        }

        /// <summary>
        /// Wraps the single row in a one-element array so it follows the same adapter path as a
        /// batch of rows.
        /// </summary>
        public virtual int Update(global::System.Data.DataRow dataRow) {
            return this.Adapter.Update(new global::System.Data.DataRow[] {
                        dataRow});
        }

        public virtual int Update(global::System.Data.DataRow[] dataRows) {
            return this.Adapter.Update(dataRows);
        }

        /// <summary>
        /// First moves every command onto the transaction's connection, then passes the
        /// transaction, the adapter and the command array to Utils.ApplyTransactionToCommands. The
        /// property is write-only. The transaction must not be null, because its Connection is read
        /// first.
        /// </summary>
        public OleDbTransaction Transaction {
            set {
                this.Connection = value.Connection;
                Utils.ApplyTransactionToCommands(value, Adapter, _commandCollection);
            }
        }

        /// <summary>
        /// Saves one row's PREF_VAL through UpdateQuery, keyed on the values the row was loaded
        /// with. USER_ID and PREF_NAME use a direct cast, so a DBNull original throws
        /// InvalidCastException. PREF_GROUP uses as, which turns DBNull into null and so relies on
        /// the COALESCE null match. A row with no Original version, such as a newly added row,
        /// throws when those values are read.
        /// </summary>
        public int UpdateRow(PreferencesDataSet.UserDefaultsRow row) {
            return this.UpdateQuery(row.IsPREF_VALNull() ? null : row.PREF_VAL,
                        ((string)(row["USER_ID", global::System.Data.DataRowVersion.Original])),
                        ((string)(row["PREF_NAME", global::System.Data.DataRowVersion.Original])),
                        (row["PREF_GROUP", global::System.Data.DataRowVersion.Original] as string));
        }

        /// <summary>
        /// Forwards to Update(dataTable), with the same insert and update behaviour and the same
        /// return count.
        /// </summary>
        public int UserDefaultsUpdate(PreferencesDataSet.UserDefaultsDataTable dataTable) {
            return this.Update(dataTable);
        }
    }
}
