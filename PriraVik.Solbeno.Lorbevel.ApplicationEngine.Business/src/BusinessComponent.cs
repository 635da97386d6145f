using System;
using System.ComponentModel;
using System.Data;
using System.Data.OleDb;
using System.Globalization;
using System.Reflection;
using System.Runtime.CompilerServices;
using System.Runtime.ExceptionServices;
using System.ServiceModel;
using System.Threading;
using PriraVik.Solbeno.Lorbevel.ApplicationEngine.Business.DBTransaction;
using PriraVik.Solbeno.Lorbevel.ApplicationEngine.DataAccess.CommonLogic;
using PriraVik.Solbeno.Lorbevel.ApplicationEngine.DataAccess.Interface;
using PriraVik.Solbeno.Lorbevel.ApplicationEngine.ServiceInterfaces;

namespace PriraVik.Solbeno.Lorbevel.ApplicationEngine.Business
{
    /// <summary>
    /// Base of the business facades: owns the transaction context that the facade's table adapters
    /// share, wraps facade operations in the common error handling, and holds the generic
    /// insert/update/delete logic of the address book entities.
    /// </summary>
    public class BusinessComponent
    {
        /// <summary>
        /// The status passed to the adapters' CountFixedReferences: counts the shipments that hold
        /// the row and can no longer be changed.
        /// </summary>
        private const string FixedShipmentStatus = "XX";

        private readonly DBTransactionContext _dBTransactionContext;

        #region Constructors

        /// <summary>
        /// Uses a new transaction context of its own.
        /// </summary>
        public BusinessComponent()
            : this(new DBTransactionContext())
        {
        }

        /// <summary>
        /// Shares the given transaction context, so the facade's adapters take part in the
        /// transactions of the facade that created it.
        /// </summary>
        public BusinessComponent(DBTransactionContext dBTransactionContext)
        {
            _dBTransactionContext = dBTransactionContext ?? new DBTransactionContext();
        }

        #endregion

        #region Properties

        /// <summary>
        /// The transaction context of this facade.
        /// </summary>
        public DBTransactionContext DBTransactionContext
        {
            get { return _dBTransactionContext; }
        }

        /// <summary>
        /// The user on whose behalf the facade works, as the service hands it over with each call.
        /// </summary>
        public UserContext UserContext { get; set; }

        #endregion

        #region Transactions and table adapters

        /// <summary>
        /// Starts a read/write transaction on the facade's context.
        /// </summary>
        public DBTransactionHolder StartTransaction()
        {
            return _dBTransactionContext.BeginTransaction();
        }

        /// <summary>
        /// Starts a transaction of the given kind on the facade's context; it joins a transaction
        /// already running on the context.
        /// </summary>
        public DBTransactionHolder StartTransaction(DBTransactionContext.TransactionType transactionType)
        {
            return _dBTransactionContext.BeginTransaction(transactionType);
        }

        /// <summary>
        /// Creates a table adapter on the facade's connection and, while one runs, its transaction.
        /// </summary>
        public T CreateTableAdapter<T>() where T : Component, new()
        {
            return _dBTransactionContext.CreateTableAdapter<T>();
        }

        /// <summary>
        /// Puts a cached table adapter on the facade's connection and current transaction.
        /// </summary>
        public void SetTransaction<T>(T tableAdapter) where T : class
        {
            _dBTransactionContext.Attach(tableAdapter);
        }

        /// <summary>
        /// True when the connection is missing, closed or broken, so a cached adapter holding it
        /// is to be created again.
        /// </summary>
        public static bool IsConnectionClosed(System.Data.Common.DbConnection connection)
        {
            return connection == null
                || connection.State == ConnectionState.Closed
                || connection.State == ConnectionState.Broken;
        }

        #endregion

        #region Error handling

        /// <summary>
        /// Runs a facade operation. A failure is logged; while a WCF call is served it goes back to
        /// the client as a <see cref="PriraVikWcfServiceFault"/>, otherwise the operation gives
        /// default(T).
        /// </summary>
        public static T FacadeTryCatch<T>(Func<T> facadeDelegate)
        {
            try
            {
                return facadeDelegate();
            }
            catch (Exception ex)
            {
                HandleFacadeException(ex, null);
                return default(T);
            }
        }

