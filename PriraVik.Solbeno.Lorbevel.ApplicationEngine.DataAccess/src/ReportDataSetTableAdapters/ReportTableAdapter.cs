/*
 * Reads and writes rows of DBA.REPORT through OLE DB and returns them as
 * ReportDataSet.ReportDataTable instances that also carry the matching DBA.REPTAB columns. One
 * OleDbDataAdapter, one OleDbConnection and an array of eleven prepared commands are created
 * lazily on first use and shared by every method; the Connection and Transaction setters push
 * their value into all of them. Query methods copy their arguments into a fixed command slot's
 * positional parameters, turning null into DBNull. Reads then fill a new table; writes run on a
 * connection opened only if it was closed. The Update overloads let the adapter apply DataRow
 * changes keyed on the original USERID and REPNAME.
 */
namespace PriraVik.Solbeno.Lorbevel.ApplicationEngine.DataAccess.DataSets.ReportDataSetTableAdapters {
    using System;
    using System.Data;
    using System.Data.OleDb;
    using PriraVik.Solbeno.Lorbevel.ApplicationEngine.DataAccess.CommonLogic;
    using PriraVik.Solbeno.Lorbevel.ApplicationEngine.DataAccess.Interface;

    [global::System.ComponentModel.DesignerCategoryAttribute("code")]
    [global::System.ComponentModel.ToolboxItem(true)]
    [global::System.ComponentModel.DataObjectAttribute(true)]
    [global::System.ComponentModel.Design.HelpKeywordAttribute("vs.data.TableAdapter")]
    public partial class ReportTableAdapter : global::System.ComponentModel.Component, IDataComponent {
        /// <summary>
        /// Built on first access by InitAdapter; holds the table mapping and the delete, insert and
        /// update commands used by the Update overloads, and its SelectCommand is reassigned by
        /// every method that fills a table.
        /// </summary>
        private OleDbDataAdapter _adapter;

        /// <summary>
        /// Shared by the adapter's commands and every entry of the command collection; created from
        /// the application settings on first read unless a caller assigns one first through the
        /// Connection setter.
        /// </summary>
        private OleDbConnection _connection;

        /// <summary>
        /// Fixed slots: 0 lists all reports, 1 fetches one by name and user, 2 lists one user's
        /// reports, 3 counts by name and user, 4 deletes by user and name, 5 to 8 are filtered
        /// lists, 9 inserts and 10 updates with a timestamp check. Methods address these by index,
        /// so reordering the array means changing every method that reads it.
        /// </summary>
        private OleDbCommand[] _commandCollection;

        /// <summary>
        /// Backing value for ClearBeforeFill; the fill methods here always fill a freshly created
        /// table, so the flag does not change their results.
        /// </summary>
        private bool _clearBeforeFill;

        /// <summary>
        /// Only sets ClearBeforeFill; the adapter, connection and commands are left null and built
        /// when first touched.
        /// </summary>
        public ReportTableAdapter() {
            this.ClearBeforeFill = true;
        }

        /// <summary>
        /// Lazy accessor so that the table mapping and write commands are only built when a method
        /// actually needs the adapter.
        /// </summary>
        private OleDbDataAdapter Adapter {
            get {
                // InitAdapter reads this.Connection while building commands, so reaching this
                // point can also create the connection.
                if ((this._adapter == null)) {
                    this.InitAdapter();
                }
                return this._adapter;
            }
        }

        /// <summary>
        /// Reading creates a connection from the settings if none exists yet; assigning one
        /// redirects every command this class owns to it.
        /// </summary>
        public OleDbConnection Connection {
            get {
                // Creation happens only once per instance; after that the same object is returned
                // until a caller replaces it.
                if ((this._connection == null)) {
                    this.InitConnection();
                }
                return this._connection;
            }
            // Touching Adapter and CommandCollection here may build them for the first time;
            // because their initialisers read this.Connection, they pick up the value already
            // stored on the line below, so the field must be written before those properties are
            // read.
            set {
                // Stored first so any lazy initialisation triggered by the following lines sees
                // the new connection rather than creating one from the settings.
                this._connection = value;
                // Each write command the adapter uses in Update is redirected individually;
                // without this, Update would keep using whatever connection was current when
                // InitAdapter ran.
                if ((this.Adapter.InsertCommand != null)) {
                    this.Adapter.InsertCommand.Connection = value;
                }
                if ((this.Adapter.DeleteCommand != null)) {
                    this.Adapter.DeleteCommand.Connection = value;
                }
                if ((this.Adapter.UpdateCommand != null)) {
                    this.Adapter.UpdateCommand.Connection = value;
                }
                // Covers all eleven stored commands, including whichever one is currently the
                // adapter's SelectCommand, so later fills and direct executions also run on the
                // new connection.
                for (int i = 0; (i < this.CommandCollection.Length); i = (i + 1)) {
                    if ((this.CommandCollection[i] != null)) {
                        this.CommandCollection[i].Connection = value;
                    }
                }
            }
        }

        /// <summary>
        /// Write-only. A non-null transaction first switches this adapter onto the transaction's
        /// own connection, then the transaction is handed with the adapter and command array to
        /// Utils.ApplyTransactionToCommands.
        /// </summary>
        public OleDbTransaction Transaction {
            set {
                // A null value skips the connection switch, so the current connection stays in
                // place while null is still passed on to the helper.
                if ((value != null)) {
                    this.Connection = value.Connection;
                }
                // Goes through the CommandCollection property, so the command array is built first
                // if it did not exist yet.
                Utils.ApplyTransactionToCommands(value, this.Adapter, this.CommandCollection);
            }
        }

        /// <summary>
        /// Protected so derived classes can reach the same eleven commands; built on first read by
        /// InitCommandCollection.
        /// </summary>
        protected OleDbCommand[] CommandCollection {
            get {
                if ((this._commandCollection == null)) {
                    this.InitCommandCollection();
                }
                return this._commandCollection;
            }
        }

        /// <summary>
        /// Defaults to true from the constructor; the value is kept here for callers and designers
        /// that read or set it.
        /// </summary>
        public bool ClearBeforeFill {
            get {
                return this._clearBeforeFill;
            }
            set {
                this._clearBeforeFill = value;
            }
        }

