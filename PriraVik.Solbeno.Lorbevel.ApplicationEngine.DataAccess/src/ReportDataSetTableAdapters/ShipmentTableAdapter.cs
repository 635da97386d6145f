/*
 * Runs shipment report queries against an OLE DB database and returns each result as a new
 * ReportDataSet.ShipmentDataTable. The adapter, the connection and an array of ten prepared SELECT
 * commands are each built on first use and shared by every query method. Each method points the
 * one OleDbDataAdapter's SelectCommand at a command by fixed index, sets parameters in the order
 * of the ? placeholders, and fills a fresh table. GetShipmentDataTable takes the text of command
 * 1, splices in filter and sort text from ReportUtils.formatFilterString, and runs the result as a
 * new command on the same connection. Assigning Connection rebinds every prepared command to the
 * new connection.
 */
#pragma warning disable 1591

namespace PriraVik.Solbeno.Lorbevel.ApplicationEngine.DataAccess.DataSets.ReportDataSetTableAdapters {
    
    
    /// <summary>
    ///Represents the connection and commands used to retrieve and save data.
    ///</summary>
    [global::System.ComponentModel.DesignerCategoryAttribute("code")]
    [global::System.ComponentModel.ToolboxItem(true)]
    [global::System.ComponentModel.DataObjectAttribute(true)]
    [global::System.ComponentModel.DesignerAttribute("Microsoft.VSDesigner.DataSource.Design.TableAdapterDesigner, Microsoft.VSDesigner" +
        ", Version=10.0.0.0, Culture=neutral, PublicKeyToken=b03f5f7f11d50a3a")]
    [global::System.ComponentModel.Design.HelpKeywordAttribute("vs.data.TableAdapter")]
    public class ShipmentTableAdapter : global::System.ComponentModel.Component {
        
        /// <summary>
        /// Built by InitAdapter the first time Adapter is read. It holds only the table and column
        /// mappings plus whichever SelectCommand a query method assigned last, so all calls on one
        /// instance reuse and overwrite that same SelectCommand.
        /// </summary>
        private global::System.Data.OleDb.OleDbDataAdapter _adapter;
        
        /// <summary>
        /// Created from the application settings the first time Connection is read, or replaced
        /// through the Connection setter. Every command in _commandCollection, and every command
        /// GetShipmentDataTable builds, runs on this object.
        /// </summary>
        private global::System.Data.OleDb.OleDbConnection _connection;
        
        /// <summary>
        /// The ten commands are built together by InitCommandCollection. Each public query method
        /// uses a fixed index, from 0 for List to 9 for ListHistoryByRange, so reordering or
        /// resizing the array changes which SQL a method runs.
        /// </summary>
        private global::System.Data.OleDb.OleDbCommand[] _commandCollection;
        
        private bool _clearBeforeFill;
        
        /// <summary>
        /// The constructor only sets ClearBeforeFill to true. No adapter, connection or command
        /// exists until a member first reads it, so creating an instance touches neither the
        /// settings nor the database.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "16.0.0.0")]
        public ShipmentTableAdapter() {
            this.ClearBeforeFill = true;
        }
        
        /// <summary>
        /// The first read runs InitAdapter and later reads return the same instance. InitAdapter
        /// sets no insert, delete or update command, which is why the Connection setter finds those
        /// three null unless something else has assigned them.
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
        ///Indicates the connection used by the adapter when reading data. If undefined, it indicates
        ///the system must access the database providing the Connection String.
        ///</summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "16.0.0.0")]
        public global::System.Data.OleDb.OleDbConnection Connection {
            // If no connection has been set, the first read builds one from
            // Settings.Default.ConnectionString. Because the test is on null, assigning null
            // through the setter makes the next read build a fresh connection from the settings
            // again.
            get {
                if ((this._connection == null)) {
                    this.InitConnection();
                }
                return this._connection;
            }
            set {
                // The field is stored before any command is touched. Reading CommandCollection
                // below may build the commands for the first time, and InitCommandCollection reads
                // this.Connection, so the commands pick up this new value rather than one from the
                // settings.
                this._connection = value;
                // Reading Adapter here may create the adapter on the spot. These three checks
                // matter only if insert, delete or update commands have been attached from
                // elsewhere, since InitAdapter leaves them null.
                if ((this.Adapter.InsertCommand != null)) {
                    this.Adapter.InsertCommand.Connection = value;
                }
                if ((this.Adapter.DeleteCommand != null)) {
                    this.Adapter.DeleteCommand.Connection = value;
                }
                if ((this.Adapter.UpdateCommand != null)) {
                    this.Adapter.UpdateCommand.Connection = value;
                }
                // Walks every prepared command so that all ten queries run on the newly assigned
                // connection. A command that GetShipmentDataTable built earlier is not in this
                // array, but the next query method replaces it as SelectCommand anyway.
                for (int i = 0; (i < this.CommandCollection.Length); i = (i + 1)) {
                    // Null slots are skipped. InitCommandCollection fills all ten, so this guard
                    // only matters if the array is changed to leave gaps.
                    if ((this.CommandCollection[i] != null)) {
                        ((global::System.Data.OleDb.OleDbCommand)(this.CommandCollection[i])).Connection = value;
                    }
                }
            }
        }
        
        /// <summary>
        /// Gives derived classes the ten prepared commands and builds them on first read.
        /// GetShipmentDataTable reads index 1 through this property, so the SQL text exists even if
        /// no other query has run yet.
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
        /// A plain read/write flag. The constructor sets it to true, and none of the query methods
        /// below read it, because each one fills a newly created table.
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
        /// Creates the adapter with one table mapping, from the default source table name "Table"
        /// to the Shipment table. No update, insert or delete command is set, so in this class the
        /// adapter only reads.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "16.0.0.0")]
        private void InitAdapter() {
            // The adapter starts with no commands. Each query method assigns SelectCommand just
            // before it calls Fill.
            this._adapter = new global::System.Data.OleDb.OleDbDataAdapter();
            // Every column mapping below keeps the result column's name unchanged. The AS aliases
            // in the SELECT texts must therefore match these names exactly for values to land in
            // the matching ShipmentDataTable columns.
            global::System.Data.Common.DataTableMapping tableMapping = new global::System.Data.Common.DataTableMapping();
            // A data adapter gives the first result set of a SELECT the name "Table", so this
            // mapping applies to every query this class runs.
            tableMapping.SourceTable = "Table";
            tableMapping.DataSetTable = "Shipment";
            // The mapped names are exactly the 34 aliases that command 0 returns. The other
            // commands also return columns with no entry here, such as SHL_SHIP_REF,
            // SHL_RATE_QUOTE and DESCRIP. Under the adapter's default Passthrough missing-mapping
            // action, those columns keep their own names.
            tableMapping.ColumnMappings.Add("SHIPMEN_ID", "SHIPMEN_ID");
            // Expr1 is the alias the queries give RECIP.RECIPIENT_ID. Expr2 is PACKCOM.SHIPMEN_ID,
            // which is null for a shipment that has no PACKCOM row because that join is a left
            // outer join.
            tableMapping.ColumnMappings.Add("Expr1", "Expr1");
            tableMapping.ColumnMappings.Add("Expr2", "Expr2");
            tableMapping.ColumnMappings.Add("SHL_MASTER_NBR", "SHL_MASTER_NBR");
            tableMapping.ColumnMappings.Add("SHL_SHIP_DATE", "SHL_SHIP_DATE");
            tableMapping.ColumnMappings.Add("SHL_SHIP_STAT", "SHL_SHIP_STAT");
            tableMapping.ColumnMappings.Add("SHL_TOT_WEIGHT", "SHL_TOT_WEIGHT");
            tableMapping.ColumnMappings.Add("RCL_COMP_NAME", "RCL_COMP_NAME");
            tableMapping.ColumnMappings.Add("SHL_REAL_SERV_ID", "SHL_REAL_SERV_ID");
            tableMapping.ColumnMappings.Add("SHL_PACKAGING", "SHL_PACKAGING");
            tableMapping.ColumnMappings.Add("RCL_CNTY_CODE", "RCL_CNTY_CODE");
            tableMapping.ColumnMappings.Add("RCL_CITY", "RCL_CITY");
            tableMapping.ColumnMappings.Add("RCL_CONT_NAME", "RCL_CONT_NAME");
            tableMapping.ColumnMappings.Add("SNL_SEND_ID_NR", "SNL_SEND_ID_NR");
            tableMapping.ColumnMappings.Add("RCL_REC_ID_NR", "RCL_REC_ID_NR");
            tableMapping.ColumnMappings.Add("SHL_TOT_PACKS", "SHL_TOT_PACKS");
            tableMapping.ColumnMappings.Add("RCL_USERID", "RCL_USERID");
            tableMapping.ColumnMappings.Add("RCL_RESI_FLAG", "RCL_RESI_FLAG");
            tableMapping.ColumnMappings.Add("SHL_DOM_REF", "SHL_DOM_REF");
            tableMapping.ColumnMappings.Add("SHL_RATE_BONUS_DISCOUNT", "SHL_RATE_BONUS_DISCOUNT");
            tableMapping.ColumnMappings.Add("SHL_RATE_EARNED_DISCOUNT", "SHL_RATE_EARNED_DISCOUNT");
            // SEQ_NBR comes from PACKCOM, so a shipment with three PACKCOM rows yields three
            // result rows that differ in SEQ_NBR. Only command 1 turns a missing value into 0,
            // using isnull.
            tableMapping.ColumnMappings.Add("SEQ_NBR", "SEQ_NBR");
            tableMapping.ColumnMappings.Add("SHL_ASSO_MASTER_NBR", "SHL_ASSO_MASTER_NBR");
            // In commands 0 and 1 this value comes from a CASE expression: a CATEGORY of 2 gives
            // ASSOC_RMA_NBR, and any other value gives RMA_NBR.
            tableMapping.ColumnMappings.Add("SHL_RMA_NBR", "SHL_RMA_NBR");
            tableMapping.ColumnMappings.Add("SHL_NON_STANDARD_PKG_FLAG", "SHL_NON_STANDARD_PKG_FLAG");
            tableMapping.ColumnMappings.Add("SHL_DIA_FLAG", "SHL_DIA_FLAG");
            tableMapping.ColumnMappings.Add("SHL_RETURN_REASON_TYPE", "SHL_RETURN_REASON_TYPE");
            tableMapping.ColumnMappings.Add("SHL_RETURN_OTHER_REASON", "SHL_RETURN_OTHER_REASON");
            // This value is computed rather than read from a column: it is 1 when CATEGORY is 2
            // and 0 otherwise. The IPDMASTER branch of command 1 always supplies 0.
            tableMapping.ColumnMappings.Add("SHL_RETURN_FLAG", "SHL_RETURN_FLAG");
            tableMapping.ColumnMappings.Add("SHL_PA_FLAG", "SHL_PA_FLAG");
            tableMapping.ColumnMappings.Add("SHL_PAPLUS_FLAG", "SHL_PAPLUS_FLAG");
            tableMapping.ColumnMappings.Add("PAL_PACK_CONTENT_1", "PAL_PACK_CONTENT_1");
            tableMapping.ColumnMappings.Add("PAL_PACK_CONTENT_2", "PAL_PACK_CONTENT_2");
            // Most commands return the stored SIMP_EU_FLAG as it is. Command 1 turns it into the
            // strings 'True' or 'False' for SHIPMEN rows and returns '' for IPDMASTER rows.
            tableMapping.ColumnMappings.Add("SHL_SIMP_EU_FLAG", "SHL_SIMP_EU_FLAG");
            this._adapter.TableMappings.Add(tableMapping);
        }
        
