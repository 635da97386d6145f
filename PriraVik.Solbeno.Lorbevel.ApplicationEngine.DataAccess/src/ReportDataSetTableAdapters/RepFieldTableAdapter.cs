/*
 * Reads and writes rows of the DBA.REPFIELD table through OLE DB and loads them into the RepField
 * table of ReportDataSet. One lazily built connection is shared by an OleDbDataAdapter and by a
 * fixed array of seven hand-written commands. The adapter's insert, update and delete commands
 * serve the Update overloads. The array commands back the query and action methods. Query methods
 * point the adapter's SelectCommand at one array entry, set its parameters and Fill a new typed
 * table, while action methods run their entry directly with ExecuteNonQuery. Setting Connection or
 * Transaction pushes that value onto every command, so all work can share one connection or
 * transaction supplied by the caller.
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
    public partial class RepFieldTableAdapter : global::System.ComponentModel.Component, IDataComponent {
        /// <summary>
        /// Created on the first read of Adapter. It holds the table mapping and the three
        /// row-update commands. Every query method reassigns its SelectCommand just before filling,
        /// so the SelectCommand always reflects the most recent query.
        /// </summary>
        private OleDbDataAdapter _adapter;

        /// <summary>
        /// Built from the application settings on the first read unless a caller assigns one first.
        /// Every command in this class is bound to it.
        /// </summary>
        private OleDbConnection _connection;

        /// <summary>
        /// Seven commands built together on the first read of CommandCollection. Each public query
        /// or action method uses one fixed index, so changing the order in InitCommandCollection
        /// means changing those indexes too.
        /// </summary>
        private OleDbCommand[] _commandCollection;

        private bool _clearBeforeFill;

        /// <summary>
        /// Creates nothing up front; the connection, adapter and commands are all built on first
        /// use.
        /// </summary>
        public RepFieldTableAdapter() {
            this.ClearBeforeFill = true;
        }

        /// <summary>
        /// Reading this also builds the connection when none exists yet, because InitAdapter binds
        /// each of its commands to Connection.
        /// </summary>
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
            // Stores the value before touching Adapter, so a first-time InitAdapter binds to this
            // connection instead of building one from settings. It then rebinds the adapter's
            // insert, delete and update commands and every array command, which triggers both lazy
            // builds if they have not run. SelectCommand is never set here, but it is always one
            // of the array commands, so it follows as well.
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
                // Reading CommandCollection inside the loop builds the array if needed, so no
                // command is left on an older connection.
                for (int i = 0; (i < this.CommandCollection.Length); i = (i + 1)) {
                    if ((this.CommandCollection[i] != null)) {
                        this.CommandCollection[i].Connection = value;
                    }
                }
            }
        }

        public OleDbTransaction Transaction {
            set {
                // A non-null transaction first moves every command onto the transaction's own
                // connection, so the commands and the transaction share one connection. A null
                // value skips that step and leaves the connection as it is. The null is still
                // passed to Utils.ApplyTransactionToCommands together with the adapter and the
                // command array.
                if ((value != null)) {
                    this.Connection = value.Connection;
                }
                Utils.ApplyTransactionToCommands(value, this.Adapter, this.CommandCollection);
            }
        }

        /// <summary>
        /// Protected so derived classes can reach the commands by index. The array is built on the
        /// first read and reused afterwards, so parameter values set by one call stay on the
        /// command until the next call overwrites them.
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
        /// Maps the provider's default result name "Table" onto the RepField data table, with every
        /// column keeping its own name. It then builds the three commands the Update overloads run
        /// for added, modified and deleted rows. OLE DB text commands bind ? placeholders by
        /// position, not by name, so the order of Parameters.Add calls must match the order of ?
        /// marks in each SQL string.
        /// </summary>
        private void InitAdapter() {
            this._adapter = new OleDbDataAdapter();
            global::System.Data.Common.DataTableMapping tableMapping = new global::System.Data.Common.DataTableMapping();
            tableMapping.SourceTable = "Table";
            tableMapping.DataSetTable = "RepField";
            tableMapping.ColumnMappings.Add("BASE_TAB", "BASE_TAB");
            tableMapping.ColumnMappings.Add("FLD_NAME", "FLD_NAME");
            tableMapping.ColumnMappings.Add("DESCRIP_LABEL", "DESCRIP_LABEL");
            tableMapping.ColumnMappings.Add("FLD_HEAD", "FLD_HEAD");
            tableMapping.ColumnMappings.Add("ALIGN", "ALIGN");
            tableMapping.ColumnMappings.Add("LENGTH", "LENGTH");
            tableMapping.ColumnMappings.Add("P_SELECT", "P_SELECT");
            tableMapping.ColumnMappings.Add("TOTAL", "TOTAL");
            tableMapping.ColumnMappings.Add("DATATYPE", "DATATYPE");
            tableMapping.ColumnMappings.Add("DATE_FLD", "DATE_FLD");
            tableMapping.ColumnMappings.Add("VISIBLE", "VISIBLE");
            this._adapter.TableMappings.Add(tableMapping);
            // Deletes by the key pair BASE_TAB and FLD_NAME. Both values come from the row's
            // Original version, so a row whose key was edited in memory still deletes the record
            // as it was stored.
            this._adapter.DeleteCommand = new OleDbCommand();
            this._adapter.DeleteCommand.Connection = this.Connection;
            this._adapter.DeleteCommand.CommandText = @"DELETE FROM DBA.REPFIELD WHERE BASE_TAB = ? AND FLD_NAME = ?";
            this._adapter.DeleteCommand.CommandType = global::System.Data.CommandType.Text;
            this._adapter.DeleteCommand.Parameters.Add(new global::System.Data.OleDb.OleDbParameter("Original_BASE_TAB", global::System.Data.OleDb.OleDbType.VarChar, 0, global::System.Data.ParameterDirection.Input, 0, 0, "BASE_TAB", global::System.Data.DataRowVersion.Original, false, null));
            this._adapter.DeleteCommand.Parameters.Add(new global::System.Data.OleDb.OleDbParameter("Original_FLD_NAME", global::System.Data.OleDb.OleDbType.VarChar, 0, global::System.Data.ParameterDirection.Input, 0, 0, "FLD_NAME", global::System.Data.DataRowVersion.Original, false, null));
            // Inserts all eleven columns from the Current values of each added row. LENGTH is sent
            // as SmallInt, the flags P_SELECT, TOTAL, DATE_FLD and VISIBLE as Boolean, and the
            // rest as VarChar.
            this._adapter.InsertCommand = new OleDbCommand();
            this._adapter.InsertCommand.Connection = this.Connection;
            this._adapter.InsertCommand.CommandText = @"INSERT INTO DBA.REPFIELD (BASE_TAB, FLD_NAME, DESCRIP_LABEL, FLD_HEAD, ALIGN, LENGTH, P_SELECT, TOTAL, DATATYPE, DATE_FLD, VISIBLE) VALUES (?, ?, ?, ?, ?, ?, ?, ?, ?, ?, ?)";
            this._adapter.InsertCommand.CommandType = global::System.Data.CommandType.Text;
            this._adapter.InsertCommand.Parameters.Add(new global::System.Data.OleDb.OleDbParameter("BASE_TAB", global::System.Data.OleDb.OleDbType.VarChar, 0, global::System.Data.ParameterDirection.Input, 0, 0, "BASE_TAB", global::System.Data.DataRowVersion.Current, false, null));
            this._adapter.InsertCommand.Parameters.Add(new global::System.Data.OleDb.OleDbParameter("FLD_NAME", global::System.Data.OleDb.OleDbType.VarChar, 0, global::System.Data.ParameterDirection.Input, 0, 0, "FLD_NAME", global::System.Data.DataRowVersion.Current, false, null));
            this._adapter.InsertCommand.Parameters.Add(new global::System.Data.OleDb.OleDbParameter("DESCRIP_LABEL", global::System.Data.OleDb.OleDbType.VarChar, 0, global::System.Data.ParameterDirection.Input, 0, 0, "DESCRIP_LABEL", global::System.Data.DataRowVersion.Current, false, null));
            this._adapter.InsertCommand.Parameters.Add(new global::System.Data.OleDb.OleDbParameter("FLD_HEAD", global::System.Data.OleDb.OleDbType.VarChar, 0, global::System.Data.ParameterDirection.Input, 0, 0, "FLD_HEAD", global::System.Data.DataRowVersion.Current, false, null));
            this._adapter.InsertCommand.Parameters.Add(new global::System.Data.OleDb.OleDbParameter("ALIGN", global::System.Data.OleDb.OleDbType.VarChar, 0, global::System.Data.ParameterDirection.Input, 0, 0, "ALIGN", global::System.Data.DataRowVersion.Current, false, null));
            this._adapter.InsertCommand.Parameters.Add(new global::System.Data.OleDb.OleDbParameter("LENGTH", global::System.Data.OleDb.OleDbType.SmallInt, 0, global::System.Data.ParameterDirection.Input, 0, 0, "LENGTH", global::System.Data.DataRowVersion.Current, false, null));
            this._adapter.InsertCommand.Parameters.Add(new global::System.Data.OleDb.OleDbParameter("P_SELECT", global::System.Data.OleDb.OleDbType.Boolean, 0, global::System.Data.ParameterDirection.Input, 0, 0, "P_SELECT", global::System.Data.DataRowVersion.Current, false, null));
            this._adapter.InsertCommand.Parameters.Add(new global::System.Data.OleDb.OleDbParameter("TOTAL", global::System.Data.OleDb.OleDbType.Boolean, 0, global::System.Data.ParameterDirection.Input, 0, 0, "TOTAL", global::System.Data.DataRowVersion.Current, false, null));
            this._adapter.InsertCommand.Parameters.Add(new global::System.Data.OleDb.OleDbParameter("DATATYPE", global::System.Data.OleDb.OleDbType.VarChar, 0, global::System.Data.ParameterDirection.Input, 0, 0, "DATATYPE", global::System.Data.DataRowVersion.Current, false, null));
            this._adapter.InsertCommand.Parameters.Add(new global::System.Data.OleDb.OleDbParameter("DATE_FLD", global::System.Data.OleDb.OleDbType.Boolean, 0, global::System.Data.ParameterDirection.Input, 0, 0, "DATE_FLD", global::System.Data.DataRowVersion.Current, false, null));
            this._adapter.InsertCommand.Parameters.Add(new global::System.Data.OleDb.OleDbParameter("VISIBLE", global::System.Data.OleDb.OleDbType.Boolean, 0, global::System.Data.ParameterDirection.Input, 0, 0, "VISIBLE", global::System.Data.DataRowVersion.Current, false, null));
            // Sets all eleven columns, key included, from the Current values and finds the stored
            // row by its Original key. Changing BASE_TAB or FLD_NAME in the data table therefore
            // rewrites the key of the stored row. The thirteen parameters are the eleven new
            // values followed by the two original keys, matching the thirteen ? marks.
            this._adapter.UpdateCommand = new OleDbCommand();
            this._adapter.UpdateCommand.Connection = this.Connection;
            this._adapter.UpdateCommand.CommandText = @"UPDATE DBA.REPFIELD SET BASE_TAB = ?, FLD_NAME = ?, DESCRIP_LABEL = ?, FLD_HEAD = ?, ALIGN = ?, LENGTH = ?, P_SELECT = ?, TOTAL = ?, DATATYPE = ?, DATE_FLD = ?, VISIBLE = ? WHERE BASE_TAB = ? AND FLD_NAME = ?";
            this._adapter.UpdateCommand.CommandType = global::System.Data.CommandType.Text;
            this._adapter.UpdateCommand.Parameters.Add(new global::System.Data.OleDb.OleDbParameter("BASE_TAB", global::System.Data.OleDb.OleDbType.VarChar, 0, global::System.Data.ParameterDirection.Input, 0, 0, "BASE_TAB", global::System.Data.DataRowVersion.Current, false, null));
            this._adapter.UpdateCommand.Parameters.Add(new global::System.Data.OleDb.OleDbParameter("FLD_NAME", global::System.Data.OleDb.OleDbType.VarChar, 0, global::System.Data.ParameterDirection.Input, 0, 0, "FLD_NAME", global::System.Data.DataRowVersion.Current, false, null));
            this._adapter.UpdateCommand.Parameters.Add(new global::System.Data.OleDb.OleDbParameter("DESCRIP_LABEL", global::System.Data.OleDb.OleDbType.VarChar, 0, global::System.Data.ParameterDirection.Input, 0, 0, "DESCRIP_LABEL", global::System.Data.DataRowVersion.Current, false, null));
            this._adapter.UpdateCommand.Parameters.Add(new global::System.Data.OleDb.OleDbParameter("FLD_HEAD", global::System.Data.OleDb.OleDbType.VarChar, 0, global::System.Data.ParameterDirection.Input, 0, 0, "FLD_HEAD", global::System.Data.DataRowVersion.Current, false, null));
            this._adapter.UpdateCommand.Parameters.Add(new global::System.Data.OleDb.OleDbParameter("ALIGN", global::System.Data.OleDb.OleDbType.VarChar, 0, global::System.Data.ParameterDirection.Input, 0, 0, "ALIGN", global::System.Data.DataRowVersion.Current, false, null));
            this._adapter.UpdateCommand.Parameters.Add(new global::System.Data.OleDb.OleDbParameter("LENGTH", global::System.Data.OleDb.OleDbType.SmallInt, 0, global::System.Data.ParameterDirection.Input, 0, 0, "LENGTH", global::System.Data.DataRowVersion.Current, false, null));
            this._adapter.UpdateCommand.Parameters.Add(new global::System.Data.OleDb.OleDbParameter("P_SELECT", global::System.Data.OleDb.OleDbType.Boolean, 0, global::System.Data.ParameterDirection.Input, 0, 0, "P_SELECT", global::System.Data.DataRowVersion.Current, false, null));
            this._adapter.UpdateCommand.Parameters.Add(new global::System.Data.OleDb.OleDbParameter("TOTAL", global::System.Data.OleDb.OleDbType.Boolean, 0, global::System.Data.ParameterDirection.Input, 0, 0, "TOTAL", global::System.Data.DataRowVersion.Current, false, null));
            this._adapter.UpdateCommand.Parameters.Add(new global::System.Data.OleDb.OleDbParameter("DATATYPE", global::System.Data.OleDb.OleDbType.VarChar, 0, global::System.Data.ParameterDirection.Input, 0, 0, "DATATYPE", global::System.Data.DataRowVersion.Current, false, null));
            this._adapter.UpdateCommand.Parameters.Add(new global::System.Data.OleDb.OleDbParameter("DATE_FLD", global::System.Data.OleDb.OleDbType.Boolean, 0, global::System.Data.ParameterDirection.Input, 0, 0, "DATE_FLD", global::System.Data.DataRowVersion.Current, false, null));
            this._adapter.UpdateCommand.Parameters.Add(new global::System.Data.OleDb.OleDbParameter("VISIBLE", global::System.Data.OleDb.OleDbType.Boolean, 0, global::System.Data.ParameterDirection.Input, 0, 0, "VISIBLE", global::System.Data.DataRowVersion.Current, false, null));
            this._adapter.UpdateCommand.Parameters.Add(new global::System.Data.OleDb.OleDbParameter("Original_BASE_TAB", global::System.Data.OleDb.OleDbType.VarChar, 0, global::System.Data.ParameterDirection.Input, 0, 0, "BASE_TAB", global::System.Data.DataRowVersion.Original, false, null));
            this._adapter.UpdateCommand.Parameters.Add(new global::System.Data.OleDb.OleDbParameter("Original_FLD_NAME", global::System.Data.OleDb.OleDbType.VarChar, 0, global::System.Data.ParameterDirection.Input, 0, 0, "FLD_NAME", global::System.Data.DataRowVersion.Original, false, null));
        }

        /// <summary>
        /// Takes the connection string from Settings.Default each time a connection is built. It
        /// does not open the connection; Fill and the action methods open it on demand.
        /// </summary>
        private void InitConnection() {
            this._connection = new OleDbConnection();
            this._connection.ConnectionString = global::PriraVik.Solbeno.Lorbevel.ApplicationEngine.DataAccess.Properties.Settings.Default.ConnectionString;
        }

        /// <summary>
        /// Every parameter here has an empty source column, because callers set its Value by hand
        /// instead of reading it from a DataRow. As in InitAdapter, the order of Parameters.Add
        /// calls is the order of ? marks.
        /// </summary>
        private void InitCommandCollection() {
            this._commandCollection = new OleDbCommand[7];
            // Index 0 returns every column of rows whose FLD_NAME equals the argument. BASE_TAB is
            // not filtered, so one name can return rows from several BASE_TAB values.
            this._commandCollection[0] = new OleDbCommand();
            this._commandCollection[0].Connection = this.Connection;
            this._commandCollection[0].CommandText = @"SELECT F.BASE_TAB, F.FLD_NAME, F.DESCRIP_LABEL, F.FLD_HEAD, F.ALIGN, F.LENGTH, F.P_SELECT, F.TOTAL, F.DATATYPE, F.DATE_FLD, F.VISIBLE FROM DBA.REPFIELD F WHERE F.FLD_NAME = ?";
            this._commandCollection[0].CommandType = global::System.Data.CommandType.Text;
            this._commandCollection[0].Parameters.Add(new global::System.Data.OleDb.OleDbParameter("FLD_NAME", global::System.Data.OleDb.OleDbType.VarChar, 0, global::System.Data.ParameterDirection.Input, 0, 0, "", global::System.Data.DataRowVersion.Current, false, null));
            // Index 1 deletes the key pair given as arguments. It uses the same SQL as the
            // adapter's DeleteCommand but binds plain values instead of row versions.
            this._commandCollection[1] = new OleDbCommand();
            this._commandCollection[1].Connection = this.Connection;
            this._commandCollection[1].CommandText = @"DELETE FROM DBA.REPFIELD WHERE BASE_TAB = ? AND FLD_NAME = ?";
            this._commandCollection[1].CommandType = global::System.Data.CommandType.Text;
            this._commandCollection[1].Parameters.Add(new global::System.Data.OleDb.OleDbParameter("BASE_TAB", global::System.Data.OleDb.OleDbType.VarChar, 0, global::System.Data.ParameterDirection.Input, 0, 0, "", global::System.Data.DataRowVersion.Current, false, null));
            this._commandCollection[1].Parameters.Add(new global::System.Data.OleDb.OleDbParameter("FLD_NAME", global::System.Data.OleDb.OleDbType.VarChar, 0, global::System.Data.ParameterDirection.Input, 0, 0, "", global::System.Data.DataRowVersion.Current, false, null));
            // Index 2 returns the rows of one BASE_TAB whose VISIBLE flag is TRUE, sorted by
            // FLD_NAME. Hidden rows never appear in its result.
            this._commandCollection[2] = new OleDbCommand();
            this._commandCollection[2].Connection = this.Connection;
            this._commandCollection[2].CommandText = @"SELECT F.BASE_TAB, F.FLD_NAME, F.DESCRIP_LABEL, F.FLD_HEAD, F.ALIGN, F.LENGTH, F.P_SELECT, F.TOTAL, F.DATATYPE, F.DATE_FLD, F.VISIBLE FROM DBA.REPFIELD F WHERE F.BASE_TAB = ? AND F.VISIBLE = TRUE ORDER BY F.FLD_NAME";
            this._commandCollection[2].CommandType = global::System.Data.CommandType.Text;
            this._commandCollection[2].Parameters.Add(new global::System.Data.OleDb.OleDbParameter("BASE_TAB", global::System.Data.OleDb.OleDbType.VarChar, 0, global::System.Data.ParameterDirection.Input, 0, 0, "", global::System.Data.DataRowVersion.Current, false, null));
            // Index 3 returns the rows of one BASE_TAB with DATE_FLD TRUE, sorted by FLD_NAME.
            // FLD_HEAD is replaced by the smallest FLD_HEAD among DBA.REPORTDET rows with the same
            // BASE_TAB, FLD_NAME and report name. COALESCE falls back to the REPFIELD heading when
            // no such row exists. For example, stored heading "Ship" with report headings "B" and
            // "A" yields "A", and with none it yields "Ship".
            this._commandCollection[3] = new OleDbCommand();
            this._commandCollection[3].Connection = this.Connection;
            this._commandCollection[3].CommandText = @"SELECT F.BASE_TAB, F.FLD_NAME, F.DESCRIP_LABEL, COALESCE((SELECT MIN(D.FLD_HEAD) FROM DBA.REPORTDET D WHERE D.BASE_TAB = F.BASE_TAB AND D.FLD_NAME = F.FLD_NAME AND D.REPNAME = ?), F.FLD_HEAD) AS FLD_HEAD, F.ALIGN, F.LENGTH, F.P_SELECT, F.TOTAL, F.DATATYPE, F.DATE_FLD, F.VISIBLE FROM DBA.REPFIELD F WHERE F.BASE_TAB = ? AND F.DATE_FLD = TRUE ORDER BY F.FLD_NAME";
            this._commandCollection[3].CommandType = global::System.Data.CommandType.Text;
            // The subquery's ? appears first in the SQL text, so REPNAME must be parameter 0 and
            // BASE_TAB parameter 1.
            this._commandCollection[3].Parameters.Add(new global::System.Data.OleDb.OleDbParameter("REPNAME", global::System.Data.OleDb.OleDbType.VarChar, 0, global::System.Data.ParameterDirection.Input, 0, 0, "", global::System.Data.DataRowVersion.Current, false, null));
            this._commandCollection[3].Parameters.Add(new global::System.Data.OleDb.OleDbParameter("BASE_TAB", global::System.Data.OleDb.OleDbType.VarChar, 0, global::System.Data.ParameterDirection.Input, 0, 0, "", global::System.Data.DataRowVersion.Current, false, null));
            // Index 4 sets VISIBLE on a fixed list of ten FLD_NAME values, all ending in .SHIPMEN,
            // in every BASE_TAB. Names outside the list are untouched.
            this._commandCollection[4] = new OleDbCommand();
            this._commandCollection[4].Connection = this.Connection;
            this._commandCollection[4].CommandText = @"UPDATE DBA.REPFIELD SET VISIBLE = ? WHERE FLD_NAME IN ('HAL_CONTACT_NAME.SHIPMEN', 'HAL_CONTACT_PHONE.SHIPMEN', 'HAL_LOC_NAME.SHIPMEN', 'HAL_LOC_TYPE.SHIPMEN', 'HAL_ADR1.SHIPMEN', 'HAL_ADR2.SHIPMEN', 'HAL_CITY.SHIPMEN', 'HAL_POSTAL.SHIPMEN', 'HAL_STATE_PROV_EMIRATE.SHIPMEN', 'HAL_COUNTRY.SHIPMEN')";
            this._commandCollection[4].CommandType = global::System.Data.CommandType.Text;
            this._commandCollection[4].Parameters.Add(new global::System.Data.OleDb.OleDbParameter("VISIBLE", global::System.Data.OleDb.OleDbType.Boolean, 0, global::System.Data.ParameterDirection.Input, 0, 0, "", global::System.Data.DataRowVersion.Current, false, null));
            // Index 5 sets VISIBLE on every row whose FLD_NAME ends with .HSCODESEARCH, in any
            // BASE_TAB. The % matches any prefix, including an empty one.
            this._commandCollection[5] = new OleDbCommand();
            this._commandCollection[5].Connection = this.Connection;
            this._commandCollection[5].CommandText = @"UPDATE DBA.REPFIELD SET VISIBLE = ? WHERE FLD_NAME LIKE '%.HSCODESEARCH'";
            this._commandCollection[5].CommandType = global::System.Data.CommandType.Text;
            this._commandCollection[5].Parameters.Add(new global::System.Data.OleDb.OleDbParameter("VISIBLE", global::System.Data.OleDb.OleDbType.Boolean, 0, global::System.Data.ParameterDirection.Input, 0, 0, "", global::System.Data.DataRowVersion.Current, false, null));
            // Index 6 inserts one row built from the arguments, but only when no row with the same
            // BASE_TAB and composed FLD_NAME exists. A repeated call therefore inserts nothing and
            // affects 0 rows. FLD_NAME is FIELD, a dot and TABLE; DESCRIP_LABEL is 'SVC_' followed
            // by LABEL; the other columns are constants.
            this._commandCollection[6] = new OleDbCommand();
            this._commandCollection[6].Connection = this.Connection;
            this._commandCollection[6].CommandText = @"INSERT INTO DBA.REPFIELD (BASE_TAB, FLD_NAME, DESCRIP_LABEL, FLD_HEAD, ALIGN, LENGTH, P_SELECT, TOTAL, DATATYPE, DATE_FLD, VISIBLE) SELECT ?, ? || '.' || ?, 'SVC_' || ?, ?, 'LEFT', 20, TRUE, FALSE, 'CHAR', FALSE, TRUE WHERE NOT EXISTS (SELECT 1 FROM DBA.REPFIELD WHERE BASE_TAB = ? AND FLD_NAME = ? || '.' || ?)";
            this._commandCollection[6].CommandType = global::System.Data.CommandType.Text;
            this._commandCollection[6].Parameters.Add(new global::System.Data.OleDb.OleDbParameter("BASE_TAB", global::System.Data.OleDb.OleDbType.VarChar, 0, global::System.Data.ParameterDirection.Input, 0, 0, "", global::System.Data.DataRowVersion.Current, false, null));
            this._commandCollection[6].Parameters.Add(new global::System.Data.OleDb.OleDbParameter("FIELD", global::System.Data.OleDb.OleDbType.VarChar, 0, global::System.Data.ParameterDirection.Input, 0, 0, "", global::System.Data.DataRowVersion.Current, false, null));
            this._commandCollection[6].Parameters.Add(new global::System.Data.OleDb.OleDbParameter("TABLE", global::System.Data.OleDb.OleDbType.VarChar, 0, global::System.Data.ParameterDirection.Input, 0, 0, "", global::System.Data.DataRowVersion.Current, false, null));
            this._commandCollection[6].Parameters.Add(new global::System.Data.OleDb.OleDbParameter("LABEL", global::System.Data.OleDb.OleDbType.VarChar, 0, global::System.Data.ParameterDirection.Input, 0, 0, "", global::System.Data.DataRowVersion.Current, false, null));
            this._commandCollection[6].Parameters.Add(new global::System.Data.OleDb.OleDbParameter("FLD_HEAD", global::System.Data.OleDb.OleDbType.VarChar, 0, global::System.Data.ParameterDirection.Input, 0, 0, "", global::System.Data.DataRowVersion.Current, false, null));
            // The key values appear a second time in the NOT EXISTS test. Positional binding
            // cannot reuse a ?, so parameters 5 to 7 repeat BASE_TAB, FIELD and TABLE.
            this._commandCollection[6].Parameters.Add(new global::System.Data.OleDb.OleDbParameter("BASE_TAB2", global::System.Data.OleDb.OleDbType.VarChar, 0, global::System.Data.ParameterDirection.Input, 0, 0, "", global::System.Data.DataRowVersion.Current, false, null));
            this._commandCollection[6].Parameters.Add(new global::System.Data.OleDb.OleDbParameter("FIELD2", global::System.Data.OleDb.OleDbType.VarChar, 0, global::System.Data.ParameterDirection.Input, 0, 0, "", global::System.Data.DataRowVersion.Current, false, null));
            this._commandCollection[6].Parameters.Add(new global::System.Data.OleDb.OleDbParameter("TABLE2", global::System.Data.OleDb.OleDbType.VarChar, 0, global::System.Data.ParameterDirection.Input, 0, 0, "", global::System.Data.DataRowVersion.Current, false, null));
        }

        /// <summary>
        /// Returns a new RepFieldDataTable on every call. A null name is sent as DBNull, and an SQL
        /// equality test against NULL matches no rows, so the result is then empty. Fill opens a
        /// closed connection itself and closes it again afterwards.
        /// </summary>
        public virtual ReportDataSet.RepFieldDataTable GetReportFldDetailsByFieldName(string FLD_NAME) {
            this.Adapter.SelectCommand = this.CommandCollection[0];
            if ((FLD_NAME == null)) {
                this.Adapter.SelectCommand.Parameters[0].Value = global::System.DBNull.Value;
            }
            else {
                this.Adapter.SelectCommand.Parameters[0].Value = ((string)(FLD_NAME));
            }
            ReportDataSet.RepFieldDataTable dataTable = new ReportDataSet.RepFieldDataTable();
            this.Adapter.Fill(dataTable);
            return dataTable;
        }

        /// <summary>
        /// Runs index 1 and returns the number of rows deleted, which is 0 when the key pair is
        /// absent. Null arguments become DBNull and so match nothing.
        /// </summary>
        public virtual int Delete(string BASE_TAB, string FLD_NAME) {
            OleDbCommand command = this.CommandCollection[1];
            if ((BASE_TAB == null)) {
                command.Parameters[0].Value = global::System.DBNull.Value;
            }
            else {
                command.Parameters[0].Value = ((string)(BASE_TAB));
            }
            if ((FLD_NAME == null)) {
                command.Parameters[1].Value = global::System.DBNull.Value;
            }
            else {
                command.Parameters[1].Value = ((string)(FLD_NAME));
            }
            // Remembers the prior state so that a connection the caller already opened, for
            // example one carrying a transaction, stays open. The bitwise test treats any state
            // that includes the Open flag as open.
            global::System.Data.ConnectionState previousConnectionState = command.Connection.State;
            if (((command.Connection.State & global::System.Data.ConnectionState.Open) != global::System.Data.ConnectionState.Open)) {
                command.Connection.Open();
            }
            int returnValue;
            try {
                returnValue = command.ExecuteNonQuery();
            }
            finally {
                // Closes only a connection that this call opened. The close sits in finally, so it
                // also runs when ExecuteNonQuery throws.
                if ((previousConnectionState == global::System.Data.ConnectionState.Closed)) {
                    command.Connection.Close();
                }
            }
            return returnValue;
        }

        /// <summary>
        /// Uses index 2. The adapter's SelectCommand remains on this command until another query
        /// method replaces it.
        /// </summary>
        public virtual ReportDataSet.RepFieldDataTable ListByBaseTab(string BASE_TAB) {
            this.Adapter.SelectCommand = this.CommandCollection[2];
            if ((BASE_TAB == null)) {
                this.Adapter.SelectCommand.Parameters[0].Value = global::System.DBNull.Value;
            }
            else {
                this.Adapter.SelectCommand.Parameters[0].Value = ((string)(BASE_TAB));
            }
            ReportDataSet.RepFieldDataTable dataTable = new ReportDataSet.RepFieldDataTable();
            this.Adapter.Fill(dataTable);
            return dataTable;
        }

        /// <summary>
        /// Takes BASE_TAB first but passes REPNAME first, because index 3 binds the report name
        /// before the table name. Passing them in signature order would bind each value to the
        /// other placeholder.
        /// </summary>
        public virtual ReportDataSet.RepFieldDataTable DateCriteria(string BASE_TAB, string REPNAME) {
            return this.DateCriteriaByReport(REPNAME, BASE_TAB);
        }

        private ReportDataSet.RepFieldDataTable DateCriteriaByReport(string REPNAME, string BASE_TAB) {
            // For example, DateCriteriaByReport("R1", "T1") sets parameter 0 to R1 for the
            // REPORTDET subquery and parameter 1 to T1 for the outer BASE_TAB filter.
            this.Adapter.SelectCommand = this.CommandCollection[3];
            if ((REPNAME == null)) {
                this.Adapter.SelectCommand.Parameters[0].Value = global::System.DBNull.Value;
            }
            else {
                this.Adapter.SelectCommand.Parameters[0].Value = ((string)(REPNAME));
            }
            if ((BASE_TAB == null)) {
                this.Adapter.SelectCommand.Parameters[1].Value = global::System.DBNull.Value;
            }
            else {
                this.Adapter.SelectCommand.Parameters[1].Value = ((string)(BASE_TAB));
            }
            ReportDataSet.RepFieldDataTable dataTable = new ReportDataSet.RepFieldDataTable();
            this.Adapter.Fill(dataTable);
            return dataTable;
        }

        /// <summary>
        /// Runs index 4 with the given flag and returns the affected-row count from
        /// ExecuteNonQuery, which is 0 when none of the listed names exist. A bool cannot be null,
        /// so no DBNull branch is needed.
        /// </summary>
        public virtual int SetHalEpic4Fields(bool VISIBLE) {
            OleDbCommand command = this.CommandCollection[4];
            command.Parameters[0].Value = ((bool)(VISIBLE));
            // Uses the same connection handling as Delete: open only when not already open, and
            // close only when this call did the opening.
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
        /// Runs index 5 with the given flag. Every matching row in every BASE_TAB is updated, and
        /// the return value is the affected-row count.
        /// </summary>
        public virtual int SetHSCodeSearchFields(bool VISIBLE) {
            OleDbCommand command = this.CommandCollection[5];
            command.Parameters[0].Value = ((bool)(VISIBLE));
            // Follows the same open-if-needed, close-only-if-opened-here pattern as Delete.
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
        /// The public order is (BASE_TAB, TABLE, FIELD), while the helper takes FIELD before TABLE.
        /// FIELD fills four of the eight slots: name, label, heading and the repeated name.
        /// BASE_TAB and TABLE fill two slots each. Example: ("T1", "ORDERS", "QTY") inserts
        /// FLD_NAME QTY.ORDERS, DESCRIP_LABEL SVC_QTY, FLD_HEAD QTY, ALIGN LEFT, LENGTH 20,
        /// P_SELECT and VISIBLE true, TOTAL and DATE_FLD false, DATATYPE CHAR, and returns 1. A
        /// second identical call returns 0.
        /// </summary>
        public virtual int InsertSvcOption(string BASE_TAB, string TABLE, string FIELD) {
            return this.InsertSvcOptionRow(BASE_TAB, FIELD, TABLE, FIELD, FIELD, BASE_TAB, FIELD, TABLE);
        }

        /// <summary>
        /// Binds its eight arguments to index 6 in order, turning each null into DBNull, then runs
        /// the insert.
        /// </summary>
        private int InsertSvcOptionRow(string BASE_TAB, string FIELD, string TABLE, string LABEL, string FLD_HEAD, string BASE_TAB2, string FIELD2, string TABLE2) {
            OleDbCommand command = this.CommandCollection[6];
            if ((BASE_TAB == null)) {
                command.Parameters[0].Value = global::System.DBNull.Value;
            }
            else {
                command.Parameters[0].Value = ((string)(BASE_TAB));
            }
            if ((FIELD == null)) {
                command.Parameters[1].Value = global::System.DBNull.Value;
            }
            else {
                command.Parameters[1].Value = ((string)(FIELD));
            }
            if ((TABLE == null)) {
                command.Parameters[2].Value = global::System.DBNull.Value;
            }
            else {
                command.Parameters[2].Value = ((string)(TABLE));
            }
            if ((LABEL == null)) {
                command.Parameters[3].Value = global::System.DBNull.Value;
            }
            else {
                command.Parameters[3].Value = ((string)(LABEL));
            }
            if ((FLD_HEAD == null)) {
                command.Parameters[4].Value = global::System.DBNull.Value;
            }
            else {
                command.Parameters[4].Value = ((string)(FLD_HEAD));
            }
            if ((BASE_TAB2 == null)) {
                command.Parameters[5].Value = global::System.DBNull.Value;
            }
            else {
                command.Parameters[5].Value = ((string)(BASE_TAB2));
            }
            if ((FIELD2 == null)) {
                command.Parameters[6].Value = global::System.DBNull.Value;
            }
            else {
                command.Parameters[6].Value = ((string)(FIELD2));
            }
            if ((TABLE2 == null)) {
                command.Parameters[7].Value = global::System.DBNull.Value;
            }
            else {
                command.Parameters[7].Value = ((string)(TABLE2));
            }
            // Uses the same connection handling as Delete, so an insert inside a caller's open
            // connection or transaction leaves that connection open.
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
        /// Sends every added, modified and deleted row of the table through the adapter's insert,
        /// update and delete commands and returns the number of rows affected. Unchanged rows are
        /// skipped. After a successful update the adapter accepts the changes, so the sent rows
        /// become Unchanged.
        /// </summary>
        public virtual int Update(ReportDataSet.RepFieldDataTable dataTable) {
            return this.Adapter.Update(dataTable);
        }

        /// <summary>
        /// Works on the data set table named RepField, which is the table the adapter's mapping
        /// targets.
        /// </summary>
        public virtual int Update(ReportDataSet dataSet) {
            return this.Adapter.Update(dataSet, "RepField");
        }

        /// <summary>
        /// Wraps a single row in an array so that it takes the same path as the array overload.
        /// </summary>
        public virtual int Update(global::System.Data.DataRow dataRow) {
            return this.Adapter.Update(new global::System.Data.DataRow[] {
                        dataRow});
        }

        /// <summary>
        /// Each command parameter reads its value by source column name, so every row must carry
        /// the RepField columns.
        /// </summary>
        public virtual int Update(global::System.Data.DataRow[] dataRows) {
            return this.Adapter.Update(dataRows);
        }

    }
}
