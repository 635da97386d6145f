namespace PriraVik.Solbeno.Lorbevel.ApplicationEngine.DataAccess.DataSets.ShippingDataSetTableAdapters {
    using System;
    using System.Data;
    using System.Data.OleDb;
    using PriraVik.Solbeno.Lorbevel.ApplicationEngine.DataAccess.CommonLogic;
    using PriraVik.Solbeno.Lorbevel.ApplicationEngine.DataAccess.Interface;
    
    
    public partial class IPDMasterTableAdapter {
        private global::System.Data.OleDb.OleDbDataAdapter _adapter;
        private global::System.Data.OleDb.OleDbConnection _connection;
        private global::System.Data.OleDb.OleDbCommand[] _commandCollection;
        private bool _clearBeforeFill;
        private const string SelectColumns = @"DBA.IPDMASTER.MAWB_ID, DBA.IPDMASTER.MAWB_NBR, DBA.IPDMASTER.SENDER_ID, DBA.IPDMASTER.IOR_ID, DBA.IPDMASTER.ALT_RETURN_ID, DBA.IPDMASTER.CARRIAGE, DBA.IPDMASTER.CUST_VAL, DBA.IPDMASTER.CUR, DBA.IPDMASTER.SHIP_DATE, DBA.IPDMASTER.SHIP_REF, DBA.IPDMASTER.DEPT_NOTE, DBA.IPDMASTER.DESCRIP, DBA.IPDMASTER.DESCRIP1, DBA.IPDMASTER.DESCRIP2, DBA.IPDMASTER.DESCRIP3, DBA.IPDMASTER.DESCRIP4, DBA.IPDMASTER.TRANS_PAY, DBA.IPDMASTER.TRANS_ACCT, DBA.IPDMASTER.DT_PAY, DBA.IPDMASTER.DT_ACCT, DBA.IPDMASTER.REAL_SERV_ID, DBA.IPDMASTER.BOOKING_NBR, DBA.IPDMASTER.CCI_FLAG, DBA.IPDMASTER.TOT_PACKS, DBA.IPDMASTER.TOT_WEIGHT, DBA.IPDMASTER.WEIGHT_TYP, DBA.IPDMASTER.HEIGHT, DBA.IPDMASTER.WIDTH, DBA.IPDMASTER.LENGTH, DBA.IPDMASTER.DIM_WEIGHT, DBA.IPDMASTER.URSA_PREF, DBA.IPDMASTER.URSA_SUFF, DBA.IPDMASTER.SPOC_FLAG, DBA.IPDMASTER.FORM_ID, DBA.IPDMASTER.PACKAGING, DBA.IPDMASTER.DT_CRED, DBA.IPDMASTER.PICK, DBA.IPDMASTER.SHIP_STAT, DBA.IPDMASTER.UNIT_MEAS, DBA.IPDMASTER.DG_TYPE, DBA.IPDMASTER.LOC_NAME, DBA.IPDMASTER.TRANS_ID, DBA.IPDMASTER.GROUPNR, DBA.IPDMASTER.USERID, DBA.IPDMASTER.VISIBILITY, DBA.IPDMASTER.DEL_DATE, DBA.IPDMASTER.ASTRA, DBA.IPDMASTER.ASTRA_ELEMENTS, DBA.IPDMASTER.OPENSHIPINDEX, DBA.IPDMASTER.EXPECTED_PACKS, DBA.IPDMASTER.SIGNATURE_TYPE, DBA.IPDMASTER.HISTORY_FLAG, DBA.IPDMASTER.ICE_FLAG, DBA.IPDMASTER.NFC_FLAG, DBA.IPDMASTER.PAPLUS_FLAG, DBA.IPDMASTER.PA_FLAG, DBA.IPDMASTER.PrintCDRpt_FLAG, DBA.IPDMASTER.COMMOD_PURPOSE, DBA.IPDMASTER.REAL_SERV_ID_DES, DBA.IPDMASTER.REAL_SERV_ID_ABB, DBA.IPDMASTER.FREIGHT_FLAG, DBA.IPDMASTER.DISTRIBUTION_FLAG, DBA.IPDMASTER.PACK_DES, DBA.IPDMASTER.LAST_MODIF, DBA.IPDMASTER.ORIGIN_ID, DBA.IPDMASTER.TC_LANG";
        private static readonly string[] SaveColumns = new string[] {
            "MAWB_ID", "MAWB_NBR", "SENDER_ID", "IOR_ID", "ALT_RETURN_ID", "CARRIAGE", "CUST_VAL", "CUR", "SHIP_DATE", "SHIP_REF", "DEPT_NOTE", "DESCRIP", "DESCRIP1", "DESCRIP2", "DESCRIP3", "DESCRIP4", "TRANS_PAY", "TRANS_ACCT", "DT_PAY", "DT_ACCT", "REAL_SERV_ID", "BOOKING_NBR", "CCI_FLAG", "TOT_PACKS", "TOT_WEIGHT", "WEIGHT_TYP", "HEIGHT", "WIDTH", "LENGTH", "DIM_WEIGHT", "URSA_PREF", "URSA_SUFF", "SPOC_FLAG", "FORM_ID", "PACKAGING", "DT_CRED", "PICK", "SHIP_STAT", "UNIT_MEAS", "DG_TYPE", "LOC_NAME", "TRANS_ID", "GROUPNR", "USERID", "VISIBILITY", "DEL_DATE", "ASTRA", "ASTRA_ELEMENTS", "OPENSHIPINDEX", "EXPECTED_PACKS", "SIGNATURE_TYPE", "HISTORY_FLAG", "ICE_FLAG", "NFC_FLAG", "PAPLUS_FLAG", "PA_FLAG", "PrintCDRpt_FLAG", "COMMOD_PURPOSE", "REAL_SERV_ID_DES", "REAL_SERV_ID_ABB", "FREIGHT_FLAG", "DISTRIBUTION_FLAG", "PACK_DES", "LAST_MODIF", "ORIGIN_ID", "TC_LANG"};
        private static readonly OleDbType[] SaveTypes = new OleDbType[] {
            OleDbType.Guid, OleDbType.VarChar, OleDbType.Guid, OleDbType.Guid, OleDbType.Guid, OleDbType.Numeric, OleDbType.Numeric, OleDbType.VarChar, OleDbType.DBTimeStamp, OleDbType.VarChar, OleDbType.VarChar, OleDbType.VarChar, OleDbType.VarChar, OleDbType.VarChar, OleDbType.VarChar, OleDbType.VarChar, OleDbType.VarChar, OleDbType.VarChar, OleDbType.VarChar, OleDbType.VarChar, OleDbType.VarChar, OleDbType.VarChar, OleDbType.Boolean, OleDbType.VarChar, OleDbType.Numeric, OleDbType.VarChar, OleDbType.VarChar, OleDbType.VarChar, OleDbType.VarChar, OleDbType.Numeric, OleDbType.VarChar, OleDbType.VarChar, OleDbType.Boolean, OleDbType.VarChar, OleDbType.VarChar, OleDbType.VarChar, OleDbType.Guid, OleDbType.VarChar, OleDbType.VarChar, OleDbType.VarChar, OleDbType.VarChar, OleDbType.VarChar, OleDbType.Numeric, OleDbType.VarChar, OleDbType.VarChar, OleDbType.DBTimeStamp, OleDbType.VarChar, OleDbType.VarChar, OleDbType.VarChar, OleDbType.VarChar, OleDbType.Numeric, OleDbType.Boolean, OleDbType.Boolean, OleDbType.Boolean, OleDbType.Boolean, OleDbType.Boolean, OleDbType.Boolean, OleDbType.VarChar, OleDbType.VarChar, OleDbType.VarChar, OleDbType.Boolean, OleDbType.Boolean, OleDbType.VarChar, OleDbType.DBTimeStamp, OleDbType.VarChar, OleDbType.VarChar};
        public IPDMasterTableAdapter() {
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
            global::System.Data.Common.DataTableMapping tableMapping = new global::System.Data.Common.DataTableMapping();
            tableMapping.SourceTable = "Table";
            tableMapping.DataSetTable = "IPDMaster";
            this._adapter.TableMappings.Add(tableMapping);
            this._adapter.DeleteCommand = new OleDbCommand(@"DELETE FROM DBA.IPDMASTER WHERE (MAWB_ID = ?)", this.Connection);
            this._adapter.DeleteCommand.Parameters.Add(new OleDbParameter("Original_MAWB_ID", OleDbType.Guid, 0, ParameterDirection.Input, 0, 0, "MAWB_ID", DataRowVersion.Original, false, null));
            this._adapter.InsertCommand = new OleDbCommand("INSERT INTO DBA.IPDMASTER (" + string.Join(", ", SaveColumns) + ") VALUES (" + string.Join(", ", global::System.Linq.Enumerable.Repeat("?", SaveColumns.Length)) + ")", this.Connection);
            this._adapter.UpdateCommand = new OleDbCommand("UPDATE DBA.IPDMASTER SET " + string.Join(" = ?, ", SaveColumns) + " = ? WHERE (MAWB_ID = ?)", this.Connection);
            for (int i = 0; (i < SaveColumns.Length); i = (i + 1)) {
                this._adapter.InsertCommand.Parameters.Add(new OleDbParameter(SaveColumns[i], SaveTypes[i], 0, ParameterDirection.Input, 0, 0, SaveColumns[i], DataRowVersion.Current, false, null));
                this._adapter.UpdateCommand.Parameters.Add(new OleDbParameter(SaveColumns[i], SaveTypes[i], 0, ParameterDirection.Input, 0, 0, SaveColumns[i], DataRowVersion.Current, false, null));
            }
            this._adapter.UpdateCommand.Parameters.Add(new OleDbParameter("Original_MAWB_ID", OleDbType.Guid, 0, ParameterDirection.Input, 0, 0, "MAWB_ID", DataRowVersion.Original, false, null));
        }
        private void InitConnection() {
            this._connection = new global::System.Data.OleDb.OleDbConnection();
            this._connection.ConnectionString = global::PriraVik.Solbeno.Lorbevel.ApplicationEngine.DataAccess.Properties.Settings.Default.ConnectionString;
        }
        private void InitCommandCollection() {
            this._commandCollection = new global::System.Data.OleDb.OleDbCommand[27];
            this._commandCollection[0] = new global::System.Data.OleDb.OleDbCommand();
            this._commandCollection[0].Connection = this.Connection;
            this._commandCollection[0].CommandText = @"SELECT " + SelectColumns + @"
FROM DBA.IPDMASTER
WHERE MAWB_ID = ?";
            this._commandCollection[0].CommandType = global::System.Data.CommandType.Text;
            this._commandCollection[0].Parameters.Add(new OleDbParameter("MAWB_ID", OleDbType.Guid, 0, ParameterDirection.Input, 0, 0, "", DataRowVersion.Current, false, null));
            this._commandCollection[1] = new global::System.Data.OleDb.OleDbCommand();
            this._commandCollection[1].Connection = this.Connection;
            this._commandCollection[1].CommandText = @"UPDATE DBA.IPDMASTER
SET    HISTORY_FLAG = TRUE
WHERE (HISTORY_FLAG = 0) AND (SHIP_STAT = 'C') AND (DATEDIFF(dd, SHIP_DATE, GETDATE()) >= 0)";
            this._commandCollection[1].CommandType = global::System.Data.CommandType.Text;
            this._commandCollection[2] = new global::System.Data.OleDb.OleDbCommand();
            this._commandCollection[2].Connection = this.Connection;
            this._commandCollection[2].CommandText = @"SELECT CAST(COUNT(*) AS INTEGER) FROM DBA.IPDMASTER WHERE ALT_RETURN_ID = ?";
            this._commandCollection[2].CommandType = global::System.Data.CommandType.Text;
            this._commandCollection[2].Parameters.Add(new OleDbParameter("ALT_RETURN_ID", OleDbType.Guid, 0, ParameterDirection.Input, 0, 0, "", DataRowVersion.Current, false, null));
            this._commandCollection[3] = new global::System.Data.OleDb.OleDbCommand();
            this._commandCollection[3].Connection = this.Connection;
            this._commandCollection[3].CommandText = @"SELECT CAST(COUNT(*) AS INTEGER) FROM DBA.IPDMASTER WHERE (IOR_ID = ?) AND (ISNULL(SHIP_STAT, '') <> ?)";
            this._commandCollection[3].CommandType = global::System.Data.CommandType.Text;
            this._commandCollection[3].Parameters.Add(new OleDbParameter("IOR_ID", OleDbType.Guid, 0, ParameterDirection.Input, 0, 0, "", DataRowVersion.Current, false, null));
            this._commandCollection[3].Parameters.Add(new OleDbParameter("SHIP_STAT", OleDbType.VarChar, 0, ParameterDirection.Input, 0, 0, "", DataRowVersion.Current, false, null));
            this._commandCollection[4] = new global::System.Data.OleDb.OleDbCommand();
            this._commandCollection[4].Connection = this.Connection;
            this._commandCollection[4].CommandText = @"SELECT CAST(COUNT(*) AS INTEGER) FROM DBA.IPDMASTER WHERE MAWB_ID = ?";
            this._commandCollection[4].CommandType = global::System.Data.CommandType.Text;
            this._commandCollection[4].Parameters.Add(new OleDbParameter("MAWB_ID", OleDbType.Guid, 0, ParameterDirection.Input, 0, 0, "", DataRowVersion.Current, false, null));
            this._commandCollection[9] = new global::System.Data.OleDb.OleDbCommand();
            this._commandCollection[9].Connection = this.Connection;
            this._commandCollection[9].CommandText = @"SELECT CAST(COUNT(*) AS INTEGER) FROM DBA.IPDMASTER WHERE SENDER_ID = ?";
            this._commandCollection[9].CommandType = global::System.Data.CommandType.Text;
            this._commandCollection[9].Parameters.Add(new OleDbParameter("SENDER_ID", OleDbType.Guid, 0, ParameterDirection.Input, 0, 0, "", DataRowVersion.Current, false, null));
            this._commandCollection[10] = new global::System.Data.OleDb.OleDbCommand();
            this._commandCollection[10].Connection = this.Connection;
            this._commandCollection[10].CommandText = @"SELECT CAST(COUNT(*) AS INTEGER) FROM DBA.IPDMASTER WHERE (SHIP_STAT = ?) AND (HISTORY_FLAG = 0)";
            this._commandCollection[10].CommandType = global::System.Data.CommandType.Text;
            this._commandCollection[10].Parameters.Add(new OleDbParameter("SHIP_STAT", OleDbType.VarChar, 0, ParameterDirection.Input, 0, 0, "", DataRowVersion.Current, false, null));
            this._commandCollection[11] = new global::System.Data.OleDb.OleDbCommand();
            this._commandCollection[11].Connection = this.Connection;
            this._commandCollection[11].CommandText = @"SELECT CAST(COUNT(*) AS INTEGER) FROM DBA.IPDMASTER WHERE (SHIP_STAT = ?) AND (HISTORY_FLAG = 0) AND (CAST(SHIP_DATE AS DATE) <= CURRENT_DATE)";
            this._commandCollection[11].CommandType = global::System.Data.CommandType.Text;
            this._commandCollection[11].Parameters.Add(new OleDbParameter("SHIP_STAT", OleDbType.VarChar, 0, ParameterDirection.Input, 0, 0, "", DataRowVersion.Current, false, null));
            this._commandCollection[12] = new global::System.Data.OleDb.OleDbCommand();
            this._commandCollection[12].Connection = this.Connection;
            this._commandCollection[12].CommandText = @"SELECT CAST(COUNT(*) AS INTEGER) FROM DBA.IPDMASTER WHERE TRANS_ID = ?";
            this._commandCollection[12].CommandType = global::System.Data.CommandType.Text;
            this._commandCollection[12].Parameters.Add(new OleDbParameter("TRANS_ID", OleDbType.VarChar, 0, ParameterDirection.Input, 0, 0, "", DataRowVersion.Current, false, null));
            this._commandCollection[13] = new global::System.Data.OleDb.OleDbCommand();
            this._commandCollection[13].Connection = this.Connection;
            this._commandCollection[13].CommandText = @"DELETE FROM DBA.IPDMASTER WHERE MAWB_ID = ?";
            this._commandCollection[13].CommandType = global::System.Data.CommandType.Text;
            this._commandCollection[13].Parameters.Add(new OleDbParameter("MAWB_ID", OleDbType.Guid, 0, ParameterDirection.Input, 0, 0, "", DataRowVersion.Current, false, null));
            this._commandCollection[14] = new global::System.Data.OleDb.OleDbCommand();
            this._commandCollection[14].Connection = this.Connection;
            this._commandCollection[14].CommandText = @"SELECT " + SelectColumns + @"
FROM DBA.IPDMASTER
WHERE MAWB_NBR = ?";
            this._commandCollection[14].CommandType = global::System.Data.CommandType.Text;
            this._commandCollection[14].Parameters.Add(new OleDbParameter("MAWB_NBR", OleDbType.VarChar, 0, ParameterDirection.Input, 0, 0, "", DataRowVersion.Current, false, null));
            this._commandCollection[15] = new global::System.Data.OleDb.OleDbCommand();
            this._commandCollection[15].Connection = this.Connection;
            this._commandCollection[15].CommandText = @"SELECT " + SelectColumns + @"
FROM DBA.IPDMASTER
WHERE OPENSHIPINDEX = ?";
            this._commandCollection[15].CommandType = global::System.Data.CommandType.Text;
            this._commandCollection[15].Parameters.Add(new OleDbParameter("OPENSHIPINDEX", OleDbType.VarChar, 0, ParameterDirection.Input, 0, 0, "", DataRowVersion.Current, false, null));
            this._commandCollection[17] = new global::System.Data.OleDb.OleDbCommand();
            this._commandCollection[17].Connection = this.Connection;
            this._commandCollection[17].CommandText = @"UPDATE DBA.IPDMASTER
SET    HISTORY_FLAG = TRUE
WHERE (HISTORY_FLAG = 0) AND (SHIP_STAT = 'C') AND (CAST(SHIP_DATE AS DATE) < CURRENT_DATE)";
            this._commandCollection[17].CommandType = global::System.Data.CommandType.Text;
            this._commandCollection[18] = new global::System.Data.OleDb.OleDbCommand();
            this._commandCollection[18].Connection = this.Connection;
            this._commandCollection[18].CommandText = @"UPDATE DBA.IPDMASTER
SET    SHIP_STAT = 'C'
WHERE (MAWB_NBR = ?)";
            this._commandCollection[18].CommandType = global::System.Data.CommandType.Text;
            this._commandCollection[18].Parameters.Add(new OleDbParameter("Original_MAWB_NBR", OleDbType.VarChar, 0, ParameterDirection.Input, 0, 0, "", DataRowVersion.Current, false, null));
            this._commandCollection[19] = new global::System.Data.OleDb.OleDbCommand();
            this._commandCollection[19].Connection = this.Connection;
            this._commandCollection[19].CommandText = @"SELECT " + SelectColumns + @"
FROM DBA.IPDMASTER LEFT OUTER JOIN DBA.SENDER ON DBA.IPDMASTER.SENDER_ID = DBA.SENDER.SENDER_ID LEFT OUTER JOIN DBA.IPDRECIP ON DBA.IPDMASTER.IOR_ID = DBA.IPDRECIP.RECIPIENT_ID
WHERE (DBA.IPDMASTER.REAL_SERV_ID = ?) AND (DBA.SENDER.CNTY_CODE = ?) AND (DBA.IPDRECIP.CNTY_CODE = ?) AND (DBA.IPDMASTER.SPOC_FLAG = 0) AND (DBA.IPDMASTER.SHIP_STAT IN (?, ?)) AND (DBA.IPDMASTER.HISTORY_FLAG = 0)";
            this._commandCollection[19].CommandType = global::System.Data.CommandType.Text;
            this._commandCollection[19].Parameters.Add(new OleDbParameter("REAL_SERV_ID", OleDbType.VarChar, 0, ParameterDirection.Input, 0, 0, "", DataRowVersion.Current, false, null));
            this._commandCollection[19].Parameters.Add(new OleDbParameter("SENDER_CNTY_CODE", OleDbType.VarChar, 0, ParameterDirection.Input, 0, 0, "", DataRowVersion.Current, false, null));
            this._commandCollection[19].Parameters.Add(new OleDbParameter("IPDRECIP_CNTY_CODE", OleDbType.VarChar, 0, ParameterDirection.Input, 0, 0, "", DataRowVersion.Current, false, null));
            this._commandCollection[19].Parameters.Add(new OleDbParameter("SHIP_STAT1", OleDbType.VarChar, 0, ParameterDirection.Input, 0, 0, "", DataRowVersion.Current, false, null));
            this._commandCollection[19].Parameters.Add(new OleDbParameter("SHIP_STAT2", OleDbType.VarChar, 0, ParameterDirection.Input, 0, 0, "", DataRowVersion.Current, false, null));
            this._commandCollection[20] = new global::System.Data.OleDb.OleDbCommand();
            this._commandCollection[20].Connection = this.Connection;
            this._commandCollection[20].CommandText = @"SELECT " + SelectColumns + @"
FROM DBA.IPDMASTER LEFT OUTER JOIN DBA.SENDER ON DBA.IPDMASTER.SENDER_ID = DBA.SENDER.SENDER_ID LEFT OUTER JOIN DBA.IPDRECIP ON DBA.IPDMASTER.IOR_ID = DBA.IPDRECIP.RECIPIENT_ID
WHERE (DBA.IPDMASTER.REAL_SERV_ID = ?) AND (DBA.IPDRECIP.CNTY_CODE = ?) AND (DBA.IPDMASTER.SPOC_FLAG = 0) AND (DBA.IPDMASTER.SHIP_STAT IN (?, ?)) AND (DBA.IPDMASTER.HISTORY_FLAG = 0)";
            this._commandCollection[20].CommandType = global::System.Data.CommandType.Text;
            this._commandCollection[20].Parameters.Add(new OleDbParameter("REAL_SERV_ID", OleDbType.VarChar, 0, ParameterDirection.Input, 0, 0, "", DataRowVersion.Current, false, null));
            this._commandCollection[20].Parameters.Add(new OleDbParameter("IPDRECIP_CNTY_CODE", OleDbType.VarChar, 0, ParameterDirection.Input, 0, 0, "", DataRowVersion.Current, false, null));
            this._commandCollection[20].Parameters.Add(new OleDbParameter("SHIP_STAT1", OleDbType.VarChar, 0, ParameterDirection.Input, 0, 0, "", DataRowVersion.Current, false, null));
            this._commandCollection[20].Parameters.Add(new OleDbParameter("SHIP_STAT2", OleDbType.VarChar, 0, ParameterDirection.Input, 0, 0, "", DataRowVersion.Current, false, null));
            this._commandCollection[21] = new global::System.Data.OleDb.OleDbCommand();
            this._commandCollection[21].Connection = this.Connection;
            this._commandCollection[21].CommandText = @"SELECT " + SelectColumns + @"
FROM DBA.IPDMASTER LEFT OUTER JOIN DBA.SENDER ON DBA.IPDMASTER.SENDER_ID = DBA.SENDER.SENDER_ID LEFT OUTER JOIN DBA.IPDRECIP ON DBA.IPDMASTER.IOR_ID = DBA.IPDRECIP.RECIPIENT_ID
WHERE (DBA.IPDMASTER.REAL_SERV_ID = ?) AND (DBA.SENDER.CNTY_CODE = ?) AND (DBA.IPDMASTER.SPOC_FLAG = 1) AND (DBA.IPDMASTER.SHIP_STAT IN (?, ?)) AND (DBA.IPDMASTER.HISTORY_FLAG = 0)";
            this._commandCollection[21].CommandType = global::System.Data.CommandType.Text;
            this._commandCollection[21].Parameters.Add(new OleDbParameter("REAL_SERV_ID", OleDbType.VarChar, 0, ParameterDirection.Input, 0, 0, "", DataRowVersion.Current, false, null));
            this._commandCollection[21].Parameters.Add(new OleDbParameter("SENDER_CNTY_CODE", OleDbType.VarChar, 0, ParameterDirection.Input, 0, 0, "", DataRowVersion.Current, false, null));
            this._commandCollection[21].Parameters.Add(new OleDbParameter("SHIP_STAT1", OleDbType.VarChar, 0, ParameterDirection.Input, 0, 0, "", DataRowVersion.Current, false, null));
            this._commandCollection[21].Parameters.Add(new OleDbParameter("SHIP_STAT2", OleDbType.VarChar, 0, ParameterDirection.Input, 0, 0, "", DataRowVersion.Current, false, null));
            this._commandCollection[22] = new global::System.Data.OleDb.OleDbCommand();
            this._commandCollection[22].Connection = this.Connection;
            this._commandCollection[22].CommandText = @"SELECT " + SelectColumns + @"
FROM DBA.IPDMASTER LEFT OUTER JOIN DBA.SENDER ON DBA.IPDMASTER.SENDER_ID = DBA.SENDER.SENDER_ID LEFT OUTER JOIN DBA.IPDRECIP ON DBA.IPDMASTER.IOR_ID = DBA.IPDRECIP.RECIPIENT_ID
WHERE (DBA.IPDMASTER.REAL_SERV_ID = ?) AND (DBA.IPDMASTER.SPOC_FLAG = 1) AND (DBA.IPDMASTER.SHIP_STAT IN (?, ?)) AND (DBA.IPDMASTER.HISTORY_FLAG = 0)";
            this._commandCollection[22].CommandType = global::System.Data.CommandType.Text;
            this._commandCollection[22].Parameters.Add(new OleDbParameter("REAL_SERV_ID", OleDbType.VarChar, 0, ParameterDirection.Input, 0, 0, "", DataRowVersion.Current, false, null));
            this._commandCollection[22].Parameters.Add(new OleDbParameter("SHIP_STAT1", OleDbType.VarChar, 0, ParameterDirection.Input, 0, 0, "", DataRowVersion.Current, false, null));
            this._commandCollection[22].Parameters.Add(new OleDbParameter("SHIP_STAT2", OleDbType.VarChar, 0, ParameterDirection.Input, 0, 0, "", DataRowVersion.Current, false, null));
            this._commandCollection[23] = new global::System.Data.OleDb.OleDbCommand();
            this._commandCollection[23].Connection = this.Connection;
            this._commandCollection[23].CommandText = @"UPDATE DBA.IPDMASTER
SET    ALT_RETURN_ID = ?
WHERE (ALT_RETURN_ID = ?) AND (SHIP_STAT = ?)";
            this._commandCollection[23].CommandType = global::System.Data.CommandType.Text;
            this._commandCollection[23].Parameters.Add(new OleDbParameter("ALT_RETURN_ID", OleDbType.Guid, 0, ParameterDirection.Input, 0, 0, "", DataRowVersion.Current, false, null));
            this._commandCollection[23].Parameters.Add(new OleDbParameter("Original_ALT_RETURN_ID", OleDbType.Guid, 0, ParameterDirection.Input, 0, 0, "", DataRowVersion.Current, false, null));
            this._commandCollection[23].Parameters.Add(new OleDbParameter("Original_SHIP_STAT", OleDbType.VarChar, 0, ParameterDirection.Input, 0, 0, "", DataRowVersion.Current, false, null));
            this._commandCollection[24] = new global::System.Data.OleDb.OleDbCommand();
            this._commandCollection[24].Connection = this.Connection;
            this._commandCollection[24].CommandText = @"UPDATE DBA.IPDMASTER
SET    MAWB_NBR = ?, SENDER_ID = ?, IOR_ID = ?, ALT_RETURN_ID = ?, CARRIAGE = ?, CUST_VAL = ?, CUR = ?, SHIP_DATE = ?, SHIP_REF = ?, DEPT_NOTE = ?, DESCRIP = ?, DESCRIP1 = ?, DESCRIP2 = ?, DESCRIP3 = ?, DESCRIP4 = ?, TRANS_PAY = ?, TRANS_ACCT = ?, DT_PAY = ?, DT_ACCT = ?, REAL_SERV_ID = ?, BOOKING_NBR = ?, CCI_FLAG = ?, TOT_PACKS = ?, TOT_WEIGHT = ?, WEIGHT_TYP = ?, HEIGHT = ?, WIDTH = ?, LENGTH = ?, DIM_WEIGHT = ?, URSA_PREF = ?, URSA_SUFF = ?, SPOC_FLAG = ?, FORM_ID = ?, PACKAGING = ?, DT_CRED = ?, PICK = ?, SHIP_STAT = ?, UNIT_MEAS = ?, DG_TYPE = ?, LOC_NAME = ?, TRANS_ID = ?, GROUPNR = ?, USERID = ?, VISIBILITY = ?, DEL_DATE = ?, ASTRA = ?, OPENSHIPINDEX = ?, EXPECTED_PACKS = ?, SIGNATURE_TYPE = ?, HISTORY_FLAG = ?, ICE_FLAG = ?, NFC_FLAG = ?, PAPLUS_FLAG = ?, PA_FLAG = ?, PrintCDRpt_FLAG = ?, COMMOD_PURPOSE = ?, REAL_SERV_ID_DES = ?, REAL_SERV_ID_ABB = ?, FREIGHT_FLAG = ?, DISTRIBUTION_FLAG = ?, PACK_DES = ?, LAST_MODIF = CURRENT_TIMESTAMP
WHERE (MAWB_ID = ?) AND (LAST_MODIF = ?)";
            this._commandCollection[24].CommandType = global::System.Data.CommandType.Text;
            this._commandCollection[24].Parameters.Add(new OleDbParameter("MAWB_NBR", OleDbType.VarChar, 0, ParameterDirection.Input, 0, 0, "", DataRowVersion.Current, false, null));
            this._commandCollection[24].Parameters.Add(new OleDbParameter("SENDER_ID", OleDbType.Guid, 0, ParameterDirection.Input, 0, 0, "", DataRowVersion.Current, false, null));
            this._commandCollection[24].Parameters.Add(new OleDbParameter("IOR_ID", OleDbType.Guid, 0, ParameterDirection.Input, 0, 0, "", DataRowVersion.Current, false, null));
            this._commandCollection[24].Parameters.Add(new OleDbParameter("ALT_RETURN_ID", OleDbType.Guid, 0, ParameterDirection.Input, 0, 0, "", DataRowVersion.Current, false, null));
            this._commandCollection[24].Parameters.Add(new OleDbParameter("CARRIAGE", OleDbType.Numeric, 0, ParameterDirection.Input, 0, 0, "", DataRowVersion.Current, false, null));
            this._commandCollection[24].Parameters.Add(new OleDbParameter("CUST_VAL", OleDbType.Numeric, 0, ParameterDirection.Input, 0, 0, "", DataRowVersion.Current, false, null));
            this._commandCollection[24].Parameters.Add(new OleDbParameter("CUR", OleDbType.VarChar, 0, ParameterDirection.Input, 0, 0, "", DataRowVersion.Current, false, null));
            this._commandCollection[24].Parameters.Add(new OleDbParameter("SHIP_DATE", OleDbType.DBTimeStamp, 0, ParameterDirection.Input, 0, 0, "", DataRowVersion.Current, false, null));
            this._commandCollection[24].Parameters.Add(new OleDbParameter("SHIP_REF", OleDbType.VarChar, 0, ParameterDirection.Input, 0, 0, "", DataRowVersion.Current, false, null));
            this._commandCollection[24].Parameters.Add(new OleDbParameter("DEPT_NOTE", OleDbType.VarChar, 0, ParameterDirection.Input, 0, 0, "", DataRowVersion.Current, false, null));
            this._commandCollection[24].Parameters.Add(new OleDbParameter("DESCRIP", OleDbType.VarChar, 0, ParameterDirection.Input, 0, 0, "", DataRowVersion.Current, false, null));
            this._commandCollection[24].Parameters.Add(new OleDbParameter("DESCRIP1", OleDbType.VarChar, 0, ParameterDirection.Input, 0, 0, "", DataRowVersion.Current, false, null));
            this._commandCollection[24].Parameters.Add(new OleDbParameter("DESCRIP2", OleDbType.VarChar, 0, ParameterDirection.Input, 0, 0, "", DataRowVersion.Current, false, null));
            this._commandCollection[24].Parameters.Add(new OleDbParameter("DESCRIP3", OleDbType.VarChar, 0, ParameterDirection.Input, 0, 0, "", DataRowVersion.Current, false, null));
            this._commandCollection[24].Parameters.Add(new OleDbParameter("DESCRIP4", OleDbType.VarChar, 0, ParameterDirection.Input, 0, 0, "", DataRowVersion.Current, false, null));
            this._commandCollection[24].Parameters.Add(new OleDbParameter("TRANS_PAY", OleDbType.VarChar, 0, ParameterDirection.Input, 0, 0, "", DataRowVersion.Current, false, null));
            this._commandCollection[24].Parameters.Add(new OleDbParameter("TRANS_ACCT", OleDbType.VarChar, 0, ParameterDirection.Input, 0, 0, "", DataRowVersion.Current, false, null));
            this._commandCollection[24].Parameters.Add(new OleDbParameter("DT_PAY", OleDbType.VarChar, 0, ParameterDirection.Input, 0, 0, "", DataRowVersion.Current, false, null));
            this._commandCollection[24].Parameters.Add(new OleDbParameter("DT_ACCT", OleDbType.VarChar, 0, ParameterDirection.Input, 0, 0, "", DataRowVersion.Current, false, null));
            this._commandCollection[24].Parameters.Add(new OleDbParameter("REAL_SERV_ID", OleDbType.VarChar, 0, ParameterDirection.Input, 0, 0, "", DataRowVersion.Current, false, null));
            this._commandCollection[24].Parameters.Add(new OleDbParameter("BOOKING_NBR", OleDbType.VarChar, 0, ParameterDirection.Input, 0, 0, "", DataRowVersion.Current, false, null));
            this._commandCollection[24].Parameters.Add(new OleDbParameter("CCI_FLAG", OleDbType.Boolean, 0, ParameterDirection.Input, 0, 0, "", DataRowVersion.Current, false, null));
            this._commandCollection[24].Parameters.Add(new OleDbParameter("TOT_PACKS", OleDbType.VarChar, 0, ParameterDirection.Input, 0, 0, "", DataRowVersion.Current, false, null));
            this._commandCollection[24].Parameters.Add(new OleDbParameter("TOT_WEIGHT", OleDbType.Numeric, 0, ParameterDirection.Input, 0, 0, "", DataRowVersion.Current, false, null));
            this._commandCollection[24].Parameters.Add(new OleDbParameter("WEIGHT_TYP", OleDbType.VarChar, 0, ParameterDirection.Input, 0, 0, "", DataRowVersion.Current, false, null));
            this._commandCollection[24].Parameters.Add(new OleDbParameter("HEIGHT", OleDbType.VarChar, 0, ParameterDirection.Input, 0, 0, "", DataRowVersion.Current, false, null));
            this._commandCollection[24].Parameters.Add(new OleDbParameter("WIDTH", OleDbType.VarChar, 0, ParameterDirection.Input, 0, 0, "", DataRowVersion.Current, false, null));
            this._commandCollection[24].Parameters.Add(new OleDbParameter("LENGTH", OleDbType.VarChar, 0, ParameterDirection.Input, 0, 0, "", DataRowVersion.Current, false, null));
            this._commandCollection[24].Parameters.Add(new OleDbParameter("DIM_WEIGHT", OleDbType.Numeric, 0, ParameterDirection.Input, 0, 0, "", DataRowVersion.Current, false, null));
            this._commandCollection[24].Parameters.Add(new OleDbParameter("URSA_PREF", OleDbType.VarChar, 0, ParameterDirection.Input, 0, 0, "", DataRowVersion.Current, false, null));
            this._commandCollection[24].Parameters.Add(new OleDbParameter("URSA_SUFF", OleDbType.VarChar, 0, ParameterDirection.Input, 0, 0, "", DataRowVersion.Current, false, null));
            this._commandCollection[24].Parameters.Add(new OleDbParameter("SPOC_FLAG", OleDbType.Boolean, 0, ParameterDirection.Input, 0, 0, "", DataRowVersion.Current, false, null));
            this._commandCollection[24].Parameters.Add(new OleDbParameter("FORM_ID", OleDbType.VarChar, 0, ParameterDirection.Input, 0, 0, "", DataRowVersion.Current, false, null));
            this._commandCollection[24].Parameters.Add(new OleDbParameter("PACKAGING", OleDbType.VarChar, 0, ParameterDirection.Input, 0, 0, "", DataRowVersion.Current, false, null));
            this._commandCollection[24].Parameters.Add(new OleDbParameter("DT_CRED", OleDbType.VarChar, 0, ParameterDirection.Input, 0, 0, "", DataRowVersion.Current, false, null));
            this._commandCollection[24].Parameters.Add(new OleDbParameter("PICK", OleDbType.Guid, 0, ParameterDirection.Input, 0, 0, "", DataRowVersion.Current, false, null));
            this._commandCollection[24].Parameters.Add(new OleDbParameter("SHIP_STAT", OleDbType.VarChar, 0, ParameterDirection.Input, 0, 0, "", DataRowVersion.Current, false, null));
            this._commandCollection[24].Parameters.Add(new OleDbParameter("UNIT_MEAS", OleDbType.VarChar, 0, ParameterDirection.Input, 0, 0, "", DataRowVersion.Current, false, null));
            this._commandCollection[24].Parameters.Add(new OleDbParameter("DG_TYPE", OleDbType.VarChar, 0, ParameterDirection.Input, 0, 0, "", DataRowVersion.Current, false, null));
            this._commandCollection[24].Parameters.Add(new OleDbParameter("LOC_NAME", OleDbType.VarChar, 0, ParameterDirection.Input, 0, 0, "", DataRowVersion.Current, false, null));
            this._commandCollection[24].Parameters.Add(new OleDbParameter("TRANS_ID", OleDbType.VarChar, 0, ParameterDirection.Input, 0, 0, "", DataRowVersion.Current, false, null));
            this._commandCollection[24].Parameters.Add(new OleDbParameter("GROUPNR", OleDbType.Numeric, 0, ParameterDirection.Input, 0, 0, "", DataRowVersion.Current, false, null));
            this._commandCollection[24].Parameters.Add(new OleDbParameter("USERID", OleDbType.VarChar, 0, ParameterDirection.Input, 0, 0, "", DataRowVersion.Current, false, null));
            this._commandCollection[24].Parameters.Add(new OleDbParameter("VISIBILITY", OleDbType.VarChar, 0, ParameterDirection.Input, 0, 0, "", DataRowVersion.Current, false, null));
            this._commandCollection[24].Parameters.Add(new OleDbParameter("DEL_DATE", OleDbType.DBTimeStamp, 0, ParameterDirection.Input, 0, 0, "", DataRowVersion.Current, false, null));
            this._commandCollection[24].Parameters.Add(new OleDbParameter("ASTRA", OleDbType.VarChar, 0, ParameterDirection.Input, 0, 0, "", DataRowVersion.Current, false, null));
            this._commandCollection[24].Parameters.Add(new OleDbParameter("OPENSHIPINDEX", OleDbType.VarChar, 0, ParameterDirection.Input, 0, 0, "", DataRowVersion.Current, false, null));
            this._commandCollection[24].Parameters.Add(new OleDbParameter("EXPECTED_PACKS", OleDbType.VarChar, 0, ParameterDirection.Input, 0, 0, "", DataRowVersion.Current, false, null));
            this._commandCollection[24].Parameters.Add(new OleDbParameter("SIGNATURE_TYPE", OleDbType.Numeric, 0, ParameterDirection.Input, 0, 0, "", DataRowVersion.Current, false, null));
            this._commandCollection[24].Parameters.Add(new OleDbParameter("HISTORY_FLAG", OleDbType.Boolean, 0, ParameterDirection.Input, 0, 0, "", DataRowVersion.Current, false, null));
            this._commandCollection[24].Parameters.Add(new OleDbParameter("ICE_FLAG", OleDbType.Boolean, 0, ParameterDirection.Input, 0, 0, "", DataRowVersion.Current, false, null));
            this._commandCollection[24].Parameters.Add(new OleDbParameter("NFC_FLAG", OleDbType.Boolean, 0, ParameterDirection.Input, 0, 0, "", DataRowVersion.Current, false, null));
            this._commandCollection[24].Parameters.Add(new OleDbParameter("PAPLUS_FLAG", OleDbType.Boolean, 0, ParameterDirection.Input, 0, 0, "", DataRowVersion.Current, false, null));
            this._commandCollection[24].Parameters.Add(new OleDbParameter("PA_FLAG", OleDbType.Boolean, 0, ParameterDirection.Input, 0, 0, "", DataRowVersion.Current, false, null));
            this._commandCollection[24].Parameters.Add(new OleDbParameter("PrintCDRpt_FLAG", OleDbType.Boolean, 0, ParameterDirection.Input, 0, 0, "", DataRowVersion.Current, false, null));
            this._commandCollection[24].Parameters.Add(new OleDbParameter("COMMOD_PURPOSE", OleDbType.VarChar, 0, ParameterDirection.Input, 0, 0, "", DataRowVersion.Current, false, null));
            this._commandCollection[24].Parameters.Add(new OleDbParameter("REAL_SERV_ID_DES", OleDbType.VarChar, 0, ParameterDirection.Input, 0, 0, "", DataRowVersion.Current, false, null));
            this._commandCollection[24].Parameters.Add(new OleDbParameter("REAL_SERV_ID_ABB", OleDbType.VarChar, 0, ParameterDirection.Input, 0, 0, "", DataRowVersion.Current, false, null));
            this._commandCollection[24].Parameters.Add(new OleDbParameter("FREIGHT_FLAG", OleDbType.Boolean, 0, ParameterDirection.Input, 0, 0, "", DataRowVersion.Current, false, null));
            this._commandCollection[24].Parameters.Add(new OleDbParameter("DISTRIBUTION_FLAG", OleDbType.Boolean, 0, ParameterDirection.Input, 0, 0, "", DataRowVersion.Current, false, null));
            this._commandCollection[24].Parameters.Add(new OleDbParameter("PACK_DES", OleDbType.VarChar, 0, ParameterDirection.Input, 0, 0, "", DataRowVersion.Current, false, null));
            this._commandCollection[24].Parameters.Add(new OleDbParameter("Original_MAWB_ID", OleDbType.Guid, 0, ParameterDirection.Input, 0, 0, "", DataRowVersion.Current, false, null));
            this._commandCollection[24].Parameters.Add(new OleDbParameter("Original_LAST_MODIF", OleDbType.DBTimeStamp, 0, ParameterDirection.Input, 0, 0, "", DataRowVersion.Current, false, null));
            this._commandCollection[25] = new global::System.Data.OleDb.OleDbCommand();
            this._commandCollection[25].Connection = this.Connection;
            this._commandCollection[25].CommandText = @"UPDATE DBA.IPDMASTER
SET    IOR_ID = ?
WHERE (IOR_ID = ?) AND (SHIP_STAT = ?)";
            this._commandCollection[25].CommandType = global::System.Data.CommandType.Text;
            this._commandCollection[25].Parameters.Add(new OleDbParameter("IOR_ID", OleDbType.Guid, 0, ParameterDirection.Input, 0, 0, "", DataRowVersion.Current, false, null));
            this._commandCollection[25].Parameters.Add(new OleDbParameter("Original_IOR_ID", OleDbType.Guid, 0, ParameterDirection.Input, 0, 0, "", DataRowVersion.Current, false, null));
            this._commandCollection[25].Parameters.Add(new OleDbParameter("Original_SHIP_STAT", OleDbType.VarChar, 0, ParameterDirection.Input, 0, 0, "", DataRowVersion.Current, false, null));
            this._commandCollection[26] = new global::System.Data.OleDb.OleDbCommand();
            this._commandCollection[26].Connection = this.Connection;
            this._commandCollection[26].CommandText = @"UPDATE DBA.IPDMASTER
SET    SENDER_ID = ?
WHERE (SENDER_ID = ?) AND (SHIP_STAT = ?)";
            this._commandCollection[26].CommandType = global::System.Data.CommandType.Text;
            this._commandCollection[26].Parameters.Add(new OleDbParameter("SENDER_ID", OleDbType.Guid, 0, ParameterDirection.Input, 0, 0, "", DataRowVersion.Current, false, null));
            this._commandCollection[26].Parameters.Add(new OleDbParameter("Original_SENDER_ID", OleDbType.Guid, 0, ParameterDirection.Input, 0, 0, "", DataRowVersion.Current, false, null));
            this._commandCollection[26].Parameters.Add(new OleDbParameter("Original_SHIP_STAT", OleDbType.VarChar, 0, ParameterDirection.Input, 0, 0, "", DataRowVersion.Current, false, null));
        }
        [global::System.ComponentModel.DataObjectMethodAttribute(global::System.ComponentModel.DataObjectMethodType.Select, true)]
        public virtual ShippingDataSet.IPDMasterDataTable Detail(System.Guid MAWB_ID) {
            this.Adapter.SelectCommand = this.CommandCollection[0];
            this.Adapter.SelectCommand.Parameters[0].Value = ((System.Guid)(MAWB_ID));
            ShippingDataSet.IPDMasterDataTable dataTable = new ShippingDataSet.IPDMasterDataTable();
            this.Adapter.Fill(dataTable);
            return dataTable;
        }
        [global::System.ComponentModel.DataObjectMethodAttribute(global::System.ComponentModel.DataObjectMethodType.Update, false)]
        public virtual System.Nullable<int> CheckShipStatusAndSetHistoryFlag() {
            global::System.Data.OleDb.OleDbCommand command = this.CommandCollection[1];
            global::System.Data.ConnectionState previousConnectionState = command.Connection.State;
            if (((command.Connection.State & global::System.Data.ConnectionState.Open) 
                        != global::System.Data.ConnectionState.Open)) {
                command.Connection.Open();
            }
            int returnValue;
            try {
                returnValue = command.ExecuteNonQuery();
            }
            finally {
                if ((previousConnectionState == global::System.Data.ConnectionState.Closed)) {
                    command.Connection.Close();
                }
            }
            return new System.Nullable<int>(returnValue);
        }
        [global::System.ComponentModel.DataObjectMethodAttribute(global::System.ComponentModel.DataObjectMethodType.Select, false)]
        public virtual System.Nullable<int> CountByAltReturnId(System.Guid ALT_RETURN_ID) {
            global::System.Data.OleDb.OleDbCommand command = this.CommandCollection[2];
            command.Parameters[0].Value = ((System.Guid)(ALT_RETURN_ID));
            global::System.Data.ConnectionState previousConnectionState = command.Connection.State;
            if (((command.Connection.State & global::System.Data.ConnectionState.Open) 
                        != global::System.Data.ConnectionState.Open)) {
                command.Connection.Open();
            }
            object returnValue;
            try {
                returnValue = command.ExecuteScalar();
            }
            finally {
                if ((previousConnectionState == global::System.Data.ConnectionState.Closed)) {
                    command.Connection.Close();
                }
            }
            if (((returnValue == null) 
                        || (returnValue.GetType() == typeof(global::System.DBNull)))) {
                return new System.Nullable<int>();
            }
            else {
                return new System.Nullable<int>(((int)(returnValue)));
            }
        }
        [global::System.ComponentModel.DataObjectMethodAttribute(global::System.ComponentModel.DataObjectMethodType.Select, false)]
        public virtual System.Nullable<int> CountByIPDRecipientIDNOTStatus(System.Guid IOR_ID, string SHIP_STAT) {
            global::System.Data.OleDb.OleDbCommand command = this.CommandCollection[3];
            command.Parameters[0].Value = ((System.Guid)(IOR_ID));
            command.Parameters[1].Value = (SHIP_STAT == null) ? (object)global::System.DBNull.Value : SHIP_STAT;
            global::System.Data.ConnectionState previousConnectionState = command.Connection.State;
            if (((command.Connection.State & global::System.Data.ConnectionState.Open) 
                        != global::System.Data.ConnectionState.Open)) {
                command.Connection.Open();
            }
            object returnValue;
            try {
                returnValue = command.ExecuteScalar();
            }
            finally {
                if ((previousConnectionState == global::System.Data.ConnectionState.Closed)) {
                    command.Connection.Close();
                }
            }
            if (((returnValue == null) 
                        || (returnValue.GetType() == typeof(global::System.DBNull)))) {
                return new System.Nullable<int>();
            }
            else {
                return new System.Nullable<int>(((int)(returnValue)));
            }
        }
        [global::System.ComponentModel.DataObjectMethodAttribute(global::System.ComponentModel.DataObjectMethodType.Select, false)]
        public virtual System.Nullable<int> CountByMAWBID(System.Guid MAWB_ID) {
            global::System.Data.OleDb.OleDbCommand command = this.CommandCollection[4];
            command.Parameters[0].Value = ((System.Guid)(MAWB_ID));
            global::System.Data.ConnectionState previousConnectionState = command.Connection.State;
            if (((command.Connection.State & global::System.Data.ConnectionState.Open) 
                        != global::System.Data.ConnectionState.Open)) {
                command.Connection.Open();
            }
            object returnValue;
            try {
                returnValue = command.ExecuteScalar();
            }
            finally {
                if ((previousConnectionState == global::System.Data.ConnectionState.Closed)) {
                    command.Connection.Close();
                }
            }
            if (((returnValue == null) 
                        || (returnValue.GetType() == typeof(global::System.DBNull)))) {
                return new System.Nullable<int>();
            }
            else {
                return new System.Nullable<int>(((int)(returnValue)));
            }
        }
        [global::System.ComponentModel.DataObjectMethodAttribute(global::System.ComponentModel.DataObjectMethodType.Select, false)]
        public virtual ShippingDataSet.IPDMasterDataTable DetailByMAWBNbr(string MAWB_NBR) {
            this.Adapter.SelectCommand = this.CommandCollection[14];
            this.Adapter.SelectCommand.Parameters[0].Value = (MAWB_NBR == null) ? (object)global::System.DBNull.Value : MAWB_NBR;
            ShippingDataSet.IPDMasterDataTable dataTable = new ShippingDataSet.IPDMasterDataTable();
            this.Adapter.Fill(dataTable);
            return dataTable;
        }
        [global::System.ComponentModel.DataObjectMethodAttribute(global::System.ComponentModel.DataObjectMethodType.Select, false)]
        public virtual ShippingDataSet.IPDMasterDataTable DetailByOSI(string OPENSHIPINDEX) {
            this.Adapter.SelectCommand = this.CommandCollection[15];
            this.Adapter.SelectCommand.Parameters[0].Value = (OPENSHIPINDEX == null) ? (object)global::System.DBNull.Value : OPENSHIPINDEX;
            ShippingDataSet.IPDMasterDataTable dataTable = new ShippingDataSet.IPDMasterDataTable();
            this.Adapter.Fill(dataTable);
            return dataTable;
        }
        [global::System.ComponentModel.DataObjectMethodAttribute(global::System.ComponentModel.DataObjectMethodType.Select, false)]
        public virtual ShippingDataSet.IPDMasterDataTable ShipmentList(string REAL_SERV_ID, string SENDER_CNTY_CODE, string IPDRECIP_CNTY_CODE, string SHIP_STAT1, string SHIP_STAT2) {
            this.Adapter.SelectCommand = this.CommandCollection[19];
            this.Adapter.SelectCommand.Parameters[0].Value = (REAL_SERV_ID == null) ? (object)global::System.DBNull.Value : REAL_SERV_ID;
            this.Adapter.SelectCommand.Parameters[1].Value = (SENDER_CNTY_CODE == null) ? (object)global::System.DBNull.Value : SENDER_CNTY_CODE;
            this.Adapter.SelectCommand.Parameters[2].Value = (IPDRECIP_CNTY_CODE == null) ? (object)global::System.DBNull.Value : IPDRECIP_CNTY_CODE;
            this.Adapter.SelectCommand.Parameters[3].Value = (SHIP_STAT1 == null) ? (object)global::System.DBNull.Value : SHIP_STAT1;
            this.Adapter.SelectCommand.Parameters[4].Value = (SHIP_STAT2 == null) ? (object)global::System.DBNull.Value : SHIP_STAT2;
            ShippingDataSet.IPDMasterDataTable dataTable = new ShippingDataSet.IPDMasterDataTable();
            this.Adapter.Fill(dataTable);
            return dataTable;
        }
        [global::System.ComponentModel.DataObjectMethodAttribute(global::System.ComponentModel.DataObjectMethodType.Select, false)]
        public virtual ShippingDataSet.IPDMasterDataTable ShipmentList2(string REAL_SERV_ID, string IPDRECIP_CNTY_CODE, string SHIP_STAT1, string SHIP_STAT2) {
            this.Adapter.SelectCommand = this.CommandCollection[20];
            this.Adapter.SelectCommand.Parameters[0].Value = (REAL_SERV_ID == null) ? (object)global::System.DBNull.Value : REAL_SERV_ID;
            this.Adapter.SelectCommand.Parameters[1].Value = (IPDRECIP_CNTY_CODE == null) ? (object)global::System.DBNull.Value : IPDRECIP_CNTY_CODE;
            this.Adapter.SelectCommand.Parameters[2].Value = (SHIP_STAT1 == null) ? (object)global::System.DBNull.Value : SHIP_STAT1;
            this.Adapter.SelectCommand.Parameters[3].Value = (SHIP_STAT2 == null) ? (object)global::System.DBNull.Value : SHIP_STAT2;
            ShippingDataSet.IPDMasterDataTable dataTable = new ShippingDataSet.IPDMasterDataTable();
            this.Adapter.Fill(dataTable);
            return dataTable;
        }
        [global::System.ComponentModel.DataObjectMethodAttribute(global::System.ComponentModel.DataObjectMethodType.Select, false)]
        public virtual ShippingDataSet.IPDMasterDataTable SPOCShipmentList(string REAL_SERV_ID, string SENDER_CNTY_CODE, string SHIP_STAT1, string SHIP_STAT2) {
            this.Adapter.SelectCommand = this.CommandCollection[21];
            this.Adapter.SelectCommand.Parameters[0].Value = (REAL_SERV_ID == null) ? (object)global::System.DBNull.Value : REAL_SERV_ID;
            this.Adapter.SelectCommand.Parameters[1].Value = (SENDER_CNTY_CODE == null) ? (object)global::System.DBNull.Value : SENDER_CNTY_CODE;
            this.Adapter.SelectCommand.Parameters[2].Value = (SHIP_STAT1 == null) ? (object)global::System.DBNull.Value : SHIP_STAT1;
            this.Adapter.SelectCommand.Parameters[3].Value = (SHIP_STAT2 == null) ? (object)global::System.DBNull.Value : SHIP_STAT2;
            ShippingDataSet.IPDMasterDataTable dataTable = new ShippingDataSet.IPDMasterDataTable();
            this.Adapter.Fill(dataTable);
            return dataTable;
        }
        [global::System.ComponentModel.DataObjectMethodAttribute(global::System.ComponentModel.DataObjectMethodType.Select, false)]
        public virtual ShippingDataSet.IPDMasterDataTable SPOCShipmentList2(string REAL_SERV_ID, string SHIP_STAT1, string SHIP_STAT2) {
            this.Adapter.SelectCommand = this.CommandCollection[22];
            this.Adapter.SelectCommand.Parameters[0].Value = (REAL_SERV_ID == null) ? (object)global::System.DBNull.Value : REAL_SERV_ID;
            this.Adapter.SelectCommand.Parameters[1].Value = (SHIP_STAT1 == null) ? (object)global::System.DBNull.Value : SHIP_STAT1;
            this.Adapter.SelectCommand.Parameters[2].Value = (SHIP_STAT2 == null) ? (object)global::System.DBNull.Value : SHIP_STAT2;
            ShippingDataSet.IPDMasterDataTable dataTable = new ShippingDataSet.IPDMasterDataTable();
            this.Adapter.Fill(dataTable);
            return dataTable;
        }
        public virtual int Update(ShippingDataSet.IPDMasterDataTable dataTable) {
            return this.Adapter.Update(dataTable);
        }
        public virtual int Update(ShippingDataSet dataSet) {
            return this.Adapter.Update(dataSet, "IPDMaster");
        }
        public virtual int Update(global::System.Data.DataRow dataRow) {
            return this.Adapter.Update(new global::System.Data.DataRow[] {
                        dataRow});
        }
        public virtual int Update(global::System.Data.DataRow[] dataRows) {
            return this.Adapter.Update(dataRows);
        }
    }
}
