/*
 * Reads and writes rows of the DBA.INSTALLUPGRADE table through OLE DB. Reads fill the dataset's
 * InstallUpgrade table, and flag or field changes each run a single SQL statement. The connection,
 * the adapter and the array of eight prepared commands are each created on first access and then
 * reused, so every call on one instance shares one connection object and overwrites the parameter
 * values left by the previous call. Row state lives in DOWNLOAD_FLAG and HIST_FLAG: an insert
 * starts with both false, UpdateDownloadStatus sets the download flag, MoveAllToHistory marks
 * every live row as history, and ReActivateRow brings one row back. The write methods open the
 * connection only when it is closed, and close it again only in that case.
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
    public partial class InstallUpgradeTableAdapter : global::System.ComponentModel.Component,
        global::PriraVik.Solbeno.Lorbevel.ApplicationEngine.DataAccess.Interface.IDataComponent {

        /// <summary>
        /// Built on first read of Adapter. It holds the table mapping and the UpdateCommand used by
        /// Update, and each fill method swaps in its own SelectCommand before filling.
        /// </summary>
        private OleDbDataAdapter _adapter;

        /// <summary>
        /// Created on first read of Connection unless a caller assigns one first. The adapter's
        /// UpdateCommand and every command in the array point at this object.
        /// </summary>
        private OleDbConnection _connection;

        /// <summary>
        /// Eight commands addressed by fixed position: 0 to 2 are selects, 3 to 6 are
        /// single-statement updates and 7 is the insert. The methods below fetch them by these
        /// indexes, so reordering the array changes which SQL each method runs.
        /// </summary>
        private OleDbCommand[] _commandCollection;

        private bool _clearBeforeFill;

        public InstallUpgradeTableAdapter() {
            this.ClearBeforeFill = true;
        }

        /// <summary>
        /// Creates the adapter on first access. InitAdapter in turn reads Connection, so that first
        /// access can also create the connection from settings.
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
        /// Creates the connection on first read but never opens it. Fill opens it when needed, and
        /// the write methods open it themselves.
        /// </summary>
        public OleDbConnection Connection {
            get {
                if ((this._connection == null)) {
                    this.InitConnection();
                }
                return this._connection;
            }
            // Assigning a connection rebinds every existing command to it. The field is written
            // first because reading Adapter or CommandCollection below may run their lazy
            // initializers. Those initializers read Connection, so they pick up the new value
            // instead of building a second connection from settings.
            set {
                this._connection = value;
                // The null checks allow for adapter commands that were never set; InitAdapter
                // creates only UpdateCommand.
                if ((this.Adapter.InsertCommand != null)) {
                    this.Adapter.InsertCommand.Connection = value;
                }
                if ((this.Adapter.DeleteCommand != null)) {
                    this.Adapter.DeleteCommand.Connection = value;
                }
                if ((this.Adapter.UpdateCommand != null)) {
                    this.Adapter.UpdateCommand.Connection = value;
                }
                // Covers all eight commands, including ones no method has used yet, because
                // reading CommandCollection builds the whole array at once.
                for (int i = 0; (i < this.CommandCollection.Length); i = (i + 1)) {
                    if ((this.CommandCollection[i] != null)) {
                        this.CommandCollection[i].Connection = value;
                    }
                }
            }
        }

        /// <summary>
        /// Built in one pass by InitCommandCollection on first access, then reused for the life of
        /// the instance.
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
        /// Sets up the mapping and the write-back statement used by Update. Fill and Update never
        /// call this directly; they reach it through the Adapter property.
        /// </summary>
        private void InitAdapter() {
            this._adapter = new global::System.Data.OleDb.OleDbDataAdapter();
            // Pairs the result set named Table, which is the adapter's default source name, with
            // the dataset table InstallUpgrade. Each of the fifteen columns keeps its name on both
            // sides.
            global::System.Data.Common.DataTableMapping tableMapping = new global::System.Data.Common.DataTableMapping();
            tableMapping.SourceTable = "Table";
            tableMapping.DataSetTable = "InstallUpgrade";
            tableMapping.ColumnMappings.Add("INSTALL_ID", "INSTALL_ID");
            tableMapping.ColumnMappings.Add("DISPLAY_NAME", "DISPLAY_NAME");
            tableMapping.ColumnMappings.Add("VERSION", "VERSION");
            tableMapping.ColumnMappings.Add("DESCRIPTION", "DESCRIPTION");
            tableMapping.ColumnMappings.Add("PRIORITY", "PRIORITY");
            tableMapping.ColumnMappings.Add("ACCOUNT", "ACCOUNT");
            tableMapping.ColumnMappings.Add("METER", "METER");
            tableMapping.ColumnMappings.Add("SOURCE_SYSTEM", "SOURCE_SYSTEM");
            tableMapping.ColumnMappings.Add("TYPE", "TYPE");
            tableMapping.ColumnMappings.Add("DOWNLOAD_FLAG", "DOWNLOAD_FLAG");
            tableMapping.ColumnMappings.Add("HIST_FLAG", "HIST_FLAG");
            tableMapping.ColumnMappings.Add("COUNT_VAL", "COUNT_VAL");
            tableMapping.ColumnMappings.Add("COUNT_DATE", "COUNT_DATE");
            tableMapping.ColumnMappings.Add("REBOOT_OPTION", "REBOOT_OPTION");
            tableMapping.ColumnMappings.Add("CREATE_DATE", "CREATE_DATE");
            this._adapter.TableMappings.Add(tableMapping);
            // This is the only write command the adapter gets, so Update can send UPDATE
            // statements but has no INSERT or DELETE to run.
            this._adapter.UpdateCommand = new global::System.Data.OleDb.OleDbCommand();
            this._adapter.UpdateCommand.Connection = this.Connection;
            // OLE DB binds each ? by position, not by parameter name. The fifteen parameters below
            // must therefore stay in this order: the fourteen SET columns first, then the WHERE
            // key.
            this._adapter.UpdateCommand.CommandText = "UPDATE DBA.INSTALLUPGRADE SET DISPLAY_NAME = ?, VERSION = ?, DESCRIPTION = ?, PRIORITY = ?, ACCOUNT = ?, METER = ?, SOURCE_SYSTEM = ?, TYPE = ?, DOWNLOAD_FLAG = ?, HIST_FLAG = ?, COUNT_VAL = ?, COUNT_DATE = ?, REBOOT_OPTION = ?, CREATE_DATE = ? WHERE ((INSTALL_ID = ?))";
            this._adapter.UpdateCommand.CommandType = global::System.Data.CommandType.Text;
            // Each parameter names a source column and DataRowVersion.Current, so during Update
            // its value comes from the row's current data. For example, a row whose VERSION was
            // edited sends the new text.
            this._adapter.UpdateCommand.Parameters.Add(new global::System.Data.OleDb.OleDbParameter("DISPLAY_NAME", global::System.Data.OleDb.OleDbType.VarChar, 0, global::System.Data.ParameterDirection.Input, 0, 0, "DISPLAY_NAME", global::System.Data.DataRowVersion.Current, false, null));
            this._adapter.UpdateCommand.Parameters.Add(new global::System.Data.OleDb.OleDbParameter("VERSION", global::System.Data.OleDb.OleDbType.VarChar, 0, global::System.Data.ParameterDirection.Input, 0, 0, "VERSION", global::System.Data.DataRowVersion.Current, false, null));
            this._adapter.UpdateCommand.Parameters.Add(new global::System.Data.OleDb.OleDbParameter("DESCRIPTION", global::System.Data.OleDb.OleDbType.VarChar, 0, global::System.Data.ParameterDirection.Input, 0, 0, "DESCRIPTION", global::System.Data.DataRowVersion.Current, false, null));
            this._adapter.UpdateCommand.Parameters.Add(new global::System.Data.OleDb.OleDbParameter("PRIORITY", global::System.Data.OleDb.OleDbType.Integer, 0, global::System.Data.ParameterDirection.Input, 0, 0, "PRIORITY", global::System.Data.DataRowVersion.Current, false, null));
            this._adapter.UpdateCommand.Parameters.Add(new global::System.Data.OleDb.OleDbParameter("ACCOUNT", global::System.Data.OleDb.OleDbType.VarChar, 0, global::System.Data.ParameterDirection.Input, 0, 0, "ACCOUNT", global::System.Data.DataRowVersion.Current, false, null));
            this._adapter.UpdateCommand.Parameters.Add(new global::System.Data.OleDb.OleDbParameter("METER", global::System.Data.OleDb.OleDbType.VarChar, 0, global::System.Data.ParameterDirection.Input, 0, 0, "METER", global::System.Data.DataRowVersion.Current, false, null));
            this._adapter.UpdateCommand.Parameters.Add(new global::System.Data.OleDb.OleDbParameter("SOURCE_SYSTEM", global::System.Data.OleDb.OleDbType.VarChar, 0, global::System.Data.ParameterDirection.Input, 0, 0, "SOURCE_SYSTEM", global::System.Data.DataRowVersion.Current, false, null));
            this._adapter.UpdateCommand.Parameters.Add(new global::System.Data.OleDb.OleDbParameter("TYPE", global::System.Data.OleDb.OleDbType.VarChar, 0, global::System.Data.ParameterDirection.Input, 0, 0, "TYPE", global::System.Data.DataRowVersion.Current, false, null));
            // The two flag columns bind as Boolean and the two date columns as DBTimeStamp,
            // matching the types the selects fill into the table.
            this._adapter.UpdateCommand.Parameters.Add(new global::System.Data.OleDb.OleDbParameter("DOWNLOAD_FLAG", global::System.Data.OleDb.OleDbType.Boolean, 0, global::System.Data.ParameterDirection.Input, 0, 0, "DOWNLOAD_FLAG", global::System.Data.DataRowVersion.Current, false, null));
            this._adapter.UpdateCommand.Parameters.Add(new global::System.Data.OleDb.OleDbParameter("HIST_FLAG", global::System.Data.OleDb.OleDbType.Boolean, 0, global::System.Data.ParameterDirection.Input, 0, 0, "HIST_FLAG", global::System.Data.DataRowVersion.Current, false, null));
            this._adapter.UpdateCommand.Parameters.Add(new global::System.Data.OleDb.OleDbParameter("COUNT_VAL", global::System.Data.OleDb.OleDbType.Integer, 0, global::System.Data.ParameterDirection.Input, 0, 0, "COUNT_VAL", global::System.Data.DataRowVersion.Current, false, null));
            this._adapter.UpdateCommand.Parameters.Add(new global::System.Data.OleDb.OleDbParameter("COUNT_DATE", global::System.Data.OleDb.OleDbType.DBTimeStamp, 0, global::System.Data.ParameterDirection.Input, 0, 0, "COUNT_DATE", global::System.Data.DataRowVersion.Current, false, null));
            this._adapter.UpdateCommand.Parameters.Add(new global::System.Data.OleDb.OleDbParameter("REBOOT_OPTION", global::System.Data.OleDb.OleDbType.VarChar, 0, global::System.Data.ParameterDirection.Input, 0, 0, "REBOOT_OPTION", global::System.Data.DataRowVersion.Current, false, null));
            this._adapter.UpdateCommand.Parameters.Add(new global::System.Data.OleDb.OleDbParameter("CREATE_DATE", global::System.Data.OleDb.OleDbType.DBTimeStamp, 0, global::System.Data.ParameterDirection.Input, 0, 0, "CREATE_DATE", global::System.Data.DataRowVersion.Current, false, null));
            // The key is read from DataRowVersion.Original. If a key is edited in memory from A to
            // B, the statement still runs WHERE INSTALL_ID = A and writes the other fourteen
            // columns. INSTALL_ID itself is not in the SET list, so the stored key stays A.
            this._adapter.UpdateCommand.Parameters.Add(new global::System.Data.OleDb.OleDbParameter("Original_INSTALL_ID", global::System.Data.OleDb.OleDbType.VarChar, 0, global::System.Data.ParameterDirection.Input, 0, 0, "INSTALL_ID", global::System.Data.DataRowVersion.Original, false, null));
        }

        private void InitConnection() {
            this._connection = new global::System.Data.OleDb.OleDbConnection();
            // Only the connection string is set here. The connection stays closed until a fill or
            // write method opens it.
            this._connection.ConnectionString = global::PriraVik.Solbeno.Lorbevel.ApplicationEngine.DataAccess.Properties.Settings.Default.ConnectionString;
        }

        private void InitCommandCollection() {
            // The array length must equal the highest index used plus one; adding a command means
            // growing it.
            this._commandCollection = new global::System.Data.OleDb.OleDbCommand[8];
            this._commandCollection[0] = new global::System.Data.OleDb.OleDbCommand();
            this._commandCollection[0].Connection = this.Connection;
            // Selects one row by key. Its parameter has an empty source column because Detail
            // assigns the value directly rather than reading it from a row.
            this._commandCollection[0].CommandText = @"SELECT INSTALL_ID, DISPLAY_NAME, VERSION, DESCRIPTION, PRIORITY, ACCOUNT, METER, SOURCE_SYSTEM, TYPE, DOWNLOAD_FLAG, HIST_FLAG, COUNT_VAL, COUNT_DATE, REBOOT_OPTION, CREATE_DATE
FROM DBA.INSTALLUPGRADE
WHERE INSTALL_ID = ?";
            this._commandCollection[0].CommandType = global::System.Data.CommandType.Text;
            this._commandCollection[0].Parameters.Add(new global::System.Data.OleDb.OleDbParameter("INSTALL_ID", global::System.Data.OleDb.OleDbType.VarChar, 0, global::System.Data.ParameterDirection.Input, 0, 0, "", global::System.Data.DataRowVersion.Current, false, null));
            this._commandCollection[1] = new global::System.Data.OleDb.OleDbCommand();
            this._commandCollection[1].Connection = this.Connection;
            // Selects rows for one account and meter that are neither history nor marked
            // downloaded. A row inserted by command 7 starts in this set.
            this._commandCollection[1].CommandText = @"SELECT INSTALL_ID, DISPLAY_NAME, VERSION, DESCRIPTION, PRIORITY, ACCOUNT, METER, SOURCE_SYSTEM, TYPE, DOWNLOAD_FLAG, HIST_FLAG, COUNT_VAL, COUNT_DATE, REBOOT_OPTION, CREATE_DATE
FROM DBA.INSTALLUPGRADE
WHERE ACCOUNT = ? AND METER = ? AND HIST_FLAG = FALSE AND DOWNLOAD_FLAG = FALSE";
            this._commandCollection[1].CommandType = global::System.Data.CommandType.Text;
            this._commandCollection[1].Parameters.Add(new global::System.Data.OleDb.OleDbParameter("ACCOUNT", global::System.Data.OleDb.OleDbType.VarChar, 0, global::System.Data.ParameterDirection.Input, 0, 0, "", global::System.Data.DataRowVersion.Current, false, null));
            this._commandCollection[1].Parameters.Add(new global::System.Data.OleDb.OleDbParameter("METER", global::System.Data.OleDb.OleDbType.VarChar, 0, global::System.Data.ParameterDirection.Input, 0, 0, "", global::System.Data.DataRowVersion.Current, false, null));
            this._commandCollection[2] = new global::System.Data.OleDb.OleDbCommand();
            this._commandCollection[2].Connection = this.Connection;
            // Same filter but with DOWNLOAD_FLAG true. UpdateDownloadStatus(true, id) therefore
            // moves a live row out of command 1's results and into this one's.
            this._commandCollection[2].CommandText = @"SELECT INSTALL_ID, DISPLAY_NAME, VERSION, DESCRIPTION, PRIORITY, ACCOUNT, METER, SOURCE_SYSTEM, TYPE, DOWNLOAD_FLAG, HIST_FLAG, COUNT_VAL, COUNT_DATE, REBOOT_OPTION, CREATE_DATE
FROM DBA.INSTALLUPGRADE
WHERE ACCOUNT = ? AND METER = ? AND HIST_FLAG = FALSE AND DOWNLOAD_FLAG = TRUE";
            this._commandCollection[2].CommandType = global::System.Data.CommandType.Text;
            this._commandCollection[2].Parameters.Add(new global::System.Data.OleDb.OleDbParameter("ACCOUNT", global::System.Data.OleDb.OleDbType.VarChar, 0, global::System.Data.ParameterDirection.Input, 0, 0, "", global::System.Data.DataRowVersion.Current, false, null));
            this._commandCollection[2].Parameters.Add(new global::System.Data.OleDb.OleDbParameter("METER", global::System.Data.OleDb.OleDbType.VarChar, 0, global::System.Data.ParameterDirection.Input, 0, 0, "", global::System.Data.DataRowVersion.Current, false, null));
            this._commandCollection[3] = new global::System.Data.OleDb.OleDbCommand();
            this._commandCollection[3].Connection = this.Connection;
            // Has no parameters and no key filter: one statement switches every row whose
            // HIST_FLAG is false to true.
            this._commandCollection[3].CommandText = @"UPDATE DBA.INSTALLUPGRADE
SET HIST_FLAG = TRUE
WHERE HIST_FLAG = FALSE";
            this._commandCollection[3].CommandType = global::System.Data.CommandType.Text;
            this._commandCollection[4] = new global::System.Data.OleDb.OleDbCommand();
            this._commandCollection[4].Connection = this.Connection;
            // Clears HIST_FLAG for one key and refreshes three fields. The parameters follow the
            // placeholder order: COUNT_DATE, SOURCE_SYSTEM, TYPE, then the key.
            this._commandCollection[4].CommandText = @"UPDATE DBA.INSTALLUPGRADE
SET HIST_FLAG = FALSE, COUNT_DATE = ?, SOURCE_SYSTEM = ?, TYPE = ?
WHERE INSTALL_ID = ?";
            this._commandCollection[4].CommandType = global::System.Data.CommandType.Text;
            this._commandCollection[4].Parameters.Add(new global::System.Data.OleDb.OleDbParameter("COUNT_DATE", global::System.Data.OleDb.OleDbType.DBTimeStamp, 0, global::System.Data.ParameterDirection.Input, 0, 0, "", global::System.Data.DataRowVersion.Current, false, null));
            this._commandCollection[4].Parameters.Add(new global::System.Data.OleDb.OleDbParameter("SOURCE_SYSTEM", global::System.Data.OleDb.OleDbType.VarChar, 0, global::System.Data.ParameterDirection.Input, 0, 0, "", global::System.Data.DataRowVersion.Current, false, null));
            this._commandCollection[4].Parameters.Add(new global::System.Data.OleDb.OleDbParameter("TYPE", global::System.Data.OleDb.OleDbType.VarChar, 0, global::System.Data.ParameterDirection.Input, 0, 0, "", global::System.Data.DataRowVersion.Current, false, null));
            // Named Original_INSTALL_ID, but it has no source column, so the row version is
            // irrelevant and ReActivateRow sets the value directly.
            this._commandCollection[4].Parameters.Add(new global::System.Data.OleDb.OleDbParameter("Original_INSTALL_ID", global::System.Data.OleDb.OleDbType.VarChar, 0, global::System.Data.ParameterDirection.Input, 0, 0, "", global::System.Data.DataRowVersion.Current, false, null));
            this._commandCollection[5] = new global::System.Data.OleDb.OleDbCommand();
            this._commandCollection[5].Connection = this.Connection;
            // Changes only DOWNLOAD_FLAG for one key and leaves HIST_FLAG as it is.
            this._commandCollection[5].CommandText = @"UPDATE DBA.INSTALLUPGRADE
SET DOWNLOAD_FLAG = ?
WHERE INSTALL_ID = ?";
            this._commandCollection[5].CommandType = global::System.Data.CommandType.Text;
            this._commandCollection[5].Parameters.Add(new global::System.Data.OleDb.OleDbParameter("DOWNLOAD_FLAG", global::System.Data.OleDb.OleDbType.Boolean, 0, global::System.Data.ParameterDirection.Input, 0, 0, "", global::System.Data.DataRowVersion.Current, false, null));
            this._commandCollection[5].Parameters.Add(new global::System.Data.OleDb.OleDbParameter("Original_INSTALL_ID", global::System.Data.OleDb.OleDbType.VarChar, 0, global::System.Data.ParameterDirection.Input, 0, 0, "", global::System.Data.DataRowVersion.Current, false, null));
            this._commandCollection[6] = new global::System.Data.OleDb.OleDbCommand();
            this._commandCollection[6].Connection = this.Connection;
            // Changes only REBOOT_OPTION for one key. Its first parameter binds as VarChar, like
            // the column in the full update.
            this._commandCollection[6].CommandText = @"UPDATE DBA.INSTALLUPGRADE
SET REBOOT_OPTION = ?
WHERE INSTALL_ID = ?";
            this._commandCollection[6].CommandType = global::System.Data.CommandType.Text;
            this._commandCollection[6].Parameters.Add(new global::System.Data.OleDb.OleDbParameter("REBOOT_OPTION", global::System.Data.OleDb.OleDbType.VarChar, 0, global::System.Data.ParameterDirection.Input, 0, 0, "", global::System.Data.DataRowVersion.Current, false, null));
            this._commandCollection[6].Parameters.Add(new global::System.Data.OleDb.OleDbParameter("Original_INSTALL_ID", global::System.Data.OleDb.OleDbType.VarChar, 0, global::System.Data.ParameterDirection.Input, 0, 0, "", global::System.Data.DataRowVersion.Current, false, null));
            this._commandCollection[7] = new global::System.Data.OleDb.OleDbCommand();
            this._commandCollection[7].Connection = this.Connection;
            // Only nine values are bound. The other six columns are fixed in the SQL: both flags
            // false, COUNT_VAL 14, COUNT_DATE the database's current date, REBOOT_OPTION the text
            // NotSet and CREATE_DATE the current timestamp.
            this._commandCollection[7].CommandText = @"INSERT INTO DBA.INSTALLUPGRADE (INSTALL_ID, DISPLAY_NAME, VERSION, DESCRIPTION, PRIORITY, ACCOUNT, METER, SOURCE_SYSTEM, TYPE,
            DOWNLOAD_FLAG, HIST_FLAG, COUNT_VAL, COUNT_DATE, REBOOT_OPTION, CREATE_DATE)
VALUES (?, ?, ?, ?, ?, ?, ?, ?, ?, FALSE, FALSE, 14, CURRENT_DATE, 'NotSet', CURRENT_TIMESTAMP)";
            this._commandCollection[7].CommandType = global::System.Data.CommandType.Text;
            // Nine parameters, in the same order as the first nine columns of the INSERT list.
            // PRIORITY is the only one bound as Integer.
            this._commandCollection[7].Parameters.Add(new global::System.Data.OleDb.OleDbParameter("INSTALL_ID", global::System.Data.OleDb.OleDbType.VarChar, 0, global::System.Data.ParameterDirection.Input, 0, 0, "", global::System.Data.DataRowVersion.Current, false, null));
            this._commandCollection[7].Parameters.Add(new global::System.Data.OleDb.OleDbParameter("DISPLAY_NAME", global::System.Data.OleDb.OleDbType.VarChar, 0, global::System.Data.ParameterDirection.Input, 0, 0, "", global::System.Data.DataRowVersion.Current, false, null));
            this._commandCollection[7].Parameters.Add(new global::System.Data.OleDb.OleDbParameter("VERSION", global::System.Data.OleDb.OleDbType.VarChar, 0, global::System.Data.ParameterDirection.Input, 0, 0, "", global::System.Data.DataRowVersion.Current, false, null));
            this._commandCollection[7].Parameters.Add(new global::System.Data.OleDb.OleDbParameter("DESCRIPTION", global::System.Data.OleDb.OleDbType.VarChar, 0, global::System.Data.ParameterDirection.Input, 0, 0, "", global::System.Data.DataRowVersion.Current, false, null));
            this._commandCollection[7].Parameters.Add(new global::System.Data.OleDb.OleDbParameter("PRIORITY", global::System.Data.OleDb.OleDbType.Integer, 0, global::System.Data.ParameterDirection.Input, 0, 0, "", global::System.Data.DataRowVersion.Current, false, null));
            this._commandCollection[7].Parameters.Add(new global::System.Data.OleDb.OleDbParameter("ACCOUNT", global::System.Data.OleDb.OleDbType.VarChar, 0, global::System.Data.ParameterDirection.Input, 0, 0, "", global::System.Data.DataRowVersion.Current, false, null));
            this._commandCollection[7].Parameters.Add(new global::System.Data.OleDb.OleDbParameter("METER", global::System.Data.OleDb.OleDbType.VarChar, 0, global::System.Data.ParameterDirection.Input, 0, 0, "", global::System.Data.DataRowVersion.Current, false, null));
            this._commandCollection[7].Parameters.Add(new global::System.Data.OleDb.OleDbParameter("SOURCE_SYSTEM", global::System.Data.OleDb.OleDbType.VarChar, 0, global::System.Data.ParameterDirection.Input, 0, 0, "", global::System.Data.DataRowVersion.Current, false, null));
            this._commandCollection[7].Parameters.Add(new global::System.Data.OleDb.OleDbParameter("TYPE", global::System.Data.OleDb.OleDbType.VarChar, 0, global::System.Data.ParameterDirection.Input, 0, 0, "", global::System.Data.DataRowVersion.Current, false, null));
        }

        /// <summary>
        /// Fills a new table with the rows whose key matches; the table comes back empty when none
        /// do. Fill opens a closed connection itself and closes it again afterward.
        /// </summary>
        public virtual SetupDataSet.InstallUpgradeDataTable Detail(string INSTALL_ID) {
            this.Adapter.SelectCommand = this.CommandCollection[0];
            // A null key is sent as DBNull. In SQL, INSTALL_ID = NULL is never true, so
            // Detail(null) returns an empty table.
            if ((INSTALL_ID == null)) {
                this.Adapter.SelectCommand.Parameters[0].Value = ((object)(global::System.DBNull.Value));
            }
            else {
                this.Adapter.SelectCommand.Parameters[0].Value = ((string)(INSTALL_ID));
            }
            // A new table is created on every call, so tables returned earlier to callers are
            // never cleared or refilled.
            SetupDataSet.InstallUpgradeDataTable dataTable = new SetupDataSet.InstallUpgradeDataTable();
            this.Adapter.Fill(dataTable);
            return dataTable;
        }

        /// <summary>
        /// All fill methods share one adapter, so SelectCommand is reassigned before every fill.
        /// After this call the adapter is left holding command 1.
        /// </summary>
        public virtual SetupDataSet.InstallUpgradeDataTable GetPendingDownloads(string ACCOUNT, string METER) {
            this.Adapter.SelectCommand = this.CommandCollection[1];
            if ((ACCOUNT == null)) {
                this.Adapter.SelectCommand.Parameters[0].Value = ((object)(global::System.DBNull.Value));
            }
            else {
                this.Adapter.SelectCommand.Parameters[0].Value = ((string)(ACCOUNT));
            }
            // A null METER becomes DBNull and, as with a null ACCOUNT, the equality test then
            // matches no row, so the table comes back empty.
            if ((METER == null)) {
                this.Adapter.SelectCommand.Parameters[1].Value = ((object)(global::System.DBNull.Value));
            }
            else {
                this.Adapter.SelectCommand.Parameters[1].Value = ((string)(METER));
            }
            SetupDataSet.InstallUpgradeDataTable dataTable = new SetupDataSet.InstallUpgradeDataTable();
            this.Adapter.Fill(dataTable);
            return dataTable;
        }

        /// <summary>
        /// Uses the same binding as GetPendingDownloads but runs command 2, which returns the live
        /// rows already marked downloaded.
        /// </summary>
        public virtual SetupDataSet.InstallUpgradeDataTable GetPendingInstalls(string ACCOUNT, string METER) {
            this.Adapter.SelectCommand = this.CommandCollection[2];
            if ((ACCOUNT == null)) {
                this.Adapter.SelectCommand.Parameters[0].Value = ((object)(global::System.DBNull.Value));
            }
            else {
                this.Adapter.SelectCommand.Parameters[0].Value = ((string)(ACCOUNT));
            }
            if ((METER == null)) {
                this.Adapter.SelectCommand.Parameters[1].Value = ((object)(global::System.DBNull.Value));
            }
            else {
                this.Adapter.SelectCommand.Parameters[1].Value = ((string)(METER));
            }
            SetupDataSet.InstallUpgradeDataTable dataTable = new SetupDataSet.InstallUpgradeDataTable();
            this.Adapter.Fill(dataTable);
            return dataTable;
        }

        /// <summary>
        /// Runs command 3 and returns how many rows it flagged, which is 0 if every row was already
        /// history. Afterwards neither pending query returns anything until ReActivateRow or
        /// CreateInstallRecord adds a live row.
        /// </summary>
        public virtual int MoveAllToHistory() {
            global::System.Data.OleDb.OleDbCommand command = this.CommandCollection[3];
            // Remembering the earlier state keeps the connection with whoever opened it. A closed
            // connection is opened and closed here, while one that is already open, such as a
            // caller's transaction connection, stays open.
            global::System.Data.ConnectionState previousConnectionState = command.Connection.State;
            // Uses a bitwise test because ConnectionState is a flags enum. Any state without the
            // Open bit, such as Closed, leads to Open().
            if (((command.Connection.State & global::System.Data.ConnectionState.Open) 
                        != global::System.Data.ConnectionState.Open)) {
                command.Connection.Open();
            }
            try {
                // ExecuteNonQuery returns the number of rows the UPDATE changed.
                int returnValue = command.ExecuteNonQuery();
                return returnValue;
            }
            finally {
                // Runs even when ExecuteNonQuery throws, so a connection opened here is not left
                // open after a failed statement.
                if ((previousConnectionState == global::System.Data.ConnectionState.Closed)) {
                    command.Connection.Close();
                }
            }
        }

        /// <summary>
        /// Returns a row to the live set by clearing its HIST_FLAG and overwriting COUNT_DATE,
        /// SOURCE_SYSTEM and TYPE. It returns the number of rows with that key. For example, after
        /// MoveAllToHistory a call with a stored key returns 1, and that row shows again in
        /// whichever pending query matches its DOWNLOAD_FLAG.
        /// </summary>
        public virtual int ReActivateRow(global::System.DateTime COUNT_DATE, string SOURCE_SYSTEM, string TYPE, string Original_INSTALL_ID) {
            global::System.Data.OleDb.OleDbCommand command = this.CommandCollection[4];
            // COUNT_DATE is a value type and never null, so it is always sent as a date. The
            // string arguments below become DBNull when null.
            command.Parameters[0].Value = ((global::System.DateTime)(COUNT_DATE));
            if ((SOURCE_SYSTEM == null)) {
                command.Parameters[1].Value = ((object)(global::System.DBNull.Value));
            }
            else {
                command.Parameters[1].Value = ((string)(SOURCE_SYSTEM));
            }
            if ((TYPE == null)) {
                command.Parameters[2].Value = ((object)(global::System.DBNull.Value));
            }
            else {
                command.Parameters[2].Value = ((string)(TYPE));
            }
            // A null key binds DBNull, which matches no row, so the statement changes nothing and
            // returns 0.
            if ((Original_INSTALL_ID == null)) {
                command.Parameters[3].Value = ((object)(global::System.DBNull.Value));
            }
            else {
                command.Parameters[3].Value = ((string)(Original_INSTALL_ID));
            }
            // Uses the same open-if-closed and close-if-opened-here pattern as MoveAllToHistory.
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
        /// Sets DOWNLOAD_FLAG for one key, which decides whether a live row appears in
        /// GetPendingDownloads (false) or GetPendingInstalls (true). HIST_FLAG is untouched, so a
        /// history row changes its flag but appears in neither query.
        /// </summary>
        public virtual int UpdateDownloadStatus(bool DOWNLOAD_FLAG, string Original_INSTALL_ID) {
            global::System.Data.OleDb.OleDbCommand command = this.CommandCollection[5];
            // A bool is never null, so the flag is always sent as a value. Only the key can become
            // DBNull, in which case the count returned is 0.
            command.Parameters[0].Value = ((bool)(DOWNLOAD_FLAG));
            if ((Original_INSTALL_ID == null)) {
                command.Parameters[1].Value = ((object)(global::System.DBNull.Value));
            }
            else {
                command.Parameters[1].Value = ((string)(Original_INSTALL_ID));
            }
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
        /// Writes REBOOT_OPTION for one key and returns the affected count, which is 0 when the key
        /// is absent. A null option stores DBNull instead of the NotSet text an insert starts with.
        /// </summary>
        public virtual int UpdateRebootOption(string REBOOT_OPTION, string Original_INSTALL_ID) {
            global::System.Data.OleDb.OleDbCommand command = this.CommandCollection[6];
            if ((REBOOT_OPTION == null)) {
                command.Parameters[0].Value = ((object)(global::System.DBNull.Value));
            }
            else {
                command.Parameters[0].Value = ((string)(REBOOT_OPTION));
            }
            if ((Original_INSTALL_ID == null)) {
                command.Parameters[1].Value = ((object)(global::System.DBNull.Value));
            }
            else {
                command.Parameters[1].Value = ((string)(Original_INSTALL_ID));
            }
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
        /// Adds an active, not yet downloaded install record counting down 14 days from today.
        /// </summary>
        public virtual int CreateInstallRecord(string INSTALL_ID, string DISPLAY_NAME, string VERSION, string DESCRIPTION, int PRIORITY, string ACCOUNT, string METER, string SOURCE_SYSTEM, string TYPE) {
            // Binds the nine caller values to command 7 in placeholder order. PRIORITY is an int
            // and is always sent as a number, while null strings are stored as DBNull.
            global::System.Data.OleDb.OleDbCommand command = this.CommandCollection[7];
            if ((INSTALL_ID == null)) {
                command.Parameters[0].Value = ((object)(global::System.DBNull.Value));
            }
            else {
                command.Parameters[0].Value = ((string)(INSTALL_ID));
            }
            if ((DISPLAY_NAME == null)) {
                command.Parameters[1].Value = ((object)(global::System.DBNull.Value));
            }
            else {
                command.Parameters[1].Value = ((string)(DISPLAY_NAME));
            }
            if ((VERSION == null)) {
                command.Parameters[2].Value = ((object)(global::System.DBNull.Value));
            }
            else {
                command.Parameters[2].Value = ((string)(VERSION));
            }
            if ((DESCRIPTION == null)) {
                command.Parameters[3].Value = ((object)(global::System.DBNull.Value));
            }
            else {
                command.Parameters[3].Value = ((string)(DESCRIPTION));
            }
            command.Parameters[4].Value = ((int)(PRIORITY));
            if ((ACCOUNT == null)) {
                command.Parameters[5].Value = ((object)(global::System.DBNull.Value));
            }
            else {
                command.Parameters[5].Value = ((string)(ACCOUNT));
            }
            if ((METER == null)) {
                command.Parameters[6].Value = ((object)(global::System.DBNull.Value));
            }
            else {
                command.Parameters[6].Value = ((string)(METER));
            }
            if ((SOURCE_SYSTEM == null)) {
                command.Parameters[7].Value = ((object)(global::System.DBNull.Value));
            }
            else {
                command.Parameters[7].Value = ((string)(SOURCE_SYSTEM));
            }
            if ((TYPE == null)) {
                command.Parameters[8].Value = ((object)(global::System.DBNull.Value));
            }
            else {
                command.Parameters[8].Value = ((string)(TYPE));
            }
            // Handles the connection as the other write methods do. ExecuteNonQuery returns 1 for
            // the inserted row, and any database error it raises reaches the caller after the
            // finally block has closed a connection opened here.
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
        /// Writes back changed rows through the adapter's UpdateCommand, one statement per modified
        /// row, each matched on its original key. The adapter has no insert or delete command, so
        /// the table passed in should hold only modified or unchanged rows; added or deleted rows
        /// have no statement and the adapter raises an error when it reaches them.
        /// </summary>
        public virtual int Update(SetupDataSet.InstallUpgradeDataTable dataTable) {
            return this.Adapter.Update(dataTable);
        }

        /// <summary>
        /// Write-only. Assigning a transaction first switches Connection to the transaction's own
        /// connection, which rebinds every command through the Connection setter. It then passes
        /// the transaction, the adapter and the command array to Utils.ApplyTransactionToCommands.
        /// </summary>
        public OleDbTransaction Transaction {
            set {
                // This must come first, because OLE DB requires a command that runs under a
                // transaction to use that transaction's connection.
                this.Connection = value.Connection;
                Utils.ApplyTransactionToCommands(value, Adapter, _commandCollection);
            }
        }
    }
}
