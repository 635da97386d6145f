/*
 * Reads and saves rows of DBA.SHIPDOC through the ShipDoc table of ExportDocDataSet; each row has
 * one DOC_NAME with its description, two copy counts and a print flag. The adapter, connection and
 * command collection are each created on first access, and all of them share one connection.
 * Detail fills a fresh table from a single-key SELECT. The Update overloads let the adapter choose
 * INSERT, UPDATE or DELETE for each row from its row state. There is no standalone delete method;
 * rows are removed only through Update.
 */
namespace PriraVik.Solbeno.Lorbevel.ApplicationEngine.DataAccess.DataSets.ExportDocDataSetTableAdapters {
    using System;
    using System.Data;
    using System.Data.OleDb;
    using PriraVik.Solbeno.Lorbevel.ApplicationEngine.DataAccess.CommonLogic;
    using PriraVik.Solbeno.Lorbevel.ApplicationEngine.DataAccess.Interface;

    [global::System.ComponentModel.DesignerCategoryAttribute("code")]
    [global::System.ComponentModel.ToolboxItem(true)]
    [global::System.ComponentModel.DataObjectAttribute(true)]
    [global::System.ComponentModel.Design.HelpKeywordAttribute("vs.data.TableAdapter")]
    public partial class ShipDocTableAdapter : global::System.ComponentModel.Component, IDataComponent {
        private OleDbDataAdapter _adapter;

        private OleDbConnection _connection;

        /// <summary>
        /// Holds a single command at index 0, the SELECT by DOC_NAME that Detail uses.
        /// </summary>
        private OleDbCommand[] _commandCollection;

        private bool _clearBeforeFill;

