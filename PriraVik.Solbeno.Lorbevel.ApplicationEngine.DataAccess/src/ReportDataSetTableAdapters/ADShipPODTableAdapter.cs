/*
 * Reads shipment, package, recipient and sender records over OLE DB into ReportDataSet's
 * ADShipPODDataTable for reporting. The adapter, the connection and a two-entry command array are
 * each built on first use, and all commands share the one connection, which the Connection setter
 * swaps for all of them at once. List runs command 0, a plain join of SHIPMEN, RECIP, PACK and
 * SENDER; AccessWithCriteria runs command 1, a UNION ALL of IPDMASTER-based rows and shipment
 * rows; GetADShipPODDataTable splices ReportUtils filter text into a copy of command 1. Every call
 * replaces the adapter's SelectCommand and fills a new table, renaming columns through the
 * adapter's mappings.
 */
namespace PriraVik.Solbeno.Lorbevel.ApplicationEngine.DataAccess.DataSets.ReportDataSetTableAdapters
{
  /// <summary>
  /// These attributes only steer design-time tooling: DataObjectAttribute(true) lets data-bound
  /// components offer this class as a data source, and the others set the designer and help
  /// keyword; none of them changes what the methods do at run time.
  /// </summary>
  [global::System.ComponentModel.DesignerCategoryAttribute("code")]
  [global::System.ComponentModel.ToolboxItem(true)]
  [global::System.ComponentModel.DataObjectAttribute(true)]
  [global::System.ComponentModel.DesignerAttribute("Microsoft.VSDesigner.DataSource.Design.TableAdapterDesigner, Microsoft.VSDesigner" +
    ", Version=10.0.0.0, Culture=neutral, PublicKeyToken=b03f5f7f11d50a3a")]
  [global::System.ComponentModel.Design.HelpKeywordAttribute("vs.data.TableAdapter")]
  public class ADShipPODTableAdapter : global::System.ComponentModel.Component {
    /// <summary>
    /// Created only by InitAdapter, through the Adapter property. It holds the column mappings, and
    /// its SelectCommand is overwritten by each fill method, so after a call it still points at the
    /// command that call used.
    /// </summary>
    private global::System.Data.OleDb.OleDbDataAdapter _adapter;
    
    /// <summary>
    /// Stays null until the Connection getter or setter runs; every command in _commandCollection
    /// and the ad hoc command in GetADShipPODDataTable share this one instance.
    /// </summary>
    private global::System.Data.OleDb.OleDbConnection _connection;
    
    /// <summary>
    /// Exactly two entries once built: index 0 is the query behind List, index 1 the UNION ALL
    /// query behind AccessWithCriteria and the template text for GetADShipPODDataTable.
    /// </summary>
    private global::System.Data.OleDb.OleDbCommand[] _commandCollection;
    
    private bool _clearBeforeFill;
    