        /// <summary>
        /// Builds the adapter used by the Update overloads: a mapping from the provider's result
        /// set to the Report table, plus delete, insert and update commands whose parameters pull
        /// values from DataRow columns.
        /// </summary>
        private void InitAdapter() {
            this._adapter = new OleDbDataAdapter();
            // A single mapping is enough because every select in the command collection returns
            // the same column list with the same names.
            global::System.Data.Common.DataTableMapping tableMapping = new global::System.Data.Common.DataTableMapping();
            // Table is the default source name DbDataAdapter uses for the first result set, and
            // Report is the table name Update(ReportDataSet) passes to the adapter, so both names
            // must stay as they are.
            tableMapping.SourceTable = "Table";
            tableMapping.DataSetTable = "Report";
            // Every column maps to a DataTable column of the same name; a rename on either side
            // has to be made in the SQL, this mapping and the typed table together.
            tableMapping.ColumnMappings.Add("USERID", "USERID");
            tableMapping.ColumnMappings.Add("REPNAME", "REPNAME");
            tableMapping.ColumnMappings.Add("TITLE", "TITLE");
            tableMapping.ColumnMappings.Add("BASE_TAB", "BASE_TAB");
            tableMapping.ColumnMappings.Add("MULTILINE", "MULTILINE");
            tableMapping.ColumnMappings.Add("DAYS", "DAYS");
            tableMapping.ColumnMappings.Add("SEL_D", "SEL_D");
            tableMapping.ColumnMappings.Add("FROM_D", "FROM_D");
            tableMapping.ColumnMappings.Add("TO_D", "TO_D");
            tableMapping.ColumnMappings.Add("USE_DATA", "USE_DATA");
            tableMapping.ColumnMappings.Add("USE_DATE", "USE_DATE");
            tableMapping.ColumnMappings.Add("USE_HEAD", "USE_HEAD");
            tableMapping.ColumnMappings.Add("USE_FOOT", "USE_FOOT");
            tableMapping.ColumnMappings.Add("REPORT_FORM", "REPORT_FORM");
            tableMapping.ColumnMappings.Add("FIXED_REPORT", "FIXED_REPORT");
            tableMapping.ColumnMappings.Add("GROUPNR", "GROUPNR");
            tableMapping.ColumnMappings.Add("VISIBILITY", "VISIBILITY");
            tableMapping.ColumnMappings.Add("PRINT_EOD", "PRINT_EOD");
            tableMapping.ColumnMappings.Add("DATE_FORMAT", "DATE_FORMAT");
            tableMapping.ColumnMappings.Add("FIELD_SEP", "FIELD_SEP");
            tableMapping.ColumnMappings.Add("PAGE_LAYOUT", "PAGE_LAYOUT");
            tableMapping.ColumnMappings.Add("OUT_FORMAT", "OUT_FORMAT");
            tableMapping.ColumnMappings.Add("NO_COPIES", "NO_COPIES");
            tableMapping.ColumnMappings.Add("EXEC_PDF", "EXEC_PDF");
            tableMapping.ColumnMappings.Add("EXEC_PNG", "EXEC_PNG");
            tableMapping.ColumnMappings.Add("EXEC_XLS", "EXEC_XLS");
            tableMapping.ColumnMappings.Add("EXEC_CSV", "EXEC_CSV");
            tableMapping.ColumnMappings.Add("EXEC_OTH", "EXEC_OTH");
            tableMapping.ColumnMappings.Add("EXEC_TXT", "EXEC_TXT");
            tableMapping.ColumnMappings.Add("LAST_MODIF", "LAST_MODIF");
            // From D_ENTRY down, the columns come from the joined DBA.REPTAB row or from aliases
            // in the select, so they are read into the table but never written by the insert or
            // update commands.
            tableMapping.ColumnMappings.Add("D_ENTRY", "D_ENTRY");
            tableMapping.ColumnMappings.Add("EXEC_EOD", "EXEC_EOD");
            tableMapping.ColumnMappings.Add("EXPORT_EOD", "EXPORT_EOD");
            tableMapping.ColumnMappings.Add("DESCRIP", "DESCRIP");
            tableMapping.ColumnMappings.Add("REPNAME_DISPLAY", "REPNAME_DISPLAY");
            this._adapter.TableMappings.Add(tableMapping);
            // Used by Adapter.Update for rows in Deleted state; the WHERE clause matches on the
            // user and report name only.
            this._adapter.DeleteCommand = new OleDbCommand();
            // Reading this.Connection creates the connection here if it has not been created yet.
            this._adapter.DeleteCommand.Connection = this.Connection;
            this._adapter.DeleteCommand.CommandText = @"DELETE FROM DBA.REPORT WHERE USERID = ? AND REPNAME = ?";
            this._adapter.DeleteCommand.CommandType = global::System.Data.CommandType.Text;
            // Binds to the Original version of the row so the database row that was loaded is the
            // one deleted, even if the key columns were edited before deletion.
            this._adapter.DeleteCommand.Parameters.Add(new global::System.Data.OleDb.OleDbParameter("Original_USERID", global::System.Data.OleDb.OleDbType.VarChar, 0, global::System.Data.ParameterDirection.Input, 0, 0, "USERID", global::System.Data.DataRowVersion.Original, false, null));
            this._adapter.DeleteCommand.Parameters.Add(new global::System.Data.OleDb.OleDbParameter("Original_REPNAME", global::System.Data.OleDb.OleDbType.VarChar, 0, global::System.Data.ParameterDirection.Input, 0, 0, "REPNAME", global::System.Data.DataRowVersion.Original, false, null));
            // Used by Adapter.Update for rows in Added state; writes 29 values and lets the server
            // stamp LAST_MODIF.
            this._adapter.InsertCommand = new OleDbCommand();
            this._adapter.InsertCommand.Connection = this.Connection;
            // OLE DB text commands bind parameters by position, so the 29 question marks must line
            // up one for one with the order of Parameters.Add below; LAST_MODIF is set from
            // CURRENT_TIMESTAMP on the server, so a value in the row is ignored.
            this._adapter.InsertCommand.CommandText = @"INSERT INTO DBA.REPORT (USERID, REPNAME, TITLE, BASE_TAB, MULTILINE, DAYS, SEL_D, FROM_D, TO_D, USE_DATA, USE_DATE, USE_HEAD, USE_FOOT, REPORT_FORM, FIXED_REPORT, GROUPNR, VISIBILITY, PRINT_EOD, DATE_FORMAT, FIELD_SEP, PAGE_LAYOUT, OUT_FORMAT, NO_COPIES, EXEC_PDF, EXEC_PNG, EXEC_XLS, EXEC_CSV, EXEC_OTH, EXEC_TXT, LAST_MODIF) VALUES (?, ?, ?, ?, ?, ?, ?, ?, ?, ?, ?, ?, ?, ?, ?, ?, ?, ?, ?, ?, ?, ?, ?, ?, ?, ?, ?, ?, ?, CURRENT_TIMESTAMP)";
            this._adapter.InsertCommand.CommandType = global::System.Data.CommandType.Text;
            // The parameter name is only a label; the value is pulled from the USERID column of
            // the row's Current version when Update runs.
            this._adapter.InsertCommand.Parameters.Add(new global::System.Data.OleDb.OleDbParameter("USERID", global::System.Data.OleDb.OleDbType.VarChar, 0, global::System.Data.ParameterDirection.Input, 0, 0, "USERID", global::System.Data.DataRowVersion.Current, false, null));
            this._adapter.InsertCommand.Parameters.Add(new global::System.Data.OleDb.OleDbParameter("REPNAME", global::System.Data.OleDb.OleDbType.VarChar, 0, global::System.Data.ParameterDirection.Input, 0, 0, "REPNAME", global::System.Data.DataRowVersion.Current, false, null));
            this._adapter.InsertCommand.Parameters.Add(new global::System.Data.OleDb.OleDbParameter("TITLE", global::System.Data.OleDb.OleDbType.VarChar, 0, global::System.Data.ParameterDirection.Input, 0, 0, "TITLE", global::System.Data.DataRowVersion.Current, false, null));
            this._adapter.InsertCommand.Parameters.Add(new global::System.Data.OleDb.OleDbParameter("BASE_TAB", global::System.Data.OleDb.OleDbType.VarChar, 0, global::System.Data.ParameterDirection.Input, 0, 0, "BASE_TAB", global::System.Data.DataRowVersion.Current, false, null));
            // Flags use OleDbType.Boolean, counts and numbers use Numeric and the two date range
            // columns use DBTimeStamp, matching the parameter types used by InsertQuery and
            // UpdateQuery.
            this._adapter.InsertCommand.Parameters.Add(new global::System.Data.OleDb.OleDbParameter("MULTILINE", global::System.Data.OleDb.OleDbType.Boolean, 0, global::System.Data.ParameterDirection.Input, 0, 0, "MULTILINE", global::System.Data.DataRowVersion.Current, false, null));
            this._adapter.InsertCommand.Parameters.Add(new global::System.Data.OleDb.OleDbParameter("DAYS", global::System.Data.OleDb.OleDbType.Numeric, 0, global::System.Data.ParameterDirection.Input, 0, 0, "DAYS", global::System.Data.DataRowVersion.Current, false, null));
            this._adapter.InsertCommand.Parameters.Add(new global::System.Data.OleDb.OleDbParameter("SEL_D", global::System.Data.OleDb.OleDbType.VarChar, 0, global::System.Data.ParameterDirection.Input, 0, 0, "SEL_D", global::System.Data.DataRowVersion.Current, false, null));
            this._adapter.InsertCommand.Parameters.Add(new global::System.Data.OleDb.OleDbParameter("FROM_D", global::System.Data.OleDb.OleDbType.DBTimeStamp, 0, global::System.Data.ParameterDirection.Input, 0, 0, "FROM_D", global::System.Data.DataRowVersion.Current, false, null));
            this._adapter.InsertCommand.Parameters.Add(new global::System.Data.OleDb.OleDbParameter("TO_D", global::System.Data.OleDb.OleDbType.DBTimeStamp, 0, global::System.Data.ParameterDirection.Input, 0, 0, "TO_D", global::System.Data.DataRowVersion.Current, false, null));
            this._adapter.InsertCommand.Parameters.Add(new global::System.Data.OleDb.OleDbParameter("USE_DATA", global::System.Data.OleDb.OleDbType.Boolean, 0, global::System.Data.ParameterDirection.Input, 0, 0, "USE_DATA", global::System.Data.DataRowVersion.Current, false, null));
            this._adapter.InsertCommand.Parameters.Add(new global::System.Data.OleDb.OleDbParameter("USE_DATE", global::System.Data.OleDb.OleDbType.Boolean, 0, global::System.Data.ParameterDirection.Input, 0, 0, "USE_DATE", global::System.Data.DataRowVersion.Current, false, null));
            this._adapter.InsertCommand.Parameters.Add(new global::System.Data.OleDb.OleDbParameter("USE_HEAD", global::System.Data.OleDb.OleDbType.Boolean, 0, global::System.Data.ParameterDirection.Input, 0, 0, "USE_HEAD", global::System.Data.DataRowVersion.Current, false, null));
            this._adapter.InsertCommand.Parameters.Add(new global::System.Data.OleDb.OleDbParameter("USE_FOOT", global::System.Data.OleDb.OleDbType.Boolean, 0, global::System.Data.ParameterDirection.Input, 0, 0, "USE_FOOT", global::System.Data.DataRowVersion.Current, false, null));
            this._adapter.InsertCommand.Parameters.Add(new global::System.Data.OleDb.OleDbParameter("REPORT_FORM", global::System.Data.OleDb.OleDbType.VarChar, 0, global::System.Data.ParameterDirection.Input, 0, 0, "REPORT_FORM", global::System.Data.DataRowVersion.Current, false, null));
            this._adapter.InsertCommand.Parameters.Add(new global::System.Data.OleDb.OleDbParameter("FIXED_REPORT", global::System.Data.OleDb.OleDbType.Boolean, 0, global::System.Data.ParameterDirection.Input, 0, 0, "FIXED_REPORT", global::System.Data.DataRowVersion.Current, false, null));
            this._adapter.InsertCommand.Parameters.Add(new global::System.Data.OleDb.OleDbParameter("GROUPNR", global::System.Data.OleDb.OleDbType.Numeric, 0, global::System.Data.ParameterDirection.Input, 0, 0, "GROUPNR", global::System.Data.DataRowVersion.Current, false, null));
            this._adapter.InsertCommand.Parameters.Add(new global::System.Data.OleDb.OleDbParameter("VISIBILITY", global::System.Data.OleDb.OleDbType.VarChar, 0, global::System.Data.ParameterDirection.Input, 0, 0, "VISIBILITY", global::System.Data.DataRowVersion.Current, false, null));
            this._adapter.InsertCommand.Parameters.Add(new global::System.Data.OleDb.OleDbParameter("PRINT_EOD", global::System.Data.OleDb.OleDbType.Boolean, 0, global::System.Data.ParameterDirection.Input, 0, 0, "PRINT_EOD", global::System.Data.DataRowVersion.Current, false, null));
            this._adapter.InsertCommand.Parameters.Add(new global::System.Data.OleDb.OleDbParameter("DATE_FORMAT", global::System.Data.OleDb.OleDbType.VarChar, 0, global::System.Data.ParameterDirection.Input, 0, 0, "DATE_FORMAT", global::System.Data.DataRowVersion.Current, false, null));
            this._adapter.InsertCommand.Parameters.Add(new global::System.Data.OleDb.OleDbParameter("FIELD_SEP", global::System.Data.OleDb.OleDbType.VarChar, 0, global::System.Data.ParameterDirection.Input, 0, 0, "FIELD_SEP", global::System.Data.DataRowVersion.Current, false, null));
            this._adapter.InsertCommand.Parameters.Add(new global::System.Data.OleDb.OleDbParameter("PAGE_LAYOUT", global::System.Data.OleDb.OleDbType.VarChar, 0, global::System.Data.ParameterDirection.Input, 0, 0, "PAGE_LAYOUT", global::System.Data.DataRowVersion.Current, false, null));
            this._adapter.InsertCommand.Parameters.Add(new global::System.Data.OleDb.OleDbParameter("OUT_FORMAT", global::System.Data.OleDb.OleDbType.VarChar, 0, global::System.Data.ParameterDirection.Input, 0, 0, "OUT_FORMAT", global::System.Data.DataRowVersion.Current, false, null));
            this._adapter.InsertCommand.Parameters.Add(new global::System.Data.OleDb.OleDbParameter("NO_COPIES", global::System.Data.OleDb.OleDbType.Numeric, 0, global::System.Data.ParameterDirection.Input, 0, 0, "NO_COPIES", global::System.Data.DataRowVersion.Current, false, null));
            this._adapter.InsertCommand.Parameters.Add(new global::System.Data.OleDb.OleDbParameter("EXEC_PDF", global::System.Data.OleDb.OleDbType.Boolean, 0, global::System.Data.ParameterDirection.Input, 0, 0, "EXEC_PDF", global::System.Data.DataRowVersion.Current, false, null));
            this._adapter.InsertCommand.Parameters.Add(new global::System.Data.OleDb.OleDbParameter("EXEC_PNG", global::System.Data.OleDb.OleDbType.Boolean, 0, global::System.Data.ParameterDirection.Input, 0, 0, "EXEC_PNG", global::System.Data.DataRowVersion.Current, false, null));
            this._adapter.InsertCommand.Parameters.Add(new global::System.Data.OleDb.OleDbParameter("EXEC_XLS", global::System.Data.OleDb.OleDbType.Boolean, 0, global::System.Data.ParameterDirection.Input, 0, 0, "EXEC_XLS", global::System.Data.DataRowVersion.Current, false, null));
            this._adapter.InsertCommand.Parameters.Add(new global::System.Data.OleDb.OleDbParameter("EXEC_CSV", global::System.Data.OleDb.OleDbType.Boolean, 0, global::System.Data.ParameterDirection.Input, 0, 0, "EXEC_CSV", global::System.Data.DataRowVersion.Current, false, null));
            this._adapter.InsertCommand.Parameters.Add(new global::System.Data.OleDb.OleDbParameter("EXEC_OTH", global::System.Data.OleDb.OleDbType.Boolean, 0, global::System.Data.ParameterDirection.Input, 0, 0, "EXEC_OTH", global::System.Data.DataRowVersion.Current, false, null));
            this._adapter.InsertCommand.Parameters.Add(new global::System.Data.OleDb.OleDbParameter("EXEC_TXT", global::System.Data.OleDb.OleDbType.Boolean, 0, global::System.Data.ParameterDirection.Input, 0, 0, "EXEC_TXT", global::System.Data.DataRowVersion.Current, false, null));
            // Used by Adapter.Update for rows in Modified state. DbDataAdapter throws
            // DBConcurrencyException when this or the delete command affects no row, for example
            // when the keyed row was already removed.
            this._adapter.UpdateCommand = new OleDbCommand();
            this._adapter.UpdateCommand.Connection = this.Connection;
            // USERID and REPNAME appear only in the WHERE clause, so editing them in a DataRow and
            // calling Update does not rename the stored report; UpdateQuery is the path that can
            // change keys. LAST_MODIF is again stamped by the server.
            this._adapter.UpdateCommand.CommandText = @"UPDATE DBA.REPORT SET TITLE = ?, BASE_TAB = ?, MULTILINE = ?, DAYS = ?, SEL_D = ?, FROM_D = ?, TO_D = ?, USE_DATA = ?, USE_DATE = ?, USE_HEAD = ?, USE_FOOT = ?, REPORT_FORM = ?, FIXED_REPORT = ?, GROUPNR = ?, VISIBILITY = ?, PRINT_EOD = ?, DATE_FORMAT = ?, FIELD_SEP = ?, PAGE_LAYOUT = ?, OUT_FORMAT = ?, NO_COPIES = ?, EXEC_PDF = ?, EXEC_PNG = ?, EXEC_XLS = ?, EXEC_CSV = ?, EXEC_OTH = ?, EXEC_TXT = ?, LAST_MODIF = CURRENT_TIMESTAMP WHERE USERID = ? AND REPNAME = ?";
            this._adapter.UpdateCommand.CommandType = global::System.Data.CommandType.Text;
            // The first 27 parameters follow the SET list in order and read the Current row
            // values.
            this._adapter.UpdateCommand.Parameters.Add(new global::System.Data.OleDb.OleDbParameter("TITLE", global::System.Data.OleDb.OleDbType.VarChar, 0, global::System.Data.ParameterDirection.Input, 0, 0, "TITLE", global::System.Data.DataRowVersion.Current, false, null));
            this._adapter.UpdateCommand.Parameters.Add(new global::System.Data.OleDb.OleDbParameter("BASE_TAB", global::System.Data.OleDb.OleDbType.VarChar, 0, global::System.Data.ParameterDirection.Input, 0, 0, "BASE_TAB", global::System.Data.DataRowVersion.Current, false, null));
            this._adapter.UpdateCommand.Parameters.Add(new global::System.Data.OleDb.OleDbParameter("MULTILINE", global::System.Data.OleDb.OleDbType.Boolean, 0, global::System.Data.ParameterDirection.Input, 0, 0, "MULTILINE", global::System.Data.DataRowVersion.Current, false, null));
            this._adapter.UpdateCommand.Parameters.Add(new global::System.Data.OleDb.OleDbParameter("DAYS", global::System.Data.OleDb.OleDbType.Numeric, 0, global::System.Data.ParameterDirection.Input, 0, 0, "DAYS", global::System.Data.DataRowVersion.Current, false, null));
            this._adapter.UpdateCommand.Parameters.Add(new global::System.Data.OleDb.OleDbParameter("SEL_D", global::System.Data.OleDb.OleDbType.VarChar, 0, global::System.Data.ParameterDirection.Input, 0, 0, "SEL_D", global::System.Data.DataRowVersion.Current, false, null));
            this._adapter.UpdateCommand.Parameters.Add(new global::System.Data.OleDb.OleDbParameter("FROM_D", global::System.Data.OleDb.OleDbType.DBTimeStamp, 0, global::System.Data.ParameterDirection.Input, 0, 0, "FROM_D", global::System.Data.DataRowVersion.Current, false, null));
            this._adapter.UpdateCommand.Parameters.Add(new global::System.Data.OleDb.OleDbParameter("TO_D", global::System.Data.OleDb.OleDbType.DBTimeStamp, 0, global::System.Data.ParameterDirection.Input, 0, 0, "TO_D", global::System.Data.DataRowVersion.Current, false, null));
            this._adapter.UpdateCommand.Parameters.Add(new global::System.Data.OleDb.OleDbParameter("USE_DATA", global::System.Data.OleDb.OleDbType.Boolean, 0, global::System.Data.ParameterDirection.Input, 0, 0, "USE_DATA", global::System.Data.DataRowVersion.Current, false, null));
            this._adapter.UpdateCommand.Parameters.Add(new global::System.Data.OleDb.OleDbParameter("USE_DATE", global::System.Data.OleDb.OleDbType.Boolean, 0, global::System.Data.ParameterDirection.Input, 0, 0, "USE_DATE", global::System.Data.DataRowVersion.Current, false, null));
            this._adapter.UpdateCommand.Parameters.Add(new global::System.Data.OleDb.OleDbParameter("USE_HEAD", global::System.Data.OleDb.OleDbType.Boolean, 0, global::System.Data.ParameterDirection.Input, 0, 0, "USE_HEAD", global::System.Data.DataRowVersion.Current, false, null));
            this._adapter.UpdateCommand.Parameters.Add(new global::System.Data.OleDb.OleDbParameter("USE_FOOT", global::System.Data.OleDb.OleDbType.Boolean, 0, global::System.Data.ParameterDirection.Input, 0, 0, "USE_FOOT", global::System.Data.DataRowVersion.Current, false, null));
            this._adapter.UpdateCommand.Parameters.Add(new global::System.Data.OleDb.OleDbParameter("REPORT_FORM", global::System.Data.OleDb.OleDbType.VarChar, 0, global::System.Data.ParameterDirection.Input, 0, 0, "REPORT_FORM", global::System.Data.DataRowVersion.Current, false, null));
            this._adapter.UpdateCommand.Parameters.Add(new global::System.Data.OleDb.OleDbParameter("FIXED_REPORT", global::System.Data.OleDb.OleDbType.Boolean, 0, global::System.Data.ParameterDirection.Input, 0, 0, "FIXED_REPORT", global::System.Data.DataRowVersion.Current, false, null));
            this._adapter.UpdateCommand.Parameters.Add(new global::System.Data.OleDb.OleDbParameter("GROUPNR", global::System.Data.OleDb.OleDbType.Numeric, 0, global::System.Data.ParameterDirection.Input, 0, 0, "GROUPNR", global::System.Data.DataRowVersion.Current, false, null));
            this._adapter.UpdateCommand.Parameters.Add(new global::System.Data.OleDb.OleDbParameter("VISIBILITY", global::System.Data.OleDb.OleDbType.VarChar, 0, global::System.Data.ParameterDirection.Input, 0, 0, "VISIBILITY", global::System.Data.DataRowVersion.Current, false, null));
            this._adapter.UpdateCommand.Parameters.Add(new global::System.Data.OleDb.OleDbParameter("PRINT_EOD", global::System.Data.OleDb.OleDbType.Boolean, 0, global::System.Data.ParameterDirection.Input, 0, 0, "PRINT_EOD", global::System.Data.DataRowVersion.Current, false, null));
            this._adapter.UpdateCommand.Parameters.Add(new global::System.Data.OleDb.OleDbParameter("DATE_FORMAT", global::System.Data.OleDb.OleDbType.VarChar, 0, global::System.Data.ParameterDirection.Input, 0, 0, "DATE_FORMAT", global::System.Data.DataRowVersion.Current, false, null));
            this._adapter.UpdateCommand.Parameters.Add(new global::System.Data.OleDb.OleDbParameter("FIELD_SEP", global::System.Data.OleDb.OleDbType.VarChar, 0, global::System.Data.ParameterDirection.Input, 0, 0, "FIELD_SEP", global::System.Data.DataRowVersion.Current, false, null));
            this._adapter.UpdateCommand.Parameters.Add(new global::System.Data.OleDb.OleDbParameter("PAGE_LAYOUT", global::System.Data.OleDb.OleDbType.VarChar, 0, global::System.Data.ParameterDirection.Input, 0, 0, "PAGE_LAYOUT", global::System.Data.DataRowVersion.Current, false, null));
            this._adapter.UpdateCommand.Parameters.Add(new global::System.Data.OleDb.OleDbParameter("OUT_FORMAT", global::System.Data.OleDb.OleDbType.VarChar, 0, global::System.Data.ParameterDirection.Input, 0, 0, "OUT_FORMAT", global::System.Data.DataRowVersion.Current, false, null));
            this._adapter.UpdateCommand.Parameters.Add(new global::System.Data.OleDb.OleDbParameter("NO_COPIES", global::System.Data.OleDb.OleDbType.Numeric, 0, global::System.Data.ParameterDirection.Input, 0, 0, "NO_COPIES", global::System.Data.DataRowVersion.Current, false, null));
            this._adapter.UpdateCommand.Parameters.Add(new global::System.Data.OleDb.OleDbParameter("EXEC_PDF", global::System.Data.OleDb.OleDbType.Boolean, 0, global::System.Data.ParameterDirection.Input, 0, 0, "EXEC_PDF", global::System.Data.DataRowVersion.Current, false, null));
            this._adapter.UpdateCommand.Parameters.Add(new global::System.Data.OleDb.OleDbParameter("EXEC_PNG", global::System.Data.OleDb.OleDbType.Boolean, 0, global::System.Data.ParameterDirection.Input, 0, 0, "EXEC_PNG", global::System.Data.DataRowVersion.Current, false, null));
            this._adapter.UpdateCommand.Parameters.Add(new global::System.Data.OleDb.OleDbParameter("EXEC_XLS", global::System.Data.OleDb.OleDbType.Boolean, 0, global::System.Data.ParameterDirection.Input, 0, 0, "EXEC_XLS", global::System.Data.DataRowVersion.Current, false, null));
            this._adapter.UpdateCommand.Parameters.Add(new global::System.Data.OleDb.OleDbParameter("EXEC_CSV", global::System.Data.OleDb.OleDbType.Boolean, 0, global::System.Data.ParameterDirection.Input, 0, 0, "EXEC_CSV", global::System.Data.DataRowVersion.Current, false, null));
            this._adapter.UpdateCommand.Parameters.Add(new global::System.Data.OleDb.OleDbParameter("EXEC_OTH", global::System.Data.OleDb.OleDbType.Boolean, 0, global::System.Data.ParameterDirection.Input, 0, 0, "EXEC_OTH", global::System.Data.DataRowVersion.Current, false, null));
            this._adapter.UpdateCommand.Parameters.Add(new global::System.Data.OleDb.OleDbParameter("EXEC_TXT", global::System.Data.OleDb.OleDbType.Boolean, 0, global::System.Data.ParameterDirection.Input, 0, 0, "EXEC_TXT", global::System.Data.DataRowVersion.Current, false, null));
            // The last two fill the WHERE clause from the Original version, so the row is found by
            // the key it was loaded with.
            this._adapter.UpdateCommand.Parameters.Add(new global::System.Data.OleDb.OleDbParameter("Original_USERID", global::System.Data.OleDb.OleDbType.VarChar, 0, global::System.Data.ParameterDirection.Input, 0, 0, "USERID", global::System.Data.DataRowVersion.Original, false, null));
            this._adapter.UpdateCommand.Parameters.Add(new global::System.Data.OleDb.OleDbParameter("Original_REPNAME", global::System.Data.OleDb.OleDbType.VarChar, 0, global::System.Data.ParameterDirection.Input, 0, 0, "REPNAME", global::System.Data.DataRowVersion.Original, false, null));
        }

