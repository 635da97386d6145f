/*
 * Reads shipment rows from DBA.IPDMASTER, each left-joined to the DBA.IPDRECIP row whose
 * RECIPIENT_ID equals its IOR_ID, and returns them as new IPDShipmentOverviewDataTable objects
 * through OLE DB. The adapter, the connection and a four-entry array of SELECT commands are each
 * built lazily on first access, and the command array takes its connection from the Connection
 * property while it is being built. Each public list method picks one command by index, sets it as
 * the shared adapter's SelectCommand, binds any parameters and fills a fresh table. The four
 * commands differ only in their WHERE clause: HISTORY_FLAG 0 or 1, optionally narrowed by a
 * visibility rule that takes a group number and a user id. Because the chosen command and its
 * parameter values live on the one adapter, calls on a single instance must not overlap.
 */
using System;
using System.ComponentModel;
using System.Data;
using System.Data.Common;
using System.Data.OleDb;
using System.Diagnostics;
using System.Diagnostics.CodeAnalysis;
using System.Drawing.Design;
using System.Xml.Serialization;
using PriraVik.Solbeno.ShipEngine.Entities;
using PriraVik.Solbeno.Lorbevel.ApplicationEngine.DataAccess.DataSets;

namespace PriraVik.Solbeno.Lorbevel.ApplicationEngine.DataAccess.DataSets.ShippingUtilsDataSetTableAdapters {
    /// <summary>
    ///Represents the connection and commands used to retrieve IPDShipmentInProgress data (IPDMASTER joined with IPDRECIP).
    ///</summary>
    [global::System.ComponentModel.DesignerCategoryAttribute("code")]
    [global::System.ComponentModel.ToolboxItem(true)]
    [global::System.ComponentModel.DataObjectAttribute(true)]
    [global::System.ComponentModel.DesignerAttribute("Microsoft.VSDesigner.DataSource.Design.TableAdapterDesigner, Microsoft.VSDesigner" +
        ", Version=10.0.0.0, Culture=neutral, PublicKeyToken=b03f5f7f11d50a3a")]
    [global::System.ComponentModel.Design.HelpKeywordAttribute("vs.data.TableAdapter")]
    public class IPDShipmentInProgressTableAdapter : global::System.ComponentModel.Component {
        
        /// <summary>
        /// Built on first read of Adapter; it carries only the table mapping, and each list method
        /// swaps in its own SelectCommand before filling.
        /// </summary>
        private OleDbDataAdapter _adapter;
        
        /// <summary>
        /// Built on first read of Connection unless a caller assigns one first; every command in
        /// _commandCollection is pointed at it.
        /// </summary>
        private OleDbConnection _connection;
        
        /// <summary>
        /// Holds the four SELECT commands by fixed index; the list methods reach into it by number,
        /// so the order of entries is part of their contract.
        /// </summary>
        private OleDbCommand[] _commandCollection;

