/*
 * Reads and writes rows of the DBA.RECIPIENTGROUP table through OLE DB, filling typed
 * RecipientGroup tables and sending their changes back. The connection, the data adapter with its
 * insert, update and delete commands, and an array of six query commands are each built on first
 * use and bound to one shared connection. Each fill method points the adapter's SelectCommand at
 * one slot of that array, writes its parameter values into it and fills a new table, so the slots
 * and their parameter order must stay in step with the methods that use them.
 */
namespace PriraVik.Solbeno.Lorbevel.ApplicationEngine.DataAccess.DataSets.RecipientGroupDataSetTableAdapters {
    using System;
    using System.Data;
    using System.Data.OleDb;
    using PriraVik.Solbeno.Lorbevel.ApplicationEngine.DataAccess.CommonLogic;
    using PriraVik.Solbeno.Lorbevel.ApplicationEngine.DataAccess.Interface;
    
    
    /// <summary>
    ///Represents the connection and commands used to retrieve and save data.
    ///</summary>
    [global::System.ComponentModel.DesignerCategoryAttribute("code")]
    [global::System.ComponentModel.ToolboxItem(true)]
    [global::System.ComponentModel.DataObjectAttribute(true)]
    [global::System.ComponentModel.DesignerAttribute("Microsoft.VSDesigner.DataSource.Design.TableAdapterDesigner, Microsoft.VSDesigner" +
        ", Version=10.0.0.0, Culture=neutral, PublicKeyToken=b03f5f7f11d50a3a")]
    [global::System.ComponentModel.Design.HelpKeywordAttribute("vs.data.TableAdapter")]
    public partial class RecipientGroupTableAdapter : global::System.ComponentModel.Component,
        IDataComponent,
        IPriraVikKeyTableAdapter<RecipientGroupDataSet.RecipientGroupDataTable, RecipientGroupDataSet.RecipientGroupRow> {
        /// <summary>
        /// Created by InitAdapter on the first read of Adapter; it holds the table mapping and the
        /// insert, update and delete commands, and every fill method reassigns its SelectCommand.
        /// </summary>
        private global::System.Data.OleDb.OleDbDataAdapter _adapter;
        /// <summary>
        /// Null until Connection is first read, which builds it from the settings, or until a
        /// caller sets it; every command of the adapter and of the array points at it.
        /// </summary>
        private global::System.Data.OleDb.OleDbConnection _connection;
        /// <summary>
        /// Six commands, indexed 0 to 5 in the order List, ListByVisibility, ListTemp, Detail,
        /// DetailByCode, DeleteQuery; built on the first read of CommandCollection.
        /// </summary>
        private global::System.Data.OleDb.OleDbCommand[] _commandCollection;
        private bool _clearBeforeFill;
        public RecipientGroupTableAdapter() {
            // Nothing touches the database here: the connection, adapter and commands are created
            // only when first read.
            this.ClearBeforeFill = true;
        }
        private global::System.Data.OleDb.OleDbDataAdapter Adapter {
            get {
                if ((this._adapter == null)) {
                    this.InitAdapter();
                }
                return this._adapter;
            }
        }
        /// <summary>
        /// On a new instance this creates the connection from the settings: a connectionStrings
        /// entry or appSettings key of the settings' name or "ConnectionString", else the built-in
        /// default. The connection is not opened here.
        /// </summary>
        public global::System.Data.OleDb.OleDbConnection Connection {
            get {
                if ((this._connection == null)) {
                    this.InitConnection();
                }
                return this._connection;
            }
            set {
                // The field is set before Adapter and CommandCollection are read below, because on
                // a fresh instance reading them builds the adapter and commands from
                // this.Connection; this way they pick up the new connection instead of creating
                // one from the settings.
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
                // Goes through CommandCollection rather than the field, so the query commands
                // exist and are bound to the new connection even if no query has run yet.
                for (int i = 0; (i < this.CommandCollection.Length); i = (i + 1)) {
                    if ((this.CommandCollection[i] != null)) {
                        this.CommandCollection[i].Connection = value;
                    }
                }
            }
        }
        public global::System.Data.OleDb.OleDbTransaction Transaction {
            set {
                // Setting the connection first rebinds every command and, through
                // CommandCollection, creates the command array, so the _commandCollection field
                // passed next is not null. The value must not be null, as its Connection is read
                // at once.
                this.Connection = value.Connection;
                Utils.ApplyTransactionToCommands(value, this.Adapter, this._commandCollection);
            }
        }
        protected global::System.Data.OleDb.OleDbCommand[] CommandCollection {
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
        private void InitAdapter() {
            this._adapter = new global::System.Data.OleDb.OleDbDataAdapter();
            global::System.Data.Common.DataTableMapping tableMapping = new global::System.Data.Common.DataTableMapping();
            // Fill results arrive as the source table "Table" and are mapped onto the typed table
            // named RecipientGroup, the name Update(RecipientGroupDataSet) passes; each column
            // keeps its database name.
            tableMapping.SourceTable = "Table";
            tableMapping.DataSetTable = "RecipientGroup";
            tableMapping.ColumnMappings.Add("RECIPIENTGROUP_ID", "RECIPIENTGROUP_ID");
            tableMapping.ColumnMappings.Add("CODE", "CODE");
            tableMapping.ColumnMappings.Add("DESCRIP", "DESCRIP");
            tableMapping.ColumnMappings.Add("GROUPNR", "GROUPNR");
            tableMapping.ColumnMappings.Add("USERID", "USERID");
            tableMapping.ColumnMappings.Add("VISIBILITY", "VISIBILITY");
            tableMapping.ColumnMappings.Add("TEMP_FLAG", "TEMP_FLAG");
            tableMapping.ColumnMappings.Add("RG_MODIF", "RG_MODIF");
            this._adapter.TableMappings.Add(tableMapping);
            // The Update overloads pick these commands by each row's state: Added rows run the
            // insert, Modified rows the update and Deleted rows the delete.
            this._adapter.DeleteCommand = new global::System.Data.OleDb.OleDbCommand();
            this._adapter.DeleteCommand.Connection = this.Connection;
            this._adapter.DeleteCommand.CommandText = @"DELETE FROM DBA.RECIPIENTGROUP
WHERE RECIPIENTGROUP_ID = ?";
            this._adapter.DeleteCommand.CommandType = global::System.Data.CommandType.Text;
            // Deletes by the id the row had when it was loaded (Original version), so the stored
            // row is found even if the id was changed in memory.
            this._adapter.DeleteCommand.Parameters.Add(new global::System.Data.OleDb.OleDbParameter("Original_RECIPIENTGROUP_ID", global::System.Data.OleDb.OleDbType.Guid, 0, global::System.Data.ParameterDirection.Input, 0, 0, "RECIPIENTGROUP_ID", global::System.Data.DataRowVersion.Original, false, null));
            this._adapter.InsertCommand = new global::System.Data.OleDb.OleDbCommand();
            this._adapter.InsertCommand.Connection = this.Connection;
            this._adapter.InsertCommand.CommandText = @"INSERT INTO DBA.RECIPIENTGROUP (RECIPIENTGROUP_ID, CODE, DESCRIP, GROUPNR, USERID, VISIBILITY, TEMP_FLAG, RG_MODIF)
VALUES (?, ?, ?, ?, ?, ?, ?, ?)";
            this._adapter.InsertCommand.CommandType = global::System.Data.CommandType.Text;
            // OLE DB binds the ? marks by position, not by name, so parameters are added in
            // exactly the order of the SQL column list; reordering either side alone would put
            // values into the wrong columns.
            this._adapter.InsertCommand.Parameters.Add(new global::System.Data.OleDb.OleDbParameter("RECIPIENTGROUP_ID", global::System.Data.OleDb.OleDbType.Guid, 0, global::System.Data.ParameterDirection.Input, 0, 0, "RECIPIENTGROUP_ID", global::System.Data.DataRowVersion.Current, false, null));
            this._adapter.InsertCommand.Parameters.Add(new global::System.Data.OleDb.OleDbParameter("CODE", global::System.Data.OleDb.OleDbType.VarChar, 0, global::System.Data.ParameterDirection.Input, 0, 0, "CODE", global::System.Data.DataRowVersion.Current, false, null));
            this._adapter.InsertCommand.Parameters.Add(new global::System.Data.OleDb.OleDbParameter("DESCRIP", global::System.Data.OleDb.OleDbType.VarChar, 0, global::System.Data.ParameterDirection.Input, 0, 0, "DESCRIP", global::System.Data.DataRowVersion.Current, false, null));
            this._adapter.InsertCommand.Parameters.Add(new global::System.Data.OleDb.OleDbParameter("GROUPNR", global::System.Data.OleDb.OleDbType.Numeric, 0, global::System.Data.ParameterDirection.Input, 0, 0, "GROUPNR", global::System.Data.DataRowVersion.Current, false, null));
            this._adapter.InsertCommand.Parameters.Add(new global::System.Data.OleDb.OleDbParameter("USERID", global::System.Data.OleDb.OleDbType.VarChar, 0, global::System.Data.ParameterDirection.Input, 0, 0, "USERID", global::System.Data.DataRowVersion.Current, false, null));
            this._adapter.InsertCommand.Parameters.Add(new global::System.Data.OleDb.OleDbParameter("VISIBILITY", global::System.Data.OleDb.OleDbType.VarChar, 0, global::System.Data.ParameterDirection.Input, 0, 0, "VISIBILITY", global::System.Data.DataRowVersion.Current, false, null));
            this._adapter.InsertCommand.Parameters.Add(new global::System.Data.OleDb.OleDbParameter("TEMP_FLAG", global::System.Data.OleDb.OleDbType.Boolean, 0, global::System.Data.ParameterDirection.Input, 0, 0, "TEMP_FLAG", global::System.Data.DataRowVersion.Current, false, null));
            this._adapter.InsertCommand.Parameters.Add(new global::System.Data.OleDb.OleDbParameter("RG_MODIF", global::System.Data.OleDb.OleDbType.DBTimeStamp, 0, global::System.Data.ParameterDirection.Input, 0, 0, "RG_MODIF", global::System.Data.DataRowVersion.Current, false, null));
            this._adapter.UpdateCommand = new global::System.Data.OleDb.OleDbCommand();
            this._adapter.UpdateCommand.Connection = this.Connection;
            this._adapter.UpdateCommand.CommandText = @"UPDATE DBA.RECIPIENTGROUP
SET RECIPIENTGROUP_ID = ?, CODE = ?, DESCRIP = ?, GROUPNR = ?, USERID = ?, VISIBILITY = ?, TEMP_FLAG = ?, RG_MODIF = ?
WHERE RECIPIENTGROUP_ID = ?";
            this._adapter.UpdateCommand.CommandType = global::System.Data.CommandType.Text;
            // The SET part takes each column's Current value, the id included, while the last
            // parameter in WHERE takes the id's Original value, so changing a row's id in memory
            // rewrites the stored id. If no row matches, the adapter raises a concurrency
            // exception rather than returning zero.
            this._adapter.UpdateCommand.Parameters.Add(new global::System.Data.OleDb.OleDbParameter("RECIPIENTGROUP_ID", global::System.Data.OleDb.OleDbType.Guid, 0, global::System.Data.ParameterDirection.Input, 0, 0, "RECIPIENTGROUP_ID", global::System.Data.DataRowVersion.Current, false, null));
            this._adapter.UpdateCommand.Parameters.Add(new global::System.Data.OleDb.OleDbParameter("CODE", global::System.Data.OleDb.OleDbType.VarChar, 0, global::System.Data.ParameterDirection.Input, 0, 0, "CODE", global::System.Data.DataRowVersion.Current, false, null));
            this._adapter.UpdateCommand.Parameters.Add(new global::System.Data.OleDb.OleDbParameter("DESCRIP", global::System.Data.OleDb.OleDbType.VarChar, 0, global::System.Data.ParameterDirection.Input, 0, 0, "DESCRIP", global::System.Data.DataRowVersion.Current, false, null));
            this._adapter.UpdateCommand.Parameters.Add(new global::System.Data.OleDb.OleDbParameter("GROUPNR", global::System.Data.OleDb.OleDbType.Numeric, 0, global::System.Data.ParameterDirection.Input, 0, 0, "GROUPNR", global::System.Data.DataRowVersion.Current, false, null));
            this._adapter.UpdateCommand.Parameters.Add(new global::System.Data.OleDb.OleDbParameter("USERID", global::System.Data.OleDb.OleDbType.VarChar, 0, global::System.Data.ParameterDirection.Input, 0, 0, "USERID", global::System.Data.DataRowVersion.Current, false, null));
            this._adapter.UpdateCommand.Parameters.Add(new global::System.Data.OleDb.OleDbParameter("VISIBILITY", global::System.Data.OleDb.OleDbType.VarChar, 0, global::System.Data.ParameterDirection.Input, 0, 0, "VISIBILITY", global::System.Data.DataRowVersion.Current, false, null));
            this._adapter.UpdateCommand.Parameters.Add(new global::System.Data.OleDb.OleDbParameter("TEMP_FLAG", global::System.Data.OleDb.OleDbType.Boolean, 0, global::System.Data.ParameterDirection.Input, 0, 0, "TEMP_FLAG", global::System.Data.DataRowVersion.Current, false, null));
            this._adapter.UpdateCommand.Parameters.Add(new global::System.Data.OleDb.OleDbParameter("RG_MODIF", global::System.Data.OleDb.OleDbType.DBTimeStamp, 0, global::System.Data.ParameterDirection.Input, 0, 0, "RG_MODIF", global::System.Data.DataRowVersion.Current, false, null));
            this._adapter.UpdateCommand.Parameters.Add(new global::System.Data.OleDb.OleDbParameter("Original_RECIPIENTGROUP_ID", global::System.Data.OleDb.OleDbType.Guid, 0, global::System.Data.ParameterDirection.Input, 0, 0, "RECIPIENTGROUP_ID", global::System.Data.DataRowVersion.Original, false, null));
        }
        private void InitConnection() {
            this._connection = new global::System.Data.OleDb.OleDbConnection();
            // The connection string is read once, when the connection is first needed.
            this._connection.ConnectionString = global::PriraVik.Solbeno.Lorbevel.ApplicationEngine.DataAccess.Properties.Settings.Default.ConnectionString;
        }
        private void InitCommandCollection() {
            // Slots: 0 permanent groups, 1 permanent groups visible to a given group or user, 2
            // temporary groups, 3 one group by id, 4 groups by exact code, 5 delete by id.
            // Permanent means TEMP_FLAG = 0 and temporary TEMP_FLAG = 1.
            this._commandCollection = new global::System.Data.OleDb.OleDbCommand[6];
            this._commandCollection[0] = new global::System.Data.OleDb.OleDbCommand();
            this._commandCollection[0].Connection = this.Connection;
            this._commandCollection[0].CommandText = @"SELECT RECIPIENTGROUP_ID, CODE, DESCRIP, GROUPNR, USERID, VISIBILITY, TEMP_FLAG, RG_MODIF
FROM DBA.RECIPIENTGROUP
WHERE TEMP_FLAG = 0
ORDER BY CODE";
            this._commandCollection[0].CommandType = global::System.Data.CommandType.Text;
            this._commandCollection[1] = new global::System.Data.OleDb.OleDbCommand();
            this._commandCollection[1].Connection = this.Connection;
            // A row is returned when VISIBILITY is 'A', or 'G' with GROUPNR equal to the first
            // parameter, or 'U' with USERID equal to the second. For group 3 and user "U1", a 'G'
            // row of group 3 and a 'U' row of U1 match, while a 'G' row of group 4 does not.
            this._commandCollection[1].CommandText = @"SELECT RECIPIENTGROUP_ID, CODE, DESCRIP, GROUPNR, USERID, VISIBILITY, TEMP_FLAG, RG_MODIF
FROM DBA.RECIPIENTGROUP
WHERE TEMP_FLAG = 0 AND ((VISIBILITY = 'A') OR ((VISIBILITY = 'G') AND (GROUPNR = ?)) OR ((VISIBILITY = 'U') AND (USERID = ?)))
ORDER BY CODE";
            this._commandCollection[1].CommandType = global::System.Data.CommandType.Text;
            // Group number first, user id second, matching the two ? marks of the WHERE clause;
            // ListByVisibility writes them by index 0 and 1.
            this._commandCollection[1].Parameters.Add(new global::System.Data.OleDb.OleDbParameter("GROUPNR", global::System.Data.OleDb.OleDbType.Numeric, 0, global::System.Data.ParameterDirection.Input, 0, 0, "GROUPNR", global::System.Data.DataRowVersion.Current, false, null));
            this._commandCollection[1].Parameters.Add(new global::System.Data.OleDb.OleDbParameter("USERID", global::System.Data.OleDb.OleDbType.VarChar, 0, global::System.Data.ParameterDirection.Input, 0, 0, "USERID", global::System.Data.DataRowVersion.Current, false, null));
            this._commandCollection[2] = new global::System.Data.OleDb.OleDbCommand();
            this._commandCollection[2].Connection = this.Connection;
            // No ORDER BY here, unlike slots 0 and 1, so temporary groups come back in whatever
            // order the database returns them.
            this._commandCollection[2].CommandText = @"SELECT RECIPIENTGROUP_ID, CODE, DESCRIP, GROUPNR, USERID, VISIBILITY, TEMP_FLAG, RG_MODIF
FROM DBA.RECIPIENTGROUP
WHERE TEMP_FLAG = 1";
            this._commandCollection[2].CommandType = global::System.Data.CommandType.Text;
            this._commandCollection[3] = new global::System.Data.OleDb.OleDbCommand();
            this._commandCollection[3].Connection = this.Connection;
            this._commandCollection[3].CommandText = @"SELECT RECIPIENTGROUP_ID, CODE, DESCRIP, GROUPNR, USERID, VISIBILITY, TEMP_FLAG, RG_MODIF
FROM DBA.RECIPIENTGROUP
WHERE RECIPIENTGROUP_ID = ?";
            this._commandCollection[3].CommandType = global::System.Data.CommandType.Text;
            this._commandCollection[3].Parameters.Add(new global::System.Data.OleDb.OleDbParameter("RECIPIENTGROUP_ID", global::System.Data.OleDb.OleDbType.Guid, 0, global::System.Data.ParameterDirection.Input, 0, 0, "RECIPIENTGROUP_ID", global::System.Data.DataRowVersion.Current, false, null));
            this._commandCollection[4] = new global::System.Data.OleDb.OleDbCommand();
            this._commandCollection[4].Connection = this.Connection;
            this._commandCollection[4].CommandText = @"SELECT RECIPIENTGROUP_ID, CODE, DESCRIP, GROUPNR, USERID, VISIBILITY, TEMP_FLAG, RG_MODIF
FROM DBA.RECIPIENTGROUP
WHERE CODE = ?";
            this._commandCollection[4].CommandType = global::System.Data.CommandType.Text;
            this._commandCollection[4].Parameters.Add(new global::System.Data.OleDb.OleDbParameter("CODE", global::System.Data.OleDb.OleDbType.VarChar, 0, global::System.Data.ParameterDirection.Input, 0, 0, "CODE", global::System.Data.DataRowVersion.Current, false, null));
            this._commandCollection[5] = new global::System.Data.OleDb.OleDbCommand();
            this._commandCollection[5].Connection = this.Connection;
            this._commandCollection[5].CommandText = @"DELETE FROM DBA.RECIPIENTGROUP
WHERE RECIPIENTGROUP_ID = ?";
            this._commandCollection[5].CommandType = global::System.Data.CommandType.Text;
            // The source column is empty because DeleteQuery runs this command directly and sets
            // the value itself; the adapter never fills it from a row.
            this._commandCollection[5].Parameters.Add(new global::System.Data.OleDb.OleDbParameter("Original_RECIPIENTGROUP_ID", global::System.Data.OleDb.OleDbType.Guid, 0, global::System.Data.ParameterDirection.Input, 0, 0, "", global::System.Data.DataRowVersion.Current, false, null));
        }
        [global::System.ComponentModel.DataObjectMethodAttribute(global::System.ComponentModel.DataObjectMethodType.Select, true)]
        public virtual RecipientGroupDataSet.RecipientGroupDataTable List() {
            // The adapter keeps this SelectCommand after the call, and each fill method sets its
            // own before filling. Fill opens a closed connection and closes it again afterwards;
            // each call returns a new table.
            this.Adapter.SelectCommand = this.CommandCollection[0];
            RecipientGroupDataSet.RecipientGroupDataTable dataTable = new RecipientGroupDataSet.RecipientGroupDataTable();
            this.Adapter.Fill(dataTable);
            return dataTable;
        }
        [global::System.ComponentModel.DataObjectMethodAttribute(global::System.ComponentModel.DataObjectMethodType.Select, false)]
        public virtual RecipientGroupDataSet.RecipientGroupDataTable ListByVisibility(System.Nullable<decimal> GROUPNR, string USERID) {
            this.Adapter.SelectCommand = this.CommandCollection[1];
            // A missing group number goes out as DBNull, and GROUPNR = NULL is never true in SQL,
            // so only 'A' rows and the user's 'U' rows come back; a null USERID likewise drops the
            // 'U' rows.
            if ((GROUPNR.HasValue == true)) {
                this.Adapter.SelectCommand.Parameters[0].Value = ((decimal)(GROUPNR.Value));
            }
            else {
                this.Adapter.SelectCommand.Parameters[0].Value = global::System.DBNull.Value;
            }
            if ((USERID == null)) {
                this.Adapter.SelectCommand.Parameters[1].Value = global::System.DBNull.Value;
            }
            else {
                this.Adapter.SelectCommand.Parameters[1].Value = ((string)(USERID));
            }
            RecipientGroupDataSet.RecipientGroupDataTable dataTable = new RecipientGroupDataSet.RecipientGroupDataTable();
            this.Adapter.Fill(dataTable);
            return dataTable;
        }
        [global::System.ComponentModel.DataObjectMethodAttribute(global::System.ComponentModel.DataObjectMethodType.Select, false)]
        public virtual RecipientGroupDataSet.RecipientGroupDataTable ListTemp() {
            // Temporary groups only, which List and ListByVisibility leave out.
            this.Adapter.SelectCommand = this.CommandCollection[2];
            RecipientGroupDataSet.RecipientGroupDataTable dataTable = new RecipientGroupDataSet.RecipientGroupDataTable();
            this.Adapter.Fill(dataTable);
            return dataTable;
        }
        [global::System.ComponentModel.DataObjectMethodAttribute(global::System.ComponentModel.DataObjectMethodType.Select, false)]
        public virtual RecipientGroupDataSet.RecipientGroupDataTable Detail(System.Guid RECIPIENTGROUP_ID) {
            // Looks up by id without a TEMP_FLAG filter, so temporary groups are found too; an
            // unknown id gives an empty table rather than an error.
            this.Adapter.SelectCommand = this.CommandCollection[3];
            this.Adapter.SelectCommand.Parameters[0].Value = ((global::System.Guid)(RECIPIENTGROUP_ID));
            RecipientGroupDataSet.RecipientGroupDataTable dataTable = new RecipientGroupDataSet.RecipientGroupDataTable();
            this.Adapter.Fill(dataTable);
            return dataTable;
        }
        [global::System.ComponentModel.DataObjectMethodAttribute(global::System.ComponentModel.DataObjectMethodType.Select, false)]
        public virtual RecipientGroupDataSet.RecipientGroupDataTable DetailByCode(string CODE) {
            this.Adapter.SelectCommand = this.CommandCollection[4];
            // A null code goes out as DBNull and CODE = NULL matches no row, so the table comes
            // back empty. The code must match exactly, and temporary groups are included.
            if ((CODE == null)) {
                this.Adapter.SelectCommand.Parameters[0].Value = global::System.DBNull.Value;
            }
            else {
                this.Adapter.SelectCommand.Parameters[0].Value = ((string)(CODE));
            }
            RecipientGroupDataSet.RecipientGroupDataTable dataTable = new RecipientGroupDataSet.RecipientGroupDataTable();
            this.Adapter.Fill(dataTable);
            return dataTable;
        }
        public virtual int DeleteQuery(System.Guid Original_RECIPIENTGROUP_ID) {
            global::System.Data.OleDb.OleDbCommand command = this.CommandCollection[5];
            command.Parameters[0].Value = ((global::System.Guid)(Original_RECIPIENTGROUP_ID));
            // The state is remembered so that the finally block closes only a connection this
            // method opened; one already open, for instance one carrying a transaction, stays
            // open. Open is tested as a bit of the state flags.
            global::System.Data.ConnectionState previousConnectionState = command.Connection.State;
            if (((command.Connection.State & global::System.Data.ConnectionState.Open) 
                        != global::System.Data.ConnectionState.Open)) {
                command.Connection.Open();
            }
            try {
                // Returns the number of rows deleted, 0 when no row has that id; a missing row
                // raises no exception.
                int returnValue = command.ExecuteNonQuery();
                return returnValue;
            }
            finally {
                // Runs also when ExecuteNonQuery throws, so a connection this method opened is not
                // left open after a failed delete.
                if ((previousConnectionState == global::System.Data.ConnectionState.Closed)) {
                    command.Connection.Close();
                }
            }
        }
        /// <summary>
        /// Sends one row through the adapter, which runs the insert, update or delete for its
        /// RowState; an unchanged row runs nothing and gives 0.
        /// </summary>
        public int UpdateRow(RecipientGroupDataSet.RecipientGroupRow updatedRow) {
            return this.Update(updatedRow);
        }
        public virtual int Update(RecipientGroupDataSet.RecipientGroupDataTable dataTable) {
            return this.Adapter.Update(dataTable);
        }
        public virtual int Update(RecipientGroupDataSet dataSet) {
            // The table name must match the DataSetTable of the mapping set in InitAdapter, or the
            // adapter cannot find the table to send.
            return this.Adapter.Update(dataSet, "RecipientGroup");
        }
        public virtual int Update(global::System.Data.DataRow dataRow) {
            // Wraps the single row in an array so it takes the same adapter path as
            // Update(DataRow[]).
            return this.Adapter.Update(new global::System.Data.DataRow[] {
                        dataRow});
        }
        /// <summary>
        /// Rows are sent in array order, each with the command for its state; the result counts the
        /// rows changed in the database, and after success the rows' changes are accepted.
        /// </summary>
        public virtual int Update(global::System.Data.DataRow[] dataRows) {
            return this.Adapter.Update(dataRows);
        }
    }
}