        /// <summary>
        /// Runs once, from the Connection getter; the connection is only configured here and opened
        /// later by Fill or by the direct-execution methods.
        /// </summary>
        private void InitConnection() {
            this._connection = new OleDbConnection();
            // Reads the ConnectionString value from the assembly's settings; changing that setting
            // affects every adapter built afterwards that has not been given a connection
            // explicitly.
            this._connection.ConnectionString = global::PriraVik.Solbeno.Lorbevel.ApplicationEngine.DataAccess.Properties.Settings.Default.ConnectionString;
        }

        /// <summary>
        /// Builds the eleven commands addressed by index in the public methods; parameter values
        /// are not set here but copied in by each method just before execution.
        /// </summary>
        private void InitCommandCollection() {
            // Array length and slot numbers must match the indices the methods below read; adding
            // a query means growing this array.
            this._commandCollection = new OleDbCommand[11];
            this._commandCollection[0] = new OleDbCommand();
            this._commandCollection[0].Connection = this.Connection;
            // Slot 0: every report with its REPTAB columns, sorted by REPNAME. The LEFT OUTER JOIN
            // keeps reports whose BASE_TAB has no REPTAB match, with the T columns null; a
            // BASE_TAB matched by several REPTAB rows yields one output row per match.
            this._commandCollection[0].CommandText = @"SELECT R.USERID, R.REPNAME, R.TITLE, R.BASE_TAB, R.MULTILINE, R.DAYS, R.SEL_D, R.FROM_D, R.TO_D, R.USE_DATA, R.USE_DATE, R.USE_HEAD, R.USE_FOOT, R.REPORT_FORM, R.FIXED_REPORT, R.GROUPNR, R.VISIBILITY, R.PRINT_EOD, R.DATE_FORMAT, R.FIELD_SEP, R.PAGE_LAYOUT, R.OUT_FORMAT, R.NO_COPIES, R.EXEC_PDF, R.EXEC_PNG, R.EXEC_XLS, R.EXEC_CSV, R.EXEC_OTH, R.EXEC_TXT, R.LAST_MODIF, T.D_ENTRY, T.EXEC_EOD, T.EXEC_EOD AS EXPORT_EOD, T.DESCRIP, R.REPNAME AS REPNAME_DISPLAY FROM DBA.REPORT R LEFT OUTER JOIN DBA.REPTAB T ON T.BASE_TAB = R.BASE_TAB ORDER BY R.REPNAME";
            this._commandCollection[0].CommandType = global::System.Data.CommandType.Text;
            this._commandCollection[1] = new OleDbCommand();
            this._commandCollection[1].Connection = this.Connection;
            // Slot 1: same columns filtered by name and user. There is no ORDER BY, and the first
            // placeholder is REPNAME, then USERID.
            this._commandCollection[1].CommandText = @"SELECT R.USERID, R.REPNAME, R.TITLE, R.BASE_TAB, R.MULTILINE, R.DAYS, R.SEL_D, R.FROM_D, R.TO_D, R.USE_DATA, R.USE_DATE, R.USE_HEAD, R.USE_FOOT, R.REPORT_FORM, R.FIXED_REPORT, R.GROUPNR, R.VISIBILITY, R.PRINT_EOD, R.DATE_FORMAT, R.FIELD_SEP, R.PAGE_LAYOUT, R.OUT_FORMAT, R.NO_COPIES, R.EXEC_PDF, R.EXEC_PNG, R.EXEC_XLS, R.EXEC_CSV, R.EXEC_OTH, R.EXEC_TXT, R.LAST_MODIF, T.D_ENTRY, T.EXEC_EOD, T.EXEC_EOD AS EXPORT_EOD, T.DESCRIP, R.REPNAME AS REPNAME_DISPLAY FROM DBA.REPORT R LEFT OUTER JOIN DBA.REPTAB T ON T.BASE_TAB = R.BASE_TAB WHERE R.REPNAME = ? AND R.USERID = ?";
            this._commandCollection[1].CommandType = global::System.Data.CommandType.Text;
            // The empty source column means these parameters are not bound to DataRow values;
            // Detail assigns their Value directly before filling.
            this._commandCollection[1].Parameters.Add(new global::System.Data.OleDb.OleDbParameter("REPNAME", global::System.Data.OleDb.OleDbType.VarChar, 0, global::System.Data.ParameterDirection.Input, 0, 0, "", global::System.Data.DataRowVersion.Current, false, null));
            this._commandCollection[1].Parameters.Add(new global::System.Data.OleDb.OleDbParameter("USERID", global::System.Data.OleDb.OleDbType.VarChar, 0, global::System.Data.ParameterDirection.Input, 0, 0, "", global::System.Data.DataRowVersion.Current, false, null));
            this._commandCollection[2] = new OleDbCommand();
            this._commandCollection[2].Connection = this.Connection;
            // Slot 2: one user's reports, sorted by REPNAME, with a single USERID placeholder.
            this._commandCollection[2].CommandText = @"SELECT R.USERID, R.REPNAME, R.TITLE, R.BASE_TAB, R.MULTILINE, R.DAYS, R.SEL_D, R.FROM_D, R.TO_D, R.USE_DATA, R.USE_DATE, R.USE_HEAD, R.USE_FOOT, R.REPORT_FORM, R.FIXED_REPORT, R.GROUPNR, R.VISIBILITY, R.PRINT_EOD, R.DATE_FORMAT, R.FIELD_SEP, R.PAGE_LAYOUT, R.OUT_FORMAT, R.NO_COPIES, R.EXEC_PDF, R.EXEC_PNG, R.EXEC_XLS, R.EXEC_CSV, R.EXEC_OTH, R.EXEC_TXT, R.LAST_MODIF, T.D_ENTRY, T.EXEC_EOD, T.EXEC_EOD AS EXPORT_EOD, T.DESCRIP, R.REPNAME AS REPNAME_DISPLAY FROM DBA.REPORT R LEFT OUTER JOIN DBA.REPTAB T ON T.BASE_TAB = R.BASE_TAB WHERE R.USERID = ? ORDER BY R.REPNAME";
            this._commandCollection[2].CommandType = global::System.Data.CommandType.Text;
            this._commandCollection[2].Parameters.Add(new global::System.Data.OleDb.OleDbParameter("USERID", global::System.Data.OleDb.OleDbType.VarChar, 0, global::System.Data.ParameterDirection.Input, 0, 0, "", global::System.Data.DataRowVersion.Current, false, null));
            this._commandCollection[3] = new OleDbCommand();
            this._commandCollection[3].Connection = this.Connection;
            // Slot 3: returns one scalar, the number of REPORT rows for the name and user;
            // placeholder order is REPNAME, then USERID.
            this._commandCollection[3].CommandText = @"SELECT COUNT(*) FROM DBA.REPORT WHERE REPNAME = ? AND USERID = ?";
            this._commandCollection[3].CommandType = global::System.Data.CommandType.Text;
            this._commandCollection[3].Parameters.Add(new global::System.Data.OleDb.OleDbParameter("REPNAME", global::System.Data.OleDb.OleDbType.VarChar, 0, global::System.Data.ParameterDirection.Input, 0, 0, "", global::System.Data.DataRowVersion.Current, false, null));
            this._commandCollection[3].Parameters.Add(new global::System.Data.OleDb.OleDbParameter("USERID", global::System.Data.OleDb.OleDbType.VarChar, 0, global::System.Data.ParameterDirection.Input, 0, 0, "", global::System.Data.DataRowVersion.Current, false, null));
            this._commandCollection[4] = new OleDbCommand();
            this._commandCollection[4].Connection = this.Connection;
            // Slot 4: the same delete text the adapter uses, but with placeholders in USERID then
            // REPNAME order and values set directly by DeleteQuery rather than taken from a
            // DataRow.
            this._commandCollection[4].CommandText = @"DELETE FROM DBA.REPORT WHERE USERID = ? AND REPNAME = ?";
            this._commandCollection[4].CommandType = global::System.Data.CommandType.Text;
            this._commandCollection[4].Parameters.Add(new global::System.Data.OleDb.OleDbParameter("USERID", global::System.Data.OleDb.OleDbType.VarChar, 0, global::System.Data.ParameterDirection.Input, 0, 0, "", global::System.Data.DataRowVersion.Current, false, null));
            this._commandCollection[4].Parameters.Add(new global::System.Data.OleDb.OleDbParameter("REPNAME", global::System.Data.OleDb.OleDbType.VarChar, 0, global::System.Data.ParameterDirection.Input, 0, 0, "", global::System.Data.DataRowVersion.Current, false, null));
            this._commandCollection[5] = new OleDbCommand();
            this._commandCollection[5].Connection = this.Connection;
            // Slot 5: reports with at least one of the six EXEC_ flags true, sorted by REPNAME; a
            // report with all six false or null is left out.
            this._commandCollection[5].CommandText = @"SELECT R.USERID, R.REPNAME, R.TITLE, R.BASE_TAB, R.MULTILINE, R.DAYS, R.SEL_D, R.FROM_D, R.TO_D, R.USE_DATA, R.USE_DATE, R.USE_HEAD, R.USE_FOOT, R.REPORT_FORM, R.FIXED_REPORT, R.GROUPNR, R.VISIBILITY, R.PRINT_EOD, R.DATE_FORMAT, R.FIELD_SEP, R.PAGE_LAYOUT, R.OUT_FORMAT, R.NO_COPIES, R.EXEC_PDF, R.EXEC_PNG, R.EXEC_XLS, R.EXEC_CSV, R.EXEC_OTH, R.EXEC_TXT, R.LAST_MODIF, T.D_ENTRY, T.EXEC_EOD, T.EXEC_EOD AS EXPORT_EOD, T.DESCRIP, R.REPNAME AS REPNAME_DISPLAY FROM DBA.REPORT R LEFT OUTER JOIN DBA.REPTAB T ON T.BASE_TAB = R.BASE_TAB WHERE (R.EXEC_PDF = TRUE OR R.EXEC_PNG = TRUE OR R.EXEC_XLS = TRUE OR R.EXEC_CSV = TRUE OR R.EXEC_OTH = TRUE OR R.EXEC_TXT = TRUE) ORDER BY R.REPNAME";
            this._commandCollection[5].CommandType = global::System.Data.CommandType.Text;
            this._commandCollection[6] = new OleDbCommand();
            this._commandCollection[6].Connection = this.Connection;
            // Slot 6: reports whose PRINT_EOD flag is true, sorted by REPNAME.
            this._commandCollection[6].CommandText = @"SELECT R.USERID, R.REPNAME, R.TITLE, R.BASE_TAB, R.MULTILINE, R.DAYS, R.SEL_D, R.FROM_D, R.TO_D, R.USE_DATA, R.USE_DATE, R.USE_HEAD, R.USE_FOOT, R.REPORT_FORM, R.FIXED_REPORT, R.GROUPNR, R.VISIBILITY, R.PRINT_EOD, R.DATE_FORMAT, R.FIELD_SEP, R.PAGE_LAYOUT, R.OUT_FORMAT, R.NO_COPIES, R.EXEC_PDF, R.EXEC_PNG, R.EXEC_XLS, R.EXEC_CSV, R.EXEC_OTH, R.EXEC_TXT, R.LAST_MODIF, T.D_ENTRY, T.EXEC_EOD, T.EXEC_EOD AS EXPORT_EOD, T.DESCRIP, R.REPNAME AS REPNAME_DISPLAY FROM DBA.REPORT R LEFT OUTER JOIN DBA.REPTAB T ON T.BASE_TAB = R.BASE_TAB WHERE R.PRINT_EOD = TRUE ORDER BY R.REPNAME";
            this._commandCollection[6].CommandType = global::System.Data.CommandType.Text;
            this._commandCollection[7] = new OleDbCommand();
            this._commandCollection[7].Connection = this.Connection;
            // Slot 7: reports whose BASE_TAB starts with SD and whose FIXED_REPORT is false; the
            // literal prefix is in the SQL, so no parameter is needed.
            this._commandCollection[7].CommandText = @"SELECT R.USERID, R.REPNAME, R.TITLE, R.BASE_TAB, R.MULTILINE, R.DAYS, R.SEL_D, R.FROM_D, R.TO_D, R.USE_DATA, R.USE_DATE, R.USE_HEAD, R.USE_FOOT, R.REPORT_FORM, R.FIXED_REPORT, R.GROUPNR, R.VISIBILITY, R.PRINT_EOD, R.DATE_FORMAT, R.FIELD_SEP, R.PAGE_LAYOUT, R.OUT_FORMAT, R.NO_COPIES, R.EXEC_PDF, R.EXEC_PNG, R.EXEC_XLS, R.EXEC_CSV, R.EXEC_OTH, R.EXEC_TXT, R.LAST_MODIF, T.D_ENTRY, T.EXEC_EOD, T.EXEC_EOD AS EXPORT_EOD, T.DESCRIP, R.REPNAME AS REPNAME_DISPLAY FROM DBA.REPORT R LEFT OUTER JOIN DBA.REPTAB T ON T.BASE_TAB = R.BASE_TAB WHERE R.BASE_TAB LIKE 'SD%' AND R.FIXED_REPORT = FALSE ORDER BY R.REPNAME";
            this._commandCollection[7].CommandType = global::System.Data.CommandType.Text;
            this._commandCollection[8] = new OleDbCommand();
            this._commandCollection[8].Connection = this.Connection;
            // Slot 8: the same filter as slot 7 but for a BASE_TAB starting with AD.
            this._commandCollection[8].CommandText = @"SELECT R.USERID, R.REPNAME, R.TITLE, R.BASE_TAB, R.MULTILINE, R.DAYS, R.SEL_D, R.FROM_D, R.TO_D, R.USE_DATA, R.USE_DATE, R.USE_HEAD, R.USE_FOOT, R.REPORT_FORM, R.FIXED_REPORT, R.GROUPNR, R.VISIBILITY, R.PRINT_EOD, R.DATE_FORMAT, R.FIELD_SEP, R.PAGE_LAYOUT, R.OUT_FORMAT, R.NO_COPIES, R.EXEC_PDF, R.EXEC_PNG, R.EXEC_XLS, R.EXEC_CSV, R.EXEC_OTH, R.EXEC_TXT, R.LAST_MODIF, T.D_ENTRY, T.EXEC_EOD, T.EXEC_EOD AS EXPORT_EOD, T.DESCRIP, R.REPNAME AS REPNAME_DISPLAY FROM DBA.REPORT R LEFT OUTER JOIN DBA.REPTAB T ON T.BASE_TAB = R.BASE_TAB WHERE R.BASE_TAB LIKE 'AD%' AND R.FIXED_REPORT = FALSE ORDER BY R.REPNAME";
            this._commandCollection[8].CommandType = global::System.Data.CommandType.Text;
            this._commandCollection[9] = new OleDbCommand();
            this._commandCollection[9].Connection = this.Connection;
            // Slot 9: the insert text used by InsertQuery, with the same 29 positional parameters
            // as the adapter's InsertCommand but filled from method arguments.
            this._commandCollection[9].CommandText = @"INSERT INTO DBA.REPORT (USERID, REPNAME, TITLE, BASE_TAB, MULTILINE, DAYS, SEL_D, FROM_D, TO_D, USE_DATA, USE_DATE, USE_HEAD, USE_FOOT, REPORT_FORM, FIXED_REPORT, GROUPNR, VISIBILITY, PRINT_EOD, DATE_FORMAT, FIELD_SEP, PAGE_LAYOUT, OUT_FORMAT, NO_COPIES, EXEC_PDF, EXEC_PNG, EXEC_XLS, EXEC_CSV, EXEC_OTH, EXEC_TXT, LAST_MODIF) VALUES (?, ?, ?, ?, ?, ?, ?, ?, ?, ?, ?, ?, ?, ?, ?, ?, ?, ?, ?, ?, ?, ?, ?, ?, ?, ?, ?, ?, ?, CURRENT_TIMESTAMP)";
            this._commandCollection[9].CommandType = global::System.Data.CommandType.Text;
            this._commandCollection[9].Parameters.Add(new global::System.Data.OleDb.OleDbParameter("USERID", global::System.Data.OleDb.OleDbType.VarChar, 0, global::System.Data.ParameterDirection.Input, 0, 0, "", global::System.Data.DataRowVersion.Current, false, null));
            this._commandCollection[9].Parameters.Add(new global::System.Data.OleDb.OleDbParameter("REPNAME", global::System.Data.OleDb.OleDbType.VarChar, 0, global::System.Data.ParameterDirection.Input, 0, 0, "", global::System.Data.DataRowVersion.Current, false, null));
            this._commandCollection[9].Parameters.Add(new global::System.Data.OleDb.OleDbParameter("TITLE", global::System.Data.OleDb.OleDbType.VarChar, 0, global::System.Data.ParameterDirection.Input, 0, 0, "", global::System.Data.DataRowVersion.Current, false, null));
            this._commandCollection[9].Parameters.Add(new global::System.Data.OleDb.OleDbParameter("BASE_TAB", global::System.Data.OleDb.OleDbType.VarChar, 0, global::System.Data.ParameterDirection.Input, 0, 0, "", global::System.Data.DataRowVersion.Current, false, null));
            this._commandCollection[9].Parameters.Add(new global::System.Data.OleDb.OleDbParameter("MULTILINE", global::System.Data.OleDb.OleDbType.Boolean, 0, global::System.Data.ParameterDirection.Input, 0, 0, "", global::System.Data.DataRowVersion.Current, false, null));
            this._commandCollection[9].Parameters.Add(new global::System.Data.OleDb.OleDbParameter("DAYS", global::System.Data.OleDb.OleDbType.Numeric, 0, global::System.Data.ParameterDirection.Input, 0, 0, "", global::System.Data.DataRowVersion.Current, false, null));
            this._commandCollection[9].Parameters.Add(new global::System.Data.OleDb.OleDbParameter("SEL_D", global::System.Data.OleDb.OleDbType.VarChar, 0, global::System.Data.ParameterDirection.Input, 0, 0, "", global::System.Data.DataRowVersion.Current, false, null));
            this._commandCollection[9].Parameters.Add(new global::System.Data.OleDb.OleDbParameter("FROM_D", global::System.Data.OleDb.OleDbType.DBTimeStamp, 0, global::System.Data.ParameterDirection.Input, 0, 0, "", global::System.Data.DataRowVersion.Current, false, null));
            this._commandCollection[9].Parameters.Add(new global::System.Data.OleDb.OleDbParameter("TO_D", global::System.Data.OleDb.OleDbType.DBTimeStamp, 0, global::System.Data.ParameterDirection.Input, 0, 0, "", global::System.Data.DataRowVersion.Current, false, null));
            this._commandCollection[9].Parameters.Add(new global::System.Data.OleDb.OleDbParameter("USE_DATA", global::System.Data.OleDb.OleDbType.Boolean, 0, global::System.Data.ParameterDirection.Input, 0, 0, "", global::System.Data.DataRowVersion.Current, false, null));
            this._commandCollection[9].Parameters.Add(new global::System.Data.OleDb.OleDbParameter("USE_DATE", global::System.Data.OleDb.OleDbType.Boolean, 0, global::System.Data.ParameterDirection.Input, 0, 0, "", global::System.Data.DataRowVersion.Current, false, null));
            this._commandCollection[9].Parameters.Add(new global::System.Data.OleDb.OleDbParameter("USE_HEAD", global::System.Data.OleDb.OleDbType.Boolean, 0, global::System.Data.ParameterDirection.Input, 0, 0, "", global::System.Data.DataRowVersion.Current, false, null));
            this._commandCollection[9].Parameters.Add(new global::System.Data.OleDb.OleDbParameter("USE_FOOT", global::System.Data.OleDb.OleDbType.Boolean, 0, global::System.Data.ParameterDirection.Input, 0, 0, "", global::System.Data.DataRowVersion.Current, false, null));
            this._commandCollection[9].Parameters.Add(new global::System.Data.OleDb.OleDbParameter("REPORT_FORM", global::System.Data.OleDb.OleDbType.VarChar, 0, global::System.Data.ParameterDirection.Input, 0, 0, "", global::System.Data.DataRowVersion.Current, false, null));
            this._commandCollection[9].Parameters.Add(new global::System.Data.OleDb.OleDbParameter("FIXED_REPORT", global::System.Data.OleDb.OleDbType.Boolean, 0, global::System.Data.ParameterDirection.Input, 0, 0, "", global::System.Data.DataRowVersion.Current, false, null));
            this._commandCollection[9].Parameters.Add(new global::System.Data.OleDb.OleDbParameter("GROUPNR", global::System.Data.OleDb.OleDbType.Numeric, 0, global::System.Data.ParameterDirection.Input, 0, 0, "", global::System.Data.DataRowVersion.Current, false, null));
            this._commandCollection[9].Parameters.Add(new global::System.Data.OleDb.OleDbParameter("VISIBILITY", global::System.Data.OleDb.OleDbType.VarChar, 0, global::System.Data.ParameterDirection.Input, 0, 0, "", global::System.Data.DataRowVersion.Current, false, null));
            this._commandCollection[9].Parameters.Add(new global::System.Data.OleDb.OleDbParameter("PRINT_EOD", global::System.Data.OleDb.OleDbType.Boolean, 0, global::System.Data.ParameterDirection.Input, 0, 0, "", global::System.Data.DataRowVersion.Current, false, null));
            this._commandCollection[9].Parameters.Add(new global::System.Data.OleDb.OleDbParameter("DATE_FORMAT", global::System.Data.OleDb.OleDbType.VarChar, 0, global::System.Data.ParameterDirection.Input, 0, 0, "", global::System.Data.DataRowVersion.Current, false, null));
            this._commandCollection[9].Parameters.Add(new global::System.Data.OleDb.OleDbParameter("FIELD_SEP", global::System.Data.OleDb.OleDbType.VarChar, 0, global::System.Data.ParameterDirection.Input, 0, 0, "", global::System.Data.DataRowVersion.Current, false, null));
            this._commandCollection[9].Parameters.Add(new global::System.Data.OleDb.OleDbParameter("PAGE_LAYOUT", global::System.Data.OleDb.OleDbType.VarChar, 0, global::System.Data.ParameterDirection.Input, 0, 0, "", global::System.Data.DataRowVersion.Current, false, null));
            this._commandCollection[9].Parameters.Add(new global::System.Data.OleDb.OleDbParameter("OUT_FORMAT", global::System.Data.OleDb.OleDbType.VarChar, 0, global::System.Data.ParameterDirection.Input, 0, 0, "", global::System.Data.DataRowVersion.Current, false, null));
            this._commandCollection[9].Parameters.Add(new global::System.Data.OleDb.OleDbParameter("NO_COPIES", global::System.Data.OleDb.OleDbType.Numeric, 0, global::System.Data.ParameterDirection.Input, 0, 0, "", global::System.Data.DataRowVersion.Current, false, null));
            this._commandCollection[9].Parameters.Add(new global::System.Data.OleDb.OleDbParameter("EXEC_PDF", global::System.Data.OleDb.OleDbType.Boolean, 0, global::System.Data.ParameterDirection.Input, 0, 0, "", global::System.Data.DataRowVersion.Current, false, null));
            this._commandCollection[9].Parameters.Add(new global::System.Data.OleDb.OleDbParameter("EXEC_PNG", global::System.Data.OleDb.OleDbType.Boolean, 0, global::System.Data.ParameterDirection.Input, 0, 0, "", global::System.Data.DataRowVersion.Current, false, null));
            this._commandCollection[9].Parameters.Add(new global::System.Data.OleDb.OleDbParameter("EXEC_XLS", global::System.Data.OleDb.OleDbType.Boolean, 0, global::System.Data.ParameterDirection.Input, 0, 0, "", global::System.Data.DataRowVersion.Current, false, null));
            this._commandCollection[9].Parameters.Add(new global::System.Data.OleDb.OleDbParameter("EXEC_CSV", global::System.Data.OleDb.OleDbType.Boolean, 0, global::System.Data.ParameterDirection.Input, 0, 0, "", global::System.Data.DataRowVersion.Current, false, null));
            this._commandCollection[9].Parameters.Add(new global::System.Data.OleDb.OleDbParameter("EXEC_OTH", global::System.Data.OleDb.OleDbType.Boolean, 0, global::System.Data.ParameterDirection.Input, 0, 0, "", global::System.Data.DataRowVersion.Current, false, null));
            this._commandCollection[9].Parameters.Add(new global::System.Data.OleDb.OleDbParameter("EXEC_TXT", global::System.Data.OleDb.OleDbType.Boolean, 0, global::System.Data.ParameterDirection.Input, 0, 0, "", global::System.Data.DataRowVersion.Current, false, null));
            this._commandCollection[10] = new OleDbCommand();
            this._commandCollection[10].Connection = this.Connection;
            // Slot 10: rewrites every column, keys included, for the row found by the old USERID
            // and REPNAME. Only rows whose LAST_MODIF is null or not later than the caller's copy
            // qualify. Example: a caller read time t1; if the row still holds t1, t1 <= t1 holds,
            // the update runs and LAST_MODIF becomes the server time t2. Another caller still
            // holding t1 then sees t2 <= t1 fail and gets 0 rows affected.
            this._commandCollection[10].CommandText = @"UPDATE DBA.REPORT SET USERID = ?, REPNAME = ?, TITLE = ?, BASE_TAB = ?, MULTILINE = ?, DAYS = ?, SEL_D = ?, FROM_D = ?, TO_D = ?, USE_DATA = ?, USE_DATE = ?, USE_HEAD = ?, USE_FOOT = ?, REPORT_FORM = ?, FIXED_REPORT = ?, GROUPNR = ?, VISIBILITY = ?, PRINT_EOD = ?, DATE_FORMAT = ?, FIELD_SEP = ?, PAGE_LAYOUT = ?, OUT_FORMAT = ?, NO_COPIES = ?, EXEC_PDF = ?, EXEC_PNG = ?, EXEC_XLS = ?, EXEC_CSV = ?, EXEC_OTH = ?, EXEC_TXT = ?, LAST_MODIF = CURRENT_TIMESTAMP WHERE USERID = ? AND REPNAME = ? AND (LAST_MODIF IS NULL OR LAST_MODIF <= ?)";
            this._commandCollection[10].CommandType = global::System.Data.CommandType.Text;
            this._commandCollection[10].Parameters.Add(new global::System.Data.OleDb.OleDbParameter("USERID", global::System.Data.OleDb.OleDbType.VarChar, 0, global::System.Data.ParameterDirection.Input, 0, 0, "", global::System.Data.DataRowVersion.Current, false, null));
            this._commandCollection[10].Parameters.Add(new global::System.Data.OleDb.OleDbParameter("REPNAME", global::System.Data.OleDb.OleDbType.VarChar, 0, global::System.Data.ParameterDirection.Input, 0, 0, "", global::System.Data.DataRowVersion.Current, false, null));
            this._commandCollection[10].Parameters.Add(new global::System.Data.OleDb.OleDbParameter("TITLE", global::System.Data.OleDb.OleDbType.VarChar, 0, global::System.Data.ParameterDirection.Input, 0, 0, "", global::System.Data.DataRowVersion.Current, false, null));
            this._commandCollection[10].Parameters.Add(new global::System.Data.OleDb.OleDbParameter("BASE_TAB", global::System.Data.OleDb.OleDbType.VarChar, 0, global::System.Data.ParameterDirection.Input, 0, 0, "", global::System.Data.DataRowVersion.Current, false, null));
            this._commandCollection[10].Parameters.Add(new global::System.Data.OleDb.OleDbParameter("MULTILINE", global::System.Data.OleDb.OleDbType.Boolean, 0, global::System.Data.ParameterDirection.Input, 0, 0, "", global::System.Data.DataRowVersion.Current, false, null));
            this._commandCollection[10].Parameters.Add(new global::System.Data.OleDb.OleDbParameter("DAYS", global::System.Data.OleDb.OleDbType.Numeric, 0, global::System.Data.ParameterDirection.Input, 0, 0, "", global::System.Data.DataRowVersion.Current, false, null));
            this._commandCollection[10].Parameters.Add(new global::System.Data.OleDb.OleDbParameter("SEL_D", global::System.Data.OleDb.OleDbType.VarChar, 0, global::System.Data.ParameterDirection.Input, 0, 0, "", global::System.Data.DataRowVersion.Current, false, null));
            this._commandCollection[10].Parameters.Add(new global::System.Data.OleDb.OleDbParameter("FROM_D", global::System.Data.OleDb.OleDbType.DBTimeStamp, 0, global::System.Data.ParameterDirection.Input, 0, 0, "", global::System.Data.DataRowVersion.Current, false, null));
            this._commandCollection[10].Parameters.Add(new global::System.Data.OleDb.OleDbParameter("TO_D", global::System.Data.OleDb.OleDbType.DBTimeStamp, 0, global::System.Data.ParameterDirection.Input, 0, 0, "", global::System.Data.DataRowVersion.Current, false, null));
            this._commandCollection[10].Parameters.Add(new global::System.Data.OleDb.OleDbParameter("USE_DATA", global::System.Data.OleDb.OleDbType.Boolean, 0, global::System.Data.ParameterDirection.Input, 0, 0, "", global::System.Data.DataRowVersion.Current, false, null));
            this._commandCollection[10].Parameters.Add(new global::System.Data.OleDb.OleDbParameter("USE_DATE", global::System.Data.OleDb.OleDbType.Boolean, 0, global::System.Data.ParameterDirection.Input, 0, 0, "", global::System.Data.DataRowVersion.Current, false, null));
            this._commandCollection[10].Parameters.Add(new global::System.Data.OleDb.OleDbParameter("USE_HEAD", global::System.Data.OleDb.OleDbType.Boolean, 0, global::System.Data.ParameterDirection.Input, 0, 0, "", global::System.Data.DataRowVersion.Current, false, null));
            this._commandCollection[10].Parameters.Add(new global::System.Data.OleDb.OleDbParameter("USE_FOOT", global::System.Data.OleDb.OleDbType.Boolean, 0, global::System.Data.ParameterDirection.Input, 0, 0, "", global::System.Data.DataRowVersion.Current, false, null));
            this._commandCollection[10].Parameters.Add(new global::System.Data.OleDb.OleDbParameter("REPORT_FORM", global::System.Data.OleDb.OleDbType.VarChar, 0, global::System.Data.ParameterDirection.Input, 0, 0, "", global::System.Data.DataRowVersion.Current, false, null));
            this._commandCollection[10].Parameters.Add(new global::System.Data.OleDb.OleDbParameter("FIXED_REPORT", global::System.Data.OleDb.OleDbType.Boolean, 0, global::System.Data.ParameterDirection.Input, 0, 0, "", global::System.Data.DataRowVersion.Current, false, null));
            this._commandCollection[10].Parameters.Add(new global::System.Data.OleDb.OleDbParameter("GROUPNR", global::System.Data.OleDb.OleDbType.Numeric, 0, global::System.Data.ParameterDirection.Input, 0, 0, "", global::System.Data.DataRowVersion.Current, false, null));
            this._commandCollection[10].Parameters.Add(new global::System.Data.OleDb.OleDbParameter("VISIBILITY", global::System.Data.OleDb.OleDbType.VarChar, 0, global::System.Data.ParameterDirection.Input, 0, 0, "", global::System.Data.DataRowVersion.Current, false, null));
            this._commandCollection[10].Parameters.Add(new global::System.Data.OleDb.OleDbParameter("PRINT_EOD", global::System.Data.OleDb.OleDbType.Boolean, 0, global::System.Data.ParameterDirection.Input, 0, 0, "", global::System.Data.DataRowVersion.Current, false, null));
            this._commandCollection[10].Parameters.Add(new global::System.Data.OleDb.OleDbParameter("DATE_FORMAT", global::System.Data.OleDb.OleDbType.VarChar, 0, global::System.Data.ParameterDirection.Input, 0, 0, "", global::System.Data.DataRowVersion.Current, false, null));
            this._commandCollection[10].Parameters.Add(new global::System.Data.OleDb.OleDbParameter("FIELD_SEP", global::System.Data.OleDb.OleDbType.VarChar, 0, global::System.Data.ParameterDirection.Input, 0, 0, "", global::System.Data.DataRowVersion.Current, false, null));
            this._commandCollection[10].Parameters.Add(new global::System.Data.OleDb.OleDbParameter("PAGE_LAYOUT", global::System.Data.OleDb.OleDbType.VarChar, 0, global::System.Data.ParameterDirection.Input, 0, 0, "", global::System.Data.DataRowVersion.Current, false, null));
            this._commandCollection[10].Parameters.Add(new global::System.Data.OleDb.OleDbParameter("OUT_FORMAT", global::System.Data.OleDb.OleDbType.VarChar, 0, global::System.Data.ParameterDirection.Input, 0, 0, "", global::System.Data.DataRowVersion.Current, false, null));
            this._commandCollection[10].Parameters.Add(new global::System.Data.OleDb.OleDbParameter("NO_COPIES", global::System.Data.OleDb.OleDbType.Numeric, 0, global::System.Data.ParameterDirection.Input, 0, 0, "", global::System.Data.DataRowVersion.Current, false, null));
            this._commandCollection[10].Parameters.Add(new global::System.Data.OleDb.OleDbParameter("EXEC_PDF", global::System.Data.OleDb.OleDbType.Boolean, 0, global::System.Data.ParameterDirection.Input, 0, 0, "", global::System.Data.DataRowVersion.Current, false, null));
            this._commandCollection[10].Parameters.Add(new global::System.Data.OleDb.OleDbParameter("EXEC_PNG", global::System.Data.OleDb.OleDbType.Boolean, 0, global::System.Data.ParameterDirection.Input, 0, 0, "", global::System.Data.DataRowVersion.Current, false, null));
            this._commandCollection[10].Parameters.Add(new global::System.Data.OleDb.OleDbParameter("EXEC_XLS", global::System.Data.OleDb.OleDbType.Boolean, 0, global::System.Data.ParameterDirection.Input, 0, 0, "", global::System.Data.DataRowVersion.Current, false, null));
            this._commandCollection[10].Parameters.Add(new global::System.Data.OleDb.OleDbParameter("EXEC_CSV", global::System.Data.OleDb.OleDbType.Boolean, 0, global::System.Data.ParameterDirection.Input, 0, 0, "", global::System.Data.DataRowVersion.Current, false, null));
            this._commandCollection[10].Parameters.Add(new global::System.Data.OleDb.OleDbParameter("EXEC_OTH", global::System.Data.OleDb.OleDbType.Boolean, 0, global::System.Data.ParameterDirection.Input, 0, 0, "", global::System.Data.DataRowVersion.Current, false, null));
            this._commandCollection[10].Parameters.Add(new global::System.Data.OleDb.OleDbParameter("EXEC_TXT", global::System.Data.OleDb.OleDbType.Boolean, 0, global::System.Data.ParameterDirection.Input, 0, 0, "", global::System.Data.DataRowVersion.Current, false, null));
            // These three occupy the WHERE placeholders; their DataRowVersion setting has no
            // effect because UpdateQuery assigns their values explicitly.
            this._commandCollection[10].Parameters.Add(new global::System.Data.OleDb.OleDbParameter("Original_USERID", global::System.Data.OleDb.OleDbType.VarChar, 0, global::System.Data.ParameterDirection.Input, 0, 0, "", global::System.Data.DataRowVersion.Current, false, null));
            this._commandCollection[10].Parameters.Add(new global::System.Data.OleDb.OleDbParameter("Original_REPNAME", global::System.Data.OleDb.OleDbType.VarChar, 0, global::System.Data.ParameterDirection.Input, 0, 0, "", global::System.Data.DataRowVersion.Current, false, null));
            // Compared with <= against the stored LAST_MODIF, so its precision has to match what
            // was read back from the database for the check to pass.
            this._commandCollection[10].Parameters.Add(new global::System.Data.OleDb.OleDbParameter("Original_LAST_MODIF", global::System.Data.OleDb.OleDbType.DBTimeStamp, 0, global::System.Data.ParameterDirection.Input, 0, 0, "", global::System.Data.DataRowVersion.Current, false, null));
        }

