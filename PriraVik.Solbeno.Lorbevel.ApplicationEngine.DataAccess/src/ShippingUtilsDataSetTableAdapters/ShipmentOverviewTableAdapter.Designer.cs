namespace PriraVik.Solbeno.Lorbevel.ApplicationEngine.DataAccess.DataSets.ShippingUtilsDataSetTableAdapters {
    /// <summary>
    ///Represents the connection and commands used to retrieve and save data.
    ///</summary>
    [global::System.ComponentModel.DesignerCategoryAttribute("code")]
    [global::System.ComponentModel.ToolboxItem(true)]
    [global::System.ComponentModel.DataObjectAttribute(true)]
    [global::System.ComponentModel.DesignerAttribute("Microsoft.VSDesigner.DataSource.Design.TableAdapterDesigner, Microsoft.VSDesigner" +
        ", Version=10.0.0.0, Culture=neutral, PublicKeyToken=b03f5f7f11d50a3a")]
    [global::System.ComponentModel.Design.HelpKeywordAttribute("vs.data.TableAdapter")]
    public class ShipmentOverviewTableAdapter : global::System.ComponentModel.Component, PriraVik.Solbeno.Lorbevel.ApplicationEngine.DataAccess.Interface.IDataComponent {
        
        private global::System.Data.OleDb.OleDbDataAdapter _adapter;
        
        private global::System.Data.OleDb.OleDbConnection _connection;
        
        private global::System.Data.OleDb.OleDbCommand[] _commandCollection;

        private bool _clearBeforeFill;

        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "17.0.0.0")]
        public ShipmentOverviewTableAdapter() {
            this.ClearBeforeFill = true;
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "17.0.0.0")]
        private global::System.Data.OleDb.OleDbDataAdapter Adapter {
            get {
                if ((this._adapter == null)) {
                    this.InitAdapter();
                }
                return this._adapter;
            }
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "17.0.0.0")]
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
                        ((global::System.Data.OleDb.OleDbCommand)(this.CommandCollection[i])).Connection = value;
                    }
                }
            }
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "17.0.0.0")]
        protected global::System.Data.OleDb.OleDbCommand[] CommandCollection {
            get {
                if ((this._commandCollection == null)) {
                    this.InitCommandCollection();
                }
                return this._commandCollection;
            }
        }

        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "17.0.0.0")]
        public bool ClearBeforeFill {
            get {
                return this._clearBeforeFill;
            }
            set {
                this._clearBeforeFill = value;
            }
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "17.0.0.0")]
        private void InitAdapter() {
            this._adapter = new global::System.Data.OleDb.OleDbDataAdapter();
            global::System.Data.Common.DataTableMapping tableMapping = new global::System.Data.Common.DataTableMapping();
            tableMapping.SourceTable = "Table";
            tableMapping.DataSetTable = "ShipmentOverview";
            tableMapping.ColumnMappings.Add("SHIPMEN_ID", "SHIPMEN_ID");
            tableMapping.ColumnMappings.Add("MASTER_NBR", "MASTER_NBR");
            tableMapping.ColumnMappings.Add("SENDER_ID", "SENDER_ID");
            tableMapping.ColumnMappings.Add("SHIP_REF", "SHIP_REF");
            tableMapping.ColumnMappings.Add("SHIP_DATE", "SHIP_DATE");
            tableMapping.ColumnMappings.Add("REAL_SERV_ID", "REAL_SERV_ID");
            tableMapping.ColumnMappings.Add("HISTORY_FLAG", "HISTORY_FLAG");
            tableMapping.ColumnMappings.Add("IPD_MAWB_ID", "IPD_MAWB_ID");
            tableMapping.ColumnMappings.Add("IPD_MAWB_NBR", "IPD_MAWB_NBR");
            tableMapping.ColumnMappings.Add("ETD_STATUS", "ETD_STATUS");
            tableMapping.ColumnMappings.Add("ETD_SHIP_ERROR", "ETD_SHIP_ERROR");
            tableMapping.ColumnMappings.Add("ETDSTATUS", "ETDSTATUS");
            tableMapping.ColumnMappings.Add("CI_TYPE", "CI_TYPE");
            tableMapping.ColumnMappings.Add("PACKAGING", "PACKAGING");
            tableMapping.ColumnMappings.Add("RECIPIENT_ID", "RECIPIENT_ID");
            tableMapping.ColumnMappings.Add("SHIP_STAT", "SHIP_STAT");
            tableMapping.ColumnMappings.Add("IsUploaded", "IsUploaded");
            tableMapping.ColumnMappings.Add("ETD_FLAG", "ETD_FLAG");
            tableMapping.ColumnMappings.Add("TOT_PACKS", "TOT_PACKS");
            tableMapping.ColumnMappings.Add("INTNL_FLAG", "INTNL_FLAG");
            tableMapping.ColumnMappings.Add("COMP_NAME", "COMP_NAME");
            tableMapping.ColumnMappings.Add("CONT_NAME", "CONT_NAME");
            tableMapping.ColumnMappings.Add("CNTY_CODE", "CNTY_CODE");
            tableMapping.ColumnMappings.Add("SHIP_TYPE", "SHIP_TYPE");
            tableMapping.ColumnMappings.Add("IsReturn", "IsReturn");
            tableMapping.ColumnMappings.Add("DIA_FLAG", "DIA_FLAG");
            tableMapping.ColumnMappings.Add("COD_FLAG", "COD_FLAG");
            tableMapping.ColumnMappings.Add("IsExpressTag", "IsExpressTag");
            tableMapping.ColumnMappings.Add("IsEmailReturn", "IsEmailReturn");
            tableMapping.ColumnMappings.Add("StatusEx", "StatusEx");
            tableMapping.ColumnMappings.Add("CITY", "CITY");
            tableMapping.ColumnMappings.Add("SENDER_COMP_NAME", "SENDER_COMP_NAME");
            tableMapping.ColumnMappings.Add("SENDER_CNTY_CODE", "SENDER_CNTY_CODE");
            tableMapping.ColumnMappings.Add("RMA_NBR", "RMA_NBR");
            this._adapter.TableMappings.Add(tableMapping);
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "17.0.0.0")]
        private void InitConnection() {
            this._connection = new global::System.Data.OleDb.OleDbConnection();
            this._connection.ConnectionString = PriraVik.Solbeno.Lorbevel.ApplicationEngine.DataAccess.Properties.Settings.Default.ConnectionString;
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "17.0.0.0")]
        private void InitCommandCollection() {
            this._commandCollection = new global::System.Data.OleDb.OleDbCommand[20];

            // ListTemplate
            //
            this._commandCollection[0] = new global::System.Data.OleDb.OleDbCommand();
            this._commandCollection[0].Connection = this.Connection;
            this._commandCollection[0].CommandText = @"SELECT        AppEngineDB.DBA.SHIPMEN.SHIPMEN_ID, AppEngineDB.DBA.SHIPMEN.MASTER_NBR, AppEngineDB.DBA.SHIPMEN.REAL_SERV_ID, 
								 AppEngineDB.DBA.SHIPMEN.PACKAGING, AppEngineDB.DBA.SHIPMEN.SHIP_DATE, AppEngineDB.DBA.SHIPMEN.SHIP_STAT, 
								 CASE WHEN AppEngineDB.DBA.SHIPMEN.SHIP_STAT = 'C' THEN CONVERT(bit, 1) ELSE CONVERT(bit, 0) END AS IsUploaded, 
								 CASE WHEN AppEngineDB.DBA.SHIPMEN.CATEGORY = 2 OR
								 AppEngineDB.DBA.SHIPMEN.CATEGORY = 4 THEN CONVERT(bit, 1) ELSE CONVERT(bit, 0) END AS IsReturn, AppEngineDB.DBA.SHIPMEN.DIA_FLAG, 
								 AppEngineDB.DBA.SHIPMEN.COD_FLAG, AppEngineDB.DBA.SHIPMEN.SENDER_ID, AppEngineDB.DBA.SHIPMEN.RECIPIENT_ID, 
								 AppEngineDB.DBA.RECIP.COMP_NAME, AppEngineDB.DBA.RECIP.CONT_NAME, AppEngineDB.DBA.RECIP.CNTY_CODE, AppEngineDB.DBA.SHIPMEN.CI_TYPE, 
								 AppEngineDB.DBA.SHIPMEN.SHIP_REF, AppEngineDB.DBA.SHIPMEN.TOT_PACKS, AppEngineDB.DBA.SHIPMEN.HISTORY_FLAG, 
								 AppEngineDB.DBA.SHIPMEN.IPD_MAWB_ID, AppEngineDB.DBA.SHIPMEN.IPD_MAWB_NBR, AppEngineDB.DBA.SHIPMEN.ETD_STATUS, 
								 LTRIM(STR(AppEngineDB.DBA.SHIPMEN.ETD_STATUS)) AS ETDSTATUS, AppEngineDB.DBA.SHIPMEN.ETD_FLAG, AppEngineDB.DBA.SHIPMEN.ETD_SHIP_ERROR, 
								 AppEngineDB.DBA.SHIPMEN.INTNL_FLAG, '' AS SHIP_TYPE, '' AS StatusEx, CASE WHEN AppEngineDB.DBA.SHIPMEN.CATEGORY = 3 THEN CONVERT(bit, 1) 
								 ELSE CONVERT(bit, 0) END AS IsExpressTag, CASE WHEN AppEngineDB.DBA.SHIPMEN.CATEGORY = 4 THEN CONVERT(bit, 1) ELSE CONVERT(bit, 0) 
								 END AS IsEmailReturn, AppEngineDB.DBA.RECIP.CITY
FROM            { oj AppEngineDB.DBA.SHIPMEN LEFT OUTER JOIN
								 AppEngineDB.DBA.RECIP ON AppEngineDB.DBA.SHIPMEN.RECIPIENT_ID = AppEngineDB.DBA.RECIP.RECIPIENT_ID }";
            this._commandCollection[0].CommandType = global::System.Data.CommandType.Text;

            // CountByReturns
            //
            this._commandCollection[1] = new global::System.Data.OleDb.OleDbCommand();
            this._commandCollection[1].Connection = this.Connection;
            this._commandCollection[1].CommandText = @"SELECT        COUNT(*) AS RETURN_COUNT
FROM            AppEngineDB.DBA.SHIPMEN
WHERE        (SHIP_STAT <> 'PR') AND (CATEGORY IN (2, 3, 4))";
            this._commandCollection[1].CommandType = global::System.Data.CommandType.Text;
            
            //
            // Detail
            //
            this._commandCollection[2] = new global::System.Data.OleDb.OleDbCommand();
            this._commandCollection[2].Connection = this.Connection;
            this._commandCollection[2].CommandText = @"SELECT     DBA.SHIPMEN.SHIPMEN_ID, DBA.SHIPMEN.MASTER_NBR, DBA.SHIPMEN.REAL_SERV_ID, DBA.SHIPMEN.PACKAGING, DBA.SHIPMEN.SHIP_DATE, DBA.SHIPMEN.SHIP_STAT,
							CASE WHEN DBA.SHIPMEN.SHIP_STAT = 'C' THEN convert(bit,1)  ELSE convert(bit,0) END AS IsUploaded,
							CASE WHEN DBA.SHIPMEN.CATEGORY = 2 or DBA.SHIPMEN.CATEGORY = 4 THEN convert(bit,1)  ELSE convert(bit,0)  END AS IsReturn,DIA_FLAG,COD_FLAG,
							DBA.SHIPMEN.SENDER_ID,DBA.SHIPMEN.RECIPIENT_ID,DBA.RECIP.COMP_NAME, DBA.RECIP.CONT_NAME,DBA.RECIP.CNTY_CODE,
							DBA.SHIPMEN.CI_TYPE, DBA.SHIPMEN.SHIP_REF, DBA.SHIPMEN.TOT_PACKS,  
							DBA.SHIPMEN.HISTORY_FLAG, DBA.SHIPMEN.IPD_MAWB_ID,DBA.SHIPMEN.IPD_MAWB_NBR,
						DBA.SHIPMEN.ETD_STATUS, LTRIM(STR(DBA.SHIPMEN.ETD_STATUS)) AS ETDSTATUS, DBA.SHIPMEN.ETD_FLAG,DBA.SHIPMEN.ETD_SHIP_ERROR,DBA.SHIPMEN.INTNL_FLAG,
'' as  SHIP_TYPE, CASE WHEN DBA.SHIPMEN.CATEGORY = 3 THEN convert(bit,1)  ELSE convert(bit,0)  END AS IsExpressTag,CASE WHEN DBA.SHIPMEN.CATEGORY = 4 THEN convert(bit,1)  ELSE convert(bit,0)  END AS IsEmailReturn
FROM         { oj DBA.SHIPMEN LEFT OUTER JOIN
							DBA.RECIP ON DBA.SHIPMEN.RECIPIENT_ID = DBA.RECIP.RECIPIENT_ID }
WHERE (DBA.SHIPMEN.SHIPMEN_ID = ?) 

UNION
SELECT     DBA.IPDMASTER.MAWB_ID, DBA.IPDMASTER.MAWB_NBR, DBA.IPDMASTER.REAL_SERV_ID, DBA.IPDMASTER.PACKAGING, DBA.IPDMASTER.SHIP_DATE,DBA.IPDMASTER.SHIP_STAT,
							CASE WHEN DBA.IPDMASTER.SHIP_STAT = 'C' THEN convert(bit,1)  ELSE convert(bit,0)  END,
						 convert(bit,0),convert(bit,0),convert(bit,0),
							DBA.IPDMASTER.SENDER_ID, DBA.IPDMASTER.IOR_ID,DBA.IPDRECIP.COMP_NAME, DBA.IPDRECIP.CONT_NAME,DBA.IPDRECIP.CNTY_CODE,
					CASE WHEN DBA.IPDMASTER.CCI_FLAG = 1 then 'PriraVik CI' else 'NONE DOC' end, 
					DBA.IPDMASTER.SHIP_REF,DBA.IPDMASTER.TOT_PACKS,
							DBA.IPDMASTER.HISTORY_FLAG,DBA.IPDMASTER.MAWB_ID, DBA.IPDMASTER.MAWB_NBR,
							-99, '-99' ,convert(bit,0)  ,'',convert(bit,1)  as INTNL_FLAG,'', convert(bit,0) ,convert(bit,0)             

FROM         { oj DBA.IPDMASTER LEFT OUTER JOIN
							DBA.IPDRECIP ON DBA.IPDMASTER.IOR_ID = DBA.IPDRECIP.RECIPIENT_ID }
WHERE      ( DBA.IPDMASTER.MAWB_ID = ?)";
            this._commandCollection[2].CommandType = global::System.Data.CommandType.Text;
            this._commandCollection[2].Parameters.Add(new global::System.Data.OleDb.OleDbParameter("IdIp", global::System.Data.OleDb.OleDbType.Guid, 16, global::System.Data.ParameterDirection.Input, 0, 0, "SHIPMEN_ID", global::System.Data.DataRowVersion.Current, false, null));
            this._commandCollection[2].Parameters.Add(new global::System.Data.OleDb.OleDbParameter("IdIpd", global::System.Data.OleDb.OleDbType.Guid, 16, global::System.Data.ParameterDirection.Input, 0, 0, "MAWB_ID", global::System.Data.DataRowVersion.Current, false, null));
            
            //
            // DetailByTrackingNumber
            //
            this._commandCollection[3] = new global::System.Data.OleDb.OleDbCommand();
            this._commandCollection[3].Connection = this.Connection;
            this._commandCollection[3].CommandText = "SELECT     DBA.SHIPMEN.SHIPMEN_ID, DBA.SHIPMEN.MASTER_NBR, DBA.SHIPMEN.REAL_SERV_ID, D" +
                "BA.SHIPMEN.PACKAGING, DBA.SHIPMEN.SHIP_DATE, DBA.SHIPMEN.SHIP_STAT,\r\n\t\t\t\t\t\t\t\t\t\t\tCAS" +
                "E WHEN DBA.SHIPMEN.SHIP_STAT = \'C\' THEN convert(bit,1)  ELSE convert(bit,0) END AS " +
                "IsUploaded,\r\n\t\t\t\t\t\t\t\t\t\t\tCASE WHEN DBA.SHIPMEN.CATEGORY = 2 or DBA.SHIPMEN" +
                ".CATEGORY = 4 THEN convert(bit,1)  ELSE convert(bit,0)  END AS IsReturn,DIA_FLAG,CO" +
                "D_FLAG,\r\n\t\t\t\t\t\t\t\t\t\t\tDBA.SHIPMEN.SENDER_ID,DBA.SHIPMEN.RECIPIENT_ID,DBA.RECIP.C" +
                "OMP_NAME, DBA.RECIP.CONT_NAME,DBA.RECIP.CNTY_CODE,\r\n\t\t\t\t\t\t\t\t\t\t\tDBA.SHIPMEN.CI_TY" +
                "PE, DBA.SHIPMEN.SHIP_REF, DBA.SHIPMEN.TOT_PACKS,  \r\n\t\t\t\t\t\t\t\t\t\t\tDBA.SHIPMEN.HISTORY_" +
                "FLAG, DBA.SHIPMEN.IPD_MAWB_ID,DBA.SHIPMEN.IPD_MAWB_NBR,\r\n\t\t\t\t\tDBA.SHIPMEN.ETD_STATUS," +
                " LTRIM(STR(DBA.SHIPMEN.ETD_STATUS)) AS ETDSTATUS, DBA.SHIPMEN.ETD_FLAG,DBA.SHIPMEN.ETD_S" +
                "HIP_ERROR,DBA.SHIPMEN.INTNL_FLAG,\r\n\'\' as  SHIP_TYPE,CASE WHEN DBA.SHIPMEN.CATEGORY = 4" +
                " THEN convert(bit,1)  ELSE convert(bit,0)  END AS IsEmailReturn\r\n\r\nFROM         { oj DBA.S" +
                "HIPMEN LEFT OUTER JOIN\r\n\t\t\t\t\t\t\t\t\t\t\tDBA.RECIP ON DBA.SHIPMEN.RECIPIENT_ID = DBA.RECIP.R" +
                "ECIPIENT_ID }\r\nWHERE (DBA.SHIPMEN.MASTER_NBR = ?) \r\n\r\nUNION\r\nSELECT     DBA.IPDMAST" +
                "ER.MAWB_ID, DBA.IPDMASTER.MAWB_NBR, DBA.IPDMASTER.REAL_SERV_ID, DBA.IPDMASTER.PACKAGIN" +
                "G, DBA.IPDMASTER.SHIP_DATE,DBA.IPDMASTER.SHIP_STAT,\r\n\t\t\t\t\t\t\t\t\t\t\tCASE WHEN DBA.IPDMAS" +
                "TER.SHIP_STAT = \'C\' THEN convert(bit,1)  ELSE convert(bit,0)  END,\r\n\t\t\t\t\t\t\t\t\t\t " +
                "convert(bit,0),convert(bit,0),convert(bit,0),\r\n\t\t\t\t\t\t\t\t\t\t\tDBA.IPDMASTER.SENDER" +
                "_ID, DBA.IPDMASTER.IOR_ID,DBA.IPDRECIP.COMP_NAME, DBA.IPDRECIP.CONT_NAME,DBA.IPDRECIP" +
                ".CNTY_CODE,\r\n\t\t\t\t\tCASE WHEN DBA.IPDMASTER.CCI_FLAG = 1 then \'PriraVik CI\' else \'NONE " +
                "DOC\' end, \r\n\t\t\t\t\tDBA.IPDMASTER.SHIP_REF,DBA.IPDMASTER.TOT_PACKS,\r\n\t\t\t\t\t\t\t\t\t\t\t" +
                "DBA.IPDMASTER.HISTORY_FLAG,DBA.IPDMASTER.MAWB_ID, DBA.IPDMASTER.MAWB_NBR,\r\n\t\t\t\t\t\t\t\t\t\t" +
                "\t-99, \'-99\' ,convert(bit,0)  ,\'\',convert(bit,1)  as INTNL_FLAG,\'\' ,convert(bit,0)" +
                "\r\n";
            this._commandCollection[3].CommandText += "\r\nFROM         { oj DBA.IPDMASTER LEFT OUTER JOIN\r\n\t\t\t\t\t\t\t\t\t\t\tDBA." +
                "IPDRECIP ON DBA.IPDMASTER.IOR_ID = DBA.IPDRECIP.RECIPIENT_ID }\r\nWHERE      ( DBA.IPD" +
                "MASTER.MAWB_NBR = ?)";
            this._commandCollection[3].CommandType = global::System.Data.CommandType.Text;
            this._commandCollection[3].Parameters.Add(new global::System.Data.OleDb.OleDbParameter("MASTER_NBR", global::System.Data.OleDb.OleDbType.Char, 15, global::System.Data.ParameterDirection.Input, 0, 0, "MASTER_NBR", global::System.Data.DataRowVersion.Current, false, null));
            this._commandCollection[3].Parameters.Add(new global::System.Data.OleDb.OleDbParameter("MAWB_NBR", global::System.Data.OleDb.OleDbType.Char, 15, global::System.Data.ParameterDirection.Input, 0, 0, "MASTER_NBR", global::System.Data.DataRowVersion.Current, false, null));
            
            //
            // DetailForOutbound
            //
            this._commandCollection[4] = new global::System.Data.OleDb.OleDbCommand();
            this._commandCollection[4].Connection = this.Connection;
            this._commandCollection[4].CommandText = @"SELECT     DBA.SHIPMEN.SHIPMEN_ID, DBA.SHIPMEN.MASTER_NBR, DBA.SHIPMEN.SHIP_DATE, DBA.SHIPMEN.RECIPIENT_ID, DBA.RECIP.COMP_NAME, 
							DBA.RECIP.CNTY_CODE, DBA.SHIPMEN.SHIP_REF, DBA.SHIPMEN.TOT_PACKS, DBA.SHIPMEN.HISTORY_FLAG, 
							LTRIM(STR(DBA.SHIPMEN.ETD_STATUS)) AS ETDSTATUS, DBA.SHIPMEN.INTNL_FLAG, DBA.SHIPMEN.IPD_MAWB_ID, 
							DBA.SHIPMEN.CATEGORY, DBA.SHIPMEN.DIA_FLAG, DBA.SHIPMEN.COD_FLAG, DBA.SHIPMEN.ETD_FLAG, DBA.SHIPMEN.CI_TYPE, DBA.SHIPMEN.RMA_NBR,  DBA.SHIPMEN.SHIP_STAT, '' AS SHIP_TYPE,
CASE WHEN DBA.SHIPMEN.SHIP_STAT = 'C' THEN convert(bit,1)  ELSE convert(bit,0) END AS IsUploaded,
CASE WHEN DBA.SHIPMEN.CATEGORY = 2 or DBA.SHIPMEN.CATEGORY = 4 THEN convert(bit,1)  ELSE convert(bit,0)  END AS IsReturn,
CASE WHEN DBA.SHIPMEN.CATEGORY = 3 THEN convert(bit,1)  ELSE convert(bit,0)  END AS IsExpressTag,
CASE WHEN DBA.SHIPMEN.CATEGORY = 4 THEN convert(bit,1)  ELSE convert(bit,0)  END AS IsEmailReturn,
DBA.SHIPMEN.ETD_STATUS
FROM         { oj DBA.SHIPMEN LEFT OUTER JOIN
							DBA.RECIP ON DBA.SHIPMEN.RECIPIENT_ID = DBA.RECIP.RECIPIENT_ID }
WHERE (DBA.SHIPMEN.IPD_MAWB_ID IS NULL)
AND    (DBA.SHIPMEN.SHIPMEN_ID = ?) ";
            this._commandCollection[4].CommandType = global::System.Data.CommandType.Text;
            this._commandCollection[4].Parameters.Add(new global::System.Data.OleDb.OleDbParameter("SHIPMEN_ID", global::System.Data.OleDb.OleDbType.Guid, 16, global::System.Data.ParameterDirection.Input, 0, 0, "SHIPMEN_ID", global::System.Data.DataRowVersion.Current, false, null));
            
            //
            // IPDomOnlyCountByStatus
            //
            this._commandCollection[5] = new global::System.Data.OleDb.OleDbCommand();
            this._commandCollection[5].Connection = this.Connection;
            this._commandCollection[5].CommandText = @"select count(shipmen_id) from shipmen ship,sender s,recip r where ship.sender_id=s.sender_id and ship.recipient_id=r.recipient_id and s.cnty_code=r.cnty_code and ship.ship_stat=? and ship.history_flag=0 and ship.ipd_mawb_id is null and ship.category<>3";
            this._commandCollection[5].CommandType = global::System.Data.CommandType.Text;
            this._commandCollection[5].Parameters.Add(new global::System.Data.OleDb.OleDbParameter("SHIP_STAT", global::System.Data.OleDb.OleDbType.Char, 2, global::System.Data.ParameterDirection.Input, 0, 0, "SHIP_STAT", global::System.Data.DataRowVersion.Current, false, null));
            
            //
            // IPDomOnlyCountByStatusSameDay
            //
            this._commandCollection[6] = new global::System.Data.OleDb.OleDbCommand();
            this._commandCollection[6].Connection = this.Connection;
            this._commandCollection[6].CommandText = @"SELECT        COUNT(ship.SHIPMEN_ID) AS Expr1
FROM            AppEngineDB.DBA.SHIPMEN ship, AppEngineDB.DBA.SENDER s, AppEngineDB.DBA.RECIP r
WHERE        ship.SENDER_ID = s.SENDER_ID AND ship.RECIPIENT_ID = r.RECIPIENT_ID AND s.CNTY_CODE = r.CNTY_CODE AND (ship.SHIP_STAT = ?) AND 
								 (ship.HISTORY_FLAG = 0) AND (ship.IPD_MAWB_ID IS NULL) AND (ship.CATEGORY <> 3) 
AND (CONVERT(CHAR(8), ship.SHIP_DATE, 112) <= CONVERT(CHAR(8),  today(), 112))";
            this._commandCollection[6].CommandType = global::System.Data.CommandType.Text;
            this._commandCollection[6].Parameters.Add(new global::System.Data.OleDb.OleDbParameter("SHIP_STAT", global::System.Data.OleDb.OleDbType.Char, 2, global::System.Data.ParameterDirection.Input, 0, 0, "SHIP_STAT", global::System.Data.DataRowVersion.Current, false, null));
            
            //
            // IPIntlOnlyCountByStatus
            //
            this._commandCollection[7] = new global::System.Data.OleDb.OleDbCommand();
            this._commandCollection[7].Connection = this.Connection;
            this._commandCollection[7].CommandText = @"select count( distinct SHIPMEN_ID) from SHIPMEN ship,SENDER s,RECIP r 
where

ship.SHIP_STAT= ? and ship.HISTORY_FLAG=0 and ship.IPD_MAWB_ID is null and ship.CATEGORY <> 3

and
(
			 (ship.SENDER_ID is null or ship.RECIPIENT_ID is null) 
			 or
			 (ship.sender_id=s.sender_id and ship.RECIPIENT_ID=r.RECIPIENT_ID
																				and s.CNTY_CODE<>r.CNTY_CODE)
)";
            this._commandCollection[7].CommandType = global::System.Data.CommandType.Text;
            this._commandCollection[7].Parameters.Add(new global::System.Data.OleDb.OleDbParameter("SHIP_STAT", global::System.Data.OleDb.OleDbType.Char, 2, global::System.Data.ParameterDirection.Input, 0, 0, "SHIP_STAT", global::System.Data.DataRowVersion.Current, false, null));
            
            //
            // IPIntlOnlyCountByStatusSameDay
            //
            this._commandCollection[8] = new global::System.Data.OleDb.OleDbCommand();
            this._commandCollection[8].Connection = this.Connection;
            this._commandCollection[8].CommandText = @"select count( distinct SHIPMEN_ID) from SHIPMEN ship,SENDER s,RECIP r 
where

ship.SHIP_STAT= ? and ship.HISTORY_FLAG=0 and ship.IPD_MAWB_ID is null and ship.CATEGORY <> 3

and
(
			 (ship.SENDER_ID is null or ship.RECIPIENT_ID is null) 
			 or
			 (ship.sender_id=s.sender_id and ship.RECIPIENT_ID=r.RECIPIENT_ID
																				and s.CNTY_CODE<>r.CNTY_CODE)
)
AND (CONVERT(CHAR(8), ship.SHIP_DATE, 112) <= CONVERT(CHAR(8),  today(), 112))";
            this._commandCollection[8].CommandType = global::System.Data.CommandType.Text;
            this._commandCollection[8].Parameters.Add(new global::System.Data.OleDb.OleDbParameter("SHIP_STAT", global::System.Data.OleDb.OleDbType.Char, 2, global::System.Data.ParameterDirection.Input, 0, 0, "SHIP_STAT", global::System.Data.DataRowVersion.Current, false, null));
            
            //
            // List
            //
            this._commandCollection[9] = new global::System.Data.OleDb.OleDbCommand();
            this._commandCollection[9].Connection = this.Connection;
            this._commandCollection[9].CommandText = @"
							SELECT     DBA.SHIPMEN.SHIPMEN_ID, DBA.SHIPMEN.MASTER_NBR, DBA.SHIPMEN.REAL_SERV_ID, DBA.SHIPMEN.PACKAGING, DBA.SHIPMEN.SHIP_DATE, DBA.SHIPMEN.SHIP_STAT,
							CASE WHEN DBA.SHIPMEN.SHIP_STAT = 'C' THEN convert(bit,1)  ELSE convert(bit,0)  END AS IsUploaded,
							CASE WHEN DBA.SHIPMEN.CATEGORY = 2 or DBA.SHIPMEN.CATEGORY = 4 THEN convert(bit,1)  ELSE convert(bit,0)  END AS IsReturn,DIA_FLAG,COD_FLAG,
							DBA.SHIPMEN.SENDER_ID,DBA.SHIPMEN.RECIPIENT_ID,DBA.RECIP.COMP_NAME, DBA.RECIP.CONT_NAME,DBA.RECIP.CNTY_CODE,
							DBA.SHIPMEN.CI_TYPE, DBA.SHIPMEN.SHIP_REF, DBA.SHIPMEN.TOT_PACKS,
							DBA.SHIPMEN.HISTORY_FLAG, DBA.SHIPMEN.IPD_MAWB_ID,DBA.SHIPMEN.IPD_MAWB_NBR,
							DBA.SHIPMEN.ETD_STATUS, LTRIM(STR(DBA.SHIPMEN.ETD_STATUS)) AS ETDSTATUS, DBA.SHIPMEN.ETD_FLAG,DBA.SHIPMEN.ETD_SHIP_ERROR,DBA.SHIPMEN.INTNL_FLAG,
CASE WHEN DBA.SHIPMEN.CATEGORY = 4 THEN convert(bit,1)  ELSE convert(bit,0)  END AS IsEmailReturn
							FROM         DBA.SHIPMEN LEFT OUTER JOIN
							DBA.RECIP ON DBA.SHIPMEN.RECIPIENT_ID = DBA.RECIP.RECIPIENT_ID
							WHERE  (DBA.SHIPMEN.HISTORY_FLAG = ?) AND (DBA.SHIPMEN.IPD_MAWB_ID IS NULL) AND (SHIPMEN.CATEGORY != 3) AND NOT(SHIPMEN.CATEGORY = 2 and (SHIPMEN.DIA_FLAG = 1 OR SHIPMEN.COD_FLAG = 1))
							and (DBA.SHIPMEN.SHIP_STAT in ('T','O','P','C')) 
							UNION
							SELECT     DBA.IPDMASTER.MAWB_ID, DBA.IPDMASTER.MAWB_NBR, DBA.IPDMASTER.REAL_SERV_ID, DBA.IPDMASTER.PACKAGING, DBA.IPDMASTER.SHIP_DATE,DBA.IPDMASTER.SHIP_STAT,
							CASE WHEN DBA.IPDMASTER.SHIP_STAT = 'C' THEN convert(bit,1)  ELSE convert(bit,0)  END,
							convert(bit,0),convert(bit,0),convert(bit,0),
							DBA.IPDMASTER.SENDER_ID, DBA.IPDMASTER.IOR_ID,DBA.IPDRECIP.COMP_NAME, DBA.IPDRECIP.CONT_NAME,DBA.IPDRECIP.CNTY_CODE,
							CASE WHEN DBA.IPDMASTER.CCI_FLAG = 1 then 'PriraVik CI' else 'NONE DOC' end,
							DBA.IPDMASTER.SHIP_REF,DBA.IPDMASTER.TOT_PACKS,
							DBA.IPDMASTER.HISTORY_FLAG,DBA.IPDMASTER.MAWB_ID, DBA.IPDMASTER.MAWB_NBR,
							-99, '-99' ,convert(bit,0)  ,'',convert(bit,1)  as INTNL_FLAG,convert(bit,0)

							FROM         DBA.IPDMASTER LEFT OUTER JOIN
							DBA.IPDRECIP ON DBA.IPDMASTER.IOR_ID = DBA.IPDRECIP.RECIPIENT_ID
							WHERE     (DBA.IPDMASTER.HISTORY_FLAG = ?)";
            this._commandCollection[9].CommandType = global::System.Data.CommandType.Text;
            this._commandCollection[9].Parameters.Add(new global::System.Data.OleDb.OleDbParameter("HISTORY_FLAG", global::System.Data.OleDb.OleDbType.Boolean, 1, global::System.Data.ParameterDirection.Input, 0, 0, "HISTORY_FLAG", global::System.Data.DataRowVersion.Current, false, null));
            this._commandCollection[9].Parameters.Add(new global::System.Data.OleDb.OleDbParameter("HISTORY_FLAG1", global::System.Data.OleDb.OleDbType.Boolean, 1, global::System.Data.ParameterDirection.Input, 0, 0, "HISTORY_FLAG", global::System.Data.DataRowVersion.Current, false, null));
            
            //
            // ListByVisibility
            //
            this._commandCollection[10] = new global::System.Data.OleDb.OleDbCommand();
            this._commandCollection[10].Connection = this.Connection;
            this._commandCollection[10].CommandText = @"
							SELECT     DBA.SHIPMEN.SHIPMEN_ID, DBA.SHIPMEN.MASTER_NBR, DBA.SHIPMEN.REAL_SERV_ID, DBA.SHIPMEN.PACKAGING, DBA.SHIPMEN.SHIP_DATE, DBA.SHIPMEN.SHIP_STAT,
							CASE WHEN DBA.SHIPMEN.SHIP_STAT = 'C' THEN convert(bit,1)  ELSE convert(bit,0) END AS IsUploaded,
							CASE WHEN DBA.SHIPMEN.CATEGORY = 2 or DBA.SHIPMEN.CATEGORY = 4 THEN convert(bit,1)  ELSE convert(bit,0)  END AS IsReturn,DIA_FLAG,COD_FLAG,
							DBA.SHIPMEN.SENDER_ID,DBA.SHIPMEN.RECIPIENT_ID,DBA.RECIP.COMP_NAME, DBA.RECIP.CONT_NAME,DBA.RECIP.CNTY_CODE,
							DBA.SHIPMEN.CI_TYPE, DBA.SHIPMEN.SHIP_REF, DBA.SHIPMEN.TOT_PACKS,
							DBA.SHIPMEN.HISTORY_FLAG, DBA.SHIPMEN.IPD_MAWB_ID,DBA.SHIPMEN.IPD_MAWB_NBR,
							DBA.SHIPMEN.ETD_STATUS, LTRIM(STR(DBA.SHIPMEN.ETD_STATUS)) AS ETDSTATUS, DBA.SHIPMEN.ETD_FLAG,DBA.SHIPMEN.ETD_SHIP_ERROR,DBA.SHIPMEN.INTNL_FLAG,
CASE WHEN DBA.SHIPMEN.CATEGORY = 4 THEN convert(bit,1)  ELSE convert(bit,0)  END AS IsEmailReturn
							FROM         { oj DBA.SHIPMEN LEFT OUTER JOIN
							DBA.RECIP ON DBA.SHIPMEN.RECIPIENT_ID = DBA.RECIP.RECIPIENT_ID }
							WHERE
HISTORY_FLAG = ? 
AND (DBA.SHIPMEN.IPD_MAWB_ID IS NULL) 
AND (SHIPMEN.CATEGORY <> 3)
AND NOT(SHIPMEN.CATEGORY = 2 and (SHIPMEN.DIA_FLAG = 1 OR SHIPMEN.COD_FLAG = 1))
and (DBA.SHIPMEN.SHIP_STAT in ('T','O','P','C')) 
							AND
							(
							(DBA.SHIPMEN.VISIBILITY = 'A')
							OR( (DBA.SHIPMEN.VISIBILITY = 'G')  AND (DBA.SHIPMEN.GROUPNR = ?) )
							OR( (DBA.SHIPMEN.VISIBILITY = 'U')  AND (DBA.SHIPMEN.USERID = ?))
							)
							UNION
							SELECT     DBA.IPDMASTER.MAWB_ID, DBA.IPDMASTER.MAWB_NBR, DBA.IPDMASTER.REAL_SERV_ID, DBA.IPDMASTER.PACKAGING, DBA.IPDMASTER.SHIP_DATE,DBA.IPDMASTER.SHIP_STAT,
							CASE WHEN DBA.IPDMASTER.SHIP_STAT = 'C' THEN convert(bit,1)  ELSE convert(bit,0)  END AS IsUploaded,
							convert(bit,0),convert(bit,0),convert(bit,0),
							DBA.IPDMASTER.SENDER_ID, DBA.IPDMASTER.IOR_ID,DBA.IPDRECIP.COMP_NAME, DBA.IPDRECIP.CONT_NAME,DBA.IPDRECIP.CNTY_CODE,
							CASE WHEN DBA.IPDMASTER.CCI_FLAG = 1 then 'PriraVik CI' else 'NONE DOC' end as CI_TYPE,
							DBA.IPDMASTER.SHIP_REF,DBA.IPDMASTER.TOT_PACKS,
							DBA.IPDMASTER.HISTORY_FLAG,DBA.IPDMASTER.MAWB_ID as SHIPMEN_ID , DBA.IPDMASTER.MAWB_NBR as MASTER_NBR,
							-99 as ETD_STATUS, '-99' as ETDSTATUS,convert(bit,0) as ETD_FLAG,'' as  ETD_SHIP_ERROR,convert(bit,1) as INTNL_FLAG,convert(bit,0)

							FROM         { oj DBA.IPDMASTER LEFT OUTER JOIN
							DBA.IPDRECIP ON DBA.IPDMASTER.IOR_ID = DBA.IPDRECIP.RECIPIENT_ID }
							WHERE     (DBA.IPDMASTER.HISTORY_FLAG = ?)
							AND
							(
							(DBA.IPDMASTER.VISIBILITY = 'A')
							OR( (DBA.IPDMASTER.VISIBILITY = 'G')  AND (DBA.IPDMASTER.GROUPNR = ?) )
							OR( (DBA.IPDMASTER.VISIBILITY = 'U')  AND (DBA.IPDMASTER.USERID = ?))
							)
							";
            this._commandCollection[10].CommandType = global::System.Data.CommandType.Text;
            this._commandCollection[10].Parameters.Add(new global::System.Data.OleDb.OleDbParameter("HISTORY_FLAG", global::System.Data.OleDb.OleDbType.Boolean, 1, global::System.Data.ParameterDirection.Input, 0, 0, "HISTORY_FLAG", global::System.Data.DataRowVersion.Current, false, null));
            this._commandCollection[10].Parameters.Add(new global::System.Data.OleDb.OleDbParameter("GroupNr", global::System.Data.OleDb.OleDbType.Decimal, 16, global::System.Data.ParameterDirection.Input, 0, 0, "", global::System.Data.DataRowVersion.Current, false, null));
            this._commandCollection[10].Parameters.Add(new global::System.Data.OleDb.OleDbParameter("UserId", global::System.Data.OleDb.OleDbType.VarChar, 10, global::System.Data.ParameterDirection.Input, 0, 0, "", global::System.Data.DataRowVersion.Current, false, null));
            this._commandCollection[10].Parameters.Add(new global::System.Data.OleDb.OleDbParameter("HISTORY_FLAG1", global::System.Data.OleDb.OleDbType.Boolean, 1, global::System.Data.ParameterDirection.Input, 0, 0, "HISTORY_FLAG", global::System.Data.DataRowVersion.Current, false, null));
            this._commandCollection[10].Parameters.Add(new global::System.Data.OleDb.OleDbParameter("GroupNr1", global::System.Data.OleDb.OleDbType.Decimal, 16, global::System.Data.ParameterDirection.Input, 0, 0, "", global::System.Data.DataRowVersion.Current, false, null));
            this._commandCollection[10].Parameters.Add(new global::System.Data.OleDb.OleDbParameter("UserId1", global::System.Data.OleDb.OleDbType.VarChar, 10, global::System.Data.ParameterDirection.Input, 0, 0, "", global::System.Data.DataRowVersion.Current, false, null));
            
            //
            // ListByVisibilityExIPD
            //
            this._commandCollection[11] = new global::System.Data.OleDb.OleDbCommand();
            this._commandCollection[11].Connection = this.Connection;
            this._commandCollection[11].CommandText = @"
							SELECT     DBA.SHIPMEN.SHIPMEN_ID, DBA.SHIPMEN.MASTER_NBR, DBA.SHIPMEN.REAL_SERV_ID, DBA.SHIPMEN.PACKAGING, DBA.SHIPMEN.SENDER_ID,
							DBA.SHIPMEN.SHIP_REF, DBA.SHIPMEN.TOT_PACKS,DBA.SHIPMEN.SHIP_DATE, CASE WHEN DBA.SHIPMEN.SHIP_STAT = 'C' THEN 1 ELSE 0 END AS IsUploaded,
							CASE WHEN DBA.SHIPMEN.CATEGORY = 2 or DBA.SHIPMEN.CATEGORY = 4 THEN convert(bit,1)  ELSE convert(bit,0)  END AS IsReturn,
CASE WHEN DBA.SHIPMEN.CATEGORY = 4 THEN convert(bit,1)  ELSE convert(bit,0)  END AS IsEmailReturn,
DIA_FLAG,COD_FLAG,
							DBA.SHIPMEN.HISTORY_FLAG, DBA.RECIP.COMP_NAME, DBA.RECIP.CONT_NAME, DBA.RECIP.CNTY_CODE, DBA.SHIPMEN.IPD_MAWB_NBR,
							DBA.SHIPMEN.ETD_STATUS, LTRIM(STR(DBA.SHIPMEN.ETD_STATUS)) AS ETDSTATUS, DBA.SHIPMEN.ETD_FLAG, DBA.SHIPMEN.CI_TYPE,
							DBA.SHIPMEN.RECIPIENT_ID, DBA.SHIPMEN.IPD_MAWB_ID, DBA.SHIPMEN.ETD_SHIP_ERROR, DBA.SHIPMEN.SHIP_STAT,DBA.SHIPMEN.INTNL_FLAG
							FROM         DBA.SHIPMEN LEFT OUTER JOIN
							DBA.RECIP ON DBA.SHIPMEN.RECIPIENT_ID = DBA.RECIP.RECIPIENT_ID
							WHERE (DBA.SHIPMEN.HISTORY_FLAG = ?)
						 AND DBA.SHIPMEN.IPD_MAWB_NBR is NULL
						 AND (SHIPMEN.CATEGORY <> 3)
						 AND
							(
							(DBA.SHIPMEN.VISIBILITY = 'A')
							OR( (DBA.SHIPMEN.VISIBILITY = 'G')  AND (DBA.SHIPMEN.GROUPNR = ?) )
							OR( (DBA.SHIPMEN.VISIBILITY = 'U')  AND (DBA.SHIPMEN.USERID = ?))
							)
							 AND NOT(SHIPMEN.CATEGORY = 2 and (SHIPMEN.DIA_FLAG = 1 OR SHIPMEN.COD_FLAG = 1))
							AND (DBA.SHIPMEN.SHIP_STAT in ('T','O','P','C'))";
            this._commandCollection[11].CommandType = global::System.Data.CommandType.Text;
            this._commandCollection[11].Parameters.Add(new global::System.Data.OleDb.OleDbParameter("HISTORY_FLAG", global::System.Data.OleDb.OleDbType.Boolean, 1, global::System.Data.ParameterDirection.Input, 0, 0, "HISTORY_FLAG", global::System.Data.DataRowVersion.Current, false, null));
            this._commandCollection[11].Parameters.Add(new global::System.Data.OleDb.OleDbParameter("GROUPNR", global::System.Data.OleDb.OleDbType.Numeric, 16, global::System.Data.ParameterDirection.Input, 0, 0, "GROUPNR", global::System.Data.DataRowVersion.Current, false, null));
            this._commandCollection[11].Parameters.Add(new global::System.Data.OleDb.OleDbParameter("USERID", global::System.Data.OleDb.OleDbType.Char, 10, global::System.Data.ParameterDirection.Input, 0, 0, "USERID", global::System.Data.DataRowVersion.Current, false, null));
            
            //
            // ListForMailroom
            //
            this._commandCollection[12] = new global::System.Data.OleDb.OleDbCommand();
            this._commandCollection[12].Connection = this.Connection;
            this._commandCollection[12].CommandText = @"SELECT     AppEngineDB.DBA.SHIPMEN.SHIPMEN_ID, AppEngineDB.DBA.SHIPMEN.MASTER_NBR, AppEngineDB.DBA.SHIPMEN.REAL_SERV_ID, AppEngineDB.DBA.SHIPMEN.PACKAGING, AppEngineDB.DBA.SHIPMEN.SENDER_ID, 
							AppEngineDB.DBA.SHIPMEN.SHIP_REF, AppEngineDB.DBA.SHIPMEN.RECIPIENT_ID, AppEngineDB.DBA.SHIPMEN.SHIP_DATE, AppEngineDB.DBA.SHIPMEN.SHIP_STAT, AppEngineDB.DBA.SHIPMEN.TOT_PACKS, 
							AppEngineDB.DBA.SHIPMEN.HISTORY_FLAG, AppEngineDB.DBA.RECIP.COMP_NAME, AppEngineDB.DBA.RECIP.CONT_NAME, AppEngineDB.DBA.RECIP.CNTY_CODE, AppEngineDB.DBA.SHIPMEN.IPD_MAWB_ID, 
							AppEngineDB.DBA.SHIPMEN.IPD_MAWB_NBR, AppEngineDB.DBA.SHIPMEN.CI_TYPE, AppEngineDB.DBA.SHIPMEN.ETD_FLAG, AppEngineDB.DBA.SHIPMEN.ETD_STATUS, AppEngineDB.DBA.SHIPMEN.ETD_SHIP_ERROR,
							 AppEngineDB.DBA.SHIPMEN.INTNL_FLAG, AppEngineDB.DBA.SENDER.COMP_NAME AS SENDER_COMP_NAME, AppEngineDB.DBA.SENDER.CNTY_CODE AS SENDER_CNTY_CODE, 
							CASE WHEN AppEngineDB.DBA.SHIPMEN.CATEGORY = 2 or AppEngineDB.DBA.SHIPMEN.CATEGORY = 4 THEN CONVERT(bit, 1) ELSE CONVERT(bit, 0) END AS IsReturn, DIA_FLAG, COD_FLAG
FROM         AppEngineDB.DBA.SHIPMEN LEFT OUTER JOIN
							AppEngineDB.DBA.SENDER ON AppEngineDB.DBA.SHIPMEN.SENDER_ID = AppEngineDB.DBA.SENDER.SENDER_ID  LEFT OUTER JOIN
							AppEngineDB.DBA.RECIP ON AppEngineDB.DBA.SHIPMEN.RECIPIENT_ID = AppEngineDB.DBA.RECIP.RECIPIENT_ID 
WHERE     (AppEngineDB.DBA.SHIPMEN.SHIP_STAT = 'O')  AND (AppEngineDB.DBA.SHIPMEN.HISTORY_FLAG = 0) AND NOT (SHIPMEN.CATEGORY = 2 AND 
							(SHIPMEN.DIA_FLAG = 1 OR SHIPMEN.COD_FLAG = 1)) AND (AppEngineDB.DBA.SHIPMEN.REAL_SERV_ID IS NULL OR
							AppEngineDB.DBA.SHIPMEN.REAL_SERV_ID NOT IN ('18', '17', '84'))";
            this._commandCollection[12].CommandType = global::System.Data.CommandType.Text;
            
            //
            // ListForOutbound
            //
            this._commandCollection[13] = new global::System.Data.OleDb.OleDbCommand();
            this._commandCollection[13].Connection = this.Connection;
            this._commandCollection[13].CommandText = @"SELECT     DBA.SHIPMEN.SHIPMEN_ID, DBA.SHIPMEN.MASTER_NBR, DBA.SHIPMEN.SHIP_DATE, DBA.SHIPMEN.RECIPIENT_ID, DBA.RECIP.COMP_NAME, 
							DBA.RECIP.CNTY_CODE, DBA.SHIPMEN.SHIP_REF, DBA.SHIPMEN.TOT_PACKS, DBA.SHIPMEN.HISTORY_FLAG, DBA.SHIPMEN.IPD_MAWB_ID, 
							LTRIM(STR(DBA.SHIPMEN.ETD_STATUS)) AS ETDSTATUS, DBA.SHIPMEN.INTNL_FLAG, DBA.SHIPMEN.DIA_FLAG, DBA.SHIPMEN.COD_FLAG,
							DBA.SHIPMEN.CI_TYPE, DBA.SHIPMEN.ETD_FLAG, DBA.SHIPMEN.RMA_NBR,  DBA.SHIPMEN.SHIP_STAT, '' AS SHIP_TYPE,
CASE WHEN DBA.SHIPMEN.SHIP_STAT = 'C' THEN convert(bit,1)  ELSE convert(bit,0) END AS IsUploaded,
CASE WHEN DBA.SHIPMEN.CATEGORY = 2 or DBA.SHIPMEN.CATEGORY = 4 THEN convert(bit,1)  ELSE convert(bit,0)  END AS IsReturn,
CASE WHEN DBA.SHIPMEN.CATEGORY = 4 THEN convert(bit,1)  ELSE convert(bit,0)  END AS IsEmailReturn,
DBA.SHIPMEN.ETD_STATUS
FROM         { oj DBA.SHIPMEN LEFT OUTER JOIN
							DBA.RECIP ON DBA.SHIPMEN.RECIPIENT_ID = DBA.RECIP.RECIPIENT_ID }

WHERE    (DBA.SHIPMEN.IPD_MAWB_NBR IS NULL)  AND 
(DBA.SHIPMEN.CATEGORY = 1) AND ((DBA.SHIPMEN.SHIP_STAT = 'C') OR  (DBA.SHIPMEN.SHIP_STAT = 'P'))";
            this._commandCollection[13].CommandType = global::System.Data.CommandType.Text;
            
            //
            // ListForOutboundByVisibility
            //
            this._commandCollection[14] = new global::System.Data.OleDb.OleDbCommand();
            this._commandCollection[14].Connection = this.Connection;
            this._commandCollection[14].CommandText = @"SELECT     DBA.SHIPMEN.SHIPMEN_ID, DBA.SHIPMEN.MASTER_NBR, DBA.SHIPMEN.SHIP_REF, DBA.SHIPMEN.TOT_PACKS, DBA.SHIPMEN.SHIP_DATE, 
							DBA.SHIPMEN.HISTORY_FLAG, DBA.RECIP.COMP_NAME, DBA.RECIP.CNTY_CODE, LTRIM(STR(DBA.SHIPMEN.ETD_STATUS)) AS ETDSTATUS, 
							DBA.SHIPMEN.RECIPIENT_ID, DBA.SHIPMEN.IPD_MAWB_ID, DBA.SHIPMEN.INTNL_FLAG, DBA.SHIPMEN.DIA_FLAG, DBA.SHIPMEN.COD_FLAG,
							DBA.SHIPMEN.ETD_FLAG, DBA.SHIPMEN.CI_TYPE, DBA.SHIPMEN.RMA_NBR,  DBA.SHIPMEN.SHIP_STAT, '' AS SHIP_TYPE,
CASE WHEN DBA.SHIPMEN.SHIP_STAT = 'C' THEN convert(bit,1)  ELSE convert(bit,0) END AS IsUploaded,
CASE WHEN DBA.SHIPMEN.CATEGORY = 2 or DBA.SHIPMEN.CATEGORY = 4 THEN convert(bit,1)  ELSE convert(bit,0)  END AS IsReturn,
CASE WHEN DBA.SHIPMEN.CATEGORY = 4 THEN convert(bit,1)  ELSE convert(bit,0)  END AS IsEmailReturn,
DBA.SHIPMEN.ETD_STATUS
FROM         { oj DBA.SHIPMEN LEFT OUTER JOIN
							DBA.RECIP ON DBA.SHIPMEN.RECIPIENT_ID = DBA.RECIP.RECIPIENT_ID }
WHERE     (DBA.SHIPMEN.IPD_MAWB_NBR IS NULL)  
AND (DBA.SHIPMEN.CATEGORY = 1)
AND ((DBA.SHIPMEN.SHIP_STAT = 'C') OR  (DBA.SHIPMEN.SHIP_STAT = 'P')) 
	AND 
(
						 (DBA.SHIPMEN.VISIBILITY = 'A')
			 OR( (DBA.SHIPMEN.VISIBILITY = 'G')  AND (DBA.SHIPMEN.GROUPNR = ?) )
			 OR( (DBA.SHIPMEN.VISIBILITY = 'U')  AND (DBA.SHIPMEN.USERID = ?))
)
";
            this._commandCollection[14].CommandType = global::System.Data.CommandType.Text;
            this._commandCollection[14].Parameters.Add(new global::System.Data.OleDb.OleDbParameter("GROUPNR", global::System.Data.OleDb.OleDbType.Numeric, 16, global::System.Data.ParameterDirection.Input, 0, 0, "GROUPNR", global::System.Data.DataRowVersion.Current, false, null));
            this._commandCollection[14].Parameters.Add(new global::System.Data.OleDb.OleDbParameter("USERID", global::System.Data.OleDb.OleDbType.Char, 10, global::System.Data.ParameterDirection.Input, 0, 0, "USERID", global::System.Data.DataRowVersion.Current, false, null));
            
            //
            // ListForPsduSelection
            //
            this._commandCollection[15] = new global::System.Data.OleDb.OleDbCommand();
            this._commandCollection[15].Connection = this.Connection;
            this._commandCollection[15].CommandText = @"SELECT        AppEngineDB.DBA.SHIPMEN.SHIPMEN_ID, AppEngineDB.DBA.SHIPMEN.MASTER_NBR, AppEngineDB.DBA.SHIPMEN.REAL_SERV_ID,
                      AppEngineDB.DBA.SHIPMEN.PACKAGING, AppEngineDB.DBA.SHIPMEN.SHIP_DATE, AppEngineDB.DBA.SHIPMEN.SHIP_STAT,
                      CASE WHEN AppEngineDB.DBA.SHIPMEN.SHIP_STAT = 'C' THEN CONVERT(bit, 1) ELSE CONVERT(bit, 0) END AS IsUploaded,
                      CASE WHEN AppEngineDB.DBA.SHIPMEN.CATEGORY = 2 OR
                      AppEngineDB.DBA.SHIPMEN.CATEGORY = 4 THEN CONVERT(bit, 1) ELSE CONVERT(bit, 0) END AS IsReturn, AppEngineDB.DBA.SHIPMEN.DIA_FLAG,
                      AppEngineDB.DBA.SHIPMEN.COD_FLAG, AppEngineDB.DBA.SHIPMEN.SENDER_ID, AppEngineDB.DBA.SHIPMEN.RECIPIENT_ID,
                      AppEngineDB.DBA.RECIP.COMP_NAME, AppEngineDB.DBA.RECIP.CONT_NAME, AppEngineDB.DBA.RECIP.CNTY_CODE, AppEngineDB.DBA.SHIPMEN.CI_TYPE,
                      AppEngineDB.DBA.SHIPMEN.SHIP_REF, AppEngineDB.DBA.SHIPMEN.TOT_PACKS, AppEngineDB.DBA.SHIPMEN.HISTORY_FLAG,
                      AppEngineDB.DBA.SHIPMEN.IPD_MAWB_ID, AppEngineDB.DBA.SHIPMEN.IPD_MAWB_NBR, AppEngineDB.DBA.SHIPMEN.ETD_STATUS,
                      LTRIM(STR(AppEngineDB.DBA.SHIPMEN.ETD_STATUS)) AS ETDSTATUS, AppEngineDB.DBA.SHIPMEN.ETD_FLAG, AppEngineDB.DBA.SHIPMEN.ETD_SHIP_ERROR,
                      AppEngineDB.DBA.SHIPMEN.INTNL_FLAG, '' AS SHIP_TYPE, '' AS StatusEx, CASE WHEN AppEngineDB.DBA.SHIPMEN.CATEGORY = 3 THEN CONVERT(bit, 1)
                      ELSE CONVERT(bit, 0) END AS IsExpressTag, CASE WHEN AppEngineDB.DBA.SHIPMEN.CATEGORY = 4 THEN CONVERT(bit, 1) ELSE CONVERT(bit, 0)
                      END AS IsEmailReturn, AppEngineDB.DBA.RECIP.CITY
                      FROM            { oj AppEngineDB.DBA.SHIPMEN LEFT OUTER JOIN
                      AppEngineDB.DBA.RECIP ON AppEngineDB.DBA.SHIPMEN.RECIPIENT_ID = AppEngineDB.DBA.RECIP.RECIPIENT_ID }
WHERE        (AppEngineDB.DBA.SHIPMEN.ETD_FLAG > 0)  AND (AppEngineDB.DBA.SHIPMEN.PSDU_FLAG = 1) AND (AppEngineDB.DBA.SHIPMEN.SHIP_STAT <> 'O')";
            this._commandCollection[15].CommandType = global::System.Data.CommandType.Text;
            
            //
            // ListForPsduSelectionVisibility
            //
            this._commandCollection[16] = new global::System.Data.OleDb.OleDbCommand();
            this._commandCollection[16].Connection = this.Connection;
            this._commandCollection[16].CommandText = @"SELECT        AppEngineDB.DBA.SHIPMEN.SHIPMEN_ID, AppEngineDB.DBA.SHIPMEN.MASTER_NBR, AppEngineDB.DBA.SHIPMEN.REAL_SERV_ID, 
								 AppEngineDB.DBA.SHIPMEN.PACKAGING, AppEngineDB.DBA.SHIPMEN.SHIP_DATE, AppEngineDB.DBA.SHIPMEN.SHIP_STAT, 
								 CASE WHEN AppEngineDB.DBA.SHIPMEN.SHIP_STAT = 'C' THEN CONVERT(bit, 1) ELSE CONVERT(bit, 0) END AS IsUploaded, 
								 CASE WHEN AppEngineDB.DBA.SHIPMEN.CATEGORY = 2 OR
								 AppEngineDB.DBA.SHIPMEN.CATEGORY = 4 THEN CONVERT(bit, 1) ELSE CONVERT(bit, 0) END AS IsReturn, AppEngineDB.DBA.SHIPMEN.DIA_FLAG, 
								 AppEngineDB.DBA.SHIPMEN.COD_FLAG, AppEngineDB.DBA.SHIPMEN.SENDER_ID, AppEngineDB.DBA.SHIPMEN.RECIPIENT_ID, 
								 AppEngineDB.DBA.RECIP.COMP_NAME, AppEngineDB.DBA.RECIP.CONT_NAME, AppEngineDB.DBA.RECIP.CNTY_CODE, AppEngineDB.DBA.SHIPMEN.CI_TYPE, 
								 AppEngineDB.DBA.SHIPMEN.SHIP_REF, AppEngineDB.DBA.SHIPMEN.TOT_PACKS, AppEngineDB.DBA.SHIPMEN.HISTORY_FLAG, 
								 AppEngineDB.DBA.SHIPMEN.IPD_MAWB_ID, AppEngineDB.DBA.SHIPMEN.IPD_MAWB_NBR, AppEngineDB.DBA.SHIPMEN.ETD_STATUS, 
								 LTRIM(STR(AppEngineDB.DBA.SHIPMEN.ETD_STATUS)) AS ETDSTATUS, AppEngineDB.DBA.SHIPMEN.ETD_FLAG, AppEngineDB.DBA.SHIPMEN.ETD_SHIP_ERROR, 
								 AppEngineDB.DBA.SHIPMEN.INTNL_FLAG, '' AS SHIP_TYPE, '' AS StatusEx, CASE WHEN AppEngineDB.DBA.SHIPMEN.CATEGORY = 3 THEN CONVERT(bit, 1) 
								 ELSE CONVERT(bit, 0) END AS IsExpressTag, CASE WHEN AppEngineDB.DBA.SHIPMEN.CATEGORY = 4 THEN CONVERT(bit, 1) ELSE CONVERT(bit, 0) 
								 END AS IsEmailReturn, AppEngineDB.DBA.RECIP.CITY
FROM            { oj AppEngineDB.DBA.SHIPMEN LEFT OUTER JOIN
								 AppEngineDB.DBA.RECIP ON AppEngineDB.DBA.SHIPMEN.RECIPIENT_ID = AppEngineDB.DBA.RECIP.RECIPIENT_ID }
WHERE        (AppEngineDB.DBA.SHIPMEN.ETD_FLAG > 0)  AND (AppEngineDB.DBA.SHIPMEN.PSDU_FLAG = 1) 
AND ( (AppEngineDb.DBA.SHIPMEN.VISIBILITY = 'A')
			 OR ((AppEngineDb.DBA.SHIPMEN.VISIBILITY = 'G') AND (AppEngineDb.DBA.SHIPMEN.GROUPNR = ?))
			 OR ((AppEngineDb.DBA.SHIPMEN.VISIBILITY = 'U') AND (AppEngineDb.DBA.SHIPMEN.USERID = ?))  )";
            this._commandCollection[16].CommandType = global::System.Data.CommandType.Text;
            this._commandCollection[16].Parameters.Add(new global::System.Data.OleDb.OleDbParameter("GROUPNR", global::System.Data.OleDb.OleDbType.Integer, 0, global::System.Data.ParameterDirection.Input, 0, 0, "GROUPNR", global::System.Data.DataRowVersion.Current, false, null));
            this._commandCollection[16].Parameters.Add(new global::System.Data.OleDb.OleDbParameter("USERID", global::System.Data.OleDb.OleDbType.Char, 10, global::System.Data.ParameterDirection.Input, 0, 0, "USERID", global::System.Data.DataRowVersion.Current, false, null));
            
            //
            // MoveClosedDomShipmentsToHistory
            //
            this._commandCollection[17] = new global::System.Data.OleDb.OleDbCommand();
            this._commandCollection[17].Connection = this.Connection;
            this._commandCollection[17].CommandText = "update SHIPMEN ship,SENDER s,RECIP r set ship.HISTORY_FLAG=1 where ship.SENDER_ID" +
                "=s.SENDER_ID and ship.RECIPIENT_ID=r.RECIPIENT_ID and s.CNTY_CODE=r.CNTY_CODE and" +
                " ship.SHIP_STAT=\'C\' and ship.HISTORY_FLAG=0 and ship.CATEGORY!=3 and datediff(dd,s" +
                "hip.SHIP_DATE,getdate())>=0";
            this._commandCollection[17].CommandType = global::System.Data.CommandType.Text;
            
            //
            // MoveClosedIntlShipmentsToHistory
            //
            this._commandCollection[18] = new global::System.Data.OleDb.OleDbCommand();
            this._commandCollection[18].Connection = this.Connection;
            this._commandCollection[18].CommandText = "update SHIPMEN ship,SENDER s,RECIP r set ship.HISTORY_FLAG=1 where ship.SENDER_ID" +
                "=s.SENDER_ID and ship.RECIPIENT_ID=r.RECIPIENT_ID and s.CNTY_CODE!=r.CNTY_CODE and" +
                " ship.SHIP_STAT=\'C\' and ship.HISTORY_FLAG=0 and ship.CATEGORY!=3 and datediff(dd,s" +
                "hip.SHIP_DATE,getdate())>=0";
            this._commandCollection[18].CommandType = global::System.Data.CommandType.Text;
            
            //
            // SetHistoryFlag
            //
            this._commandCollection[19] = new global::System.Data.OleDb.OleDbCommand();
            this._commandCollection[19].Connection = this.Connection;
            this._commandCollection[19].CommandText = "UPDATE    DBA.SHIPMEN\r\nSET              HISTORY_FLAG = ?\r\nWHERE     (SHIPMEN_ID =" +
                " ?)";
            this._commandCollection[19].CommandType = global::System.Data.CommandType.Text;
            this._commandCollection[19].Parameters.Add(new global::System.Data.OleDb.OleDbParameter("HISTORY_FLAG", global::System.Data.OleDb.OleDbType.Boolean, 1, global::System.Data.ParameterDirection.Input, 0, 0, "HISTORY_FLAG", global::System.Data.DataRowVersion.Current, false, null));
            this._commandCollection[19].Parameters.Add(new global::System.Data.OleDb.OleDbParameter("Original_SHIPMEN_ID", global::System.Data.OleDb.OleDbType.Guid, 16, global::System.Data.ParameterDirection.Input, 0, 0, "SHIPMEN_ID", global::System.Data.DataRowVersion.Original, false, null));
        }

		[global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "17.0.0.0")]
        [global::System.ComponentModel.Design.HelpKeywordAttribute("vs.data.TableAdapter")]
        [global::System.ComponentModel.DataObjectMethodAttribute(global::System.ComponentModel.DataObjectMethodType.Select, true)]
        public virtual ShippingUtilsDataSet.ShipmentOverviewDataTable ListTemplate() {
            this.Adapter.SelectCommand = this.CommandCollection[0];
            ShippingUtilsDataSet.ShipmentOverviewDataTable dataTable = new ShippingUtilsDataSet.ShipmentOverviewDataTable(true);
            this.Adapter.Fill(dataTable);
            return dataTable;
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "17.0.0.0")]
        [global::System.ComponentModel.Design.HelpKeywordAttribute("vs.data.TableAdapter")]
        [global::System.ComponentModel.DataObjectMethodAttribute(global::System.ComponentModel.DataObjectMethodType.Select, false)]
        public virtual ShippingUtilsDataSet.ShipmentOverviewDataTable Detail(System.Guid IdIp, System.Guid IdIpd) {
            this.Adapter.SelectCommand = this.CommandCollection[2];
            this.Adapter.SelectCommand.Parameters[0].Value = ((System.Guid)(IdIp));
            this.Adapter.SelectCommand.Parameters[1].Value = ((System.Guid)(IdIpd));
            ShippingUtilsDataSet.ShipmentOverviewDataTable dataTable = new ShippingUtilsDataSet.ShipmentOverviewDataTable(true);
            this.Adapter.Fill(dataTable);
            return dataTable;
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "17.0.0.0")]
        [global::System.ComponentModel.Design.HelpKeywordAttribute("vs.data.TableAdapter")]
        [global::System.ComponentModel.DataObjectMethodAttribute(global::System.ComponentModel.DataObjectMethodType.Select, false)]
        public virtual ShippingUtilsDataSet.ShipmentOverviewDataTable DetailByTrackingNumber(string MASTER_NBR) {
            this.Adapter.SelectCommand = this.CommandCollection[3];
            if ((MASTER_NBR == null)) {
                throw new global::System.ArgumentNullException("MASTER_NBR");
            }
            else {
                this.Adapter.SelectCommand.Parameters[0].Value = ((string)(MASTER_NBR));
                this.Adapter.SelectCommand.Parameters[1].Value = ((string)(MASTER_NBR));
            }
            ShippingUtilsDataSet.ShipmentOverviewDataTable dataTable = new ShippingUtilsDataSet.ShipmentOverviewDataTable(true);
            this.Adapter.Fill(dataTable);
            return dataTable;
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "17.0.0.0")]
        [global::System.ComponentModel.Design.HelpKeywordAttribute("vs.data.TableAdapter")]
        [global::System.ComponentModel.DataObjectMethodAttribute(global::System.ComponentModel.DataObjectMethodType.Select, false)]
        public virtual ShippingUtilsDataSet.ShipmentOverviewDataTable DetailForOutbound(object SHIPMEN_ID) {
            this.Adapter.SelectCommand = this.CommandCollection[4];
            if ((SHIPMEN_ID == null)) {
                throw new global::System.ArgumentNullException("SHIPMEN_ID");
            }
            else {
                this.Adapter.SelectCommand.Parameters[0].Value = ((object)(SHIPMEN_ID));
            }
            ShippingUtilsDataSet.ShipmentOverviewDataTable dataTable = new ShippingUtilsDataSet.ShipmentOverviewDataTable(true);
            this.Adapter.Fill(dataTable);
            return dataTable;
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "17.0.0.0")]
        [global::System.ComponentModel.Design.HelpKeywordAttribute("vs.data.TableAdapter")]
        public virtual global::System.Nullable<int> CountByReturns() {
            global::System.Data.OleDb.OleDbCommand command = this.CommandCollection[1];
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
                return new global::System.Nullable<int>();
            }
            else {
                return new global::System.Nullable<int>(((int)(returnValue)));
            }
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "17.0.0.0")]
        [global::System.ComponentModel.Design.HelpKeywordAttribute("vs.data.TableAdapter")]
        public virtual global::System.Nullable<int> IPDomOnlyCountByStatus(string SHIP_STAT) {
            global::System.Data.OleDb.OleDbCommand command = this.CommandCollection[5];
            if ((SHIP_STAT == null)) {
                throw new global::System.ArgumentNullException("SHIP_STAT");
            }
            else {
                command.Parameters[0].Value = ((string)(SHIP_STAT));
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
                return new global::System.Nullable<int>();
            }
            else {
                return new global::System.Nullable<int>(((int)(returnValue)));
            }
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "17.0.0.0")]
        [global::System.ComponentModel.Design.HelpKeywordAttribute("vs.data.TableAdapter")]
        public virtual global::System.Nullable<int> IPDomOnlyCountByStatusSameDay(string SHIP_STAT) {
            global::System.Data.OleDb.OleDbCommand command = this.CommandCollection[6];
            if ((SHIP_STAT == null)) {
                throw new global::System.ArgumentNullException("SHIP_STAT");
            }
            else {
                command.Parameters[0].Value = ((string)(SHIP_STAT));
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
                return new global::System.Nullable<int>();
            }
            else {
                return new global::System.Nullable<int>(((int)(returnValue)));
            }
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "17.0.0.0")]
        [global::System.ComponentModel.Design.HelpKeywordAttribute("vs.data.TableAdapter")]
        public virtual global::System.Nullable<int> IPIntlOnlyCountByStatus(string SHIP_STAT) {
            global::System.Data.OleDb.OleDbCommand command = this.CommandCollection[7];
            if ((SHIP_STAT == null)) {
                throw new global::System.ArgumentNullException("SHIP_STAT");
            }
            else {
                command.Parameters[0].Value = ((string)(SHIP_STAT));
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
                return new global::System.Nullable<int>();
            }
            else {
                return new global::System.Nullable<int>(((int)(returnValue)));
            }
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "17.0.0.0")]
        [global::System.ComponentModel.Design.HelpKeywordAttribute("vs.data.TableAdapter")]
        public virtual global::System.Nullable<int> IPIntlOnlyCountByStatusSameDay(string SHIP_STAT) {
            global::System.Data.OleDb.OleDbCommand command = this.CommandCollection[8];
            if ((SHIP_STAT == null)) {
                throw new global::System.ArgumentNullException("SHIP_STAT");
            }
            else {
                command.Parameters[0].Value = ((string)(SHIP_STAT));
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
                return new global::System.Nullable<int>();
            }
            else {
                return new global::System.Nullable<int>(((int)(returnValue)));
            }
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "17.0.0.0")]
        [global::System.ComponentModel.Design.HelpKeywordAttribute("vs.data.TableAdapter")]
        [global::System.ComponentModel.DataObjectMethodAttribute(global::System.ComponentModel.DataObjectMethodType.Select, false)]
        public virtual ShippingUtilsDataSet.ShipmentOverviewDataTable List(bool HISTORY_FLAG, bool HISTORY_FLAG1) {
            this.Adapter.SelectCommand = this.CommandCollection[9];
            this.Adapter.SelectCommand.Parameters[0].Value = ((bool)(HISTORY_FLAG));
            this.Adapter.SelectCommand.Parameters[1].Value = ((bool)(HISTORY_FLAG1));
            ShippingUtilsDataSet.ShipmentOverviewDataTable dataTable = new ShippingUtilsDataSet.ShipmentOverviewDataTable(true);
            this.Adapter.Fill(dataTable);
            return dataTable;
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "17.0.0.0")]
        [global::System.ComponentModel.Design.HelpKeywordAttribute("vs.data.TableAdapter")]
        [global::System.ComponentModel.DataObjectMethodAttribute(global::System.ComponentModel.DataObjectMethodType.Select, false)]
        public virtual ShippingUtilsDataSet.ShipmentOverviewDataTable ListByVisibility(bool HISTORY_FLAG, decimal GroupNr, string UserId, bool HISTORY_FLAG1, decimal GroupNr1, string UserId1) {
            this.Adapter.SelectCommand = this.CommandCollection[10];
            this.Adapter.SelectCommand.Parameters[0].Value = ((bool)(HISTORY_FLAG));
            this.Adapter.SelectCommand.Parameters[1].Value = ((decimal)(GroupNr));
            if ((UserId == null)) {
                throw new global::System.ArgumentNullException("UserId");
            }
            else {
                this.Adapter.SelectCommand.Parameters[2].Value = ((string)(UserId));
            }
            this.Adapter.SelectCommand.Parameters[3].Value = ((bool)(HISTORY_FLAG1));
            this.Adapter.SelectCommand.Parameters[4].Value = ((decimal)(GroupNr1));
            if ((UserId1 == null)) {
                throw new global::System.ArgumentNullException("UserId1");
            }
            else {
                this.Adapter.SelectCommand.Parameters[5].Value = ((string)(UserId1));
            }
            ShippingUtilsDataSet.ShipmentOverviewDataTable dataTable = new ShippingUtilsDataSet.ShipmentOverviewDataTable(true);
            this.Adapter.Fill(dataTable);
            return dataTable;
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "17.0.0.0")]
        [global::System.ComponentModel.Design.HelpKeywordAttribute("vs.data.TableAdapter")]
        [global::System.ComponentModel.DataObjectMethodAttribute(global::System.ComponentModel.DataObjectMethodType.Select, false)]
        public virtual ShippingUtilsDataSet.ShipmentOverviewDataTable ListByVisibilityExIPD(bool HISTORY_FLAG, decimal GROUPNR, string USERID) {
            this.Adapter.SelectCommand = this.CommandCollection[11];
            this.Adapter.SelectCommand.Parameters[0].Value = ((bool)(HISTORY_FLAG));
            this.Adapter.SelectCommand.Parameters[1].Value = ((decimal)(GROUPNR));
            if ((USERID == null)) {
                throw new global::System.ArgumentNullException("USERID");
            }
            else {
                this.Adapter.SelectCommand.Parameters[2].Value = ((string)(USERID));
            }
            ShippingUtilsDataSet.ShipmentOverviewDataTable dataTable = new ShippingUtilsDataSet.ShipmentOverviewDataTable(true);
            this.Adapter.Fill(dataTable);
            return dataTable;
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "17.0.0.0")]
        [global::System.ComponentModel.Design.HelpKeywordAttribute("vs.data.TableAdapter")]
        [global::System.ComponentModel.DataObjectMethodAttribute(global::System.ComponentModel.DataObjectMethodType.Select, false)]
        public virtual ShippingUtilsDataSet.ShipmentOverviewDataTable ListForMailroom() {
            this.Adapter.SelectCommand = this.CommandCollection[12];
            ShippingUtilsDataSet.ShipmentOverviewDataTable dataTable = new ShippingUtilsDataSet.ShipmentOverviewDataTable(true);
            this.Adapter.Fill(dataTable);
            return dataTable;
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "17.0.0.0")]
        [global::System.ComponentModel.Design.HelpKeywordAttribute("vs.data.TableAdapter")]
        [global::System.ComponentModel.DataObjectMethodAttribute(global::System.ComponentModel.DataObjectMethodType.Select, false)]
        public virtual ShippingUtilsDataSet.ShipmentOverviewDataTable ListForOutbound() {
            this.Adapter.SelectCommand = this.CommandCollection[13];
            ShippingUtilsDataSet.ShipmentOverviewDataTable dataTable = new ShippingUtilsDataSet.ShipmentOverviewDataTable(true);
            this.Adapter.Fill(dataTable);
            return dataTable;
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "17.0.0.0")]
        [global::System.ComponentModel.Design.HelpKeywordAttribute("vs.data.TableAdapter")]
        [global::System.ComponentModel.DataObjectMethodAttribute(global::System.ComponentModel.DataObjectMethodType.Select, false)]
        public virtual ShippingUtilsDataSet.ShipmentOverviewDataTable ListForOutboundByVisibility(decimal GROUPNR, string USERID) {
            this.Adapter.SelectCommand = this.CommandCollection[14];
            this.Adapter.SelectCommand.Parameters[0].Value = ((decimal)(GROUPNR));
            if ((USERID == null)) {
                throw new global::System.ArgumentNullException("USERID");
            }
            else {
                this.Adapter.SelectCommand.Parameters[1].Value = ((string)(USERID));
            }
            ShippingUtilsDataSet.ShipmentOverviewDataTable dataTable = new ShippingUtilsDataSet.ShipmentOverviewDataTable(true);
            this.Adapter.Fill(dataTable);
            return dataTable;
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "17.0.0.0")]
        [global::System.ComponentModel.Design.HelpKeywordAttribute("vs.data.TableAdapter")]
        [global::System.ComponentModel.DataObjectMethodAttribute(global::System.ComponentModel.DataObjectMethodType.Select, false)]
        public virtual ShippingUtilsDataSet.ShipmentOverviewDataTable ListForPsduSelection() {
            this.Adapter.SelectCommand = this.CommandCollection[15];
            ShippingUtilsDataSet.ShipmentOverviewDataTable dataTable = new ShippingUtilsDataSet.ShipmentOverviewDataTable(true);
            this.Adapter.Fill(dataTable);
            return dataTable;
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "17.0.0.0")]
        [global::System.ComponentModel.Design.HelpKeywordAttribute("vs.data.TableAdapter")]
        [global::System.ComponentModel.DataObjectMethodAttribute(global::System.ComponentModel.DataObjectMethodType.Select, false)]
        public virtual ShippingUtilsDataSet.ShipmentOverviewDataTable ListForPsduSelectionVisibility(int GROUPNR, string USERID) {
            this.Adapter.SelectCommand = this.CommandCollection[16];
            this.Adapter.SelectCommand.Parameters[0].Value = ((int)(GROUPNR));
            if ((USERID == null)) {
                throw new global::System.ArgumentNullException("USERID");
            }
            else {
                this.Adapter.SelectCommand.Parameters[1].Value = ((string)(USERID));
            }
            ShippingUtilsDataSet.ShipmentOverviewDataTable dataTable = new ShippingUtilsDataSet.ShipmentOverviewDataTable(true);
            this.Adapter.Fill(dataTable);
            return dataTable;
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "17.0.0.0")]
        [global::System.ComponentModel.Design.HelpKeywordAttribute("vs.data.TableAdapter")]
        [global::System.ComponentModel.DataObjectMethodAttribute(global::System.ComponentModel.DataObjectMethodType.Update, false)]
        public virtual global::System.Nullable<int> MoveClosedDomShipmentsToHistory() {
            global::System.Data.OleDb.OleDbCommand command = this.CommandCollection[17];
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
                return new global::System.Nullable<int>();
            }
            else {
                return new global::System.Nullable<int>(((int)(returnValue)));
            }
        }

        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "17.0.0.0")]
        [global::System.ComponentModel.Design.HelpKeywordAttribute("vs.data.TableAdapter")]
        [global::System.ComponentModel.DataObjectMethodAttribute(global::System.ComponentModel.DataObjectMethodType.Update, false)]
        public virtual global::System.Nullable<int> MoveClosedIntlShipmentsToHistory() {
            global::System.Data.OleDb.OleDbCommand command = this.CommandCollection[18];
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
                return new global::System.Nullable<int>();
            }
            else {
                return new global::System.Nullable<int>(((int)(returnValue)));
            }
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "17.0.0.0")]
        [global::System.ComponentModel.Design.HelpKeywordAttribute("vs.data.TableAdapter")]
        [global::System.ComponentModel.DataObjectMethodAttribute(global::System.ComponentModel.DataObjectMethodType.Update, false)]
        public virtual int SetHistoryFlag(bool HISTORY_FLAG, System.Guid Original_SHIPMEN_ID) {
            global::System.Data.OleDb.OleDbCommand command = this.CommandCollection[19];
            command.Parameters[0].Value = ((bool)(HISTORY_FLAG));
            command.Parameters[1].Value = ((System.Guid)(Original_SHIPMEN_ID));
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
            return returnValue;
        }
		public System.Data.OleDb.OleDbTransaction Transaction {
            set 
			{
				Connection = value.Connection;
				CommonLogic.Utils.ApplyTransactionToCommands(value,this.Adapter,_commandCollection);
            }
        }

	}
}

#pragma warning restore 1591