        /// <summary>
        /// Reads the connection string from the project settings. This runs only when the cached
        /// connection is null.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "16.0.0.0")]
        private void InitConnection() {
            // A new OleDbConnection starts closed and nothing here opens it. Each Fill call opens
            // it as needed.
            this._connection = new global::System.Data.OleDb.OleDbConnection();
            this._connection.ConnectionString = global::PriraVik.Solbeno.Lorbevel.ApplicationEngine.DataAccess.Properties.Settings.Default.ConnectionString;
        }
        
        /// <summary>
        /// Builds all ten SELECT commands at once on the current Connection. They share one shape:
        /// SHIPMEN joined to RECIP on RECIPIENT_ID, and to PACK on SHIPMEN_ID with PACK.CROSS_NBR
        /// equal to MASTER_NBR, plus a left outer join to PACKCOM written in the ODBC { oj ... }
        /// escape. Only the column lists and WHERE filters differ. OLE DB binds ? placeholders by
        /// position, so each Parameters collection must be in the same order as its placeholders.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "16.0.0.0")]
        private void InitCommandCollection() {
            // The array holds exactly ten commands, indexes 0 to 9, and each slot must be filled
            // below. The query methods read their slot without a null check.
            this._commandCollection = new global::System.Data.OleDb.OleDbCommand[10];
            this._commandCollection[0] = new global::System.Data.OleDb.OleDbCommand();
            // Reading the Connection property rather than the field builds the connection from the
            // settings if none has been assigned yet.
            this._commandCollection[0].Connection = this.Connection;
            // Command 0, used by List, has no status or date filter. It returns every shipment
            // that has a matching RECIP row and a PACK row whose CROSS_NBR equals its MASTER_NBR.
            // The inner join conditions drop a shipment without such a PACK row, while a shipment
            // with no PACKCOM rows still appears once, with null Expr2 and SEQ_NBR.
            this._commandCollection[0].CommandText = "\r\n" +
                "                      SELECT     DBA.SHIPMEN.SHIPMEN_ID, DBA.SHIPMEN.MASTER_NBR AS SHL_MASTER_NBR, DBA.SHIPMEN.RECIPIENT_ID AS RCL_REC_ID_NR,\r\n" +
                "                      DBA.SHIPMEN.SHIP_DATE AS SHL_SHIP_DATE, DBA.SHIPMEN.SHIP_STAT AS SHL_SHIP_STAT, DBA.SHIPMEN.TOT_WEIGHT AS SHL_TOT_WEIGHT,\r\n" +
                "                      DBA.RECIP.RECIPIENT_ID AS Expr1, DBA.RECIP.COMP_NAME AS RCL_COMP_NAME, DBA.RECIP.CNTY_CODE AS RCL_CNTY_CODE,\r\n" +
                "                      DBA.PACKCOM.SHIPMEN_ID AS Expr2, DBA.PACKCOM.SEQ_NBR, DBA.SHIPMEN.REAL_SERV_ID AS SHL_REAL_SERV_ID,\r\n" +
                "                      DBA.SHIPMEN.PACKAGING AS SHL_PACKAGING, DBA.RECIP.CITY AS RCL_CITY, DBA.RECIP.CONT_NAME AS RCL_CONT_NAME,\r\n" +
                "                      DBA.SHIPMEN.SENDER_ID AS SNL_SEND_ID_NR, DBA.SHIPMEN.TOT_PACKS AS SHL_TOT_PACKS, DBA.RECIP.USERID AS RCL_USERID,\r\n" +
                "                      DBA.RECIP.RESI_FLAG AS RCL_RESI_FLAG, DBA.SHIPMEN.DOM_REF AS SHL_DOM_REF,\r\n" +
                "                      DBA.SHIPMEN.RATE_BONUS_DISCOUNT AS SHL_RATE_BONUS_DISCOUNT,\r\n" +
                "                      DBA.SHIPMEN.RATE_EARNED_DISCOUNT AS SHL_RATE_EARNED_DISCOUNT,\r\n" +
                "                      DBA.SHIPMEN.ASSO_OUTBOUND_TRACKNBR AS SHL_ASSO_MASTER_NBR,\r\n" +
                "                      (CASE WHEN DBA.SHIPMEN.CATEGORY = 2 THEN DBA.SHIPMEN.ASSOC_RMA_NBR ELSE DBA.SHIPMEN.RMA_NBR END) AS SHL_RMA_NBR,\r\n" +
                "                      DBA.SHIPMEN.NON_STANDARD_PKG_FLAG AS SHL_NON_STANDARD_PKG_FLAG, DBA.SHIPMEN.DIA_FLAG AS SHL_DIA_FLAG,\r\n" +
                "                      DBA.SHIPMEN.RETURN_REASON_TYPE AS SHL_RETURN_REASON_TYPE,\r\n" +
                "                      DBA.SHIPMEN.RETURN_OTHER_REASON AS SHL_RETURN_OTHER_REASON, (CASE WHEN DBA.SHIPMEN.CATEGORY = 2 THEN 1 ELSE 0 END)\r\n" +
                "                      AS SHL_RETURN_FLAG, DBA.SHIPMEN.PA_FLAG AS SHL_PA_FLAG, DBA.SHIPMEN.PAPLUS_FLAG AS SHL_PAPLUS_FLAG,\r\n" +
                "                      DBA.PACK.PACK_CONTENT_1 AS PAL_PACK_CONTENT_1, DBA.PACK.PACK_CONTENT_2 AS PAL_PACK_CONTENT_2,DBA.SHIPMEN.SIMP_EU_FLAG AS SHL_SIMP_EU_FLAG\r\n" +
                "                      FROM         DBA.PACK, DBA.RECIP, { oj DBA.SHIPMEN LEFT OUTER JOIN\r\n" +
                "                      DBA.PACKCOM ON DBA.SHIPMEN.SHIPMEN_ID = DBA.PACKCOM.SHIPMEN_ID }\r\n" +
                "                      WHERE     DBA.PACK.SHIPMEN_ID = DBA.SHIPMEN.SHIPMEN_ID AND DBA.PACK.CROSS_NBR = DBA.SHIPMEN.MASTER_NBR AND\r\n" +
                "                      DBA.RECIP.RECIPIENT_ID = DBA.SHIPMEN.RECIPIENT_ID";
            // CommandType.Text sends the string as SQL text. The { oj ... } outer join escape
            // inside it is passed unchanged to the OLE DB provider.
            this._commandCollection[0].CommandType = global::System.Data.CommandType.Text;
            this._commandCollection[1] = new global::System.Data.OleDb.OleDbCommand();
            this._commandCollection[1].Connection = this.Connection;
            // Command 1, used by AccessWithCriteria and as the template for GetShipmentDataTable.
            // It joins two SELECTs with UNION ALL. The first reads IPDMASTER with IPDRECIP matched
            // on IOR_ID and fills the columns it lacks with '', 0, NULL or getDate(). The second
            // reads SHIPMEN with PACK and RECIP, adds outer joins to PACKCOM and EMAIL_LABEL, and
            // excludes SHIP_STAT 'PR'. UNION ALL pairs columns by position, so both lists must
            // keep the same count and order. GetShipmentDataTable looks for the literal text UNION
            // ALL, so it must stay in this string exactly once.
            this._commandCollection[1].CommandText = @"
                      SELECT IPDMASTER.MAWB_ID AS SHIPMEN_ID, IPDMASTER.SHIP_REF AS SHL_SHIP_REF, IPDMASTER.MAWB_NBR AS SHL_MASTER_NBR, IPDRECIP.RECIPIENT_ID AS RCL_REC_ID_NR, IPDMASTER.SHIP_DATE AS SHL_SHIP_DATE, IPDMASTER.SHIP_STAT AS SHL_SHIP_STAT, IPDMASTER.TOT_WEIGHT AS SHL_TOT_WEIGHT, IPDMASTER.DESCRIP, IPDRECIP.RECIPIENT_ID AS Expr1, IPDRECIP.COMP_NAME AS RCL_COMP_NAME, IPDRECIP.CNTY_CODE AS RCL_CNTY_CODE, '' AS SHL_RATE_SURCHARGE, '' AS SHL_RATE_BASE, '' AS SHL_RATE_DISCOUNT, '' AS SHL_RATE_QUOTE, '' AS SHL_RATE_CUR, IPDMASTER.MAWB_ID AS Expr2, 0 AS SEQ_NBR, IPDMASTER.REAL_SERV_ID AS SHL_REAL_SERV_ID, IPDMASTER.WEIGHT_TYP AS SHL_WEIGHT_TYP, IPDMASTER.PACKAGING AS SHL_PACKAGING, IPDRECIP.CITY AS RCL_CITY, IPDRECIP.CONT_NAME AS RCL_CONT_NAME, IPDMASTER.SENDER_ID AS SNL_SEND_ID_NR, IPDMASTER.TOT_PACKS AS SHL_TOT_PACKS, IPDRECIP.USERID AS RCL_USERID, 0 AS RCL_RESI_FLAG, NULL AS SHL_DOM_REF, 0 AS SHL_RATE_BONUS_DISCOUNT, 0 AS SHL_RATE_EARNED_DISCOUNT, '' AS SHL_ASSO_MASTER_NBR, '' AS SHL_RMA_NBR, 0 AS SHL_NON_STANDARD_PKG_FLAG, 0 AS SHL_DIA_FLAG, '' AS SHL_RETURN_REASON_TYPE, '' AS SHL_RETURN_OTHER_REASON, 0 AS SHL_RETURN_FLAG, '' AS PAL_PACK_CONTENT_2, '' AS PAL_PACK_CONTENT_1, DBA.IPDMASTER.PAPLUS_FLAG AS SHL_PAPLUS_FLAG, DBA.IPDMASTER.PA_FLAG AS SHL_PA_FLAG, NULL AS SHL_BILL_WEIGHT, 0 AS SHL_RETURN_TYPE, getDate() AS ELL_EXPIRATION_DATE, '' AS ELL_ITEM_DESCRIP, '' AS ELL_RETURNSHIPPER_EMAIL, 0 AS ELL_EDIT_CONTROL, '' AS SHL_SIMP_EU_FLAG
                      FROM DBA.IPDRECIP, DBA.IPDMASTER WHERE DBA.IPDRECIP.RECIPIENT_ID = DBA.IPDMASTER.IOR_ID UNION ALL

                      SELECT SHIPMEN.SHIPMEN_ID, SHIPMEN.SHIP_REF AS SHL_SHIP_REF, SHIPMEN.MASTER_NBR AS SHL_MASTER_NBR, SHIPMEN.RECIPIENT_ID AS RCL_REC_ID_NR, SHIPMEN.SHIP_DATE AS SHL_SHIP_DATE, SHIPMEN.SHIP_STAT AS SHL_SHIP_STAT, SHIPMEN.TOT_WEIGHT AS SHL_TOT_WEIGHT, (CASE WHEN SHIPMEN.SIMP_EU_FLAG = 1 THEN SHIPMEN.DESCRIP ELSE (isnull(PACKCOM.DESCRIP, SHIPMEN.DESCRIP)) END) AS DESCRIP, RECIP.RECIPIENT_ID AS Expr1, RECIP.COMP_NAME AS RCL_COMP_NAME, RECIP.CNTY_CODE AS RCL_CNTY_CODE, SHIPMEN.RATE_SURCHARGE AS SHL_RATE_SURCHARGE, SHIPMEN.RATE_BASE AS SHL_RATE_BASE, SHIPMEN.RATE_DISCOUNT AS SHL_RATE_DISCOUNT, SHIPMEN.RATE_QUOTE AS SHL_RATE_QUOTE, SHIPMEN.RATE_CUR AS SHL_RATE_CUR, PACKCOM.SHIPMEN_ID AS Expr2, isnull(PACKCOM.SEQ_NBR, 0) AS SEQ_NBR, SHIPMEN.REAL_SERV_ID AS SHL_REAL_SERV_ID, SHIPMEN.WEIGHT_TYP AS SHL_WEIGHT_TYP, SHIPMEN.PACKAGING AS SHL_PACKAGING, RECIP.CITY AS RCL_CITY, RECIP.CONT_NAME AS RCL_CONT_NAME, SHIPMEN.SENDER_ID AS SNL_SEND_ID_NR, SHIPMEN.TOT_PACKS AS SHL_TOT_PACKS, RECIP.USERID AS RCL_USERID, RECIP.RESI_FLAG AS RCL_RESI_FLAG, SHIPMEN.DOM_REF AS SHL_DOM_REF, DBA.SHIPMEN.RATE_BONUS_DISCOUNT AS SHL_RATE_BONUS_DISCOUNT, DBA.SHIPMEN.RATE_EARNED_DISCOUNT AS SHL_RATE_EARNED_DISCOUNT, DBA.SHIPMEN.ASSO_OUTBOUND_TRACKNBR AS SHL_ASSO_MASTER_NBR, (CASE WHEN DBA.SHIPMEN.CATEGORY = 2 THEN DBA.SHIPMEN.ASSOC_RMA_NBR ELSE DBA.SHIPMEN.RMA_NBR END) AS SHL_RMA_NBR, DBA.SHIPMEN.NON_STANDARD_PKG_FLAG AS SHL_NON_STANDARD_PKG_FLAG, DBA.SHIPMEN.DIA_FLAG AS SHL_DIA_FLAG, DBA.SHIPMEN.RETURN_REASON_TYPE AS SHL_RETURN_REASON_TYPE, DBA.SHIPMEN.RETURN_OTHER_REASON AS SHL_RETURN_OTHER_REASON, (CASE WHEN DBA.SHIPMEN.CATEGORY = 2 THEN 1 ELSE 0 END) AS SHL_RETURN_FLAG, DBA.PACK.PACK_CONTENT_2 AS PAL_PACK_CONTENT_2, DBA.PACK.PACK_CONTENT_1 AS PAL_PACK_CONTENT_1, DBA.SHIPMEN.PAPLUS_FLAG AS SHL_PAPLUS_FLAG, DBA.SHIPMEN.PA_FLAG AS SHL_PA_FLAG, DBA.SHIPMEN.BILL_WEIGHT AS SHL_BILL_WEIGHT, DBA.SHIPMEN.CATEGORY AS SHL_RETURN_TYPE, DBA.EMAIL_LABEL.EXPIRATION_DATE AS ELL_EXPIRATION_DATE, DBA.EMAIL_LABEL.ITEM_DESCRIP AS ELL_ITEM_DESCRIP, DBA.EMAIL_LABEL.RETURNSHIPPER_EMAIL AS ELL_RETURNSHIPPER_EMAIL, DBA.EMAIL_LABEL.EDIT_CONTROL AS ELL_EDIT_CONTROL, (CASE WHEN DBA.SHIPMEN.SIMP_EU_FLAG= 1 THEN 'True' ELSE 'False' END) AS SHL_SIMP_EU_FLAG

                      FROM DBA.PACK, DBA.RECIP, { oj { oj DBA.SHIPMEN LEFT OUTER JOIN
                      DBA.PACKCOM ON DBA.PACKCOM.SHIPMEN_ID = DBA.SHIPMEN.SHIPMEN_ID } LEFT OUTER JOIN
                      DBA.EMAIL_LABEL ON DBA.SHIPMEN.SHIPMEN_ID = DBA.EMAIL_LABEL.SHIPMEN_ID }

                      WHERE DBA.PACK.SHIPMEN_ID = DBA.SHIPMEN.SHIPMEN_ID AND DBA.PACK.CROSS_NBR = DBA.SHIPMEN.MASTER_NBR AND DBA.SHIPMEN.RECIPIENT_ID = DBA.RECIP.RECIPIENT_ID AND (DBA.SHIPMEN.SHIP_STAT <> 'PR')
                    ";
            // In the second branch, DESCRIP is SHIPMEN.DESCRIP when SIMP_EU_FLAG is 1. Otherwise
            // it is PACKCOM.DESCRIP, falling back to SHIPMEN.DESCRIP through isnull. For example,
            // a flag of 0 with a null PACKCOM.DESCRIP still yields the shipment's own description.
            this._commandCollection[1].CommandType = global::System.Data.CommandType.Text;
            this._commandCollection[2] = new global::System.Data.OleDb.OleDbCommand();
            this._commandCollection[2].Connection = this.Connection;
            // Command 2, used by ListByDay, has no status filter. It returns a wider column list
            // than command 0: weight type, ship reference, dimensional weight, rate fields,
            // PACKCOM descriptions and history flag. It keeps rows whose DATEDIFF in days from
            // ship date to now is at most the parameter. For example, 7 keeps shipments from today
            // back to seven days ago, and a future ship date gives a negative difference, so it
            // also passes.
            this._commandCollection[2].CommandText = "\r\n" +
                "                      SELECT     DBA.SHIPMEN.SHIPMEN_ID, DBA.SHIPMEN.MASTER_NBR AS SHL_MASTER_NBR, DBA.SHIPMEN.WEIGHT_TYP AS SHL_WEIGHT_TYP,\r\n" +
                "                      DBA.SHIPMEN.SHIP_REF AS SHL_SHIP_REF, DBA.SHIPMEN.RECIPIENT_ID, DBA.SHIPMEN.SHIP_DATE AS SHL_SHIP_DATE,\r\n" +
                "                      DBA.SHIPMEN.SHIP_STAT AS SHL_SHIP_STAT, DBA.SHIPMEN.TOT_WEIGHT AS SHL_TOT_WEIGHT,\r\n" +
                "                      DBA.SHIPMEN.DIM_WEIGHT AS SHL_DIM_WEIGHT, DBA.SHIPMEN.RATE_QUOTE AS SHL_RATE_QUOTE,\r\n" +
                "                      DBA.SHIPMEN.RATE_CUR AS SHL_RATE_CUR, DBA.SHIPMEN.RATE_BASE AS SHL_RATE_BASE,\r\n" +
                "                      DBA.SHIPMEN.RATE_DISCOUNT AS SHL_RATE_DISCOUNT, DBA.SHIPMEN.RATE_SURCHARGE AS SHL_RATE_SURCHARGE,\r\n" +
                "                      DBA.SHIPMEN.TOT_PACKS AS SHL_TOT_PACKS, DBA.RECIP.RECIPIENT_ID AS Expr1, DBA.RECIP.COMP_NAME AS RCL_COMP_NAME,\r\n" +
                "                      DBA.RECIP.CNTY_CODE AS RCL_CNTY_CODE, DBA.PACKCOM.SHIPMEN_ID AS Expr2, DBA.PACKCOM.SEQ_NBR, DBA.PACKCOM.DESCRIP,\r\n" +
                "                      DBA.PACKCOM.SHORT_DESC, DBA.SHIPMEN.REAL_SERV_ID AS SHL_REAL_SERV_ID, DBA.SHIPMEN.PACKAGING AS SHL_PACKAGING,\r\n" +
                "                      DBA.SHIPMEN.HISTORY_FLAG AS SHL_HISTORY_FLAG, DBA.SHIPMEN.PACKAGING_TYPE AS SHL_PACKAGING_TYPE,\r\n" +
                "                      DBA.RECIP.RESI_FLAG AS RCL_RESI_FLAG, DBA.SHIPMEN.DOM_REF AS SHL_DOM_REF,\r\n" +
                "                      DBA.SHIPMEN.RATE_BONUS_DISCOUNT AS SHL_RATE_BONUS_DISCOUNT,\r\n" +
                "                      DBA.SHIPMEN.RATE_EARNED_DISCOUNT AS SHL_RATE_EARNED_DISCOUNT, DBA.SHIPMEN.PA_FLAG AS SHL_PA_FLAG,\r\n" +
                "                      DBA.SHIPMEN.PAPLUS_FLAG AS SHL_PAPLUS_FLAG, DBA.PACK.PACK_CONTENT_1 AS PAL_PACK_CONTENT_1,\r\n" +
                "                      DBA.PACK.PACK_CONTENT_2 AS PAL_PACK_CONTENT_2, DBA.SHIPMEN.SIMP_EU_FLAG AS SHL_SIMP_EU_FLAG\r\n" +
                "                      FROM         DBA.PACK, DBA.RECIP, { oj DBA.SHIPMEN LEFT OUTER JOIN\r\n" +
                "                      DBA.PACKCOM ON DBA.SHIPMEN.SHIPMEN_ID = DBA.PACKCOM.SHIPMEN_ID }\r\n" +
                "                      WHERE     DBA.SHIPMEN.SHIPMEN_ID = DBA.PACK.SHIPMEN_ID AND DBA.SHIPMEN.MASTER_NBR = DBA.PACK.CROSS_NBR AND\r\n" +
                "                      DBA.RECIP.RECIPIENT_ID = DBA.SHIPMEN.RECIPIENT_ID AND (DATEDIFF(\"Day\", SHL_SHIP_DATE, getdate()) <= ?)";
            // The text has a single ? placeholder, so exactly one parameter follows.
            this._commandCollection[2].CommandType = global::System.Data.CommandType.Text;
            // The one positional parameter, declared as VarChar of size 1024, feeds the DATEDIFF
            // comparison. ListByDay writes the caller's string into it, so the day count reaches
            // the database as text.
            this._commandCollection[2].Parameters.Add(new global::System.Data.OleDb.OleDbParameter("Param2", global::System.Data.OleDb.OleDbType.VarChar, 1024, global::System.Data.ParameterDirection.Input, 0, 0, "", global::System.Data.DataRowVersion.Current, false, null));
            this._commandCollection[3] = new global::System.Data.OleDb.OleDbCommand();
            this._commandCollection[3].Connection = this.Connection;
            // Command 3, used by ListByRange, has the same columns and joins as command 2 and no
            // status filter. It keeps SHIP_DATE between two bounds, inclusive at both ends. An
            // upper bound at midnight therefore excludes any shipment stamped later that same day.
            this._commandCollection[3].CommandText = "\r\n" +
                "                      SELECT     DBA.SHIPMEN.SHIPMEN_ID, DBA.SHIPMEN.MASTER_NBR AS SHL_MASTER_NBR, DBA.SHIPMEN.WEIGHT_TYP AS SHL_WEIGHT_TYP,\r\n" +
                "                      DBA.SHIPMEN.SHIP_REF AS SHL_SHIP_REF, DBA.SHIPMEN.RECIPIENT_ID, DBA.SHIPMEN.SHIP_DATE AS SHL_SHIP_DATE,\r\n" +
                "                      DBA.SHIPMEN.SHIP_STAT AS SHL_SHIP_STAT, DBA.SHIPMEN.TOT_WEIGHT AS SHL_TOT_WEIGHT,\r\n" +
                "                      DBA.SHIPMEN.DIM_WEIGHT AS SHL_DIM_WEIGHT, DBA.SHIPMEN.RATE_QUOTE AS SHL_RATE_QUOTE,\r\n" +
                "                      DBA.SHIPMEN.RATE_CUR AS SHL_RATE_CUR, DBA.SHIPMEN.RATE_BASE AS SHL_RATE_BASE,\r\n" +
                "                      DBA.SHIPMEN.RATE_DISCOUNT AS SHL_RATE_DISCOUNT, DBA.SHIPMEN.RATE_SURCHARGE AS SHL_RATE_SURCHARGE,\r\n" +
                "                      DBA.SHIPMEN.TOT_PACKS AS SHL_TOT_PACKS, DBA.RECIP.RECIPIENT_ID AS Expr1, DBA.RECIP.COMP_NAME AS RCL_COMP_NAME,\r\n" +
                "                      DBA.RECIP.CNTY_CODE AS RCL_CNTY_CODE, DBA.PACKCOM.SHIPMEN_ID AS Expr2, DBA.PACKCOM.SEQ_NBR, DBA.PACKCOM.DESCRIP,\r\n" +
                "                      DBA.PACKCOM.SHORT_DESC, DBA.SHIPMEN.REAL_SERV_ID AS SHL_REAL_SERV_ID, DBA.SHIPMEN.PACKAGING AS SHL_PACKAGING,\r\n" +
                "                      DBA.SHIPMEN.HISTORY_FLAG AS SHL_HISTORY_FLAG, DBA.SHIPMEN.PACKAGING_TYPE AS SHL_PACKAGING_TYPE,\r\n" +
                "                      DBA.RECIP.RESI_FLAG AS RCL_RESI_FLAG, DBA.SHIPMEN.DOM_REF AS SHL_DOM_REF,\r\n" +
                "                      DBA.SHIPMEN.RATE_BONUS_DISCOUNT AS SHL_RATE_BONUS_DISCOUNT,\r\n" +
                "                      DBA.SHIPMEN.RATE_EARNED_DISCOUNT AS SHL_RATE_EARNED_DISCOUNT, DBA.SHIPMEN.PA_FLAG AS SHL_PA_FLAG,\r\n" +
                "                      DBA.SHIPMEN.PAPLUS_FLAG AS SHL_PAPLUS_FLAG, DBA.PACK.PACK_CONTENT_1 AS PAL_PACK_CONTENT_1,\r\n" +
                "                      DBA.PACK.PACK_CONTENT_2 AS PAL_PACK_CONTENT_2, DBA.SHIPMEN.SIMP_EU_FLAG AS SHL_SIMP_EU_FLAG\r\n" +
                "                      FROM         DBA.PACK, DBA.RECIP, { oj DBA.SHIPMEN LEFT OUTER JOIN\r\n" +
                "                      DBA.PACKCOM ON DBA.SHIPMEN.SHIPMEN_ID = DBA.PACKCOM.SHIPMEN_ID }\r\n" +
                "                      WHERE     DBA.SHIPMEN.SHIPMEN_ID = DBA.PACK.SHIPMEN_ID AND DBA.SHIPMEN.MASTER_NBR = DBA.PACK.CROSS_NBR AND\r\n" +
                "                      DBA.RECIP.RECIPIENT_ID = DBA.SHIPMEN.RECIPIENT_ID AND (DBA.SHIPMEN.SHIP_DATE >= ?) AND (DBA.SHIPMEN.SHIP_DATE <= ?)";
            this._commandCollection[3].CommandType = global::System.Data.CommandType.Text;
            // The first parameter fills the >= placeholder and the second fills the <=
            // placeholder. Their names play no part in binding; only their positions do.
            this._commandCollection[3].Parameters.Add(new global::System.Data.OleDb.OleDbParameter("SHIP_DATE", global::System.Data.OleDb.OleDbType.DBTimeStamp, 0, global::System.Data.ParameterDirection.Input, 0, 0, "SHL_SHIP_DATE", global::System.Data.DataRowVersion.Current, false, null));
            this._commandCollection[3].Parameters.Add(new global::System.Data.OleDb.OleDbParameter("SHIP_DATE1", global::System.Data.OleDb.OleDbType.DBTimeStamp, 0, global::System.Data.ParameterDirection.Input, 0, 0, "SHL_SHIP_DATE", global::System.Data.DataRowVersion.Current, false, null));
            this._commandCollection[4] = new global::System.Data.OleDb.OleDbCommand();
            this._commandCollection[4].Connection = this.Connection;
            // Command 4, used by ListCurrent, has the same column list and joins as command 2. It
            // keeps only SHIP_STAT values 'P', 'V' or 'O', with no date restriction.
            this._commandCollection[4].CommandText = "\r\n" +
                "                      SELECT     DBA.SHIPMEN.SHIPMEN_ID, DBA.SHIPMEN.MASTER_NBR AS SHL_MASTER_NBR, DBA.SHIPMEN.WEIGHT_TYP AS SHL_WEIGHT_TYP,\r\n" +
                "                      DBA.SHIPMEN.SHIP_REF AS SHL_SHIP_REF, DBA.SHIPMEN.RECIPIENT_ID, DBA.SHIPMEN.SHIP_DATE AS SHL_SHIP_DATE,\r\n" +
                "                      DBA.SHIPMEN.SHIP_STAT AS SHL_SHIP_STAT, DBA.SHIPMEN.TOT_WEIGHT AS SHL_TOT_WEIGHT,\r\n" +
                "                      DBA.SHIPMEN.DIM_WEIGHT AS SHL_DIM_WEIGHT, DBA.SHIPMEN.RATE_QUOTE AS SHL_RATE_QUOTE,\r\n" +
                "                      DBA.SHIPMEN.RATE_CUR AS SHL_RATE_CUR, DBA.SHIPMEN.RATE_BASE AS SHL_RATE_BASE,\r\n" +
                "                      DBA.SHIPMEN.RATE_DISCOUNT AS SHL_RATE_DISCOUNT, DBA.SHIPMEN.RATE_SURCHARGE AS SHL_RATE_SURCHARGE,\r\n" +
                "                      DBA.SHIPMEN.TOT_PACKS AS SHL_TOT_PACKS, DBA.RECIP.RECIPIENT_ID AS Expr1, DBA.RECIP.COMP_NAME AS RCL_COMP_NAME,\r\n" +
                "                      DBA.RECIP.CNTY_CODE AS RCL_CNTY_CODE, DBA.PACKCOM.SHIPMEN_ID AS Expr2, DBA.PACKCOM.SEQ_NBR, DBA.PACKCOM.DESCRIP,\r\n" +
                "                      DBA.PACKCOM.SHORT_DESC, DBA.SHIPMEN.REAL_SERV_ID AS SHL_REAL_SERV_ID, DBA.SHIPMEN.PACKAGING AS SHL_PACKAGING,\r\n" +
                "                      DBA.SHIPMEN.HISTORY_FLAG AS SHL_HISTORY_FLAG, DBA.SHIPMEN.PACKAGING_TYPE AS SHL_PACKAGING_TYPE,\r\n" +
                "                      DBA.RECIP.RESI_FLAG AS RCL_RESI_FLAG, DBA.SHIPMEN.DOM_REF AS SHL_DOM_REF,\r\n" +
                "                      DBA.SHIPMEN.RATE_BONUS_DISCOUNT AS SHL_RATE_BONUS_DISCOUNT,\r\n" +
                "                      DBA.SHIPMEN.RATE_EARNED_DISCOUNT AS SHL_RATE_EARNED_DISCOUNT, DBA.SHIPMEN.PA_FLAG AS SHL_PA_FLAG,\r\n" +
                "                      DBA.SHIPMEN.PAPLUS_FLAG AS SHL_PAPLUS_FLAG, DBA.PACK.PACK_CONTENT_1 AS PAL_PACK_CONTENT_1,\r\n" +
                "                      DBA.PACK.PACK_CONTENT_2 AS PAL_PACK_CONTENT_2,DBA.SHIPMEN.SIMP_EU_FLAG AS SHL_SIMP_EU_FLAG\r\n" +
                "                      FROM         DBA.PACK, DBA.RECIP, { oj DBA.SHIPMEN LEFT OUTER JOIN\r\n" +
                "                      DBA.PACKCOM ON DBA.SHIPMEN.SHIPMEN_ID = DBA.PACKCOM.SHIPMEN_ID }\r\n" +
                "                      WHERE     DBA.SHIPMEN.SHIPMEN_ID = DBA.PACK.SHIPMEN_ID AND DBA.SHIPMEN.MASTER_NBR = DBA.PACK.CROSS_NBR AND\r\n" +
                "                      DBA.RECIP.RECIPIENT_ID = DBA.SHIPMEN.RECIPIENT_ID AND ((DBA.SHIPMEN.SHIP_STAT = 'P') OR\r\n" +
                "                      (DBA.SHIPMEN.SHIP_STAT = 'V') OR\r\n" +
                "                      (DBA.SHIPMEN.SHIP_STAT = 'O'))";
            // No parameters are added because this text has no placeholders.
            this._commandCollection[4].CommandType = global::System.Data.CommandType.Text;
            this._commandCollection[5] = new global::System.Data.OleDb.OleDbCommand();
            this._commandCollection[5].Connection = this.Connection;
            // Command 5, used by ListCurrentByDay, combines the status set of command 4 with the
            // day window of command 2. Its column list leaves out RATE_BONUS_DISCOUNT and
            // RATE_EARNED_DISCOUNT, so those table columns get no value from this query.
            this._commandCollection[5].CommandText = "\r\n" +
                "                      SELECT     DBA.SHIPMEN.SHIPMEN_ID, DBA.SHIPMEN.MASTER_NBR AS SHL_MASTER_NBR, DBA.SHIPMEN.WEIGHT_TYP AS SHL_WEIGHT_TYP,\r\n" +
                "                      DBA.SHIPMEN.SHIP_REF AS SHL_SHIP_REF, DBA.SHIPMEN.RECIPIENT_ID, DBA.SHIPMEN.SHIP_DATE AS SHL_SHIP_DATE,\r\n" +
                "                      DBA.SHIPMEN.SHIP_STAT AS SHL_SHIP_STAT, DBA.SHIPMEN.TOT_WEIGHT AS SHL_TOT_WEIGHT,\r\n" +
                "                      DBA.SHIPMEN.DIM_WEIGHT AS SHL_DIM_WEIGHT, DBA.SHIPMEN.RATE_QUOTE AS SHL_RATE_QUOTE,\r\n" +
                "                      DBA.SHIPMEN.RATE_CUR AS SHL_RATE_CUR, DBA.SHIPMEN.RATE_BASE AS SHL_RATE_BASE,\r\n" +
                "                      DBA.SHIPMEN.RATE_DISCOUNT AS SHL_RATE_DISCOUNT, DBA.SHIPMEN.RATE_SURCHARGE AS SHL_RATE_SURCHARGE,\r\n" +
                "                      DBA.SHIPMEN.TOT_PACKS AS SHL_TOT_PACKS, DBA.RECIP.RECIPIENT_ID AS Expr1, DBA.RECIP.COMP_NAME AS RCL_COMP_NAME,\r\n" +
                "                      DBA.RECIP.CNTY_CODE AS RCL_CNTY_CODE, DBA.PACKCOM.SHIPMEN_ID AS Expr2, DBA.PACKCOM.SEQ_NBR, DBA.PACKCOM.DESCRIP,\r\n" +
                "                      DBA.PACKCOM.SHORT_DESC, DBA.SHIPMEN.REAL_SERV_ID AS SHL_REAL_SERV_ID, DBA.SHIPMEN.PACKAGING AS SHL_PACKAGING,\r\n" +
                "                      DBA.SHIPMEN.HISTORY_FLAG AS SHL_HISTORY_FLAG, DBA.SHIPMEN.PACKAGING_TYPE AS SHL_PACKAGING_TYPE,\r\n" +
                "                      DBA.RECIP.RESI_FLAG AS RCL_RESI_FLAG, DBA.SHIPMEN.DOM_REF AS SHL_DOM_REF, DBA.SHIPMEN.PA_FLAG AS SHL_PA_FLAG,\r\n" +
                "                      DBA.SHIPMEN.PAPLUS_FLAG AS SHL_PAPLUS_FLAG, DBA.PACK.PACK_CONTENT_1 AS PAL_PACK_CONTENT_1, DBA.PACK.PACK_CONTENT_2 AS PAL_PACK_CONTENT_2,DBA.SHIPMEN.SIMP_EU_FLAG AS SHL_SIMP_EU_FLAG\r\n" +
                "                      FROM         DBA.PACK, DBA.RECIP, { oj DBA.SHIPMEN LEFT OUTER JOIN\r\n" +
                "                      DBA.PACKCOM ON DBA.SHIPMEN.SHIPMEN_ID = DBA.PACKCOM.SHIPMEN_ID }\r\n" +
                "                      WHERE     DBA.SHIPMEN.SHIPMEN_ID = DBA.PACK.SHIPMEN_ID AND DBA.SHIPMEN.MASTER_NBR = DBA.PACK.CROSS_NBR AND\r\n" +
                "                      DBA.RECIP.RECIPIENT_ID = DBA.SHIPMEN.RECIPIENT_ID AND (DBA.SHIPMEN.SHIP_STAT = 'P' OR\r\n" +
                "                      DBA.SHIPMEN.SHIP_STAT = 'V' OR\r\n" +
                "                      DBA.SHIPMEN.SHIP_STAT = 'O') AND (DATEDIFF(\"Day\", SHL_SHIP_DATE, getdate()) <= ?)";
            this._commandCollection[5].CommandType = global::System.Data.CommandType.Text;
            // The same VarChar parameter of size 1024 as in command 2 feeds the single DATEDIFF
            // placeholder. ListCurrentByDay sets it from a string.
            this._commandCollection[5].Parameters.Add(new global::System.Data.OleDb.OleDbParameter("Param1", global::System.Data.OleDb.OleDbType.VarChar, 1024, global::System.Data.ParameterDirection.Input, 0, 0, "", global::System.Data.DataRowVersion.Current, false, null));
            this._commandCollection[6] = new global::System.Data.OleDb.OleDbCommand();
            this._commandCollection[6].Connection = this.Connection;
            // Command 6, used by ListCurrentByRange, keeps statuses 'P', 'V' or 'O' with an
            // inclusive ship date range. It also leaves out RESI_FLAG, DOM_REF and both bonus and
            // earned discounts, so rows filled from it carry no value in those columns.
            this._commandCollection[6].CommandText = "\r\n" +
                "                      SELECT     DBA.SHIPMEN.SHIPMEN_ID, DBA.SHIPMEN.MASTER_NBR AS SHL_MASTER_NBR, DBA.SHIPMEN.WEIGHT_TYP AS SHL_WEIGHT_TYP,\r\n" +
                "                      DBA.SHIPMEN.SHIP_REF AS SHL_SHIP_REF, DBA.SHIPMEN.RECIPIENT_ID, DBA.SHIPMEN.SHIP_DATE AS SHL_SHIP_DATE,\r\n" +
                "                      DBA.SHIPMEN.SHIP_STAT AS SHL_SHIP_STAT, DBA.SHIPMEN.TOT_WEIGHT AS SHL_TOT_WEIGHT,\r\n" +
                "                      DBA.SHIPMEN.DIM_WEIGHT AS SHL_DIM_WEIGHT, DBA.SHIPMEN.RATE_QUOTE AS SHL_RATE_QUOTE,\r\n" +
                "                      DBA.SHIPMEN.RATE_CUR AS SHL_RATE_CUR, DBA.SHIPMEN.RATE_BASE AS SHL_RATE_BASE,\r\n" +
                "                      DBA.SHIPMEN.RATE_DISCOUNT AS SHL_RATE_DISCOUNT, DBA.SHIPMEN.RATE_SURCHARGE AS SHL_RATE_SURCHARGE,\r\n" +
                "                      DBA.SHIPMEN.TOT_PACKS AS SHL_TOT_PACKS, DBA.RECIP.RECIPIENT_ID AS Expr1, DBA.RECIP.COMP_NAME AS RCL_COMP_NAME,\r\n" +
                "                      DBA.RECIP.CNTY_CODE AS RCL_CNTY_CODE, DBA.PACKCOM.SHIPMEN_ID AS Expr2, DBA.PACKCOM.SEQ_NBR, DBA.PACKCOM.DESCRIP,\r\n" +
                "                      DBA.PACKCOM.SHORT_DESC, DBA.SHIPMEN.REAL_SERV_ID AS SHL_REAL_SERV_ID, DBA.SHIPMEN.PACKAGING AS SHL_PACKAGING,\r\n" +
                "                      DBA.SHIPMEN.HISTORY_FLAG AS SHL_HISTORY_FLAG, DBA.SHIPMEN.PACKAGING_TYPE AS SHL_PACKAGING_TYPE,\r\n" +
                "                      DBA.SHIPMEN.PA_FLAG AS SHL_PA_FLAG, DBA.SHIPMEN.PAPLUS_FLAG AS SHL_PAPLUS_FLAG,\r\n" +
                "                      DBA.PACK.PACK_CONTENT_1 AS PAL_PACK_CONTENT_1, DBA.PACK.PACK_CONTENT_2 AS PAL_PACK_CONTENT_2,DBA.SHIPMEN.SIMP_EU_FLAG AS SHL_SIMP_EU_FLAG\r\n" +
                "                      FROM         DBA.PACK, DBA.RECIP, { oj DBA.SHIPMEN LEFT OUTER JOIN\r\n" +
                "                      DBA.PACKCOM ON DBA.SHIPMEN.SHIPMEN_ID = DBA.PACKCOM.SHIPMEN_ID }\r\n" +
                "                      WHERE     DBA.SHIPMEN.SHIPMEN_ID = DBA.PACK.SHIPMEN_ID AND DBA.SHIPMEN.MASTER_NBR = DBA.PACK.CROSS_NBR AND\r\n" +
                "                      DBA.RECIP.RECIPIENT_ID = DBA.SHIPMEN.RECIPIENT_ID AND (DBA.SHIPMEN.SHIP_STAT = 'P' OR\r\n" +
                "                      DBA.SHIPMEN.SHIP_STAT = 'V' OR\r\n" +
                "                      DBA.SHIPMEN.SHIP_STAT = 'O') AND (DBA.SHIPMEN.SHIP_DATE >= ?) AND (DBA.SHIPMEN.SHIP_DATE <= ?)";
            this._commandCollection[6].CommandType = global::System.Data.CommandType.Text;
            // Two DBTimeStamp parameters, bound in order to the lower and upper ship date
            // placeholders.
            this._commandCollection[6].Parameters.Add(new global::System.Data.OleDb.OleDbParameter("SHIP_DATE", global::System.Data.OleDb.OleDbType.DBTimeStamp, 0, global::System.Data.ParameterDirection.Input, 0, 0, "SHL_SHIP_DATE", global::System.Data.DataRowVersion.Current, false, null));
            this._commandCollection[6].Parameters.Add(new global::System.Data.OleDb.OleDbParameter("SHIP_DATE1", global::System.Data.OleDb.OleDbType.DBTimeStamp, 0, global::System.Data.ParameterDirection.Input, 0, 0, "SHL_SHIP_DATE", global::System.Data.DataRowVersion.Current, false, null));
            this._commandCollection[7] = new global::System.Data.OleDb.OleDbCommand();
            this._commandCollection[7].Connection = this.Connection;
            // Command 7, used by ListHistory, returns the same column set as command 6 but keeps
            // only SHIP_STAT 'C', with no date limit and no parameters.
            this._commandCollection[7].CommandText = "SELECT     DBA.SHIPMEN.SHIPMEN_ID, DBA.SHIPMEN.MASTER_NBR AS SHL_MASTER_NBR, DBA.SHIPMEN.WEIGHT_TYP AS SHL_WEIGHT_TYP, \r\n" +
                "                      DBA.SHIPMEN.SHIP_REF AS SHL_SHIP_REF, DBA.SHIPMEN.RECIPIENT_ID, DBA.SHIPMEN.SHIP_DATE AS SHL_SHIP_DATE, \r\n" +
                "                      DBA.SHIPMEN.SHIP_STAT AS SHL_SHIP_STAT, DBA.SHIPMEN.TOT_WEIGHT AS SHL_TOT_WEIGHT, \r\n" +
                "                      DBA.SHIPMEN.DIM_WEIGHT AS SHL_DIM_WEIGHT, DBA.SHIPMEN.RATE_QUOTE AS SHL_RATE_QUOTE, \r\n" +
                "                      DBA.SHIPMEN.RATE_CUR AS SHL_RATE_CUR, DBA.SHIPMEN.RATE_BASE AS SHL_RATE_BASE, \r\n" +
                "                      DBA.SHIPMEN.RATE_DISCOUNT AS SHL_RATE_DISCOUNT, DBA.SHIPMEN.RATE_SURCHARGE AS SHL_RATE_SURCHARGE, \r\n" +
                "                      DBA.SHIPMEN.TOT_PACKS AS SHL_TOT_PACKS, DBA.RECIP.RECIPIENT_ID AS Expr1, DBA.RECIP.COMP_NAME AS RCL_COMP_NAME, \r\n" +
                "                      DBA.RECIP.CNTY_CODE AS RCL_CNTY_CODE, DBA.PACKCOM.SHIPMEN_ID AS Expr2, DBA.PACKCOM.SEQ_NBR, DBA.PACKCOM.DESCRIP, \r\n" +
                "                      DBA.PACKCOM.SHORT_DESC, DBA.SHIPMEN.REAL_SERV_ID AS SHL_REAL_SERV_ID, DBA.SHIPMEN.PACKAGING AS SHL_PACKAGING, \r\n" +
                "                      DBA.SHIPMEN.HISTORY_FLAG AS SHL_HISTORY_FLAG, DBA.SHIPMEN.PACKAGING_TYPE AS SHL_PACKAGING_TYPE,\r\n" +
                "                      DBA.SHIPMEN.PA_FLAG AS SHL_PA_FLAG, DBA.SHIPMEN.PAPLUS_FLAG AS SHL_PAPLUS_FLAG, \r\n" +
                "                      DBA.PACK.PACK_CONTENT_1 AS PAL_PACK_CONTENT_1, DBA.PACK.PACK_CONTENT_2 AS PAL_PACK_CONTENT_2,DBA.SHIPMEN.SIMP_EU_FLAG AS SHL_SIMP_EU_FLAG\r\n" +
                "FROM         DBA.PACK, DBA.RECIP, { oj DBA.SHIPMEN LEFT OUTER JOIN\r\n" +
                "                      DBA.PACKCOM ON DBA.SHIPMEN.SHIPMEN_ID = DBA.PACKCOM.SHIPMEN_ID }\r\n" +
                "WHERE     DBA.SHIPMEN.SHIPMEN_ID = DBA.PACK.SHIPMEN_ID AND DBA.SHIPMEN.MASTER_NBR = DBA.PACK.CROSS_NBR AND\r\n" +
                "          DBA.RECIP.RECIPIENT_ID = DBA.SHIPMEN.RECIPIENT_ID AND (DBA.SHIPMEN.SHIP_STAT = 'C')";
            this._commandCollection[7].CommandType = global::System.Data.CommandType.Text;
            this._commandCollection[8] = new global::System.Data.OleDb.OleDbCommand();
            this._commandCollection[8].Connection = this.Connection;
            // Command 8, used by ListHistoryByDay, keeps SHIP_STAT 'C' within a day window, using
            // the same DATEDIFF test as commands 2 and 5.
            this._commandCollection[8].CommandText = "\r\n" +
                "                      SELECT     DBA.SHIPMEN.SHIPMEN_ID, DBA.SHIPMEN.MASTER_NBR AS SHL_MASTER_NBR, DBA.SHIPMEN.WEIGHT_TYP AS SHL_WEIGHT_TYP,\r\n" +
                "                      DBA.SHIPMEN.SHIP_REF AS SHL_SHIP_REF, DBA.SHIPMEN.RECIPIENT_ID, DBA.SHIPMEN.SHIP_DATE AS SHL_SHIP_DATE,\r\n" +
                "                      DBA.SHIPMEN.SHIP_STAT AS SHL_SHIP_STAT, DBA.SHIPMEN.TOT_WEIGHT AS SHL_TOT_WEIGHT,\r\n" +
                "                      DBA.SHIPMEN.DIM_WEIGHT AS SHL_DIM_WEIGHT, DBA.SHIPMEN.RATE_QUOTE AS SHL_RATE_QUOTE,\r\n" +
                "                      DBA.SHIPMEN.RATE_CUR AS SHL_RATE_CUR, DBA.SHIPMEN.RATE_BASE AS SHL_RATE_BASE,\r\n" +
                "                      DBA.SHIPMEN.RATE_DISCOUNT AS SHL_RATE_DISCOUNT, DBA.SHIPMEN.RATE_SURCHARGE AS SHL_RATE_SURCHARGE,\r\n" +
                "                      DBA.SHIPMEN.TOT_PACKS AS SHL_TOT_PACKS, DBA.RECIP.RECIPIENT_ID AS Expr1, DBA.RECIP.COMP_NAME AS RCL_COMP_NAME,\r\n" +
                "                      DBA.RECIP.CNTY_CODE AS RCL_CNTY_CODE, DBA.PACKCOM.SHIPMEN_ID AS Expr2, DBA.PACKCOM.SEQ_NBR, DBA.PACKCOM.DESCRIP,\r\n" +
                "                      DBA.PACKCOM.SHORT_DESC, DBA.SHIPMEN.REAL_SERV_ID AS SHL_REAL_SERV_ID, DBA.SHIPMEN.PACKAGING AS SHL_PACKAGING,\r\n" +
                "                      DBA.SHIPMEN.HISTORY_FLAG AS SHL_HISTORY_FLAG, DBA.SHIPMEN.PACKAGING_TYPE AS SHL_PACKAGING_TYPE,\r\n" +
                "                      DBA.SHIPMEN.PA_FLAG AS SHL_PA_FLAG, DBA.SHIPMEN.PAPLUS_FLAG AS SHL_PAPLUS_FLAG,\r\n" +
                "                      DBA.PACK.PACK_CONTENT_1 AS PAL_PACK_CONTENT_1, DBA.PACK.PACK_CONTENT_2 AS PAL_PACK_CONTENT_2,DBA.SHIPMEN.SIMP_EU_FLAG AS SHL_SIMP_EU_FLAG\r\n" +
                "                      FROM         DBA.PACK, DBA.RECIP, { oj DBA.SHIPMEN LEFT OUTER JOIN\r\n" +
                "                      DBA.PACKCOM ON DBA.SHIPMEN.SHIPMEN_ID = DBA.PACKCOM.SHIPMEN_ID }\r\n" +
                "                      WHERE     DBA.SHIPMEN.SHIPMEN_ID = DBA.PACK.SHIPMEN_ID AND DBA.SHIPMEN.MASTER_NBR = DBA.PACK.CROSS_NBR\r\n" +
                "                      AND DBA.RECIP.RECIPIENT_ID = DBA.SHIPMEN.RECIPIENT_ID\r\n" +
                "                      AND (DBA.SHIPMEN.SHIP_STAT = 'C')\r\n" +
                "                      AND (DATEDIFF(\"Day\", SHL_SHIP_DATE, getdate()) <= ?) \r\n";
            this._commandCollection[8].CommandType = global::System.Data.CommandType.Text;
            // Unlike the day parameters of commands 2 and 5, this one is declared Integer, which
            // matches the int that ListHistoryByDay passes in.
            this._commandCollection[8].Parameters.Add(new global::System.Data.OleDb.OleDbParameter("Param2", global::System.Data.OleDb.OleDbType.Integer, 1024, global::System.Data.ParameterDirection.Input, 0, 0, "", global::System.Data.DataRowVersion.Current, false, null));
            this._commandCollection[9] = new global::System.Data.OleDb.OleDbCommand();
            this._commandCollection[9].Connection = this.Connection;
            // Command 9, used by ListHistoryByRange, keeps SHIP_STAT 'C' with the ship date
            // between two inclusive bounds.
            this._commandCollection[9].CommandText = "\r\n" +
                "                      SELECT     DBA.SHIPMEN.SHIPMEN_ID, DBA.SHIPMEN.MASTER_NBR AS SHL_MASTER_NBR, DBA.SHIPMEN.WEIGHT_TYP AS SHL_WEIGHT_TYP,\r\n" +
                "                      DBA.SHIPMEN.SHIP_REF AS SHL_SHIP_REF, DBA.SHIPMEN.RECIPIENT_ID, DBA.SHIPMEN.SHIP_DATE AS SHL_SHIP_DATE,\r\n" +
                "                      DBA.SHIPMEN.SHIP_STAT AS SHL_SHIP_STAT, DBA.SHIPMEN.TOT_WEIGHT AS SHL_TOT_WEIGHT,\r\n" +
                "                      DBA.SHIPMEN.DIM_WEIGHT AS SHL_DIM_WEIGHT, DBA.SHIPMEN.RATE_QUOTE AS SHL_RATE_QUOTE,\r\n" +
                "                      DBA.SHIPMEN.RATE_CUR AS SHL_RATE_CUR, DBA.SHIPMEN.RATE_BASE AS SHL_RATE_BASE,\r\n" +
                "                      DBA.SHIPMEN.RATE_DISCOUNT AS SHL_RATE_DISCOUNT, DBA.SHIPMEN.RATE_SURCHARGE AS SHL_RATE_SURCHARGE,\r\n" +
                "                      DBA.SHIPMEN.TOT_PACKS AS SHL_TOT_PACKS, DBA.RECIP.RECIPIENT_ID AS Expr1, DBA.RECIP.COMP_NAME AS RCL_COMP_NAME,\r\n" +
                "                      DBA.RECIP.CNTY_CODE AS RCL_CNTY_CODE, DBA.PACKCOM.SHIPMEN_ID AS Expr2, DBA.PACKCOM.SEQ_NBR, DBA.PACKCOM.DESCRIP,\r\n" +
                "                      DBA.PACKCOM.SHORT_DESC, DBA.SHIPMEN.REAL_SERV_ID AS SHL_REAL_SERV_ID, DBA.SHIPMEN.PACKAGING AS SHL_PACKAGING,\r\n" +
                "                      DBA.SHIPMEN.HISTORY_FLAG AS SHL_HISTORY_FLAG, DBA.SHIPMEN.PACKAGING_TYPE AS SHL_PACKAGING_TYPE,\r\n" +
                "                      DBA.SHIPMEN.PA_FLAG AS SHL_PA_FLAG, DBA.SHIPMEN.PAPLUS_FLAG AS SHL_PAPLUS_FLAG,\r\n" +
                "                      DBA.PACK.PACK_CONTENT_1 AS PAL_PACK_CONTENT_1, DBA.PACK.PACK_CONTENT_2 AS PAL_PACK_CONTENT_2,DBA.SHIPMEN.SIMP_EU_FLAG AS SHL_SIMP_EU_FLAG\r\n" +
                "                      FROM         DBA.PACK, DBA.RECIP, { oj DBA.SHIPMEN LEFT OUTER JOIN\r\n" +
                "                      DBA.PACKCOM ON DBA.SHIPMEN.SHIPMEN_ID = DBA.PACKCOM.SHIPMEN_ID }\r\n" +
                "                      WHERE     DBA.SHIPMEN.SHIPMEN_ID = DBA.PACK.SHIPMEN_ID AND DBA.SHIPMEN.MASTER_NBR = DBA.PACK.CROSS_NBR\r\n" +
                "                      AND DBA.RECIP.RECIPIENT_ID = DBA.SHIPMEN.RECIPIENT_ID\r\n" +
                "                      AND (DBA.SHIPMEN.SHIP_STAT = 'C')\r\n" +
                "                      AND (DBA.SHIPMEN.SHIP_DATE >= ?) \r\n" +
                "AND (DBA.SHIPMEN.SHIP_DATE <= ?) \r\n";
            this._commandCollection[9].CommandType = global::System.Data.CommandType.Text;
            // The lower bound comes first and the upper bound second, matching the order of the
            // two ? placeholders.
            this._commandCollection[9].Parameters.Add(new global::System.Data.OleDb.OleDbParameter("SHIP_DATE", global::System.Data.OleDb.OleDbType.DBTimeStamp, 0, global::System.Data.ParameterDirection.Input, 0, 0, "SHL_SHIP_DATE", global::System.Data.DataRowVersion.Current, false, null));
            this._commandCollection[9].Parameters.Add(new global::System.Data.OleDb.OleDbParameter("SHIP_DATE1", global::System.Data.OleDb.OleDbType.DBTimeStamp, 0, global::System.Data.ParameterDirection.Input, 0, 0, "SHL_SHIP_DATE", global::System.Data.DataRowVersion.Current, false, null));
        }

