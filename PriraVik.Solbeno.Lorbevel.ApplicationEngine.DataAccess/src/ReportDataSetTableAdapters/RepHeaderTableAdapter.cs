/*
 * Reads, deletes and saves DBA.REPHEADER rows, keyed by USERID and REPNAME, for the RepHeader
 * table of ReportDataSet over OLE DB. A lazily created connection, built from the settings
 * connection string, is shared by two lazily built sets of commands. The OleDbDataAdapter carries
 * the insert, update and delete statements run by the Update overloads. A two-entry command array
 * carries the keyed SELECT that Detail loads through the adapter and the keyed DELETE that Delete
 * executes directly. Replacing Connection or Transaction rebinds every command built so far.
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
    public partial class RepHeaderTableAdapter : global::System.ComponentModel.Component, IDataComponent {
        /// <summary>
        /// Created on first read of Adapter. Its SelectCommand is set to entry 0 of the array by
        /// Detail, and its write commands serve the Update overloads.
        /// </summary>
        private OleDbDataAdapter _adapter;

        /// <summary>
        /// Null until Connection is first read or assigned; commands capture the value present when
        /// they are built.
        /// </summary>
        private OleDbConnection _connection;

        /// <summary>
        /// Entry 0 holds the keyed SELECT and entry 1 the keyed DELETE; Detail and Delete index
        /// these positions directly.
        /// </summary>
        private OleDbCommand[] _commandCollection;

        private bool _clearBeforeFill;

        public RepHeaderTableAdapter() {
            this.ClearBeforeFill = true;
        }

        /// <summary>
        /// Creating the adapter reads Connection, so the connection is built too if it did not yet
        /// exist.
        /// </summary>
        private OleDbDataAdapter Adapter {
            get {
                if ((this._adapter == null)) {
                    this.InitAdapter();
                }
                return this._adapter;
            }
        }

        public OleDbConnection Connection {
            get {
                if ((this._connection == null)) {
                    this.InitConnection();
                }
                return this._connection;
            }
            set {
                // Storing the field first matters: reading Adapter or CommandCollection below may
                // build them now, and their new commands then pick up this value instead of a
                // settings-based default.
                this._connection = value;
                // No separate SelectCommand rebinding is needed, since the adapter's SelectCommand
                // is only ever entry 0 of the array, covered by the loop.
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
        /// When the transaction is non-null, every command is first moved to its connection. The
        /// transaction, adapter and array then go to Utils.ApplyTransactionToCommands; for null,
        /// only that call happens.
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
        /// Maps the default result table "Table" to RepHeader with identically named columns, then
        /// builds the delete, insert and update commands used when saving rows.
        /// </summary>
        private void InitAdapter() {
            this._adapter = new OleDbDataAdapter();
            global::System.Data.Common.DataTableMapping tableMapping = new global::System.Data.Common.DataTableMapping();
            tableMapping.SourceTable = "Table";
            tableMapping.DataSetTable = "RepHeader";
            tableMapping.ColumnMappings.Add("USERID", "USERID");
            tableMapping.ColumnMappings.Add("REPNAME", "REPNAME");
            tableMapping.ColumnMappings.Add("F_HEADER", "F_HEADER");
            this._adapter.TableMappings.Add(tableMapping);
            this._adapter.DeleteCommand = new OleDbCommand();
            this._adapter.DeleteCommand.Connection = this.Connection;
            // Parameters are bound to ? markers by position in OLE DB, so the order of the Add
            // calls below must follow the marker order in each statement.
            this._adapter.DeleteCommand.CommandText = @"DELETE FROM DBA.REPHEADER WHERE USERID = ? AND REPNAME = ?";
            this._adapter.DeleteCommand.CommandType = global::System.Data.CommandType.Text;
            // A deleted row only exposes its Original version, so the WHERE key is read from
            // there.
            this._adapter.DeleteCommand.Parameters.Add(new global::System.Data.OleDb.OleDbParameter("Original_USERID", global::System.Data.OleDb.OleDbType.VarChar, 0, global::System.Data.ParameterDirection.Input, 0, 0, "USERID", global::System.Data.DataRowVersion.Original, false, null));
            this._adapter.DeleteCommand.Parameters.Add(new global::System.Data.OleDb.OleDbParameter("Original_REPNAME", global::System.Data.OleDb.OleDbType.VarChar, 0, global::System.Data.ParameterDirection.Input, 0, 0, "REPNAME", global::System.Data.DataRowVersion.Original, false, null));
            this._adapter.InsertCommand = new OleDbCommand();
            this._adapter.InsertCommand.Connection = this.Connection;
            this._adapter.InsertCommand.CommandText = @"INSERT INTO DBA.REPHEADER (USERID, REPNAME, F_HEADER) VALUES (?, ?, ?)";
            this._adapter.InsertCommand.CommandType = global::System.Data.CommandType.Text;
            this._adapter.InsertCommand.Parameters.Add(new global::System.Data.OleDb.OleDbParameter("USERID", global::System.Data.OleDb.OleDbType.VarChar, 0, global::System.Data.ParameterDirection.Input, 0, 0, "USERID", global::System.Data.DataRowVersion.Current, false, null));
            this._adapter.InsertCommand.Parameters.Add(new global::System.Data.OleDb.OleDbParameter("REPNAME", global::System.Data.OleDb.OleDbType.VarChar, 0, global::System.Data.ParameterDirection.Input, 0, 0, "REPNAME", global::System.Data.DataRowVersion.Current, false, null));
            this._adapter.InsertCommand.Parameters.Add(new global::System.Data.OleDb.OleDbParameter("F_HEADER", global::System.Data.OleDb.OleDbType.VarChar, 0, global::System.Data.ParameterDirection.Input, 0, 0, "F_HEADER", global::System.Data.DataRowVersion.Current, false, null));
            this._adapter.UpdateCommand = new OleDbCommand();
            this._adapter.UpdateCommand.Connection = this.Connection;
            // SET takes current values and WHERE takes the original key, which lets a save change
            // USERID or REPNAME themselves.
            this._adapter.UpdateCommand.CommandText = @"UPDATE DBA.REPHEADER SET USERID = ?, REPNAME = ?, F_HEADER = ? WHERE USERID = ? AND REPNAME = ?";
            this._adapter.UpdateCommand.CommandType = global::System.Data.CommandType.Text;
            this._adapter.UpdateCommand.Parameters.Add(new global::System.Data.OleDb.OleDbParameter("USERID", global::System.Data.OleDb.OleDbType.VarChar, 0, global::System.Data.ParameterDirection.Input, 0, 0, "USERID", global::System.Data.DataRowVersion.Current, false, null));
            this._adapter.UpdateCommand.Parameters.Add(new global::System.Data.OleDb.OleDbParameter("REPNAME", global::System.Data.OleDb.OleDbType.VarChar, 0, global::System.Data.ParameterDirection.Input, 0, 0, "REPNAME", global::System.Data.DataRowVersion.Current, false, null));
            this._adapter.UpdateCommand.Parameters.Add(new global::System.Data.OleDb.OleDbParameter("F_HEADER", global::System.Data.OleDb.OleDbType.VarChar, 0, global::System.Data.ParameterDirection.Input, 0, 0, "F_HEADER", global::System.Data.DataRowVersion.Current, false, null));
            // Example: a row read as USERID u1, REPNAME r1 whose USERID was edited to u2 runs SET
            // USERID = u2, REPNAME = r1, F_HEADER = ... WHERE USERID = u1 AND REPNAME = r1.
            this._adapter.UpdateCommand.Parameters.Add(new global::System.Data.OleDb.OleDbParameter("Original_USERID", global::System.Data.OleDb.OleDbType.VarChar, 0, global::System.Data.ParameterDirection.Input, 0, 0, "USERID", global::System.Data.DataRowVersion.Original, false, null));
            this._adapter.UpdateCommand.Parameters.Add(new global::System.Data.OleDb.OleDbParameter("Original_REPNAME", global::System.Data.OleDb.OleDbType.VarChar, 0, global::System.Data.ParameterDirection.Input, 0, 0, "REPNAME", global::System.Data.DataRowVersion.Original, false, null));
        }

        private void InitConnection() {
            this._connection = new OleDbConnection();
            // The connection is created closed; Fill and Delete open it when needed.
            this._connection.ConnectionString = global::PriraVik.Solbeno.Lorbevel.ApplicationEngine.DataAccess.Properties.Settings.Default.ConnectionString;
        }

        private void InitCommandCollection() {
            this._commandCollection = new OleDbCommand[2];
            this._commandCollection[0] = new OleDbCommand();
            this._commandCollection[0].Connection = this.Connection;
            this._commandCollection[0].CommandText = @"SELECT USERID, REPNAME, F_HEADER FROM DBA.REPHEADER WHERE USERID = ? AND REPNAME = ?";
            this._commandCollection[0].CommandType = global::System.Data.CommandType.Text;
            // No source column is set because Detail fills these parameter values itself.
            this._commandCollection[0].Parameters.Add(new global::System.Data.OleDb.OleDbParameter("USERID", global::System.Data.OleDb.OleDbType.VarChar, 0, global::System.Data.ParameterDirection.Input, 0, 0, "", global::System.Data.DataRowVersion.Current, false, null));
            this._commandCollection[0].Parameters.Add(new global::System.Data.OleDb.OleDbParameter("REPNAME", global::System.Data.OleDb.OleDbType.VarChar, 0, global::System.Data.ParameterDirection.Input, 0, 0, "", global::System.Data.DataRowVersion.Current, false, null));
            this._commandCollection[1] = new OleDbCommand();
            this._commandCollection[1].Connection = this.Connection;
            this._commandCollection[1].CommandText = @"DELETE FROM DBA.REPHEADER WHERE USERID = ? AND REPNAME = ?";
            this._commandCollection[1].CommandType = global::System.Data.CommandType.Text;
            this._commandCollection[1].Parameters.Add(new global::System.Data.OleDb.OleDbParameter("USERID", global::System.Data.OleDb.OleDbType.VarChar, 0, global::System.Data.ParameterDirection.Input, 0, 0, "", global::System.Data.DataRowVersion.Current, false, null));
            this._commandCollection[1].Parameters.Add(new global::System.Data.OleDb.OleDbParameter("REPNAME", global::System.Data.OleDb.OleDbType.VarChar, 0, global::System.Data.ParameterDirection.Input, 0, 0, "", global::System.Data.DataRowVersion.Current, false, null));
        }

        /// <summary>
        /// Loads the RepHeader rows matching both key values into a fresh RepHeaderDataTable; no
        /// match yields an empty table.
        /// </summary>
        public virtual ReportDataSet.RepHeaderDataTable Detail(string USERID, string REPNAME) {
            this.Adapter.SelectCommand = this.CommandCollection[0];
            // Null keys are sent as DBNull, and since a standard SQL equality with NULL is never
            // true, no rows come back.
            if ((USERID == null)) {
                this.Adapter.SelectCommand.Parameters[0].Value = global::System.DBNull.Value;
            }
            else {
                this.Adapter.SelectCommand.Parameters[0].Value = ((string)(USERID));
            }
            if ((REPNAME == null)) {
                this.Adapter.SelectCommand.Parameters[1].Value = global::System.DBNull.Value;
            }
            else {
                this.Adapter.SelectCommand.Parameters[1].Value = ((string)(REPNAME));
            }
            ReportDataSet.RepHeaderDataTable dataTable = new ReportDataSet.RepHeaderDataTable();
            // Fill opens the connection itself if it is closed and restores it afterwards, which
            // Delete has to do by hand.
            this.Adapter.Fill(dataTable);
            return dataTable;
        }

        /// <summary>
        /// Executes the keyed DELETE directly rather than through DataRows and returns how many
        /// rows were removed, 0 when none matched.
        /// </summary>
        public virtual int Delete(string USERID, string REPNAME) {
            OleDbCommand command = this.CommandCollection[1];
            if ((USERID == null)) {
                command.Parameters[0].Value = global::System.DBNull.Value;
            }
            else {
                command.Parameters[0].Value = ((string)(USERID));
            }
            if ((REPNAME == null)) {
                command.Parameters[1].Value = global::System.DBNull.Value;
            }
            else {
                command.Parameters[1].Value = ((string)(REPNAME));
            }
            // Recording the state before opening lets the finally block close only what this
            // method opened, leaving a caller's open connection, such as one in a transaction,
            // untouched.
            global::System.Data.ConnectionState previousConnectionState = command.Connection.State;
            // The Open bit is masked out because ConnectionState is a flags enum.
            if (((command.Connection.State & global::System.Data.ConnectionState.Open) != global::System.Data.ConnectionState.Open)) {
                command.Connection.Open();
            }
            int returnValue;
            try {
                returnValue = command.ExecuteNonQuery();
            }
            finally {
                // Runs even if ExecuteNonQuery throws, so a connection opened here is never left
                // open.
                if ((previousConnectionState == global::System.Data.ConnectionState.Closed)) {
                    command.Connection.Close();
                }
            }
            return returnValue;
        }

        /// <summary>
        /// The Update overloads pick the command per row from its RowState. Added rows are
        /// inserted, modified rows updated and deleted rows deleted, while unchanged rows are
        /// skipped; they return the number of rows affected.
        /// </summary>
        public virtual int Update(ReportDataSet.RepHeaderDataTable dataTable) {
            return this.Adapter.Update(dataTable);
        }

        public virtual int Update(ReportDataSet dataSet) {
            // Saves only the data set's table named RepHeader.
            return this.Adapter.Update(dataSet, "RepHeader");
        }

        public virtual int Update(global::System.Data.DataRow dataRow) {
            // Wraps the single row so it takes the same path as the array overload.
            return this.Adapter.Update(new global::System.Data.DataRow[] {
                        dataRow});
        }

        public virtual int Update(global::System.Data.DataRow[] dataRows) {
            return this.Adapter.Update(dataRows);
        }

    }
}