        /// <summary>
        /// Returns a new table holding every report; Fill opens the connection if it is closed and
        /// restores that state afterwards.
        /// </summary>
        public virtual ReportDataSet.ReportDataTable List() {
            // Each fill method overwrites the shared adapter's SelectCommand, so the adapter
            // always holds the command of the most recent read.
            this.Adapter.SelectCommand = this.CommandCollection[0];
            ReportDataSet.ReportDataTable dataTable = new ReportDataSet.ReportDataTable();
            // Rows are mapped into the table through the Table to Report mapping set up in
            // InitAdapter.
            this.Adapter.Fill(dataTable);
            return dataTable;
        }

        /// <summary>
        /// Fetches the report matching both name and user; argument order here is name then user,
        /// which is also the placeholder order of slot 1.
        /// </summary>
        public virtual ReportDataSet.ReportDataTable Detail(string REPNAME, string USERID) {
            this.Adapter.SelectCommand = this.CommandCollection[1];
            // A null argument becomes DBNull. In SQL a comparison with NULL is never true, so a
            // null name or user returns an empty table rather than rows whose column is null.
            if ((REPNAME == null)) {
                this.Adapter.SelectCommand.Parameters[0].Value = global::System.DBNull.Value;
            }
            else {
                this.Adapter.SelectCommand.Parameters[0].Value = ((string)(REPNAME));
            }
            if ((USERID == null)) {
                this.Adapter.SelectCommand.Parameters[1].Value = global::System.DBNull.Value;
            }
            else {
                this.Adapter.SelectCommand.Parameters[1].Value = ((string)(USERID));
            }
            ReportDataSet.ReportDataTable dataTable = new ReportDataSet.ReportDataTable();
            this.Adapter.Fill(dataTable);
            return dataTable;
        }

