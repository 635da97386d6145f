/*
 * Runs a fixed set of prepared database commands against one shipping master table, and prepares
 * typed rows before they are saved. Each query method takes one OleDbCommand from
 * CommandCollection by a hard-coded index and writes its arguments into that command's parameters
 * by position. It opens the command's connection only when that connection is not already open,
 * executes the command, and closes the connection again only if it started out closed. Count
 * methods turn the single scalar result into a nullable int, while update and delete methods
 * return the affected row count. The Transaction setter moves the adapter onto a transaction's
 * connection and hands the transaction to a helper. UpdateIPDMaster and Insert round the money and
 * weight columns on new or changed rows and then pass them to Update.
 */
namespace PriraVik.Solbeno.Lorbevel.ApplicationEngine.DataAccess.DataSets.ShippingDataSetTableAdapters
{
    using System;
    using System.ComponentModel;
    using System.CodeDom.Compiler;
    using System.Data;
    using System.Diagnostics;
    using System.Data.OleDb;
    using PriraVik.Solbeno.Lorbevel.ApplicationEngine.DataAccess.CommonLogic;
    using PriraVik.Solbeno.Lorbevel.ApplicationEngine.DataAccess;
    using PriraVik.Solbeno.Lorbevel.ApplicationEngine.DataAccess.Interface;

    public partial class IPDMasterTableAdapter : System.ComponentModel.Component, IDataComponent, IPriraVikTableAdapter<ShippingDataSet.IPDMasterDataTable, ShippingDataSet.IPDMasterRow>, IPriraVikKeyTableAdapter<ShippingDataSet.IPDMasterDataTable, ShippingDataSet.IPDMasterRow>
    {
        /// <summary>
        /// The attributes mark generated code: DebuggerNonUserCode lets the debugger step over the
        /// body, and the help keyword ties the method to the TableAdapter designer. The method
        /// returns the scalar result of the command at slot 9. A Guid can't be null, so the
        /// argument needs no null check and goes straight into the only parameter.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "16.0.0.0")]
        [global::System.ComponentModel.Design.HelpKeywordAttribute("vs.data.TableAdapter")]
        public virtual int? CountBySender(System.Guid SENDER_ID)
        {
            // The index must match this query's position in the command collection; if the
            // collection is reordered, this method silently runs a different command.
            OleDbCommand command = this.CommandCollection[9];
            // The parameter is set by position, not by name, because OleDb binds parameters in the
            // order their placeholders appear in the command text.
            command.Parameters[0].Value = SENDER_ID;
            // Remembered so the finally block can tell whether this call or the caller opened the
            // connection.
            global::System.Data.ConnectionState previousConnectionState = command.Connection.State;
            // ConnectionState is a flags enum, so masking with Open is true for any state that
            // includes Open. Only a connection without that flag is opened here; one the caller
            // already opened is used as is.
            if (((command.Connection.State & global::System.Data.ConnectionState.Open) 
                        != global::System.Data.ConnectionState.Open))
            {
                // Open is called before the try block, so if it throws, nothing runs in the
                // finally and no Close is attempted.
                command.Connection.Open();
            }
            object returnValue;
            try
            {
                // ExecuteScalar returns the first column of the first row, or null when the result
                // has no rows.
                returnValue = command.ExecuteScalar();
            }
            finally
            {
                // Only a connection that was Closed before the call is closed again, and the
                // finally runs even when ExecuteScalar throws. A connection the caller opened, for
                // instance one set through the Transaction setter, stays open so later commands
                // can reuse it.
                if ((previousConnectionState == global::System.Data.ConnectionState.Closed))
                {
                    command.Connection.Close();
                }
            }
            // A missing row (null) and a database NULL both map to an empty int?, so callers can't
            // tell the two apart.
            if (((returnValue == null) 
                        || (returnValue.GetType() == typeof(global::System.DBNull))))
            {
                // new Nullable<int>() is the empty value, the same as returning null.
                return new Nullable<int>();
            }
            else
            {
                // The cast unboxes the scalar, so it succeeds only when the provider returns a
                // boxed Int32; any other numeric type throws InvalidCastException here.
                return new Nullable<int>(((int)(returnValue)));
            }
        }
        
        /// <summary>
        /// Same flow as CountBySender, but uses the command at slot 10 with a string argument.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "16.0.0.0")]
        [global::System.ComponentModel.Design.HelpKeywordAttribute("vs.data.TableAdapter")]
        public virtual int? CountByStatus(string SHIP_STAT)
        {
            OleDbCommand command = this.CommandCollection[10];
            // A null status is refused before the connection is touched, so this exception never
            // leaves a connection open. An empty string is not refused and is sent as it is.
            if ((SHIP_STAT == null))
            {
                throw new global::System.ArgumentNullException("SHIP_STAT");
            }
            else
            {
                command.Parameters[0].Value = ((string)(SHIP_STAT));
            }
            global::System.Data.ConnectionState previousConnectionState = command.Connection.State;
            if (((command.Connection.State & global::System.Data.ConnectionState.Open) 
                        != global::System.Data.ConnectionState.Open))
            {
                command.Connection.Open();
            }
            object returnValue;
            try
            {
                returnValue = command.ExecuteScalar();
            }
            finally
            {
                if ((previousConnectionState == global::System.Data.ConnectionState.Closed))
                {
                    command.Connection.Close();
                }
            }
            if (((returnValue == null) 
                        || (returnValue.GetType() == typeof(global::System.DBNull))))
            {
                // As in the other count methods, an empty result and a NULL scalar both give null.
                return new Nullable<int>();
            }
            else
            {
                return new Nullable<int>(((int)(returnValue)));
            }
        }
        
