/*
 * Reads shipment rows from the SHIPMEN table, joined to SENDER and METER, into an
 * ExportDocDataSet.ShipmentDetailDataTable over an OLE DB connection. The adapter, the connection
 * and the three SELECT commands are each built lazily the first time their property is read, so a
 * query method can be called on a new instance with no setup. Each of List, DetailByMasterNbr and
 * DetailByShipmentID points the one shared OleDbDataAdapter at its own command from
 * CommandCollection. It then fills a new table through the column mapping set up in InitAdapter
 * and returns that table. Because the select command and its parameter value sit on shared
 * objects, one instance should run one query at a time.
 */
namespace PriraVik.Solbeno.Lorbevel.ApplicationEngine.DataAccess.DataSets.ExportDocDataSetTableAdapters {

/// <summary>
/// Component that owns one adapter, one connection and a fixed array of three select commands, and
/// hands out a filled ShipmentDetailDataTable from each query method.
/// </summary>
[global::System.ComponentModel.DesignerCategoryAttribute("code")]
[global::System.ComponentModel.ToolboxItem(true)]
[global::System.ComponentModel.DataObjectAttribute(true)]
[global::System.ComponentModel.DesignerAttribute("Microsoft.VSDesigner.DataSource.Design.TableAdapterDesigner, Microsoft.VSDesigner" +
    ", Version=10.0.0.0, Culture=neutral, PublicKeyToken=b03f5f7f11d50a3a")]
[global::System.ComponentModel.Design.HelpKeywordAttribute("vs.data.TableAdapter")]
public class ShipmentDetailTableAdapter : global::System.ComponentModel.Component {
    
    /// <summary>
    /// Built by InitAdapter on the first read of Adapter. It carries the table mapping, and each
    /// query method swaps its select command in before filling.
    /// </summary>
    private global::System.Data.OleDb.OleDbDataAdapter _adapter;
    
    /// <summary>
    /// Stays null until Connection is read or set. When read first, InitConnection creates it from
    /// the application settings.
    /// </summary>
    private global::System.Data.OleDb.OleDbConnection _connection;
    
    /// <summary>
    /// Three commands in fixed slots: index 0 selects every shipment, index 1 filters by
    /// MASTER_NBR, and index 2 filters by SHIPMEN_ID. The query methods address them by these
    /// indexes, so reordering the array means changing those indexes too.
    /// </summary>
    private global::System.Data.OleDb.OleDbCommand[] _commandCollection;
    
