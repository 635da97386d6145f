/*
 * Reads and writes rows of the DBA.ENTITYDEFAULTS table over OLE DB, where each row holds a named
 * default (DEF_GROUP, DEF_NAME, DEF_VAL) for an entity id and entity type. One adapter, one
 * connection and a nine-entry command array are built lazily on first use, and all of them share
 * that connection. The select methods point the adapter's SelectCommand at one array entry, bind
 * their arguments and fill a new EntityDefaultsDataTable. The delete and update methods run an
 * array entry directly and return the affected row count, while Update writes changed table rows
 * back through the adapter's own insert and update commands. Setting Connection or Transaction
 * rebinds every built command, so it should happen before any work that must run on that
 * connection or transaction.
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
    public partial class EntityDefaultsTableAdapter : global::System.ComponentModel.Component,
        global::PriraVik.Solbeno.Lorbevel.ApplicationEngine.DataAccess.Interface.IDataComponent {

        /// <summary>
        /// Created by InitAdapter on the first read of Adapter. It holds the table mapping and the
        /// insert and update commands, and each select method reassigns its SelectCommand, so that
        /// property reflects only the most recent query.
        /// </summary>
        private OleDbDataAdapter _adapter;

        /// <summary>
        /// Shared by the adapter's commands and by every entry of the command array. It stays null
        /// until Connection is first read or a caller assigns one.
        /// </summary>
        private OleDbConnection _connection;

        /// <summary>
        /// Holds nine parameterised commands at indices 0 to 8, all built together by
        /// InitCommandCollection. Each public query method uses one fixed index, so any reordering
        /// here must be matched in both places.
        /// </summary>
        private OleDbCommand[] _commandCollection;

        private bool _clearBeforeFill;

        /// <summary>
        /// Fill-clearing defaults to on for every new instance.
        /// </summary>
        public EntityDefaultsTableAdapter() {
            this.ClearBeforeFill = true;
        }

        /// <summary>
        /// Builds the adapter on first access. Because InitAdapter reads Connection, this also
        /// creates the default connection if none has been set yet.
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
        /// Reading this property creates a connection from the application settings on first use.
        /// Assigning it replaces the connection everywhere it is used.
        /// </summary>
        public OleDbConnection Connection {
            get {
                if ((this._connection == null)) {
                    this.InitConnection();
                }
                return this._connection;
            }
            set {
                // The field is stored first. Reading Adapter and CommandCollection below may build
                // them, and their builders read Connection, so they already pick up the new value.
                // SelectCommand is not touched here, but it is always one of the array entries, so
                // it follows through the loop.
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
                // Walks all nine entries so that every query method runs on the newly assigned
                // connection.
                for (int i = 0; (i < this.CommandCollection.Length); i = (i + 1)) {
                    if ((this.CommandCollection[i] != null)) {
                        this.CommandCollection[i].Connection = value;
                    }
                }
            }
        }

        /// <summary>
        /// Builds all nine commands the first time any of them is needed.
        /// </summary>
        protected OleDbCommand[] CommandCollection {
            get {
                if ((this._commandCollection == null)) {
                    this.InitCommandCollection();
                }
                return this._commandCollection;
            }
        }

        /// <summary>
        /// Only stores the flag. The query methods shown here each fill a freshly created table, so
        /// their results never contain rows from an earlier call.
        /// </summary>
        public bool ClearBeforeFill {
            get {
                return this._clearBeforeFill;
            }
            set {
                this._clearBeforeFill = value;
            }
        }

        private void InitAdapter() {
            this._adapter = new global::System.Data.OleDb.OleDbDataAdapter();
            // Fill names the first result set "Table". This mapping routes that result set into
            // the dataset table EntityDefaults, with each column keeping its own name.
            global::System.Data.Common.DataTableMapping tableMapping = new global::System.Data.Common.DataTableMapping();
            tableMapping.SourceTable = "Table";
            tableMapping.DataSetTable = "EntityDefaults";
            tableMapping.ColumnMappings.Add("ENTDEFS_ID", "ENTDEFS_ID");
            tableMapping.ColumnMappings.Add("ENT_ID", "ENT_ID");
            tableMapping.ColumnMappings.Add("ENT_TYPE", "ENT_TYPE");
            tableMapping.ColumnMappings.Add("DEF_GROUP", "DEF_GROUP");
            tableMapping.ColumnMappings.Add("DEF_NAME", "DEF_NAME");
            tableMapping.ColumnMappings.Add("DEF_VAL", "DEF_VAL");
            this._adapter.TableMappings.Add(tableMapping);
            // OLE DB binds the ? placeholders by position, not by parameter name. Parameters must
            // therefore be added in the same order as the ? marks in the SQL, and the source
            // column of each one ties it to a row column.
            this._adapter.InsertCommand = new global::System.Data.OleDb.OleDbCommand();
            this._adapter.InsertCommand.Connection = this.Connection;
            // The insert writes all six columns from each Added row's Current values, with
            // ENTDEFS_ID supplied by the row rather than by the database.
            this._adapter.InsertCommand.CommandText = "INSERT INTO DBA.ENTITYDEFAULTS (ENTDEFS_ID, ENT_ID, ENT_TYPE, DEF_GROUP, DEF_NAME, DEF_VAL) VALUES (?, ?, ?, ?, ?, ?)";
            this._adapter.InsertCommand.CommandType = global::System.Data.CommandType.Text;
            this._adapter.InsertCommand.Parameters.Add(new global::System.Data.OleDb.OleDbParameter("ENTDEFS_ID", global::System.Data.OleDb.OleDbType.Guid, 0, global::System.Data.ParameterDirection.Input, 0, 0, "ENTDEFS_ID", global::System.Data.DataRowVersion.Current, false, null));
            this._adapter.InsertCommand.Parameters.Add(new global::System.Data.OleDb.OleDbParameter("ENT_ID", global::System.Data.OleDb.OleDbType.Guid, 0, global::System.Data.ParameterDirection.Input, 0, 0, "ENT_ID", global::System.Data.DataRowVersion.Current, false, null));
            this._adapter.InsertCommand.Parameters.Add(new global::System.Data.OleDb.OleDbParameter("ENT_TYPE", global::System.Data.OleDb.OleDbType.VarChar, 0, global::System.Data.ParameterDirection.Input, 0, 0, "ENT_TYPE", global::System.Data.DataRowVersion.Current, false, null));
            this._adapter.InsertCommand.Parameters.Add(new global::System.Data.OleDb.OleDbParameter("DEF_GROUP", global::System.Data.OleDb.OleDbType.VarChar, 0, global::System.Data.ParameterDirection.Input, 0, 0, "DEF_GROUP", global::System.Data.DataRowVersion.Current, false, null));
            this._adapter.InsertCommand.Parameters.Add(new global::System.Data.OleDb.OleDbParameter("DEF_NAME", global::System.Data.OleDb.OleDbType.VarChar, 0, global::System.Data.ParameterDirection.Input, 0, 0, "DEF_NAME", global::System.Data.DataRowVersion.Current, false, null));
            this._adapter.InsertCommand.Parameters.Add(new global::System.Data.OleDb.OleDbParameter("DEF_VAL", global::System.Data.OleDb.OleDbType.VarChar, 0, global::System.Data.ParameterDirection.Input, 0, 0, "DEF_VAL", global::System.Data.DataRowVersion.Current, false, null));
            // The update writes all six columns from a Modified row's Current values and locates
            // the database row through the seventh parameter.
            this._adapter.UpdateCommand = new global::System.Data.OleDb.OleDbCommand();
            this._adapter.UpdateCommand.Connection = this.Connection;
            this._adapter.UpdateCommand.CommandText = "UPDATE DBA.ENTITYDEFAULTS SET ENTDEFS_ID = ?, ENT_ID = ?, ENT_TYPE = ?, DEF_GROUP = ?, DEF_NAME = ?, DEF_VAL = ? WHERE ((ENTDEFS_ID = ?))";
            this._adapter.UpdateCommand.CommandType = global::System.Data.CommandType.Text;
            this._adapter.UpdateCommand.Parameters.Add(new global::System.Data.OleDb.OleDbParameter("ENTDEFS_ID", global::System.Data.OleDb.OleDbType.Guid, 0, global::System.Data.ParameterDirection.Input, 0, 0, "ENTDEFS_ID", global::System.Data.DataRowVersion.Current, false, null));
            this._adapter.UpdateCommand.Parameters.Add(new global::System.Data.OleDb.OleDbParameter("ENT_ID", global::System.Data.OleDb.OleDbType.Guid, 0, global::System.Data.ParameterDirection.Input, 0, 0, "ENT_ID", global::System.Data.DataRowVersion.Current, false, null));
            this._adapter.UpdateCommand.Parameters.Add(new global::System.Data.OleDb.OleDbParameter("ENT_TYPE", global::System.Data.OleDb.OleDbType.VarChar, 0, global::System.Data.ParameterDirection.Input, 0, 0, "ENT_TYPE", global::System.Data.DataRowVersion.Current, false, null));
            this._adapter.UpdateCommand.Parameters.Add(new global::System.Data.OleDb.OleDbParameter("DEF_GROUP", global::System.Data.OleDb.OleDbType.VarChar, 0, global::System.Data.ParameterDirection.Input, 0, 0, "DEF_GROUP", global::System.Data.DataRowVersion.Current, false, null));
            this._adapter.UpdateCommand.Parameters.Add(new global::System.Data.OleDb.OleDbParameter("DEF_NAME", global::System.Data.OleDb.OleDbType.VarChar, 0, global::System.Data.ParameterDirection.Input, 0, 0, "DEF_NAME", global::System.Data.DataRowVersion.Current, false, null));
            this._adapter.UpdateCommand.Parameters.Add(new global::System.Data.OleDb.OleDbParameter("DEF_VAL", global::System.Data.OleDb.OleDbType.VarChar, 0, global::System.Data.ParameterDirection.Input, 0, 0, "DEF_VAL", global::System.Data.DataRowVersion.Current, false, null));
            // Reads the Original version of the key so that a row whose ENTDEFS_ID was edited is
            // still found. For example, if the key was changed from A to B after loading, the
            // statement runs SET ENTDEFS_ID = B WHERE ENTDEFS_ID = A.
            this._adapter.UpdateCommand.Parameters.Add(new global::System.Data.OleDb.OleDbParameter("Original_ENTDEFS_ID", global::System.Data.OleDb.OleDbType.Guid, 0, global::System.Data.ParameterDirection.Input, 0, 0, "ENTDEFS_ID", global::System.Data.DataRowVersion.Original, false, null));
        }

        private void InitConnection() {
            this._connection = new global::System.Data.OleDb.OleDbConnection();
            // Only the connection string is set here. The connection is opened later, either by
            // Fill or by the open and close logic in the non-query methods.
            this._connection.ConnectionString = global::PriraVik.Solbeno.Lorbevel.ApplicationEngine.DataAccess.Properties.Settings.Default.ConnectionString;
        }

        private void InitCommandCollection() {
            // The indices map as follows: 0 selects by entity id, 1 by name and type, 2 by name,
            // id and type, and 3 by name. Entries 4 to 7 are deletes and entry 8 rewrites values.
            this._commandCollection = new global::System.Data.OleDb.OleDbCommand[9];
            this._commandCollection[0] = new global::System.Data.OleDb.OleDbCommand();
            this._commandCollection[0].Connection = this.Connection;
            this._commandCollection[0].CommandText = @"SELECT ENTDEFS_ID, ENT_ID, ENT_TYPE, DEF_GROUP, DEF_NAME, DEF_VAL
FROM DBA.ENTITYDEFAULTS
WHERE ENT_ID = ?
ORDER BY DEF_GROUP, DEF_NAME";
            this._commandCollection[0].CommandType = global::System.Data.CommandType.Text;
            // These parameters have an empty source column because callers set their values
            // directly instead of taking them from a data row.
            this._commandCollection[0].Parameters.Add(new global::System.Data.OleDb.OleDbParameter("ENT_ID", global::System.Data.OleDb.OleDbType.Guid, 0, global::System.Data.ParameterDirection.Input, 0, 0, "", global::System.Data.DataRowVersion.Current, false, null));
            this._commandCollection[1] = new global::System.Data.OleDb.OleDbCommand();
            this._commandCollection[1].Connection = this.Connection;
            // This query has no ORDER BY clause, so rows come back in whatever order the database
            // returns them.
            this._commandCollection[1].CommandText = @"SELECT ENTDEFS_ID, ENT_ID, ENT_TYPE, DEF_GROUP, DEF_NAME, DEF_VAL
FROM DBA.ENTITYDEFAULTS
WHERE DEF_NAME = ? AND ENT_TYPE = ?";
            this._commandCollection[1].CommandType = global::System.Data.CommandType.Text;
            this._commandCollection[1].Parameters.Add(new global::System.Data.OleDb.OleDbParameter("DEF_NAME", global::System.Data.OleDb.OleDbType.VarChar, 0, global::System.Data.ParameterDirection.Input, 0, 0, "", global::System.Data.DataRowVersion.Current, false, null));
            this._commandCollection[1].Parameters.Add(new global::System.Data.OleDb.OleDbParameter("ENT_TYPE", global::System.Data.OleDb.OleDbType.VarChar, 0, global::System.Data.ParameterDirection.Input, 0, 0, "", global::System.Data.DataRowVersion.Current, false, null));
            this._commandCollection[2] = new global::System.Data.OleDb.OleDbCommand();
            this._commandCollection[2].Connection = this.Connection;
            this._commandCollection[2].CommandText = @"SELECT ENTDEFS_ID, ENT_ID, ENT_TYPE, DEF_GROUP, DEF_NAME, DEF_VAL
FROM DBA.ENTITYDEFAULTS
WHERE DEF_NAME = ? AND ENT_ID = ? AND ENT_TYPE = ?";
            this._commandCollection[2].CommandType = global::System.Data.CommandType.Text;
            this._commandCollection[2].Parameters.Add(new global::System.Data.OleDb.OleDbParameter("DEF_NAME", global::System.Data.OleDb.OleDbType.VarChar, 0, global::System.Data.ParameterDirection.Input, 0, 0, "", global::System.Data.DataRowVersion.Current, false, null));
            this._commandCollection[2].Parameters.Add(new global::System.Data.OleDb.OleDbParameter("ENT_ID", global::System.Data.OleDb.OleDbType.Guid, 0, global::System.Data.ParameterDirection.Input, 0, 0, "", global::System.Data.DataRowVersion.Current, false, null));
            this._commandCollection[2].Parameters.Add(new global::System.Data.OleDb.OleDbParameter("ENT_TYPE", global::System.Data.OleDb.OleDbType.VarChar, 0, global::System.Data.ParameterDirection.Input, 0, 0, "", global::System.Data.DataRowVersion.Current, false, null));
            this._commandCollection[3] = new global::System.Data.OleDb.OleDbCommand();
            this._commandCollection[3].Connection = this.Connection;
            // Orders the rows by type and then by entity id, so all rows sharing one default name
            // come back grouped by entity type.
            this._commandCollection[3].CommandText = @"SELECT ENTDEFS_ID, ENT_ID, ENT_TYPE, DEF_GROUP, DEF_NAME, DEF_VAL
FROM DBA.ENTITYDEFAULTS
WHERE DEF_NAME = ?
ORDER BY ENT_TYPE, ENT_ID";
            this._commandCollection[3].CommandType = global::System.Data.CommandType.Text;
            this._commandCollection[3].Parameters.Add(new global::System.Data.OleDb.OleDbParameter("DEF_NAME", global::System.Data.OleDb.OleDbType.VarChar, 0, global::System.Data.ParameterDirection.Input, 0, 0, "", global::System.Data.DataRowVersion.Current, false, null));
            this._commandCollection[4] = new global::System.Data.OleDb.OleDbCommand();
            this._commandCollection[4].Connection = this.Connection;
            // Removes a default for every entity of one type at once, matching on type, group and
            // name together.
            this._commandCollection[4].CommandText = @"DELETE FROM DBA.ENTITYDEFAULTS
WHERE ENT_TYPE = ? AND DEF_GROUP = ? AND DEF_NAME = ?";
            this._commandCollection[4].CommandType = global::System.Data.CommandType.Text;
            this._commandCollection[4].Parameters.Add(new global::System.Data.OleDb.OleDbParameter("ENT_TYPE", global::System.Data.OleDb.OleDbType.VarChar, 0, global::System.Data.ParameterDirection.Input, 0, 0, "", global::System.Data.DataRowVersion.Current, false, null));
            this._commandCollection[4].Parameters.Add(new global::System.Data.OleDb.OleDbParameter("DEF_GROUP", global::System.Data.OleDb.OleDbType.VarChar, 0, global::System.Data.ParameterDirection.Input, 0, 0, "", global::System.Data.DataRowVersion.Current, false, null));
            this._commandCollection[4].Parameters.Add(new global::System.Data.OleDb.OleDbParameter("DEF_NAME", global::System.Data.OleDb.OleDbType.VarChar, 0, global::System.Data.ParameterDirection.Input, 0, 0, "", global::System.Data.DataRowVersion.Current, false, null));
            this._commandCollection[5] = new global::System.Data.OleDb.OleDbCommand();
            this._commandCollection[5].Connection = this.Connection;
            // Compares the text form of the GUID column with the lowercased argument. VARCHAR(36)
            // fits the hyphenated GUID form (32 hex digits plus four hyphens), so an argument in
            // another layout, such as one wrapped in braces (38 characters), will not match.
            this._commandCollection[5].CommandText = @"DELETE FROM DBA.ENTITYDEFAULTS
WHERE CAST(ENT_ID AS VARCHAR(36)) = LOWER(?)";
            this._commandCollection[5].CommandType = global::System.Data.CommandType.Text;
            this._commandCollection[5].Parameters.Add(new global::System.Data.OleDb.OleDbParameter("ENT_ID", global::System.Data.OleDb.OleDbType.VarChar, 0, global::System.Data.ParameterDirection.Input, 0, 0, "", global::System.Data.DataRowVersion.Current, false, null));
            this._commandCollection[6] = new global::System.Data.OleDb.OleDbCommand();
            this._commandCollection[6].Connection = this.Connection;
            // Requires an exact DEF_VAL match, so differences in letter case prevent a match.
            this._commandCollection[6].CommandText = @"DELETE FROM DBA.ENTITYDEFAULTS
WHERE DEF_VAL = ?";
            this._commandCollection[6].CommandType = global::System.Data.CommandType.Text;
            this._commandCollection[6].Parameters.Add(new global::System.Data.OleDb.OleDbParameter("DEF_VAL", global::System.Data.OleDb.OleDbType.VarChar, 0, global::System.Data.ParameterDirection.Input, 0, 0, "", global::System.Data.DataRowVersion.Current, false, null));
            this._commandCollection[7] = new global::System.Data.OleDb.OleDbCommand();
            this._commandCollection[7].Connection = this.Connection;
            // Applies LOWER to both sides, so "ABC" and "abc" match. Entry 6 is the case-sensitive
            // counterpart.
            this._commandCollection[7].CommandText = @"DELETE FROM DBA.ENTITYDEFAULTS
WHERE LOWER(DEF_VAL) = LOWER(?)";
            this._commandCollection[7].CommandType = global::System.Data.CommandType.Text;
            this._commandCollection[7].Parameters.Add(new global::System.Data.OleDb.OleDbParameter("DEF_VAL", global::System.Data.OleDb.OleDbType.VarChar, 0, global::System.Data.ParameterDirection.Input, 0, 0, "", global::System.Data.DataRowVersion.Current, false, null));
            this._commandCollection[8] = new global::System.Data.OleDb.OleDbCommand();
            this._commandCollection[8].Connection = this.Connection;
            // Rewrites the value of every row with the given name whose value matches the old one
            // ignoring case. Rows with other names are left unchanged even when their value
            // matches.
            this._commandCollection[8].CommandText = @"UPDATE DBA.ENTITYDEFAULTS
SET DEF_VAL = ?
WHERE DEF_NAME = ? AND LOWER(DEF_VAL) = LOWER(?)";
            this._commandCollection[8].CommandType = global::System.Data.CommandType.Text;
            this._commandCollection[8].Parameters.Add(new global::System.Data.OleDb.OleDbParameter("DEF_VAL", global::System.Data.OleDb.OleDbType.VarChar, 0, global::System.Data.ParameterDirection.Input, 0, 0, "", global::System.Data.DataRowVersion.Current, false, null));
            this._commandCollection[8].Parameters.Add(new global::System.Data.OleDb.OleDbParameter("DEF_NAME", global::System.Data.OleDb.OleDbType.VarChar, 0, global::System.Data.ParameterDirection.Input, 0, 0, "", global::System.Data.DataRowVersion.Current, false, null));
            // Although it is named Original_DEF_VAL, this parameter reads the Current version,
            // because callers set the value directly. Its positional order is new value, name and
            // then old value.
            this._commandCollection[8].Parameters.Add(new global::System.Data.OleDb.OleDbParameter("Original_DEF_VAL", global::System.Data.OleDb.OleDbType.VarChar, 0, global::System.Data.ParameterDirection.Input, 0, 0, "", global::System.Data.DataRowVersion.Current, false, null));
        }

        public virtual PreferencesDataSet.EntityDefaultsDataTable ListByEntityId(global::System.Guid ENT_ID) {
            // Swaps the shared SelectCommand. Parameter values stay on the command object after
            // the call, so each call must set all of them again.
            this.Adapter.SelectCommand = this.CommandCollection[0];
            // A Guid argument can never be null, so this parameter is always bound to a real
            // value, unlike the string parameters.
            this.Adapter.SelectCommand.Parameters[0].Value = ((global::System.Guid)(ENT_ID));
            PreferencesDataSet.EntityDefaultsDataTable dataTable = new PreferencesDataSet.EntityDefaultsDataTable();
            // Fill opens the connection when it is closed and closes it again afterwards, leaving
            // an already open connection open.
            this.Adapter.Fill(dataTable);
            return dataTable;
        }

        /// <summary>
        /// Returns the rows whose DEF_NAME and ENT_TYPE both match, across all entities.
        /// </summary>
        public virtual PreferencesDataSet.EntityDefaultsDataTable GetEntityDefaultValue(string DEF_NAME, string ENT_TYPE) {
            this.Adapter.SelectCommand = this.CommandCollection[1];
            // A null string is sent as DBNull. Under standard SQL a comparison with NULL is never
            // true, so a null argument yields an empty table rather than rows with null columns.
            if ((DEF_NAME == null)) {
                this.Adapter.SelectCommand.Parameters[0].Value = ((object)(global::System.DBNull.Value));
            }
            else {
                this.Adapter.SelectCommand.Parameters[0].Value = ((string)(DEF_NAME));
            }
            if ((ENT_TYPE == null)) {
                this.Adapter.SelectCommand.Parameters[1].Value = ((object)(global::System.DBNull.Value));
            }
            else {
                this.Adapter.SelectCommand.Parameters[1].Value = ((string)(ENT_TYPE));
            }
            PreferencesDataSet.EntityDefaultsDataTable dataTable = new PreferencesDataSet.EntityDefaultsDataTable();
            this.Adapter.Fill(dataTable);
            return dataTable;
        }

        /// <summary>
        /// Narrows GetEntityDefaultValue to a single entity. The parameters must be bound in the
        /// order name, id, type, to match the ? marks of command 2.
        /// </summary>
        public virtual PreferencesDataSet.EntityDefaultsDataTable GetEntityDefaultValueByEntityId(string DEF_NAME, global::System.Guid ENT_ID, string ENT_TYPE) {
            this.Adapter.SelectCommand = this.CommandCollection[2];
            if ((DEF_NAME == null)) {
                this.Adapter.SelectCommand.Parameters[0].Value = ((object)(global::System.DBNull.Value));
            }
            else {
                this.Adapter.SelectCommand.Parameters[0].Value = ((string)(DEF_NAME));
            }
            this.Adapter.SelectCommand.Parameters[1].Value = ((global::System.Guid)(ENT_ID));
            if ((ENT_TYPE == null)) {
                this.Adapter.SelectCommand.Parameters[2].Value = ((object)(global::System.DBNull.Value));
            }
            else {
                this.Adapter.SelectCommand.Parameters[2].Value = ((string)(ENT_TYPE));
            }
            PreferencesDataSet.EntityDefaultsDataTable dataTable = new PreferencesDataSet.EntityDefaultsDataTable();
            this.Adapter.Fill(dataTable);
            return dataTable;
        }

        /// <summary>
        /// Lists every entity's row for one default name, ordered by type and then id.
        /// </summary>
        public virtual PreferencesDataSet.EntityDefaultsDataTable ListByDefName(string DEF_NAME) {
            this.Adapter.SelectCommand = this.CommandCollection[3];
            if ((DEF_NAME == null)) {
                this.Adapter.SelectCommand.Parameters[0].Value = ((object)(global::System.DBNull.Value));
            }
            else {
                this.Adapter.SelectCommand.Parameters[0].Value = ((string)(DEF_NAME));
            }
            PreferencesDataSet.EntityDefaultsDataTable dataTable = new PreferencesDataSet.EntityDefaultsDataTable();
            this.Adapter.Fill(dataTable);
            return dataTable;
        }

        /// <summary>
        /// Deletes the rows matching type, group and name across all entities and returns the
        /// affected count, which is 0 when nothing matched.
        /// </summary>
        public virtual int EntityDefaultsTableDelete(string ENT_TYPE, string DEF_GROUP, string DEF_NAME) {
            global::System.Data.OleDb.OleDbCommand command = this.CommandCollection[4];
            if ((ENT_TYPE == null)) {
                command.Parameters[0].Value = ((object)(global::System.DBNull.Value));
            }
            else {
                command.Parameters[0].Value = ((string)(ENT_TYPE));
            }
            if ((DEF_GROUP == null)) {
                command.Parameters[1].Value = ((object)(global::System.DBNull.Value));
            }
            else {
                command.Parameters[1].Value = ((string)(DEF_GROUP));
            }
            if ((DEF_NAME == null)) {
                command.Parameters[2].Value = ((object)(global::System.DBNull.Value));
            }
            else {
                command.Parameters[2].Value = ((string)(DEF_NAME));
            }
            // The state is captured before opening so that the finally block can restore it
            // afterwards.
            global::System.Data.ConnectionState previousConnectionState = command.Connection.State;
            // Tests the Open flag bitwise, so the connection is opened only when it is not already
            // open, for example when a caller holds it open for a transaction.
            if (((command.Connection.State & global::System.Data.ConnectionState.Open) 
                        != global::System.Data.ConnectionState.Open)) {
                command.Connection.Open();
            }
            try {
                int returnValue = command.ExecuteNonQuery();
                return returnValue;
            }
            finally {
                // The connection is closed only if this method opened it. A connection that the
                // caller opened stays open even when ExecuteNonQuery throws.
                if ((previousConnectionState == global::System.Data.ConnectionState.Closed)) {
                    command.Connection.Close();
                }
            }
        }

        /// <summary>
        /// Takes the id as a string, not a Guid, because command 5 compares text. A Guid value
        /// should be passed in its 36-character hyphenated form.
        /// </summary>
        public virtual int DeleteByEntityId(string ENT_ID) {
            global::System.Data.OleDb.OleDbCommand command = this.CommandCollection[5];
            if ((ENT_ID == null)) {
                command.Parameters[0].Value = ((object)(global::System.DBNull.Value));
            }
            else {
                command.Parameters[0].Value = ((string)(ENT_ID));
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
        /// Deletes the rows whose value equals DEF_VAL exactly, including case.
        /// DeleteByDefaultValue is the case-insensitive variant.
        /// </summary>
        public virtual int DeleteByEntityVal(string DEF_VAL) {
            global::System.Data.OleDb.OleDbCommand command = this.CommandCollection[6];
            if ((DEF_VAL == null)) {
                command.Parameters[0].Value = ((object)(global::System.DBNull.Value));
            }
            else {
                command.Parameters[0].Value = ((string)(DEF_VAL));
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
        /// Deletes the rows whose value equals DEF_VAL ignoring case and returns the count. Rows of
        /// every name and entity are affected.
        /// </summary>
        public virtual int DeleteByDefaultValue(string DEF_VAL) {
            global::System.Data.OleDb.OleDbCommand command = this.CommandCollection[7];
            if ((DEF_VAL == null)) {
                command.Parameters[0].Value = ((object)(global::System.DBNull.Value));
            }
            else {
                command.Parameters[0].Value = ((string)(DEF_VAL));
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
        /// Runs command 8 and returns the number of rows rewritten. If Original_DEF_VAL is null, no
        /// row matches and the result is 0.
        /// </summary>
        public virtual int UpdateEntityValueQuery(string DEF_VAL, string DEF_NAME, string Original_DEF_VAL) {
            global::System.Data.OleDb.OleDbCommand command = this.CommandCollection[8];
            if ((DEF_VAL == null)) {
                command.Parameters[0].Value = ((object)(global::System.DBNull.Value));
            }
            else {
                command.Parameters[0].Value = ((string)(DEF_VAL));
            }
            if ((DEF_NAME == null)) {
                command.Parameters[1].Value = ((object)(global::System.DBNull.Value));
            }
            else {
                command.Parameters[1].Value = ((string)(DEF_NAME));
            }
            if ((Original_DEF_VAL == null)) {
                command.Parameters[2].Value = ((object)(global::System.DBNull.Value));
            }
            else {
                command.Parameters[2].Value = ((string)(Original_DEF_VAL));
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
        /// Sends Added rows through InsertCommand and Modified rows through UpdateCommand. It
        /// returns the number of rows written, and the adapter opens and closes the connection as
        /// Fill does.
        /// </summary>
        public virtual int Update(PreferencesDataSet.EntityDefaultsDataTable dataTable) {
            return this.Adapter.Update(dataTable);
        }

        /// <summary>
        /// Write-only. It moves every command onto the transaction's connection and then applies
        /// the transaction to them.
        /// </summary>
        public OleDbTransaction Transaction {
            set {
                // Must come first. The Connection setter builds the adapter and the command array
                // if they are missing, so the _commandCollection field passed on the next line is
                // already populated.
                this.Connection = value.Connection;
                // Passes the backing field rather than the CommandCollection property. The
                // preceding assignment is what guarantees that the field is not null.
                Utils.ApplyTransactionToCommands(value, Adapter, _commandCollection);
            }
        }

        /// <summary>
        /// Delegates to Update, so an override of Update also changes the behaviour of this method.
        /// </summary>
        public int UpdateTable(PreferencesDataSet.EntityDefaultsDataTable dataTable) {
            return this.Update(dataTable);
        }

        /// <summary>
        /// Replaces the value oldValue by newValue in the defaults named defaultName, and returns
        /// the number of defaults changed.
        /// </summary>
        public int UpdateEntityValue(global::System.Guid newValue, string defaultName, global::System.Guid oldValue) {
            // Guid.ToString() yields the lowercase hyphenated 36-character form. Because command 8
            // applies LOWER to both sides, a stored value written in uppercase still matches
            // oldValue. For example, a stored "AB12…" matches an oldValue that prints as "ab12…",
            // and the row is then set to newValue's lowercase text.
            return this.UpdateEntityValueQuery(newValue.ToString(), defaultName, oldValue.ToString());
        }
    }
}