        /// <summary>
        /// Same shape as CountByStatus; only the command differs, taken from slot 11.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "16.0.0.0")]
        [global::System.ComponentModel.Design.HelpKeywordAttribute("vs.data.TableAdapter")]
        public virtual int? CountByStatusSameDay(string SHIP_STAT)
        {
            OleDbCommand command = this.CommandCollection[11];
            // Null is rejected here too, whereas CountByTransID below sends a null argument to the
            // database as NULL instead.
            if ((SHIP_STAT == null))
            {
                throw new System.ArgumentNullException("SHIP_STAT");
            }
            else
            {
                command.Parameters[0].Value = ((string)(SHIP_STAT));
            }
            System.Data.ConnectionState previousConnectionState = command.Connection.State;
            if (((command.Connection.State & global::System.Data.ConnectionState.Open) 
                        != global::System.Data.ConnectionState.Open))
            {
                command.Connection.Open();
            }
            object returnValue;
            try
            {
                returnValue = command.ExecuteScalar();
            }
            finally
            {
                if ((previousConnectionState == global::System.Data.ConnectionState.Closed))
                {
                    command.Connection.Close();
                }
            }
            if (((returnValue == null) 
                        || (returnValue.GetType() == typeof(global::System.DBNull))))
            {
                return new Nullable<int>();
            }
            else
            {
                return new Nullable<int>(((int)(returnValue)));
            }
        }
        
        /// <summary>
        /// Unlike the status counts, a null transaction ID is not an error: it is sent as DBNull,
        /// and the command at slot 12 runs with that value.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "16.0.0.0")]
        [global::System.ComponentModel.Design.HelpKeywordAttribute("vs.data.TableAdapter")]
        public virtual int? CountByTransID(string TRANS_ID)
        {
            OleDbCommand command = this.CommandCollection[12];
            if ((TRANS_ID == null))
            {
                // A CLR null can't stand for SQL NULL in a parameter value, so DBNull.Value is
                // written instead.
                command.Parameters[0].Value = System.DBNull.Value;
            }
            else
            {
                // Non-null strings, empty ones included, are sent unchanged.
                command.Parameters[0].Value = ((string)(TRANS_ID));
            }
            System.Data.ConnectionState previousConnectionState = command.Connection.State;
            if (((command.Connection.State & global::System.Data.ConnectionState.Open) 
                        != global::System.Data.ConnectionState.Open))
            {
                command.Connection.Open();
            }
            object returnValue;
            try
            {
                returnValue = command.ExecuteScalar();
            }
            finally
            {
                if ((previousConnectionState == global::System.Data.ConnectionState.Closed))
                {
                    command.Connection.Close();
                }
            }
            if (((returnValue == null) 
                        || (returnValue.GetType() == typeof(global::System.DBNull))))
            {
                return new Nullable<int>();
            }
            else
            {
                return new Nullable<int>(((int)(returnValue)));
            }
        }
        
        /// <summary>
        /// Runs the command at slot 13 with the Guid as its only parameter and returns
        /// ExecuteNonQuery's affected-row count; zero means the statement changed no row.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "16.0.0.0")]
        [global::System.ComponentModel.Design.HelpKeywordAttribute("vs.data.TableAdapter")]
        [global::System.ComponentModel.DataObjectMethodAttribute(global::System.ComponentModel.DataObjectMethodType.Delete, false)]
        public virtual int DeleteQuery(System.Guid MAWB_ID)
        {
            OleDbCommand command = this.CommandCollection[13];
            // MAWB_ID is a non-nullable Guid, so every call sends a concrete value and no DBNull
            // branch is needed.
            command.Parameters[0].Value = MAWB_ID;
            System.Data.ConnectionState previousConnectionState = command.Connection.State;
            if (((command.Connection.State & global::System.Data.ConnectionState.Open) 
                        != global::System.Data.ConnectionState.Open))
            {
                command.Connection.Open();
            }
            int returnValue;
            try
            {
                // ExecuteNonQuery returns the number of rows the statement affected, which becomes
                // the method's result.
                returnValue = command.ExecuteNonQuery();
            }
            finally
            {
                if ((previousConnectionState == global::System.Data.ConnectionState.Closed))
                {
                    command.Connection.Close();
                }
            }
            return returnValue;
        }