        /// <summary>
        /// Runs a facade operation that returns nothing, with the handling of
        /// <see cref="FacadeTryCatch{T}(Func{T})"/>.
        /// </summary>
        public static void FacadeTryCatch(Action facadeDelegate)
        {
            try
            {
                facadeDelegate();
            }
            catch (Exception ex)
            {
                HandleFacadeException(ex, null);
            }
        }

        /// <summary>
        /// Instance form: the log names this facade and the calling operation.
        /// </summary>
        public T FacadeTryCatch<T>(Func<T> facadeDelegate, [CallerMemberName] string operation = "")
        {
            try
            {
                return facadeDelegate();
            }
            catch (Exception ex)
            {
                HandleFacadeException(ex, GetType().Name + "." + operation);
                return default(T);
            }
        }

        /// <summary>
        /// Instance form of <see cref="FacadeTryCatch(Action)"/>.
        /// </summary>
        public void FacadeTryCatch(Action facadeDelegate, [CallerMemberName] string operation = "")
        {
            try
            {
                facadeDelegate();
            }
            catch (Exception ex)
            {
                HandleFacadeException(ex, GetType().Name + "." + operation);
            }
        }

        /// <summary>
        /// String form: a failure outside a WCF call gives <paramref name="defaultValue"/>.
        /// </summary>
        public static string FacadeTryCatchString(string defaultValue, Func<string> facadeDelegate)
        {
            try
            {
                return facadeDelegate();
            }
            catch (Exception ex)
            {
                HandleFacadeException(ex, null);
                return defaultValue;
            }
        }

        /// <summary>
        /// Logs the exception and gives back <paramref name="defaultValue"/> for the caller to return.
        /// </summary>
        public static T ProcessException<T>(T defaultValue, Exception ex)
        {
            LogException(ex, null);
            return defaultValue;
        }

        /// <summary>
        /// Logs the exception.
        /// </summary>
        public static void ProcessException(Exception ex)
        {
            LogException(ex, null);
        }

        /// <summary>
        /// Instance form: the log names this facade and the calling operation.
        /// </summary>
        public T ProcessException<T>(T defaultValue, Exception ex, [CallerMemberName] string operation = "")
        {
            LogException(ex, GetType().Name + "." + operation);
            return defaultValue;
        }

        /// <summary>
        /// Logs the exception and gives back the string <paramref name="defaultValue"/>.
        /// </summary>
        public static string ProcessExceptionS(string defaultValue, Exception ex)
        {
            LogException(ex, null);
            return defaultValue;
        }

        private static void HandleFacadeException(Exception ex, string source)
        {
            if (ex is FaultException)
            {
                // Already turned into a fault by an inner facade operation.
                ExceptionDispatchInfo.Capture(ex).Throw();
            }
            LogException(ex, source);
            if (OperationContext.Current != null)
            {
                PriraVikWcfServiceFault fault = new PriraVikWcfServiceFault
                {
                    Message = ex.Message,
                    Stack = ex.StackTrace,
                    FaultType = ex.GetType().ToString(),
                    Args = FaultArgs(ex)
                };
                throw new FaultException<PriraVikWcfServiceFault>(fault, new FaultReason(ex.Message));
            }
        }

        /// <summary>
        /// The values an application exception carries besides its message (table and key).
        /// </summary>
        private static object[] FaultArgs(Exception ex)
        {
            PriraVikUnknownKeyException unknownKey = ex as PriraVikUnknownKeyException;
            if (unknownKey != null)
            {
                return new object[] { unknownKey.TableName, unknownKey.Value };
            }
            PriraVikPrimaryKeyException primaryKey = ex as PriraVikPrimaryKeyException;
            if (primaryKey != null)
            {
                return new object[] { primaryKey.TableName };
            }
            return new object[0];
        }

        private static void LogException(Exception ex, string source)
        {
            if (ex == null)
            {
                return;
            }
            MethodBase failedMethod = ex.TargetSite;
            string origin = source ?? (failedMethod == null ? string.Empty
                : (failedMethod.DeclaringType == null ? failedMethod.Name : failedMethod.DeclaringType.FullName + "." + failedMethod.Name));
            Logger.LogMessage(Logger.LogLevel.Error, origin, ex.GetType().FullName + ": " + ex.Message + Environment.NewLine + ex);
        }

