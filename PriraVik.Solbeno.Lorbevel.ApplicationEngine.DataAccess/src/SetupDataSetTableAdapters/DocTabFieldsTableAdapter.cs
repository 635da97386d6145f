/*
 * Lists the fields that can be placed on document tabs, read from DBA.DOCTAB_FIELDS into a typed
 * DocTabFields table. Three fixed queries return every field, only the fields flagged for packing,
 * or only those flagged for shipping, each sorted by FIELD_NAME. Each list method points the
 * adapter at its query in the shared command array and fills a new table. The Connection and
 * Transaction setters re-point those commands so the reads can use a caller's connection or
 * transaction.
 */
namespace PriraVik.Solbeno.Lorbevel.ApplicationEngine.DataAccess.DataSets.SetupDataSetTableAdapters {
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
    public partial class DocTabFieldsTableAdapter : global::System.ComponentModel.Component,
        global::PriraVik.Solbeno.Lorbevel.ApplicationEngine.DataAccess.Interface.IDataComponent {

        private OleDbDataAdapter _adapter;

        private OleDbConnection _connection;

        /// <summary>
        /// Index 0 lists all fields, index 1 the PACK_FLAG ones and index 2 the SHIP_FLAG ones. The
        /// three list methods pick their query by these positions.
        /// </summary>
        private OleDbCommand[] _commandCollection;

        private bool _clearBeforeFill;

        public DocTabFieldsTableAdapter() {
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
            // Reading Adapter and CommandCollection here builds them on first use. The adapter's
            // select command is always one of the array entries, so the loop also moves it to the
            // new connection.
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
            // "Table" is the default name of the first result set, so the rows go to DocTabFields
            // with each column under its own name.
            tableMapping.SourceTable = "Table";
            tableMapping.DataSetTable = "DocTabFields";
            tableMapping.ColumnMappings.Add("FIELD_NAME", "FIELD_NAME");
            tableMapping.ColumnMappings.Add("FIELD_DESC", "FIELD_DESC");
            tableMapping.ColumnMappings.Add("SHIP_FLAG", "SHIP_FLAG");
            tableMapping.ColumnMappings.Add("PACK_FLAG", "PACK_FLAG");
            this._adapter.TableMappings.Add(tableMapping);
        }

        private void InitConnection() {
            this._connection = new global::System.Data.OleDb.OleDbConnection();
            // Only the string is set here; Fill opens the connection when needed and closes it
            // again if it found it closed.
            this._connection.ConnectionString = global::PriraVik.Solbeno.Lorbevel.ApplicationEngine.DataAccess.Properties.Settings.Default.ConnectionString;
        }

        private void InitCommandCollection() {
            // None of the three queries takes parameters, and they differ only in their WHERE
            // filter. A field with both flags set therefore appears in the pack list, the ship
            // list and the full list.
            this._commandCollection = new global::System.Data.OleDb.OleDbCommand[3];
            this._commandCollection[0] = new global::System.Data.OleDb.OleDbCommand();
            this._commandCollection[0].Connection = this.Connection;
            this._commandCollection[0].CommandText = @"SELECT FIELD_NAME, FIELD_DESC, SHIP_FLAG, PACK_FLAG
FROM DBA.DOCTAB_FIELDS
ORDER BY FIELD_NAME";
            this._commandCollection[0].CommandType = global::System.Data.CommandType.Text;
            this._commandCollection[1] = new global::System.Data.OleDb.OleDbCommand();
            this._commandCollection[1].Connection = this.Connection;
            // A row whose PACK_FLAG is false or NULL is left out, because comparing either value
            // with TRUE does not yield true.
            this._commandCollection[1].CommandText = @"SELECT FIELD_NAME, FIELD_DESC, SHIP_FLAG, PACK_FLAG
FROM DBA.DOCTAB_FIELDS
WHERE PACK_FLAG = TRUE
ORDER BY FIELD_NAME";
            this._commandCollection[1].CommandType = global::System.Data.CommandType.Text;
            this._commandCollection[2] = new global::System.Data.OleDb.OleDbCommand();
            this._commandCollection[2].Connection = this.Connection;
            this._commandCollection[2].CommandText = @"SELECT FIELD_NAME, FIELD_DESC, SHIP_FLAG, PACK_FLAG
FROM DBA.DOCTAB_FIELDS
WHERE SHIP_FLAG = TRUE
ORDER BY FIELD_NAME";
            this._commandCollection[2].CommandType = global::System.Data.CommandType.Text;
        }

        /// <summary>
        /// With no rows in the source, the result is an empty typed table, not null.
        /// </summary>
        public virtual SetupDataSet.DocTabFieldsDataTable List() {
            this.Adapter.SelectCommand = this.CommandCollection[0];
            SetupDataSet.DocTabFieldsDataTable dataTable = new SetupDataSet.DocTabFieldsDataTable();
            this.Adapter.Fill(dataTable);
            return dataTable;
        }

        /// <summary>
        /// The same adapter is reused, so its SelectCommand stays on the pack query until another
        /// list method changes it.
        /// </summary>
        public virtual SetupDataSet.DocTabFieldsDataTable ListPack() {
            this.Adapter.SelectCommand = this.CommandCollection[1];
            SetupDataSet.DocTabFieldsDataTable dataTable = new SetupDataSet.DocTabFieldsDataTable();
            this.Adapter.Fill(dataTable);
            return dataTable;
        }

        public virtual SetupDataSet.DocTabFieldsDataTable ListShip() {
            this.Adapter.SelectCommand = this.CommandCollection[2];
            SetupDataSet.DocTabFieldsDataTable dataTable = new SetupDataSet.DocTabFieldsDataTable();
            this.Adapter.Fill(dataTable);
            return dataTable;
        }

        public OleDbTransaction Transaction {
            // The Connection setter runs first and builds the adapter and the command array, so
            // _commandCollection is not null when ApplyTransactionToCommands receives it. A null
            // transaction throws on value.Connection.
            set {
                this.Connection = value.Connection;
                Utils.ApplyTransactionToCommands(value, Adapter, _commandCollection);
            }
        }
    }
}
