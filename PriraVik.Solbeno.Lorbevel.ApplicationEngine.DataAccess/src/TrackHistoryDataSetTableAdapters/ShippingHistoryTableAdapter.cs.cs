/*
 * Reads shipment history over OLE DB into a typed ShippingHistory table through six SELECT queries
 * that share one column list and differ in their WHERE filters. The connection, the data adapter
 * and the array of commands are each built lazily on first access. Building the commands reads
 * Connection, so a connection from the application settings is created at that point unless one
 * was assigned first. Each public List method points the one shared adapter at its command, binds
 * the group and user values where the SQL has placeholders, and fills a new table. Assigning
 * Connection or Transaction pushes one connection into every command, so all six queries run on
 * it.
 */
namespace PriraVik.Solbeno.Lorbevel.ApplicationEngine.DataAccess.DataSets.TrackHistoryDataSetTableAdapters {
    
    
    /// <summary>
    ///Represents the connection and commands used to retrieve and save data.
    ///</summary>
    [global::System.ComponentModel.DesignerCategoryAttribute("code")]
    [global::System.ComponentModel.ToolboxItem(true)]
    [global::System.ComponentModel.DataObjectAttribute(true)]
    [global::System.ComponentModel.DesignerAttribute("Microsoft.VSDesigner.DataSource.Design.TableAdapterDesigner, Microsoft.VSDesigner" +
        ", Version=10.0.0.0, Culture=neutral, PublicKeyToken=b03f5f7f11d50a3a")]
    [global::System.ComponentModel.Design.HelpKeywordAttribute("vs.data.TableAdapter")]
    public class ShippingHistoryTableAdapter : global::System.ComponentModel.Component, PriraVik.Solbeno.Lorbevel.ApplicationEngine.DataAccess.Interface.IDataComponent {
        
        /// <summary>
        /// Built by InitAdapter the first time Adapter is read. Every List method overwrites its
        /// SelectCommand, so between calls it holds whichever command ran last.
        /// </summary>
        private global::System.Data.OleDb.OleDbDataAdapter _adapter;
        
        /// <summary>
        /// Null until Connection is first read or assigned. After that, all six commands use this
        /// one connection object.
        /// </summary>
        private global::System.Data.OleDb.OleDbConnection _connection;
        
        /// <summary>
        /// Six SELECT commands at indexes 0 to 5, one for each List method. All six are created
        /// together the first time CommandCollection is read.
        /// </summary>
        private global::System.Data.OleDb.OleDbCommand[] _commandCollection;

