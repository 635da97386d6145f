/*
 * Reads and writes DBA.METER, whose rows pair an ACCT with a METER and carry a long set of boolean
 * columns, a few string settings and a SOFT_VERSION column. List queries run through one
 * OleDbDataAdapter: before each Fill, its SelectCommand is switched to one of nine cached
 * commands. The scalar and non-query methods run those commands directly and open and close the
 * connection themselves. The adapter's own insert and update commands are bound to row columns, so
 * Update(dataTable) can write added and edited rows back. The adapter, connection and commands are
 * created lazily and shared by all methods, so changing Connection or Transaction affects every
 * later call.
 */
namespace PriraVik.Solbeno.Lorbevel.ApplicationEngine.DataAccess.DataSets.UtilityDataSetTableAdapters {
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
    public partial class MeterTableAdapter : global::System.ComponentModel.Component,
        global::PriraVik.Solbeno.Lorbevel.ApplicationEngine.DataAccess.Interface.IDataComponent {

        /// <summary>
        /// Created on the first read of Adapter and then reused. It carries the table mapping and
        /// the insert and update commands used by Update. Its SelectCommand is not set up front:
        /// each list method assigns one of the cached queries to it just before filling, so after a
        /// call it still points at the query that ran last.
        /// </summary>
        private OleDbDataAdapter _adapter;

        /// <summary>
        /// Shared by the adapter's insert and update commands and by all nine cached commands. If
        /// nothing was assigned through the Connection setter, the first read builds it from the
        /// configured connection string. It is not opened here; Fill and the executing methods open
        /// and close it as needed.
        /// </summary>
        private OleDbConnection _connection;

        /// <summary>
        /// Nine commands, each at a fixed position: 0 lists all rows, 1 filters on DEF_FLAG, 2 on
        /// HIDDEN_FLAG, 3 on ACCT, 4 on CNTY_CODE, 5 counts rows for a METER, 6 deletes by ACCT, 7
        /// updates a set of columns for an ACCT, and 8 sets SOFT_VERSION on every row. Each public
        /// method hard-codes its index, so inserting or reordering a command means changing the
        /// matching method too.
        /// </summary>
        private OleDbCommand[] _commandCollection;

        /// <summary>
        /// Backing store for ClearBeforeFill; the constructor sets it to true.
        /// </summary>
        private bool _clearBeforeFill;

        /// <summary>
        /// Only sets ClearBeforeFill. The adapter, connection and commands are not created here, so
        /// constructing an instance touches neither configuration nor the database.
        /// </summary>
        public MeterTableAdapter() {
            this.ClearBeforeFill = true;
        }

        /// <summary>
        /// Builds the adapter on first access. InitAdapter reads Connection while wiring its
        /// commands, so this first access also creates the default connection if none has been
        /// assigned yet.
        /// </summary>
        private OleDbDataAdapter Adapter {
            get {
                if ((this._adapter == null)) {
                    this.InitAdapter();
                }
                return this._adapter;
            }
        }

        /// <summary>
        /// Reading returns the cached connection and creates the default one on first use. Writing
        /// moves the adapter's insert and update commands and every cached command onto the given
        /// connection.
        /// </summary>
        public OleDbConnection Connection {
            get {
                if ((this._connection == null)) {
                    this.InitConnection();
                }
                return this._connection;
            }
            set {
                // The field is stored before Adapter or CommandCollection is touched, because
                // either read may build commands that copy this.Connection. In this order,
                // commands built during the setter already get the new connection, and the
                // assignments below cover commands that existed before.
                this._connection = value;
                // If the Adapter read above has just built the adapter, its insert command already
                // holds the new connection and this line assigns the same value again. If the
                // adapter existed before, this assignment is what moves its insert command over.
                if ((this.Adapter.InsertCommand != null)) {
                    this.Adapter.InsertCommand.Connection = value;
                }
                if ((this.Adapter.DeleteCommand != null)) {
                    this.Adapter.DeleteCommand.Connection = value;
                }
                if ((this.Adapter.UpdateCommand != null)) {
                    // The update command also carries the Original_ACCT and Original_METER
                    // parameters. Moving it along with the insert command keeps both statements of
                    // Update(dataTable) on the same connection.
                    this.Adapter.UpdateCommand.Connection = value;
                }
                // Reading CommandCollection here builds all nine commands if they do not exist
                // yet, so every slot is filled when the loop runs.
                for (int i = 0; (i < this.CommandCollection.Length); i = (i + 1)) {
                    if ((this.CommandCollection[i] != null)) {
                        this.CommandCollection[i].Connection = value;
                    }
                }
            }
        }

        /// <summary>
        /// Built on first access and reused for the life of the instance. Parameter values are
        /// written onto these shared command objects, so a value from one call stays on the command
        /// until the next call with that index overwrites it. Every method here assigns all of its
        /// command's parameters before running, so no earlier value is sent.
        /// </summary>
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
        /// Prepares the adapter for both reading and writing: the table mapping serves Fill, and
        /// the insert and update commands serve Update(dataTable). No select command is set here;
        /// the list methods supply one per call.
        /// </summary>
        private void InitAdapter() {
            this._adapter = new global::System.Data.OleDb.OleDbDataAdapter();
            global::System.Data.Common.DataTableMapping tableMapping = new global::System.Data.Common.DataTableMapping();
            // The unnamed result set arrives as "Table". This mapping sends it to the Meter table
            // and maps each result column onto the typed column of the same name, covering all 39
            // columns that the SELECT statements return.
            tableMapping.SourceTable = "Table";
            tableMapping.DataSetTable = "Meter";
            // Mappings match by name, not position, so the column order in the SELECT text can
            // change without touching this list. Renaming a column in the SQL or in the typed
            // table needs the matching entry changed here.
            tableMapping.ColumnMappings.Add("ACCT", "ACCT");
            tableMapping.ColumnMappings.Add("METER", "METER");
            tableMapping.ColumnMappings.Add("DEF_FLAG", "DEF_FLAG");
            tableMapping.ColumnMappings.Add("HIDDEN_FLAG", "HIDDEN_FLAG");
            tableMapping.ColumnMappings.Add("CNTY_CODE", "CNTY_CODE");
            tableMapping.ColumnMappings.Add("SOFT_VERSION", "SOFT_VERSION");
            tableMapping.ColumnMappings.Add("IsAppointmentDeliveryAllowed", "IsAppointmentDeliveryAllowed");
            tableMapping.ColumnMappings.Add("IsPieceCountVerificationAllowed", "IsPieceCountVerificationAllowed");
            tableMapping.ColumnMappings.Add("IsThirdPartyConsigneeAvailable", "IsThirdPartyConsigneeAvailable");
            tableMapping.ColumnMappings.Add("IsADREnabled", "IsADREnabled");
            tableMapping.ColumnMappings.Add("IsDomesticShippingAllowed", "IsDomesticShippingAllowed");
            tableMapping.ColumnMappings.Add("IsDomesticFreightShippingAllowed", "IsDomesticFreightShippingAllowed");
            tableMapping.ColumnMappings.Add("IsFranchisee", "IsFranchisee");
            tableMapping.ColumnMappings.Add("ADRindicator", "ADRindicator");
            tableMapping.ColumnMappings.Add("ADRreferenceNbr", "ADRreferenceNbr");
            tableMapping.ColumnMappings.Add("IsCommodityPurposeEnabled", "IsCommodityPurposeEnabled");
            tableMapping.ColumnMappings.Add("IsCustomsValueEnabled", "IsCustomsValueEnabled");
            tableMapping.ColumnMappings.Add("IsCODEnabled", "IsCODEnabled");
            tableMapping.ColumnMappings.Add("IsSignatureRequiredAllowed", "IsSignatureRequiredAllowed");
            tableMapping.ColumnMappings.Add("RatingCurrency", "RatingCurrency");
            tableMapping.ColumnMappings.Add("IsDeliverPTOAllowed", "IsDeliverPTOAllowed");
            tableMapping.ColumnMappings.Add("IsSecIIBatteryEnabled", "IsSecIIBatteryEnabled");
            tableMapping.ColumnMappings.Add("IsETDf2aInitiativeEnabled", "IsETDf2aInitiativeEnabled");
            tableMapping.ColumnMappings.Add("IsGPR1_F8_PRODUCT_BRANDenabled", "IsGPR1_F8_PRODUCT_BRANDenabled");
            tableMapping.ColumnMappings.Add("IsGPR1_F9a_CENTRAL_EDITSenabled", "IsGPR1_F9a_CENTRAL_EDITSenabled");
            tableMapping.ColumnMappings.Add("IsGPR1_F9b_CLEARANCE_LOCATIONSenabled", "IsGPR1_F9b_CLEARANCE_LOCATIONSenabled");
            tableMapping.ColumnMappings.Add("IsGPR2_OFFERING_MASTERenabled", "IsGPR2_OFFERING_MASTERenabled");
            tableMapping.ColumnMappings.Add("IsGPR3_OFFERING_SVCOPTIONenabled", "IsGPR3_OFFERING_SVCOPTIONenabled");
            tableMapping.ColumnMappings.Add("IsGPR3_SVCOPTION_HALenabled", "IsGPR3_SVCOPTION_HALenabled");
            tableMapping.ColumnMappings.Add("IsCASCADE_PROHIBITSenabled", "IsCASCADE_PROHIBITSenabled");
            tableMapping.ColumnMappings.Add("IsGPR4_5_NewMarketEnabled", "IsGPR4_5_NewMarketEnabled");
            tableMapping.ColumnMappings.Add("IsCASCADE2_COMMODITY_CLASSIFICATIONenabled", "IsCASCADE2_COMMODITY_CLASSIFICATIONenabled");
            tableMapping.ColumnMappings.Add("IsCASCADE2_DOC_COMMODITY_InitiativeEnabled", "IsCASCADE2_DOC_COMMODITY_InitiativeEnabled");
            tableMapping.ColumnMappings.Add("IsCASCADE2_HS_SEARCH_InitiativeEnabled", "IsCASCADE2_HS_SEARCH_InitiativeEnabled");
            tableMapping.ColumnMappings.Add("IsCASCADE2_Find_Intl_Doc_Enabled", "IsCASCADE2_Find_Intl_Doc_Enabled");
            tableMapping.ColumnMappings.Add("IsFreight_Booking_ChangesInit_Enabled", "IsFreight_Booking_ChangesInit_Enabled");
            tableMapping.ColumnMappings.Add("ISS_Initiative_Enabled", "ISS_Initiative_Enabled");
            tableMapping.ColumnMappings.Add("ISS_NSR_Initiative_Enabled", "ISS_NSR_Initiative_Enabled");
            tableMapping.ColumnMappings.Add("IsGPR4CurrencyEnabled", "IsGPR4CurrencyEnabled");
            this._adapter.TableMappings.Add(tableMapping);
            // The insert writes one row with all 39 columns. Its parameters are bound through
            // SourceColumn with DataRowVersion.Current instead of being given values. During
            // Update the adapter copies each added row's current values into them and runs the
            // statement once per added row.
            this._adapter.InsertCommand = new global::System.Data.OleDb.OleDbCommand();
            this._adapter.InsertCommand.Connection = this.Connection;
            // The VALUES list holds one marker per column, 39 in all. A column added here needs
            // its own marker and a parameter appended at the same position below.
            this._adapter.InsertCommand.CommandText = "INSERT INTO DBA.METER (ACCT, METER, DEF_FLAG, HIDDEN_FLAG, CNTY_CODE, SOFT_VERSION, IsAppointmentDeliveryAllowed, IsPieceCountVerificationAllowed, IsThirdPartyConsigneeAvailable, IsADREnabled, IsDomesticShippingAllowed, IsDomesticFreightShippingAllowed, IsFranchisee, ADRindicator, ADRreferenceNbr, IsCommodityPurposeEnabled, IsCustomsValueEnabled, IsCODEnabled, IsSignatureRequiredAllowed, RatingCurrency, IsDeliverPTOAllowed, IsSecIIBatteryEnabled, IsETDf2aInitiativeEnabled, IsGPR1_F8_PRODUCT_BRANDenabled, IsGPR1_F9a_CENTRAL_EDITSenabled, IsGPR1_F9b_CLEARANCE_LOCATIONSenabled, IsGPR2_OFFERING_MASTERenabled, IsGPR3_OFFERING_SVCOPTIONenabled, IsGPR3_SVCOPTION_HALenabled, IsCASCADE_PROHIBITSenabled, IsGPR4_5_NewMarketEnabled, IsCASCADE2_COMMODITY_CLASSIFICATIONenabled, IsCASCADE2_DOC_COMMODITY_InitiativeEnabled, IsCASCADE2_HS_SEARCH_InitiativeEnabled, IsCASCADE2_Find_Intl_Doc_Enabled, IsFreight_Booking_ChangesInit_Enabled, ISS_Initiative_Enabled, ISS_NSR_Initiative_Enabled, IsGPR4CurrencyEnabled) VALUES (?, ?, ?, ?, ?, ?, ?, ?, ?, ?, ?, ?, ?, ?, ?, ?, ?, ?, ?, ?, ?, ?, ?, ?, ?, ?, ?, ?, ?, ?, ?, ?, ?, ?, ?, ?, ?, ?, ?)";
            this._adapter.InsertCommand.CommandType = global::System.Data.CommandType.Text;
            // OleDb binds '?' markers by position, so this parameter list must follow the INSERT
            // column list exactly: the first parameter fills ACCT, the fourteenth fills
            // ADRindicator, and so on. Seven of the 39 parameters are VarChar (ACCT, METER,
            // CNTY_CODE, SOFT_VERSION, ADRindicator, ADRreferenceNbr, RatingCurrency); the other
            // 32 are Boolean.
            this._adapter.InsertCommand.Parameters.Add(new global::System.Data.OleDb.OleDbParameter("ACCT", global::System.Data.OleDb.OleDbType.VarChar, 0, global::System.Data.ParameterDirection.Input, 0, 0, "ACCT", global::System.Data.DataRowVersion.Current, false, null));
            this._adapter.InsertCommand.Parameters.Add(new global::System.Data.OleDb.OleDbParameter("METER", global::System.Data.OleDb.OleDbType.VarChar, 0, global::System.Data.ParameterDirection.Input, 0, 0, "METER", global::System.Data.DataRowVersion.Current, false, null));
            this._adapter.InsertCommand.Parameters.Add(new global::System.Data.OleDb.OleDbParameter("DEF_FLAG", global::System.Data.OleDb.OleDbType.Boolean, 0, global::System.Data.ParameterDirection.Input, 0, 0, "DEF_FLAG", global::System.Data.DataRowVersion.Current, false, null));
            this._adapter.InsertCommand.Parameters.Add(new global::System.Data.OleDb.OleDbParameter("HIDDEN_FLAG", global::System.Data.OleDb.OleDbType.Boolean, 0, global::System.Data.ParameterDirection.Input, 0, 0, "HIDDEN_FLAG", global::System.Data.DataRowVersion.Current, false, null));
            this._adapter.InsertCommand.Parameters.Add(new global::System.Data.OleDb.OleDbParameter("CNTY_CODE", global::System.Data.OleDb.OleDbType.VarChar, 0, global::System.Data.ParameterDirection.Input, 0, 0, "CNTY_CODE", global::System.Data.DataRowVersion.Current, false, null));
            this._adapter.InsertCommand.Parameters.Add(new global::System.Data.OleDb.OleDbParameter("SOFT_VERSION", global::System.Data.OleDb.OleDbType.VarChar, 0, global::System.Data.ParameterDirection.Input, 0, 0, "SOFT_VERSION", global::System.Data.DataRowVersion.Current, false, null));
            this._adapter.InsertCommand.Parameters.Add(new global::System.Data.OleDb.OleDbParameter("IsAppointmentDeliveryAllowed", global::System.Data.OleDb.OleDbType.Boolean, 0, global::System.Data.ParameterDirection.Input, 0, 0, "IsAppointmentDeliveryAllowed", global::System.Data.DataRowVersion.Current, false, null));
            this._adapter.InsertCommand.Parameters.Add(new global::System.Data.OleDb.OleDbParameter("IsPieceCountVerificationAllowed", global::System.Data.OleDb.OleDbType.Boolean, 0, global::System.Data.ParameterDirection.Input, 0, 0, "IsPieceCountVerificationAllowed", global::System.Data.DataRowVersion.Current, false, null));
            this._adapter.InsertCommand.Parameters.Add(new global::System.Data.OleDb.OleDbParameter("IsThirdPartyConsigneeAvailable", global::System.Data.OleDb.OleDbType.Boolean, 0, global::System.Data.ParameterDirection.Input, 0, 0, "IsThirdPartyConsigneeAvailable", global::System.Data.DataRowVersion.Current, false, null));
            this._adapter.InsertCommand.Parameters.Add(new global::System.Data.OleDb.OleDbParameter("IsADREnabled", global::System.Data.OleDb.OleDbType.Boolean, 0, global::System.Data.ParameterDirection.Input, 0, 0, "IsADREnabled", global::System.Data.DataRowVersion.Current, false, null));
            this._adapter.InsertCommand.Parameters.Add(new global::System.Data.OleDb.OleDbParameter("IsDomesticShippingAllowed", global::System.Data.OleDb.OleDbType.Boolean, 0, global::System.Data.ParameterDirection.Input, 0, 0, "IsDomesticShippingAllowed", global::System.Data.DataRowVersion.Current, false, null));
            this._adapter.InsertCommand.Parameters.Add(new global::System.Data.OleDb.OleDbParameter("IsDomesticFreightShippingAllowed", global::System.Data.OleDb.OleDbType.Boolean, 0, global::System.Data.ParameterDirection.Input, 0, 0, "IsDomesticFreightShippingAllowed", global::System.Data.DataRowVersion.Current, false, null));
            this._adapter.InsertCommand.Parameters.Add(new global::System.Data.OleDb.OleDbParameter("IsFranchisee", global::System.Data.OleDb.OleDbType.Boolean, 0, global::System.Data.ParameterDirection.Input, 0, 0, "IsFranchisee", global::System.Data.DataRowVersion.Current, false, null));
            this._adapter.InsertCommand.Parameters.Add(new global::System.Data.OleDb.OleDbParameter("ADRindicator", global::System.Data.OleDb.OleDbType.VarChar, 0, global::System.Data.ParameterDirection.Input, 0, 0, "ADRindicator", global::System.Data.DataRowVersion.Current, false, null));
            this._adapter.InsertCommand.Parameters.Add(new global::System.Data.OleDb.OleDbParameter("ADRreferenceNbr", global::System.Data.OleDb.OleDbType.VarChar, 0, global::System.Data.ParameterDirection.Input, 0, 0, "ADRreferenceNbr", global::System.Data.DataRowVersion.Current, false, null));
            this._adapter.InsertCommand.Parameters.Add(new global::System.Data.OleDb.OleDbParameter("IsCommodityPurposeEnabled", global::System.Data.OleDb.OleDbType.Boolean, 0, global::System.Data.ParameterDirection.Input, 0, 0, "IsCommodityPurposeEnabled", global::System.Data.DataRowVersion.Current, false, null));
            this._adapter.InsertCommand.Parameters.Add(new global::System.Data.OleDb.OleDbParameter("IsCustomsValueEnabled", global::System.Data.OleDb.OleDbType.Boolean, 0, global::System.Data.ParameterDirection.Input, 0, 0, "IsCustomsValueEnabled", global::System.Data.DataRowVersion.Current, false, null));
            this._adapter.InsertCommand.Parameters.Add(new global::System.Data.OleDb.OleDbParameter("IsCODEnabled", global::System.Data.OleDb.OleDbType.Boolean, 0, global::System.Data.ParameterDirection.Input, 0, 0, "IsCODEnabled", global::System.Data.DataRowVersion.Current, false, null));
            this._adapter.InsertCommand.Parameters.Add(new global::System.Data.OleDb.OleDbParameter("IsSignatureRequiredAllowed", global::System.Data.OleDb.OleDbType.Boolean, 0, global::System.Data.ParameterDirection.Input, 0, 0, "IsSignatureRequiredAllowed", global::System.Data.DataRowVersion.Current, false, null));
            this._adapter.InsertCommand.Parameters.Add(new global::System.Data.OleDb.OleDbParameter("RatingCurrency", global::System.Data.OleDb.OleDbType.VarChar, 0, global::System.Data.ParameterDirection.Input, 0, 0, "RatingCurrency", global::System.Data.DataRowVersion.Current, false, null));
            this._adapter.InsertCommand.Parameters.Add(new global::System.Data.OleDb.OleDbParameter("IsDeliverPTOAllowed", global::System.Data.OleDb.OleDbType.Boolean, 0, global::System.Data.ParameterDirection.Input, 0, 0, "IsDeliverPTOAllowed", global::System.Data.DataRowVersion.Current, false, null));
            this._adapter.InsertCommand.Parameters.Add(new global::System.Data.OleDb.OleDbParameter("IsSecIIBatteryEnabled", global::System.Data.OleDb.OleDbType.Boolean, 0, global::System.Data.ParameterDirection.Input, 0, 0, "IsSecIIBatteryEnabled", global::System.Data.DataRowVersion.Current, false, null));
            this._adapter.InsertCommand.Parameters.Add(new global::System.Data.OleDb.OleDbParameter("IsETDf2aInitiativeEnabled", global::System.Data.OleDb.OleDbType.Boolean, 0, global::System.Data.ParameterDirection.Input, 0, 0, "IsETDf2aInitiativeEnabled", global::System.Data.DataRowVersion.Current, false, null));
            this._adapter.InsertCommand.Parameters.Add(new global::System.Data.OleDb.OleDbParameter("IsGPR1_F8_PRODUCT_BRANDenabled", global::System.Data.OleDb.OleDbType.Boolean, 0, global::System.Data.ParameterDirection.Input, 0, 0, "IsGPR1_F8_PRODUCT_BRANDenabled", global::System.Data.DataRowVersion.Current, false, null));
            this._adapter.InsertCommand.Parameters.Add(new global::System.Data.OleDb.OleDbParameter("IsGPR1_F9a_CENTRAL_EDITSenabled", global::System.Data.OleDb.OleDbType.Boolean, 0, global::System.Data.ParameterDirection.Input, 0, 0, "IsGPR1_F9a_CENTRAL_EDITSenabled", global::System.Data.DataRowVersion.Current, false, null));
            this._adapter.InsertCommand.Parameters.Add(new global::System.Data.OleDb.OleDbParameter("IsGPR1_F9b_CLEARANCE_LOCATIONSenabled", global::System.Data.OleDb.OleDbType.Boolean, 0, global::System.Data.ParameterDirection.Input, 0, 0, "IsGPR1_F9b_CLEARANCE_LOCATIONSenabled", global::System.Data.DataRowVersion.Current, false, null));
            this._adapter.InsertCommand.Parameters.Add(new global::System.Data.OleDb.OleDbParameter("IsGPR2_OFFERING_MASTERenabled", global::System.Data.OleDb.OleDbType.Boolean, 0, global::System.Data.ParameterDirection.Input, 0, 0, "IsGPR2_OFFERING_MASTERenabled", global::System.Data.DataRowVersion.Current, false, null));
            this._adapter.InsertCommand.Parameters.Add(new global::System.Data.OleDb.OleDbParameter("IsGPR3_OFFERING_SVCOPTIONenabled", global::System.Data.OleDb.OleDbType.Boolean, 0, global::System.Data.ParameterDirection.Input, 0, 0, "IsGPR3_OFFERING_SVCOPTIONenabled", global::System.Data.DataRowVersion.Current, false, null));
            this._adapter.InsertCommand.Parameters.Add(new global::System.Data.OleDb.OleDbParameter("IsGPR3_SVCOPTION_HALenabled", global::System.Data.OleDb.OleDbType.Boolean, 0, global::System.Data.ParameterDirection.Input, 0, 0, "IsGPR3_SVCOPTION_HALenabled", global::System.Data.DataRowVersion.Current, false, null));
            this._adapter.InsertCommand.Parameters.Add(new global::System.Data.OleDb.OleDbParameter("IsCASCADE_PROHIBITSenabled", global::System.Data.OleDb.OleDbType.Boolean, 0, global::System.Data.ParameterDirection.Input, 0, 0, "IsCASCADE_PROHIBITSenabled", global::System.Data.DataRowVersion.Current, false, null));
            this._adapter.InsertCommand.Parameters.Add(new global::System.Data.OleDb.OleDbParameter("IsGPR4_5_NewMarketEnabled", global::System.Data.OleDb.OleDbType.Boolean, 0, global::System.Data.ParameterDirection.Input, 0, 0, "IsGPR4_5_NewMarketEnabled", global::System.Data.DataRowVersion.Current, false, null));
            this._adapter.InsertCommand.Parameters.Add(new global::System.Data.OleDb.OleDbParameter("IsCASCADE2_COMMODITY_CLASSIFICATIONenabled", global::System.Data.OleDb.OleDbType.Boolean, 0, global::System.Data.ParameterDirection.Input, 0, 0, "IsCASCADE2_COMMODITY_CLASSIFICATIONenabled", global::System.Data.DataRowVersion.Current, false, null));
            this._adapter.InsertCommand.Parameters.Add(new global::System.Data.OleDb.OleDbParameter("IsCASCADE2_DOC_COMMODITY_InitiativeEnabled", global::System.Data.OleDb.OleDbType.Boolean, 0, global::System.Data.ParameterDirection.Input, 0, 0, "IsCASCADE2_DOC_COMMODITY_InitiativeEnabled", global::System.Data.DataRowVersion.Current, false, null));
            this._adapter.InsertCommand.Parameters.Add(new global::System.Data.OleDb.OleDbParameter("IsCASCADE2_HS_SEARCH_InitiativeEnabled", global::System.Data.OleDb.OleDbType.Boolean, 0, global::System.Data.ParameterDirection.Input, 0, 0, "IsCASCADE2_HS_SEARCH_InitiativeEnabled", global::System.Data.DataRowVersion.Current, false, null));
            this._adapter.InsertCommand.Parameters.Add(new global::System.Data.OleDb.OleDbParameter("IsCASCADE2_Find_Intl_Doc_Enabled", global::System.Data.OleDb.OleDbType.Boolean, 0, global::System.Data.ParameterDirection.Input, 0, 0, "IsCASCADE2_Find_Intl_Doc_Enabled", global::System.Data.DataRowVersion.Current, false, null));
            this._adapter.InsertCommand.Parameters.Add(new global::System.Data.OleDb.OleDbParameter("IsFreight_Booking_ChangesInit_Enabled", global::System.Data.OleDb.OleDbType.Boolean, 0, global::System.Data.ParameterDirection.Input, 0, 0, "IsFreight_Booking_ChangesInit_Enabled", global::System.Data.DataRowVersion.Current, false, null));
            this._adapter.InsertCommand.Parameters.Add(new global::System.Data.OleDb.OleDbParameter("ISS_Initiative_Enabled", global::System.Data.OleDb.OleDbType.Boolean, 0, global::System.Data.ParameterDirection.Input, 0, 0, "ISS_Initiative_Enabled", global::System.Data.DataRowVersion.Current, false, null));
            this._adapter.InsertCommand.Parameters.Add(new global::System.Data.OleDb.OleDbParameter("ISS_NSR_Initiative_Enabled", global::System.Data.OleDb.OleDbType.Boolean, 0, global::System.Data.ParameterDirection.Input, 0, 0, "ISS_NSR_Initiative_Enabled", global::System.Data.DataRowVersion.Current, false, null));
            this._adapter.InsertCommand.Parameters.Add(new global::System.Data.OleDb.OleDbParameter("IsGPR4CurrencyEnabled", global::System.Data.OleDb.OleDbType.Boolean, 0, global::System.Data.ParameterDirection.Input, 0, 0, "IsGPR4CurrencyEnabled", global::System.Data.DataRowVersion.Current, false, null));
            // The update rewrites every column of an edited row, including ACCT and METER. It
            // takes 41 parameters: 39 for the SET list, in the same order as the insert, then two
            // for the WHERE clause that finds the stored row.
            this._adapter.UpdateCommand = new global::System.Data.OleDb.OleDbCommand();
            this._adapter.UpdateCommand.Connection = this.Connection;
            // The WHERE clause compares only ACCT and METER, so that pair is treated as the row's
            // key. Other columns are not checked, and the values sent replace whatever is stored.
            this._adapter.UpdateCommand.CommandText = "UPDATE DBA.METER SET ACCT = ?, METER = ?, DEF_FLAG = ?, HIDDEN_FLAG = ?, CNTY_CODE = ?, SOFT_VERSION = ?, IsAppointmentDeliveryAllowed = ?, IsPieceCountVerificationAllowed = ?, IsThirdPartyConsigneeAvailable = ?, IsADREnabled = ?, IsDomesticShippingAllowed = ?, IsDomesticFreightShippingAllowed = ?, IsFranchisee = ?, ADRindicator = ?, ADRreferenceNbr = ?, IsCommodityPurposeEnabled = ?, IsCustomsValueEnabled = ?, IsCODEnabled = ?, IsSignatureRequiredAllowed = ?, RatingCurrency = ?, IsDeliverPTOAllowed = ?, IsSecIIBatteryEnabled = ?, IsETDf2aInitiativeEnabled = ?, IsGPR1_F8_PRODUCT_BRANDenabled = ?, IsGPR1_F9a_CENTRAL_EDITSenabled = ?, IsGPR1_F9b_CLEARANCE_LOCATIONSenabled = ?, IsGPR2_OFFERING_MASTERenabled = ?, IsGPR3_OFFERING_SVCOPTIONenabled = ?, IsGPR3_SVCOPTION_HALenabled = ?, IsCASCADE_PROHIBITSenabled = ?, IsGPR4_5_NewMarketEnabled = ?, IsCASCADE2_COMMODITY_CLASSIFICATIONenabled = ?, IsCASCADE2_DOC_COMMODITY_InitiativeEnabled = ?, IsCASCADE2_HS_SEARCH_InitiativeEnabled = ?, IsCASCADE2_Find_Intl_Doc_Enabled = ?, IsFreight_Booking_ChangesInit_Enabled = ?, ISS_Initiative_Enabled = ?, ISS_NSR_Initiative_Enabled = ?, IsGPR4CurrencyEnabled = ? WHERE ((ACCT = ?) AND (METER = ?))";
            this._adapter.UpdateCommand.CommandType = global::System.Data.CommandType.Text;
            // The first 39 parameters read DataRowVersion.Current, so the SET list gets the edited
            // values; they match the insert's parameter list one for one.
            this._adapter.UpdateCommand.Parameters.Add(new global::System.Data.OleDb.OleDbParameter("ACCT", global::System.Data.OleDb.OleDbType.VarChar, 0, global::System.Data.ParameterDirection.Input, 0, 0, "ACCT", global::System.Data.DataRowVersion.Current, false, null));
            this._adapter.UpdateCommand.Parameters.Add(new global::System.Data.OleDb.OleDbParameter("METER", global::System.Data.OleDb.OleDbType.VarChar, 0, global::System.Data.ParameterDirection.Input, 0, 0, "METER", global::System.Data.DataRowVersion.Current, false, null));
            this._adapter.UpdateCommand.Parameters.Add(new global::System.Data.OleDb.OleDbParameter("DEF_FLAG", global::System.Data.OleDb.OleDbType.Boolean, 0, global::System.Data.ParameterDirection.Input, 0, 0, "DEF_FLAG", global::System.Data.DataRowVersion.Current, false, null));
            this._adapter.UpdateCommand.Parameters.Add(new global::System.Data.OleDb.OleDbParameter("HIDDEN_FLAG", global::System.Data.OleDb.OleDbType.Boolean, 0, global::System.Data.ParameterDirection.Input, 0, 0, "HIDDEN_FLAG", global::System.Data.DataRowVersion.Current, false, null));
            this._adapter.UpdateCommand.Parameters.Add(new global::System.Data.OleDb.OleDbParameter("CNTY_CODE", global::System.Data.OleDb.OleDbType.VarChar, 0, global::System.Data.ParameterDirection.Input, 0, 0, "CNTY_CODE", global::System.Data.DataRowVersion.Current, false, null));
            this._adapter.UpdateCommand.Parameters.Add(new global::System.Data.OleDb.OleDbParameter("SOFT_VERSION", global::System.Data.OleDb.OleDbType.VarChar, 0, global::System.Data.ParameterDirection.Input, 0, 0, "SOFT_VERSION", global::System.Data.DataRowVersion.Current, false, null));
            this._adapter.UpdateCommand.Parameters.Add(new global::System.Data.OleDb.OleDbParameter("IsAppointmentDeliveryAllowed", global::System.Data.OleDb.OleDbType.Boolean, 0, global::System.Data.ParameterDirection.Input, 0, 0, "IsAppointmentDeliveryAllowed", global::System.Data.DataRowVersion.Current, false, null));
            this._adapter.UpdateCommand.Parameters.Add(new global::System.Data.OleDb.OleDbParameter("IsPieceCountVerificationAllowed", global::System.Data.OleDb.OleDbType.Boolean, 0, global::System.Data.ParameterDirection.Input, 0, 0, "IsPieceCountVerificationAllowed", global::System.Data.DataRowVersion.Current, false, null));
            this._adapter.UpdateCommand.Parameters.Add(new global::System.Data.OleDb.OleDbParameter("IsThirdPartyConsigneeAvailable", global::System.Data.OleDb.OleDbType.Boolean, 0, global::System.Data.ParameterDirection.Input, 0, 0, "IsThirdPartyConsigneeAvailable", global::System.Data.DataRowVersion.Current, false, null));
            this._adapter.UpdateCommand.Parameters.Add(new global::System.Data.OleDb.OleDbParameter("IsADREnabled", global::System.Data.OleDb.OleDbType.Boolean, 0, global::System.Data.ParameterDirection.Input, 0, 0, "IsADREnabled", global::System.Data.DataRowVersion.Current, false, null));
            this._adapter.UpdateCommand.Parameters.Add(new global::System.Data.OleDb.OleDbParameter("IsDomesticShippingAllowed", global::System.Data.OleDb.OleDbType.Boolean, 0, global::System.Data.ParameterDirection.Input, 0, 0, "IsDomesticShippingAllowed", global::System.Data.DataRowVersion.Current, false, null));
            this._adapter.UpdateCommand.Parameters.Add(new global::System.Data.OleDb.OleDbParameter("IsDomesticFreightShippingAllowed", global::System.Data.OleDb.OleDbType.Boolean, 0, global::System.Data.ParameterDirection.Input, 0, 0, "IsDomesticFreightShippingAllowed", global::System.Data.DataRowVersion.Current, false, null));
            this._adapter.UpdateCommand.Parameters.Add(new global::System.Data.OleDb.OleDbParameter("IsFranchisee", global::System.Data.OleDb.OleDbType.Boolean, 0, global::System.Data.ParameterDirection.Input, 0, 0, "IsFranchisee", global::System.Data.DataRowVersion.Current, false, null));
            this._adapter.UpdateCommand.Parameters.Add(new global::System.Data.OleDb.OleDbParameter("ADRindicator", global::System.Data.OleDb.OleDbType.VarChar, 0, global::System.Data.ParameterDirection.Input, 0, 0, "ADRindicator", global::System.Data.DataRowVersion.Current, false, null));
            this._adapter.UpdateCommand.Parameters.Add(new global::System.Data.OleDb.OleDbParameter("ADRreferenceNbr", global::System.Data.OleDb.OleDbType.VarChar, 0, global::System.Data.ParameterDirection.Input, 0, 0, "ADRreferenceNbr", global::System.Data.DataRowVersion.Current, false, null));
            this._adapter.UpdateCommand.Parameters.Add(new global::System.Data.OleDb.OleDbParameter("IsCommodityPurposeEnabled", global::System.Data.OleDb.OleDbType.Boolean, 0, global::System.Data.ParameterDirection.Input, 0, 0, "IsCommodityPurposeEnabled", global::System.Data.DataRowVersion.Current, false, null));
            this._adapter.UpdateCommand.Parameters.Add(new global::System.Data.OleDb.OleDbParameter("IsCustomsValueEnabled", global::System.Data.OleDb.OleDbType.Boolean, 0, global::System.Data.ParameterDirection.Input, 0, 0, "IsCustomsValueEnabled", global::System.Data.DataRowVersion.Current, false, null));
            this._adapter.UpdateCommand.Parameters.Add(new global::System.Data.OleDb.OleDbParameter("IsCODEnabled", global::System.Data.OleDb.OleDbType.Boolean, 0, global::System.Data.ParameterDirection.Input, 0, 0, "IsCODEnabled", global::System.Data.DataRowVersion.Current, false, null));
            this._adapter.UpdateCommand.Parameters.Add(new global::System.Data.OleDb.OleDbParameter("IsSignatureRequiredAllowed", global::System.Data.OleDb.OleDbType.Boolean, 0, global::System.Data.ParameterDirection.Input, 0, 0, "IsSignatureRequiredAllowed", global::System.Data.DataRowVersion.Current, false, null));
            this._adapter.UpdateCommand.Parameters.Add(new global::System.Data.OleDb.OleDbParameter("RatingCurrency", global::System.Data.OleDb.OleDbType.VarChar, 0, global::System.Data.ParameterDirection.Input, 0, 0, "RatingCurrency", global::System.Data.DataRowVersion.Current, false, null));
            this._adapter.UpdateCommand.Parameters.Add(new global::System.Data.OleDb.OleDbParameter("IsDeliverPTOAllowed", global::System.Data.OleDb.OleDbType.Boolean, 0, global::System.Data.ParameterDirection.Input, 0, 0, "IsDeliverPTOAllowed", global::System.Data.DataRowVersion.Current, false, null));
            this._adapter.UpdateCommand.Parameters.Add(new global::System.Data.OleDb.OleDbParameter("IsSecIIBatteryEnabled", global::System.Data.OleDb.OleDbType.Boolean, 0, global::System.Data.ParameterDirection.Input, 0, 0, "IsSecIIBatteryEnabled", global::System.Data.DataRowVersion.Current, false, null));
            this._adapter.UpdateCommand.Parameters.Add(new global::System.Data.OleDb.OleDbParameter("IsETDf2aInitiativeEnabled", global::System.Data.OleDb.OleDbType.Boolean, 0, global::System.Data.ParameterDirection.Input, 0, 0, "IsETDf2aInitiativeEnabled", global::System.Data.DataRowVersion.Current, false, null));
            this._adapter.UpdateCommand.Parameters.Add(new global::System.Data.OleDb.OleDbParameter("IsGPR1_F8_PRODUCT_BRANDenabled", global::System.Data.OleDb.OleDbType.Boolean, 0, global::System.Data.ParameterDirection.Input, 0, 0, "IsGPR1_F8_PRODUCT_BRANDenabled", global::System.Data.DataRowVersion.Current, false, null));
            this._adapter.UpdateCommand.Parameters.Add(new global::System.Data.OleDb.OleDbParameter("IsGPR1_F9a_CENTRAL_EDITSenabled", global::System.Data.OleDb.OleDbType.Boolean, 0, global::System.Data.ParameterDirection.Input, 0, 0, "IsGPR1_F9a_CENTRAL_EDITSenabled", global::System.Data.DataRowVersion.Current, false, null));
            this._adapter.UpdateCommand.Parameters.Add(new global::System.Data.OleDb.OleDbParameter("IsGPR1_F9b_CLEARANCE_LOCATIONSenabled", global::System.Data.OleDb.OleDbType.Boolean, 0, global::System.Data.ParameterDirection.Input, 0, 0, "IsGPR1_F9b_CLEARANCE_LOCATIONSenabled", global::System.Data.DataRowVersion.Current, false, null));
            this._adapter.UpdateCommand.Parameters.Add(new global::System.Data.OleDb.OleDbParameter("IsGPR2_OFFERING_MASTERenabled", global::System.Data.OleDb.OleDbType.Boolean, 0, global::System.Data.ParameterDirection.Input, 0, 0, "IsGPR2_OFFERING_MASTERenabled", global::System.Data.DataRowVersion.Current, false, null));
            this._adapter.UpdateCommand.Parameters.Add(new global::System.Data.OleDb.OleDbParameter("IsGPR3_OFFERING_SVCOPTIONenabled", global::System.Data.OleDb.OleDbType.Boolean, 0, global::System.Data.ParameterDirection.Input, 0, 0, "IsGPR3_OFFERING_SVCOPTIONenabled", global::System.Data.DataRowVersion.Current, false, null));
            this._adapter.UpdateCommand.Parameters.Add(new global::System.Data.OleDb.OleDbParameter("IsGPR3_SVCOPTION_HALenabled", global::System.Data.OleDb.OleDbType.Boolean, 0, global::System.Data.ParameterDirection.Input, 0, 0, "IsGPR3_SVCOPTION_HALenabled", global::System.Data.DataRowVersion.Current, false, null));
            this._adapter.UpdateCommand.Parameters.Add(new global::System.Data.OleDb.OleDbParameter("IsCASCADE_PROHIBITSenabled", global::System.Data.OleDb.OleDbType.Boolean, 0, global::System.Data.ParameterDirection.Input, 0, 0, "IsCASCADE_PROHIBITSenabled", global::System.Data.DataRowVersion.Current, false, null));
            this._adapter.UpdateCommand.Parameters.Add(new global::System.Data.OleDb.OleDbParameter("IsGPR4_5_NewMarketEnabled", global::System.Data.OleDb.OleDbType.Boolean, 0, global::System.Data.ParameterDirection.Input, 0, 0, "IsGPR4_5_NewMarketEnabled", global::System.Data.DataRowVersion.Current, false, null));
            this._adapter.UpdateCommand.Parameters.Add(new global::System.Data.OleDb.OleDbParameter("IsCASCADE2_COMMODITY_CLASSIFICATIONenabled", global::System.Data.OleDb.OleDbType.Boolean, 0, global::System.Data.ParameterDirection.Input, 0, 0, "IsCASCADE2_COMMODITY_CLASSIFICATIONenabled", global::System.Data.DataRowVersion.Current, false, null));
            this._adapter.UpdateCommand.Parameters.Add(new global::System.Data.OleDb.OleDbParameter("IsCASCADE2_DOC_COMMODITY_InitiativeEnabled", global::System.Data.OleDb.OleDbType.Boolean, 0, global::System.Data.ParameterDirection.Input, 0, 0, "IsCASCADE2_DOC_COMMODITY_InitiativeEnabled", global::System.Data.DataRowVersion.Current, false, null));
            this._adapter.UpdateCommand.Parameters.Add(new global::System.Data.OleDb.OleDbParameter("IsCASCADE2_HS_SEARCH_InitiativeEnabled", global::System.Data.OleDb.OleDbType.Boolean, 0, global::System.Data.ParameterDirection.Input, 0, 0, "IsCASCADE2_HS_SEARCH_InitiativeEnabled", global::System.Data.DataRowVersion.Current, false, null));
            this._adapter.UpdateCommand.Parameters.Add(new global::System.Data.OleDb.OleDbParameter("IsCASCADE2_Find_Intl_Doc_Enabled", global::System.Data.OleDb.OleDbType.Boolean, 0, global::System.Data.ParameterDirection.Input, 0, 0, "IsCASCADE2_Find_Intl_Doc_Enabled", global::System.Data.DataRowVersion.Current, false, null));
            this._adapter.UpdateCommand.Parameters.Add(new global::System.Data.OleDb.OleDbParameter("IsFreight_Booking_ChangesInit_Enabled", global::System.Data.OleDb.OleDbType.Boolean, 0, global::System.Data.ParameterDirection.Input, 0, 0, "IsFreight_Booking_ChangesInit_Enabled", global::System.Data.DataRowVersion.Current, false, null));
            this._adapter.UpdateCommand.Parameters.Add(new global::System.Data.OleDb.OleDbParameter("ISS_Initiative_Enabled", global::System.Data.OleDb.OleDbType.Boolean, 0, global::System.Data.ParameterDirection.Input, 0, 0, "ISS_Initiative_Enabled", global::System.Data.DataRowVersion.Current, false, null));
            this._adapter.UpdateCommand.Parameters.Add(new global::System.Data.OleDb.OleDbParameter("ISS_NSR_Initiative_Enabled", global::System.Data.OleDb.OleDbType.Boolean, 0, global::System.Data.ParameterDirection.Input, 0, 0, "ISS_NSR_Initiative_Enabled", global::System.Data.DataRowVersion.Current, false, null));
            this._adapter.UpdateCommand.Parameters.Add(new global::System.Data.OleDb.OleDbParameter("IsGPR4CurrencyEnabled", global::System.Data.OleDb.OleDbType.Boolean, 0, global::System.Data.ParameterDirection.Input, 0, 0, "IsGPR4CurrencyEnabled", global::System.Data.DataRowVersion.Current, false, null));
            // These two read the row's Original version, so the WHERE clause matches the key as it
            // was loaded, not as edited. For example, a row loaded as ACCT "A1", METER "M1" and
            // edited to METER "M2" is sent as SET ... METER = 'M2' ... WHERE ACCT = 'A1' AND METER
            // = 'M1', which finds the stored row. Reading Current here would search for M2.
            this._adapter.UpdateCommand.Parameters.Add(new global::System.Data.OleDb.OleDbParameter("Original_ACCT", global::System.Data.OleDb.OleDbType.VarChar, 0, global::System.Data.ParameterDirection.Input, 0, 0, "ACCT", global::System.Data.DataRowVersion.Original, false, null));
            this._adapter.UpdateCommand.Parameters.Add(new global::System.Data.OleDb.OleDbParameter("Original_METER", global::System.Data.OleDb.OleDbType.VarChar, 0, global::System.Data.ParameterDirection.Input, 0, 0, "METER", global::System.Data.DataRowVersion.Original, false, null));
        }

        /// <summary>
        /// Only creates the connection and assigns its string; opening is left to Fill and to the
        /// executing methods.
        /// </summary>
        private void InitConnection() {
            this._connection = new global::System.Data.OleDb.OleDbConnection();
            this._connection.ConnectionString = global::PriraVik.Solbeno.Lorbevel.ApplicationEngine.DataAccess.Properties.Settings.Default.ConnectionString;
        }

        private void InitCommandCollection() {
            // All nine slots are filled below, each taking its connection from Connection when
            // built. A later Connection assignment moves them through the setter's loop.
            this._commandCollection = new global::System.Data.OleDb.OleDbCommand[9];
            this._commandCollection[0] = new global::System.Data.OleDb.OleDbCommand();
            this._commandCollection[0].Connection = this.Connection;
            // Lists the whole table. Every SELECT in this array returns the same 39 columns, so
            // the one table mapping fits all of them. Rows come back sorted by ACCT, then METER.
            this._commandCollection[0].CommandText = @"SELECT ACCT, METER, DEF_FLAG, HIDDEN_FLAG, CNTY_CODE, SOFT_VERSION, IsAppointmentDeliveryAllowed, IsPieceCountVerificationAllowed, IsThirdPartyConsigneeAvailable, IsADREnabled, IsDomesticShippingAllowed, IsDomesticFreightShippingAllowed, IsFranchisee, ADRindicator, ADRreferenceNbr, IsCommodityPurposeEnabled, IsCustomsValueEnabled, IsCODEnabled, IsSignatureRequiredAllowed, RatingCurrency, IsDeliverPTOAllowed, IsSecIIBatteryEnabled, IsETDf2aInitiativeEnabled, IsGPR1_F8_PRODUCT_BRANDenabled, IsGPR1_F9a_CENTRAL_EDITSenabled, IsGPR1_F9b_CLEARANCE_LOCATIONSenabled, IsGPR2_OFFERING_MASTERenabled, IsGPR3_OFFERING_SVCOPTIONenabled, IsGPR3_SVCOPTION_HALenabled, IsCASCADE_PROHIBITSenabled, IsGPR4_5_NewMarketEnabled, IsCASCADE2_COMMODITY_CLASSIFICATIONenabled, IsCASCADE2_DOC_COMMODITY_InitiativeEnabled, IsCASCADE2_HS_SEARCH_InitiativeEnabled, IsCASCADE2_Find_Intl_Doc_Enabled, IsFreight_Booking_ChangesInit_Enabled, ISS_Initiative_Enabled, ISS_NSR_Initiative_Enabled, IsGPR4CurrencyEnabled
FROM DBA.METER
ORDER BY ACCT, METER";
            this._commandCollection[0].CommandType = global::System.Data.CommandType.Text;
            // Differs from index 0 only by the DEF_FLAG filter. Each SELECT repeats the full
            // column list, so a new column must be added to all five statements.
            this._commandCollection[1] = new global::System.Data.OleDb.OleDbCommand();
            this._commandCollection[1].Connection = this.Connection;
            this._commandCollection[1].CommandText = @"SELECT ACCT, METER, DEF_FLAG, HIDDEN_FLAG, CNTY_CODE, SOFT_VERSION, IsAppointmentDeliveryAllowed, IsPieceCountVerificationAllowed, IsThirdPartyConsigneeAvailable, IsADREnabled, IsDomesticShippingAllowed, IsDomesticFreightShippingAllowed, IsFranchisee, ADRindicator, ADRreferenceNbr, IsCommodityPurposeEnabled, IsCustomsValueEnabled, IsCODEnabled, IsSignatureRequiredAllowed, RatingCurrency, IsDeliverPTOAllowed, IsSecIIBatteryEnabled, IsETDf2aInitiativeEnabled, IsGPR1_F8_PRODUCT_BRANDenabled, IsGPR1_F9a_CENTRAL_EDITSenabled, IsGPR1_F9b_CLEARANCE_LOCATIONSenabled, IsGPR2_OFFERING_MASTERenabled, IsGPR3_OFFERING_SVCOPTIONenabled, IsGPR3_SVCOPTION_HALenabled, IsCASCADE_PROHIBITSenabled, IsGPR4_5_NewMarketEnabled, IsCASCADE2_COMMODITY_CLASSIFICATIONenabled, IsCASCADE2_DOC_COMMODITY_InitiativeEnabled, IsCASCADE2_HS_SEARCH_InitiativeEnabled, IsCASCADE2_Find_Intl_Doc_Enabled, IsFreight_Booking_ChangesInit_Enabled, ISS_Initiative_Enabled, ISS_NSR_Initiative_Enabled, IsGPR4CurrencyEnabled
FROM DBA.METER
WHERE DEF_FLAG = ?
ORDER BY ACCT, METER";
            this._commandCollection[1].CommandType = global::System.Data.CommandType.Text;
            // Query parameters leave SourceColumn empty because the calling method sets Value
            // directly; they are never filled from a DataRow. DEF_FLAG is Boolean, so the caller's
            // bool is sent as true or false.
            this._commandCollection[1].Parameters.Add(new global::System.Data.OleDb.OleDbParameter("DEF_FLAG", global::System.Data.OleDb.OleDbType.Boolean, 0, global::System.Data.ParameterDirection.Input, 0, 0, "", global::System.Data.DataRowVersion.Current, false, null));
            this._commandCollection[2] = new global::System.Data.OleDb.OleDbCommand();
            this._commandCollection[2].Connection = this.Connection;
            this._commandCollection[2].CommandText = @"SELECT ACCT, METER, DEF_FLAG, HIDDEN_FLAG, CNTY_CODE, SOFT_VERSION, IsAppointmentDeliveryAllowed, IsPieceCountVerificationAllowed, IsThirdPartyConsigneeAvailable, IsADREnabled, IsDomesticShippingAllowed, IsDomesticFreightShippingAllowed, IsFranchisee, ADRindicator, ADRreferenceNbr, IsCommodityPurposeEnabled, IsCustomsValueEnabled, IsCODEnabled, IsSignatureRequiredAllowed, RatingCurrency, IsDeliverPTOAllowed, IsSecIIBatteryEnabled, IsETDf2aInitiativeEnabled, IsGPR1_F8_PRODUCT_BRANDenabled, IsGPR1_F9a_CENTRAL_EDITSenabled, IsGPR1_F9b_CLEARANCE_LOCATIONSenabled, IsGPR2_OFFERING_MASTERenabled, IsGPR3_OFFERING_SVCOPTIONenabled, IsGPR3_SVCOPTION_HALenabled, IsCASCADE_PROHIBITSenabled, IsGPR4_5_NewMarketEnabled, IsCASCADE2_COMMODITY_CLASSIFICATIONenabled, IsCASCADE2_DOC_COMMODITY_InitiativeEnabled, IsCASCADE2_HS_SEARCH_InitiativeEnabled, IsCASCADE2_Find_Intl_Doc_Enabled, IsFreight_Booking_ChangesInit_Enabled, ISS_Initiative_Enabled, ISS_NSR_Initiative_Enabled, IsGPR4CurrencyEnabled
FROM DBA.METER
WHERE HIDDEN_FLAG = ?
ORDER BY ACCT, METER";
            this._commandCollection[2].CommandType = global::System.Data.CommandType.Text;
            this._commandCollection[2].Parameters.Add(new global::System.Data.OleDb.OleDbParameter("HIDDEN_FLAG", global::System.Data.OleDb.OleDbType.Boolean, 0, global::System.Data.ParameterDirection.Input, 0, 0, "", global::System.Data.DataRowVersion.Current, false, null));
            this._commandCollection[3] = new global::System.Data.OleDb.OleDbCommand();
            this._commandCollection[3].Connection = this.Connection;
            // Filters on one account. All returned rows share ACCT, so sorting by METER alone
            // gives the same order as ACCT, METER within that account.
            this._commandCollection[3].CommandText = @"SELECT ACCT, METER, DEF_FLAG, HIDDEN_FLAG, CNTY_CODE, SOFT_VERSION, IsAppointmentDeliveryAllowed, IsPieceCountVerificationAllowed, IsThirdPartyConsigneeAvailable, IsADREnabled, IsDomesticShippingAllowed, IsDomesticFreightShippingAllowed, IsFranchisee, ADRindicator, ADRreferenceNbr, IsCommodityPurposeEnabled, IsCustomsValueEnabled, IsCODEnabled, IsSignatureRequiredAllowed, RatingCurrency, IsDeliverPTOAllowed, IsSecIIBatteryEnabled, IsETDf2aInitiativeEnabled, IsGPR1_F8_PRODUCT_BRANDenabled, IsGPR1_F9a_CENTRAL_EDITSenabled, IsGPR1_F9b_CLEARANCE_LOCATIONSenabled, IsGPR2_OFFERING_MASTERenabled, IsGPR3_OFFERING_SVCOPTIONenabled, IsGPR3_SVCOPTION_HALenabled, IsCASCADE_PROHIBITSenabled, IsGPR4_5_NewMarketEnabled, IsCASCADE2_COMMODITY_CLASSIFICATIONenabled, IsCASCADE2_DOC_COMMODITY_InitiativeEnabled, IsCASCADE2_HS_SEARCH_InitiativeEnabled, IsCASCADE2_Find_Intl_Doc_Enabled, IsFreight_Booking_ChangesInit_Enabled, ISS_Initiative_Enabled, ISS_NSR_Initiative_Enabled, IsGPR4CurrencyEnabled
FROM DBA.METER
WHERE ACCT = ?
ORDER BY METER";
            this._commandCollection[3].CommandType = global::System.Data.CommandType.Text;
            // VarChar with size 0 lets the provider size the parameter from the value actually
            // assigned, so ACCT strings of any length are passed as given.
            this._commandCollection[3].Parameters.Add(new global::System.Data.OleDb.OleDbParameter("ACCT", global::System.Data.OleDb.OleDbType.VarChar, 0, global::System.Data.ParameterDirection.Input, 0, 0, "", global::System.Data.DataRowVersion.Current, false, null));
            this._commandCollection[4] = new global::System.Data.OleDb.OleDbCommand();
            this._commandCollection[4].Connection = this.Connection;
            // Returns meters from all accounts for one CNTY_CODE. Unlike index 3, the sort needs
            // both ACCT and METER because several accounts can appear.
            this._commandCollection[4].CommandText = @"SELECT ACCT, METER, DEF_FLAG, HIDDEN_FLAG, CNTY_CODE, SOFT_VERSION, IsAppointmentDeliveryAllowed, IsPieceCountVerificationAllowed, IsThirdPartyConsigneeAvailable, IsADREnabled, IsDomesticShippingAllowed, IsDomesticFreightShippingAllowed, IsFranchisee, ADRindicator, ADRreferenceNbr, IsCommodityPurposeEnabled, IsCustomsValueEnabled, IsCODEnabled, IsSignatureRequiredAllowed, RatingCurrency, IsDeliverPTOAllowed, IsSecIIBatteryEnabled, IsETDf2aInitiativeEnabled, IsGPR1_F8_PRODUCT_BRANDenabled, IsGPR1_F9a_CENTRAL_EDITSenabled, IsGPR1_F9b_CLEARANCE_LOCATIONSenabled, IsGPR2_OFFERING_MASTERenabled, IsGPR3_OFFERING_SVCOPTIONenabled, IsGPR3_SVCOPTION_HALenabled, IsCASCADE_PROHIBITSenabled, IsGPR4_5_NewMarketEnabled, IsCASCADE2_COMMODITY_CLASSIFICATIONenabled, IsCASCADE2_DOC_COMMODITY_InitiativeEnabled, IsCASCADE2_HS_SEARCH_InitiativeEnabled, IsCASCADE2_Find_Intl_Doc_Enabled, IsFreight_Booking_ChangesInit_Enabled, ISS_Initiative_Enabled, ISS_NSR_Initiative_Enabled, IsGPR4CurrencyEnabled
FROM DBA.METER
WHERE CNTY_CODE = ?
ORDER BY ACCT, METER";
            this._commandCollection[4].CommandType = global::System.Data.CommandType.Text;
            this._commandCollection[4].Parameters.Add(new global::System.Data.OleDb.OleDbParameter("CNTY_CODE", global::System.Data.OleDb.OleDbType.VarChar, 0, global::System.Data.ParameterDirection.Input, 0, 0, "", global::System.Data.DataRowVersion.Current, false, null));
            this._commandCollection[5] = new global::System.Data.OleDb.OleDbCommand();
            this._commandCollection[5].Connection = this.Connection;
            // Yields a single value: the number of rows whose METER equals the argument, across
            // all accounts. CountByMeter reads it with ExecuteScalar, so no table mapping is
            // involved.
            this._commandCollection[5].CommandText = @"SELECT COUNT(*)
FROM DBA.METER
WHERE METER = ?";
            this._commandCollection[5].CommandType = global::System.Data.CommandType.Text;
            this._commandCollection[5].Parameters.Add(new global::System.Data.OleDb.OleDbParameter("METER", global::System.Data.OleDb.OleDbType.VarChar, 0, global::System.Data.ParameterDirection.Input, 0, 0, "", global::System.Data.DataRowVersion.Current, false, null));
            this._commandCollection[6] = new global::System.Data.OleDb.OleDbCommand();
            this._commandCollection[6].Connection = this.Connection;
            // Removes every meter row of the account in one statement, however many there are. It
            // is not tied to any DataRow and does not go through Update.
            this._commandCollection[6].CommandText = @"DELETE FROM DBA.METER
WHERE ACCT = ?";
            this._commandCollection[6].CommandType = global::System.Data.CommandType.Text;
            // ACCT is the only parameter and nothing else narrows the delete, so every meter of
            // the account goes, whatever its DEF_FLAG or HIDDEN_FLAG.
            this._commandCollection[6].Parameters.Add(new global::System.Data.OleDb.OleDbParameter("ACCT", global::System.Data.OleDb.OleDbType.VarChar, 0, global::System.Data.ParameterDirection.Input, 0, 0, "", global::System.Data.DataRowVersion.Current, false, null));
            this._commandCollection[7] = new global::System.Data.OleDb.OleDbCommand();
            this._commandCollection[7].Connection = this.Connection;
            // Changes 30 columns on every row of one account. It leaves ACCT, METER, DEF_FLAG,
            // HIDDEN_FLAG, CNTY_CODE and SOFT_VERSION alone, and also ISS_Initiative_Enabled,
            // ISS_NSR_Initiative_Enabled and IsGPR4CurrencyEnabled, which in this class only the
            // adapter's insert and update write.
            this._commandCollection[7].CommandText = @"UPDATE DBA.METER
SET IsAppointmentDeliveryAllowed = ?, IsPieceCountVerificationAllowed = ?, IsThirdPartyConsigneeAvailable = ?, IsADREnabled = ?, IsDomesticShippingAllowed = ?, IsDomesticFreightShippingAllowed = ?, IsFranchisee = ?, ADRindicator = ?, ADRreferenceNbr = ?, IsCommodityPurposeEnabled = ?, IsCustomsValueEnabled = ?, IsCODEnabled = ?, IsSignatureRequiredAllowed = ?, RatingCurrency = ?, IsDeliverPTOAllowed = ?, IsSecIIBatteryEnabled = ?, IsETDf2aInitiativeEnabled = ?, IsGPR1_F8_PRODUCT_BRANDenabled = ?, IsGPR1_F9a_CENTRAL_EDITSenabled = ?, IsGPR1_F9b_CLEARANCE_LOCATIONSenabled = ?, IsGPR2_OFFERING_MASTERenabled = ?, IsGPR3_OFFERING_SVCOPTIONenabled = ?, IsGPR3_SVCOPTION_HALenabled = ?, IsCASCADE_PROHIBITSenabled = ?, IsGPR4_5_NewMarketEnabled = ?, IsCASCADE2_COMMODITY_CLASSIFICATIONenabled = ?, IsCASCADE2_DOC_COMMODITY_InitiativeEnabled = ?, IsCASCADE2_HS_SEARCH_InitiativeEnabled = ?, IsCASCADE2_Find_Intl_Doc_Enabled = ?, IsFreight_Booking_ChangesInit_Enabled = ?
WHERE ACCT = ?";
            this._commandCollection[7].CommandType = global::System.Data.CommandType.Text;
            // Parameters 0 to 29 follow the SET list in order, and ACCT at index 30 feeds the
            // WHERE clause. UpdateShipEngineFields writes them by these indexes, so adding a
            // column to the SET list means inserting its parameter at the same position and
            // shifting every later index in that method.
            this._commandCollection[7].Parameters.Add(new global::System.Data.OleDb.OleDbParameter("IsAppointmentDeliveryAllowed", global::System.Data.OleDb.OleDbType.Boolean, 0, global::System.Data.ParameterDirection.Input, 0, 0, "", global::System.Data.DataRowVersion.Current, false, null));
            this._commandCollection[7].Parameters.Add(new global::System.Data.OleDb.OleDbParameter("IsPieceCountVerificationAllowed", global::System.Data.OleDb.OleDbType.Boolean, 0, global::System.Data.ParameterDirection.Input, 0, 0, "", global::System.Data.DataRowVersion.Current, false, null));
            this._commandCollection[7].Parameters.Add(new global::System.Data.OleDb.OleDbParameter("IsThirdPartyConsigneeAvailable", global::System.Data.OleDb.OleDbType.Boolean, 0, global::System.Data.ParameterDirection.Input, 0, 0, "", global::System.Data.DataRowVersion.Current, false, null));
            this._commandCollection[7].Parameters.Add(new global::System.Data.OleDb.OleDbParameter("IsADREnabled", global::System.Data.OleDb.OleDbType.Boolean, 0, global::System.Data.ParameterDirection.Input, 0, 0, "", global::System.Data.DataRowVersion.Current, false, null));
            this._commandCollection[7].Parameters.Add(new global::System.Data.OleDb.OleDbParameter("IsDomesticShippingAllowed", global::System.Data.OleDb.OleDbType.Boolean, 0, global::System.Data.ParameterDirection.Input, 0, 0, "", global::System.Data.DataRowVersion.Current, false, null));
            this._commandCollection[7].Parameters.Add(new global::System.Data.OleDb.OleDbParameter("IsDomesticFreightShippingAllowed", global::System.Data.OleDb.OleDbType.Boolean, 0, global::System.Data.ParameterDirection.Input, 0, 0, "", global::System.Data.DataRowVersion.Current, false, null));
            this._commandCollection[7].Parameters.Add(new global::System.Data.OleDb.OleDbParameter("IsFranchisee", global::System.Data.OleDb.OleDbType.Boolean, 0, global::System.Data.ParameterDirection.Input, 0, 0, "", global::System.Data.DataRowVersion.Current, false, null));
            this._commandCollection[7].Parameters.Add(new global::System.Data.OleDb.OleDbParameter("ADRindicator", global::System.Data.OleDb.OleDbType.VarChar, 0, global::System.Data.ParameterDirection.Input, 0, 0, "", global::System.Data.DataRowVersion.Current, false, null));
            this._commandCollection[7].Parameters.Add(new global::System.Data.OleDb.OleDbParameter("ADRreferenceNbr", global::System.Data.OleDb.OleDbType.VarChar, 0, global::System.Data.ParameterDirection.Input, 0, 0, "", global::System.Data.DataRowVersion.Current, false, null));
            this._commandCollection[7].Parameters.Add(new global::System.Data.OleDb.OleDbParameter("IsCommodityPurposeEnabled", global::System.Data.OleDb.OleDbType.Boolean, 0, global::System.Data.ParameterDirection.Input, 0, 0, "", global::System.Data.DataRowVersion.Current, false, null));
            this._commandCollection[7].Parameters.Add(new global::System.Data.OleDb.OleDbParameter("IsCustomsValueEnabled", global::System.Data.OleDb.OleDbType.Boolean, 0, global::System.Data.ParameterDirection.Input, 0, 0, "", global::System.Data.DataRowVersion.Current, false, null));
            this._commandCollection[7].Parameters.Add(new global::System.Data.OleDb.OleDbParameter("IsCODEnabled", global::System.Data.OleDb.OleDbType.Boolean, 0, global::System.Data.ParameterDirection.Input, 0, 0, "", global::System.Data.DataRowVersion.Current, false, null));
            this._commandCollection[7].Parameters.Add(new global::System.Data.OleDb.OleDbParameter("IsSignatureRequiredAllowed", global::System.Data.OleDb.OleDbType.Boolean, 0, global::System.Data.ParameterDirection.Input, 0, 0, "", global::System.Data.DataRowVersion.Current, false, null));
            this._commandCollection[7].Parameters.Add(new global::System.Data.OleDb.OleDbParameter("RatingCurrency", global::System.Data.OleDb.OleDbType.VarChar, 0, global::System.Data.ParameterDirection.Input, 0, 0, "", global::System.Data.DataRowVersion.Current, false, null));
            this._commandCollection[7].Parameters.Add(new global::System.Data.OleDb.OleDbParameter("IsDeliverPTOAllowed", global::System.Data.OleDb.OleDbType.Boolean, 0, global::System.Data.ParameterDirection.Input, 0, 0, "", global::System.Data.DataRowVersion.Current, false, null));
            this._commandCollection[7].Parameters.Add(new global::System.Data.OleDb.OleDbParameter("IsSecIIBatteryEnabled", global::System.Data.OleDb.OleDbType.Boolean, 0, global::System.Data.ParameterDirection.Input, 0, 0, "", global::System.Data.DataRowVersion.Current, false, null));
            this._commandCollection[7].Parameters.Add(new global::System.Data.OleDb.OleDbParameter("IsETDf2aInitiativeEnabled", global::System.Data.OleDb.OleDbType.Boolean, 0, global::System.Data.ParameterDirection.Input, 0, 0, "", global::System.Data.DataRowVersion.Current, false, null));
            this._commandCollection[7].Parameters.Add(new global::System.Data.OleDb.OleDbParameter("IsGPR1_F8_PRODUCT_BRANDenabled", global::System.Data.OleDb.OleDbType.Boolean, 0, global::System.Data.ParameterDirection.Input, 0, 0, "", global::System.Data.DataRowVersion.Current, false, null));
            this._commandCollection[7].Parameters.Add(new global::System.Data.OleDb.OleDbParameter("IsGPR1_F9a_CENTRAL_EDITSenabled", global::System.Data.OleDb.OleDbType.Boolean, 0, global::System.Data.ParameterDirection.Input, 0, 0, "", global::System.Data.DataRowVersion.Current, false, null));
            this._commandCollection[7].Parameters.Add(new global::System.Data.OleDb.OleDbParameter("IsGPR1_F9b_CLEARANCE_LOCATIONSenabled", global::System.Data.OleDb.OleDbType.Boolean, 0, global::System.Data.ParameterDirection.Input, 0, 0, "", global::System.Data.DataRowVersion.Current, false, null));
            this._commandCollection[7].Parameters.Add(new global::System.Data.OleDb.OleDbParameter("IsGPR2_OFFERING_MASTERenabled", global::System.Data.OleDb.OleDbType.Boolean, 0, global::System.Data.ParameterDirection.Input, 0, 0, "", global::System.Data.DataRowVersion.Current, false, null));
            this._commandCollection[7].Parameters.Add(new global::System.Data.OleDb.OleDbParameter("IsGPR3_OFFERING_SVCOPTIONenabled", global::System.Data.OleDb.OleDbType.Boolean, 0, global::System.Data.ParameterDirection.Input, 0, 0, "", global::System.Data.DataRowVersion.Current, false, null));
            this._commandCollection[7].Parameters.Add(new global::System.Data.OleDb.OleDbParameter("IsGPR3_SVCOPTION_HALenabled", global::System.Data.OleDb.OleDbType.Boolean, 0, global::System.Data.ParameterDirection.Input, 0, 0, "", global::System.Data.DataRowVersion.Current, false, null));
            this._commandCollection[7].Parameters.Add(new global::System.Data.OleDb.OleDbParameter("IsCASCADE_PROHIBITSenabled", global::System.Data.OleDb.OleDbType.Boolean, 0, global::System.Data.ParameterDirection.Input, 0, 0, "", global::System.Data.DataRowVersion.Current, false, null));
            this._commandCollection[7].Parameters.Add(new global::System.Data.OleDb.OleDbParameter("IsGPR4_5_NewMarketEnabled", global::System.Data.OleDb.OleDbType.Boolean, 0, global::System.Data.ParameterDirection.Input, 0, 0, "", global::System.Data.DataRowVersion.Current, false, null));
            this._commandCollection[7].Parameters.Add(new global::System.Data.OleDb.OleDbParameter("IsCASCADE2_COMMODITY_CLASSIFICATIONenabled", global::System.Data.OleDb.OleDbType.Boolean, 0, global::System.Data.ParameterDirection.Input, 0, 0, "", global::System.Data.DataRowVersion.Current, false, null));
            this._commandCollection[7].Parameters.Add(new global::System.Data.OleDb.OleDbParameter("IsCASCADE2_DOC_COMMODITY_InitiativeEnabled", global::System.Data.OleDb.OleDbType.Boolean, 0, global::System.Data.ParameterDirection.Input, 0, 0, "", global::System.Data.DataRowVersion.Current, false, null));
            this._commandCollection[7].Parameters.Add(new global::System.Data.OleDb.OleDbParameter("IsCASCADE2_HS_SEARCH_InitiativeEnabled", global::System.Data.OleDb.OleDbType.Boolean, 0, global::System.Data.ParameterDirection.Input, 0, 0, "", global::System.Data.DataRowVersion.Current, false, null));
            this._commandCollection[7].Parameters.Add(new global::System.Data.OleDb.OleDbParameter("IsCASCADE2_Find_Intl_Doc_Enabled", global::System.Data.OleDb.OleDbType.Boolean, 0, global::System.Data.ParameterDirection.Input, 0, 0, "", global::System.Data.DataRowVersion.Current, false, null));
            this._commandCollection[7].Parameters.Add(new global::System.Data.OleDb.OleDbParameter("IsFreight_Booking_ChangesInit_Enabled", global::System.Data.OleDb.OleDbType.Boolean, 0, global::System.Data.ParameterDirection.Input, 0, 0, "", global::System.Data.DataRowVersion.Current, false, null));
            this._commandCollection[7].Parameters.Add(new global::System.Data.OleDb.OleDbParameter("ACCT", global::System.Data.OleDb.OleDbType.VarChar, 0, global::System.Data.ParameterDirection.Input, 0, 0, "", global::System.Data.DataRowVersion.Current, false, null));
            this._commandCollection[8] = new global::System.Data.OleDb.OleDbCommand();
            this._commandCollection[8].Connection = this.Connection;
            // Has no WHERE clause, so it sets SOFT_VERSION on every row of DBA.METER at once.
            this._commandCollection[8].CommandText = @"UPDATE DBA.METER
SET SOFT_VERSION = ?";
            this._commandCollection[8].CommandType = global::System.Data.CommandType.Text;
            this._commandCollection[8].Parameters.Add(new global::System.Data.OleDb.OleDbParameter("SOFT_VERSION", global::System.Data.OleDb.OleDbType.VarChar, 0, global::System.Data.ParameterDirection.Input, 0, 0, "", global::System.Data.DataRowVersion.Current, false, null));
        }

        /// <summary>
        /// Takes no parameters, so the result is every row, or an empty table when DBA.METER has
        /// none.
        /// </summary>
        public virtual UtilityDataSet.MeterDataTable List() {
            // Assigning SelectCommand replaces whatever the previous list method left there; the
            // adapter's insert and update commands are not affected.
            this.Adapter.SelectCommand = this.CommandCollection[0];
            // A new typed table on each call means results never build up across calls, and the
            // caller owns the returned table.
            UtilityDataSet.MeterDataTable dataTable = new UtilityDataSet.MeterDataTable();
            // Fill opens a closed connection and closes it afterwards, but leaves an open one
            // open, so the same method works with or without a connection the caller already
            // opened.
            this.Adapter.Fill(dataTable);
            return dataTable;
        }

        /// <summary>
        /// The bool goes straight into the parameter, so this path never sends DBNull. True returns
        /// rows with DEF_FLAG set and false those with it cleared; rows whose DEF_FLAG is NULL
        /// match neither.
        /// </summary>
        public virtual UtilityDataSet.MeterDataTable ListByDefaultFlag(bool DEF_FLAG) {
            this.Adapter.SelectCommand = this.CommandCollection[1];
            this.Adapter.SelectCommand.Parameters[0].Value = ((bool)(DEF_FLAG));
            UtilityDataSet.MeterDataTable dataTable = new UtilityDataSet.MeterDataTable();
            this.Adapter.Fill(dataTable);
            return dataTable;
        }

        /// <summary>
        /// Works like ListByDefaultFlag, filtering on HIDDEN_FLAG through command 2.
        /// </summary>
        public virtual UtilityDataSet.MeterDataTable ListByHiddenFlag(bool HIDDEN_FLAG) {
            this.Adapter.SelectCommand = this.CommandCollection[2];
            this.Adapter.SelectCommand.Parameters[0].Value = ((bool)(HIDDEN_FLAG));
            UtilityDataSet.MeterDataTable dataTable = new UtilityDataSet.MeterDataTable();
            this.Adapter.Fill(dataTable);
            return dataTable;
        }

        /// <summary>
        /// The result holds one row per meter of the account, sorted by METER, so an account with
        /// three meters gives three rows. A null ACCT is sent as DBNull; ACCT = NULL is never true
        /// in SQL, so the table comes back empty.
        /// </summary>
        public virtual UtilityDataSet.MeterDataTable DetailByAccount(string ACCT) {
            this.Adapter.SelectCommand = this.CommandCollection[3];
            if ((ACCT == null)) {
                this.Adapter.SelectCommand.Parameters[0].Value = ((object)(global::System.DBNull.Value));
            }
            else {
                this.Adapter.SelectCommand.Parameters[0].Value = ((string)(ACCT));
            }
            UtilityDataSet.MeterDataTable dataTable = new UtilityDataSet.MeterDataTable();
            this.Adapter.Fill(dataTable);
            return dataTable;
        }

        /// <summary>
        /// A null CNTY_CODE is sent as DBNull and matches no rows. Any other value returns the
        /// meters with that CNTY_CODE from every account, sorted by ACCT and METER.
        /// </summary>
        public virtual UtilityDataSet.MeterDataTable ListByCountry(string CNTY_CODE) {
            this.Adapter.SelectCommand = this.CommandCollection[4];
            if ((CNTY_CODE == null)) {
                this.Adapter.SelectCommand.Parameters[0].Value = ((object)(global::System.DBNull.Value));
            }
            else {
                this.Adapter.SelectCommand.Parameters[0].Value = ((string)(CNTY_CODE));
            }
            UtilityDataSet.MeterDataTable dataTable = new UtilityDataSet.MeterDataTable();
            this.Adapter.Fill(dataTable);
            return dataTable;
        }

        /// <summary>
        /// Runs command 5 directly instead of through the adapter and handles the connection
        /// itself. For example, a METER value stored under two accounts returns 2, and a value not
        /// in the table returns 0. A null argument is sent as DBNull and counts 0 rows.
        /// </summary>
        public virtual System.Nullable<int> CountByMeter(string METER) {
            global::System.Data.OleDb.OleDbCommand command = this.CommandCollection[5];
            if ((METER == null)) {
                command.Parameters[0].Value = ((object)(global::System.DBNull.Value));
            }
            else {
                command.Parameters[0].Value = ((string)(METER));
            }
            // The prior state is recorded before opening so the finally block can restore it.
            // ConnectionState is a flags enum, so the Open bit is tested with a mask rather than
            // by equality.
            global::System.Data.ConnectionState previousConnectionState = command.Connection.State;
            if (((command.Connection.State & global::System.Data.ConnectionState.Open) 
                        != global::System.Data.ConnectionState.Open)) {
                // Opening here is needed because ExecuteScalar, unlike Fill, does not open a
                // closed connection itself. Open is called before the try, so if opening fails the
                // command never runs and the finally block is never reached.
                command.Connection.Open();
            }
            object returnValue;
            try {
                // COUNT(*) always yields one row, so the scalar read is the count itself.
                returnValue = command.ExecuteScalar();
            }
            finally {
                // Closes only a connection this method opened. One that was already open, for
                // instance under a caller's transaction, stays open so the caller's work can
                // continue.
                if ((previousConnectionState == global::System.Data.ConnectionState.Closed)) {
                    command.Connection.Close();
                }
            }
            // ExecuteScalar returns null when the query yields no row and DBNull when the value is
            // SQL NULL; both become an empty Nullable<int>. Otherwise Convert.ToInt32 narrows
            // whatever numeric type the provider returned for COUNT(*).
            if (((returnValue == null) 
                        || (returnValue.GetType() == typeof(global::System.DBNull)))) {
                return new System.Nullable<int>();
            }
            else {
                return new System.Nullable<int>(global::System.Convert.ToInt32(returnValue));
            }
        }

        /// <summary>
        /// Deletes all meter rows of the given account and returns how many were removed: an
        /// account with three meters returns 3, and an unknown account returns 0. A null ACCT
        /// becomes DBNull, matches nothing and returns 0.
        /// </summary>
        public virtual int DeleteAccount(string ACCT) {
            global::System.Data.OleDb.OleDbCommand command = this.CommandCollection[6];
            if ((ACCT == null)) {
                command.Parameters[0].Value = ((object)(global::System.DBNull.Value));
            }
            else {
                command.Parameters[0].Value = ((string)(ACCT));
            }
            // If the delete itself fails, the finally block still closes a connection that was
            // opened here, and the exception reaches the caller.
            global::System.Data.ConnectionState previousConnectionState = command.Connection.State;
            if (((command.Connection.State & global::System.Data.ConnectionState.Open) 
                        != global::System.Data.ConnectionState.Open)) {
                command.Connection.Open();
            }
            try {
                int returnValue = command.ExecuteNonQuery();
                return returnValue;
            }
            finally {
                if ((previousConnectionState == global::System.Data.ConnectionState.Closed)) {
                    command.Connection.Close();
                }
            }
        }

        /// <summary>
        /// Writes the same 30 values onto every meter row of one account through command 7. It
        /// returns the number of rows changed, which equals the account's meter count. Booleans are
        /// always sent as values; only the three string arguments and ACCT can become DBNull.
        /// </summary>
        public virtual int UpdateShipEngineFields(bool IsAppointmentDeliveryAllowed, bool IsPieceCountVerificationAllowed, bool IsThirdPartyConsigneeAvailable, bool IsADREnabled, bool IsDomesticShippingAllowed, bool IsDomesticFreightShippingAllowed, bool IsFranchisee, string ADRindicator, string ADRreferenceNbr, bool IsCommodityPurposeEnabled, bool IsCustomsValueEnabled, bool IsCODEnabled, bool IsSignatureRequiredAllowed, string RatingCurrency, bool IsDeliverPTOAllowed, bool IsSecIIBatteryEnabled, bool IsETDf2aInitiativeEnabled, bool IsGPR1_F8_PRODUCT_BRANDenabled, bool IsGPR1_F9a_CENTRAL_EDITSenabled, bool IsGPR1_F9b_CLEARANCE_LOCATIONSenabled, bool IsGPR2_OFFERING_MASTERenabled, bool IsGPR3_OFFERING_SVCOPTIONenabled, bool IsGPR3_SVCOPTION_HALenabled, bool IsCASCADE_PROHIBITSenabled, bool IsGPR4_5_NewMarketEnabled, bool IsCASCADE2_COMMODITY_CLASSIFICATIONenabled, bool IsCASCADE2_DOC_COMMODITY_InitiativeEnabled, bool IsCASCADE2_HS_SEARCH_InitiativeEnabled, bool IsCASCADE2_Find_Intl_Doc_Enabled, bool IsFreight_Booking_ChangesInit_Enabled, string ACCT) {
            global::System.Data.OleDb.OleDbCommand command = this.CommandCollection[7];
            // Each argument goes to the parameter at its SET-list position, index 0 to 29, so the
            // argument order here must match the column order in command 7's text.
            command.Parameters[0].Value = ((bool)(IsAppointmentDeliveryAllowed));
            command.Parameters[1].Value = ((bool)(IsPieceCountVerificationAllowed));
            command.Parameters[2].Value = ((bool)(IsThirdPartyConsigneeAvailable));
            command.Parameters[3].Value = ((bool)(IsADREnabled));
            command.Parameters[4].Value = ((bool)(IsDomesticShippingAllowed));
            command.Parameters[5].Value = ((bool)(IsDomesticFreightShippingAllowed));
            command.Parameters[6].Value = ((bool)(IsFranchisee));
            // In a SET list a null string is written as SQL NULL and clears the column. A null in
            // a WHERE clause works differently: it matches nothing.
            if ((ADRindicator == null)) {
                command.Parameters[7].Value = ((object)(global::System.DBNull.Value));
            }
            else {
                command.Parameters[7].Value = ((string)(ADRindicator));
            }
            if ((ADRreferenceNbr == null)) {
                command.Parameters[8].Value = ((object)(global::System.DBNull.Value));
            }
            else {
                command.Parameters[8].Value = ((string)(ADRreferenceNbr));
            }
            // Indexes 9 to 12 and 14 to 29 are Boolean parameters. A bool argument cannot be null,
            // so each is written as true or false and never puts NULL into its column.
            command.Parameters[9].Value = ((bool)(IsCommodityPurposeEnabled));
            command.Parameters[10].Value = ((bool)(IsCustomsValueEnabled));
            command.Parameters[11].Value = ((bool)(IsCODEnabled));
            command.Parameters[12].Value = ((bool)(IsSignatureRequiredAllowed));
            // RatingCurrency sits at index 13, between the Boolean groups, and handles null the
            // same way as ADRindicator and ADRreferenceNbr.
            if ((RatingCurrency == null)) {
                command.Parameters[13].Value = ((object)(global::System.DBNull.Value));
            }
            else {
                command.Parameters[13].Value = ((string)(RatingCurrency));
            }
            command.Parameters[14].Value = ((bool)(IsDeliverPTOAllowed));
            command.Parameters[15].Value = ((bool)(IsSecIIBatteryEnabled));
            command.Parameters[16].Value = ((bool)(IsETDf2aInitiativeEnabled));
            command.Parameters[17].Value = ((bool)(IsGPR1_F8_PRODUCT_BRANDenabled));
            command.Parameters[18].Value = ((bool)(IsGPR1_F9a_CENTRAL_EDITSenabled));
            command.Parameters[19].Value = ((bool)(IsGPR1_F9b_CLEARANCE_LOCATIONSenabled));
            command.Parameters[20].Value = ((bool)(IsGPR2_OFFERING_MASTERenabled));
            command.Parameters[21].Value = ((bool)(IsGPR3_OFFERING_SVCOPTIONenabled));
            command.Parameters[22].Value = ((bool)(IsGPR3_SVCOPTION_HALenabled));
            command.Parameters[23].Value = ((bool)(IsCASCADE_PROHIBITSenabled));
            command.Parameters[24].Value = ((bool)(IsGPR4_5_NewMarketEnabled));
            command.Parameters[25].Value = ((bool)(IsCASCADE2_COMMODITY_CLASSIFICATIONenabled));
            command.Parameters[26].Value = ((bool)(IsCASCADE2_DOC_COMMODITY_InitiativeEnabled));
            command.Parameters[27].Value = ((bool)(IsCASCADE2_HS_SEARCH_InitiativeEnabled));
            command.Parameters[28].Value = ((bool)(IsCASCADE2_Find_Intl_Doc_Enabled));
            command.Parameters[29].Value = ((bool)(IsFreight_Booking_ChangesInit_Enabled));
            // ACCT at index 30 feeds the WHERE clause. A null here matches no rows, so the call
            // changes nothing and returns 0.
            if ((ACCT == null)) {
                command.Parameters[30].Value = ((object)(global::System.DBNull.Value));
            }
            else {
                command.Parameters[30].Value = ((string)(ACCT));
            }
            global::System.Data.ConnectionState previousConnectionState = command.Connection.State;
            if (((command.Connection.State & global::System.Data.ConnectionState.Open) 
                        != global::System.Data.ConnectionState.Open)) {
                command.Connection.Open();
            }
            // The count is returned from inside try, but the finally block still runs before the
            // value reaches the caller, so a connection opened here is closed either way.
            try {
                int returnValue = command.ExecuteNonQuery();
                return returnValue;
            }
            finally {
                if ((previousConnectionState == global::System.Data.ConnectionState.Closed)) {
                    command.Connection.Close();
                }
            }
        }

        /// <summary>
        /// Applies one SOFT_VERSION to every row of DBA.METER, whatever its account, and returns
        /// the number of rows changed; with 10 rows in the table it returns 10. A null argument
        /// writes SQL NULL into every row.
        /// </summary>
        public virtual int UpdateSoftwareVersion(string SOFT_VERSION) {
            global::System.Data.OleDb.OleDbCommand command = this.CommandCollection[8];
            if ((SOFT_VERSION == null)) {
                command.Parameters[0].Value = ((object)(global::System.DBNull.Value));
            }
            else {
                command.Parameters[0].Value = ((string)(SOFT_VERSION));
            }
            // When the connection is already open, the method neither opens nor closes it, so
            // several of these calls can share one open connection that the caller manages.
            global::System.Data.ConnectionState previousConnectionState = command.Connection.State;
            if (((command.Connection.State & global::System.Data.ConnectionState.Open) 
                        != global::System.Data.ConnectionState.Open)) {
                command.Connection.Open();
            }
            try {
                int returnValue = command.ExecuteNonQuery();
                return returnValue;
            }
            finally {
                if ((previousConnectionState == global::System.Data.ConnectionState.Closed)) {
                    command.Connection.Close();
                }
            }
        }

        /// <summary>
        /// Sends the table's pending changes through the adapter: added rows run the insert command
        /// and edited rows the update command, one statement per row, and the total of affected
        /// rows is returned. The adapter has no DeleteCommand, so the table must not hold deleted
        /// rows; DbDataAdapter throws when such a row needs one. Rows that are sent successfully
        /// are accepted, so a second Update sends nothing.
        /// </summary>
        public virtual int Update(UtilityDataSet.MeterDataTable dataTable) {
            return this.Adapter.Update(dataTable);
        }

        /// <summary>
        /// Moves everything onto the transaction's connection through the Connection setter first.
        /// That setter reads CommandCollection, so the _commandCollection field passed to
        /// Utils.ApplyTransactionToCommands is already built. A null transaction throws when its
        /// Connection is read.
        /// </summary>
        public OleDbTransaction Transaction {
            set {
                this.Connection = value.Connection;
                Utils.ApplyTransactionToCommands(value, Adapter, _commandCollection);
            }
        }
    }
}