        /// <summary>
        /// Returns all reports for one user in REPNAME order; a null user becomes DBNull and so
        /// matches no rows.
        /// </summary>
        public virtual ReportDataSet.ReportDataTable ListByUserId(string USERID) {
            this.Adapter.SelectCommand = this.CommandCollection[2];
            if ((USERID == null)) {
                this.Adapter.SelectCommand.Parameters[0].Value = global::System.DBNull.Value;
            }
            else {
                this.Adapter.SelectCommand.Parameters[0].Value = ((string)(USERID));
            }
            ReportDataSet.ReportDataTable dataTable = new ReportDataSet.ReportDataTable();
            this.Adapter.Fill(dataTable);
            return dataTable;
        }

        /// <summary>
        /// Counts stored rows for a name and user and returns the result as an int; unlike the fill
        /// methods it runs the command directly, so it manages the connection itself.
        /// </summary>
        public virtual int CountByRepName(string REPNAME, string USERID) {
            OleDbCommand command = this.CommandCollection[3];
            if ((REPNAME == null)) {
                command.Parameters[0].Value = global::System.DBNull.Value;
            }
            else {
                command.Parameters[0].Value = ((string)(REPNAME));
            }
            if ((USERID == null)) {
                command.Parameters[1].Value = global::System.DBNull.Value;
            }
            else {
                command.Parameters[1].Value = ((string)(USERID));
            }
            // The state is captured before opening so the finally block can tell whether this
            // method or the caller opened the connection.
            global::System.Data.ConnectionState previousConnectionState = command.Connection.State;
            if (((command.Connection.State & global::System.Data.ConnectionState.Open) != global::System.Data.ConnectionState.Open)) {
                command.Connection.Open();
            }
            object returnValue;
            try {
                returnValue = command.ExecuteScalar();
            }
            finally {
                // Closes only a connection that was Closed on entry, so a connection the caller
                // opened, for instance inside a transaction, stays open after the call.
                if ((previousConnectionState == global::System.Data.ConnectionState.Closed)) {
                    command.Connection.Close();
                }
            }
            // A missing or DBNull scalar is reported as 0, the same value as a count that found no
            // rows.
            if (((returnValue == null) || (returnValue.GetType() == typeof(global::System.DBNull)))) {
                return default(int);
            }
            // The provider may return COUNT as a type other than Int32; ChangeType converts it, so
            // a returned numeric 2 becomes the int 2.
            return ((int)(global::System.Convert.ChangeType(returnValue, typeof(int))));
        }