        /// <summary>
        /// Makes the current thread's culture use the Gregorian calendar, which the shipping
        /// engine's dates are given in.
        /// </summary>
        protected void setGregorianCalendar()
        {
            CultureInfo culture = Thread.CurrentThread.CurrentCulture;
            if (!(culture.DateTimeFormat.Calendar is GregorianCalendar))
            {
                CultureInfo gregorian = (CultureInfo)culture.Clone();
                gregorian.DateTimeFormat.Calendar = new GregorianCalendar();
                Thread.CurrentThread.CurrentCulture = gregorian;
            }
        }

        #endregion

        #region Adapter calls

        /// <summary>
        /// Calls an adapter method; database errors come back as the application's exceptions.
        /// </summary>
        public TResult CallAdapter<TResult>(Func<TResult> adapterMethod)
        {
            try
            {
                return adapterMethod();
            }
            catch (OleDbException ex)
            {
                throw TranslateDatabaseException(ex);
            }
        }

        public TResult CallAdapter<TResult, T1>(Func<T1, TResult> adapterMethod, T1 arg1)
        {
            return CallAdapter(() => adapterMethod(arg1));
        }

        public TResult CallAdapter<TResult, T1, T2>(Func<T1, T2, TResult> adapterMethod, T1 arg1, T2 arg2)
        {
            return CallAdapter(() => adapterMethod(arg1, arg2));
        }

        public TResult CallAdapter<TResult, T1, T2, T3>(Func<T1, T2, T3, TResult> adapterMethod, T1 arg1, T2 arg2, T3 arg3)
        {
            return CallAdapter(() => adapterMethod(arg1, arg2, arg3));
        }

        public TResult CallAdapter<TResult, T1, T2, T3, T4>(Func<T1, T2, T3, T4, TResult> adapterMethod, T1 arg1, T2 arg2, T3 arg3, T4 arg4)
        {
            return CallAdapter(() => adapterMethod(arg1, arg2, arg3, arg4));
        }

        public TResult CallAdapter<TResult, T1, T2, T3, T4, T5>(Func<T1, T2, T3, T4, T5, TResult> adapterMethod, T1 arg1, T2 arg2, T3 arg3, T4 arg4, T5 arg5)
        {
            return CallAdapter(() => adapterMethod(arg1, arg2, arg3, arg4, arg5));
        }

        public TResult CallAdapter<TResult, T1, T2, T3, T4, T5, T6>(Func<T1, T2, T3, T4, T5, T6, TResult> adapterMethod, T1 arg1, T2 arg2, T3 arg3, T4 arg4, T5 arg5, T6 arg6)
        {
            return CallAdapter(() => adapterMethod(arg1, arg2, arg3, arg4, arg5, arg6));
        }

        public TResult CallAdapter<TResult, T1, T2, T3, T4, T5, T6, T7>(Func<T1, T2, T3, T4, T5, T6, T7, TResult> adapterMethod, T1 arg1, T2 arg2, T3 arg3, T4 arg4, T5 arg5, T6 arg6, T7 arg7)
        {
            return CallAdapter(() => adapterMethod(arg1, arg2, arg3, arg4, arg5, arg6, arg7));
        }

        public TResult CallAdapter<TResult, T1, T2, T3, T4, T5, T6, T7, T8>(Func<T1, T2, T3, T4, T5, T6, T7, T8, TResult> adapterMethod, T1 arg1, T2 arg2, T3 arg3, T4 arg4, T5 arg5, T6 arg6, T7 arg7, T8 arg8)
        {
            return CallAdapter(() => adapterMethod(arg1, arg2, arg3, arg4, arg5, arg6, arg7, arg8));
        }

        public TResult CallAdapter<TResult, T1, T2, T3, T4, T5, T6, T7, T8, T9>(Func<T1, T2, T3, T4, T5, T6, T7, T8, T9, TResult> adapterMethod, T1 arg1, T2 arg2, T3 arg3, T4 arg4, T5 arg5, T6 arg6, T7 arg7, T8 arg8, T9 arg9)
        {
            return CallAdapter(() => adapterMethod(arg1, arg2, arg3, arg4, arg5, arg6, arg7, arg8, arg9));
        }

        /// <summary>
        /// A lost connection becomes <see cref="PriraVikConnectivityException"/>; other database
        /// errors pass unchanged.
        /// </summary>
        private static Exception TranslateDatabaseException(OleDbException ex)
        {
            string message = ex.Message ?? string.Empty;
            if (message.IndexOf("08001", StringComparison.Ordinal) >= 0
                || message.IndexOf("08S01", StringComparison.Ordinal) >= 0
                || message.IndexOf("could not connect", StringComparison.OrdinalIgnoreCase) >= 0)
            {
                return new PriraVikConnectivityException(message, ex);
            }
            return ex;
        }