        /// <summary>
        ///Associate a shipment Data Set with the database tableadapter. Comprehensive Shipment list.
        ///</summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "16.0.0.0")]
        [global::System.ComponentModel.Design.HelpKeywordAttribute("vs.data.TableAdapter")]
        [global::System.ComponentModel.DataObjectMethodAttribute(global::System.ComponentModel.DataObjectMethodType.Select, true)]
        public virtual ReportDataSet.ShipmentDataTable List() {
            // Points the shared adapter at command 0 and fills a brand-new table, so rows never
            // build up across calls. Fill opens a closed connection and closes it again
            // afterwards, and leaves an already open connection open.
            this.Adapter.SelectCommand = this.CommandCollection[0];
            // A new table is created for each call, and the caller owns the table it gets back.
            ReportDataSet.ShipmentDataTable dataTable = new ReportDataSet.ShipmentDataTable();
            this.Adapter.Fill(dataTable);
            return dataTable;
        }
        
        /// <summary>
        ///Associate a shipment Data Set with the database tableadapter. With Access List r Criteria list.
        ///</summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "16.0.0.0")]
        [global::System.ComponentModel.Design.HelpKeywordAttribute("vs.data.TableAdapter")]
        [global::System.ComponentModel.DataObjectMethodAttribute(global::System.ComponentModel.DataObjectMethodType.Select, false)]
        public virtual ReportDataSet.ShipmentDataTable AccessWithCriteria() {
            // Runs command 1 as written, with both UNION ALL branches and no added filter.
            // IPDMASTER rows and non-'PR' SHIPMEN rows come back together in one table.
            this.Adapter.SelectCommand = this.CommandCollection[1];
            ReportDataSet.ShipmentDataTable dataTable = new ReportDataSet.ShipmentDataTable();
            this.Adapter.Fill(dataTable);
            return dataTable;
        }
        
