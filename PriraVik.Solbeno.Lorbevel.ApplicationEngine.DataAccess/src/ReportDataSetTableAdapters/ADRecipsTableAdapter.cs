/*
 * Lists recipient records for a report, with filtering and sorting text supplied by the caller.
 * The adapter with its mapping, the connection from application settings and one stored SELECT are
 * created lazily on first access. GetADRecipsDataTable appends the text returned by
 * ReportUtils.formatFilterString to the stored SELECT and runs the result as a new command on the
 * shared connection, under the stored command's transaction. It then fills a fresh ADRecips table.
 * Set Connection or Transaction first so the new command inherits them.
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
    public partial class ADRecipsTableAdapter : global::System.ComponentModel.Component, IDataComponent {
        /// <summary>
        /// Created on first read of Adapter; each fetch replaces its SelectCommand with the newly
        /// built query.
        /// </summary>
        private OleDbDataAdapter _adapter;

        /// <summary>
        /// Shared by every command here; null until Connection is read or assigned.
        /// </summary>
        private OleDbConnection _connection;

        /// <summary>
        /// One command whose text and transaction serve as the template for each fetch; it is not
        /// run itself.
        /// </summary>
        private OleDbCommand[] _commandCollection;

        private bool _clearBeforeFill;

        public ADRecipsTableAdapter() {
            this.ClearBeforeFill = true;
        }

        /// <summary>
        /// The mapping must be in place before Fill, so callers use this getter rather than the
        /// field.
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
            // Because the field is set before CommandCollection is read, a command array built for
            // the first time during this setter binds to the new connection; the loop then moves
            // the commands that already exist.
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
        /// A non-null transaction moves all commands to its connection before it is applied, since
        /// ADO.NET rejects a transaction from another connection; a null value keeps the current
        /// connection and is still forwarded.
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
        /// Sends Fill's "Table" result into the ADRecips table with each alias kept as the column
        /// name; aliases in the SELECT and these names must change together.
        /// </summary>
        private void InitAdapter() {
            this._adapter = new OleDbDataAdapter();
            global::System.Data.Common.DataTableMapping tableMapping = new global::System.Data.Common.DataTableMapping();
            tableMapping.SourceTable = "Table";
            tableMapping.DataSetTable = "ADRecips";
            tableMapping.ColumnMappings.Add("RCL_COMP_NAME", "RCL_COMP_NAME");
            tableMapping.ColumnMappings.Add("RCL_CONT_NAME", "RCL_CONT_NAME");
            tableMapping.ColumnMappings.Add("RCL_ACCT", "RCL_ACCT");
            tableMapping.ColumnMappings.Add("RCL_T_ACCT", "RCL_T_ACCT");
            tableMapping.ColumnMappings.Add("RCL_ADR1", "RCL_ADR1");
            tableMapping.ColumnMappings.Add("RCL_ADR2", "RCL_ADR2");
            tableMapping.ColumnMappings.Add("RCL_ADR3", "RCL_ADR3");
            tableMapping.ColumnMappings.Add("RCL_CITY", "RCL_CITY");
            tableMapping.ColumnMappings.Add("RCL_ST_CODE", "RCL_ST_CODE");
            tableMapping.ColumnMappings.Add("RCL_POST_CODE", "RCL_POST_CODE");
            tableMapping.ColumnMappings.Add("RCL_CNTY_CODE", "RCL_CNTY_CODE");
            tableMapping.ColumnMappings.Add("RCL_F_PHONE", "RCL_F_PHONE");
            tableMapping.ColumnMappings.Add("RCL_S_PHONE", "RCL_S_PHONE");
            tableMapping.ColumnMappings.Add("RCL_FAX", "RCL_FAX");
            tableMapping.ColumnMappings.Add("RCL_IRS_EIN_NBR", "RCL_IRS_EIN_NBR");
            tableMapping.ColumnMappings.Add("RCL_TRADE_NBR", "RCL_TRADE_NBR");
            tableMapping.ColumnMappings.Add("RCL_BANK_ACCT", "RCL_BANK_ACCT");
            tableMapping.ColumnMappings.Add("RCL_EMAIL", "RCL_EMAIL");
            tableMapping.ColumnMappings.Add("RCL_GROUPNR", "RCL_GROUPNR");
            tableMapping.ColumnMappings.Add("RCL_VISIBILITY", "RCL_VISIBILITY");
            tableMapping.ColumnMappings.Add("RCL_RESI_FLAG", "RCL_RESI_FLAG");
            this._adapter.TableMappings.Add(tableMapping);
        }

        private void InitConnection() {
            this._connection = new OleDbConnection();
            this._connection.ConnectionString = global::PriraVik.Solbeno.Lorbevel.ApplicationEngine.DataAccess.Properties.Settings.Default.ConnectionString;
        }

        private void InitCommandCollection() {
            this._commandCollection = new OleDbCommand[1];
            this._commandCollection[0] = new OleDbCommand();
            this._commandCollection[0].Connection = this.Connection;
            // The condition RECIPIENT_ID IS NOT NULL keeps the text ending inside a WHERE clause,
            // so the filter text appended later continues that clause. BNK_ACCT is read under the
            // alias RCL_BANK_ACCT.
            this._commandCollection[0].CommandText = @"SELECT RECIP.COMP_NAME AS RCL_COMP_NAME, RECIP.CONT_NAME AS RCL_CONT_NAME, RECIP.ACCT AS RCL_ACCT, RECIP.T_ACCT AS RCL_T_ACCT, RECIP.ADR1 AS RCL_ADR1, RECIP.ADR2 AS RCL_ADR2, RECIP.ADR3 AS RCL_ADR3, RECIP.CITY AS RCL_CITY, RECIP.ST_CODE AS RCL_ST_CODE, RECIP.POST_CODE AS RCL_POST_CODE, RECIP.CNTY_CODE AS RCL_CNTY_CODE, RECIP.F_PHONE AS RCL_F_PHONE, RECIP.S_PHONE AS RCL_S_PHONE, RECIP.FAX AS RCL_FAX, RECIP.IRS_EIN_NBR AS RCL_IRS_EIN_NBR, RECIP.TRADE_NBR AS RCL_TRADE_NBR, RECIP.BNK_ACCT AS RCL_BANK_ACCT, RECIP.EMAIL AS RCL_EMAIL, RECIP.GROUPNR AS RCL_GROUPNR, RECIP.VISIBILITY AS RCL_VISIBILITY, RECIP.RESI_FLAG AS RCL_RESI_FLAG FROM DBA.RECIP RECIP WHERE RECIP.RECIPIENT_ID IS NOT NULL";
            this._commandCollection[0].CommandType = global::System.Data.CommandType.Text;
        }

        /// <summary>
        /// Only the criteria and sort strings come from the caller. The first and sixth flags are
        /// true and the other three false, the day count and both range strings are null, and the
        /// base text is passed again as the last argument. The returned text is appended with no
        /// separator added here.
        /// </summary>
        public virtual ReportDataSet.ADRecipsDataTable GetADRecipsDataTable(string criteriaStr, string sortStr) {
            string commandText = this.CommandCollection[0].CommandText;
            global::System.Text.StringBuilder sqlBuf = new global::System.Text.StringBuilder(commandText);
            sqlBuf.Append(ReportUtils.formatFilterString(true, false, false, false, false, true, null, null, null, null, criteriaStr, sortStr, commandText));
            OleDbCommand command = new OleDbCommand(sqlBuf.ToString(), this.Connection);
            // Carries over whatever transaction the stored command holds, so a transaction set
            // through Transaction also covers this new command.
            command.Transaction = this.CommandCollection[0].Transaction;
            this.Adapter.SelectCommand = command;
            ReportDataSet.ADRecipsDataTable dataTable = new ReportDataSet.ADRecipsDataTable();
            // Fill opens a closed connection for the call and closes it again afterwards; it
            // returns an empty table when no recipient matches.
            this.Adapter.Fill(dataTable);
            return dataTable;
        }

    }
}