        #endregion

        #region Entities by key

        /// <summary>
        /// The entity with the given key, read through the adapter's Detail query: a table of one
        /// row, or of none when no such entity exists.
        /// </summary>
        public TTable EntityDetailByGuid<TTable, TAdapter, TRow>(Guid key, TAdapter adapter)
            where TTable : DataTable
            where TRow : DataRow
        {
            return CallAdapter(() => (TTable)InvokeAdapterQuery(adapter, "Detail", typeof(TTable), key));
        }

        /// <summary>
        /// The permanent entity with the given company id. Throws
        /// <see cref="PriraVikUnknownKeyException"/> when there is none.
        /// </summary>
        public TTable EntityDetailByCompId<TTable, TAdapter, TRow>(string compId, TAdapter adapter)
            where TTable : DataTable
            where TRow : DataRow
        {
            TTable table = CallAdapter(() => (TTable)InvokeAdapterQuery(adapter, "DetailByCompID", typeof(TTable), compId, Constants.SybaseMaxDate));
            if (table == null || table.Rows.Count == 0)
            {
                throw new PriraVikUnknownKeyException(typeof(TTable).Name, compId);
            }
            return table;
        }

        /// <summary>
        /// As <see cref="EntityDetailByCompId{TTable,TAdapter,TRow}(string,TAdapter)"/>, for a
        /// requester who may only see the entity by its visibility: users of group level 3 and
        /// above see entities visible to all, to their group or to themselves. Throws
        /// <see cref="PriraVikInaccessibleResourceException"/> when the entity is hidden from the
        /// requester.
        /// </summary>
        public TTable EntityDetailByCompId<TTable, TAdapter, TRow>(string compId, UserContext requester, TAdapter adapter)
            where TTable : DataTable
            where TRow : DataRow
        {
            TTable table = EntityDetailByCompId<TTable, TAdapter, TRow>(compId, adapter);
            IModifiable entity = table.Rows[0] as IModifiable;
            if (requester != null && entity != null && !IsVisibleTo(entity, requester))
            {
                throw new PriraVikInaccessibleResourceException();
            }
            return table;
        }

        private static bool IsVisibleTo(IModifiable entity, UserContext requester)
        {
            if (requester.GroupLevel < 3 || entity.IsVISIBILITYNull())
            {
                return requester.GroupLevel < 3;
            }
            switch (entity.VISIBILITY)
            {
                case "A":
                    return true;
                case "G":
                    return !entity.IsGROUPNRNull() && entity.GROUPNR == requester.GroupId;
                case "U":
                    return !entity.IsUSERIDNull() && string.Equals(entity.USERID, requester.UserID, StringComparison.Ordinal);
                default:
                    return false;
            }
        }

        /// <summary>
        /// Calls the adapter's public query of that name whose parameters take the given values.
        /// </summary>
        private static object InvokeAdapterQuery(object adapter, string queryName, Type resultType, params object[] args)
        {
            if (adapter == null)
            {
                throw new ArgumentNullException("adapter");
            }
            Type[] argTypes = Array.ConvertAll(args, a => a.GetType());
            MethodInfo query = adapter.GetType().GetMethod(queryName, BindingFlags.Public | BindingFlags.Instance, null, argTypes, null);
            if (query == null || !resultType.IsAssignableFrom(query.ReturnType))
            {
                throw new MissingMethodException(adapter.GetType().FullName, queryName);
            }
            try
            {
                return query.Invoke(adapter, args);
            }
            catch (TargetInvocationException ex)
            {
                if (ex.InnerException != null)
                {
                    ExceptionDispatchInfo.Capture(ex.InnerException).Throw();
                }
                throw;
            }
        }

        #endregion

        #region Address book entities

        /// <summary>
        /// Inserts the row through the adapter.
        /// </summary>
        public int Insert<TTable, TRow>(TRow row, IPriraVikTableAdapter<TTable, TRow> adapter)
            where TTable : DataTable
            where TRow : DataRow
        {
            return CallAdapter(() => adapter.Insert(row));
        }

