/*
 * Loads the master air waybill section of a report: IPDMASTER columns joined to the SENDER row
 * named by SENDER_ID and the IPDRECIP row named by IOR_ID, with sender and recipient fields
 * renamed by SNL_, RCL_ and IPDRecipient aliases. The one stored query looks the master up by
 * MAWB_ID and falls back to matching MAWB_NBR only when no master has that id. GetIPDMasterAWBData
 * passes the id twice to FillByMawb, which binds the three positional parameters, sets the
 * adapter's SelectCommand and fills a new typed table. The adapter, the connection and the command
 * are built on first access, and the Connection and Transaction setters carry replacements onto
 * existing commands.
 */
namespace PriraVik.Solbeno.Lorbevel.ApplicationEngine.DataAccess.DataSets.IPDReportsDataSetTableAdapters {
    using System;
    using System.Data;
    using System.Data.OleDb;
    using PriraVik.Solbeno.Lorbevel.ApplicationEngine.DataAccess.CommonLogic;
    using PriraVik.Solbeno.Lorbevel.ApplicationEngine.DataAccess.Interface;

    [global::System.ComponentModel.DesignerCategoryAttribute("code")]
    [global::System.ComponentModel.ToolboxItem(true)]
    [global::System.ComponentModel.DataObjectAttribute(true)]
    [global::System.ComponentModel.Design.HelpKeywordAttribute("vs.data.TableAdapter")]
    public partial class MasterAWBSectionTableAdapter : global::System.ComponentModel.Component, IDataComponent {
        /// <summary>
        /// Built once by InitAdapter; FillByMawb sets its SelectCommand on each call.
        /// </summary>
        private OleDbDataAdapter _adapter;

        private OleDbConnection _connection;

        /// <summary>
        /// Holds one command at index 0 with three parameters, whose order must match the three "?"
        /// markers in its text.
        /// </summary>
        private OleDbCommand[] _commandCollection;

        private bool _clearBeforeFill;

        public MasterAWBSectionTableAdapter() {
            this.ClearBeforeFill = true;
        }

        /// <summary>
        /// The adapter and its MasterAWBSection mapping exist from the first read on, whichever
        /// member triggers it.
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
            // _connection is set before CommandCollection is read, because building the command
            // copies this.Connection onto it; this order makes a command created here start on the
            // new value. InitAdapter creates no insert, delete or update command, so those checks
            // only reach commands set on the adapter later.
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
            // With a non-null transaction the command is first moved to that transaction's
            // connection; in either case the transaction, adapter and command array then go to
            // Utils.ApplyTransactionToCommands.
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

