/*
 * Loads and saves the rule rows of DBA.RULES over OLE DB through a typed Rules table. GetRulesList
 * fills a new table ordered by RULE_NBR, using the single select command, which is built lazily.
 * Update writes a changed table back with the insert and update commands that InitAdapter
 * prepares. The adapter, connection and command array are created on first access, the connection
 * from the application settings. Assigning Connection or Transaction rebinds every existing
 * command, so reads and writes share one connection.
 */
namespace PriraVik.Solbeno.Lorbevel.ApplicationEngine.DataAccess.DataSets.IntegrationToolDataSetTableAdapters {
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
    public partial class RulesTableAdapter : global::System.ComponentModel.Component,
        global::PriraVik.Solbeno.Lorbevel.ApplicationEngine.DataAccess.Interface.IDataComponent {

        private OleDbDataAdapter _adapter;

        private OleDbConnection _connection;

        private OleDbCommand[] _commandCollection;

        private bool _clearBeforeFill;

        public RulesTableAdapter() {
            this.ClearBeforeFill = true;
        }

        /// <summary>
        /// First access builds the mappings plus the insert and update commands. Touching Adapter
        /// from the Connection setter therefore creates them as well.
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
        /// Created lazily on first read and not opened here.
        /// </summary>
        public OleDbConnection Connection {
            get {
                if ((this._connection == null)) {
                    this.InitConnection();
                }
                return this._connection;
            }
            // The value is stored before the commands are built or rebound. InitAdapter and
            // InitCommandCollection read Connection, so on a first call they pick up this value
            // instead of making a default connection from the settings.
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
                // The array holds one select command, and each non-null entry is moved onto the
                // new connection.
                for (int i = 0; (i < this.CommandCollection.Length); i = (i + 1)) {
                    if ((this.CommandCollection[i] != null)) {
                        this.CommandCollection[i].Connection = value;
                    }
                }
            }
        }