        /// <summary>
        /// Deletes the report for a user and name and returns the number of rows removed, 0 when
        /// none matched. Note the argument order is user then name, the reverse of CountByRepName
        /// and Detail.
        /// </summary>
        public virtual int DeleteQuery(string USERID, string REPNAME) {
            OleDbCommand command = this.CommandCollection[4];
            if ((USERID == null)) {
                command.Parameters[0].Value = global::System.DBNull.Value;
            }
            else {
                command.Parameters[0].Value = ((string)(USERID));
            }
            if ((REPNAME == null)) {
                command.Parameters[1].Value = global::System.DBNull.Value;
            }
            else {
                command.Parameters[1].Value = ((string)(REPNAME));
            }
            global::System.Data.ConnectionState previousConnectionState = command.Connection.State;
            if (((command.Connection.State & global::System.Data.ConnectionState.Open) != global::System.Data.ConnectionState.Open)) {
                command.Connection.Open();
            }
            int returnValue;
            try {
                // Any error raised by the database propagates to the caller, but only after the
                // finally block has restored the connection state.
                returnValue = command.ExecuteNonQuery();
            }
            finally {
                if ((previousConnectionState == global::System.Data.ConnectionState.Closed)) {
                    command.Connection.Close();
                }
            }
            return returnValue;
        }

