/*
 * Reads and writes rows of the DBA.PICK_INFO table over OLE DB. Query results come back as
 * PickupDataSet.PickupInfoDataTable instances, and inserts, status updates and deletes run
 * directly as commands. The adapter, the connection and a fixed array of seven prepared commands
 * are each built lazily on first access and then shared by every method of the instance. Query
 * methods point the shared adapter's SelectCommand at one array entry, fill its positional
 * parameters and fill a fresh table. Write methods execute their entry with ExecuteNonQuery and
 * return the affected row count. Setting Connection or Transaction rebinds every command, so
 * several calls can share one connection or transaction.
 */
namespace PriraVik.Solbeno.Lorbevel.ApplicationEngine.DataAccess.DataSets.PickupDataSetTableAdapters {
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
    public partial class PickupInfoTableAdapter : global::System.ComponentModel.Component, IDataComponent {
        /// <summary>
        /// Built on the first read of Adapter. Only its SelectCommand is ever assigned in this
        /// class, so its insert, update and delete commands stay null.
        /// </summary>
        private global::System.Data.OleDb.OleDbDataAdapter _adapter;
        /// <summary>
        /// Null until Connection is first read or until a caller assigns one. Once the commands
        /// exist, every command in the collection points at this same instance.
        /// </summary>
        private global::System.Data.OleDb.OleDbConnection _connection;
        /// <summary>
        /// Seven commands indexed by position. Each public method relies on a fixed index, so
        /// reordering entries in InitCommandCollection would make methods run the wrong SQL with
        /// mismatched parameters.
        /// </summary>
        private global::System.Data.OleDb.OleDbCommand[] _commandCollection;
        private bool _clearBeforeFill;
        /// <summary>
        /// Only sets the ClearBeforeFill default to true. The adapter, connection and commands all
        /// wait until first use.
        /// </summary>
        public PickupInfoTableAdapter() {
            this.ClearBeforeFill = true;
        }
        /// <summary>
        /// Lazy accessor, so the table mapping is created once, on the first query or the first
        /// connection assignment.
        /// </summary>
        private global::System.Data.OleDb.OleDbDataAdapter Adapter {
            get {
                if ((this._adapter == null)) {
                    this.InitAdapter();
                }
                return this._adapter;
            }
        }
        /// <summary>
        /// The getter creates a closed connection from the application settings when none exists
        /// yet.
        /// </summary>
        public global::System.Data.OleDb.OleDbConnection Connection {
            get {
                if ((this._connection == null)) {
                    this.InitConnection();
                }
                return this._connection;
            }
            // The field is assigned before CommandCollection is read. If the commands have not
            // been built yet, InitCommandCollection picks up the new value through the getter
            // instead of creating a default connection.
            set {
                this._connection = value;
                // InitAdapter never assigns insert, delete or update commands, so these checks
                // only matter for commands assigned to the adapter later; those would then follow
                // the same connection.
                if ((this.Adapter.InsertCommand != null)) {
                    this.Adapter.InsertCommand.Connection = value;
                }
                if ((this.Adapter.DeleteCommand != null)) {
                    this.Adapter.DeleteCommand.Connection = value;
                }
                if ((this.Adapter.UpdateCommand != null)) {
                    this.Adapter.UpdateCommand.Connection = value;
                }
                // Reading CommandCollection here forces the array to be built. This is what lets
                // the Transaction setter pass the raw field afterwards without it being null.
                for (int i = 0; (i < this.CommandCollection.Length); i = (i + 1)) {
                    if ((this.CommandCollection[i] != null)) {
                        this.CommandCollection[i].Connection = value;
                    }
                }
            }
        }
        /// <summary>
        /// Given null, this throws NullReferenceException, because the transaction's connection is
        /// read first. Assigning Connection first binds all commands and builds the command array,
        /// so the field handed to Utils.ApplyTransactionToCommands is already filled at that point.
        /// </summary>
        public global::System.Data.OleDb.OleDbTransaction Transaction {
            set {
                this.Connection = value.Connection;
                Utils.ApplyTransactionToCommands(value, this.Adapter, this._commandCollection);
            }
        }
        /// <summary>
        /// Built lazily by InitCommandCollection. Every public method reaches its command through
        /// this property, never through the field directly.
        /// </summary>
        protected global::System.Data.OleDb.OleDbCommand[] CommandCollection {
            get {
                if ((this._commandCollection == null)) {
                    this.InitCommandCollection();
                }
                return this._commandCollection;
            }
        }
        /// <summary>
        /// Set to true by the constructor. The query methods in this class always fill a newly
        /// created table, so earlier results never mix into a returned table.
        /// </summary>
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
            // Maps the adapter's default result name "Table" onto the typed PickupInfo table. Each
            // database column maps to a DataTable column of the same name, so the typed table
            // receives the columns under their database names.
            global::System.Data.Common.DataTableMapping tableMapping = new global::System.Data.Common.DataTableMapping();
            tableMapping.SourceTable = "Table";
            tableMapping.DataSetTable = "PickupInfo";
            tableMapping.ColumnMappings.Add("PICK_ID", "PICK_ID");
            tableMapping.ColumnMappings.Add("PICK_LOC", "PICK_LOC");
            tableMapping.ColumnMappings.Add("PU_DATE", "PU_DATE");
            tableMapping.ColumnMappings.Add("PICK_QTY", "PICK_QTY");
            tableMapping.ColumnMappings.Add("PICK_TP", "PICK_TP");
            tableMapping.ColumnMappings.Add("PICK_CTC", "PICK_CTC");
            tableMapping.ColumnMappings.Add("PICK_CO_NAME", "PICK_CO_NAME");
            tableMapping.ColumnMappings.Add("PICK_BLD_ADDR", "PICK_BLD_ADDR");
            tableMapping.ColumnMappings.Add("PICK_APT", "PICK_APT");
            tableMapping.ColumnMappings.Add("PICK_CITY", "PICK_CITY");
            tableMapping.ColumnMappings.Add("PICK_PHO", "PICK_PHO");
            tableMapping.ColumnMappings.Add("PICK_FAX", "PICK_FAX");
            tableMapping.ColumnMappings.Add("PICK_EXT", "PICK_EXT");
            tableMapping.ColumnMappings.Add("PICK_ZIP", "PICK_ZIP");
            tableMapping.ColumnMappings.Add("PICK_ZIP4", "PICK_ZIP4");
            tableMapping.ColumnMappings.Add("PICK_ST", "PICK_ST");
            tableMapping.ColumnMappings.Add("RES_NBR", "RES_NBR");
            tableMapping.ColumnMappings.Add("USERID", "USERID");
            tableMapping.ColumnMappings.Add("RES_ADDR", "RES_ADDR");
            tableMapping.ColumnMappings.Add("PICK_COUNTRY", "PICK_COUNTRY");
            tableMapping.ColumnMappings.Add("PICK_STAT", "PICK_STAT");
            this._adapter.TableMappings.Add(tableMapping);
        }
        /// <summary>
        /// The connection string comes from the assembly's settings. The connection is created
        /// closed and is opened only by Fill or by the command methods.
        /// </summary>
        private void InitConnection() {
            this._connection = new global::System.Data.OleDb.OleDbConnection();
            this._connection.ConnectionString = global::PriraVik.Solbeno.Lorbevel.ApplicationEngine.DataAccess.Properties.Settings.Default.ConnectionString;
        }
        /// <summary>
        /// OLE DB commands use positional ? markers, so each command's parameters must be added in
        /// the exact order their markers appear in the SQL. The parameter names are labels only and
        /// do not bind by name.
        /// </summary>
        private void InitCommandCollection() {
            this._commandCollection = new global::System.Data.OleDb.OleDbCommand[7];
            this._commandCollection[0] = new global::System.Data.OleDb.OleDbCommand();
            this._commandCollection[0].Connection = this.Connection;
            // Lists pickups for one location whose date is on or after the current date minus
            // DAYS, newest first. For DAYS = 7, rows dated from seven days before today onward are
            // returned, including any dated in the future.
            this._commandCollection[0].CommandText = @"SELECT PICK_ID, PICK_LOC, PU_DATE, PICK_QTY, PICK_TP, PICK_CTC, PICK_CO_NAME, PICK_BLD_ADDR, PICK_APT, PICK_CITY, PICK_PHO, PICK_FAX, PICK_EXT, PICK_ZIP, PICK_ZIP4, PICK_ST, RES_NBR, USERID, RES_ADDR, PICK_COUNTRY, PICK_STAT
FROM DBA.PICK_INFO
WHERE PICK_LOC = ? AND PU_DATE >= CURRENT_DATE - CAST(? AS INTEGER)
ORDER BY PU_DATE DESC";
            this._commandCollection[0].CommandType = global::System.Data.CommandType.Text;
            this._commandCollection[0].Parameters.Add(new global::System.Data.OleDb.OleDbParameter("PICK_LOC", global::System.Data.OleDb.OleDbType.VarChar, 0, global::System.Data.ParameterDirection.Input, 0, 0, "PICK_LOC", global::System.Data.DataRowVersion.Current, false, null));
            // DAYS has no SourceColumn because it never maps to a row field; it only feeds the
            // CAST in the date filter.
            this._commandCollection[0].Parameters.Add(new global::System.Data.OleDb.OleDbParameter("DAYS", global::System.Data.OleDb.OleDbType.Integer, 0, global::System.Data.ParameterDirection.Input, 0, 0, "", global::System.Data.DataRowVersion.Current, false, null));
            this._commandCollection[1] = new global::System.Data.OleDb.OleDbCommand();
            this._commandCollection[1].Connection = this.Connection;
            // Looks up pickups by their Guid key; GetByID runs this entry.
            this._commandCollection[1].CommandText = @"SELECT PICK_ID, PICK_LOC, PU_DATE, PICK_QTY, PICK_TP, PICK_CTC, PICK_CO_NAME, PICK_BLD_ADDR, PICK_APT, PICK_CITY, PICK_PHO, PICK_FAX, PICK_EXT, PICK_ZIP, PICK_ZIP4, PICK_ST, RES_NBR, USERID, RES_ADDR, PICK_COUNTRY, PICK_STAT
FROM DBA.PICK_INFO
WHERE PICK_ID = ?";
            this._commandCollection[1].CommandType = global::System.Data.CommandType.Text;
            this._commandCollection[1].Parameters.Add(new global::System.Data.OleDb.OleDbParameter("PICK_ID", global::System.Data.OleDb.OleDbType.Guid, 0, global::System.Data.ParameterDirection.Input, 0, 0, "PICK_ID", global::System.Data.DataRowVersion.Current, false, null));
            this._commandCollection[2] = new global::System.Data.OleDb.OleDbCommand();
            this._commandCollection[2].Connection = this.Connection;
            // The twenty markers fill the first twenty columns, while PICK_STAT is always written
            // as the literal 'O'. New rows therefore cannot be inserted with any other status
            // through this command.
            this._commandCollection[2].CommandText = @"INSERT INTO DBA.PICK_INFO (PICK_ID, PICK_LOC, PU_DATE, PICK_QTY, PICK_TP, PICK_CTC, PICK_CO_NAME, PICK_BLD_ADDR, PICK_APT, PICK_CITY, PICK_PHO, PICK_FAX, PICK_EXT, PICK_ZIP, PICK_ZIP4, PICK_ST, RES_NBR, USERID, RES_ADDR, PICK_COUNTRY, PICK_STAT)
VALUES (?, ?, ?, ?, ?, ?, ?, ?, ?, ?, ?, ?, ?, ?, ?, ?, ?, ?, ?, ?, 'O')";
            this._commandCollection[2].CommandType = global::System.Data.CommandType.Text;
            // These twenty parameters follow the column list order exactly; Insert_Pickup sets
            // them by index 0 to 19.
            this._commandCollection[2].Parameters.Add(new global::System.Data.OleDb.OleDbParameter("PICK_ID", global::System.Data.OleDb.OleDbType.Guid, 0, global::System.Data.ParameterDirection.Input, 0, 0, "PICK_ID", global::System.Data.DataRowVersion.Current, false, null));
            this._commandCollection[2].Parameters.Add(new global::System.Data.OleDb.OleDbParameter("PICK_LOC", global::System.Data.OleDb.OleDbType.VarChar, 0, global::System.Data.ParameterDirection.Input, 0, 0, "PICK_LOC", global::System.Data.DataRowVersion.Current, false, null));
            this._commandCollection[2].Parameters.Add(new global::System.Data.OleDb.OleDbParameter("PU_DATE", global::System.Data.OleDb.OleDbType.DBTimeStamp, 0, global::System.Data.ParameterDirection.Input, 0, 0, "PU_DATE", global::System.Data.DataRowVersion.Current, false, null));
            this._commandCollection[2].Parameters.Add(new global::System.Data.OleDb.OleDbParameter("PICK_QTY", global::System.Data.OleDb.OleDbType.Integer, 0, global::System.Data.ParameterDirection.Input, 0, 0, "PICK_QTY", global::System.Data.DataRowVersion.Current, false, null));
            this._commandCollection[2].Parameters.Add(new global::System.Data.OleDb.OleDbParameter("PICK_TP", global::System.Data.OleDb.OleDbType.VarChar, 0, global::System.Data.ParameterDirection.Input, 0, 0, "PICK_TP", global::System.Data.DataRowVersion.Current, false, null));
            this._commandCollection[2].Parameters.Add(new global::System.Data.OleDb.OleDbParameter("PICK_CTC", global::System.Data.OleDb.OleDbType.VarChar, 0, global::System.Data.ParameterDirection.Input, 0, 0, "PICK_CTC", global::System.Data.DataRowVersion.Current, false, null));
            this._commandCollection[2].Parameters.Add(new global::System.Data.OleDb.OleDbParameter("PICK_CO_NAME", global::System.Data.OleDb.OleDbType.VarChar, 0, global::System.Data.ParameterDirection.Input, 0, 0, "PICK_CO_NAME", global::System.Data.DataRowVersion.Current, false, null));
            this._commandCollection[2].Parameters.Add(new global::System.Data.OleDb.OleDbParameter("PICK_BLD_ADDR", global::System.Data.OleDb.OleDbType.VarChar, 0, global::System.Data.ParameterDirection.Input, 0, 0, "PICK_BLD_ADDR", global::System.Data.DataRowVersion.Current, false, null));
            this._commandCollection[2].Parameters.Add(new global::System.Data.OleDb.OleDbParameter("PICK_APT", global::System.Data.OleDb.OleDbType.VarChar, 0, global::System.Data.ParameterDirection.Input, 0, 0, "PICK_APT", global::System.Data.DataRowVersion.Current, false, null));
            this._commandCollection[2].Parameters.Add(new global::System.Data.OleDb.OleDbParameter("PICK_CITY", global::System.Data.OleDb.OleDbType.VarChar, 0, global::System.Data.ParameterDirection.Input, 0, 0, "PICK_CITY", global::System.Data.DataRowVersion.Current, false, null));
            this._commandCollection[2].Parameters.Add(new global::System.Data.OleDb.OleDbParameter("PICK_PHO", global::System.Data.OleDb.OleDbType.VarChar, 0, global::System.Data.ParameterDirection.Input, 0, 0, "PICK_PHO", global::System.Data.DataRowVersion.Current, false, null));
            this._commandCollection[2].Parameters.Add(new global::System.Data.OleDb.OleDbParameter("PICK_FAX", global::System.Data.OleDb.OleDbType.VarChar, 0, global::System.Data.ParameterDirection.Input, 0, 0, "PICK_FAX", global::System.Data.DataRowVersion.Current, false, null));
            this._commandCollection[2].Parameters.Add(new global::System.Data.OleDb.OleDbParameter("PICK_EXT", global::System.Data.OleDb.OleDbType.VarChar, 0, global::System.Data.ParameterDirection.Input, 0, 0, "PICK_EXT", global::System.Data.DataRowVersion.Current, false, null));
            this._commandCollection[2].Parameters.Add(new global::System.Data.OleDb.OleDbParameter("PICK_ZIP", global::System.Data.OleDb.OleDbType.VarChar, 0, global::System.Data.ParameterDirection.Input, 0, 0, "PICK_ZIP", global::System.Data.DataRowVersion.Current, false, null));
            this._commandCollection[2].Parameters.Add(new global::System.Data.OleDb.OleDbParameter("PICK_ZIP4", global::System.Data.OleDb.OleDbType.VarChar, 0, global::System.Data.ParameterDirection.Input, 0, 0, "PICK_ZIP4", global::System.Data.DataRowVersion.Current, false, null));
            this._commandCollection[2].Parameters.Add(new global::System.Data.OleDb.OleDbParameter("PICK_ST", global::System.Data.OleDb.OleDbType.VarChar, 0, global::System.Data.ParameterDirection.Input, 0, 0, "PICK_ST", global::System.Data.DataRowVersion.Current, false, null));
            this._commandCollection[2].Parameters.Add(new global::System.Data.OleDb.OleDbParameter("RES_NBR", global::System.Data.OleDb.OleDbType.Integer, 0, global::System.Data.ParameterDirection.Input, 0, 0, "RES_NBR", global::System.Data.DataRowVersion.Current, false, null));
            this._commandCollection[2].Parameters.Add(new global::System.Data.OleDb.OleDbParameter("USERID", global::System.Data.OleDb.OleDbType.VarChar, 0, global::System.Data.ParameterDirection.Input, 0, 0, "USERID", global::System.Data.DataRowVersion.Current, false, null));
            this._commandCollection[2].Parameters.Add(new global::System.Data.OleDb.OleDbParameter("RES_ADDR", global::System.Data.OleDb.OleDbType.VarChar, 0, global::System.Data.ParameterDirection.Input, 0, 0, "RES_ADDR", global::System.Data.DataRowVersion.Current, false, null));
            this._commandCollection[2].Parameters.Add(new global::System.Data.OleDb.OleDbParameter("PICK_COUNTRY", global::System.Data.OleDb.OleDbType.VarChar, 0, global::System.Data.ParameterDirection.Input, 0, 0, "PICK_COUNTRY", global::System.Data.DataRowVersion.Current, false, null));
            this._commandCollection[3] = new global::System.Data.OleDb.OleDbCommand();
            this._commandCollection[3].Connection = this.Connection;
            // Sets status 'C' on the pickup with the given key; Complete_Pickup runs this entry.
            this._commandCollection[3].CommandText = @"UPDATE DBA.PICK_INFO
SET PICK_STAT = 'C'
WHERE PICK_ID = ?";
            this._commandCollection[3].CommandType = global::System.Data.CommandType.Text;
            this._commandCollection[3].Parameters.Add(new global::System.Data.OleDb.OleDbParameter("PICK_ID", global::System.Data.OleDb.OleDbType.Guid, 0, global::System.Data.ParameterDirection.Input, 0, 0, "", global::System.Data.DataRowVersion.Current, false, null));
            this._commandCollection[4] = new global::System.Data.OleDb.OleDbCommand();
            this._commandCollection[4].Connection = this.Connection;
            // Same as the previous update but writes status 'U'; Complete_Pickup_COU runs this
            // entry.
            this._commandCollection[4].CommandText = @"UPDATE DBA.PICK_INFO
SET PICK_STAT = 'U'
WHERE PICK_ID = ?";
            this._commandCollection[4].CommandType = global::System.Data.CommandType.Text;
            this._commandCollection[4].Parameters.Add(new global::System.Data.OleDb.OleDbParameter("PICK_ID", global::System.Data.OleDb.OleDbType.Guid, 0, global::System.Data.ParameterDirection.Input, 0, 0, "", global::System.Data.DataRowVersion.Current, false, null));
            this._commandCollection[5] = new global::System.Data.OleDb.OleDbCommand();
            this._commandCollection[5].Connection = this.Connection;
            this._commandCollection[5].CommandText = @"DELETE FROM DBA.PICK_INFO
WHERE PICK_ID = ?";
            this._commandCollection[5].CommandType = global::System.Data.CommandType.Text;
            // The parameter is named Original_PICK_ID but is filled from the method argument, not
            // from a row version.
            this._commandCollection[5].Parameters.Add(new global::System.Data.OleDb.OleDbParameter("Original_PICK_ID", global::System.Data.OleDb.OleDbType.Guid, 0, global::System.Data.ParameterDirection.Input, 0, 0, "", global::System.Data.DataRowVersion.Current, false, null));
            this._commandCollection[6] = new global::System.Data.OleDb.OleDbCommand();
            this._commandCollection[6].Connection = this.Connection;
            // Uses the strict opposite of the List date filter. For the same DAYS, a row with a
            // non-null PU_DATE is either returned by List or removed here, never both. For DAYS =
            // 30, rows dated more than thirty days before the current date are deleted, for every
            // location.
            this._commandCollection[6].CommandText = @"DELETE FROM DBA.PICK_INFO
WHERE PU_DATE < CURRENT_DATE - CAST(? AS INTEGER)";
            this._commandCollection[6].CommandType = global::System.Data.CommandType.Text;
            this._commandCollection[6].Parameters.Add(new global::System.Data.OleDb.OleDbParameter("DAYS", global::System.Data.OleDb.OleDbType.Integer, 0, global::System.Data.ParameterDirection.Input, 0, 0, "", global::System.Data.DataRowVersion.Current, false, null));
        }
        [global::System.ComponentModel.DataObjectMethodAttribute(global::System.ComponentModel.DataObjectMethodType.Select, true)]
        public virtual PickupDataSet.PickupInfoDataTable List(string PICK_LOC, int DAYS) {
            // The shared adapter keeps this SelectCommand after the call, so it always holds
            // whichever query ran last.
            this.Adapter.SelectCommand = this.CommandCollection[0];
            // A null location is sent as DBNull. The comparison PICK_LOC = NULL is never true in
            // SQL, so the result is an empty table.
            if ((PICK_LOC == null)) {
                this.Adapter.SelectCommand.Parameters[0].Value = global::System.DBNull.Value;
            }
            else {
                this.Adapter.SelectCommand.Parameters[0].Value = ((string)(PICK_LOC));
            }
            // The cutoff is computed by the database from its own CURRENT_DATE, not from the
            // client clock. DAYS = 0 limits the list to pickups dated on or after the current
            // date.
            this.Adapter.SelectCommand.Parameters[1].Value = ((int)(DAYS));
            PickupDataSet.PickupInfoDataTable dataTable = new PickupDataSet.PickupInfoDataTable();
            // Fill opens the connection itself when it is closed and closes it again afterwards. A
            // connection the caller opened stays open.
            this.Adapter.Fill(dataTable);
            // A new table is returned on every call; an empty table means no matching rows, not an
            // error.
            return dataTable;
        }
        [global::System.ComponentModel.DataObjectMethodAttribute(global::System.ComponentModel.DataObjectMethodType.Select, false)]
        public virtual PickupDataSet.PickupInfoDataTable GetByID(System.Guid PICK_ID) {
            // Returns a table holding the matching rows, or no rows when the key does not exist.
            this.Adapter.SelectCommand = this.CommandCollection[1];
            // PICK_ID is a value type, so no null branch is needed here, unlike the string
            // parameters of the other methods.
            this.Adapter.SelectCommand.Parameters[0].Value = ((global::System.Guid)(PICK_ID));
            PickupDataSet.PickupInfoDataTable dataTable = new PickupDataSet.PickupInfoDataTable();
            this.Adapter.Fill(dataTable);
            return dataTable;
        }
        /// <summary>
        /// Date, quantity and RES_NBR are value types and are always sent as given. Each null
        /// string argument is sent as DBNull and stored as database null, while an empty string is
        /// stored as an empty string.
        /// </summary>
        public virtual int Insert_Pickup(System.Guid PICK_ID, string PICK_LOC, System.DateTime PU_DATE, int PICK_QTY, string PICK_TP, string PICK_CTC, string PICK_CO_NAME, string PICK_BLD_ADDR, string PICK_APT, string PICK_CITY, string PICK_PHO, string PICK_FAX, string PICK_EXT, string PICK_ZIP, string PICK_ZIP4, string PICK_ST, int RES_NBR, string USERID, string RES_ADDR, string PICK_COUNTRY) {
            global::System.Data.OleDb.OleDbCommand command = this.CommandCollection[2];
            // Indexes must match the order in which InitCommandCollection added the parameters.
            // PICK_STAT has no parameter because the SQL fixes it.
            command.Parameters[0].Value = ((global::System.Guid)(PICK_ID));
            if ((PICK_LOC == null)) {
                command.Parameters[1].Value = global::System.DBNull.Value;
            }
            else {
                command.Parameters[1].Value = ((string)(PICK_LOC));
            }
            command.Parameters[2].Value = ((global::System.DateTime)(PU_DATE));
            command.Parameters[3].Value = ((int)(PICK_QTY));
            if ((PICK_TP == null)) {
                command.Parameters[4].Value = global::System.DBNull.Value;
            }
            else {
                command.Parameters[4].Value = ((string)(PICK_TP));
            }
            if ((PICK_CTC == null)) {
                command.Parameters[5].Value = global::System.DBNull.Value;
            }
            else {
                command.Parameters[5].Value = ((string)(PICK_CTC));
            }
            if ((PICK_CO_NAME == null)) {
                command.Parameters[6].Value = global::System.DBNull.Value;
            }
            else {
                command.Parameters[6].Value = ((string)(PICK_CO_NAME));
            }
            if ((PICK_BLD_ADDR == null)) {
                command.Parameters[7].Value = global::System.DBNull.Value;
            }
            else {
                command.Parameters[7].Value = ((string)(PICK_BLD_ADDR));
            }
            if ((PICK_APT == null)) {
                command.Parameters[8].Value = global::System.DBNull.Value;
            }
            else {
                command.Parameters[8].Value = ((string)(PICK_APT));
            }
            if ((PICK_CITY == null)) {
                command.Parameters[9].Value = global::System.DBNull.Value;
            }
            else {
                command.Parameters[9].Value = ((string)(PICK_CITY));
            }
            if ((PICK_PHO == null)) {
                command.Parameters[10].Value = global::System.DBNull.Value;
            }
            else {
                command.Parameters[10].Value = ((string)(PICK_PHO));
            }
            if ((PICK_FAX == null)) {
                command.Parameters[11].Value = global::System.DBNull.Value;
            }
            else {
                command.Parameters[11].Value = ((string)(PICK_FAX));
            }
            if ((PICK_EXT == null)) {
                command.Parameters[12].Value = global::System.DBNull.Value;
            }
            else {
                command.Parameters[12].Value = ((string)(PICK_EXT));
            }
            if ((PICK_ZIP == null)) {
                command.Parameters[13].Value = global::System.DBNull.Value;
            }
            else {
                command.Parameters[13].Value = ((string)(PICK_ZIP));
            }
            if ((PICK_ZIP4 == null)) {
                command.Parameters[14].Value = global::System.DBNull.Value;
            }
            else {
                command.Parameters[14].Value = ((string)(PICK_ZIP4));
            }
            if ((PICK_ST == null)) {
                command.Parameters[15].Value = global::System.DBNull.Value;
            }
            else {
                command.Parameters[15].Value = ((string)(PICK_ST));
            }
            command.Parameters[16].Value = ((int)(RES_NBR));
            if ((USERID == null)) {
                command.Parameters[17].Value = global::System.DBNull.Value;
            }
            else {
                command.Parameters[17].Value = ((string)(USERID));
            }
            if ((RES_ADDR == null)) {
                command.Parameters[18].Value = global::System.DBNull.Value;
            }
            else {
                command.Parameters[18].Value = ((string)(RES_ADDR));
            }
            if ((PICK_COUNTRY == null)) {
                command.Parameters[19].Value = global::System.DBNull.Value;
            }
            else {
                command.Parameters[19].Value = ((string)(PICK_COUNTRY));
            }
            // Remembering the prior state lets the finally block close only a connection that this
            // method opened itself.
            global::System.Data.ConnectionState previousConnectionState = command.Connection.State;
            // ConnectionState is a flags enum, so the Open bit is tested with a bitwise AND rather
            // than plain equality.
            if (((command.Connection.State & global::System.Data.ConnectionState.Open) 
                        != global::System.Data.ConnectionState.Open)) {
                command.Connection.Open();
            }
            try {
                // Returns the number of rows inserted. A database error propagates to the caller
                // after the finally block has run.
                int returnValue = command.ExecuteNonQuery();
                return returnValue;
            }
            finally {
                // A connection the caller had already opened, for example to run a transaction, is
                // left open so later calls can keep using it.
                if ((previousConnectionState == global::System.Data.ConnectionState.Closed)) {
                    command.Connection.Close();
                }
            }
        }
        /// <summary>
        /// Returns the number of rows changed to 'C'; 0 means no pickup has that key. Opens and
        /// closes the connection the same way as Insert_Pickup.
        /// </summary>
        public virtual int Complete_Pickup(System.Guid PICK_ID) {
            global::System.Data.OleDb.OleDbCommand command = this.CommandCollection[3];
            command.Parameters[0].Value = ((global::System.Guid)(PICK_ID));
            global::System.Data.ConnectionState previousConnectionState = command.Connection.State;
            if (((command.Connection.State & global::System.Data.ConnectionState.Open) 
                        != global::System.Data.ConnectionState.Open)) {
                command.Connection.Open();
            }
            try {
                int returnValue = command.ExecuteNonQuery();
                return returnValue;
            }
            finally {
                if ((previousConnectionState == global::System.Data.ConnectionState.Closed)) {
                    command.Connection.Close();
                }
            }
        }
        /// <summary>
        /// Same flow as Complete_Pickup, but runs command 4, which writes status 'U'.
        /// </summary>
        public virtual int Complete_Pickup_COU(System.Guid PICK_ID) {
            global::System.Data.OleDb.OleDbCommand command = this.CommandCollection[4];
            command.Parameters[0].Value = ((global::System.Guid)(PICK_ID));
            global::System.Data.ConnectionState previousConnectionState = command.Connection.State;
            if (((command.Connection.State & global::System.Data.ConnectionState.Open) 
                        != global::System.Data.ConnectionState.Open)) {
                command.Connection.Open();
            }
            try {
                int returnValue = command.ExecuteNonQuery();
                return returnValue;
            }
            finally {
                if ((previousConnectionState == global::System.Data.ConnectionState.Closed)) {
                    command.Connection.Close();
                }
            }
        }
        /// <summary>
        /// Returns the number of rows deleted; 0 when no pickup has that key.
        /// </summary>
        public virtual int Delete(System.Guid Original_PICK_ID) {
            global::System.Data.OleDb.OleDbCommand command = this.CommandCollection[5];
            command.Parameters[0].Value = ((global::System.Guid)(Original_PICK_ID));
            global::System.Data.ConnectionState previousConnectionState = command.Connection.State;
            if (((command.Connection.State & global::System.Data.ConnectionState.Open) 
                        != global::System.Data.ConnectionState.Open)) {
                command.Connection.Open();
            }
            try {
                int returnValue = command.ExecuteNonQuery();
                return returnValue;
            }
            finally {
                if ((previousConnectionState == global::System.Data.ConnectionState.Closed)) {
                    command.Connection.Close();
                }
            }
        }
        /// <summary>
        /// Removes pickups of every location dated before the current date minus DAYS and returns
        /// how many rows went. DAYS = 0 removes everything dated before today. A negative DAYS
        /// moves the cutoff forward: with DAYS = -2, rows dated before two days from now are
        /// deleted too.
        /// </summary>
        public virtual int DeleteOutdatedPickups(int DAYS) {
            global::System.Data.OleDb.OleDbCommand command = this.CommandCollection[6];
            command.Parameters[0].Value = ((int)(DAYS));
            global::System.Data.ConnectionState previousConnectionState = command.Connection.State;
            if (((command.Connection.State & global::System.Data.ConnectionState.Open) 
                        != global::System.Data.ConnectionState.Open)) {
                command.Connection.Open();
            }
            try {
                int returnValue = command.ExecuteNonQuery();
                return returnValue;
            }
            finally {
                if ((previousConnectionState == global::System.Data.ConnectionState.Closed)) {
                    command.Connection.Close();
                }
            }
        }
    }
}
