namespace PriraVik.Solbeno.Lorbevel.ApplicationEngine.DataAccess.DataSets.PickupDataSetTableAdapters {
    /// <summary>
    ///Represents the connection and commands used to retrieve and save data.
    ///</summary>
    [global::System.ComponentModel.DesignerCategoryAttribute("code")]
    [global::System.ComponentModel.ToolboxItem(true)]
    [global::System.ComponentModel.DataObjectAttribute(true)]
    [global::System.ComponentModel.DesignerAttribute("Microsoft.VSDesigner.DataSource.Design.TableAdapterDesigner, Microsoft.VSDesigner" +
        ", Version=10.0.0.0, Culture=neutral, PublicKeyToken=b03f5f7f11d50a3a")]
    [global::System.ComponentModel.Design.HelpKeywordAttribute("vs.data.TableAdapter")]
    public partial class PickupPackageTableAdapter : global::System.ComponentModel.Component
        , PriraVik.Solbeno.Lorbevel.ApplicationEngine.DataAccess.Interface.IDataComponent {
        
        private global::System.Data.OleDb.OleDbDataAdapter _adapter;
        
        private global::System.Data.OleDb.OleDbConnection _connection;
        
        private global::System.Data.OleDb.OleDbCommand[] _commandCollection;

        private bool _clearBeforeFill;

#pragma warning disable 1591

        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "16.0.0.0")]
        public PickupPackageTableAdapter() {
            this.ClearBeforeFill = true;
        }
        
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
        [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "16.0.0.0")]
        protected global::System.Data.OleDb.OleDbCommand[] CommandCollection {
            get {
                if ((this._commandCollection == null)) {
                    this.InitCommandCollection();
                }
                return this._commandCollection;
            }
        }
        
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
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "16.0.0.0")]
        private void InitAdapter() {
            this._adapter = new global::System.Data.OleDb.OleDbDataAdapter();
            global::System.Data.Common.DataTableMapping tableMapping = new global::System.Data.Common.DataTableMapping();
            tableMapping.SourceTable = "Table";
            tableMapping.DataSetTable = "PickupPackage";
            tableMapping.ColumnMappings.Add("SHIPMEN_ID", "SHIPMEN_ID");
            tableMapping.ColumnMappings.Add("MASTER_NBR", "MASTER_NBR");
            tableMapping.ColumnMappings.Add("COMP_NAME", "COMP_NAME");
            tableMapping.ColumnMappings.Add("TOT_PACKS", "TOT_PACKS");
            tableMapping.ColumnMappings.Add("TOT_WEIGHT", "TOT_WEIGHT");
            tableMapping.ColumnMappings.Add("REAL_SERV_ID", "REAL_SERV_ID");
            tableMapping.ColumnMappings.Add("WEIGHT_TYP", "WEIGHT_TYP");
            tableMapping.ColumnMappings.Add("SHIP_DATE", "SHIP_DATE");
            this._adapter.TableMappings.Add(tableMapping);
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "16.0.0.0")]
        private void InitConnection() {
            this._connection = new global::System.Data.OleDb.OleDbConnection();
            this._connection.ConnectionString = PriraVik.Solbeno.Lorbevel.ApplicationEngine.DataAccess.Properties.Settings.Default.ConnectionString;
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "16.0.0.0")]
        private void InitCommandCollection() {
            this._commandCollection = new global::System.Data.OleDb.OleDbCommand[5];
            this._commandCollection[0] = new global::System.Data.OleDb.OleDbCommand();
            ((global::System.Data.OleDb.OleDbCommand)(this._commandCollection[0])).Connection = this.Connection;
            ((global::System.Data.OleDb.OleDbCommand)(this._commandCollection[0])).CommandText = @"SELECT     DBA.SHIPMEN.SHIPMEN_ID, DBA.SHIPMEN.MASTER_NBR, DBA.RECIP.COMP_NAME, DBA.SHIPMEN.TOT_PACKS, DBA.SHIPMEN.TOT_WEIGHT, 
                      DBA.SHIPMEN.REAL_SERV_ID, DBA.SHIPMEN.WEIGHT_TYP, DBA.SHIPMEN.SHIP_DATE
FROM         DBA.SHIPMEN, DBA.RECIP
WHERE     DBA.SHIPMEN.RECIPIENT_ID = DBA.RECIP.RECIPIENT_ID AND (DBA.SHIPMEN.PICK IS NULL) AND (DBA.SHIPMEN.IPD_MAWB_NBR IS NULL)
AND (DBA.SHIPMEN.CATEGORY = 1)
AND (DBA.SHIPMEN.SHIP_STAT = 'P' OR
                      DBA.SHIPMEN.SHIP_STAT = 'C')  AND (DBA.SHIPMEN.REAL_SERV_ID IN
                          (SELECT     SERV_ID
                            FROM          DBA.SRV_RULES
                            WHERE      (RULE_NAME = 'DISPATCH_ALLOWED') AND (VALUE1 = '1')))";
            ((global::System.Data.OleDb.OleDbCommand)(this._commandCollection[0])).CommandType = global::System.Data.CommandType.Text;
            this._commandCollection[1] = new global::System.Data.OleDb.OleDbCommand();
            ((global::System.Data.OleDb.OleDbCommand)(this._commandCollection[1])).Connection = this.Connection;
            ((global::System.Data.OleDb.OleDbCommand)(this._commandCollection[1])).CommandText = "SELECT        AppEngineDb.DBA.SHIPMEN.SHIPMEN_ID, AppEngineDb.DBA.SHIPMEN.MASTE" +
                "R_NBR, AppEngineDb.DBA.RECIP.COMP_NAME, \r\n                         AppEngineDb" +
                ".DBA.SHIPMEN.TOT_PACKS, AppEngineDb.DBA.SHIPMEN.TOT_WEIGHT, AppEngineDb.DBA.SHIPM" +
                "EN.REAL_SERV_ID, \r\n                         AppEngineDb.DBA.SHIPMEN.WEIGHT_TYP, Ap" +
                "pEngineDb.DBA.SHIPMEN.SHIP_DATE\r\nFROM            AppEngineDb.DBA.SHIPMEN LEFT O" +
                "UTER JOIN\r\n                         AppEngineDb.DBA.RECIP ON AppEngineDb.DBA.SHIP" +
                "MEN.RECIPIENT_ID = AppEngineDb.DBA.RECIP.RECIPIENT_ID\r\nWHERE        (AppEngineDb.D" +
                "BA.SHIPMEN.PICK IS NULL) AND (AppEngineDb.DBA.SHIPMEN.IPD_MAWB_NBR IS NULL) \r\nAND " +
                "(AppEngineDb.DBA.SHIPMEN.INTNL_FLAG = 0)\r\nAND  (AppEngineDb.DBA.SHIPMEN.CATEGORY" +
                " = 1) \r\nAND (AppEngineDb.DBA.RECIP.CNTY_CODE = ?) \r\nAND (AppEngineDb.DBA.SHIPMEN.S" +
                "HIP_STAT = \'P\' OR   AppEngineDb.DBA.SHIPMEN.SHIP_STAT = \'C\') \r\nAND (AppEngineDb.D" +
                "BA.SHIPMEN.FREIGHT_FLAG = 0)\r\nAND (CONVERT(CHAR(8),  AppEngineDb.DBA.SHIPMEN.SHIP" +
                "_DATE, 112) = CONVERT(CHAR(8), ?, 112))";
            ((global::System.Data.OleDb.OleDbCommand)(this._commandCollection[1])).CommandType = global::System.Data.CommandType.Text;
            ((global::System.Data.OleDb.OleDbCommand)(this._commandCollection[1])).Parameters.Add(new global::System.Data.OleDb.OleDbParameter("CNTY_CODE", global::System.Data.OleDb.OleDbType.Char, 2, global::System.Data.ParameterDirection.Input, 0, 0, "CNTY_CODE", global::System.Data.DataRowVersion.Current, false, null));
            ((global::System.Data.OleDb.OleDbCommand)(this._commandCollection[1])).Parameters.Add(new global::System.Data.OleDb.OleDbParameter("SHIP_DATE", global::System.Data.OleDb.OleDbType.DBTimeStamp, 1024, global::System.Data.ParameterDirection.Input, 0, 0, "", global::System.Data.DataRowVersion.Current, false, null));
            this._commandCollection[2] = new global::System.Data.OleDb.OleDbCommand();
            ((global::System.Data.OleDb.OleDbCommand)(this._commandCollection[2])).Connection = this.Connection;
            ((global::System.Data.OleDb.OleDbCommand)(this._commandCollection[2])).CommandText = @"SELECT        AppEngineDb.DBA.SHIPMEN.SHIPMEN_ID, AppEngineDb.DBA.SHIPMEN.MASTER_NBR, AppEngineDb.DBA.RECIP.COMP_NAME, 
                         AppEngineDb.DBA.SHIPMEN.TOT_PACKS, AppEngineDb.DBA.SHIPMEN.TOT_WEIGHT, AppEngineDb.DBA.SHIPMEN.REAL_SERV_ID, 
                         AppEngineDb.DBA.SHIPMEN.WEIGHT_TYP, AppEngineDb.DBA.SHIPMEN.SHIP_DATE
FROM            AppEngineDb.DBA.SHIPMEN LEFT OUTER JOIN
                         AppEngineDb.DBA.RECIP ON AppEngineDb.DBA.SHIPMEN.RECIPIENT_ID = AppEngineDb.DBA.RECIP.RECIPIENT_ID
WHERE        (AppEngineDb.DBA.SHIPMEN.PICK IS NULL) AND (AppEngineDb.DBA.SHIPMEN.IPD_MAWB_NBR IS NULL) 
AND (AppEngineDb.DBA.SHIPMEN.INTNL_FLAG = 0)
AND  (AppEngineDb.DBA.SHIPMEN.CATEGORY = 1) 
AND (AppEngineDb.DBA.RECIP.CNTY_CODE = ?) 
AND (AppEngineDb.DBA.SHIPMEN.SHIP_STAT = 'P' OR   AppEngineDb.DBA.SHIPMEN.SHIP_STAT = 'C') 
AND (AppEngineDb.DBA.SHIPMEN.FREIGHT_FLAG = 0)
AND (CONVERT(CHAR(8),  AppEngineDb.DBA.SHIPMEN.SHIP_DATE, 112) = CONVERT(CHAR(8), ?, 112))
AND 
(
           (AppEngineDB.DBA.SHIPMEN.VISIBILITY = 'A')
       OR( (AppEngineDB.DBA.SHIPMEN.VISIBILITY = 'G')  AND (AppEngineDB.DBA.SHIPMEN.GROUPNR = ?) )
       OR( (AppEngineDB.DBA.SHIPMEN.VISIBILITY = 'U')  AND (AppEngineDB.DBA.SHIPMEN.USERID = ?))
)";
            ((global::System.Data.OleDb.OleDbCommand)(this._commandCollection[2])).CommandType = global::System.Data.CommandType.Text;
            ((global::System.Data.OleDb.OleDbCommand)(this._commandCollection[2])).Parameters.Add(new global::System.Data.OleDb.OleDbParameter("CNTY_CODE", global::System.Data.OleDb.OleDbType.Char, 2, global::System.Data.ParameterDirection.Input, 0, 0, "CNTY_CODE", global::System.Data.DataRowVersion.Current, false, null));
            ((global::System.Data.OleDb.OleDbCommand)(this._commandCollection[2])).Parameters.Add(new global::System.Data.OleDb.OleDbParameter("SHIP_DATE", global::System.Data.OleDb.OleDbType.DBTimeStamp, 1024, global::System.Data.ParameterDirection.Input, 0, 0, "SHIP_DATE", global::System.Data.DataRowVersion.Current, false, null));
            ((global::System.Data.OleDb.OleDbCommand)(this._commandCollection[2])).Parameters.Add(new global::System.Data.OleDb.OleDbParameter("GROUPNR", global::System.Data.OleDb.OleDbType.Integer, 0, global::System.Data.ParameterDirection.Input, 2, 0, "GROUPNR", global::System.Data.DataRowVersion.Current, false, null));
            ((global::System.Data.OleDb.OleDbCommand)(this._commandCollection[2])).Parameters.Add(new global::System.Data.OleDb.OleDbParameter("USERID", global::System.Data.OleDb.OleDbType.Char, 10, global::System.Data.ParameterDirection.Input, 0, 0, "USERID", global::System.Data.DataRowVersion.Current, false, null));
            this._commandCollection[3] = new global::System.Data.OleDb.OleDbCommand();
            ((global::System.Data.OleDb.OleDbCommand)(this._commandCollection[3])).Connection = this.Connection;
            ((global::System.Data.OleDb.OleDbCommand)(this._commandCollection[3])).CommandText = @"SELECT        AppEngineDb.DBA.SHIPMEN.SHIPMEN_ID, AppEngineDb.DBA.SHIPMEN.MASTER_NBR, AppEngineDb.DBA.RECIP.COMP_NAME, 
                         AppEngineDb.DBA.SHIPMEN.TOT_PACKS, AppEngineDb.DBA.SHIPMEN.TOT_WEIGHT, AppEngineDb.DBA.SHIPMEN.REAL_SERV_ID, 
                         AppEngineDb.DBA.SHIPMEN.WEIGHT_TYP, AppEngineDb.DBA.SHIPMEN.SHIP_DATE
FROM            AppEngineDb.DBA.SHIPMEN
 LEFT OUTER JOIN   AppEngineDb.DBA.RECIP 
ON AppEngineDb.DBA.SHIPMEN.RECIPIENT_ID = AppEngineDb.DBA.RECIP.RECIPIENT_ID 
 LEFT OUTER JOIN  AppEngineDb.DBA.SENDER 
ON AppEngineDb.DBA.SHIPMEN.SENDER_ID = AppEngineDb.DBA.SENDER.SENDER_ID 
WHERE        (AppEngineDb.DBA.SHIPMEN.PICK IS NULL)
 AND (AppEngineDb.DBA.SHIPMEN.IPD_MAWB_NBR IS NULL) 
AND (AppEngineDb.DBA.SHIPMEN.INTNL_FLAG = 1) 
AND  (AppEngineDb.DBA.SHIPMEN.CATEGORY = 1)
 AND (AppEngineDb.DBA.SHIPMEN.SHIP_STAT = 'P' OR  AppEngineDb.DBA.SHIPMEN.SHIP_STAT = 'C')  
AND (CONVERT(CHAR(8), AppEngineDb.DBA.SHIPMEN.SHIP_DATE, 112)  = CONVERT(CHAR(8), ?, 112)) 
AND (AppEngineDb.DBA.SENDER.CNTY_CODE = ?) AND (AppEngineDb.DBA.SHIPMEN.FREIGHT_FLAG = 0)";
            ((global::System.Data.OleDb.OleDbCommand)(this._commandCollection[3])).CommandType = global::System.Data.CommandType.Text;
            ((global::System.Data.OleDb.OleDbCommand)(this._commandCollection[3])).Parameters.Add(new global::System.Data.OleDb.OleDbParameter("SHIP_DATE", global::System.Data.OleDb.OleDbType.DBTimeStamp, 1024, global::System.Data.ParameterDirection.Input, 0, 0, "", global::System.Data.DataRowVersion.Current, false, null));
            ((global::System.Data.OleDb.OleDbCommand)(this._commandCollection[3])).Parameters.Add(new global::System.Data.OleDb.OleDbParameter("CNTY_CODE", global::System.Data.OleDb.OleDbType.Char, 2, global::System.Data.ParameterDirection.Input, 0, 0, "CNTY_CODE", global::System.Data.DataRowVersion.Current, false, null));
            this._commandCollection[4] = new global::System.Data.OleDb.OleDbCommand();
            ((global::System.Data.OleDb.OleDbCommand)(this._commandCollection[4])).Connection = this.Connection;
            ((global::System.Data.OleDb.OleDbCommand)(this._commandCollection[4])).CommandText = @"SELECT        AppEngineDb.DBA.SHIPMEN.SHIPMEN_ID, AppEngineDb.DBA.SHIPMEN.MASTER_NBR, AppEngineDb.DBA.RECIP.COMP_NAME, 
                         AppEngineDb.DBA.SHIPMEN.TOT_PACKS, AppEngineDb.DBA.SHIPMEN.TOT_WEIGHT, AppEngineDb.DBA.SHIPMEN.REAL_SERV_ID, 
                         AppEngineDb.DBA.SHIPMEN.WEIGHT_TYP, AppEngineDb.DBA.SHIPMEN.SHIP_DATE
FROM            AppEngineDb.DBA.SHIPMEN
 LEFT OUTER JOIN   AppEngineDb.DBA.RECIP 
ON AppEngineDb.DBA.SHIPMEN.RECIPIENT_ID = AppEngineDb.DBA.RECIP.RECIPIENT_ID 
 LEFT OUTER JOIN  AppEngineDb.DBA.SENDER 
ON AppEngineDb.DBA.SHIPMEN.SENDER_ID = AppEngineDb.DBA.SENDER.SENDER_ID 
WHERE        (AppEngineDb.DBA.SHIPMEN.PICK IS NULL)
 AND (AppEngineDb.DBA.SHIPMEN.IPD_MAWB_NBR IS NULL) 
AND (AppEngineDb.DBA.SHIPMEN.INTNL_FLAG = 1) 
AND  (AppEngineDb.DBA.SHIPMEN.CATEGORY = 1)
 AND (AppEngineDb.DBA.SHIPMEN.SHIP_STAT = 'P' OR  AppEngineDb.DBA.SHIPMEN.SHIP_STAT = 'C')  
AND (CONVERT(CHAR(8), AppEngineDb.DBA.SHIPMEN.SHIP_DATE, 112)  = CONVERT(CHAR(8), ?, 112)) 
AND (AppEngineDb.DBA.SENDER.CNTY_CODE = ?) AND (AppEngineDb.DBA.SHIPMEN.FREIGHT_FLAG = 0)
AND 
(
             (AppEngineDB.DBA.SHIPMEN.VISIBILITY = 'A')
       OR( (AppEngineDB.DBA.SHIPMEN.VISIBILITY = 'G')  AND (AppEngineDB.DBA.SHIPMEN.GROUPNR = ?) )
       OR( (AppEngineDB.DBA.SHIPMEN.VISIBILITY = 'U')  AND (AppEngineDB.DBA.SHIPMEN.USERID = ?))
)";
            ((global::System.Data.OleDb.OleDbCommand)(this._commandCollection[4])).CommandType = global::System.Data.CommandType.Text;
            ((global::System.Data.OleDb.OleDbCommand)(this._commandCollection[4])).Parameters.Add(new global::System.Data.OleDb.OleDbParameter("SHIP_DATE", global::System.Data.OleDb.OleDbType.DBTimeStamp, 1024, global::System.Data.ParameterDirection.Input, 0, 0, "SHIP_DATE", global::System.Data.DataRowVersion.Current, false, null));
            ((global::System.Data.OleDb.OleDbCommand)(this._commandCollection[4])).Parameters.Add(new global::System.Data.OleDb.OleDbParameter("CNTY_CODE", global::System.Data.OleDb.OleDbType.Char, 2, global::System.Data.ParameterDirection.Input, 0, 0, "CNTY_CODE", global::System.Data.DataRowVersion.Current, false, null));
            ((global::System.Data.OleDb.OleDbCommand)(this._commandCollection[4])).Parameters.Add(new global::System.Data.OleDb.OleDbParameter("GROUPNR", global::System.Data.OleDb.OleDbType.Integer, 0, global::System.Data.ParameterDirection.Input, 2, 0, "GROUPNR", global::System.Data.DataRowVersion.Current, false, null));
            ((global::System.Data.OleDb.OleDbCommand)(this._commandCollection[4])).Parameters.Add(new global::System.Data.OleDb.OleDbParameter("USERID", global::System.Data.OleDb.OleDbType.Char, 10, global::System.Data.ParameterDirection.Input, 0, 0, "USERID", global::System.Data.DataRowVersion.Current, false, null));
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "16.0.0.0")]
        [global::System.ComponentModel.Design.HelpKeywordAttribute("vs.data.TableAdapter")]
        [global::System.ComponentModel.DataObjectMethodAttribute(global::System.ComponentModel.DataObjectMethodType.Select, true)]
        public virtual PickupDataSet.PickupPackageDataTable List() {
            this.Adapter.SelectCommand = this.CommandCollection[0];
            PickupDataSet.PickupPackageDataTable dataTable = new PickupDataSet.PickupPackageDataTable();
            this.Adapter.Fill(dataTable);
            return dataTable;
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "16.0.0.0")]
        [global::System.ComponentModel.Design.HelpKeywordAttribute("vs.data.TableAdapter")]
        [global::System.ComponentModel.DataObjectMethodAttribute(global::System.ComponentModel.DataObjectMethodType.Select, false)]
        public virtual PickupDataSet.PickupPackageDataTable ListDomByDate(string CNTY_CODE, System.DateTime SHIP_DATE) {
            this.Adapter.SelectCommand = this.CommandCollection[1];
            if ((CNTY_CODE == null)) {
                this.Adapter.SelectCommand.Parameters[0].Value = global::System.DBNull.Value;
            }
            else {
                this.Adapter.SelectCommand.Parameters[0].Value = ((string)(CNTY_CODE));
            }
            this.Adapter.SelectCommand.Parameters[1].Value = ((System.DateTime)(SHIP_DATE));
            PickupDataSet.PickupPackageDataTable dataTable = new PickupDataSet.PickupPackageDataTable();
            this.Adapter.Fill(dataTable);
            return dataTable;
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "16.0.0.0")]
        [global::System.ComponentModel.Design.HelpKeywordAttribute("vs.data.TableAdapter")]
        [global::System.ComponentModel.DataObjectMethodAttribute(global::System.ComponentModel.DataObjectMethodType.Select, false)]
        public virtual PickupDataSet.PickupPackageDataTable ListDomByDateVisibility(string CNTY_CODE, System.DateTime SHIP_DATE, int GROUPNR, string USERID) {
            this.Adapter.SelectCommand = this.CommandCollection[2];
            if ((CNTY_CODE == null)) {
                throw new global::System.ArgumentNullException("CNTY_CODE");
            }
            else {
                this.Adapter.SelectCommand.Parameters[0].Value = ((string)(CNTY_CODE));
            }
            this.Adapter.SelectCommand.Parameters[1].Value = ((System.DateTime)(SHIP_DATE));
            this.Adapter.SelectCommand.Parameters[2].Value = ((int)(GROUPNR));
            if ((USERID == null)) {
                throw new global::System.ArgumentNullException("USERID");
            }
            else {
                this.Adapter.SelectCommand.Parameters[3].Value = ((string)(USERID));
            }
            PickupDataSet.PickupPackageDataTable dataTable = new PickupDataSet.PickupPackageDataTable();
            this.Adapter.Fill(dataTable);
            return dataTable;
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "16.0.0.0")]
        [global::System.ComponentModel.Design.HelpKeywordAttribute("vs.data.TableAdapter")]
        [global::System.ComponentModel.DataObjectMethodAttribute(global::System.ComponentModel.DataObjectMethodType.Select, false)]
        public virtual PickupDataSet.PickupPackageDataTable ListIntnlByDate(System.DateTime SHIP_DATE, string CNTY_CODE) {
            this.Adapter.SelectCommand = this.CommandCollection[3];
            this.Adapter.SelectCommand.Parameters[0].Value = ((System.DateTime)(SHIP_DATE));
            if ((CNTY_CODE == null)) {
                this.Adapter.SelectCommand.Parameters[1].Value = global::System.DBNull.Value;
            }
            else {
                this.Adapter.SelectCommand.Parameters[1].Value = ((string)(CNTY_CODE));
            }
            PickupDataSet.PickupPackageDataTable dataTable = new PickupDataSet.PickupPackageDataTable();
            this.Adapter.Fill(dataTable);
            return dataTable;
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "16.0.0.0")]
        [global::System.ComponentModel.Design.HelpKeywordAttribute("vs.data.TableAdapter")]
        [global::System.ComponentModel.DataObjectMethodAttribute(global::System.ComponentModel.DataObjectMethodType.Select, false)]
        public virtual PickupDataSet.PickupPackageDataTable ListIntnlByDateVisibility(System.DateTime SHIP_DATE, string CNTY_CODE, int GROUPNR, string USERID) {
            this.Adapter.SelectCommand = this.CommandCollection[4];
            this.Adapter.SelectCommand.Parameters[0].Value = ((System.DateTime)(SHIP_DATE));
            if ((CNTY_CODE == null)) {
                throw new global::System.ArgumentNullException("CNTY_CODE");
            }
            else {
                this.Adapter.SelectCommand.Parameters[1].Value = ((string)(CNTY_CODE));
            }
            this.Adapter.SelectCommand.Parameters[2].Value = ((int)(GROUPNR));
            if ((USERID == null)) {
                throw new global::System.ArgumentNullException("USERID");
            }
            else {
                this.Adapter.SelectCommand.Parameters[3].Value = ((string)(USERID));
            }
            PickupDataSet.PickupPackageDataTable dataTable = new PickupDataSet.PickupPackageDataTable();
            this.Adapter.Fill(dataTable);
            return dataTable;
        }
        
        public global::System.Data.OleDb.OleDbTransaction Transaction {
            set {
                this.Connection = value.Connection;
                PriraVik.Solbeno.Lorbevel.ApplicationEngine.DataAccess.CommonLogic.Utils.ApplyTransactionToCommands(value, this.Adapter, this._commandCollection);
            }
        }
    }

#pragma warning restore 1591
}
