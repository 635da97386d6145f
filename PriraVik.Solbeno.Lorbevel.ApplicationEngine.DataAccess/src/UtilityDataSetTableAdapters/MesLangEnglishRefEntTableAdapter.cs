/*
 * Lists each distinct REF_ENT value in DBA.MESLANG_EN, sorted, as a MesLangEnglishRefEnt table of
 * UtilityDataSet. It holds one lazily created connection, one adapter and a one-element command
 * array. List points the adapter at that command and fills a new table on every call. The
 * Connection and Transaction setters move the command to another connection, and there are no
 * write commands.
 */
namespace PriraVik.Solbeno.Lorbevel.ApplicationEngine.DataAccess.DataSets.UtilityDataSetTableAdapters {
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
    public partial class MesLangEnglishRefEntTableAdapter : global::System.ComponentModel.Component,
        global::PriraVik.Solbeno.Lorbevel.ApplicationEngine.DataAccess.Interface.IDataComponent {

        private OleDbDataAdapter _adapter;

        private OleDbConnection _connection;

        /// <summary>
        /// Has exactly one element, which List reads at index 0.
        /// </summary>
        private OleDbCommand[] _commandCollection;

        private bool _clearBeforeFill;

        /// <summary>
        /// Only stores the flag. Nothing touches the database until List or one of the connection
        /// setters runs.
        /// </summary>
        public MesLangEnglishRefEntTableAdapter() {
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
            // The new connection is stored before Adapter is read, so an adapter built now picks
            // it up. This adapter has no insert, delete or update commands, so only the single
            // select command is re-pointed, and reading CommandCollection creates it first if
            // needed.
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

        private void InitAdapter() {
            this._adapter = new global::System.Data.OleDb.OleDbDataAdapter();
            global::System.Data.Common.DataTableMapping tableMapping = new global::System.Data.Common.DataTableMapping();
            tableMapping.SourceTable = "Table";
            tableMapping.DataSetTable = "MesLangEnglishRefEnt";
            // Only REF_ENT is mapped, which matches the one column the query returns.
            tableMapping.ColumnMappings.Add("REF_ENT", "REF_ENT");
            this._adapter.TableMappings.Add(tableMapping);
        }

        private void InitConnection() {
            this._connection = new global::System.Data.OleDb.OleDbConnection();
            this._connection.ConnectionString = global::PriraVik.Solbeno.Lorbevel.ApplicationEngine.DataAccess.Properties.Settings.Default.ConnectionString;
        }

        private void InitCommandCollection() {
            this._commandCollection = new global::System.Data.OleDb.OleDbCommand[1];
            this._commandCollection[0] = new global::System.Data.OleDb.OleDbCommand();
            // Reading Connection here builds the default connection from the ConnectionString
            // setting when none has been assigned.
            this._commandCollection[0].Connection = this.Connection;
            // DISTINCT makes each REF_ENT appear once, however many rows share it. An empty source
            // table gives an empty result, not an error.
            this._commandCollection[0].CommandText = @"SELECT DISTINCT REF_ENT
FROM DBA.MESLANG_EN
ORDER BY REF_ENT";
            this._commandCollection[0].CommandType = global::System.Data.CommandType.Text;
        }

        public virtual UtilityDataSet.MesLangEnglishRefEntDataTable List() {
            this.Adapter.SelectCommand = this.CommandCollection[0];
            UtilityDataSet.MesLangEnglishRefEntDataTable dataTable = new UtilityDataSet.MesLangEnglishRefEntDataTable();
            // Fill opens a closed connection for this call and closes it afterwards. Because a new
            // table is filled each time, earlier results are never mixed in.
            this.Adapter.Fill(dataTable);
            return dataTable;
        }

        public OleDbTransaction Transaction {
            set {
                // Setting Connection first ensures _commandCollection has been built before the
                // field is passed on. A null transaction throws when value.Connection is read.
                this.Connection = value.Connection;
                Utils.ApplyTransactionToCommands(value, Adapter, _commandCollection);
            }
        }
    }
}
