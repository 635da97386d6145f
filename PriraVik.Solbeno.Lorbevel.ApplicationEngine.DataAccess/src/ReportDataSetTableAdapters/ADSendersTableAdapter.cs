/*
 * Loads sender rows from DBA.SENDER into a typed ADSenders report table, with caller-supplied
 * filter and sort text appended to a fixed query. The adapter, connection and one-entry command
 * array are each built lazily on first access and share a single connection. Setting Connection or
 * Transaction pushes the new value onto every command that already exists. GetADSendersDataTable
 * builds a fresh command from the stored query text plus the ReportUtils.formatFilterString
 * output, and fills a new table through the shared adapter.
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
    public partial class ADSendersTableAdapter : global::System.ComponentModel.Component, IDataComponent {
        /// <summary>
        /// Created on first read of Adapter. It holds the table mapping, and GetADSendersDataTable
        /// overwrites its SelectCommand on every call.
        /// </summary>
        private OleDbDataAdapter _adapter;

        private OleDbConnection _connection;

        /// <summary>
        /// Holds a single command whose CommandText is the base query and whose Transaction is
        /// copied onto each per-call command.
        /// </summary>
        private OleDbCommand[] _commandCollection;

        private bool _clearBeforeFill;

        public ADSendersTableAdapter() {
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
                // The field is assigned before CommandCollection is read below. If the array is
                // first built during this call, InitCommandCollection reads Connection and so
                // already receives the new value rather than one built from settings.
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
                // Reading CommandCollection here forces it to be created. Null entries are
                // skipped.
                for (int i = 0; (i < this.CommandCollection.Length); i = (i + 1)) {
                    if ((this.CommandCollection[i] != null)) {
                        this.CommandCollection[i].Connection = value;
                    }
                }
            }
        }

        public OleDbTransaction Transaction {
            set {
                // A null transaction leaves the current connection in place. A non-null one first
                // moves every command onto the transaction's own connection.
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
        /// Maps the adapter's default source table "Table" to ADSenders. Each SNL_ alias in the
        /// SELECT has a same-named column mapping here, so renaming a query alias requires the
        /// matching change below.
        /// </summary>
        private void InitAdapter() {
            this._adapter = new OleDbDataAdapter();
            global::System.Data.Common.DataTableMapping tableMapping = new global::System.Data.Common.DataTableMapping();
            tableMapping.SourceTable = "Table";
            tableMapping.DataSetTable = "ADSenders";
            tableMapping.ColumnMappings.Add("SNL_COMP_ID", "SNL_COMP_ID");
            tableMapping.ColumnMappings.Add("SNL_COMP_NAME", "SNL_COMP_NAME");
            tableMapping.ColumnMappings.Add("SNL_CONT_NAME", "SNL_CONT_NAME");
            tableMapping.ColumnMappings.Add("SNL_DEPT_NAME", "SNL_DEPT_NAME");
            tableMapping.ColumnMappings.Add("SNL_ACCT", "SNL_ACCT");
            tableMapping.ColumnMappings.Add("SNL_ADR1", "SNL_ADR1");
            tableMapping.ColumnMappings.Add("SNL_ADR2", "SNL_ADR2");
            tableMapping.ColumnMappings.Add("SNL_CITY", "SNL_CITY");
            tableMapping.ColumnMappings.Add("SNL_ST_CODE", "SNL_ST_CODE");
            tableMapping.ColumnMappings.Add("SNL_POST_CODE", "SNL_POST_CODE");
            tableMapping.ColumnMappings.Add("SNL_CNTY_CODE", "SNL_CNTY_CODE");
            tableMapping.ColumnMappings.Add("SNL_LOC_ID", "SNL_LOC_ID");
            tableMapping.ColumnMappings.Add("SNL_F_PHONE", "SNL_F_PHONE");
            tableMapping.ColumnMappings.Add("SNL_S_PHONE", "SNL_S_PHONE");
            tableMapping.ColumnMappings.Add("SNL_FAX", "SNL_FAX");
            tableMapping.ColumnMappings.Add("SNL_SIGN", "SNL_SIGN");
            tableMapping.ColumnMappings.Add("SNL_IRS_EIN_NBR", "SNL_IRS_EIN_NBR");
            tableMapping.ColumnMappings.Add("SNL_TRADE_NBR", "SNL_TRADE_NBR");
            tableMapping.ColumnMappings.Add("SNL_BANK_ACCT", "SNL_BANK_ACCT");
            tableMapping.ColumnMappings.Add("SNL_EMAIL", "SNL_EMAIL");
            tableMapping.ColumnMappings.Add("SNL_GROUPNR", "SNL_GROUPNR");
            tableMapping.ColumnMappings.Add("SNL_VISIBILITY", "SNL_VISIBILITY");
            tableMapping.ColumnMappings.Add("SNL_VALID_UNTIL", "SNL_VALID_UNTIL");
            this._adapter.TableMappings.Add(tableMapping);
        }

        private void InitConnection() {
            this._connection = new OleDbConnection();
            // The connection string comes from application settings, and the connection is not
            // opened here. Fill opens a closed connection and closes it again afterwards.
            this._connection.ConnectionString = global::PriraVik.Solbeno.Lorbevel.ApplicationEngine.DataAccess.Properties.Settings.Default.ConnectionString;
        }

        private void InitCommandCollection() {
            this._commandCollection = new OleDbCommand[1];
            this._commandCollection[0] = new OleDbCommand();
            this._commandCollection[0].Connection = this.Connection;
            // The query already ends in a WHERE clause. Whatever formatFilterString returns is
            // appended after it unchanged.
            this._commandCollection[0].CommandText = @"SELECT SENDER.COMP_ID AS SNL_COMP_ID, SENDER.COMP_NAME AS SNL_COMP_NAME, SENDER.CONT_NAME AS SNL_CONT_NAME, SENDER.DEPT_NAME AS SNL_DEPT_NAME, SENDER.ACCT AS SNL_ACCT, SENDER.ADR1 AS SNL_ADR1, SENDER.ADR2 AS SNL_ADR2, SENDER.CITY AS SNL_CITY, SENDER.ST_CODE AS SNL_ST_CODE, SENDER.POST_CODE AS SNL_POST_CODE, SENDER.CNTY_CODE AS SNL_CNTY_CODE, SENDER.LOC_ID AS SNL_LOC_ID, SENDER.F_PHONE AS SNL_F_PHONE, SENDER.S_PHONE AS SNL_S_PHONE, SENDER.FAX AS SNL_FAX, SENDER.SIGN AS SNL_SIGN, SENDER.IRS_EIN_NBR AS SNL_IRS_EIN_NBR, SENDER.TRADE_NBR AS SNL_TRADE_NBR, SENDER.BNK_ACCT AS SNL_BANK_ACCT, SENDER.EMAIL AS SNL_EMAIL, SENDER.GROUPNR AS SNL_GROUPNR, SENDER.VISIBILITY AS SNL_VISIBILITY, SENDER.VALID_UNTIL AS SNL_VALID_UNTIL FROM DBA.SENDER SENDER WHERE SENDER.SENDER_ID IS NOT NULL";
            this._commandCollection[0].CommandType = global::System.Data.CommandType.Text;
        }

        public virtual ReportDataSet.ADSendersDataTable GetADSendersDataTable(string criteriaStr, string sortStr) {
            string commandText = this.CommandCollection[0].CommandText;
            global::System.Text.StringBuilder sqlBuf = new global::System.Text.StringBuilder(commandText);
            // criteriaStr and sortStr reach the SQL only through the text this call returns. The
            // stored command text is also passed in, alongside the positional flags.
            sqlBuf.Append(ReportUtils.formatFilterString(true, false, false, false, false, true, null, null, null, null, criteriaStr, sortStr, commandText));
            // A new command is built on every call, so the stored command's text is never altered
            // by filters.
            OleDbCommand command = new OleDbCommand(sqlBuf.ToString(), this.Connection);
            // The new command carries the transaction assigned through the Transaction property.
            // Without this line it would run outside that transaction.
            command.Transaction = this.CommandCollection[0].Transaction;
            // Replaces whatever SelectCommand an earlier call left on the shared adapter.
            this.Adapter.SelectCommand = command;
            // Each call returns a new table, so rows from earlier calls never accumulate and
            // ClearBeforeFill plays no part here.
            ReportDataSet.ADSendersDataTable dataTable = new ReportDataSet.ADSendersDataTable();
            this.Adapter.Fill(dataTable);
            return dataTable;
        }

    }
}
