/*
 * Gathers, for one master number, each matching shipment together with its sender and recipient
 * details in a single flat row for a declaration report. As in the other adapters here, the
 * adapter with its mapping, the connection from application settings and the one stored SELECT are
 * all created lazily on first use. GetADRShippersDeclarationDGDataTableByAWB binds the master
 * number to that stored command's only parameter and fills a new ADRShippersDeclarationDG table.
 * The stored command runs directly, so its parameter value and any transaction applied through
 * Transaction stay on it after the call returns.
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
    public partial class ADRShippersDeclarationDGTableAdapter : global::System.ComponentModel.Component, IDataComponent {
        /// <summary>
        /// Created by the Adapter getter on first use; Fill needs the mapping it is given there.
        /// </summary>
        private OleDbDataAdapter _adapter;

        /// <summary>
        /// One connection shared by all commands in this instance; it stays null until Connection
        /// is first read or assigned.
        /// </summary>
        private OleDbConnection _connection;

        /// <summary>
        /// Always exactly one command, the declaration query, which is run as it is.
        /// </summary>
        private OleDbCommand[] _commandCollection;

        private bool _clearBeforeFill;

        /// <summary>
        /// A new instance starts with ClearBeforeFill set to true.
        /// </summary>
        public ADRShippersDeclarationDGTableAdapter() {
            this.ClearBeforeFill = true;
        }

        /// <summary>
        /// Going through this getter guarantees the table mapping is in place before any Fill.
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
            // The field is set before CommandCollection is read, so a command array first built
            // inside this setter picks up the new connection; the loop then moves every command
            // that already exists onto it.
            set {
                this._connection = value;
                // Write commands are moved only when present, so a read-only adapter needs nothing
                // more here.
                if ((this.Adapter.InsertCommand != null)) {
                    this.Adapter.InsertCommand.Connection = value;
                }
                if ((this.Adapter.DeleteCommand != null)) {
                    this.Adapter.DeleteCommand.Connection = value;
                }
                if ((this.Adapter.UpdateCommand != null)) {
                    this.Adapter.UpdateCommand.Connection = value;
                }
                // Reading CommandCollection can build the stored command at this point, which is
                // why the field assignment has to come first.
                for (int i = 0; (i < this.CommandCollection.Length); i = (i + 1)) {
                    if ((this.CommandCollection[i] != null)) {
                        this.CommandCollection[i].Connection = value;
                    }
                }
            }
        }

        /// <summary>
        /// A non-null transaction first moves all commands onto its own connection, since ADO.NET
        /// requires a command's transaction to belong to that command's connection. Passing null
        /// keeps the current connection and still forwards the null to
        /// Utils.ApplyTransactionToCommands.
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
        /// Fill returns its rows under the source name "Table", and this mapping sends them to the
        /// ADRShippersDeclarationDG table with every alias kept as the column name. The prefixes
        /// follow the query: SHL for shipment columns, SNL for sender columns and RCL for recipient
        /// columns. Every alias added to the SELECT needs a matching entry here, or its column is
        /// not mapped by name.
        /// </summary>
        private void InitAdapter() {
            this._adapter = new OleDbDataAdapter();
            global::System.Data.Common.DataTableMapping tableMapping = new global::System.Data.Common.DataTableMapping();
            tableMapping.SourceTable = "Table";
            tableMapping.DataSetTable = "ADRShippersDeclarationDG";
            tableMapping.ColumnMappings.Add("SHL_SHIPMEN_ID", "SHL_SHIPMEN_ID");
            tableMapping.ColumnMappings.Add("SHL_MASTER_NBR", "SHL_MASTER_NBR");
            tableMapping.ColumnMappings.Add("SHL_SHIP_REF", "SHL_SHIP_REF");
            tableMapping.ColumnMappings.Add("SHL_SHIP_DATE", "SHL_SHIP_DATE");
            tableMapping.ColumnMappings.Add("SHL_SHIP_STAT", "SHL_SHIP_STAT");
            tableMapping.ColumnMappings.Add("SHL_REAL_SERV_ID", "SHL_REAL_SERV_ID");
            tableMapping.ColumnMappings.Add("SHL_PACKAGING", "SHL_PACKAGING");
            tableMapping.ColumnMappings.Add("SHL_WEIGHT_TYP", "SHL_WEIGHT_TYP");
            tableMapping.ColumnMappings.Add("SHL_TOT_WEIGHT", "SHL_TOT_WEIGHT");
            tableMapping.ColumnMappings.Add("SHL_DIM_WEIGHT", "SHL_DIM_WEIGHT");
            tableMapping.ColumnMappings.Add("SHL_TOT_PACKS", "SHL_TOT_PACKS");
            tableMapping.ColumnMappings.Add("SHL_CUST_VAL", "SHL_CUST_VAL");
            tableMapping.ColumnMappings.Add("SHL_CUR", "SHL_CUR");
            tableMapping.ColumnMappings.Add("SHL_DESCRIP", "SHL_DESCRIP");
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
            // These two shipment columns are listed after the recipient block because that is
            // where the SELECT places them.
            tableMapping.ColumnMappings.Add("SHL_DG_TYPE", "SHL_DG_TYPE");
            tableMapping.ColumnMappings.Add("SHL_DG_PACKS", "SHL_DG_PACKS");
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
            // Both joins are inner joins, so a shipment appears only when its SENDER_ID finds a
            // SENDER row and its RECIPIENT_ID finds a RECIP row; otherwise it is missing from the
            // table. Some aliases differ from their sources: BNK_ACCT becomes SNL_BANK_ACCT and
            // RCL_BANK_ACCT, and DG_NUMBER_OF_PACKS becomes SHL_DG_PACKS. NULLIF turns an empty
            // TOT_PACKS into NULL before the CAST, so '' yields DBNull and '2' yields 2. The ? is
            // the master number.
            this._commandCollection[0].CommandText = @"SELECT SHIPMEN.SHIPMEN_ID AS SHL_SHIPMEN_ID, SHIPMEN.MASTER_NBR AS SHL_MASTER_NBR, SHIPMEN.SHIP_REF AS SHL_SHIP_REF, SHIPMEN.SHIP_DATE AS SHL_SHIP_DATE, SHIPMEN.SHIP_STAT AS SHL_SHIP_STAT, SHIPMEN.REAL_SERV_ID AS SHL_REAL_SERV_ID, SHIPMEN.PACKAGING AS SHL_PACKAGING, SHIPMEN.WEIGHT_TYP AS SHL_WEIGHT_TYP, SHIPMEN.TOT_WEIGHT AS SHL_TOT_WEIGHT, SHIPMEN.DIM_WEIGHT AS SHL_DIM_WEIGHT, CAST(NULLIF(SHIPMEN.TOT_PACKS, '') AS INTEGER) AS SHL_TOT_PACKS, SHIPMEN.CUST_VAL AS SHL_CUST_VAL, SHIPMEN.CUR AS SHL_CUR, SHIPMEN.DESCRIP AS SHL_DESCRIP, SENDER.COMP_ID AS SNL_COMP_ID, SENDER.COMP_NAME AS SNL_COMP_NAME, SENDER.CONT_NAME AS SNL_CONT_NAME, SENDER.DEPT_NAME AS SNL_DEPT_NAME, SENDER.ACCT AS SNL_ACCT, SENDER.ADR1 AS SNL_ADR1, SENDER.ADR2 AS SNL_ADR2, SENDER.CITY AS SNL_CITY, SENDER.ST_CODE AS SNL_ST_CODE, SENDER.POST_CODE AS SNL_POST_CODE, SENDER.CNTY_CODE AS SNL_CNTY_CODE, SENDER.LOC_ID AS SNL_LOC_ID, SENDER.F_PHONE AS SNL_F_PHONE, SENDER.S_PHONE AS SNL_S_PHONE, SENDER.FAX AS SNL_FAX, SENDER.SIGN AS SNL_SIGN, SENDER.IRS_EIN_NBR AS SNL_IRS_EIN_NBR, SENDER.TRADE_NBR AS SNL_TRADE_NBR, SENDER.BNK_ACCT AS SNL_BANK_ACCT, SENDER.EMAIL AS SNL_EMAIL, SENDER.GROUPNR AS SNL_GROUPNR, SENDER.VISIBILITY AS SNL_VISIBILITY, SENDER.VALID_UNTIL AS SNL_VALID_UNTIL, RECIP.COMP_NAME AS RCL_COMP_NAME, RECIP.CONT_NAME AS RCL_CONT_NAME, RECIP.ACCT AS RCL_ACCT, RECIP.T_ACCT AS RCL_T_ACCT, RECIP.ADR1 AS RCL_ADR1, RECIP.ADR2 AS RCL_ADR2, RECIP.ADR3 AS RCL_ADR3, RECIP.CITY AS RCL_CITY, RECIP.ST_CODE AS RCL_ST_CODE, RECIP.POST_CODE AS RCL_POST_CODE, RECIP.CNTY_CODE AS RCL_CNTY_CODE, RECIP.F_PHONE AS RCL_F_PHONE, RECIP.S_PHONE AS RCL_S_PHONE, RECIP.FAX AS RCL_FAX, RECIP.IRS_EIN_NBR AS RCL_IRS_EIN_NBR, RECIP.TRADE_NBR AS RCL_TRADE_NBR, RECIP.BNK_ACCT AS RCL_BANK_ACCT, RECIP.EMAIL AS RCL_EMAIL, RECIP.GROUPNR AS RCL_GROUPNR, RECIP.VISIBILITY AS RCL_VISIBILITY, RECIP.RESI_FLAG AS RCL_RESI_FLAG, SHIPMEN.DG_TYPE AS SHL_DG_TYPE, SHIPMEN.DG_NUMBER_OF_PACKS AS SHL_DG_PACKS FROM DBA.SHIPMEN SHIPMEN INNER JOIN DBA.SENDER SENDER ON SENDER.SENDER_ID = SHIPMEN.SENDER_ID INNER JOIN DBA.RECIP RECIP ON RECIP.RECIPIENT_ID = SHIPMEN.RECIPIENT_ID WHERE SHIPMEN.MASTER_NBR = ?";
            this._commandCollection[0].CommandType = global::System.Data.CommandType.Text;
            // OleDb fills ? markers in order, so this single parameter fills the one marker and
            // its name is not used for matching. A size of 0 lets the value's length decide.
            this._commandCollection[0].Parameters.Add(new global::System.Data.OleDb.OleDbParameter("MASTER_NBR", global::System.Data.OleDb.OleDbType.VarChar, 0, global::System.Data.ParameterDirection.Input, 0, 0, "", global::System.Data.DataRowVersion.Current, false, null));
        }

        /// <summary>
        /// A null master number is sent as DBNull, and because MASTER_NBR = NULL never holds in
        /// SQL, the result is an empty table. Several shipments that share the master number each
        /// produce a row.
        /// </summary>
        public virtual ReportDataSet.ADRShippersDeclarationDGDataTable GetADRShippersDeclarationDGDataTableByAWB(string MASTER_NBR) {
            // The stored command is used as it is, so the parameter value written below stays on
            // it until the next call.
            this.Adapter.SelectCommand = this.CommandCollection[0];
            if ((MASTER_NBR == null)) {
                this.Adapter.SelectCommand.Parameters[0].Value = global::System.DBNull.Value;
            }
            else {
                this.Adapter.SelectCommand.Parameters[0].Value = ((string)(MASTER_NBR));
            }
            ReportDataSet.ADRShippersDeclarationDGDataTable dataTable = new ReportDataSet.ADRShippersDeclarationDGDataTable();
            // Fill opens the connection only if it is closed and closes it again afterwards; if no
            // row matches, the returned table is empty rather than null.
            this.Adapter.Fill(dataTable);
            return dataTable;
        }

    }
}