        /// <summary>
        ///Associate a shipment Data Set with the database tableadapter. Shipment BY DAY.
        ///</summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "16.0.0.0")]
        [global::System.ComponentModel.Design.HelpKeywordAttribute("vs.data.TableAdapter")]
        [global::System.ComponentModel.DataObjectMethodAttribute(global::System.ComponentModel.DataObjectMethodType.Select, false)]
        public virtual ReportDataSet.ShipmentDataTable ListByDay(string Param2) {
            // SelectCommand is switched before the null check, so a thrown ArgumentNullException
            // still leaves command 2 as the adapter's SelectCommand. This does no harm because
            // every query method assigns SelectCommand before it fills.
            this.Adapter.SelectCommand = this.CommandCollection[2];
            // A null string is rejected rather than sent as DBNull. An empty or non-numeric string
            // passes this check and goes to the database unchanged.
            if ((Param2 == null)) {
                throw new global::System.ArgumentNullException("Param2");
            }
            else {
                // The value is stored on command 2's parameter object and stays there until the
                // next ListByDay call overwrites it.
                this.Adapter.SelectCommand.Parameters[0].Value = ((string)(Param2));
            }
            ReportDataSet.ShipmentDataTable dataTable = new ReportDataSet.ShipmentDataTable();
            // The result has one row per shipment and PACKCOM entry within the day window.
            this.Adapter.Fill(dataTable);
            return dataTable;
        }
        