        /// <summary>
        /// Returns reports with any EXEC_ output flag set, via slot 5.
        /// </summary>
        public virtual ReportDataSet.ReportDataTable ListExportEOD() {
            this.Adapter.SelectCommand = this.CommandCollection[5];
            ReportDataSet.ReportDataTable dataTable = new ReportDataSet.ReportDataTable();
            this.Adapter.Fill(dataTable);
            return dataTable;
        }

        /// <summary>
        /// Returns reports with PRINT_EOD set, via slot 6.
        /// </summary>
        public virtual ReportDataSet.ReportDataTable ListPrintEOD() {
            this.Adapter.SelectCommand = this.CommandCollection[6];
            ReportDataSet.ReportDataTable dataTable = new ReportDataSet.ReportDataTable();
            this.Adapter.Fill(dataTable);
            return dataTable;
        }

        /// <summary>
        /// Returns non-fixed reports whose BASE_TAB begins with SD, via slot 7.
        /// </summary>
        public virtual ReportDataSet.ReportDataTable ListStdWithShipFields() {
            this.Adapter.SelectCommand = this.CommandCollection[7];
            ReportDataSet.ReportDataTable dataTable = new ReportDataSet.ReportDataTable();
            this.Adapter.Fill(dataTable);
            return dataTable;
        }

        /// <summary>
        /// Returns non-fixed reports whose BASE_TAB begins with AD, via slot 8.
        /// </summary>
        public virtual ReportDataSet.ReportDataTable ListAdvWithShipFields() {
            this.Adapter.SelectCommand = this.CommandCollection[8];
            ReportDataSet.ReportDataTable dataTable = new ReportDataSet.ReportDataTable();
            this.Adapter.Fill(dataTable);
            return dataTable;
        }

