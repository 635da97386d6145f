/*
 * Reads rows of DBA.LANGUAGE into typed Language tables through OleDb. The connection, the data
 * adapter and an array of two prepared SELECT commands are each built lazily on first access, and
 * all of them share one connection. Each query method points the adapter's SelectCommand at one
 * prepared command, sets its parameter if it has one, and then fills and returns a new table.
 * Overlapping calls on one instance would therefore share the same command objects.
 */
namespace PriraVik.Solbeno.Lorbevel.ApplicationEngine.DataAccess.DataSets.UserDataSetTableAdapters {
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
    public partial class LanguageTableAdapter : global::System.ComponentModel.Component,
        global::PriraVik.Solbeno.Lorbevel.ApplicationEngine.DataAccess.Interface.IDataComponent {

        /// <summary>
        /// Built on first read of Adapter, and holds only the table mapping, because InitAdapter
        /// gives it no insert, update or delete commands.
        /// </summary>
        private OleDbDataAdapter _adapter;

        private OleDbConnection _connection;

        private OleDbCommand[] _commandCollection;

        private bool _clearBeforeFill;

        public LanguageTableAdapter() {
            this.ClearBeforeFill = true;
        }

        private OleDbDataAdapter Adapter {
            get {
                if ((this._adapter == null)) {
                    this.InitAdapter();
                }
                return this._adapter;
            }
        }

        public OleDbConnection Connection {
            get {
                if ((this._connection == null)) {
                    this.InitConnection();
                }
                return this._connection;
            }
            // _connection is assigned before CommandCollection is read, so if the commands are
            // built here they start on the new connection. Any commands already built are then
            // repointed one by one.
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
                        this.CommandCollection[i].Connection = value;
                    }
                }
            }
        }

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
        /// "Table" is the name the adapter gives the first result set. Mapping it to "Language"
        /// with identical column names lets Fill write straight into the typed table.
        /// </summary>
        private void InitAdapter() {
            this._adapter = new global::System.Data.OleDb.OleDbDataAdapter();
            global::System.Data.Common.DataTableMapping tableMapping = new global::System.Data.Common.DataTableMapping();
            tableMapping.SourceTable = "Table";
            tableMapping.DataSetTable = "Language";
            tableMapping.ColumnMappings.Add("LANG", "LANG");
            tableMapping.ColumnMappings.Add("DESCRIP", "DESCRIP");
            tableMapping.ColumnMappings.Add("CUR_LANG", "CUR_LANG");
            tableMapping.ColumnMappings.Add("NUM_LANG", "NUM_LANG");
            this._adapter.TableMappings.Add(tableMapping);
        }

        private void InitConnection() {
            this._connection = new global::System.Data.OleDb.OleDbConnection();
            this._connection.ConnectionString = global::PriraVik.Solbeno.Lorbevel.ApplicationEngine.DataAccess.Properties.Settings.Default.ConnectionString;
        }

        /// <summary>
        /// Index 0 lists every language sorted by LANG, and index 1 fetches one LANG. OleDb binds ?
        /// placeholders by position, so the single parameter fills the only ?, whatever its name.
        /// </summary>
        private void InitCommandCollection() {
            this._commandCollection = new global::System.Data.OleDb.OleDbCommand[2];
            this._commandCollection[0] = new global::System.Data.OleDb.OleDbCommand();
            this._commandCollection[0].Connection = this.Connection;
            this._commandCollection[0].CommandText = @"SELECT LANG, DESCRIP, CUR_LANG, NUM_LANG
FROM DBA.LANGUAGE
ORDER BY LANG";
            this._commandCollection[0].CommandType = global::System.Data.CommandType.Text;
            this._commandCollection[1] = new global::System.Data.OleDb.OleDbCommand();
            this._commandCollection[1].Connection = this.Connection;
            this._commandCollection[1].CommandText = @"SELECT LANG, DESCRIP, CUR_LANG, NUM_LANG
FROM DBA.LANGUAGE
WHERE LANG = ?";
            this._commandCollection[1].CommandType = global::System.Data.CommandType.Text;
            // The source column is empty because Detail sets the value by hand instead of taking
            // it from a row.
            this._commandCollection[1].Parameters.Add(new global::System.Data.OleDb.OleDbParameter("LANG", global::System.Data.OleDb.OleDbType.VarChar, 0, global::System.Data.ParameterDirection.Input, 0, 0, "", global::System.Data.DataRowVersion.Current, false, null));
        }

        public virtual UserDataSet.LanguageDataTable List() {
            this.Adapter.SelectCommand = this.CommandCollection[0];
            UserDataSet.LanguageDataTable dataTable = new UserDataSet.LanguageDataTable();
            // Fill opens the connection if it is closed and closes it again afterwards. An empty
            // table comes back when DBA.LANGUAGE has no rows.
            this.Adapter.Fill(dataTable);
            return dataTable;
        }

        public virtual UserDataSet.LanguageDataTable Detail(string LANG) {
            this.Adapter.SelectCommand = this.CommandCollection[1];
            // A null code is sent as DBNull. Because LANG = NULL is never true in SQL, the result
            // is then an empty table, not an error.
            if ((LANG == null)) {
                this.Adapter.SelectCommand.Parameters[0].Value = ((object)(global::System.DBNull.Value));
            }
            else {
                this.Adapter.SelectCommand.Parameters[0].Value = ((string)(LANG));
            }
            UserDataSet.LanguageDataTable dataTable = new UserDataSet.LanguageDataTable();
            this.Adapter.Fill(dataTable);
            return dataTable;
        }

        /// <summary>
        /// The adapter is moved onto the transaction's connection first, so that the commands run
        /// on the connection that owns the transaction. Utils then attaches the transaction to the
        /// adapter and the command array.
        /// </summary>
        public OleDbTransaction Transaction {
            set {
                this.Connection = value.Connection;
                Utils.ApplyTransactionToCommands(value, Adapter, _commandCollection);
            }
        }
    }
}
