/*
 * Reads and saves rows of DBA.RETURNSHIPMEN through OLE DB, with the same lazy build of a shared
 * connection, adapter and command array as the email label adapter. Four fixed query commands back
 * List, Detail, ListByStatus and a scalar lookup of a return by outbound tracking number. The
 * first three fill a new typed table through the adapter's select command, and the last runs
 * directly and returns a nullable Guid. The joined queries match a return shipment's id to a
 * SHIPMEN_ID in DBA.SHIPMEN. The single-row Update checks whether a modified row is really stored
 * and turns it into an insert when it is not.
 */
namespace PriraVik.Solbeno.Lorbevel.ApplicationEngine.DataAccess.DataSets.ReturnShippingDataSetTableAdapters {
    using System;
    using System.Data;
    using System.Data.OleDb;
    using PriraVik.Solbeno.Lorbevel.ApplicationEngine.DataAccess.CommonLogic;
    using PriraVik.Solbeno.Lorbevel.ApplicationEngine.DataAccess.Interface;
    
    
    /// <summary>
    ///Represents the connection and commands used to retrieve and save data.
    ///</summary>
    [global::System.ComponentModel.DesignerCategoryAttribute("code")]
    [global::System.ComponentModel.ToolboxItem(true)]
    [global::System.ComponentModel.DataObjectAttribute(true)]
    [global::System.ComponentModel.DesignerAttribute("Microsoft.VSDesigner.DataSource.Design.TableAdapterDesigner, Microsoft.VSDesigner" +
        ", Version=10.0.0.0, Culture=neutral, PublicKeyToken=b03f5f7f11d50a3a")]
    [global::System.ComponentModel.Design.HelpKeywordAttribute("vs.data.TableAdapter")]
    public partial class ReturnShipmentTableAdapter : global::System.ComponentModel.Component, IDataComponent {
        /// <summary>
        /// Created on first read of Adapter. It receives a new select command from each query
        /// method before it fills.
        /// </summary>
        private global::System.Data.OleDb.OleDbDataAdapter _adapter;
        /// <summary>
        /// The one connection every command here uses. It is created from settings on first read
        /// unless a caller assigns one first.
        /// </summary>
        private global::System.Data.OleDb.OleDbConnection _connection;
        /// <summary>
        /// Index 0 lists all rows, 1 selects by id, 2 selects by shipment status and 3 looks up an
        /// id by tracking number. Methods address these slots by number.
        /// </summary>
        private global::System.Data.OleDb.OleDbCommand[] _commandCollection;
        private bool _clearBeforeFill;
        /// <summary>
        /// Only sets ClearBeforeFill to true; the connection, adapter and commands are all built
        /// later, on demand.
        /// </summary>
        public ReturnShipmentTableAdapter() {
            this.ClearBeforeFill = true;
        }
        /// <summary>
        /// The first read runs InitAdapter, which reads Connection, so this can create the
        /// connection as a side effect.
        /// </summary>
        private global::System.Data.OleDb.OleDbDataAdapter Adapter {
            get {
                if ((this._adapter == null)) {
                    this.InitAdapter();
                }
                return this._adapter;
            }
        }
        public global::System.Data.OleDb.OleDbConnection Connection {
            get {
                if ((this._connection == null)) {
                    this.InitConnection();
                }
                return this._connection;
            }
            // The field is stored first, so an adapter built during this setter already uses the
            // new connection. Commands that existed before are repointed afterwards.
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
                // Reading CommandCollection may build all four commands now, bound to the
                // connection just stored, before the loop reassigns it.
                for (int i = 0; (i < this.CommandCollection.Length); i = (i + 1)) {
                    if ((this.CommandCollection[i] != null)) {
                        this.CommandCollection[i].Connection = value;
                    }
                }
            }
        }
        /// <summary>
        /// Write-only. It switches to the transaction's connection through the Connection setter,
        /// then gives the transaction, the adapter and the array currently in the field to
        /// Utils.ApplyTransactionToCommands. A null value throws at value.Connection.
        /// </summary>
        public global::System.Data.OleDb.OleDbTransaction Transaction {
            set {
                this.Connection = value.Connection;
                Utils.ApplyTransactionToCommands(value, this.Adapter, this._commandCollection);
            }
        }
        /// <summary>
        /// Built on first read by InitCommandCollection and reused after that.
        /// </summary>
        protected global::System.Data.OleDb.OleDbCommand[] CommandCollection {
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
        /// Routes Fill results named "Table" into the typed ReturnShipment table. Each source
        /// column maps to the typed column of the same name, IdenticalCopiesFlag included.
        /// </summary>
        private void InitAdapter() {
            this._adapter = new global::System.Data.OleDb.OleDbDataAdapter();
            global::System.Data.Common.DataTableMapping tableMapping = new global::System.Data.Common.DataTableMapping();
            tableMapping.SourceTable = "Table";
            tableMapping.DataSetTable = "ReturnShipment";
            tableMapping.ColumnMappings.Add("RETURN_SHIPMEN_ID", "RETURN_SHIPMEN_ID");
            tableMapping.ColumnMappings.Add("ASSO_OUTBOUND_TRACKNBR", "ASSO_OUTBOUND_TRACKNBR");
            tableMapping.ColumnMappings.Add("ASSO_OUTBOUND_SHIP_DATE", "ASSO_OUTBOUND_SHIP_DATE");
            tableMapping.ColumnMappings.Add("ASSOC_RMA_NBR", "ASSOC_RMA_NBR");
            tableMapping.ColumnMappings.Add("RETURN_INSTRUCT_LANG", "RETURN_INSTRUCT_LANG");
            tableMapping.ColumnMappings.Add("RETURN_INSTRUCT_LOCALE", "RETURN_INSTRUCT_LOCALE");
            tableMapping.ColumnMappings.Add("RETURN_INSTRUCT_TEXT", "RETURN_INSTRUCT_TEXT");
            tableMapping.ColumnMappings.Add("RETURN_INSTRUCT_PRINT_FLAG", "RETURN_INSTRUCT_PRINT_FLAG");
            tableMapping.ColumnMappings.Add("RI_SUPPRESS_ENG_COPY", "RI_SUPPRESS_ENG_COPY");
            tableMapping.ColumnMappings.Add("NUMBER_IDENTICAL_COPIES", "NUMBER_IDENTICAL_COPIES");
            tableMapping.ColumnMappings.Add("IdenticalCopiesFlag", "IdenticalCopiesFlag");
            this._adapter.TableMappings.Add(tableMapping);
            // The key is read from the Original version, so a row whose RETURN_SHIPMEN_ID was
            // edited is deleted under the id it was loaded with.
            this._adapter.DeleteCommand = new global::System.Data.OleDb.OleDbCommand();
            this._adapter.DeleteCommand.Connection = this.Connection;
            this._adapter.DeleteCommand.CommandText = @"DELETE FROM DBA.RETURNSHIPMEN
WHERE RETURN_SHIPMEN_ID = ?";
            this._adapter.DeleteCommand.CommandType = global::System.Data.CommandType.Text;
            this._adapter.DeleteCommand.Parameters.Add(new global::System.Data.OleDb.OleDbParameter("Original_RETURN_SHIPMEN_ID", global::System.Data.OleDb.OleDbType.Guid, 0, global::System.Data.ParameterDirection.Input, 0, 0, "RETURN_SHIPMEN_ID", global::System.Data.DataRowVersion.Original, false, null));
            this._adapter.InsertCommand = new global::System.Data.OleDb.OleDbCommand();
            this._adapter.InsertCommand.Connection = this.Connection;
            // Eleven positional placeholders, bound in the same order as the column list.
            // NUMBER_IDENTICAL_COPIES goes as an OLE DB integer, and the three flag columns go as
            // booleans.
            this._adapter.InsertCommand.CommandText = @"INSERT INTO DBA.RETURNSHIPMEN (RETURN_SHIPMEN_ID, ASSO_OUTBOUND_TRACKNBR, ASSO_OUTBOUND_SHIP_DATE, ASSOC_RMA_NBR, RETURN_INSTRUCT_LANG, RETURN_INSTRUCT_LOCALE, RETURN_INSTRUCT_TEXT, RETURN_INSTRUCT_PRINT_FLAG, RI_SUPPRESS_ENG_COPY, NUMBER_IDENTICAL_COPIES, IdenticalCopiesFlag)
VALUES (?, ?, ?, ?, ?, ?, ?, ?, ?, ?, ?)";
            this._adapter.InsertCommand.CommandType = global::System.Data.CommandType.Text;
            this._adapter.InsertCommand.Parameters.Add(new global::System.Data.OleDb.OleDbParameter("RETURN_SHIPMEN_ID", global::System.Data.OleDb.OleDbType.Guid, 0, global::System.Data.ParameterDirection.Input, 0, 0, "RETURN_SHIPMEN_ID", global::System.Data.DataRowVersion.Current, false, null));
            this._adapter.InsertCommand.Parameters.Add(new global::System.Data.OleDb.OleDbParameter("ASSO_OUTBOUND_TRACKNBR", global::System.Data.OleDb.OleDbType.VarChar, 0, global::System.Data.ParameterDirection.Input, 0, 0, "ASSO_OUTBOUND_TRACKNBR", global::System.Data.DataRowVersion.Current, false, null));
            this._adapter.InsertCommand.Parameters.Add(new global::System.Data.OleDb.OleDbParameter("ASSO_OUTBOUND_SHIP_DATE", global::System.Data.OleDb.OleDbType.DBTimeStamp, 0, global::System.Data.ParameterDirection.Input, 0, 0, "ASSO_OUTBOUND_SHIP_DATE", global::System.Data.DataRowVersion.Current, false, null));
            this._adapter.InsertCommand.Parameters.Add(new global::System.Data.OleDb.OleDbParameter("ASSOC_RMA_NBR", global::System.Data.OleDb.OleDbType.VarChar, 0, global::System.Data.ParameterDirection.Input, 0, 0, "ASSOC_RMA_NBR", global::System.Data.DataRowVersion.Current, false, null));
            this._adapter.InsertCommand.Parameters.Add(new global::System.Data.OleDb.OleDbParameter("RETURN_INSTRUCT_LANG", global::System.Data.OleDb.OleDbType.VarChar, 0, global::System.Data.ParameterDirection.Input, 0, 0, "RETURN_INSTRUCT_LANG", global::System.Data.DataRowVersion.Current, false, null));
            this._adapter.InsertCommand.Parameters.Add(new global::System.Data.OleDb.OleDbParameter("RETURN_INSTRUCT_LOCALE", global::System.Data.OleDb.OleDbType.VarChar, 0, global::System.Data.ParameterDirection.Input, 0, 0, "RETURN_INSTRUCT_LOCALE", global::System.Data.DataRowVersion.Current, false, null));
            this._adapter.InsertCommand.Parameters.Add(new global::System.Data.OleDb.OleDbParameter("RETURN_INSTRUCT_TEXT", global::System.Data.OleDb.OleDbType.VarChar, 0, global::System.Data.ParameterDirection.Input, 0, 0, "RETURN_INSTRUCT_TEXT", global::System.Data.DataRowVersion.Current, false, null));
            this._adapter.InsertCommand.Parameters.Add(new global::System.Data.OleDb.OleDbParameter("RETURN_INSTRUCT_PRINT_FLAG", global::System.Data.OleDb.OleDbType.Boolean, 0, global::System.Data.ParameterDirection.Input, 0, 0, "RETURN_INSTRUCT_PRINT_FLAG", global::System.Data.DataRowVersion.Current, false, null));
            this._adapter.InsertCommand.Parameters.Add(new global::System.Data.OleDb.OleDbParameter("RI_SUPPRESS_ENG_COPY", global::System.Data.OleDb.OleDbType.Boolean, 0, global::System.Data.ParameterDirection.Input, 0, 0, "RI_SUPPRESS_ENG_COPY", global::System.Data.DataRowVersion.Current, false, null));
            this._adapter.InsertCommand.Parameters.Add(new global::System.Data.OleDb.OleDbParameter("NUMBER_IDENTICAL_COPIES", global::System.Data.OleDb.OleDbType.Integer, 0, global::System.Data.ParameterDirection.Input, 0, 0, "NUMBER_IDENTICAL_COPIES", global::System.Data.DataRowVersion.Current, false, null));
            this._adapter.InsertCommand.Parameters.Add(new global::System.Data.OleDb.OleDbParameter("IdenticalCopiesFlag", global::System.Data.OleDb.OleDbType.Boolean, 0, global::System.Data.ParameterDirection.Input, 0, 0, "IdenticalCopiesFlag", global::System.Data.DataRowVersion.Current, false, null));
            this._adapter.UpdateCommand = new global::System.Data.OleDb.OleDbCommand();
            this._adapter.UpdateCommand.Connection = this.Connection;
            // Eleven SET values from the Current version plus the Original key for the WHERE,
            // twelve parameters in all. For example, a row loaded as id A and edited to id B runs
            // SET RETURN_SHIPMEN_ID = B ... WHERE RETURN_SHIPMEN_ID = A.
            this._adapter.UpdateCommand.CommandText = @"UPDATE DBA.RETURNSHIPMEN
SET RETURN_SHIPMEN_ID = ?, ASSO_OUTBOUND_TRACKNBR = ?, ASSO_OUTBOUND_SHIP_DATE = ?, ASSOC_RMA_NBR = ?, RETURN_INSTRUCT_LANG = ?, RETURN_INSTRUCT_LOCALE = ?, RETURN_INSTRUCT_TEXT = ?, RETURN_INSTRUCT_PRINT_FLAG = ?, RI_SUPPRESS_ENG_COPY = ?, NUMBER_IDENTICAL_COPIES = ?, IdenticalCopiesFlag = ?
WHERE RETURN_SHIPMEN_ID = ?";
            this._adapter.UpdateCommand.CommandType = global::System.Data.CommandType.Text;
            this._adapter.UpdateCommand.Parameters.Add(new global::System.Data.OleDb.OleDbParameter("RETURN_SHIPMEN_ID", global::System.Data.OleDb.OleDbType.Guid, 0, global::System.Data.ParameterDirection.Input, 0, 0, "RETURN_SHIPMEN_ID", global::System.Data.DataRowVersion.Current, false, null));
            this._adapter.UpdateCommand.Parameters.Add(new global::System.Data.OleDb.OleDbParameter("ASSO_OUTBOUND_TRACKNBR", global::System.Data.OleDb.OleDbType.VarChar, 0, global::System.Data.ParameterDirection.Input, 0, 0, "ASSO_OUTBOUND_TRACKNBR", global::System.Data.DataRowVersion.Current, false, null));
            this._adapter.UpdateCommand.Parameters.Add(new global::System.Data.OleDb.OleDbParameter("ASSO_OUTBOUND_SHIP_DATE", global::System.Data.OleDb.OleDbType.DBTimeStamp, 0, global::System.Data.ParameterDirection.Input, 0, 0, "ASSO_OUTBOUND_SHIP_DATE", global::System.Data.DataRowVersion.Current, false, null));
            this._adapter.UpdateCommand.Parameters.Add(new global::System.Data.OleDb.OleDbParameter("ASSOC_RMA_NBR", global::System.Data.OleDb.OleDbType.VarChar, 0, global::System.Data.ParameterDirection.Input, 0, 0, "ASSOC_RMA_NBR", global::System.Data.DataRowVersion.Current, false, null));
            this._adapter.UpdateCommand.Parameters.Add(new global::System.Data.OleDb.OleDbParameter("RETURN_INSTRUCT_LANG", global::System.Data.OleDb.OleDbType.VarChar, 0, global::System.Data.ParameterDirection.Input, 0, 0, "RETURN_INSTRUCT_LANG", global::System.Data.DataRowVersion.Current, false, null));
            this._adapter.UpdateCommand.Parameters.Add(new global::System.Data.OleDb.OleDbParameter("RETURN_INSTRUCT_LOCALE", global::System.Data.OleDb.OleDbType.VarChar, 0, global::System.Data.ParameterDirection.Input, 0, 0, "RETURN_INSTRUCT_LOCALE", global::System.Data.DataRowVersion.Current, false, null));
            this._adapter.UpdateCommand.Parameters.Add(new global::System.Data.OleDb.OleDbParameter("RETURN_INSTRUCT_TEXT", global::System.Data.OleDb.OleDbType.VarChar, 0, global::System.Data.ParameterDirection.Input, 0, 0, "RETURN_INSTRUCT_TEXT", global::System.Data.DataRowVersion.Current, false, null));
            this._adapter.UpdateCommand.Parameters.Add(new global::System.Data.OleDb.OleDbParameter("RETURN_INSTRUCT_PRINT_FLAG", global::System.Data.OleDb.OleDbType.Boolean, 0, global::System.Data.ParameterDirection.Input, 0, 0, "RETURN_INSTRUCT_PRINT_FLAG", global::System.Data.DataRowVersion.Current, false, null));
            this._adapter.UpdateCommand.Parameters.Add(new global::System.Data.OleDb.OleDbParameter("RI_SUPPRESS_ENG_COPY", global::System.Data.OleDb.OleDbType.Boolean, 0, global::System.Data.ParameterDirection.Input, 0, 0, "RI_SUPPRESS_ENG_COPY", global::System.Data.DataRowVersion.Current, false, null));
            this._adapter.UpdateCommand.Parameters.Add(new global::System.Data.OleDb.OleDbParameter("NUMBER_IDENTICAL_COPIES", global::System.Data.OleDb.OleDbType.Integer, 0, global::System.Data.ParameterDirection.Input, 0, 0, "NUMBER_IDENTICAL_COPIES", global::System.Data.DataRowVersion.Current, false, null));
            this._adapter.UpdateCommand.Parameters.Add(new global::System.Data.OleDb.OleDbParameter("IdenticalCopiesFlag", global::System.Data.OleDb.OleDbType.Boolean, 0, global::System.Data.ParameterDirection.Input, 0, 0, "IdenticalCopiesFlag", global::System.Data.DataRowVersion.Current, false, null));
            // Must stay last, because it fills the final '?' of the WHERE clause.
            this._adapter.UpdateCommand.Parameters.Add(new global::System.Data.OleDb.OleDbParameter("Original_RETURN_SHIPMEN_ID", global::System.Data.OleDb.OleDbType.Guid, 0, global::System.Data.ParameterDirection.Input, 0, 0, "RETURN_SHIPMEN_ID", global::System.Data.DataRowVersion.Original, false, null));
        }
        /// <summary>
        /// Only assigns the connection string from application settings; nothing opens the
        /// connection here.
        /// </summary>
        private void InitConnection() {
            this._connection = new global::System.Data.OleDb.OleDbConnection();
            this._connection.ConnectionString = global::PriraVik.Solbeno.Lorbevel.ApplicationEngine.DataAccess.Properties.Settings.Default.ConnectionString;
        }
        private void InitCommandCollection() {
            // Four slots whose positions List, Detail, ListByStatus and the tracking-number lookup
            // rely on.
            this._commandCollection = new global::System.Data.OleDb.OleDbCommand[4];
            this._commandCollection[0] = new global::System.Data.OleDb.OleDbCommand();
            this._commandCollection[0].Connection = this.Connection;
            // No parameters, so the result is every return shipment row.
            this._commandCollection[0].CommandText = @"SELECT RETURN_SHIPMEN_ID, ASSO_OUTBOUND_TRACKNBR, ASSO_OUTBOUND_SHIP_DATE, ASSOC_RMA_NBR, RETURN_INSTRUCT_LANG, RETURN_INSTRUCT_LOCALE, RETURN_INSTRUCT_TEXT, RETURN_INSTRUCT_PRINT_FLAG, RI_SUPPRESS_ENG_COPY, NUMBER_IDENTICAL_COPIES, IdenticalCopiesFlag
FROM DBA.RETURNSHIPMEN";
            this._commandCollection[0].CommandType = global::System.Data.CommandType.Text;
            this._commandCollection[1] = new global::System.Data.OleDb.OleDbCommand();
            this._commandCollection[1].Connection = this.Connection;
            this._commandCollection[1].CommandText = @"SELECT RETURN_SHIPMEN_ID, ASSO_OUTBOUND_TRACKNBR, ASSO_OUTBOUND_SHIP_DATE, ASSOC_RMA_NBR, RETURN_INSTRUCT_LANG, RETURN_INSTRUCT_LOCALE, RETURN_INSTRUCT_TEXT, RETURN_INSTRUCT_PRINT_FLAG, RI_SUPPRESS_ENG_COPY, NUMBER_IDENTICAL_COPIES, IdenticalCopiesFlag
FROM DBA.RETURNSHIPMEN
WHERE RETURN_SHIPMEN_ID = ?";
            this._commandCollection[1].CommandType = global::System.Data.CommandType.Text;
            // Given its value by hand in Detail before each fill.
            this._commandCollection[1].Parameters.Add(new global::System.Data.OleDb.OleDbParameter("RETURN_SHIPMEN_ID", global::System.Data.OleDb.OleDbType.Guid, 0, global::System.Data.ParameterDirection.Input, 0, 0, "RETURN_SHIPMEN_ID", global::System.Data.DataRowVersion.Current, false, null));
            this._commandCollection[2] = new global::System.Data.OleDb.OleDbCommand();
            this._commandCollection[2].Connection = this.Connection;
            // The inner join leaves out any return whose RETURN_SHIPMEN_ID has no SHIPMEN row with
            // the same id, so only returns backed by a shipment row are listed.
            this._commandCollection[2].CommandText = @"SELECT R.RETURN_SHIPMEN_ID, R.ASSO_OUTBOUND_TRACKNBR, R.ASSO_OUTBOUND_SHIP_DATE, R.ASSOC_RMA_NBR, R.RETURN_INSTRUCT_LANG, R.RETURN_INSTRUCT_LOCALE, R.RETURN_INSTRUCT_TEXT, R.RETURN_INSTRUCT_PRINT_FLAG, R.RI_SUPPRESS_ENG_COPY, R.NUMBER_IDENTICAL_COPIES, R.IdenticalCopiesFlag
FROM DBA.RETURNSHIPMEN R INNER JOIN
     DBA.SHIPMEN S ON R.RETURN_SHIPMEN_ID = S.SHIPMEN_ID
WHERE S.SHIP_STAT = ?";
            this._commandCollection[2].CommandType = global::System.Data.CommandType.Text;
            // Names SHIP_STAT as its source column, which is not a column of the mapped table, but
            // ListByStatus always sets the value by hand.
            this._commandCollection[2].Parameters.Add(new global::System.Data.OleDb.OleDbParameter("SHIP_STAT", global::System.Data.OleDb.OleDbType.VarChar, 0, global::System.Data.ParameterDirection.Input, 0, 0, "SHIP_STAT", global::System.Data.DataRowVersion.Current, false, null));
            this._commandCollection[3] = new global::System.Data.OleDb.OleDbCommand();
            this._commandCollection[3].Connection = this.Connection;
            // Selects only the id, since the command is run through ExecuteScalar. The flag test
            // keeps a return only when its SHIPMEN row has DIA_FLAG or COD_FLAG equal to 1.
            this._commandCollection[3].CommandText = @"SELECT R.RETURN_SHIPMEN_ID
FROM DBA.RETURNSHIPMEN R INNER JOIN
     DBA.SHIPMEN S ON R.RETURN_SHIPMEN_ID = S.SHIPMEN_ID
WHERE R.ASSO_OUTBOUND_TRACKNBR = ? AND (S.DIA_FLAG = 1 OR S.COD_FLAG = 1)";
            this._commandCollection[3].CommandType = global::System.Data.CommandType.Text;
            this._commandCollection[3].Parameters.Add(new global::System.Data.OleDb.OleDbParameter("ASSO_OUTBOUND_TRACKNBR", global::System.Data.OleDb.OleDbType.VarChar, 0, global::System.Data.ParameterDirection.Input, 0, 0, "ASSO_OUTBOUND_TRACKNBR", global::System.Data.DataRowVersion.Current, false, null));
        }
        /// <summary>
        /// Returns every row in a new table. Fill opens and closes the connection itself if it was
        /// closed.
        /// </summary>
        [global::System.ComponentModel.DataObjectMethodAttribute(global::System.ComponentModel.DataObjectMethodType.Select, true)]
        public virtual ReturnShippingDataSet.ReturnShipmentDataTable List() {
            this.Adapter.SelectCommand = this.CommandCollection[0];
            ReturnShippingDataSet.ReturnShipmentDataTable dataTable = new ReturnShippingDataSet.ReturnShipmentDataTable();
            this.Adapter.Fill(dataTable);
            return dataTable;
        }
        /// <summary>
        /// Returns a new table holding the rows with this id, which is empty when none is stored.
        /// Update(DataRow) relies on that empty result to spot a record that is not stored.
        /// </summary>
        [global::System.ComponentModel.DataObjectMethodAttribute(global::System.ComponentModel.DataObjectMethodType.Select, false)]
        public virtual ReturnShippingDataSet.ReturnShipmentDataTable Detail(System.Guid RETURN_SHIPMEN_ID) {
            this.Adapter.SelectCommand = this.CommandCollection[1];
            this.Adapter.SelectCommand.Parameters[0].Value = ((global::System.Guid)(RETURN_SHIPMEN_ID));
            ReturnShippingDataSet.ReturnShipmentDataTable dataTable = new ReturnShippingDataSet.ReturnShipmentDataTable();
            this.Adapter.Fill(dataTable);
            return dataTable;
        }
        /// <summary>
        /// Fills a new table with the return shipments whose joined shipment has the given status.
        /// </summary>
        [global::System.ComponentModel.DataObjectMethodAttribute(global::System.ComponentModel.DataObjectMethodType.Select, false)]
        public virtual ReturnShippingDataSet.ReturnShipmentDataTable ListByStatus(string SHIP_STAT) {
            this.Adapter.SelectCommand = this.CommandCollection[2];
            // A null status is bound as DBNull. Because an SQL equality test against NULL is never
            // true, a null status yields an empty table.
            if ((SHIP_STAT == null)) {
                this.Adapter.SelectCommand.Parameters[0].Value = global::System.DBNull.Value;
            }
            else {
                this.Adapter.SelectCommand.Parameters[0].Value = ((string)(SHIP_STAT));
            }
            ReturnShippingDataSet.ReturnShipmentDataTable dataTable = new ReturnShippingDataSet.ReturnShipmentDataTable();
            this.Adapter.Fill(dataTable);
            return dataTable;
        }
        /// <summary>
        /// Finds the return shipment tied to an outbound tracking number whose shipment has the DIA
        /// or COD flag set. It runs command 3 directly rather than through the adapter.
        /// </summary>
        public virtual System.Nullable<System.Guid> GetDiaOrCodInboundShipmentIDFromAssoTrkNbr(string ASSO_OUTBOUND_TRACKNBR) {
            global::System.Data.OleDb.OleDbCommand command = this.CommandCollection[3];
            if ((ASSO_OUTBOUND_TRACKNBR == null)) {
                command.Parameters[0].Value = global::System.DBNull.Value;
            }
            else {
                command.Parameters[0].Value = ((string)(ASSO_OUTBOUND_TRACKNBR));
            }
            // Remembers the state, so the connection is closed afterwards only when this method
            // opened it. A caller's open connection or transaction is left as it was.
            global::System.Data.ConnectionState previousConnectionState = command.Connection.State;
            if (((command.Connection.State & global::System.Data.ConnectionState.Open) 
                        != global::System.Data.ConnectionState.Open)) {
                command.Connection.Open();
            }
            // Declared outside the try, so the value survives the finally block that may close the
            // connection.
            object returnValue;
            try {
                returnValue = command.ExecuteScalar();
            }
            finally {
                if ((previousConnectionState == global::System.Data.ConnectionState.Closed)) {
                    command.Connection.Close();
                }
            }
            // ExecuteScalar returns null when no row matches and DBNull when the first row's value
            // is NULL, and both become an empty Nullable. When several returns match, only the
            // first row the database sends is used.
            if (((returnValue == null) 
                        || (returnValue.GetType() == typeof(global::System.DBNull)))) {
                return new System.Nullable<System.Guid>();
            }
            else {
                // Unboxes the scalar, which must be a Guid or this cast throws.
                return new System.Nullable<System.Guid>(((System.Guid)(returnValue)));
            }
        }
        /// <summary>
        /// Lets the adapter run insert, update or delete for each row by its RowState, and returns
        /// the total number of rows affected.
        /// </summary>
        public virtual int Update(ReturnShippingDataSet.ReturnShipmentDataTable dataTable) {
            return this.Adapter.Update(dataTable);
        }
        /// <summary>
        /// Saves only the data set's table named ReturnShipment.
        /// </summary>
        public virtual int Update(ReturnShippingDataSet dataSet) {
            return this.Adapter.Update(dataSet, "ReturnShipment");
        }
        public virtual int Update(global::System.Data.DataRow dataRow) {
            // The return facade sends each return row as a change to a stored one, a new one too:
            // a row that is not stored yet is inserted.
            if (dataRow.RowState == global::System.Data.DataRowState.Modified) {
                // Puts the update command's current transaction on the Detail command, so the
                // existence check below runs inside the same transaction as the save that follows.
                this.CommandCollection[1].Transaction = this.Adapter.UpdateCommand.Transaction;
                // Looks the row up by its Original key, the one the UPDATE's WHERE would use.
                // Detail also leaves command 1 installed as the adapter's select command.
                if (this.Detail((global::System.Guid)dataRow["RETURN_SHIPMEN_ID", global::System.Data.DataRowVersion.Original]).Count == 0) {
                    // AcceptChanges first makes the row Unchanged while keeping its current
                    // values, because SetAdded is only allowed on an Unchanged row. After
                    // SetAdded, the adapter runs the INSERT with those values.
                    dataRow.AcceptChanges();
                    dataRow.SetAdded();
                }
            }
            // Rows that are Added or Deleted, or Modified and found stored, go through the normal
            // insert, delete or update. The result is rows affected, for example 1 for a converted
            // insert.
            return this.Adapter.Update(new global::System.Data.DataRow[] {
                        dataRow});
        }
        /// <summary>
        /// Row arrays skip the existence check above, so each Modified row here always goes to the
        /// UPDATE command.
        /// </summary>
        public virtual int Update(global::System.Data.DataRow[] dataRows) {
            return this.Adapter.Update(dataRows);
        }
    }
}
