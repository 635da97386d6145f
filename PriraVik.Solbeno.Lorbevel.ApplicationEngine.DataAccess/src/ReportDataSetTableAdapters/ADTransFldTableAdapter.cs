/*
 * Loads active rows of DBA.TRANSFLD over OLE DB into a ReportDataSet.ADTransFldDataTable for
 * reports. The adapter, the connection and the command array are each created lazily the first
 * time their property is read, and they all share one connection. GetADTransFldDataTable starts
 * from the stored base query, appends the text that ReportUtils.formatFilterString returns for the
 * criteria and sort, and runs the result through the adapter. Setting Connection rebinds every
 * existing or newly built command to the new connection, and setting Transaction also passes the
 * transaction to Utils.ApplyTransactionToCommands, so set either one before querying.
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
    public partial class ADTransFldTableAdapter : global::System.ComponentModel.Component, IDataComponent {
        /// <summary>
        /// Created on the first read of Adapter, and until a query sets its SelectCommand it holds
        /// only the table mapping.
        /// </summary>
        private OleDbDataAdapter _adapter;

        private OleDbConnection _connection;

        /// <summary>
        /// Index 0 holds the base SELECT; its CommandText is the stem every filtered query extends,
        /// and its Transaction is copied onto each query.
        /// </summary>
        private OleDbCommand[] _commandCollection;

        private bool _clearBeforeFill;

        public ADTransFldTableAdapter() {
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
            set {
                this._connection = value;
                // Reading Adapter here creates the adapter if it is missing; only commands it
                // already has are rebound, and a new adapter has no insert, delete or update
                // command.
                if ((this.Adapter.InsertCommand != null)) {
                    this.Adapter.InsertCommand.Connection = value;
                }
                if ((this.Adapter.DeleteCommand != null)) {
                    this.Adapter.DeleteCommand.Connection = value;
                }
                if ((this.Adapter.UpdateCommand != null)) {
                    this.Adapter.UpdateCommand.Connection = value;
                }
                // _connection is assigned before CommandCollection is read, so if the collection
                // is built at this point its commands take the new connection through the
                // Connection getter.
                for (int i = 0; (i < this.CommandCollection.Length); i = (i + 1)) {
                    if ((this.CommandCollection[i] != null)) {
                        this.CommandCollection[i].Connection = value;
                    }
                }
            }
        }

        public OleDbTransaction Transaction {
            set {
                // A non-null transaction first moves the adapter onto the transaction's own
                // connection, so the commands and the transaction use the same connection; null
                // leaves the connection unchanged.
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

        private void InitAdapter() {
            this._adapter = new OleDbDataAdapter();
            global::System.Data.Common.DataTableMapping tableMapping = new global::System.Data.Common.DataTableMapping();
            // "Table" is the name DbDataAdapter.Fill gives the first result set; each column
            // mapping repeats a TFL_ alias from the SELECT, so renaming an alias means changing
            // its mapping too.
            tableMapping.SourceTable = "Table";
            tableMapping.DataSetTable = "ADTransFld";
            tableMapping.ColumnMappings.Add("TFL_TRANS_TYPE", "TFL_TRANS_TYPE");
            tableMapping.ColumnMappings.Add("TFL_TRANS_NAME", "TFL_TRANS_NAME");
            tableMapping.ColumnMappings.Add("TFL_FLD_NBR", "TFL_FLD_NBR");
            tableMapping.ColumnMappings.Add("TFL_DTYPE", "TFL_DTYPE");
            tableMapping.ColumnMappings.Add("TFL_DTYPE_SHOWN", "TFL_DTYPE_SHOWN");
            tableMapping.ColumnMappings.Add("TFL_MIN_LEN", "TFL_MIN_LEN");
            tableMapping.ColumnMappings.Add("TFL_FLDLEN", "TFL_FLDLEN");
            tableMapping.ColumnMappings.Add("TFL_INFLD", "TFL_INFLD");
            tableMapping.ColumnMappings.Add("TFL_OUTFLD", "TFL_OUTFLD");
            tableMapping.ColumnMappings.Add("TFL_MAN_FLAG", "TFL_MAN_FLAG");
            tableMapping.ColumnMappings.Add("TFL_NBR_OCC", "TFL_NBR_OCC");
            tableMapping.ColumnMappings.Add("TFL_ALL_VAL", "TFL_ALL_VAL");
            tableMapping.ColumnMappings.Add("TFL_DESCRIP", "TFL_DESCRIP");
            tableMapping.ColumnMappings.Add("TFL_LONG_DESCRIP", "TFL_LONG_DESCRIP");
            this._adapter.TableMappings.Add(tableMapping);
        }

        private void InitConnection() {
            this._connection = new OleDbConnection();
            // The connection is only configured here, not opened; Fill opens a closed connection
            // itself and closes it again afterwards.
            this._connection.ConnectionString = global::PriraVik.Solbeno.Lorbevel.ApplicationEngine.DataAccess.Properties.Settings.Default.ConnectionString;
        }

        private void InitCommandCollection() {
            this._commandCollection = new OleDbCommand[1];
            this._commandCollection[0] = new OleDbCommand();
            this._commandCollection[0].Connection = this.Connection;
            // Only rows with ACTIVE_FLAG = TRUE are read, and every TRANSFLD column is aliased
            // with a TFL_ prefix to match the mapping and the data table.
            this._commandCollection[0].CommandText = @"SELECT TRANSFLD.TRANS_TYPE AS TFL_TRANS_TYPE, TRANSFLD.TRANS_NAME AS TFL_TRANS_NAME, TRANSFLD.FLD_NBR AS TFL_FLD_NBR, TRANSFLD.DTYPE AS TFL_DTYPE, TRANSFLD.DTYPE_SHOWN AS TFL_DTYPE_SHOWN, TRANSFLD.MIN_LEN AS TFL_MIN_LEN, TRANSFLD.FLDLEN AS TFL_FLDLEN, TRANSFLD.INFLD AS TFL_INFLD, TRANSFLD.OUTFLD AS TFL_OUTFLD, TRANSFLD.MAN_FLAG AS TFL_MAN_FLAG, TRANSFLD.NBR_OCC AS TFL_NBR_OCC, TRANSFLD.ALL_VAL AS TFL_ALL_VAL, TRANSFLD.DESCRIP AS TFL_DESCRIP, TRANSFLD.LONG_DESCRIP AS TFL_LONG_DESCRIP FROM DBA.TRANSFLD TRANSFLD WHERE TRANSFLD.ACTIVE_FLAG = TRUE";
            this._commandCollection[0].CommandType = global::System.Data.CommandType.Text;
        }

        public virtual ReportDataSet.ADTransFldDataTable GetADTransFldDataTable(string criteriaStr, string sortStr) {
            string commandText = this.CommandCollection[0].CommandText;
            global::System.Text.StringBuilder sqlBuf = new global::System.Text.StringBuilder(commandText);
            // The base text is passed both as the prefix and as the last argument, and the
            // returned text is appended directly after the base query, which already ends in a
            // WHERE condition.
            sqlBuf.Append(ReportUtils.formatFilterString(true, false, false, false, false, true, null, null, null, null, criteriaStr, sortStr, commandText));
            OleDbCommand command = new OleDbCommand(sqlBuf.ToString(), this.Connection);
            // A fresh command is built on every call, so the transaction is copied from command 0,
            // which is the command the Transaction setter hands to
            // Utils.ApplyTransactionToCommands.
            command.Transaction = this.CommandCollection[0].Transaction;
            // Replaces the SelectCommand of any earlier call, so the adapter keeps only the last
            // query it built.
            this.Adapter.SelectCommand = command;
            ReportDataSet.ADTransFldDataTable dataTable = new ReportDataSet.ADTransFldDataTable();
            // Fills a new, empty table, so each call returns only the rows of this query.
            this.Adapter.Fill(dataTable);
            return dataTable;
        }

    }
}
