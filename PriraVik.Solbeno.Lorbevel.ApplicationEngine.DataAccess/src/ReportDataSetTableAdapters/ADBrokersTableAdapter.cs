/*
 * Loads broker records for reports into a typed ADBrokers table over OLE DB. The adapter,
 * connection and command array are each built lazily by their properties, so any member can be
 * touched first without an explicit setup call. GetADBrokersDataTable starts from the stored base
 * SELECT, appends the fragment that ReportUtils.formatFilterString builds from the caller's
 * criteria and sort text, and fills a new table through the shared adapter. A connection or
 * transaction set beforehand is used by that fetch, because the fetch takes both from this
 * instance and its stored command.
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
    public partial class ADBrokersTableAdapter : global::System.ComponentModel.Component, IDataComponent {
        /// <summary>
        /// Built by InitAdapter on the first read of Adapter; it holds only the table mapping, and
        /// its SelectCommand is replaced on every fetch.
        /// </summary>
        private OleDbDataAdapter _adapter;

        /// <summary>
        /// Stays null until read through Connection, which then builds it from the configured
        /// connection string.
        /// </summary>
        private OleDbConnection _connection;

        /// <summary>
        /// One-element array; element 0 carries the base SELECT and is also where each fetch looks
        /// for the current transaction.
        /// </summary>
        private OleDbCommand[] _commandCollection;

        private bool _clearBeforeFill;

        public ADBrokersTableAdapter() {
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
            // Reading Adapter and CommandCollection here forces both to be initialised, so the new
            // connection reaches every existing command; InitAdapter assigns no insert, delete or
            // update command, so those null checks skip them unless something else sets them.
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

        public OleDbTransaction Transaction {
            // The transaction's own connection is adopted first so that commands and transaction
            // share one connection; a null value leaves the connection as it is and is still
            // passed on to Utils.ApplyTransactionToCommands.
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
        /// Maps the result set named Table onto the ADBrokers data table, each column under its own
        /// name; these names must match the BKL_ aliases in the base SELECT, so renaming an alias
        /// needs the same change here.
        /// </summary>
        private void InitAdapter() {
            this._adapter = new OleDbDataAdapter();
            global::System.Data.Common.DataTableMapping tableMapping = new global::System.Data.Common.DataTableMapping();
            tableMapping.SourceTable = "Table";
            tableMapping.DataSetTable = "ADBrokers";
            tableMapping.ColumnMappings.Add("BKL_COMP_ID", "BKL_COMP_ID");
            tableMapping.ColumnMappings.Add("BKL_COMP_NAME", "BKL_COMP_NAME");
            tableMapping.ColumnMappings.Add("BKL_CONT_NAME", "BKL_CONT_NAME");
            tableMapping.ColumnMappings.Add("BKL_ACCT", "BKL_ACCT");
            tableMapping.ColumnMappings.Add("BKL_ADR1", "BKL_ADR1");
            tableMapping.ColumnMappings.Add("BKL_ADR2", "BKL_ADR2");
            tableMapping.ColumnMappings.Add("BKL_CITY", "BKL_CITY");
            tableMapping.ColumnMappings.Add("BKL_ST_CODE", "BKL_ST_CODE");
            tableMapping.ColumnMappings.Add("BKL_POST_CODE", "BKL_POST_CODE");
            tableMapping.ColumnMappings.Add("BKL_CNTY_CODE", "BKL_CNTY_CODE");
            tableMapping.ColumnMappings.Add("BKL_F_PHONE", "BKL_F_PHONE");
            tableMapping.ColumnMappings.Add("BKL_S_PHONE", "BKL_S_PHONE");
            tableMapping.ColumnMappings.Add("BKL_FAX", "BKL_FAX");
            tableMapping.ColumnMappings.Add("BKL_IRS_EIN_NBR", "BKL_IRS_EIN_NBR");
            tableMapping.ColumnMappings.Add("BKL_TRADE_NBR", "BKL_TRADE_NBR");
            tableMapping.ColumnMappings.Add("BKL_BANK_ACCT", "BKL_BANK_ACCT");
            tableMapping.ColumnMappings.Add("BKL_EMAIL", "BKL_EMAIL");
            tableMapping.ColumnMappings.Add("BKL_GROUPNR", "BKL_GROUPNR");
            tableMapping.ColumnMappings.Add("BKL_VISIBILITY", "BKL_VISIBILITY");
            this._adapter.TableMappings.Add(tableMapping);
        }

        /// <summary>
        /// The connection is only configured here, not opened; the adapter's Fill opens a closed
        /// connection for the fetch and closes it again.
        /// </summary>
        private void InitConnection() {
            this._connection = new OleDbConnection();
            this._connection.ConnectionString = global::PriraVik.Solbeno.Lorbevel.ApplicationEngine.DataAccess.Properties.Settings.Default.ConnectionString;
        }

        private void InitCommandCollection() {
            this._commandCollection = new OleDbCommand[1];
            this._commandCollection[0] = new OleDbCommand();
            this._commandCollection[0].Connection = this.Connection;
            // Only brokers with a non-null BROKER_ID are returned; this text is both the start of
            // every executed query and an argument to formatFilterString.
            this._commandCollection[0].CommandText = @"SELECT BROKER.COMP_ID AS BKL_COMP_ID, BROKER.COMP_NAME AS BKL_COMP_NAME, BROKER.CONT_NAME AS BKL_CONT_NAME, BROKER.ACCT AS BKL_ACCT, BROKER.ADR1 AS BKL_ADR1, BROKER.ADR2 AS BKL_ADR2, BROKER.CITY AS BKL_CITY, BROKER.ST_CODE AS BKL_ST_CODE, BROKER.POST_CODE AS BKL_POST_CODE, BROKER.CNTY_CODE AS BKL_CNTY_CODE, BROKER.F_PHONE AS BKL_F_PHONE, BROKER.S_PHONE AS BKL_S_PHONE, BROKER.FAX AS BKL_FAX, BROKER.IRS_EIN_NBR AS BKL_IRS_EIN_NBR, BROKER.TRADE_NBR AS BKL_TRADE_NBR, BROKER.BNK_ACCT AS BKL_BANK_ACCT, BROKER.EMAIL AS BKL_EMAIL, BROKER.GROUPNR AS BKL_GROUPNR, BROKER.VISIBILITY AS BKL_VISIBILITY FROM DBA.BROKER BROKER WHERE BROKER.BROKER_ID IS NOT NULL";
            this._commandCollection[0].CommandType = global::System.Data.CommandType.Text;
        }

        /// <summary>
        /// Builds a new command on each call instead of editing the stored one, so the base SELECT
        /// never changes and repeated calls do not stack filters. Only criteriaStr and sortStr come
        /// from the caller; the other formatFilterString arguments are fixed literals.
        /// </summary>
        public virtual ReportDataSet.ADBrokersDataTable GetADBrokersDataTable(string criteriaStr, string sortStr) {
            string commandText = this.CommandCollection[0].CommandText;
            global::System.Text.StringBuilder sqlBuf = new global::System.Text.StringBuilder(commandText);
            sqlBuf.Append(ReportUtils.formatFilterString(true, false, false, false, false, true, null, null, null, null, criteriaStr, sortStr, commandText));
            OleDbCommand command = new OleDbCommand(sqlBuf.ToString(), this.Connection);
            // Copying the transaction from the stored command keeps the fetch inside any
            // transaction set through Transaction, which OLE DB requires when the connection has
            // one pending.
            command.Transaction = this.CommandCollection[0].Transaction;
            this.Adapter.SelectCommand = command;
            ReportDataSet.ADBrokersDataTable dataTable = new ReportDataSet.ADBrokersDataTable();
            // A fresh table is filled on each call, so the result never holds rows from an earlier
            // fetch.
            this.Adapter.Fill(dataTable);
            return dataTable;
        }

    }
}