        private bool _clearBeforeFill;

        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "17.0.0.0")]
        public IPDShipmentInProgressTableAdapter() {
            this.ClearBeforeFill = true;
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "17.0.0.0")]
        private OleDbDataAdapter Adapter {
            get {
                // The adapter is created only once per instance; later reads return the same
                // object, so a SelectCommand set by one call stays in place until the next call
                // replaces it.
                if ((this._adapter == null)) {
                    this.InitAdapter();
                }
                return this._adapter;
            }
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "17.0.0.0")]
        public OleDbConnection Connection {
            get {
                // When no connection has been assigned, a default one is built from the
                // application settings rather than returning null.
                if ((this._connection == null)) {
                    this.InitConnection();
                }
                return this._connection;
            }
            set {
                // The field is written before the commands are touched, so if the command array is
                // first built during this setter it already picks up the new value.
                this._connection = value;
                // Reading Adapter here also builds the adapter if needed. InitAdapter assigns no
                // insert, delete or update command, so these three checks find null unless other
                // code has set them on the adapter.
                if ((this.Adapter.InsertCommand != null)) {
                    this.Adapter.InsertCommand.Connection = value;
                }
                if ((this.Adapter.DeleteCommand != null)) {
                    this.Adapter.DeleteCommand.Connection = value;
                }
                if ((this.Adapter.UpdateCommand != null)) {
                    this.Adapter.UpdateCommand.Connection = value;
                }
                // Reading CommandCollection builds the commands if they do not exist yet; for a
                // non-null value they are then created on the new connection, and this loop
                // assigns the same connection to every entry again.
                for (int i = 0; (i < this.CommandCollection.Length); i = (i + 1)) {
                    if ((this.CommandCollection[i] != null)) {
                        ((global::System.Data.OleDb.OleDbCommand)(this.CommandCollection[i])).Connection = value;
                    }
                }
            }
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "17.0.0.0")]
        protected OleDbCommand[] CommandCollection {
            get {
                // Built once per instance; the commands and their parameter objects are reused by
                // every later call.
                if ((this._commandCollection == null)) {
                    this.InitCommandCollection();
                }
                return this._commandCollection;
            }
        }

        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "17.0.0.0")]
        public bool ClearBeforeFill {
            get {
                return this._clearBeforeFill;
            }
            set {
                this._clearBeforeFill = value;
            }
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "17.0.0.0")]
        private void InitAdapter() {
            // Only the column-to-column table mapping is set up here; no select, insert, update or
            // delete command is attached at this point.
            this._adapter = new global::System.Data.OleDb.OleDbDataAdapter();
            global::System.Data.Common.DataTableMapping tableMapping = new global::System.Data.Common.DataTableMapping();
            // Maps the provider's default result name "Table" onto the dataset table name
            // IPDShipmentInProgress.
            tableMapping.SourceTable = "Table";
            tableMapping.DataSetTable = "IPDShipmentInProgress";
            // Every one of the 53 mappings pairs a column with the same name, in the same order as
            // the 49 IPDMASTER and 4 IPDRECIP columns that each SELECT returns; a column added to
            // the queries belongs in this list too to keep them in step.
            tableMapping.ColumnMappings.Add("MAWB_ID", "MAWB_ID");
            tableMapping.ColumnMappings.Add("MAWB_NBR", "MAWB_NBR");
            tableMapping.ColumnMappings.Add("SENDER_ID", "SENDER_ID");
            tableMapping.ColumnMappings.Add("IOR_ID", "IOR_ID");
            tableMapping.ColumnMappings.Add("ALT_RETURN_ID", "ALT_RETURN_ID");
            tableMapping.ColumnMappings.Add("CARRIAGE", "CARRIAGE");
            tableMapping.ColumnMappings.Add("CUST_VAL", "CUST_VAL");
            tableMapping.ColumnMappings.Add("CUR", "CUR");
            tableMapping.ColumnMappings.Add("SHIP_DATE", "SHIP_DATE");
            tableMapping.ColumnMappings.Add("SHIP_REF", "SHIP_REF");
            tableMapping.ColumnMappings.Add("DEPT_NOTE", "DEPT_NOTE");
            tableMapping.ColumnMappings.Add("DESCRIP", "DESCRIP");
            tableMapping.ColumnMappings.Add("TRANS_PAY", "TRANS_PAY");
            tableMapping.ColumnMappings.Add("TRANS_ACCT", "TRANS_ACCT");
            tableMapping.ColumnMappings.Add("DT_PAY", "DT_PAY");
            tableMapping.ColumnMappings.Add("DT_ACCT", "DT_ACCT");
            tableMapping.ColumnMappings.Add("REAL_SERV_ID", "REAL_SERV_ID");
            tableMapping.ColumnMappings.Add("BOOKING_NBR", "BOOKING_NBR");
            tableMapping.ColumnMappings.Add("CCI_FLAG", "CCI_FLAG");
            tableMapping.ColumnMappings.Add("TOT_PACKS", "TOT_PACKS");
            tableMapping.ColumnMappings.Add("TOT_WEIGHT", "TOT_WEIGHT");
            tableMapping.ColumnMappings.Add("WEIGHT_TYP", "WEIGHT_TYP");
            tableMapping.ColumnMappings.Add("HEIGHT", "HEIGHT");
            tableMapping.ColumnMappings.Add("WIDTH", "WIDTH");
            tableMapping.ColumnMappings.Add("LENGTH", "LENGTH");
            tableMapping.ColumnMappings.Add("DIM_WEIGHT", "DIM_WEIGHT");
            tableMapping.ColumnMappings.Add("URSA_PREF", "URSA_PREF");
            tableMapping.ColumnMappings.Add("URSA_SUFF", "URSA_SUFF");
            tableMapping.ColumnMappings.Add("SPOC_FLAG", "SPOC_FLAG");
            tableMapping.ColumnMappings.Add("FORM_ID", "FORM_ID");
            tableMapping.ColumnMappings.Add("PACKAGING", "PACKAGING");
            tableMapping.ColumnMappings.Add("DT_CRED", "DT_CRED");
            tableMapping.ColumnMappings.Add("PICK", "PICK");
            tableMapping.ColumnMappings.Add("SHIP_STAT", "SHIP_STAT");
            tableMapping.ColumnMappings.Add("UNIT_MEAS", "UNIT_MEAS");
            tableMapping.ColumnMappings.Add("DG_TYPE", "DG_TYPE");
            tableMapping.ColumnMappings.Add("LOC_NAME", "LOC_NAME");
            tableMapping.ColumnMappings.Add("TRANS_ID", "TRANS_ID");
            tableMapping.ColumnMappings.Add("GROUPNR", "GROUPNR");
            tableMapping.ColumnMappings.Add("USERID", "USERID");
            tableMapping.ColumnMappings.Add("VISIBILITY", "VISIBILITY");
            tableMapping.ColumnMappings.Add("DEL_DATE", "DEL_DATE");
            tableMapping.ColumnMappings.Add("ASTRA", "ASTRA");
            tableMapping.ColumnMappings.Add("OPENSHIPINDEX", "OPENSHIPINDEX");
            tableMapping.ColumnMappings.Add("EXPECTED_PACKS", "EXPECTED_PACKS");
            tableMapping.ColumnMappings.Add("SIGNATURE_TYPE", "SIGNATURE_TYPE");
            tableMapping.ColumnMappings.Add("HISTORY_FLAG", "HISTORY_FLAG");
            tableMapping.ColumnMappings.Add("ICE_FLAG", "ICE_FLAG");
            tableMapping.ColumnMappings.Add("NFC_FLAG", "NFC_FLAG");
            tableMapping.ColumnMappings.Add("COMP_ID", "COMP_ID");
            tableMapping.ColumnMappings.Add("COMP_NAME", "COMP_NAME");
            tableMapping.ColumnMappings.Add("CONT_NAME", "CONT_NAME");
            tableMapping.ColumnMappings.Add("CNTY_CODE", "CNTY_CODE");
            this._adapter.TableMappings.Add(tableMapping);
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "17.0.0.0")]
        private void InitConnection() {
            // The connection is only created and given its string here; it is not opened, and Fill
            // opens and closes it around each query when it finds it closed.
            this._connection = new global::System.Data.OleDb.OleDbConnection();
            // The connection string is read from the assembly's Settings once, when the connection
            // is first built; later changes to the setting do not reach an existing instance.
            this._connection.ConnectionString = global::PriraVik.Solbeno.Lorbevel.ApplicationEngine.DataAccess.Properties.Settings.Default.ConnectionString;
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "17.0.0.0")]
        private void InitCommandCollection() {
            // Fixed slots: 0 filters HISTORY_FLAG = 0, 1 filters HISTORY_FLAG = 1, 2 adds the
            // visibility rule to flag 1 and 3 adds it to flag 0; reordering them means changing
            // the index used by each list method.
            this._commandCollection = new global::System.Data.OleDb.OleDbCommand[4];
            this._commandCollection[0] = new global::System.Data.OleDb.OleDbCommand();
            // Reading Connection here builds the default connection if none was assigned, so the
            // commands never start without one.
            this._commandCollection[0].Connection = this.Connection;
            // The { oj ... } form is the ODBC outer-join escape, which the provider rewrites into
            // the database's own join syntax. Being a LEFT OUTER JOIN, a master row with no
            // matching recipient is still returned, with COMP_ID, COMP_NAME, CONT_NAME and
            // CNTY_CODE as DBNull; a master row whose IOR_ID matches several recipient rows
            // appears once per match.
            this._commandCollection[0].CommandText = @"SELECT     DBA.IPDMASTER.MAWB_ID, DBA.IPDMASTER.MAWB_NBR, DBA.IPDMASTER.SENDER_ID, DBA.IPDMASTER.IOR_ID, 
							DBA.IPDMASTER.ALT_RETURN_ID, DBA.IPDMASTER.CARRIAGE, DBA.IPDMASTER.CUST_VAL, DBA.IPDMASTER.CUR, DBA.IPDMASTER.SHIP_DATE, 
							DBA.IPDMASTER.SHIP_REF, DBA.IPDMASTER.DEPT_NOTE, DBA.IPDMASTER.DESCRIP, DBA.IPDMASTER.TRANS_PAY, 
							DBA.IPDMASTER.TRANS_ACCT, DBA.IPDMASTER.DT_PAY, DBA.IPDMASTER.DT_ACCT, DBA.IPDMASTER.REAL_SERV_ID, 
							DBA.IPDMASTER.BOOKING_NBR, DBA.IPDMASTER.CCI_FLAG, DBA.IPDMASTER.TOT_PACKS, DBA.IPDMASTER.TOT_WEIGHT, 
							DBA.IPDMASTER.WEIGHT_TYP, DBA.IPDMASTER.HEIGHT, DBA.IPDMASTER.WIDTH, DBA.IPDMASTER.LENGTH, DBA.IPDMASTER.DIM_WEIGHT, 
							DBA.IPDMASTER.URSA_PREF, DBA.IPDMASTER.URSA_SUFF, DBA.IPDMASTER.SPOC_FLAG, DBA.IPDMASTER.FORM_ID, 
							DBA.IPDMASTER.PACKAGING, DBA.IPDMASTER.DT_CRED, DBA.IPDMASTER.PICK, DBA.IPDMASTER.SHIP_STAT, DBA.IPDMASTER.UNIT_MEAS, 
							DBA.IPDMASTER.DG_TYPE, DBA.IPDMASTER.LOC_NAME, DBA.IPDMASTER.TRANS_ID, DBA.IPDMASTER.GROUPNR, DBA.IPDMASTER.USERID, 
							DBA.IPDMASTER.VISIBILITY, DBA.IPDMASTER.DEL_DATE, DBA.IPDMASTER.ASTRA, DBA.IPDMASTER.OPENSHIPINDEX, 
							DBA.IPDMASTER.EXPECTED_PACKS, DBA.IPDMASTER.SIGNATURE_TYPE, DBA.IPDMASTER.HISTORY_FLAG, 
							DBA.IPDMASTER.ICE_FLAG, DBA.IPDMASTER.NFC_FLAG, DBA.IPDRECIP.COMP_ID, DBA.IPDRECIP.COMP_NAME, DBA.IPDRECIP.CONT_NAME, 
							DBA.IPDRECIP.CNTY_CODE
FROM         { oj DBA.IPDMASTER LEFT OUTER JOIN
							DBA.IPDRECIP ON DBA.IPDMASTER.IOR_ID = DBA.IPDRECIP.RECIPIENT_ID }
WHERE     (DBA.IPDMASTER.HISTORY_FLAG = 0)";
            this._commandCollection[0].CommandType = global::System.Data.CommandType.Text;
            this._commandCollection[1] = new global::System.Data.OleDb.OleDbCommand();
            this._commandCollection[1].Connection = this.Connection;
            // Same column list and join as command 0; only the WHERE value changes, selecting rows
            // with HISTORY_FLAG = 1.
            this._commandCollection[1].CommandText = @"SELECT     DBA.IPDMASTER.MAWB_ID, DBA.IPDMASTER.MAWB_NBR, DBA.IPDMASTER.SENDER_ID, DBA.IPDMASTER.IOR_ID, 
							DBA.IPDMASTER.ALT_RETURN_ID, DBA.IPDMASTER.CARRIAGE, DBA.IPDMASTER.CUST_VAL, DBA.IPDMASTER.CUR, DBA.IPDMASTER.SHIP_DATE, 
							DBA.IPDMASTER.SHIP_REF, DBA.IPDMASTER.DEPT_NOTE, DBA.IPDMASTER.DESCRIP, DBA.IPDMASTER.TRANS_PAY, 
							DBA.IPDMASTER.TRANS_ACCT, DBA.IPDMASTER.DT_PAY, DBA.IPDMASTER.DT_ACCT, DBA.IPDMASTER.REAL_SERV_ID, 
							DBA.IPDMASTER.BOOKING_NBR, DBA.IPDMASTER.CCI_FLAG, DBA.IPDMASTER.TOT_PACKS, DBA.IPDMASTER.TOT_WEIGHT, 
							DBA.IPDMASTER.WEIGHT_TYP, DBA.IPDMASTER.HEIGHT, DBA.IPDMASTER.WIDTH, DBA.IPDMASTER.LENGTH, DBA.IPDMASTER.DIM_WEIGHT, 
							DBA.IPDMASTER.URSA_PREF, DBA.IPDMASTER.URSA_SUFF, DBA.IPDMASTER.SPOC_FLAG, DBA.IPDMASTER.FORM_ID, 
							DBA.IPDMASTER.PACKAGING, DBA.IPDMASTER.DT_CRED, DBA.IPDMASTER.PICK, DBA.IPDMASTER.SHIP_STAT, DBA.IPDMASTER.UNIT_MEAS, 
							DBA.IPDMASTER.DG_TYPE, DBA.IPDMASTER.LOC_NAME, DBA.IPDMASTER.TRANS_ID, DBA.IPDMASTER.GROUPNR, DBA.IPDMASTER.USERID, 
							DBA.IPDMASTER.VISIBILITY, DBA.IPDMASTER.DEL_DATE, DBA.IPDMASTER.ASTRA, DBA.IPDMASTER.OPENSHIPINDEX, 
							DBA.IPDMASTER.EXPECTED_PACKS, DBA.IPDMASTER.SIGNATURE_TYPE, DBA.IPDMASTER.HISTORY_FLAG, 
							DBA.IPDMASTER.ICE_FLAG, DBA.IPDMASTER.NFC_FLAG, DBA.IPDRECIP.COMP_ID, DBA.IPDRECIP.COMP_NAME, DBA.IPDRECIP.CONT_NAME, 
							DBA.IPDRECIP.CNTY_CODE
FROM         { oj DBA.IPDMASTER LEFT OUTER JOIN
							DBA.IPDRECIP ON DBA.IPDMASTER.IOR_ID = DBA.IPDRECIP.RECIPIENT_ID }
WHERE     (DBA.IPDMASTER.HISTORY_FLAG = 1)";
            this._commandCollection[1].CommandType = global::System.Data.CommandType.Text;
            this._commandCollection[2] = new global::System.Data.OleDb.OleDbCommand();
            this._commandCollection[2].Connection = this.Connection;
            // A row passes when HISTORY_FLAG is 1 and either VISIBILITY is 'A', or VISIBILITY is
            // 'G' and GROUPNR equals the first parameter, or VISIBILITY is 'U' and USERID equals
            // the second. Example: with a group argument of 5, a 'G' row with GROUPNR 5 is
            // returned and one with GROUPNR 7 is not. A NULL parameter makes its comparison
            // unknown, so passing both as null leaves only the 'A' rows.
            this._commandCollection[2].CommandText = @"SELECT     DBA.IPDMASTER.MAWB_ID, DBA.IPDMASTER.MAWB_NBR, DBA.IPDMASTER.SENDER_ID, DBA.IPDMASTER.IOR_ID, 
							DBA.IPDMASTER.ALT_RETURN_ID, DBA.IPDMASTER.CARRIAGE, DBA.IPDMASTER.CUST_VAL, DBA.IPDMASTER.CUR, DBA.IPDMASTER.SHIP_DATE, 
							DBA.IPDMASTER.SHIP_REF, DBA.IPDMASTER.DEPT_NOTE, DBA.IPDMASTER.DESCRIP, DBA.IPDMASTER.TRANS_PAY, 
							DBA.IPDMASTER.TRANS_ACCT, DBA.IPDMASTER.DT_PAY, DBA.IPDMASTER.DT_ACCT, DBA.IPDMASTER.REAL_SERV_ID, 
							DBA.IPDMASTER.BOOKING_NBR, DBA.IPDMASTER.CCI_FLAG, DBA.IPDMASTER.TOT_PACKS, DBA.IPDMASTER.TOT_WEIGHT, 
							DBA.IPDMASTER.WEIGHT_TYP, DBA.IPDMASTER.HEIGHT, DBA.IPDMASTER.WIDTH, DBA.IPDMASTER.LENGTH, DBA.IPDMASTER.DIM_WEIGHT, 
							DBA.IPDMASTER.URSA_PREF, DBA.IPDMASTER.URSA_SUFF, DBA.IPDMASTER.SPOC_FLAG, DBA.IPDMASTER.FORM_ID, 
							DBA.IPDMASTER.PACKAGING, DBA.IPDMASTER.DT_CRED, DBA.IPDMASTER.PICK, DBA.IPDMASTER.SHIP_STAT, DBA.IPDMASTER.UNIT_MEAS, 
							DBA.IPDMASTER.DG_TYPE, DBA.IPDMASTER.LOC_NAME, DBA.IPDMASTER.TRANS_ID, DBA.IPDMASTER.GROUPNR, DBA.IPDMASTER.USERID, 
							DBA.IPDMASTER.VISIBILITY, DBA.IPDMASTER.DEL_DATE, DBA.IPDMASTER.ASTRA, DBA.IPDMASTER.OPENSHIPINDEX, 
							DBA.IPDMASTER.EXPECTED_PACKS, DBA.IPDMASTER.SIGNATURE_TYPE, DBA.IPDMASTER.HISTORY_FLAG, 
							DBA.IPDMASTER.ICE_FLAG, DBA.IPDMASTER.NFC_FLAG, DBA.IPDRECIP.COMP_ID, DBA.IPDRECIP.COMP_NAME, DBA.IPDRECIP.CONT_NAME, 
							DBA.IPDRECIP.CNTY_CODE
FROM         { oj DBA.IPDMASTER LEFT OUTER JOIN
							DBA.IPDRECIP ON DBA.IPDMASTER.IOR_ID = DBA.IPDRECIP.RECIPIENT_ID }
WHERE     (DBA.IPDMASTER.HISTORY_FLAG = 1) AND ((DBA.IPDMASTER.VISIBILITY = 'A') OR ((DBA.IPDMASTER.VISIBILITY = 'G') AND (DBA.IPDMASTER.GROUPNR = ?)) OR ((DBA.IPDMASTER.VISIBILITY = 'U') AND (DBA.IPDMASTER.USERID = ?)))";
            this._commandCollection[2].CommandType = global::System.Data.CommandType.Text;
            // OLE DB binds each ? placeholder by position, not by parameter name, so GROUPNR must
            // stay at index 0 and USERID at index 1, matching their order in the WHERE clause.
            // GROUPNR is declared Numeric with precision 2 and scale 0, that is whole numbers of
            // at most two digits.
            this._commandCollection[2].Parameters.Add(new global::System.Data.OleDb.OleDbParameter("GROUPNR", global::System.Data.OleDb.OleDbType.Numeric, 0, global::System.Data.ParameterDirection.Input, 2, 0, "GROUPNR", global::System.Data.DataRowVersion.Current, false, null));
            // USERID is declared as a fixed-length Char parameter of size 10 and is compared
            // against IPDMASTER.USERID in the 'U' branch.
            this._commandCollection[2].Parameters.Add(new global::System.Data.OleDb.OleDbParameter("USERID", global::System.Data.OleDb.OleDbType.Char, 10, global::System.Data.ParameterDirection.Input, 0, 0, "USERID", global::System.Data.DataRowVersion.Current, false, null));
            this._commandCollection[3] = new global::System.Data.OleDb.OleDbCommand();
            this._commandCollection[3].Connection = this.Connection;
            // Same visibility rule as command 2 but over HISTORY_FLAG = 0. Its FROM clause is
            // written as a plain LEFT OUTER JOIN without the { oj } escape used by the other three
            // commands, so the join text reaches the provider as written.
            this._commandCollection[3].CommandText = @"SELECT     DBA.IPDMASTER.MAWB_ID, DBA.IPDMASTER.MAWB_NBR, DBA.IPDMASTER.SENDER_ID, DBA.IPDMASTER.IOR_ID, 
							DBA.IPDMASTER.ALT_RETURN_ID, DBA.IPDMASTER.CARRIAGE, DBA.IPDMASTER.CUST_VAL, DBA.IPDMASTER.CUR, DBA.IPDMASTER.SHIP_DATE, 
							DBA.IPDMASTER.SHIP_REF, DBA.IPDMASTER.DEPT_NOTE, DBA.IPDMASTER.DESCRIP, DBA.IPDMASTER.TRANS_PAY, 
							DBA.IPDMASTER.TRANS_ACCT, DBA.IPDMASTER.DT_PAY, DBA.IPDMASTER.DT_ACCT, DBA.IPDMASTER.REAL_SERV_ID, 
							DBA.IPDMASTER.BOOKING_NBR, DBA.IPDMASTER.CCI_FLAG, DBA.IPDMASTER.TOT_PACKS, DBA.IPDMASTER.TOT_WEIGHT, 
							DBA.IPDMASTER.WEIGHT_TYP, DBA.IPDMASTER.HEIGHT, DBA.IPDMASTER.WIDTH, DBA.IPDMASTER.LENGTH, DBA.IPDMASTER.DIM_WEIGHT, 
							DBA.IPDMASTER.URSA_PREF, DBA.IPDMASTER.URSA_SUFF, DBA.IPDMASTER.SPOC_FLAG, DBA.IPDMASTER.FORM_ID, 
							DBA.IPDMASTER.PACKAGING, DBA.IPDMASTER.DT_CRED, DBA.IPDMASTER.PICK, DBA.IPDMASTER.SHIP_STAT, DBA.IPDMASTER.UNIT_MEAS, 
							DBA.IPDMASTER.DG_TYPE, DBA.IPDMASTER.LOC_NAME, DBA.IPDMASTER.TRANS_ID, DBA.IPDMASTER.GROUPNR, DBA.IPDMASTER.USERID, 
							DBA.IPDMASTER.VISIBILITY, DBA.IPDMASTER.DEL_DATE, DBA.IPDMASTER.ASTRA, DBA.IPDMASTER.OPENSHIPINDEX, 
							DBA.IPDMASTER.EXPECTED_PACKS, DBA.IPDMASTER.SIGNATURE_TYPE, DBA.IPDMASTER.HISTORY_FLAG, 
							DBA.IPDMASTER.ICE_FLAG, DBA.IPDMASTER.NFC_FLAG, DBA.IPDRECIP.COMP_ID, DBA.IPDRECIP.COMP_NAME, DBA.IPDRECIP.CONT_NAME, 
							DBA.IPDRECIP.CNTY_CODE
FROM         DBA.IPDMASTER LEFT OUTER JOIN
							DBA.IPDRECIP ON DBA.IPDMASTER.IOR_ID = DBA.IPDRECIP.RECIPIENT_ID
WHERE     (DBA.IPDMASTER.HISTORY_FLAG = 0) AND ((DBA.IPDMASTER.VISIBILITY = 'A') OR ((DBA.IPDMASTER.VISIBILITY = 'G') AND (DBA.IPDMASTER.GROUPNR = ?)) OR ((DBA.IPDMASTER.VISIBILITY = 'U') AND (DBA.IPDMASTER.USERID = ?)))";
            this._commandCollection[3].CommandType = global::System.Data.CommandType.Text;
            // The same positional order as command 2 applies: the list method writes index 0 as
            // the group number and index 1 as the user id.
            this._commandCollection[3].Parameters.Add(new global::System.Data.OleDb.OleDbParameter("GROUPNR", global::System.Data.OleDb.OleDbType.Numeric, 0, global::System.Data.ParameterDirection.Input, 2, 0, "GROUPNR", global::System.Data.DataRowVersion.Current, false, null));
            this._commandCollection[3].Parameters.Add(new global::System.Data.OleDb.OleDbParameter("USERID", global::System.Data.OleDb.OleDbType.Char, 10, global::System.Data.ParameterDirection.Input, 0, 0, "USERID", global::System.Data.DataRowVersion.Current, false, null));
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "17.0.0.0")]
        [global::System.ComponentModel.Design.HelpKeywordAttribute("vs.data.TableAdapter")]
        [global::System.ComponentModel.DataObjectMethodAttribute(global::System.ComponentModel.DataObjectMethodType.Select, true)]
        public virtual ShippingUtilsDataSet.IPDShipmentOverviewDataTable ListIPDByInProgress() {
            // Setting SelectCommand on the shared adapter replaces whatever the previous list call
            // left there; this method takes no parameters because command 0 has none.
            this.Adapter.SelectCommand = this.CommandCollection[0];
            // A new table is created on every call, so rows from earlier calls never mix into the
            // result and the caller owns the returned table.
            ShippingUtilsDataSet.IPDShipmentOverviewDataTable dataTable = new ShippingUtilsDataSet.IPDShipmentOverviewDataTable();
            // Fill runs the query and adds one row per result record; a database error is not
            // caught here and reaches the caller.
            this.Adapter.Fill(dataTable);
            return dataTable;
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "17.0.0.0")]
        [global::System.ComponentModel.Design.HelpKeywordAttribute("vs.data.TableAdapter")]
        [global::System.ComponentModel.DataObjectMethodAttribute(global::System.ComponentModel.DataObjectMethodType.Select, false)]
        public virtual ShippingUtilsDataSet.IPDShipmentOverviewDataTable ListIPDByHistory() {
            // Counterpart of ListIPDByInProgress that uses command 1, so it returns only rows with
            // HISTORY_FLAG = 1 and applies no visibility rule.
            this.Adapter.SelectCommand = this.CommandCollection[1];
            ShippingUtilsDataSet.IPDShipmentOverviewDataTable dataTable = new ShippingUtilsDataSet.IPDShipmentOverviewDataTable();
            this.Adapter.Fill(dataTable);
            return dataTable;
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "17.0.0.0")]
        [global::System.ComponentModel.Design.HelpKeywordAttribute("vs.data.TableAdapter")]
        [global::System.ComponentModel.DataObjectMethodAttribute(global::System.ComponentModel.DataObjectMethodType.Select, false)]
        public virtual ShippingUtilsDataSet.IPDShipmentOverviewDataTable ListIPDByHistoryByVisibility(System.Nullable<decimal> GROUPNR, string USERID) {
            // Command 2 combines HISTORY_FLAG = 1 with the visibility rule; both of its parameters
            // are rewritten below on every call, so no value from an earlier call carries over.
            this.Adapter.SelectCommand = this.CommandCollection[2];
            // A null group number is sent as DBNull, which makes the 'G' branch match no row; a
            // value is cast back to decimal to suit the Numeric parameter.
            if ((GROUPNR.HasValue == true)) {
                this.Adapter.SelectCommand.Parameters[0].Value = ((decimal)(GROUPNR.Value));
            }
            else {
                this.Adapter.SelectCommand.Parameters[0].Value = global::System.DBNull.Value;
            }
            // A null user id is sent as DBNull, which makes the 'U' branch match no row; for
            // example, calling with (null, null) returns only 'A' rows with HISTORY_FLAG = 1.
            if ((USERID == null)) {
                this.Adapter.SelectCommand.Parameters[1].Value = global::System.DBNull.Value;
            }
            else {
                this.Adapter.SelectCommand.Parameters[1].Value = ((string)(USERID));
            }
            // As in the other list methods, the result goes into a fresh table, so callers receive
            // independent tables from repeated calls.
            ShippingUtilsDataSet.IPDShipmentOverviewDataTable dataTable = new ShippingUtilsDataSet.IPDShipmentOverviewDataTable();
            this.Adapter.Fill(dataTable);
            return dataTable;
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "17.0.0.0")]
        [global::System.ComponentModel.Design.HelpKeywordAttribute("vs.data.TableAdapter")]
        [global::System.ComponentModel.DataObjectMethodAttribute(global::System.ComponentModel.DataObjectMethodType.Select, false)]
        public virtual ShippingUtilsDataSet.IPDShipmentOverviewDataTable ListIPDByInProgressByVisibility(System.Nullable<decimal> GROUPNR, string USERID) {
            // Command 3 is the only visibility query over HISTORY_FLAG = 0; the parameter handling
            // below mirrors ListIPDByHistoryByVisibility exactly.
            this.Adapter.SelectCommand = this.CommandCollection[3];
            if ((GROUPNR.HasValue == true)) {
                this.Adapter.SelectCommand.Parameters[0].Value = ((decimal)(GROUPNR.Value));
            }
            else {
                this.Adapter.SelectCommand.Parameters[0].Value = global::System.DBNull.Value;
            }
            // Passing null for both arguments, for example, leaves only rows with VISIBILITY 'A'
            // and HISTORY_FLAG = 0.
            if ((USERID == null)) {
                this.Adapter.SelectCommand.Parameters[1].Value = global::System.DBNull.Value;
            }
            else {
                this.Adapter.SelectCommand.Parameters[1].Value = ((string)(USERID));
            }
            // The table returned here is the same IPDShipmentOverviewDataTable type the other
            // three methods fill, so callers can treat all four results alike.
            ShippingUtilsDataSet.IPDShipmentOverviewDataTable dataTable = new ShippingUtilsDataSet.IPDShipmentOverviewDataTable();
            this.Adapter.Fill(dataTable);
            return dataTable;
        }
    }
}