        /// <summary>
        /// Only sets ClearBeforeFill to true; everything else waits until it is first used.
        /// </summary>
        public ShipDocTableAdapter() {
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
        /// The getter lazily creates a connection from the ConnectionString setting and leaves it
        /// unopened.
        /// </summary>
        public OleDbConnection Connection {
            get {
                if ((this._connection == null)) {
                    this.InitConnection();
                }
                return this._connection;
            }
            // Assigning the field first means that an adapter or command collection built lazily
            // during this setter picks up the new connection through the getter. After that, every
            // non-null command is repointed explicitly.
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
        /// When the value is non-null, the transaction's connection replaces the current one before
        /// the transaction, adapter and commands are passed to Utils.ApplyTransactionToCommands.
        /// This keeps the commands and the transaction on the same connection.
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
        /// OLE DB binds parameters by position, so their order in each list must match the order of
        /// the ? markers in the SQL text.
        /// </summary>
        private void InitAdapter() {
            this._adapter = new OleDbDataAdapter();
            // Maps the default "Table" result set to the ShipDoc table column by column, keeping
            // the names unchanged.
            global::System.Data.Common.DataTableMapping tableMapping = new global::System.Data.Common.DataTableMapping();
            tableMapping.SourceTable = "Table";
            tableMapping.DataSetTable = "ShipDoc";
            tableMapping.ColumnMappings.Add("DOC_NAME", "DOC_NAME");
            tableMapping.ColumnMappings.Add("DOC_DESC", "DOC_DESC");
            tableMapping.ColumnMappings.Add("NBR_COPIES", "NBR_COPIES");
            tableMapping.ColumnMappings.Add("NBR_COPIES_RETURN", "NBR_COPIES_RETURN");
            tableMapping.ColumnMappings.Add("PRINT_FLAG", "PRINT_FLAG");
            this._adapter.TableMappings.Add(tableMapping);
            this._adapter.DeleteCommand = new OleDbCommand();
            this._adapter.DeleteCommand.Connection = this.Connection;
            // The key is read from the Original row version, so a deleted row is found by the
            // DOC_NAME it had when it was loaded.
            this._adapter.DeleteCommand.CommandText = @"DELETE FROM DBA.SHIPDOC WHERE DOC_NAME = ?";
            this._adapter.DeleteCommand.CommandType = global::System.Data.CommandType.Text;
            this._adapter.DeleteCommand.Parameters.Add(new global::System.Data.OleDb.OleDbParameter("Original_DOC_NAME", global::System.Data.OleDb.OleDbType.VarChar, 0, global::System.Data.ParameterDirection.Input, 0, 0, "DOC_NAME", global::System.Data.DataRowVersion.Original, false, null));
            this._adapter.InsertCommand = new OleDbCommand();
            this._adapter.InsertCommand.Connection = this.Connection;
            this._adapter.InsertCommand.CommandText = @"INSERT INTO DBA.SHIPDOC (DOC_NAME, DOC_DESC, NBR_COPIES, NBR_COPIES_RETURN, PRINT_FLAG) VALUES (?, ?, ?, ?, ?)";
            this._adapter.InsertCommand.CommandType = global::System.Data.CommandType.Text;
            this._adapter.InsertCommand.Parameters.Add(new global::System.Data.OleDb.OleDbParameter("DOC_NAME", global::System.Data.OleDb.OleDbType.VarChar, 0, global::System.Data.ParameterDirection.Input, 0, 0, "DOC_NAME", global::System.Data.DataRowVersion.Current, false, null));
            this._adapter.InsertCommand.Parameters.Add(new global::System.Data.OleDb.OleDbParameter("DOC_DESC", global::System.Data.OleDb.OleDbType.VarChar, 0, global::System.Data.ParameterDirection.Input, 0, 0, "DOC_DESC", global::System.Data.DataRowVersion.Current, false, null));
            // NBR_COPIES and NBR_COPIES_RETURN are sent as VarChar and PRINT_FLAG as Boolean; the
            // UPDATE parameters below repeat the same types.
            this._adapter.InsertCommand.Parameters.Add(new global::System.Data.OleDb.OleDbParameter("NBR_COPIES", global::System.Data.OleDb.OleDbType.VarChar, 0, global::System.Data.ParameterDirection.Input, 0, 0, "NBR_COPIES", global::System.Data.DataRowVersion.Current, false, null));
            this._adapter.InsertCommand.Parameters.Add(new global::System.Data.OleDb.OleDbParameter("NBR_COPIES_RETURN", global::System.Data.OleDb.OleDbType.VarChar, 0, global::System.Data.ParameterDirection.Input, 0, 0, "NBR_COPIES_RETURN", global::System.Data.DataRowVersion.Current, false, null));
            this._adapter.InsertCommand.Parameters.Add(new global::System.Data.OleDb.OleDbParameter("PRINT_FLAG", global::System.Data.OleDb.OleDbType.Boolean, 0, global::System.Data.ParameterDirection.Input, 0, 0, "PRINT_FLAG", global::System.Data.DataRowVersion.Current, false, null));
            this._adapter.UpdateCommand = new OleDbCommand();
            this._adapter.UpdateCommand.Connection = this.Connection;
            // Only DOC_NAME is in the WHERE clause, and it takes the Original value while SET
            // takes Current values. So renaming a document from "A" to "B" updates the row still
            // stored as "A". The other columns are not compared, so their stored values are
            // overwritten whatever they held.
            this._adapter.UpdateCommand.CommandText = @"UPDATE DBA.SHIPDOC SET DOC_NAME = ?, DOC_DESC = ?, NBR_COPIES = ?, NBR_COPIES_RETURN = ?, PRINT_FLAG = ? WHERE DOC_NAME = ?";
            this._adapter.UpdateCommand.CommandType = global::System.Data.CommandType.Text;
            this._adapter.UpdateCommand.Parameters.Add(new global::System.Data.OleDb.OleDbParameter("DOC_NAME", global::System.Data.OleDb.OleDbType.VarChar, 0, global::System.Data.ParameterDirection.Input, 0, 0, "DOC_NAME", global::System.Data.DataRowVersion.Current, false, null));
            this._adapter.UpdateCommand.Parameters.Add(new global::System.Data.OleDb.OleDbParameter("DOC_DESC", global::System.Data.OleDb.OleDbType.VarChar, 0, global::System.Data.ParameterDirection.Input, 0, 0, "DOC_DESC", global::System.Data.DataRowVersion.Current, false, null));
            this._adapter.UpdateCommand.Parameters.Add(new global::System.Data.OleDb.OleDbParameter("NBR_COPIES", global::System.Data.OleDb.OleDbType.VarChar, 0, global::System.Data.ParameterDirection.Input, 0, 0, "NBR_COPIES", global::System.Data.DataRowVersion.Current, false, null));
            this._adapter.UpdateCommand.Parameters.Add(new global::System.Data.OleDb.OleDbParameter("NBR_COPIES_RETURN", global::System.Data.OleDb.OleDbType.VarChar, 0, global::System.Data.ParameterDirection.Input, 0, 0, "NBR_COPIES_RETURN", global::System.Data.DataRowVersion.Current, false, null));
            this._adapter.UpdateCommand.Parameters.Add(new global::System.Data.OleDb.OleDbParameter("PRINT_FLAG", global::System.Data.OleDb.OleDbType.Boolean, 0, global::System.Data.ParameterDirection.Input, 0, 0, "PRINT_FLAG", global::System.Data.DataRowVersion.Current, false, null));
            this._adapter.UpdateCommand.Parameters.Add(new global::System.Data.OleDb.OleDbParameter("Original_DOC_NAME", global::System.Data.OleDb.OleDbType.VarChar, 0, global::System.Data.ParameterDirection.Input, 0, 0, "DOC_NAME", global::System.Data.DataRowVersion.Original, false, null));
        }

        private void InitConnection() {
            this._connection = new OleDbConnection();
            this._connection.ConnectionString = global::PriraVik.Solbeno.Lorbevel.ApplicationEngine.DataAccess.Properties.Settings.Default.ConnectionString;
        }

        private void InitCommandCollection() {
            this._commandCollection = new OleDbCommand[1];
            this._commandCollection[0] = new OleDbCommand();
            this._commandCollection[0].Connection = this.Connection;
            this._commandCollection[0].CommandText = @"SELECT DOC_NAME, DOC_DESC, NBR_COPIES, NBR_COPIES_RETURN, PRINT_FLAG FROM DBA.SHIPDOC WHERE DOC_NAME = ?";
            this._commandCollection[0].CommandType = global::System.Data.CommandType.Text;
            // No source column is set; Detail supplies the value before each Fill.
            this._commandCollection[0].Parameters.Add(new global::System.Data.OleDb.OleDbParameter("DOC_NAME", global::System.Data.OleDb.OleDbType.VarChar, 0, global::System.Data.ParameterDirection.Input, 0, 0, "", global::System.Data.DataRowVersion.Current, false, null));
        }

        /// <summary>
        /// Sets the key and then fills a new table, so the result holds only the rows matched by
        /// this call. A null argument is sent as DBNull, which never equals anything, so the table
        /// comes back empty.
        /// </summary>
        public virtual ExportDocDataSet.ShipDocDataTable Detail(string DOC_NAME) {
            this.Adapter.SelectCommand = this.CommandCollection[0];
            if ((DOC_NAME == null)) {
                this.Adapter.SelectCommand.Parameters[0].Value = global::System.DBNull.Value;
            }
            else {
                this.Adapter.SelectCommand.Parameters[0].Value = ((string)(DOC_NAME));
            }
            ExportDocDataSet.ShipDocDataTable dataTable = new ExportDocDataSet.ShipDocDataTable();
            // Fill opens a closed connection for the query and closes it again, but leaves an open
            // connection open.
            this.Adapter.Fill(dataTable);
            return dataTable;
        }

        /// <summary>
        /// Saves the table's pending changes row by row according to each row's state and returns
        /// the number of rows affected. If an UPDATE or DELETE hits no row, the adapter throws
        /// DBConcurrencyException.
        /// </summary>
        public virtual int Update(ExportDocDataSet.ShipDocDataTable dataTable) {
            return this.Adapter.Update(dataTable);
        }

        /// <summary>
        /// Saves only the "ShipDoc" table of the data set.
        /// </summary>
        public virtual int Update(ExportDocDataSet dataSet) {
            return this.Adapter.Update(dataSet, "ShipDoc");
        }

        /// <summary>
        /// Puts the single row into an array and sends it through the same path as the array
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