        /// <summary>
        ///Associate a shipment Data Set with the database tableadapter. Shipment BY RANGE.
        ///</summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "16.0.0.0")]
        [global::System.ComponentModel.Design.HelpKeywordAttribute("vs.data.TableAdapter")]
        [global::System.ComponentModel.DataObjectMethodAttribute(global::System.ComponentModel.DataObjectMethodType.Select, false)]
        public virtual ReportDataSet.ShipmentDataTable ListByRange(System.Nullable<System.DateTime> SHIP_DATE, System.Nullable<System.DateTime> SHIP_DATE1) {
            // Both bounds are optional in the signature. A missing bound is sent as DBNull.
            this.Adapter.SelectCommand = this.CommandCollection[3];
            if ((SHIP_DATE.HasValue == true)) {
                this.Adapter.SelectCommand.Parameters[0].Value = ((System.DateTime)(SHIP_DATE.Value));
            }
            else {
                // Under SQL null rules, a comparison with NULL is unknown. A missing lower bound
                // therefore makes the WHERE clause fail for every row, and the result is empty
                // rather than open-ended.
                this.Adapter.SelectCommand.Parameters[0].Value = global::System.DBNull.Value;
            }
            if ((SHIP_DATE1.HasValue == true)) {
                this.Adapter.SelectCommand.Parameters[1].Value = ((System.DateTime)(SHIP_DATE1.Value));
            }
            else {
                // The upper bound works the same way: passing null for either argument returns no
                // rows.
                this.Adapter.SelectCommand.Parameters[1].Value = global::System.DBNull.Value;
            }
            ReportDataSet.ShipmentDataTable dataTable = new ReportDataSet.ShipmentDataTable();
            this.Adapter.Fill(dataTable);
            return dataTable;
        }
        