        /// <summary>
        /// Inserts one report from explicit values through slot 9 and returns the number of rows
        /// inserted. The arguments follow the column order of the INSERT, and LAST_MODIF is always
        /// set by the server, so no timestamp argument exists.
        /// </summary>
        public virtual int InsertQuery(string USERID, string REPNAME, string TITLE, string BASE_TAB, bool MULTILINE, decimal? DAYS, string SEL_D, global::System.DateTime? FROM_D, global::System.DateTime? TO_D, bool USE_DATA, bool USE_DATE, bool USE_HEAD, bool USE_FOOT, string REPORT_FORM, bool FIXED_REPORT, decimal? GROUPNR, string VISIBILITY, bool PRINT_EOD, string DATE_FORMAT, string FIELD_SEP, string PAGE_LAYOUT, string OUT_FORMAT, decimal? NO_COPIES, bool EXEC_PDF, bool EXEC_PNG, bool EXEC_XLS, bool EXEC_CSV, bool EXEC_OTH, bool EXEC_TXT) {
            OleDbCommand command = this.CommandCollection[9];
            if ((USERID == null)) {
                command.Parameters[0].Value = global::System.DBNull.Value;
            }
            else {
                command.Parameters[0].Value = ((string)(USERID));
            }
            if ((REPNAME == null)) {
                command.Parameters[1].Value = global::System.DBNull.Value;
            }
            else {
                command.Parameters[1].Value = ((string)(REPNAME));
            }
            if ((TITLE == null)) {
                command.Parameters[2].Value = global::System.DBNull.Value;
            }
            else {
                command.Parameters[2].Value = ((string)(TITLE));
            }
            if ((BASE_TAB == null)) {
                command.Parameters[3].Value = global::System.DBNull.Value;
            }
            else {
                command.Parameters[3].Value = ((string)(BASE_TAB));
            }
            // Boolean columns take plain bool arguments and are always sent as true or false,
            // never as DBNull.
            command.Parameters[4].Value = ((bool)(MULTILINE));
            // Nullable decimals and dates send DBNull when they have no value, and their
            // underlying value otherwise; strings do the same with null.
            if ((DAYS == null)) {
                command.Parameters[5].Value = global::System.DBNull.Value;
            }
            else {
                command.Parameters[5].Value = ((decimal)(DAYS.Value));
            }
            if ((SEL_D == null)) {
                command.Parameters[6].Value = global::System.DBNull.Value;
            }
            else {
                command.Parameters[6].Value = ((string)(SEL_D));
            }
            if ((FROM_D == null)) {
                command.Parameters[7].Value = global::System.DBNull.Value;
            }
            else {
                command.Parameters[7].Value = ((global::System.DateTime)(FROM_D.Value));
            }
            if ((TO_D == null)) {
                command.Parameters[8].Value = global::System.DBNull.Value;
            }
            else {
                command.Parameters[8].Value = ((global::System.DateTime)(TO_D.Value));
            }
            command.Parameters[9].Value = ((bool)(USE_DATA));
            command.Parameters[10].Value = ((bool)(USE_DATE));
            command.Parameters[11].Value = ((bool)(USE_HEAD));
            command.Parameters[12].Value = ((bool)(USE_FOOT));
            if ((REPORT_FORM == null)) {
                command.Parameters[13].Value = global::System.DBNull.Value;
            }
            else {
                command.Parameters[13].Value = ((string)(REPORT_FORM));
            }
            command.Parameters[14].Value = ((bool)(FIXED_REPORT));
            if ((GROUPNR == null)) {
                command.Parameters[15].Value = global::System.DBNull.Value;
            }
            else {
                command.Parameters[15].Value = ((decimal)(GROUPNR.Value));
            }
            if ((VISIBILITY == null)) {
                command.Parameters[16].Value = global::System.DBNull.Value;
            }
            else {
                command.Parameters[16].Value = ((string)(VISIBILITY));
            }
            command.Parameters[17].Value = ((bool)(PRINT_EOD));
            if ((DATE_FORMAT == null)) {
                command.Parameters[18].Value = global::System.DBNull.Value;
            }
            else {
                command.Parameters[18].Value = ((string)(DATE_FORMAT));
            }
            if ((FIELD_SEP == null)) {
                command.Parameters[19].Value = global::System.DBNull.Value;
            }
            else {
                command.Parameters[19].Value = ((string)(FIELD_SEP));
            }
            if ((PAGE_LAYOUT == null)) {
                command.Parameters[20].Value = global::System.DBNull.Value;
            }
            else {
                command.Parameters[20].Value = ((string)(PAGE_LAYOUT));
            }
            if ((OUT_FORMAT == null)) {
                command.Parameters[21].Value = global::System.DBNull.Value;
            }
            else {
                command.Parameters[21].Value = ((string)(OUT_FORMAT));
            }
            if ((NO_COPIES == null)) {
                command.Parameters[22].Value = global::System.DBNull.Value;
            }
            else {
                command.Parameters[22].Value = ((decimal)(NO_COPIES.Value));
            }
            command.Parameters[23].Value = ((bool)(EXEC_PDF));
            command.Parameters[24].Value = ((bool)(EXEC_PNG));
            command.Parameters[25].Value = ((bool)(EXEC_XLS));
            command.Parameters[26].Value = ((bool)(EXEC_CSV));
            command.Parameters[27].Value = ((bool)(EXEC_OTH));
            command.Parameters[28].Value = ((bool)(EXEC_TXT));
            // Same open-if-needed and close-only-if-it-was-closed pattern as the other direct
            // executions, so the method works both standalone and inside a caller-managed open
            // connection.
            global::System.Data.ConnectionState previousConnectionState = command.Connection.State;
            if (((command.Connection.State & global::System.Data.ConnectionState.Open) != global::System.Data.ConnectionState.Open)) {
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

        /// <summary>
        /// Updates one report through slot 10 and returns the number of rows changed. The first 29
        /// arguments are the new values, including possibly new USERID and REPNAME; the last three
        /// identify the row and carry the LAST_MODIF the caller last read. A result of 0 means no
        /// row had those keys or it was modified after that time.
        /// </summary>
        public virtual int UpdateQuery(string USERID, string REPNAME, string TITLE, string BASE_TAB, bool MULTILINE, decimal? DAYS, string SEL_D, global::System.DateTime? FROM_D, global::System.DateTime? TO_D, bool USE_DATA, bool USE_DATE, bool USE_HEAD, bool USE_FOOT, string REPORT_FORM, bool FIXED_REPORT, decimal? GROUPNR, string VISIBILITY, bool PRINT_EOD, string DATE_FORMAT, string FIELD_SEP, string PAGE_LAYOUT, string OUT_FORMAT, decimal? NO_COPIES, bool EXEC_PDF, bool EXEC_PNG, bool EXEC_XLS, bool EXEC_CSV, bool EXEC_OTH, bool EXEC_TXT, string Original_USERID, string Original_REPNAME, global::System.DateTime? Original_LAST_MODIF) {
            OleDbCommand command = this.CommandCollection[10];
            if ((USERID == null)) {
                command.Parameters[0].Value = global::System.DBNull.Value;
            }
            else {
                command.Parameters[0].Value = ((string)(USERID));
            }
            if ((REPNAME == null)) {
                command.Parameters[1].Value = global::System.DBNull.Value;
            }
            else {
                command.Parameters[1].Value = ((string)(REPNAME));
            }
            if ((TITLE == null)) {
                command.Parameters[2].Value = global::System.DBNull.Value;
            }
            else {
                command.Parameters[2].Value = ((string)(TITLE));
            }
            if ((BASE_TAB == null)) {
                command.Parameters[3].Value = global::System.DBNull.Value;
            }
            else {
                command.Parameters[3].Value = ((string)(BASE_TAB));
            }
            command.Parameters[4].Value = ((bool)(MULTILINE));
            if ((DAYS == null)) {
                command.Parameters[5].Value = global::System.DBNull.Value;
            }
            else {
                command.Parameters[5].Value = ((decimal)(DAYS.Value));
            }
            if ((SEL_D == null)) {
                command.Parameters[6].Value = global::System.DBNull.Value;
            }
            else {
                command.Parameters[6].Value = ((string)(SEL_D));
            }
            if ((FROM_D == null)) {
                command.Parameters[7].Value = global::System.DBNull.Value;
            }
            else {
                command.Parameters[7].Value = ((global::System.DateTime)(FROM_D.Value));
            }
            if ((TO_D == null)) {
                command.Parameters[8].Value = global::System.DBNull.Value;
            }
            else {
                command.Parameters[8].Value = ((global::System.DateTime)(TO_D.Value));
            }
            command.Parameters[9].Value = ((bool)(USE_DATA));
            command.Parameters[10].Value = ((bool)(USE_DATE));
            command.Parameters[11].Value = ((bool)(USE_HEAD));
            command.Parameters[12].Value = ((bool)(USE_FOOT));
            if ((REPORT_FORM == null)) {
                command.Parameters[13].Value = global::System.DBNull.Value;
            }
            else {
                command.Parameters[13].Value = ((string)(REPORT_FORM));
            }
            command.Parameters[14].Value = ((bool)(FIXED_REPORT));
            if ((GROUPNR == null)) {
                command.Parameters[15].Value = global::System.DBNull.Value;
            }
            else {
                command.Parameters[15].Value = ((decimal)(GROUPNR.Value));
            }
            if ((VISIBILITY == null)) {
                command.Parameters[16].Value = global::System.DBNull.Value;
            }
            else {
                command.Parameters[16].Value = ((string)(VISIBILITY));
            }
            command.Parameters[17].Value = ((bool)(PRINT_EOD));
            if ((DATE_FORMAT == null)) {
                command.Parameters[18].Value = global::System.DBNull.Value;
            }
            else {
                command.Parameters[18].Value = ((string)(DATE_FORMAT));
            }
            if ((FIELD_SEP == null)) {
                command.Parameters[19].Value = global::System.DBNull.Value;
            }
            else {
                command.Parameters[19].Value = ((string)(FIELD_SEP));
            }
            if ((PAGE_LAYOUT == null)) {
                command.Parameters[20].Value = global::System.DBNull.Value;
            }
            else {
                command.Parameters[20].Value = ((string)(PAGE_LAYOUT));
            }
            if ((OUT_FORMAT == null)) {
                command.Parameters[21].Value = global::System.DBNull.Value;
            }
            else {
                command.Parameters[21].Value = ((string)(OUT_FORMAT));
            }
            if ((NO_COPIES == null)) {
                command.Parameters[22].Value = global::System.DBNull.Value;
            }
            else {
                command.Parameters[22].Value = ((decimal)(NO_COPIES.Value));
            }
            command.Parameters[23].Value = ((bool)(EXEC_PDF));
            command.Parameters[24].Value = ((bool)(EXEC_PNG));
            command.Parameters[25].Value = ((bool)(EXEC_XLS));
            command.Parameters[26].Value = ((bool)(EXEC_CSV));
            command.Parameters[27].Value = ((bool)(EXEC_OTH));
            command.Parameters[28].Value = ((bool)(EXEC_TXT));
            // Parameters 29 and 30 select the row by its old keys; passing null for either sends
            // DBNull and so matches nothing.
            if ((Original_USERID == null)) {
                command.Parameters[29].Value = global::System.DBNull.Value;
            }
            else {
                command.Parameters[29].Value = ((string)(Original_USERID));
            }
            if ((Original_REPNAME == null)) {
                command.Parameters[30].Value = global::System.DBNull.Value;
            }
            else {
                command.Parameters[30].Value = ((string)(Original_REPNAME));
            }
            // With a null Original_LAST_MODIF the <= comparison is never true, so only a row whose
            // LAST_MODIF is still null can be updated.
            if ((Original_LAST_MODIF == null)) {
                command.Parameters[31].Value = global::System.DBNull.Value;
            }
            else {
                command.Parameters[31].Value = ((global::System.DateTime)(Original_LAST_MODIF.Value));
            }
            global::System.Data.ConnectionState previousConnectionState = command.Connection.State;
            if (((command.Connection.State & global::System.Data.ConnectionState.Open) != global::System.Data.ConnectionState.Open)) {
                command.Connection.Open();
            }
            int returnValue;
            try {
                // The return value is the provider's rows-affected count, which callers can test
                // for 0 to detect the timestamp check failing.
                returnValue = command.ExecuteNonQuery();
            }
            finally {
                if ((previousConnectionState == global::System.Data.ConnectionState.Closed)) {
                    command.Connection.Close();
                }
            }
            return returnValue;
        }

        /// <summary>
        /// Delegates to a temporary ReportDetTableAdapter that shares this adapter's connection and
        /// returns its ListByFieldName result; the using block disposes that helper once the result
        /// has been returned.
        /// </summary>
        public virtual ReportDataSet.ReportDetDataTable GetReportDetailsByFieldName(string FLD_NAME) {
            using (ReportDetTableAdapter detailAdapter = new ReportDetTableAdapter()) {
                // Assigning the connection before the query makes the helper use the same
                // connection as this adapter instead of creating its own from the settings.
                detailAdapter.Connection = this.Connection;
                return detailAdapter.ListByFieldName(FLD_NAME);
            }
        }

        /// <summary>
        /// Sends every Added, Modified and Deleted row of the table to the database using the
        /// adapter's insert, update and delete commands, returning the total rows affected.
        /// </summary>
        public virtual int Update(ReportDataSet.ReportDataTable dataTable) {
            return this.Adapter.Update(dataTable);
        }

        /// <summary>
        /// Updates only the Report table of the data set; the name passed must match the
        /// DataSetTable of the mapping built in InitAdapter.
        /// </summary>
        public virtual int Update(ReportDataSet dataSet) {
            return this.Adapter.Update(dataSet, "Report");
        }

        /// <summary>
        /// Wraps the single row in an array so the same array-based Update path handles it.
        /// </summary>
        public virtual int Update(global::System.Data.DataRow dataRow) {
            return this.Adapter.Update(new global::System.Data.DataRow[] {
                        dataRow});
        }

        /// <summary>
        /// Applies the changes of the given rows in the order supplied, using the commands that
        /// match each row's state.
        /// </summary>
        public virtual int Update(global::System.Data.DataRow[] dataRows) {
            return this.Adapter.Update(dataRows);
        }

    }
}
