/*
 * Reads and writes SENDER rows through one OleDb connection and twenty-six SQL commands built on
 * first use, many of them left-joining METER on ACCT. Each list method puts one entry into the
 * shared adapter's SelectCommand, sets its positional parameters and fills a new typed Sender
 * table; the other query methods execute their entry directly, opening the connection only if it
 * is not open. Insert and UpdateRow unpack a typed row into InsertQuery and UpdateQuery, and
 * Insert first rewrites SEND_MODIF and VALID_UNTIL. Saves through UpdateQuery and
 * UpdateTempAndValid succeed only while SEND_MODIF still equals the value passed in.
 */
namespace PriraVik.Solbeno.Lorbevel.ApplicationEngine.DataAccess.DataSets.ShippingDataSetTableAdapters {
    using System;
    using System.Data;
    using System.Data.OleDb;
    using System.Diagnostics;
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
    public partial class SenderTableAdapter :
        global::System.ComponentModel.Component,
        IDataComponent,
        IPriraVikResourceTableAdapter<ShippingDataSet.SenderDataTable, ShippingDataSet.SenderRow>,
        IPriraVikTableAdapter<ShippingDataSet.SenderDataTable, ShippingDataSet.SenderRow>,
        IPriraVikKeyTableAdapter<ShippingDataSet.SenderDataTable, ShippingDataSet.SenderRow>
    {
        /// <summary>
        /// The SQL text commands here bind arguments by position to their "?" placeholders. Each
        /// Parameters collection must list values in exactly the order the placeholders appear in
        /// its SQL. Parameter names such as "Sender Id", "Country Code" or "Param1" play no part in
        /// the match. Most list queries filter on VALID_UNTIL by exact equality, and Insert stores
        /// either Constants.SybaseMaxDate or the insert time in that column. A caller that passes
        /// Constants.SybaseMaxDate therefore finds exactly the rows Insert gave the far date.
        /// </summary>
        private OleDbDataAdapter _adapter;

        /// <summary>
        /// This connection is built lazily from the application settings unless Connection or
        /// Transaction is assigned first. Every command of this instance shares it.
        /// </summary>
        private OleDbConnection _connection;

        /// <summary>
        /// Each public method reads a fixed index from this array. Inserting, removing or
        /// reordering an entry in InitCommandCollection points every later method at the wrong SQL
        /// and the wrong parameter list.
        /// </summary>
        private OleDbCommand[] _commandCollection;

        /// <summary>
        /// Backing store for ClearBeforeFill. The constructor sets it to true through the property
        /// before anything else on the instance runs, and the getter and setter read and write it
        /// with no other effect, so its value changes only when a caller assigns ClearBeforeFill
        /// afterward.
        /// </summary>
        private bool _clearBeforeFill;

        /// <summary>
        /// Construction sets only ClearBeforeFill. The connection, the adapter and the command
        /// array all stay null until their properties are first read, so creating an instance
        /// neither reads the connection setting nor contacts the database. That leaves room for a
        /// caller to assign Connection or Transaction before any command exists, in which case the
        /// settings string is never used by this instance.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "16.0.0.0")]
        public SenderTableAdapter() {
            this.ClearBeforeFill = true;
        }

        /// <summary>
        /// Private adapter shared by every list method and by the Update overloads. Each list
        /// method replaces its SelectCommand and writes new values into that command's parameters
        /// before filling, so calls on one instance must not overlap: a second call could swap the
        /// command or change its values while the first is still reading rows. Separate instances
        /// each build their own adapter and commands.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "16.0.0.0")]
        private OleDbDataAdapter Adapter {
            get {
                // InitAdapter reads Connection, so its UpdateCommand gets whatever connection is
                // current at first use.
                if ((this._adapter == null)) {
                    // InitAdapter installs the table mapping and an UpdateCommand and nothing
                    // else. SelectCommand stays null until the first list method assigns an entry
                    // of CommandCollection, and from then on it holds whichever entry the most
                    // recent list method chose, with that call's parameter values still in place.
                    this.InitAdapter();
                }
                return this._adapter;
            }
        }

        /// <summary>
        /// The getter never opens the connection it returns. Fill opens and closes it around each
        /// read, and the count, delete, insert and update methods open it only when its Open bit is
        /// clear, closing it again in a finally block only if it was Closed on entry. A caller who
        /// opens it first therefore keeps it open across a series of calls.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "16.0.0.0")]
        public OleDbConnection Connection {
            get {
                if ((this._connection == null)) {
                    // A connection is built here only while none has been assigned. Once a caller
                    // sets a non-null Connection, or Transaction sets it from the transaction,
                    // this branch is skipped and the connection string in the settings is not read
                    // by this instance.
                    this.InitConnection();
                }
                // Returns the same object until a new one is assigned, so the adapter's
                // UpdateCommand and every entry of CommandCollection share one connection and
                // therefore one open or closed state. Opening it once before several calls keeps
                // all of them on that single open connection.
                return this._connection;
            }
            // The field is stored before Adapter and CommandCollection are read. Those reads may
            // run their lazy initializers, which take this.Connection, and they must see the new
            // value rather than build a connection from the settings.
            set {
                this._connection = value;
                // Only the adapter's Insert, Delete and Update commands are reassigned here. The
                // SELECT command needs no update, because every list method replaces it with an
                // entry of CommandCollection, and the loop below covers those entries.
                if ((this.Adapter.InsertCommand != null)) {
                    this.Adapter.InsertCommand.Connection = value;
                }
                if ((this.Adapter.DeleteCommand != null)) {
                    this.Adapter.DeleteCommand.Connection = value;
                }
                // InitAdapter creates no insert or delete command, so the two tests above find
                // null on this adapter and this branch is the one that actually moves an adapter
                // command onto the new connection. Without it, the Update overloads would keep
                // running on the connection that was current when the adapter was first built.
                if ((this.Adapter.UpdateCommand != null)) {
                    this.Adapter.UpdateCommand.Connection = value;
                }
                // This loop reads CommandCollection, which forces the array to be built if it was
                // not yet. The Transaction setter relies on that when it passes the raw field on.
                for (int i = 0; (i < this.CommandCollection.Length); i = (i + 1)) {
                    // InitCommandCollection fills every slot from 0 to 25, so once the array
                    // exists the null test passes for each entry and all twenty-six commands
                    // receive the new connection, including those no method has executed yet. A
                    // later first use of any entry therefore already runs on the assigned
                    // connection.
                    if ((this.CommandCollection[i] != null)) {
                        this.CommandCollection[i].Connection = value;
                    }
                }
            }
        }

        /// <summary>
        /// Being protected, the array is also reachable from derived classes. Its first read runs
        /// InitCommandCollection, which binds all twenty-six commands to the connection current at
        /// that moment; a connection assigned afterward reaches them only through the Connection
        /// setter's loop, which is why that setter walks the whole array.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "16.0.0.0")]
        protected OleDbCommand[] CommandCollection {
            get {
                if ((this._commandCollection == null)) {
                    this.InitCommandCollection();
                }
                return this._commandCollection;
            }
        }
        
        /// <summary>
        /// A plain flag over _clearBeforeFill with no side effects on get or set; the constructor
        /// starts it at true.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "16.0.0.0")]
        public bool ClearBeforeFill {
            get {
                return this._clearBeforeFill;
            }
            set {
                this._clearBeforeFill = value;
            }
        }

        /// <summary>
        /// Runs once per instance, on the first read of Adapter, which may come from a list method,
        /// an Update overload or the Connection setter. It maps result columns into the typed
        /// Sender table by name and builds the UpdateCommand the Update overloads use for rows in
        /// the Modified state. Nothing here opens the connection; it is only assigned to the new
        /// command.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "16.0.0.0")]
        private void InitAdapter() {
            this._adapter = new global::System.Data.OleDb.OleDbDataAdapter();
            // Every column maps to the Sender column of the same name. A column name in any SELECT
            // must stay identical to its Sender column to fill that typed column.
            global::System.Data.Common.DataTableMapping tableMapping = new global::System.Data.Common.DataTableMapping();
            // Fill's default source table name is "Table", so this single mapping applies to the
            // result of every list query and directs its rows into the dataset table named Sender,
            // whichever entry of CommandCollection produced them. A second result set from one
            // query would arrive under another source name and miss this mapping.
            tableMapping.SourceTable = "Table";
            tableMapping.DataSetTable = "Sender";
            // Column mappings are looked up by name, not position, so their order here is free. A
            // SELECT may list its columns in any order, as indexes 0 and 7 do with DIGITAL_SIGN
            // and OLD_CITY, and the values still reach the same typed columns. A query column
            // renamed without a mapping for the new name would leave its typed column DBNull.
            tableMapping.ColumnMappings.Add("SENDER_ID", "SENDER_ID");
            tableMapping.ColumnMappings.Add("COMP_ID", "COMP_ID");
            tableMapping.ColumnMappings.Add("COMP_NAME", "COMP_NAME");
            tableMapping.ColumnMappings.Add("CONT_NAME", "CONT_NAME");
            tableMapping.ColumnMappings.Add("DEPT_NAME", "DEPT_NAME");
            // ACCT is the join key: every METER-joined query matches SENDER.ACCT against
            // METER.ACCT, so a sender's ACCT alone decides which meter flags its rows carry and
            // how many joined rows it produces. For example, an account with two METER rows yields
            // each qualifying sender twice in List.
            tableMapping.ColumnMappings.Add("ACCT", "ACCT");
            tableMapping.ColumnMappings.Add("ADR1", "ADR1");
            tableMapping.ColumnMappings.Add("ADR2", "ADR2");
            tableMapping.ColumnMappings.Add("CITY", "CITY");
            tableMapping.ColumnMappings.Add("ST_CODE", "ST_CODE");
            tableMapping.ColumnMappings.Add("POST_CODE", "POST_CODE");
            // CNTY_CODE is the country filter of ListByCountry, ListByCountryAndAccount,
            // ListPermAndTempByCountry, the visibility list at index 14, the single-row temporary
            // lookups at indexes 20 and 21, and CountPermanentByCountry. Each of them compares
            // with equality, so a sender stored with a null country matches none of them.
            tableMapping.ColumnMappings.Add("CNTY_CODE", "CNTY_CODE");
            tableMapping.ColumnMappings.Add("LOC_ID", "LOC_ID");
            tableMapping.ColumnMappings.Add("F_PHONE", "F_PHONE");
            tableMapping.ColumnMappings.Add("S_PHONE", "S_PHONE");
            tableMapping.ColumnMappings.Add("FAX", "FAX");
            tableMapping.ColumnMappings.Add("SIGN", "SIGN");
            tableMapping.ColumnMappings.Add("IRS_EIN_NBR", "IRS_EIN_NBR");
            tableMapping.ColumnMappings.Add("TRADE_NBR", "TRADE_NBR");
            tableMapping.ColumnMappings.Add("BNK_ACCT", "BNK_ACCT");
            tableMapping.ColumnMappings.Add("EMAIL", "EMAIL");
            // Insert and UpdateRow pass GROUPNR as decimal?, so DBNull in the row becomes null on
            // the way and DBNull again in the command, never 0. A group of 0 and a missing group
            // are therefore stored differently, and only the former can satisfy GROUPNR = ? in the
            // visibility lists.
            tableMapping.ColumnMappings.Add("GROUPNR", "GROUPNR");
            tableMapping.ColumnMappings.Add("USERID", "USERID");
            tableMapping.ColumnMappings.Add("VISIBILITY", "VISIBILITY");
            // SEND_MODIF doubles as the concurrency token. UpdateQuery and UpdateTempAndValid find
            // the sender only while this column still holds the value the caller passes in, and
            // each successful save through them replaces it, so the value a caller holds is spent
            // by one save.
            tableMapping.ColumnMappings.Add("SEND_MODIF", "SEND_MODIF");
            // TEMP_FLAG splits the table. The lists at indexes 19 to 22 ask for 1, while List,
            // ListByCountry, ListByCountryAndAccount, the visibility list at index 14,
            // ListByLikeCompanyID, ListByVisibility, ListWrongCity and the counts at indexes 3 to
            // 5 ask for 0. ListAllByAccount, ListByAccount, ListByMeter, ListPermAndTempByCountry,
            // Detail and DetailByCompID do not test it.
            tableMapping.ColumnMappings.Add("TEMP_FLAG", "TEMP_FLAG");
            // VALID_UNTIL is matched by exact equality in the permanent lists and by inequality in
            // the temporary ones. A date that differs from the stored one by any fraction the
            // column keeps selects a different set: a permanent list returns nothing for that
            // sender, and a temporary list keeps it instead of excluding it.
            tableMapping.ColumnMappings.Add("VALID_UNTIL", "VALID_UNTIL");
            // From here on, apart from FILE_PATH, CI_LOGO and USE_CI_LOGO below, the columns come
            // from the joined METER table. None of them appears in any INSERT or UPDATE here, so
            // changing them in a row is never saved.
            tableMapping.ColumnMappings.Add("METER", "METER");
            tableMapping.ColumnMappings.Add("DEF_FLAG", "DEF_FLAG");
            tableMapping.ColumnMappings.Add("IsAppointmentDeliveryAllowed", "IsAppointmentDeliveryAllowed");
            tableMapping.ColumnMappings.Add("IsPieceCountVerificationAllowed", "IsPieceCountVerificationAllowed");
            tableMapping.ColumnMappings.Add("IsThirdPartyConsigneeAvailable", "IsThirdPartyConsigneeAvailable");
            // DIGITAL_SIGN, OLD_CITY and STATE_TAX are read from SENDER in every query that
            // selects them, and InsertQuery, UpdateQuery and the adapter's UpdateCommand all write
            // them, so changes to these three columns are saved like the other sender columns.
            tableMapping.ColumnMappings.Add("DIGITAL_SIGN", "DIGITAL_SIGN");
            tableMapping.ColumnMappings.Add("OLD_CITY", "OLD_CITY");
            tableMapping.ColumnMappings.Add("STATE_TAX", "STATE_TAX");
            tableMapping.ColumnMappings.Add("IsGPR4CurrencyEnabled", "IsGPR4CurrencyEnabled");
            tableMapping.ColumnMappings.Add("IsDomesticShippingAllowed", "IsDomesticShippingAllowed");
            tableMapping.ColumnMappings.Add("IsDomesticFreightShippingAllowed", "IsDomesticFreightShippingAllowed");
            tableMapping.ColumnMappings.Add("IsFranchisee", "IsFranchisee");
            tableMapping.ColumnMappings.Add("ADRindicator", "ADRindicator");
            tableMapping.ColumnMappings.Add("ADRreferenceNbr", "ADRreferenceNbr");
            tableMapping.ColumnMappings.Add("HIDDEN_FLAG", "HIDDEN_FLAG");
            tableMapping.ColumnMappings.Add("IsCommodityPurposeEnabled", "IsCommodityPurposeEnabled");
            tableMapping.ColumnMappings.Add("ISS_Initiative_Enabled", "ISS_Initiative_Enabled");
            tableMapping.ColumnMappings.Add("ISS_NSR_Initiative_Enabled", "ISS_NSR_Initiative_Enabled");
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
            tableMapping.ColumnMappings.Add("IsCASCADE2_HS_SEARCH_InitiativeEnabled", "IsCASCADE2_HS_SEARCH_InitiativeEnabled");
            tableMapping.ColumnMappings.Add("IsCASCADE2_DOC_COMMODITY_InitiativeEnabled", "IsCASCADE2_DOC_COMMODITY_InitiativeEnabled");
            tableMapping.ColumnMappings.Add("IsCASCADE2_Find_Intl_Doc_Enabled", "IsCASCADE2_Find_Intl_Doc_Enabled");
            // FILE_PATH, CI_LOGO and USE_CI_LOGO are SENDER columns again, even though they follow
            // the meter flags, and they are written by the insert and update commands.
            tableMapping.ColumnMappings.Add("FILE_PATH", "FILE_PATH");
            tableMapping.ColumnMappings.Add("CI_LOGO", "CI_LOGO");
            tableMapping.ColumnMappings.Add("USE_CI_LOGO", "USE_CI_LOGO");
            // This last mapping is a METER column, taken from METER by each joined query. It
            // follows the three SENDER columns above, but no INSERT or UPDATE here writes it, so a
            // value changed in a row is not saved.
            tableMapping.ColumnMappings.Add("IsFreight_Booking_ChangesInit_Enabled", "IsFreight_Booking_ChangesInit_Enabled");
            this._adapter.TableMappings.Add(tableMapping);
            // No InsertCommand or DeleteCommand is built for the adapter. Row inserts and deletes
            // use the commands at indexes 9 and 6, and the Update methods handle only rows in the
            // Modified state.
            this._adapter.UpdateCommand = new global::System.Data.OleDb.OleDbCommand();
            this._adapter.UpdateCommand.Connection = this.Connection;
            // Unlike UpdateQuery, this statement also writes SENDER_ID and sets SEND_MODIF from
            // the row instead of CURRENT_TIMESTAMP, and its WHERE clause tests SENDER_ID alone. An
            // Update call therefore overwrites the stored sender whatever its SEND_MODIF, with no
            // check that another save came first, and the stored SEND_MODIF afterward is the time
            // the row carried.
            this._adapter.UpdateCommand.CommandText = "UPDATE       AppEngineDb.DBA.SENDER\r\nSET                SENDER_ID = ?, COMP_ID = ?, " +
                "COMP_NAME = ?, CONT_NAME = ?, DEPT_NAME = ?, ACCT = ?, ADR1 = ?, ADR2 = ?, CITY =" +
                " ?, ST_CODE = ?, POST_CODE = ?, CNTY_CODE = ?, LOC_ID = ?, F_PHONE = ?, S_PHONE =" +
                " ?, FAX = ?, \r\n                         SIGN = ?, IRS_EIN_NBR = ?, TRADE_NBR = ?, " +
                "BNK_ACCT = ?, EMAIL = ?, GROUPNR = ?, USERID = ?, VISIBILITY = ?, SEND_MODIF = ?" +
                ", TEMP_FLAG = ?, VALID_UNTIL = ?, DIGITAL_SIGN = ?, FILE_PATH = ?, OLD_CITY = ?, " +
                "\r\n                         STATE_TAX = ?, CI_LOGO = ?, USE_CI_LOGO = ?\r\nWHERE        (SENDER_ID = ?)";
            this._adapter.UpdateCommand.CommandType = global::System.Data.CommandType.Text;
            // There are 33 parameters, one per SET placeholder in the same order. Each reads the
            // Current version of the row column with the same name. A last one, for the WHERE
            // clause, reads the Original SENDER_ID.
            this._adapter.UpdateCommand.Parameters.Add(new global::System.Data.OleDb.OleDbParameter("SENDER_ID", global::System.Data.OleDb.OleDbType.Guid, 16, global::System.Data.ParameterDirection.Input, 0, 0, "SENDER_ID", global::System.Data.DataRowVersion.Current, false, null));
            // Each Char size, such as 20 for COMP_ID and 35 for COMP_NAME, is repeated in the
            // parameter lists of InsertQuery and UpdateQuery, so changing a column's length means
            // editing the matching entry in all three lists alike.
            this._adapter.UpdateCommand.Parameters.Add(new global::System.Data.OleDb.OleDbParameter("COMP_ID", global::System.Data.OleDb.OleDbType.Char, 20, global::System.Data.ParameterDirection.Input, 0, 0, "COMP_ID", global::System.Data.DataRowVersion.Current, false, null));
            this._adapter.UpdateCommand.Parameters.Add(new global::System.Data.OleDb.OleDbParameter("COMP_NAME", global::System.Data.OleDb.OleDbType.Char, 35, global::System.Data.ParameterDirection.Input, 0, 0, "COMP_NAME", global::System.Data.DataRowVersion.Current, false, null));
            this._adapter.UpdateCommand.Parameters.Add(new global::System.Data.OleDb.OleDbParameter("CONT_NAME", global::System.Data.OleDb.OleDbType.Char, 35, global::System.Data.ParameterDirection.Input, 0, 0, "CONT_NAME", global::System.Data.DataRowVersion.Current, false, null));
            this._adapter.UpdateCommand.Parameters.Add(new global::System.Data.OleDb.OleDbParameter("DEPT_NAME", global::System.Data.OleDb.OleDbType.Char, 32, global::System.Data.ParameterDirection.Input, 0, 0, "DEPT_NAME", global::System.Data.DataRowVersion.Current, false, null));
            // ACCT is declared with length 9 in every command that binds it, as Char everywhere
            // except the account-and-country list at index 13, which uses VarChar.
            this._adapter.UpdateCommand.Parameters.Add(new global::System.Data.OleDb.OleDbParameter("ACCT", global::System.Data.OleDb.OleDbType.Char, 9, global::System.Data.ParameterDirection.Input, 0, 0, "ACCT", global::System.Data.DataRowVersion.Current, false, null));
            this._adapter.UpdateCommand.Parameters.Add(new global::System.Data.OleDb.OleDbParameter("ADR1", global::System.Data.OleDb.OleDbType.Char, 35, global::System.Data.ParameterDirection.Input, 0, 0, "ADR1", global::System.Data.DataRowVersion.Current, false, null));
            this._adapter.UpdateCommand.Parameters.Add(new global::System.Data.OleDb.OleDbParameter("ADR2", global::System.Data.OleDb.OleDbType.Char, 35, global::System.Data.ParameterDirection.Input, 0, 0, "ADR2", global::System.Data.DataRowVersion.Current, false, null));
            this._adapter.UpdateCommand.Parameters.Add(new global::System.Data.OleDb.OleDbParameter("CITY", global::System.Data.OleDb.OleDbType.Char, 35, global::System.Data.ParameterDirection.Input, 0, 0, "CITY", global::System.Data.DataRowVersion.Current, false, null));
            this._adapter.UpdateCommand.Parameters.Add(new global::System.Data.OleDb.OleDbParameter("ST_CODE", global::System.Data.OleDb.OleDbType.Char, 2, global::System.Data.ParameterDirection.Input, 0, 0, "ST_CODE", global::System.Data.DataRowVersion.Current, false, null));
            this._adapter.UpdateCommand.Parameters.Add(new global::System.Data.OleDb.OleDbParameter("POST_CODE", global::System.Data.OleDb.OleDbType.Char, 10, global::System.Data.ParameterDirection.Input, 0, 0, "POST_CODE", global::System.Data.DataRowVersion.Current, false, null));
            // CNTY_CODE is Char of length 2 here and in most commands that bind it. The
            // account-and-country list at index 13 uses VarChar 2, CountPermanentByCountry VarChar
            // 1024, and ListPermAndTempByCountry an untyped Variant.
            this._adapter.UpdateCommand.Parameters.Add(new global::System.Data.OleDb.OleDbParameter("CNTY_CODE", global::System.Data.OleDb.OleDbType.Char, 2, global::System.Data.ParameterDirection.Input, 0, 0, "CNTY_CODE", global::System.Data.DataRowVersion.Current, false, null));
            this._adapter.UpdateCommand.Parameters.Add(new global::System.Data.OleDb.OleDbParameter("LOC_ID", global::System.Data.OleDb.OleDbType.Char, 5, global::System.Data.ParameterDirection.Input, 0, 0, "LOC_ID", global::System.Data.DataRowVersion.Current, false, null));
            this._adapter.UpdateCommand.Parameters.Add(new global::System.Data.OleDb.OleDbParameter("F_PHONE", global::System.Data.OleDb.OleDbType.Char, 15, global::System.Data.ParameterDirection.Input, 0, 0, "F_PHONE", global::System.Data.DataRowVersion.Current, false, null));
            this._adapter.UpdateCommand.Parameters.Add(new global::System.Data.OleDb.OleDbParameter("S_PHONE", global::System.Data.OleDb.OleDbType.Char, 15, global::System.Data.ParameterDirection.Input, 0, 0, "S_PHONE", global::System.Data.DataRowVersion.Current, false, null));
            this._adapter.UpdateCommand.Parameters.Add(new global::System.Data.OleDb.OleDbParameter("FAX", global::System.Data.OleDb.OleDbType.Char, 15, global::System.Data.ParameterDirection.Input, 0, 0, "FAX", global::System.Data.DataRowVersion.Current, false, null));
            this._adapter.UpdateCommand.Parameters.Add(new global::System.Data.OleDb.OleDbParameter("SIGN", global::System.Data.OleDb.OleDbType.Char, 35, global::System.Data.ParameterDirection.Input, 0, 0, "SIGN", global::System.Data.DataRowVersion.Current, false, null));
            this._adapter.UpdateCommand.Parameters.Add(new global::System.Data.OleDb.OleDbParameter("IRS_EIN_NBR", global::System.Data.OleDb.OleDbType.Char, 18, global::System.Data.ParameterDirection.Input, 0, 0, "IRS_EIN_NBR", global::System.Data.DataRowVersion.Current, false, null));
            this._adapter.UpdateCommand.Parameters.Add(new global::System.Data.OleDb.OleDbParameter("TRADE_NBR", global::System.Data.OleDb.OleDbType.Char, 20, global::System.Data.ParameterDirection.Input, 0, 0, "TRADE_NBR", global::System.Data.DataRowVersion.Current, false, null));
            this._adapter.UpdateCommand.Parameters.Add(new global::System.Data.OleDb.OleDbParameter("BNK_ACCT", global::System.Data.OleDb.OleDbType.Char, 20, global::System.Data.ParameterDirection.Input, 0, 0, "BNK_ACCT", global::System.Data.DataRowVersion.Current, false, null));
            // EMAIL allows 80 characters, the widest text parameter after FILE_PATH at 255;
            // InsertQuery and UpdateQuery declare the same size for it.
            this._adapter.UpdateCommand.Parameters.Add(new global::System.Data.OleDb.OleDbParameter("EMAIL", global::System.Data.OleDb.OleDbType.Char, 80, global::System.Data.ParameterDirection.Input, 0, 0, "EMAIL", global::System.Data.DataRowVersion.Current, false, null));
            // GROUPNR is NUMERIC with precision 2 and scale 0: whole numbers of at most two
            // digits, so 7 or 42 fit and 100 does not. The same declaration recurs wherever
            // GROUPNR is bound.
            this._adapter.UpdateCommand.Parameters.Add(new global::System.Data.OleDb.OleDbParameter("GROUPNR", global::System.Data.OleDb.OleDbType.Numeric, 0, global::System.Data.ParameterDirection.Input, 2, 0, "GROUPNR", global::System.Data.DataRowVersion.Current, false, null));
            this._adapter.UpdateCommand.Parameters.Add(new global::System.Data.OleDb.OleDbParameter("USERID", global::System.Data.OleDb.OleDbType.Char, 10, global::System.Data.ParameterDirection.Input, 0, 0, "USERID", global::System.Data.DataRowVersion.Current, false, null));
            this._adapter.UpdateCommand.Parameters.Add(new global::System.Data.OleDb.OleDbParameter("VISIBILITY", global::System.Data.OleDb.OleDbType.Char, 1, global::System.Data.ParameterDirection.Input, 0, 0, "VISIBILITY", global::System.Data.DataRowVersion.Current, false, null));
            // SEND_MODIF is written from the row's Current value, so a save through this adapter
            // keeps whatever time the row holds, whereas UpdateQuery and UpdateTempAndValid
            // replace it with the database's CURRENT_TIMESTAMP.
            this._adapter.UpdateCommand.Parameters.Add(new global::System.Data.OleDb.OleDbParameter("SEND_MODIF", global::System.Data.OleDb.OleDbType.DBTimeStamp, 0, global::System.Data.ParameterDirection.Input, 0, 0, "SEND_MODIF", global::System.Data.DataRowVersion.Current, false, null));
            this._adapter.UpdateCommand.Parameters.Add(new global::System.Data.OleDb.OleDbParameter("TEMP_FLAG", global::System.Data.OleDb.OleDbType.Boolean, 1, global::System.Data.ParameterDirection.Input, 0, 0, "TEMP_FLAG", global::System.Data.DataRowVersion.Current, false, null));
            // VALID_UNTIL goes out as the row holds it. The rewrite to Constants.SybaseMaxDate or
            // to the insert time happens only in Insert, not on this adapter path.
            this._adapter.UpdateCommand.Parameters.Add(new global::System.Data.OleDb.OleDbParameter("VALID_UNTIL", global::System.Data.OleDb.OleDbType.DBTimeStamp, 0, global::System.Data.ParameterDirection.Input, 0, 0, "VALID_UNTIL", global::System.Data.DataRowVersion.Current, false, null));
            // Size 2147483647 is Int32.MaxValue, leaving DIGITAL_SIGN and CI_LOGO without a
            // practical length limit on the parameter side.
            this._adapter.UpdateCommand.Parameters.Add(new global::System.Data.OleDb.OleDbParameter("DIGITAL_SIGN", global::System.Data.OleDb.OleDbType.Binary, 2147483647, global::System.Data.ParameterDirection.Input, 0, 0, "DIGITAL_SIGN", global::System.Data.DataRowVersion.Current, false, null));
            this._adapter.UpdateCommand.Parameters.Add(new global::System.Data.OleDb.OleDbParameter("FILE_PATH", global::System.Data.OleDb.OleDbType.Char, 255, global::System.Data.ParameterDirection.Input, 0, 0, "FILE_PATH", global::System.Data.DataRowVersion.Current, false, null));
            this._adapter.UpdateCommand.Parameters.Add(new global::System.Data.OleDb.OleDbParameter("OLD_CITY", global::System.Data.OleDb.OleDbType.Char, 35, global::System.Data.ParameterDirection.Input, 0, 0, "OLD_CITY", global::System.Data.DataRowVersion.Current, false, null));
            this._adapter.UpdateCommand.Parameters.Add(new global::System.Data.OleDb.OleDbParameter("STATE_TAX", global::System.Data.OleDb.OleDbType.Char, 30, global::System.Data.ParameterDirection.Input, 0, 0, "STATE_TAX", global::System.Data.DataRowVersion.Current, false, null));
            this._adapter.UpdateCommand.Parameters.Add(new global::System.Data.OleDb.OleDbParameter("CI_LOGO", global::System.Data.OleDb.OleDbType.Binary, 2147483647, global::System.Data.ParameterDirection.Input, 0, 0, "CI_LOGO", global::System.Data.DataRowVersion.Current, false, null));
            this._adapter.UpdateCommand.Parameters.Add(new global::System.Data.OleDb.OleDbParameter("USE_CI_LOGO", global::System.Data.OleDb.OleDbType.Boolean, 1, global::System.Data.ParameterDirection.Input, 0, 0, "USE_CI_LOGO", global::System.Data.DataRowVersion.Current, false, null));
            // Because this WHERE value comes from the Original version, a row whose SENDER_ID was
            // changed in memory still targets the stored sender it was read as, and the first SET
            // value then moves that sender to the new id.
            this._adapter.UpdateCommand.Parameters.Add(new global::System.Data.OleDb.OleDbParameter("Original_SENDER_ID", global::System.Data.OleDb.OleDbType.Guid, 16, global::System.Data.ParameterDirection.Input, 0, 0, "SENDER_ID", global::System.Data.DataRowVersion.Original, false, null));
        }
        
        /// <summary>
        /// Creates the connection from the stored setting and leaves it closed. Opening is left to
        /// Fill and to the methods that execute commands, each of which restores the closed state
        /// when it opened the connection itself.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "16.0.0.0")]
        private void InitConnection() {
            this._connection = new global::System.Data.OleDb.OleDbConnection();
            // The string is read when the connection is first built. A settings change after that
            // does not reach an adapter that already has its connection.
            this._connection.ConnectionString = global::PriraVik.Solbeno.Lorbevel.ApplicationEngine.DataAccess.Properties.Settings.Default.ConnectionString;
        }
        
        /// <summary>
        /// Builds all twenty-six commands in one pass, each as CommandType.Text on this.Connection
        /// with its positional parameters declared but holding no values. Each public method
        /// assigns values by index just before it executes its entry, so a parameter's position in
        /// its list must match its placeholder's position in the SQL.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "16.0.0.0")]
        private void InitCommandCollection() {
            // Index map: 0 List, 1 CountByCompanyId, 2 CountByCompIdAndValidUntil, 3
            // CountByLikeCompanyID, 4 CountByValidUntil, 5 CountPermanentByCountry, 6 DeleteQuery,
            // 7 Detail, 8 DetailByCompID, 9 InsertQuery, 10 ListAllByAccount, 11 ListByAccount, 12
            // ListByCountry, 13 ListByCountryAndAccount, 14 ListByCountryAndAccountAndVisibility,
            // 15 ListByLikeCompanyID, 16 ListByMeter, 17 ListByVisibility, 18
            // ListPermAndTempByCountry, 19 ListTemp, 20 ListTempByCountryAndAccount, 21
            // ListTempByCountryAndAccountAndVisibility, 22 ListTempByVisibility, 23 ListWrongCity,
            // 24 UpdateQuery, 25 UpdateTempAndValid.
            this._commandCollection = new global::System.Data.OleDb.OleDbCommand[26];
            this._commandCollection[0] = new global::System.Data.OleDb.OleDbCommand();
            // This first read of this.Connection builds the connection from settings when none was
            // assigned before, and every later entry receives that same object.
            this._commandCollection[0].Connection = this.Connection;
            // Shared shape of the joined selects. The LEFT OUTER JOIN inside the ODBC {oj } escape
            // keeps senders whose ACCT has no METER row, with every METER column DBNull. If one
            // ACCT has several METER rows, each sender on that account appears once per METER row.
            // This query keeps permanent rows only: TEMP_FLAG 0 and VALID_UNTIL equal to the
            // argument.
            this._commandCollection[0].CommandText = @"SELECT        AppEngineDb.dba.SENDER.SENDER_ID, AppEngineDb.dba.SENDER.COMP_ID, AppEngineDb.dba.SENDER.COMP_NAME, AppEngineDb.dba.SENDER.CONT_NAME, AppEngineDb.dba.SENDER.DEPT_NAME, 
                         AppEngineDb.dba.SENDER.ACCT, AppEngineDb.dba.SENDER.ADR1, AppEngineDb.dba.SENDER.ADR2, AppEngineDb.dba.SENDER.CITY, AppEngineDb.dba.SENDER.ST_CODE, AppEngineDb.dba.SENDER.POST_CODE, 
                         AppEngineDb.dba.SENDER.CNTY_CODE, AppEngineDb.dba.SENDER.LOC_ID, AppEngineDb.dba.SENDER.F_PHONE, AppEngineDb.dba.SENDER.S_PHONE, AppEngineDb.dba.SENDER.FAX, AppEngineDb.dba.SENDER.SIGN, 
                         AppEngineDb.dba.SENDER.IRS_EIN_NBR, AppEngineDb.dba.SENDER.TRADE_NBR, AppEngineDb.dba.SENDER.BNK_ACCT, AppEngineDb.dba.SENDER.EMAIL, AppEngineDb.dba.SENDER.GROUPNR, 
                         AppEngineDb.dba.SENDER.USERID, AppEngineDb.dba.SENDER.VISIBILITY, AppEngineDb.dba.SENDER.SEND_MODIF, AppEngineDb.dba.SENDER.TEMP_FLAG, AppEngineDb.dba.SENDER.VALID_UNTIL, 
                         AppEngineDb.dba.SENDER.OLD_CITY, AppEngineDb.dba.SENDER.STATE_TAX, AppEngineDb.dba.METER.METER, AppEngineDb.dba.METER.DEF_FLAG, AppEngineDb.dba.METER.IsAppointmentDeliveryAllowed, 
                         AppEngineDb.dba.METER.IsPieceCountVerificationAllowed, AppEngineDb.dba.METER.IsThirdPartyConsigneeAvailable, AppEngineDb.dba.METER.IsGPR4CurrencyEnabled, AppEngineDb.dba.METER.IsDomesticShippingAllowed, 
                         AppEngineDb.dba.METER.IsDomesticFreightShippingAllowed, AppEngineDb.dba.METER.IsFranchisee, AppEngineDb.dba.METER.ADRindicator, AppEngineDb.dba.METER.ADRreferenceNbr, 
                         AppEngineDb.dba.METER.HIDDEN_FLAG, AppEngineDb.dba.METER.IsCommodityPurposeEnabled, AppEngineDb.dba.METER.ISS_Initiative_Enabled, AppEngineDb.dba.METER.ISS_NSR_Initiative_Enabled, 
                         AppEngineDb.dba.METER.IsSignatureRequiredAllowed, AppEngineDb.dba.METER.RatingCurrency, AppEngineDb.dba.METER.IsDeliverPTOAllowed, AppEngineDb.dba.METER.IsSecIIBatteryEnabled, 
                         AppEngineDb.dba.METER.IsETDf2aInitiativeEnabled, AppEngineDb.dba.METER.IsGPR1_F8_PRODUCT_BRANDenabled, AppEngineDb.dba.METER.IsGPR1_F9a_CENTRAL_EDITSenabled, 
                         AppEngineDb.dba.METER.IsGPR1_F9b_CLEARANCE_LOCATIONSenabled, AppEngineDb.dba.METER.IsGPR2_OFFERING_MASTERenabled, AppEngineDb.dba.METER.IsGPR3_OFFERING_SVCOPTIONenabled, 
                         AppEngineDb.dba.METER.IsGPR3_SVCOPTION_HALenabled, AppEngineDb.dba.METER.IsCASCADE_PROHIBITSenabled, AppEngineDb.dba.METER.IsGPR4_5_NewMarketEnabled, 
                         AppEngineDb.dba.METER.IsCASCADE2_COMMODITY_CLASSIFICATIONenabled, AppEngineDb.dba.METER.IsCASCADE2_DOC_COMMODITY_InitiativeEnabled, 
                         AppEngineDb.dba.METER.IsCASCADE2_HS_SEARCH_InitiativeEnabled, AppEngineDb.dba.METER.IsCASCADE2_Find_Intl_Doc_Enabled, AppEngineDb.dba.SENDER.DIGITAL_SIGN, AppEngineDb.dba.SENDER.FILE_PATH, 
                         AppEngineDb.dba.SENDER.CI_LOGO, AppEngineDb.dba.SENDER.USE_CI_LOGO, AppEngineDb.dba.METER.IsFreight_Booking_ChangesInit_Enabled
FROM            { oj AppEngineDb.dba.SENDER LEFT OUTER JOIN
                         AppEngineDb.dba.METER ON DBA.SENDER.ACCT = DBA.METER.ACCT }
WHERE        (AppEngineDb.dba.SENDER.VALID_UNTIL = ?) AND (AppEngineDb.dba.SENDER.TEMP_FLAG = 0)";
            this._commandCollection[0].CommandType = global::System.Data.CommandType.Text;
            // Only this parameter's value matters to List, which assigns it by index before each
            // fill. The source column and row version would matter only if an adapter ran this
            // command over DataRows, which no method here does with it.
            this._commandCollection[0].Parameters.Add(new global::System.Data.OleDb.OleDbParameter("VALID_UNTIL", global::System.Data.OleDb.OleDbType.DBTimeStamp, 0, global::System.Data.ParameterDirection.Input, 0, 0, "VALID_UNTIL", global::System.Data.DataRowVersion.Current, false, null));
            // This counts every sender with the COMP_ID, whatever its TEMP_FLAG or VALID_UNTIL. It
            // is broader than index 2, which also requires the date.
            this._commandCollection[1] = new global::System.Data.OleDb.OleDbCommand();
            this._commandCollection[1].Connection = this.Connection;
            // The count reads SENDER alone, with no join, so each sender with the COMP_ID counts
            // once however many METER rows its account has.
            this._commandCollection[1].CommandText = "SELECT COUNT(*) FROM DBA.SENDER WHERE (COMP_ID = ?)";
            this._commandCollection[1].CommandType = global::System.Data.CommandType.Text;
            // COMP_ID is compared with = here, so a wildcard character in the argument is taken
            // literally, unlike the LIKE count at index 3.
            this._commandCollection[1].Parameters.Add(new global::System.Data.OleDb.OleDbParameter("COMP_ID", global::System.Data.OleDb.OleDbType.Char, 20, global::System.Data.ParameterDirection.Input, 0, 0, "COMP_ID", global::System.Data.DataRowVersion.Current, false, null));
            // There is no TEMP_FLAG filter, so temporary rows with the same COMP_ID and
            // VALID_UNTIL are counted too, unlike the count at index 3.
            this._commandCollection[2] = new global::System.Data.OleDb.OleDbCommand();
            this._commandCollection[2].Connection = this.Connection;
            // Both tests are exact equality. A VALID_UNTIL argument that differs from the stored
            // date, even by part of a second, counts nothing for that sender.
            this._commandCollection[2].CommandText = "SELECT COUNT(*) FROM SENDER WHERE (COMP_ID = ?) AND (VALID_UNTIL = ?)";
            this._commandCollection[2].CommandType = global::System.Data.CommandType.Text;
            this._commandCollection[2].Parameters.Add(new global::System.Data.OleDb.OleDbParameter("COMP_ID", global::System.Data.OleDb.OleDbType.Char, 20, global::System.Data.ParameterDirection.Input, 0, 0, "COMP_ID", global::System.Data.DataRowVersion.Current, false, null));
            // COMP_ID then VALID_UNTIL, matching the WHERE clause; CountByCompIdAndValidUntil
            // assigns them at indexes 0 and 1 in that order.
            this._commandCollection[2].Parameters.Add(new global::System.Data.OleDb.OleDbParameter("VALID_UNTIL", global::System.Data.OleDb.OleDbType.DBTimeStamp, 0, global::System.Data.ParameterDirection.Input, 0, 0, "VALID_UNTIL", global::System.Data.DataRowVersion.Current, false, null));
            // The join to METER makes this a count of joined rows. It applies the same filter and
            // join as ListByLikeCompanyID, so it equals the number of rows that method returns for
            // the same arguments. It equals the number of senders only while each ACCT has at most
            // one METER row. The parameters run VALID_UNTIL then COMP_ID, following the
            // placeholders rather than the method's argument order.
            this._commandCollection[3] = new global::System.Data.OleDb.OleDbCommand();
            this._commandCollection[3].Connection = this.Connection;
            this._commandCollection[3].CommandText = @"
                      SELECT    count(*)
                      FROM         DBA.SENDER LEFT OUTER JOIN
                      DBA.METER ON DBA.SENDER.ACCT = DBA.METER.ACCT
                      WHERE     (DBA.SENDER.TEMP_FLAG = '0') AND (DBA.SENDER.VALID_UNTIL = ?) AND (DBA.SENDER.COMP_ID LIKE ?)
                    ";
            this._commandCollection[3].CommandType = global::System.Data.CommandType.Text;
            this._commandCollection[3].Parameters.Add(new global::System.Data.OleDb.OleDbParameter("VALID_UNTIL", global::System.Data.OleDb.OleDbType.DBTimeStamp, 0, global::System.Data.ParameterDirection.Input, 0, 0, "VALID_UNTIL", global::System.Data.DataRowVersion.Current, false, null));
            // COMP_ID is the second parameter because LIKE is the second placeholder. Swapping
            // these two Add calls would send the date to LIKE and the text to the date test.
            this._commandCollection[3].Parameters.Add(new global::System.Data.OleDb.OleDbParameter("COMP_ID", global::System.Data.OleDb.OleDbType.Char, 20, global::System.Data.ParameterDirection.Input, 0, 0, "COMP_ID", global::System.Data.DataRowVersion.Current, false, null));
            // Same join and filter as List at index 0, so this counts the rows List returns for
            // the same date, including the extra joined rows when an account has several METER
            // rows.
            this._commandCollection[4] = new global::System.Data.OleDb.OleDbCommand();
            this._commandCollection[4].Connection = this.Connection;
            this._commandCollection[4].CommandText = @"
                      SELECT    count(*)
                      FROM         DBA.SENDER LEFT OUTER JOIN
                      DBA.METER ON DBA.SENDER.ACCT = DBA.METER.ACCT
                      WHERE     (DBA.SENDER.TEMP_FLAG = '0') AND (DBA.SENDER.VALID_UNTIL = ?)
                    ";
            this._commandCollection[4].CommandType = global::System.Data.CommandType.Text;
            this._commandCollection[4].Parameters.Add(new global::System.Data.OleDb.OleDbParameter("VALID_UNTIL", global::System.Data.OleDb.OleDbType.DBTimeStamp, 0, global::System.Data.ParameterDirection.Input, 0, 0, "VALID_UNTIL", global::System.Data.DataRowVersion.Current, false, null));
            // VALID_UNTIL is a literal in the SQL, not a parameter. This counts only rows whose
            // VALID_UNTIL equals that exact literal, and a caller cannot choose another date.
            // COUNT(CNTY_CODE) skips rows with a null CNTY_CODE, which the equality filter
            // excludes anyway.
            this._commandCollection[5] = new global::System.Data.OleDb.OleDbCommand();
            this._commandCollection[5].Connection = this.Connection;
            // COUNT over no matching rows yields 0, not NULL, so CountPermanentByCountry returns 0
            // for a country with no permanent sender on that date.
            this._commandCollection[5].CommandText = @"
                      SELECT     COUNT(CNTY_CODE)
                      FROM         DBA.SENDER
                      WHERE     (CNTY_CODE = ?) AND (TEMP_FLAG = 0)
                      AND (VALID_UNTIL = datetime('7911-01-01 00:00:00.000'))
                    ";
            this._commandCollection[5].CommandType = global::System.Data.CommandType.Text;
            // CNTY_CODE is VarChar of size 1024 here rather than Char 2 as in most commands. The
            // value is sent as given, and the equality comparison happens in the database.
            this._commandCollection[5].Parameters.Add(new global::System.Data.OleDb.OleDbParameter("CNTY_CODE", global::System.Data.OleDb.OleDbType.VarChar, 1024, global::System.Data.ParameterDirection.Input, 0, 0, "CNTY_CODE", global::System.Data.DataRowVersion.Current, false, null));
            // The delete touches SENDER only; METER and SHIPMEN rows linked to the sender are not
            // changed by this statement.
            this._commandCollection[6] = new global::System.Data.OleDb.OleDbCommand();
            this._commandCollection[6].Connection = this.Connection;
            // The parameter's DataRowVersion.Original setting matters only when an adapter maps
            // row values. DeleteQuery assigns the value directly. No TEMP_FLAG or VALID_UNTIL test
            // is made, so the row goes whatever its state.
            this._commandCollection[6].CommandText = "DELETE FROM SENDER WHERE SENDER_ID = ? ";
            this._commandCollection[6].CommandType = global::System.Data.CommandType.Text;
            // The 16-byte GUID parameter takes DeleteQuery's Guid argument at index 0; the id
            // alone selects the row.
            this._commandCollection[6].Parameters.Add(new global::System.Data.OleDb.OleDbParameter("SENDER_ID", global::System.Data.OleDb.OleDbType.Guid, 16, global::System.Data.ParameterDirection.Input, 0, 0, "SENDER_ID", global::System.Data.DataRowVersion.Original, false, null));
            // The command Detail runs. It joins METER the same way as List, but its SELECT places
            // DIGITAL_SIGN and FILE_PATH among the sender columns, and the name-based mapping
            // absorbs that difference in order.
            this._commandCollection[7] = new global::System.Data.OleDb.OleDbCommand();
            this._commandCollection[7].Connection = this.Connection;
            // SENDER_ID is the only filter, so temporary and expired senders are returned as well.
            // All SENDER columns are selected, including the binary ones, which makes this the
            // source for rows headed to UpdateRow.
            this._commandCollection[7].CommandText = @"SELECT        AppEngineDb.DBA.SENDER.SENDER_ID, AppEngineDb.DBA.SENDER.COMP_ID, AppEngineDb.DBA.SENDER.COMP_NAME, AppEngineDb.DBA.SENDER.CONT_NAME, AppEngineDb.DBA.SENDER.DEPT_NAME, 
                         AppEngineDb.DBA.SENDER.ACCT, AppEngineDb.DBA.SENDER.ADR1, AppEngineDb.DBA.SENDER.ADR2, AppEngineDb.DBA.SENDER.CITY, AppEngineDb.DBA.SENDER.ST_CODE, AppEngineDb.DBA.SENDER.POST_CODE, 
                         AppEngineDb.DBA.SENDER.CNTY_CODE, AppEngineDb.DBA.SENDER.LOC_ID, AppEngineDb.DBA.SENDER.F_PHONE, AppEngineDb.DBA.SENDER.S_PHONE, AppEngineDb.DBA.SENDER.FAX, AppEngineDb.DBA.SENDER.SIGN, 
                         AppEngineDb.DBA.SENDER.IRS_EIN_NBR, AppEngineDb.DBA.SENDER.TRADE_NBR, AppEngineDb.DBA.SENDER.BNK_ACCT, AppEngineDb.DBA.SENDER.EMAIL, AppEngineDb.DBA.SENDER.GROUPNR, 
                         AppEngineDb.DBA.SENDER.USERID, AppEngineDb.DBA.SENDER.VISIBILITY, AppEngineDb.DBA.SENDER.SEND_MODIF, AppEngineDb.DBA.SENDER.TEMP_FLAG, AppEngineDb.DBA.SENDER.VALID_UNTIL, 
                         AppEngineDb.DBA.SENDER.DIGITAL_SIGN, AppEngineDb.DBA.SENDER.FILE_PATH, AppEngineDb.DBA.SENDER.OLD_CITY, AppEngineDb.DBA.SENDER.STATE_TAX, AppEngineDb.DBA.METER.METER, 
                         AppEngineDb.DBA.METER.DEF_FLAG, AppEngineDb.DBA.METER.IsAppointmentDeliveryAllowed, AppEngineDb.DBA.METER.IsPieceCountVerificationAllowed, AppEngineDb.DBA.METER.IsThirdPartyConsigneeAvailable, 
                         AppEngineDb.DBA.METER.IsGPR4CurrencyEnabled, AppEngineDb.DBA.METER.IsDomesticShippingAllowed, AppEngineDb.DBA.METER.IsDomesticFreightShippingAllowed, AppEngineDb.DBA.METER.IsFranchisee, 
                         AppEngineDb.DBA.METER.ADRindicator, AppEngineDb.DBA.METER.ADRreferenceNbr, AppEngineDb.DBA.METER.HIDDEN_FLAG, 
                         AppEngineDb.DBA.METER.IsCommodityPurposeEnabled, AppEngineDb.DBA.METER.ISS_Initiative_Enabled, AppEngineDb.DBA.METER.ISS_NSR_Initiative_Enabled, AppEngineDb.DBA.METER.IsSignatureRequiredAllowed, 
                         AppEngineDb.DBA.METER.RatingCurrency, AppEngineDb.DBA.SENDER.CI_LOGO, AppEngineDb.DBA.SENDER.USE_CI_LOGO, AppEngineDb.DBA.METER.IsDeliverPTOAllowed, AppEngineDb.DBA.METER.IsSecIIBatteryEnabled, 
                         AppEngineDb.DBA.METER.IsETDf2aInitiativeEnabled, AppEngineDb.DBA.METER.IsGPR1_F8_PRODUCT_BRANDenabled, AppEngineDb.DBA.METER.IsGPR1_F9a_CENTRAL_EDITSenabled, 
                         AppEngineDb.DBA.METER.IsGPR1_F9b_CLEARANCE_LOCATIONSenabled, AppEngineDb.DBA.METER.IsGPR2_OFFERING_MASTERenabled, AppEngineDb.DBA.METER.IsGPR3_OFFERING_SVCOPTIONenabled, 
                         AppEngineDb.DBA.METER.IsGPR3_SVCOPTION_HALenabled, AppEngineDb.DBA.METER.IsCASCADE_PROHIBITSenabled, AppEngineDb.DBA.METER.IsGPR4_5_NewMarketEnabled, 
                         AppEngineDb.DBA.METER.IsCASCADE2_COMMODITY_CLASSIFICATIONenabled, AppEngineDb.DBA.METER.IsCASCADE2_DOC_COMMODITY_InitiativeEnabled, 
                         AppEngineDb.DBA.METER.IsCASCADE2_HS_SEARCH_InitiativeEnabled, AppEngineDb.DBA.METER.IsCASCADE2_Find_Intl_Doc_Enabled, AppEngineDb.DBA.METER.IsFreight_Booking_ChangesInit_Enabled
FROM            { oj AppEngineDb.DBA.SENDER LEFT OUTER JOIN
                         AppEngineDb.DBA.METER ON DBA.SENDER.ACCT = DBA.METER.ACCT }
WHERE        (DBA.SENDER.SENDER_ID = ?)";
            this._commandCollection[7].CommandType = global::System.Data.CommandType.Text;
            this._commandCollection[7].Parameters.Add(new global::System.Data.OleDb.OleDbParameter("Sender Id", global::System.Data.OleDb.OleDbType.Guid, 16, global::System.Data.ParameterDirection.Input, 0, 0, "SENDER_ID", global::System.Data.DataRowVersion.Current, false, null));
            this._commandCollection[8] = new global::System.Data.OleDb.OleDbCommand();
            this._commandCollection[8].Connection = this.Connection;
            // The extra SENDER.ACCT = METER.ACCT test in WHERE drops every sender whose account
            // has no METER row. The outer join leaves METER.ACCT null for such a sender, and the
            // comparison is then never true. So this query returns only senders joined to a meter,
            // where Detail also returns senders without one. There is no TEMP_FLAG filter, so
            // temporary rows with the same COMP_ID and VALID_UNTIL come back too.
            this._commandCollection[8].CommandText = @"SELECT        AppEngineDb.DBA.SENDER.SENDER_ID, AppEngineDb.DBA.SENDER.COMP_ID, AppEngineDb.DBA.SENDER.COMP_NAME, AppEngineDb.DBA.SENDER.CONT_NAME, AppEngineDb.DBA.SENDER.DEPT_NAME, 
                         AppEngineDb.DBA.SENDER.ACCT, AppEngineDb.DBA.SENDER.ADR1, AppEngineDb.DBA.SENDER.ADR2, AppEngineDb.DBA.SENDER.CITY, AppEngineDb.DBA.SENDER.ST_CODE, AppEngineDb.DBA.SENDER.POST_CODE, 
                         AppEngineDb.DBA.SENDER.CNTY_CODE, AppEngineDb.DBA.SENDER.LOC_ID, AppEngineDb.DBA.SENDER.F_PHONE, AppEngineDb.DBA.SENDER.S_PHONE, AppEngineDb.DBA.SENDER.FAX, AppEngineDb.DBA.SENDER.SIGN, 
                         AppEngineDb.DBA.SENDER.IRS_EIN_NBR, AppEngineDb.DBA.SENDER.TRADE_NBR, AppEngineDb.DBA.SENDER.BNK_ACCT, AppEngineDb.DBA.SENDER.EMAIL, AppEngineDb.DBA.SENDER.GROUPNR, 
                         AppEngineDb.DBA.SENDER.USERID, AppEngineDb.DBA.SENDER.VISIBILITY, AppEngineDb.DBA.SENDER.SEND_MODIF, AppEngineDb.DBA.SENDER.TEMP_FLAG, AppEngineDb.DBA.SENDER.VALID_UNTIL, 
                         AppEngineDb.DBA.SENDER.DIGITAL_SIGN, AppEngineDb.DBA.SENDER.FILE_PATH, AppEngineDb.DBA.SENDER.OLD_CITY, AppEngineDb.DBA.SENDER.STATE_TAX, AppEngineDb.DBA.METER.METER, 
                         AppEngineDb.DBA.METER.DEF_FLAG, AppEngineDb.DBA.METER.IsAppointmentDeliveryAllowed, AppEngineDb.DBA.METER.IsPieceCountVerificationAllowed, AppEngineDb.DBA.METER.IsThirdPartyConsigneeAvailable, 
                         AppEngineDb.DBA.METER.IsGPR4CurrencyEnabled, AppEngineDb.DBA.METER.IsDomesticShippingAllowed, AppEngineDb.DBA.METER.IsDomesticFreightShippingAllowed, AppEngineDb.DBA.METER.IsFranchisee, 
                         AppEngineDb.DBA.METER.ADRindicator, AppEngineDb.DBA.METER.ADRreferenceNbr, AppEngineDb.DBA.METER.HIDDEN_FLAG, 
                         AppEngineDb.DBA.METER.IsCommodityPurposeEnabled, AppEngineDb.DBA.METER.ISS_Initiative_Enabled, AppEngineDb.DBA.METER.ISS_NSR_Initiative_Enabled, AppEngineDb.DBA.METER.IsSignatureRequiredAllowed, 
                         AppEngineDb.DBA.METER.RatingCurrency, AppEngineDb.DBA.SENDER.CI_LOGO, AppEngineDb.DBA.SENDER.USE_CI_LOGO, AppEngineDb.DBA.METER.IsDeliverPTOAllowed, AppEngineDb.DBA.METER.IsSecIIBatteryEnabled, 
                         AppEngineDb.DBA.METER.IsETDf2aInitiativeEnabled, AppEngineDb.DBA.METER.IsGPR1_F8_PRODUCT_BRANDenabled, AppEngineDb.DBA.METER.IsGPR1_F9a_CENTRAL_EDITSenabled, 
                         AppEngineDb.DBA.METER.IsGPR1_F9b_CLEARANCE_LOCATIONSenabled, AppEngineDb.DBA.METER.IsGPR2_OFFERING_MASTERenabled, AppEngineDb.DBA.METER.IsGPR3_OFFERING_SVCOPTIONenabled, 
                         AppEngineDb.DBA.METER.IsGPR3_SVCOPTION_HALenabled, AppEngineDb.DBA.METER.IsCASCADE_PROHIBITSenabled, AppEngineDb.DBA.METER.IsGPR4_5_NewMarketEnabled, 
                         AppEngineDb.DBA.METER.IsCASCADE2_COMMODITY_CLASSIFICATIONenabled, AppEngineDb.DBA.METER.IsCASCADE2_DOC_COMMODITY_InitiativeEnabled, 
                         AppEngineDb.DBA.METER.IsCASCADE2_HS_SEARCH_InitiativeEnabled, AppEngineDb.DBA.METER.IsCASCADE2_Find_Intl_Doc_Enabled, AppEngineDb.DBA.METER.IsFreight_Booking_ChangesInit_Enabled
FROM            { oj AppEngineDb.DBA.SENDER LEFT OUTER JOIN
                         AppEngineDb.DBA.METER ON AppEngineDb.DBA.SENDER.ACCT = AppEngineDb.DBA.METER.ACCT }
WHERE        (DBA.SENDER.ACCT = DBA.METER.ACCT) AND (AppEngineDb.DBA.SENDER.COMP_ID = ?) AND (AppEngineDb.DBA.SENDER.VALID_UNTIL = ?)";
            this._commandCollection[8].CommandType = global::System.Data.CommandType.Text;
            // COMP_ID is bound first and VALID_UNTIL second here, the reverse of
            // ListByLikeCompanyID, because this WHERE clause names them in that order.
            this._commandCollection[8].Parameters.Add(new global::System.Data.OleDb.OleDbParameter("COMP_ID", global::System.Data.OleDb.OleDbType.Char, 20, global::System.Data.ParameterDirection.Input, 0, 0, "COMP_ID", global::System.Data.DataRowVersion.Current, false, null));
            this._commandCollection[8].Parameters.Add(new global::System.Data.OleDb.OleDbParameter("VALID_UNTIL", global::System.Data.OleDb.OleDbType.DBTimeStamp, 0, global::System.Data.ParameterDirection.Input, 0, 0, "VALID_UNTIL", global::System.Data.DataRowVersion.Current, false, null));
            this._commandCollection[9] = new global::System.Data.OleDb.OleDbCommand();
            this._commandCollection[9].Connection = this.Connection;
            // There are 33 columns and 33 placeholders, bound to parameters 0 to 32 in the same
            // order. SEND_MODIF is a parameter here, so a new row gets the client clock time from
            // Insert. Both UPDATE commands instead set SEND_MODIF from the database's
            // CURRENT_TIMESTAMP.
            this._commandCollection[9].CommandText = "INSERT INTO AppEngineDB.DBA.SENDER\r\n                         (SENDER_ID, COMP_ID, CO" +
                "MP_NAME, CONT_NAME, DEPT_NAME, ACCT, ADR1, ADR2, CITY, ST_CODE, POST_CODE, CNTY_C" +
                "ODE, LOC_ID, F_PHONE, S_PHONE, \r\n                         FAX, SIGN, IRS_EIN_NB" +
                "R, TRADE_NBR, BNK_ACCT, EMAIL, GROUPNR, USERID, VISIBILITY, SEND_MODIF, TEMP_FLAG" +
                ", VALID_UNTIL, DIGITAL_SIGN, FILE_PATH, \r\n                         OLD_CITY, STAT" +
                "E_TAX, CI_LOGO, USE_CI_LOGO)\r\nVALUES        (?, ?, ?, ?, ?, ?, ?, ?, ?, ?, ?, ?, ?" +
                ", ?, ?, ?, ?, ?, ?, ?, ?, ?, ?, ?, ?, ?, ?, ?, ?, ?, ?, ?, ?)";
            this._commandCollection[9].CommandType = global::System.Data.CommandType.Text;
            // Parameters 0 to 32 follow the INSERT column list one for one, and InsertQuery fills
            // them by these same indexes. Adding a column means adding it at the same place in the
            // SQL, in this list and in InsertQuery.
            this._commandCollection[9].Parameters.Add(new global::System.Data.OleDb.OleDbParameter("SENDER_ID", global::System.Data.OleDb.OleDbType.Guid, 16, global::System.Data.ParameterDirection.Input, 0, 0, "SENDER_ID", global::System.Data.DataRowVersion.Current, false, null));
            this._commandCollection[9].Parameters.Add(new global::System.Data.OleDb.OleDbParameter("COMP_ID", global::System.Data.OleDb.OleDbType.Char, 20, global::System.Data.ParameterDirection.Input, 0, 0, "COMP_ID", global::System.Data.DataRowVersion.Current, false, null));
            this._commandCollection[9].Parameters.Add(new global::System.Data.OleDb.OleDbParameter("COMP_NAME", global::System.Data.OleDb.OleDbType.Char, 35, global::System.Data.ParameterDirection.Input, 0, 0, "COMP_NAME", global::System.Data.DataRowVersion.Current, false, null));
            this._commandCollection[9].Parameters.Add(new global::System.Data.OleDb.OleDbParameter("CONT_NAME", global::System.Data.OleDb.OleDbType.Char, 35, global::System.Data.ParameterDirection.Input, 0, 0, "CONT_NAME", global::System.Data.DataRowVersion.Current, false, null));
            this._commandCollection[9].Parameters.Add(new global::System.Data.OleDb.OleDbParameter("DEPT_NAME", global::System.Data.OleDb.OleDbType.Char, 32, global::System.Data.ParameterDirection.Input, 0, 0, "DEPT_NAME", global::System.Data.DataRowVersion.Current, false, null));
            this._commandCollection[9].Parameters.Add(new global::System.Data.OleDb.OleDbParameter("ACCT", global::System.Data.OleDb.OleDbType.Char, 9, global::System.Data.ParameterDirection.Input, 0, 0, "ACCT", global::System.Data.DataRowVersion.Current, false, null));
            this._commandCollection[9].Parameters.Add(new global::System.Data.OleDb.OleDbParameter("ADR1", global::System.Data.OleDb.OleDbType.Char, 35, global::System.Data.ParameterDirection.Input, 0, 0, "ADR1", global::System.Data.DataRowVersion.Current, false, null));
            this._commandCollection[9].Parameters.Add(new global::System.Data.OleDb.OleDbParameter("ADR2", global::System.Data.OleDb.OleDbType.Char, 35, global::System.Data.ParameterDirection.Input, 0, 0, "ADR2", global::System.Data.DataRowVersion.Current, false, null));
            this._commandCollection[9].Parameters.Add(new global::System.Data.OleDb.OleDbParameter("CITY", global::System.Data.OleDb.OleDbType.Char, 35, global::System.Data.ParameterDirection.Input, 0, 0, "CITY", global::System.Data.DataRowVersion.Current, false, null));
            this._commandCollection[9].Parameters.Add(new global::System.Data.OleDb.OleDbParameter("ST_CODE", global::System.Data.OleDb.OleDbType.Char, 2, global::System.Data.ParameterDirection.Input, 0, 0, "ST_CODE", global::System.Data.DataRowVersion.Current, false, null));
            this._commandCollection[9].Parameters.Add(new global::System.Data.OleDb.OleDbParameter("POST_CODE", global::System.Data.OleDb.OleDbType.Char, 10, global::System.Data.ParameterDirection.Input, 0, 0, "POST_CODE", global::System.Data.DataRowVersion.Current, false, null));
            this._commandCollection[9].Parameters.Add(new global::System.Data.OleDb.OleDbParameter("CNTY_CODE", global::System.Data.OleDb.OleDbType.Char, 2, global::System.Data.ParameterDirection.Input, 0, 0, "CNTY_CODE", global::System.Data.DataRowVersion.Current, false, null));
            this._commandCollection[9].Parameters.Add(new global::System.Data.OleDb.OleDbParameter("LOC_ID", global::System.Data.OleDb.OleDbType.Char, 5, global::System.Data.ParameterDirection.Input, 0, 0, "LOC_ID", global::System.Data.DataRowVersion.Current, false, null));
            this._commandCollection[9].Parameters.Add(new global::System.Data.OleDb.OleDbParameter("F_PHONE", global::System.Data.OleDb.OleDbType.Char, 15, global::System.Data.ParameterDirection.Input, 0, 0, "F_PHONE", global::System.Data.DataRowVersion.Current, false, null));
            this._commandCollection[9].Parameters.Add(new global::System.Data.OleDb.OleDbParameter("S_PHONE", global::System.Data.OleDb.OleDbType.Char, 15, global::System.Data.ParameterDirection.Input, 0, 0, "S_PHONE", global::System.Data.DataRowVersion.Current, false, null));
            this._commandCollection[9].Parameters.Add(new global::System.Data.OleDb.OleDbParameter("FAX", global::System.Data.OleDb.OleDbType.Char, 15, global::System.Data.ParameterDirection.Input, 0, 0, "FAX", global::System.Data.DataRowVersion.Current, false, null));
            this._commandCollection[9].Parameters.Add(new global::System.Data.OleDb.OleDbParameter("SIGN", global::System.Data.OleDb.OleDbType.Char, 35, global::System.Data.ParameterDirection.Input, 0, 0, "SIGN", global::System.Data.DataRowVersion.Current, false, null));
            this._commandCollection[9].Parameters.Add(new global::System.Data.OleDb.OleDbParameter("IRS_EIN_NBR", global::System.Data.OleDb.OleDbType.Char, 18, global::System.Data.ParameterDirection.Input, 0, 0, "IRS_EIN_NBR", global::System.Data.DataRowVersion.Current, false, null));
            this._commandCollection[9].Parameters.Add(new global::System.Data.OleDb.OleDbParameter("TRADE_NBR", global::System.Data.OleDb.OleDbType.Char, 20, global::System.Data.ParameterDirection.Input, 0, 0, "TRADE_NBR", global::System.Data.DataRowVersion.Current, false, null));
            this._commandCollection[9].Parameters.Add(new global::System.Data.OleDb.OleDbParameter("BNK_ACCT", global::System.Data.OleDb.OleDbType.Char, 20, global::System.Data.ParameterDirection.Input, 0, 0, "BNK_ACCT", global::System.Data.DataRowVersion.Current, false, null));
            this._commandCollection[9].Parameters.Add(new global::System.Data.OleDb.OleDbParameter("EMAIL", global::System.Data.OleDb.OleDbType.Char, 80, global::System.Data.ParameterDirection.Input, 0, 0, "EMAIL", global::System.Data.DataRowVersion.Current, false, null));
            this._commandCollection[9].Parameters.Add(new global::System.Data.OleDb.OleDbParameter("GROUPNR", global::System.Data.OleDb.OleDbType.Numeric, 0, global::System.Data.ParameterDirection.Input, 2, 0, "GROUPNR", global::System.Data.DataRowVersion.Current, false, null));
            this._commandCollection[9].Parameters.Add(new global::System.Data.OleDb.OleDbParameter("USERID", global::System.Data.OleDb.OleDbType.Char, 10, global::System.Data.ParameterDirection.Input, 0, 0, "USERID", global::System.Data.DataRowVersion.Current, false, null));
            this._commandCollection[9].Parameters.Add(new global::System.Data.OleDb.OleDbParameter("VISIBILITY", global::System.Data.OleDb.OleDbType.Char, 1, global::System.Data.ParameterDirection.Input, 0, 0, "VISIBILITY", global::System.Data.DataRowVersion.Current, false, null));
            // SEND_MODIF is stored as DBNull when InsertQuery receives no value, though Insert
            // always supplies the local time before calling it.
            this._commandCollection[9].Parameters.Add(new global::System.Data.OleDb.OleDbParameter("SEND_MODIF", global::System.Data.OleDb.OleDbType.DBTimeStamp, 0, global::System.Data.ParameterDirection.Input, 0, 0, "SEND_MODIF", global::System.Data.DataRowVersion.Current, false, null));
            this._commandCollection[9].Parameters.Add(new global::System.Data.OleDb.OleDbParameter("TEMP_FLAG", global::System.Data.OleDb.OleDbType.Boolean, 1, global::System.Data.ParameterDirection.Input, 0, 0, "TEMP_FLAG", global::System.Data.DataRowVersion.Current, false, null));
            this._commandCollection[9].Parameters.Add(new global::System.Data.OleDb.OleDbParameter("VALID_UNTIL", global::System.Data.OleDb.OleDbType.DBTimeStamp, 0, global::System.Data.ParameterDirection.Input, 0, 0, "VALID_UNTIL", global::System.Data.DataRowVersion.Current, false, null));
            this._commandCollection[9].Parameters.Add(new global::System.Data.OleDb.OleDbParameter("DIGITAL_SIGN", global::System.Data.OleDb.OleDbType.Binary, 2147483647, global::System.Data.ParameterDirection.Input, 0, 0, "DIGITAL_SIGN", global::System.Data.DataRowVersion.Current, false, null));
            this._commandCollection[9].Parameters.Add(new global::System.Data.OleDb.OleDbParameter("FILE_PATH", global::System.Data.OleDb.OleDbType.Char, 255, global::System.Data.ParameterDirection.Input, 0, 0, "FILE_PATH", global::System.Data.DataRowVersion.Current, false, null));
            this._commandCollection[9].Parameters.Add(new global::System.Data.OleDb.OleDbParameter("OLD_CITY", global::System.Data.OleDb.OleDbType.Char, 35, global::System.Data.ParameterDirection.Input, 0, 0, "OLD_CITY", global::System.Data.DataRowVersion.Current, false, null));
            this._commandCollection[9].Parameters.Add(new global::System.Data.OleDb.OleDbParameter("STATE_TAX", global::System.Data.OleDb.OleDbType.Char, 30, global::System.Data.ParameterDirection.Input, 0, 0, "STATE_TAX", global::System.Data.DataRowVersion.Current, false, null));
            this._commandCollection[9].Parameters.Add(new global::System.Data.OleDb.OleDbParameter("CI_LOGO", global::System.Data.OleDb.OleDbType.Binary, 2147483647, global::System.Data.ParameterDirection.Input, 0, 0, "CI_LOGO", global::System.Data.DataRowVersion.Current, false, null));
            // USE_CI_LOGO is a Boolean that always carries a value, since InsertQuery takes a
            // plain bool for it.
            this._commandCollection[9].Parameters.Add(new global::System.Data.OleDb.OleDbParameter("USE_CI_LOGO", global::System.Data.OleDb.OleDbType.Boolean, 1, global::System.Data.ParameterDirection.Input, 0, 0, "USE_CI_LOGO", global::System.Data.DataRowVersion.Current, false, null));
            this._commandCollection[10] = new global::System.Data.OleDb.OleDbCommand();
            this._commandCollection[10].Connection = this.Connection;
            // This query and those at indexes 11 to 18 and 23 never select DIGITAL_SIGN,
            // FILE_PATH, CI_LOGO or USE_CI_LOGO. Those columns stay DBNull in the rows they
            // return. Passing such a row to UpdateRow would write DBNull into DIGITAL_SIGN,
            // FILE_PATH and CI_LOGO. This query filters on ACCT alone, so temporary and permanent
            // rows come back together, whatever their VALID_UNTIL.
            this._commandCollection[10].CommandText = @"SELECT        AppEngineDb.DBA.SENDER.SENDER_ID, AppEngineDb.DBA.SENDER.COMP_ID, AppEngineDb.DBA.SENDER.COMP_NAME, AppEngineDb.DBA.SENDER.CONT_NAME, AppEngineDb.DBA.SENDER.DEPT_NAME, 
                         AppEngineDb.DBA.SENDER.ACCT, AppEngineDb.DBA.SENDER.ADR1, AppEngineDb.DBA.SENDER.ADR2, AppEngineDb.DBA.SENDER.CITY, AppEngineDb.DBA.SENDER.ST_CODE, AppEngineDb.DBA.SENDER.POST_CODE, 
                         AppEngineDb.DBA.SENDER.CNTY_CODE, AppEngineDb.DBA.SENDER.LOC_ID, AppEngineDb.DBA.SENDER.F_PHONE, AppEngineDb.DBA.SENDER.S_PHONE, AppEngineDb.DBA.SENDER.FAX, AppEngineDb.DBA.SENDER.SIGN, 
                         AppEngineDb.DBA.SENDER.IRS_EIN_NBR, AppEngineDb.DBA.SENDER.TRADE_NBR, AppEngineDb.DBA.SENDER.BNK_ACCT, AppEngineDb.DBA.SENDER.EMAIL, AppEngineDb.DBA.SENDER.GROUPNR, 
                         AppEngineDb.DBA.SENDER.USERID, AppEngineDb.DBA.SENDER.VISIBILITY, AppEngineDb.DBA.SENDER.SEND_MODIF, AppEngineDb.DBA.SENDER.TEMP_FLAG, AppEngineDb.DBA.SENDER.VALID_UNTIL, 
                         AppEngineDb.DBA.SENDER.OLD_CITY, AppEngineDb.DBA.SENDER.STATE_TAX, AppEngineDb.DBA.METER.METER, AppEngineDb.DBA.METER.DEF_FLAG, AppEngineDb.DBA.METER.IsAppointmentDeliveryAllowed, 
                         AppEngineDb.DBA.METER.IsPieceCountVerificationAllowed, AppEngineDb.DBA.METER.IsThirdPartyConsigneeAvailable, AppEngineDb.DBA.METER.IsGPR4CurrencyEnabled, 
                         AppEngineDb.DBA.METER.IsDomesticShippingAllowed, AppEngineDb.DBA.METER.IsDomesticFreightShippingAllowed, AppEngineDb.DBA.METER.IsFranchisee, AppEngineDb.DBA.METER.ADRindicator, 
                         AppEngineDb.DBA.METER.ADRreferenceNbr, AppEngineDb.DBA.METER.HIDDEN_FLAG, AppEngineDb.DBA.METER.IsCommodityPurposeEnabled, 
                         AppEngineDb.DBA.METER.ISS_Initiative_Enabled, AppEngineDb.DBA.METER.ISS_NSR_Initiative_Enabled, AppEngineDb.DBA.METER.IsSignatureRequiredAllowed, AppEngineDb.DBA.METER.RatingCurrency, 
                         AppEngineDb.DBA.METER.IsDeliverPTOAllowed, AppEngineDb.DBA.METER.IsSecIIBatteryEnabled, AppEngineDb.DBA.METER.IsETDf2aInitiativeEnabled, AppEngineDb.DBA.METER.IsGPR1_F8_PRODUCT_BRANDenabled, 
                         AppEngineDb.DBA.METER.IsGPR1_F9a_CENTRAL_EDITSenabled, AppEngineDb.DBA.METER.IsGPR1_F9b_CLEARANCE_LOCATIONSenabled, AppEngineDb.DBA.METER.IsGPR2_OFFERING_MASTERenabled, 
                         AppEngineDb.DBA.METER.IsGPR3_OFFERING_SVCOPTIONenabled, AppEngineDb.DBA.METER.IsGPR3_SVCOPTION_HALenabled, AppEngineDb.DBA.METER.IsCASCADE_PROHIBITSenabled, 
                         AppEngineDb.DBA.METER.IsGPR4_5_NewMarketEnabled, AppEngineDb.DBA.METER.IsCASCADE2_COMMODITY_CLASSIFICATIONenabled, AppEngineDb.DBA.METER.IsCASCADE2_DOC_COMMODITY_InitiativeEnabled, 
                         AppEngineDb.DBA.METER.IsCASCADE2_Find_Intl_Doc_Enabled, AppEngineDb.DBA.METER.IsCASCADE2_HS_SEARCH_InitiativeEnabled, AppEngineDb.DBA.METER.IsFreight_Booking_ChangesInit_Enabled
FROM            { oj AppEngineDb.DBA.SENDER LEFT OUTER JOIN
                         AppEngineDb.DBA.METER ON DBA.SENDER.ACCT = DBA.METER.ACCT }
WHERE        (AppEngineDb.DBA.SENDER.ACCT = ?)";
            this._commandCollection[10].CommandType = global::System.Data.CommandType.Text;
            this._commandCollection[10].Parameters.Add(new global::System.Data.OleDb.OleDbParameter("ACCT", global::System.Data.OleDb.OleDbType.Char, 9, global::System.Data.ParameterDirection.Input, 0, 0, "ACCT", global::System.Data.DataRowVersion.Current, false, null));
            this._commandCollection[11] = new global::System.Data.OleDb.OleDbCommand();
            this._commandCollection[11].Connection = this.Connection;
            // ACCT and VALID_UNTIL are tested but TEMP_FLAG is not. A temporary row whose
            // VALID_UNTIL equals the argument is returned along with the permanent ones.
            this._commandCollection[11].CommandText = @"SELECT        AppEngineDb.dba.SENDER.SENDER_ID, AppEngineDb.dba.SENDER.COMP_ID, AppEngineDb.dba.SENDER.COMP_NAME, AppEngineDb.dba.SENDER.CONT_NAME, AppEngineDb.dba.SENDER.DEPT_NAME, 
                         AppEngineDb.dba.SENDER.ACCT, AppEngineDb.dba.SENDER.ADR1, AppEngineDb.dba.SENDER.ADR2, AppEngineDb.dba.SENDER.CITY, AppEngineDb.dba.SENDER.ST_CODE, AppEngineDb.dba.SENDER.POST_CODE, 
                         AppEngineDb.dba.SENDER.CNTY_CODE, AppEngineDb.dba.SENDER.LOC_ID, AppEngineDb.dba.SENDER.F_PHONE, AppEngineDb.dba.SENDER.S_PHONE, AppEngineDb.dba.SENDER.FAX, AppEngineDb.dba.SENDER.SIGN, 
                         AppEngineDb.dba.SENDER.IRS_EIN_NBR, AppEngineDb.dba.SENDER.TRADE_NBR, AppEngineDb.dba.SENDER.BNK_ACCT, AppEngineDb.dba.SENDER.EMAIL, AppEngineDb.dba.SENDER.GROUPNR, 
                         AppEngineDb.dba.SENDER.USERID, AppEngineDb.dba.SENDER.VISIBILITY, AppEngineDb.dba.SENDER.SEND_MODIF, AppEngineDb.dba.SENDER.TEMP_FLAG, AppEngineDb.dba.SENDER.VALID_UNTIL, 
                         AppEngineDb.dba.SENDER.OLD_CITY, AppEngineDb.dba.SENDER.STATE_TAX, AppEngineDb.dba.METER.METER, AppEngineDb.dba.METER.DEF_FLAG, AppEngineDb.dba.METER.IsAppointmentDeliveryAllowed, 
                         AppEngineDb.dba.METER.IsPieceCountVerificationAllowed, AppEngineDb.dba.METER.IsThirdPartyConsigneeAvailable, AppEngineDb.dba.METER.IsGPR4CurrencyEnabled, AppEngineDb.dba.METER.IsDomesticShippingAllowed, 
                         AppEngineDb.dba.METER.IsDomesticFreightShippingAllowed, AppEngineDb.dba.METER.IsFranchisee, AppEngineDb.dba.METER.ADRindicator, AppEngineDb.dba.METER.ADRreferenceNbr, 
                         AppEngineDb.dba.METER.HIDDEN_FLAG, AppEngineDb.dba.METER.IsCommodityPurposeEnabled, AppEngineDb.dba.METER.ISS_Initiative_Enabled, AppEngineDb.dba.METER.ISS_NSR_Initiative_Enabled, 
                         AppEngineDb.dba.METER.IsSignatureRequiredAllowed, AppEngineDb.dba.METER.RatingCurrency, AppEngineDb.dba.METER.IsDeliverPTOAllowed, AppEngineDb.dba.METER.IsSecIIBatteryEnabled, 
                         AppEngineDb.dba.METER.IsETDf2aInitiativeEnabled, AppEngineDb.dba.METER.IsGPR1_F8_PRODUCT_BRANDenabled, AppEngineDb.dba.METER.IsGPR1_F9a_CENTRAL_EDITSenabled, 
                         AppEngineDb.dba.METER.IsGPR1_F9b_CLEARANCE_LOCATIONSenabled, AppEngineDb.dba.METER.IsGPR2_OFFERING_MASTERenabled, AppEngineDb.dba.METER.IsGPR3_OFFERING_SVCOPTIONenabled, 
                         AppEngineDb.dba.METER.IsGPR3_SVCOPTION_HALenabled, AppEngineDb.dba.METER.IsCASCADE_PROHIBITSenabled, AppEngineDb.dba.METER.IsGPR4_5_NewMarketEnabled, 
                         AppEngineDb.dba.METER.IsCASCADE2_COMMODITY_CLASSIFICATIONenabled, AppEngineDb.dba.METER.IsCASCADE2_DOC_COMMODITY_InitiativeEnabled, 
                         AppEngineDb.dba.METER.IsCASCADE2_HS_SEARCH_InitiativeEnabled, AppEngineDb.dba.METER.IsCASCADE2_Find_Intl_Doc_Enabled, AppEngineDb.dba.METER.IsFreight_Booking_ChangesInit_Enabled
FROM            { oj AppEngineDb.dba.SENDER LEFT OUTER JOIN
                         AppEngineDb.dba.METER ON DBA.SENDER.ACCT = DBA.METER.ACCT }
WHERE        (AppEngineDb.dba.SENDER.ACCT = ?) AND (AppEngineDb.dba.SENDER.VALID_UNTIL = ?)";
            this._commandCollection[11].CommandType = global::System.Data.CommandType.Text;
            this._commandCollection[11].Parameters.Add(new global::System.Data.OleDb.OleDbParameter("ACCT", global::System.Data.OleDb.OleDbType.Char, 9, global::System.Data.ParameterDirection.Input, 0, 0, "ACCT", global::System.Data.DataRowVersion.Current, false, null));
            this._commandCollection[11].Parameters.Add(new global::System.Data.OleDb.OleDbParameter("VALID_UNTIL", global::System.Data.OleDb.OleDbType.DBTimeStamp, 0, global::System.Data.ParameterDirection.Input, 0, 0, "VALID_UNTIL", global::System.Data.DataRowVersion.Current, false, null));
            this._commandCollection[12] = new global::System.Data.OleDb.OleDbCommand();
            this._commandCollection[12].Connection = this.Connection;
            // This filters on country, TEMP_FLAG '0' and the exact VALID_UNTIL, so temporary
            // senders of the same country are left out.
            this._commandCollection[12].CommandText = @"SELECT        AppEngineDb.DBA.SENDER.SENDER_ID, AppEngineDb.DBA.SENDER.COMP_ID, AppEngineDb.DBA.SENDER.COMP_NAME, AppEngineDb.DBA.SENDER.CONT_NAME, AppEngineDb.DBA.SENDER.DEPT_NAME, 
                         AppEngineDb.DBA.SENDER.ACCT, AppEngineDb.DBA.SENDER.ADR1, AppEngineDb.DBA.SENDER.ADR2, AppEngineDb.DBA.SENDER.CITY, AppEngineDb.DBA.SENDER.ST_CODE, AppEngineDb.DBA.SENDER.POST_CODE, 
                         AppEngineDb.DBA.SENDER.CNTY_CODE, AppEngineDb.DBA.SENDER.LOC_ID, AppEngineDb.DBA.SENDER.F_PHONE, AppEngineDb.DBA.SENDER.S_PHONE, AppEngineDb.DBA.SENDER.FAX, AppEngineDb.DBA.SENDER.SIGN, 
                         AppEngineDb.DBA.SENDER.IRS_EIN_NBR, AppEngineDb.DBA.SENDER.TRADE_NBR, AppEngineDb.DBA.SENDER.BNK_ACCT, AppEngineDb.DBA.SENDER.EMAIL, AppEngineDb.DBA.SENDER.GROUPNR, 
                         AppEngineDb.DBA.SENDER.USERID, AppEngineDb.DBA.SENDER.VISIBILITY, AppEngineDb.DBA.SENDER.SEND_MODIF, AppEngineDb.DBA.SENDER.TEMP_FLAG, AppEngineDb.DBA.SENDER.VALID_UNTIL, 
                         AppEngineDb.DBA.SENDER.OLD_CITY, AppEngineDb.DBA.SENDER.STATE_TAX, AppEngineDb.DBA.METER.METER, AppEngineDb.DBA.METER.DEF_FLAG, AppEngineDb.DBA.METER.IsAppointmentDeliveryAllowed, 
                         AppEngineDb.DBA.METER.IsPieceCountVerificationAllowed, AppEngineDb.DBA.METER.IsThirdPartyConsigneeAvailable, AppEngineDb.DBA.METER.IsGPR4CurrencyEnabled, 
                         AppEngineDb.DBA.METER.IsDomesticShippingAllowed, AppEngineDb.DBA.METER.IsDomesticFreightShippingAllowed, AppEngineDb.DBA.METER.IsFranchisee, AppEngineDb.DBA.METER.ADRindicator, 
                         AppEngineDb.DBA.METER.ADRreferenceNbr, AppEngineDb.DBA.METER.HIDDEN_FLAG, AppEngineDb.DBA.METER.IsCommodityPurposeEnabled, 
                         AppEngineDb.DBA.METER.ISS_Initiative_Enabled, AppEngineDb.DBA.METER.ISS_NSR_Initiative_Enabled, AppEngineDb.DBA.METER.IsSignatureRequiredAllowed, AppEngineDb.DBA.METER.RatingCurrency, 
                         AppEngineDb.DBA.METER.IsDeliverPTOAllowed, AppEngineDb.DBA.METER.IsSecIIBatteryEnabled, AppEngineDb.DBA.METER.IsETDf2aInitiativeEnabled, AppEngineDb.DBA.METER.IsGPR1_F8_PRODUCT_BRANDenabled, 
                         AppEngineDb.DBA.METER.IsGPR1_F9a_CENTRAL_EDITSenabled, AppEngineDb.DBA.METER.IsGPR1_F9b_CLEARANCE_LOCATIONSenabled, AppEngineDb.DBA.METER.IsGPR2_OFFERING_MASTERenabled, 
                         AppEngineDb.DBA.METER.IsGPR3_OFFERING_SVCOPTIONenabled, AppEngineDb.DBA.METER.IsGPR3_SVCOPTION_HALenabled, AppEngineDb.DBA.METER.IsCASCADE_PROHIBITSenabled, 
                         AppEngineDb.DBA.METER.IsGPR4_5_NewMarketEnabled, AppEngineDb.DBA.METER.IsCASCADE2_COMMODITY_CLASSIFICATIONenabled, AppEngineDb.DBA.METER.IsCASCADE2_DOC_COMMODITY_InitiativeEnabled, 
                         AppEngineDb.DBA.METER.IsCASCADE2_HS_SEARCH_InitiativeEnabled, AppEngineDb.DBA.METER.IsCASCADE2_Find_Intl_Doc_Enabled, AppEngineDb.DBA.METER.IsFreight_Booking_ChangesInit_Enabled
FROM            { oj AppEngineDb.DBA.SENDER LEFT OUTER JOIN
                         AppEngineDb.DBA.METER ON DBA.SENDER.ACCT = DBA.METER.ACCT }
WHERE        (AppEngineDb.DBA.SENDER.CNTY_CODE = ?) AND (AppEngineDb.DBA.SENDER.TEMP_FLAG = '0') AND (AppEngineDb.DBA.SENDER.VALID_UNTIL = ?)";
            this._commandCollection[12].CommandType = global::System.Data.CommandType.Text;
            // CNTY_CODE then VALID_UNTIL, in the order of their placeholders; the TEMP_FLAG test
            // is literal SQL and needs no parameter.
            this._commandCollection[12].Parameters.Add(new global::System.Data.OleDb.OleDbParameter("CNTY_CODE", global::System.Data.OleDb.OleDbType.Char, 2, global::System.Data.ParameterDirection.Input, 0, 0, "CNTY_CODE", global::System.Data.DataRowVersion.Current, false, null));
            this._commandCollection[12].Parameters.Add(new global::System.Data.OleDb.OleDbParameter("VALID_UNTIL", global::System.Data.OleDb.OleDbType.DBTimeStamp, 0, global::System.Data.ParameterDirection.Input, 0, 0, "VALID_UNTIL", global::System.Data.DataRowVersion.Current, false, null));
            this._commandCollection[13] = new global::System.Data.OleDb.OleDbCommand();
            this._commandCollection[13].Connection = this.Connection;
            // The parameters named "Country Code", "Account" and "Valid Until" are bound by
            // position like all others. This is the permanent-row filter of index 12 narrowed to
            // one account.
            this._commandCollection[13].CommandText = @"SELECT        AppEngineDb.DBA.SENDER.SENDER_ID, AppEngineDb.DBA.SENDER.COMP_ID, AppEngineDb.DBA.SENDER.COMP_NAME, AppEngineDb.DBA.SENDER.CONT_NAME, AppEngineDb.DBA.SENDER.DEPT_NAME, 
                         AppEngineDb.DBA.SENDER.ACCT, AppEngineDb.DBA.SENDER.ADR1, AppEngineDb.DBA.SENDER.ADR2, AppEngineDb.DBA.SENDER.CITY, AppEngineDb.DBA.SENDER.ST_CODE, AppEngineDb.DBA.SENDER.POST_CODE, 
                         AppEngineDb.DBA.SENDER.CNTY_CODE, AppEngineDb.DBA.SENDER.LOC_ID, AppEngineDb.DBA.SENDER.F_PHONE, AppEngineDb.DBA.SENDER.S_PHONE, AppEngineDb.DBA.SENDER.FAX, AppEngineDb.DBA.SENDER.SIGN, 
                         AppEngineDb.DBA.SENDER.IRS_EIN_NBR, AppEngineDb.DBA.SENDER.TRADE_NBR, AppEngineDb.DBA.SENDER.BNK_ACCT, AppEngineDb.DBA.SENDER.EMAIL, AppEngineDb.DBA.SENDER.GROUPNR, 
                         AppEngineDb.DBA.SENDER.USERID, AppEngineDb.DBA.SENDER.VISIBILITY, AppEngineDb.DBA.SENDER.SEND_MODIF, AppEngineDb.DBA.SENDER.TEMP_FLAG, AppEngineDb.DBA.SENDER.VALID_UNTIL, 
                         AppEngineDb.DBA.SENDER.OLD_CITY, AppEngineDb.DBA.SENDER.STATE_TAX, AppEngineDb.DBA.METER.METER, AppEngineDb.DBA.METER.DEF_FLAG, AppEngineDb.DBA.METER.IsAppointmentDeliveryAllowed, 
                         AppEngineDb.DBA.METER.IsPieceCountVerificationAllowed, AppEngineDb.DBA.METER.IsThirdPartyConsigneeAvailable, AppEngineDb.DBA.METER.IsGPR4CurrencyEnabled, 
                         AppEngineDb.DBA.METER.IsDomesticShippingAllowed, AppEngineDb.DBA.METER.IsDomesticFreightShippingAllowed, AppEngineDb.DBA.METER.IsFranchisee, AppEngineDb.DBA.METER.ADRindicator, 
                         AppEngineDb.DBA.METER.ADRreferenceNbr, AppEngineDb.DBA.METER.HIDDEN_FLAG, AppEngineDb.DBA.METER.IsCommodityPurposeEnabled, 
                         AppEngineDb.DBA.METER.ISS_Initiative_Enabled, AppEngineDb.DBA.METER.ISS_NSR_Initiative_Enabled, AppEngineDb.DBA.METER.IsSignatureRequiredAllowed, AppEngineDb.DBA.METER.RatingCurrency, 
                         AppEngineDb.DBA.METER.IsDeliverPTOAllowed, AppEngineDb.DBA.METER.IsSecIIBatteryEnabled, AppEngineDb.DBA.METER.IsETDf2aInitiativeEnabled, AppEngineDb.DBA.METER.IsGPR1_F8_PRODUCT_BRANDenabled, 
                         AppEngineDb.DBA.METER.IsGPR1_F9a_CENTRAL_EDITSenabled, AppEngineDb.DBA.METER.IsGPR1_F9b_CLEARANCE_LOCATIONSenabled, AppEngineDb.DBA.METER.IsGPR2_OFFERING_MASTERenabled, 
                         AppEngineDb.DBA.METER.IsGPR3_OFFERING_SVCOPTIONenabled, AppEngineDb.DBA.METER.IsGPR3_SVCOPTION_HALenabled, AppEngineDb.DBA.METER.IsCASCADE_PROHIBITSenabled, 
                         AppEngineDb.DBA.METER.IsGPR4_5_NewMarketEnabled, AppEngineDb.DBA.METER.IsCASCADE2_COMMODITY_CLASSIFICATIONenabled, AppEngineDb.DBA.METER.IsCASCADE2_DOC_COMMODITY_InitiativeEnabled, 
                         AppEngineDb.DBA.METER.IsCASCADE2_HS_SEARCH_InitiativeEnabled, AppEngineDb.DBA.METER.IsCASCADE2_Find_Intl_Doc_Enabled, AppEngineDb.DBA.METER.IsFreight_Booking_ChangesInit_Enabled
FROM            { oj AppEngineDb.DBA.SENDER LEFT OUTER JOIN
                         AppEngineDb.DBA.METER ON DBA.SENDER.ACCT = DBA.METER.ACCT }
WHERE        (DBA.SENDER.CNTY_CODE = ?) AND (DBA.SENDER.ACCT = ?) AND (DBA.SENDER.TEMP_FLAG = '0') AND (DBA.SENDER.VALID_UNTIL = ?)";
            this._commandCollection[13].CommandType = global::System.Data.CommandType.Text;
            // Country Code and Account are VarChar here, while the neighboring list commands bind
            // the same columns as Char; ListByCountryAndAccount sets them at indexes 0 and 1.
            this._commandCollection[13].Parameters.Add(new global::System.Data.OleDb.OleDbParameter("Country Code", global::System.Data.OleDb.OleDbType.VarChar, 2, global::System.Data.ParameterDirection.Input, 0, 0, "CNTY_CODE", global::System.Data.DataRowVersion.Current, false, null));
            this._commandCollection[13].Parameters.Add(new global::System.Data.OleDb.OleDbParameter("Account", global::System.Data.OleDb.OleDbType.VarChar, 9, global::System.Data.ParameterDirection.Input, 0, 0, "ACCT", global::System.Data.DataRowVersion.Current, false, null));
            // Valid Until declares size 8, where the other date parameters use 0 or 1024;
            // ListByCountryAndAccount assigns it at index 2.
            this._commandCollection[13].Parameters.Add(new global::System.Data.OleDb.OleDbParameter("Valid Until", global::System.Data.OleDb.OleDbType.DBTimeStamp, 8, global::System.Data.ParameterDirection.Input, 0, 0, "VALID_UNTIL", global::System.Data.DataRowVersion.Current, false, null));
            this._commandCollection[14] = new global::System.Data.OleDb.OleDbCommand();
            this._commandCollection[14].Connection = this.Connection;
            // Visibility rule shared with indexes 17, 21 and 22. A row with VISIBILITY 'A' is
            // always returned. A 'G' row is returned only when its GROUPNR equals the group
            // argument, and a 'U' row only when its USERID equals the user argument. A row with
            // any other VISIBILITY, or none, is never returned. For example, with group 3 and user
            // "JS", a 'G' row of group 3 and a 'U' row of user "JS" both come back, while a 'G'
            // row of group 4 does not. This query alone writes the join without the {oj } escape
            // used by its siblings.
            this._commandCollection[14].CommandText = @"SELECT        AppEngineDb.DBA.SENDER.SENDER_ID, AppEngineDb.DBA.SENDER.COMP_ID, AppEngineDb.DBA.SENDER.COMP_NAME, AppEngineDb.DBA.SENDER.CONT_NAME, AppEngineDb.DBA.SENDER.DEPT_NAME, 
                         AppEngineDb.DBA.SENDER.ACCT, AppEngineDb.DBA.SENDER.ADR1, AppEngineDb.DBA.SENDER.ADR2, AppEngineDb.DBA.SENDER.CITY, AppEngineDb.DBA.SENDER.ST_CODE, AppEngineDb.DBA.SENDER.POST_CODE, 
                         AppEngineDb.DBA.SENDER.CNTY_CODE, AppEngineDb.DBA.SENDER.LOC_ID, AppEngineDb.DBA.SENDER.F_PHONE, AppEngineDb.DBA.SENDER.S_PHONE, AppEngineDb.DBA.SENDER.FAX, AppEngineDb.DBA.SENDER.SIGN, 
                         AppEngineDb.DBA.SENDER.IRS_EIN_NBR, AppEngineDb.DBA.SENDER.TRADE_NBR, AppEngineDb.DBA.SENDER.BNK_ACCT, AppEngineDb.DBA.SENDER.EMAIL, AppEngineDb.DBA.SENDER.GROUPNR, 
                         AppEngineDb.DBA.SENDER.USERID, AppEngineDb.DBA.SENDER.VISIBILITY, AppEngineDb.DBA.SENDER.SEND_MODIF, AppEngineDb.DBA.SENDER.TEMP_FLAG, AppEngineDb.DBA.SENDER.VALID_UNTIL, 
                         AppEngineDb.DBA.SENDER.OLD_CITY, AppEngineDb.DBA.SENDER.STATE_TAX, AppEngineDb.DBA.METER.METER, AppEngineDb.DBA.METER.DEF_FLAG, AppEngineDb.DBA.METER.IsAppointmentDeliveryAllowed, 
                         AppEngineDb.DBA.METER.IsPieceCountVerificationAllowed, AppEngineDb.DBA.METER.IsThirdPartyConsigneeAvailable, AppEngineDb.DBA.METER.IsGPR4CurrencyEnabled, 
                         AppEngineDb.DBA.METER.IsDomesticShippingAllowed, AppEngineDb.DBA.METER.IsDomesticFreightShippingAllowed, AppEngineDb.DBA.METER.IsFranchisee, AppEngineDb.DBA.METER.ADRindicator, 
                         AppEngineDb.DBA.METER.ADRreferenceNbr, AppEngineDb.DBA.METER.HIDDEN_FLAG, AppEngineDb.DBA.METER.IsCommodityPurposeEnabled, 
                         AppEngineDb.DBA.METER.ISS_Initiative_Enabled, AppEngineDb.DBA.METER.ISS_NSR_Initiative_Enabled, AppEngineDb.DBA.METER.IsSignatureRequiredAllowed, AppEngineDb.DBA.METER.RatingCurrency, 
                         AppEngineDb.DBA.METER.IsDeliverPTOAllowed, AppEngineDb.DBA.METER.IsSecIIBatteryEnabled, AppEngineDb.DBA.METER.IsETDf2aInitiativeEnabled, AppEngineDb.DBA.METER.IsGPR1_F8_PRODUCT_BRANDenabled, 
                         AppEngineDb.DBA.METER.IsGPR1_F9a_CENTRAL_EDITSenabled, AppEngineDb.DBA.METER.IsGPR1_F9b_CLEARANCE_LOCATIONSenabled, AppEngineDb.DBA.METER.IsGPR2_OFFERING_MASTERenabled, 
                         AppEngineDb.DBA.METER.IsGPR3_OFFERING_SVCOPTIONenabled, AppEngineDb.DBA.METER.IsGPR3_SVCOPTION_HALenabled, AppEngineDb.DBA.METER.IsCASCADE_PROHIBITSenabled, 
                         AppEngineDb.DBA.METER.IsGPR4_5_NewMarketEnabled, AppEngineDb.DBA.METER.IsCASCADE2_COMMODITY_CLASSIFICATIONenabled, AppEngineDb.DBA.METER.IsCASCADE2_DOC_COMMODITY_InitiativeEnabled, 
                         AppEngineDb.DBA.METER.IsCASCADE2_HS_SEARCH_InitiativeEnabled, AppEngineDb.DBA.METER.IsCASCADE2_Find_Intl_Doc_Enabled, AppEngineDb.DBA.METER.IsFreight_Booking_ChangesInit_Enabled
FROM            AppEngineDb.DBA.SENDER LEFT OUTER JOIN
                         AppEngineDb.DBA.METER ON DBA.SENDER.ACCT = DBA.METER.ACCT 
WHERE        (AppEngineDb.DBA.SENDER.CNTY_CODE = ?) AND (AppEngineDb.DBA.SENDER.ACCT = ?) AND (AppEngineDb.DBA.SENDER.TEMP_FLAG = '0') AND (AppEngineDb.DBA.SENDER.VALID_UNTIL = ?) 
AND
                      (
                      (VISIBILITY = 'A')
                      OR( (VISIBILITY = 'G')  AND (GROUPNR = ?) )
                      OR( (VISIBILITY = 'U')  AND (USERID = ?))
                      )";
            this._commandCollection[14].CommandType = global::System.Data.CommandType.Text;
            // Five parameters in placeholder order: country, account, date, group, user.
            // ListByCountryAndAccountAndVisibility assigns them at indexes 0 to 4, and each null
            // it receives becomes DBNull.
            this._commandCollection[14].Parameters.Add(new global::System.Data.OleDb.OleDbParameter("CNTY_CODE", global::System.Data.OleDb.OleDbType.Char, 2, global::System.Data.ParameterDirection.Input, 0, 0, "CNTY_CODE", global::System.Data.DataRowVersion.Current, false, null));
            this._commandCollection[14].Parameters.Add(new global::System.Data.OleDb.OleDbParameter("ACCT", global::System.Data.OleDb.OleDbType.Char, 9, global::System.Data.ParameterDirection.Input, 0, 0, "ACCT", global::System.Data.DataRowVersion.Current, false, null));
            this._commandCollection[14].Parameters.Add(new global::System.Data.OleDb.OleDbParameter("VALID_UNTIL", global::System.Data.OleDb.OleDbType.DBTimeStamp, 0, global::System.Data.ParameterDirection.Input, 0, 0, "VALID_UNTIL", global::System.Data.DataRowVersion.Current, false, null));
            this._commandCollection[14].Parameters.Add(new global::System.Data.OleDb.OleDbParameter("GROUPNR", global::System.Data.OleDb.OleDbType.Numeric, 0, global::System.Data.ParameterDirection.Input, 2, 0, "GROUPNR", global::System.Data.DataRowVersion.Current, false, null));
            this._commandCollection[14].Parameters.Add(new global::System.Data.OleDb.OleDbParameter("USERID", global::System.Data.OleDb.OleDbType.Char, 10, global::System.Data.ParameterDirection.Input, 0, 0, "USERID", global::System.Data.DataRowVersion.Current, false, null));
            this._commandCollection[15] = new global::System.Data.OleDb.OleDbCommand();
            this._commandCollection[15].Connection = this.Connection;
            // COMP_ID goes to LIKE unchanged, so the caller supplies any wildcard. For example,
            // "ABC%" matches every COMP_ID that starts with ABC. Without a wildcard this behaves
            // as an exact match.
            this._commandCollection[15].CommandText = @"SELECT        AppEngineDb.dba.SENDER.SENDER_ID, AppEngineDb.dba.SENDER.COMP_ID, AppEngineDb.dba.SENDER.COMP_NAME, AppEngineDb.dba.SENDER.CONT_NAME, AppEngineDb.dba.SENDER.DEPT_NAME, 
                         AppEngineDb.dba.SENDER.ACCT, AppEngineDb.dba.SENDER.ADR1, AppEngineDb.dba.SENDER.ADR2, AppEngineDb.dba.SENDER.CITY, AppEngineDb.dba.SENDER.ST_CODE, AppEngineDb.dba.SENDER.POST_CODE, 
                         AppEngineDb.dba.SENDER.CNTY_CODE, AppEngineDb.dba.SENDER.LOC_ID, AppEngineDb.dba.SENDER.F_PHONE, AppEngineDb.dba.SENDER.S_PHONE, AppEngineDb.dba.SENDER.FAX, AppEngineDb.dba.SENDER.SIGN, 
                         AppEngineDb.dba.SENDER.IRS_EIN_NBR, AppEngineDb.dba.SENDER.TRADE_NBR, AppEngineDb.dba.SENDER.BNK_ACCT, AppEngineDb.dba.SENDER.EMAIL, AppEngineDb.dba.SENDER.GROUPNR, 
                         AppEngineDb.dba.SENDER.USERID, AppEngineDb.dba.SENDER.VISIBILITY, AppEngineDb.dba.SENDER.SEND_MODIF, AppEngineDb.dba.SENDER.TEMP_FLAG, AppEngineDb.dba.SENDER.VALID_UNTIL, 
                         AppEngineDb.dba.SENDER.OLD_CITY, AppEngineDb.dba.SENDER.STATE_TAX, AppEngineDb.dba.METER.METER, AppEngineDb.dba.METER.DEF_FLAG, AppEngineDb.dba.METER.IsAppointmentDeliveryAllowed, 
                         AppEngineDb.dba.METER.IsPieceCountVerificationAllowed, AppEngineDb.dba.METER.IsThirdPartyConsigneeAvailable, AppEngineDb.dba.METER.IsGPR4CurrencyEnabled, AppEngineDb.dba.METER.IsDomesticShippingAllowed, 
                         AppEngineDb.dba.METER.IsDomesticFreightShippingAllowed, AppEngineDb.dba.METER.IsFranchisee, AppEngineDb.dba.METER.ADRindicator, AppEngineDb.dba.METER.ADRreferenceNbr, 
                         AppEngineDb.dba.METER.HIDDEN_FLAG, AppEngineDb.dba.METER.IsCommodityPurposeEnabled, AppEngineDb.dba.METER.ISS_Initiative_Enabled, AppEngineDb.dba.METER.ISS_NSR_Initiative_Enabled, 
                         AppEngineDb.dba.METER.IsSignatureRequiredAllowed, AppEngineDb.dba.METER.RatingCurrency, AppEngineDb.dba.METER.IsDeliverPTOAllowed, AppEngineDb.dba.METER.IsSecIIBatteryEnabled, 
                         AppEngineDb.dba.METER.IsETDf2aInitiativeEnabled, AppEngineDb.dba.METER.IsGPR1_F8_PRODUCT_BRANDenabled, AppEngineDb.dba.METER.IsGPR1_F9a_CENTRAL_EDITSenabled, 
                         AppEngineDb.dba.METER.IsGPR1_F9b_CLEARANCE_LOCATIONSenabled, AppEngineDb.dba.METER.IsGPR2_OFFERING_MASTERenabled, AppEngineDb.dba.METER.IsGPR3_OFFERING_SVCOPTIONenabled, 
                         AppEngineDb.dba.METER.IsGPR3_SVCOPTION_HALenabled, AppEngineDb.dba.METER.IsCASCADE_PROHIBITSenabled, AppEngineDb.dba.METER.IsGPR4_5_NewMarketEnabled, 
                         AppEngineDb.dba.METER.IsCASCADE2_COMMODITY_CLASSIFICATIONenabled, AppEngineDb.dba.METER.IsCASCADE2_DOC_COMMODITY_InitiativeEnabled, 
                         AppEngineDb.dba.METER.IsCASCADE2_HS_SEARCH_InitiativeEnabled, AppEngineDb.dba.METER.IsCASCADE2_Find_Intl_Doc_Enabled, AppEngineDb.dba.METER.IsFreight_Booking_ChangesInit_Enabled
FROM            { oj AppEngineDb.dba.SENDER LEFT OUTER JOIN
                         AppEngineDb.dba.METER ON DBA.SENDER.ACCT = DBA.METER.ACCT }
WHERE        (AppEngineDb.dba.SENDER.TEMP_FLAG = '0') AND (AppEngineDb.dba.SENDER.VALID_UNTIL = ?) AND (AppEngineDb.dba.SENDER.COMP_ID LIKE ?)";
            this._commandCollection[15].CommandType = global::System.Data.CommandType.Text;
            this._commandCollection[15].Parameters.Add(new global::System.Data.OleDb.OleDbParameter("VALID_UNTIL", global::System.Data.OleDb.OleDbType.DBTimeStamp, 0, global::System.Data.ParameterDirection.Input, 0, 0, "VALID_UNTIL", global::System.Data.DataRowVersion.Current, false, null));
            this._commandCollection[15].Parameters.Add(new global::System.Data.OleDb.OleDbParameter("COMP_ID", global::System.Data.OleDb.OleDbType.Char, 20, global::System.Data.ParameterDirection.Input, 0, 0, "COMP_ID", global::System.Data.DataRowVersion.Current, false, null));
            this._commandCollection[16] = new global::System.Data.OleDb.OleDbCommand();
            this._commandCollection[16].Connection = this.Connection;
            // Both sides are converted to integer, so the match is on numeric value rather than on
            // text. A stored METER of "000123456" matches the argument "123456". Meter_Number must
            // be text the database can convert to an integer. The WHERE clause tests a METER
            // column, so senders whose account has no METER row are never returned, even though
            // the join is outer. Nothing filters on TEMP_FLAG or VALID_UNTIL.
            this._commandCollection[16].CommandText = @"SELECT        AppEngineDb.dba.SENDER.SENDER_ID, AppEngineDb.dba.SENDER.COMP_ID, AppEngineDb.dba.SENDER.COMP_NAME, AppEngineDb.dba.SENDER.CONT_NAME, AppEngineDb.dba.SENDER.DEPT_NAME, 
                         AppEngineDb.dba.SENDER.ACCT, AppEngineDb.dba.SENDER.ADR1, AppEngineDb.dba.SENDER.ADR2, AppEngineDb.dba.SENDER.CITY, AppEngineDb.dba.SENDER.ST_CODE, AppEngineDb.dba.SENDER.POST_CODE, 
                         AppEngineDb.dba.SENDER.CNTY_CODE, AppEngineDb.dba.SENDER.LOC_ID, AppEngineDb.dba.SENDER.F_PHONE, AppEngineDb.dba.SENDER.S_PHONE, AppEngineDb.dba.SENDER.FAX, AppEngineDb.dba.SENDER.SIGN, 
                         AppEngineDb.dba.SENDER.IRS_EIN_NBR, AppEngineDb.dba.SENDER.TRADE_NBR, AppEngineDb.dba.SENDER.BNK_ACCT, AppEngineDb.dba.SENDER.EMAIL, AppEngineDb.dba.SENDER.GROUPNR, 
                         AppEngineDb.dba.SENDER.USERID, AppEngineDb.dba.SENDER.VISIBILITY, AppEngineDb.dba.SENDER.SEND_MODIF, AppEngineDb.dba.SENDER.TEMP_FLAG, AppEngineDb.dba.SENDER.VALID_UNTIL, 
                         AppEngineDb.dba.SENDER.OLD_CITY, AppEngineDb.dba.SENDER.STATE_TAX, AppEngineDb.dba.METER.METER, AppEngineDb.dba.METER.DEF_FLAG, AppEngineDb.dba.METER.IsAppointmentDeliveryAllowed, 
                         AppEngineDb.dba.METER.IsPieceCountVerificationAllowed, AppEngineDb.dba.METER.IsThirdPartyConsigneeAvailable, AppEngineDb.dba.METER.IsGPR4CurrencyEnabled, AppEngineDb.dba.METER.IsDomesticShippingAllowed, 
                         AppEngineDb.dba.METER.IsDomesticFreightShippingAllowed, AppEngineDb.dba.METER.IsFranchisee, AppEngineDb.dba.METER.ADRindicator, AppEngineDb.dba.METER.ADRreferenceNbr, 
                         AppEngineDb.dba.METER.HIDDEN_FLAG, AppEngineDb.dba.METER.IsCommodityPurposeEnabled, AppEngineDb.dba.METER.ISS_Initiative_Enabled, AppEngineDb.dba.METER.ISS_NSR_Initiative_Enabled, 
                         AppEngineDb.dba.METER.IsSignatureRequiredAllowed, AppEngineDb.dba.METER.RatingCurrency, AppEngineDb.dba.METER.IsDeliverPTOAllowed, AppEngineDb.dba.METER.IsSecIIBatteryEnabled, 
                         AppEngineDb.dba.METER.IsETDf2aInitiativeEnabled, AppEngineDb.dba.METER.IsGPR1_F8_PRODUCT_BRANDenabled, AppEngineDb.dba.METER.IsGPR1_F9a_CENTRAL_EDITSenabled, 
                         AppEngineDb.dba.METER.IsGPR1_F9b_CLEARANCE_LOCATIONSenabled, AppEngineDb.dba.METER.IsGPR2_OFFERING_MASTERenabled, AppEngineDb.dba.METER.IsGPR3_OFFERING_SVCOPTIONenabled, 
                         AppEngineDb.dba.METER.IsGPR3_SVCOPTION_HALenabled, AppEngineDb.dba.METER.IsCASCADE_PROHIBITSenabled, AppEngineDb.dba.METER.IsGPR4_5_NewMarketEnabled, 
                         AppEngineDb.dba.METER.IsCASCADE2_COMMODITY_CLASSIFICATIONenabled, AppEngineDb.dba.METER.IsCASCADE2_DOC_COMMODITY_InitiativeEnabled, 
                         AppEngineDb.dba.METER.IsCASCADE2_HS_SEARCH_InitiativeEnabled, AppEngineDb.dba.METER.IsCASCADE2_Find_Intl_Doc_Enabled, AppEngineDb.dba.METER.IsFreight_Booking_ChangesInit_Enabled
FROM            { oj AppEngineDb.dba.SENDER LEFT OUTER JOIN
                         AppEngineDb.dba.METER ON DBA.SENDER.ACCT = DBA.METER.ACCT }
WHERE        (CONVERT(""integer"", AppEngineDb.dba.METER.METER) = CONVERT(""integer"", ?))";
            this._commandCollection[16].CommandType = global::System.Data.CommandType.Text;
            // The meter number goes out as VarChar of length 9 and is converted to integer only in
            // the database, so nothing parses it in .NET before the query runs and a value the
            // database cannot convert fails there.
            this._commandCollection[16].Parameters.Add(new global::System.Data.OleDb.OleDbParameter("Meter Number", global::System.Data.OleDb.OleDbType.VarChar, 9, global::System.Data.ParameterDirection.Input, 0, 0, "METER", global::System.Data.DataRowVersion.Current, false, null));
            this._commandCollection[17] = new global::System.Data.OleDb.OleDbCommand();
            this._commandCollection[17].Connection = this.Connection;
            // This applies the visibility rule without a country or account filter, to permanent
            // rows only: TEMP_FLAG '0' and the given VALID_UNTIL. The parameter order is date,
            // group, user.
            this._commandCollection[17].CommandText = @"SELECT        AppEngineDb.DBA.SENDER.SENDER_ID, AppEngineDb.DBA.SENDER.COMP_ID, AppEngineDb.DBA.SENDER.COMP_NAME, AppEngineDb.DBA.SENDER.CONT_NAME, AppEngineDb.DBA.SENDER.DEPT_NAME, 
                         AppEngineDb.DBA.SENDER.ACCT, AppEngineDb.DBA.SENDER.ADR1, AppEngineDb.DBA.SENDER.ADR2, AppEngineDb.DBA.SENDER.CITY, AppEngineDb.DBA.SENDER.ST_CODE, AppEngineDb.DBA.SENDER.POST_CODE, 
                         AppEngineDb.DBA.SENDER.CNTY_CODE, AppEngineDb.DBA.SENDER.LOC_ID, AppEngineDb.DBA.SENDER.F_PHONE, AppEngineDb.DBA.SENDER.S_PHONE, AppEngineDb.DBA.SENDER.FAX, AppEngineDb.DBA.SENDER.SIGN, 
                         AppEngineDb.DBA.SENDER.IRS_EIN_NBR, AppEngineDb.DBA.SENDER.TRADE_NBR, AppEngineDb.DBA.SENDER.BNK_ACCT, AppEngineDb.DBA.SENDER.EMAIL, AppEngineDb.DBA.SENDER.GROUPNR, 
                         AppEngineDb.DBA.SENDER.USERID, AppEngineDb.DBA.SENDER.VISIBILITY, AppEngineDb.DBA.SENDER.SEND_MODIF, AppEngineDb.DBA.SENDER.TEMP_FLAG, AppEngineDb.DBA.SENDER.VALID_UNTIL, 
                         AppEngineDb.DBA.SENDER.OLD_CITY, AppEngineDb.DBA.SENDER.STATE_TAX, AppEngineDb.DBA.METER.METER, AppEngineDb.DBA.METER.DEF_FLAG, AppEngineDb.DBA.METER.IsAppointmentDeliveryAllowed, 
                         AppEngineDb.DBA.METER.IsPieceCountVerificationAllowed, AppEngineDb.DBA.METER.IsThirdPartyConsigneeAvailable, AppEngineDb.DBA.METER.IsGPR4CurrencyEnabled, 
                         AppEngineDb.DBA.METER.IsDomesticShippingAllowed, AppEngineDb.DBA.METER.IsDomesticFreightShippingAllowed, AppEngineDb.DBA.METER.IsFranchisee, AppEngineDb.DBA.METER.ADRindicator, 
                         AppEngineDb.DBA.METER.ADRreferenceNbr, AppEngineDb.DBA.METER.HIDDEN_FLAG, AppEngineDb.DBA.METER.IsCommodityPurposeEnabled, 
                         AppEngineDb.DBA.METER.ISS_Initiative_Enabled, AppEngineDb.DBA.METER.ISS_NSR_Initiative_Enabled, AppEngineDb.DBA.METER.IsSignatureRequiredAllowed, AppEngineDb.DBA.METER.RatingCurrency, 
                         AppEngineDb.DBA.METER.IsDeliverPTOAllowed, AppEngineDb.DBA.METER.IsSecIIBatteryEnabled, AppEngineDb.DBA.METER.IsETDf2aInitiativeEnabled, AppEngineDb.DBA.METER.IsGPR1_F8_PRODUCT_BRANDenabled, 
                         AppEngineDb.DBA.METER.IsGPR1_F9a_CENTRAL_EDITSenabled, AppEngineDb.DBA.METER.IsGPR1_F9b_CLEARANCE_LOCATIONSenabled, AppEngineDb.DBA.METER.IsGPR2_OFFERING_MASTERenabled, 
                         AppEngineDb.DBA.METER.IsGPR3_OFFERING_SVCOPTIONenabled, AppEngineDb.DBA.METER.IsGPR3_SVCOPTION_HALenabled, AppEngineDb.DBA.METER.IsCASCADE_PROHIBITSenabled, 
                         AppEngineDb.DBA.METER.IsGPR4_5_NewMarketEnabled, AppEngineDb.DBA.METER.IsCASCADE2_COMMODITY_CLASSIFICATIONenabled, AppEngineDb.DBA.METER.IsCASCADE2_DOC_COMMODITY_InitiativeEnabled, 
                         AppEngineDb.DBA.METER.IsCASCADE2_HS_SEARCH_InitiativeEnabled, AppEngineDb.DBA.METER.IsCASCADE2_Find_Intl_Doc_Enabled,
AppEngineDb.DBA.METER.IsFreight_Booking_ChangesInit_Enabled
FROM            { oj AppEngineDb.DBA.SENDER LEFT OUTER JOIN
                         AppEngineDb.DBA.METER ON DBA.SENDER.ACCT = DBA.METER.ACCT }
WHERE        (AppEngineDb.DBA.SENDER.TEMP_FLAG = '0') AND (AppEngineDb.DBA.SENDER.VALID_UNTIL = ?)                  AND
                      (
                      (VISIBILITY = 'A')
                      OR( (VISIBILITY = 'G')  AND (GROUPNR = ?) )
                      OR( (VISIBILITY = 'U')  AND (USERID = ?))
                      )";
            this._commandCollection[17].CommandType = global::System.Data.CommandType.Text;
            this._commandCollection[17].Parameters.Add(new global::System.Data.OleDb.OleDbParameter("VALID_UNTIL", global::System.Data.OleDb.OleDbType.DBTimeStamp, 0, global::System.Data.ParameterDirection.Input, 0, 0, "VALID_UNTIL", global::System.Data.DataRowVersion.Current, false, null));
            this._commandCollection[17].Parameters.Add(new global::System.Data.OleDb.OleDbParameter("GROUPNR", global::System.Data.OleDb.OleDbType.Numeric, 0, global::System.Data.ParameterDirection.Input, 2, 0, "GROUPNR", global::System.Data.DataRowVersion.Current, false, null));
            this._commandCollection[17].Parameters.Add(new global::System.Data.OleDb.OleDbParameter("USERID", global::System.Data.OleDb.OleDbType.Char, 10, global::System.Data.ParameterDirection.Input, 0, 0, "USERID", global::System.Data.DataRowVersion.Current, false, null));
            this._commandCollection[18] = new global::System.Data.OleDb.OleDbCommand();
            this._commandCollection[18].Connection = this.Connection;
            // CNTY_CODE is the only filter: temporary and permanent rows, any VALID_UNTIL. The
            // single parameter is a Variant with no source column, and the value travels exactly
            // as the caller passes it.
            this._commandCollection[18].CommandText = @"SELECT        AppEngineDb.DBA.SENDER.SENDER_ID, AppEngineDb.DBA.SENDER.COMP_ID, AppEngineDb.DBA.SENDER.COMP_NAME, AppEngineDb.DBA.SENDER.CONT_NAME, AppEngineDb.DBA.SENDER.DEPT_NAME, 
                         AppEngineDb.DBA.SENDER.ACCT, AppEngineDb.DBA.SENDER.ADR1, AppEngineDb.DBA.SENDER.ADR2, AppEngineDb.DBA.SENDER.CITY, AppEngineDb.DBA.SENDER.ST_CODE, AppEngineDb.DBA.SENDER.POST_CODE, 
                         AppEngineDb.DBA.SENDER.CNTY_CODE, AppEngineDb.DBA.SENDER.LOC_ID, AppEngineDb.DBA.SENDER.F_PHONE, AppEngineDb.DBA.SENDER.S_PHONE, AppEngineDb.DBA.SENDER.FAX, AppEngineDb.DBA.SENDER.SIGN, 
                         AppEngineDb.DBA.SENDER.IRS_EIN_NBR, AppEngineDb.DBA.SENDER.TRADE_NBR, AppEngineDb.DBA.SENDER.BNK_ACCT, AppEngineDb.DBA.SENDER.EMAIL, AppEngineDb.DBA.SENDER.GROUPNR, 
                         AppEngineDb.DBA.SENDER.USERID, AppEngineDb.DBA.SENDER.VISIBILITY, AppEngineDb.DBA.SENDER.SEND_MODIF, AppEngineDb.DBA.SENDER.TEMP_FLAG, AppEngineDb.DBA.SENDER.VALID_UNTIL, 
                         AppEngineDb.DBA.SENDER.OLD_CITY, AppEngineDb.DBA.SENDER.STATE_TAX, AppEngineDb.DBA.METER.METER, AppEngineDb.DBA.METER.DEF_FLAG, AppEngineDb.DBA.METER.IsAppointmentDeliveryAllowed, 
                         AppEngineDb.DBA.METER.IsPieceCountVerificationAllowed, AppEngineDb.DBA.METER.IsThirdPartyConsigneeAvailable, AppEngineDb.DBA.METER.IsGPR4CurrencyEnabled, 
                         AppEngineDb.DBA.METER.IsDomesticShippingAllowed, AppEngineDb.DBA.METER.IsDomesticFreightShippingAllowed, AppEngineDb.DBA.METER.IsFranchisee, AppEngineDb.DBA.METER.ADRindicator, 
                         AppEngineDb.DBA.METER.ADRreferenceNbr, AppEngineDb.DBA.METER.HIDDEN_FLAG, AppEngineDb.DBA.METER.IsCommodityPurposeEnabled, 
                         AppEngineDb.DBA.METER.ISS_Initiative_Enabled, AppEngineDb.DBA.METER.ISS_NSR_Initiative_Enabled, AppEngineDb.DBA.METER.IsSignatureRequiredAllowed, AppEngineDb.DBA.METER.RatingCurrency, 
                         AppEngineDb.DBA.METER.IsDeliverPTOAllowed, AppEngineDb.DBA.METER.IsSecIIBatteryEnabled, AppEngineDb.DBA.METER.IsETDf2aInitiativeEnabled, AppEngineDb.DBA.METER.IsGPR1_F8_PRODUCT_BRANDenabled, 
                         AppEngineDb.DBA.METER.IsGPR1_F9a_CENTRAL_EDITSenabled, AppEngineDb.DBA.METER.IsGPR1_F9b_CLEARANCE_LOCATIONSenabled, AppEngineDb.DBA.METER.IsGPR2_OFFERING_MASTERenabled, 
                         AppEngineDb.DBA.METER.IsGPR3_OFFERING_SVCOPTIONenabled, AppEngineDb.DBA.METER.IsGPR3_SVCOPTION_HALenabled, AppEngineDb.DBA.METER.IsCASCADE_PROHIBITSenabled, 
                         AppEngineDb.DBA.METER.IsGPR4_5_NewMarketEnabled, AppEngineDb.DBA.METER.IsCASCADE2_COMMODITY_CLASSIFICATIONenabled, AppEngineDb.DBA.METER.IsCASCADE2_DOC_COMMODITY_InitiativeEnabled, 
                         AppEngineDb.DBA.METER.IsCASCADE2_HS_SEARCH_InitiativeEnabled, AppEngineDb.DBA.METER.IsCASCADE2_Find_Intl_Doc_Enabled,
AppEngineDb.DBA.METER.IsFreight_Booking_ChangesInit_Enabled
FROM            { oj AppEngineDb.DBA.SENDER LEFT OUTER JOIN
                         AppEngineDb.DBA.METER ON DBA.SENDER.ACCT = DBA.METER.ACCT }
WHERE        (DBA.SENDER.CNTY_CODE = ?)";
            this._commandCollection[18].CommandType = global::System.Data.CommandType.Text;
            this._commandCollection[18].Parameters.Add(new global::System.Data.OleDb.OleDbParameter("Param1", global::System.Data.OleDb.OleDbType.Variant, 1024, global::System.Data.ParameterDirection.Input, 0, 0, "", global::System.Data.DataRowVersion.Current, false, null));
            this._commandCollection[19] = new global::System.Data.OleDb.OleDbCommand();
            this._commandCollection[19].Connection = this.Connection;
            // This reads SENDER alone. The meter columns are DBNull in the returned rows, and so
            // are DIGITAL_SIGN, FILE_PATH, CI_LOGO and USE_CI_LOGO, which are not selected.
            // VALID_UNTIL <> ? drops only rows whose date equals the argument exactly. Passing
            // Constants.SybaseMaxDate thus returns the temporary rows whose VALID_UNTIL Insert set
            // to their insert time. Newest SEND_MODIF comes first.
            this._commandCollection[19].CommandText = @"SELECT        SENDER_ID, COMP_ID, COMP_NAME, CONT_NAME, DEPT_NAME, ACCT, ADR1, ADR2, CITY, ST_CODE, POST_CODE, CNTY_CODE, LOC_ID, F_PHONE, S_PHONE, FAX, SIGN, IRS_EIN_NBR, TRADE_NBR, BNK_ACCT, EMAIL, 
                         GROUPNR, USERID, VISIBILITY, SEND_MODIF, TEMP_FLAG, VALID_UNTIL, OLD_CITY, STATE_TAX
FROM            AppEngineDb.DBA.SENDER
WHERE        (DBA.SENDER.TEMP_FLAG = '1') AND (DBA.SENDER.VALID_UNTIL <> ?)
ORDER BY SEND_MODIF DESC";
            this._commandCollection[19].CommandType = global::System.Data.CommandType.Text;
            // DBTimeStamp with size 1024, as at index 22. ListTemp assigns its object argument
            // here unchanged, so the provider converts it to a timestamp when the command runs.
            this._commandCollection[19].Parameters.Add(new global::System.Data.OleDb.OleDbParameter("VALID_UNTIL", global::System.Data.OleDb.OleDbType.DBTimeStamp, 1024, global::System.Data.ParameterDirection.Input, 0, 0, "VALID_UNTIL", global::System.Data.DataRowVersion.Current, false, null));
            this._commandCollection[20] = new global::System.Data.OleDb.OleDbCommand();
            this._commandCollection[20].Connection = this.Connection;
            // SELECT FIRST with the ORDER BY returns at most one row: the matching sender with the
            // newest SEND_MODIF. The outer join to SHIPMEN with SHIP_STAT IS NULL keeps senders
            // with no SHIPMEN row at all, plus senders joined to a SHIPMEN row whose SHIP_STAT is
            // null. METER is not joined, so every meter column is DBNull in the result.
            // DIGITAL_SIGN, FILE_PATH, CI_LOGO and USE_CI_LOGO are read.
            this._commandCollection[20].CommandText = @"SELECT FIRST AppEngineDB.DBA.SENDER.SENDER_ID, AppEngineDB.DBA.SENDER.COMP_ID, AppEngineDB.DBA.SENDER.COMP_NAME, 
                         AppEngineDB.DBA.SENDER.CONT_NAME, AppEngineDB.DBA.SENDER.DEPT_NAME, AppEngineDB.DBA.SENDER.ACCT, AppEngineDB.DBA.SENDER.ADR1, 
                         AppEngineDB.DBA.SENDER.ADR2, AppEngineDB.DBA.SENDER.CITY, AppEngineDB.DBA.SENDER.ST_CODE, AppEngineDB.DBA.SENDER.POST_CODE, 
                         AppEngineDB.DBA.SENDER.CNTY_CODE, AppEngineDB.DBA.SENDER.LOC_ID, AppEngineDB.DBA.SENDER.F_PHONE, AppEngineDB.DBA.SENDER.S_PHONE, 
                         AppEngineDB.DBA.SENDER.FAX, AppEngineDB.DBA.SENDER.SIGN, AppEngineDB.DBA.SENDER.IRS_EIN_NBR, AppEngineDB.DBA.SENDER.TRADE_NBR, 
                         AppEngineDB.DBA.SENDER.BNK_ACCT, AppEngineDB.DBA.SENDER.EMAIL, AppEngineDB.DBA.SENDER.GROUPNR, AppEngineDB.DBA.SENDER.USERID, 
                         AppEngineDB.DBA.SENDER.VISIBILITY, AppEngineDB.DBA.SENDER.SEND_MODIF, AppEngineDB.DBA.SENDER.TEMP_FLAG, 
                         AppEngineDB.DBA.SENDER.VALID_UNTIL, AppEngineDB.DBA.SENDER.DIGITAL_SIGN, AppEngineDB.DBA.SENDER.FILE_PATH, 
                         AppEngineDB.DBA.SENDER.OLD_CITY, AppEngineDB.DBA.SENDER.STATE_TAX, AppEngineDB.DBA.SENDER.CI_LOGO, 
                         AppEngineDB.DBA.SENDER.USE_CI_LOGO
FROM            { oj AppEngineDB.DBA.SENDER LEFT OUTER JOIN
                         AppEngineDB.DBA.SHIPMEN ON AppEngineDB.DBA.SENDER.SENDER_ID = AppEngineDB.DBA.SHIPMEN.SENDER_ID }
WHERE        (AppEngineDB.DBA.SHIPMEN.SHIP_STAT IS NULL) AND (AppEngineDB.DBA.SENDER.CNTY_CODE = ?) AND (AppEngineDB.DBA.SENDER.ACCT = ?) AND 
                         (AppEngineDB.DBA.SENDER.TEMP_FLAG = 1) AND (AppEngineDB.DBA.SENDER.VALID_UNTIL <> ?)
ORDER BY SEND_MODIF DESC";
            this._commandCollection[20].CommandType = global::System.Data.CommandType.Text;
            // Country, account and the excluded date fill the three placeholders in order;
            // ListTempByCountryAndAccount sets them by index, sending DBNull for a null string.
            this._commandCollection[20].Parameters.Add(new global::System.Data.OleDb.OleDbParameter("CNTY_CODE", global::System.Data.OleDb.OleDbType.Char, 2, global::System.Data.ParameterDirection.Input, 0, 0, "CNTY_CODE", global::System.Data.DataRowVersion.Current, false, null));
            this._commandCollection[20].Parameters.Add(new global::System.Data.OleDb.OleDbParameter("ACCT", global::System.Data.OleDb.OleDbType.Char, 9, global::System.Data.ParameterDirection.Input, 0, 0, "ACCT", global::System.Data.DataRowVersion.Current, false, null));
            this._commandCollection[20].Parameters.Add(new global::System.Data.OleDb.OleDbParameter("VALID_UNTIL", global::System.Data.OleDb.OleDbType.DBTimeStamp, 0, global::System.Data.ParameterDirection.Input, 0, 0, "VALID_UNTIL", global::System.Data.DataRowVersion.Current, false, null));
            this._commandCollection[21] = new global::System.Data.OleDb.OleDbCommand();
            this._commandCollection[21].Connection = this.Connection;
            // Same single newest row and SHIPMEN test as index 20, narrowed by the visibility
            // rule. Its parameter order is country, account, VALID_UNTIL, group, user, matching
            // the placeholders.
            this._commandCollection[21].CommandText = @"SELECT FIRST AppEngineDB.DBA.SENDER.SENDER_ID, AppEngineDB.DBA.SENDER.COMP_ID, AppEngineDB.DBA.SENDER.COMP_NAME, 
                         AppEngineDB.DBA.SENDER.CONT_NAME, AppEngineDB.DBA.SENDER.DEPT_NAME, AppEngineDB.DBA.SENDER.ACCT, AppEngineDB.DBA.SENDER.ADR1, 
                         AppEngineDB.DBA.SENDER.ADR2, AppEngineDB.DBA.SENDER.CITY, AppEngineDB.DBA.SENDER.ST_CODE, AppEngineDB.DBA.SENDER.POST_CODE, 
                         AppEngineDB.DBA.SENDER.CNTY_CODE, AppEngineDB.DBA.SENDER.LOC_ID, AppEngineDB.DBA.SENDER.F_PHONE, AppEngineDB.DBA.SENDER.S_PHONE, 
                         AppEngineDB.DBA.SENDER.FAX, AppEngineDB.DBA.SENDER.SIGN, AppEngineDB.DBA.SENDER.IRS_EIN_NBR, AppEngineDB.DBA.SENDER.TRADE_NBR, 
                         AppEngineDB.DBA.SENDER.BNK_ACCT, AppEngineDB.DBA.SENDER.EMAIL, AppEngineDB.DBA.SENDER.GROUPNR, AppEngineDB.DBA.SENDER.USERID, 
                         AppEngineDB.DBA.SENDER.VISIBILITY, AppEngineDB.DBA.SENDER.SEND_MODIF, AppEngineDB.DBA.SENDER.TEMP_FLAG, 
                         AppEngineDB.DBA.SENDER.VALID_UNTIL, AppEngineDB.DBA.SENDER.DIGITAL_SIGN, AppEngineDB.DBA.SENDER.FILE_PATH, 
                         AppEngineDB.DBA.SENDER.OLD_CITY, AppEngineDB.DBA.SENDER.STATE_TAX, AppEngineDB.DBA.SENDER.CI_LOGO, 
                         AppEngineDB.DBA.SENDER.USE_CI_LOGO
FROM            { oj AppEngineDB.DBA.SENDER LEFT OUTER JOIN
                         AppEngineDB.DBA.SHIPMEN ON AppEngineDB.DBA.SENDER.SENDER_ID = AppEngineDB.DBA.SHIPMEN.SENDER_ID }
WHERE        (AppEngineDB.DBA.SHIPMEN.SHIP_STAT IS NULL) AND (AppEngineDB.DBA.SENDER.CNTY_CODE = ?) AND (AppEngineDB.DBA.SENDER.ACCT = ?) AND 
                         (AppEngineDB.DBA.SENDER.TEMP_FLAG = 1) AND (AppEngineDB.DBA.SENDER.VALID_UNTIL <> ?) AND 
((AppEngineDB.DBA.SENDER.VISIBILITY = 'A') OR
                        ( (AppEngineDB.DBA.SENDER.VISIBILITY = 'G') AND (AppEngineDB.DBA.SENDER.GROUPNR = ?) )OR
                         ((AppEngineDB.DBA.SENDER.VISIBILITY = 'U') AND (AppEngineDB.DBA.SENDER.USERID = ?)))
ORDER BY SEND_MODIF DESC";
            this._commandCollection[21].CommandType = global::System.Data.CommandType.Text;
            this._commandCollection[21].Parameters.Add(new global::System.Data.OleDb.OleDbParameter("CNTY_CODE", global::System.Data.OleDb.OleDbType.Char, 2, global::System.Data.ParameterDirection.Input, 0, 0, "CNTY_CODE", global::System.Data.DataRowVersion.Current, false, null));
            this._commandCollection[21].Parameters.Add(new global::System.Data.OleDb.OleDbParameter("ACCT", global::System.Data.OleDb.OleDbType.Char, 9, global::System.Data.ParameterDirection.Input, 0, 0, "ACCT", global::System.Data.DataRowVersion.Current, false, null));
            this._commandCollection[21].Parameters.Add(new global::System.Data.OleDb.OleDbParameter("VALID_UNTIL", global::System.Data.OleDb.OleDbType.DBTimeStamp, 0, global::System.Data.ParameterDirection.Input, 0, 0, "VALID_UNTIL", global::System.Data.DataRowVersion.Current, false, null));
            this._commandCollection[21].Parameters.Add(new global::System.Data.OleDb.OleDbParameter("GROUPNR", global::System.Data.OleDb.OleDbType.Numeric, 0, global::System.Data.ParameterDirection.Input, 2, 0, "GROUPNR", global::System.Data.DataRowVersion.Current, false, null));
            this._commandCollection[21].Parameters.Add(new global::System.Data.OleDb.OleDbParameter("USERID", global::System.Data.OleDb.OleDbType.Char, 10, global::System.Data.ParameterDirection.Input, 0, 0, "USERID", global::System.Data.DataRowVersion.Current, false, null));
            this._commandCollection[22] = new global::System.Data.OleDb.OleDbCommand();
            this._commandCollection[22].Connection = this.Connection;
            // Unlike index 19, this temporary list does select DIGITAL_SIGN, FILE_PATH, CI_LOGO
            // and USE_CI_LOGO. It still reads SENDER alone, so the meter columns stay DBNull. It
            // returns every matching row, newest SEND_MODIF first, with no FIRST limit.
            this._commandCollection[22].CommandText = @"SELECT        SENDER_ID, COMP_ID, COMP_NAME, CONT_NAME, DEPT_NAME, ACCT, ADR1, ADR2, CITY, ST_CODE, POST_CODE, CNTY_CODE, LOC_ID, F_PHONE, S_PHONE, 
                         FAX, SIGN, IRS_EIN_NBR, TRADE_NBR, BNK_ACCT, EMAIL, GROUPNR, USERID, VISIBILITY, SEND_MODIF, TEMP_FLAG, VALID_UNTIL, DIGITAL_SIGN, FILE_PATH, 
                         OLD_CITY, STATE_TAX, CI_LOGO, USE_CI_LOGO
FROM            AppEngineDB.DBA.SENDER
WHERE        (DBA.SENDER.TEMP_FLAG = '1') AND (DBA.SENDER.VALID_UNTIL <> ?) AND
                      (
                      (VISIBILITY = 'A')
                      OR( (VISIBILITY = 'G')  AND (GROUPNR = ?) )
                      OR( (VISIBILITY = 'U')  AND (USERID = ?))
                      )
ORDER BY SEND_MODIF DESC";
            this._commandCollection[22].CommandType = global::System.Data.CommandType.Text;
            // The excluded date, then group, then user, in placeholder order; ListTempByVisibility
            // fills them by index.
            this._commandCollection[22].Parameters.Add(new global::System.Data.OleDb.OleDbParameter("VALID_UNTIL", global::System.Data.OleDb.OleDbType.DBTimeStamp, 1024, global::System.Data.ParameterDirection.Input, 0, 0, "VALID_UNTIL", global::System.Data.DataRowVersion.Current, false, null));
            this._commandCollection[22].Parameters.Add(new global::System.Data.OleDb.OleDbParameter("GROUPNR", global::System.Data.OleDb.OleDbType.Numeric, 0, global::System.Data.ParameterDirection.Input, 2, 0, "GROUPNR", global::System.Data.DataRowVersion.Current, false, null));
            this._commandCollection[22].Parameters.Add(new global::System.Data.OleDb.OleDbParameter("USERID", global::System.Data.OleDb.OleDbType.Char, 10, global::System.Data.ParameterDirection.Input, 0, 0, "USERID", global::System.Data.DataRowVersion.Current, false, null));
            this._commandCollection[23] = new global::System.Data.OleDb.OleDbCommand();
            this._commandCollection[23].Connection = this.Connection;
            // This returns only permanent rows (TEMP_FLAG '0', VALID_UNTIL equal to the argument)
            // that carry an OLD_CITY. Only a null OLD_CITY excludes a row.
            this._commandCollection[23].CommandText = @"SELECT        AppEngineDb.dba.SENDER.SENDER_ID, AppEngineDb.dba.SENDER.COMP_ID, AppEngineDb.dba.SENDER.COMP_NAME, AppEngineDb.dba.SENDER.CONT_NAME, AppEngineDb.dba.SENDER.DEPT_NAME, 
                         AppEngineDb.dba.SENDER.ACCT, AppEngineDb.dba.SENDER.ADR1, AppEngineDb.dba.SENDER.ADR2, AppEngineDb.dba.SENDER.CITY, AppEngineDb.dba.SENDER.ST_CODE, AppEngineDb.dba.SENDER.POST_CODE, 
                         AppEngineDb.dba.SENDER.CNTY_CODE, AppEngineDb.dba.SENDER.LOC_ID, AppEngineDb.dba.SENDER.F_PHONE, AppEngineDb.dba.SENDER.S_PHONE, AppEngineDb.dba.SENDER.FAX, AppEngineDb.dba.SENDER.SIGN, 
                         AppEngineDb.dba.SENDER.IRS_EIN_NBR, AppEngineDb.dba.SENDER.TRADE_NBR, AppEngineDb.dba.SENDER.BNK_ACCT, AppEngineDb.dba.SENDER.EMAIL, AppEngineDb.dba.SENDER.GROUPNR, 
                         AppEngineDb.dba.SENDER.USERID, AppEngineDb.dba.SENDER.VISIBILITY, AppEngineDb.dba.SENDER.SEND_MODIF, AppEngineDb.dba.SENDER.TEMP_FLAG, AppEngineDb.dba.SENDER.VALID_UNTIL, 
                         AppEngineDb.dba.SENDER.OLD_CITY, AppEngineDb.dba.SENDER.STATE_TAX, AppEngineDb.dba.METER.METER, AppEngineDb.dba.METER.DEF_FLAG, AppEngineDb.dba.METER.IsAppointmentDeliveryAllowed, 
                         AppEngineDb.dba.METER.IsPieceCountVerificationAllowed, AppEngineDb.dba.METER.IsThirdPartyConsigneeAvailable, AppEngineDb.dba.METER.IsGPR4CurrencyEnabled, AppEngineDb.dba.METER.IsDomesticShippingAllowed, 
                         AppEngineDb.dba.METER.IsDomesticFreightShippingAllowed, AppEngineDb.dba.METER.IsFranchisee, AppEngineDb.dba.METER.ADRindicator, AppEngineDb.dba.METER.ADRreferenceNbr, 
                         AppEngineDb.dba.METER.HIDDEN_FLAG, AppEngineDb.dba.METER.IsCommodityPurposeEnabled, AppEngineDb.dba.METER.ISS_Initiative_Enabled, AppEngineDb.dba.METER.ISS_NSR_Initiative_Enabled, 
                         AppEngineDb.dba.METER.IsSignatureRequiredAllowed, AppEngineDb.dba.METER.RatingCurrency, AppEngineDb.dba.METER.IsDeliverPTOAllowed, AppEngineDb.dba.METER.IsSecIIBatteryEnabled, 
                         AppEngineDb.dba.METER.IsETDf2aInitiativeEnabled, AppEngineDb.dba.METER.IsGPR1_F8_PRODUCT_BRANDenabled, AppEngineDb.dba.METER.IsGPR1_F9a_CENTRAL_EDITSenabled, 
                         AppEngineDb.dba.METER.IsGPR1_F9b_CLEARANCE_LOCATIONSenabled, AppEngineDb.dba.METER.IsGPR2_OFFERING_MASTERenabled, AppEngineDb.dba.METER.IsGPR3_OFFERING_SVCOPTIONenabled, 
                         AppEngineDb.dba.METER.IsGPR3_SVCOPTION_HALenabled, AppEngineDb.dba.METER.IsCASCADE_PROHIBITSenabled, AppEngineDb.dba.METER.IsGPR4_5_NewMarketEnabled, 
                         AppEngineDb.dba.METER.IsCASCADE2_COMMODITY_CLASSIFICATIONenabled, AppEngineDb.dba.METER.IsCASCADE2_DOC_COMMODITY_InitiativeEnabled, 
                         AppEngineDb.dba.METER.IsCASCADE2_HS_SEARCH_InitiativeEnabled, AppEngineDb.dba.METER.IsCASCADE2_Find_Intl_Doc_Enabled, AppEngineDb.dba.METER.IsFreight_Booking_ChangesInit_Enabled
FROM            { oj AppEngineDb.dba.SENDER LEFT OUTER JOIN
                         AppEngineDb.dba.METER ON DBA.SENDER.ACCT = DBA.METER.ACCT }
WHERE        (AppEngineDb.dba.SENDER.TEMP_FLAG = '0') AND (AppEngineDb.dba.SENDER.VALID_UNTIL = ?) AND (AppEngineDb.dba.SENDER.OLD_CITY IS NOT NULL)";
            this._commandCollection[23].CommandType = global::System.Data.CommandType.Text;
            // The single date feeds the VALID_UNTIL test; the OLD_CITY IS NOT NULL test takes no
            // parameter.
            this._commandCollection[23].Parameters.Add(new global::System.Data.OleDb.OleDbParameter("VALID_UNTIL", global::System.Data.OleDb.OleDbType.DBTimeStamp, 0, global::System.Data.ParameterDirection.Input, 0, 0, "VALID_UNTIL", global::System.Data.DataRowVersion.Current, false, null));
            this._commandCollection[24] = new global::System.Data.OleDb.OleDbCommand();
            this._commandCollection[24].Connection = this.Connection;
            // Every UPDATE here is guarded by optimistic concurrency. The WHERE clause matches the
            // sender only while SEND_MODIF still holds the value the caller read, and the SET list
            // moves SEND_MODIF to the database's CURRENT_TIMESTAMP. Suppose another instance saved
            // the same sender after this caller loaded it. Its update moved SEND_MODIF, so this
            // statement matches nothing and reports 0 rows instead of overwriting that change.
            this._commandCollection[24].CommandText = @"UPDATE       AppEngineDB.DBA.SENDER
SET                COMP_ID = ?, COMP_NAME = ?, CONT_NAME = ?, DEPT_NAME = ?, ACCT = ?, ADR1 = ?, ADR2 = ?, CITY = ?, ST_CODE = ?, POST_CODE = ?, CNTY_CODE = ?, 
                         LOC_ID = ?, F_PHONE = ?, S_PHONE = ?, FAX = ?, SIGN = ?, IRS_EIN_NBR = ?, TRADE_NBR = ?, BNK_ACCT = ?, EMAIL = ?, GROUPNR = ?, USERID = ?, 
                         VISIBILITY = ?, SEND_MODIF = CURRENT_TIMESTAMP, TEMP_FLAG = ?, VALID_UNTIL = ?, DIGITAL_SIGN = ?, FILE_PATH = ?, OLD_CITY = ?, STATE_TAX = ?, 
                         CI_LOGO = ?, USE_CI_LOGO = ?
WHERE        (SENDER_ID = ?) AND (SEND_MODIF = ?)";
            this._commandCollection[24].CommandType = global::System.Data.CommandType.Text;
            // The order is fixed by the placeholders. The 31 SET values come first; SEND_MODIF has
            // none because the SQL assigns it directly. The two WHERE values, Original_SENDER_ID
            // then Original_SEND_MODIF, come last. A column added to SET needs its parameter
            // inserted before those two, and a matching argument in UpdateQuery, or every later
            // value shifts onto the wrong column.
            this._commandCollection[24].Parameters.Add(new global::System.Data.OleDb.OleDbParameter("COMP_ID", global::System.Data.OleDb.OleDbType.Char, 20, global::System.Data.ParameterDirection.Input, 0, 0, "COMP_ID", global::System.Data.DataRowVersion.Current, false, null));
            this._commandCollection[24].Parameters.Add(new global::System.Data.OleDb.OleDbParameter("COMP_NAME", global::System.Data.OleDb.OleDbType.Char, 35, global::System.Data.ParameterDirection.Input, 0, 0, "COMP_NAME", global::System.Data.DataRowVersion.Current, false, null));
            this._commandCollection[24].Parameters.Add(new global::System.Data.OleDb.OleDbParameter("CONT_NAME", global::System.Data.OleDb.OleDbType.Char, 35, global::System.Data.ParameterDirection.Input, 0, 0, "CONT_NAME", global::System.Data.DataRowVersion.Current, false, null));
            this._commandCollection[24].Parameters.Add(new global::System.Data.OleDb.OleDbParameter("DEPT_NAME", global::System.Data.OleDb.OleDbType.Char, 32, global::System.Data.ParameterDirection.Input, 0, 0, "DEPT_NAME", global::System.Data.DataRowVersion.Current, false, null));
            this._commandCollection[24].Parameters.Add(new global::System.Data.OleDb.OleDbParameter("ACCT", global::System.Data.OleDb.OleDbType.Char, 9, global::System.Data.ParameterDirection.Input, 0, 0, "ACCT", global::System.Data.DataRowVersion.Current, false, null));
            this._commandCollection[24].Parameters.Add(new global::System.Data.OleDb.OleDbParameter("ADR1", global::System.Data.OleDb.OleDbType.Char, 35, global::System.Data.ParameterDirection.Input, 0, 0, "ADR1", global::System.Data.DataRowVersion.Current, false, null));
            this._commandCollection[24].Parameters.Add(new global::System.Data.OleDb.OleDbParameter("ADR2", global::System.Data.OleDb.OleDbType.Char, 35, global::System.Data.ParameterDirection.Input, 0, 0, "ADR2", global::System.Data.DataRowVersion.Current, false, null));
            this._commandCollection[24].Parameters.Add(new global::System.Data.OleDb.OleDbParameter("CITY", global::System.Data.OleDb.OleDbType.Char, 35, global::System.Data.ParameterDirection.Input, 0, 0, "CITY", global::System.Data.DataRowVersion.Current, false, null));
            this._commandCollection[24].Parameters.Add(new global::System.Data.OleDb.OleDbParameter("ST_CODE", global::System.Data.OleDb.OleDbType.Char, 2, global::System.Data.ParameterDirection.Input, 0, 0, "ST_CODE", global::System.Data.DataRowVersion.Current, false, null));
            this._commandCollection[24].Parameters.Add(new global::System.Data.OleDb.OleDbParameter("POST_CODE", global::System.Data.OleDb.OleDbType.Char, 10, global::System.Data.ParameterDirection.Input, 0, 0, "POST_CODE", global::System.Data.DataRowVersion.Current, false, null));
            this._commandCollection[24].Parameters.Add(new global::System.Data.OleDb.OleDbParameter("CNTY_CODE", global::System.Data.OleDb.OleDbType.Char, 2, global::System.Data.ParameterDirection.Input, 0, 0, "CNTY_CODE", global::System.Data.DataRowVersion.Current, false, null));
            this._commandCollection[24].Parameters.Add(new global::System.Data.OleDb.OleDbParameter("LOC_ID", global::System.Data.OleDb.OleDbType.Char, 5, global::System.Data.ParameterDirection.Input, 0, 0, "LOC_ID", global::System.Data.DataRowVersion.Current, false, null));
            this._commandCollection[24].Parameters.Add(new global::System.Data.OleDb.OleDbParameter("F_PHONE", global::System.Data.OleDb.OleDbType.Char, 15, global::System.Data.ParameterDirection.Input, 0, 0, "F_PHONE", global::System.Data.DataRowVersion.Current, false, null));
            this._commandCollection[24].Parameters.Add(new global::System.Data.OleDb.OleDbParameter("S_PHONE", global::System.Data.OleDb.OleDbType.Char, 15, global::System.Data.ParameterDirection.Input, 0, 0, "S_PHONE", global::System.Data.DataRowVersion.Current, false, null));
            this._commandCollection[24].Parameters.Add(new global::System.Data.OleDb.OleDbParameter("FAX", global::System.Data.OleDb.OleDbType.Char, 15, global::System.Data.ParameterDirection.Input, 0, 0, "FAX", global::System.Data.DataRowVersion.Current, false, null));
            this._commandCollection[24].Parameters.Add(new global::System.Data.OleDb.OleDbParameter("SIGN", global::System.Data.OleDb.OleDbType.Char, 35, global::System.Data.ParameterDirection.Input, 0, 0, "SIGN", global::System.Data.DataRowVersion.Current, false, null));
            this._commandCollection[24].Parameters.Add(new global::System.Data.OleDb.OleDbParameter("IRS_EIN_NBR", global::System.Data.OleDb.OleDbType.Char, 18, global::System.Data.ParameterDirection.Input, 0, 0, "IRS_EIN_NBR", global::System.Data.DataRowVersion.Current, false, null));
            this._commandCollection[24].Parameters.Add(new global::System.Data.OleDb.OleDbParameter("TRADE_NBR", global::System.Data.OleDb.OleDbType.Char, 20, global::System.Data.ParameterDirection.Input, 0, 0, "TRADE_NBR", global::System.Data.DataRowVersion.Current, false, null));
            this._commandCollection[24].Parameters.Add(new global::System.Data.OleDb.OleDbParameter("BNK_ACCT", global::System.Data.OleDb.OleDbType.Char, 20, global::System.Data.ParameterDirection.Input, 0, 0, "BNK_ACCT", global::System.Data.DataRowVersion.Current, false, null));
            this._commandCollection[24].Parameters.Add(new global::System.Data.OleDb.OleDbParameter("EMAIL", global::System.Data.OleDb.OleDbType.Char, 80, global::System.Data.ParameterDirection.Input, 0, 0, "EMAIL", global::System.Data.DataRowVersion.Current, false, null));
            this._commandCollection[24].Parameters.Add(new global::System.Data.OleDb.OleDbParameter("GROUPNR", global::System.Data.OleDb.OleDbType.Numeric, 0, global::System.Data.ParameterDirection.Input, 2, 0, "GROUPNR", global::System.Data.DataRowVersion.Current, false, null));
            this._commandCollection[24].Parameters.Add(new global::System.Data.OleDb.OleDbParameter("USERID", global::System.Data.OleDb.OleDbType.Char, 10, global::System.Data.ParameterDirection.Input, 0, 0, "USERID", global::System.Data.DataRowVersion.Current, false, null));
            this._commandCollection[24].Parameters.Add(new global::System.Data.OleDb.OleDbParameter("VISIBILITY", global::System.Data.OleDb.OleDbType.Char, 1, global::System.Data.ParameterDirection.Input, 0, 0, "VISIBILITY", global::System.Data.DataRowVersion.Current, false, null));
            this._commandCollection[24].Parameters.Add(new global::System.Data.OleDb.OleDbParameter("TEMP_FLAG", global::System.Data.OleDb.OleDbType.Boolean, 1, global::System.Data.ParameterDirection.Input, 0, 0, "TEMP_FLAG", global::System.Data.DataRowVersion.Current, false, null));
            this._commandCollection[24].Parameters.Add(new global::System.Data.OleDb.OleDbParameter("VALID_UNTIL", global::System.Data.OleDb.OleDbType.DBTimeStamp, 0, global::System.Data.ParameterDirection.Input, 0, 0, "VALID_UNTIL", global::System.Data.DataRowVersion.Current, false, null));
            this._commandCollection[24].Parameters.Add(new global::System.Data.OleDb.OleDbParameter("DIGITAL_SIGN", global::System.Data.OleDb.OleDbType.Binary, 2147483647, global::System.Data.ParameterDirection.Input, 0, 0, "DIGITAL_SIGN", global::System.Data.DataRowVersion.Current, false, null));
            this._commandCollection[24].Parameters.Add(new global::System.Data.OleDb.OleDbParameter("FILE_PATH", global::System.Data.OleDb.OleDbType.Char, 255, global::System.Data.ParameterDirection.Input, 0, 0, "FILE_PATH", global::System.Data.DataRowVersion.Current, false, null));
            this._commandCollection[24].Parameters.Add(new global::System.Data.OleDb.OleDbParameter("OLD_CITY", global::System.Data.OleDb.OleDbType.Char, 35, global::System.Data.ParameterDirection.Input, 0, 0, "OLD_CITY", global::System.Data.DataRowVersion.Current, false, null));
            this._commandCollection[24].Parameters.Add(new global::System.Data.OleDb.OleDbParameter("STATE_TAX", global::System.Data.OleDb.OleDbType.Char, 30, global::System.Data.ParameterDirection.Input, 0, 0, "STATE_TAX", global::System.Data.DataRowVersion.Current, false, null));
            this._commandCollection[24].Parameters.Add(new global::System.Data.OleDb.OleDbParameter("CI_LOGO", global::System.Data.OleDb.OleDbType.Binary, 2147483647, global::System.Data.ParameterDirection.Input, 0, 0, "CI_LOGO", global::System.Data.DataRowVersion.Current, false, null));
            this._commandCollection[24].Parameters.Add(new global::System.Data.OleDb.OleDbParameter("USE_CI_LOGO", global::System.Data.OleDb.OleDbType.Boolean, 1, global::System.Data.ParameterDirection.Input, 0, 0, "USE_CI_LOGO", global::System.Data.DataRowVersion.Current, false, null));
            // These two WHERE values are declared with the Original row version, yet UpdateQuery
            // sets both from its Original_ arguments, so the row version plays no part on that
            // path.
            this._commandCollection[24].Parameters.Add(new global::System.Data.OleDb.OleDbParameter("Original_SENDER_ID", global::System.Data.OleDb.OleDbType.Guid, 16, global::System.Data.ParameterDirection.Input, 0, 0, "SENDER_ID", global::System.Data.DataRowVersion.Original, false, null));
            this._commandCollection[24].Parameters.Add(new global::System.Data.OleDb.OleDbParameter("Original_SEND_MODIF", global::System.Data.OleDb.OleDbType.DBTimeStamp, 0, global::System.Data.ParameterDirection.Input, 0, 0, "SEND_MODIF", global::System.Data.DataRowVersion.Original, false, null));
            this._commandCollection[25] = new global::System.Data.OleDb.OleDbCommand();
            this._commandCollection[25].Connection = this.Connection;
            // This applies the same SEND_MODIF guard as the full update, but changes only
            // TEMP_FLAG and VALID_UNTIL, with SEND_MODIF moving to CURRENT_TIMESTAMP. Address and
            // contact columns stay as stored, whatever the caller's row holds.
            this._commandCollection[25].CommandText = @"
                      UPDATE    DBA.SENDER
                      SET             TEMP_FLAG = ?, VALID_UNTIL = ? ,SEND_MODIF = CURRENT_TIMESTAMP
                      WHERE     (SENDER_ID = ?) AND (SEND_MODIF = ?)
                    ";
            this._commandCollection[25].CommandType = global::System.Data.CommandType.Text;
            // TEMP_FLAG and VALID_UNTIL fill SET, then the id and the original SEND_MODIF fill
            // WHERE; UpdateTempAndValid assigns indexes 0 to 3 in that order.
            this._commandCollection[25].Parameters.Add(new global::System.Data.OleDb.OleDbParameter("TEMP_FLAG", global::System.Data.OleDb.OleDbType.Boolean, 1, global::System.Data.ParameterDirection.Input, 0, 0, "TEMP_FLAG", global::System.Data.DataRowVersion.Current, false, null));
            this._commandCollection[25].Parameters.Add(new global::System.Data.OleDb.OleDbParameter("VALID_UNTIL", global::System.Data.OleDb.OleDbType.DBTimeStamp, 0, global::System.Data.ParameterDirection.Input, 0, 0, "VALID_UNTIL", global::System.Data.DataRowVersion.Current, false, null));
            this._commandCollection[25].Parameters.Add(new global::System.Data.OleDb.OleDbParameter("Original_SENDER_ID", global::System.Data.OleDb.OleDbType.Guid, 16, global::System.Data.ParameterDirection.Input, 0, 0, "SENDER_ID", global::System.Data.DataRowVersion.Original, false, null));
            this._commandCollection[25].Parameters.Add(new global::System.Data.OleDb.OleDbParameter("Original_SEND_MODIF", global::System.Data.OleDb.OleDbType.DBTimeStamp, 0, global::System.Data.ParameterDirection.Input, 0, 0, "SEND_MODIF", global::System.Data.DataRowVersion.Original, false, null));
        }
        
        /// <summary>
        /// Returns permanent senders whose VALID_UNTIL equals the argument exactly, one row per
        /// joined METER row. With Constants.SybaseMaxDate it returns the permanent rows Insert
        /// stored with that date; a sender whose VALID_UNTIL was set to its insert time appears
        /// only if that exact time is passed.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "16.0.0.0")]
        [global::System.ComponentModel.Design.HelpKeywordAttribute("vs.data.TableAdapter")]
        [global::System.ComponentModel.DataObjectMethodAttribute(global::System.ComponentModel.DataObjectMethodType.Select, true)]
        public virtual ShippingDataSet.SenderDataTable List(System.DateTime VALID_UNTIL) {
            // Each call fills a fresh table, so results never accumulate across calls.
            // DbDataAdapter.Fill opens a closed connection for the read and closes it again,
            // leaving an already open one open.
            this.Adapter.SelectCommand = this.CommandCollection[0];
            // Each call overwrites the value the previous List call left in this shared parameter,
            // so no earlier date carries into this fill.
            this.Adapter.SelectCommand.Parameters[0].Value = ((System.DateTime)(VALID_UNTIL));
            ShippingDataSet.SenderDataTable dataTable = new ShippingDataSet.SenderDataTable();
            this.Adapter.Fill(dataTable);
            // The caller owns the returned table; the adapter keeps no reference to it, and the
            // next call builds another.
            return dataTable;
        }
        
        /// <summary>
        /// A sender whose account has no METER row still comes back, with every meter column
        /// DBNull, because the join is outer and no WHERE test touches METER. DetailByCompID, by
        /// contrast, drops such a sender.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "16.0.0.0")]
        [global::System.ComponentModel.Design.HelpKeywordAttribute("vs.data.TableAdapter")]
        [global::System.ComponentModel.DataObjectMethodAttribute(global::System.ComponentModel.DataObjectMethodType.Select, false)]
        public virtual ShippingDataSet.SenderDataTable Detail(System.Guid Sender_Id) {
            // The table is empty when no sender has this id. It holds more than one row only when
            // the sender's account has several METER rows.
            this.Adapter.SelectCommand = this.CommandCollection[7];
            this.Adapter.SelectCommand.Parameters[0].Value = ((System.Guid)(Sender_Id));
            ShippingDataSet.SenderDataTable dataTable = new ShippingDataSet.SenderDataTable();
            this.Adapter.Fill(dataTable);
            return dataTable;
        }
        
        /// <summary>
        /// Returns senders with this exact COMP_ID and VALID_UNTIL whose account has at least one
        /// METER row, temporary senders included, one row per METER row. A sender whose account has
        /// no METER row is missing here even though Detail would return it by id.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "16.0.0.0")]
        [global::System.ComponentModel.Design.HelpKeywordAttribute("vs.data.TableAdapter")]
        [global::System.ComponentModel.DataObjectMethodAttribute(global::System.ComponentModel.DataObjectMethodType.Select, false)]
        public virtual ShippingDataSet.SenderDataTable DetailByCompID(string COMP_ID, System.DateTime VALID_UNTIL) {
            // A null COMP_ID throws ArgumentNullException here. In the ACCT and country lookups, a
            // null argument is sent as DBNull instead.
            this.Adapter.SelectCommand = this.CommandCollection[8];
            if ((COMP_ID == null)) {
                throw new global::System.ArgumentNullException("COMP_ID");
            }
            else {
                this.Adapter.SelectCommand.Parameters[0].Value = ((string)(COMP_ID));
            }
            this.Adapter.SelectCommand.Parameters[1].Value = ((System.DateTime)(VALID_UNTIL));
            ShippingDataSet.SenderDataTable dataTable = new ShippingDataSet.SenderDataTable();
            this.Adapter.Fill(dataTable);
            return dataTable;
        }
        
        /// <summary>
        /// Returns every sender on one account, permanent and temporary, with no date filter, each
        /// joined with that account's METER columns; an account with several METER rows repeats
        /// each sender once per METER row.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "16.0.0.0")]
        [global::System.ComponentModel.Design.HelpKeywordAttribute("vs.data.TableAdapter")]
        [global::System.ComponentModel.DataObjectMethodAttribute(global::System.ComponentModel.DataObjectMethodType.Select, false)]
        public virtual ShippingDataSet.SenderDataTable ListAllByAccount(string ACCT) {
            // A null ACCT is sent as DBNull. ACCT = NULL is never true under standard SQL, so the
            // result is an empty table, not the senders lacking an account.
            this.Adapter.SelectCommand = this.CommandCollection[10];
            if ((ACCT == null)) {
                this.Adapter.SelectCommand.Parameters[0].Value = ((object)(global::System.DBNull.Value));
            }
            else {
                this.Adapter.SelectCommand.Parameters[0].Value = ((string)(ACCT));
            }
            ShippingDataSet.SenderDataTable dataTable = new ShippingDataSet.SenderDataTable();
            this.Adapter.Fill(dataTable);
            return dataTable;
        }
        
        /// <summary>
        /// Returns the account's senders whose VALID_UNTIL equals the argument exactly. With
        /// Constants.SybaseMaxDate it picks the rows Insert gave that far date; a temporary sender
        /// whose VALID_UNTIL is its insert time appears only when that exact time is passed.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "16.0.0.0")]
        [global::System.ComponentModel.Design.HelpKeywordAttribute("vs.data.TableAdapter")]
        [global::System.ComponentModel.DataObjectMethodAttribute(global::System.ComponentModel.DataObjectMethodType.Select, false)]
        public virtual ShippingDataSet.SenderDataTable ListByAccount(string ACCT, System.DateTime VALID_UNTIL) {
            // A null ACCT gives an empty table, as in ListAllByAccount. Temporary rows with the
            // given VALID_UNTIL are included.
            this.Adapter.SelectCommand = this.CommandCollection[11];
            if ((ACCT == null)) {
                this.Adapter.SelectCommand.Parameters[0].Value = ((object)(global::System.DBNull.Value));
            }
            else {
                this.Adapter.SelectCommand.Parameters[0].Value = ((string)(ACCT));
            }
            this.Adapter.SelectCommand.Parameters[1].Value = ((System.DateTime)(VALID_UNTIL));
            ShippingDataSet.SenderDataTable dataTable = new ShippingDataSet.SenderDataTable();
            this.Adapter.Fill(dataTable);
            return dataTable;
        }
        
        /// <summary>
        /// Returns permanent senders of one country whose VALID_UNTIL equals the argument, across
        /// every account, each joined with its account's METER columns; a sender on an account with
        /// two METER rows appears twice.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "16.0.0.0")]
        [global::System.ComponentModel.Design.HelpKeywordAttribute("vs.data.TableAdapter")]
        [global::System.ComponentModel.DataObjectMethodAttribute(global::System.ComponentModel.DataObjectMethodType.Select, false)]
        public virtual ShippingDataSet.SenderDataTable ListByCountry(string CNTY_CODE, System.DateTime VALID_UNTIL) {
            // A null CNTY_CODE yields an empty table. Only permanent rows for the exact
            // VALID_UNTIL come back.
            this.Adapter.SelectCommand = this.CommandCollection[12];
            if ((CNTY_CODE == null)) {
                this.Adapter.SelectCommand.Parameters[0].Value = ((object)(global::System.DBNull.Value));
            }
            else {
                this.Adapter.SelectCommand.Parameters[0].Value = ((string)(CNTY_CODE));
            }
            this.Adapter.SelectCommand.Parameters[1].Value = ((System.DateTime)(VALID_UNTIL));
            ShippingDataSet.SenderDataTable dataTable = new ShippingDataSet.SenderDataTable();
            this.Adapter.Fill(dataTable);
            return dataTable;
        }
        
        /// <summary>
        /// Returns permanent senders for one country and one account on the exact date. Its
        /// arguments map by index to the country, account and date parameters of index 13, so
        /// country "DE" with account "123456789" matches only rows holding both values exactly.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "16.0.0.0")]
        [global::System.ComponentModel.Design.HelpKeywordAttribute("vs.data.TableAdapter")]
        [global::System.ComponentModel.DataObjectMethodAttribute(global::System.ComponentModel.DataObjectMethodType.Select, false)]
        public virtual ShippingDataSet.SenderDataTable ListByCountryAndAccount(string Country_Code, string Account, System.DateTime Valid_Until) {
            // Either argument null yields an empty table, since its equality test can never be
            // true.
            this.Adapter.SelectCommand = this.CommandCollection[13];
            if ((Country_Code == null)) {
                this.Adapter.SelectCommand.Parameters[0].Value = ((object)(global::System.DBNull.Value));
            }
            else {
                this.Adapter.SelectCommand.Parameters[0].Value = ((string)(Country_Code));
            }
            if ((Account == null)) {
                this.Adapter.SelectCommand.Parameters[1].Value = ((object)(global::System.DBNull.Value));
            }
            else {
                this.Adapter.SelectCommand.Parameters[1].Value = ((string)(Account));
            }
            this.Adapter.SelectCommand.Parameters[2].Value = ((System.DateTime)(Valid_Until));
            ShippingDataSet.SenderDataTable dataTable = new ShippingDataSet.SenderDataTable();
            this.Adapter.Fill(dataTable);
            return dataTable;
        }
        
        /// <summary>
        /// Narrows ListByCountryAndAccount with the visibility rule: both take country, account and
        /// date first, in the same order, and the two extra arguments feed only the 'G' and 'U'
        /// branches. With a group and a user given, the result is the 'A' rows plus that group's
        /// and that user's rows.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "16.0.0.0")]
        [global::System.ComponentModel.Design.HelpKeywordAttribute("vs.data.TableAdapter")]
        [global::System.ComponentModel.DataObjectMethodAttribute(global::System.ComponentModel.DataObjectMethodType.Select, false)]
        public virtual ShippingDataSet.SenderDataTable ListByCountryAndAccountAndVisibility(string CNTY_CODE, string ACCT, System.DateTime VALID_UNTIL, System.Nullable<decimal> GROUPNR, string USERID) {
            // A missing GROUPNR is sent as DBNull, so no 'G' row can match; only 'A' rows and 'U'
            // rows of the given user remain. A null USERID likewise removes every 'U' row.
            this.Adapter.SelectCommand = this.CommandCollection[14];
            if ((CNTY_CODE == null)) {
                this.Adapter.SelectCommand.Parameters[0].Value = ((object)(global::System.DBNull.Value));
            }
            else {
                this.Adapter.SelectCommand.Parameters[0].Value = ((string)(CNTY_CODE));
            }
            if ((ACCT == null)) {
                this.Adapter.SelectCommand.Parameters[1].Value = ((object)(global::System.DBNull.Value));
            }
            else {
                this.Adapter.SelectCommand.Parameters[1].Value = ((string)(ACCT));
            }
            this.Adapter.SelectCommand.Parameters[2].Value = ((System.DateTime)(VALID_UNTIL));
            if ((GROUPNR.HasValue == true)) {
                this.Adapter.SelectCommand.Parameters[3].Value = ((decimal)(GROUPNR.Value));
            }
            else {
                this.Adapter.SelectCommand.Parameters[3].Value = global::System.DBNull.Value;
            }
            if ((USERID == null)) {
                this.Adapter.SelectCommand.Parameters[4].Value = ((object)(global::System.DBNull.Value));
            }
            else {
                this.Adapter.SelectCommand.Parameters[4].Value = ((string)(USERID));
            }
            ShippingDataSet.SenderDataTable dataTable = new ShippingDataSet.SenderDataTable();
            this.Adapter.Fill(dataTable);
            return dataTable;
        }
        
        /// <summary>
        /// Returns permanent senders on the exact date whose COMP_ID matches the caller's LIKE
        /// pattern, each joined with its account's METER columns. Unlike the account and country
        /// lists, it refuses a null pattern outright instead of sending DBNull.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "16.0.0.0")]
        [global::System.ComponentModel.Design.HelpKeywordAttribute("vs.data.TableAdapter")]
        [global::System.ComponentModel.DataObjectMethodAttribute(global::System.ComponentModel.DataObjectMethodType.Select, false)]
        public virtual ShippingDataSet.SenderDataTable ListByLikeCompanyID(System.DateTime VALID_UNTIL, string COMP_ID) {
            // The date is set before the null check on COMP_ID, matching the placeholder order of
            // the LIKE query.
            this.Adapter.SelectCommand = this.CommandCollection[15];
            this.Adapter.SelectCommand.Parameters[0].Value = ((System.DateTime)(VALID_UNTIL));
            if ((COMP_ID == null)) {
                throw new global::System.ArgumentNullException("COMP_ID");
            }
            else {
                this.Adapter.SelectCommand.Parameters[1].Value = ((string)(COMP_ID));
            }
            ShippingDataSet.SenderDataTable dataTable = new ShippingDataSet.SenderDataTable();
            this.Adapter.Fill(dataTable);
            return dataTable;
        }
        
        /// <summary>
        /// Returns every sender, temporary or permanent and whatever its VALID_UNTIL, on an account
        /// that has a METER row whose number equals the argument as an integer. All senders sharing
        /// that account come back, one row each per matching METER row.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "16.0.0.0")]
        [global::System.ComponentModel.Design.HelpKeywordAttribute("vs.data.TableAdapter")]
        [global::System.ComponentModel.DataObjectMethodAttribute(global::System.ComponentModel.DataObjectMethodType.Select, false)]
        public virtual ShippingDataSet.SenderDataTable ListByMeter(string Meter_Number) {
            // A null meter throws. Any other text must be convertible to an integer by the
            // database, because the query compares both sides as integers.
            this.Adapter.SelectCommand = this.CommandCollection[16];
            if ((Meter_Number == null)) {
                throw new global::System.ArgumentNullException("Meter_Number");
            }
            else {
                // The text goes in unchanged; leading zeros or spaces are left for the database's
                // integer conversion.
                this.Adapter.SelectCommand.Parameters[0].Value = ((string)(Meter_Number));
            }
            ShippingDataSet.SenderDataTable dataTable = new ShippingDataSet.SenderDataTable();
            this.Adapter.Fill(dataTable);
            return dataTable;
        }
        
        /// <summary>
        /// Permanent senders visible to the caller on the exact date, across all countries and
        /// accounts. Unlike ListByCountryAndAccountAndVisibility, it takes the date first, then
        /// group and user, because its SQL puts the date test before the visibility branches; an
        /// 'A' row from any account can come back.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "16.0.0.0")]
        [global::System.ComponentModel.Design.HelpKeywordAttribute("vs.data.TableAdapter")]
        [global::System.ComponentModel.DataObjectMethodAttribute(global::System.ComponentModel.DataObjectMethodType.Select, false)]
        public virtual ShippingDataSet.SenderDataTable ListByVisibility(System.DateTime VALID_UNTIL, System.Nullable<decimal> GROUPNR, string USERID) {
            // This is the visibility rule over permanent rows of every country and account. A
            // missing group or user removes the 'G' or 'U' rows respectively.
            this.Adapter.SelectCommand = this.CommandCollection[17];
            this.Adapter.SelectCommand.Parameters[0].Value = ((System.DateTime)(VALID_UNTIL));
            // A group such as 7 is sent as decimal into the NUMERIC parameter and matches 'G' rows
            // whose GROUPNR is 7.
            if ((GROUPNR.HasValue == true)) {
                this.Adapter.SelectCommand.Parameters[1].Value = ((decimal)(GROUPNR.Value));
            }
            else {
                this.Adapter.SelectCommand.Parameters[1].Value = global::System.DBNull.Value;
            }
            if ((USERID == null)) {
                this.Adapter.SelectCommand.Parameters[2].Value = ((object)(global::System.DBNull.Value));
            }
            else {
                this.Adapter.SelectCommand.Parameters[2].Value = ((string)(USERID));
            }
            ShippingDataSet.SenderDataTable dataTable = new ShippingDataSet.SenderDataTable();
            this.Adapter.Fill(dataTable);
            return dataTable;
        }
        
        /// <summary>
        /// Returns every sender of the country, temporary and permanent, whatever its VALID_UNTIL,
        /// each joined with its account's METER columns. It is the only country lookup whose
        /// argument is typed object, and the only one that throws on null rather than sending
        /// DBNull.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "16.0.0.0")]
        [global::System.ComponentModel.Design.HelpKeywordAttribute("vs.data.TableAdapter")]
        [global::System.ComponentModel.DataObjectMethodAttribute(global::System.ComponentModel.DataObjectMethodType.Select, false)]
        public virtual ShippingDataSet.SenderDataTable ListPermAndTempByCountry(object Param1) {
            // Any non-null object is accepted and bound as a Variant against CNTY_CODE. Only null
            // is refused.
            this.Adapter.SelectCommand = this.CommandCollection[18];
            if ((Param1 == null)) {
                throw new global::System.ArgumentNullException("Param1");
            }
            else {
                // The object is stored as given. A string such as "US" is compared as text with
                // CNTY_CODE; a value of another type is left to the provider and the database to
                // convert.
                this.Adapter.SelectCommand.Parameters[0].Value = ((object)(Param1));
            }
            ShippingDataSet.SenderDataTable dataTable = new ShippingDataSet.SenderDataTable();
            this.Adapter.Fill(dataTable);
            return dataTable;
        }
        
        /// <summary>
        /// Returns every temporary sender except those whose VALID_UNTIL equals the argument,
        /// newest SEND_MODIF first, from SENDER alone. Taking object lets a caller pass a DateTime
        /// or any value the provider can convert to a timestamp. Rows from here lack DIGITAL_SIGN,
        /// FILE_PATH and CI_LOGO, so load a sender through Detail before UpdateRow.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "16.0.0.0")]
        [global::System.ComponentModel.Design.HelpKeywordAttribute("vs.data.TableAdapter")]
        [global::System.ComponentModel.DataObjectMethodAttribute(global::System.ComponentModel.DataObjectMethodType.Select, false)]
        public virtual ShippingDataSet.SenderDataTable ListTemp(object VALID_UNTIL) {
            // VALID_UNTIL is typed object and refused only when null. Whatever is passed is
            // compared with <>, and rows whose date equals it are left out.
            this.Adapter.SelectCommand = this.CommandCollection[19];
            if ((VALID_UNTIL == null)) {
                throw new global::System.ArgumentNullException("VALID_UNTIL");
            }
            else {
                this.Adapter.SelectCommand.Parameters[0].Value = ((object)(VALID_UNTIL));
            }
            ShippingDataSet.SenderDataTable dataTable = new ShippingDataSet.SenderDataTable();
            this.Adapter.Fill(dataTable);
            return dataTable;
        }
        
        /// <summary>
        /// Looks up the newest temporary sender of one country and account whose VALID_UNTIL
        /// differs from the argument and that passes the SHIPMEN status test. Example: two
        /// candidates last modified at 09:00 and 11:00 give a table holding only the 11:00 sender;
        /// its meter columns are DBNull because METER is not joined.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "16.0.0.0")]
        [global::System.ComponentModel.Design.HelpKeywordAttribute("vs.data.TableAdapter")]
        [global::System.ComponentModel.DataObjectMethodAttribute(global::System.ComponentModel.DataObjectMethodType.Select, false)]
        public virtual ShippingDataSet.SenderDataTable ListTempByCountryAndAccount(string CNTY_CODE, string ACCT, System.DateTime VALID_UNTIL) {
            // This returns at most one row, the newest matching temporary sender with no SHIPMEN
            // status. An empty table means none qualifies.
            this.Adapter.SelectCommand = this.CommandCollection[20];
            // A null country or account is sent as DBNull, so the single-row lookup finds nothing
            // and returns an empty table.
            if ((CNTY_CODE == null)) {
                this.Adapter.SelectCommand.Parameters[0].Value = ((object)(global::System.DBNull.Value));
            }
            else {
                this.Adapter.SelectCommand.Parameters[0].Value = ((string)(CNTY_CODE));
            }
            if ((ACCT == null)) {
                this.Adapter.SelectCommand.Parameters[1].Value = ((object)(global::System.DBNull.Value));
            }
            else {
                this.Adapter.SelectCommand.Parameters[1].Value = ((string)(ACCT));
            }
            // Rows whose VALID_UNTIL equals this date are excluded, not matched, so passing
            // Constants.SybaseMaxDate leaves only temporary senders whose VALID_UNTIL Insert set
            // to their insert time.
            this.Adapter.SelectCommand.Parameters[2].Value = ((System.DateTime)(VALID_UNTIL));
            ShippingDataSet.SenderDataTable dataTable = new ShippingDataSet.SenderDataTable();
            this.Adapter.Fill(dataTable);
            return dataTable;
        }
        
        /// <summary>
        /// Same single-row lookup as ListTempByCountryAndAccount after the visibility rule, so the
        /// row returned is the newest among the rows this caller may see, not necessarily the
        /// newest overall. Example: if the 11:00 candidate is a 'U' row of another user, an 09:00
        /// 'A' row comes back instead.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "16.0.0.0")]
        [global::System.ComponentModel.Design.HelpKeywordAttribute("vs.data.TableAdapter")]
        [global::System.ComponentModel.DataObjectMethodAttribute(global::System.ComponentModel.DataObjectMethodType.Select, false)]
        public virtual ShippingDataSet.SenderDataTable ListTempByCountryAndAccountAndVisibility(string CNTY_CODE, string ACCT, System.DateTime VALID_UNTIL, System.Nullable<decimal> GROUPNR, string USERID) {
            // This is the single-row variant of index 20 with the visibility rule applied. A
            // missing group or user removes those visibility branches.
            this.Adapter.SelectCommand = this.CommandCollection[21];
            if ((CNTY_CODE == null)) {
                this.Adapter.SelectCommand.Parameters[0].Value = ((object)(global::System.DBNull.Value));
            }
            else {
                this.Adapter.SelectCommand.Parameters[0].Value = ((string)(CNTY_CODE));
            }
            if ((ACCT == null)) {
                this.Adapter.SelectCommand.Parameters[1].Value = ((object)(global::System.DBNull.Value));
            }
            else {
                this.Adapter.SelectCommand.Parameters[1].Value = ((string)(ACCT));
            }
            this.Adapter.SelectCommand.Parameters[2].Value = ((System.DateTime)(VALID_UNTIL));
            if ((GROUPNR.HasValue == true)) {
                this.Adapter.SelectCommand.Parameters[3].Value = ((decimal)(GROUPNR.Value));
            }
            else {
                this.Adapter.SelectCommand.Parameters[3].Value = global::System.DBNull.Value;
            }
            if ((USERID == null)) {
                this.Adapter.SelectCommand.Parameters[4].Value = ((object)(global::System.DBNull.Value));
            }
            else {
                this.Adapter.SelectCommand.Parameters[4].Value = ((string)(USERID));
            }
            ShippingDataSet.SenderDataTable dataTable = new ShippingDataSet.SenderDataTable();
            this.Adapter.Fill(dataTable);
            return dataTable;
        }
        
        /// <summary>
        /// Lists every temporary sender the caller may see across all countries and accounts,
        /// newest SEND_MODIF first. Its rows carry the signature and logo columns, so unlike rows
        /// from ListTemp they can go to UpdateRow without clearing those columns; only the meter
        /// columns are DBNull.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "16.0.0.0")]
        [global::System.ComponentModel.Design.HelpKeywordAttribute("vs.data.TableAdapter")]
        [global::System.ComponentModel.DataObjectMethodAttribute(global::System.ComponentModel.DataObjectMethodType.Select, false)]
        public virtual ShippingDataSet.SenderDataTable ListTempByVisibility(object VALID_UNTIL, System.Nullable<decimal> GROUPNR, string USERID) {
            // A null VALID_UNTIL throws. A missing group or null user drops the 'G' or 'U' rows,
            // as in the other visibility lists.
            this.Adapter.SelectCommand = this.CommandCollection[22];
            if ((VALID_UNTIL == null)) {
                throw new global::System.ArgumentNullException("VALID_UNTIL");
            }
            else {
                this.Adapter.SelectCommand.Parameters[0].Value = ((object)(VALID_UNTIL));
            }
            if ((GROUPNR.HasValue == true)) {
                this.Adapter.SelectCommand.Parameters[1].Value = ((decimal)(GROUPNR.Value));
            }
            else {
                this.Adapter.SelectCommand.Parameters[1].Value = global::System.DBNull.Value;
            }
            if ((USERID == null)) {
                this.Adapter.SelectCommand.Parameters[2].Value = ((object)(global::System.DBNull.Value));
            }
            else {
                this.Adapter.SelectCommand.Parameters[2].Value = ((string)(USERID));
            }
            ShippingDataSet.SenderDataTable dataTable = new ShippingDataSet.SenderDataTable();
            this.Adapter.Fill(dataTable);
            return dataTable;
        }
        
        /// <summary>
        /// Returns permanent senders on the exact date whose OLD_CITY is set, each joined with its
        /// account's METER columns. Clearing OLD_CITY through UpdateQuery removes a sender from
        /// this list on the next call.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "16.0.0.0")]
        [global::System.ComponentModel.Design.HelpKeywordAttribute("vs.data.TableAdapter")]
        [global::System.ComponentModel.DataObjectMethodAttribute(global::System.ComponentModel.DataObjectMethodType.Select, false)]
        public virtual ShippingDataSet.SenderDataTable ListWrongCity(System.DateTime VALID_UNTIL) {
            // The rows returned lack the binary and logo columns, which stay DBNull. Reload a
            // sender through Detail before saving it with UpdateRow.
            this.Adapter.SelectCommand = this.CommandCollection[23];
            this.Adapter.SelectCommand.Parameters[0].Value = ((System.DateTime)(VALID_UNTIL));
            ShippingDataSet.SenderDataTable dataTable = new ShippingDataSet.SenderDataTable();
            this.Adapter.Fill(dataTable);
            return dataTable;
        }
        
        /// <summary>
        /// Saves rows of the table through the adapter's UpdateCommand, one statement per row. If
        /// an UPDATE matches no stored sender, the adapter raises DBConcurrencyException rather
        /// than returning a smaller count. Rows in the Unchanged state are skipped and do not add
        /// to the returned count.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "16.0.0.0")]
        [global::System.ComponentModel.Design.HelpKeywordAttribute("vs.data.TableAdapter")]
        public virtual int Update(ShippingDataSet.SenderDataTable dataTable) {
            // This is the only row command the adapter has. DbDataAdapter.Update throws on rows in
            // the Added or Deleted state when no InsertCommand or DeleteCommand is set, so new
            // senders go through Insert and removals through DeleteQuery.
            return this.Adapter.Update(dataTable);
        }
        
        /// <summary>
        /// Saves the Sender table of the dataset under the same rules as Update(SenderDataTable).
        /// After a row is saved the adapter accepts its changes, so it returns to Unchanged and a
        /// second call on the same dataset sends nothing for it.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "16.0.0.0")]
        [global::System.ComponentModel.Design.HelpKeywordAttribute("vs.data.TableAdapter")]
        public virtual int Update(ShippingDataSet dataSet) {
            return this.Adapter.Update(dataSet, "Sender");
        }
        
        /// <summary>
        /// Wraps one row in an array for the adapter. The result is 1 when the row was Modified and
        /// saved and 0 when it was Unchanged; a Modified row whose UPDATE matches nothing raises
        /// DBConcurrencyException instead of returning 0.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "16.0.0.0")]
        [global::System.ComponentModel.Design.HelpKeywordAttribute("vs.data.TableAdapter")]
        public virtual int Update(global::System.Data.DataRow dataRow) {
            return this.Adapter.Update(new global::System.Data.DataRow[] {
                        dataRow});
        }
        
        /// <summary>
        /// Saves only the listed rows, in array order, leaving the other rows of their table as
        /// they are; the count covers just the rows that were sent.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "16.0.0.0")]
        [global::System.ComponentModel.Design.HelpKeywordAttribute("vs.data.TableAdapter")]
        public virtual int Update(global::System.Data.DataRow[] dataRows) {
            return this.Adapter.Update(dataRows);
        }

        /// <summary>
        /// Runs the COMP_ID count as a scalar on the command's own connection, without the adapter.
        /// Example: three senders with this COMP_ID, one temporary and one on a past date, give 3,
        /// where CountByCompIdAndValidUntil for a single date counts only those on that date.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "16.0.0.0")]
        [global::System.ComponentModel.Design.HelpKeywordAttribute("vs.data.TableAdapter")]
        public virtual System.Nullable<int> CountByCompanyId(string COMP_ID) {
            // This counts every row with the COMP_ID, temporary ones included. A null COMP_ID
            // throws before the connection is touched.
            global::System.Data.OleDb.OleDbCommand command = this.CommandCollection[1];
            if ((COMP_ID == null)) {
                throw new global::System.ArgumentNullException("COMP_ID");
            }
            else {
                command.Parameters[0].Value = ((string)(COMP_ID));
            }
            // The earlier state is kept so that a connection the caller had already opened stays
            // open afterwards, for example one carrying a transaction. Only a connection this
            // method opened is closed again, in the finally block, even when the command throws.
            global::System.Data.ConnectionState previousConnectionState = command.Connection.State;
            // ConnectionState is a flags enum, so the Open bit is tested rather than compared for
            // equality.
            if (((command.Connection.State & global::System.Data.ConnectionState.Open) 
                        != global::System.Data.ConnectionState.Open)) {
                // Open runs before try, so if it throws, for instance when the database cannot be
                // reached, there is nothing to close and the exception goes straight to the
                // caller.
                command.Connection.Open();
            }
            // Declared outside try so the scalar survives the finally block, which may close the
            // connection before the value is examined.
            object returnValue;
            try {
                // ExecuteScalar returns the first column of the first row and ignores anything
                // else; here that is the single COUNT value.
                returnValue = command.ExecuteScalar();
            }
            finally {
                if ((previousConnectionState == global::System.Data.ConnectionState.Closed)) {
                    command.Connection.Close();
                }
            }
            // COUNT(*) yields one row even when nothing matches, so a match-free query returns 0,
            // not null. The null branch covers only a missing result. The (int) unboxing needs the
            // provider to return a boxed Int32; any other numeric type throws
            // InvalidCastException.
            if (((returnValue == null) 
                        || (returnValue.GetType() == typeof(global::System.DBNull)))) {
                return new System.Nullable<int>();
            }
            else {
                return new System.Nullable<int>(((int)(returnValue)));
            }
        }
        
        /// <summary>
        /// Counts SENDER rows with this COMP_ID and exact VALID_UNTIL, each sender once since no
        /// table is joined. Example: a permanent and a temporary sender sharing the COMP_ID and
        /// date give 2, while a third sender with the same COMP_ID on another date is left out,
        /// though CountByCompanyId would count it.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "16.0.0.0")]
        [global::System.ComponentModel.Design.HelpKeywordAttribute("vs.data.TableAdapter")]
        public virtual System.Nullable<int> CountByCompIdAndValidUntil(string COMP_ID, System.DateTime VALID_UNTIL) {
            // A null COMP_ID throws before the connection is touched. The count covers both
            // TEMP_FLAG states for that date.
            global::System.Data.OleDb.OleDbCommand command = this.CommandCollection[2];
            if ((COMP_ID == null)) {
                throw new global::System.ArgumentNullException("COMP_ID");
            }
            else {
                command.Parameters[0].Value = ((string)(COMP_ID));
            }
            command.Parameters[1].Value = ((System.DateTime)(VALID_UNTIL));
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
        
        /// <summary>
        /// Counts joined rows of permanent senders on the exact date whose COMP_ID matches the LIKE
        /// pattern. Example: pattern "AB%" with permanent senders "AB1" on an account with one
        /// METER row and "AB2" on an account with two gives 3.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "16.0.0.0")]
        [global::System.ComponentModel.Design.HelpKeywordAttribute("vs.data.TableAdapter")]
        public virtual System.Nullable<int> CountByLikeCompanyID(System.DateTime VALID_UNTIL, string COMP_ID) {
            // VALID_UNTIL is bound before COMP_ID to follow the placeholder order. A null COMP_ID
            // throws only after the date has been assigned, which leaves the shared command
            // holding that date until the next call overwrites it.
            global::System.Data.OleDb.OleDbCommand command = this.CommandCollection[3];
            command.Parameters[0].Value = ((System.DateTime)(VALID_UNTIL));
            if ((COMP_ID == null)) {
                throw new global::System.ArgumentNullException("COMP_ID");
            }
            else {
                command.Parameters[1].Value = ((string)(COMP_ID));
            }
            // As in the other executing methods, Open runs before try, so a failed open leaves
            // nothing to close and propagates straight to the caller.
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
        
        /// <summary>
        /// Example: two permanent senders on the date, one on an account with two METER rows and
        /// one on an account with none, give 3, because the outer join yields two rows for the
        /// first and a single row with null meter columns for the second.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "16.0.0.0")]
        [global::System.ComponentModel.Design.HelpKeywordAttribute("vs.data.TableAdapter")]
        public virtual System.Nullable<int> CountByValidUntil(System.DateTime VALID_UNTIL) {
            // This counts what List returns for the same date, joined METER rows included.
            global::System.Data.OleDb.OleDbCommand command = this.CommandCollection[4];
            // The date replaces whatever an earlier call left; this command has no other
            // parameter.
            command.Parameters[0].Value = ((System.DateTime)(VALID_UNTIL));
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
        
        /// <summary>
        /// Counts permanent senders of one country whose VALID_UNTIL equals the date written into
        /// the SQL; the argument chooses only the country. Example: a country with four such
        /// senders and two temporary ones gives 4.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "16.0.0.0")]
        [global::System.ComponentModel.Design.HelpKeywordAttribute("vs.data.TableAdapter")]
        public virtual System.Nullable<int> CountPermanentByCountry(string CNTY_CODE) {
            global::System.Data.OleDb.OleDbCommand command = this.CommandCollection[5];
            // A null CNTY_CODE is sent as DBNull. CNTY_CODE = NULL is never true under standard
            // SQL, so the count is then 0, not the number of senders without a country.
            if ((CNTY_CODE == null)) {
                command.Parameters[0].Value = ((object)(global::System.DBNull.Value));
            }
            else {
                // A country code is sent as given; the VarChar 1024 parameter sets no
                // two-character limit of its own.
                command.Parameters[0].Value = ((string)(CNTY_CODE));
            }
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
        
        /// <summary>
        /// Removes the sender with this id outright, temporary or permanent, whatever its
        /// SEND_MODIF, so unlike the updates it has no SEND_MODIF guard. A database error raised by
        /// the DELETE surfaces from ExecuteNonQuery after the finally block has closed a connection
        /// this method opened.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "16.0.0.0")]
        [global::System.ComponentModel.Design.HelpKeywordAttribute("vs.data.TableAdapter")]
        [global::System.ComponentModel.DataObjectMethodAttribute(global::System.ComponentModel.DataObjectMethodType.Delete, false)]
        public virtual int DeleteQuery(System.Guid SENDER_ID) {
            // This returns the number of rows deleted: 0 when no sender has the id, otherwise 1
            // for that sender.
            global::System.Data.OleDb.OleDbCommand command = this.CommandCollection[6];
            command.Parameters[0].Value = ((System.Guid)(SENDER_ID));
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
        /// Writes one SENDER row from thirty-three arguments given in INSERT column order. It
        /// creates no METER row, so a sender whose ACCT has none reads back from the joined lists
        /// with DBNull meter columns. Called directly, it stores SEND_MODIF and VALID_UNTIL exactly
        /// as passed, without the rewrite Insert applies.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "16.0.0.0")]
        [global::System.ComponentModel.Design.HelpKeywordAttribute("vs.data.TableAdapter")]
        [global::System.ComponentModel.DataObjectMethodAttribute(global::System.ComponentModel.DataObjectMethodType.Insert, false)]
        public virtual int InsertQuery(System.Guid SENDER_ID, string COMP_ID, string COMP_NAME, string CONT_NAME, string DEPT_NAME, string ACCT, string ADR1, string ADR2, string CITY, string ST_CODE, string POST_CODE, string CNTY_CODE, string LOC_ID, string F_PHONE, string S_PHONE, string FAX, string SIGN, string IRS_EIN_NBR, string TRADE_NBR, string BNK_ACCT, string EMAIL, System.Nullable<decimal> GROUPNR, string USERID, string VISIBILITY, System.Nullable<System.DateTime> SEND_MODIF, bool TEMP_FLAG, System.DateTime VALID_UNTIL, byte[] DIGITAL_SIGN, string FILE_PATH, string OLD_CITY, string STATE_TAX, byte[] CI_LOGO, bool USE_CI_LOGO) {
            global::System.Data.OleDb.OleDbCommand command = this.CommandCollection[9];
            // COMP_ID is the only argument that refuses null; it throws before any parameter after
            // it is set. Every other string or byte array given as null is stored as DBNull, and
            // so are a missing GROUPNR and SEND_MODIF.
            command.Parameters[0].Value = ((System.Guid)(SENDER_ID));
            if ((COMP_ID == null)) {
                throw new global::System.ArgumentNullException("COMP_ID");
            }
            else {
                command.Parameters[1].Value = ((string)(COMP_ID));
            }
            // From here each nullable text argument follows one pattern: null becomes DBNull, and
            // any other string, an empty one included, is sent unchanged. An empty string
            // therefore stores a value rather than a null, and IsNull checks on a reloaded row
            // tell the two apart.
            if ((COMP_NAME == null)) {
                command.Parameters[2].Value = ((object)(global::System.DBNull.Value));
            }
            else {
                command.Parameters[2].Value = ((string)(COMP_NAME));
            }
            if ((CONT_NAME == null)) {
                command.Parameters[3].Value = ((object)(global::System.DBNull.Value));
            }
            else {
                command.Parameters[3].Value = ((string)(CONT_NAME));
            }
            if ((DEPT_NAME == null)) {
                command.Parameters[4].Value = ((object)(global::System.DBNull.Value));
            }
            else {
                command.Parameters[4].Value = ((string)(DEPT_NAME));
            }
            // A null ACCT is stored as DBNull. Such a sender never matches a METER row, since the
            // join compares ACCT with equality, and the account lists, which send DBNull for a
            // null account, cannot find it.
            if ((ACCT == null)) {
                command.Parameters[5].Value = ((object)(global::System.DBNull.Value));
            }
            else {
                command.Parameters[5].Value = ((string)(ACCT));
            }
            if ((ADR1 == null)) {
                command.Parameters[6].Value = ((object)(global::System.DBNull.Value));
            }
            else {
                command.Parameters[6].Value = ((string)(ADR1));
            }
            if ((ADR2 == null)) {
                command.Parameters[7].Value = ((object)(global::System.DBNull.Value));
            }
            else {
                command.Parameters[7].Value = ((string)(ADR2));
            }
            // CITY and OLD_CITY are independent here: each is stored from its own argument, and
            // nothing copies one into the other.
            if ((CITY == null)) {
                command.Parameters[8].Value = ((object)(global::System.DBNull.Value));
            }
            else {
                command.Parameters[8].Value = ((string)(CITY));
            }
            if ((ST_CODE == null)) {
                command.Parameters[9].Value = ((object)(global::System.DBNull.Value));
            }
            else {
                command.Parameters[9].Value = ((string)(ST_CODE));
            }
            if ((POST_CODE == null)) {
                command.Parameters[10].Value = ((object)(global::System.DBNull.Value));
            }
            else {
                command.Parameters[10].Value = ((string)(POST_CODE));
            }
            // A null CNTY_CODE stores DBNull, which keeps the new sender out of every country list
            // and count, ListPermAndTempByCountry included.
            if ((CNTY_CODE == null)) {
                command.Parameters[11].Value = ((object)(global::System.DBNull.Value));
            }
            else {
                command.Parameters[11].Value = ((string)(CNTY_CODE));
            }
            if ((LOC_ID == null)) {
                command.Parameters[12].Value = ((object)(global::System.DBNull.Value));
            }
            else {
                command.Parameters[12].Value = ((string)(LOC_ID));
            }
            if ((F_PHONE == null)) {
                command.Parameters[13].Value = ((object)(global::System.DBNull.Value));
            }
            else {
                command.Parameters[13].Value = ((string)(F_PHONE));
            }
            if ((S_PHONE == null)) {
                command.Parameters[14].Value = ((object)(global::System.DBNull.Value));
            }
            else {
                command.Parameters[14].Value = ((string)(S_PHONE));
            }
            if ((FAX == null)) {
                command.Parameters[15].Value = ((object)(global::System.DBNull.Value));
            }
            else {
                command.Parameters[15].Value = ((string)(FAX));
            }
            if ((SIGN == null)) {
                command.Parameters[16].Value = ((object)(global::System.DBNull.Value));
            }
            else {
                command.Parameters[16].Value = ((string)(SIGN));
            }
            if ((IRS_EIN_NBR == null)) {
                command.Parameters[17].Value = ((object)(global::System.DBNull.Value));
            }
            else {
                command.Parameters[17].Value = ((string)(IRS_EIN_NBR));
            }
            if ((TRADE_NBR == null)) {
                command.Parameters[18].Value = ((object)(global::System.DBNull.Value));
            }
            else {
                command.Parameters[18].Value = ((string)(TRADE_NBR));
            }
            if ((BNK_ACCT == null)) {
                command.Parameters[19].Value = ((object)(global::System.DBNull.Value));
            }
            else {
                command.Parameters[19].Value = ((string)(BNK_ACCT));
            }
            if ((EMAIL == null)) {
                command.Parameters[20].Value = ((object)(global::System.DBNull.Value));
            }
            else {
                command.Parameters[20].Value = ((string)(EMAIL));
            }
            // A missing GROUPNR stores DBNull, so a 'G' sender without a group can never pass the
            // visibility rule, since GROUPNR = ? is never true against NULL.
            if ((GROUPNR.HasValue == true)) {
                command.Parameters[21].Value = ((decimal)(GROUPNR.Value));
            }
            else {
                command.Parameters[21].Value = global::System.DBNull.Value;
            }
            // A null USERID stores DBNull, so a 'U' sender without a user is never returned by the
            // visibility lists.
            if ((USERID == null)) {
                command.Parameters[22].Value = ((object)(global::System.DBNull.Value));
            }
            else {
                command.Parameters[22].Value = ((string)(USERID));
            }
            if ((VISIBILITY == null)) {
                command.Parameters[23].Value = ((object)(global::System.DBNull.Value));
            }
            else {
                command.Parameters[23].Value = ((string)(VISIBILITY));
            }
            // Insert always supplies SEND_MODIF, so this DBNull branch serves only direct callers.
            // A row stored without SEND_MODIF can never satisfy the SEND_MODIF = ? guard of
            // UpdateQuery or UpdateTempAndValid, so those methods cannot change it.
            if ((SEND_MODIF.HasValue == true)) {
                command.Parameters[24].Value = ((System.DateTime)(SEND_MODIF.Value));
            }
            else {
                command.Parameters[24].Value = global::System.DBNull.Value;
            }
            // TEMP_FLAG, VALID_UNTIL and USE_CI_LOGO are non-nullable arguments, so the INSERT
            // always writes a value for them, never null.
            command.Parameters[25].Value = ((bool)(TEMP_FLAG));
            // VALID_UNTIL goes in as given. Only Insert rewrites it beforehand, so a direct call
            // can store any date, and the permanent lists then find the row only when asked for
            // that same date.
            command.Parameters[26].Value = ((System.DateTime)(VALID_UNTIL));
            // Null becomes DBNull, while an empty array is sent as a zero-length value rather than
            // as DBNull.
            if ((DIGITAL_SIGN == null)) {
                command.Parameters[27].Value = ((object)(global::System.DBNull.Value));
            }
            else {
                command.Parameters[27].Value = ((object)(DIGITAL_SIGN));
            }
            if ((FILE_PATH == null)) {
                command.Parameters[28].Value = ((object)(global::System.DBNull.Value));
            }
            else {
                command.Parameters[28].Value = ((string)(FILE_PATH));
            }
            // A non-null OLD_CITY puts the new sender into ListWrongCity's results, provided it is
            // permanent and its VALID_UNTIL is the date that list is asked for.
            if ((OLD_CITY == null)) {
                command.Parameters[29].Value = ((object)(global::System.DBNull.Value));
            }
            else {
                command.Parameters[29].Value = ((string)(OLD_CITY));
            }
            if ((STATE_TAX == null)) {
                command.Parameters[30].Value = ((object)(global::System.DBNull.Value));
            }
            else {
                command.Parameters[30].Value = ((string)(STATE_TAX));
            }
            // A null CI_LOGO stores DBNull; a non-null array goes in as binary.
            if ((CI_LOGO == null)) {
                command.Parameters[31].Value = ((object)(global::System.DBNull.Value));
            }
            else {
                command.Parameters[31].Value = ((object)(CI_LOGO));
            }
            // USE_CI_LOGO is stored as given even when CI_LOGO is DBNull; nothing here ties the
            // flag to the presence of a logo.
            command.Parameters[32].Value = ((bool)(USE_CI_LOGO));
            // Every parameter is set before the connection is touched, so a null COMP_ID throws
            // without opening it.
            global::System.Data.ConnectionState previousConnectionState = command.Connection.State;
            if (((command.Connection.State & global::System.Data.ConnectionState.Open) 
                        != global::System.Data.ConnectionState.Open)) {
                command.Connection.Open();
            }
            try {
                // ExecuteNonQuery reports rows inserted. A failure raised by the database, for
                // example on a SENDER_ID that already exists, surfaces as an exception and not as
                // 0.
                int returnValue = command.ExecuteNonQuery();
                return returnValue;
            }
            finally {
                if ((previousConnectionState == global::System.Data.ConnectionState.Closed)) {
                    command.Connection.Close();
                }
            }
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "16.0.0.0")]
        [global::System.ComponentModel.Design.HelpKeywordAttribute("vs.data.TableAdapter")]
        [global::System.ComponentModel.DataObjectMethodAttribute(global::System.ComponentModel.DataObjectMethodType.Update, false)]
        public virtual int UpdateQuery(string COMP_ID, string COMP_NAME, string CONT_NAME, string DEPT_NAME, string ACCT, string ADR1, string ADR2, string CITY, string ST_CODE, string POST_CODE, string CNTY_CODE, string LOC_ID, string F_PHONE, string S_PHONE, string FAX, string SIGN, string IRS_EIN_NBR, string TRADE_NBR, string BNK_ACCT, string EMAIL, System.Nullable<decimal> GROUPNR, string USERID, string VISIBILITY, bool TEMP_FLAG, System.DateTime VALID_UNTIL, byte[] DIGITAL_SIGN, string FILE_PATH, string OLD_CITY, string STATE_TAX, byte[] CI_LOGO, bool USE_CI_LOGO, System.Guid Original_SENDER_ID, System.Nullable<System.DateTime> Original_SEND_MODIF) {
            global::System.Data.OleDb.OleDbCommand command = this.CommandCollection[24];
            // A null COMP_ID throws before anything is sent. All other null strings and byte
            // arrays clear their column to DBNull rather than leaving the stored value alone.
            if ((COMP_ID == null)) {
                throw new global::System.ArgumentNullException("COMP_ID");
            }
            else {
                command.Parameters[0].Value = ((string)(COMP_ID));
            }
            // Each text argument mirrors its InsertQuery counterpart one index lower, because this
            // command has no SENDER_ID in SET; after VISIBILITY the gap grows to two, since
            // SEND_MODIF takes no parameter here. TEMP_FLAG, for example, sits at index 25 in
            // InsertQuery and at 23 here.
            if ((COMP_NAME == null)) {
                command.Parameters[1].Value = ((object)(global::System.DBNull.Value));
            }
            else {
                command.Parameters[1].Value = ((string)(COMP_NAME));
            }
            if ((CONT_NAME == null)) {
                command.Parameters[2].Value = ((object)(global::System.DBNull.Value));
            }
            else {
                command.Parameters[2].Value = ((string)(CONT_NAME));
            }
            if ((DEPT_NAME == null)) {
                command.Parameters[3].Value = ((object)(global::System.DBNull.Value));
            }
            else {
                command.Parameters[3].Value = ((string)(DEPT_NAME));
            }
            // A null ACCT clears the stored account, after which the sender joins no METER row and
            // drops out of every account list.
            if ((ACCT == null)) {
                command.Parameters[4].Value = ((object)(global::System.DBNull.Value));
            }
            else {
                command.Parameters[4].Value = ((string)(ACCT));
            }
            if ((ADR1 == null)) {
                command.Parameters[5].Value = ((object)(global::System.DBNull.Value));
            }
            else {
                command.Parameters[5].Value = ((string)(ADR1));
            }
            if ((ADR2 == null)) {
                command.Parameters[6].Value = ((object)(global::System.DBNull.Value));
            }
            else {
                command.Parameters[6].Value = ((string)(ADR2));
            }
            // A null CITY clears the column. Nothing here copies the previous city into OLD_CITY;
            // that column changes only from its own argument further down.
            if ((CITY == null)) {
                command.Parameters[7].Value = ((object)(global::System.DBNull.Value));
            }
            else {
                command.Parameters[7].Value = ((string)(CITY));
            }
            if ((ST_CODE == null)) {
                command.Parameters[8].Value = ((object)(global::System.DBNull.Value));
            }
            else {
                command.Parameters[8].Value = ((string)(ST_CODE));
            }
            if ((POST_CODE == null)) {
                command.Parameters[9].Value = ((object)(global::System.DBNull.Value));
            }
            else {
                command.Parameters[9].Value = ((string)(POST_CODE));
            }
            // A null CNTY_CODE clears the stored country, which removes the sender from every
            // country list and count.
            if ((CNTY_CODE == null)) {
                command.Parameters[10].Value = ((object)(global::System.DBNull.Value));
            }
            else {
                command.Parameters[10].Value = ((string)(CNTY_CODE));
            }
            if ((LOC_ID == null)) {
                command.Parameters[11].Value = ((object)(global::System.DBNull.Value));
            }
            else {
                command.Parameters[11].Value = ((string)(LOC_ID));
            }
            if ((F_PHONE == null)) {
                command.Parameters[12].Value = ((object)(global::System.DBNull.Value));
            }
            else {
                command.Parameters[12].Value = ((string)(F_PHONE));
            }
            if ((S_PHONE == null)) {
                command.Parameters[13].Value = ((object)(global::System.DBNull.Value));
            }
            else {
                command.Parameters[13].Value = ((string)(S_PHONE));
            }
            if ((FAX == null)) {
                command.Parameters[14].Value = ((object)(global::System.DBNull.Value));
            }
            else {
                command.Parameters[14].Value = ((string)(FAX));
            }
            if ((SIGN == null)) {
                command.Parameters[15].Value = ((object)(global::System.DBNull.Value));
            }
            else {
                command.Parameters[15].Value = ((string)(SIGN));
            }
            if ((IRS_EIN_NBR == null)) {
                command.Parameters[16].Value = ((object)(global::System.DBNull.Value));
            }
            else {
                command.Parameters[16].Value = ((string)(IRS_EIN_NBR));
            }
            if ((TRADE_NBR == null)) {
                command.Parameters[17].Value = ((object)(global::System.DBNull.Value));
            }
            else {
                command.Parameters[17].Value = ((string)(TRADE_NBR));
            }
            if ((BNK_ACCT == null)) {
                command.Parameters[18].Value = ((object)(global::System.DBNull.Value));
            }
            else {
                command.Parameters[18].Value = ((string)(BNK_ACCT));
            }
            if ((EMAIL == null)) {
                command.Parameters[19].Value = ((object)(global::System.DBNull.Value));
            }
            else {
                command.Parameters[19].Value = ((string)(EMAIL));
            }
            // A missing GROUPNR clears the stored group to DBNull, so a 'G' sender saved this way
            // drops out of every visibility list until a group is written again.
            if ((GROUPNR.HasValue == true)) {
                command.Parameters[20].Value = ((decimal)(GROUPNR.Value));
            }
            else {
                command.Parameters[20].Value = global::System.DBNull.Value;
            }
            if ((USERID == null)) {
                command.Parameters[21].Value = ((object)(global::System.DBNull.Value));
            }
            else {
                command.Parameters[21].Value = ((string)(USERID));
            }
            // A null VISIBILITY stores DBNull, which no branch of the visibility rule accepts.
            if ((VISIBILITY == null)) {
                command.Parameters[22].Value = ((object)(global::System.DBNull.Value));
            }
            else {
                command.Parameters[22].Value = ((string)(VISIBILITY));
            }
            // TEMP_FLAG, VALID_UNTIL and USE_CI_LOGO are always written. This statement has no way
            // to leave them unchanged.
            command.Parameters[23].Value = ((bool)(TEMP_FLAG));
            // VALID_UNTIL is written as passed. Unlike Insert, nothing here maps the date to
            // Constants.SybaseMaxDate or to a timestamp, so the caller must pass the exact value
            // the lists will later be asked for.
            command.Parameters[24].Value = ((System.DateTime)(VALID_UNTIL));
            if ((DIGITAL_SIGN == null)) {
                command.Parameters[25].Value = ((object)(global::System.DBNull.Value));
            }
            else {
                command.Parameters[25].Value = ((object)(DIGITAL_SIGN));
            }
            if ((FILE_PATH == null)) {
                command.Parameters[26].Value = ((object)(global::System.DBNull.Value));
            }
            else {
                command.Parameters[26].Value = ((string)(FILE_PATH));
            }
            // A null OLD_CITY clears it and takes the sender out of ListWrongCity; a non-null
            // value keeps it there or puts it there.
            if ((OLD_CITY == null)) {
                command.Parameters[27].Value = ((object)(global::System.DBNull.Value));
            }
            else {
                command.Parameters[27].Value = ((string)(OLD_CITY));
            }
            if ((STATE_TAX == null)) {
                command.Parameters[28].Value = ((object)(global::System.DBNull.Value));
            }
            else {
                command.Parameters[28].Value = ((string)(STATE_TAX));
            }
            if ((CI_LOGO == null)) {
                command.Parameters[29].Value = ((object)(global::System.DBNull.Value));
            }
            else {
                command.Parameters[29].Value = ((object)(CI_LOGO));
            }
            command.Parameters[30].Value = ((bool)(USE_CI_LOGO));
            // These two values feed the WHERE clause, not SET. Original_SENDER_ID picks the
            // sender, and Original_SEND_MODIF must equal its stored SEND_MODIF for the update to
            // apply.
            command.Parameters[31].Value = ((System.Guid)(Original_SENDER_ID));
            // A null Original_SEND_MODIF is sent as DBNull. Under standard SQL, SEND_MODIF = NULL
            // is never true, so the statement then changes nothing and returns 0.
            if ((Original_SEND_MODIF.HasValue == true)) {
                // Example: the row was read with SEND_MODIF 12:00:00.250. If the stored value is
                // still 12:00:00.250 the update applies and returns 1; if another save has since
                // moved it to 12:05:00.000, the same call returns 0 and nothing changes.
                command.Parameters[32].Value = ((System.DateTime)(Original_SEND_MODIF.Value));
            }
            else {
                command.Parameters[32].Value = global::System.DBNull.Value;
            }
            // All thirty-three values are in place before the connection state is read, so a null
            // COMP_ID leaves the connection untouched.
            global::System.Data.ConnectionState previousConnectionState = command.Connection.State;
            if (((command.Connection.State & global::System.Data.ConnectionState.Open) 
                        != global::System.Data.ConnectionState.Open)) {
                command.Connection.Open();
            }
            try {
                // The row count is the outcome. 1 means the sender was updated. 0 means no row has
                // that SENDER_ID, or its SEND_MODIF no longer equals the original passed in.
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
        /// Changes only TEMP_FLAG and VALID_UNTIL under the SEND_MODIF guard. Example: turning a
        /// temporary sender into a permanent one means passing false with the date the permanent
        /// lists query, plus the id and SEND_MODIF from its latest read; 1 confirms the change, and
        /// the sender then leaves the temporary lists and appears in the permanent ones for that
        /// date.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "16.0.0.0")]
        [global::System.ComponentModel.Design.HelpKeywordAttribute("vs.data.TableAdapter")]
        [global::System.ComponentModel.DataObjectMethodAttribute(global::System.ComponentModel.DataObjectMethodType.Update, false)]
        public virtual int UpdateTempAndValid(bool TEMP_FLAG, System.DateTime VALID_UNTIL, System.Guid Original_SENDER_ID, System.Nullable<System.DateTime> Original_SEND_MODIF) {
            // This returns 1 when the guarded row was changed, and 0 when the sender is missing or
            // another save moved its SEND_MODIF. A null Original_SEND_MODIF always yields 0,
            // because the WHERE clause then compares against NULL.
            global::System.Data.OleDb.OleDbCommand command = this.CommandCollection[25];
            command.Parameters[0].Value = ((bool)(TEMP_FLAG));
            command.Parameters[1].Value = ((System.DateTime)(VALID_UNTIL));
            command.Parameters[2].Value = ((System.Guid)(Original_SENDER_ID));
            // A null Original_SEND_MODIF becomes DBNull and the guarded UPDATE then matches no
            // row, returning 0.
            if ((Original_SEND_MODIF.HasValue == true)) {
                command.Parameters[3].Value = ((System.DateTime)(Original_SEND_MODIF.Value));
            }
            else {
                command.Parameters[3].Value = global::System.DBNull.Value;
            }
            // Every value is assigned before the connection state is read, so after opening only
            // the statement itself can fail.
            global::System.Data.ConnectionState previousConnectionState = command.Connection.State;
            if (((command.Connection.State & global::System.Data.ConnectionState.Open) 
                        != global::System.Data.ConnectionState.Open)) {
                command.Connection.Open();
            }
            try {
                // With SENDER_ID unique the count is 0 or 1. On 0 the stored row keeps its
                // TEMP_FLAG, VALID_UNTIL and SEND_MODIF, and the sender must be read again for a
                // current SEND_MODIF before another attempt can match.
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
        /// Setting a null transaction throws NullReferenceException at value.Connection. The order
        /// matters. The Connection setter runs first and moves every command onto the transaction's
        /// connection. Its loop also reads CommandCollection, which builds the array, so the raw
        /// _commandCollection field passed on next is no longer null.
        /// </summary>
        public OleDbTransaction Transaction {
            // Only a setter exists, so the transaction in use cannot be read back from this
            // adapter. Assigning a different transaction later repeats both steps, moving every
            // command onto the new transaction's connection.
            set {
                this.Connection = value.Connection;
                Utils.ApplyTransactionToCommands(value, Adapter, _commandCollection);
            }
        }

        /// <summary>
        /// Insert writes back to the caller's row before saving. SEND_MODIF becomes the local clock
        /// time and VALID_UNTIL is replaced, so after the call the row holds the stored values
        /// rather than the ones the caller set. VALID_UNTIL on the way in only chooses between the
        /// two outcomes below. The database only ever receives Constants.SybaseMaxDate or the
        /// insert time, never the caller's own date.
        /// </summary>
        public int Insert(ShippingDataSet.SenderRow newEntry)
        {
            // SEND_MODIF is the local clock time, while every later update sets the database's
            // CURRENT_TIMESTAMP. A freshly inserted row therefore carries a client time until it
            // is changed.
            newEntry.SEND_MODIF = DateTime.Now;
            // The threshold is two days after the moment this line runs, and the test is strictly
            // greater. Take an insert at 10:00 on day D. A requested VALID_UNTIL of D+3 at any
            // hour is stored as Constants.SybaseMaxDate. A requested D+1, or exactly D+2 at 10:00,
            // is stored as the insert time, the same value as SEND_MODIF. DateTime.Now is read
            // again here, a moment after the SEND_MODIF assignment above, so the two reads can
            // differ slightly.
            if (newEntry.VALID_UNTIL.CompareTo(DateTime.Now.AddDays(2)) > 0)
            {
                // Example of this branch: an insert at 10:00 on day D asking for VALID_UNTIL D+5
                // stores Constants.SybaseMaxDate, and List(Constants.SybaseMaxDate) then returns
                // the new sender when its TEMP_FLAG is false. With TEMP_FLAG true it is kept out
                // of List and also out of ListTemp(Constants.SybaseMaxDate), since that list
                // excludes rows holding the far date.
                newEntry.VALID_UNTIL = Constants.SybaseMaxDate;
            }
            else
            {
                // The stored VALID_UNTIL then equals SEND_MODIF. Such a row never matches a list
                // that filters on VALID_UNTIL equal to Constants.SybaseMaxDate. It does match the
                // temporary lists, which exclude only rows whose VALID_UNTIL equals their
                // argument.
                newEntry.VALID_UNTIL = newEntry.SEND_MODIF;
            }
            // SENDER_ID, COMP_ID, SEND_MODIF, TEMP_FLAG, VALID_UNTIL and USE_CI_LOGO are read from
            // the row without an IsNull check, so they must hold values. Nothing here creates
            // SENDER_ID; it goes to the database exactly as the caller set it. Every other column
            // is passed as null when the row holds DBNull, and InsertQuery turns that null back
            // into DBNull. COMP_ID is the one column whose null InsertQuery rejects with
            // ArgumentNullException instead of storing.
            return InsertQuery(newEntry.SENDER_ID, newEntry.COMP_ID, newEntry.IsCOMP_NAMENull() ? null : newEntry.COMP_NAME, newEntry.IsCONT_NAMENull() ? null : newEntry.CONT_NAME, newEntry.IsDEPT_NAMENull() ? null : newEntry.DEPT_NAME, newEntry.IsACCTNull() ? null : newEntry.ACCT, newEntry.IsADR1Null() ? null : newEntry.ADR1, newEntry.IsADR2Null() ? null : newEntry.ADR2, newEntry.IsCITYNull() ? null : newEntry.CITY, newEntry.IsST_CODENull() ? null : newEntry.ST_CODE, newEntry.IsPOST_CODENull() ? null : newEntry.POST_CODE, newEntry.IsCNTY_CODENull() ? null : newEntry.CNTY_CODE, newEntry.IsLOC_IDNull() ? null : newEntry.LOC_ID, newEntry.IsF_PHONENull() ? null : newEntry.F_PHONE, newEntry.IsS_PHONENull() ? null : newEntry.S_PHONE, newEntry.IsFAXNull() ? null : newEntry.FAX, newEntry.IsSIGNNull() ? null : newEntry.SIGN, newEntry.IsIRS_EIN_NBRNull() ? null : newEntry.IRS_EIN_NBR, newEntry.IsTRADE_NBRNull() ? null : newEntry.TRADE_NBR, newEntry.IsBNK_ACCTNull() ? null : newEntry.BNK_ACCT, newEntry.IsEMAILNull() ? null : newEntry.EMAIL, (newEntry.IsGROUPNRNull()) ? null : (decimal?)newEntry.GROUPNR, newEntry.IsUSERIDNull() ? null : newEntry.USERID, newEntry.IsVISIBILITYNull() ? null : newEntry.VISIBILITY, newEntry.SEND_MODIF, newEntry.TEMP_FLAG, newEntry.VALID_UNTIL, newEntry.IsDIGITAL_SIGNNull() ? null : newEntry.DIGITAL_SIGN, newEntry.IsFILE_PATHNull() ? null : newEntry.FILE_PATH, newEntry.IsOLD_CITYNull() ? null : newEntry.OLD_CITY, newEntry.IsSTATE_TAXNull() ? null : newEntry.STATE_TAX, newEntry.IsCI_LOGONull() ? null : newEntry.CI_LOGO, newEntry.USE_CI_LOGO);
        }

        /// <summary>
        /// Saves every written SENDER column except SENDER_ID and SEND_MODIF from the row's current
        /// values. The row's current SENDER_ID serves as the key, so changing it in memory aims the
        /// update at another sender. COMP_ID, TEMP_FLAG, VALID_UNTIL, USE_CI_LOGO, SENDER_ID and
        /// SEND_MODIF are read without IsNull checks and must hold values.
        /// </summary>
        public int UpdateRow(ShippingDataSet.SenderRow updatedRow)
        {
            // The concurrency check compares against SEND_MODIF as this row holds it, so the row
            // must carry the value last read from the database. After a successful save the
            // database holds a new CURRENT_TIMESTAMP, but this row keeps the old one. A second
            // UpdateRow on the same row object matches nothing and returns 0 until the sender is
            // read again.
            return UpdateQuery(updatedRow.COMP_ID, updatedRow.IsCOMP_NAMENull() ? null : updatedRow.COMP_NAME, updatedRow.IsCONT_NAMENull() ? null : updatedRow.CONT_NAME, updatedRow.IsDEPT_NAMENull() ? null : updatedRow.DEPT_NAME, updatedRow.IsACCTNull() ? null : updatedRow.ACCT, updatedRow.IsADR1Null() ? null : updatedRow.ADR1, updatedRow.IsADR2Null() ? null : updatedRow.ADR2, updatedRow.IsCITYNull() ? null : updatedRow.CITY, updatedRow.IsST_CODENull() ? null : updatedRow.ST_CODE, updatedRow.IsPOST_CODENull() ? null : updatedRow.POST_CODE, updatedRow.IsCNTY_CODENull() ? null : updatedRow.CNTY_CODE, updatedRow.IsLOC_IDNull() ? null : updatedRow.LOC_ID, updatedRow.IsF_PHONENull() ? null : updatedRow.F_PHONE, updatedRow.IsS_PHONENull() ? null : updatedRow.S_PHONE, updatedRow.IsFAXNull() ? null : updatedRow.FAX, updatedRow.IsSIGNNull() ? null : updatedRow.SIGN, updatedRow.IsIRS_EIN_NBRNull() ? null : updatedRow.IRS_EIN_NBR, updatedRow.IsTRADE_NBRNull() ? null : updatedRow.TRADE_NBR, updatedRow.IsBNK_ACCTNull() ? null : updatedRow.BNK_ACCT, updatedRow.IsEMAILNull() ? null : updatedRow.EMAIL, (updatedRow.IsGROUPNRNull()) ? null : (decimal?)updatedRow.GROUPNR, updatedRow.IsUSERIDNull() ? null : updatedRow.USERID, updatedRow.IsVISIBILITYNull() ? null : updatedRow.VISIBILITY, updatedRow.TEMP_FLAG, updatedRow.VALID_UNTIL, updatedRow.IsDIGITAL_SIGNNull() ? null : updatedRow.DIGITAL_SIGN, updatedRow.IsFILE_PATHNull() ? null : updatedRow.FILE_PATH, updatedRow.IsOLD_CITYNull() ? null : updatedRow.OLD_CITY, updatedRow.IsSTATE_TAXNull() ? null : updatedRow.STATE_TAX, updatedRow.IsCI_LOGONull() ? null : updatedRow.CI_LOGO, updatedRow.USE_CI_LOGO, updatedRow.SENDER_ID,updatedRow.SEND_MODIF);
        }

        /// <summary>
        /// Saves just TEMP_FLAG and VALID_UNTIL from the row; any other column edited in memory
        /// stays unsaved, and this method does not accept the row's changes. TEMP_FLAG,
        /// VALID_UNTIL, SENDER_ID and SEND_MODIF are read without IsNull checks and must hold
        /// values, and nothing here adjusts VALID_UNTIL the way Insert does.
        /// </summary>
        public int UpdateRowTempAndValid(ShippingDataSet.SenderRow updatedRow)
        {
            // The SEND_MODIF passed is the row's in-memory value and is not refreshed after
            // success. A second call on the same row returns 0 until the sender is reloaded.
            return UpdateTempAndValid(updatedRow.TEMP_FLAG, updatedRow.VALID_UNTIL,updatedRow.SENDER_ID, updatedRow.SEND_MODIF);
        }
    }
}
#pragma warning restore 1591
