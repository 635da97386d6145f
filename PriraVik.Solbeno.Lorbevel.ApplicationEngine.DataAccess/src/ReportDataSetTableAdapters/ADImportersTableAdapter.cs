/*
 * Reads importer rows from the DBA.IMPORT table, over OLE DB, into a
 * ReportDataSet.ADImportersDataTable for reports. The adapter, connection and command array are
 * each built lazily on first access and then kept, so every later call shares them.
 * GetADImportersDataTable takes the stored SELECT, appends the caller's criteria and sort text
 * through ReportUtils.formatFilterString, and fills a fresh table on each call. Setting Connection
 * or Transaction before a query makes the query run on that connection and carry that transaction.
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
    public partial class ADImportersTableAdapter : global::System.ComponentModel.Component, IDataComponent {
        /// <summary>
        /// Created by InitAdapter on first use of Adapter; its SelectCommand is replaced on every
        /// query.
        /// </summary>
        private OleDbDataAdapter _adapter;

        private OleDbConnection _connection;

        /// <summary>
        /// Holds exactly one command, the base importer SELECT at index 0.
        /// </summary>
        private OleDbCommand[] _commandCollection;

        private bool _clearBeforeFill;

        public ADImportersTableAdapter() {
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
                // Reading Adapter here may create the adapter first. InitAdapter sets no insert,
                // delete or update commands, so these checks pass over nulls unless other code
                // assigns them.
                if ((this.Adapter.InsertCommand != null)) {
                    this.Adapter.InsertCommand.Connection = value;
                }
                if ((this.Adapter.DeleteCommand != null)) {
                    this.Adapter.DeleteCommand.Connection = value;
                }
                if ((this.Adapter.UpdateCommand != null)) {
                    this.Adapter.UpdateCommand.Connection = value;
                }
                // Reading CommandCollection builds the base command if needed, so the new
                // connection reaches it even before any query has run.
                for (int i = 0; (i < this.CommandCollection.Length); i = (i + 1)) {
                    if ((this.CommandCollection[i] != null)) {
                        this.CommandCollection[i].Connection = value;
                    }
                }
            }
        }

        public OleDbTransaction Transaction {
            set {
                // The connection is switched to the transaction's own connection before the
                // transaction is applied, so the commands and the transaction share one
                // connection. A null value leaves the connection as it is and is still passed on
                // to the utility.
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
        /// Maps the source table "Table" to the dataset table ADImporters. Each column keeps its
        /// name because the SELECT already aliases every field with the IML_ prefix.
        /// </summary>
        private void InitAdapter() {
            this._adapter = new OleDbDataAdapter();
            global::System.Data.Common.DataTableMapping tableMapping = new global::System.Data.Common.DataTableMapping();
            tableMapping.SourceTable = "Table";
            tableMapping.DataSetTable = "ADImporters";
            tableMapping.ColumnMappings.Add("IML_COMP_ID", "IML_COMP_ID");
            tableMapping.ColumnMappings.Add("IML_COMP_NAME", "IML_COMP_NAME");
            tableMapping.ColumnMappings.Add("IML_CONT_NAME", "IML_CONT_NAME");
            tableMapping.ColumnMappings.Add("IML_ACCT", "IML_ACCT");
            tableMapping.ColumnMappings.Add("IML_ADR1", "IML_ADR1");
            tableMapping.ColumnMappings.Add("IML_ADR2", "IML_ADR2");
            tableMapping.ColumnMappings.Add("IML_CITY", "IML_CITY");
            tableMapping.ColumnMappings.Add("IML_ST_CODE", "IML_ST_CODE");
            tableMapping.ColumnMappings.Add("IML_POST_CODE", "IML_POST_CODE");
            tableMapping.ColumnMappings.Add("IML_CNTY_CODE", "IML_CNTY_CODE");
            tableMapping.ColumnMappings.Add("IML_F_PHONE", "IML_F_PHONE");
            tableMapping.ColumnMappings.Add("IML_S_PHONE", "IML_S_PHONE");
            tableMapping.ColumnMappings.Add("IML_FAX", "IML_FAX");
            tableMapping.ColumnMappings.Add("IML_IRS_EIN_NBR", "IML_IRS_EIN_NBR");
            tableMapping.ColumnMappings.Add("IML_TRADE_NBR", "IML_TRADE_NBR");
            // The SQL reads BNK_ACCT and aliases it as IML_BANK_ACCT, so this mapping matches the
            // alias and not the stored field name.
            tableMapping.ColumnMappings.Add("IML_BANK_ACCT", "IML_BANK_ACCT");
            tableMapping.ColumnMappings.Add("IML_EMAIL", "IML_EMAIL");
            tableMapping.ColumnMappings.Add("IML_GROUPNR", "IML_GROUPNR");
            tableMapping.ColumnMappings.Add("IML_VISIBILITY", "IML_VISIBILITY");
            tableMapping.ColumnMappings.Add("IML_T_ACCT", "IML_T_ACCT");
            this._adapter.TableMappings.Add(tableMapping);
        }

        private void InitConnection() {
            this._connection = new OleDbConnection();
            // The connection string comes from the application settings. Assigning Connection
            // replaces this default connection.
            this._connection.ConnectionString = global::PriraVik.Solbeno.Lorbevel.ApplicationEngine.DataAccess.Properties.Settings.Default.ConnectionString;
        }

        private void InitCommandCollection() {
            this._commandCollection = new OleDbCommand[1];
            this._commandCollection[0] = new OleDbCommand();
            // Reading Connection here creates the default connection if none exists yet.
            this._commandCollection[0].Connection = this.Connection;
            // Only rows with a non-null IMPORTER_ID are selected. Any filter text appended later
            // is added after this WHERE clause.
            this._commandCollection[0].CommandText = @"SELECT IMPORT.COMP_ID AS IML_COMP_ID, IMPORT.COMP_NAME AS IML_COMP_NAME, IMPORT.CONT_NAME AS IML_CONT_NAME, IMPORT.ACCT AS IML_ACCT, IMPORT.ADR1 AS IML_ADR1, IMPORT.ADR2 AS IML_ADR2, IMPORT.CITY AS IML_CITY, IMPORT.ST_CODE AS IML_ST_CODE, IMPORT.POST_CODE AS IML_POST_CODE, IMPORT.CNTY_CODE AS IML_CNTY_CODE, IMPORT.F_PHONE AS IML_F_PHONE, IMPORT.S_PHONE AS IML_S_PHONE, IMPORT.FAX AS IML_FAX, IMPORT.IRS_EIN_NBR AS IML_IRS_EIN_NBR, IMPORT.TRADE_NBR AS IML_TRADE_NBR, IMPORT.BNK_ACCT AS IML_BANK_ACCT, IMPORT.EMAIL AS IML_EMAIL, IMPORT.GROUPNR AS IML_GROUPNR, IMPORT.VISIBILITY AS IML_VISIBILITY, IMPORT.T_ACCT AS IML_T_ACCT FROM DBA.IMPORT IMPORT WHERE IMPORT.IMPORTER_ID IS NOT NULL";
            this._commandCollection[0].CommandType = global::System.Data.CommandType.Text;
        }

        public virtual ReportDataSet.ADImportersDataTable GetADImportersDataTable(string criteriaStr, string sortStr) {
            // The stored text is left unchanged. Each call copies it into a new buffer, so filters
            // from earlier calls never build up.
            string commandText = this.CommandCollection[0].CommandText;
            global::System.Text.StringBuilder sqlBuf = new global::System.Text.StringBuilder(commandText);
            // The full base SQL is passed as the last argument together with the criteria and sort
            // strings, and the returned text is appended directly to that SQL.
            sqlBuf.Append(ReportUtils.formatFilterString(true, false, false, false, false, true, null, null, null, null, criteriaStr, sortStr, commandText));
            OleDbCommand command = new OleDbCommand(sqlBuf.ToString(), this.Connection);
            // The new command takes whatever transaction the stored command carries, so a
            // transaction set through Transaction also covers this query.
            command.Transaction = this.CommandCollection[0].Transaction;
            this.Adapter.SelectCommand = command;
            ReportDataSet.ADImportersDataTable dataTable = new ReportDataSet.ADImportersDataTable();
            // OleDbDataAdapter.Fill opens a closed connection for the read and closes it again. An
            // open connection is left open.
            this.Adapter.Fill(dataTable);
            return dataTable;
        }

    }
}