        /// <summary>
        /// The array is built only while the field is null, so callers get the same command
        /// instances on every access.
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
        /// Maps the eight result columns to the same-named columns of the Rules table.
        /// </summary>
        private void InitAdapter() {
            this._adapter = new global::System.Data.OleDb.OleDbDataAdapter();
            global::System.Data.Common.DataTableMapping tableMapping = new global::System.Data.Common.DataTableMapping();
            tableMapping.SourceTable = "Table";
            tableMapping.DataSetTable = "Rules";
            tableMapping.ColumnMappings.Add("RULE_NBR", "RULE_NBR");
            tableMapping.ColumnMappings.Add("RULE_NAME", "RULE_NAME");
            tableMapping.ColumnMappings.Add("CATEGORY_NAME", "CATEGORY_NAME");
            tableMapping.ColumnMappings.Add("FIELD_NAME", "FIELD_NAME");
            tableMapping.ColumnMappings.Add("OPERATOR", "OPERATOR");
            tableMapping.ColumnMappings.Add("RULE_VALUE", "RULE_VALUE");
            tableMapping.ColumnMappings.Add("RULE_ACTION", "RULE_ACTION");
            tableMapping.ColumnMappings.Add("ACTIVE_FLAG", "ACTIVE_FLAG");
            this._adapter.TableMappings.Add(tableMapping);
            // OLE DB binds parameters by position, not by name, so the order of the Parameters.Add
            // calls must match the order of the eight ? marks in the column list. Each parameter
            // reads the Current version of its source column in the row being inserted. RULE_NBR
            // is sent as Numeric, ACTIVE_FLAG as Boolean and the rest as VarChar.
            this._adapter.InsertCommand = new global::System.Data.OleDb.OleDbCommand();
            this._adapter.InsertCommand.Connection = this.Connection;
            this._adapter.InsertCommand.CommandText = "INSERT INTO DBA.RULES (RULE_NBR, RULE_NAME, CATEGORY_NAME, FIELD_NAME, OPERATOR, RULE_VALUE, RULE_ACTION, ACTIVE_FLAG) VALUES (?, ?, ?, ?, ?, ?, ?, ?)";
            this._adapter.InsertCommand.CommandType = global::System.Data.CommandType.Text;
            this._adapter.InsertCommand.Parameters.Add(new global::System.Data.OleDb.OleDbParameter("RULE_NBR", global::System.Data.OleDb.OleDbType.Numeric, 0, global::System.Data.ParameterDirection.Input, 0, 0, "RULE_NBR", global::System.Data.DataRowVersion.Current, false, null));
            this._adapter.InsertCommand.Parameters.Add(new global::System.Data.OleDb.OleDbParameter("RULE_NAME", global::System.Data.OleDb.OleDbType.VarChar, 0, global::System.Data.ParameterDirection.Input, 0, 0, "RULE_NAME", global::System.Data.DataRowVersion.Current, false, null));
            this._adapter.InsertCommand.Parameters.Add(new global::System.Data.OleDb.OleDbParameter("CATEGORY_NAME", global::System.Data.OleDb.OleDbType.VarChar, 0, global::System.Data.ParameterDirection.Input, 0, 0, "CATEGORY_NAME", global::System.Data.DataRowVersion.Current, false, null));
            this._adapter.InsertCommand.Parameters.Add(new global::System.Data.OleDb.OleDbParameter("FIELD_NAME", global::System.Data.OleDb.OleDbType.VarChar, 0, global::System.Data.ParameterDirection.Input, 0, 0, "FIELD_NAME", global::System.Data.DataRowVersion.Current, false, null));
            this._adapter.InsertCommand.Parameters.Add(new global::System.Data.OleDb.OleDbParameter("OPERATOR", global::System.Data.OleDb.OleDbType.VarChar, 0, global::System.Data.ParameterDirection.Input, 0, 0, "OPERATOR", global::System.Data.DataRowVersion.Current, false, null));
            this._adapter.InsertCommand.Parameters.Add(new global::System.Data.OleDb.OleDbParameter("RULE_VALUE", global::System.Data.OleDb.OleDbType.VarChar, 0, global::System.Data.ParameterDirection.Input, 0, 0, "RULE_VALUE", global::System.Data.DataRowVersion.Current, false, null));
            this._adapter.InsertCommand.Parameters.Add(new global::System.Data.OleDb.OleDbParameter("RULE_ACTION", global::System.Data.OleDb.OleDbType.VarChar, 0, global::System.Data.ParameterDirection.Input, 0, 0, "RULE_ACTION", global::System.Data.DataRowVersion.Current, false, null));
            this._adapter.InsertCommand.Parameters.Add(new global::System.Data.OleDb.OleDbParameter("ACTIVE_FLAG", global::System.Data.OleDb.OleDbType.Boolean, 0, global::System.Data.ParameterDirection.Input, 0, 0, "ACTIVE_FLAG", global::System.Data.DataRowVersion.Current, false, null));
            // The stored row is matched by RULE_NBR alone; the other columns are not compared in
            // the WHERE clause.
            this._adapter.UpdateCommand = new global::System.Data.OleDb.OleDbCommand();
            this._adapter.UpdateCommand.Connection = this.Connection;
            this._adapter.UpdateCommand.CommandText = "UPDATE DBA.RULES SET RULE_NBR = ?, RULE_NAME = ?, CATEGORY_NAME = ?, FIELD_NAME = ?, OPERATOR = ?, RULE_VALUE = ?, RULE_ACTION = ?, ACTIVE_FLAG = ? WHERE ((RULE_NBR = ?))";
            this._adapter.UpdateCommand.CommandType = global::System.Data.CommandType.Text;
            this._adapter.UpdateCommand.Parameters.Add(new global::System.Data.OleDb.OleDbParameter("RULE_NBR", global::System.Data.OleDb.OleDbType.Numeric, 0, global::System.Data.ParameterDirection.Input, 0, 0, "RULE_NBR", global::System.Data.DataRowVersion.Current, false, null));
            this._adapter.UpdateCommand.Parameters.Add(new global::System.Data.OleDb.OleDbParameter("RULE_NAME", global::System.Data.OleDb.OleDbType.VarChar, 0, global::System.Data.ParameterDirection.Input, 0, 0, "RULE_NAME", global::System.Data.DataRowVersion.Current, false, null));
            this._adapter.UpdateCommand.Parameters.Add(new global::System.Data.OleDb.OleDbParameter("CATEGORY_NAME", global::System.Data.OleDb.OleDbType.VarChar, 0, global::System.Data.ParameterDirection.Input, 0, 0, "CATEGORY_NAME", global::System.Data.DataRowVersion.Current, false, null));
            this._adapter.UpdateCommand.Parameters.Add(new global::System.Data.OleDb.OleDbParameter("FIELD_NAME", global::System.Data.OleDb.OleDbType.VarChar, 0, global::System.Data.ParameterDirection.Input, 0, 0, "FIELD_NAME", global::System.Data.DataRowVersion.Current, false, null));
            this._adapter.UpdateCommand.Parameters.Add(new global::System.Data.OleDb.OleDbParameter("OPERATOR", global::System.Data.OleDb.OleDbType.VarChar, 0, global::System.Data.ParameterDirection.Input, 0, 0, "OPERATOR", global::System.Data.DataRowVersion.Current, false, null));
            this._adapter.UpdateCommand.Parameters.Add(new global::System.Data.OleDb.OleDbParameter("RULE_VALUE", global::System.Data.OleDb.OleDbType.VarChar, 0, global::System.Data.ParameterDirection.Input, 0, 0, "RULE_VALUE", global::System.Data.DataRowVersion.Current, false, null));
            this._adapter.UpdateCommand.Parameters.Add(new global::System.Data.OleDb.OleDbParameter("RULE_ACTION", global::System.Data.OleDb.OleDbType.VarChar, 0, global::System.Data.ParameterDirection.Input, 0, 0, "RULE_ACTION", global::System.Data.DataRowVersion.Current, false, null));
            this._adapter.UpdateCommand.Parameters.Add(new global::System.Data.OleDb.OleDbParameter("ACTIVE_FLAG", global::System.Data.OleDb.OleDbType.Boolean, 0, global::System.Data.ParameterDirection.Input, 0, 0, "ACTIVE_FLAG", global::System.Data.DataRowVersion.Current, false, null));
            // The ninth parameter fills the WHERE clause from the Original version of RULE_NBR, so
            // a renumbered rule still finds its stored row. For example, a row loaded with
            // RULE_NBR 5 and edited to 7 runs SET RULE_NBR = 7 ... WHERE RULE_NBR = 5. The eight
            // SET parameters before it must stay in the same order as the SET list.
            this._adapter.UpdateCommand.Parameters.Add(new global::System.Data.OleDb.OleDbParameter("Original_RULE_NBR", global::System.Data.OleDb.OleDbType.Numeric, 0, global::System.Data.ParameterDirection.Input, 0, 0, "RULE_NBR", global::System.Data.DataRowVersion.Original, false, null));
        }