        private bool _clearBeforeFill;

        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "4.0.0.0")]
        public ShippingHistoryTableAdapter() {
            // Only the flag is set here. The adapter, the connection and the commands are left
            // null and are built on first access.
            this.ClearBeforeFill = true;
        }

        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "4.0.0.0")]
        private global::System.Data.OleDb.OleDbDataAdapter Adapter {
            get {
                // The first read creates the adapter and its table mapping. Later reads return
                // that same instance.
                if ((this._adapter == null)) {
                    this.InitAdapter();
                }
                return this._adapter;
            }
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "4.0.0.0")]
        public global::System.Data.OleDb.OleDbConnection Connection {
            get {
                // When no connection was assigned, the first read builds one from the application
                // settings. Commands are not touched here; they take this connection when
                // InitCommandCollection reads this property.
                if ((this._connection == null)) {
                    this.InitConnection();
                }
                return this._connection;
            }
            set {
                // The field is stored before CommandCollection is read below. Reading it may run
                // InitCommandCollection, which reads Connection, and that read must find this
                // value rather than build a default connection.
                this._connection = value;
                // Reading Adapter here also creates the adapter on first use. InitAdapter gives it
                // no insert, delete or update command, so these three checks are skipped while the
                // adapter has none of them.
                if ((this.Adapter.InsertCommand != null)) {
                    this.Adapter.InsertCommand.Connection = value;
                }
                if ((this.Adapter.DeleteCommand != null)) {
                    this.Adapter.DeleteCommand.Connection = value;
                }
                if ((this.Adapter.UpdateCommand != null)) {
                    this.Adapter.UpdateCommand.Connection = value;
                }
                // Updates the select commands, including the adapter's current SelectCommand. In
                // this class that command is only ever set to one of these array entries.
                for (int i = 0; (i < this.CommandCollection.Length); i = (i + 1)) {
                    if ((this.CommandCollection[i] != null)) {
                        ((global::System.Data.OleDb.OleDbCommand)(this.CommandCollection[i])).Connection = value;
                    }
                }
            }
        }

        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "4.0.0.0")]
        protected global::System.Data.OleDb.OleDbCommand[] CommandCollection {
            get {
                // The first read creates all six commands at once and binds each to the current
                // Connection.
                if ((this._commandCollection == null)) {
                    this.InitCommandCollection();
                }
                return this._commandCollection;
            }
        }
        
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

        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "4.0.0.0")]
        private void InitAdapter() {
            this._adapter = new global::System.Data.OleDb.OleDbDataAdapter();
            // Maps the first result set, which a data adapter names "Table" by default, onto the
            // ShippingHistory table. Each column below maps to a column of the same name, so no
            // column is renamed.
            global::System.Data.Common.DataTableMapping tableMapping = new global::System.Data.Common.DataTableMapping();
            tableMapping.SourceTable = "Table";
            tableMapping.DataSetTable = "ShippingHistory";
            tableMapping.ColumnMappings.Add("SHIP_DATE", "SHIP_DATE");
            tableMapping.ColumnMappings.Add("MASTER_NBR", "MASTER_NBR");
            tableMapping.ColumnMappings.Add("RECIP_MODIF", "RECIP_MODIF");
            tableMapping.ColumnMappings.Add("SEND_MODIF", "SEND_MODIF");
            tableMapping.ColumnMappings.Add("SHIP_SHIP_REF", "SHIP_SHIP_REF");
            tableMapping.ColumnMappings.Add("REAL_SERV_ID", "REAL_SERV_ID");
            tableMapping.ColumnMappings.Add("SHIP_STAT", "SHIP_STAT");
            tableMapping.ColumnMappings.Add("RETURN_SEND", "RETURN_SEND");
            tableMapping.ColumnMappings.Add("CROSS_NBR", "CROSS_NBR");
            tableMapping.ColumnMappings.Add("AGENT", "AGENT");
            tableMapping.ColumnMappings.Add("TRACK_ME", "TRACK_ME");
            tableMapping.ColumnMappings.Add("WEIGHT", "WEIGHT");
            tableMapping.ColumnMappings.Add("TRA_DATE", "TRA_DATE");
            tableMapping.ColumnMappings.Add("DEL_SIGN", "DEL_SIGN");
            tableMapping.ColumnMappings.Add("RECIP_COMP_ID", "RECIP_COMP_ID");
            tableMapping.ColumnMappings.Add("RECIP_COMP_NAME", "RECIP_COMP_NAME");
            tableMapping.ColumnMappings.Add("RECIP_CONT_NAME", "RECIP_CONT_NAME");
            tableMapping.ColumnMappings.Add("RECIP_CITY", "RECIP_CITY");
            tableMapping.ColumnMappings.Add("RECIP_CNTY_CODE", "RECIP_CNTY_CODE");
            tableMapping.ColumnMappings.Add("RECIP_TEMP_FLAG", "RECIP_TEMP_FLAG");
            tableMapping.ColumnMappings.Add("SENDER_COMP_NAME", "SENDER_COMP_NAME");
            tableMapping.ColumnMappings.Add("SENDER_COMP_ID", "SENDER_COMP_ID");
            tableMapping.ColumnMappings.Add("SENDER_CONT_NAME", "SENDER_CONT_NAME");
            tableMapping.ColumnMappings.Add("SENDER_TEMP_FLAG", "SENDER_TEMP_FLAG");
            tableMapping.ColumnMappings.Add("IMPORT_COMP_ID", "IMPORT_COMP_ID");
            tableMapping.ColumnMappings.Add("IMPORT_COMP_NAME", "IMPORT_COMP_NAME");
            tableMapping.ColumnMappings.Add("IMPORT_CONT_NAME", "IMPORT_CONT_NAME");
            tableMapping.ColumnMappings.Add("IMP_MODIF", "IMP_MODIF");
            tableMapping.ColumnMappings.Add("BROKER_COMP_ID", "BROKER_COMP_ID");
            tableMapping.ColumnMappings.Add("BROKER_COMP_NAME", "BROKER_COMP_NAME");
            tableMapping.ColumnMappings.Add("BROKER_CONT_NAME", "BROKER_CONT_NAME");
            tableMapping.ColumnMappings.Add("BRK_MODIF", "BRK_MODIF");
            tableMapping.ColumnMappings.Add("CNTY_ULTDEST", "CNTY_ULTDEST");
            tableMapping.ColumnMappings.Add("DEL_LOC", "DEL_LOC");
            tableMapping.ColumnMappings.Add("SHIPMEN_ID", "SHIPMEN_ID");
            tableMapping.ColumnMappings.Add("SCANTYPE", "SCANTYPE");
            tableMapping.ColumnMappings.Add("SCANSTATUS", "SCANSTATUS");
            tableMapping.ColumnMappings.Add("SCANTYPE_DESCR", "SCANTYPE_DESCR");
            tableMapping.ColumnMappings.Add("SCANSTATUS_DESCR", "SCANSTATUS_DESCR");
            tableMapping.ColumnMappings.Add("RES_INFO", "RES_INFO");
            // Only commands 0, 4 and 5 select MAWB_NBR, because only they join IPDMASTER. A fill
            // from commands 1 to 3 therefore puts nothing into this column.
            tableMapping.ColumnMappings.Add("MAWB_NBR", "MAWB_NBR");
            tableMapping.ColumnMappings.Add("POD", "POD");
            tableMapping.ColumnMappings.Add("DIA_FLAG", "DIA_FLAG");
            tableMapping.ColumnMappings.Add("IPD_MAWB_NBR", "IPD_MAWB_NBR");
            tableMapping.ColumnMappings.Add("IPD_MAWB_ID", "IPD_MAWB_ID");
            tableMapping.ColumnMappings.Add("COD_FLAG", "COD_FLAG");
            tableMapping.ColumnMappings.Add("SENDER_CNTY_CODE", "SENDER_CNTY_CODE");
            // RETURN_FLAG, IsExpressTag, IsExpressOrReturn and IsEmailReturn, which the queries
            // compute, have no entry in this mapping. With the adapter's default Passthrough
            // missing-mapping action, they arrive under their SQL alias names.
            this._adapter.TableMappings.Add(tableMapping);
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "4.0.0.0")]
        private void InitConnection() {
            this._connection = new global::System.Data.OleDb.OleDbConnection();
            // The connection is only created here, not opened. Fill opens it if it is closed and
            // closes it again afterwards.
            this._connection.ConnectionString = PriraVik.Solbeno.Lorbevel.ApplicationEngine.DataAccess.Properties.Settings.Default.ConnectionString;
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "4.0.0.0")]
        private void InitCommandCollection() {
            // The array size has to match the highest index the List methods use. Parameters bind
            // to the ? placeholders by their position in the SQL, not by name.
            this._commandCollection = new global::System.Data.OleDb.OleDbCommand[6];
            // Command 0 is used by List and takes no parameters. It returns history shipments of
            // every visibility with status P, C, S or X. The CASE columns come from SH.CATEGORY.
            // Category 1 gives 0 for all four flags. Category 2 sets RETURN_FLAG and
            // IsExpressOrReturn to 1. Category 3 sets IsExpressTag and IsExpressOrReturn to 1.
            // Category 4 sets IsEmailReturn and IsExpressOrReturn to 1. A null category falls
            // through to ELSE, so all four flags are 0.
            this._commandCollection[0] = new global::System.Data.OleDb.OleDbCommand();
            this._commandCollection[0].Connection = this.Connection;
            // The WHERE test SH.SHIPMEN_ID = P.SHIPMEN_ID drops shipments with no PACK row, so the
            // PACK left join works as an inner join and each package gives its own row. DISTINCT
            // compares whole rows, so two CI rows with different CNTY_ULTDEST still give two rows.
            // A shipment with REAL_SERV_ID 17, 18 or 84 is kept only if its IPD_MAWB_NBR matches
            // an IPDMASTER row whose status is not 'V'. A null REAL_SERV_ID makes NOT IN unknown,
            // so such a row also needs that match.
            this._commandCollection[0].CommandText = @"SELECT DISTINCT 
                      SH.IPD_MAWB_NBR, SH.IPD_MAWB_ID, SH.SHIPMEN_ID, SH.MASTER_NBR, 
                      SH.SHIP_DATE, SH.SHIP_REF AS SHIP_SHIP_REF, SH.REAL_SERV_ID, SH.SHIP_STAT, 
                      SH.RETURN_SEND, IPDCOPY.MAWB_NBR, P.CROSS_NBR, P.AGENT, P.TRACK_ME, P.WEIGHT, 
                      P.TRA_DATE, P.DEL_SIGN, P.DEL_LOC, P.RES_INFO, R.COMP_ID AS RECIP_COMP_ID, 
                      R.COMP_NAME AS RECIP_COMP_NAME, R.CONT_NAME AS RECIP_CONT_NAME, R.CITY AS RECIP_CITY, 
                      R.CNTY_CODE AS RECIP_CNTY_CODE, R.TEMP_FLAG AS RECIP_TEMP_FLAG, R.RECIP_MODIF, 
                      S.COMP_NAME AS SENDER_COMP_NAME, S.COMP_ID AS SENDER_COMP_ID, S.CNTY_CODE AS SENDER_CNTY_CODE,
                      S.CONT_NAME AS SENDER_CONT_NAME, S.TEMP_FLAG AS SENDER_TEMP_FLAG, S.SEND_MODIF, 
                      I.COMP_ID AS IMPORT_COMP_ID, I.COMP_NAME AS IMPORT_COMP_NAME, 
                      I.CONT_NAME AS IMPORT_CONT_NAME, I.IMP_MODIF, B.COMP_ID AS BROKER_COMP_ID, 
                      B.COMP_NAME AS BROKER_COMP_NAME, B.CONT_NAME AS BROKER_CONT_NAME, B.BRK_MODIF, 
                      C.CNTY_ULTDEST, SCANCOPY.TYPE AS SCANTYPE, SCANCOPY.SCANTYPE_DESCR, SCANCOPY.SCAN_STAT AS SCANSTATUS, 
                      '' AS SCANSTATUS_DESCR, NULL AS POD, SH.DIA_FLAG, SH.COD_FLAG,
                     (CASE WHEN SH.CATEGORY = 2 THEN 1 ELSE 0 END) AS RETURN_FLAG,
(CASE WHEN SH.CATEGORY = 3 THEN 1 ELSE 0 END) AS IsExpressTag,  (CASE WHEN SH.CATEGORY > 1  THEN 1 ELSE 0 END) AS IsExpressOrReturn,
(CASE WHEN SH.CATEGORY  =4  THEN 1 ELSE 0 END) AS IsEmailReturn
FROM                  DBA.SHIPMEN SH LEFT OUTER JOIN
                      DBA.PACK P ON SH.SHIPMEN_ID = P.SHIPMEN_ID  LEFT OUTER JOIN
                      DBA.RECIP R ON SH.RECIPIENT_ID = R.RECIPIENT_ID  LEFT OUTER JOIN
                      DBA.SENDER S ON SH.SENDER_ID = S.SENDER_ID  LEFT OUTER JOIN
                      DBA.IMPORT I ON SH.IMPORTER_ID = I.IMPORTER_ID  LEFT OUTER JOIN
                      DBA.BROKER B ON SH.BROKER_ID = B.BROKER_ID  LEFT OUTER JOIN
                      DBA.CI C ON SH.SHIPMEN_ID = C.SHIPMEN_ID  LEFT OUTER JOIN

(SELECT CROSS_NBR, SCAN_DATE, TYPE, CITY, CNTY_CODE, SCAN_STAT, SCANTYPE_DESCR FROM DBA.SCAN S1 WHERE 
(SCAN_DATE =(SELECT MAX(SCAN_DATE) FROM DBA.SCAN S2 WHERE (CROSS_NBR = S1.CROSS_NBR))) AND 
(ROWID(S1) =(SELECT MAX(ROWID(S3)) FROM DBA.SCAN S3 WHERE (CROSS_NBR = S1.CROSS_NBR) AND (SCAN_DATE =(SELECT MAX(SCAN_DATE) FROM DBA.SCAN S4 WHERE (CROSS_NBR = S1.CROSS_NBR)))))
) SCANCOPY

ON P.CROSS_NBR = SCANCOPY.CROSS_NBR  LEFT OUTER JOIN
                          (SELECT     DBA.IPDMASTER.MAWB_NBR
                            FROM          DBA.IPDMASTER
                            WHERE      (DBA.IPDMASTER.SHIP_STAT <> 'V')) IPDCOPY ON SH.IPD_MAWB_NBR = IPDCOPY.MAWB_NBR 
WHERE     (SH.SHIPMEN_ID = P.SHIPMEN_ID) AND (SH.HISTORY_FLAG = 1)
AND ((SH.REAL_SERV_ID NOT IN ('17','18','84')) OR (IPDCOPY.MAWB_NBR IS NOT NULL)) 
AND (SH.SHIP_STAT IN ('P','C','S','X'))
 
ORDER BY SH.SHIP_DATE DESC";
            // In the query above, SCANCOPY keeps one scan per CROSS_NBR: from the scans at the
            // latest SCAN_DATE, it takes the one with the highest ROWID. For example, scans at
            // 10:00 with ROWID 5, at 12:00 with ROWID 7 and at 12:00 with ROWID 9 yield the ROWID
            // 9 row. Packages that have no scan keep null SCANTYPE, SCANTYPE_DESCR and SCANSTATUS.
            // SCANSTATUS_DESCR is always an empty string and POD is always null.
            this._commandCollection[0].CommandType = global::System.Data.CommandType.Text;
            this._commandCollection[1] = new global::System.Data.OleDb.OleDbCommand();
            this._commandCollection[1].Connection = this.Connection;
            // Only packages with no DEL_SIGN and SHIP_STAT P, C or S are returned. Status X, the
            // IPDMASTER join and the service 17/18/84 rule of command 0 are absent. Here SCANCOPY
            // keeps the latest scan per CROSS_NBR as in command 0, so SCANTYPE and SCANSTATUS
            // come from that one scan row.
            this._commandCollection[1].CommandText = @"
                      SELECT DISTINCT
                      SH.IPD_MAWB_NBR,  SH.IPD_MAWB_ID, SH.SHIPMEN_ID, SH.MASTER_NBR, SH.SHIP_DATE, SH.SHIP_REF AS SHIP_SHIP_REF,
                      SH.REAL_SERV_ID, SH.SHIP_STAT, SH.RETURN_SEND, P.CROSS_NBR, P.AGENT,
                      P.TRACK_ME, P.WEIGHT, P.TRA_DATE, P.DEL_SIGN, P.DEL_LOC, P.RES_INFO,
                      R.COMP_ID AS RECIP_COMP_ID, R.COMP_NAME AS RECIP_COMP_NAME, R.CONT_NAME AS RECIP_CONT_NAME,
                      R.CITY AS RECIP_CITY, R.CNTY_CODE AS RECIP_CNTY_CODE, R.TEMP_FLAG AS RECIP_TEMP_FLAG,
                      R.RECIP_MODIF, S.COMP_NAME AS SENDER_COMP_NAME, S.COMP_ID AS SENDER_COMP_ID,S.CNTY_CODE AS SENDER_CNTY_CODE,
                      S.CONT_NAME AS SENDER_CONT_NAME, S.TEMP_FLAG AS SENDER_TEMP_FLAG, S.SEND_MODIF,
                      I.COMP_ID AS IMPORT_COMP_ID, I.COMP_NAME AS IMPORT_COMP_NAME,
                      I.CONT_NAME AS IMPORT_CONT_NAME, I.IMP_MODIF, B.COMP_ID AS BROKER_COMP_ID,
                      B.COMP_NAME AS BROKER_COMP_NAME, B.CONT_NAME AS BROKER_CONT_NAME, B.BRK_MODIF,
                      C.CNTY_ULTDEST, SCANCOPY.TYPE AS SCANTYPE, '' AS SCANTYPE_DESCR, SCANCOPY.SCAN_STAT AS SCANSTATUS,
                      '' AS SCANSTATUS_DESCR, NULL AS POD, SH.DIA_FLAG, SH.COD_FLAG,(CASE WHEN SH.CATEGORY = 2 THEN 1 ELSE 0 END)
                      AS RETURN_FLAG,  (CASE WHEN SH.CATEGORY > 1  THEN 1 ELSE 0 END) AS IsExpressOrReturn,
(CASE WHEN SH.CATEGORY  =4  THEN 1 ELSE 0 END) AS IsEmailReturn
                      FROM DBA.SHIPMEN SH LEFT OUTER JOIN
                      DBA.PACK P ON SH.SHIPMEN_ID = P.SHIPMEN_ID  LEFT OUTER JOIN
                      DBA.RECIP R ON SH.RECIPIENT_ID = R.RECIPIENT_ID  LEFT OUTER JOIN
                      DBA.SENDER S ON SH.SENDER_ID = S.SENDER_ID  LEFT OUTER JOIN
                      DBA.IMPORT I ON SH.IMPORTER_ID = I.IMPORTER_ID  LEFT OUTER JOIN
                      DBA.BROKER B ON SH.BROKER_ID = B.BROKER_ID  LEFT OUTER JOIN
                      DBA.CI C ON SH.SHIPMEN_ID = C.SHIPMEN_ID  LEFT OUTER JOIN
                      (SELECT CROSS_NBR, SCAN_DATE, TYPE, SCAN_STAT FROM DBA.SCAN S1 WHERE 
(SCAN_DATE =(SELECT MAX(SCAN_DATE) FROM DBA.SCAN S2 WHERE (CROSS_NBR = S1.CROSS_NBR))) AND 
(ROWID(S1) =(SELECT MAX(ROWID(S3)) FROM DBA.SCAN S3 WHERE (CROSS_NBR = S1.CROSS_NBR) AND (SCAN_DATE =(SELECT MAX(SCAN_DATE) FROM DBA.SCAN S4 WHERE (CROSS_NBR = S1.CROSS_NBR)))))
                      ) SCANCOPY ON P.CROSS_NBR = SCANCOPY.CROSS_NBR 
                      WHERE     (SH.SHIPMEN_ID = P.SHIPMEN_ID) AND (SH.HISTORY_FLAG = 1) AND (P.DEL_SIGN IS NULL)
                      AND (SH.SHIP_STAT IN ('P','C','S'))
                      ORDER BY SH.SHIP_DATE DESC";
            // Unlike commands 0, 4 and 5, this query returns SCANTYPE_DESCR as an empty string and
            // selects neither MAWB_NBR nor IsExpressTag. The other three CASE flags follow the
            // same CATEGORY rule as command 0.
            this._commandCollection[1].CommandType = global::System.Data.CommandType.Text;
            // Command 2 is used by ListByNonPodVisible. It repeats command 1 and adds a visibility
            // filter. Rows with VISIBILITY 'A' always pass. Rows with 'G' pass only when GROUPNR
            // equals the first parameter. Rows with 'U' pass only when USERID equals the second
            // parameter. Any other VISIBILITY value, including null, is never returned.
            this._commandCollection[2] = new global::System.Data.OleDb.OleDbCommand();
            this._commandCollection[2].Connection = this.Connection;
            this._commandCollection[2].CommandText = @"
                      SELECT DISTINCT
                      SH.IPD_MAWB_NBR,  SH.IPD_MAWB_ID, SH.SHIPMEN_ID, SH.MASTER_NBR, SH.SHIP_DATE, SH.SHIP_REF AS SHIP_SHIP_REF,
                      SH.REAL_SERV_ID, SH.SHIP_STAT, SH.RETURN_SEND, P.CROSS_NBR, P.AGENT,
                      P.TRACK_ME, P.WEIGHT, P.TRA_DATE, P.DEL_SIGN, P.DEL_LOC, P.RES_INFO,
                      R.COMP_ID AS RECIP_COMP_ID, R.COMP_NAME AS RECIP_COMP_NAME, R.CONT_NAME AS RECIP_CONT_NAME,
                      R.CITY AS RECIP_CITY, R.CNTY_CODE AS RECIP_CNTY_CODE, R.TEMP_FLAG AS RECIP_TEMP_FLAG,
                      R.RECIP_MODIF, S.COMP_NAME AS SENDER_COMP_NAME, S.COMP_ID AS SENDER_COMP_ID,S.CNTY_CODE AS SENDER_CNTY_CODE,
                      S.CONT_NAME AS SENDER_CONT_NAME, S.TEMP_FLAG AS SENDER_TEMP_FLAG, S.SEND_MODIF,
                      I.COMP_ID AS IMPORT_COMP_ID, I.COMP_NAME AS IMPORT_COMP_NAME,
                      I.CONT_NAME AS IMPORT_CONT_NAME, I.IMP_MODIF, B.COMP_ID AS BROKER_COMP_ID,
                      B.COMP_NAME AS BROKER_COMP_NAME, B.CONT_NAME AS BROKER_CONT_NAME, B.BRK_MODIF,
                      C.CNTY_ULTDEST, SCANCOPY.TYPE AS SCANTYPE, '' AS SCANTYPE_DESCR, SCANCOPY.SCAN_STAT AS SCANSTATUS,
                      '' AS SCANSTATUS_DESCR, NULL AS POD, SH.DIA_FLAG, SH.COD_FLAG,(CASE WHEN SH.CATEGORY = 2 THEN 1 ELSE 0 END)
                      AS RETURN_FLAG,  (CASE WHEN SH.CATEGORY > 1  THEN 1 ELSE 0 END) AS IsExpressOrReturn,
(CASE WHEN SH.CATEGORY  =4  THEN 1 ELSE 0 END) AS IsEmailReturn
                      FROM DBA.SHIPMEN SH LEFT OUTER JOIN
                      DBA.PACK P ON SH.SHIPMEN_ID = P.SHIPMEN_ID  LEFT OUTER JOIN
                      DBA.RECIP R ON SH.RECIPIENT_ID = R.RECIPIENT_ID  LEFT OUTER JOIN
                      DBA.SENDER S ON SH.SENDER_ID = S.SENDER_ID  LEFT OUTER JOIN
                      DBA.IMPORT I ON SH.IMPORTER_ID = I.IMPORTER_ID  LEFT OUTER JOIN
                      DBA.BROKER B ON SH.BROKER_ID = B.BROKER_ID  LEFT OUTER JOIN
                      DBA.CI C ON SH.SHIPMEN_ID = C.SHIPMEN_ID  LEFT OUTER JOIN
                      (SELECT CROSS_NBR, SCAN_DATE, TYPE, SCAN_STAT FROM DBA.SCAN S1 WHERE 
(SCAN_DATE =(SELECT MAX(SCAN_DATE) FROM DBA.SCAN S2 WHERE (CROSS_NBR = S1.CROSS_NBR))) AND 
(ROWID(S1) =(SELECT MAX(ROWID(S3)) FROM DBA.SCAN S3 WHERE (CROSS_NBR = S1.CROSS_NBR) AND (SCAN_DATE =(SELECT MAX(SCAN_DATE) FROM DBA.SCAN S4 WHERE (CROSS_NBR = S1.CROSS_NBR)))))
                      ) SCANCOPY ON P.CROSS_NBR = SCANCOPY.CROSS_NBR 
                      WHERE     (SH.SHIPMEN_ID = P.SHIPMEN_ID) AND (SH.HISTORY_FLAG = 1) 
                     AND (P.DEL_SIGN IS NULL)
                      AND (SH.SHIP_STAT IN ('P','C','S'))
                      AND
                      (
                      	(SH.VISIBILITY = 'A')
                      	OR( (SH.VISIBILITY = 'G')  AND (SH.GROUPNR = ?) )
                      	OR( (SH.VISIBILITY = 'U')  AND (SH.USERID = ?))
                      )
                      ORDER BY SH.SHIP_DATE DESC";
            // A parameter sent as DBNull makes its equality test unknown, so that branch admits
            // nothing. With both parameters null, only 'A' rows come back. With GROUPNR 12 and a
            // null USERID, the result is the 'A' rows plus the 'G' rows of group 12.
            this._commandCollection[2].CommandType = global::System.Data.CommandType.Text;
            // Parameters must be added in the order of the ? placeholders: GROUPNR first, then
            // USERID. GROUPNR is Numeric with precision 2 and scale 0; USERID is Char with size
            // 10.
            this._commandCollection[2].Parameters.Add(new global::System.Data.OleDb.OleDbParameter("GROUPNR", global::System.Data.OleDb.OleDbType.Numeric, 0, global::System.Data.ParameterDirection.Input, 2, 0, "GROUPNR", global::System.Data.DataRowVersion.Current, false, null));
            this._commandCollection[2].Parameters.Add(new global::System.Data.OleDb.OleDbParameter("USERID", global::System.Data.OleDb.OleDbType.Char, 10, global::System.Data.ParameterDirection.Input, 0, 0, "USERID", global::System.Data.DataRowVersion.Current, false, null));
            // Command 3 is used by ListByNonPodVisibleRestricted. It is command 2 plus an
            // SH.IPD_MAWB_NBR IS NULL test, so any shipment that carries an IPD_MAWB_NBR is left
            // out.
            this._commandCollection[3] = new global::System.Data.OleDb.OleDbCommand();
            this._commandCollection[3].Connection = this.Connection;
            this._commandCollection[3].CommandText = @"
                      SELECT DISTINCT
                      SH.IPD_MAWB_NBR,  SH.IPD_MAWB_ID, SH.SHIPMEN_ID, SH.MASTER_NBR, SH.SHIP_DATE, SH.SHIP_REF AS SHIP_SHIP_REF,
                      SH.REAL_SERV_ID, SH.SHIP_STAT, SH.RETURN_SEND, P.CROSS_NBR, P.AGENT,
                      P.TRACK_ME, P.WEIGHT, P.TRA_DATE, P.DEL_SIGN, P.DEL_LOC, P.RES_INFO,
                      R.COMP_ID AS RECIP_COMP_ID, R.COMP_NAME AS RECIP_COMP_NAME, R.CONT_NAME AS RECIP_CONT_NAME,
                      R.CITY AS RECIP_CITY, R.CNTY_CODE AS RECIP_CNTY_CODE, R.TEMP_FLAG AS RECIP_TEMP_FLAG,
                      R.RECIP_MODIF, S.COMP_NAME AS SENDER_COMP_NAME, S.COMP_ID AS SENDER_COMP_ID,S.CNTY_CODE AS SENDER_CNTY_CODE,
                      S.CONT_NAME AS SENDER_CONT_NAME, S.TEMP_FLAG AS SENDER_TEMP_FLAG, S.SEND_MODIF,
                      I.COMP_ID AS IMPORT_COMP_ID, I.COMP_NAME AS IMPORT_COMP_NAME,
                      I.CONT_NAME AS IMPORT_CONT_NAME, I.IMP_MODIF, B.COMP_ID AS BROKER_COMP_ID,
                      B.COMP_NAME AS BROKER_COMP_NAME, B.CONT_NAME AS BROKER_CONT_NAME, B.BRK_MODIF,
                      C.CNTY_ULTDEST, SCANCOPY.TYPE AS SCANTYPE, '' AS SCANTYPE_DESCR, SCANCOPY.SCAN_STAT AS SCANSTATUS,
                      '' AS SCANSTATUS_DESCR, NULL AS POD, SH.DIA_FLAG, SH.COD_FLAG,(CASE WHEN SH.CATEGORY = 2 THEN 1 ELSE 0 END)
                      AS RETURN_FLAG,  (CASE WHEN SH.CATEGORY > 1  THEN 1 ELSE 0 END) AS IsExpressOrReturn,
(CASE WHEN SH.CATEGORY  =4  THEN 1 ELSE 0 END) AS IsEmailReturn
                      FROM DBA.SHIPMEN SH LEFT OUTER JOIN
                      DBA.PACK P ON SH.SHIPMEN_ID = P.SHIPMEN_ID  LEFT OUTER JOIN
                      DBA.RECIP R ON SH.RECIPIENT_ID = R.RECIPIENT_ID  LEFT OUTER JOIN
                      DBA.SENDER S ON SH.SENDER_ID = S.SENDER_ID  LEFT OUTER JOIN
                      DBA.IMPORT I ON SH.IMPORTER_ID = I.IMPORTER_ID  LEFT OUTER JOIN
                      DBA.BROKER B ON SH.BROKER_ID = B.BROKER_ID  LEFT OUTER JOIN
                      DBA.CI C ON SH.SHIPMEN_ID = C.SHIPMEN_ID  LEFT OUTER JOIN
                      (SELECT CROSS_NBR, SCAN_DATE, TYPE, SCAN_STAT FROM DBA.SCAN S1 WHERE 
(SCAN_DATE =(SELECT MAX(SCAN_DATE) FROM DBA.SCAN S2 WHERE (CROSS_NBR = S1.CROSS_NBR))) AND 
(ROWID(S1) =(SELECT MAX(ROWID(S3)) FROM DBA.SCAN S3 WHERE (CROSS_NBR = S1.CROSS_NBR) AND (SCAN_DATE =(SELECT MAX(SCAN_DATE) FROM DBA.SCAN S4 WHERE (CROSS_NBR = S1.CROSS_NBR)))))
                      ) SCANCOPY ON P.CROSS_NBR = SCANCOPY.CROSS_NBR 
                      WHERE     (SH.SHIPMEN_ID = P.SHIPMEN_ID) AND (SH.HISTORY_FLAG = 1) 
                     AND (P.DEL_SIGN IS NULL)
                      AND (SH.SHIP_STAT IN ('P','C','S'))
                      AND
                      (
                      	(SH.VISIBILITY = 'A')
                      	OR( (SH.VISIBILITY = 'G')  AND (SH.GROUPNR = ?) )
                      	OR( (SH.VISIBILITY = 'U')  AND (SH.USERID = ?))
                      )
                     AND (SH.IPD_MAWB_NBR is NULL) 
                     ORDER BY SH.SHIP_DATE DESC";
            this._commandCollection[3].CommandType = global::System.Data.CommandType.Text;
            // Same positional order as command 2. The only placeholders in this SQL are the two in
            // the visibility filter.
            this._commandCollection[3].Parameters.Add(new global::System.Data.OleDb.OleDbParameter("GROUPNR", global::System.Data.OleDb.OleDbType.Numeric, 0, global::System.Data.ParameterDirection.Input, 2, 0, "GROUPNR", global::System.Data.DataRowVersion.Current, false, null));
            this._commandCollection[3].Parameters.Add(new global::System.Data.OleDb.OleDbParameter("USERID", global::System.Data.OleDb.OleDbType.Char, 10, global::System.Data.ParameterDirection.Input, 0, 0, "USERID", global::System.Data.DataRowVersion.Current, false, null));
            // Command 4 is used by ListVisible. It is command 0 plus the visibility filter of
            // command 2. It keeps status X, the SCANTYPE_DESCR column and the IPDMASTER rule for
            // services 17, 18 and 84.
            this._commandCollection[4] = new global::System.Data.OleDb.OleDbCommand();
            this._commandCollection[4].Connection = this.Connection;
            this._commandCollection[4].CommandText = @"SELECT DISTINCT 
                      SH.IPD_MAWB_NBR, SH.IPD_MAWB_ID, SH.SHIPMEN_ID, SH.MASTER_NBR, 
                      SH.SHIP_DATE, SH.SHIP_REF AS SHIP_SHIP_REF, SH.REAL_SERV_ID, SH.SHIP_STAT, 
                      SH.RETURN_SEND, IPDCOPY.MAWB_NBR, P.CROSS_NBR, P.AGENT, P.TRACK_ME, P.WEIGHT, 
                      P.TRA_DATE, P.DEL_SIGN, P.DEL_LOC, P.RES_INFO, R.COMP_ID AS RECIP_COMP_ID, 
                      R.COMP_NAME AS RECIP_COMP_NAME, R.CONT_NAME AS RECIP_CONT_NAME, R.CITY AS RECIP_CITY, 
                      R.CNTY_CODE AS RECIP_CNTY_CODE, R.TEMP_FLAG AS RECIP_TEMP_FLAG, R.RECIP_MODIF, 
                      S.COMP_NAME AS SENDER_COMP_NAME, S.COMP_ID AS SENDER_COMP_ID, S.CNTY_CODE AS SENDER_CNTY_CODE,
                      S.CONT_NAME AS SENDER_CONT_NAME, S.TEMP_FLAG AS SENDER_TEMP_FLAG, S.SEND_MODIF, 
                      I.COMP_ID AS IMPORT_COMP_ID, I.COMP_NAME AS IMPORT_COMP_NAME, 
                      I.CONT_NAME AS IMPORT_CONT_NAME, I.IMP_MODIF, B.COMP_ID AS BROKER_COMP_ID, 
                      B.COMP_NAME AS BROKER_COMP_NAME, B.CONT_NAME AS BROKER_CONT_NAME, B.BRK_MODIF, 
                      C.CNTY_ULTDEST, SCANCOPY.TYPE AS SCANTYPE, SCANCOPY.SCANTYPE_DESCR, SCANCOPY.SCAN_STAT AS SCANSTATUS, 
                      '' AS SCANSTATUS_DESCR, NULL AS POD, SH.DIA_FLAG, SH.COD_FLAG,
                     (CASE WHEN SH.CATEGORY = 2 THEN 1 ELSE 0 END) AS RETURN_FLAG,
(CASE WHEN SH.CATEGORY = 3 THEN 1 ELSE 0 END) AS IsExpressTag,  (CASE WHEN SH.CATEGORY > 1  THEN 1 ELSE 0 END) AS IsExpressOrReturn,
(CASE WHEN SH.CATEGORY  =4  THEN 1 ELSE 0 END) AS IsEmailReturn
FROM                  DBA.SHIPMEN SH LEFT OUTER JOIN
                      DBA.PACK P ON SH.SHIPMEN_ID = P.SHIPMEN_ID  LEFT OUTER JOIN
                      DBA.RECIP R ON SH.RECIPIENT_ID = R.RECIPIENT_ID  LEFT OUTER JOIN
                      DBA.SENDER S ON SH.SENDER_ID = S.SENDER_ID  LEFT OUTER JOIN
                      DBA.IMPORT I ON SH.IMPORTER_ID = I.IMPORTER_ID  LEFT OUTER JOIN
                      DBA.BROKER B ON SH.BROKER_ID = B.BROKER_ID  LEFT OUTER JOIN
                      DBA.CI C ON SH.SHIPMEN_ID = C.SHIPMEN_ID  LEFT OUTER JOIN

(SELECT CROSS_NBR, SCAN_DATE, TYPE, CITY, CNTY_CODE, SCAN_STAT, SCANTYPE_DESCR FROM DBA.SCAN S1 WHERE 
(SCAN_DATE =(SELECT MAX(SCAN_DATE) FROM DBA.SCAN S2 WHERE (CROSS_NBR = S1.CROSS_NBR))) AND 
(ROWID(S1) =(SELECT MAX(ROWID(S3)) FROM DBA.SCAN S3 WHERE (CROSS_NBR = S1.CROSS_NBR) AND (SCAN_DATE =(SELECT MAX(SCAN_DATE) FROM DBA.SCAN S4 WHERE (CROSS_NBR = S1.CROSS_NBR)))))
) SCANCOPY

ON P.CROSS_NBR = SCANCOPY.CROSS_NBR  LEFT OUTER JOIN
                          (SELECT     DBA.IPDMASTER.MAWB_NBR
                            FROM          DBA.IPDMASTER
                            WHERE      (DBA.IPDMASTER.SHIP_STAT <> 'V')) IPDCOPY ON SH.IPD_MAWB_NBR = IPDCOPY.MAWB_NBR 
WHERE     (SH.SHIPMEN_ID = P.SHIPMEN_ID) AND (SH.HISTORY_FLAG = 1)
AND ((SH.REAL_SERV_ID NOT IN ('17','18','84')) OR (IPDCOPY.MAWB_NBR IS NOT NULL)) 
AND (SH.SHIP_STAT IN ('P','C','S','X'))
                      AND
                      (
                      	(SH.VISIBILITY = 'A')
                      	OR( (SH.VISIBILITY = 'G')  AND (SH.GROUPNR = ?) )
                      	OR( (SH.VISIBILITY = 'U')  AND (SH.USERID = ?))
                      )     
ORDER BY SH.SHIP_DATE DESC";
            this._commandCollection[4].CommandType = global::System.Data.CommandType.Text;
            // The IPDCOPY join and the service rule contain no placeholders. The first ? is still
            // GROUPNR and the second is USERID.
            this._commandCollection[4].Parameters.Add(new global::System.Data.OleDb.OleDbParameter("GROUPNR", global::System.Data.OleDb.OleDbType.Numeric, 0, global::System.Data.ParameterDirection.Input, 2, 0, "GROUPNR", global::System.Data.DataRowVersion.Current, false, null));
            this._commandCollection[4].Parameters.Add(new global::System.Data.OleDb.OleDbParameter("USERID", global::System.Data.OleDb.OleDbType.Char, 10, global::System.Data.ParameterDirection.Input, 0, 0, "USERID", global::System.Data.DataRowVersion.Current, false, null));
            // Command 5 is used by ListVisibleRestricted. It is command 4 plus SH.IPD_MAWB_NBR IS
            // NULL. The IPDCOPY join matches on IPD_MAWB_NBR, so here it never matches. As a
            // result MAWB_NBR is always null, and shipments with REAL_SERV_ID 17, 18 or 84 are
            // always excluded.
            this._commandCollection[5] = new global::System.Data.OleDb.OleDbCommand();
            this._commandCollection[5].Connection = this.Connection;
            this._commandCollection[5].CommandText = @"SELECT DISTINCT 
                      SH.IPD_MAWB_NBR, SH.IPD_MAWB_ID, SH.SHIPMEN_ID, SH.MASTER_NBR, 
                      SH.SHIP_DATE, SH.SHIP_REF AS SHIP_SHIP_REF, SH.REAL_SERV_ID, SH.SHIP_STAT, 
                      SH.RETURN_SEND, IPDCOPY.MAWB_NBR, P.CROSS_NBR, P.AGENT, P.TRACK_ME, P.WEIGHT, 
                      P.TRA_DATE, P.DEL_SIGN, P.DEL_LOC, P.RES_INFO, R.COMP_ID AS RECIP_COMP_ID, 
                      R.COMP_NAME AS RECIP_COMP_NAME, R.CONT_NAME AS RECIP_CONT_NAME, R.CITY AS RECIP_CITY, 
                      R.CNTY_CODE AS RECIP_CNTY_CODE, R.TEMP_FLAG AS RECIP_TEMP_FLAG, R.RECIP_MODIF, 
                      S.COMP_NAME AS SENDER_COMP_NAME, S.COMP_ID AS SENDER_COMP_ID, S.CNTY_CODE AS SENDER_CNTY_CODE,
                      S.CONT_NAME AS SENDER_CONT_NAME, S.TEMP_FLAG AS SENDER_TEMP_FLAG, S.SEND_MODIF, 
                      I.COMP_ID AS IMPORT_COMP_ID, I.COMP_NAME AS IMPORT_COMP_NAME, 
                      I.CONT_NAME AS IMPORT_CONT_NAME, I.IMP_MODIF, B.COMP_ID AS BROKER_COMP_ID, 
                      B.COMP_NAME AS BROKER_COMP_NAME, B.CONT_NAME AS BROKER_CONT_NAME, B.BRK_MODIF, 
                      C.CNTY_ULTDEST, SCANCOPY.TYPE AS SCANTYPE, SCANCOPY.SCANTYPE_DESCR, SCANCOPY.SCAN_STAT AS SCANSTATUS, 
                      '' AS SCANSTATUS_DESCR, NULL AS POD, SH.DIA_FLAG, SH.COD_FLAG,
                     (CASE WHEN SH.CATEGORY = 2 THEN 1 ELSE 0 END) AS RETURN_FLAG,
(CASE WHEN SH.CATEGORY = 3 THEN 1 ELSE 0 END) AS IsExpressTag,  (CASE WHEN SH.CATEGORY > 1  THEN 1 ELSE 0 END) AS IsExpressOrReturn,
(CASE WHEN SH.CATEGORY  =4  THEN 1 ELSE 0 END) AS IsEmailReturn
FROM                  DBA.SHIPMEN SH LEFT OUTER JOIN
                      DBA.PACK P ON SH.SHIPMEN_ID = P.SHIPMEN_ID  LEFT OUTER JOIN
                      DBA.RECIP R ON SH.RECIPIENT_ID = R.RECIPIENT_ID  LEFT OUTER JOIN
                      DBA.SENDER S ON SH.SENDER_ID = S.SENDER_ID  LEFT OUTER JOIN
                      DBA.IMPORT I ON SH.IMPORTER_ID = I.IMPORTER_ID  LEFT OUTER JOIN
                      DBA.BROKER B ON SH.BROKER_ID = B.BROKER_ID  LEFT OUTER JOIN
                      DBA.CI C ON SH.SHIPMEN_ID = C.SHIPMEN_ID  LEFT OUTER JOIN

(SELECT CROSS_NBR, SCAN_DATE, TYPE, CITY, CNTY_CODE, SCAN_STAT, SCANTYPE_DESCR FROM DBA.SCAN S1 WHERE 
(SCAN_DATE =(SELECT MAX(SCAN_DATE) FROM DBA.SCAN S2 WHERE (CROSS_NBR = S1.CROSS_NBR))) AND 
(ROWID(S1) =(SELECT MAX(ROWID(S3)) FROM DBA.SCAN S3 WHERE (CROSS_NBR = S1.CROSS_NBR) AND (SCAN_DATE =(SELECT MAX(SCAN_DATE) FROM DBA.SCAN S4 WHERE (CROSS_NBR = S1.CROSS_NBR)))))
) SCANCOPY

ON P.CROSS_NBR = SCANCOPY.CROSS_NBR  LEFT OUTER JOIN
                          (SELECT     DBA.IPDMASTER.MAWB_NBR
                            FROM          DBA.IPDMASTER
                            WHERE      (DBA.IPDMASTER.SHIP_STAT <> 'V')) IPDCOPY ON SH.IPD_MAWB_NBR = IPDCOPY.MAWB_NBR 
WHERE     (SH.SHIPMEN_ID = P.SHIPMEN_ID) AND (SH.HISTORY_FLAG = 1)
AND ((SH.REAL_SERV_ID NOT IN ('17','18','84')) OR (IPDCOPY.MAWB_NBR IS NOT NULL)) 
AND (SH.SHIP_STAT IN ('P','C','S','X'))
                      AND
                      (
                      	(SH.VISIBILITY = 'A')
                      	OR( (SH.VISIBILITY = 'G')  AND (SH.GROUPNR = ?) )
                      	OR( (SH.VISIBILITY = 'U')  AND (SH.USERID = ?))
                      )
AND (SH.IPD_MAWB_NBR is NULL)     
ORDER BY SH.SHIP_DATE DESC";
            this._commandCollection[5].CommandType = global::System.Data.CommandType.Text;
            this._commandCollection[5].Parameters.Add(new global::System.Data.OleDb.OleDbParameter("GROUPNR", global::System.Data.OleDb.OleDbType.Numeric, 0, global::System.Data.ParameterDirection.Input, 2, 0, "GROUPNR", global::System.Data.DataRowVersion.Current, false, null));
            // Same GROUPNR then USERID order as the other visibility commands.
            this._commandCollection[5].Parameters.Add(new global::System.Data.OleDb.OleDbParameter("USERID", global::System.Data.OleDb.OleDbType.Char, 10, global::System.Data.ParameterDirection.Input, 0, 0, "USERID", global::System.Data.DataRowVersion.Current, false, null));
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "4.0.0.0")]
        [global::System.ComponentModel.Design.HelpKeywordAttribute("vs.data.TableAdapter")]
        [global::System.ComponentModel.DataObjectMethodAttribute(global::System.ComponentModel.DataObjectMethodType.Select, true)]
        public virtual TrackHistoryDataSet.ShippingHistoryDataTable List() {
            // The SelectCommand is reassigned before filling, because the adapter is shared and
            // may still point at the command of an earlier call.
            this.Adapter.SelectCommand = this.CommandCollection[0];
            // Each call fills a new table, so rows from an earlier call never merge into this
            // result.
            TrackHistoryDataSet.ShippingHistoryDataTable dataTable = new TrackHistoryDataSet.ShippingHistoryDataTable();
            // Fill opens the connection only if it is closed and closes it again afterwards. A
            // connection that is already open, such as one carrying a transaction, stays open.
            // Rows arrive with the newest SHIP_DATE first.
            this.Adapter.Fill(dataTable);
            return dataTable;
        }

        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "4.0.0.0")]
        [global::System.ComponentModel.Design.HelpKeywordAttribute("vs.data.TableAdapter")]
        [global::System.ComponentModel.DataObjectMethodAttribute(global::System.ComponentModel.DataObjectMethodType.Select, false)]
        public virtual TrackHistoryDataSet.ShippingHistoryDataTable ListByNonPod() {
            // Command 1 has no parameters, so nothing is bound before the fill.
            this.Adapter.SelectCommand = this.CommandCollection[1];
            TrackHistoryDataSet.ShippingHistoryDataTable dataTable = new TrackHistoryDataSet.ShippingHistoryDataTable();
            this.Adapter.Fill(dataTable);
            return dataTable;
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "4.0.0.0")]
        [global::System.ComponentModel.Design.HelpKeywordAttribute("vs.data.TableAdapter")]
        [global::System.ComponentModel.DataObjectMethodAttribute(global::System.ComponentModel.DataObjectMethodType.Select, false)]
        public virtual TrackHistoryDataSet.ShippingHistoryDataTable ListByNonPodVisible(System.Nullable<decimal> GROUPNR, string USERID) {
            // Command 2 is selected first, so the parameter values below are written into that
            // command's collection.
            this.Adapter.SelectCommand = this.CommandCollection[2];
            // A GROUPNR without a value is sent as DBNull, which matches no 'G' row. Values go in
            // by index because the command binds them by position.
            if ((GROUPNR.HasValue == true)) {
                this.Adapter.SelectCommand.Parameters[0].Value = ((decimal)(GROUPNR.Value));
            }
            else {
                this.Adapter.SelectCommand.Parameters[0].Value = global::System.DBNull.Value;
            }
            // A null USERID is sent as DBNull and so excludes every 'U' row. A non-null string,
            // even an empty one, is passed on unchanged.
            if ((USERID == null)) {
                this.Adapter.SelectCommand.Parameters[1].Value = global::System.DBNull.Value;
            }
            else {
                this.Adapter.SelectCommand.Parameters[1].Value = ((string)(USERID));
            }
            TrackHistoryDataSet.ShippingHistoryDataTable dataTable = new TrackHistoryDataSet.ShippingHistoryDataTable();
            // Filled into a new table, newest SHIP_DATE first.
            this.Adapter.Fill(dataTable);
            return dataTable;
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "4.0.0.0")]
        [global::System.ComponentModel.Design.HelpKeywordAttribute("vs.data.TableAdapter")]
        [global::System.ComponentModel.DataObjectMethodAttribute(global::System.ComponentModel.DataObjectMethodType.Select, false)]
        public virtual TrackHistoryDataSet.ShippingHistoryDataTable ListByNonPodVisibleRestricted(System.Nullable<decimal> GROUPNR, string USERID) {
            // Command 3 keeps its own parameter objects, so values bound by other List methods on
            // other commands do not carry over.
            this.Adapter.SelectCommand = this.CommandCollection[3];
            // Bound the same way as in ListByNonPodVisible: a missing group becomes DBNull and
            // admits no 'G' rows.
            if ((GROUPNR.HasValue == true)) {
                this.Adapter.SelectCommand.Parameters[0].Value = ((decimal)(GROUPNR.Value));
            }
            else {
                this.Adapter.SelectCommand.Parameters[0].Value = global::System.DBNull.Value;
            }
            // A null user becomes DBNull and admits no 'U' rows.
            if ((USERID == null)) {
                this.Adapter.SelectCommand.Parameters[1].Value = global::System.DBNull.Value;
            }
            else {
                this.Adapter.SelectCommand.Parameters[1].Value = ((string)(USERID));
            }
            TrackHistoryDataSet.ShippingHistoryDataTable dataTable = new TrackHistoryDataSet.ShippingHistoryDataTable();
            // The result holds only shipments without an IPD_MAWB_NBR, as command 3 requires.
            this.Adapter.Fill(dataTable);
            return dataTable;
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "4.0.0.0")]
        [global::System.ComponentModel.Design.HelpKeywordAttribute("vs.data.TableAdapter")]
        [global::System.ComponentModel.DataObjectMethodAttribute(global::System.ComponentModel.DataObjectMethodType.Select, false)]
        public virtual TrackHistoryDataSet.ShippingHistoryDataTable ListVisible(System.Nullable<decimal> GROUPNR, string USERID) {
            // Command 4 binds the same two placeholders as command 2, but it keeps status X and
            // the IPDMASTER rule.
            this.Adapter.SelectCommand = this.CommandCollection[4];
            // Group and user are bound by position, with DBNull standing in for a missing value in
            // either slot.
            if ((GROUPNR.HasValue == true)) {
                this.Adapter.SelectCommand.Parameters[0].Value = ((decimal)(GROUPNR.Value));
            }
            else {
                this.Adapter.SelectCommand.Parameters[0].Value = global::System.DBNull.Value;
            }
            // With a null USERID, only 'A' rows and the 'G' rows of the bound group can appear.
            if ((USERID == null)) {
                this.Adapter.SelectCommand.Parameters[1].Value = global::System.DBNull.Value;
            }
            else {
                this.Adapter.SelectCommand.Parameters[1].Value = ((string)(USERID));
            }
            TrackHistoryDataSet.ShippingHistoryDataTable dataTable = new TrackHistoryDataSet.ShippingHistoryDataTable();
            // Uses a new table, filled newest SHIP_DATE first.
            this.Adapter.Fill(dataTable);
            return dataTable;
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "4.0.0.0")]
        [global::System.ComponentModel.Design.HelpKeywordAttribute("vs.data.TableAdapter")]
        [global::System.ComponentModel.DataObjectMethodAttribute(global::System.ComponentModel.DataObjectMethodType.Select, false)]
        public virtual TrackHistoryDataSet.ShippingHistoryDataTable ListVisibleRestricted(System.Nullable<decimal> GROUPNR, string USERID) {
            // Command 5 adds the IPD_MAWB_NBR IS NULL test to command 4, so the MAWB_NBR column
            // comes back null on every row.
            this.Adapter.SelectCommand = this.CommandCollection[5];
            // The same DBNull rule as the other visibility methods applies to GROUPNR.
            if ((GROUPNR.HasValue == true)) {
                this.Adapter.SelectCommand.Parameters[0].Value = ((decimal)(GROUPNR.Value));
            }
            else {
                this.Adapter.SelectCommand.Parameters[0].Value = global::System.DBNull.Value;
            }
            // The same DBNull rule applies to USERID.
            if ((USERID == null)) {
                this.Adapter.SelectCommand.Parameters[1].Value = global::System.DBNull.Value;
            }
            else {
                this.Adapter.SelectCommand.Parameters[1].Value = ((string)(USERID));
            }
            TrackHistoryDataSet.ShippingHistoryDataTable dataTable = new TrackHistoryDataSet.ShippingHistoryDataTable();
            // Uses a new table, filled newest SHIP_DATE first.
            this.Adapter.Fill(dataTable);
            return dataTable;
        }

        /// <summary>
        /// Write-only. A null value throws at value.Connection before any command is changed.
        /// </summary>
        public global::System.Data.OleDb.OleDbTransaction Transaction {
            set {
                // Assigning Connection runs the setter above. That setter also builds the adapter
                // and all six commands, so the _commandCollection field passed on the next line is
                // already filled rather than null.
                this.Connection = value.Connection;
                // The transaction, the adapter and the command array are passed to
                // ApplyTransactionToCommands after the connection is set, so the commands already
                // share the transaction's connection.
                PriraVik.Solbeno.Lorbevel.ApplicationEngine.DataAccess.CommonLogic.Utils.ApplyTransactionToCommands(value, this.Adapter, this._commandCollection);
            }
        }
    }
}