        /// <summary>
        ///Associate a shipment Data Set with the database tableadapter. Current Shipment list.
        ///</summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "16.0.0.0")]
        [global::System.ComponentModel.Design.HelpKeywordAttribute("vs.data.TableAdapter")]
        [global::System.ComponentModel.DataObjectMethodAttribute(global::System.ComponentModel.DataObjectMethodType.Select, false)]
        public virtual ReportDataSet.ShipmentDataTable ListCurrent() {
            // Runs command 4 with no parameters, returning only shipments whose status is 'P', 'V'
            // or 'O'.
            this.Adapter.SelectCommand = this.CommandCollection[4];
            ReportDataSet.ShipmentDataTable dataTable = new ReportDataSet.ShipmentDataTable();
            this.Adapter.Fill(dataTable);
            return dataTable;
        }
        
        /// <summary>
        ///Associate a shipment Data Set with the database tableadapter. Current Shipment BY DAY.
        ///</summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "16.0.0.0")]
        [global::System.ComponentModel.Design.HelpKeywordAttribute("vs.data.TableAdapter")]
        [global::System.ComponentModel.DataObjectMethodAttribute(global::System.ComponentModel.DataObjectMethodType.Select, false)]
        public virtual ReportDataSet.ShipmentDataTable ListCurrentByDay(string Param1) {
            // Follows the same order as ListByDay: the command is selected first, then a null
            // Param1 throws ArgumentNullException before any query runs.
            this.Adapter.SelectCommand = this.CommandCollection[5];
            if ((Param1 == null)) {
                throw new global::System.ArgumentNullException("Param1");
            }
            else {
                // The string goes into command 5's VarChar parameter, and the database compares it
                // with the DATEDIFF day count.
                this.Adapter.SelectCommand.Parameters[0].Value = ((string)(Param1));
            }
            ReportDataSet.ShipmentDataTable dataTable = new ReportDataSet.ShipmentDataTable();
            this.Adapter.Fill(dataTable);
            return dataTable;
        }
        
