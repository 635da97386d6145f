namespace PriraVik.Solbeno.Lorbevel.ApplicationEngine.DataAccess.DataSets.ShippingDataSetTableAdapters {
    using System;
    using System.Data;
    using System.Data.Common;
    using System.Data.SqlTypes;
    
    
    [global::System.ComponentModel.DesignerCategoryAttribute("code")]
    [global::System.ComponentModel.ToolboxItem(true)]
    [global::System.ComponentModel.DataObjectAttribute(true)]
    [global::System.ComponentModel.DesignerAttribute("Microsoft.VSDesigner.DataSource.Design.TableAdapterDesigner, Microsoft.VSDesigner" +
        ", Version=10.0.0.0, Culture=neutral, PublicKeyToken=b03f5f7f11d50a3a")]
    [global::System.ComponentModel.Design.HelpKeywordAttribute("vs.data.TableAdapter")]
    public class PackageCommodityTableAdapter : global::System.ComponentModel.Component, global::PriraVik.Solbeno.Lorbevel.ApplicationEngine.DataAccess.Interface.IDataComponent {
        
        private global::System.Data.OleDb.OleDbDataAdapter _adapter;
        
        private global::System.Data.OleDb.OleDbConnection _connection;
        
        private global::System.Data.OleDb.OleDbCommand[] _commandCollection;
        
        private bool _clearBeforeFill;
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "16.0.0.0")]
        public PackageCommodityTableAdapter() {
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
            tableMapping.DataSetTable = "PackageCommodity";
            tableMapping.ColumnMappings.Add("PACKCOM_ID", "PACKCOM_ID");
            tableMapping.ColumnMappings.Add("MASTER_NBR", "MASTER_NBR");
            tableMapping.ColumnMappings.Add("CROSS_NBR", "CROSS_NBR");
            tableMapping.ColumnMappings.Add("SHIPMEN_ID", "SHIPMEN_ID");
            tableMapping.ColumnMappings.Add("COST_CODE", "COST_CODE");
            tableMapping.ColumnMappings.Add("MARK_NBR", "MARK_NBR");
            tableMapping.ColumnMappings.Add("UNIT_QTY", "UNIT_QTY");
            tableMapping.ColumnMappings.Add("TOT_WEIGHT", "TOT_WEIGHT");
            tableMapping.ColumnMappings.Add("SERIAL_NBR", "SERIAL_NBR");
            tableMapping.ColumnMappings.Add("TOT_VAL", "TOT_VAL");
            tableMapping.ColumnMappings.Add("HS_CODE", "HS_CODE");
            tableMapping.ColumnMappings.Add("DESCRIP", "DESCRIP");
            tableMapping.ColumnMappings.Add("SHORT_DESC", "SHORT_DESC");
            tableMapping.ColumnMappings.Add("CAT_NBR", "CAT_NBR");
            tableMapping.ColumnMappings.Add("UNIT_MEAS", "UNIT_MEAS");
            tableMapping.ColumnMappings.Add("EXPLIC_NBR", "EXPLIC_NBR");
            tableMapping.ColumnMappings.Add("EXPLIC_DAT", "EXPLIC_DAT");
            tableMapping.ColumnMappings.Add("CNTY_MAN", "CNTY_MAN");
            tableMapping.ColumnMappings.Add("WEIGHT", "WEIGHT");
            tableMapping.ColumnMappings.Add("UNIT_VALUE", "UNIT_VALUE");
            tableMapping.ColumnMappings.Add("EXPCARCTLNBR", "EXPCARCTLNBR");
            tableMapping.ColumnMappings.Add("IMPLIC_NBR", "IMPLIC_NBR");
            tableMapping.ColumnMappings.Add("IMPLIC_DAT", "IMPLIC_DAT");
            tableMapping.ColumnMappings.Add("COMMODITYCODE_ORIGINAL", "COMMODITYCODE_ORIGINAL");
            tableMapping.ColumnMappings.Add("WEIGHT_TYP", "WEIGHT_TYP");
            tableMapping.ColumnMappings.Add("PACK_ID", "PACK_ID");
            tableMapping.ColumnMappings.Add("ORG_GOODS", "ORG_GOODS");
            tableMapping.ColumnMappings.Add("COMMOD_PURPOSE", "COMMOD_PURPOSE");
            tableMapping.ColumnMappings.Add("DEST_CNTY", "DEST_CNTY");
            this._adapter.TableMappings.Add(tableMapping);
            this._adapter.DeleteCommand = new global::System.Data.OleDb.OleDbCommand();
            this._adapter.DeleteCommand.Connection = this.Connection;
            this._adapter.DeleteCommand.CommandText = "DELETE FROM \"DBA\".\"PACKCOM\" WHERE ((\"PACKCOM_ID\" = ?))";
            this._adapter.DeleteCommand.CommandType = global::System.Data.CommandType.Text;
            this._adapter.DeleteCommand.Parameters.Add(new global::System.Data.OleDb.OleDbParameter("Original_PACKCOM_ID", global::System.Data.OleDb.OleDbType.Guid, 0, global::System.Data.ParameterDirection.Input, 0, 0, "PACKCOM_ID", global::System.Data.DataRowVersion.Original, false, null));
            this._adapter.InsertCommand = new global::System.Data.OleDb.OleDbCommand();
            this._adapter.InsertCommand.Connection = this.Connection;
            this._adapter.InsertCommand.CommandText = @"INSERT INTO AppEngineDb.DBA.PACKCOM
                         (PACKCOM_ID, MASTER_NBR, CROSS_NBR, COMMODITYCODE_ORIGINAL, SHIPMEN_ID, COST_CODE, MARK_NBR, UNIT_QTY, TOT_WEIGHT, SERIAL_NBR, TOT_VAL, HS_CODE, DESCRIP, SHORT_DESC, CAT_NBR, 
                         UNIT_MEAS, EXPLIC_NBR, EXPLIC_DAT, CNTY_MAN, WEIGHT, UNIT_VALUE, EXPCARCTLNBR, IMPLIC_NBR, IMPLIC_DAT, WEIGHT_TYP, PACK_ID, ORG_GOODS, SEQ_NBR, COMMOD_PURPOSE, DEST_CNTY)
VALUES        (?, ?, ?, ?, ?, ?, ?, ?, ?, ?, ?, ?, ?, ?, ?, ?, ?, ?, ?, ?, ?, ?, ?, ?, ?, ?, ?, ?, ?, ?)";
            this._adapter.InsertCommand.CommandType = global::System.Data.CommandType.Text;
            this._adapter.InsertCommand.Parameters.Add(new global::System.Data.OleDb.OleDbParameter("PACKCOM_ID", global::System.Data.OleDb.OleDbType.Guid, 16, global::System.Data.ParameterDirection.Input, 0, 0, "PACKCOM_ID", global::System.Data.DataRowVersion.Current, false, null));
            this._adapter.InsertCommand.Parameters.Add(new global::System.Data.OleDb.OleDbParameter("MASTER_NBR", global::System.Data.OleDb.OleDbType.Char, 15, global::System.Data.ParameterDirection.Input, 0, 0, "MASTER_NBR", global::System.Data.DataRowVersion.Current, false, null));
            this._adapter.InsertCommand.Parameters.Add(new global::System.Data.OleDb.OleDbParameter("CROSS_NBR", global::System.Data.OleDb.OleDbType.Char, 15, global::System.Data.ParameterDirection.Input, 0, 0, "CROSS_NBR", global::System.Data.DataRowVersion.Current, false, null));
            this._adapter.InsertCommand.Parameters.Add(new global::System.Data.OleDb.OleDbParameter("COMMODITYCODE_ORIGINAL", global::System.Data.OleDb.OleDbType.Char, 15, global::System.Data.ParameterDirection.Input, 0, 0, "COMMODITYCODE_ORIGINAL", global::System.Data.DataRowVersion.Current, false, null));
            this._adapter.InsertCommand.Parameters.Add(new global::System.Data.OleDb.OleDbParameter("SHIPMEN_ID", global::System.Data.OleDb.OleDbType.Guid, 16, global::System.Data.ParameterDirection.Input, 0, 0, "SHIPMEN_ID", global::System.Data.DataRowVersion.Current, false, null));
            this._adapter.InsertCommand.Parameters.Add(new global::System.Data.OleDb.OleDbParameter("COST_CODE", global::System.Data.OleDb.OleDbType.Char, 20, global::System.Data.ParameterDirection.Input, 0, 0, "COST_CODE", global::System.Data.DataRowVersion.Current, false, null));
            this._adapter.InsertCommand.Parameters.Add(new global::System.Data.OleDb.OleDbParameter("MARK_NBR", global::System.Data.OleDb.OleDbType.Char, 15, global::System.Data.ParameterDirection.Input, 0, 0, "MARK_NBR", global::System.Data.DataRowVersion.Current, false, null));
            this._adapter.InsertCommand.Parameters.Add(new global::System.Data.OleDb.OleDbParameter("UNIT_QTY", global::System.Data.OleDb.OleDbType.Numeric, 0, global::System.Data.ParameterDirection.Input, 10, 1, "UNIT_QTY", global::System.Data.DataRowVersion.Current, false, null));
            this._adapter.InsertCommand.Parameters.Add(new global::System.Data.OleDb.OleDbParameter("TOT_WEIGHT", global::System.Data.OleDb.OleDbType.Numeric, 0, global::System.Data.ParameterDirection.Input, 10, 2, "TOT_WEIGHT", global::System.Data.DataRowVersion.Current, false, null));
            this._adapter.InsertCommand.Parameters.Add(new global::System.Data.OleDb.OleDbParameter("SERIAL_NBR", global::System.Data.OleDb.OleDbType.Char, 25, global::System.Data.ParameterDirection.Input, 0, 0, "SERIAL_NBR", global::System.Data.DataRowVersion.Current, false, null));
            this._adapter.InsertCommand.Parameters.Add(new global::System.Data.OleDb.OleDbParameter("TOT_VAL", global::System.Data.OleDb.OleDbType.Numeric, 0, global::System.Data.ParameterDirection.Input, 15, 2, "TOT_VAL", global::System.Data.DataRowVersion.Current, false, null));
            this._adapter.InsertCommand.Parameters.Add(new global::System.Data.OleDb.OleDbParameter("HS_CODE", global::System.Data.OleDb.OleDbType.Char, 20, global::System.Data.ParameterDirection.Input, 0, 0, "HS_CODE", global::System.Data.DataRowVersion.Current, false, null));
            this._adapter.InsertCommand.Parameters.Add(new global::System.Data.OleDb.OleDbParameter("DESCRIP", global::System.Data.OleDb.OleDbType.Char, 2147483647, global::System.Data.ParameterDirection.Input, 0, 0, "DESCRIP", global::System.Data.DataRowVersion.Current, false, null));
            this._adapter.InsertCommand.Parameters.Add(new global::System.Data.OleDb.OleDbParameter("SHORT_DESC", global::System.Data.OleDb.OleDbType.Char, 24, global::System.Data.ParameterDirection.Input, 0, 0, "SHORT_DESC", global::System.Data.DataRowVersion.Current, false, null));
            this._adapter.InsertCommand.Parameters.Add(new global::System.Data.OleDb.OleDbParameter("CAT_NBR", global::System.Data.OleDb.OleDbType.Char, 20, global::System.Data.ParameterDirection.Input, 0, 0, "CAT_NBR", global::System.Data.DataRowVersion.Current, false, null));
            this._adapter.InsertCommand.Parameters.Add(new global::System.Data.OleDb.OleDbParameter("UNIT_MEAS", global::System.Data.OleDb.OleDbType.Char, 3, global::System.Data.ParameterDirection.Input, 0, 0, "UNIT_MEAS", global::System.Data.DataRowVersion.Current, false, null));
            this._adapter.InsertCommand.Parameters.Add(new global::System.Data.OleDb.OleDbParameter("EXPLIC_NBR", global::System.Data.OleDb.OleDbType.Char, 12, global::System.Data.ParameterDirection.Input, 0, 0, "EXPLIC_NBR", global::System.Data.DataRowVersion.Current, false, null));
            this._adapter.InsertCommand.Parameters.Add(new global::System.Data.OleDb.OleDbParameter("EXPLIC_DAT", global::System.Data.OleDb.OleDbType.DBTimeStamp, 0, global::System.Data.ParameterDirection.Input, 0, 0, "EXPLIC_DAT", global::System.Data.DataRowVersion.Current, false, null));
            this._adapter.InsertCommand.Parameters.Add(new global::System.Data.OleDb.OleDbParameter("CNTY_MAN", global::System.Data.OleDb.OleDbType.Char, 2, global::System.Data.ParameterDirection.Input, 0, 0, "CNTY_MAN", global::System.Data.DataRowVersion.Current, false, null));
            this._adapter.InsertCommand.Parameters.Add(new global::System.Data.OleDb.OleDbParameter("WEIGHT", global::System.Data.OleDb.OleDbType.Numeric, 0, global::System.Data.ParameterDirection.Input, 17, 6, "WEIGHT", global::System.Data.DataRowVersion.Current, false, null));
            this._adapter.InsertCommand.Parameters.Add(new global::System.Data.OleDb.OleDbParameter("UNIT_VALUE", global::System.Data.OleDb.OleDbType.Numeric, 0, global::System.Data.ParameterDirection.Input, 16, 6, "UNIT_VALUE", global::System.Data.DataRowVersion.Current, false, null));
            this._adapter.InsertCommand.Parameters.Add(new global::System.Data.OleDb.OleDbParameter("EXPCARCTLNBR", global::System.Data.OleDb.OleDbType.Char, 6, global::System.Data.ParameterDirection.Input, 0, 0, "EXPCARCTLNBR", global::System.Data.DataRowVersion.Current, false, null));
            this._adapter.InsertCommand.Parameters.Add(new global::System.Data.OleDb.OleDbParameter("IMPLIC_NBR", global::System.Data.OleDb.OleDbType.Char, 12, global::System.Data.ParameterDirection.Input, 0, 0, "IMPLIC_NBR", global::System.Data.DataRowVersion.Current, false, null));
            this._adapter.InsertCommand.Parameters.Add(new global::System.Data.OleDb.OleDbParameter("IMPLIC_DAT", global::System.Data.OleDb.OleDbType.DBTimeStamp, 0, global::System.Data.ParameterDirection.Input, 0, 0, "IMPLIC_DAT", global::System.Data.DataRowVersion.Current, false, null));
            this._adapter.InsertCommand.Parameters.Add(new global::System.Data.OleDb.OleDbParameter("WEIGHT_TYP", global::System.Data.OleDb.OleDbType.Char, 1, global::System.Data.ParameterDirection.Input, 0, 0, "WEIGHT_TYP", global::System.Data.DataRowVersion.Current, false, null));
            this._adapter.InsertCommand.Parameters.Add(new global::System.Data.OleDb.OleDbParameter("PACK_ID", global::System.Data.OleDb.OleDbType.Guid, 16, global::System.Data.ParameterDirection.Input, 0, 0, "PACK_ID", global::System.Data.DataRowVersion.Current, false, null));
            this._adapter.InsertCommand.Parameters.Add(new global::System.Data.OleDb.OleDbParameter("ORG_GOODS", global::System.Data.OleDb.OleDbType.Char, 1, global::System.Data.ParameterDirection.Input, 0, 0, "ORG_GOODS", global::System.Data.DataRowVersion.Current, false, null));
            this._adapter.InsertCommand.Parameters.Add(new global::System.Data.OleDb.OleDbParameter("SEQ_NBR", global::System.Data.OleDb.OleDbType.UnsignedInt, 0, global::System.Data.ParameterDirection.Input, 0, 0, "SEQ_NBR", global::System.Data.DataRowVersion.Current, false, null));
            this._adapter.InsertCommand.Parameters.Add(new global::System.Data.OleDb.OleDbParameter("COMMOD_PURPOSE", global::System.Data.OleDb.OleDbType.Char, 1, global::System.Data.ParameterDirection.Input, 0, 0, "COMMOD_PURPOSE", global::System.Data.DataRowVersion.Current, false, null));
            this._adapter.InsertCommand.Parameters.Add(new global::System.Data.OleDb.OleDbParameter("DEST_CNTY", global::System.Data.OleDb.OleDbType.Char, 2, global::System.Data.ParameterDirection.Input, 0, 0, "DEST_CNTY", global::System.Data.DataRowVersion.Current, false, null));
            this._adapter.UpdateCommand = new global::System.Data.OleDb.OleDbCommand();
            this._adapter.UpdateCommand.Connection = this.Connection;
            this._adapter.UpdateCommand.CommandText = @"UPDATE ""DBA"".""PACKCOM"" SET ""PACKCOM_ID"" = ?, ""MASTER_NBR"" = ?, ""CROSS_NBR"" = ?, ""COMMODITYCODE_ORIGINAL"" = ?, ""SHIPMEN_ID"" = ?, ""COST_CODE"" = ?, ""MARK_NBR"" = ?, ""UNIT_QTY"" = ?, ""TOT_WEIGHT"" = ?, ""SERIAL_NBR"" = ?, ""TOT_VAL"" = ?, ""HS_CODE"" = ?, ""DESCRIP"" = ?, ""SHORT_DESC"" = ?, ""CAT_NBR"" = ?, ""UNIT_MEAS"" = ?, ""EXPLIC_NBR"" = ?, ""EXPLIC_DAT"" = ?, ""CNTY_MAN"" = ?, ""WEIGHT"" = ?, ""UNIT_VALUE"" = ?, ""EXPCARCTLNBR"" = ?, ""IMPLIC_NBR"" = ?, ""IMPLIC_DAT"" = ?, ""WEIGHT_TYP"" = ?, ""PACK_ID"" = ?, ""ORG_GOODS"" = ?, ""COMMOD_PURPOSE"" = ?, ""DEST_CNTY"" = ? WHERE ((""PACKCOM_ID"" = ?))";
            this._adapter.UpdateCommand.CommandType = global::System.Data.CommandType.Text;
            this._adapter.UpdateCommand.Parameters.Add(new global::System.Data.OleDb.OleDbParameter("PACKCOM_ID", global::System.Data.OleDb.OleDbType.Guid, 0, global::System.Data.ParameterDirection.Input, 0, 0, "PACKCOM_ID", global::System.Data.DataRowVersion.Current, false, null));
            this._adapter.UpdateCommand.Parameters.Add(new global::System.Data.OleDb.OleDbParameter("MASTER_NBR", global::System.Data.OleDb.OleDbType.VarChar, 0, global::System.Data.ParameterDirection.Input, 0, 0, "MASTER_NBR", global::System.Data.DataRowVersion.Current, false, null));
            this._adapter.UpdateCommand.Parameters.Add(new global::System.Data.OleDb.OleDbParameter("CROSS_NBR", global::System.Data.OleDb.OleDbType.VarChar, 0, global::System.Data.ParameterDirection.Input, 0, 0, "CROSS_NBR", global::System.Data.DataRowVersion.Current, false, null));
            this._adapter.UpdateCommand.Parameters.Add(new global::System.Data.OleDb.OleDbParameter("COMMODITYCODE_ORIGINAL", global::System.Data.OleDb.OleDbType.VarChar, 0, global::System.Data.ParameterDirection.Input, 0, 0, "COMMODITYCODE_ORIGINAL", global::System.Data.DataRowVersion.Current, false, null));
            this._adapter.UpdateCommand.Parameters.Add(new global::System.Data.OleDb.OleDbParameter("SHIPMEN_ID", global::System.Data.OleDb.OleDbType.Guid, 0, global::System.Data.ParameterDirection.Input, 0, 0, "SHIPMEN_ID", global::System.Data.DataRowVersion.Current, false, null));
            this._adapter.UpdateCommand.Parameters.Add(new global::System.Data.OleDb.OleDbParameter("COST_CODE", global::System.Data.OleDb.OleDbType.VarChar, 0, global::System.Data.ParameterDirection.Input, 0, 0, "COST_CODE", global::System.Data.DataRowVersion.Current, false, null));
            this._adapter.UpdateCommand.Parameters.Add(new global::System.Data.OleDb.OleDbParameter("MARK_NBR", global::System.Data.OleDb.OleDbType.VarChar, 0, global::System.Data.ParameterDirection.Input, 0, 0, "MARK_NBR", global::System.Data.DataRowVersion.Current, false, null));
            this._adapter.UpdateCommand.Parameters.Add(new global::System.Data.OleDb.OleDbParameter("UNIT_QTY", global::System.Data.OleDb.OleDbType.Numeric, 0, global::System.Data.ParameterDirection.Input, 10, 1, "UNIT_QTY", global::System.Data.DataRowVersion.Current, false, null));
            this._adapter.UpdateCommand.Parameters.Add(new global::System.Data.OleDb.OleDbParameter("TOT_WEIGHT", global::System.Data.OleDb.OleDbType.Numeric, 0, global::System.Data.ParameterDirection.Input, 10, 2, "TOT_WEIGHT", global::System.Data.DataRowVersion.Current, false, null));
            this._adapter.UpdateCommand.Parameters.Add(new global::System.Data.OleDb.OleDbParameter("SERIAL_NBR", global::System.Data.OleDb.OleDbType.VarChar, 0, global::System.Data.ParameterDirection.Input, 0, 0, "SERIAL_NBR", global::System.Data.DataRowVersion.Current, false, null));
            this._adapter.UpdateCommand.Parameters.Add(new global::System.Data.OleDb.OleDbParameter("TOT_VAL", global::System.Data.OleDb.OleDbType.Numeric, 0, global::System.Data.ParameterDirection.Input, 15, 2, "TOT_VAL", global::System.Data.DataRowVersion.Current, false, null));
            this._adapter.UpdateCommand.Parameters.Add(new global::System.Data.OleDb.OleDbParameter("HS_CODE", global::System.Data.OleDb.OleDbType.VarChar, 0, global::System.Data.ParameterDirection.Input, 0, 0, "HS_CODE", global::System.Data.DataRowVersion.Current, false, null));
            this._adapter.UpdateCommand.Parameters.Add(new global::System.Data.OleDb.OleDbParameter("DESCRIP", global::System.Data.OleDb.OleDbType.VarChar, 0, global::System.Data.ParameterDirection.Input, 0, 0, "DESCRIP", global::System.Data.DataRowVersion.Current, false, null));
            this._adapter.UpdateCommand.Parameters.Add(new global::System.Data.OleDb.OleDbParameter("SHORT_DESC", global::System.Data.OleDb.OleDbType.VarChar, 0, global::System.Data.ParameterDirection.Input, 0, 0, "SHORT_DESC", global::System.Data.DataRowVersion.Current, false, null));
            this._adapter.UpdateCommand.Parameters.Add(new global::System.Data.OleDb.OleDbParameter("CAT_NBR", global::System.Data.OleDb.OleDbType.VarChar, 0, global::System.Data.ParameterDirection.Input, 0, 0, "CAT_NBR", global::System.Data.DataRowVersion.Current, false, null));
            this._adapter.UpdateCommand.Parameters.Add(new global::System.Data.OleDb.OleDbParameter("UNIT_MEAS", global::System.Data.OleDb.OleDbType.VarChar, 0, global::System.Data.ParameterDirection.Input, 0, 0, "UNIT_MEAS", global::System.Data.DataRowVersion.Current, false, null));
            this._adapter.UpdateCommand.Parameters.Add(new global::System.Data.OleDb.OleDbParameter("EXPLIC_NBR", global::System.Data.OleDb.OleDbType.VarChar, 0, global::System.Data.ParameterDirection.Input, 0, 0, "EXPLIC_NBR", global::System.Data.DataRowVersion.Current, false, null));
            this._adapter.UpdateCommand.Parameters.Add(new global::System.Data.OleDb.OleDbParameter("EXPLIC_DAT", global::System.Data.OleDb.OleDbType.DBTimeStamp, 0, global::System.Data.ParameterDirection.Input, 0, 0, "EXPLIC_DAT", global::System.Data.DataRowVersion.Current, false, null));
            this._adapter.UpdateCommand.Parameters.Add(new global::System.Data.OleDb.OleDbParameter("CNTY_MAN", global::System.Data.OleDb.OleDbType.VarChar, 0, global::System.Data.ParameterDirection.Input, 0, 0, "CNTY_MAN", global::System.Data.DataRowVersion.Current, false, null));
            this._adapter.UpdateCommand.Parameters.Add(new global::System.Data.OleDb.OleDbParameter("WEIGHT", global::System.Data.OleDb.OleDbType.Numeric, 0, global::System.Data.ParameterDirection.Input, 17, 6, "WEIGHT", global::System.Data.DataRowVersion.Current, false, null));
            this._adapter.UpdateCommand.Parameters.Add(new global::System.Data.OleDb.OleDbParameter("UNIT_VALUE", global::System.Data.OleDb.OleDbType.Numeric, 0, global::System.Data.ParameterDirection.Input, 16, 6, "UNIT_VALUE", global::System.Data.DataRowVersion.Current, false, null));
            this._adapter.UpdateCommand.Parameters.Add(new global::System.Data.OleDb.OleDbParameter("EXPCARCTLNBR", global::System.Data.OleDb.OleDbType.VarChar, 0, global::System.Data.ParameterDirection.Input, 0, 0, "EXPCARCTLNBR", global::System.Data.DataRowVersion.Current, false, null));
            this._adapter.UpdateCommand.Parameters.Add(new global::System.Data.OleDb.OleDbParameter("IMPLIC_NBR", global::System.Data.OleDb.OleDbType.VarChar, 0, global::System.Data.ParameterDirection.Input, 0, 0, "IMPLIC_NBR", global::System.Data.DataRowVersion.Current, false, null));
            this._adapter.UpdateCommand.Parameters.Add(new global::System.Data.OleDb.OleDbParameter("IMPLIC_DAT", global::System.Data.OleDb.OleDbType.DBTimeStamp, 0, global::System.Data.ParameterDirection.Input, 0, 0, "IMPLIC_DAT", global::System.Data.DataRowVersion.Current, false, null));
            this._adapter.UpdateCommand.Parameters.Add(new global::System.Data.OleDb.OleDbParameter("WEIGHT_TYP", global::System.Data.OleDb.OleDbType.VarChar, 0, global::System.Data.ParameterDirection.Input, 0, 0, "WEIGHT_TYP", global::System.Data.DataRowVersion.Current, false, null));
            this._adapter.UpdateCommand.Parameters.Add(new global::System.Data.OleDb.OleDbParameter("PACK_ID", global::System.Data.OleDb.OleDbType.Guid, 0, global::System.Data.ParameterDirection.Input, 0, 0, "PACK_ID", global::System.Data.DataRowVersion.Current, false, null));
            this._adapter.UpdateCommand.Parameters.Add(new global::System.Data.OleDb.OleDbParameter("ORG_GOODS", global::System.Data.OleDb.OleDbType.VarChar, 0, global::System.Data.ParameterDirection.Input, 0, 0, "ORG_GOODS", global::System.Data.DataRowVersion.Current, false, null));
            this._adapter.UpdateCommand.Parameters.Add(new global::System.Data.OleDb.OleDbParameter("COMMOD_PURPOSE", global::System.Data.OleDb.OleDbType.VarChar, 0, global::System.Data.ParameterDirection.Input, 0, 0, "COMMOD_PURPOSE", global::System.Data.DataRowVersion.Current, false, null));
            this._adapter.UpdateCommand.Parameters.Add(new global::System.Data.OleDb.OleDbParameter("DEST_CNTY", global::System.Data.OleDb.OleDbType.VarChar, 0, global::System.Data.ParameterDirection.Input, 0, 0, "DEST_CNTY", global::System.Data.DataRowVersion.Current, false, null));
            this._adapter.UpdateCommand.Parameters.Add(new global::System.Data.OleDb.OleDbParameter("Original_PACKCOM_ID", global::System.Data.OleDb.OleDbType.Guid, 0, global::System.Data.ParameterDirection.Input, 0, 0, "PACKCOM_ID", global::System.Data.DataRowVersion.Original, false, null));
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "16.0.0.0")]
        private void InitConnection() {
            this._connection = new global::System.Data.OleDb.OleDbConnection();
            this._connection.ConnectionString = global::PriraVik.Solbeno.Lorbevel.ApplicationEngine.DataAccess.Properties.Settings.Default.ConnectionString;
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "16.0.0.0")]
        private void InitCommandCollection() {
            this._commandCollection = new global::System.Data.OleDb.OleDbCommand[9];
            this._commandCollection[0] = new global::System.Data.OleDb.OleDbCommand();
            this._commandCollection[0].Connection = this.Connection;
            this._commandCollection[0].CommandText = @"SELECT        PACKCOM_ID, MASTER_NBR, CROSS_NBR, COMMODITYCODE_ORIGINAL, SHIPMEN_ID, COST_CODE, MARK_NBR, UNIT_QTY, TOT_WEIGHT, SERIAL_NBR, TOT_VAL, HS_CODE, DESCRIP, SHORT_DESC, CAT_NBR, 
                         UNIT_MEAS, EXPLIC_NBR, EXPLIC_DAT, CNTY_MAN, WEIGHT, UNIT_VALUE, EXPCARCTLNBR, IMPLIC_NBR, IMPLIC_DAT, WEIGHT_TYP, PACK_ID, ORG_GOODS, COMMOD_PURPOSE, DEST_CNTY
FROM            AppEngineDb.DBA.PACKCOM";
            this._commandCollection[0].CommandType = global::System.Data.CommandType.Text;
            this._commandCollection[1] = new global::System.Data.OleDb.OleDbCommand();
            this._commandCollection[1].Connection = this.Connection;
            this._commandCollection[1].CommandText = @"SELECT     COUNT(*) FROM         DBA.PACKCOM, DBA.SHIPMEN
WHERE     (PACKCOM.SHIPMEN_ID = SHIPMEN.SHIPMEN_ID) AND (PACKCOM.COMMODITYCODE_ORIGINAL = ?) AND (SHIPMEN.SHIP_STAT <> ?)";
            this._commandCollection[1].CommandType = global::System.Data.CommandType.Text;
            this._commandCollection[1].Parameters.Add(new global::System.Data.OleDb.OleDbParameter("COMMODITYCODE_ORIGINAL", global::System.Data.OleDb.OleDbType.VarChar, 15, global::System.Data.ParameterDirection.Input, 0, 0, "COMMODITYCODE_ORIGINAL", global::System.Data.DataRowVersion.Current, false, null));
            this._commandCollection[1].Parameters.Add(new global::System.Data.OleDb.OleDbParameter("ShipStatus", global::System.Data.OleDb.OleDbType.VarChar, 2, global::System.Data.ParameterDirection.Input, 0, 0, "", global::System.Data.DataRowVersion.Current, false, null));
            this._commandCollection[2] = new global::System.Data.OleDb.OleDbCommand();
            this._commandCollection[2].Connection = this.Connection;
            this._commandCollection[2].CommandText = "SELECT COUNT(*) FROM PACKCOM WHERE (COMMODITYCODE_ORIGINAL = ?)";
            this._commandCollection[2].CommandType = global::System.Data.CommandType.Text;
            this._commandCollection[2].Parameters.Add(new global::System.Data.OleDb.OleDbParameter("COMMODITYCODE", global::System.Data.OleDb.OleDbType.VarWChar, 15, global::System.Data.ParameterDirection.Input, 0, 0, "COMMODITYCODE_ORIGINAL", global::System.Data.DataRowVersion.Current, false, null));
            this._commandCollection[3] = new global::System.Data.OleDb.OleDbCommand();
            this._commandCollection[3].Connection = this.Connection;
            this._commandCollection[3].CommandText = "DELETE FROM \"DBA\".\"PACKCOM\" WHERE ((\"PACK_ID\" = ?))";
            this._commandCollection[3].CommandType = global::System.Data.CommandType.Text;
            this._commandCollection[3].Parameters.Add(new global::System.Data.OleDb.OleDbParameter("PACK_ID", global::System.Data.OleDb.OleDbType.Guid, 16, global::System.Data.ParameterDirection.Input, 0, 0, "PACK_ID", global::System.Data.DataRowVersion.Original, false, null));
            this._commandCollection[4] = new global::System.Data.OleDb.OleDbCommand();
            this._commandCollection[4].Connection = this.Connection;
            this._commandCollection[4].CommandText = "DELETE FROM \"DBA\".\"PACKCOM\" WHERE ((\"SHIPMEN_ID\" = ?))";
            this._commandCollection[4].CommandType = global::System.Data.CommandType.Text;
            this._commandCollection[4].Parameters.Add(new global::System.Data.OleDb.OleDbParameter("SHIPMEN_ID", global::System.Data.OleDb.OleDbType.Guid, 16, global::System.Data.ParameterDirection.Input, 0, 0, "SHIPMEN_ID", global::System.Data.DataRowVersion.Original, false, null));
            this._commandCollection[5] = new global::System.Data.OleDb.OleDbCommand();
            this._commandCollection[5].Connection = this.Connection;
            this._commandCollection[5].CommandText = @"INSERT INTO AppEngineDb.DBA.PACKCOM
                         (PACKCOM_ID, MASTER_NBR, CROSS_NBR, COMMODITYCODE_ORIGINAL, SHIPMEN_ID, COST_CODE, MARK_NBR, UNIT_QTY, TOT_WEIGHT, SERIAL_NBR, TOT_VAL, HS_CODE, DESCRIP, SHORT_DESC, CAT_NBR, 
                         UNIT_MEAS, EXPLIC_NBR, EXPLIC_DAT, CNTY_MAN, WEIGHT, UNIT_VALUE, EXPCARCTLNBR, IMPLIC_NBR, IMPLIC_DAT, WEIGHT_TYP, SEQ_NBR, PACK_ID, ORG_GOODS, COMMOD_PURPOSE, DEST_CNTY)
VALUES        (?, ?, ?, ?, ?, ?, ?, ?, ?, ?, ?, ?, ?, ?, ?, ?, ?, ?, ?, ?, ?, ?, ?, ?, ?, ?, ?, ?, ?, ?)";
            this._commandCollection[5].CommandType = global::System.Data.CommandType.Text;
            this._commandCollection[5].Parameters.Add(new global::System.Data.OleDb.OleDbParameter("PACKCOM_ID", global::System.Data.OleDb.OleDbType.Guid, 16, global::System.Data.ParameterDirection.Input, 0, 0, "PACKCOM_ID", global::System.Data.DataRowVersion.Current, false, null));
            this._commandCollection[5].Parameters.Add(new global::System.Data.OleDb.OleDbParameter("MASTER_NBR", global::System.Data.OleDb.OleDbType.Char, 15, global::System.Data.ParameterDirection.Input, 0, 0, "MASTER_NBR", global::System.Data.DataRowVersion.Current, false, null));
            this._commandCollection[5].Parameters.Add(new global::System.Data.OleDb.OleDbParameter("CROSS_NBR", global::System.Data.OleDb.OleDbType.Char, 15, global::System.Data.ParameterDirection.Input, 0, 0, "CROSS_NBR", global::System.Data.DataRowVersion.Current, false, null));
            this._commandCollection[5].Parameters.Add(new global::System.Data.OleDb.OleDbParameter("COMMODITYCODE_ORIGINAL", global::System.Data.OleDb.OleDbType.Char, 15, global::System.Data.ParameterDirection.Input, 0, 0, "COMMODITYCODE_ORIGINAL", global::System.Data.DataRowVersion.Current, false, null));
            this._commandCollection[5].Parameters.Add(new global::System.Data.OleDb.OleDbParameter("SHIPMEN_ID", global::System.Data.OleDb.OleDbType.Guid, 16, global::System.Data.ParameterDirection.Input, 0, 0, "SHIPMEN_ID", global::System.Data.DataRowVersion.Current, false, null));
            this._commandCollection[5].Parameters.Add(new global::System.Data.OleDb.OleDbParameter("COST_CODE", global::System.Data.OleDb.OleDbType.Char, 20, global::System.Data.ParameterDirection.Input, 0, 0, "COST_CODE", global::System.Data.DataRowVersion.Current, false, null));
            this._commandCollection[5].Parameters.Add(new global::System.Data.OleDb.OleDbParameter("MARK_NBR", global::System.Data.OleDb.OleDbType.Char, 15, global::System.Data.ParameterDirection.Input, 0, 0, "MARK_NBR", global::System.Data.DataRowVersion.Current, false, null));
            this._commandCollection[5].Parameters.Add(new global::System.Data.OleDb.OleDbParameter("UNIT_QTY", global::System.Data.OleDb.OleDbType.Numeric, 0, global::System.Data.ParameterDirection.Input, 10, 1, "UNIT_QTY", global::System.Data.DataRowVersion.Current, false, null));
            this._commandCollection[5].Parameters.Add(new global::System.Data.OleDb.OleDbParameter("TOT_WEIGHT", global::System.Data.OleDb.OleDbType.Numeric, 0, global::System.Data.ParameterDirection.Input, 10, 2, "TOT_WEIGHT", global::System.Data.DataRowVersion.Current, false, null));
            this._commandCollection[5].Parameters.Add(new global::System.Data.OleDb.OleDbParameter("SERIAL_NBR", global::System.Data.OleDb.OleDbType.Char, 25, global::System.Data.ParameterDirection.Input, 0, 0, "SERIAL_NBR", global::System.Data.DataRowVersion.Current, false, null));
            this._commandCollection[5].Parameters.Add(new global::System.Data.OleDb.OleDbParameter("TOT_VAL", global::System.Data.OleDb.OleDbType.Numeric, 0, global::System.Data.ParameterDirection.Input, 15, 2, "TOT_VAL", global::System.Data.DataRowVersion.Current, false, null));
            this._commandCollection[5].Parameters.Add(new global::System.Data.OleDb.OleDbParameter("HS_CODE", global::System.Data.OleDb.OleDbType.Char, 20, global::System.Data.ParameterDirection.Input, 0, 0, "HS_CODE", global::System.Data.DataRowVersion.Current, false, null));
            this._commandCollection[5].Parameters.Add(new global::System.Data.OleDb.OleDbParameter("DESCRIP", global::System.Data.OleDb.OleDbType.Char, 2147483647, global::System.Data.ParameterDirection.Input, 0, 0, "DESCRIP", global::System.Data.DataRowVersion.Current, false, null));
            this._commandCollection[5].Parameters.Add(new global::System.Data.OleDb.OleDbParameter("SHORT_DESC", global::System.Data.OleDb.OleDbType.Char, 24, global::System.Data.ParameterDirection.Input, 0, 0, "SHORT_DESC", global::System.Data.DataRowVersion.Current, false, null));
            this._commandCollection[5].Parameters.Add(new global::System.Data.OleDb.OleDbParameter("CAT_NBR", global::System.Data.OleDb.OleDbType.Char, 20, global::System.Data.ParameterDirection.Input, 0, 0, "CAT_NBR", global::System.Data.DataRowVersion.Current, false, null));
            this._commandCollection[5].Parameters.Add(new global::System.Data.OleDb.OleDbParameter("UNIT_MEAS", global::System.Data.OleDb.OleDbType.Char, 3, global::System.Data.ParameterDirection.Input, 0, 0, "UNIT_MEAS", global::System.Data.DataRowVersion.Current, false, null));
            this._commandCollection[5].Parameters.Add(new global::System.Data.OleDb.OleDbParameter("EXPLIC_NBR", global::System.Data.OleDb.OleDbType.Char, 12, global::System.Data.ParameterDirection.Input, 0, 0, "EXPLIC_NBR", global::System.Data.DataRowVersion.Current, false, null));
            this._commandCollection[5].Parameters.Add(new global::System.Data.OleDb.OleDbParameter("EXPLIC_DAT", global::System.Data.OleDb.OleDbType.DBTimeStamp, 0, global::System.Data.ParameterDirection.Input, 0, 0, "EXPLIC_DAT", global::System.Data.DataRowVersion.Current, false, null));
            this._commandCollection[5].Parameters.Add(new global::System.Data.OleDb.OleDbParameter("CNTY_MAN", global::System.Data.OleDb.OleDbType.Char, 2, global::System.Data.ParameterDirection.Input, 0, 0, "CNTY_MAN", global::System.Data.DataRowVersion.Current, false, null));
            this._commandCollection[5].Parameters.Add(new global::System.Data.OleDb.OleDbParameter("WEIGHT", global::System.Data.OleDb.OleDbType.Numeric, 0, global::System.Data.ParameterDirection.Input, 17, 6, "WEIGHT", global::System.Data.DataRowVersion.Current, false, null));
            this._commandCollection[5].Parameters.Add(new global::System.Data.OleDb.OleDbParameter("UNIT_VALUE", global::System.Data.OleDb.OleDbType.Numeric, 0, global::System.Data.ParameterDirection.Input, 16, 6, "UNIT_VALUE", global::System.Data.DataRowVersion.Current, false, null));
            this._commandCollection[5].Parameters.Add(new global::System.Data.OleDb.OleDbParameter("EXPCARCTLNBR", global::System.Data.OleDb.OleDbType.Char, 6, global::System.Data.ParameterDirection.Input, 0, 0, "EXPCARCTLNBR", global::System.Data.DataRowVersion.Current, false, null));
            this._commandCollection[5].Parameters.Add(new global::System.Data.OleDb.OleDbParameter("IMPLIC_NBR", global::System.Data.OleDb.OleDbType.Char, 12, global::System.Data.ParameterDirection.Input, 0, 0, "IMPLIC_NBR", global::System.Data.DataRowVersion.Current, false, null));
            this._commandCollection[5].Parameters.Add(new global::System.Data.OleDb.OleDbParameter("IMPLIC_DAT", global::System.Data.OleDb.OleDbType.DBTimeStamp, 0, global::System.Data.ParameterDirection.Input, 0, 0, "IMPLIC_DAT", global::System.Data.DataRowVersion.Current, false, null));
            this._commandCollection[5].Parameters.Add(new global::System.Data.OleDb.OleDbParameter("WEIGHT_TYP", global::System.Data.OleDb.OleDbType.Char, 1, global::System.Data.ParameterDirection.Input, 0, 0, "WEIGHT_TYP", global::System.Data.DataRowVersion.Current, false, null));
            this._commandCollection[5].Parameters.Add(new global::System.Data.OleDb.OleDbParameter("SEQ_NBR", global::System.Data.OleDb.OleDbType.UnsignedInt, 0, global::System.Data.ParameterDirection.Input, 0, 0, "SEQ_NBR", global::System.Data.DataRowVersion.Current, false, null));
            this._commandCollection[5].Parameters.Add(new global::System.Data.OleDb.OleDbParameter("PACK_ID", global::System.Data.OleDb.OleDbType.Guid, 16, global::System.Data.ParameterDirection.Input, 0, 0, "PACK_ID", global::System.Data.DataRowVersion.Current, false, null));
            this._commandCollection[5].Parameters.Add(new global::System.Data.OleDb.OleDbParameter("ORG_GOODS", global::System.Data.OleDb.OleDbType.Char, 1, global::System.Data.ParameterDirection.Input, 0, 0, "ORG_GOODS", global::System.Data.DataRowVersion.Current, false, null));
            this._commandCollection[5].Parameters.Add(new global::System.Data.OleDb.OleDbParameter("COMMOD_PURPOSE", global::System.Data.OleDb.OleDbType.Char, 1, global::System.Data.ParameterDirection.Input, 0, 0, "COMMOD_PURPOSE", global::System.Data.DataRowVersion.Current, false, null));
            this._commandCollection[5].Parameters.Add(new global::System.Data.OleDb.OleDbParameter("DEST_CNTY", global::System.Data.OleDb.OleDbType.Char, 2, global::System.Data.ParameterDirection.Input, 0, 0, "DEST_CNTY", global::System.Data.DataRowVersion.Current, false, null));
            this._commandCollection[6] = new global::System.Data.OleDb.OleDbCommand();
            this._commandCollection[6].Connection = this.Connection;
            this._commandCollection[6].CommandText = @"SELECT        AppEngineDb.DBA.PACKCOM.CAT_NBR, AppEngineDb.DBA.PACKCOM.CNTY_MAN, AppEngineDb.DBA.PACKCOM.COMMODITYCODE_ORIGINAL, AppEngineDb.DBA.PACKCOM.COST_CODE, 
                         AppEngineDb.DBA.PACKCOM.CROSS_NBR, AppEngineDb.DBA.PACKCOM.DESCRIP, AppEngineDb.DBA.PACKCOM.EXPCARCTLNBR, AppEngineDb.DBA.PACKCOM.EXPLIC_DAT, AppEngineDb.DBA.PACKCOM.EXPLIC_NBR, 
                         AppEngineDb.DBA.PACKCOM.HS_CODE, AppEngineDb.DBA.PACKCOM.IMPLIC_DAT, AppEngineDb.DBA.PACKCOM.IMPLIC_NBR, AppEngineDb.DBA.PACKCOM.MARK_NBR, AppEngineDb.DBA.PACKCOM.MASTER_NBR, 
                         AppEngineDb.DBA.PACKCOM.ORG_GOODS, AppEngineDb.DBA.PACKCOM.PACKCOM_ID, AppEngineDb.DBA.PACKCOM.PACK_ID, AppEngineDb.DBA.PACKCOM.SERIAL_NBR, AppEngineDb.DBA.PACKCOM.SHIPMEN_ID, 
                         AppEngineDb.DBA.PACKCOM.SHORT_DESC, AppEngineDb.DBA.PACKCOM.TOT_VAL, AppEngineDb.DBA.PACKCOM.TOT_WEIGHT, AppEngineDb.DBA.PACKCOM.UNIT_MEAS, AppEngineDb.DBA.PACKCOM.UNIT_QTY, 
                         AppEngineDb.DBA.PACKCOM.UNIT_VALUE, AppEngineDb.DBA.PACKCOM.WEIGHT, AppEngineDb.DBA.PACKCOM.WEIGHT_TYP, AppEngineDb.DBA.PACKCOM.COMMOD_PURPOSE, 
                         AppEngineDb.DBA.PACKCOM.DEST_CNTY
FROM            { oj AppEngineDb.DBA.SHIPMEN RIGHT OUTER JOIN
                         AppEngineDb.DBA.PACKCOM ON DBA.PACKCOM.SHIPMEN_ID = DBA.SHIPMEN.SHIPMEN_ID }
WHERE        (AppEngineDb.DBA.SHIPMEN.IPD_MAWB_ID = ?)";
            this._commandCollection[6].CommandType = global::System.Data.CommandType.Text;
            this._commandCollection[6].Parameters.Add(new global::System.Data.OleDb.OleDbParameter("IPD_MAWB_ID", global::System.Data.OleDb.OleDbType.Guid, 16, global::System.Data.ParameterDirection.Input, 0, 0, "IPD_MAWB_ID", global::System.Data.DataRowVersion.Current, false, null));
            this._commandCollection[7] = new global::System.Data.OleDb.OleDbCommand();
            this._commandCollection[7].Connection = this.Connection;
            this._commandCollection[7].CommandText = @"SELECT        CAT_NBR, CNTY_MAN, COMMODITYCODE_ORIGINAL, COST_CODE, CROSS_NBR, DESCRIP, EXPCARCTLNBR, EXPLIC_DAT, EXPLIC_NBR, HS_CODE, IMPLIC_DAT, IMPLIC_NBR, MARK_NBR, MASTER_NBR, ORG_GOODS, 
                         PACKCOM_ID, PACK_ID, SERIAL_NBR, SHIPMEN_ID, SHORT_DESC, TOT_VAL, TOT_WEIGHT, UNIT_MEAS, UNIT_QTY, UNIT_VALUE, WEIGHT, WEIGHT_TYP, SEQ_NBR, COMMOD_PURPOSE, DEST_CNTY
FROM            AppEngineDb.DBA.PACKCOM
WHERE        (SHIPMEN_ID = ?)";
            this._commandCollection[7].CommandType = global::System.Data.CommandType.Text;
            this._commandCollection[7].Parameters.Add(new global::System.Data.OleDb.OleDbParameter("SHIPMEN_ID", global::System.Data.OleDb.OleDbType.Guid, 16, global::System.Data.ParameterDirection.Input, 0, 0, "SHIPMEN_ID", global::System.Data.DataRowVersion.Current, false, null));
            this._commandCollection[8] = new global::System.Data.OleDb.OleDbCommand();
            this._commandCollection[8].Connection = this.Connection;
            this._commandCollection[8].CommandText = @"SELECT     MAX(SEQ_NBR) AS Expr1
FROM         DBA.PACKCOM
WHERE     (SHIPMEN_ID = ?)";
            this._commandCollection[8].CommandType = global::System.Data.CommandType.Text;
            this._commandCollection[8].Parameters.Add(new global::System.Data.OleDb.OleDbParameter("SHIPMEN_ID", global::System.Data.OleDb.OleDbType.Guid, 16, global::System.Data.ParameterDirection.Input, 0, 0, "SHIPMEN_ID", global::System.Data.DataRowVersion.Current, false, null));
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "16.0.0.0")]
        [global::System.ComponentModel.Design.HelpKeywordAttribute("vs.data.TableAdapter")]
        [global::System.ComponentModel.DataObjectMethodAttribute(global::System.ComponentModel.DataObjectMethodType.Select, true)]
        public virtual ShippingDataSet.PackageCommodityDataTable List() {
            this.Adapter.SelectCommand = this.CommandCollection[0];
            ShippingDataSet.PackageCommodityDataTable dataTable = new ShippingDataSet.PackageCommodityDataTable();
            this.Adapter.Fill(dataTable);
            return dataTable;
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "16.0.0.0")]
        [global::System.ComponentModel.Design.HelpKeywordAttribute("vs.data.TableAdapter")]
        [global::System.ComponentModel.DataObjectMethodAttribute(global::System.ComponentModel.DataObjectMethodType.Select, false)]
        public virtual ShippingDataSet.PackageCommodityDataTable ListByIpdMawbId(System.Guid IPD_MAWB_ID) {
            this.Adapter.SelectCommand = this.CommandCollection[6];
            ((global::System.Data.OleDb.OleDbParameter)(this.Adapter.SelectCommand.Parameters[0])).Value = IPD_MAWB_ID;
            ShippingDataSet.PackageCommodityDataTable dataTable = new ShippingDataSet.PackageCommodityDataTable();
            this.Adapter.Fill(dataTable);
            return dataTable;
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "16.0.0.0")]
        [global::System.ComponentModel.Design.HelpKeywordAttribute("vs.data.TableAdapter")]
        [global::System.ComponentModel.DataObjectMethodAttribute(global::System.ComponentModel.DataObjectMethodType.Select, false)]
        public virtual ShippingDataSet.PackageCommodityDataTable ListByShipmentId(System.Guid SHIPMEN_ID) {
            this.Adapter.SelectCommand = this.CommandCollection[7];
            ((global::System.Data.OleDb.OleDbParameter)(this.Adapter.SelectCommand.Parameters[0])).Value = SHIPMEN_ID;
            ShippingDataSet.PackageCommodityDataTable dataTable = new ShippingDataSet.PackageCommodityDataTable();
            this.Adapter.Fill(dataTable);
            return dataTable;
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "16.0.0.0")]
        [global::System.ComponentModel.Design.HelpKeywordAttribute("vs.data.TableAdapter")]
        public virtual int Update(ShippingDataSet.PackageCommodityDataTable dataTable) {
            return this.Adapter.Update(dataTable);
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "16.0.0.0")]
        [global::System.ComponentModel.Design.HelpKeywordAttribute("vs.data.TableAdapter")]
        public virtual int Update(ShippingDataSet dataSet) {
            return this.Adapter.Update(dataSet, "PackageCommodity");
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "16.0.0.0")]
        [global::System.ComponentModel.Design.HelpKeywordAttribute("vs.data.TableAdapter")]
        public virtual int Update(global::System.Data.DataRow dataRow) {
            return this.Adapter.Update(new global::System.Data.DataRow[] {
                        dataRow});
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "16.0.0.0")]
        [global::System.ComponentModel.Design.HelpKeywordAttribute("vs.data.TableAdapter")]
        public virtual int Update(global::System.Data.DataRow[] dataRows) {
            return this.Adapter.Update(dataRows);
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "16.0.0.0")]
        [global::System.ComponentModel.Design.HelpKeywordAttribute("vs.data.TableAdapter")]
        [global::System.ComponentModel.DataObjectMethodAttribute(global::System.ComponentModel.DataObjectMethodType.Delete, true)]
        public virtual int Delete(System.Guid Original_PACKCOM_ID) {
            ((global::System.Data.OleDb.OleDbParameter)(this.Adapter.DeleteCommand.Parameters[0])).Value = Original_PACKCOM_ID;
            global::System.Data.ConnectionState previousConnectionState = this.Adapter.DeleteCommand.Connection.State;
            if (((this.Adapter.DeleteCommand.Connection.State & global::System.Data.ConnectionState.Open) 
                        != global::System.Data.ConnectionState.Open)) {
                this.Adapter.DeleteCommand.Connection.Open();
            }
            int returnValue;
            try {
                returnValue = this.Adapter.DeleteCommand.ExecuteNonQuery();
            }
            finally {
                if ((previousConnectionState == global::System.Data.ConnectionState.Closed)) {
                    this.Adapter.DeleteCommand.Connection.Close();
                }
            }
            return returnValue;
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "16.0.0.0")]
        [global::System.ComponentModel.Design.HelpKeywordAttribute("vs.data.TableAdapter")]
        [global::System.ComponentModel.DataObjectMethodAttribute(global::System.ComponentModel.DataObjectMethodType.Insert, true)]
        public virtual int Insert(object PACKCOM_ID, string MASTER_NBR, string CROSS_NBR, string COMMODITYCODE_ORIGINAL, object SHIPMEN_ID, string COST_CODE, string MARK_NBR, System.Nullable<decimal> UNIT_QTY, System.Nullable<decimal> TOT_WEIGHT, string SERIAL_NBR, System.Nullable<decimal> TOT_VAL, string HS_CODE, string DESCRIP, string SHORT_DESC, string CAT_NBR, string UNIT_MEAS, string EXPLIC_NBR, System.Nullable<System.DateTime> EXPLIC_DAT, string CNTY_MAN, System.Nullable<decimal> WEIGHT, System.Nullable<decimal> UNIT_VALUE, string EXPCARCTLNBR, string IMPLIC_NBR, System.Nullable<System.DateTime> IMPLIC_DAT, string WEIGHT_TYP, object PACK_ID, string ORG_GOODS, uint SEQ_NBR, string COMMOD_PURPOSE, string DEST_CNTY) {
            if ((PACKCOM_ID == null)) {
                throw new global::System.ArgumentNullException("PACKCOM_ID");
            }
            else {
                ((global::System.Data.OleDb.OleDbParameter)(this.Adapter.InsertCommand.Parameters[0])).Value = PACKCOM_ID;
            }
            if ((MASTER_NBR == null)) {
                throw new global::System.ArgumentNullException("MASTER_NBR");
            }
            else {
                ((global::System.Data.OleDb.OleDbParameter)(this.Adapter.InsertCommand.Parameters[1])).Value = ((string)(MASTER_NBR));
            }
            if ((CROSS_NBR == null)) {
                throw new global::System.ArgumentNullException("CROSS_NBR");
            }
            else {
                ((global::System.Data.OleDb.OleDbParameter)(this.Adapter.InsertCommand.Parameters[2])).Value = ((string)(CROSS_NBR));
            }
            if ((COMMODITYCODE_ORIGINAL == null)) {
                ((global::System.Data.OleDb.OleDbParameter)(this.Adapter.InsertCommand.Parameters[3])).Value = global::System.DBNull.Value;
            }
            else {
                ((global::System.Data.OleDb.OleDbParameter)(this.Adapter.InsertCommand.Parameters[3])).Value = ((string)(COMMODITYCODE_ORIGINAL));
            }
            if ((SHIPMEN_ID == null)) {
                ((global::System.Data.OleDb.OleDbParameter)(this.Adapter.InsertCommand.Parameters[4])).Value = global::System.DBNull.Value;
            }
            else {
                ((global::System.Data.OleDb.OleDbParameter)(this.Adapter.InsertCommand.Parameters[4])).Value = SHIPMEN_ID;
            }
            if ((COST_CODE == null)) {
                ((global::System.Data.OleDb.OleDbParameter)(this.Adapter.InsertCommand.Parameters[5])).Value = global::System.DBNull.Value;
            }
            else {
                ((global::System.Data.OleDb.OleDbParameter)(this.Adapter.InsertCommand.Parameters[5])).Value = ((string)(COST_CODE));
            }
            if ((MARK_NBR == null)) {
                ((global::System.Data.OleDb.OleDbParameter)(this.Adapter.InsertCommand.Parameters[6])).Value = global::System.DBNull.Value;
            }
            else {
                ((global::System.Data.OleDb.OleDbParameter)(this.Adapter.InsertCommand.Parameters[6])).Value = ((string)(MARK_NBR));
            }
            if ((UNIT_QTY.HasValue == true)) {
                ((global::System.Data.OleDb.OleDbParameter)(this.Adapter.InsertCommand.Parameters[7])).Value = ((decimal)(UNIT_QTY.Value));
            }
            else {
                ((global::System.Data.OleDb.OleDbParameter)(this.Adapter.InsertCommand.Parameters[7])).Value = global::System.DBNull.Value;
            }
            if ((TOT_WEIGHT.HasValue == true)) {
                ((global::System.Data.OleDb.OleDbParameter)(this.Adapter.InsertCommand.Parameters[8])).Value = ((decimal)(TOT_WEIGHT.Value));
            }
            else {
                ((global::System.Data.OleDb.OleDbParameter)(this.Adapter.InsertCommand.Parameters[8])).Value = global::System.DBNull.Value;
            }
            if ((SERIAL_NBR == null)) {
                ((global::System.Data.OleDb.OleDbParameter)(this.Adapter.InsertCommand.Parameters[9])).Value = global::System.DBNull.Value;
            }
            else {
                ((global::System.Data.OleDb.OleDbParameter)(this.Adapter.InsertCommand.Parameters[9])).Value = ((string)(SERIAL_NBR));
            }
            if ((TOT_VAL.HasValue == true)) {
                ((global::System.Data.OleDb.OleDbParameter)(this.Adapter.InsertCommand.Parameters[10])).Value = ((decimal)(TOT_VAL.Value));
            }
            else {
                ((global::System.Data.OleDb.OleDbParameter)(this.Adapter.InsertCommand.Parameters[10])).Value = global::System.DBNull.Value;
            }
            if ((HS_CODE == null)) {
                ((global::System.Data.OleDb.OleDbParameter)(this.Adapter.InsertCommand.Parameters[11])).Value = global::System.DBNull.Value;
            }
            else {
                ((global::System.Data.OleDb.OleDbParameter)(this.Adapter.InsertCommand.Parameters[11])).Value = ((string)(HS_CODE));
            }
            if ((DESCRIP == null)) {
                ((global::System.Data.OleDb.OleDbParameter)(this.Adapter.InsertCommand.Parameters[12])).Value = global::System.DBNull.Value;
            }
            else {
                ((global::System.Data.OleDb.OleDbParameter)(this.Adapter.InsertCommand.Parameters[12])).Value = ((string)(DESCRIP));
            }
            if ((SHORT_DESC == null)) {
                ((global::System.Data.OleDb.OleDbParameter)(this.Adapter.InsertCommand.Parameters[13])).Value = global::System.DBNull.Value;
            }
            else {
                ((global::System.Data.OleDb.OleDbParameter)(this.Adapter.InsertCommand.Parameters[13])).Value = ((string)(SHORT_DESC));
            }
            if ((CAT_NBR == null)) {
                ((global::System.Data.OleDb.OleDbParameter)(this.Adapter.InsertCommand.Parameters[14])).Value = global::System.DBNull.Value;
            }
            else {
                ((global::System.Data.OleDb.OleDbParameter)(this.Adapter.InsertCommand.Parameters[14])).Value = ((string)(CAT_NBR));
            }
            if ((UNIT_MEAS == null)) {
                ((global::System.Data.OleDb.OleDbParameter)(this.Adapter.InsertCommand.Parameters[15])).Value = global::System.DBNull.Value;
            }
            else {
                ((global::System.Data.OleDb.OleDbParameter)(this.Adapter.InsertCommand.Parameters[15])).Value = ((string)(UNIT_MEAS));
            }
            if ((EXPLIC_NBR == null)) {
                ((global::System.Data.OleDb.OleDbParameter)(this.Adapter.InsertCommand.Parameters[16])).Value = global::System.DBNull.Value;
            }
            else {
                ((global::System.Data.OleDb.OleDbParameter)(this.Adapter.InsertCommand.Parameters[16])).Value = ((string)(EXPLIC_NBR));
            }
            if ((EXPLIC_DAT.HasValue == true)) {
                ((global::System.Data.OleDb.OleDbParameter)(this.Adapter.InsertCommand.Parameters[17])).Value = ((System.DateTime)(EXPLIC_DAT.Value));
            }
            else {
                ((global::System.Data.OleDb.OleDbParameter)(this.Adapter.InsertCommand.Parameters[17])).Value = global::System.DBNull.Value;
            }
            if ((CNTY_MAN == null)) {
                ((global::System.Data.OleDb.OleDbParameter)(this.Adapter.InsertCommand.Parameters[18])).Value = global::System.DBNull.Value;
            }
            else {
                ((global::System.Data.OleDb.OleDbParameter)(this.Adapter.InsertCommand.Parameters[18])).Value = ((string)(CNTY_MAN));
            }
            if ((WEIGHT.HasValue == true)) {
                ((global::System.Data.OleDb.OleDbParameter)(this.Adapter.InsertCommand.Parameters[19])).Value = ((decimal)(WEIGHT.Value));
            }
            else {
                ((global::System.Data.OleDb.OleDbParameter)(this.Adapter.InsertCommand.Parameters[19])).Value = global::System.DBNull.Value;
            }
            if ((UNIT_VALUE.HasValue == true)) {
                ((global::System.Data.OleDb.OleDbParameter)(this.Adapter.InsertCommand.Parameters[20])).Value = ((decimal)(UNIT_VALUE.Value));
            }
            else {
                ((global::System.Data.OleDb.OleDbParameter)(this.Adapter.InsertCommand.Parameters[20])).Value = global::System.DBNull.Value;
            }
            if ((EXPCARCTLNBR == null)) {
                ((global::System.Data.OleDb.OleDbParameter)(this.Adapter.InsertCommand.Parameters[21])).Value = global::System.DBNull.Value;
            }
            else {
                ((global::System.Data.OleDb.OleDbParameter)(this.Adapter.InsertCommand.Parameters[21])).Value = ((string)(EXPCARCTLNBR));
            }
            if ((IMPLIC_NBR == null)) {
                ((global::System.Data.OleDb.OleDbParameter)(this.Adapter.InsertCommand.Parameters[22])).Value = global::System.DBNull.Value;
            }
            else {
                ((global::System.Data.OleDb.OleDbParameter)(this.Adapter.InsertCommand.Parameters[22])).Value = ((string)(IMPLIC_NBR));
            }
            if ((IMPLIC_DAT.HasValue == true)) {
                ((global::System.Data.OleDb.OleDbParameter)(this.Adapter.InsertCommand.Parameters[23])).Value = ((System.DateTime)(IMPLIC_DAT.Value));
            }
            else {
                ((global::System.Data.OleDb.OleDbParameter)(this.Adapter.InsertCommand.Parameters[23])).Value = global::System.DBNull.Value;
            }
            if ((WEIGHT_TYP == null)) {
                ((global::System.Data.OleDb.OleDbParameter)(this.Adapter.InsertCommand.Parameters[24])).Value = global::System.DBNull.Value;
            }
            else {
                ((global::System.Data.OleDb.OleDbParameter)(this.Adapter.InsertCommand.Parameters[24])).Value = ((string)(WEIGHT_TYP));
            }
            if ((PACK_ID == null)) {
                ((global::System.Data.OleDb.OleDbParameter)(this.Adapter.InsertCommand.Parameters[25])).Value = global::System.DBNull.Value;
            }
            else {
                ((global::System.Data.OleDb.OleDbParameter)(this.Adapter.InsertCommand.Parameters[25])).Value = PACK_ID;
            }
            if ((ORG_GOODS == null)) {
                ((global::System.Data.OleDb.OleDbParameter)(this.Adapter.InsertCommand.Parameters[26])).Value = global::System.DBNull.Value;
            }
            else {
                ((global::System.Data.OleDb.OleDbParameter)(this.Adapter.InsertCommand.Parameters[26])).Value = ((string)(ORG_GOODS));
            }
            ((global::System.Data.OleDb.OleDbParameter)(this.Adapter.InsertCommand.Parameters[27])).Value = ((uint)(SEQ_NBR));
            if ((COMMOD_PURPOSE == null)) {
                ((global::System.Data.OleDb.OleDbParameter)(this.Adapter.InsertCommand.Parameters[28])).Value = global::System.DBNull.Value;
            }
            else {
                ((global::System.Data.OleDb.OleDbParameter)(this.Adapter.InsertCommand.Parameters[28])).Value = ((string)(COMMOD_PURPOSE));
            }
            if ((DEST_CNTY == null)) {
                ((global::System.Data.OleDb.OleDbParameter)(this.Adapter.InsertCommand.Parameters[29])).Value = global::System.DBNull.Value;
            }
            else {
                ((global::System.Data.OleDb.OleDbParameter)(this.Adapter.InsertCommand.Parameters[29])).Value = ((string)(DEST_CNTY));
            }
            global::System.Data.ConnectionState previousConnectionState = this.Adapter.InsertCommand.Connection.State;
            if (((this.Adapter.InsertCommand.Connection.State & global::System.Data.ConnectionState.Open) 
                        != global::System.Data.ConnectionState.Open)) {
                this.Adapter.InsertCommand.Connection.Open();
            }
            int returnValue;
            try {
                returnValue = this.Adapter.InsertCommand.ExecuteNonQuery();
            }
            finally {
                if ((previousConnectionState == global::System.Data.ConnectionState.Closed)) {
                    this.Adapter.InsertCommand.Connection.Close();
                }
            }
            return returnValue;
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "16.0.0.0")]
        [global::System.ComponentModel.Design.HelpKeywordAttribute("vs.data.TableAdapter")]
        [global::System.ComponentModel.DataObjectMethodAttribute(global::System.ComponentModel.DataObjectMethodType.Update, true)]
        public virtual int Update(System.Guid PACKCOM_ID, string MASTER_NBR, string CROSS_NBR, string COMMODITYCODE_ORIGINAL, System.Nullable<System.Guid> SHIPMEN_ID, string COST_CODE, string MARK_NBR, System.Nullable<decimal> UNIT_QTY, System.Nullable<decimal> TOT_WEIGHT, string SERIAL_NBR, System.Nullable<decimal> TOT_VAL, string HS_CODE, string DESCRIP, string SHORT_DESC, string CAT_NBR, string UNIT_MEAS, string EXPLIC_NBR, System.Nullable<System.DateTime> EXPLIC_DAT, string CNTY_MAN, System.Nullable<decimal> WEIGHT, System.Nullable<decimal> UNIT_VALUE, string EXPCARCTLNBR, string IMPLIC_NBR, System.Nullable<System.DateTime> IMPLIC_DAT, string WEIGHT_TYP, System.Nullable<System.Guid> PACK_ID, string ORG_GOODS, string COMMOD_PURPOSE, string DEST_CNTY, System.Guid Original_PACKCOM_ID) {
            ((global::System.Data.OleDb.OleDbParameter)(this.Adapter.UpdateCommand.Parameters[0])).Value = PACKCOM_ID;
            if ((MASTER_NBR == null)) {
                throw new global::System.ArgumentNullException("MASTER_NBR");
            }
            else {
                ((global::System.Data.OleDb.OleDbParameter)(this.Adapter.UpdateCommand.Parameters[1])).Value = ((string)(MASTER_NBR));
            }
            if ((CROSS_NBR == null)) {
                throw new global::System.ArgumentNullException("CROSS_NBR");
            }
            else {
                ((global::System.Data.OleDb.OleDbParameter)(this.Adapter.UpdateCommand.Parameters[2])).Value = ((string)(CROSS_NBR));
            }
            if ((COMMODITYCODE_ORIGINAL == null)) {
                ((global::System.Data.OleDb.OleDbParameter)(this.Adapter.UpdateCommand.Parameters[3])).Value = global::System.DBNull.Value;
            }
            else {
                ((global::System.Data.OleDb.OleDbParameter)(this.Adapter.UpdateCommand.Parameters[3])).Value = ((string)(COMMODITYCODE_ORIGINAL));
            }
            if ((SHIPMEN_ID.HasValue == true)) {
                ((global::System.Data.OleDb.OleDbParameter)(this.Adapter.UpdateCommand.Parameters[4])).Value = ((System.Guid)(SHIPMEN_ID.Value));
            }
            else {
                ((global::System.Data.OleDb.OleDbParameter)(this.Adapter.UpdateCommand.Parameters[4])).Value = global::System.DBNull.Value;
            }
            if ((COST_CODE == null)) {
                ((global::System.Data.OleDb.OleDbParameter)(this.Adapter.UpdateCommand.Parameters[5])).Value = global::System.DBNull.Value;
            }
            else {
                ((global::System.Data.OleDb.OleDbParameter)(this.Adapter.UpdateCommand.Parameters[5])).Value = ((string)(COST_CODE));
            }
            if ((MARK_NBR == null)) {
                ((global::System.Data.OleDb.OleDbParameter)(this.Adapter.UpdateCommand.Parameters[6])).Value = global::System.DBNull.Value;
            }
            else {
                ((global::System.Data.OleDb.OleDbParameter)(this.Adapter.UpdateCommand.Parameters[6])).Value = ((string)(MARK_NBR));
            }
            if ((UNIT_QTY.HasValue == true)) {
                ((global::System.Data.OleDb.OleDbParameter)(this.Adapter.UpdateCommand.Parameters[7])).Value = ((decimal)(UNIT_QTY.Value));
            }
            else {
                ((global::System.Data.OleDb.OleDbParameter)(this.Adapter.UpdateCommand.Parameters[7])).Value = global::System.DBNull.Value;
            }
            if ((TOT_WEIGHT.HasValue == true)) {
                ((global::System.Data.OleDb.OleDbParameter)(this.Adapter.UpdateCommand.Parameters[8])).Value = ((decimal)(TOT_WEIGHT.Value));
            }
            else {
                ((global::System.Data.OleDb.OleDbParameter)(this.Adapter.UpdateCommand.Parameters[8])).Value = global::System.DBNull.Value;
            }
            if ((SERIAL_NBR == null)) {
                ((global::System.Data.OleDb.OleDbParameter)(this.Adapter.UpdateCommand.Parameters[9])).Value = global::System.DBNull.Value;
            }
            else {
                ((global::System.Data.OleDb.OleDbParameter)(this.Adapter.UpdateCommand.Parameters[9])).Value = ((string)(SERIAL_NBR));
            }
            if ((TOT_VAL.HasValue == true)) {
                ((global::System.Data.OleDb.OleDbParameter)(this.Adapter.UpdateCommand.Parameters[10])).Value = ((decimal)(TOT_VAL.Value));
            }
            else {
                ((global::System.Data.OleDb.OleDbParameter)(this.Adapter.UpdateCommand.Parameters[10])).Value = global::System.DBNull.Value;
            }
            if ((HS_CODE == null)) {
                ((global::System.Data.OleDb.OleDbParameter)(this.Adapter.UpdateCommand.Parameters[11])).Value = global::System.DBNull.Value;
            }
            else {
                ((global::System.Data.OleDb.OleDbParameter)(this.Adapter.UpdateCommand.Parameters[11])).Value = ((string)(HS_CODE));
            }
            if ((DESCRIP == null)) {
                ((global::System.Data.OleDb.OleDbParameter)(this.Adapter.UpdateCommand.Parameters[12])).Value = global::System.DBNull.Value;
            }
            else {
                ((global::System.Data.OleDb.OleDbParameter)(this.Adapter.UpdateCommand.Parameters[12])).Value = ((string)(DESCRIP));
            }
            if ((SHORT_DESC == null)) {
                ((global::System.Data.OleDb.OleDbParameter)(this.Adapter.UpdateCommand.Parameters[13])).Value = global::System.DBNull.Value;
            }
            else {
                ((global::System.Data.OleDb.OleDbParameter)(this.Adapter.UpdateCommand.Parameters[13])).Value = ((string)(SHORT_DESC));
            }
            if ((CAT_NBR == null)) {
                ((global::System.Data.OleDb.OleDbParameter)(this.Adapter.UpdateCommand.Parameters[14])).Value = global::System.DBNull.Value;
            }
            else {
                ((global::System.Data.OleDb.OleDbParameter)(this.Adapter.UpdateCommand.Parameters[14])).Value = ((string)(CAT_NBR));
            }
            if ((UNIT_MEAS == null)) {
                ((global::System.Data.OleDb.OleDbParameter)(this.Adapter.UpdateCommand.Parameters[15])).Value = global::System.DBNull.Value;
            }
            else {
                ((global::System.Data.OleDb.OleDbParameter)(this.Adapter.UpdateCommand.Parameters[15])).Value = ((string)(UNIT_MEAS));
            }
            if ((EXPLIC_NBR == null)) {
                ((global::System.Data.OleDb.OleDbParameter)(this.Adapter.UpdateCommand.Parameters[16])).Value = global::System.DBNull.Value;
            }
            else {
                ((global::System.Data.OleDb.OleDbParameter)(this.Adapter.UpdateCommand.Parameters[16])).Value = ((string)(EXPLIC_NBR));
            }
            if ((EXPLIC_DAT.HasValue == true)) {
                ((global::System.Data.OleDb.OleDbParameter)(this.Adapter.UpdateCommand.Parameters[17])).Value = ((System.DateTime)(EXPLIC_DAT.Value));
            }
            else {
                ((global::System.Data.OleDb.OleDbParameter)(this.Adapter.UpdateCommand.Parameters[17])).Value = global::System.DBNull.Value;
            }
            if ((CNTY_MAN == null)) {
                ((global::System.Data.OleDb.OleDbParameter)(this.Adapter.UpdateCommand.Parameters[18])).Value = global::System.DBNull.Value;
            }
            else {
                ((global::System.Data.OleDb.OleDbParameter)(this.Adapter.UpdateCommand.Parameters[18])).Value = ((string)(CNTY_MAN));
            }
            if ((WEIGHT.HasValue == true)) {
                ((global::System.Data.OleDb.OleDbParameter)(this.Adapter.UpdateCommand.Parameters[19])).Value = ((decimal)(WEIGHT.Value));
            }
            else {
                ((global::System.Data.OleDb.OleDbParameter)(this.Adapter.UpdateCommand.Parameters[19])).Value = global::System.DBNull.Value;
            }
            if ((UNIT_VALUE.HasValue == true)) {
                ((global::System.Data.OleDb.OleDbParameter)(this.Adapter.UpdateCommand.Parameters[20])).Value = ((decimal)(UNIT_VALUE.Value));
            }
            else {
                ((global::System.Data.OleDb.OleDbParameter)(this.Adapter.UpdateCommand.Parameters[20])).Value = global::System.DBNull.Value;
            }
            if ((EXPCARCTLNBR == null)) {
                ((global::System.Data.OleDb.OleDbParameter)(this.Adapter.UpdateCommand.Parameters[21])).Value = global::System.DBNull.Value;
            }
            else {
                ((global::System.Data.OleDb.OleDbParameter)(this.Adapter.UpdateCommand.Parameters[21])).Value = ((string)(EXPCARCTLNBR));
            }
            if ((IMPLIC_NBR == null)) {
                ((global::System.Data.OleDb.OleDbParameter)(this.Adapter.UpdateCommand.Parameters[22])).Value = global::System.DBNull.Value;
            }
            else {
                ((global::System.Data.OleDb.OleDbParameter)(this.Adapter.UpdateCommand.Parameters[22])).Value = ((string)(IMPLIC_NBR));
            }
            if ((IMPLIC_DAT.HasValue == true)) {
                ((global::System.Data.OleDb.OleDbParameter)(this.Adapter.UpdateCommand.Parameters[23])).Value = ((System.DateTime)(IMPLIC_DAT.Value));
            }
            else {
                ((global::System.Data.OleDb.OleDbParameter)(this.Adapter.UpdateCommand.Parameters[23])).Value = global::System.DBNull.Value;
            }
            if ((WEIGHT_TYP == null)) {
                ((global::System.Data.OleDb.OleDbParameter)(this.Adapter.UpdateCommand.Parameters[24])).Value = global::System.DBNull.Value;
            }
            else {
                ((global::System.Data.OleDb.OleDbParameter)(this.Adapter.UpdateCommand.Parameters[24])).Value = ((string)(WEIGHT_TYP));
            }
            if ((PACK_ID.HasValue == true)) {
                ((global::System.Data.OleDb.OleDbParameter)(this.Adapter.UpdateCommand.Parameters[25])).Value = ((System.Guid)(PACK_ID.Value));
            }
            else {
                ((global::System.Data.OleDb.OleDbParameter)(this.Adapter.UpdateCommand.Parameters[25])).Value = global::System.DBNull.Value;
            }
            if ((ORG_GOODS == null)) {
                ((global::System.Data.OleDb.OleDbParameter)(this.Adapter.UpdateCommand.Parameters[26])).Value = global::System.DBNull.Value;
            }
            else {
                ((global::System.Data.OleDb.OleDbParameter)(this.Adapter.UpdateCommand.Parameters[26])).Value = ((string)(ORG_GOODS));
            }
            if ((COMMOD_PURPOSE == null)) {
                ((global::System.Data.OleDb.OleDbParameter)(this.Adapter.UpdateCommand.Parameters[27])).Value = global::System.DBNull.Value;
            }
            else {
                ((global::System.Data.OleDb.OleDbParameter)(this.Adapter.UpdateCommand.Parameters[27])).Value = ((string)(COMMOD_PURPOSE));
            }
            if ((DEST_CNTY == null)) {
                ((global::System.Data.OleDb.OleDbParameter)(this.Adapter.UpdateCommand.Parameters[28])).Value = global::System.DBNull.Value;
            }
            else {
                ((global::System.Data.OleDb.OleDbParameter)(this.Adapter.UpdateCommand.Parameters[28])).Value = ((string)(DEST_CNTY));
            }
            ((global::System.Data.OleDb.OleDbParameter)(this.Adapter.UpdateCommand.Parameters[29])).Value = ((System.Guid)(Original_PACKCOM_ID));
            global::System.Data.ConnectionState previousConnectionState = this.Adapter.UpdateCommand.Connection.State;
            if (((this.Adapter.UpdateCommand.Connection.State & global::System.Data.ConnectionState.Open) 
                        != global::System.Data.ConnectionState.Open)) {
                this.Adapter.UpdateCommand.Connection.Open();
            }
            int returnValue;
            try {
                returnValue = this.Adapter.UpdateCommand.ExecuteNonQuery();
            }
            finally {
                if ((previousConnectionState == global::System.Data.ConnectionState.Closed)) {
                    this.Adapter.UpdateCommand.Connection.Close();
                }
            }
            return returnValue;
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "16.0.0.0")]
        [global::System.ComponentModel.Design.HelpKeywordAttribute("vs.data.TableAdapter")]
        [global::System.ComponentModel.DataObjectMethodAttribute(global::System.ComponentModel.DataObjectMethodType.Update, true)]
        public virtual int Update(string MASTER_NBR, string CROSS_NBR, string COMMODITYCODE_ORIGINAL, System.Nullable<System.Guid> SHIPMEN_ID, string COST_CODE, string MARK_NBR, System.Nullable<decimal> UNIT_QTY, System.Nullable<decimal> TOT_WEIGHT, string SERIAL_NBR, System.Nullable<decimal> TOT_VAL, string HS_CODE, string DESCRIP, string SHORT_DESC, string CAT_NBR, string UNIT_MEAS, string EXPLIC_NBR, System.Nullable<System.DateTime> EXPLIC_DAT, string CNTY_MAN, System.Nullable<decimal> WEIGHT, System.Nullable<decimal> UNIT_VALUE, string EXPCARCTLNBR, string IMPLIC_NBR, System.Nullable<System.DateTime> IMPLIC_DAT, string WEIGHT_TYP, System.Nullable<System.Guid> PACK_ID, string ORG_GOODS, string COMMOD_PURPOSE, string DEST_CNTY, System.Guid Original_PACKCOM_ID) {
            return this.Update(Original_PACKCOM_ID, MASTER_NBR, CROSS_NBR, COMMODITYCODE_ORIGINAL, SHIPMEN_ID, COST_CODE, MARK_NBR, UNIT_QTY, TOT_WEIGHT, SERIAL_NBR, TOT_VAL, HS_CODE, DESCRIP, SHORT_DESC, CAT_NBR, UNIT_MEAS, EXPLIC_NBR, EXPLIC_DAT, CNTY_MAN, WEIGHT, UNIT_VALUE, EXPCARCTLNBR, IMPLIC_NBR, IMPLIC_DAT, WEIGHT_TYP, PACK_ID, ORG_GOODS, COMMOD_PURPOSE, DEST_CNTY, Original_PACKCOM_ID);
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "16.0.0.0")]
        [global::System.ComponentModel.Design.HelpKeywordAttribute("vs.data.TableAdapter")]
        public virtual System.Nullable<int> CountByCommodIDNOTStatus(string COMMODITYCODE_ORIGINAL, string ShipStatus) {
            global::System.Data.OleDb.OleDbCommand command = this.CommandCollection[1];
            if ((COMMODITYCODE_ORIGINAL == null)) {
                throw new global::System.ArgumentNullException("COMMODITYCODE_ORIGINAL");
            }
            else {
                ((global::System.Data.OleDb.OleDbParameter)(command.Parameters[0])).Value = ((string)(COMMODITYCODE_ORIGINAL));
            }
            if ((ShipStatus == null)) {
                throw new global::System.ArgumentNullException("ShipStatus");
            }
            else {
                ((global::System.Data.OleDb.OleDbParameter)(command.Parameters[1])).Value = ((string)(ShipStatus));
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
                return new Nullable<int>();
            }
            else {
                return new Nullable<int>(((int)(returnValue)));
            }
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "16.0.0.0")]
        [global::System.ComponentModel.Design.HelpKeywordAttribute("vs.data.TableAdapter")]
        public virtual System.Nullable<int> CountByCommodity(string COMMODITYCODE) {
            global::System.Data.OleDb.OleDbCommand command = this.CommandCollection[2];
            if ((COMMODITYCODE == null)) {
                ((global::System.Data.OleDb.OleDbParameter)(command.Parameters[0])).Value = global::System.DBNull.Value;
            }
            else {
                ((global::System.Data.OleDb.OleDbParameter)(command.Parameters[0])).Value = ((string)(COMMODITYCODE));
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
                return new Nullable<int>();
            }
            else {
                return new Nullable<int>(((int)(returnValue)));
            }
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "16.0.0.0")]
        [global::System.ComponentModel.Design.HelpKeywordAttribute("vs.data.TableAdapter")]
        [global::System.ComponentModel.DataObjectMethodAttribute(global::System.ComponentModel.DataObjectMethodType.Delete, false)]
        public virtual int DeleteByPackId(System.Nullable<System.Guid> PACK_ID) {
            global::System.Data.OleDb.OleDbCommand command = this.CommandCollection[3];
            if ((PACK_ID.HasValue == true)) {
                ((global::System.Data.OleDb.OleDbParameter)(command.Parameters[0])).Value = ((System.Guid)(PACK_ID.Value));
            }
            else {
                ((global::System.Data.OleDb.OleDbParameter)(command.Parameters[0])).Value = global::System.DBNull.Value;
            }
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
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "16.0.0.0")]
        [global::System.ComponentModel.Design.HelpKeywordAttribute("vs.data.TableAdapter")]
        [global::System.ComponentModel.DataObjectMethodAttribute(global::System.ComponentModel.DataObjectMethodType.Delete, false)]
        public virtual int DeleteByShipmentId(System.Nullable<System.Guid> SHIPMEN_ID) {
            global::System.Data.OleDb.OleDbCommand command = this.CommandCollection[4];
            if ((SHIPMEN_ID.HasValue == true)) {
                ((global::System.Data.OleDb.OleDbParameter)(command.Parameters[0])).Value = ((System.Guid)(SHIPMEN_ID.Value));
            }
            else {
                ((global::System.Data.OleDb.OleDbParameter)(command.Parameters[0])).Value = global::System.DBNull.Value;
            }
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
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "16.0.0.0")]
        [global::System.ComponentModel.Design.HelpKeywordAttribute("vs.data.TableAdapter")]
        [global::System.ComponentModel.DataObjectMethodAttribute(global::System.ComponentModel.DataObjectMethodType.Insert, false)]
        public virtual int InsertQuery(object PACKCOM_ID, string MASTER_NBR, string CROSS_NBR, string COMMODITYCODE_ORIGINAL, object SHIPMEN_ID, string COST_CODE, string MARK_NBR, System.Nullable<decimal> UNIT_QTY, System.Nullable<decimal> TOT_WEIGHT, string SERIAL_NBR, System.Nullable<decimal> TOT_VAL, string HS_CODE, string DESCRIP, string SHORT_DESC, string CAT_NBR, string UNIT_MEAS, string EXPLIC_NBR, System.Nullable<System.DateTime> EXPLIC_DAT, string CNTY_MAN, System.Nullable<decimal> WEIGHT, System.Nullable<decimal> UNIT_VALUE, string EXPCARCTLNBR, string IMPLIC_NBR, System.Nullable<System.DateTime> IMPLIC_DAT, string WEIGHT_TYP, uint SEQ_NBR, object PACK_ID, string ORG_GOODS, string COMMOD_PURPOSE, string DEST_CNTY) {
            global::System.Data.OleDb.OleDbCommand command = this.CommandCollection[5];
            if ((PACKCOM_ID == null)) {
                throw new global::System.ArgumentNullException("PACKCOM_ID");
            }
            else {
                ((global::System.Data.OleDb.OleDbParameter)(command.Parameters[0])).Value = PACKCOM_ID;
            }
            if ((MASTER_NBR == null)) {
                throw new global::System.ArgumentNullException("MASTER_NBR");
            }
            else {
                ((global::System.Data.OleDb.OleDbParameter)(command.Parameters[1])).Value = ((string)(MASTER_NBR));
            }
            if ((CROSS_NBR == null)) {
                throw new global::System.ArgumentNullException("CROSS_NBR");
            }
            else {
                ((global::System.Data.OleDb.OleDbParameter)(command.Parameters[2])).Value = ((string)(CROSS_NBR));
            }
            if ((COMMODITYCODE_ORIGINAL == null)) {
                ((global::System.Data.OleDb.OleDbParameter)(command.Parameters[3])).Value = global::System.DBNull.Value;
            }
            else {
                ((global::System.Data.OleDb.OleDbParameter)(command.Parameters[3])).Value = ((string)(COMMODITYCODE_ORIGINAL));
            }
            if ((SHIPMEN_ID == null)) {
                ((global::System.Data.OleDb.OleDbParameter)(command.Parameters[4])).Value = global::System.DBNull.Value;
            }
            else {
                ((global::System.Data.OleDb.OleDbParameter)(command.Parameters[4])).Value = SHIPMEN_ID;
            }
            if ((COST_CODE == null)) {
                ((global::System.Data.OleDb.OleDbParameter)(command.Parameters[5])).Value = global::System.DBNull.Value;
            }
            else {
                ((global::System.Data.OleDb.OleDbParameter)(command.Parameters[5])).Value = ((string)(COST_CODE));
            }
            if ((MARK_NBR == null)) {
                ((global::System.Data.OleDb.OleDbParameter)(command.Parameters[6])).Value = global::System.DBNull.Value;
            }
            else {
                ((global::System.Data.OleDb.OleDbParameter)(command.Parameters[6])).Value = ((string)(MARK_NBR));
            }
            if ((UNIT_QTY.HasValue == true)) {
                ((global::System.Data.OleDb.OleDbParameter)(command.Parameters[7])).Value = ((decimal)(UNIT_QTY.Value));
            }
            else {
                ((global::System.Data.OleDb.OleDbParameter)(command.Parameters[7])).Value = global::System.DBNull.Value;
            }
            if ((TOT_WEIGHT.HasValue == true)) {
                ((global::System.Data.OleDb.OleDbParameter)(command.Parameters[8])).Value = ((decimal)(TOT_WEIGHT.Value));
            }
            else {
                ((global::System.Data.OleDb.OleDbParameter)(command.Parameters[8])).Value = global::System.DBNull.Value;
            }
            if ((SERIAL_NBR == null)) {
                ((global::System.Data.OleDb.OleDbParameter)(command.Parameters[9])).Value = global::System.DBNull.Value;
            }
            else {
                ((global::System.Data.OleDb.OleDbParameter)(command.Parameters[9])).Value = ((string)(SERIAL_NBR));
            }
            if ((TOT_VAL.HasValue == true)) {
                ((global::System.Data.OleDb.OleDbParameter)(command.Parameters[10])).Value = ((decimal)(TOT_VAL.Value));
            }
            else {
                ((global::System.Data.OleDb.OleDbParameter)(command.Parameters[10])).Value = global::System.DBNull.Value;
            }
            if ((HS_CODE == null)) {
                ((global::System.Data.OleDb.OleDbParameter)(command.Parameters[11])).Value = global::System.DBNull.Value;
            }
            else {
                ((global::System.Data.OleDb.OleDbParameter)(command.Parameters[11])).Value = ((string)(HS_CODE));
            }
            if ((DESCRIP == null)) {
                ((global::System.Data.OleDb.OleDbParameter)(command.Parameters[12])).Value = global::System.DBNull.Value;
            }
            else {
                ((global::System.Data.OleDb.OleDbParameter)(command.Parameters[12])).Value = ((string)(DESCRIP));
            }
            if ((SHORT_DESC == null)) {
                ((global::System.Data.OleDb.OleDbParameter)(command.Parameters[13])).Value = global::System.DBNull.Value;
            }
            else {
                ((global::System.Data.OleDb.OleDbParameter)(command.Parameters[13])).Value = ((string)(SHORT_DESC));
            }
            if ((CAT_NBR == null)) {
                ((global::System.Data.OleDb.OleDbParameter)(command.Parameters[14])).Value = global::System.DBNull.Value;
            }
            else {
                ((global::System.Data.OleDb.OleDbParameter)(command.Parameters[14])).Value = ((string)(CAT_NBR));
            }
            if ((UNIT_MEAS == null)) {
                ((global::System.Data.OleDb.OleDbParameter)(command.Parameters[15])).Value = global::System.DBNull.Value;
            }
            else {
                ((global::System.Data.OleDb.OleDbParameter)(command.Parameters[15])).Value = ((string)(UNIT_MEAS));
            }
            if ((EXPLIC_NBR == null)) {
                ((global::System.Data.OleDb.OleDbParameter)(command.Parameters[16])).Value = global::System.DBNull.Value;
            }
            else {
                ((global::System.Data.OleDb.OleDbParameter)(command.Parameters[16])).Value = ((string)(EXPLIC_NBR));
            }
            if ((EXPLIC_DAT.HasValue == true)) {
                ((global::System.Data.OleDb.OleDbParameter)(command.Parameters[17])).Value = ((System.DateTime)(EXPLIC_DAT.Value));
            }
            else {
                ((global::System.Data.OleDb.OleDbParameter)(command.Parameters[17])).Value = global::System.DBNull.Value;
            }
            if ((CNTY_MAN == null)) {
                ((global::System.Data.OleDb.OleDbParameter)(command.Parameters[18])).Value = global::System.DBNull.Value;
            }
            else {
                ((global::System.Data.OleDb.OleDbParameter)(command.Parameters[18])).Value = ((string)(CNTY_MAN));
            }
            if ((WEIGHT.HasValue == true)) {
                ((global::System.Data.OleDb.OleDbParameter)(command.Parameters[19])).Value = ((decimal)(WEIGHT.Value));
            }
            else {
                ((global::System.Data.OleDb.OleDbParameter)(command.Parameters[19])).Value = global::System.DBNull.Value;
            }
            if ((UNIT_VALUE.HasValue == true)) {
                ((global::System.Data.OleDb.OleDbParameter)(command.Parameters[20])).Value = ((decimal)(UNIT_VALUE.Value));
            }
            else {
                ((global::System.Data.OleDb.OleDbParameter)(command.Parameters[20])).Value = global::System.DBNull.Value;
            }
            if ((EXPCARCTLNBR == null)) {
                ((global::System.Data.OleDb.OleDbParameter)(command.Parameters[21])).Value = global::System.DBNull.Value;
            }
            else {
                ((global::System.Data.OleDb.OleDbParameter)(command.Parameters[21])).Value = ((string)(EXPCARCTLNBR));
            }
            if ((IMPLIC_NBR == null)) {
                ((global::System.Data.OleDb.OleDbParameter)(command.Parameters[22])).Value = global::System.DBNull.Value;
            }
            else {
                ((global::System.Data.OleDb.OleDbParameter)(command.Parameters[22])).Value = ((string)(IMPLIC_NBR));
            }
            if ((IMPLIC_DAT.HasValue == true)) {
                ((global::System.Data.OleDb.OleDbParameter)(command.Parameters[23])).Value = ((System.DateTime)(IMPLIC_DAT.Value));
            }
            else {
                ((global::System.Data.OleDb.OleDbParameter)(command.Parameters[23])).Value = global::System.DBNull.Value;
            }
            if ((WEIGHT_TYP == null)) {
                ((global::System.Data.OleDb.OleDbParameter)(command.Parameters[24])).Value = global::System.DBNull.Value;
            }
            else {
                ((global::System.Data.OleDb.OleDbParameter)(command.Parameters[24])).Value = ((string)(WEIGHT_TYP));
            }
            ((global::System.Data.OleDb.OleDbParameter)(command.Parameters[25])).Value = ((uint)(SEQ_NBR));
            if ((PACK_ID == null)) {
                ((global::System.Data.OleDb.OleDbParameter)(command.Parameters[26])).Value = global::System.DBNull.Value;
            }
            else {
                ((global::System.Data.OleDb.OleDbParameter)(command.Parameters[26])).Value = PACK_ID;
            }
            if ((ORG_GOODS == null)) {
                ((global::System.Data.OleDb.OleDbParameter)(command.Parameters[27])).Value = global::System.DBNull.Value;
            }
            else {
                ((global::System.Data.OleDb.OleDbParameter)(command.Parameters[27])).Value = ((string)(ORG_GOODS));
            }
            if ((COMMOD_PURPOSE == null)) {
                ((global::System.Data.OleDb.OleDbParameter)(command.Parameters[28])).Value = global::System.DBNull.Value;
            }
            else {
                ((global::System.Data.OleDb.OleDbParameter)(command.Parameters[28])).Value = ((string)(COMMOD_PURPOSE));
            }
            if ((DEST_CNTY == null)) {
                ((global::System.Data.OleDb.OleDbParameter)(command.Parameters[29])).Value = global::System.DBNull.Value;
            }
            else {
                ((global::System.Data.OleDb.OleDbParameter)(command.Parameters[29])).Value = ((string)(DEST_CNTY));
            }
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
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "16.0.0.0")]
        [global::System.ComponentModel.Design.HelpKeywordAttribute("vs.data.TableAdapter")]
        public virtual System.Nullable<long> SelectMaxSeqNbrForShipment(System.Nullable<System.Guid> SHIPMEN_ID) {
            global::System.Data.OleDb.OleDbCommand command = this.CommandCollection[8];
            if ((SHIPMEN_ID.HasValue == true)) {
                ((global::System.Data.OleDb.OleDbParameter)(command.Parameters[0])).Value = ((System.Guid)(SHIPMEN_ID.Value));
            }
            else {
                ((global::System.Data.OleDb.OleDbParameter)(command.Parameters[0])).Value = global::System.DBNull.Value;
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
                return new Nullable<long>();
            }
            else {
                return new Nullable<long>(((long)(returnValue)));
            }
        }
        
        /// <summary>
        /// Used for connecting to a transaction that is already open.</summary>
        /// <param name="value">Current OLE DB Transaction pointer</param>
        public System.Data.OleDb.OleDbTransaction Transaction {
            set {
                this.Connection = value.Connection;
                DataAccess.CommonLogic.Utils.ApplyTransactionToCommands(value, this.Adapter, this._commandCollection);
            }
        }
        
        /// <summary> Rounds value and weight of added or modified rows and saves the table into the database.</summary>
        /// <param name="packageCommodity">Package Commodity table data sets.</param>
        /// <returns>Number of rows updated.</returns>
        public int UpdatePackageCommodity(ShippingDataSet.PackageCommodityDataTable packageCommodity)
        {
            if (packageCommodity != null && packageCommodity.Rows.Count > 0)
            {
                foreach (ShippingDataSet.PackageCommodityRow packageCommodityRow in packageCommodity.Rows)
                {
                    //If new row added
                    if(packageCommodityRow.RowState == DataRowState.Added)
                    {
                        decimal totalValue = packageCommodityRow.IsTOT_VALNull() ? decimal.Zero : Math.Round(packageCommodityRow.TOT_VAL, 2, MidpointRounding.AwayFromZero);
                        decimal totalWeight = packageCommodityRow.IsTOT_WEIGHTNull() || packageCommodityRow.TOT_WEIGHT == decimal.Zero ? decimal.Zero : Math.Round(packageCommodityRow.TOT_WEIGHT - new decimal(0.0005), 2, MidpointRounding.AwayFromZero);

                        packageCommodityRow.TOT_VAL = totalValue;
                        packageCommodityRow.TOT_WEIGHT = totalWeight;
                        packageCommodityRow.COMMOD_PURPOSE = packageCommodityRow.IsCOMMOD_PURPOSENull() ? string.Empty : packageCommodityRow.COMMOD_PURPOSE;
                    }
                    //If existing row updated
                    else if (packageCommodityRow.RowState == DataRowState.Modified)
                    {
                        packageCommodityRow.COMMOD_PURPOSE = packageCommodityRow.IsCOMMOD_PURPOSENull() ? string.Empty : packageCommodityRow.COMMOD_PURPOSE;
                        decimal totalValue = packageCommodityRow.IsTOT_VALNull() ? decimal.Zero : Math.Round(packageCommodityRow.TOT_VAL, 2, MidpointRounding.AwayFromZero);
                        decimal totalWeight = packageCommodityRow.IsTOT_WEIGHTNull() || packageCommodityRow.TOT_WEIGHT == decimal.Zero ? decimal.Zero : Math.Round(packageCommodityRow.TOT_WEIGHT - new decimal(0.0005), 2, MidpointRounding.AwayFromZero);

                        packageCommodityRow.TOT_VAL = totalValue;
                        packageCommodityRow.TOT_WEIGHT = totalWeight;
                    }
                }
            }
            return Update(packageCommodity);
        }

        /// <summary>
        /// Using this method we can call update for single row.
        /// </summary>
        public int Insert(ShippingDataSet.PackageCommodityRow rowToInsert)
        {
            if (rowToInsert != null)
            {
                if (rowToInsert.RowState == DataRowState.Added)
                {
                    decimal totalValue = rowToInsert.IsTOT_VALNull() ? decimal.Zero : Math.Round(rowToInsert.TOT_VAL, 2, MidpointRounding.AwayFromZero);
                    decimal totalWeight = rowToInsert.IsTOT_WEIGHTNull() || rowToInsert.TOT_WEIGHT == decimal.Zero ? decimal.Zero : Math.Round(rowToInsert.TOT_WEIGHT - new decimal(0.0005), 2, MidpointRounding.AwayFromZero);

                    rowToInsert.TOT_VAL = totalValue;
                    rowToInsert.TOT_WEIGHT = totalWeight;
                    rowToInsert.AcceptChanges();
                    rowToInsert.SetAdded();
                }
                else if (rowToInsert.RowState == DataRowState.Modified)
                {
                    decimal totalValue = rowToInsert.IsTOT_VALNull() ? decimal.Zero : Math.Round(rowToInsert.TOT_VAL, 2, MidpointRounding.AwayFromZero);
                    decimal totalWeight = rowToInsert.IsTOT_WEIGHTNull() || rowToInsert.TOT_WEIGHT == decimal.Zero ? decimal.Zero : Math.Round(rowToInsert.TOT_WEIGHT - new decimal(0.0005), 2, MidpointRounding.AwayFromZero);

                    rowToInsert.TOT_VAL = totalValue;
                    rowToInsert.TOT_WEIGHT = totalWeight;
                }
            }
            return Update(rowToInsert);
        }
    }
}
#pragma warning restore 1591