        private void InitAdapter() {
            this._adapter = new OleDbDataAdapter();
            // Identity mappings, so the SELECT aliases are the column names the typed table
            // receives: IPDMASTER_MAWB_NBR and Master_Ursa_Suff for the master, SNL_ names for the
            // sender, and RCL_ and IPDRecipient names for the recipient.
            global::System.Data.Common.DataTableMapping tableMapping = new global::System.Data.Common.DataTableMapping();
            tableMapping.SourceTable = "Table";
            tableMapping.DataSetTable = "MasterAWBSection";
            tableMapping.ColumnMappings.Add("MAWB_ID", "MAWB_ID");
            tableMapping.ColumnMappings.Add("IPDMASTER_MAWB_NBR", "IPDMASTER_MAWB_NBR");
            tableMapping.ColumnMappings.Add("SHIP_DATE", "SHIP_DATE");
            tableMapping.ColumnMappings.Add("SHIP_REF", "SHIP_REF");
            tableMapping.ColumnMappings.Add("REAL_SERV_ID", "REAL_SERV_ID");
            tableMapping.ColumnMappings.Add("TOT_PACKS", "TOT_PACKS");
            tableMapping.ColumnMappings.Add("TOT_WEIGHT", "TOT_WEIGHT");
            tableMapping.ColumnMappings.Add("WEIGHT_TYP", "WEIGHT_TYP");
            tableMapping.ColumnMappings.Add("CUR", "CUR");
            tableMapping.ColumnMappings.Add("CUST_VAL", "CUST_VAL");
            tableMapping.ColumnMappings.Add("DESCRIP", "DESCRIP");
            tableMapping.ColumnMappings.Add("FORM_ID", "FORM_ID");
            tableMapping.ColumnMappings.Add("URSA_PREF", "URSA_PREF");
            tableMapping.ColumnMappings.Add("Master_Ursa_Suff", "Master_Ursa_Suff");
            tableMapping.ColumnMappings.Add("SNL_COMP_NAME", "SNL_COMP_NAME");
            tableMapping.ColumnMappings.Add("SNL_CONT_NAME", "SNL_CONT_NAME");
            tableMapping.ColumnMappings.Add("SNL_ADR1", "SNL_ADR1");
            tableMapping.ColumnMappings.Add("SNL_ADR2", "SNL_ADR2");
            tableMapping.ColumnMappings.Add("SNL_CITY", "SNL_CITY");
            tableMapping.ColumnMappings.Add("SNL_ST_CODE", "SNL_ST_CODE");
            tableMapping.ColumnMappings.Add("SNL_POST_CODE", "SNL_POST_CODE");
            tableMapping.ColumnMappings.Add("SNL_CNTY_CODE", "SNL_CNTY_CODE");
            tableMapping.ColumnMappings.Add("SNL_F_PHONE", "SNL_F_PHONE");
            tableMapping.ColumnMappings.Add("SNL_ACCT", "SNL_ACCT");
            tableMapping.ColumnMappings.Add("RCL_COMP_NAME", "RCL_COMP_NAME");
            tableMapping.ColumnMappings.Add("RCL_CONT_NAME", "RCL_CONT_NAME");
            tableMapping.ColumnMappings.Add("IPDRecipientAddressOne", "IPDRecipientAddressOne");
            tableMapping.ColumnMappings.Add("IPDRecipientAddressTwo", "IPDRecipientAddressTwo");
            tableMapping.ColumnMappings.Add("IPDRecipientCity", "IPDRecipientCity");
            tableMapping.ColumnMappings.Add("IPDRecipientStateCode", "IPDRecipientStateCode");
            tableMapping.ColumnMappings.Add("IPDRecipientPostCode", "IPDRecipientPostCode");
            tableMapping.ColumnMappings.Add("IPDRecipientCountryCode", "IPDRecipientCountryCode");
            tableMapping.ColumnMappings.Add("RCL_F_PHONE", "RCL_F_PHONE");
            tableMapping.ColumnMappings.Add("RCL_CLEAR_LOC", "RCL_CLEAR_LOC");
            this._adapter.TableMappings.Add(tableMapping);
        }

        private void InitConnection() {
            this._connection = new OleDbConnection();
            // Taken from the settings only when Connection is read before any connection has been
            // assigned.
            this._connection.ConnectionString = global::PriraVik.Solbeno.Lorbevel.ApplicationEngine.DataAccess.Properties.Settings.Default.ConnectionString;
        }