    /// <summary>
    /// Backing field for ClearBeforeFill, which is true after construction.
    /// </summary>
    private bool _clearBeforeFill;
    
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "4.0.0.0")]
    public ShipmentDetailTableAdapter() {
        // Only the flag is set here. The adapter, connection and commands stay null until first
        // use, so constructing an instance neither touches the database nor reads the settings.
        this.ClearBeforeFill = true;
    }
    
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "4.0.0.0")]
    private global::System.Data.OleDb.OleDbDataAdapter Adapter {
        // The first read runs InitAdapter, and every later read returns the same adapter, so the
        // table mapping is registered only once per instance.
        get {
            if ((this._adapter == null)) {
                this.InitAdapter();
            }
            return this._adapter;
        }
    }
    
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "4.0.0.0")]
    public global::System.Data.OleDb.OleDbConnection Connection {
        // Reading returns the stored connection or lazily creates a default one. The connection is
        // not opened here: DataAdapter.Fill opens a closed connection for the fill and closes it
        // again afterwards.
        get {
            if ((this._connection == null)) {
                this.InitConnection();
            }
            return this._connection;
        }
        set {
            // Stored before the commands are touched. If they are not built yet,
            // InitCommandCollection, reached through CommandCollection below, reads this new value
            // through the Connection getter.
            this._connection = value;
            // Reading Adapter here builds the adapter if needed. InitAdapter assigns no insert,
            // delete or update command, so these three checks find null unless those commands were
            // assigned some other way.
            if ((this.Adapter.InsertCommand != null)) {
                this.Adapter.InsertCommand.Connection = value;
            }
            if ((this.Adapter.DeleteCommand != null)) {
                this.Adapter.DeleteCommand.Connection = value;
            }
            if ((this.Adapter.UpdateCommand != null)) {
                this.Adapter.UpdateCommand.Connection = value;
            }
            // Reading CommandCollection builds the three commands if needed. The loop then assigns
            // the new connection to each one, so every later query runs on it.
            for (int i = 0; (i < this.CommandCollection.Length); i = (i + 1)) {
                if ((this.CommandCollection[i] != null)) {
                    this.CommandCollection[i].Connection = value;
                }
            }
        }
    }
    
    /// <summary>
    /// Protected, so a subclass can reach the same three commands. The array is built on the first
    /// read and reused afterwards.
    /// </summary>
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "4.0.0.0")]
    protected global::System.Data.OleDb.OleDbCommand[] CommandCollection {
        get {
            if ((this._commandCollection == null)) {
                this.InitCommandCollection();
            }
            return this._commandCollection;
        }
    }
    
    /// <summary>
    /// Plain flag property that the constructor sets to true. Each query method shown here fills a
    /// newly created table, so the table it returns never holds rows from an earlier call.
    /// </summary>
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "4.0.0.0")]
    public bool ClearBeforeFill {
        get {
            return this._clearBeforeFill;
        }
        set {
            this._clearBeforeFill = value;
        }
    }
    
    /// <summary>
    /// Creates the adapter and registers one table mapping. The mapping sends the first result set
    /// of a fill into the DataTable named ShipmentDetail, with every column mapped to a column of
    /// the same name.
    /// </summary>
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "4.0.0.0")]
    private void InitAdapter() {
        this._adapter = new global::System.Data.OleDb.OleDbDataAdapter();
        global::System.Data.Common.DataTableMapping tableMapping = new global::System.Data.Common.DataTableMapping();
        // Fill names the first result set "Table", so this source name is what makes the mapping
        // apply to all three queries.
        tableMapping.SourceTable = "Table";
        // The filled ShipmentDetailDataTable has to carry this name for the mapping to target it.
        tableMapping.DataSetTable = "ShipmentDetail";
        // Mappings are matched by column name, not by position. That is why this list can follow a
        // different order than the SELECT lists, where for example METER comes right after
        // TRANS_ACCT. The names must match the query's column names or aliases exactly.
        tableMapping.ColumnMappings.Add("SHIPMEN_ID", "SHIPMEN_ID");
        tableMapping.ColumnMappings.Add("MASTER_NBR", "MASTER_NBR");
        tableMapping.ColumnMappings.Add("FORM_ID", "FORM_ID");
        tableMapping.ColumnMappings.Add("REAL_SERV_ID", "REAL_SERV_ID");
        tableMapping.ColumnMappings.Add("PACKAGING", "PACKAGING");
        tableMapping.ColumnMappings.Add("HAL_PHONE", "HAL_PHONE");
        tableMapping.ColumnMappings.Add("HAL_FLAG", "HAL_FLAG");
        tableMapping.ColumnMappings.Add("ROC_FLAG", "ROC_FLAG");
        tableMapping.ColumnMappings.Add("BSO_FLAG", "BSO_FLAG");
        tableMapping.ColumnMappings.Add("ITAR_FLAG", "ITAR_FLAG");
        tableMapping.ColumnMappings.Add("ITAR_LICENSE", "ITAR_LICENSE");
        tableMapping.ColumnMappings.Add("WEEK_FLAG", "WEEK_FLAG");
        tableMapping.ColumnMappings.Add("SAD_FLAG", "SAD_FLAG");
        tableMapping.ColumnMappings.Add("SAP_FLAG", "SAP_FLAG");
        tableMapping.ColumnMappings.Add("SUN_FLAG", "SUN_FLAG");
        tableMapping.ColumnMappings.Add("ICE_FLAG", "ICE_FLAG");
        tableMapping.ColumnMappings.Add("CARG_FLAG", "CARG_FLAG");
        tableMapping.ColumnMappings.Add("NFC_FLAG", "NFC_FLAG");
        tableMapping.ColumnMappings.Add("CF_FLAG", "CF_FLAG");
        tableMapping.ColumnMappings.Add("TRANS_PAY", "TRANS_PAY");
        tableMapping.ColumnMappings.Add("TRANS_ACCT", "TRANS_ACCT");
        tableMapping.ColumnMappings.Add("DT_PAY", "DT_PAY");
        tableMapping.ColumnMappings.Add("DT_ACCT", "DT_ACCT");
        tableMapping.ColumnMappings.Add("DT_CRED", "DT_CRED");
        tableMapping.ColumnMappings.Add("SENDER_ID", "SENDER_ID");
        tableMapping.ColumnMappings.Add("WEIGHT_TYP", "WEIGHT_TYP");
        tableMapping.ColumnMappings.Add("CARRIAGE", "CARRIAGE");
        tableMapping.ColumnMappings.Add("CUST_VAL", "CUST_VAL");
        tableMapping.ColumnMappings.Add("CUR", "CUR");
        tableMapping.ColumnMappings.Add("SHIP_REF", "SHIP_REF");
        tableMapping.ColumnMappings.Add("IMPORTER_ID", "IMPORTER_ID");
        tableMapping.ColumnMappings.Add("RECIPIENT_ID", "RECIPIENT_ID");
        tableMapping.ColumnMappings.Add("PICK", "PICK");
        tableMapping.ColumnMappings.Add("RECIPIENTGROUP_ID", "RECIPIENTGROUP_ID");
        tableMapping.ColumnMappings.Add("BROKER_ID", "BROKER_ID");
        tableMapping.ColumnMappings.Add("SHIP_DATE", "SHIP_DATE");
        tableMapping.ColumnMappings.Add("SHIP_STAT", "SHIP_STAT");
        tableMapping.ColumnMappings.Add("HEIGHT", "HEIGHT");
        tableMapping.ColumnMappings.Add("WIDTH", "WIDTH");
        tableMapping.ColumnMappings.Add("LENGTH", "LENGTH");
        tableMapping.ColumnMappings.Add("UNIT_MEAS", "UNIT_MEAS");
        tableMapping.ColumnMappings.Add("TOT_WEIGHT", "TOT_WEIGHT");
        tableMapping.ColumnMappings.Add("DIM_WEIGHT", "DIM_WEIGHT");
        tableMapping.ColumnMappings.Add("RATE_QUOTE", "RATE_QUOTE");
        tableMapping.ColumnMappings.Add("RATE_CUR", "RATE_CUR");
        tableMapping.ColumnMappings.Add("RATE_BASE", "RATE_BASE");
        tableMapping.ColumnMappings.Add("RATE_DISCOUNT", "RATE_DISCOUNT");
        tableMapping.ColumnMappings.Add("RATE_SURCHARGE", "RATE_SURCHARGE");
        tableMapping.ColumnMappings.Add("PALLET_COUNT", "PALLET_COUNT");
        tableMapping.ColumnMappings.Add("BOOKING_NBR", "BOOKING_NBR");
        tableMapping.ColumnMappings.Add("DEPT_NOTE", "DEPT_NOTE");
        tableMapping.ColumnMappings.Add("DESCRIP", "DESCRIP");
        tableMapping.ColumnMappings.Add("SPOC_FLAG", "SPOC_FLAG");
        tableMapping.ColumnMappings.Add("TOT_PACKS", "TOT_PACKS");
        tableMapping.ColumnMappings.Add("URSA_PREF", "URSA_PREF");
        tableMapping.ColumnMappings.Add("URSA_SUFF", "URSA_SUFF");
        tableMapping.ColumnMappings.Add("DG_TYPE", "DG_TYPE");
        tableMapping.ColumnMappings.Add("PACK_LIST", "PACK_LIST");
        tableMapping.ColumnMappings.Add("LOC_NAME", "LOC_NAME");
        tableMapping.ColumnMappings.Add("TRANS_ID", "TRANS_ID");
        tableMapping.ColumnMappings.Add("GROUPNR", "GROUPNR");
        tableMapping.ColumnMappings.Add("USERID", "USERID");
        tableMapping.ColumnMappings.Add("VISIBILITY", "VISIBILITY");
        tableMapping.ColumnMappings.Add("DEL_DATE", "DEL_DATE");
        tableMapping.ColumnMappings.Add("ASTRA", "ASTRA");
        tableMapping.ColumnMappings.Add("OPENSHIPINDEX", "OPENSHIPINDEX");
        tableMapping.ColumnMappings.Add("EXPECTED_PACKS", "EXPECTED_PACKS");
        tableMapping.ColumnMappings.Add("CLR_FLAG", "CLR_FLAG");
        tableMapping.ColumnMappings.Add("RETURN_SEND", "RETURN_SEND");
        tableMapping.ColumnMappings.Add("SURCHARGE_LIST", "SURCHARGE_LIST");
        tableMapping.ColumnMappings.Add("DG_NUMBER_OF_PACKS", "DG_NUMBER_OF_PACKS");
        tableMapping.ColumnMappings.Add("TPC_FLAG", "TPC_FLAG");
        tableMapping.ColumnMappings.Add("PACKAGING_TYPE", "PACKAGING_TYPE");
        tableMapping.ColumnMappings.Add("HISTORY_FLAG", "HISTORY_FLAG");
        tableMapping.ColumnMappings.Add("IPD_MAWB_ID", "IPD_MAWB_ID");
        tableMapping.ColumnMappings.Add("IPD_MAWB_NBR", "IPD_MAWB_NBR");
        tableMapping.ColumnMappings.Add("DEST_LOC_ID", "DEST_LOC_ID");
        tableMapping.ColumnMappings.Add("PERISHABLES", "PERISHABLES");
        tableMapping.ColumnMappings.Add("AD_FLAG", "AD_FLAG");
        tableMapping.ColumnMappings.Add("PCV_FLAG", "PCV_FLAG");
        tableMapping.ColumnMappings.Add("PCV_NBR", "PCV_NBR");
        tableMapping.ColumnMappings.Add("PCV_AD_PAY", "PCV_AD_PAY");
        tableMapping.ColumnMappings.Add("PCV_AD_ACCT", "PCV_AD_ACCT");
        tableMapping.ColumnMappings.Add("FDX_CONNECT", "FDX_CONNECT");
        tableMapping.ColumnMappings.Add("LAST_MODIF", "LAST_MODIF");
        tableMapping.ColumnMappings.Add("BILL_WEIGHT", "BILL_WEIGHT");
        tableMapping.ColumnMappings.Add("TC_LANG", "TC_LANG");
        tableMapping.ColumnMappings.Add("ETD_FLAG", "ETD_FLAG");
        tableMapping.ColumnMappings.Add("ETD_STATUS", "ETD_STATUS");
        tableMapping.ColumnMappings.Add("ETD_SHIP_ERROR", "ETD_SHIP_ERROR");
        tableMapping.ColumnMappings.Add("ASTRA_ELEMENTS", "ASTRA_ELEMENTS");
        tableMapping.ColumnMappings.Add("CI_TYPE", "CI_TYPE");
        // ACCT comes from SENDER and METER comes from the METER table, not from SHIPMEN. For a
        // shipment with no matching sender, both arrive as DBNull because of the outer joins.
        tableMapping.ColumnMappings.Add("ACCT", "ACCT");
        tableMapping.ColumnMappings.Add("METER", "METER");
        tableMapping.ColumnMappings.Add("RETURN_OTHER_REASON", "RETURN_OTHER_REASON");
        tableMapping.ColumnMappings.Add("PURPOSE_SHIP", "PURPOSE_SHIP");
        tableMapping.ColumnMappings.Add("RET_CLR_FLAG", "RET_CLR_FLAG");
        // SENDER_LOGO and USE_SENDER_LOGO are aliases given in the SELECT lists to SENDER.CI_LOGO
        // and SENDER.USE_CI_LOGO, so the mapping uses the alias names.
        tableMapping.ColumnMappings.Add("SENDER_LOGO", "SENDER_LOGO");
        tableMapping.ColumnMappings.Add("USE_SENDER_LOGO", "USE_SENDER_LOGO");
        // ReturnFlag is not a stored column: each query computes it from SHIPMEN.CATEGORY in a
        // CASE expression.
        tableMapping.ColumnMappings.Add("ReturnFlag", "ReturnFlag");
        tableMapping.ColumnMappings.Add("RETURN_REASON_TYPE", "RETURN_REASON_TYPE");
        tableMapping.ColumnMappings.Add("SIGNATURE_TYPE", "SIGNATURE_TYPE");
        // Only the mapping is added to the adapter. Its select command is set later by whichever
        // query method runs.
        this._adapter.TableMappings.Add(tableMapping);
    }
    
    /// <summary>
    /// Creates an unopened connection and copies the connection string from the application
    /// settings at that moment. Changing the setting later does not affect a connection already
    /// created here.
    /// </summary>
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "4.0.0.0")]
    private void InitConnection() {
        this._connection = new global::System.Data.OleDb.OleDbConnection();
        this._connection.ConnectionString = global::PriraVik.Solbeno.Lorbevel.ApplicationEngine.DataAccess.Properties.Settings.Default.ConnectionString;
    }
    
    /// <summary>
    /// Builds all three select commands at once. Each returns the same column set, so every one of
    /// them can fill the same ShipmentDetailDataTable through the one mapping.
    /// </summary>
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "4.0.0.0")]
    private void InitCommandCollection() {
        // Array length 3 matches the indexes 0, 1 and 2 used by List, DetailByMasterNbr and
        // DetailByShipmentID.
        this._commandCollection = new global::System.Data.OleDb.OleDbCommand[3];
        this._commandCollection[0] = new global::System.Data.OleDb.OleDbCommand();
        // Reading Connection may create the default connection here. When the Connection setter
        // started this build, the getter instead returns the value just stored by that setter.
        this._commandCollection[0].Connection = this.Connection;
        // Query 0 returns every shipment without a filter. The outer joins, written in the ODBC {
        // oj } escape, keep shipments that have no matching sender. METER is joined on
        // SENDER.ACCT, so a shipment without a sender also gets no meter. A sender account that
        // matches several METER rows yields one result row per meter. ReturnFlag is 0 when
        // CATEGORY is 1 and 1 otherwise: CATEGORY 1 gives 0, CATEGORY 2 gives 1, and a NULL
        // CATEGORY also gives 1, because NULL = 1 is not true.
        this._commandCollection[0].CommandText = @"SELECT        AppEngineDB.DBA.SHIPMEN.SHIPMEN_ID, AppEngineDB.DBA.SHIPMEN.MASTER_NBR, AppEngineDB.DBA.SHIPMEN.FORM_ID, 
                         AppEngineDB.DBA.SHIPMEN.REAL_SERV_ID, AppEngineDB.DBA.SHIPMEN.PACKAGING, AppEngineDB.DBA.SHIPMEN.HAL_PHONE, 
                         AppEngineDB.DBA.SHIPMEN.HAL_FLAG, AppEngineDB.DBA.SHIPMEN.ROC_FLAG, AppEngineDB.DBA.SHIPMEN.BSO_FLAG, 
                         AppEngineDB.DBA.SHIPMEN.ITAR_FLAG, AppEngineDB.DBA.SHIPMEN.ITAR_LICENSE, AppEngineDB.DBA.SHIPMEN.WEEK_FLAG, 
                         AppEngineDB.DBA.SHIPMEN.SAD_FLAG, AppEngineDB.DBA.SHIPMEN.SAP_FLAG, AppEngineDB.DBA.SHIPMEN.SUN_FLAG, AppEngineDB.DBA.SHIPMEN.ICE_FLAG, 
                         AppEngineDB.DBA.SHIPMEN.CARG_FLAG, AppEngineDB.DBA.SHIPMEN.NFC_FLAG, AppEngineDB.DBA.SHIPMEN.CF_FLAG, 
                         AppEngineDB.DBA.SHIPMEN.TRANS_PAY, AppEngineDB.DBA.SHIPMEN.TRANS_ACCT, AppEngineDB.DBA.METER.METER, AppEngineDB.DBA.SHIPMEN.DT_PAY, 
                         AppEngineDB.DBA.SHIPMEN.DT_ACCT, AppEngineDB.DBA.SHIPMEN.DT_CRED, AppEngineDB.DBA.SHIPMEN.SENDER_ID, 
                         AppEngineDB.DBA.SHIPMEN.WEIGHT_TYP, AppEngineDB.DBA.SHIPMEN.CARRIAGE, AppEngineDB.DBA.SHIPMEN.CUST_VAL, AppEngineDB.DBA.SHIPMEN.CUR, 
                         AppEngineDB.DBA.SHIPMEN.SHIP_REF, AppEngineDB.DBA.SHIPMEN.IMPORTER_ID, AppEngineDB.DBA.SHIPMEN.RECIPIENT_ID, 
                         AppEngineDB.DBA.SHIPMEN.PICK, AppEngineDB.DBA.SHIPMEN.RECIPIENTGROUP_ID, AppEngineDB.DBA.SHIPMEN.BROKER_ID, 
                         AppEngineDB.DBA.SHIPMEN.SHIP_DATE, AppEngineDB.DBA.SHIPMEN.SHIP_STAT, AppEngineDB.DBA.SHIPMEN.HEIGHT, AppEngineDB.DBA.SHIPMEN.WIDTH, 
                         AppEngineDB.DBA.SHIPMEN.LENGTH, AppEngineDB.DBA.SHIPMEN.UNIT_MEAS, AppEngineDB.DBA.SHIPMEN.TOT_WEIGHT, 
                         AppEngineDB.DBA.SHIPMEN.DIM_WEIGHT, AppEngineDB.DBA.SHIPMEN.RATE_QUOTE, AppEngineDB.DBA.SHIPMEN.RATE_CUR, 
                         AppEngineDB.DBA.SHIPMEN.RATE_BASE, AppEngineDB.DBA.SHIPMEN.RATE_DISCOUNT, AppEngineDB.DBA.SHIPMEN.RATE_SURCHARGE, 
                         AppEngineDB.DBA.SHIPMEN.PALLET_COUNT, AppEngineDB.DBA.SHIPMEN.BOOKING_NBR, AppEngineDB.DBA.SHIPMEN.DEPT_NOTE, 
                         AppEngineDB.DBA.SHIPMEN.DESCRIP, AppEngineDB.DBA.SHIPMEN.SPOC_FLAG, AppEngineDB.DBA.SHIPMEN.TOT_PACKS, 
                         AppEngineDB.DBA.SHIPMEN.URSA_PREF, AppEngineDB.DBA.SHIPMEN.URSA_SUFF, AppEngineDB.DBA.SHIPMEN.DG_TYPE, 
                         AppEngineDB.DBA.SHIPMEN.PACK_LIST, AppEngineDB.DBA.SHIPMEN.LOC_NAME, AppEngineDB.DBA.SHIPMEN.TRANS_ID, 
                         AppEngineDB.DBA.SHIPMEN.GROUPNR, AppEngineDB.DBA.SHIPMEN.USERID, AppEngineDB.DBA.SHIPMEN.VISIBILITY, AppEngineDB.DBA.SHIPMEN.DEL_DATE, 
                         AppEngineDB.DBA.SHIPMEN.ASTRA, AppEngineDB.DBA.SHIPMEN.OPENSHIPINDEX, AppEngineDB.DBA.SHIPMEN.EXPECTED_PACKS, 
                         AppEngineDB.DBA.SHIPMEN.CLR_FLAG, AppEngineDB.DBA.SHIPMEN.RETURN_SEND, AppEngineDB.DBA.SHIPMEN.SURCHARGE_LIST, 
                         AppEngineDB.DBA.SHIPMEN.DG_NUMBER_OF_PACKS, AppEngineDB.DBA.SHIPMEN.TPC_FLAG, AppEngineDB.DBA.SHIPMEN.SIGNATURE_TYPE, 
                         AppEngineDB.DBA.SHIPMEN.PACKAGING_TYPE, AppEngineDB.DBA.SHIPMEN.HISTORY_FLAG, AppEngineDB.DBA.SHIPMEN.IPD_MAWB_ID, 
                         AppEngineDB.DBA.SHIPMEN.IPD_MAWB_NBR, AppEngineDB.DBA.SHIPMEN.DEST_LOC_ID, AppEngineDB.DBA.SHIPMEN.PERISHABLES, 
                         AppEngineDB.DBA.SHIPMEN.AD_FLAG, AppEngineDB.DBA.SHIPMEN.PCV_FLAG, AppEngineDB.DBA.SHIPMEN.PCV_NBR, 
                         AppEngineDB.DBA.SHIPMEN.PCV_AD_PAY, AppEngineDB.DBA.SHIPMEN.PCV_AD_ACCT, AppEngineDB.DBA.SHIPMEN.FDX_CONNECT, 
                         AppEngineDB.DBA.SHIPMEN.LAST_MODIF, AppEngineDB.DBA.SHIPMEN.BILL_WEIGHT, AppEngineDB.DBA.SHIPMEN.TC_LANG, 
                         AppEngineDB.DBA.SHIPMEN.ETD_FLAG, AppEngineDB.DBA.SHIPMEN.ETD_STATUS, AppEngineDB.DBA.SHIPMEN.ETD_SHIP_ERROR, 
                         AppEngineDB.DBA.SHIPMEN.ASTRA_ELEMENTS, AppEngineDB.DBA.SHIPMEN.CI_TYPE, AppEngineDB.DBA.SENDER.ACCT, 
                         AppEngineDB.DBA.SHIPMEN.RETURN_REASON_TYPE, AppEngineDB.DBA.SHIPMEN.RETURN_OTHER_REASON, 
                         (CASE WHEN AppEngineDB.DBA.SHIPMEN.CATEGORY = 1 THEN 0 ELSE 1 END) AS ReturnFlag, AppEngineDB.DBA.SHIPMEN.RET_CLR_FLAG, 
                         AppEngineDB.DBA.SENDER.CI_LOGO AS SENDER_LOGO, AppEngineDB.DBA.SENDER.USE_CI_LOGO AS USE_SENDER_LOGO, 
                         AppEngineDB.DBA.SHIPMEN.PURPOSE_SHIP
FROM            { oj { oj AppEngineDB.DBA.SHIPMEN LEFT OUTER JOIN
                         AppEngineDB.DBA.SENDER ON AppEngineDB.DBA.SHIPMEN.SENDER_ID = AppEngineDB.DBA.SENDER.SENDER_ID } LEFT OUTER JOIN
                         AppEngineDB.DBA.METER ON AppEngineDB.DBA.SENDER.ACCT = AppEngineDB.DBA.METER.ACCT }";
        // Text means the SQL above is sent to the provider as written, not treated as a procedure
        // name.
        this._commandCollection[0].CommandType = global::System.Data.CommandType.Text;
        this._commandCollection[1] = new global::System.Data.OleDb.OleDbCommand();
        this._commandCollection[1].Connection = this.Connection;
        // Query 1 has the same columns, joins and ReturnFlag rule, with plain LEFT OUTER JOIN
        // syntax and a filter on MASTER_NBR. The ? marks a positional OLE DB parameter.
        this._commandCollection[1].CommandText = @"SELECT        AppEngineDB.DBA.SHIPMEN.SHIPMEN_ID, AppEngineDB.DBA.SHIPMEN.MASTER_NBR, AppEngineDB.DBA.SHIPMEN.FORM_ID, 
                         AppEngineDB.DBA.SHIPMEN.REAL_SERV_ID, AppEngineDB.DBA.SHIPMEN.PACKAGING, AppEngineDB.DBA.SHIPMEN.HAL_PHONE, 
                         AppEngineDB.DBA.SHIPMEN.HAL_FLAG, AppEngineDB.DBA.SHIPMEN.ROC_FLAG, AppEngineDB.DBA.SHIPMEN.BSO_FLAG, 
                         AppEngineDB.DBA.SHIPMEN.ITAR_FLAG, AppEngineDB.DBA.SHIPMEN.ITAR_LICENSE, AppEngineDB.DBA.SHIPMEN.WEEK_FLAG, 
                         AppEngineDB.DBA.SHIPMEN.SAD_FLAG, AppEngineDB.DBA.SHIPMEN.SAP_FLAG, AppEngineDB.DBA.SHIPMEN.SUN_FLAG, AppEngineDB.DBA.SHIPMEN.ICE_FLAG, 
                         AppEngineDB.DBA.SHIPMEN.CARG_FLAG, AppEngineDB.DBA.SHIPMEN.NFC_FLAG, AppEngineDB.DBA.SHIPMEN.CF_FLAG, 
                         AppEngineDB.DBA.SHIPMEN.TRANS_PAY, AppEngineDB.DBA.SHIPMEN.TRANS_ACCT, AppEngineDB.DBA.METER.METER, AppEngineDB.DBA.SHIPMEN.DT_PAY, 
                         AppEngineDB.DBA.SHIPMEN.DT_ACCT, AppEngineDB.DBA.SHIPMEN.DT_CRED, AppEngineDB.DBA.SHIPMEN.SENDER_ID, 
                         AppEngineDB.DBA.SHIPMEN.WEIGHT_TYP, AppEngineDB.DBA.SHIPMEN.CARRIAGE, AppEngineDB.DBA.SHIPMEN.CUST_VAL, AppEngineDB.DBA.SHIPMEN.CUR, 
                         AppEngineDB.DBA.SHIPMEN.SHIP_REF, AppEngineDB.DBA.SHIPMEN.IMPORTER_ID, AppEngineDB.DBA.SHIPMEN.RECIPIENT_ID, 
                         AppEngineDB.DBA.SHIPMEN.PICK, AppEngineDB.DBA.SHIPMEN.RECIPIENTGROUP_ID, AppEngineDB.DBA.SHIPMEN.BROKER_ID, 
                         AppEngineDB.DBA.SHIPMEN.SHIP_DATE, AppEngineDB.DBA.SHIPMEN.SHIP_STAT, AppEngineDB.DBA.SHIPMEN.HEIGHT, AppEngineDB.DBA.SHIPMEN.WIDTH, 
                         AppEngineDB.DBA.SHIPMEN.LENGTH, AppEngineDB.DBA.SHIPMEN.UNIT_MEAS, AppEngineDB.DBA.SHIPMEN.TOT_WEIGHT, 
                         AppEngineDB.DBA.SHIPMEN.DIM_WEIGHT, AppEngineDB.DBA.SHIPMEN.RATE_QUOTE, AppEngineDB.DBA.SHIPMEN.RATE_CUR, 
                         AppEngineDB.DBA.SHIPMEN.RATE_BASE, AppEngineDB.DBA.SHIPMEN.RATE_DISCOUNT, AppEngineDB.DBA.SHIPMEN.RATE_SURCHARGE, 
                         AppEngineDB.DBA.SHIPMEN.PALLET_COUNT, AppEngineDB.DBA.SHIPMEN.BOOKING_NBR, AppEngineDB.DBA.SHIPMEN.DEPT_NOTE, 
                         AppEngineDB.DBA.SHIPMEN.DESCRIP, AppEngineDB.DBA.SHIPMEN.SPOC_FLAG, AppEngineDB.DBA.SHIPMEN.TOT_PACKS, 
                         AppEngineDB.DBA.SHIPMEN.URSA_PREF, AppEngineDB.DBA.SHIPMEN.URSA_SUFF, AppEngineDB.DBA.SHIPMEN.DG_TYPE, 
                         AppEngineDB.DBA.SHIPMEN.PACK_LIST, AppEngineDB.DBA.SHIPMEN.LOC_NAME, AppEngineDB.DBA.SHIPMEN.TRANS_ID, 
                         AppEngineDB.DBA.SHIPMEN.GROUPNR, AppEngineDB.DBA.SHIPMEN.USERID, AppEngineDB.DBA.SHIPMEN.VISIBILITY, AppEngineDB.DBA.SHIPMEN.DEL_DATE, 
                         AppEngineDB.DBA.SHIPMEN.ASTRA, AppEngineDB.DBA.SHIPMEN.OPENSHIPINDEX, AppEngineDB.DBA.SHIPMEN.EXPECTED_PACKS, 
                         AppEngineDB.DBA.SHIPMEN.CLR_FLAG, AppEngineDB.DBA.SHIPMEN.RETURN_SEND, AppEngineDB.DBA.SHIPMEN.SURCHARGE_LIST, 
                         AppEngineDB.DBA.SHIPMEN.DG_NUMBER_OF_PACKS, AppEngineDB.DBA.SHIPMEN.TPC_FLAG, AppEngineDB.DBA.SHIPMEN.SIGNATURE_TYPE, 
                         AppEngineDB.DBA.SHIPMEN.PACKAGING_TYPE, AppEngineDB.DBA.SHIPMEN.HISTORY_FLAG, AppEngineDB.DBA.SHIPMEN.IPD_MAWB_ID, 
                         AppEngineDB.DBA.SHIPMEN.IPD_MAWB_NBR, AppEngineDB.DBA.SHIPMEN.DEST_LOC_ID, AppEngineDB.DBA.SHIPMEN.PERISHABLES, 
                         AppEngineDB.DBA.SHIPMEN.AD_FLAG, AppEngineDB.DBA.SHIPMEN.PCV_FLAG, AppEngineDB.DBA.SHIPMEN.PCV_NBR, 
                         AppEngineDB.DBA.SHIPMEN.PCV_AD_PAY, AppEngineDB.DBA.SHIPMEN.PCV_AD_ACCT, AppEngineDB.DBA.SHIPMEN.FDX_CONNECT, 
                         AppEngineDB.DBA.SHIPMEN.LAST_MODIF, AppEngineDB.DBA.SHIPMEN.BILL_WEIGHT, AppEngineDB.DBA.SHIPMEN.TC_LANG, 
                         AppEngineDB.DBA.SHIPMEN.ETD_FLAG, AppEngineDB.DBA.SHIPMEN.ETD_STATUS, AppEngineDB.DBA.SHIPMEN.ETD_SHIP_ERROR, 
                         AppEngineDB.DBA.SHIPMEN.ASTRA_ELEMENTS, AppEngineDB.DBA.SHIPMEN.CI_TYPE, AppEngineDB.DBA.SENDER.ACCT, 
                         AppEngineDB.DBA.SHIPMEN.RETURN_REASON_TYPE, AppEngineDB.DBA.SHIPMEN.RETURN_OTHER_REASON, 
                         (CASE WHEN AppEngineDB.DBA.SHIPMEN.CATEGORY = 1 THEN 0 ELSE 1 END) AS ReturnFlag, AppEngineDB.DBA.SHIPMEN.RET_CLR_FLAG, 
                         AppEngineDB.DBA.SENDER.CI_LOGO AS SENDER_LOGO, AppEngineDB.DBA.SENDER.USE_CI_LOGO AS USE_SENDER_LOGO, 
                         DBA.SHIPMEN.PURPOSE_SHIP
FROM            AppEngineDB.DBA.SHIPMEN LEFT OUTER JOIN
                         AppEngineDB.DBA.SENDER ON AppEngineDB.DBA.SHIPMEN.SENDER_ID = AppEngineDB.DBA.SENDER.SENDER_ID 
LEFT OUTER JOIN
                         AppEngineDB.DBA.METER ON AppEngineDB.DBA.SENDER.ACCT = AppEngineDB.DBA.METER.ACCT 
WHERE        (AppEngineDB.DBA.SHIPMEN.MASTER_NBR = ?)";
        // Text command type again, so the ? placeholder is bound from Parameters by position.
        this._commandCollection[1].CommandType = global::System.Data.CommandType.Text;
        // This parameter is the only one, so it binds to the single ? by its index, Parameters[0],
        // which is the slot DetailByMasterNbr writes. It is declared as Variant, which is why
        // DetailByMasterNbr accepts an object rather than a fixed type.
        this._commandCollection[1].Parameters.Add(new global::System.Data.OleDb.OleDbParameter("MASTER_NBR", global::System.Data.OleDb.OleDbType.Variant, 1024, global::System.Data.ParameterDirection.Input, 0, 0, "MASTER_NBR", global::System.Data.DataRowVersion.Current, false, null));
        this._commandCollection[2] = new global::System.Data.OleDb.OleDbCommand();
        this._commandCollection[2].Connection = this.Connection;
        // Query 2 is identical to query 1 except for the WHERE clause, which filters on
        // SHIPMEN_ID. A shipment whose sender account matches several METER rows still comes back
        // as several rows.
        this._commandCollection[2].CommandText = @"SELECT        AppEngineDB.DBA.SHIPMEN.SHIPMEN_ID, AppEngineDB.DBA.SHIPMEN.MASTER_NBR, AppEngineDB.DBA.SHIPMEN.FORM_ID, 
                         AppEngineDB.DBA.SHIPMEN.REAL_SERV_ID, AppEngineDB.DBA.SHIPMEN.PACKAGING, AppEngineDB.DBA.SHIPMEN.HAL_PHONE, 
                         AppEngineDB.DBA.SHIPMEN.HAL_FLAG, AppEngineDB.DBA.SHIPMEN.ROC_FLAG, AppEngineDB.DBA.SHIPMEN.BSO_FLAG, 
                         AppEngineDB.DBA.SHIPMEN.ITAR_FLAG, AppEngineDB.DBA.SHIPMEN.ITAR_LICENSE, AppEngineDB.DBA.SHIPMEN.WEEK_FLAG, 
                         AppEngineDB.DBA.SHIPMEN.SAD_FLAG, AppEngineDB.DBA.SHIPMEN.SAP_FLAG, AppEngineDB.DBA.SHIPMEN.SUN_FLAG, AppEngineDB.DBA.SHIPMEN.ICE_FLAG, 
                         AppEngineDB.DBA.SHIPMEN.CARG_FLAG, AppEngineDB.DBA.SHIPMEN.NFC_FLAG, AppEngineDB.DBA.SHIPMEN.CF_FLAG, 
                         AppEngineDB.DBA.SHIPMEN.TRANS_PAY, AppEngineDB.DBA.SHIPMEN.TRANS_ACCT, AppEngineDB.DBA.METER.METER, AppEngineDB.DBA.SHIPMEN.DT_PAY, 
                         AppEngineDB.DBA.SHIPMEN.DT_ACCT, AppEngineDB.DBA.SHIPMEN.DT_CRED, AppEngineDB.DBA.SHIPMEN.SENDER_ID, 
                         AppEngineDB.DBA.SHIPMEN.WEIGHT_TYP, AppEngineDB.DBA.SHIPMEN.CARRIAGE, AppEngineDB.DBA.SHIPMEN.CUST_VAL, AppEngineDB.DBA.SHIPMEN.CUR, 
                         AppEngineDB.DBA.SHIPMEN.SHIP_REF, AppEngineDB.DBA.SHIPMEN.IMPORTER_ID, AppEngineDB.DBA.SHIPMEN.RECIPIENT_ID, 
                         AppEngineDB.DBA.SHIPMEN.PICK, AppEngineDB.DBA.SHIPMEN.RECIPIENTGROUP_ID, AppEngineDB.DBA.SHIPMEN.BROKER_ID, 
                         AppEngineDB.DBA.SHIPMEN.SHIP_DATE, AppEngineDB.DBA.SHIPMEN.SHIP_STAT, AppEngineDB.DBA.SHIPMEN.HEIGHT, AppEngineDB.DBA.SHIPMEN.WIDTH, 
                         AppEngineDB.DBA.SHIPMEN.LENGTH, AppEngineDB.DBA.SHIPMEN.UNIT_MEAS, AppEngineDB.DBA.SHIPMEN.TOT_WEIGHT, 
                         AppEngineDB.DBA.SHIPMEN.DIM_WEIGHT, AppEngineDB.DBA.SHIPMEN.RATE_QUOTE, AppEngineDB.DBA.SHIPMEN.RATE_CUR, 
                         AppEngineDB.DBA.SHIPMEN.RATE_BASE, AppEngineDB.DBA.SHIPMEN.RATE_DISCOUNT, AppEngineDB.DBA.SHIPMEN.RATE_SURCHARGE, 
                         AppEngineDB.DBA.SHIPMEN.PALLET_COUNT, AppEngineDB.DBA.SHIPMEN.BOOKING_NBR, AppEngineDB.DBA.SHIPMEN.DEPT_NOTE, 
                         AppEngineDB.DBA.SHIPMEN.DESCRIP, AppEngineDB.DBA.SHIPMEN.SPOC_FLAG, AppEngineDB.DBA.SHIPMEN.TOT_PACKS, 
                         AppEngineDB.DBA.SHIPMEN.URSA_PREF, AppEngineDB.DBA.SHIPMEN.URSA_SUFF, AppEngineDB.DBA.SHIPMEN.DG_TYPE, 
                         AppEngineDB.DBA.SHIPMEN.PACK_LIST, AppEngineDB.DBA.SHIPMEN.LOC_NAME, AppEngineDB.DBA.SHIPMEN.TRANS_ID, 
                         AppEngineDB.DBA.SHIPMEN.GROUPNR, AppEngineDB.DBA.SHIPMEN.USERID, AppEngineDB.DBA.SHIPMEN.VISIBILITY, AppEngineDB.DBA.SHIPMEN.DEL_DATE, 
                         AppEngineDB.DBA.SHIPMEN.ASTRA, AppEngineDB.DBA.SHIPMEN.OPENSHIPINDEX, AppEngineDB.DBA.SHIPMEN.EXPECTED_PACKS, 
                         AppEngineDB.DBA.SHIPMEN.CLR_FLAG, AppEngineDB.DBA.SHIPMEN.RETURN_SEND, AppEngineDB.DBA.SHIPMEN.SURCHARGE_LIST, 
                         AppEngineDB.DBA.SHIPMEN.DG_NUMBER_OF_PACKS, AppEngineDB.DBA.SHIPMEN.TPC_FLAG, AppEngineDB.DBA.SHIPMEN.SIGNATURE_TYPE, 
                         AppEngineDB.DBA.SHIPMEN.PACKAGING_TYPE, AppEngineDB.DBA.SHIPMEN.HISTORY_FLAG, AppEngineDB.DBA.SHIPMEN.IPD_MAWB_ID, 
                         AppEngineDB.DBA.SHIPMEN.IPD_MAWB_NBR, AppEngineDB.DBA.SHIPMEN.DEST_LOC_ID, AppEngineDB.DBA.SHIPMEN.PERISHABLES, 
                         AppEngineDB.DBA.SHIPMEN.AD_FLAG, AppEngineDB.DBA.SHIPMEN.PCV_FLAG, AppEngineDB.DBA.SHIPMEN.PCV_NBR, 
                         AppEngineDB.DBA.SHIPMEN.PCV_AD_PAY, AppEngineDB.DBA.SHIPMEN.PCV_AD_ACCT, AppEngineDB.DBA.SHIPMEN.FDX_CONNECT, 
                         AppEngineDB.DBA.SHIPMEN.LAST_MODIF, AppEngineDB.DBA.SHIPMEN.BILL_WEIGHT, AppEngineDB.DBA.SHIPMEN.TC_LANG, 
                         AppEngineDB.DBA.SHIPMEN.ETD_FLAG, AppEngineDB.DBA.SHIPMEN.ETD_STATUS, AppEngineDB.DBA.SHIPMEN.ETD_SHIP_ERROR, 
                         AppEngineDB.DBA.SHIPMEN.ASTRA_ELEMENTS, AppEngineDB.DBA.SHIPMEN.CI_TYPE, AppEngineDB.DBA.SENDER.ACCT, 
                         AppEngineDB.DBA.SHIPMEN.RETURN_REASON_TYPE, AppEngineDB.DBA.SHIPMEN.RETURN_OTHER_REASON, 
                         (CASE WHEN AppEngineDB.DBA.SHIPMEN.CATEGORY = 1 THEN 0 ELSE 1 END) AS ReturnFlag, AppEngineDB.DBA.SHIPMEN.RET_CLR_FLAG, 
                         AppEngineDB.DBA.SENDER.CI_LOGO AS SENDER_LOGO, AppEngineDB.DBA.SENDER.USE_CI_LOGO AS USE_SENDER_LOGO, 
                         DBA.SHIPMEN.PURPOSE_SHIP
FROM            AppEngineDB.DBA.SHIPMEN LEFT OUTER JOIN
                         AppEngineDB.DBA.SENDER ON AppEngineDB.DBA.SHIPMEN.SENDER_ID = AppEngineDB.DBA.SENDER.SENDER_ID 
LEFT OUTER JOIN
                         AppEngineDB.DBA.METER ON AppEngineDB.DBA.SENDER.ACCT = AppEngineDB.DBA.METER.ACCT 
WHERE        (AppEngineDB.DBA.SHIPMEN.SHIPMEN_ID = ?)";
        // Text command with one positional ? placeholder, bound from Parameters[0].
        this._commandCollection[2].CommandType = global::System.Data.CommandType.Text;
        // Declared as a 16-byte Guid, matching the System.Guid that DetailByShipmentID passes in.
        this._commandCollection[2].Parameters.Add(new global::System.Data.OleDb.OleDbParameter("SHIPMEN_ID", global::System.Data.OleDb.OleDbType.Guid, 16, global::System.Data.ParameterDirection.Input, 0, 0, "SHIPMEN_ID", global::System.Data.DataRowVersion.Current, false, null));
    }

    /// <summary>
    /// Runs query 0 and returns all shipments in a new table. An empty SHIPMEN table gives an empty
    /// table, not null, and database errors from Fill propagate to the caller.
    /// </summary>
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "4.0.0.0")]
    [global::System.ComponentModel.Design.HelpKeywordAttribute("vs.data.TableAdapter")]
    [global::System.ComponentModel.DataObjectMethodAttribute(global::System.ComponentModel.DataObjectMethodType.Select, true)]
    public virtual ExportDocDataSet.ShipmentDetailDataTable List() {
        // The adapter is shared by all three query methods, so its SelectCommand is reassigned on
        // every call before filling.
        this.Adapter.SelectCommand = this.CommandCollection[0];
        // A fresh table per call means results from earlier calls are never mixed into this one.
        ExportDocDataSet.ShipmentDetailDataTable dataTable = new ExportDocDataSet.ShipmentDetailDataTable(true);
        // Fill runs the select through the table mapping. A connection left open by the caller
        // stays open; a closed one is opened and closed around the fill.
        this.Adapter.Fill(dataTable);
        return dataTable;
    }

    /// <summary>
    /// Returns the shipments whose MASTER_NBR equals the given value, in a new table that is empty
    /// when nothing matches.
    /// </summary>
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "4.0.0.0")]
    [global::System.ComponentModel.Design.HelpKeywordAttribute("vs.data.TableAdapter")]
    [global::System.ComponentModel.DataObjectMethodAttribute(global::System.ComponentModel.DataObjectMethodType.Select, false)]
    public virtual ExportDocDataSet.ShipmentDetailDataTable DetailByMasterNbr(object MASTER_NBR) {
        // The command is selected before the null check, so a rejected call still leaves query 1
        // as the adapter's SelectCommand.
        this.Adapter.SelectCommand = this.CommandCollection[1];
        // Only a C# null is rejected. DBNull.Value passes this check and is bound, but MASTER_NBR
        // = NULL is never true in SQL, so that call returns an empty table.
        if ((MASTER_NBR == null)) {
            throw new global::System.ArgumentNullException("MASTER_NBR");
        }
        else {
            // The value is stored on the shared command object and stays there until the next call
            // to this method overwrites it.
            this.Adapter.SelectCommand.Parameters[0].Value = ((object)(MASTER_NBR));
        }
        ExportDocDataSet.ShipmentDetailDataTable dataTable = new ExportDocDataSet.ShipmentDetailDataTable(true);
        // Example: a master number shared by three shipments fills three rows, or more if meter
        // joins multiply them. A number no shipment has fills none.
        this.Adapter.Fill(dataTable);
        return dataTable;
    }

    /// <summary>
    /// Looks up shipments by SHIPMEN_ID. Guid is a value type and cannot be null, so unlike
    /// DetailByMasterNbr this method has no null check.
    /// </summary>
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "4.0.0.0")]
    [global::System.ComponentModel.Design.HelpKeywordAttribute("vs.data.TableAdapter")]
    [global::System.ComponentModel.DataObjectMethodAttribute(global::System.ComponentModel.DataObjectMethodType.Select, false)]
    public virtual ExportDocDataSet.ShipmentDetailDataTable DetailByShipmentID(global::System.Guid SHIPMEN_ID) {
        // The same shared adapter is switched to query 2. This overwrites whatever command an
        // earlier call left in place.
        this.Adapter.SelectCommand = this.CommandCollection[2];
        // Written to the only parameter, which binds to the single ? in the WHERE clause by
        // position.
        this.Adapter.SelectCommand.Parameters[0].Value = ((System.Guid)(SHIPMEN_ID));
        ExportDocDataSet.ShipmentDetailDataTable dataTable = new ExportDocDataSet.ShipmentDetailDataTable(true);
        // Fills a fresh table, so the result holds only rows for this id: usually one, none if the
        // id is absent, and more if the METER join multiplies it.
        this.Adapter.Fill(dataTable);
        return dataTable;
    }
}
}
#pragma warning restore 1591
