/*
 * Reads, deletes and saves rows of the DBA.EMAILLABEL table through OLE DB. Each label row is
 * keyed by its own Guid and grouped under a shipment Guid. The connection, the data adapter with
 * its insert, update and delete commands, and the array of extra query commands are each built
 * lazily on first access, and all of them share one connection object. DetailByShipId fills a new
 * typed table through the adapter's select command, DeleteByShipId runs its statement directly,
 * and the Update overloads push changed rows back through the adapter. Assigning Connection or
 * Transaction later rebinds every command that already exists.
 */
namespace PriraVik.Solbeno.Lorbevel.ApplicationEngine.DataAccess.DataSets.ReturnShippingDataSetTableAdapters {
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
    public partial class EmailLabelTableAdapter : global::System.ComponentModel.Component, IDataComponent {
        /// <summary>
        /// Created on first read of the Adapter property. It holds the insert, update and delete
        /// commands, and it is given a select command just before each fill.
        /// </summary>
        private global::System.Data.OleDb.OleDbDataAdapter _adapter;
        /// <summary>
        /// Shared by every command of this adapter. It is created from the application settings on
        /// first read, unless a caller assigns one before that.
        /// </summary>
        private global::System.Data.OleDb.OleDbConnection _connection;
        /// <summary>
        /// Index 0 selects labels by shipment and index 1 deletes them by shipment. The methods
        /// pick commands by these fixed positions, so reordering the array breaks them.
        /// </summary>
        private global::System.Data.OleDb.OleDbCommand[] _commandCollection;
        private bool _clearBeforeFill;
        /// <summary>
        /// Only sets ClearBeforeFill to true; no connection or command exists until a member first
        /// needs one.
        /// </summary>
        public EmailLabelTableAdapter() {
            this.ClearBeforeFill = true;
        }
        /// <summary>
        /// The first access runs InitAdapter, which reads Connection, so reading Adapter can also
        /// create the connection.
        /// </summary>
        private global::System.Data.OleDb.OleDbDataAdapter Adapter {
            get {
                if ((this._adapter == null)) {
                    this.InitAdapter();
                }
                return this._adapter;
            }
        }
        public global::System.Data.OleDb.OleDbConnection Connection {
            get {
                if ((this._connection == null)) {
                    this.InitConnection();
                }
                return this._connection;
            }
            // Stores the new connection before touching Adapter. If the adapter is first built
            // inside this setter, InitAdapter already picks up the new value, and commands built
            // earlier are then repointed one by one.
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
                // Reading CommandCollection may build the array right here, in which case its
                // commands already hold the new connection and the loop assigns the same value
                // again.
                for (int i = 0; (i < this.CommandCollection.Length); i = (i + 1)) {
                    if ((this.CommandCollection[i] != null)) {
                        this.CommandCollection[i].Connection = value;
                    }
                }
            }
        }
        /// <summary>
        /// Write-only. It adopts the transaction's own connection through the Connection setter,
        /// then passes the transaction, the adapter and the command array as currently held in the
        /// field to Utils.ApplyTransactionToCommands. A null transaction throws at
        /// value.Connection.
        /// </summary>
        public global::System.Data.OleDb.OleDbTransaction Transaction {
            set {
                this.Connection = value.Connection;
                Utils.ApplyTransactionToCommands(value, this.Adapter, this._commandCollection);
            }
        }
        /// <summary>
        /// Built once, on first read, by InitCommandCollection; later reads return the same array.
        /// </summary>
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
        /// <summary>
        /// Maps the provider's default result name "Table" onto the typed EmailLabel table with
        /// identical column names, so Fill puts each result column into the matching typed column.
        /// </summary>
        private void InitAdapter() {
            this._adapter = new global::System.Data.OleDb.OleDbDataAdapter();
            global::System.Data.Common.DataTableMapping tableMapping = new global::System.Data.Common.DataTableMapping();
            tableMapping.SourceTable = "Table";
            tableMapping.DataSetTable = "EmailLabel";
            tableMapping.ColumnMappings.Add("EMAIL_LABEL_ID", "EMAIL_LABEL_ID");
            tableMapping.ColumnMappings.Add("SHIPMEN_ID", "SHIPMEN_ID");
            tableMapping.ColumnMappings.Add("RECIP_EMAIL", "RECIP_EMAIL");
            tableMapping.ColumnMappings.Add("SENDER_EMAIL", "SENDER_EMAIL");
            tableMapping.ColumnMappings.Add("MESSAGE", "MESSAGE");
            tableMapping.ColumnMappings.Add("EXPIRATION_DATE", "EXPIRATION_DATE");
            tableMapping.ColumnMappings.Add("RETURN_LANG", "RETURN_LANG");
            tableMapping.ColumnMappings.Add("RETURN_LOCALE", "RETURN_LOCALE");
            tableMapping.ColumnMappings.Add("SUPPRESS_ENG_COPY", "SUPPRESS_ENG_COPY");
            this._adapter.TableMappings.Add(tableMapping);
            // OLE DB text commands bind '?' placeholders by position, not by parameter name, so
            // every Parameters list below must stay in the same order as the placeholders in its
            // SQL.
            this._adapter.DeleteCommand = new global::System.Data.OleDb.OleDbCommand();
            this._adapter.DeleteCommand.Connection = this.Connection;
            this._adapter.DeleteCommand.CommandText = @"DELETE FROM DBA.EMAILLABEL
WHERE EMAIL_LABEL_ID = ?";
            this._adapter.DeleteCommand.CommandType = global::System.Data.CommandType.Text;
            // Reads the Original row version, so a row whose key was edited is still deleted by
            // the key it was loaded with.
            this._adapter.DeleteCommand.Parameters.Add(new global::System.Data.OleDb.OleDbParameter("Original_EMAIL_LABEL_ID", global::System.Data.OleDb.OleDbType.Guid, 0, global::System.Data.ParameterDirection.Input, 0, 0, "EMAIL_LABEL_ID", global::System.Data.DataRowVersion.Original, false, null));
            this._adapter.InsertCommand = new global::System.Data.OleDb.OleDbCommand();
            this._adapter.InsertCommand.Connection = this.Connection;
            this._adapter.InsertCommand.CommandText = @"INSERT INTO DBA.EMAILLABEL (EMAIL_LABEL_ID, SHIPMEN_ID, RECIP_EMAIL, SENDER_EMAIL, MESSAGE, EXPIRATION_DATE, RETURN_LANG, RETURN_LOCALE, SUPPRESS_ENG_COPY)
VALUES (?, ?, ?, ?, ?, ?, ?, ?, ?)";
            this._adapter.InsertCommand.CommandType = global::System.Data.CommandType.Text;
            // Insert parameters read the Current version of each column, in the order of the
            // INSERT column list.
            this._adapter.InsertCommand.Parameters.Add(new global::System.Data.OleDb.OleDbParameter("EMAIL_LABEL_ID", global::System.Data.OleDb.OleDbType.Guid, 0, global::System.Data.ParameterDirection.Input, 0, 0, "EMAIL_LABEL_ID", global::System.Data.DataRowVersion.Current, false, null));
            this._adapter.InsertCommand.Parameters.Add(new global::System.Data.OleDb.OleDbParameter("SHIPMEN_ID", global::System.Data.OleDb.OleDbType.Guid, 0, global::System.Data.ParameterDirection.Input, 0, 0, "SHIPMEN_ID", global::System.Data.DataRowVersion.Current, false, null));
            this._adapter.InsertCommand.Parameters.Add(new global::System.Data.OleDb.OleDbParameter("RECIP_EMAIL", global::System.Data.OleDb.OleDbType.VarChar, 0, global::System.Data.ParameterDirection.Input, 0, 0, "RECIP_EMAIL", global::System.Data.DataRowVersion.Current, false, null));
            this._adapter.InsertCommand.Parameters.Add(new global::System.Data.OleDb.OleDbParameter("SENDER_EMAIL", global::System.Data.OleDb.OleDbType.VarChar, 0, global::System.Data.ParameterDirection.Input, 0, 0, "SENDER_EMAIL", global::System.Data.DataRowVersion.Current, false, null));
            this._adapter.InsertCommand.Parameters.Add(new global::System.Data.OleDb.OleDbParameter("MESSAGE", global::System.Data.OleDb.OleDbType.VarChar, 0, global::System.Data.ParameterDirection.Input, 0, 0, "MESSAGE", global::System.Data.DataRowVersion.Current, false, null));
            this._adapter.InsertCommand.Parameters.Add(new global::System.Data.OleDb.OleDbParameter("EXPIRATION_DATE", global::System.Data.OleDb.OleDbType.DBTimeStamp, 0, global::System.Data.ParameterDirection.Input, 0, 0, "EXPIRATION_DATE", global::System.Data.DataRowVersion.Current, false, null));
            this._adapter.InsertCommand.Parameters.Add(new global::System.Data.OleDb.OleDbParameter("RETURN_LANG", global::System.Data.OleDb.OleDbType.VarChar, 0, global::System.Data.ParameterDirection.Input, 0, 0, "RETURN_LANG", global::System.Data.DataRowVersion.Current, false, null));
            this._adapter.InsertCommand.Parameters.Add(new global::System.Data.OleDb.OleDbParameter("RETURN_LOCALE", global::System.Data.OleDb.OleDbType.VarChar, 0, global::System.Data.ParameterDirection.Input, 0, 0, "RETURN_LOCALE", global::System.Data.DataRowVersion.Current, false, null));
            this._adapter.InsertCommand.Parameters.Add(new global::System.Data.OleDb.OleDbParameter("SUPPRESS_ENG_COPY", global::System.Data.OleDb.OleDbType.Boolean, 0, global::System.Data.ParameterDirection.Input, 0, 0, "SUPPRESS_ENG_COPY", global::System.Data.DataRowVersion.Current, false, null));
            this._adapter.UpdateCommand = new global::System.Data.OleDb.OleDbCommand();
            this._adapter.UpdateCommand.Connection = this.Connection;
            // Every column, the key included, is rewritten, and the WHERE key is the tenth
            // parameter, bound to the Original version. For example, a row loaded with key A and
            // edited to key B runs SET EMAIL_LABEL_ID = B ... WHERE EMAIL_LABEL_ID = A.
            this._adapter.UpdateCommand.CommandText = @"UPDATE DBA.EMAILLABEL
SET EMAIL_LABEL_ID = ?, SHIPMEN_ID = ?, RECIP_EMAIL = ?, SENDER_EMAIL = ?, MESSAGE = ?, EXPIRATION_DATE = ?, RETURN_LANG = ?, RETURN_LOCALE = ?, SUPPRESS_ENG_COPY = ?
WHERE EMAIL_LABEL_ID = ?";
            this._adapter.UpdateCommand.CommandType = global::System.Data.CommandType.Text;
            this._adapter.UpdateCommand.Parameters.Add(new global::System.Data.OleDb.OleDbParameter("EMAIL_LABEL_ID", global::System.Data.OleDb.OleDbType.Guid, 0, global::System.Data.ParameterDirection.Input, 0, 0, "EMAIL_LABEL_ID", global::System.Data.DataRowVersion.Current, false, null));
            this._adapter.UpdateCommand.Parameters.Add(new global::System.Data.OleDb.OleDbParameter("SHIPMEN_ID", global::System.Data.OleDb.OleDbType.Guid, 0, global::System.Data.ParameterDirection.Input, 0, 0, "SHIPMEN_ID", global::System.Data.DataRowVersion.Current, false, null));
            this._adapter.UpdateCommand.Parameters.Add(new global::System.Data.OleDb.OleDbParameter("RECIP_EMAIL", global::System.Data.OleDb.OleDbType.VarChar, 0, global::System.Data.ParameterDirection.Input, 0, 0, "RECIP_EMAIL", global::System.Data.DataRowVersion.Current, false, null));
            this._adapter.UpdateCommand.Parameters.Add(new global::System.Data.OleDb.OleDbParameter("SENDER_EMAIL", global::System.Data.OleDb.OleDbType.VarChar, 0, global::System.Data.ParameterDirection.Input, 0, 0, "SENDER_EMAIL", global::System.Data.DataRowVersion.Current, false, null));
            this._adapter.UpdateCommand.Parameters.Add(new global::System.Data.OleDb.OleDbParameter("MESSAGE", global::System.Data.OleDb.OleDbType.VarChar, 0, global::System.Data.ParameterDirection.Input, 0, 0, "MESSAGE", global::System.Data.DataRowVersion.Current, false, null));
            this._adapter.UpdateCommand.Parameters.Add(new global::System.Data.OleDb.OleDbParameter("EXPIRATION_DATE", global::System.Data.OleDb.OleDbType.DBTimeStamp, 0, global::System.Data.ParameterDirection.Input, 0, 0, "EXPIRATION_DATE", global::System.Data.DataRowVersion.Current, false, null));
            this._adapter.UpdateCommand.Parameters.Add(new global::System.Data.OleDb.OleDbParameter("RETURN_LANG", global::System.Data.OleDb.OleDbType.VarChar, 0, global::System.Data.ParameterDirection.Input, 0, 0, "RETURN_LANG", global::System.Data.DataRowVersion.Current, false, null));
            this._adapter.UpdateCommand.Parameters.Add(new global::System.Data.OleDb.OleDbParameter("RETURN_LOCALE", global::System.Data.OleDb.OleDbType.VarChar, 0, global::System.Data.ParameterDirection.Input, 0, 0, "RETURN_LOCALE", global::System.Data.DataRowVersion.Current, false, null));
            this._adapter.UpdateCommand.Parameters.Add(new global::System.Data.OleDb.OleDbParameter("SUPPRESS_ENG_COPY", global::System.Data.OleDb.OleDbType.Boolean, 0, global::System.Data.ParameterDirection.Input, 0, 0, "SUPPRESS_ENG_COPY", global::System.Data.DataRowVersion.Current, false, null));
            this._adapter.UpdateCommand.Parameters.Add(new global::System.Data.OleDb.OleDbParameter("Original_EMAIL_LABEL_ID", global::System.Data.OleDb.OleDbType.Guid, 0, global::System.Data.ParameterDirection.Input, 0, 0, "EMAIL_LABEL_ID", global::System.Data.DataRowVersion.Original, false, null));
        }
        /// <summary>
        /// Only sets the connection string from the application settings; nothing opens the
        /// connection here.
        /// </summary>
        private void InitConnection() {
            this._connection = new global::System.Data.OleDb.OleDbConnection();
            this._connection.ConnectionString = global::PriraVik.Solbeno.Lorbevel.ApplicationEngine.DataAccess.Properties.Settings.Default.ConnectionString;
        }
        private void InitCommandCollection() {
            // Two slots, whose indexes are the ones DetailByShipId and DeleteByShipId read.
            this._commandCollection = new global::System.Data.OleDb.OleDbCommand[2];
            this._commandCollection[0] = new global::System.Data.OleDb.OleDbCommand();
            this._commandCollection[0].Connection = this.Connection;
            this._commandCollection[0].CommandText = @"SELECT EMAIL_LABEL_ID, SHIPMEN_ID, RECIP_EMAIL, SENDER_EMAIL, MESSAGE, EXPIRATION_DATE, RETURN_LANG, RETURN_LOCALE, SUPPRESS_ENG_COPY
FROM DBA.EMAILLABEL
WHERE SHIPMEN_ID = ?";
            this._commandCollection[0].CommandType = global::System.Data.CommandType.Text;
            // Filled by hand in DetailByShipId before every fill.
            this._commandCollection[0].Parameters.Add(new global::System.Data.OleDb.OleDbParameter("SHIPMEN_ID", global::System.Data.OleDb.OleDbType.Guid, 0, global::System.Data.ParameterDirection.Input, 0, 0, "SHIPMEN_ID", global::System.Data.DataRowVersion.Current, false, null));
            this._commandCollection[1] = new global::System.Data.OleDb.OleDbCommand();
            this._commandCollection[1].Connection = this.Connection;
            this._commandCollection[1].CommandText = @"DELETE FROM DBA.EMAILLABEL
WHERE SHIPMEN_ID = ?";
            this._commandCollection[1].CommandType = global::System.Data.CommandType.Text;
            // Has an empty source column because DeleteByShipId always sets its value by hand,
            // never from a row.
            this._commandCollection[1].Parameters.Add(new global::System.Data.OleDb.OleDbParameter("Original_SHIPMEN_ID", global::System.Data.OleDb.OleDbType.Guid, 0, global::System.Data.ParameterDirection.Input, 0, 0, "", global::System.Data.DataRowVersion.Current, false, null));
        }
        /// <summary>
        /// Puts command 0 in as the adapter's select command, binds the shipment Guid and fills a
        /// fresh table. A shipment with no labels gives an empty table, not null. Fill opens and
        /// closes the connection itself when it starts out closed.
        /// </summary>
        [global::System.ComponentModel.DataObjectMethodAttribute(global::System.ComponentModel.DataObjectMethodType.Select, true)]
        public virtual ReturnShippingDataSet.EmailLabelDataTable DetailByShipId(System.Guid SHIPMEN_ID) {
            // Replaces whatever select command an earlier call left, and the adapter keeps this
            // one afterwards.
            this.Adapter.SelectCommand = this.CommandCollection[0];
            this.Adapter.SelectCommand.Parameters[0].Value = ((global::System.Guid)(SHIPMEN_ID));
            ReturnShippingDataSet.EmailLabelDataTable dataTable = new ReturnShippingDataSet.EmailLabelDataTable();
            this.Adapter.Fill(dataTable);
            return dataTable;
        }
        /// <summary>
        /// Deletes every label of the given shipment in one statement and returns the affected row
        /// count, for example 3 when the shipment had three labels and 0 when it had none.
        /// </summary>
        public virtual int DeleteByShipId(System.Guid Original_SHIPMEN_ID) {
            global::System.Data.OleDb.OleDbCommand command = this.CommandCollection[1];
            command.Parameters[0].Value = ((global::System.Guid)(Original_SHIPMEN_ID));
            // Remembers the starting state so the finally block closes only a connection this
            // method opened. A connection the caller had already opened, for example for a
            // transaction, stays open.
            global::System.Data.ConnectionState previousConnectionState = command.Connection.State;
            // Tests the Open bit rather than equality, since ConnectionState is a flag set.
            if (((command.Connection.State & global::System.Data.ConnectionState.Open) 
                        != global::System.Data.ConnectionState.Open)) {
                command.Connection.Open();
            }
            try {
                int returnValue = command.ExecuteNonQuery();
                return returnValue;
            }
            finally {
                // Runs even when ExecuteNonQuery throws, so a failed delete still closes a
                // connection this method opened.
                if ((previousConnectionState == global::System.Data.ConnectionState.Closed)) {
                    command.Connection.Close();
                }
            }
        }
        /// <summary>
        /// Each overload gives rows to the adapter, which runs the insert, update or delete command
        /// for each row according to its RowState and returns the total number of rows affected.
        /// Unchanged rows cost nothing.
        /// </summary>
        public virtual int Update(ReturnShippingDataSet.EmailLabelDataTable dataTable) {
            return this.Adapter.Update(dataTable);
        }
        /// <summary>
        /// Saves only the data set's table named EmailLabel.
        /// </summary>
        public virtual int Update(ReturnShippingDataSet dataSet) {
            return this.Adapter.Update(dataSet, "EmailLabel");
        }
        /// <summary>
        /// Wraps the single row in a one-element array, so it takes the same path as the row-array
        /// overload.
        /// </summary>
        public virtual int Update(global::System.Data.DataRow dataRow) {
            return this.Adapter.Update(new global::System.Data.DataRow[] {
                        dataRow});
        }
        public virtual int Update(global::System.Data.DataRow[] dataRows) {
            return this.Adapter.Update(dataRows);
        }
    }
}