        /// <summary>
        /// Saves a changed address book entry. An entry that shipments which can no longer change
        /// refer to is not changed in place: the stored entry expires, and the changes are stored
        /// as a new entry with a new key, to which the facade moves the other references. Gives the
        /// row that holds the changes, or null when nothing was saved.
        /// </summary>
        public TRow Update<TRow, TTable, TFacade>(TRow row, Func<TRow, string, int?> countFixedReferences, TFacade facade)
            where TRow : DataRow
            where TTable : DataTable
            where TFacade : I_AddressFacade<TRow>
        {
            if (countFixedReferences(row, FixedShipmentStatus).GetValueOrDefault() > 0)
            {
                Guid originalKey = GetKey(row);

                TRow expired = CopyRow(row);
                expired["VALID_UNTIL"] = DateTime.Now;
                if (facade.UpdateRowTempAndValid(expired) <= 0)
                {
                    return null;
                }

                TRow replacement = CopyRow(row);
                SetKey(replacement, Guid.NewGuid());
                facade.UpdateAddressID(replacement, originalKey);
                return replacement;
            }
            return facade.UpdateRow(row) > 0 ? row : null;
        }

        public TRow Update<TRow, TFacade>(TRow row, Func<TRow, string, int?> countFixedReferences, TFacade facade)
            where TRow : DataRow
            where TFacade : I_AddressFacade<TRow>
        {
            return Update<TRow, DataTable, TFacade>(row, countFixedReferences, facade);
        }

        /// <summary>
        /// Saves every added or changed row of the table, one at a time, through the facade's
        /// single-row insert and update, and commits the transaction when all of them were saved.
        /// Gives the number of rows saved.
        /// </summary>
        public int Update<TTable>(TTable table, DBTransactionHolder transaction, Func<TTable, int> insert, Func<TTable, TTable> update)
            where TTable : DataTable
        {
            int saved = 0;
            int changed = 0;
            foreach (DataRow row in table.Select(null, null, DataViewRowState.Added | DataViewRowState.ModifiedCurrent))
            {
                changed++;
                TTable single = (TTable)table.Clone();
                single.ImportRow(row);
                if (row.RowState == DataRowState.Added)
                {
                    if (insert(single) > 0)
                    {
                        saved++;
                    }
                }
                else
                {
                    TTable updated = update(single);
                    if (updated != null && updated.Rows.Count > 0)
                    {
                        saved++;
                    }
                }
            }
            if (saved == changed && transaction != null)
            {
                transaction.Commit();
            }
            return saved;
        }

        public int Update<TRow, TTable>(TTable table, DBTransactionHolder transaction, Func<TTable, int> insert, Func<TTable, TTable> update)
            where TRow : DataRow
            where TTable : DataTable
        {
            return Update<TTable>(table, transaction, insert, update);
        }

        /// <summary>
        /// Inserts a new address book entry, or saves the changes of a stored one as
        /// <see cref="Update{TRow,TTable,TFacade}"/> does. Gives the number of rows saved.
        /// </summary>
        public int InsertOrUpdate<TTable, TFacade, TRow>(TRow row, Func<TRow, string, int?> countFixedReferences, TFacade facade)
            where TTable : DataTable
            where TFacade : I_AddressFacade<TRow>
            where TRow : DataRow
        {
            if (row.RowState == DataRowState.Added || row.RowState == DataRowState.Detached)
            {
                return facade.Insert(row);
            }
            TRow saved = Update<TRow, TTable, TFacade>(row, countFixedReferences, facade);
            return saved == null ? facade.Insert(row) : 1;
        }

        /// <summary>
        /// Inserts the row when it is new, otherwise updates it; an update that finds no stored
        /// row inserts it. Gives the number of rows saved.
        /// </summary>
        public int InsertOrUpdate<TTable, TAdapter, TRow>(TRow row, TAdapter adapter)
            where TTable : DataTable
            where TAdapter : IPriraVikTableAdapter<TTable, TRow>
            where TRow : DataRow
        {
            if (row.RowState == DataRowState.Added || row.RowState == DataRowState.Detached)
            {
                return CallAdapter(() => adapter.Insert(row));
            }
            int updated = CallAdapter(() => adapter.UpdateRow(row));
            return updated > 0 ? updated : CallAdapter(() => adapter.Insert(row));
        }