        /// <summary>
        /// Takes no arguments and runs the command at slot 17 as stored, so its effect depends only
        /// on that command's text and the current data. The return value is the number of rows it
        /// changed.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "16.0.0.0")]
        [global::System.ComponentModel.Design.HelpKeywordAttribute("vs.data.TableAdapter")]
        [global::System.ComponentModel.DataObjectMethodAttribute(global::System.ComponentModel.DataObjectMethodType.Update, false)]
        public virtual int FlagOlderShipmentsAsHistory()
        {
            OleDbCommand command = this.CommandCollection[17];
            global::System.Data.ConnectionState previousConnectionState = command.Connection.State;
            if (((command.Connection.State & global::System.Data.ConnectionState.Open) 
                        != global::System.Data.ConnectionState.Open))
            {
                command.Connection.Open();
            }
            int returnValue;
            try
            {
                returnValue = command.ExecuteNonQuery();
            }
            finally
            {
                if ((previousConnectionState == global::System.Data.ConnectionState.Closed))
                {
                    command.Connection.Close();
                }
            }
            return returnValue;
        }
        
        /// <summary>
        /// Sets upload status
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "16.0.0.0")]
        [global::System.ComponentModel.Design.HelpKeywordAttribute("vs.data.TableAdapter")]
        [global::System.ComponentModel.DataObjectMethodAttribute(global::System.ComponentModel.DataObjectMethodType.Update, false)]
        public virtual int SetUploadedStatus(string Original_MAWB_NBR)
        {
            // Uses the command at slot 18. Its one parameter is required, and a null throws before
            // any database work is done.
            OleDbCommand command = this.CommandCollection[18];
            if ((Original_MAWB_NBR == null))
            {
                throw new global::System.ArgumentNullException("Original_MAWB_NBR");
            }
            else
            {
                command.Parameters[0].Value = ((string)(Original_MAWB_NBR));
            }
            global::System.Data.ConnectionState previousConnectionState = command.Connection.State;
            if (((command.Connection.State & global::System.Data.ConnectionState.Open) 
                        != global::System.Data.ConnectionState.Open))
            {
                command.Connection.Open();
            }
            int returnValue;
            try
            {
                // Zero is returned, not an error, when the statement changes nothing.
                returnValue = command.ExecuteNonQuery();
            }
            finally
            {
                if ((previousConnectionState == global::System.Data.ConnectionState.Closed))
                {
                    command.Connection.Close();
                }
            }
            return returnValue;
        }
        
        /// <summary>
        /// Fills three positional parameters on the command at slot 23: the new Guid, the Original_
        /// Guid, and the original status string. Either Guid may be null and is then written as
        /// DBNull; the status is required.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "16.0.0.0")]
        [global::System.ComponentModel.Design.HelpKeywordAttribute("vs.data.TableAdapter")]
        [global::System.ComponentModel.DataObjectMethodAttribute(global::System.ComponentModel.DataObjectMethodType.Update, false)]
        public virtual int UpdateAltAddressId(System.Nullable<System.Guid> ALT_RETURN_ID, System.Nullable<System.Guid> Original_ALT_RETURN_ID, string Original_SHIP_STAT)
        {
            OleDbCommand command = this.CommandCollection[23];
            // HasValue separates a real Guid from a missing one; only a real Guid is boxed into
            // the parameter.
            if ((ALT_RETURN_ID.HasValue == true))
            {
                command.Parameters[0].Value = ((System.Guid)(ALT_RETURN_ID.Value));
            }
            else
            {
                command.Parameters[0].Value = System.DBNull.Value;
            }
            if ((Original_ALT_RETURN_ID.HasValue == true))
            {
                command.Parameters[1].Value = ((System.Guid)(Original_ALT_RETURN_ID.Value));
            }
            else
            {
                command.Parameters[1].Value = System.DBNull.Value;
            }
            // By the time this check runs, parameters 0 and 1 are already written. The connection
            // has not been opened yet, though, so throwing here leaves nothing to clean up, and
            // the next call overwrites the stale values.
            if ((Original_SHIP_STAT == null))
            {
                throw new System.ArgumentNullException("Original_SHIP_STAT");
            }
            else
            {
                command.Parameters[2].Value = ((string)(Original_SHIP_STAT));
            }
            System.Data.ConnectionState previousConnectionState = command.Connection.State;
            if (((command.Connection.State & global::System.Data.ConnectionState.Open) 
                        != global::System.Data.ConnectionState.Open))
            {
                command.Connection.Open();
            }
            int returnValue;
            try
            {
                returnValue = command.ExecuteNonQuery();
            }
            finally
            {
                if ((previousConnectionState == global::System.Data.ConnectionState.Closed))
                {
                    command.Connection.Close();
                }
            }
            return returnValue;
        }
        
        /// <summary>
        /// Writes 63 arguments into parameters 0 to 62 of the command at slot 24, in the same order
        /// as the method signature. That order must match the placeholders in the command text,
        /// because OleDb binds by position. MAWB_NBR, SHIP_STAT and Original_MAWB_ID are mandatory
        /// and throw when null; every other nullable argument is written as DBNull when it is null
        /// or empty.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "16.0.0.0")]
        [global::System.ComponentModel.Design.HelpKeywordAttribute("vs.data.TableAdapter")]
        [global::System.ComponentModel.DataObjectMethodAttribute(global::System.ComponentModel.DataObjectMethodType.Update, false)]
        public virtual int UpdateQuery(string MAWB_NBR, object SENDER_ID, object IOR_ID, object ALT_RETURN_ID, System.Nullable<decimal> CARRIAGE, System.Nullable<decimal> CUST_VAL, string CUR, System.Nullable<System.DateTime> SHIP_DATE, string SHIP_REF, string DEPT_NOTE, string DESCRIP, string DESCRIP1, string DESCRIP2, string DESCRIP3, string DESCRIP4, string TRANS_PAY, string TRANS_ACCT, string DT_PAY, string DT_ACCT, string REAL_SERV_ID, string BOOKING_NBR, bool CCI_FLAG, string TOT_PACKS, System.Nullable<decimal> TOT_WEIGHT, string WEIGHT_TYP, string HEIGHT, string WIDTH, string LENGTH, System.Nullable<decimal> DIM_WEIGHT, string URSA_PREF, string URSA_SUFF, bool SPOC_FLAG, string FORM_ID, string PACKAGING, string DT_CRED, object PICK, string SHIP_STAT, string UNIT_MEAS, string DG_TYPE, string LOC_NAME, string TRANS_ID, System.Nullable<decimal> GROUPNR, string USERID, string VISIBILITY, System.Nullable<System.DateTime> DEL_DATE, string ASTRA, string OPENSHIPINDEX, string EXPECTED_PACKS, System.Nullable<decimal> SIGNATURE_TYPE, bool HISTORY_FLAG, bool ICE_FLAG, bool NFC_FLAG, bool PAPLUS_FLAG, bool PA_FLAG, bool PrintCDRpt_FLAG, string COMMOD_PURPOSE, string REAL_SERV_ID_DES, string REAL_SERV_ID_ABB, bool FREIGHT_FLAG, bool DISTRIBUTION_FLAG, string PACK_DES, object Original_MAWB_ID, System.DateTime Original_LAST_MODIF)
        {
            // All parameter values are set before the connection is opened, so a missing mandatory
            // argument throws without opening anything.
            OleDbCommand command = this.CommandCollection[24];
            if ((MAWB_NBR == null))
            {
                throw new global::System.ArgumentNullException("MAWB_NBR");
            }
            else
            {
                command.Parameters[0].Value = ((string)(MAWB_NBR));
            }
            // The three ID arguments are typed object, so any non-null value is passed to the
            // provider unchanged and only null becomes DBNull.
            if ((SENDER_ID == null))
            {
                command.Parameters[1].Value = System.DBNull.Value;
            }
            else
            {
                command.Parameters[1].Value = ((object)(SENDER_ID));
            }
            if ((IOR_ID == null))
            {
                command.Parameters[2].Value = System.DBNull.Value;
            }
            else
            {
                command.Parameters[2].Value = ((object)(IOR_ID));
            }
            if ((ALT_RETURN_ID == null))
            {
                command.Parameters[3].Value = System.DBNull.Value;
            }
            else
            {
                command.Parameters[3].Value = ((object)(ALT_RETURN_ID));
            }
            // A nullable decimal is written as its value, or as DBNull when it has none; the later
            // decimals and both dates follow the same pattern.
            if ((CARRIAGE.HasValue == true))
            {
                command.Parameters[4].Value = ((decimal)(CARRIAGE.Value));
            }
            else
            {
                command.Parameters[4].Value = System.DBNull.Value;
            }
            if ((CUST_VAL.HasValue == true))
            {
                command.Parameters[5].Value = ((decimal)(CUST_VAL.Value));
            }
            else
            {
                command.Parameters[5].Value = System.DBNull.Value;
            }
            // String arguments distinguish only null from non-null: an empty string is sent as an
            // empty string, not as NULL.
            if ((CUR == null))
            {
                command.Parameters[6].Value = System.DBNull.Value;
            }
            else
            {
                command.Parameters[6].Value = ((string)(CUR));
            }
            if ((SHIP_DATE.HasValue == true))
            {
                command.Parameters[7].Value = ((System.DateTime)(SHIP_DATE.Value));
            }
            else
            {
                command.Parameters[7].Value = System.DBNull.Value;
            }
            if ((SHIP_REF == null))
            {
                command.Parameters[8].Value = System.DBNull.Value;
            }
            else
            {
                command.Parameters[8].Value = ((string)(SHIP_REF));
            }
            if ((DEPT_NOTE == null))
            {
                command.Parameters[9].Value = System.DBNull.Value;
            }
            else
            {
                command.Parameters[9].Value = ((string)(DEPT_NOTE));
            }
            if ((DESCRIP == null))
            {
                command.Parameters[10].Value = System.DBNull.Value;
            }
            else
            {
                command.Parameters[10].Value = ((string)(DESCRIP));
            }
            if ((DESCRIP1 == null))
            {
                command.Parameters[11].Value = System.DBNull.Value;
            }
            else
            {
                command.Parameters[11].Value = ((string)(DESCRIP1));
            }
            if ((DESCRIP2 == null))
            {
                command.Parameters[12].Value = System.DBNull.Value;
            }
            else
            {
                command.Parameters[12].Value = ((string)(DESCRIP2));
            }
            if ((DESCRIP3 == null))
            {
                command.Parameters[13].Value = System.DBNull.Value;
            }
            else
            {
                command.Parameters[13].Value = ((string)(DESCRIP3));
            }
            if ((DESCRIP4 == null))
            {
                command.Parameters[14].Value = System.DBNull.Value;
            }
            else
            {
                command.Parameters[14].Value = ((string)(DESCRIP4));
            }
            if ((TRANS_PAY == null))
            {
                command.Parameters[15].Value = System.DBNull.Value;
            }
            else
            {
                command.Parameters[15].Value = ((string)(TRANS_PAY));
            }
            if ((TRANS_ACCT == null))
            {
                command.Parameters[16].Value = System.DBNull.Value;
            }
            else
            {
                command.Parameters[16].Value = ((string)(TRANS_ACCT));
            }
            if ((DT_PAY == null))
            {
                command.Parameters[17].Value = System.DBNull.Value;
            }
            else
            {
                command.Parameters[17].Value = ((string)(DT_PAY));
            }
            if ((DT_ACCT == null))
            {
                command.Parameters[18].Value = System.DBNull.Value;
            }
            else
            {
                command.Parameters[18].Value = ((string)(DT_ACCT));
            }
            if ((REAL_SERV_ID == null))
            {
                command.Parameters[19].Value = System.DBNull.Value;
            }
            else
            {
                command.Parameters[19].Value = ((string)(REAL_SERV_ID));
            }
            if ((BOOKING_NBR == null))
            {
                command.Parameters[20].Value = System.DBNull.Value;
            }
            else
            {
                command.Parameters[20].Value = ((string)(BOOKING_NBR));
            }
            // A plain bool can't be null, so it is written directly with no DBNull branch; the
            // other flags below are handled the same way.
            command.Parameters[21].Value = ((bool)(CCI_FLAG));
            if ((TOT_PACKS == null))
            {
                command.Parameters[22].Value = System.DBNull.Value;
            }
            else
            {
                command.Parameters[22].Value = ((string)(TOT_PACKS));
            }
            if ((TOT_WEIGHT.HasValue == true))
            {
                command.Parameters[23].Value = ((decimal)(TOT_WEIGHT.Value));
            }
            else
            {
                command.Parameters[23].Value = System.DBNull.Value;
            }
            if ((WEIGHT_TYP == null))
            {
                command.Parameters[24].Value = System.DBNull.Value;
            }
            else
            {
                command.Parameters[24].Value = ((string)(WEIGHT_TYP));
            }
            if ((HEIGHT == null))
            {
                command.Parameters[25].Value = System.DBNull.Value;
            }
            else
            {
                command.Parameters[25].Value = ((string)(HEIGHT));
            }
            if ((WIDTH == null))
            {
                command.Parameters[26].Value = System.DBNull.Value;
            }
            else
            {
                command.Parameters[26].Value = ((string)(WIDTH));
            }
            if ((LENGTH == null))
            {
                command.Parameters[27].Value = System.DBNull.Value;
            }
            else
            {
                command.Parameters[27].Value = ((string)(LENGTH));
            }
            if ((DIM_WEIGHT.HasValue == true))
            {
                command.Parameters[28].Value = ((decimal)(DIM_WEIGHT.Value));
            }
            else
            {
                command.Parameters[28].Value = System.DBNull.Value;
            }
            if ((URSA_PREF == null))
            {
                command.Parameters[29].Value = System.DBNull.Value;
            }
            else
            {
                command.Parameters[29].Value = ((string)(URSA_PREF));
            }
            if ((URSA_SUFF == null))
            {
                command.Parameters[30].Value = System.DBNull.Value;
            }
            else
            {
                command.Parameters[30].Value = ((string)(URSA_SUFF));
            }
            command.Parameters[31].Value = ((bool)(SPOC_FLAG));
            if ((FORM_ID == null))
            {
                command.Parameters[32].Value = System.DBNull.Value;
            }
            else
            {
                command.Parameters[32].Value = ((string)(FORM_ID));
            }
            if ((PACKAGING == null))
            {
                command.Parameters[33].Value = System.DBNull.Value;
            }
            else
            {
                command.Parameters[33].Value = ((string)(PACKAGING));
            }
            if ((DT_CRED == null))
            {
                command.Parameters[34].Value = System.DBNull.Value;
            }
            else
            {
                command.Parameters[34].Value = ((string)(DT_CRED));
            }
            // PICK is typed object like the IDs near the top and is passed through as given.
            if ((PICK == null))
            {
                command.Parameters[35].Value = System.DBNull.Value;
            }
            else
            {
                command.Parameters[35].Value = ((object)(PICK));
            }
            // SHIP_STAT is the only mandatory argument in the middle of the list; when it throws,
            // parameters 0 to 35 have already been written.
            if ((SHIP_STAT == null))
            {
                throw new global::System.ArgumentNullException("SHIP_STAT");
            }
            else
            {
                command.Parameters[36].Value = ((string)(SHIP_STAT));
            }
            if ((UNIT_MEAS == null))
            {
                command.Parameters[37].Value = System.DBNull.Value;
            }
            else
            {
                command.Parameters[37].Value = ((string)(UNIT_MEAS));
            }
            if ((DG_TYPE == null))
            {
                command.Parameters[38].Value = System.DBNull.Value;
            }
            else
            {
                command.Parameters[38].Value = ((string)(DG_TYPE));
            }
            if ((LOC_NAME == null))
            {
                command.Parameters[39].Value = System.DBNull.Value;
            }
            else
            {
                command.Parameters[39].Value = ((string)(LOC_NAME));
            }
            if ((TRANS_ID == null))
            {
                command.Parameters[40].Value = System.DBNull.Value;
            }
            else
            {
                command.Parameters[40].Value = ((string)(TRANS_ID));
            }
            if ((GROUPNR.HasValue == true))
            {
                command.Parameters[41].Value = ((decimal)(GROUPNR.Value));
            }
            else
            {
                command.Parameters[41].Value = System.DBNull.Value;
            }
            if ((USERID == null))
            {
                command.Parameters[42].Value = System.DBNull.Value;
            }
            else
            {
                command.Parameters[42].Value = ((string)(USERID));
            }
            if ((VISIBILITY == null))
            {
                command.Parameters[43].Value = System.DBNull.Value;
            }
            else
            {
                command.Parameters[43].Value = ((string)(VISIBILITY));
            }
            if ((DEL_DATE.HasValue == true))
            {
                command.Parameters[44].Value = ((System.DateTime)(DEL_DATE.Value));
            }
            else
            {
                command.Parameters[44].Value = System.DBNull.Value;
            }
            if ((ASTRA == null))
            {
                command.Parameters[45].Value = System.DBNull.Value;
            }
            else
            {
                command.Parameters[45].Value = ((string)(ASTRA));
            }
            if ((OPENSHIPINDEX == null))
            {
                command.Parameters[46].Value = System.DBNull.Value;
            }
            else
            {
                command.Parameters[46].Value = ((string)(OPENSHIPINDEX));
            }
            if ((EXPECTED_PACKS == null))
            {
                command.Parameters[47].Value = System.DBNull.Value;
            }
            else
            {
                command.Parameters[47].Value = ((string)(EXPECTED_PACKS));
            }
            if ((SIGNATURE_TYPE.HasValue == true))
            {
                command.Parameters[48].Value = ((decimal)(SIGNATURE_TYPE.Value));
            }
            else
            {
                command.Parameters[48].Value = System.DBNull.Value;
            }
            // Six flags in a row fill parameters 49 to 54. Adding an argument anywhere above them
            // shifts every index after it, so the command text and these indexes must change
            // together.
            command.Parameters[49].Value = ((bool)(HISTORY_FLAG));
            command.Parameters[50].Value = ((bool)(ICE_FLAG));
            command.Parameters[51].Value = ((bool)(NFC_FLAG));
            command.Parameters[52].Value = ((bool)(PAPLUS_FLAG));
            command.Parameters[53].Value = ((bool)(PA_FLAG));
            command.Parameters[54].Value = ((bool)(PrintCDRpt_FLAG));
            if ((COMMOD_PURPOSE == null))
            {
                command.Parameters[55].Value = System.DBNull.Value;
            }
            else
            {
                command.Parameters[55].Value = ((string)(COMMOD_PURPOSE));
            }
            if ((REAL_SERV_ID_DES == null))
            {
                command.Parameters[56].Value = System.DBNull.Value;
            }
            else
            {
                command.Parameters[56].Value = ((string)(REAL_SERV_ID_DES));
            }
            if ((REAL_SERV_ID_ABB == null))
            {
                command.Parameters[57].Value = System.DBNull.Value;
            }
            else
            {
                command.Parameters[57].Value = ((string)(REAL_SERV_ID_ABB));
            }
            // Two more non-nullable flags, written directly to parameters 58 and 59.
            command.Parameters[58].Value = ((bool)(FREIGHT_FLAG));
            command.Parameters[59].Value = ((bool)(DISTRIBUTION_FLAG));
            if ((PACK_DES == null))
            {
                command.Parameters[60].Value = System.DBNull.Value;
            }
            else
            {
                command.Parameters[60].Value = ((string)(PACK_DES));
            }
            // The key argument is an object, so only null is rejected; any non-null value,
            // whatever its type, is accepted.
            if ((Original_MAWB_ID == null))
            {
                throw new global::System.ArgumentNullException("Original_MAWB_ID");
            }
            else
            {
                command.Parameters[61].Value = ((object)(Original_MAWB_ID));
            }
            // A non-nullable DateTime, so it is always written; there is no DBNull case for this
            // last parameter.
            command.Parameters[62].Value = ((System.DateTime)(Original_LAST_MODIF));
            System.Data.ConnectionState previousConnectionState = command.Connection.State;
            if (((command.Connection.State & global::System.Data.ConnectionState.Open) 
                        != global::System.Data.ConnectionState.Open))
            {
                command.Connection.Open();
            }
            int returnValue;
            try
            {
                // The affected-row count is returned; zero means the statement changed no row.
                returnValue = command.ExecuteNonQuery();
            }
            finally
            {
                if ((previousConnectionState == global::System.Data.ConnectionState.Closed))
                {
                    command.Connection.Close();
                }
            }
            return returnValue;
        }
        
        /// <summary>
        /// Same three-parameter shape as UpdateAltAddressId, on the command at slot 25: the new
        /// Guid, the original Guid, and a required original status.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "16.0.0.0")]
        [global::System.ComponentModel.Design.HelpKeywordAttribute("vs.data.TableAdapter")]
        [global::System.ComponentModel.DataObjectMethodAttribute(global::System.ComponentModel.DataObjectMethodType.Update, false)]
        public virtual int UpdateRecipientID(System.Nullable<System.Guid> IOR_ID, System.Nullable<System.Guid> Original_IOR_ID, string Original_SHIP_STAT)
        {
            OleDbCommand command = this.CommandCollection[25];
            if ((IOR_ID.HasValue == true))
            {
                command.Parameters[0].Value = ((System.Guid)(IOR_ID.Value));
            }
            else
            {
                command.Parameters[0].Value = System.DBNull.Value;
            }
            if ((Original_IOR_ID.HasValue == true))
            {
                command.Parameters[1].Value = ((System.Guid)(Original_IOR_ID.Value));
            }
            else
            {
                command.Parameters[1].Value = System.DBNull.Value;
            }
            // As in the other targeted updates, a null status throws after the two Guid parameters
            // are set but before the connection is opened.
            if ((Original_SHIP_STAT == null))
            {
                throw new System.ArgumentNullException("Original_SHIP_STAT");
            }
            else
            {
                command.Parameters[2].Value = ((string)(Original_SHIP_STAT));
            }
            System.Data.ConnectionState previousConnectionState = command.Connection.State;
            if (((command.Connection.State & global::System.Data.ConnectionState.Open) 
                        != global::System.Data.ConnectionState.Open))
            {
                command.Connection.Open();
            }
            int returnValue;
            try
            {
                returnValue = command.ExecuteNonQuery();
            }
            finally
            {
                if ((previousConnectionState == global::System.Data.ConnectionState.Closed))
                {
                    command.Connection.Close();
                }
            }
            return returnValue;
        }
        
        /// <summary>
        /// Same three-parameter shape again, on the command at slot 26: the new sender Guid, the
        /// original sender Guid, and a required original status.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "16.0.0.0")]
        [global::System.ComponentModel.Design.HelpKeywordAttribute("vs.data.TableAdapter")]
        [global::System.ComponentModel.DataObjectMethodAttribute(global::System.ComponentModel.DataObjectMethodType.Update, false)]
        public virtual int UpdateSenderID(System.Nullable<System.Guid> SENDER_ID, System.Nullable<System.Guid> Original_SENDER_ID, string Original_SHIP_STAT)
        {
            OleDbCommand command = this.CommandCollection[26];
            if ((SENDER_ID.HasValue == true))
            {
                command.Parameters[0].Value = ((System.Guid)(SENDER_ID.Value));
            }
            else
            {
                command.Parameters[0].Value = System.DBNull.Value;
            }
            if ((Original_SENDER_ID.HasValue == true))
            {
                command.Parameters[1].Value = ((System.Guid)(Original_SENDER_ID.Value));
            }
            else
            {
                command.Parameters[1].Value = System.DBNull.Value;
            }
            if ((Original_SHIP_STAT == null))
            {
                throw new System.ArgumentNullException("Original_SHIP_STAT");
            }
            else
            {
                command.Parameters[2].Value = ((string)(Original_SHIP_STAT));
            }
            System.Data.ConnectionState previousConnectionState = command.Connection.State;
            if (((command.Connection.State & global::System.Data.ConnectionState.Open) 
                        != global::System.Data.ConnectionState.Open))
            {
                command.Connection.Open();
            }
            int returnValue;
            try
            {
                returnValue = command.ExecuteNonQuery();
            }
            finally
            {
                if ((previousConnectionState == global::System.Data.ConnectionState.Closed))
                {
                    command.Connection.Close();
                }
            }
            return returnValue;
        }

        /// <summary>
        /// Set-only property. Assigning a transaction switches this adapter to the transaction's
        /// connection and then passes the transaction, the data adapter and the command collection
        /// to Utils.ApplyTransactionToCommands. The value must not be null, because its Connection
        /// is read first.
        /// </summary>
        public OleDbTransaction Transaction
        {
            set
            {
                // The adapter is switched to the transaction's own connection before the helper
                // runs. Since the query methods close only a connection that was Closed when they
                // started, an open transaction connection stays open across their calls.
                this.Connection = value.Connection;
                Utils.ApplyTransactionToCommands(value, this.Adapter, this._commandCollection);
            }
        }

        /// <summary>
        /// Normalizes CUST_VAL and TOT_WEIGHT on each row that is Added or Modified, then passes
        /// the whole table to Update. Unchanged and Deleted rows are skipped, which also avoids
        /// reading values from a deleted row.
        /// </summary>
        public int UpdateIPDMaster(ShippingDataSet.IPDMasterDataTable ipdMaster)
        {
            // This guard covers only the loop: a null or empty table skips normalization but is
            // still handed to Update below.
            if (ipdMaster != null && ipdMaster.Rows.Count > 0)
            {
                foreach (ShippingDataSet.IPDMasterRow row in ipdMaster.Rows)
                {
                    if (row.RowState == DataRowState.Added)
                    {
                        // CUST_VAL is rounded to two places with midpoints rounded away from zero,
                        // and a NULL becomes zero, so the column is never NULL after this step.
                        // Example: 10.005 becomes 10.01, and 10.004 becomes 10.00.
                        decimal custVal = row.IsCUST_VALNull() ? decimal.Zero : decimal.Round(row.CUST_VAL, 2, MidpointRounding.AwayFromZero);
                        // A NULL or zero TOT_WEIGHT becomes zero. Otherwise 0.04 is added before
                        // rounding to one place away from zero, so a value at least one hundredth
                        // above a tenth moves up to the next tenth. Example: 12.31 + 0.04 = 12.35,
                        // which rounds to 12.4; 12.30 + 0.04 = 12.34, which rounds to 12.3.
                        decimal totalWeight = row.IsTOT_WEIGHTNull() || row.TOT_WEIGHT == decimal.Zero ? decimal.Zero : decimal.Round(row.TOT_WEIGHT + 0.04M, 1, MidpointRounding.AwayFromZero);
                        // Assigning the columns does not change the row state: an Added row stays
                        // Added.
                        row.CUST_VAL = custVal;
                        row.TOT_WEIGHT = totalWeight;
                    }
                    else if (row.RowState == DataRowState.Modified)
                    {
                        // Same rounding as in the Added branch. The two branches here and the two
                        // in Insert are copies of each other, so a change to the rounding rules
                        // must be made in all four.
                        decimal custVal = row.IsCUST_VALNull() ? decimal.Zero : decimal.Round(row.CUST_VAL, 2, MidpointRounding.AwayFromZero);
                        decimal totalWeight = row.IsTOT_WEIGHTNull() || row.TOT_WEIGHT == decimal.Zero ? decimal.Zero : decimal.Round(row.TOT_WEIGHT + 0.04M, 1, MidpointRounding.AwayFromZero);
                        row.CUST_VAL = custVal;
                        row.TOT_WEIGHT = totalWeight;
                    }
                }
            }

            // The table is passed on as received, even when it is null or has no rows.
            return this.Update(ipdMaster);
        }

        /// <summary>
        /// Normalizes a single row the same way UpdateIPDMaster does and then passes it to Update
        /// whatever its state. A null row skips normalization and is passed on as null.
        /// </summary>
        public int Insert(ShippingDataSet.IPDMasterRow newRow)
        {
            if (newRow != null)
            {
                if (newRow.RowState == DataRowState.Added)
                {
                    // Same rules as UpdateIPDMaster: CUST_VAL to two places, TOT_WEIGHT plus 0.04
                    // to one place, and NULL or zero weight to zero.
                    decimal custVal = newRow.IsCUST_VALNull() ? decimal.Zero : decimal.Round(newRow.CUST_VAL, 2, MidpointRounding.AwayFromZero);
                    decimal totalWeight = newRow.IsTOT_WEIGHTNull() || newRow.TOT_WEIGHT == decimal.Zero ? decimal.Zero : decimal.Round(newRow.TOT_WEIGHT + 0.04M, 1, MidpointRounding.AwayFromZero);
                    newRow.CUST_VAL = custVal;
                    newRow.TOT_WEIGHT = totalWeight;
                    // AcceptChanges makes the row Unchanged and commits the rounded values.
                    // SetAdded works only on an Unchanged row, and it marks the row Added again so
                    // the adapter still inserts it; without SetAdded, the adapter would see an
                    // Unchanged row and send nothing.
                    newRow.AcceptChanges();
                    newRow.SetAdded();
                }
                else if (newRow.RowState == DataRowState.Modified)
                {
                    // A Modified row only gets the rounding; it keeps its Modified state and
                    // original version, so the adapter treats it as an update.
                    decimal custVal = newRow.IsCUST_VALNull() ? decimal.Zero : decimal.Round(newRow.CUST_VAL, 2, MidpointRounding.AwayFromZero);
                    decimal totalWeight = newRow.IsTOT_WEIGHTNull() || newRow.TOT_WEIGHT == decimal.Zero ? decimal.Zero : decimal.Round(newRow.TOT_WEIGHT + 0.04M, 1, MidpointRounding.AwayFromZero);
                    newRow.CUST_VAL = custVal;
                    newRow.TOT_WEIGHT = totalWeight;
                }
            }

            // The row goes to Update even when it is null or neither Added nor Modified, in which
            // case it is passed on untouched.
            return this.Update(newRow);
        }
    }
}
#pragma warning restore 1591