        /// <summary>
        ///Associate a shipment Data Set with the database tableadapter. Current Shipment BY RANGE.
        ///</summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "16.0.0.0")]
        [global::System.ComponentModel.Design.HelpKeywordAttribute("vs.data.TableAdapter")]
        [global::System.ComponentModel.DataObjectMethodAttribute(global::System.ComponentModel.DataObjectMethodType.Select, false)]
        public virtual ReportDataSet.ShipmentDataTable ListCurrentByRange(System.Nullable<System.DateTime> SHIP_DATE, System.Nullable<System.DateTime> SHIP_DATE1) {
            // Uses command 6. As in ListByRange, a null bound is sent as DBNull, and no row can
            // satisfy that comparison.
            this.Adapter.SelectCommand = this.CommandCollection[6];
            if ((SHIP_DATE.HasValue == true)) {
                this.Adapter.SelectCommand.Parameters[0].Value = ((System.DateTime)(SHIP_DATE.Value));
            }
            else {
                this.Adapter.SelectCommand.Parameters[0].Value = global::System.DBNull.Value;
            }
            if ((SHIP_DATE1.HasValue == true)) {
                this.Adapter.SelectCommand.Parameters[1].Value = ((System.DateTime)(SHIP_DATE1.Value));
            }
            else {
                this.Adapter.SelectCommand.Parameters[1].Value = global::System.DBNull.Value;
            }
            ReportDataSet.ShipmentDataTable dataTable = new ReportDataSet.ShipmentDataTable();
            this.Adapter.Fill(dataTable);
            return dataTable;
        }
        
