/*
 * Reads and edits the document-tab layout stored in DBA.DOCTAB_CONFIG. Each configuration type
 * there has numbered zones, and each zone carries a field name and a label. ListByType fills a
 * typed DocTabConfig table with one type's zones in zone order. UpdateQuery writes a new field
 * name and label to a single zone, and UpdateRow supplies it with values from a typed row. The
 * adapter, the connection and the two-command array are built on first use and share one
 * connection, which the Connection and Transaction setters re-point so both commands can run
 * inside a caller's transaction.
 */
namespace PriraVik.Solbeno.Lorbevel.ApplicationEngine.DataAccess.DataSets.SetupDataSetTableAdapters {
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
    public partial class DocTabConfigTableAdapter : global::System.ComponentModel.Component,
        global::PriraVik.Solbeno.Lorbevel.ApplicationEngine.DataAccess.Interface.IDataComponent {

        private OleDbDataAdapter _adapter;

        private OleDbConnection _connection;

        /// <summary>
        /// Index 0 holds the select by type and index 1 the update. ListByType and UpdateQuery
        /// depend on these positions.
        /// </summary>
        private OleDbCommand[] _commandCollection;

        private bool _clearBeforeFill;

        public DocTabConfigTableAdapter() {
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

        public OleDbConnection Connection {
            get {
                if ((this._connection == null)) {
                    this.InitConnection();
                }
                return this._connection;
            }
            // Reading Adapter and CommandCollection here creates them on first use. The adapter's
            // select command is covered by the loop, because ListByType always sets it to an entry
            // of the array.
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

        private void InitAdapter() {
            this._adapter = new global::System.Data.OleDb.OleDbDataAdapter();
            global::System.Data.Common.DataTableMapping tableMapping = new global::System.Data.Common.DataTableMapping();
            // "Table" is the default name of the first result set, so the rows go to DocTabConfig
            // with column names unchanged.
            tableMapping.SourceTable = "Table";
            tableMapping.DataSetTable = "DocTabConfig";
            tableMapping.ColumnMappings.Add("CONFIG_TYPE", "CONFIG_TYPE");
            tableMapping.ColumnMappings.Add("ZONE_NBR", "ZONE_NBR");
            tableMapping.ColumnMappings.Add("FIELD_NAME", "FIELD_NAME");
            tableMapping.ColumnMappings.Add("FIELD_LABEL", "FIELD_LABEL");
            this._adapter.TableMappings.Add(tableMapping);
        }

        private void InitConnection() {
            this._connection = new global::System.Data.OleDb.OleDbConnection();
            // Only the string is set here; Fill, or UpdateQuery, opens the connection when it is
            // needed.
            this._connection.ConnectionString = global::PriraVik.Solbeno.Lorbevel.ApplicationEngine.DataAccess.Properties.Settings.Default.ConnectionString;
        }

        private void InitCommandCollection() {
            this._commandCollection = new global::System.Data.OleDb.OleDbCommand[2];
            this._commandCollection[0] = new global::System.Data.OleDb.OleDbCommand();
            this._commandCollection[0].Connection = this.Connection;
            // The single ? binds to the CONFIG_TYPE parameter by position. Rows come back sorted
            // by ZONE_NBR, so callers see zones in ascending order.
            this._commandCollection[0].CommandText = @"SELECT CONFIG_TYPE, ZONE_NBR, FIELD_NAME, FIELD_LABEL
FROM DBA.DOCTAB_CONFIG
WHERE CONFIG_TYPE = ?
ORDER BY ZONE_NBR";
            this._commandCollection[0].CommandType = global::System.Data.CommandType.Text;
            this._commandCollection[0].Parameters.Add(new global::System.Data.OleDb.OleDbParameter("CONFIG_TYPE", global::System.Data.OleDb.OleDbType.Numeric, 0, global::System.Data.ParameterDirection.Input, 0, 0, "", global::System.Data.DataRowVersion.Current, false, null));
            this._commandCollection[1] = new global::System.Data.OleDb.OleDbCommand();
            this._commandCollection[1].Connection = this.Connection;
            // OLE DB matches ? markers by position, so the four parameters below must be added in
            // SET-then-WHERE order: field name, field label, configuration type, zone number.
            // Their names play no part in binding.
            this._commandCollection[1].CommandText = @"UPDATE DBA.DOCTAB_CONFIG
SET FIELD_NAME = ?, FIELD_LABEL = ?
WHERE CONFIG_TYPE = ? AND ZONE_NBR = ?";
            this._commandCollection[1].CommandType = global::System.Data.CommandType.Text;
            this._commandCollection[1].Parameters.Add(new global::System.Data.OleDb.OleDbParameter("FIELD_NAME", global::System.Data.OleDb.OleDbType.VarChar, 0, global::System.Data.ParameterDirection.Input, 0, 0, "", global::System.Data.DataRowVersion.Current, false, null));
            this._commandCollection[1].Parameters.Add(new global::System.Data.OleDb.OleDbParameter("FIELD_LABEL", global::System.Data.OleDb.OleDbType.VarChar, 0, global::System.Data.ParameterDirection.Input, 0, 0, "", global::System.Data.DataRowVersion.Current, false, null));
            this._commandCollection[1].Parameters.Add(new global::System.Data.OleDb.OleDbParameter("Original_CONFIG_TYPE", global::System.Data.OleDb.OleDbType.Integer, 0, global::System.Data.ParameterDirection.Input, 0, 0, "", global::System.Data.DataRowVersion.Current, false, null));
            this._commandCollection[1].Parameters.Add(new global::System.Data.OleDb.OleDbParameter("Original_ZONE_NBR", global::System.Data.OleDb.OleDbType.Integer, 0, global::System.Data.ParameterDirection.Input, 0, 0, "", global::System.Data.DataRowVersion.Current, false, null));
        }

        /// <summary>
        /// The decimal argument is bound directly and has no null case. The new table holds only
        /// rows of that type, or no rows if the type has no zones.
        /// </summary>
        public virtual SetupDataSet.DocTabConfigDataTable ListByType(decimal CONFIG_TYPE) {
            this.Adapter.SelectCommand = this.CommandCollection[0];
            this.Adapter.SelectCommand.Parameters[0].Value = ((decimal)(CONFIG_TYPE));
            SetupDataSet.DocTabConfigDataTable dataTable = new SetupDataSet.DocTabConfigDataTable();
            this.Adapter.Fill(dataTable);
            return dataTable;
        }

        public virtual int UpdateQuery(string FIELD_NAME, string FIELD_LABEL, int Original_CONFIG_TYPE, int Original_ZONE_NBR) {
            global::System.Data.OleDb.OleDbCommand command = this.CommandCollection[1];
            // A null string becomes DBNull, so the column is set to SQL NULL rather than to an
            // empty string.
            if ((FIELD_NAME == null)) {
                command.Parameters[0].Value = ((object)(global::System.DBNull.Value));
            }
            else {
                command.Parameters[0].Value = ((string)(FIELD_NAME));
            }
            if ((FIELD_LABEL == null)) {
                command.Parameters[1].Value = ((object)(global::System.DBNull.Value));
            }
            else {
                command.Parameters[1].Value = ((string)(FIELD_LABEL));
            }
            // The two key values select the rows with that type and zone. If nothing matches,
            // nothing changes and the method returns 0.
            command.Parameters[2].Value = ((int)(Original_CONFIG_TYPE));
            command.Parameters[3].Value = ((int)(Original_ZONE_NBR));
            // The earlier state is saved so the connection is left as it was found. A connection
            // the caller already opened, for example one carrying a transaction, stays open. A
            // connection opened here is closed in the finally block, even if the command throws.
            global::System.Data.ConnectionState previousConnectionState = command.Connection.State;
            if (((command.Connection.State & global::System.Data.ConnectionState.Open) 
                        != global::System.Data.ConnectionState.Open)) {
                command.Connection.Open();
            }
            try {
                // ExecuteNonQuery reports how many rows the update changed, and that count is
                // returned unchanged.
                int returnValue = command.ExecuteNonQuery();
                return returnValue;
            }
            finally {
                if ((previousConnectionState == global::System.Data.ConnectionState.Closed)) {
                    command.Connection.Close();
                }
            }
        }

        public OleDbTransaction Transaction {
            set {
                // The Connection setter runs first and builds the adapter and both commands, so
                // the array handed to ApplyTransactionToCommands is not null. A null transaction
                // throws here.
                this.Connection = value.Connection;
                Utils.ApplyTransactionToCommands(value, Adapter, _commandCollection);
            }
        }

        /// <summary>
        /// Each null check runs before the property read, so a field value is only read when the
        /// row holds one. Example: a row with CONFIG_TYPE 2, ZONE_NBR 5 and a null label sets
        /// FIELD_LABEL to NULL on zone 5 of type 2 and returns the number of rows changed.
        /// </summary>
        public int UpdateRow(SetupDataSet.DocTabConfigRow row) {
            return this.UpdateQuery(row.IsFIELD_NAMENull() ? null : row.FIELD_NAME, row.IsFIELD_LABELNull() ? null : row.FIELD_LABEL,
                        row.CONFIG_TYPE, row.ZONE_NBR);
        }
    }
}