    /// <summary>
    /// The constructor only sets the flag; the adapter, connection and commands are all deferred to
    /// their lazy properties, so creating an instance touches no database settings.
    /// </summary>
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "16.0.0.0")]
    public ADShipPODTableAdapter() {
      this.ClearBeforeFill = true;
    }
    
    /// <summary>
    /// Builds the adapter on the first read and returns the same instance afterwards, so its table
    /// mapping is set up once per table adapter.
    /// </summary>
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "16.0.0.0")]
    private global::System.Data.OleDb.OleDbDataAdapter Adapter {
      get {
        if ((this._adapter == null)) {
          this.InitAdapter();
        }
        return this._adapter;
      }
    }
    
    /// <summary>
    /// The getter builds a connection from application settings on first read; the setter pushes
    /// the given connection to every command that already exists or gets created here.
    /// </summary>
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "16.0.0.0")]
    public global::System.Data.OleDb.OleDbConnection Connection {
      get {
        if ((this._connection == null)) {
          this.InitConnection();
        }
        return this._connection;
      }
      set {
        // The field is assigned before CommandCollection is touched below, so if the commands are
        // built during this setter, InitCommandCollection reads this.Connection and already gets
        // the new value instead of making a settings-based one.
        this._connection = value;
        // InitAdapter assigns no insert, delete or update command, so these three checks only act
        // when something else has set those commands on the adapter.
        if ((this.Adapter.InsertCommand != null)) {
          this.Adapter.InsertCommand.Connection = value;
        }
        if ((this.Adapter.DeleteCommand != null)) {
          this.Adapter.DeleteCommand.Connection = value;
        }
        if ((this.Adapter.UpdateCommand != null)) {
          this.Adapter.UpdateCommand.Connection = value;
        }
        // Reading CommandCollection here forces both commands into existence if they were not yet
        // built. When value is null, the commands are left with no connection, and the next read
        // of Connection returns a connection built from settings.
        for (int i = 0; (i < this.CommandCollection.Length); i = (i + 1)) {
          if ((this.CommandCollection[i] != null)) {
            this.CommandCollection[i].Connection = value;
          }
        }
      }
    }
    
    /// <summary>
    /// Built on first read and then reused; the command texts are fixed, so the same two
    /// OleDbCommand objects serve every call to List and AccessWithCriteria.
    /// </summary>
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "16.0.0.0")]
    protected global::System.Data.OleDb.OleDbCommand[] CommandCollection {
      get {
        if ((this._commandCollection == null)) {
          this.InitCommandCollection();
        }
        return this._commandCollection;
      }
    }
    
    /// <summary>
    /// Plain stored flag with no side effects; the constructor sets it to true. The fill methods
    /// below always fill a newly created table, so it starts empty either way.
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
    /// Sets up how result columns land in ADShipPODDataTable. Each mapping pairs a source column
    /// name from the query with a dataset column; a source column with no entry passes through
    /// under its own name, since that is the adapter's default missing-mapping action, and Fill
    /// adds it to the table if the typed table lacks it.
    /// </summary>
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "16.0.0.0")]
    private void InitAdapter() {
      this._adapter = new global::System.Data.OleDb.OleDbDataAdapter();
      global::System.Data.Common.DataTableMapping tableMapping = new global::System.Data.Common.DataTableMapping();
      // Fill names the first result set "Table", so this mapping applies to every fill here even
      // though Fill is handed a DataTable directly rather than a DataSet.
      tableMapping.SourceTable = "Table";
      tableMapping.DataSetTable = "ADShipPOD";
      // The entries from here through PAL_TRACK_ACCT rename the bare PACK columns that command 0
      // selects without aliases; for example command 0's ICE_WEIGHT ends up in PAL_ICE_WEIGHT.
      tableMapping.ColumnMappings.Add("ICE_WEIGHT", "PAL_ICE_WEIGHT");
      tableMapping.ColumnMappings.Add("RES_INFO", "PAL_RES_INFO");
      tableMapping.ColumnMappings.Add("DELAY_TIME", "PAL_DELAY_TIME");
      tableMapping.ColumnMappings.Add("DELAY_DATE", "PAL_DELAY_DATE");
      tableMapping.ColumnMappings.Add("DELAY_CITY", "PAL_DELAY_CITY");
      tableMapping.ColumnMappings.Add("DELAY_TYPE", "PAL_DELAY_TYPE");
      tableMapping.ColumnMappings.Add("RES_STAT", "PAL_RES_STAT");
      tableMapping.ColumnMappings.Add("TRA_TIME", "PAL_TRA_TIME");
      tableMapping.ColumnMappings.Add("TRA_DATE", "PAL_TRA_DATE");
      tableMapping.ColumnMappings.Add("DEL_CITY", "PAL_DEL_CITY");
      tableMapping.ColumnMappings.Add("AGENT", "PAL_AGENT");
      tableMapping.ColumnMappings.Add("DEL_ADDRSTAT", "PAL_DEL_ADDRSTAT");
      tableMapping.ColumnMappings.Add("DEL_ADDRESS", "PAL_DEL_ADDRESS");
      tableMapping.ColumnMappings.Add("DEL_SIGN", "PAL_DEL_SIGN");
      tableMapping.ColumnMappings.Add("DEL_LOC", "PAL_DEL_LOC");
      tableMapping.ColumnMappings.Add("DEL_DATE", "PAL_DEL_DATE");
      tableMapping.ColumnMappings.Add("TRACK_ME", "PAL_TRACK_ME");
      tableMapping.ColumnMappings.Add("TRACK_ACCT", "PAL_TRACK_ACCT");
      // From here through PACKAGING_TYPE, bare SHIPMEN column names from command 0 gain the SHL_
      // prefix; command 1 already aliases its columns as SHL_MASTER_NBR and so on, so for it these
      // entries never match and the names pass straight through.
      tableMapping.ColumnMappings.Add("MASTER_NBR", "SHL_MASTER_NBR");
      tableMapping.ColumnMappings.Add("FORM_ID", "SHL_FORM_ID");
      tableMapping.ColumnMappings.Add("REAL_SERV_ID", "SHL_REAL_SERV_ID");
      tableMapping.ColumnMappings.Add("PACKAGING", "SHL_PACKAGING");
      tableMapping.ColumnMappings.Add("HAL_PHONE", "SHL_HAL_PHONE");
      tableMapping.ColumnMappings.Add("HAL_FLAG", "SHL_HAL_FLAG");
      tableMapping.ColumnMappings.Add("BSO_FLAG", "SHL_BSO_FLAG");
      // Command 0 selects neither ITAR_FLAG, ITAR_LICENSE nor FTC_FLAG, so these entries have
      // nothing to match there; command 1 emits SHL_ITAR_FLAG, SHL_ITAR_LICENSE and SHL_FTC_FLAG
      // directly.
      tableMapping.ColumnMappings.Add("ITAR_FLAG", "SHL_ITAR_FLAG");
      tableMapping.ColumnMappings.Add("ITAR_LICENSE", "SHL_ITAR_LICENSE");
      tableMapping.ColumnMappings.Add("WEEK_FLAG", "SHL_WEEK_FLAG");
      tableMapping.ColumnMappings.Add("SAD_FLAG", "SHL_SAD_FLAG");
      tableMapping.ColumnMappings.Add("SAP_FLAG", "SHL_SAP_FLAG");
      tableMapping.ColumnMappings.Add("SUN_FLAG", "SHL_SUN_FLAG");
      tableMapping.ColumnMappings.Add("ICE_FLAG", "SHL_ICE_FLAG");
      tableMapping.ColumnMappings.Add("FTC_FLAG", "SHL_FTC_FLAG");
      tableMapping.ColumnMappings.Add("CARG_FLAG", "SHL_CARG_FLAG");
      tableMapping.ColumnMappings.Add("NFC_FLAG", "SHL_NFC_FLAG");
      tableMapping.ColumnMappings.Add("CF_FLAG", "SHL_CF_FLAG");
      tableMapping.ColumnMappings.Add("TRANS_PAY", "SHL_TRANS_PAY");
      tableMapping.ColumnMappings.Add("TRANS_ACCT", "SHL_TRANS_ACCT");
      tableMapping.ColumnMappings.Add("DT_PAY", "SHL_DT_PAY");
      tableMapping.ColumnMappings.Add("DT_ACCT", "SHL_DT_ACCT");
      tableMapping.ColumnMappings.Add("DT_CRED", "SHL_DT_CRED");
      tableMapping.ColumnMappings.Add("WEIGHT_TYP", "SHL_WEIGHT_TYP");
      tableMapping.ColumnMappings.Add("CARRIAGE", "SHL_CARRIAGE");
      tableMapping.ColumnMappings.Add("CUST_VAL", "SHL_CUST_VAL");
      tableMapping.ColumnMappings.Add("CUR", "SHL_CUR");
      tableMapping.ColumnMappings.Add("SHIP_REF", "SHL_SHIP_REF");
      tableMapping.ColumnMappings.Add("PICK", "SHL_PICK");
      tableMapping.ColumnMappings.Add("SHIP_DATE", "SHL_SHIP_DATE");
      tableMapping.ColumnMappings.Add("SHIP_STAT", "SHL_SHIP_STAT");
      tableMapping.ColumnMappings.Add("UNIT_MEAS", "SHL_UNIT_MEAS");
      tableMapping.ColumnMappings.Add("TOT_WEIGHT", "SHL_TOT_WEIGHT");
      tableMapping.ColumnMappings.Add("DIM_WEIGHT", "SHL_DIM_WEIGHT");
      tableMapping.ColumnMappings.Add("RATE_QUOTE", "SHL_RATE_QUOTE");
      tableMapping.ColumnMappings.Add("RATE_CUR", "SHL_RATE_CUR");
      tableMapping.ColumnMappings.Add("RATE_BASE", "SHL_RATE_BASE");
      // The source name RATE_DISCOUNT maps to SHL_RATEDISCOUNT, not SHL_RATE_DISCOUNT, and command
      // 1 emits SHL_RATEDISCOUNT itself, so both queries fill the same column.
      tableMapping.ColumnMappings.Add("RATE_DISCOUNT", "SHL_RATEDISCOUNT");
      // Likewise RATE_SURCHARGE and SURCHARGE_LIST (below) land in the shortened SHL_RATE_SURCH
      // and SHL_SURCH_LIST, the names command 1 aliases to.
      tableMapping.ColumnMappings.Add("RATE_SURCHARGE", "SHL_RATE_SURCH");
      tableMapping.ColumnMappings.Add("PALLET_COUNT", "SHL_PALLET_COUNT");
      tableMapping.ColumnMappings.Add("BOOKING_NBR", "SHL_BOOKING_NBR");
      tableMapping.ColumnMappings.Add("DEPT_NOTE", "SHL_DEPT_NOTE");
      tableMapping.ColumnMappings.Add("TOT_PACKS", "SHL_TOT_PACKS");
      tableMapping.ColumnMappings.Add("URSA_PREF", "SHL_URSA_PREF");
      tableMapping.ColumnMappings.Add("URSA_SUFF", "SHL_URSA_SUFF");
      tableMapping.ColumnMappings.Add("DG_TYPE", "SHL_DG_TYPE");
      tableMapping.ColumnMappings.Add("LOC_NAME", "SHL_LOC_NAME");
      tableMapping.ColumnMappings.Add("TRANS_ID", "SHL_TRANS_ID");
      tableMapping.ColumnMappings.Add("RETURN_SEND", "SHL_RETURN_SEND");
      tableMapping.ColumnMappings.Add("SURCHARGE_LIST", "SHL_SURCH_LIST");
      // DG_NUMBER_OF_PACKS becomes SHL_DG_PACKS; command 1's first half fills that column with the
      // string '0', its second half with the real SHIPMEN value.
      tableMapping.ColumnMappings.Add("DG_NUMBER_OF_PACKS", "SHL_DG_PACKS");
      tableMapping.ColumnMappings.Add("PACKAGING_TYPE", "SHL_PACKAGING_TYPE");
      // From here on most entries map a name to itself, because both queries alias these columns
      // already; the entries still list the expected columns, and the few that rename are noted
      // where they occur.
      tableMapping.ColumnMappings.Add("PAL_WEIGHT", "PAL_WEIGHT");
      tableMapping.ColumnMappings.Add("RCL_COMP_ID", "RCL_COMP_ID");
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
      tableMapping.ColumnMappings.Add("RCL_PHONE_EXT", "RCL_PHONE_EXT");
      tableMapping.ColumnMappings.Add("RCL_S_PHONE", "RCL_S_PHONE");
      tableMapping.ColumnMappings.Add("RCL_FAX", "RCL_FAX");
      tableMapping.ColumnMappings.Add("RCL_IRS_EIN_NBR", "RCL_IRS_EIN_NBR");
      tableMapping.ColumnMappings.Add("RCL_TRADE_NBR", "RCL_TRADE_NBR");
      // Command 0 aliases the recipient bank account as RCL_BNK_ACCT, which this entry moves into
      // RCL_BANK_ACCT; command 1 emits RCL_BANK_ACCT directly, so both queries end in the same
      // column.
      tableMapping.ColumnMappings.Add("RCL_BNK_ACCT", "RCL_BANK_ACCT");
      tableMapping.ColumnMappings.Add("RCL_EMAIL", "RCL_EMAIL");
      tableMapping.ColumnMappings.Add("RCL_GROUPNR", "RCL_GROUPNR");
      tableMapping.ColumnMappings.Add("RCL_VISIBILITY", "RCL_VISIBILITY");
      // SNL_ entries carry SENDER columns; both queries join SENDER through SHIPMEN.SENDER_ID, or
      // IPDMASTER.SENDER_ID in command 1's first half.
      tableMapping.ColumnMappings.Add("SNL_COMP_ID", "SNL_COMP_ID");
      tableMapping.ColumnMappings.Add("SNL_COMP_NAME", "SNL_COMP_NAME");
      tableMapping.ColumnMappings.Add("SNL_CONT_NAME", "SNL_CONT_NAME");
      tableMapping.ColumnMappings.Add("SNL_ACCT", "SNL_ACCT");
      tableMapping.ColumnMappings.Add("SNL_ADR1", "SNL_ADR1");
      tableMapping.ColumnMappings.Add("SNL_ADR2", "SNL_ADR2");
      tableMapping.ColumnMappings.Add("SNL_CITY", "SNL_CITY");
      tableMapping.ColumnMappings.Add("SNL_ST_CODE", "SNL_ST_CODE");
      tableMapping.ColumnMappings.Add("SNL_POST_CODE", "SNL_POST_CODE");
      // Command 0 aliases SENDER.CNTY_CODE as SNL_CNTY_NAME and it stays there, while command 1
      // aliases the same source as SNL_CNTY_CODE, mapped further below, so which column holds the
      // sender country depends on the query used.
      tableMapping.ColumnMappings.Add("SNL_CNTY_NAME", "SNL_CNTY_NAME");
      tableMapping.ColumnMappings.Add("SNL_LOC_ID", "SNL_LOC_ID");
      tableMapping.ColumnMappings.Add("SNL_F_PHONE", "SNL_F_PHONE");
      tableMapping.ColumnMappings.Add("SNL_S_PHONE", "SNL_S_PHONE");
      tableMapping.ColumnMappings.Add("SNL_FAX", "SNL_FAX");
      tableMapping.ColumnMappings.Add("SNL_SIGN", "SNL_SIGN");
      tableMapping.ColumnMappings.Add("SNL_IRS_EIN_NBR", "SNL_IRS_EIN_NBR");
      tableMapping.ColumnMappings.Add("SNL_TRADE_NBR", "SNL_TRADE_NBR");
      // Command 0's SNL_BKK_ACCT alias is moved into SNL_BANK_ACCT here; command 1 aliases to
      // SNL_BANK_ACCT directly.
      tableMapping.ColumnMappings.Add("SNL_BKK_ACCT", "SNL_BANK_ACCT");
      tableMapping.ColumnMappings.Add("SNL_EMAIL", "SNL_EMAIL");
      tableMapping.ColumnMappings.Add("SNL_GROUPNR", "SNL_GROUPNR");
      // The source name SNL_VIVIBILITY is kept exactly as command 0 spells its alias, so the
      // sender visibility reaches SNL_VISIBILITY; command 1 already emits SNL_VISIBILITY.
      tableMapping.ColumnMappings.Add("SNL_VIVIBILITY", "SNL_VISIBILITY");
      tableMapping.ColumnMappings.Add("SHL_GROUPNR", "SHL_GROUPNR");
      tableMapping.ColumnMappings.Add("SHL_USERID", "SHL_USERID");
      tableMapping.ColumnMappings.Add("SHL_VISIBILITY", "SHL_VISIBILITY");
      tableMapping.ColumnMappings.Add("SHL_CI_TYPE", "SHL_CI_TYPE");
      tableMapping.ColumnMappings.Add("RCL_RESI_FLAG", "RCL_RESI_FLAG");
      tableMapping.ColumnMappings.Add("SHL_DOM_REF", "SHL_DOM_REF");
      // Command 0 selects SHIPMEN.INTNL_FLAG without an alias, hence the rename; command 1's first
      // half always sets SHL_INTNL_FLAG to 1.
      tableMapping.ColumnMappings.Add("INTNL_FLAG", "SHL_INTNL_FLAG");
      // Only command 0 selects PACK.SHIPMEN_ID; command 1 produces no column of this name, so its
      // rows leave it empty.
      tableMapping.ColumnMappings.Add("PAL_SHIPMEN_ID", "PAL_SHIPMEN_ID");
      tableMapping.ColumnMappings.Add("SHL_RATE_BONUS_DISCOUNT", "SHL_RATE_BONUS_DISCOUNT");
      // Both queries fill this column from SHIPMEN.ASSO_OUTBOUND_TRACKNBR under this alias, except
      // command 1's first half, which puts an empty string.
      tableMapping.ColumnMappings.Add("SHL_ASSO_MASTER_NBR", "SHL_ASSO_MASTER_NBR");
      // Command 1 writes the RMA number here, choosing ASSOC_RMA_NBR when CATEGORY is 2 and
      // RMA_NBR otherwise; command 0 puts SHIPMEN.RMA_NBR into SHL_RMA instead.
      tableMapping.ColumnMappings.Add("SHL_RMA_NBR", "SHL_RMA_NBR");
      tableMapping.ColumnMappings.Add("SHL_NON_STANDARD_PKG_FLAG", "SHL_NON_STANDARD_PKG_FLAG");
      tableMapping.ColumnMappings.Add("SHL_DIA_FLAG", "SHL_DIA_FLAG");
      tableMapping.ColumnMappings.Add("SHL_RETURN_REASON_TYPE", "SHL_RETURN_REASON_TYPE");
      tableMapping.ColumnMappings.Add("SHL_RETURN_OTHER_REASON", "SHL_RETURN_OTHER_REASON");
      // Both queries compute this in SQL as 1 when SHIPMEN.CATEGORY is 2 and 0 otherwise; command
      // 1's first half has no SHIPMEN row and fixes it at 0.
      tableMapping.ColumnMappings.Add("SHL_RETURN_FLAG", "SHL_RETURN_FLAG");
      tableMapping.ColumnMappings.Add("SHL_PAPLUS_FLAG", "SHL_PAPLUS_FLAG");
      tableMapping.ColumnMappings.Add("SHL_PA_FLAG", "SHL_PA_FLAG");
      tableMapping.ColumnMappings.Add("PAL_PACK_CONTENT_2", "PAL_PACK_CONTENT_2");
      tableMapping.ColumnMappings.Add("PAL_PACK_CONTENT_1", "PAL_PACK_CONTENT_1");
      tableMapping.ColumnMappings.Add("SHL_RMA", "SHL_RMA");
      tableMapping.ColumnMappings.Add("SHL_RET_CLR_FLAG", "SHL_RET_CLR_FLAG");
      // HOLD_FLAG through COD_BANK_NAME come only from command 1; command 0 does not select them,
      // so List leaves these columns empty.
      tableMapping.ColumnMappings.Add("SHL_HOLD_FLAG", "SHL_HOLD_FLAG");
      tableMapping.ColumnMappings.Add("SHL_SPECD_FLAG", "SHL_SPECD_FLAG");
      tableMapping.ColumnMappings.Add("SHL_COD_FLAG", "SHL_COD_FLAG");
      tableMapping.ColumnMappings.Add("SHL_FREIGHT_ON_VALUE", "SHL_FREIGHT_ON_VALUE");
      tableMapping.ColumnMappings.Add("SHL_COD_PAYMENT_TYPE", "SHL_COD_PAYMENT_TYPE");
      tableMapping.ColumnMappings.Add("SHL_COD_FAVORING", "SHL_COD_FAVORING");
      tableMapping.ColumnMappings.Add("SHL_COD_PAYABLE_AT", "SHL_COD_PAYABLE_AT");
      tableMapping.ColumnMappings.Add("SHL_COD_BANK_NAME", "SHL_COD_BANK_NAME");
      // Command 1 computes this as 1 when CATEGORY is 3, otherwise 0.
      tableMapping.ColumnMappings.Add("SHL_EX_TAG_FLAG", "SHL_EX_TAG_FLAG");
      tableMapping.ColumnMappings.Add("SHL_REAL_SERV_ID_DES", "SHL_REAL_SERV_ID_DES");
      tableMapping.ColumnMappings.Add("SHL_PACKAGING_DES", "SHL_PACKAGING_DES");
      // Command 0 converts DEL_TIME to an eight-character string under this alias, so the column
      // carries text rather than a time value; command 1 formats it the same way.
      tableMapping.ColumnMappings.Add("PAL_DEL_TIME", "PAL_DEL_TIME");
      // The SHL_EPIC4_HAL_ group comes only from command 1's second half, which reads SHIPMEN's
      // HAL_ columns; its first half supplies empty strings.
      tableMapping.ColumnMappings.Add("SHL_EPIC4_HAL_CONTACT_NAME", "SHL_EPIC4_HAL_CONTACT_NAME");
      tableMapping.ColumnMappings.Add("SHL_EPIC4_HAL_LOC_NAME", "SHL_EPIC4_HAL_LOC_NAME");
      tableMapping.ColumnMappings.Add("SHL_EPIC4_HAL_LOC_TYPE", "SHL_EPIC4_HAL_LOC_TYPE");
      tableMapping.ColumnMappings.Add("SHL_EPIC4_HAL_ADR1", "SHL_EPIC4_HAL_ADR1");
      tableMapping.ColumnMappings.Add("SHL_EPIC4_HAL_ADR2", "SHL_EPIC4_HAL_ADR2");
      tableMapping.ColumnMappings.Add("SHL_EPIC4_HAL_CITY", "SHL_EPIC4_HAL_CITY ");
      tableMapping.ColumnMappings.Add("SHL_EPIC4_HAL_POSTAL", "SHL_EPIC4_HAL_POSTAL");
      tableMapping.ColumnMappings.Add("SHL_EPIC4_HAL_STATE_PROV_EMIRATE", "SHL_EPIC4_HAL_STATE_PROV_EMIRATE");
      tableMapping.ColumnMappings.Add("SHL_EPIC4_HAL_COUNTRY", "SHL_EPIC4_HAL_COUNTRY");
      tableMapping.ColumnMappings.Add("SHL_EPIC4_HAL_CONTACT_PHONE", "SHL_EPIC4_HAL_CONTACT_PHONE");
      // Command 1 turns PSDU_FLAG = 1 into 'Y' and anything else, including NULL, into 'N'; the
      // first half gives an empty string.
      tableMapping.ColumnMappings.Add("SHL_PSDU_FLAG", "SHL_PSDU_FLAG");
      tableMapping.ColumnMappings.Add("SHL_COD_AMOUNT", "SHL_COD_AMOUNT");
      // Command 1 aliases PACK.ICE_WEIGHT as SHL_ICE_WEIGHT, while command 0's bare ICE_WEIGHT was
      // mapped to PAL_ICE_WEIGHT above, so the package ice weight lands in a different column per
      // query.
      tableMapping.ColumnMappings.Add("SHL_ICE_WEIGHT", "SHL_ICE_WEIGHT");
      // Command 1 emits the sender country under this name; compare SNL_CNTY_NAME above, which
      // command 0 fills.
      tableMapping.ColumnMappings.Add("SNL_CNTY_CODE", "SNL_CNTY_CODE");
      tableMapping.ColumnMappings.Add("SHL_SIMP_EU_FLAG", "SHL_SIMP_EU_FLAG");
      // Registering the mapping on the adapter is what makes Fill apply it; mappings built but not
      // added here would be ignored.
      this._adapter.TableMappings.Add(tableMapping);
    }
    
    /// <summary>
    /// Only creates the connection; it is never opened here, and Fill opens a closed connection for
    /// the duration of a fill and closes it again afterwards.
    /// </summary>
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "16.0.0.0")]
    private void InitConnection() {
      this._connection = new global::System.Data.OleDb.OleDbConnection();
      // The connection string comes from the application's settings, so every instance that builds
      // its own connection talks to the same database unless a caller assigns Connection.
      this._connection.ConnectionString = global::PriraVik.Solbeno.Lorbevel.ApplicationEngine.DataAccess.Properties.Settings.Default.ConnectionString;
    }
    
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "16.0.0.0")]
    private void InitCommandCollection() {
      // The array size fixes the number of queries; List reads index 0 and AccessWithCriteria and
      // GetADShipPODDataTable read index 1.
      this._commandCollection = new global::System.Data.OleDb.OleDbCommand[2];
      this._commandCollection[0] = new global::System.Data.OleDb.OleDbCommand();
      // Reading this.Connection here triggers InitConnection when no connection exists yet, so
      // building the commands also builds the connection.
      this._commandCollection[0].Connection = this.Connection;
      // Lists SHIPMEN, RECIP, PACK and SENDER in the FROM clause and joins them only through WHERE
      // equalities, so a shipment appears once per PACK row and a shipment lacking a recipient,
      // sender or package row is left out. There is no filter or parameter; every matching row is
      // returned.
      this._commandCollection[0].CommandText = @"
                      SELECT     DBA.PACK.WEIGHT AS PAL_WEIGHT, DBA.PACK.ICE_WEIGHT, DBA.PACK.RES_INFO, DBA.PACK.DELAY_TIME, DBA.PACK.DELAY_DATE,
                      DBA.PACK.DELAY_CITY, DBA.PACK.DELAY_TYPE, DBA.PACK.RES_STAT, DBA.PACK.TRA_TIME, DBA.PACK.TRA_DATE, DBA.PACK.DEL_CITY,
                      DBA.PACK.AGENT, DBA.PACK.DEL_ADDRSTAT, DBA.PACK.DEL_ADDRESS, DBA.PACK.DEL_SIGN, DBA.PACK.DEL_LOC, DBA.PACK.DEL_DATE,
                      CONVERT(varchar(8), DBA.PACK.DEL_TIME, 108) AS PAL_DEL_TIME, DBA.PACK.TRACK_ME, DBA.PACK.TRACK_ACCT, DBA.RECIP.COMP_ID AS RCL_COMP_ID,
                      DBA.RECIP.COMP_NAME AS RCL_COMP_NAME, DBA.RECIP.CONT_NAME AS RCL_CONT_NAME, DBA.RECIP.ACCT AS RCL_ACCT,
                      DBA.RECIP.T_ACCT AS RCL_T_ACCT, DBA.RECIP.ADR1 AS RCL_ADR1, DBA.RECIP.ADR2 AS RCL_ADR2, DBA.RECIP.ADR3 AS RCL_ADR3, DBA.RECIP.CITY AS RCL_CITY,
                      DBA.RECIP.ST_CODE AS RCL_ST_CODE, DBA.RECIP.POST_CODE AS RCL_POST_CODE, DBA.RECIP.CNTY_CODE AS RCL_CNTY_CODE,
                      DBA.RECIP.F_PHONE AS RCL_F_PHONE, DBA.RECIP.PHONE_EXT AS RCL_PHONE_EXT, DBA.RECIP.S_PHONE AS RCL_S_PHONE,
                      DBA.RECIP.FAX AS RCL_FAX, DBA.RECIP.IRS_EIN_NBR AS RCL_IRS_EIN_NBR, DBA.RECIP.TRADE_NBR AS RCL_TRADE_NBR,
                      DBA.RECIP.BNK_ACCT AS RCL_BNK_ACCT, DBA.RECIP.EMAIL AS RCL_EMAIL, DBA.RECIP.GROUPNR AS RCL_GROUPNR,
                      DBA.RECIP.VISIBILITY AS RCL_VISIBILITY, DBA.SENDER.COMP_ID AS SNL_COMP_ID, DBA.SENDER.COMP_NAME AS SNL_COMP_NAME,
                      DBA.SENDER.CONT_NAME AS SNL_CONT_NAME, DBA.SENDER.ACCT AS SNL_ACCT, DBA.SENDER.ADR1 AS SNL_ADR1,
                      DBA.SENDER.ADR2 AS SNL_ADR2, DBA.SENDER.CITY AS SNL_CITY, DBA.SENDER.ST_CODE AS SNL_ST_CODE,
                      DBA.SENDER.POST_CODE AS SNL_POST_CODE, DBA.SENDER.CNTY_CODE AS SNL_CNTY_NAME, DBA.SENDER.LOC_ID AS SNL_LOC_ID,
                      DBA.SENDER.F_PHONE AS SNL_F_PHONE, DBA.SENDER.S_PHONE AS SNL_S_PHONE, DBA.SENDER.FAX AS SNL_FAX,
                      DBA.SENDER.SIGN AS SNL_SIGN, DBA.SENDER.IRS_EIN_NBR AS SNL_IRS_EIN_NBR, DBA.SENDER.TRADE_NBR AS SNL_TRADE_NBR,
                      DBA.SENDER.BNK_ACCT AS SNL_BKK_ACCT, DBA.SENDER.EMAIL AS SNL_EMAIL, DBA.SENDER.GROUPNR AS SNL_GROUPNR,
                      DBA.SENDER.VISIBILITY AS SNL_VIVIBILITY, DBA.SHIPMEN.MASTER_NBR, DBA.SHIPMEN.FORM_ID, DBA.SHIPMEN.REAL_SERV_ID,
                      DBA.SHIPMEN.PACKAGING, DBA.SHIPMEN.HAL_PHONE, DBA.SHIPMEN.HAL_FLAG, DBA.SHIPMEN.BSO_FLAG, DBA.SHIPMEN.WEEK_FLAG,
                      DBA.SHIPMEN.SAD_FLAG, DBA.SHIPMEN.SAP_FLAG, DBA.SHIPMEN.SUN_FLAG, DBA.SHIPMEN.ICE_FLAG, DBA.SHIPMEN.CARG_FLAG,
                      DBA.SHIPMEN.NFC_FLAG, DBA.SHIPMEN.CF_FLAG, DBA.SHIPMEN.TRANS_PAY, DBA.SHIPMEN.TRANS_ACCT, DBA.SHIPMEN.DT_PAY,
                      DBA.SHIPMEN.DT_ACCT, DBA.SHIPMEN.DT_CRED, DBA.SHIPMEN.WEIGHT_TYP, DBA.SHIPMEN.CARRIAGE, DBA.SHIPMEN.CUST_VAL,
                      DBA.SHIPMEN.CUR, DBA.SHIPMEN.SHIP_REF, DBA.SHIPMEN.PICK, DBA.SHIPMEN.SHIP_DATE, DBA.SHIPMEN.SHIP_STAT,
                      DBA.SHIPMEN.UNIT_MEAS, DBA.SHIPMEN.TOT_WEIGHT, DBA.SHIPMEN.DIM_WEIGHT, DBA.SHIPMEN.RATE_QUOTE, DBA.SHIPMEN.RATE_CUR,
                      DBA.SHIPMEN.RATE_BASE, DBA.SHIPMEN.RATE_DISCOUNT, DBA.SHIPMEN.RATE_SURCHARGE, DBA.SHIPMEN.PALLET_COUNT,
                      DBA.SHIPMEN.BOOKING_NBR, DBA.SHIPMEN.DEPT_NOTE, DBA.SHIPMEN.TOT_PACKS, DBA.SHIPMEN.URSA_PREF, DBA.SHIPMEN.URSA_SUFF,
                      DBA.SHIPMEN.DG_TYPE, DBA.SHIPMEN.LOC_NAME, DBA.SHIPMEN.TRANS_ID, DBA.SHIPMEN.GROUPNR AS SHL_GROUPNR,
                      DBA.SHIPMEN.USERID AS SHL_USERID, DBA.SHIPMEN.VISIBILITY AS SHL_VISIBILITY, DBA.SHIPMEN.RETURN_SEND,
                      DBA.SHIPMEN.SURCHARGE_LIST, DBA.SHIPMEN.DG_NUMBER_OF_PACKS, DBA.SHIPMEN.PACKAGING_TYPE,
                      DBA.SHIPMEN.CI_TYPE AS SHL_CI_TYPE, DBA.RECIP.RESI_FLAG AS RCL_RESI_FLAG, DBA.SHIPMEN.DOM_REF AS SHL_DOM_REF,
                      DBA.SHIPMEN.INTNL_FLAG, DBA.PACK.SHIPMEN_ID AS PAL_SHIPMEN_ID,
                      DBA.SHIPMEN.RATE_BONUS_DISCOUNT AS SHL_RATE_BONUS_DISCOUNT,
                      DBA.SHIPMEN.ASSO_OUTBOUND_TRACKNBR AS SHL_ASSO_MASTER_NBR, DBA.SHIPMEN.RMA_NBR AS SHL_RMA,
                      DBA.SHIPMEN.NON_STANDARD_PKG_FLAG AS SHL_NON_STANDARD_PKG_FLAG, DBA.SHIPMEN.DIA_FLAG AS SHL_DIA_FLAG,
                      DBA.SHIPMEN.RETURN_REASON_TYPE AS SHL_RETURN_REASON_TYPE,
                      DBA.SHIPMEN.RETURN_OTHER_REASON AS SHL_RETURN_OTHER_REASON, (CASE WHEN DBA.SHIPMEN.CATEGORY = 2 THEN 1 ELSE 0 END)
                      AS SHL_RETURN_FLAG, DBA.SHIPMEN.PAPLUS_FLAG AS SHL_PAPLUS_FLAG, DBA.SHIPMEN.PA_FLAG AS SHL_PA_FLAG,
                      DBA.PACK.PACK_CONTENT_2 AS PAL_PACK_CONTENT_2, DBA.PACK.PACK_CONTENT_1 AS PAL_PACK_CONTENT_1,
                      DBA.SHIPMEN.RET_CLR_FLAG AS SHL_RET_CLR_FLAG, DBA.SHIPMEN.REAL_SERV_ID_DES AS SHL_REAL_SERV_ID_DES,
                      DBA.SHIPMEN.PACK_DES AS SHL_PACKAGING_DES,DBA.SHIPMEN.SIMP_EU_FLAG AS SHL_SIMP_EU_FLAG
                      FROM         DBA.SHIPMEN, DBA.RECIP, DBA.PACK, DBA.SENDER
                      WHERE     DBA.SHIPMEN.RECIPIENT_ID = DBA.RECIP.RECIPIENT_ID AND DBA.SHIPMEN.SENDER_ID = DBA.SENDER.SENDER_ID
                      AND DBA.SHIPMEN.SHIPMEN_ID = DBA.PACK.SHIPMEN_ID";
      this._commandCollection[0].CommandType = global::System.Data.CommandType.Text;
      // Query 1 below is two SELECTs joined by UNION ALL. Columns are matched by position, so both
      // halves must keep the same count and order, and the result columns take their names from
      // the first half; UNION ALL keeps duplicate rows.
      this._commandCollection[1] = new global::System.Data.OleDb.OleDbCommand();
      this._commandCollection[1].Connection = this.Connection;
      // The first half takes IPDMASTER rows with IPDRECIP as recipient through IOR_ID, filling
      // package fields with constants. The second half starts from SHIPMEN and outer-joins PACK,
      // EMAIL_LABEL and a PACKCOM summary joining each shipment's DESCRIP values with " - " and
      // cutting to 148 characters. Its WHERE drops SHIP_STAT 'PR' and requires PACK.CROSS_NBR =
      // SHIPMEN.MASTER_NBR; because that test rejects NULL, shipments without a matching PACK row
      // are excluded despite the outer join.
      this._commandCollection[1].CommandText = @"
                      SELECT  0 AS PAL_WEIGHT, 0 AS SHL_ICE_WEIGHT, '' AS PAL_RES_INFO, NULL AS PAL_DELAY_TIME, NULL AS PAL_DELAY_DATE, '' AS PAL_DELAY_CITY,
                      '' AS PAL_DELAY_TYPE, 0 AS PAL_RES_STAT, NULL AS PAL_TRA_TIME, NULL AS PAL_TRA_DATE, '' AS PAL_DEL_CITY, '' AS PAL_AGENT,
                      '' AS PAL_DEL_ADDRSTAT, '' AS PAL_DEL_ADDRESS, '' AS PAL_DEL_SIGN, '' AS PAL_DEL_LOC, NULL AS PAL_DEL_DATE, NULL AS PAL_DEL_TIME,
                      '' AS PAL_TRACK_ME, '' AS PAL_TRACK_ACCT, DBA.IPDRECIP.COMP_ID AS RCL_COMP_ID, DBA.IPDRECIP.COMP_NAME AS RCL_COMP_NAME,
                      DBA.IPDRECIP.CONT_NAME AS RCL_CONT_NAME, DBA.IPDRECIP.ACCT AS RCL_ACCT, DBA.IPDRECIP.T_ACCT AS RCL_T_ACCT,
                      DBA.IPDRECIP.ADR1 AS RCL_ADR1, DBA.IPDRECIP.ADR2 AS RCL_ADR2, DBA.IPDRECIP.ADR3 AS RCL_ADR3, DBA.IPDRECIP.CITY AS RCL_CITY, DBA.IPDRECIP.ST_CODE AS RCL_ST_CODE,
                      DBA.IPDRECIP.POST_CODE AS RCL_POST_CODE, DBA.IPDRECIP.CNTY_CODE AS RCL_CNTY_CODE, DBA.IPDRECIP.F_PHONE AS RCL_F_PHONE,
                      DBA.IPDRECIP.PHONE_EXT AS RCL_PHONE_EXT, DBA.IPDRECIP.S_PHONE AS RCL_S_PHONE, DBA.IPDRECIP.FAX AS RCL_FAX,
                      DBA.IPDRECIP.IRS_EIN_NBR AS RCL_IRS_EIN_NBR, DBA.IPDRECIP.TRADE_NBR AS RCL_TRADE_NBR, DBA.IPDRECIP.BNK_ACCT AS RCL_BANK_ACCT,
                      DBA.IPDRECIP.EMAIL AS RCL_EMAIL, DBA.IPDRECIP.GROUPNR AS RCL_GROUPNR, DBA.IPDRECIP.VISIBILITY AS RCL_VISIBILITY,
                      DBA.IPDMASTER.MAWB_NBR AS SHL_MASTER_NBR, DBA.IPDMASTER.FORM_ID AS SHL_FORM_ID, DBA.IPDMASTER.REAL_SERV_ID AS SHL_REAL_SERV_ID,
                      DBA.IPDMASTER.PACKAGING AS SHL_PACKAGING, '' AS SHL_HAL_PHONE, 0 AS SHL_HAL_FLAG,
                      '' AS SHL_EPIC4_HAL_CONTACT_NAME,
                      '' AS SHL_EPIC4_HAL_CONTACT_PHONE,
                      '' AS SHL_EPIC4_HAL_LOC_NAME,
                      '' AS SHL_EPIC4_HAL_LOC_TYPE,
                      '' AS SHL_EPIC4_HAL_ADR1,
                      '' AS SHL_EPIC4_HAL_ADR2,
                      '' AS SHL_EPIC4_HAL_CITY,
                      '' AS SHL_EPIC4_HAL_POSTAL,
                      '' AS SHL_EPIC4_HAL_STATE_PROV_EMIRATE,
                      '' AS SHL_EPIC4_HAL_COUTRY,
                      0 AS SHL_BSO_FLAG, 0 AS SHL_ITAR_FLAG,
                      '' AS SHL_ITAR_LICENSE, 0 AS SHL_WEEK_FLAG, 0 AS SHL_SAD_FLAG, 0 AS SHL_SAP_FLAG, 0 AS SHL_SUN_FLAG, DBA.IPDMASTER.ICE_FLAG AS SHL_ICE_FLAG,
                      '' AS SHL_LITHTIUM_FLAG, 0 as SHL_FTC_FLAG,
                      0 AS SHL_CARG_FLAG, DBA.IPDMASTER.NFC_FLAG AS SHL_NFC_FLAG, 0 AS SHL_CF_FLAG, DBA.IPDMASTER.TRANS_PAY AS SHL_TRANS_PAY,
                      DBA.IPDMASTER.TRANS_ACCT AS SHL_TRANS_ACCT, DBA.IPDMASTER.DT_PAY AS SHL_DT_PAY, DBA.IPDMASTER.DT_ACCT AS SHL_DT_ACCT,
                      DBA.IPDMASTER.DT_CRED AS SHL_DT_CRED, DBA.IPDMASTER.WEIGHT_TYP AS SHL_WEIGHT_TYP, DBA.IPDMASTER.CARRIAGE AS SHL_CARRIAGE,
                      DBA.IPDMASTER.CUST_VAL AS SHL_CUST_VAL, DBA.IPDMASTER.CUR AS SHL_CUR, DBA.IPDMASTER.SHIP_REF AS SHL_SHIP_REF,
                      DBA.IPDMASTER.PICK AS SHL_PICK, DBA.IPDMASTER.SHIP_DATE AS SHL_SHIP_DATE, DBA.IPDMASTER.SHIP_STAT AS SHL_SHIP_STAT,
                      DBA.IPDMASTER.UNIT_MEAS AS SHL_UNIT_MEAS, DBA.IPDMASTER.TOT_WEIGHT AS SHL_TOT_WEIGHT, DBA.IPDMASTER.DIM_WEIGHT AS SHL_DIM_WEIGHT,
                      '0' AS SHL_RATE_QUOTE, '' AS SHL_RATE_CUR, '0' AS SHL_RATE_BASE, '0' AS SHL_RATEDISCOUNT, '0' AS SHL_RATE_SURCH, '' AS SHL_PALLET_COUNT,
                      DBA.IPDMASTER.BOOKING_NBR AS SHL_BOOKING_NBR, DBA.IPDMASTER.DEPT_NOTE AS SHL_DEPT_NOTE, '' AS SHL_CI_TYPE, 0 AS SHL_CCI_FLAG,
                      DBA.IPDMASTER.TOT_PACKS AS SHL_TOT_PACKS, DBA.IPDMASTER.URSA_PREF AS SHL_URSA_PREF, DBA.IPDMASTER.URSA_SUFF AS SHL_URSA_SUFF,
                      DBA.IPDMASTER.DG_TYPE AS SHL_DG_TYPE, DBA.IPDMASTER.LOC_NAME AS SHL_LOC_NAME, DBA.IPDMASTER.TRANS_ID AS SHL_TRANS_ID,
                      DBA.IPDMASTER.GROUPNR AS SHL_GROUPNR, DBA.IPDMASTER.USERID AS SHL_USERID, DBA.IPDMASTER.VISIBILITY AS SHL_VISIBILITY,
                      '' AS SHL_RETURN_SEND, '' AS SHL_SURCH_LIST, '0' AS SHL_DG_PACKS, 1 AS SHL_INTNL_FLAG, 0 AS RCL_RESI_FLAG,
                      '' AS SHL_DOM_REF, DBA.SENDER.COMP_ID AS SNL_COMP_ID, DBA.SENDER.COMP_NAME AS SNL_COMP_NAME,
                      DBA.SENDER.CONT_NAME AS SNL_CONT_NAME, DBA.SENDER.ACCT AS SNL_ACCT, DBA.SENDER.ADR1 AS SNL_ADR1, DBA.SENDER.ADR2 AS SNL_ADR2,
                      DBA.SENDER.CITY AS SNL_CITY, DBA.SENDER.ST_CODE AS SNL_ST_CODE, DBA.SENDER.POST_CODE AS SNL_POST_CODE,
                      DBA.SENDER.CNTY_CODE AS SNL_CNTY_CODE, DBA.SENDER.LOC_ID AS SNL_LOC_ID, DBA.SENDER.F_PHONE AS SNL_F_PHONE,
                      DBA.SENDER.S_PHONE AS SNL_S_PHONE, DBA.SENDER.FAX AS SNL_FAX, DBA.SENDER.SIGN AS SNL_SIGN, DBA.SENDER.IRS_EIN_NBR AS SNL_IRS_EIN_NBR,
                      DBA.SENDER.TRADE_NBR AS SNL_TRADE_NBR, DBA.SENDER.BNK_ACCT AS SNL_BANK_ACCT, DBA.SENDER.EMAIL AS SNL_EMAIL,
                      DBA.SENDER.GROUPNR AS SNL_GROUPNR, DBA.SENDER.VISIBILITY AS SNL_VISIBILITY, 0 AS SHL_RATE_BONUS_DISCOUNT, '' AS SHL_ASSO_MASTER_NBR,
                      '' AS SHL_RMA_NBR, 0 AS SHL_NON_STANDARD_PKG_FLAG, 0 AS SHL_DIA_FLAG, '' AS SHL_RETURN_REASON_TYPE, '' AS SHL_RETURN_OTHER_REASON,
                      0 AS SHL_RETURN_FLAG, '' AS PAL_PACK_CONTENT_2, '' AS PAL_PACK_CONTENT_1, DBA.IPDMASTER.PAPLUS_FLAG AS SHL_PAPLUS_FLAG,
                      DBA.IPDMASTER.PA_FLAG AS SHL_PA_FLAG, 0 AS SHL_RET_CLR_FLAG, 0 AS SHL_HOLD_FLAG, 0 AS SHL_SPECD_FLAG, '' AS SHL_FREIGHT_ON_VALUE,
                      0 AS SHL_COD_FLAG,0 AS SHL_COD_AMOUNT, 0 AS SHL_COD_PAYMENT_TYPE, '' AS SHL_COD_FAVORING, '' AS SHL_COD_PAYABLE_AT, '' AS SHL_COD_BANK_NAME, NULL 
                      AS SHL_BILL_WEIGHT, 0 AS SHL_EX_TAG_FLAG, '' AS SHL_DELIVERY_INSTRUCT_TEXT, '' AS SHL_INVOICE_NBR, '' AS SHL_PURCHASE_ORDER_NBR,
                      '' AS SHL_ORIGIN_ID, DBA.IPDMASTER.REAL_SERV_ID_DES AS SHL_REAL_SERV_ID_DES,  DBA.IPDMASTER.PACK_DES AS SHL_PACKAGING_DES, 0 AS SHL_RETURN_TYPE,
                      getDate() AS ELL_EXPIRATION_DATE, '' AS ELL_ITEM_DESCRIP, '' AS ELL_RETURNSHIPPER_EMAIL, 0 AS ELL_EDIT_CONTROL,
                      '' AS PAL_DEPT_NOTE, '' AS PAL_TRANS_ID, 0 AS PAL_CUST_VAL, '' AS PAL_DESCRIP,
                      '' AS SHL_PSDU_FLAG, '' AS SHL_SIMP_EU_FLAG
                      FROM            DBA.SENDER, DBA.IPDMASTER, DBA.IPDRECIP
                      WHERE        DBA.SENDER.SENDER_ID = DBA.IPDMASTER.SENDER_ID AND DBA.IPDMASTER.IOR_ID = DBA.IPDRECIP.RECIPIENT_ID
                      UNION ALL
                      SELECT        DBA.PACK.WEIGHT AS PAL_WEIGHT, DBA.PACK.ICE_WEIGHT AS SHL_ICE_WEIGHT, DBA.PACK.RES_INFO AS PAL_RES_INFO, CONVERT(varchar(8), 
                      DBA.PACK.DELAY_TIME, 108) AS PAL_DELAY_TIME, DBA.PACK.DELAY_DATE AS PAL_DELAY_DATE, DBA.PACK.DELAY_CITY AS PAL_DELAY_CITY,
                      DBA.PACK.DELAY_TYPE AS PAL_DELAY_TYPE, DBA.PACK.RES_STAT AS PAL_RES_STAT, CONVERT(varchar(8), DBA.PACK.TRA_TIME, 108) AS PAL_TRA_TIME,
                      DBA.PACK.TRA_DATE AS PAL_TRA_DATE, DBA.PACK.DEL_CITY AS PAL_DEL_CITY, DBA.PACK.AGENT AS PAL_AGENT,
                      DBA.PACK.DEL_ADDRSTAT AS PAL_DEL_ADDRSTAT, DBA.PACK.DEL_ADDRESS AS PAL_DEL_ADDRESS, DBA.PACK.DEL_SIGN AS PAL_DEL_SIGN,
                      DBA.PACK.DEL_LOC AS PAL_DEL_LOC, DBA.PACK.DEL_DATE AS PAL_DEL_DATE, CONVERT(varchar(8), DBA.PACK.DEL_TIME, 108) AS PAL_DEL_TIME,
                      DBA.PACK.TRACK_ME AS PAL_TRACK_ME, DBA.PACK.TRACK_ACCT AS PAL_TRACK_ACCT, DBA.RECIP.COMP_ID AS RCL_COMP_ID,
                      DBA.RECIP.COMP_NAME AS RCL_COMP_NAME, DBA.RECIP.CONT_NAME AS RCL_CONT_NAME, DBA.RECIP.ACCT AS RCL_ACCT,
                      DBA.RECIP.T_ACCT AS RCL_T_ACCT, DBA.RECIP.ADR1 AS RCL_ADR1, DBA.RECIP.ADR2 AS RCL_ADR2,  DBA.RECIP.ADR3 AS RCL_ADR3, DBA.RECIP.CITY AS RCL_CITY,
                      DBA.RECIP.ST_CODE AS RCL_ST_CODE, DBA.RECIP.POST_CODE AS RCL_POST_CODE, DBA.RECIP.CNTY_CODE AS RCL_CNTY_CODE,
                      DBA.RECIP.F_PHONE AS RCL_F_PHONE, DBA.RECIP.PHONE_EXT AS RCL_PHONE_EXT, DBA.RECIP.S_PHONE AS RCL_S_PHONE, DBA.RECIP.FAX AS RCL_FAX,
                      DBA.RECIP.IRS_EIN_NBR AS RCL_IRS_EIN_NBR, DBA.RECIP.TRADE_NBR AS RCL_TRADE_NBR, DBA.RECIP.BNK_ACCT AS RCL_BANK_ACCT,
                      DBA.RECIP.EMAIL AS RCL_EMAIL, DBA.RECIP.GROUPNR AS RCL_GROUPNR, DBA.RECIP.VISIBILITY AS RCL_VISIBILITY,
                      DBA.SHIPMEN.MASTER_NBR AS SHL_MASTER_NBR, DBA.SHIPMEN.FORM_ID AS SHL_FORM_ID, DBA.SHIPMEN.REAL_SERV_ID AS SHL_REAL_SERV_ID,
                      DBA.SHIPMEN.PACKAGING AS SHL_PACKAGING, DBA.SHIPMEN.HAL_PHONE AS SHL_HAL_PHONE,
                      DBA.SHIPMEN.HAL_FLAG AS SHL_HAL_FLAG,
                      DBA.SHIPMEN.HAL_CONTACT_NAME AS SHL_EPIC4_HAL_CONTACT_NAME,
                      DBA.SHIPMEN.HAL_CONTACT_PHONE AS SHL_EPIC4_HAL_CONTACT_PHONE,
                      DBA.SHIPMEN.HAL_LOC_NAME AS SHL_EPIC4_HAL_LOC_NAME,
                      DBA.SHIPMEN.HAL_LOC_TYPE AS SHL_EPIC4_HAL_LOC_TYPE,
                      DBA.SHIPMEN.HAL_ADR1 AS SHL_EPIC4_HAL_ADR1,
                      DBA.SHIPMEN.HAL_ADR2 AS SHL_EPIC4_HAL_ADR2,
                      DBA.SHIPMEN.HAL_CITY AS SHL_EPIC4_HAL_CITY,
                      DBA.SHIPMEN.HAL_POSTAL AS SHL_EPIC4_HAL_POSTAL,
                      DBA.SHIPMEN.HAL_STATE_PROV_EMIRATE AS SHL_EPIC4_HAL_STATE_PROV_EMIRATE,
                      DBA.SHIPMEN.HAL_COUNTRY AS SHL_EPIC4_HAL_COUTRY,
                      DBA.SHIPMEN.BSO_FLAG AS SHL_BSO_FLAG, DBA.SHIPMEN.ITAR_FLAG AS SHL_ITAR_FLAG, DBA.SHIPMEN.ITAR_LICENSE AS SHL_ITAR_LICENSE,
                      DBA.SHIPMEN.WEEK_FLAG AS SHL_WEEK_FLAG, DBA.SHIPMEN.SAD_FLAG AS SHL_SAD_FLAG, DBA.SHIPMEN.SAP_FLAG AS SHL_SAP_FLAG,
                      DBA.SHIPMEN.SUN_FLAG AS SHL_SUN_FLAG, DBA.SHIPMEN.ICE_FLAG AS SHL_ICE_FLAG,
                      (CASE WHEN DBA.SHIPMEN.LITHIUM_FLAG = 1 THEN 'Y' ELSE 'N' END) AS SHL_LITHIUM_FLAG,
                      DBA.SHIPMEN.FTC_FLAG AS SHL_FTC_FLAG, DBA.SHIPMEN.CARG_FLAG AS SHL_CARG_FLAG,
                      DBA.SHIPMEN.NFC_FLAG AS SHL_NFC_FLAG, DBA.SHIPMEN.CF_FLAG AS SHL_CF_FLAG, DBA.SHIPMEN.TRANS_PAY AS SHL_TRANS_PAY,
                      DBA.SHIPMEN.TRANS_ACCT AS SHL_TRANS_ACCT, DBA.SHIPMEN.DT_PAY AS SHL_DT_PAY, DBA.SHIPMEN.DT_ACCT AS SHL_DT_ACCT,
                      DBA.SHIPMEN.DT_CRED AS SHL_DT_CRED, DBA.SHIPMEN.WEIGHT_TYP AS SHL_WEIGHT_TYP, DBA.SHIPMEN.CARRIAGE AS SHL_CARRIAGE,
                      DBA.SHIPMEN.CUST_VAL AS SHL_CUST_VAL, DBA.SHIPMEN.CUR AS SHL_CUR, DBA.SHIPMEN.SHIP_REF AS SHL_SHIP_REF, DBA.SHIPMEN.PICK AS SHL_PICK,
                      DBA.SHIPMEN.SHIP_DATE AS SHL_SHIP_DATE, DBA.SHIPMEN.SHIP_STAT AS SHL_SHIP_STAT, DBA.SHIPMEN.UNIT_MEAS AS SHL_UNIT_MEAS,
                      DBA.SHIPMEN.TOT_WEIGHT AS SHL_TOT_WEIGHT, DBA.SHIPMEN.DIM_WEIGHT AS SHL_DIM_WEIGHT, DBA.SHIPMEN.RATE_QUOTE AS SHL_RATE_QUOTE,
                      DBA.SHIPMEN.RATE_CUR AS SHL_RATE_CUR, DBA.SHIPMEN.RATE_BASE AS SHL_RATE_BASE, DBA.SHIPMEN.RATE_DISCOUNT AS SHL_RATEDISCOUNT,
                      DBA.SHIPMEN.RATE_SURCHARGE AS SHL_RATE_SURCH, DBA.SHIPMEN.PALLET_COUNT AS SHL_PALLET_COUNT,
                      DBA.SHIPMEN.BOOKING_NBR AS SHL_BOOKING_NBR, DBA.SHIPMEN.DEPT_NOTE AS SHL_DEPT_NOTE, DBA.SHIPMEN.CI_TYPE AS SHL_CI_TYPE,
                      0 AS SHL_CCI_FLAG, DBA.SHIPMEN.TOT_PACKS AS SHL_TOT_PACKS, DBA.SHIPMEN.URSA_PREF AS SHL_URSA_PREF,
                      DBA.SHIPMEN.URSA_SUFF AS SHL_URSA_SUFF, DBA.SHIPMEN.DG_TYPE AS SHL_DG_TYPE, DBA.SHIPMEN.LOC_NAME AS SHL_LOC_NAME,
                      DBA.SHIPMEN.TRANS_ID AS SHL_TRANS_ID, DBA.SHIPMEN.GROUPNR AS SHL_GROUPNR, DBA.SHIPMEN.USERID AS SHL_USERID,
                      DBA.SHIPMEN.VISIBILITY AS SHL_VISIBILITY, DBA.SHIPMEN.RETURN_SEND AS SHL_RETURN_SEND, DBA.SHIPMEN.SURCHARGE_LIST AS SHL_SURCH_LIST,
                      DBA.SHIPMEN.DG_NUMBER_OF_PACKS AS SHL_DG_PACKS, DBA.SHIPMEN.INTNL_FLAG AS SHL_INTNL_FLAG,
                      DBA.RECIP.RESI_FLAG AS RCL_RESI_FLAG, DBA.SHIPMEN.DOM_REF AS SHL_DOM_REF, DBA.SENDER.COMP_ID AS SNL_COMP_ID,
                      DBA.SENDER.COMP_NAME AS SNL_COMP_NAME, DBA.SENDER.CONT_NAME AS SNL_CONT_NAME, DBA.SENDER.ACCT AS SNL_ACCT,
                      DBA.SENDER.ADR1 AS SNL_ADR1, DBA.SENDER.ADR2 AS SNL_ADR2, DBA.SENDER.CITY AS SNL_CITY, DBA.SENDER.ST_CODE AS SNL_ST_CODE,
                      DBA.SENDER.POST_CODE AS SNL_POST_CODE, DBA.SENDER.CNTY_CODE AS SNL_CNTY_CODE, DBA.SENDER.LOC_ID AS SNL_LOC_ID,
                      DBA.SENDER.F_PHONE AS SNL_F_PHONE, DBA.SENDER.S_PHONE AS SNL_S_PHONE, DBA.SENDER.FAX AS SNL_FAX, DBA.SENDER.SIGN AS SNL_SIGN,
                      DBA.SENDER.IRS_EIN_NBR AS SNL_IRS_EIN_NBR, DBA.SENDER.TRADE_NBR AS SNL_TRADE_NBR, DBA.SENDER.BNK_ACCT AS SNL_BANK_ACCT,
                      DBA.SENDER.EMAIL AS SNL_EMAIL, DBA.SENDER.GROUPNR AS SNL_GROUPNR, DBA.SENDER.VISIBILITY AS SNL_VISIBILITY,
                      DBA.SHIPMEN.RATE_BONUS_DISCOUNT AS SHL_RATE_BONUS_DISCOUNT, DBA.SHIPMEN.ASSO_OUTBOUND_TRACKNBR AS SHL_ASSO_MASTER_NBR,
                      (CASE WHEN DBA.SHIPMEN.CATEGORY = 2 THEN DBA.SHIPMEN.ASSOC_RMA_NBR ELSE DBA.SHIPMEN.RMA_NBR END) AS SHL_RMA_NBR,
                      DBA.SHIPMEN.NON_STANDARD_PKG_FLAG AS SHL_NON_STANDARD_PKG_FLAG, DBA.SHIPMEN.DIA_FLAG AS SHL_DIA_FLAG,
                      DBA.SHIPMEN.RETURN_REASON_TYPE AS SHL_RETURN_REASON_TYPE, DBA.SHIPMEN.RETURN_OTHER_REASON AS SHL_RETURN_OTHER_REASON,
                      (CASE WHEN DBA.SHIPMEN.CATEGORY = 2 THEN 1 ELSE 0 END) AS SHL_RETURN_FLAG, DBA.PACK.PACK_CONTENT_2 AS PAL_PACK_CONTENT_2,
                      DBA.PACK.PACK_CONTENT_1 AS PAL_PACK_CONTENT_1, DBA.SHIPMEN.PAPLUS_FLAG AS SHL_PAPLUS_FLAG, DBA.SHIPMEN.PA_FLAG AS SHL_PA_FLAG,
                      DBA.SHIPMEN.RET_CLR_FLAG AS SHL_RET_CLR_FLAG, SHIPMEN.HOLD_FLAG AS SHL_HOLD_FLAG, SHIPMEN.SPECD_FLAG AS SHL_SPECD_FLAG,
                      SHIPMEN.FREIGHT_ON_VALUE AS SHL_FREIGHT_ON_VALUE, SHIPMEN.COD_FLAG AS SHL_COD_FLAG,SHIPMEN.COD_AMOUNT AS SHL_COD_AMOUNT,
                      SHIPMEN.COD_PAYMENT_TYPE AS SHL_COD_PAYMENT_TYPE, SHIPMEN.COD_FAVORING AS SHL_COD_FAVORING,
                      SHIPMEN.COD_PAYABLE_AT AS SHL_COD_PAYABLE_AT, SHIPMEN.COD_BANK_NAME AS SHL_COD_BANK_NAME,
                      DBA.SHIPMEN.BILL_WEIGHT AS SHL_BILL_WEIGHT, (CASE WHEN DBA.SHIPMEN.CATEGORY = 3 THEN 1 ELSE 0 END) AS SHL_EX_TAG_FLAG,
                      SHIPMEN.DELIVERY_INSTRUCT_TEXT AS SHL_DELIVERY_INSTRUCT_TEXT, SHIPMEN.INVOICE_NBR AS SHL_INVOICE_NBR,
                      SHIPMEN.PURCHASE_ORDER_NBR AS SHL_PURCHASE_ORDER_NBR, SHIPMEN.ORIGIN_ID AS SHL_ORIGIN_ID,
                      DBA.SHIPMEN.REAL_SERV_ID_DES AS SHL_REAL_SERV_ID_DES, DBA.SHIPMEN.PACK_DES AS SHL_PACKAGING_DES, DBA.SHIPMEN.CATEGORY AS SHL_RETURN_TYPE,
                      DBA.EMAIL_LABEL.EXPIRATION_DATE AS ELL_EXPIRATION_DATE, DBA.EMAIL_LABEL.ITEM_DESCRIP AS ELL_ITEM_DESCRIP, DBA.EMAIL_LABEL.RETURNSHIPPER_EMAIL AS ELL_RETURNSHIPPER_EMAIL, DBA.EMAIL_LABEL.EDIT_CONTROL AS ELL_EDIT_CONTROL,
                      (CASE WHEN DBA.SHIPMEN.REAL_SERV_ID = '18' THEN DBA.SHIPMEN.DEPT_NOTE ELSE DBA.SHIPMEN.DEPT_NOTE END) AS PAL_DEPT_NOTE,
                      (CASE WHEN DBA.SHIPMEN.REAL_SERV_ID = '18' THEN DBA.SHIPMEN.TRANS_ID ELSE '' END) AS PAL_TRANS_ID,
                      (CASE WHEN DBA.SHIPMEN.REAL_SERV_ID = '18' THEN DBA.SHIPMEN.CUST_VAL ELSE 0 END) AS PAL_CUST_VAL,
                      (CASE WHEN DBA.SHIPMEN.REAL_SERV_ID = '18' THEN PACKCOM.DESCRIP ELSE '' END) AS PAL_DESCRIP,
                      (CASE WHEN DBA.SHIPMEN.PSDU_FLAG = 1 THEN 'Y' ELSE 'N' END) AS SHL_PSDU_FLAG, DBA.SHIPMEN.SIMP_EU_FLAG AS SHL_SIMP_EU_FLAG
                      FROM            DBA.RECIP, DBA.SENDER, DBA.SHIPMEN LEFT OUTER JOIN
                      DBA.BROKER ON DBA.SHIPMEN.BROKER_ID = DBA.BROKER.BROKER_ID LEFT OUTER JOIN
                      DBA.IMPORT ON DBA.SHIPMEN.IMPORTER_ID = DBA.IMPORT.IMPORTER_ID LEFT OUTER JOIN
                      DBA.CI ON DBA.SHIPMEN.SHIPMEN_ID = DBA.CI.SHIPMEN_ID LEFT OUTER JOIN
                      DBA.PACK ON DBA.SHIPMEN.SHIPMEN_ID = DBA.PACK.SHIPMEN_ID LEFT OUTER JOIN
                      DBA.EMAIL_LABEL ON DBA.SHIPMEN.SHIPMEN_ID = DBA.EMAIL_LABEL.SHIPMEN_ID LEFT OUTER JOIN
                      (SELECT        SHIPMEN_ID, LEFT(LIST(DESCRIP, ' - '), 148) AS DESCRIP
                      FROM            DBA.PACKCOM
                      GROUP BY SHIPMEN_ID) AS PACKCOM ON DBA.SHIPMEN.SHIPMEN_ID = PACKCOM.SHIPMEN_ID

                      WHERE        (DBA.SHIPMEN.SHIP_STAT <> 'PR') AND DBA.SHIPMEN.RECIPIENT_ID = DBA.RECIP.RECIPIENT_ID AND
                      DBA.SHIPMEN.SENDER_ID = DBA.SENDER.SENDER_ID AND DBA.PACK.CROSS_NBR = DBA.SHIPMEN.MASTER_NBR
                    ";
      // GetADShipPODDataTable edits a copy of this text by finding "UNION ALL" and appending to
      // the end, so that phrase must occur exactly once and the text must end where the second
      // half's WHERE clause ends.
      this._commandCollection[1].CommandType = global::System.Data.CommandType.Text;
    }
    
    /// <summary>
    /// Runs command 0 unfiltered into a new table; the row count that Fill returns is discarded,
    /// and an empty result gives an empty table rather than null.
    /// </summary>
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "16.0.0.0")]
    [global::System.ComponentModel.Design.HelpKeywordAttribute("vs.data.TableAdapter")]
    [global::System.ComponentModel.DataObjectMethodAttribute(global::System.ComponentModel.DataObjectMethodType.Select, true)]
    public virtual ReportDataSet.ADShipPODDataTable List() {
      // Pointing SelectCommand at command 0 on each call is needed because the other methods leave
      // their own command in place.
      this.Adapter.SelectCommand = this.CommandCollection[0];
      ReportDataSet.ADShipPODDataTable dataTable = new ReportDataSet.ADShipPODDataTable();
      this.Adapter.Fill(dataTable);
      return dataTable;
    }
    
    /// <summary>
    /// Runs command 1 exactly as stored, with no filter text spliced in, and returns a new table
    /// filled from both halves of the UNION ALL.
    /// </summary>
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "16.0.0.0")]
    [global::System.ComponentModel.Design.HelpKeywordAttribute("vs.data.TableAdapter")]
    [global::System.ComponentModel.DataObjectMethodAttribute(global::System.ComponentModel.DataObjectMethodType.Select, false)]
    public virtual ReportDataSet.ADShipPODDataTable AccessWithCriteria() {
      this.Adapter.SelectCommand = this.CommandCollection[1];
      ReportDataSet.ADShipPODDataTable dataTable = new ReportDataSet.ADShipPODDataTable();
      this.Adapter.Fill(dataTable);
      return dataTable;
    }
    
    /// <summary>
    /// Builds a filtered variant of command 1 on every call and fills a new table from it. The two
    /// ReportUtils.formatFilterString calls differ only in their first argument, true for the text
    /// placed after the first half and false for the text placed after the second, and both receive
    /// the original command text as their last argument.
    /// </summary>
    public ReportDataSet.ADShipPODDataTable GetADShipPODDataTable(bool statusFlag, string numOfDays, string fromStr, string toStr, string criteriaStr, string sortStr) {
      System.Text.StringBuilder sqlBuf = new System.Text.StringBuilder();
      // Copies the text, so the stored command 1 stays unchanged and AccessWithCriteria still runs
      // the unfiltered query afterwards.
      sqlBuf.Append(this.CommandCollection[1].CommandText);
      // StringBuilder.Replace is ordinal and replaces every occurrence, so the first filter text
      // is inserted before each "UNION ALL". With text "A WHERE x UNION ALL B WHERE y", this step
      // gives "A WHERE x F1\n UNION ALL B WHERE y", where F1 is the returned string.
      sqlBuf.Replace("UNION ALL", ReportUtils.formatFilterString(true, true, true, false, true, false, numOfDays, null, fromStr, toStr, criteriaStr, sortStr, this.CommandCollection[1].CommandText) + "\n UNION ALL");
      // The second filter text is appended after the second half's WHERE clause, completing "... B
      // WHERE y F2" from the example above.
      sqlBuf.Append(ReportUtils.formatFilterString(false, true, true, false, true, false, numOfDays, null, fromStr, toStr, criteriaStr, sortStr, this.CommandCollection[1].CommandText));
      // The new command is built from the finished text with no parameters and uses the Connection
      // getter, so a connection assigned through the setter applies; it is not stored in
      // CommandCollection, and the adapter keeps it as SelectCommand until the next call.
      this.Adapter.SelectCommand = new global::System.Data.OleDb.OleDbCommand(sqlBuf.ToString(), this.Connection);
      ReportDataSet.ADShipPODDataTable dataTable = new ReportDataSet.ADShipPODDataTable();
      // Fills a fresh table, so rows from earlier calls never carry over; Fill opens and closes
      // the connection if it was closed.
      this.Adapter.Fill(dataTable);
      return dataTable;
    }
  }
}