        private void InitConnection() {
            this._connection = new global::System.Data.OleDb.OleDbConnection();
            // The connection string is read from the settings only when a connection is created,
            // so a changed setting affects only adapters whose connection has not been built yet.
            this._connection.ConnectionString = global::PriraVik.Solbeno.Lorbevel.ApplicationEngine.DataAccess.Properties.Settings.Default.ConnectionString;
        }

        /// <summary>
        /// Builds the select used by GetRulesList. It is bound to Connection and so creates the
        /// settings connection if none was assigned.
        /// </summary>
        private void InitCommandCollection() {
            this._commandCollection = new global::System.Data.OleDb.OleDbCommand[1];
            this._commandCollection[0] = new global::System.Data.OleDb.OleDbCommand();
            this._commandCollection[0].Connection = this.Connection;
            this._commandCollection[0].CommandText = @"SELECT RULE_NBR, RULE_NAME, CATEGORY_NAME, FIELD_NAME, OPERATOR, RULE_VALUE, RULE_ACTION, ACTIVE_FLAG
FROM DBA.RULES
ORDER BY RULE_NBR";
            this._commandCollection[0].CommandType = global::System.Data.CommandType.Text;
        }

        /// <summary>
        /// Binds the stored select as SelectCommand on each call and fills a new table, so repeated
        /// calls never merge rows, and an empty RULES table gives an empty result. Fill opens a
        /// closed connection and closes it again afterwards.
        /// </summary>
        public virtual IntegrationToolDataSet.RulesDataTable GetRulesList() {
            this.Adapter.SelectCommand = this.CommandCollection[0];
            IntegrationToolDataSet.RulesDataTable dataTable = new IntegrationToolDataSet.RulesDataTable();
            this.Adapter.Fill(dataTable);
            return dataTable;
        }

        /// <summary>
        /// Adapter.Update walks the row states of the table. Added rows go through InsertCommand
        /// and Modified rows through UpdateCommand. Rows written successfully are accepted, so a
        /// second call does not send them again. The return value is the number of rows the adapter
        /// reports as updated.
        /// </summary>
        public virtual int Update(IntegrationToolDataSet.RulesDataTable dataTable) {
            return this.Adapter.Update(dataTable);
        }

        public OleDbTransaction Transaction {
            set {
                // Assigning Connection first builds the adapter and the command array through
                // their properties, which keeps _commandCollection from being null when it is
                // passed to Utils.ApplyTransactionToCommands. A null transaction throws on
                // value.Connection.
                this.Connection = value.Connection;
                Utils.ApplyTransactionToCommands(value, Adapter, _commandCollection);
            }
        }
    }
}
