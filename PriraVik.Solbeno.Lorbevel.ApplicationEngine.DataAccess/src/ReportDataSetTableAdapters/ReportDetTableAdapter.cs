/*
 * Reads and writes the DBA.REPORTDET rows for a report through OLE DB, both as ReportDetDataTable
 * rows and through direct SQL commands. The connection, the data adapter and the command array are
 * built lazily on first use, and all of them share one OleDbConnection. The list methods place one
 * of the select commands into the adapter and fill a new table. The Update overloads send row
 * changes back through the adapter's insert, update and delete commands. The other methods run
 * their own command with ExecuteNonQuery, opening the shared connection only when it is not
 * already open.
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
    public partial class ReportDetTableAdapter : global::System.ComponentModel.Component, IDataComponent {
        /// <summary>
        /// Built by InitAdapter on first access through Adapter. Holds the table mapping and the
        /// insert, update and delete commands, and each list method sets its SelectCommand.
        /// </summary>
        private OleDbDataAdapter _adapter;

        /// <summary>
        /// Shared by every command. It is created from the settings connection string unless a
        /// caller assigns one through Connection or Transaction.
        /// </summary>
        private OleDbConnection _connection;

        /// <summary>
        /// Twelve prepared commands, indexed 0 to 11, each used by exactly one public method. The
        /// parameter values from one call stay on the shared command until the next call to that
        /// method overwrites them.
        /// </summary>
        private OleDbCommand[] _commandCollection;

        private bool _clearBeforeFill;

        public ReportDetTableAdapter() {
            this.ClearBeforeFill = true;
        }

        /// <summary>
        /// Lazy accessor, so the adapter and its three commands are built only once. Building them
        /// also reads Connection, which can create the default connection.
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
        /// Reading this property creates the settings-based connection if none is set. Setting it
        /// moves the adapter's insert, delete and update commands and all twelve collection
        /// commands to the new connection.
        /// </summary>
        public OleDbConnection Connection {
            get {
                if ((this._connection == null)) {
                    this.InitConnection();
                }
                return this._connection;
            }
            set {
                // The field is assigned before Adapter or CommandCollection is touched. Any lazily
                // built command then picks up the new connection instead of creating a
                // settings-based one that is thrown away at once.
                this._connection = value;
                // Each adapter command is checked for null because the adapter may have been given
                // other commands. InitAdapter itself always creates all three.
                if ((this.Adapter.InsertCommand != null)) {
                    this.Adapter.InsertCommand.Connection = value;
                }
                if ((this.Adapter.DeleteCommand != null)) {
                    this.Adapter.DeleteCommand.Connection = value;
                }
                if ((this.Adapter.UpdateCommand != null)) {
                    this.Adapter.UpdateCommand.Connection = value;
                }
                // No separate step is needed for Adapter.SelectCommand, because the list methods
                // only ever assign it one of these collection commands.
                for (int i = 0; (i < this.CommandCollection.Length); i = (i + 1)) {
                    if ((this.CommandCollection[i] != null)) {
                        this.CommandCollection[i].Connection = value;
                    }
                }
            }
        }

        /// <summary>
        /// Write-only property. A non-null transaction first moves every command onto the
        /// transaction's own connection through the Connection setter, so the commands and the
        /// transaction use the same connection. The transaction is then handed to
        /// Utils.ApplyTransactionToCommands together with the adapter and the command array.
        /// </summary>
        public OleDbTransaction Transaction {
            set {
                // A null value skips the connection switch, so the current connection stays in
                // place, and null is still passed on below.
                if ((value != null)) {
                    this.Connection = value.Connection;
                }
                Utils.ApplyTransactionToCommands(value, this.Adapter, this.CommandCollection);
            }
        }

        /// <summary>
        /// Lazily built on first access, like Adapter. Exposed as protected, so derived classes see
        /// the same array that the public methods use.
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
        /// Sets up the adapter that the Update overloads use. A mapping from the provider's default
        /// source table "Table" onto the ReportDet data table, a DeleteCommand and UpdateCommand
        /// keyed on the four key columns, and an InsertCommand for the 24 columns of DBA.REPORTDET.
        /// OleDb uses positional ? markers, so each command's parameters must be added in exactly
        /// the order of the markers in its SQL text.
        /// </summary>
        private void InitAdapter() {
            this._adapter = new OleDbDataAdapter();
            // Because of this mapping, Fill and Update(dataSet, "ReportDet") match the result set
            // to the ReportDet table by this name, and each result column to a data-table column
            // of the same name.
            global::System.Data.Common.DataTableMapping tableMapping = new global::System.Data.Common.DataTableMapping();
            tableMapping.SourceTable = "Table";
            tableMapping.DataSetTable = "ReportDet";
            tableMapping.ColumnMappings.Add("USERID", "USERID");
            tableMapping.ColumnMappings.Add("REPNAME", "REPNAME");
            tableMapping.ColumnMappings.Add("BASE_TAB", "BASE_TAB");
            tableMapping.ColumnMappings.Add("FLD_NAME", "FLD_NAME");
            tableMapping.ColumnMappings.Add("SEL", "SEL");
            tableMapping.ColumnMappings.Add("APPEAR", "APPEAR");
            tableMapping.ColumnMappings.Add("LENGTH", "LENGTH");
            tableMapping.ColumnMappings.Add("SUBTOTAL", "SUBTOTAL");
            tableMapping.ColumnMappings.Add("GRDTOTAL", "GRDTOTAL");
            tableMapping.ColumnMappings.Add("FLD_HEAD", "FLD_HEAD");
            tableMapping.ColumnMappings.Add("SUB_TXT", "SUB_TXT");
            tableMapping.ColumnMappings.Add("GRD_TXT", "GRD_TXT");
            tableMapping.ColumnMappings.Add("FLD_ORDER", "FLD_ORDER");
            tableMapping.ColumnMappings.Add("INIT_VAL", "INIT_VAL");
            tableMapping.ColumnMappings.Add("PAGESKIP", "PAGESKIP");
            tableMapping.ColumnMappings.Add("FLD_SEQ", "FLD_SEQ");
            tableMapping.ColumnMappings.Add("TOT_REC", "TOT_REC");
            tableMapping.ColumnMappings.Add("TOT_TXT", "TOT_TXT");
            tableMapping.ColumnMappings.Add("IND_PERC", "IND_PERC");
            tableMapping.ColumnMappings.Add("IND_END", "IND_END");
            tableMapping.ColumnMappings.Add("TOT_END", "TOT_END");
            tableMapping.ColumnMappings.Add("DESCRIP_LABEL", "DESCRIP_LABEL");
            tableMapping.ColumnMappings.Add("SORT_ORDER", "SORT_ORDER");
            tableMapping.ColumnMappings.Add("SORT_DIR", "SORT_DIR");
            tableMapping.ColumnMappings.Add("DATE_FLD", "DATE_FLD");
            // FLD_NAME_Text is an alias of D.FLD_NAME in the selects, and DATE_FLD, TOTAL and
            // DATATYPE come from the joined DBA.REPFIELD table. These four mapped columns are
            // filled on read but never appear in the insert, update or delete SQL below.
            tableMapping.ColumnMappings.Add("FLD_NAME_Text", "FLD_NAME_Text");
            tableMapping.ColumnMappings.Add("TOTAL", "TOTAL");
            tableMapping.ColumnMappings.Add("DATATYPE", "DATATYPE");
            this._adapter.TableMappings.Add(tableMapping);
            // The delete matches a row by its four key columns: USERID, REPNAME, BASE_TAB and
            // FLD_NAME.
            this._adapter.DeleteCommand = new OleDbCommand();
            this._adapter.DeleteCommand.Connection = this.Connection;
            this._adapter.DeleteCommand.CommandText = @"DELETE FROM DBA.REPORTDET WHERE USERID = ? AND REPNAME = ? AND BASE_TAB = ? AND FLD_NAME = ?";
            this._adapter.DeleteCommand.CommandType = global::System.Data.CommandType.Text;
            // The key values come from DataRowVersion.Original. A deleted row then removes the
            // database row as it was read, even if its key fields were edited before deletion.
            this._adapter.DeleteCommand.Parameters.Add(new global::System.Data.OleDb.OleDbParameter("Original_USERID", global::System.Data.OleDb.OleDbType.VarChar, 0, global::System.Data.ParameterDirection.Input, 0, 0, "USERID", global::System.Data.DataRowVersion.Original, false, null));
            this._adapter.DeleteCommand.Parameters.Add(new global::System.Data.OleDb.OleDbParameter("Original_REPNAME", global::System.Data.OleDb.OleDbType.VarChar, 0, global::System.Data.ParameterDirection.Input, 0, 0, "REPNAME", global::System.Data.DataRowVersion.Original, false, null));
            this._adapter.DeleteCommand.Parameters.Add(new global::System.Data.OleDb.OleDbParameter("Original_BASE_TAB", global::System.Data.OleDb.OleDbType.VarChar, 0, global::System.Data.ParameterDirection.Input, 0, 0, "BASE_TAB", global::System.Data.DataRowVersion.Original, false, null));
            this._adapter.DeleteCommand.Parameters.Add(new global::System.Data.OleDb.OleDbParameter("Original_FLD_NAME", global::System.Data.OleDb.OleDbType.VarChar, 0, global::System.Data.ParameterDirection.Input, 0, 0, "FLD_NAME", global::System.Data.DataRowVersion.Original, false, null));
            // Used by the adapter for rows in the Added state. It writes the 24 columns of
            // DBA.REPORTDET, but none of the joined or alias columns.
            this._adapter.InsertCommand = new OleDbCommand();
            this._adapter.InsertCommand.Connection = this.Connection;
            // Twenty-four markers, bound in order to the 24 parameters added next. Adding,
            // removing or reordering a column means changing both the column list and the
            // parameter list together.
            this._adapter.InsertCommand.CommandText = @"INSERT INTO DBA.REPORTDET (USERID, REPNAME, BASE_TAB, FLD_NAME, SEL, APPEAR, LENGTH, SUBTOTAL, GRDTOTAL, FLD_HEAD, SUB_TXT, GRD_TXT, FLD_ORDER, INIT_VAL, PAGESKIP, FLD_SEQ, TOT_REC, TOT_TXT, IND_PERC, IND_END, TOT_END, DESCRIP_LABEL, SORT_ORDER, SORT_DIR) VALUES (?, ?, ?, ?, ?, ?, ?, ?, ?, ?, ?, ?, ?, ?, ?, ?, ?, ?, ?, ?, ?, ?, ?, ?)";
            this._adapter.InsertCommand.CommandType = global::System.Data.CommandType.Text;
            // Insert parameters take the Current row version, with the source column giving the
            // data-table column to read. The OleDbType per column is fixed here: VarChar for text,
            // Boolean for flags such as SEL, SmallInt for LENGTH, SORT_ORDER and SORT_DIR, and
            // Numeric for FLD_ORDER and FLD_SEQ.
            this._adapter.InsertCommand.Parameters.Add(new global::System.Data.OleDb.OleDbParameter("USERID", global::System.Data.OleDb.OleDbType.VarChar, 0, global::System.Data.ParameterDirection.Input, 0, 0, "USERID", global::System.Data.DataRowVersion.Current, false, null));
            this._adapter.InsertCommand.Parameters.Add(new global::System.Data.OleDb.OleDbParameter("REPNAME", global::System.Data.OleDb.OleDbType.VarChar, 0, global::System.Data.ParameterDirection.Input, 0, 0, "REPNAME", global::System.Data.DataRowVersion.Current, false, null));
            this._adapter.InsertCommand.Parameters.Add(new global::System.Data.OleDb.OleDbParameter("BASE_TAB", global::System.Data.OleDb.OleDbType.VarChar, 0, global::System.Data.ParameterDirection.Input, 0, 0, "BASE_TAB", global::System.Data.DataRowVersion.Current, false, null));
            this._adapter.InsertCommand.Parameters.Add(new global::System.Data.OleDb.OleDbParameter("FLD_NAME", global::System.Data.OleDb.OleDbType.VarChar, 0, global::System.Data.ParameterDirection.Input, 0, 0, "FLD_NAME", global::System.Data.DataRowVersion.Current, false, null));
            this._adapter.InsertCommand.Parameters.Add(new global::System.Data.OleDb.OleDbParameter("SEL", global::System.Data.OleDb.OleDbType.Boolean, 0, global::System.Data.ParameterDirection.Input, 0, 0, "SEL", global::System.Data.DataRowVersion.Current, false, null));
            this._adapter.InsertCommand.Parameters.Add(new global::System.Data.OleDb.OleDbParameter("APPEAR", global::System.Data.OleDb.OleDbType.VarChar, 0, global::System.Data.ParameterDirection.Input, 0, 0, "APPEAR", global::System.Data.DataRowVersion.Current, false, null));
            this._adapter.InsertCommand.Parameters.Add(new global::System.Data.OleDb.OleDbParameter("LENGTH", global::System.Data.OleDb.OleDbType.SmallInt, 0, global::System.Data.ParameterDirection.Input, 0, 0, "LENGTH", global::System.Data.DataRowVersion.Current, false, null));
            this._adapter.InsertCommand.Parameters.Add(new global::System.Data.OleDb.OleDbParameter("SUBTOTAL", global::System.Data.OleDb.OleDbType.Boolean, 0, global::System.Data.ParameterDirection.Input, 0, 0, "SUBTOTAL", global::System.Data.DataRowVersion.Current, false, null));
            this._adapter.InsertCommand.Parameters.Add(new global::System.Data.OleDb.OleDbParameter("GRDTOTAL", global::System.Data.OleDb.OleDbType.Boolean, 0, global::System.Data.ParameterDirection.Input, 0, 0, "GRDTOTAL", global::System.Data.DataRowVersion.Current, false, null));
            this._adapter.InsertCommand.Parameters.Add(new global::System.Data.OleDb.OleDbParameter("FLD_HEAD", global::System.Data.OleDb.OleDbType.VarChar, 0, global::System.Data.ParameterDirection.Input, 0, 0, "FLD_HEAD", global::System.Data.DataRowVersion.Current, false, null));
            this._adapter.InsertCommand.Parameters.Add(new global::System.Data.OleDb.OleDbParameter("SUB_TXT", global::System.Data.OleDb.OleDbType.VarChar, 0, global::System.Data.ParameterDirection.Input, 0, 0, "SUB_TXT", global::System.Data.DataRowVersion.Current, false, null));
            this._adapter.InsertCommand.Parameters.Add(new global::System.Data.OleDb.OleDbParameter("GRD_TXT", global::System.Data.OleDb.OleDbType.VarChar, 0, global::System.Data.ParameterDirection.Input, 0, 0, "GRD_TXT", global::System.Data.DataRowVersion.Current, false, null));
            this._adapter.InsertCommand.Parameters.Add(new global::System.Data.OleDb.OleDbParameter("FLD_ORDER", global::System.Data.OleDb.OleDbType.Numeric, 0, global::System.Data.ParameterDirection.Input, 0, 0, "FLD_ORDER", global::System.Data.DataRowVersion.Current, false, null));
            this._adapter.InsertCommand.Parameters.Add(new global::System.Data.OleDb.OleDbParameter("INIT_VAL", global::System.Data.OleDb.OleDbType.VarChar, 0, global::System.Data.ParameterDirection.Input, 0, 0, "INIT_VAL", global::System.Data.DataRowVersion.Current, false, null));
            this._adapter.InsertCommand.Parameters.Add(new global::System.Data.OleDb.OleDbParameter("PAGESKIP", global::System.Data.OleDb.OleDbType.Boolean, 0, global::System.Data.ParameterDirection.Input, 0, 0, "PAGESKIP", global::System.Data.DataRowVersion.Current, false, null));
            this._adapter.InsertCommand.Parameters.Add(new global::System.Data.OleDb.OleDbParameter("FLD_SEQ", global::System.Data.OleDb.OleDbType.Numeric, 0, global::System.Data.ParameterDirection.Input, 0, 0, "FLD_SEQ", global::System.Data.DataRowVersion.Current, false, null));
            this._adapter.InsertCommand.Parameters.Add(new global::System.Data.OleDb.OleDbParameter("TOT_REC", global::System.Data.OleDb.OleDbType.Boolean, 0, global::System.Data.ParameterDirection.Input, 0, 0, "TOT_REC", global::System.Data.DataRowVersion.Current, false, null));
            this._adapter.InsertCommand.Parameters.Add(new global::System.Data.OleDb.OleDbParameter("TOT_TXT", global::System.Data.OleDb.OleDbType.VarChar, 0, global::System.Data.ParameterDirection.Input, 0, 0, "TOT_TXT", global::System.Data.DataRowVersion.Current, false, null));
            this._adapter.InsertCommand.Parameters.Add(new global::System.Data.OleDb.OleDbParameter("IND_PERC", global::System.Data.OleDb.OleDbType.Boolean, 0, global::System.Data.ParameterDirection.Input, 0, 0, "IND_PERC", global::System.Data.DataRowVersion.Current, false, null));
            this._adapter.InsertCommand.Parameters.Add(new global::System.Data.OleDb.OleDbParameter("IND_END", global::System.Data.OleDb.OleDbType.Boolean, 0, global::System.Data.ParameterDirection.Input, 0, 0, "IND_END", global::System.Data.DataRowVersion.Current, false, null));
            this._adapter.InsertCommand.Parameters.Add(new global::System.Data.OleDb.OleDbParameter("TOT_END", global::System.Data.OleDb.OleDbType.VarChar, 0, global::System.Data.ParameterDirection.Input, 0, 0, "TOT_END", global::System.Data.DataRowVersion.Current, false, null));
            this._adapter.InsertCommand.Parameters.Add(new global::System.Data.OleDb.OleDbParameter("DESCRIP_LABEL", global::System.Data.OleDb.OleDbType.VarChar, 0, global::System.Data.ParameterDirection.Input, 0, 0, "DESCRIP_LABEL", global::System.Data.DataRowVersion.Current, false, null));
            this._adapter.InsertCommand.Parameters.Add(new global::System.Data.OleDb.OleDbParameter("SORT_ORDER", global::System.Data.OleDb.OleDbType.SmallInt, 0, global::System.Data.ParameterDirection.Input, 0, 0, "SORT_ORDER", global::System.Data.DataRowVersion.Current, false, null));
            this._adapter.InsertCommand.Parameters.Add(new global::System.Data.OleDb.OleDbParameter("SORT_DIR", global::System.Data.OleDb.OleDbType.SmallInt, 0, global::System.Data.ParameterDirection.Input, 0, 0, "SORT_DIR", global::System.Data.DataRowVersion.Current, false, null));
            // Used for Modified rows. The first 24 parameters write every column from the Current
            // version, and the last four locate the row by its Original key values.
            this._adapter.UpdateCommand = new OleDbCommand();
            this._adapter.UpdateCommand.Connection = this.Connection;
            // The key columns appear both in SET and in WHERE. A row whose key fields were edited
            // in memory is therefore moved to the new key in the database. Only the keys are
            // compared, so other columns changed in the database since the row was read are still
            // matched and overwritten.
            this._adapter.UpdateCommand.CommandText = @"UPDATE DBA.REPORTDET SET USERID = ?, REPNAME = ?, BASE_TAB = ?, FLD_NAME = ?, SEL = ?, APPEAR = ?, LENGTH = ?, SUBTOTAL = ?, GRDTOTAL = ?, FLD_HEAD = ?, SUB_TXT = ?, GRD_TXT = ?, FLD_ORDER = ?, INIT_VAL = ?, PAGESKIP = ?, FLD_SEQ = ?, TOT_REC = ?, TOT_TXT = ?, IND_PERC = ?, IND_END = ?, TOT_END = ?, DESCRIP_LABEL = ?, SORT_ORDER = ?, SORT_DIR = ? WHERE USERID = ? AND REPNAME = ? AND BASE_TAB = ? AND FLD_NAME = ?";
            this._adapter.UpdateCommand.CommandType = global::System.Data.CommandType.Text;
            // Parameters 0 to 23 mirror the insert parameter list and read the Current version of
            // each column.
            this._adapter.UpdateCommand.Parameters.Add(new global::System.Data.OleDb.OleDbParameter("USERID", global::System.Data.OleDb.OleDbType.VarChar, 0, global::System.Data.ParameterDirection.Input, 0, 0, "USERID", global::System.Data.DataRowVersion.Current, false, null));
            this._adapter.UpdateCommand.Parameters.Add(new global::System.Data.OleDb.OleDbParameter("REPNAME", global::System.Data.OleDb.OleDbType.VarChar, 0, global::System.Data.ParameterDirection.Input, 0, 0, "REPNAME", global::System.Data.DataRowVersion.Current, false, null));
            this._adapter.UpdateCommand.Parameters.Add(new global::System.Data.OleDb.OleDbParameter("BASE_TAB", global::System.Data.OleDb.OleDbType.VarChar, 0, global::System.Data.ParameterDirection.Input, 0, 0, "BASE_TAB", global::System.Data.DataRowVersion.Current, false, null));
            this._adapter.UpdateCommand.Parameters.Add(new global::System.Data.OleDb.OleDbParameter("FLD_NAME", global::System.Data.OleDb.OleDbType.VarChar, 0, global::System.Data.ParameterDirection.Input, 0, 0, "FLD_NAME", global::System.Data.DataRowVersion.Current, false, null));
            this._adapter.UpdateCommand.Parameters.Add(new global::System.Data.OleDb.OleDbParameter("SEL", global::System.Data.OleDb.OleDbType.Boolean, 0, global::System.Data.ParameterDirection.Input, 0, 0, "SEL", global::System.Data.DataRowVersion.Current, false, null));
            this._adapter.UpdateCommand.Parameters.Add(new global::System.Data.OleDb.OleDbParameter("APPEAR", global::System.Data.OleDb.OleDbType.VarChar, 0, global::System.Data.ParameterDirection.Input, 0, 0, "APPEAR", global::System.Data.DataRowVersion.Current, false, null));
            this._adapter.UpdateCommand.Parameters.Add(new global::System.Data.OleDb.OleDbParameter("LENGTH", global::System.Data.OleDb.OleDbType.SmallInt, 0, global::System.Data.ParameterDirection.Input, 0, 0, "LENGTH", global::System.Data.DataRowVersion.Current, false, null));
            this._adapter.UpdateCommand.Parameters.Add(new global::System.Data.OleDb.OleDbParameter("SUBTOTAL", global::System.Data.OleDb.OleDbType.Boolean, 0, global::System.Data.ParameterDirection.Input, 0, 0, "SUBTOTAL", global::System.Data.DataRowVersion.Current, false, null));
            this._adapter.UpdateCommand.Parameters.Add(new global::System.Data.OleDb.OleDbParameter("GRDTOTAL", global::System.Data.OleDb.OleDbType.Boolean, 0, global::System.Data.ParameterDirection.Input, 0, 0, "GRDTOTAL", global::System.Data.DataRowVersion.Current, false, null));
            this._adapter.UpdateCommand.Parameters.Add(new global::System.Data.OleDb.OleDbParameter("FLD_HEAD", global::System.Data.OleDb.OleDbType.VarChar, 0, global::System.Data.ParameterDirection.Input, 0, 0, "FLD_HEAD", global::System.Data.DataRowVersion.Current, false, null));
            this._adapter.UpdateCommand.Parameters.Add(new global::System.Data.OleDb.OleDbParameter("SUB_TXT", global::System.Data.OleDb.OleDbType.VarChar, 0, global::System.Data.ParameterDirection.Input, 0, 0, "SUB_TXT", global::System.Data.DataRowVersion.Current, false, null));
            this._adapter.UpdateCommand.Parameters.Add(new global::System.Data.OleDb.OleDbParameter("GRD_TXT", global::System.Data.OleDb.OleDbType.VarChar, 0, global::System.Data.ParameterDirection.Input, 0, 0, "GRD_TXT", global::System.Data.DataRowVersion.Current, false, null));
            this._adapter.UpdateCommand.Parameters.Add(new global::System.Data.OleDb.OleDbParameter("FLD_ORDER", global::System.Data.OleDb.OleDbType.Numeric, 0, global::System.Data.ParameterDirection.Input, 0, 0, "FLD_ORDER", global::System.Data.DataRowVersion.Current, false, null));
            this._adapter.UpdateCommand.Parameters.Add(new global::System.Data.OleDb.OleDbParameter("INIT_VAL", global::System.Data.OleDb.OleDbType.VarChar, 0, global::System.Data.ParameterDirection.Input, 0, 0, "INIT_VAL", global::System.Data.DataRowVersion.Current, false, null));
            this._adapter.UpdateCommand.Parameters.Add(new global::System.Data.OleDb.OleDbParameter("PAGESKIP", global::System.Data.OleDb.OleDbType.Boolean, 0, global::System.Data.ParameterDirection.Input, 0, 0, "PAGESKIP", global::System.Data.DataRowVersion.Current, false, null));
            this._adapter.UpdateCommand.Parameters.Add(new global::System.Data.OleDb.OleDbParameter("FLD_SEQ", global::System.Data.OleDb.OleDbType.Numeric, 0, global::System.Data.ParameterDirection.Input, 0, 0, "FLD_SEQ", global::System.Data.DataRowVersion.Current, false, null));
            this._adapter.UpdateCommand.Parameters.Add(new global::System.Data.OleDb.OleDbParameter("TOT_REC", global::System.Data.OleDb.OleDbType.Boolean, 0, global::System.Data.ParameterDirection.Input, 0, 0, "TOT_REC", global::System.Data.DataRowVersion.Current, false, null));
            this._adapter.UpdateCommand.Parameters.Add(new global::System.Data.OleDb.OleDbParameter("TOT_TXT", global::System.Data.OleDb.OleDbType.VarChar, 0, global::System.Data.ParameterDirection.Input, 0, 0, "TOT_TXT", global::System.Data.DataRowVersion.Current, false, null));
            this._adapter.UpdateCommand.Parameters.Add(new global::System.Data.OleDb.OleDbParameter("IND_PERC", global::System.Data.OleDb.OleDbType.Boolean, 0, global::System.Data.ParameterDirection.Input, 0, 0, "IND_PERC", global::System.Data.DataRowVersion.Current, false, null));
            this._adapter.UpdateCommand.Parameters.Add(new global::System.Data.OleDb.OleDbParameter("IND_END", global::System.Data.OleDb.OleDbType.Boolean, 0, global::System.Data.ParameterDirection.Input, 0, 0, "IND_END", global::System.Data.DataRowVersion.Current, false, null));
            this._adapter.UpdateCommand.Parameters.Add(new global::System.Data.OleDb.OleDbParameter("TOT_END", global::System.Data.OleDb.OleDbType.VarChar, 0, global::System.Data.ParameterDirection.Input, 0, 0, "TOT_END", global::System.Data.DataRowVersion.Current, false, null));
            this._adapter.UpdateCommand.Parameters.Add(new global::System.Data.OleDb.OleDbParameter("DESCRIP_LABEL", global::System.Data.OleDb.OleDbType.VarChar, 0, global::System.Data.ParameterDirection.Input, 0, 0, "DESCRIP_LABEL", global::System.Data.DataRowVersion.Current, false, null));
            this._adapter.UpdateCommand.Parameters.Add(new global::System.Data.OleDb.OleDbParameter("SORT_ORDER", global::System.Data.OleDb.OleDbType.SmallInt, 0, global::System.Data.ParameterDirection.Input, 0, 0, "SORT_ORDER", global::System.Data.DataRowVersion.Current, false, null));
            this._adapter.UpdateCommand.Parameters.Add(new global::System.Data.OleDb.OleDbParameter("SORT_DIR", global::System.Data.OleDb.OleDbType.SmallInt, 0, global::System.Data.ParameterDirection.Input, 0, 0, "SORT_DIR", global::System.Data.DataRowVersion.Current, false, null));
            // Parameters 24 to 27 fill the WHERE markers from the Original version. If no row
            // matches, the adapter sees zero affected rows, which DbDataAdapter.Update reports as
            // a DBConcurrencyException.
            this._adapter.UpdateCommand.Parameters.Add(new global::System.Data.OleDb.OleDbParameter("Original_USERID", global::System.Data.OleDb.OleDbType.VarChar, 0, global::System.Data.ParameterDirection.Input, 0, 0, "USERID", global::System.Data.DataRowVersion.Original, false, null));
            this._adapter.UpdateCommand.Parameters.Add(new global::System.Data.OleDb.OleDbParameter("Original_REPNAME", global::System.Data.OleDb.OleDbType.VarChar, 0, global::System.Data.ParameterDirection.Input, 0, 0, "REPNAME", global::System.Data.DataRowVersion.Original, false, null));
            this._adapter.UpdateCommand.Parameters.Add(new global::System.Data.OleDb.OleDbParameter("Original_BASE_TAB", global::System.Data.OleDb.OleDbType.VarChar, 0, global::System.Data.ParameterDirection.Input, 0, 0, "BASE_TAB", global::System.Data.DataRowVersion.Original, false, null));
            this._adapter.UpdateCommand.Parameters.Add(new global::System.Data.OleDb.OleDbParameter("Original_FLD_NAME", global::System.Data.OleDb.OleDbType.VarChar, 0, global::System.Data.ParameterDirection.Input, 0, 0, "FLD_NAME", global::System.Data.DataRowVersion.Original, false, null));
        }

        /// <summary>
        /// Called only from the Connection getter while _connection is null. The connection is
        /// created closed, and each command method or Fill opens it when needed.
        /// </summary>
        private void InitConnection() {
            this._connection = new OleDbConnection();
            this._connection.ConnectionString = global::PriraVik.Solbeno.Lorbevel.ApplicationEngine.DataAccess.Properties.Settings.Default.ConnectionString;
        }

        /// <summary>
        /// Builds the twelve commands used by the public methods, each on the current Connection.
        /// Indexes 0 to 4 and 11 are selects used by the list methods, 5 to 7 and 10 take
        /// parameters for non-query calls, and 8 and 9 take no parameters. The parameters here have
        /// an empty source column, so their values are always set by hand in the calling method and
        /// never taken from a DataRow.
        /// </summary>
        private void InitCommandCollection() {
            // The array size must match the highest index used below plus one. Adding a command
            // means growing this size and giving the new command a free index.
            this._commandCollection = new OleDbCommand[12];
            this._commandCollection[0] = new OleDbCommand();
            this._commandCollection[0].Connection = this.Connection;
            // Used by ListByRepName. It returns every REPORTDET row for one report and user, with
            // the matching REPFIELD row joined on BASE_TAB and FLD_NAME. Because the join is a
            // LEFT OUTER JOIN, a detail row without a REPFIELD entry is still returned, with null
            // DATE_FLD, TOTAL and DATATYPE. Rows are ordered by FLD_SEQ and then by FLD_NAME, so
            // ties in FLD_SEQ are broken by name.
            this._commandCollection[0].CommandText = @"SELECT D.USERID, D.REPNAME, D.BASE_TAB, D.FLD_NAME, D.SEL, D.APPEAR, D.LENGTH, D.SUBTOTAL, D.GRDTOTAL, D.FLD_HEAD, D.SUB_TXT, D.GRD_TXT, D.FLD_ORDER, D.INIT_VAL, D.PAGESKIP, D.FLD_SEQ, D.TOT_REC, D.TOT_TXT, D.IND_PERC, D.IND_END, D.TOT_END, D.DESCRIP_LABEL, D.SORT_ORDER, D.SORT_DIR, F.DATE_FLD, D.FLD_NAME AS FLD_NAME_Text, F.TOTAL, F.DATATYPE FROM DBA.REPORTDET D LEFT OUTER JOIN DBA.REPFIELD F ON F.BASE_TAB = D.BASE_TAB AND F.FLD_NAME = D.FLD_NAME WHERE D.REPNAME = ? AND D.USERID = ? ORDER BY D.FLD_SEQ, D.FLD_NAME";
            this._commandCollection[0].CommandType = global::System.Data.CommandType.Text;
            // The marker order is REPNAME first and then USERID, which is the reverse of the key
            // order in the update and delete commands. The list methods set index 0 to the report
            // name and index 1 to the user.
            this._commandCollection[0].Parameters.Add(new global::System.Data.OleDb.OleDbParameter("REPNAME", global::System.Data.OleDb.OleDbType.VarChar, 0, global::System.Data.ParameterDirection.Input, 0, 0, "", global::System.Data.DataRowVersion.Current, false, null));
            this._commandCollection[0].Parameters.Add(new global::System.Data.OleDb.OleDbParameter("USERID", global::System.Data.OleDb.OleDbType.VarChar, 0, global::System.Data.ParameterDirection.Input, 0, 0, "", global::System.Data.DataRowVersion.Current, false, null));
            this._commandCollection[1] = new OleDbCommand();
            this._commandCollection[1].Connection = this.Connection;
            // Used by ListByRepNameAndSelect. It is the same as command 0 but keeps only rows with
            // SEL = TRUE, so rows with SEL false or null are left out.
            this._commandCollection[1].CommandText = @"SELECT D.USERID, D.REPNAME, D.BASE_TAB, D.FLD_NAME, D.SEL, D.APPEAR, D.LENGTH, D.SUBTOTAL, D.GRDTOTAL, D.FLD_HEAD, D.SUB_TXT, D.GRD_TXT, D.FLD_ORDER, D.INIT_VAL, D.PAGESKIP, D.FLD_SEQ, D.TOT_REC, D.TOT_TXT, D.IND_PERC, D.IND_END, D.TOT_END, D.DESCRIP_LABEL, D.SORT_ORDER, D.SORT_DIR, F.DATE_FLD, D.FLD_NAME AS FLD_NAME_Text, F.TOTAL, F.DATATYPE FROM DBA.REPORTDET D LEFT OUTER JOIN DBA.REPFIELD F ON F.BASE_TAB = D.BASE_TAB AND F.FLD_NAME = D.FLD_NAME WHERE D.REPNAME = ? AND D.USERID = ? AND D.SEL = TRUE ORDER BY D.FLD_SEQ, D.FLD_NAME";
            this._commandCollection[1].CommandType = global::System.Data.CommandType.Text;
            this._commandCollection[1].Parameters.Add(new global::System.Data.OleDb.OleDbParameter("REPNAME", global::System.Data.OleDb.OleDbType.VarChar, 0, global::System.Data.ParameterDirection.Input, 0, 0, "", global::System.Data.DataRowVersion.Current, false, null));
            this._commandCollection[1].Parameters.Add(new global::System.Data.OleDb.OleDbParameter("USERID", global::System.Data.OleDb.OleDbType.VarChar, 0, global::System.Data.ParameterDirection.Input, 0, 0, "", global::System.Data.DataRowVersion.Current, false, null));
            this._commandCollection[2] = new OleDbCommand();
            this._commandCollection[2].Connection = this.Connection;
            // Used by ListSortOrder. It keeps rows with a non-null, non-zero FLD_ORDER and sorts
            // them by the absolute value. For example, the FLD_ORDER values 3, -1 and 2 come back
            // in the order -1, 2, 3, since the sign does not change a row's position. It has no
            // second sort key, so rows with equal absolute values come back in an order the
            // database chooses.
            this._commandCollection[2].CommandText = @"SELECT D.USERID, D.REPNAME, D.BASE_TAB, D.FLD_NAME, D.SEL, D.APPEAR, D.LENGTH, D.SUBTOTAL, D.GRDTOTAL, D.FLD_HEAD, D.SUB_TXT, D.GRD_TXT, D.FLD_ORDER, D.INIT_VAL, D.PAGESKIP, D.FLD_SEQ, D.TOT_REC, D.TOT_TXT, D.IND_PERC, D.IND_END, D.TOT_END, D.DESCRIP_LABEL, D.SORT_ORDER, D.SORT_DIR, F.DATE_FLD, D.FLD_NAME AS FLD_NAME_Text, F.TOTAL, F.DATATYPE FROM DBA.REPORTDET D LEFT OUTER JOIN DBA.REPFIELD F ON F.BASE_TAB = D.BASE_TAB AND F.FLD_NAME = D.FLD_NAME WHERE D.REPNAME = ? AND D.USERID = ? AND D.FLD_ORDER IS NOT NULL AND D.FLD_ORDER <> 0 ORDER BY ABS(D.FLD_ORDER)";
            this._commandCollection[2].CommandType = global::System.Data.CommandType.Text;
            this._commandCollection[2].Parameters.Add(new global::System.Data.OleDb.OleDbParameter("REPNAME", global::System.Data.OleDb.OleDbType.VarChar, 0, global::System.Data.ParameterDirection.Input, 0, 0, "", global::System.Data.DataRowVersion.Current, false, null));
            this._commandCollection[2].Parameters.Add(new global::System.Data.OleDb.OleDbParameter("USERID", global::System.Data.OleDb.OleDbType.VarChar, 0, global::System.Data.ParameterDirection.Input, 0, 0, "", global::System.Data.DataRowVersion.Current, false, null));
            this._commandCollection[3] = new OleDbCommand();
            this._commandCollection[3].Connection = this.Connection;
            // Used by GetDataCriteriaList. It keeps rows whose INIT_VAL is set and not empty,
            // ordered by FLD_SEQ only.
            this._commandCollection[3].CommandText = @"SELECT D.USERID, D.REPNAME, D.BASE_TAB, D.FLD_NAME, D.SEL, D.APPEAR, D.LENGTH, D.SUBTOTAL, D.GRDTOTAL, D.FLD_HEAD, D.SUB_TXT, D.GRD_TXT, D.FLD_ORDER, D.INIT_VAL, D.PAGESKIP, D.FLD_SEQ, D.TOT_REC, D.TOT_TXT, D.IND_PERC, D.IND_END, D.TOT_END, D.DESCRIP_LABEL, D.SORT_ORDER, D.SORT_DIR, F.DATE_FLD, D.FLD_NAME AS FLD_NAME_Text, F.TOTAL, F.DATATYPE FROM DBA.REPORTDET D LEFT OUTER JOIN DBA.REPFIELD F ON F.BASE_TAB = D.BASE_TAB AND F.FLD_NAME = D.FLD_NAME WHERE D.REPNAME = ? AND D.USERID = ? AND D.INIT_VAL IS NOT NULL AND D.INIT_VAL <> '' ORDER BY D.FLD_SEQ";
            this._commandCollection[3].CommandType = global::System.Data.CommandType.Text;
            this._commandCollection[3].Parameters.Add(new global::System.Data.OleDb.OleDbParameter("REPNAME", global::System.Data.OleDb.OleDbType.VarChar, 0, global::System.Data.ParameterDirection.Input, 0, 0, "", global::System.Data.DataRowVersion.Current, false, null));
            this._commandCollection[3].Parameters.Add(new global::System.Data.OleDb.OleDbParameter("USERID", global::System.Data.OleDb.OleDbType.VarChar, 0, global::System.Data.ParameterDirection.Input, 0, 0, "", global::System.Data.DataRowVersion.Current, false, null));
            this._commandCollection[4] = new OleDbCommand();
            this._commandCollection[4].Connection = this.Connection;
            // Used by GetSvcOptionCriteria. It keeps rows whose FLD_NAME begins with the literal
            // prefix in the LIKE pattern and that have a set, non-empty INIT_VAL. It has no ORDER
            // BY, so row order is whatever the database returns.
            this._commandCollection[4].CommandText = @"SELECT D.USERID, D.REPNAME, D.BASE_TAB, D.FLD_NAME, D.SEL, D.APPEAR, D.LENGTH, D.SUBTOTAL, D.GRDTOTAL, D.FLD_HEAD, D.SUB_TXT, D.GRD_TXT, D.FLD_ORDER, D.INIT_VAL, D.PAGESKIP, D.FLD_SEQ, D.TOT_REC, D.TOT_TXT, D.IND_PERC, D.IND_END, D.TOT_END, D.DESCRIP_LABEL, D.SORT_ORDER, D.SORT_DIR, F.DATE_FLD, D.FLD_NAME AS FLD_NAME_Text, F.TOTAL, F.DATATYPE FROM DBA.REPORTDET D LEFT OUTER JOIN DBA.REPFIELD F ON F.BASE_TAB = D.BASE_TAB AND F.FLD_NAME = D.FLD_NAME WHERE D.REPNAME = ? AND D.USERID = ? AND D.FLD_NAME LIKE 'SvcOption%' AND D.INIT_VAL IS NOT NULL AND D.INIT_VAL <> ''";
            this._commandCollection[4].CommandType = global::System.Data.CommandType.Text;
            this._commandCollection[4].Parameters.Add(new global::System.Data.OleDb.OleDbParameter("REPNAME", global::System.Data.OleDb.OleDbType.VarChar, 0, global::System.Data.ParameterDirection.Input, 0, 0, "", global::System.Data.DataRowVersion.Current, false, null));
            this._commandCollection[4].Parameters.Add(new global::System.Data.OleDb.OleDbParameter("USERID", global::System.Data.OleDb.OleDbType.VarChar, 0, global::System.Data.ParameterDirection.Input, 0, 0, "", global::System.Data.DataRowVersion.Current, false, null));
            this._commandCollection[5] = new OleDbCommand();
            this._commandCollection[5].Connection = this.Connection;
            // Used by Delete. It is the same SQL as the adapter's DeleteCommand, but it takes
            // values passed in directly instead of the Original values of a DataRow.
            this._commandCollection[5].CommandText = @"DELETE FROM DBA.REPORTDET WHERE USERID = ? AND REPNAME = ? AND BASE_TAB = ? AND FLD_NAME = ?";
            this._commandCollection[5].CommandType = global::System.Data.CommandType.Text;
            this._commandCollection[5].Parameters.Add(new global::System.Data.OleDb.OleDbParameter("USERID", global::System.Data.OleDb.OleDbType.VarChar, 0, global::System.Data.ParameterDirection.Input, 0, 0, "", global::System.Data.DataRowVersion.Current, false, null));
            this._commandCollection[5].Parameters.Add(new global::System.Data.OleDb.OleDbParameter("REPNAME", global::System.Data.OleDb.OleDbType.VarChar, 0, global::System.Data.ParameterDirection.Input, 0, 0, "", global::System.Data.DataRowVersion.Current, false, null));
            this._commandCollection[5].Parameters.Add(new global::System.Data.OleDb.OleDbParameter("BASE_TAB", global::System.Data.OleDb.OleDbType.VarChar, 0, global::System.Data.ParameterDirection.Input, 0, 0, "", global::System.Data.DataRowVersion.Current, false, null));
            this._commandCollection[5].Parameters.Add(new global::System.Data.OleDb.OleDbParameter("FLD_NAME", global::System.Data.OleDb.OleDbType.VarChar, 0, global::System.Data.ParameterDirection.Input, 0, 0, "", global::System.Data.DataRowVersion.Current, false, null));
            this._commandCollection[6] = new OleDbCommand();
            this._commandCollection[6].Connection = this.Connection;
            // Used by UpdateQuery. It changes only SUB_TXT and GRD_TXT of the one row named by the
            // four key columns, and the two new values come first in marker order.
            this._commandCollection[6].CommandText = @"UPDATE DBA.REPORTDET SET SUB_TXT = ?, GRD_TXT = ? WHERE USERID = ? AND REPNAME = ? AND BASE_TAB = ? AND FLD_NAME = ?";
            this._commandCollection[6].CommandType = global::System.Data.CommandType.Text;
            this._commandCollection[6].Parameters.Add(new global::System.Data.OleDb.OleDbParameter("SUB_TXT", global::System.Data.OleDb.OleDbType.VarChar, 0, global::System.Data.ParameterDirection.Input, 0, 0, "", global::System.Data.DataRowVersion.Current, false, null));
            this._commandCollection[6].Parameters.Add(new global::System.Data.OleDb.OleDbParameter("GRD_TXT", global::System.Data.OleDb.OleDbType.VarChar, 0, global::System.Data.ParameterDirection.Input, 0, 0, "", global::System.Data.DataRowVersion.Current, false, null));
            this._commandCollection[6].Parameters.Add(new global::System.Data.OleDb.OleDbParameter("USERID", global::System.Data.OleDb.OleDbType.VarChar, 0, global::System.Data.ParameterDirection.Input, 0, 0, "", global::System.Data.DataRowVersion.Current, false, null));
            this._commandCollection[6].Parameters.Add(new global::System.Data.OleDb.OleDbParameter("REPNAME", global::System.Data.OleDb.OleDbType.VarChar, 0, global::System.Data.ParameterDirection.Input, 0, 0, "", global::System.Data.DataRowVersion.Current, false, null));
            this._commandCollection[6].Parameters.Add(new global::System.Data.OleDb.OleDbParameter("BASE_TAB", global::System.Data.OleDb.OleDbType.VarChar, 0, global::System.Data.ParameterDirection.Input, 0, 0, "", global::System.Data.DataRowVersion.Current, false, null));
            this._commandCollection[6].Parameters.Add(new global::System.Data.OleDb.OleDbParameter("FLD_NAME", global::System.Data.OleDb.OleDbType.VarChar, 0, global::System.Data.ParameterDirection.Input, 0, 0, "", global::System.Data.DataRowVersion.Current, false, null));
            this._commandCollection[7] = new OleDbCommand();
            this._commandCollection[7].Connection = this.Connection;
            // Used by UpdateFieldHeader. The WHERE clause tests only FLD_NAME, so every REPORTDET
            // row with that field name is changed, across all users, reports and base tables.
            this._commandCollection[7].CommandText = @"UPDATE DBA.REPORTDET SET FLD_HEAD = ? WHERE FLD_NAME = ?";
            this._commandCollection[7].CommandType = global::System.Data.CommandType.Text;
            this._commandCollection[7].Parameters.Add(new global::System.Data.OleDb.OleDbParameter("FLD_HEAD", global::System.Data.OleDb.OleDbType.VarChar, 0, global::System.Data.ParameterDirection.Input, 0, 0, "", global::System.Data.DataRowVersion.Current, false, null));
            this._commandCollection[7].Parameters.Add(new global::System.Data.OleDb.OleDbParameter("FLD_NAME", global::System.Data.OleDb.OleDbType.VarChar, 0, global::System.Data.ParameterDirection.Input, 0, 0, "", global::System.Data.DataRowVersion.Current, false, null));
            this._commandCollection[8] = new OleDbCommand();
            this._commandCollection[8].Connection = this.Connection;
            // Used by DisableHalEpic4Fields. It takes no parameters and resets SEL, INIT_VAL and
            // FLD_ORDER for the fixed list of FLD_NAME values, in every user's reports. Afterwards
            // those rows no longer appear in the results of commands 1, 2 and 3, which filter on
            // SEL = TRUE, on a non-zero FLD_ORDER and on a set INIT_VAL.
            this._commandCollection[8].CommandText = @"UPDATE DBA.REPORTDET SET SEL = FALSE, INIT_VAL = NULL, FLD_ORDER = 0 WHERE FLD_NAME IN ('HAL_CONTACT_NAME.SHIPMEN', 'HAL_CONTACT_PHONE.SHIPMEN', 'HAL_LOC_NAME.SHIPMEN', 'HAL_LOC_TYPE.SHIPMEN', 'HAL_ADR1.SHIPMEN', 'HAL_ADR2.SHIPMEN', 'HAL_CITY.SHIPMEN', 'HAL_POSTAL.SHIPMEN', 'HAL_STATE_PROV_EMIRATE.SHIPMEN', 'HAL_COUNTRY.SHIPMEN')";
            this._commandCollection[8].CommandType = global::System.Data.CommandType.Text;
            this._commandCollection[9] = new OleDbCommand();
            this._commandCollection[9].Connection = this.Connection;
            // Used by DisableHSCodeSearchFields. It has the same effect as command 8, but for
            // every row whose FLD_NAME ends in the given suffix, in every user's reports.
            this._commandCollection[9].CommandText = @"UPDATE DBA.REPORTDET SET SEL = FALSE, INIT_VAL = NULL, FLD_ORDER = 0 WHERE FLD_NAME LIKE '%.HSCODESEARCH'";
            this._commandCollection[9].CommandType = global::System.Data.CommandType.Text;
            this._commandCollection[10] = new OleDbCommand();
            this._commandCollection[10].Connection = this.Connection;
            // Used by InsertSvcOptionRows. It adds one detail row for each DBA.REPORT row with the
            // given REPNAME. FLD_NAME is built as FIELD, a dot, then TABLE, and DESCRIP_LABEL is
            // the literal prefix joined to LABEL. SEL is FALSE, LENGTH 20, FLD_ORDER 0 and FLD_SEQ
            // 999. The NOT EXISTS test skips any report that already has a row with that BASE_TAB
            // and built FLD_NAME, so calling it again adds nothing new.
            this._commandCollection[10].CommandText = @"INSERT INTO DBA.REPORTDET (USERID, REPNAME, BASE_TAB, FLD_NAME, SEL, FLD_HEAD, DESCRIP_LABEL, LENGTH, FLD_ORDER, FLD_SEQ) SELECT R.USERID, R.REPNAME, ?, ? || '.' || ?, FALSE, ?, 'SVC_' || ?, 20, 0, 999 FROM DBA.REPORT R WHERE R.REPNAME = ? AND NOT EXISTS (SELECT 1 FROM DBA.REPORTDET D WHERE D.USERID = R.USERID AND D.REPNAME = R.REPNAME AND D.BASE_TAB = ? AND D.FLD_NAME = ? || '.' || ?)";
            this._commandCollection[10].CommandType = global::System.Data.CommandType.Text;
            // Nine positional parameters in marker order: BASE_TAB, FIELD and TABLE for the
            // values, then FLD_HEAD, LABEL and REPNAME. BASE_TAB2, FIELD2 and TABLE2 repeat the
            // first three for the NOT EXISTS test, because OleDb markers cannot be reused by name.
            this._commandCollection[10].Parameters.Add(new global::System.Data.OleDb.OleDbParameter("BASE_TAB", global::System.Data.OleDb.OleDbType.VarChar, 0, global::System.Data.ParameterDirection.Input, 0, 0, "", global::System.Data.DataRowVersion.Current, false, null));
            this._commandCollection[10].Parameters.Add(new global::System.Data.OleDb.OleDbParameter("FIELD", global::System.Data.OleDb.OleDbType.VarChar, 0, global::System.Data.ParameterDirection.Input, 0, 0, "", global::System.Data.DataRowVersion.Current, false, null));
            this._commandCollection[10].Parameters.Add(new global::System.Data.OleDb.OleDbParameter("TABLE", global::System.Data.OleDb.OleDbType.VarChar, 0, global::System.Data.ParameterDirection.Input, 0, 0, "", global::System.Data.DataRowVersion.Current, false, null));
            this._commandCollection[10].Parameters.Add(new global::System.Data.OleDb.OleDbParameter("FLD_HEAD", global::System.Data.OleDb.OleDbType.VarChar, 0, global::System.Data.ParameterDirection.Input, 0, 0, "", global::System.Data.DataRowVersion.Current, false, null));
            this._commandCollection[10].Parameters.Add(new global::System.Data.OleDb.OleDbParameter("LABEL", global::System.Data.OleDb.OleDbType.VarChar, 0, global::System.Data.ParameterDirection.Input, 0, 0, "", global::System.Data.DataRowVersion.Current, false, null));
            this._commandCollection[10].Parameters.Add(new global::System.Data.OleDb.OleDbParameter("REPNAME", global::System.Data.OleDb.OleDbType.VarChar, 0, global::System.Data.ParameterDirection.Input, 0, 0, "", global::System.Data.DataRowVersion.Current, false, null));
            this._commandCollection[10].Parameters.Add(new global::System.Data.OleDb.OleDbParameter("BASE_TAB2", global::System.Data.OleDb.OleDbType.VarChar, 0, global::System.Data.ParameterDirection.Input, 0, 0, "", global::System.Data.DataRowVersion.Current, false, null));
            this._commandCollection[10].Parameters.Add(new global::System.Data.OleDb.OleDbParameter("FIELD2", global::System.Data.OleDb.OleDbType.VarChar, 0, global::System.Data.ParameterDirection.Input, 0, 0, "", global::System.Data.DataRowVersion.Current, false, null));
            this._commandCollection[10].Parameters.Add(new global::System.Data.OleDb.OleDbParameter("TABLE2", global::System.Data.OleDb.OleDbType.VarChar, 0, global::System.Data.ParameterDirection.Input, 0, 0, "", global::System.Data.DataRowVersion.Current, false, null));
            this._commandCollection[11] = new OleDbCommand();
            this._commandCollection[11].Connection = this.Connection;
            // Used by ListByFieldName. It is the same select and join as command 0, but it filters
            // only on FLD_NAME, so it returns matching rows from every user and report, in no set
            // order.
            this._commandCollection[11].CommandText = @"SELECT D.USERID, D.REPNAME, D.BASE_TAB, D.FLD_NAME, D.SEL, D.APPEAR, D.LENGTH, D.SUBTOTAL, D.GRDTOTAL, D.FLD_HEAD, D.SUB_TXT, D.GRD_TXT, D.FLD_ORDER, D.INIT_VAL, D.PAGESKIP, D.FLD_SEQ, D.TOT_REC, D.TOT_TXT, D.IND_PERC, D.IND_END, D.TOT_END, D.DESCRIP_LABEL, D.SORT_ORDER, D.SORT_DIR, F.DATE_FLD, D.FLD_NAME AS FLD_NAME_Text, F.TOTAL, F.DATATYPE FROM DBA.REPORTDET D LEFT OUTER JOIN DBA.REPFIELD F ON F.BASE_TAB = D.BASE_TAB AND F.FLD_NAME = D.FLD_NAME WHERE D.FLD_NAME = ?";
            this._commandCollection[11].CommandType = global::System.Data.CommandType.Text;
            this._commandCollection[11].Parameters.Add(new global::System.Data.OleDb.OleDbParameter("FLD_NAME", global::System.Data.OleDb.OleDbType.VarChar, 0, global::System.Data.ParameterDirection.Input, 0, 0, "", global::System.Data.DataRowVersion.Current, false, null));
        }

        /// <summary>
        /// Returns all detail rows of one report for one user, in the order that command 0 gives.
        /// Each call fills a new table, so rows from earlier calls are never merged in.
        /// </summary>
        public virtual ReportDataSet.ReportDetDataTable ListByRepName(string REPNAME, string USERID) {
            // The adapter's SelectCommand is swapped on every list call, and it is left pointing
            // at this command afterwards.
            this.Adapter.SelectCommand = this.CommandCollection[0];
            // A null argument is sent as DBNull. Under standard SQL comparison, D.REPNAME = NULL
            // is never true, so a null name or user returns an empty table, not an error.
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
            // DbDataAdapter.Fill opens a closed connection for the read and closes it again
            // afterwards. It leaves an already open connection open.
            ReportDataSet.ReportDetDataTable dataTable = new ReportDataSet.ReportDetDataTable();
            // Rows pass through the "Table" to "ReportDet" mapping from InitAdapter, so the result
            // columns land in the data-table columns of the same name.
            this.Adapter.Fill(dataTable);
            return dataTable;
        }

        /// <summary>
        /// Returns only the rows of one report and user that have SEL = TRUE, in FLD_SEQ and then
        /// FLD_NAME order. The null handling is the same as in ListByRepName.
        /// </summary>
        public virtual ReportDataSet.ReportDetDataTable ListByRepNameAndSelect(string REPNAME, string USERID) {
            this.Adapter.SelectCommand = this.CommandCollection[1];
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
            ReportDataSet.ReportDetDataTable dataTable = new ReportDataSet.ReportDetDataTable();
            this.Adapter.Fill(dataTable);
            return dataTable;
        }

        /// <summary>
        /// Returns the rows of one report and user with a non-zero FLD_ORDER, ordered by the
        /// absolute value of FLD_ORDER. The rows that DisableHalEpic4Fields,
        /// DisableHSCodeSearchFields or InsertSvcOption set to FLD_ORDER 0 never appear here.
        /// </summary>
        public virtual ReportDataSet.ReportDetDataTable ListSortOrder(string REPNAME, string USERID) {
            this.Adapter.SelectCommand = this.CommandCollection[2];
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
            ReportDataSet.ReportDetDataTable dataTable = new ReportDataSet.ReportDetDataTable();
            this.Adapter.Fill(dataTable);
            return dataTable;
        }

        /// <summary>
        /// Returns the rows of one report and user that carry a non-empty INIT_VAL, ordered by
        /// FLD_SEQ. The rows cleared by the two Disable methods drop out because their INIT_VAL
        /// becomes null.
        /// </summary>
        public virtual ReportDataSet.ReportDetDataTable GetDataCriteriaList(string REPNAME, string USERID) {
            this.Adapter.SelectCommand = this.CommandCollection[3];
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
            ReportDataSet.ReportDetDataTable dataTable = new ReportDataSet.ReportDetDataTable();
            this.Adapter.Fill(dataTable);
            return dataTable;
        }

        /// <summary>
        /// Returns the rows of one report and user whose FLD_NAME has the prefix tested in command
        /// 4 and whose INIT_VAL is not empty. The order is not fixed.
        /// </summary>
        public virtual ReportDataSet.ReportDetDataTable GetSvcOptionCriteria(string REPNAME, string USERID) {
            this.Adapter.SelectCommand = this.CommandCollection[4];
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
            ReportDataSet.ReportDetDataTable dataTable = new ReportDataSet.ReportDetDataTable();
            this.Adapter.Fill(dataTable);
            return dataTable;
        }

        /// <summary>
        /// Deletes the one row named by all four key values and returns the number of rows removed.
        /// That number is 0 when no row matches, or when any argument is null, since a null key
        /// compares as never equal.
        /// </summary>
        public virtual int Delete(string USERID, string REPNAME, string BASE_TAB, string FLD_NAME) {
            OleDbCommand command = this.CommandCollection[5];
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
            if ((BASE_TAB == null)) {
                command.Parameters[2].Value = global::System.DBNull.Value;
            }
            else {
                command.Parameters[2].Value = ((string)(BASE_TAB));
            }
            if ((FLD_NAME == null)) {
                command.Parameters[3].Value = global::System.DBNull.Value;
            }
            else {
                command.Parameters[3].Value = ((string)(FLD_NAME));
            }
            // The state is recorded before anything is opened, so that the finally block can
            // restore it.
            global::System.Data.ConnectionState previousConnectionState = command.Connection.State;
            // The Open flag is tested with a bitwise mask, so a connection the caller already
            // opened, for example for a transaction, is used as it is.
            if (((command.Connection.State & global::System.Data.ConnectionState.Open) != global::System.Data.ConnectionState.Open)) {
                command.Connection.Open();
            }
            int returnValue;
            try {
                returnValue = command.ExecuteNonQuery();
            }
            finally {
                // The connection is closed only if it was Closed before the call. It is closed
                // even when ExecuteNonQuery throws, and a connection the caller opened stays open.
                if ((previousConnectionState == global::System.Data.ConnectionState.Closed)) {
                    command.Connection.Close();
                }
            }
            // This is the provider's count of affected rows, passed back unchanged.
            return returnValue;
        }

        /// <summary>
        /// Sets SUB_TXT and GRD_TXT on one row identified by its four key values and returns the
        /// affected count, either 0 or 1. A null text argument writes a database null. A null key
        /// argument matches nothing.
        /// </summary>
        public virtual int UpdateQuery(string SUB_TXT, string GRD_TXT, string USERID, string REPNAME, string BASE_TAB, string FLD_NAME) {
            OleDbCommand command = this.CommandCollection[6];
            if ((SUB_TXT == null)) {
                command.Parameters[0].Value = global::System.DBNull.Value;
            }
            else {
                command.Parameters[0].Value = ((string)(SUB_TXT));
            }
            if ((GRD_TXT == null)) {
                command.Parameters[1].Value = global::System.DBNull.Value;
            }
            else {
                command.Parameters[1].Value = ((string)(GRD_TXT));
            }
            if ((USERID == null)) {
                command.Parameters[2].Value = global::System.DBNull.Value;
            }
            else {
                command.Parameters[2].Value = ((string)(USERID));
            }
            if ((REPNAME == null)) {
                command.Parameters[3].Value = global::System.DBNull.Value;
            }
            else {
                command.Parameters[3].Value = ((string)(REPNAME));
            }
            if ((BASE_TAB == null)) {
                command.Parameters[4].Value = global::System.DBNull.Value;
            }
            else {
                command.Parameters[4].Value = ((string)(BASE_TAB));
            }
            if ((FLD_NAME == null)) {
                command.Parameters[5].Value = global::System.DBNull.Value;
            }
            else {
                command.Parameters[5].Value = ((string)(FLD_NAME));
            }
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
        /// Sets FLD_HEAD on every row with the given FLD_NAME, whatever the user, report or base
        /// table. It returns the number of rows changed, which can be more than one.
        /// </summary>
        public virtual int UpdateFieldHeader(string FLD_HEAD, string FLD_NAME) {
            OleDbCommand command = this.CommandCollection[7];
            if ((FLD_HEAD == null)) {
                command.Parameters[0].Value = global::System.DBNull.Value;
            }
            else {
                command.Parameters[0].Value = ((string)(FLD_HEAD));
            }
            if ((FLD_NAME == null)) {
                command.Parameters[1].Value = global::System.DBNull.Value;
            }
            else {
                command.Parameters[1].Value = ((string)(FLD_NAME));
            }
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
        /// Runs the fixed reset in command 8 over all users' reports and returns how many rows it
        /// changed. It is 0 when none of the listed field names exist. Running it again changes the
        /// same rows, which already hold the reset values.
        /// </summary>
        public virtual int DisableHalEpic4Fields() {
            OleDbCommand command = this.CommandCollection[8];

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
        /// Runs the suffix-based reset in command 9 and returns the number of matching rows. It
        /// opens and closes the connection the same way as the other non-query methods.
        /// </summary>
        public virtual int DisableHSCodeSearchFields() {
            OleDbCommand command = this.CommandCollection[9];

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
        /// Fans the five arguments out to the nine positional parameters of command 10. FIELD is
        /// used for FIELD, LABEL and FIELD2, and TABLE is used for TABLE and TABLE2. For example,
        /// REPNAME "R1", BASE_TAB "B", TABLE "T", FIELD "F" gives rows with FLD_NAME "F.T" and a
        /// label ending in "F". With two users owning report R1, one of whom already has that row,
        /// the call returns 1.
        /// </summary>
        public virtual int InsertSvcOption(string REPNAME, string BASE_TAB, string TABLE, string FIELD, string FLD_HEAD) {
            // The argument order here follows the marker order of command 10, not the order of
            // this method's own parameters.
            return this.InsertSvcOptionRows(BASE_TAB, FIELD, TABLE, FLD_HEAD, FIELD, REPNAME, BASE_TAB, FIELD, TABLE);
        }

        /// <summary>
        /// Binds the nine values in marker order and runs the insert, with the same
        /// open-and-restore connection handling as Delete. It returns the number of rows inserted,
        /// which is 0 when every matching report already has the row or when no DBA.REPORT row has
        /// that REPNAME.
        /// </summary>
        private int InsertSvcOptionRows(string BASE_TAB, string FIELD, string TABLE, string FLD_HEAD, string LABEL, string REPNAME, string BASE_TAB2, string FIELD2, string TABLE2) {
            OleDbCommand command = this.CommandCollection[10];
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
            if ((FLD_HEAD == null)) {
                command.Parameters[3].Value = global::System.DBNull.Value;
            }
            else {
                command.Parameters[3].Value = ((string)(FLD_HEAD));
            }
            if ((LABEL == null)) {
                command.Parameters[4].Value = global::System.DBNull.Value;
            }
            else {
                command.Parameters[4].Value = ((string)(LABEL));
            }
            if ((REPNAME == null)) {
                command.Parameters[5].Value = global::System.DBNull.Value;
            }
            else {
                command.Parameters[5].Value = ((string)(REPNAME));
            }
            if ((BASE_TAB2 == null)) {
                command.Parameters[6].Value = global::System.DBNull.Value;
            }
            else {
                command.Parameters[6].Value = ((string)(BASE_TAB2));
            }
            if ((FIELD2 == null)) {
                command.Parameters[7].Value = global::System.DBNull.Value;
            }
            else {
                command.Parameters[7].Value = ((string)(FIELD2));
            }
            if ((TABLE2 == null)) {
                command.Parameters[8].Value = global::System.DBNull.Value;
            }
            else {
                command.Parameters[8].Value = ((string)(TABLE2));
            }
            // Insert-select rows are all written by this one ExecuteNonQuery call, so the count
            // covers every matching report at once.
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
        /// Returns every detail row with the given FLD_NAME, across all users and reports, joined
        /// to REPFIELD in the same way as the other list methods. A null name returns no rows.
        /// </summary>
        public virtual ReportDataSet.ReportDetDataTable ListByFieldName(string FLD_NAME) {
            this.Adapter.SelectCommand = this.CommandCollection[11];
            if ((FLD_NAME == null)) {
                this.Adapter.SelectCommand.Parameters[0].Value = global::System.DBNull.Value;
            }
            else {
                this.Adapter.SelectCommand.Parameters[0].Value = ((string)(FLD_NAME));
            }
            ReportDataSet.ReportDetDataTable dataTable = new ReportDataSet.ReportDetDataTable();
            this.Adapter.Fill(dataTable);
            return dataTable;
        }

        /// <summary>
        /// Hands the table to DbDataAdapter.Update, which sends Added rows to the InsertCommand,
        /// Modified rows to the UpdateCommand and Deleted rows to the DeleteCommand. It returns the
        /// total number of rows affected, and a row whose update or delete affects nothing raises
        /// DBConcurrencyException.
        /// </summary>
        public virtual int Update(ReportDataSet.ReportDetDataTable dataTable) {
            return this.Adapter.Update(dataTable);
        }

        /// <summary>
        /// The name "ReportDet" selects the table mapping added in InitAdapter, and through it the
        /// ReportDet table of the data set.
        /// </summary>
        public virtual int Update(ReportDataSet dataSet) {
            return this.Adapter.Update(dataSet, "ReportDet");
        }

        /// <summary>
        /// Wraps the single row in an array so that it goes through the same adapter path as the
        /// array overload.
        /// </summary>
        public virtual int Update(global::System.Data.DataRow dataRow) {
            return this.Adapter.Update(new global::System.Data.DataRow[] {
                        dataRow});
        }

        /// <summary>
        /// Only the rows given are sent, using their RowState to choose insert, update or delete.
        /// Unchanged rows are skipped and count toward nothing.
        /// </summary>
        public virtual int Update(global::System.Data.DataRow[] dataRows) {
            return this.Adapter.Update(dataRows);
        }

    }
}
