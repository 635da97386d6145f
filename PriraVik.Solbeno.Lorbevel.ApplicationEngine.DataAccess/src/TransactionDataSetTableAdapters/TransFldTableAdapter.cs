/*
 * Reads and writes rows of the DBA.TRANSFLD table through OLE DB, filling
 * TransactionDataSet.TransFldDataTable objects and saving their changes back. One connection, one
 * data adapter and an array of eight extra commands are each built lazily on first use, and all of
 * them share the same connection object. Each query method first points the adapter's single
 * SelectCommand at one cached command, binds its "?" parameters, and fills a table. Two direct
 * UPDATE commands open the connection themselves, while the Update overloads let the adapter
 * choose insert, update or delete for each row from its row state.
 */
namespace PriraVik.Solbeno.Lorbevel.ApplicationEngine.DataAccess.DataSets.TransactionDataSetTableAdapters {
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
    public partial class TransFldTableAdapter : global::System.ComponentModel.Component, IDataComponent {
        /// <summary>
        /// Built by InitAdapter on the first read of Adapter. It holds the table mapping plus the
        /// insert, update and delete commands used by the Update overloads, and each query method
        /// swaps a new SelectCommand into it.
        /// </summary>
        private global::System.Data.OleDb.OleDbDataAdapter _adapter;
        /// <summary>
        /// Shared by every command. It stays null until the Connection getter builds it, or until a
        /// caller assigns one through Connection or Transaction.
        /// </summary>
        private global::System.Data.OleDb.OleDbConnection _connection;
        /// <summary>
        /// Eight commands indexed 0 to 7, filled by InitCommandCollection. Each public method
        /// relies on the fixed index of its own command, so adding or reordering entries shifts
        /// which SQL every method runs.
        /// </summary>
        private global::System.Data.OleDb.OleDbCommand[] _commandCollection;
        /// <summary>
        /// Read only by FillDistinctTypes. The Get/List/Detail methods always fill a new table, so
        /// this flag does not affect them.
        /// </summary>
        private bool _clearBeforeFill;
        /// <summary>
        /// Starts with ClearBeforeFill set, so a fill into an existing table replaces its rows
        /// unless the caller turns the flag off.
        /// </summary>
        public TransFldTableAdapter() {
            this.ClearBeforeFill = true;
        }
        /// <summary>
        /// On first access, InitAdapter builds the adapter and its commands. InitAdapter in turn
        /// reads Connection, so a connection is created as a side effect if none was assigned.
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
        /// The getter falls back to a new connection using the stored ConnectionString setting when
        /// none was set. Because of this, reading it never returns null unless null was assigned.
        /// </summary>
        public global::System.Data.OleDb.OleDbConnection Connection {
            get {
                if ((this._connection == null)) {
                    this.InitConnection();
                }
                return this._connection;
            }
            set {
                // The field is stored before Adapter and CommandCollection are touched. If either
                // of those is still unbuilt, its Init method reads Connection and so already picks
                // up the new value, and the loops below then assign it a second time.
                this._connection = value;
                // The null checks cover an adapter whose insert, delete or update command has been
                // cleared. After InitAdapter all three exist.
                if ((this.Adapter.InsertCommand != null)) {
                    this.Adapter.InsertCommand.Connection = value;
                }
                if ((this.Adapter.DeleteCommand != null)) {
                    this.Adapter.DeleteCommand.Connection = value;
                }
                if ((this.Adapter.UpdateCommand != null)) {
                    this.Adapter.UpdateCommand.Connection = value;
                }
                // Every cached query and update command must move to the new connection as well,
                // or the next call would still run on the old one.
                for (int i = 0; (i < this.CommandCollection.Length); i = (i + 1)) {
                    if ((this.CommandCollection[i] != null)) {
                        this.CommandCollection[i].Connection = value;
                    }
                }
            }
        }
        /// <summary>
        /// Assigning a transaction also switches to its connection, which rewires every command
        /// through the Connection setter. It then hands the transaction, the adapter and the
        /// _commandCollection field to Utils.ApplyTransactionToCommands. The field is passed, not
        /// the CommandCollection property, although the Connection setter just above has already
        /// built the array through that property.
        /// </summary>
        public global::System.Data.OleDb.OleDbTransaction Transaction {
            set {
                // Reading value.Connection means a null transaction throws here, before anything
                // else is changed.
                this.Connection = value.Connection;
                Utils.ApplyTransactionToCommands(value, this.Adapter, this._commandCollection);
            }
        }
        /// <summary>
        /// This is the lazy accessor that builds all eight commands on first use. The methods below
        /// go through it, never through the field.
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
        /// Only a plain flag with no side effects. Set it to false to append the results of
        /// FillDistinctTypes to rows the table already holds.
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
        /// Builds the adapter used for saving. It maps result columns to table columns, then
        /// creates DELETE, INSERT and UPDATE commands. OLE DB binds "?" markers by position, not by
        /// name, so in each command the order of Parameters.Add calls must match the order of "?"
        /// in its SQL. The names only link each parameter to a source column and row version.
        /// </summary>
        private void InitAdapter() {
            this._adapter = new global::System.Data.OleDb.OleDbDataAdapter();
            global::System.Data.Common.DataTableMapping tableMapping = new global::System.Data.Common.DataTableMapping();
            // "Table" is the name a DataAdapter gives the first result set of a fill. Mapping it
            // to "TransFld" lets Update(dataSet) find this table by name.
            tableMapping.SourceTable = "Table";
            tableMapping.DataSetTable = "TransFld";
            // Every source column maps to a dataset column of the same name. A renamed column has
            // to change on both sides, or it will not map.
            tableMapping.ColumnMappings.Add("TRANS_TYPE", "TRANS_TYPE");
            tableMapping.ColumnMappings.Add("TRANS_NAME", "TRANS_NAME");
            tableMapping.ColumnMappings.Add("FLD_NBR", "FLD_NBR");
            tableMapping.ColumnMappings.Add("DTYPE", "DTYPE");
            tableMapping.ColumnMappings.Add("DTYPE_SHOWN", "DTYPE_SHOWN");
            tableMapping.ColumnMappings.Add("MIN_LEN", "MIN_LEN");
            tableMapping.ColumnMappings.Add("FLDLEN", "FLDLEN");
            tableMapping.ColumnMappings.Add("INFLD", "INFLD");
            tableMapping.ColumnMappings.Add("OUTFLD", "OUTFLD");
            tableMapping.ColumnMappings.Add("MAN_FLAG", "MAN_FLAG");
            tableMapping.ColumnMappings.Add("NBR_OCC", "NBR_OCC");
            tableMapping.ColumnMappings.Add("ALL_VAL", "ALL_VAL");
            tableMapping.ColumnMappings.Add("DESCRIP", "DESCRIP");
            tableMapping.ColumnMappings.Add("LONG_DESCRIP", "LONG_DESCRIP");
            tableMapping.ColumnMappings.Add("ETD_FLAG", "ETD_FLAG");
            tableMapping.ColumnMappings.Add("FID_FLAG", "FID_FLAG");
            tableMapping.ColumnMappings.Add("ACTIVE_FLAG", "ACTIVE_FLAG");
            this._adapter.TableMappings.Add(tableMapping);
            // Deletes one row by its three-column key. The WHERE checks only the key columns, so
            // changes to any other column are not compared before the delete.
            this._adapter.DeleteCommand = new global::System.Data.OleDb.OleDbCommand();
            this._adapter.DeleteCommand.Connection = this.Connection;
            this._adapter.DeleteCommand.CommandText = @"DELETE FROM DBA.TRANSFLD
WHERE TRANS_TYPE = ? AND TRANS_NAME = ? AND FLD_NBR = ?";
            this._adapter.DeleteCommand.CommandType = global::System.Data.CommandType.Text;
            // Uses the Original row version, because a deleted row keeps only its original values.
            // This version also holds the key the database still has if the key was edited before
            // the delete.
            this._adapter.DeleteCommand.Parameters.Add(new global::System.Data.OleDb.OleDbParameter("Original_TRANS_TYPE", global::System.Data.OleDb.OleDbType.VarChar, 0, global::System.Data.ParameterDirection.Input, 0, 0, "TRANS_TYPE", global::System.Data.DataRowVersion.Original, false, null));
            this._adapter.DeleteCommand.Parameters.Add(new global::System.Data.OleDb.OleDbParameter("Original_TRANS_NAME", global::System.Data.OleDb.OleDbType.VarChar, 0, global::System.Data.ParameterDirection.Input, 0, 0, "TRANS_NAME", global::System.Data.DataRowVersion.Original, false, null));
            // FLD_NBR is sent as UnsignedSmallInt here and in the insert and update commands,
            // while DetailByTypeFieldNrAndName binds it as Integer.
            this._adapter.DeleteCommand.Parameters.Add(new global::System.Data.OleDb.OleDbParameter("Original_FLD_NBR", global::System.Data.OleDb.OleDbType.UnsignedSmallInt, 0, global::System.Data.ParameterDirection.Input, 0, 0, "FLD_NBR", global::System.Data.DataRowVersion.Original, false, null));
            // Used for rows in the Added state. Its 17 parameters follow the column order of the
            // INSERT list, and all of them read the Current row version.
            this._adapter.InsertCommand = new global::System.Data.OleDb.OleDbCommand();
            this._adapter.InsertCommand.Connection = this.Connection;
            this._adapter.InsertCommand.CommandText = @"INSERT INTO DBA.TRANSFLD (TRANS_TYPE, TRANS_NAME, FLD_NBR, DTYPE, DTYPE_SHOWN, MIN_LEN, FLDLEN, INFLD, OUTFLD, MAN_FLAG, NBR_OCC, ALL_VAL, DESCRIP, LONG_DESCRIP, ETD_FLAG, FID_FLAG, ACTIVE_FLAG)
VALUES (?, ?, ?, ?, ?, ?, ?, ?, ?, ?, ?, ?, ?, ?, ?, ?, ?)";
            this._adapter.InsertCommand.CommandType = global::System.Data.CommandType.Text;
            // Size, precision and scale are all 0. The provider therefore takes each value's size
            // from the value itself.
            this._adapter.InsertCommand.Parameters.Add(new global::System.Data.OleDb.OleDbParameter("TRANS_TYPE", global::System.Data.OleDb.OleDbType.VarChar, 0, global::System.Data.ParameterDirection.Input, 0, 0, "TRANS_TYPE", global::System.Data.DataRowVersion.Current, false, null));
            this._adapter.InsertCommand.Parameters.Add(new global::System.Data.OleDb.OleDbParameter("TRANS_NAME", global::System.Data.OleDb.OleDbType.VarChar, 0, global::System.Data.ParameterDirection.Input, 0, 0, "TRANS_NAME", global::System.Data.DataRowVersion.Current, false, null));
            this._adapter.InsertCommand.Parameters.Add(new global::System.Data.OleDb.OleDbParameter("FLD_NBR", global::System.Data.OleDb.OleDbType.UnsignedSmallInt, 0, global::System.Data.ParameterDirection.Input, 0, 0, "FLD_NBR", global::System.Data.DataRowVersion.Current, false, null));
            this._adapter.InsertCommand.Parameters.Add(new global::System.Data.OleDb.OleDbParameter("DTYPE", global::System.Data.OleDb.OleDbType.VarChar, 0, global::System.Data.ParameterDirection.Input, 0, 0, "DTYPE", global::System.Data.DataRowVersion.Current, false, null));
            this._adapter.InsertCommand.Parameters.Add(new global::System.Data.OleDb.OleDbParameter("DTYPE_SHOWN", global::System.Data.OleDb.OleDbType.VarChar, 0, global::System.Data.ParameterDirection.Input, 0, 0, "DTYPE_SHOWN", global::System.Data.DataRowVersion.Current, false, null));
            this._adapter.InsertCommand.Parameters.Add(new global::System.Data.OleDb.OleDbParameter("MIN_LEN", global::System.Data.OleDb.OleDbType.Integer, 0, global::System.Data.ParameterDirection.Input, 0, 0, "MIN_LEN", global::System.Data.DataRowVersion.Current, false, null));
            this._adapter.InsertCommand.Parameters.Add(new global::System.Data.OleDb.OleDbParameter("FLDLEN", global::System.Data.OleDb.OleDbType.Integer, 0, global::System.Data.ParameterDirection.Input, 0, 0, "FLDLEN", global::System.Data.DataRowVersion.Current, false, null));
            this._adapter.InsertCommand.Parameters.Add(new global::System.Data.OleDb.OleDbParameter("INFLD", global::System.Data.OleDb.OleDbType.Boolean, 0, global::System.Data.ParameterDirection.Input, 0, 0, "INFLD", global::System.Data.DataRowVersion.Current, false, null));
            this._adapter.InsertCommand.Parameters.Add(new global::System.Data.OleDb.OleDbParameter("OUTFLD", global::System.Data.OleDb.OleDbType.Boolean, 0, global::System.Data.ParameterDirection.Input, 0, 0, "OUTFLD", global::System.Data.DataRowVersion.Current, false, null));
            this._adapter.InsertCommand.Parameters.Add(new global::System.Data.OleDb.OleDbParameter("MAN_FLAG", global::System.Data.OleDb.OleDbType.Boolean, 0, global::System.Data.ParameterDirection.Input, 0, 0, "MAN_FLAG", global::System.Data.DataRowVersion.Current, false, null));
            this._adapter.InsertCommand.Parameters.Add(new global::System.Data.OleDb.OleDbParameter("NBR_OCC", global::System.Data.OleDb.OleDbType.Integer, 0, global::System.Data.ParameterDirection.Input, 0, 0, "NBR_OCC", global::System.Data.DataRowVersion.Current, false, null));
            this._adapter.InsertCommand.Parameters.Add(new global::System.Data.OleDb.OleDbParameter("ALL_VAL", global::System.Data.OleDb.OleDbType.VarChar, 0, global::System.Data.ParameterDirection.Input, 0, 0, "ALL_VAL", global::System.Data.DataRowVersion.Current, false, null));
            this._adapter.InsertCommand.Parameters.Add(new global::System.Data.OleDb.OleDbParameter("DESCRIP", global::System.Data.OleDb.OleDbType.VarChar, 0, global::System.Data.ParameterDirection.Input, 0, 0, "DESCRIP", global::System.Data.DataRowVersion.Current, false, null));
            this._adapter.InsertCommand.Parameters.Add(new global::System.Data.OleDb.OleDbParameter("LONG_DESCRIP", global::System.Data.OleDb.OleDbType.VarChar, 0, global::System.Data.ParameterDirection.Input, 0, 0, "LONG_DESCRIP", global::System.Data.DataRowVersion.Current, false, null));
            this._adapter.InsertCommand.Parameters.Add(new global::System.Data.OleDb.OleDbParameter("ETD_FLAG", global::System.Data.OleDb.OleDbType.Boolean, 0, global::System.Data.ParameterDirection.Input, 0, 0, "ETD_FLAG", global::System.Data.DataRowVersion.Current, false, null));
            this._adapter.InsertCommand.Parameters.Add(new global::System.Data.OleDb.OleDbParameter("FID_FLAG", global::System.Data.OleDb.OleDbType.Boolean, 0, global::System.Data.ParameterDirection.Input, 0, 0, "FID_FLAG", global::System.Data.DataRowVersion.Current, false, null));
            this._adapter.InsertCommand.Parameters.Add(new global::System.Data.OleDb.OleDbParameter("ACTIVE_FLAG", global::System.Data.OleDb.OleDbType.Boolean, 0, global::System.Data.ParameterDirection.Input, 0, 0, "ACTIVE_FLAG", global::System.Data.DataRowVersion.Current, false, null));
            // Used for Modified rows. The first 17 "?" markers are the SET list, filled from
            // Current values, and the last three are the WHERE key, filled from Original values.
            this._adapter.UpdateCommand = new global::System.Data.OleDb.OleDbCommand();
            this._adapter.UpdateCommand.Connection = this.Connection;
            // Because the SET list includes the key columns, a key can be changed in place. For
            // example, a row loaded with FLD_NBR 10 and edited to 12 runs SET FLD_NBR = 12 ...
            // WHERE FLD_NBR = 10 together with the same type and name.
            this._adapter.UpdateCommand.CommandText = @"UPDATE DBA.TRANSFLD
SET TRANS_TYPE = ?, TRANS_NAME = ?, FLD_NBR = ?, DTYPE = ?, DTYPE_SHOWN = ?, MIN_LEN = ?, FLDLEN = ?, INFLD = ?, OUTFLD = ?, MAN_FLAG = ?, NBR_OCC = ?, ALL_VAL = ?, DESCRIP = ?, LONG_DESCRIP = ?, ETD_FLAG = ?, FID_FLAG = ?, ACTIVE_FLAG = ?
WHERE TRANS_TYPE = ? AND TRANS_NAME = ? AND FLD_NBR = ?";
            this._adapter.UpdateCommand.CommandType = global::System.Data.CommandType.Text;
            this._adapter.UpdateCommand.Parameters.Add(new global::System.Data.OleDb.OleDbParameter("TRANS_TYPE", global::System.Data.OleDb.OleDbType.VarChar, 0, global::System.Data.ParameterDirection.Input, 0, 0, "TRANS_TYPE", global::System.Data.DataRowVersion.Current, false, null));
            this._adapter.UpdateCommand.Parameters.Add(new global::System.Data.OleDb.OleDbParameter("TRANS_NAME", global::System.Data.OleDb.OleDbType.VarChar, 0, global::System.Data.ParameterDirection.Input, 0, 0, "TRANS_NAME", global::System.Data.DataRowVersion.Current, false, null));
            this._adapter.UpdateCommand.Parameters.Add(new global::System.Data.OleDb.OleDbParameter("FLD_NBR", global::System.Data.OleDb.OleDbType.UnsignedSmallInt, 0, global::System.Data.ParameterDirection.Input, 0, 0, "FLD_NBR", global::System.Data.DataRowVersion.Current, false, null));
            this._adapter.UpdateCommand.Parameters.Add(new global::System.Data.OleDb.OleDbParameter("DTYPE", global::System.Data.OleDb.OleDbType.VarChar, 0, global::System.Data.ParameterDirection.Input, 0, 0, "DTYPE", global::System.Data.DataRowVersion.Current, false, null));
            this._adapter.UpdateCommand.Parameters.Add(new global::System.Data.OleDb.OleDbParameter("DTYPE_SHOWN", global::System.Data.OleDb.OleDbType.VarChar, 0, global::System.Data.ParameterDirection.Input, 0, 0, "DTYPE_SHOWN", global::System.Data.DataRowVersion.Current, false, null));
            this._adapter.UpdateCommand.Parameters.Add(new global::System.Data.OleDb.OleDbParameter("MIN_LEN", global::System.Data.OleDb.OleDbType.Integer, 0, global::System.Data.ParameterDirection.Input, 0, 0, "MIN_LEN", global::System.Data.DataRowVersion.Current, false, null));
            this._adapter.UpdateCommand.Parameters.Add(new global::System.Data.OleDb.OleDbParameter("FLDLEN", global::System.Data.OleDb.OleDbType.Integer, 0, global::System.Data.ParameterDirection.Input, 0, 0, "FLDLEN", global::System.Data.DataRowVersion.Current, false, null));
            this._adapter.UpdateCommand.Parameters.Add(new global::System.Data.OleDb.OleDbParameter("INFLD", global::System.Data.OleDb.OleDbType.Boolean, 0, global::System.Data.ParameterDirection.Input, 0, 0, "INFLD", global::System.Data.DataRowVersion.Current, false, null));
            this._adapter.UpdateCommand.Parameters.Add(new global::System.Data.OleDb.OleDbParameter("OUTFLD", global::System.Data.OleDb.OleDbType.Boolean, 0, global::System.Data.ParameterDirection.Input, 0, 0, "OUTFLD", global::System.Data.DataRowVersion.Current, false, null));
            this._adapter.UpdateCommand.Parameters.Add(new global::System.Data.OleDb.OleDbParameter("MAN_FLAG", global::System.Data.OleDb.OleDbType.Boolean, 0, global::System.Data.ParameterDirection.Input, 0, 0, "MAN_FLAG", global::System.Data.DataRowVersion.Current, false, null));
            this._adapter.UpdateCommand.Parameters.Add(new global::System.Data.OleDb.OleDbParameter("NBR_OCC", global::System.Data.OleDb.OleDbType.Integer, 0, global::System.Data.ParameterDirection.Input, 0, 0, "NBR_OCC", global::System.Data.DataRowVersion.Current, false, null));
            this._adapter.UpdateCommand.Parameters.Add(new global::System.Data.OleDb.OleDbParameter("ALL_VAL", global::System.Data.OleDb.OleDbType.VarChar, 0, global::System.Data.ParameterDirection.Input, 0, 0, "ALL_VAL", global::System.Data.DataRowVersion.Current, false, null));
            this._adapter.UpdateCommand.Parameters.Add(new global::System.Data.OleDb.OleDbParameter("DESCRIP", global::System.Data.OleDb.OleDbType.VarChar, 0, global::System.Data.ParameterDirection.Input, 0, 0, "DESCRIP", global::System.Data.DataRowVersion.Current, false, null));
            this._adapter.UpdateCommand.Parameters.Add(new global::System.Data.OleDb.OleDbParameter("LONG_DESCRIP", global::System.Data.OleDb.OleDbType.VarChar, 0, global::System.Data.ParameterDirection.Input, 0, 0, "LONG_DESCRIP", global::System.Data.DataRowVersion.Current, false, null));
            this._adapter.UpdateCommand.Parameters.Add(new global::System.Data.OleDb.OleDbParameter("ETD_FLAG", global::System.Data.OleDb.OleDbType.Boolean, 0, global::System.Data.ParameterDirection.Input, 0, 0, "ETD_FLAG", global::System.Data.DataRowVersion.Current, false, null));
            this._adapter.UpdateCommand.Parameters.Add(new global::System.Data.OleDb.OleDbParameter("FID_FLAG", global::System.Data.OleDb.OleDbType.Boolean, 0, global::System.Data.ParameterDirection.Input, 0, 0, "FID_FLAG", global::System.Data.DataRowVersion.Current, false, null));
            this._adapter.UpdateCommand.Parameters.Add(new global::System.Data.OleDb.OleDbParameter("ACTIVE_FLAG", global::System.Data.OleDb.OleDbType.Boolean, 0, global::System.Data.ParameterDirection.Input, 0, 0, "ACTIVE_FLAG", global::System.Data.DataRowVersion.Current, false, null));
            // These three must stay last and in this order, since they bind to the three "?"
            // markers of the WHERE clause by position. They read Original values, so the row is
            // found by the key it had when it was loaded.
            this._adapter.UpdateCommand.Parameters.Add(new global::System.Data.OleDb.OleDbParameter("Original_TRANS_TYPE", global::System.Data.OleDb.OleDbType.VarChar, 0, global::System.Data.ParameterDirection.Input, 0, 0, "TRANS_TYPE", global::System.Data.DataRowVersion.Original, false, null));
            this._adapter.UpdateCommand.Parameters.Add(new global::System.Data.OleDb.OleDbParameter("Original_TRANS_NAME", global::System.Data.OleDb.OleDbType.VarChar, 0, global::System.Data.ParameterDirection.Input, 0, 0, "TRANS_NAME", global::System.Data.DataRowVersion.Original, false, null));
            this._adapter.UpdateCommand.Parameters.Add(new global::System.Data.OleDb.OleDbParameter("Original_FLD_NBR", global::System.Data.OleDb.OleDbType.UnsignedSmallInt, 0, global::System.Data.ParameterDirection.Input, 0, 0, "FLD_NBR", global::System.Data.DataRowVersion.Original, false, null));
        }
        /// <summary>
        /// Runs only from the Connection getter when no connection was assigned. It builds the
        /// connection object without opening it.
        /// </summary>
        private void InitConnection() {
            this._connection = new global::System.Data.OleDb.OleDbConnection();
            // The connection string comes from the application settings, so each adapter that
            // creates its own connection gets a separate connection object using the same string.
            this._connection.ConnectionString = global::PriraVik.Solbeno.Lorbevel.ApplicationEngine.DataAccess.Properties.Settings.Default.ConnectionString;
        }
        /// <summary>
        /// Builds the eight commands the public methods use. Indexes 0 to 5 are SELECTs for the
        /// fill and get methods, and 6 and 7 are bulk UPDATEs run directly by UpdateEtdOccurence
        /// and SetFIDActiveFlags.
        /// </summary>
        private void InitCommandCollection() {
            this._commandCollection = new global::System.Data.OleDb.OleDbCommand[8];
            this._commandCollection[0] = new global::System.Data.OleDb.OleDbCommand();
            this._commandCollection[0].Connection = this.Connection;
            // Index 0, used by GetData: returns only active rows, sorted by the three key columns
            // so rows for one type and name come out together in field-number order.
            this._commandCollection[0].CommandText = @"SELECT TRANS_TYPE, TRANS_NAME, FLD_NBR, DTYPE, DTYPE_SHOWN, MIN_LEN, FLDLEN, INFLD, OUTFLD, MAN_FLAG, NBR_OCC, ALL_VAL, DESCRIP, LONG_DESCRIP, ETD_FLAG, FID_FLAG, ACTIVE_FLAG
FROM DBA.TRANSFLD
WHERE ACTIVE_FLAG = 1
ORDER BY TRANS_TYPE, TRANS_NAME, FLD_NBR";
            this._commandCollection[0].CommandType = global::System.Data.CommandType.Text;
            this._commandCollection[1] = new global::System.Data.OleDb.OleDbCommand();
            this._commandCollection[1].Connection = this.Connection;
            // Index 1, used by FillDistinctTypes: returns a single column, one row for each
            // distinct non-null DTYPE_SHOWN among active rows. Every other column of the rows it
            // fills is left unset.
            this._commandCollection[1].CommandText = @"SELECT DISTINCT DTYPE_SHOWN
FROM DBA.TRANSFLD
WHERE ACTIVE_FLAG = 1 AND DTYPE_SHOWN IS NOT NULL
ORDER BY DTYPE_SHOWN";
            this._commandCollection[1].CommandType = global::System.Data.CommandType.Text;
            this._commandCollection[2] = new global::System.Data.OleDb.OleDbCommand();
            this._commandCollection[2].Connection = this.Connection;
            // Index 2, used by GetDataByFieldNbr: FLD_NBR is cast to text and compared as a
            // string. The argument must therefore match the database's text form of the number
            // exactly. Inactive rows are not filtered out.
            this._commandCollection[2].CommandText = @"SELECT TRANS_TYPE, TRANS_NAME, FLD_NBR, DTYPE, DTYPE_SHOWN, MIN_LEN, FLDLEN, INFLD, OUTFLD, MAN_FLAG, NBR_OCC, ALL_VAL, DESCRIP, LONG_DESCRIP, ETD_FLAG, FID_FLAG, ACTIVE_FLAG
FROM DBA.TRANSFLD
WHERE CAST(FLD_NBR AS VARCHAR(10)) = ?
ORDER BY TRANS_TYPE, TRANS_NAME";
            this._commandCollection[2].CommandType = global::System.Data.CommandType.Text;
            // The parameter is VarChar to match the text comparison of the CAST, not the numeric
            // column type.
            this._commandCollection[2].Parameters.Add(new global::System.Data.OleDb.OleDbParameter("FLD_NBR", global::System.Data.OleDb.OleDbType.VarChar, 0, global::System.Data.ParameterDirection.Input, 0, 0, "FLD_NBR", global::System.Data.DataRowVersion.Current, false, null));
            this._commandCollection[3] = new global::System.Data.OleDb.OleDbCommand();
            this._commandCollection[3].Connection = this.Connection;
            // Index 3, used by DetailByTypeFieldNrAndName: an exact match on all three key
            // columns, so it returns at most the one row stored for that key. Note that its "?"
            // order is FLD_NBR, then name, then type.
            this._commandCollection[3].CommandText = @"SELECT TRANS_TYPE, TRANS_NAME, FLD_NBR, DTYPE, DTYPE_SHOWN, MIN_LEN, FLDLEN, INFLD, OUTFLD, MAN_FLAG, NBR_OCC, ALL_VAL, DESCRIP, LONG_DESCRIP, ETD_FLAG, FID_FLAG, ACTIVE_FLAG
FROM DBA.TRANSFLD
WHERE FLD_NBR = ? AND TRANS_NAME = ? AND TRANS_TYPE = ?";
            this._commandCollection[3].CommandType = global::System.Data.CommandType.Text;
            // These are added in the same order as the WHERE clause (field number, name, type),
            // which differs from the key order used elsewhere.
            this._commandCollection[3].Parameters.Add(new global::System.Data.OleDb.OleDbParameter("FLD_NBR", global::System.Data.OleDb.OleDbType.Integer, 0, global::System.Data.ParameterDirection.Input, 0, 0, "FLD_NBR", global::System.Data.DataRowVersion.Current, false, null));
            this._commandCollection[3].Parameters.Add(new global::System.Data.OleDb.OleDbParameter("TRANS_NAME", global::System.Data.OleDb.OleDbType.VarChar, 0, global::System.Data.ParameterDirection.Input, 0, 0, "TRANS_NAME", global::System.Data.DataRowVersion.Current, false, null));
            this._commandCollection[3].Parameters.Add(new global::System.Data.OleDb.OleDbParameter("TRANS_TYPE", global::System.Data.OleDb.OleDbType.VarChar, 0, global::System.Data.ParameterDirection.Input, 0, 0, "TRANS_TYPE", global::System.Data.DataRowVersion.Current, false, null));
            this._commandCollection[4] = new global::System.Data.OleDb.OleDbCommand();
            this._commandCollection[4].Connection = this.Connection;
            // Index 4, used by ListGPR3Epic1NewTagsByTypeAndName. The field numbers are fixed in
            // the SQL text, and only type and name are bound. Inactive rows are not filtered out.
            this._commandCollection[4].CommandText = @"SELECT TRANS_TYPE, TRANS_NAME, FLD_NBR, DTYPE, DTYPE_SHOWN, MIN_LEN, FLDLEN, INFLD, OUTFLD, MAN_FLAG, NBR_OCC, ALL_VAL, DESCRIP, LONG_DESCRIP, ETD_FLAG, FID_FLAG, ACTIVE_FLAG
FROM DBA.TRANSFLD
WHERE TRANS_TYPE = ? AND TRANS_NAME = ? AND FLD_NBR IN (5400, 5401)";
            this._commandCollection[4].CommandType = global::System.Data.CommandType.Text;
            this._commandCollection[4].Parameters.Add(new global::System.Data.OleDb.OleDbParameter("TRANS_TYPE", global::System.Data.OleDb.OleDbType.VarChar, 0, global::System.Data.ParameterDirection.Input, 0, 0, "TRANS_TYPE", global::System.Data.DataRowVersion.Current, false, null));
            this._commandCollection[4].Parameters.Add(new global::System.Data.OleDb.OleDbParameter("TRANS_NAME", global::System.Data.OleDb.OleDbType.VarChar, 0, global::System.Data.ParameterDirection.Input, 0, 0, "TRANS_NAME", global::System.Data.DataRowVersion.Current, false, null));
            this._commandCollection[5] = new global::System.Data.OleDb.OleDbCommand();
            this._commandCollection[5].Connection = this.Connection;
            // Index 5, used by ListGPR3Epic4NewTagsByTypeAndName. It follows the same pattern as
            // index 4, with a longer fixed list of field numbers in the SQL.
            this._commandCollection[5].CommandText = @"SELECT TRANS_TYPE, TRANS_NAME, FLD_NBR, DTYPE, DTYPE_SHOWN, MIN_LEN, FLDLEN, INFLD, OUTFLD, MAN_FLAG, NBR_OCC, ALL_VAL, DESCRIP, LONG_DESCRIP, ETD_FLAG, FID_FLAG, ACTIVE_FLAG
FROM DBA.TRANSFLD
WHERE TRANS_TYPE = ? AND TRANS_NAME = ? AND FLD_NBR IN (44, 46, 47, 48, 3145, 3146, 3147, 3148, 3149, 7236)";
            this._commandCollection[5].CommandType = global::System.Data.CommandType.Text;
            this._commandCollection[5].Parameters.Add(new global::System.Data.OleDb.OleDbParameter("TRANS_TYPE", global::System.Data.OleDb.OleDbType.VarChar, 0, global::System.Data.ParameterDirection.Input, 0, 0, "TRANS_TYPE", global::System.Data.DataRowVersion.Current, false, null));
            this._commandCollection[5].Parameters.Add(new global::System.Data.OleDb.OleDbParameter("TRANS_NAME", global::System.Data.OleDb.OleDbType.VarChar, 0, global::System.Data.ParameterDirection.Input, 0, 0, "TRANS_NAME", global::System.Data.DataRowVersion.Current, false, null));
            this._commandCollection[6] = new global::System.Data.OleDb.OleDbCommand();
            this._commandCollection[6].Connection = this.Connection;
            // Index 6, used by UpdateEtdOccurence: has no key in its WHERE, so it sets NBR_OCC on
            // every row whose ETD_FLAG is 1.
            this._commandCollection[6].CommandText = @"UPDATE DBA.TRANSFLD
SET NBR_OCC = ?
WHERE ETD_FLAG = 1";
            this._commandCollection[6].CommandType = global::System.Data.CommandType.Text;
            this._commandCollection[6].Parameters.Add(new global::System.Data.OleDb.OleDbParameter("NBR_OCC", global::System.Data.OleDb.OleDbType.Integer, 0, global::System.Data.ParameterDirection.Input, 0, 0, "NBR_OCC", global::System.Data.DataRowVersion.Current, false, null));
            this._commandCollection[7] = new global::System.Data.OleDb.OleDbCommand();
            this._commandCollection[7].Connection = this.Connection;
            // Index 7, used by SetFIDActiveFlags: sets ACTIVE_FLAG on every row whose FID_FLAG is
            // 1. This decides which of those rows GetData and FillDistinctTypes can see, since
            // both filter on ACTIVE_FLAG = 1.
            this._commandCollection[7].CommandText = @"UPDATE DBA.TRANSFLD
SET ACTIVE_FLAG = ?
WHERE FID_FLAG = 1";
            this._commandCollection[7].CommandType = global::System.Data.CommandType.Text;
            this._commandCollection[7].Parameters.Add(new global::System.Data.OleDb.OleDbParameter("ACTIVE_FLAG", global::System.Data.OleDb.OleDbType.Boolean, 0, global::System.Data.ParameterDirection.Input, 0, 0, "ACTIVE_FLAG", global::System.Data.DataRowVersion.Current, false, null));
        }
        /// <summary>
        /// Returns a new table of all active rows. The adapter's Fill opens the connection if it is
        /// closed and closes it again afterwards, so no explicit open is needed here.
        /// </summary>
        [global::System.ComponentModel.DataObjectMethodAttribute(global::System.ComponentModel.DataObjectMethodType.Select, true)]
        public virtual TransactionDataSet.TransFldDataTable GetData() {
            // SelectCommand is shared adapter state that each query method overwrites. Two queries
            // running at the same time on one instance would therefore share it.
            this.Adapter.SelectCommand = this.CommandCollection[0];
            TransactionDataSet.TransFldDataTable dataTable = new TransactionDataSet.TransFldDataTable();
            this.Adapter.Fill(dataTable);
            return dataTable;
        }
        /// <summary>
        /// Fills the caller's table with the distinct DTYPE_SHOWN values and returns the number of
        /// rows added. Only that one column carries data in the rows it adds.
        /// </summary>
        [global::System.ComponentModel.DataObjectMethodAttribute(global::System.ComponentModel.DataObjectMethodType.Fill, false)]
        public virtual int FillDistinctTypes(TransactionDataSet.TransFldDataTable dataTable) {
            this.Adapter.SelectCommand = this.CommandCollection[1];
            // With the default true, existing rows are removed first. With false, the new rows are
            // appended, and any that repeat values already in the table are not removed.
            if ((this.ClearBeforeFill == true)) {
                dataTable.Clear();
            }
            int returnValue = this.Adapter.Fill(dataTable);
            return returnValue;
        }
        /// <summary>
        /// Returns every row whose field number, as text, equals the argument. For example, passing
        /// "7" matches a row stored with FLD_NBR 7, in every type and name, in type-then-name
        /// order.
        /// </summary>
        [global::System.ComponentModel.DataObjectMethodAttribute(global::System.ComponentModel.DataObjectMethodType.Select, false)]
        public virtual TransactionDataSet.TransFldDataTable GetDataByFieldNbr(string FLD_NBR) {
            this.Adapter.SelectCommand = this.CommandCollection[2];
            // A null argument becomes DBNull. In SQL, "= NULL" never evaluates true, so passing
            // null returns an empty table rather than all rows.
            if ((FLD_NBR == null)) {
                this.Adapter.SelectCommand.Parameters[0].Value = global::System.DBNull.Value;
            }
            else {
                this.Adapter.SelectCommand.Parameters[0].Value = ((string)(FLD_NBR));
            }
            TransactionDataSet.TransFldDataTable dataTable = new TransactionDataSet.TransFldDataTable();
            this.Adapter.Fill(dataTable);
            return dataTable;
        }
        /// <summary>
        /// Looks up one row by its full key and returns a new table holding that row, or no rows if
        /// the key does not exist.
        /// </summary>
        [global::System.ComponentModel.DataObjectMethodAttribute(global::System.ComponentModel.DataObjectMethodType.Select, false)]
        public virtual TransactionDataSet.TransFldDataTable DetailByTypeFieldNrAndName(int FLD_NBR, string TRANS_NAME, string TRANS_TYPE) {
            this.Adapter.SelectCommand = this.CommandCollection[3];
            // The int is bound as OleDbType.Integer, so no text conversion takes place, unlike
            // GetDataByFieldNbr.
            this.Adapter.SelectCommand.Parameters[0].Value = ((int)(FLD_NBR));
            // A null name or type is bound as DBNull. Since "= NULL" never matches, the result is
            // then always empty.
            if ((TRANS_NAME == null)) {
                this.Adapter.SelectCommand.Parameters[1].Value = global::System.DBNull.Value;
            }
            else {
                this.Adapter.SelectCommand.Parameters[1].Value = ((string)(TRANS_NAME));
            }
            if ((TRANS_TYPE == null)) {
                this.Adapter.SelectCommand.Parameters[2].Value = global::System.DBNull.Value;
            }
            else {
                this.Adapter.SelectCommand.Parameters[2].Value = ((string)(TRANS_TYPE));
            }
            TransactionDataSet.TransFldDataTable dataTable = new TransactionDataSet.TransFldDataTable();
            this.Adapter.Fill(dataTable);
            return dataTable;
        }
        /// <summary>
        /// Returns the rows for one type and name whose field number is one of the two fixed in
        /// command 4. A null argument is bound as DBNull and so yields no rows.
        /// </summary>
        [global::System.ComponentModel.DataObjectMethodAttribute(global::System.ComponentModel.DataObjectMethodType.Select, false)]
        public virtual TransactionDataSet.TransFldDataTable ListGPR3Epic1NewTagsByTypeAndName(string TRANS_TYPE, string TRANS_NAME) {
            this.Adapter.SelectCommand = this.CommandCollection[4];
            if ((TRANS_TYPE == null)) {
                this.Adapter.SelectCommand.Parameters[0].Value = global::System.DBNull.Value;
            }
            else {
                this.Adapter.SelectCommand.Parameters[0].Value = ((string)(TRANS_TYPE));
            }
            if ((TRANS_NAME == null)) {
                this.Adapter.SelectCommand.Parameters[1].Value = global::System.DBNull.Value;
            }
            else {
                this.Adapter.SelectCommand.Parameters[1].Value = ((string)(TRANS_NAME));
            }
            TransactionDataSet.TransFldDataTable dataTable = new TransactionDataSet.TransFldDataTable();
            this.Adapter.Fill(dataTable);
            return dataTable;
        }
        /// <summary>
        /// Same as the method above, but it runs command 5 and its longer fixed list of field
        /// numbers. Each call returns a new table.
        /// </summary>
        [global::System.ComponentModel.DataObjectMethodAttribute(global::System.ComponentModel.DataObjectMethodType.Select, false)]
        public virtual TransactionDataSet.TransFldDataTable ListGPR3Epic4NewTagsByTypeAndName(string TRANS_TYPE, string TRANS_NAME) {
            this.Adapter.SelectCommand = this.CommandCollection[5];
            if ((TRANS_TYPE == null)) {
                this.Adapter.SelectCommand.Parameters[0].Value = global::System.DBNull.Value;
            }
            else {
                this.Adapter.SelectCommand.Parameters[0].Value = ((string)(TRANS_TYPE));
            }
            if ((TRANS_NAME == null)) {
                this.Adapter.SelectCommand.Parameters[1].Value = global::System.DBNull.Value;
            }
            else {
                this.Adapter.SelectCommand.Parameters[1].Value = ((string)(TRANS_NAME));
            }
            TransactionDataSet.TransFldDataTable dataTable = new TransactionDataSet.TransFldDataTable();
            this.Adapter.Fill(dataTable);
            return dataTable;
        }
        /// <summary>
        /// Runs command 6 directly, without the adapter, and returns the number of rows the
        /// database reports changed. With no rows flagged, that number is 0.
        /// </summary>
        public virtual int UpdateEtdOccurence(int NBR_OCC) {
            global::System.Data.OleDb.OleDbCommand command = this.CommandCollection[6];
            command.Parameters[0].Value = ((int)(NBR_OCC));
            // The state is recorded before opening, so the connection is closed afterwards only if
            // this method was the one that opened it. A connection the caller opened, for example
            // inside a transaction, stays open.
            global::System.Data.ConnectionState previousConnectionState = command.Connection.State;
            // Open is tested as a bit flag rather than with equality. Any state that does not
            // include Open leads to an Open call here.
            if (((command.Connection.State & global::System.Data.ConnectionState.Open) 
                        != global::System.Data.ConnectionState.Open)) {
                command.Connection.Open();
            }
            try {
                int returnValue = command.ExecuteNonQuery();
                return returnValue;
            }
            finally {
                // The close runs in finally, so a failing ExecuteNonQuery still returns the
                // connection to the state it had before, when that state was Closed.
                if ((previousConnectionState == global::System.Data.ConnectionState.Closed)) {
                    command.Connection.Close();
                }
            }
        }
        /// <summary>
        /// Sets ACTIVE_FLAG to the given value on every FID_FLAG row and returns the number of rows
        /// changed. It handles the connection the same way as UpdateEtdOccurence.
        /// </summary>
        public virtual int SetFIDActiveFlags(bool ACTIVE_FLAG) {
            global::System.Data.OleDb.OleDbCommand command = this.CommandCollection[7];
            // This is bound as OleDbType.Boolean. Passing false hides every FID_FLAG row from
            // GetData and FillDistinctTypes until it is set back to true.
            command.Parameters[0].Value = ((bool)(ACTIVE_FLAG));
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
        /// Sends each changed row of the table to the database. Added rows go through
        /// InsertCommand, Modified rows through UpdateCommand and Deleted rows through
        /// DeleteCommand. The return value is the number of rows saved, and a command that affects
        /// no rows raises a concurrency exception by default.
        /// </summary>
        public virtual int Update(TransactionDataSet.TransFldDataTable dataTable) {
            return this.Adapter.Update(dataTable);
        }
        /// <summary>
        /// Saves only the table named "TransFld" in the dataset. This name must match the
        /// DataSetTable of the mapping set up in InitAdapter.
        /// </summary>
        public virtual int Update(TransactionDataSet dataSet) {
            return this.Adapter.Update(dataSet, "TransFld");
        }
        /// <summary>
        /// Wraps a single row in an array so it goes through the same row-state dispatch as the
        /// array overload.
        /// </summary>
        public virtual int Update(global::System.Data.DataRow dataRow) {
            return this.Adapter.Update(new global::System.Data.DataRow[] {
                        dataRow});
        }
        /// <summary>
        /// Saves exactly the rows given, in the order given. Rows that are Unchanged are skipped
        /// and do not count in the result.
        /// </summary>
        public virtual int Update(global::System.Data.DataRow[] dataRows) {
            return this.Adapter.Update(dataRows);
        }
    }
}
