/*
 * Reads the active input fields of each transaction from DBA.TRANSFLD into
 * TransactionDataSet.TransFldWithDefDataTable. Each row also carries the owning transaction's
 * MESSAGE_TYPE and any configured default value. The adapter, connection and command array are
 * each built by their property getter on first use. The Connection and Transaction setters move
 * every command already built onto a new connection or transaction. GetData reads all such fields
 * and GetDataByMessageId reads those of one TRANS_NAME; each puts its query into the shared
 * adapter's SelectCommand and fills a new table.
 */
namespace PriraVik.Solbeno.Lorbevel.ApplicationEngine.DataAccess.DataSets.TransactionDataSetTableAdapters {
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
    public partial class TransFldWithDefTableAdapter : global::System.ComponentModel.Component, IDataComponent {
        /// <summary>
        /// These fields stay null until the matching property getter first runs, so members read
        /// them through the properties to get initialization.
        /// </summary>
        private global::System.Data.OleDb.OleDbDataAdapter _adapter;
        private global::System.Data.OleDb.OleDbConnection _connection;
        private global::System.Data.OleDb.OleDbCommand[] _commandCollection;
        private bool _clearBeforeFill;
        public TransFldWithDefTableAdapter() {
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
        public global::System.Data.OleDb.OleDbConnection Connection {
            get {
                if ((this._connection == null)) {
                    this.InitConnection();
                }
                return this._connection;
            }
            set {
                // The field is stored before Adapter and CommandCollection are touched, so if the
                // command array is built during this call its commands pick up the new connection
                // rather than a fresh one from settings.
                this._connection = value;
                // InitAdapter here sets no insert, delete or update command, so these checks are
                // skipped and only the two select commands in the array are rewired.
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
        public global::System.Data.OleDb.OleDbTransaction Transaction {
            set {
                // value is dereferenced first, so a null transaction throws. Assigning Connection
                // runs the setter above, which also forces the adapter and command array into
                // existence, so _commandCollection is no longer null when it is handed to
                // Utils.ApplyTransactionToCommands.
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
            // Fill names the first result set "Table"; this mapping sends it to the
            // TransFldWithDef table with every column name kept as is, including the DEF_VAL alias
            // from the query.
            global::System.Data.Common.DataTableMapping tableMapping = new global::System.Data.Common.DataTableMapping();
            tableMapping.SourceTable = "Table";
            tableMapping.DataSetTable = "TransFldWithDef";
            tableMapping.ColumnMappings.Add("TRANS_TYPE", "TRANS_TYPE");
            tableMapping.ColumnMappings.Add("TRANS_NAME", "TRANS_NAME");
            tableMapping.ColumnMappings.Add("MESSAGE_TYPE", "MESSAGE_TYPE");
            tableMapping.ColumnMappings.Add("FLD_NBR", "FLD_NBR");
            tableMapping.ColumnMappings.Add("DTYPE_SHOWN", "DTYPE_SHOWN");
            tableMapping.ColumnMappings.Add("FLDLEN", "FLDLEN");
            tableMapping.ColumnMappings.Add("MAN_FLAG", "MAN_FLAG");
            tableMapping.ColumnMappings.Add("NBR_OCC", "NBR_OCC");
            tableMapping.ColumnMappings.Add("DESCRIP", "DESCRIP");
            tableMapping.ColumnMappings.Add("LONG_DESCRIP", "LONG_DESCRIP");
            tableMapping.ColumnMappings.Add("DEF_VAL", "DEF_VAL");
            tableMapping.ColumnMappings.Add("OVERRIDE_FLAG", "OVERRIDE_FLAG");
            tableMapping.ColumnMappings.Add("APPLY_OCC", "APPLY_OCC");
            this._adapter.TableMappings.Add(tableMapping);
        }
        private void InitConnection() {
            this._connection = new global::System.Data.OleDb.OleDbConnection();
            // Only the connection string is set here; Adapter.Fill opens a closed connection for
            // its call and closes it again.
            this._connection.ConnectionString = global::PriraVik.Solbeno.Lorbevel.ApplicationEngine.DataAccess.Properties.Settings.Default.ConnectionString;
        }
        private void InitCommandCollection() {
            // Index 0 is the unfiltered query used by GetData, and index 1 is the TRANS_NAME
            // filter used by GetDataByMessageId.
            this._commandCollection = new global::System.Data.OleDb.OleDbCommand[2];
            this._commandCollection[0] = new global::System.Data.OleDb.OleDbCommand();
            this._commandCollection[0].Connection = this.Connection;
            // Both joins are left joins, so a field with no TRANS row still appears with a null
            // MESSAGE_TYPE, and one with no TRANSDEF row gets a null DEF_VAL. The CASE expressions
            // turn a null or non-1 flag into 0, so OVERRIDE_FLAG and APPLY_OCC come back as 0 or 1
            // only.
            this._commandCollection[0].CommandText = @"SELECT F.TRANS_TYPE, F.TRANS_NAME, T.MESSAGE_TYPE, F.FLD_NBR, F.DTYPE_SHOWN, F.FLDLEN, F.MAN_FLAG, F.NBR_OCC, F.DESCRIP, F.LONG_DESCRIP,
       D.DEF_VALUE AS DEF_VAL, CASE WHEN D.OVERRIDE_FLAG = 1 THEN 1 ELSE 0 END AS OVERRIDE_FLAG, CASE WHEN D.APPLY_OCC = 1 THEN 1 ELSE 0 END AS APPLY_OCC
FROM DBA.TRANSFLD F LEFT OUTER JOIN
     DBA.TRANS T ON F.TRANS_TYPE = T.TRANS_TYPE AND F.TRANS_NAME = T.TRANS_NAME LEFT OUTER JOIN
     DBA.TRANSDEF D ON F.TRANS_TYPE = D.TRANS_TYPE AND F.TRANS_NAME = D.TRANS_NAME AND F.FLD_NBR = D.FLD_NBR
WHERE F.ACTIVE_FLAG = 1 AND F.INFLD = 1
ORDER BY F.TRANS_TYPE, F.TRANS_NAME, F.FLD_NBR";
            this._commandCollection[0].CommandType = global::System.Data.CommandType.Text;
            this._commandCollection[1] = new global::System.Data.OleDb.OleDbCommand();
            this._commandCollection[1].Connection = this.Connection;
            // This query has the same columns and joins as index 0, narrowed by the single
            // positional ? to one TRANS_NAME and ordered by FLD_NBR alone.
            this._commandCollection[1].CommandText = @"SELECT F.TRANS_TYPE, F.TRANS_NAME, T.MESSAGE_TYPE, F.FLD_NBR, F.DTYPE_SHOWN, F.FLDLEN, F.MAN_FLAG, F.NBR_OCC, F.DESCRIP, F.LONG_DESCRIP,
       D.DEF_VALUE AS DEF_VAL, CASE WHEN D.OVERRIDE_FLAG = 1 THEN 1 ELSE 0 END AS OVERRIDE_FLAG, CASE WHEN D.APPLY_OCC = 1 THEN 1 ELSE 0 END AS APPLY_OCC
FROM DBA.TRANSFLD F LEFT OUTER JOIN
     DBA.TRANS T ON F.TRANS_TYPE = T.TRANS_TYPE AND F.TRANS_NAME = T.TRANS_NAME LEFT OUTER JOIN
     DBA.TRANSDEF D ON F.TRANS_TYPE = D.TRANS_TYPE AND F.TRANS_NAME = D.TRANS_NAME AND F.FLD_NBR = D.FLD_NBR
WHERE F.ACTIVE_FLAG = 1 AND F.INFLD = 1 AND F.TRANS_NAME = ?
ORDER BY F.FLD_NBR";
            this._commandCollection[1].CommandType = global::System.Data.CommandType.Text;
            // OleDb binds ? markers by position, so this one parameter fills the only marker; its
            // name plays no part in the match.
            this._commandCollection[1].Parameters.Add(new global::System.Data.OleDb.OleDbParameter("TRANS_NAME", global::System.Data.OleDb.OleDbType.VarChar, 0, global::System.Data.ParameterDirection.Input, 0, 0, "TRANS_NAME", global::System.Data.DataRowVersion.Current, false, null));
        }
        [global::System.ComponentModel.DataObjectMethodAttribute(global::System.ComponentModel.DataObjectMethodType.Select, true)]
        public virtual TransactionDataSet.TransFldWithDefDataTable GetData() {
            // The shared adapter's SelectCommand is replaced on every call, so it holds whichever
            // query the last Get method used.
            this.Adapter.SelectCommand = this.CommandCollection[0];
            TransactionDataSet.TransFldWithDefDataTable dataTable = new TransactionDataSet.TransFldWithDefDataTable();
            this.Adapter.Fill(dataTable);
            return dataTable;
        }
        [global::System.ComponentModel.DataObjectMethodAttribute(global::System.ComponentModel.DataObjectMethodType.Select, false)]
        public virtual TransactionDataSet.TransFldWithDefDataTable GetDataByMessageId(string TRANS_NAME) {
            this.Adapter.SelectCommand = this.CommandCollection[1];
            // A null TRANS_NAME is sent as DBNull. Under SQL comparison rules F.TRANS_NAME = NULL
            // is never true, so the returned table is then empty.
            if ((TRANS_NAME == null)) {
                this.Adapter.SelectCommand.Parameters[0].Value = global::System.DBNull.Value;
            }
            else {
                this.Adapter.SelectCommand.Parameters[0].Value = ((string)(TRANS_NAME));
            }
            TransactionDataSet.TransFldWithDefDataTable dataTable = new TransactionDataSet.TransFldWithDefDataTable();
            this.Adapter.Fill(dataTable);
            return dataTable;
        }
    }
}