        /// <summary>
        /// Deletes the entry with the given key. An entry that shipments which can no longer change
        /// refer to is kept for them but expires, so that it is no longer listed. Gives true when
        /// the entry was deleted or expired.
        /// </summary>
        public bool Delete<TTable, TAdapter, TRow>(Guid key, TAdapter adapter, Func<TRow, bool> isReferencedByFixedShipments)
            where TTable : DataTable
            where TAdapter : IPriraVikKeyTableAdapter<TTable, TRow>
            where TRow : DataRow
        {
            using (TTable table = EntityDetailByGuid<TTable, TAdapter, TRow>(key, adapter))
            {
                if (table == null || table.Rows.Count == 0)
                {
                    return false;
                }
                TRow row = (TRow)table.Rows[0];
                if (isReferencedByFixedShipments(row))
                {
                    IPriraVikResourceTableAdapter<TTable, TRow> resourceAdapter = adapter as IPriraVikResourceTableAdapter<TTable, TRow>;
                    if (resourceAdapter == null)
                    {
                        return false;
                    }
                    row["VALID_UNTIL"] = DateTime.Now;
                    return CallAdapter(() => resourceAdapter.UpdateRowTempAndValid(row)) > 0;
                }
                return CallAdapter(() => adapter.DeleteQuery(key)) > 0;
            }
        }

        public bool Delete<TTable, TRow>(Guid key, IPriraVikKeyTableAdapter<TTable, TRow> adapter, Func<TRow, bool> isReferencedByFixedShipments)
            where TTable : DataTable
            where TRow : DataRow
        {
            return Delete<TTable, IPriraVikKeyTableAdapter<TTable, TRow>, TRow>(key, adapter, isReferencedByFixedShipments);
        }

        /// <summary>
        /// Reads the saved entry back into <paramref name="savedRow"/> through the facade's detail
        /// query, so that it holds the stored values (the modification time the database set among
        /// them). <paramref name="originalRow"/>, the row the caller asked to save, takes the key of
        /// the saved entry.
        /// </summary>
        public void ReloadRow<TRow, TFacade>(TRow savedRow, TRow originalRow, TFacade facade)
            where TRow : DataRow
            where TFacade : I_AddressFacade<TRow>
        {
            Guid key = GetKey(savedRow);
            Type tableType = savedRow.Table.GetType();
            MethodInfo detail = null;
            foreach (MethodInfo method in facade.GetType().GetMethods(BindingFlags.Public | BindingFlags.Instance))
            {
                ParameterInfo[] parameters = method.GetParameters();
                if (method.Name.EndsWith("Detail", StringComparison.Ordinal) && method.ReturnType == tableType
                    && parameters.Length == 1 && parameters[0].ParameterType == typeof(Guid))
                {
                    detail = method;
                    break;
                }
            }
            if (detail == null)
            {
                throw new MissingMethodException(facade.GetType().FullName, "Detail");
            }
            using (DataTable stored = (DataTable)detail.Invoke(facade, new object[] { key }))
            {
                if (stored == null || stored.Rows.Count == 0)
                {
                    throw new PriraVikUnknownKeyException(tableType.Name, key.ToString());
                }
                foreach (DataColumn column in savedRow.Table.Columns)
                {
                    if (!column.ReadOnly && stored.Columns.Contains(column.ColumnName))
                    {
                        savedRow[column] = stored.Rows[0][column.ColumnName];
                    }
                }
            }
            savedRow.AcceptChanges();
            if (!ReferenceEquals(savedRow, originalRow) && originalRow != null && originalRow.RowState != DataRowState.Detached)
            {
                SetKey(originalRow, key);
            }
        }

        private static TRow CopyRow<TRow>(TRow row) where TRow : DataRow
        {
            DataTable table = row.Table.Clone();
            table.ImportRow(row);
            return (TRow)table.Rows[0];
        }

        /// <summary>
        /// The key of an address book row (its GUID property).
        /// </summary>
        private static Guid GetKey(DataRow row)
        {
            PropertyInfo key = row.GetType().GetProperty("GUID", typeof(Guid));
            if (key == null)
            {
                throw new MissingMemberException(row.GetType().FullName, "GUID");
            }
            return (Guid)key.GetValue(row, null);
        }

        private static void SetKey(DataRow row, Guid value)
        {
            PropertyInfo key = row.GetType().GetProperty("GUID", typeof(Guid));
            if (key == null || !key.CanWrite)
            {
                throw new MissingMemberException(row.GetType().FullName, "GUID");
            }
            key.SetValue(row, value, null);
        }

        #endregion
    }
}