        private void InitCommandCollection() {
            this._commandCollection = new OleDbCommand[1];
            this._commandCollection[0] = new OleDbCommand();
            this._commandCollection[0].Connection = this.Connection;
            // Both joins are inner, so a master lacking its SENDER or IPDRECIP row is not
            // returned. WHERE: if some master has MAWB_ID X, NOT EXISTS is false and only rows
            // with id X qualify; if none has id X, rows whose MAWB_NBR equals the given number
            // qualify instead. A master with id X and number N therefore never also pulls in other
            // masters numbered N.
            this._commandCollection[0].CommandText = @"SELECT IPDMASTER.MAWB_ID, IPDMASTER.MAWB_NBR AS IPDMASTER_MAWB_NBR, IPDMASTER.SHIP_DATE, IPDMASTER.SHIP_REF, IPDMASTER.REAL_SERV_ID, IPDMASTER.TOT_PACKS, IPDMASTER.TOT_WEIGHT, IPDMASTER.WEIGHT_TYP, IPDMASTER.CUR, IPDMASTER.CUST_VAL, IPDMASTER.DESCRIP, IPDMASTER.FORM_ID, IPDMASTER.URSA_PREF, IPDMASTER.URSA_SUFF AS Master_Ursa_Suff, SENDER.COMP_NAME AS SNL_COMP_NAME, SENDER.CONT_NAME AS SNL_CONT_NAME, SENDER.ADR1 AS SNL_ADR1, SENDER.ADR2 AS SNL_ADR2, SENDER.CITY AS SNL_CITY, SENDER.ST_CODE AS SNL_ST_CODE, SENDER.POST_CODE AS SNL_POST_CODE, SENDER.CNTY_CODE AS SNL_CNTY_CODE, SENDER.F_PHONE AS SNL_F_PHONE, SENDER.ACCT AS SNL_ACCT, IPDRECIP.COMP_NAME AS RCL_COMP_NAME, IPDRECIP.CONT_NAME AS RCL_CONT_NAME, IPDRECIP.ADR1 AS IPDRecipientAddressOne, IPDRECIP.ADR2 AS IPDRecipientAddressTwo, IPDRECIP.CITY AS IPDRecipientCity, IPDRECIP.ST_CODE AS IPDRecipientStateCode, IPDRECIP.POST_CODE AS IPDRecipientPostCode, IPDRECIP.CNTY_CODE AS IPDRecipientCountryCode, IPDRECIP.F_PHONE AS RCL_F_PHONE, IPDRECIP.CLEAR_LOC AS RCL_CLEAR_LOC FROM DBA.IPDMASTER IPDMASTER INNER JOIN DBA.SENDER SENDER ON SENDER.SENDER_ID = IPDMASTER.SENDER_ID INNER JOIN DBA.IPDRECIP IPDRECIP ON IPDRECIP.RECIPIENT_ID = IPDMASTER.IOR_ID WHERE IPDMASTER.MAWB_ID = ? OR (IPDMASTER.MAWB_NBR = ? AND NOT EXISTS (SELECT 1 FROM DBA.IPDMASTER M WHERE M.MAWB_ID = ?))";
            this._commandCollection[0].CommandType = global::System.Data.CommandType.Text;
            // OleDb binds by position: these three parameters fill the markers in the order
            // MAWB_ID, MAWB_NBR, then the id inside NOT EXISTS, so the same Guid needs its own
            // third parameter.
            this._commandCollection[0].Parameters.Add(new global::System.Data.OleDb.OleDbParameter("MAWB_ID", global::System.Data.OleDb.OleDbType.Guid, 0, global::System.Data.ParameterDirection.Input, 0, 0, "", global::System.Data.DataRowVersion.Current, false, null));
            this._commandCollection[0].Parameters.Add(new global::System.Data.OleDb.OleDbParameter("MAWB_NBR", global::System.Data.OleDb.OleDbType.VarChar, 0, global::System.Data.ParameterDirection.Input, 0, 0, "", global::System.Data.DataRowVersion.Current, false, null));
            this._commandCollection[0].Parameters.Add(new global::System.Data.OleDb.OleDbParameter("MAWB_ID2", global::System.Data.OleDb.OleDbType.Guid, 0, global::System.Data.ParameterDirection.Input, 0, 0, "", global::System.Data.DataRowVersion.Current, false, null));
        }

        /// <summary>
        /// Passes the id for both Guid markers, so the fallback check tests the same id as the main
        /// match.
        /// </summary>
        public virtual IPDReportsDataSet.MasterAWBSectionDataTable GetIPDMasterAWBData(global::System.Guid MAWB_ID, string MAWB_NBR) {
            return this.FillByMawb(MAWB_ID, MAWB_NBR, MAWB_ID);
        }
        /// <summary>
        /// Binding goes by index, so parameters 0, 1 and 2 must be set in the same order as the
        /// markers in the query text.
        /// </summary>
        private IPDReportsDataSet.MasterAWBSectionDataTable FillByMawb(global::System.Guid MAWB_ID, string MAWB_NBR, global::System.Guid MAWB_ID2) {
            this.Adapter.SelectCommand = this.CommandCollection[0];
            this.Adapter.SelectCommand.Parameters[0].Value = ((global::System.Guid)(MAWB_ID));
            // A null number is sent as DBNull; since equality with NULL is never true in SQL, the
            // MAWB_NBR fallback then matches nothing and only an id match can return rows.
            if ((MAWB_NBR == null)) {
                this.Adapter.SelectCommand.Parameters[1].Value = global::System.DBNull.Value;
            }
            else {
                this.Adapter.SelectCommand.Parameters[1].Value = ((string)(MAWB_NBR));
            }
            // The fallback id: when it equals the id at index 0, as GetIPDMasterAWBData ensures,
            // the number is used only if the main id lookup finds no master.
            this.Adapter.SelectCommand.Parameters[2].Value = ((global::System.Guid)(MAWB_ID2));
            IPDReportsDataSet.MasterAWBSectionDataTable dataTable = new IPDReportsDataSet.MasterAWBSectionDataTable();
            // Fill opens a closed connection for the query and closes it again; an empty table
            // comes back when neither the id nor the fallback number matches.
            this.Adapter.Fill(dataTable);
            return dataTable;
        }

    }
}