        /// <summary>
        ///Associate a shipment Data Set with the database tableadapter. History Shipment List.
        ///</summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "16.0.0.0")]
        [global::System.ComponentModel.Design.HelpKeywordAttribute("vs.data.TableAdapter")]
        [global::System.ComponentModel.DataObjectMethodAttribute(global::System.ComponentModel.DataObjectMethodType.Select, false)]
        public virtual ReportDataSet.ShipmentDataTable ListHistory() {
            // Runs command 7, returning every shipment with status 'C' regardless of date.
            this.Adapter.SelectCommand = this.CommandCollection[7];
            ReportDataSet.ShipmentDataTable dataTable = new ReportDataSet.ShipmentDataTable();
            this.Adapter.Fill(dataTable);
            return dataTable;
        }
        
        /// <summary>
        ///Associate a shipment Data Set with the database tableadapter. BY DAY.
        ///</summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "16.0.0.0")]
        [global::System.ComponentModel.Design.HelpKeywordAttribute("vs.data.TableAdapter")]
        [global::System.ComponentModel.DataObjectMethodAttribute(global::System.ComponentModel.DataObjectMethodType.Select, false)]
        public virtual ReportDataSet.ShipmentDataTable ListHistoryByDay(int Param2) {
            // The argument is a non-nullable int, so no null check is needed. A negative value
            // such as -3 keeps only shipments dated at least three days in the future, because
            // their DATEDIFF is -3 or lower.
            this.Adapter.SelectCommand = this.CommandCollection[8];
            // The int goes into the Integer parameter that feeds the single ? in the DATEDIFF
            // condition.
            this.Adapter.SelectCommand.Parameters[0].Value = ((int)(Param2));
            ReportDataSet.ShipmentDataTable dataTable = new ReportDataSet.ShipmentDataTable();
            this.Adapter.Fill(dataTable);
            return dataTable;
        }
        
        /// <summary>
        ///Associate a shipment Data Set with the database tableadapter. BY RANGE.
        ///</summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "16.0.0.0")]
        [global::System.ComponentModel.Design.HelpKeywordAttribute("vs.data.TableAdapter")]
        [global::System.ComponentModel.DataObjectMethodAttribute(global::System.ComponentModel.DataObjectMethodType.Select, false)]
        public virtual ReportDataSet.ShipmentDataTable ListHistoryByRange(System.Nullable<System.DateTime> SHIP_DATE, System.Nullable<System.DateTime> SHIP_DATE1) {
            // Uses command 9: status 'C' within an inclusive date range, with a missing bound sent
            // as DBNull just as in ListByRange.
            this.Adapter.SelectCommand = this.CommandCollection[9];
            if ((SHIP_DATE.HasValue == true)) {
                this.Adapter.SelectCommand.Parameters[0].Value = ((System.DateTime)(SHIP_DATE.Value));
            }
            else {
                this.Adapter.SelectCommand.Parameters[0].Value = global::System.DBNull.Value;
            }
            if ((SHIP_DATE1.HasValue == true)) {
                this.Adapter.SelectCommand.Parameters[1].Value = ((System.DateTime)(SHIP_DATE1.Value));
            }
            else {
                this.Adapter.SelectCommand.Parameters[1].Value = global::System.DBNull.Value;
            }
            ReportDataSet.ShipmentDataTable dataTable = new ReportDataSet.ShipmentDataTable();
            this.Adapter.Fill(dataTable);
            return dataTable;
        }

        /// <summary>
        /// This method is added to get the filtered records
        /// </summary>
        public ReportDataSet.ShipmentDataTable GetShipmentDataTable(bool statusFlag, string numOfDays, string fromStr,
                string toStr, string criteriaStr, string sortStr, bool isRateReport, bool isHistRpt, bool isShipRpt) {
            //Get the select part of the filter query
            System.Text.StringBuilder queryBuilder = new System.Text.StringBuilder();
                         
            // Reads command 1's text through CommandCollection, which builds the commands if
            // needed. The builder now holds a copy with both UNION ALL branches, so the edits
            // below never change the stored command text.
            queryBuilder.Append(CommandCollection[1].CommandText);
            // When isShipRpt is true, both branches are kept and the first one gets its own
            // filter. Otherwise the first branch is cut away and only the SHIPMEN branch remains.
            if (isShipRpt)
            {
                // Inserts the string returned by ReportUtils.formatFilterString in front of UNION
                // ALL, so it follows the first branch's WHERE condition. Replace acts on every
                // occurrence, so a second UNION ALL in the text would get the same insertion. This
                // call passes true, true, false and null where the later call passes false,
                // isAccessViewReport, true and sortStr.
                queryBuilder.Replace("UNION ALL", ReportUtils.formatFilterString(true, true, statusFlag, !isHistRpt, isHistRpt, false, numOfDays,
                null, fromStr, toStr, criteriaStr, null, CommandCollection[1].CommandText) + "\n UNION ALL");
            }
            else {
                // Deletes everything up to and including UNION ALL; 9 is the length of that
                // literal. For example, if the literal starts at index 1500, characters 0 to 1508
                // are removed, and the text begins with the whitespace before the second SELECT.
                queryBuilder.Remove(0, queryBuilder.ToString().IndexOf("UNION ALL") + 9);
            }            
            // isAccessViewReport is false only when isRateReport is false and isHistRpt is true;
            // every other combination makes it true. Only the final formatFilterString call
            // receives it.
            bool isAccessViewReport = false;
            if (isRateReport || !isHistRpt)
            {
                isAccessViewReport = true;
            }
            // The ship date always sorts first and SEQ_NBR always sorts last, so the PACKCOM rows
            // of one shipment stay ordered. A caller's sort string goes between them: "RCL_CITY"
            // becomes "SHL_SHIP_DATE, RCL_CITY, SEQ_NBR".
            if (!string.IsNullOrEmpty(sortStr))
            {
                sortStr = "SHL_SHIP_DATE, " + sortStr + ", SEQ_NBR";
            }
            else
            {
                // A null or empty sortStr leaves just "SHL_SHIP_DATE, SEQ_NBR".
                sortStr = "SHL_SHIP_DATE, SEQ_NBR";
            }

            // Appends the second formatFilterString result after the SHIPMEN branch, at the very
            // end of the query. It gets the finished sortStr, and both calls also get command 1's
            // original text, numOfDays, fromStr, toStr and criteriaStr. When both branches are
            // kept, text placed after the last SELECT applies to the combined union. The sort
            // columns are aliases that both branches share.
            queryBuilder.Append(ReportUtils.formatFilterString(false, isAccessViewReport, statusFlag, !isHistRpt, isHistRpt, true, numOfDays, null,
               fromStr, toStr, criteriaStr, sortStr, CommandCollection[1].CommandText));
            // The query runs as a new OleDbCommand on the shared Connection, with no parameters,
            // so every filter value must already be in the text. This command is not stored in
            // CommandCollection, so a later Connection assignment does not reach it, but the next
            // query method replaces it as SelectCommand.
            Adapter.SelectCommand = new System.Data.OleDb.OleDbCommand(queryBuilder.ToString(), Connection);            
            ReportDataSet.ShipmentDataTable dataTable = new ReportDataSet.ShipmentDataTable();
            // Fills a newly created table, so nothing from earlier calls on this instance shows up
            // in the result.
            Adapter.Fill(dataTable);
            return dataTable;
        }
    }
}

#pragma warning restore 1591
