using System;
using System.Globalization;
using System.ServiceModel;
using Resources = PriraVik.Solbeno.Lorbevel.ApplicationEngine.Core.Properties.Resources;
using Constants = PriraVik.Solbeno.Lorbevel.ApplicationEngine.DataAccess.CommonLogic.Constants;
using UserContext = PriraVik.Solbeno.Lorbevel.ApplicationEngine.DataAccess.CommonLogic.UserContext;
using Utils = PriraVik.Solbeno.Lorbevel.ApplicationEngine.DataAccess.CommonLogic.Utils;

using PriraVik.Solbeno.Lorbevel.ApplicationEngine.ServiceInterfaces;
using PriraVik.Solbeno.Lorbevel.ApplicationEngine.ServiceInterfaces.WcfDataContract;

using PriraVik.Solbeno.ShipEngine.Entities;
using PriraVik.Solbeno.Lorbevel.ApplicationEngine.ShipEngineEntityMapping;
using PriraVik.Solbeno.Lorbevel.ApplicationEngine.Business.ApplicationShipEngine;

using PriraVik.Solbeno.Lorbevel.ApplicationEngine.Shared;
using PriraVik.Solbeno.Lorbevel.ApplicationEngine.Business.DBTransaction;
using PriraVik.Solbeno.Lorbevel.ApplicationEngine.DataAccess.DataSets;
using PriraVik.Solbeno.Lorbevel.ApplicationEngine.DataAccess.DataSets.ShippingDataSetTableAdapters;
using PriraVik.Solbeno.Lorbevel.ApplicationEngine.DataAccess.DataSets.ShippingUtilsDataSetTableAdapters;
using ErrorDataSet = PriraVik.Solbeno.Lorbevel.ApplicationEngine.DataAccess.DataSets.ShippingDataSet;

namespace PriraVik.Solbeno.Lorbevel.ApplicationEngine.Business.Address
{
    /// <summary>
    /// PerCall gives every WCF call its own facade, so the cached table adapters are never shared
    /// between calls.
    /// </summary>
    [ServiceBehavior(InstanceContextMode = InstanceContextMode.PerCall)]
    public partial class BrokerFacade : BusinessComponent, IBrokerU, IBrokerC, I_AddressFacade<ErrorDataSet.BrokerRow>
    {
        #region Constructor

        /// <summary>
        /// Uses a new transaction context of its own.
        /// </summary>
        public BrokerFacade()
            : base(new DBTransactionContext())
        {
        }

        /// <summary>
        /// Creates a new <c>BrokerFacade</c> instance utilizing the specified transaction context.
        /// </summary>
        /// <param name="transactionContext">Active transaction context.</param>
        public BrokerFacade(DBTransactionContext transactionContext)
            : base(transactionContext)
        {
        }

        #endregion Constructor

        #region Localized Events and Events Triggers

        public delegate void BrokerDeleted(DBTransactionContext tran, Guid keyDeleted);
        /// <summary>
        /// Static, so subscribers are notified for deletions made by every BrokerFacade instance,
        /// and receive the deleting transaction context so they can work within it.
        /// </summary>
        public static event BrokerDeleted OnBrokerDeleted;

        public delegate void BrokerKeyChanged(DBTransactionContext tran, Guid oldKey, Guid newKey);
        /// <summary>
        /// Static, like OnBrokerDeleted; subscribers receive the transaction context together with
        /// the old and new keys.
        /// </summary>
        public static event BrokerKeyChanged OnBrokerKeyChanged;
        #endregion

        #region Properties

        BrokerTableAdapter _brokerTableAdapter;
        private ShipmentTableAdapter _shipmentAdapter;
        BROKERIDTableAdapter _bROKERIDTableAdapter;

        #region Tableadapters creating

        private BrokerTableAdapter BrokerTableAdapter
        {
            get
            {
                // A new adapter is created when none exists yet or its connection has closed;
                // otherwise the cached one is reused and enlisted in the current transaction, so
                // reads and writes share it.
                if (_brokerTableAdapter == null || IsConnectionClosed(_brokerTableAdapter.Connection))
                {
                    _brokerTableAdapter = CreateTableAdapter<BrokerTableAdapter>();
                }
                else
                {
                    SetTransaction(_brokerTableAdapter);
                }

                return _brokerTableAdapter;
            }
        }

        private BROKERIDTableAdapter BROKERIDTableAdapter
        {
            get
            {
                // Same create-or-reuse rule as BrokerTableAdapter: recreated on a closed
                // connection, otherwise attached to the current transaction.
                if (_bROKERIDTableAdapter == null || IsConnectionClosed(_bROKERIDTableAdapter.Connection))
                {
                    _bROKERIDTableAdapter = CreateTableAdapter<BROKERIDTableAdapter>();
                }
                else
                {
                    SetTransaction(_bROKERIDTableAdapter);
                }

                return _bROKERIDTableAdapter;
            }
        }

        private ShipmentTableAdapter ShipmentAdapter
        {
            get
            {
                // Same create-or-reuse rule as BrokerTableAdapter: recreated on a closed
                // connection, otherwise attached to the current transaction.
                if (_shipmentAdapter == null || IsConnectionClosed(_shipmentAdapter.Connection))
                {
                    _shipmentAdapter = CreateTableAdapter<ShipmentTableAdapter>();
                }
                else
                {
                    SetTransaction(_shipmentAdapter);
                }

                return _shipmentAdapter;
            }
        }

        #endregion

        #endregion Properties

        #region Access Delegated to Adapters

        /// <summary>
        /// Insert a valid 'Broker' entity into the repository.
        /// </summary>
        /// <param name="newBroker"> Broker params</param>
        /// <returns>0 failures, otherwise success</returns>
        public int BrokerInsert(ErrorDataSet.BrokerDataTable newBroker)
        {
            int rc = 0;
            FacadeTryCatch(() =>
            {
                using (var tran = StartTransaction(DBTransactionContext.TransactionType.TransactionRoot))
                {
                    rc = Insert(newBroker[0], BrokerTableAdapter);
                    // Only exactly one inserted row commits; any other count leaves the
                    // transaction uncommitted when it is disposed.
                    if (rc.Equals(1))
                    {
                        tran.Commit();
                    }

                }
            });
            return rc;
        }

        /// <summary>
        /// Updates a 'Broker' entity.
        /// </summary>
        /// <param name="brokerDetails">Broker params</param>
        /// <returns>The updated 'Broker' if updated successfully. Otherwise null.</returns>
        public ErrorDataSet.BrokerDataTable BrokerUpdate(ErrorDataSet.BrokerDataTable brokerDetails)
        {
            // Should be done in a single transaction, so all statements applies or not applies at all.
            return FacadeTryCatch(() =>
            {
                using (var tran = StartTransaction(DBTransactionContext.TransactionType.TransactionRoot))
                {
                    var rowChanged = Update(
                        brokerDetails[0],
                        (fixedRow, fixedStatus) => ShipmentAdapter.CountFixedReferences(fixedRow, fixedStatus),
                        this);

                    if (rowChanged != null)
                    {
                        // Commit happens before the row is reloaded and returned, so the caller
                        // only receives a table for a committed change.
                        tran.Commit();

                        // The reloaded row is imported into a fresh table and its changes
                        // accepted, so the caller receives it with no pending changes.
                        ReloadRow(rowChanged, brokerDetails[0], this);
                        Preferences.PreferencesFacade.RaiseAddressSetChanged(DBTransactionContext, rowChanged.GUID, rowChanged.COMP_ID);

                        var resultTable = new ErrorDataSet.BrokerDataTable();
                        resultTable.ImportRow(rowChanged);
                        resultTable.AcceptChanges();
                        // Informs the shipping engine facade of the broker's user after the
                        // commit.
                        ApplicationShipEngineFacade.GetInstance().OnUserPrefUpdated(rowChanged.USERID);
                        return resultTable;
                    }

                    // A null changed row means nothing was committed; null is returned and the
                    // transaction is not committed.
                    return null;
                }
            });
        }

        /// <summary>
        /// Deletes the 'Broker' entity.
        /// </summary>
        /// <param name="brokerId">The 'Broker' unique ID in GUID format.</param>
        public void BrokerDelete(Guid brokerId)
        {
            FacadeTryCatch(() =>
            {
                // The delete is guarded by a reference count on shipments; OnBrokerDeleted is
                // raised only when Delete reports success and there are subscribers.
                if (Delete(brokerId, BrokerTableAdapter,
                    bRow => ((int?)ShipmentAdapter.CountFixedReferences(bRow, "XX")).GetValueOrDefault() > 0)
                    && OnBrokerDeleted != null)
                {
                    OnBrokerDeleted(DBTransactionContext, brokerId);
                }
            });
        }

		/// <summary>
        /// Deletes all non-temporary Brokers.
        /// </summary>
        /// <returns>The number of Brokers deleted.</returns>
        public int BrokerDeleteAll()
        {
            return FacadeTryCatch(() =>
                   {
                       int totalDeleted = 0;

                       // Only non-temporary brokers are listed; each one goes through
                       // BrokerDelete, so the same reference check and event apply per broker.
                       using (ShippingUtilsDataSet.BROKERIDDataTable dt = BROKERIDTableAdapter.ListNonTemp(Constants.SybaseMaxDate))
                       {
                           foreach (ShippingUtilsDataSet.BROKERIDRow broker in dt.Rows)
                           {
                               BrokerDelete(broker.BROKER_ID);
                               // Counts every broker passed to BrokerDelete, whether or not that
                               // call actually removed it.
                               totalDeleted++;
                           } 
                       }
                       return totalDeleted;
                   });
        }

        public int BrokerUpdateMany(ErrorDataSet.BrokerDataTable brokerDataTable)
        {
            return FacadeTryCatch(() =>
            {
                using (var tran = StartTransaction(DBTransactionContext.TransactionType.TransactionRoot))
                {
                    // Inserts and updates for the whole table go through the one root transaction
                    // opened here.
                    return Update(brokerDataTable, tran, BrokerInsert, BrokerUpdate);
                }
            });
        }

        /// <summary>
        /// Returns a 'Broker'(s)
        /// </summary>
        /// <param name="userContext">User making the request.</param>
        /// <returns>ShippingDataSet.BrokerDataTable.</returns>
        public ErrorDataSet.BrokerDataTable BrokerListByVisibility(UserContext userContext)
        {
            return FacadeTryCatch(() =>
            {
                // Users with a group level of 3 or higher see only brokers visible to their group
                // and user; lower levels get the full list.
                return userContext.GroupLevel >= 3
                    ? BrokerTableAdapter.ListByVisibility(Constants.SybaseMaxDate,
                        userContext.GroupId, userContext.UserID)
                    : BrokerTableAdapter.List(Constants.SybaseMaxDate);
            });
        }

        /// <summary>
        /// Returns all records for the specified broker.
        /// The user can have access only to information about Broker assigned to him.
        /// </summary>
        /// <param name="brokerId">Id of the Broker to return.</param>
        /// <returns>One row ErrorDataSet.BrokerDataTable with the information about the Broker if user has access to it, otherwise zero rows.</returns>
        public ErrorDataSet.BrokerDataTable BrokerDetail(Guid brokerId)
        {
            return EntityDetailByGuid<
                ErrorDataSet.BrokerDataTable,
                BrokerTableAdapter,
                ErrorDataSet.BrokerRow>(brokerId, BrokerTableAdapter);
        }

        /// <summary>
        /// Returns all records for the broker whose account number matches the given one. If
        /// no broker with the given account number exists, returns empty recordset.
        /// </summary>
        /// <param name="compId">The broker's account number.</param>
        /// <param name="requester">The <c>UserContext</c> of the caller.</param>
        public ErrorDataSet.BrokerDataTable BrokerDetailByCompID(string compId, UserContext requester)
        {
            return CallAdapter<ErrorDataSet.BrokerDataTable, string, UserContext, BrokerTableAdapter>(
                EntityDetailByCompId<ErrorDataSet.BrokerDataTable, BrokerTableAdapter, ErrorDataSet.BrokerRow>,
                compId, requester, BrokerTableAdapter);
        }

        /// <summary>
        /// Copies the broker by Broker_ID.
        /// </summary>
        /// <param name="brokerId">The broker_ ID.</param>
        public ErrorDataSet.BrokerDataTable BrokerCopy(Guid brokerId)
        {
            return FacadeTryCatch(() =>
            {
                // The source broker must exist: with zero rows returned, Rows[0] throws.
                using (ErrorDataSet.BrokerDataTable brokerTable = BrokerDetail(brokerId))
                {
                    ErrorDataSet.BrokerDataTable dtbroker = new ErrorDataSet.BrokerDataTable();

                    ErrorDataSet.BrokerRow addedBrokerRow =
                        dtbroker.Rows.Add(brokerTable.Rows[0].ItemArray) as ErrorDataSet.BrokerRow;

                    // The copy gets a new key and a blank account number, so it neither overwrites
                    // the source nor clashes with its unique account number.
                    addedBrokerRow.BROKER_ID = Guid.NewGuid();

                    // A blank account number also means the copy fails ValidateBroker until a new
                    // one is entered.
                    addedBrokerRow.COMP_ID = string.Empty;

                    return dtbroker;
                }
            });
        }

        #region IBrokerC
        /// <summary>
        /// To validate all the business logic related to Broker. 
        /// </summary>
        /// <param name="dtBroker">Broker Datatable</param>
        /// <returns> BrokerExistsResponse </returns>
        public BrokerExistsResponse ValidateBroker(ErrorDataSet.BrokerDataTable dtBroker)
        {
            BrokerExistsResponse StatusResponse = new BrokerExistsResponse();
            StatusResponse.BrokerExists = false;
            StatusResponse.ErrorMessage = string.Empty;

            // Only the first row of the table is validated; an empty table throws here.
            ErrorDataSet.BrokerRow BrokerRow = (ErrorDataSet.BrokerRow)dtBroker.Rows[0];

            // Checked first: an account number that is empty or only trailing spaces stops
            // validation before any call to the shipping engine is made.
            if (string.IsNullOrEmpty(BrokerRow.COMP_ID.TrimEnd()))
            {
                StatusResponse.ErrorMessage = Resources.Broker_Min_Length_Err;
                return StatusResponse;
            }

            if (!ValidatePostalCode(BrokerRow))
            {
                StatusResponse.ErrorMessage = Resources.Invalid_Postal_Code;
                return StatusResponse;
            }

            // A null e-mail is passed as empty, and ValidateEmail accepts an empty address as
            // valid.
            if (!ValidateEmail(BrokerRow.IsEMAILNull() ? string.Empty : BrokerRow.EMAIL))
            {
                StatusResponse.ErrorMessage = Resources.Invalid_Email;
                return StatusResponse;
            }

            ServiceResponse SE_Response = ValidateBrokerWithSE(BrokerRow);

            if (SE_Response.HasError)
            {
                // Error code 6024 from the shipping engine does not fail validation; any other
                // error code rejects the broker with the engine's message appended to
                // Resources.Broker_Invalid.
                if (!SE_Response.ErrorCode.Equals(6024))
                {
                    StatusResponse.ErrorMessage = Resources.Broker_Invalid + Utils.ProcessSEError(SE_Response.Error, new CultureInfo("en-US"));
                    return StatusResponse;
                }
            }

            //CompanyID should be unique
            if (!ValidateBrokerID(BrokerRow.COMP_ID))
            {
                StatusResponse.BrokerExists = true;
                StatusResponse.ErrorMessage = Resources.Broker_Invalid;
                return StatusResponse;
            }

            return StatusResponse;
        }

        /// <summary>
        /// Validates the Broker Company Id
        /// </summary>
        /// <param name="CompanyID">The company id to check for uniqueness.</param>
        private bool ValidateBrokerID(string CompanyID)
        {
            return FacadeTryCatch(() =>
            {
                // Any existing broker with this account number, counted as one or more, makes the
                // number not unique.
                return (BrokerCountByCompanyId(CompanyID)) <= 0;
            });
        }

        /// <summary>
        /// To validate postal code.
        /// </summary>
        /// <param name="BrokerRow">Broker details</param>
        /// <returns>returns a boolean bit</returns>
        private static bool ValidatePostalCode(ErrorDataSet.BrokerRow BrokerRow)
        {
            return FacadeTryCatch(() =>
            {
                // A null row fails validation instead of raising an exception.
                if (BrokerRow == null)
                {
                    return false;
                }

                // Null columns are sent to the shipping engine as null, not as empty strings.
                PostalInformationRequest PostalInfoRequest = new PostalInformationRequest
                {
                    ValidationAddress =
                        {
                            City = BrokerRow.IsCITYNull() ? null : BrokerRow.CITY,
                            CountryCode = BrokerRow.IsCNTY_CODENull() ? null : BrokerRow.CNTY_CODE,
                            PostalCode = BrokerRow.IsPOST_CODENull() ? null : BrokerRow.POST_CODE,
                            StateProvince = BrokerRow.IsST_CODENull() ? null : BrokerRow.ST_CODE
                        }
                };

                PostalInformationResponse SE_response = ApplicationShipEngineFacade.GetInstance().ValidatePostalInformation(PostalInfoRequest);
                // Warnings are treated like errors here, so an address the engine only warns about
                // is rejected unless the code is 6024.
                if (SE_response.HasError || SE_response.HasWarning)
                {
                    // As in ValidateBrokerWithSE, error code 6024 is let through, so an error or
                    // warning with that code still counts as a valid postal code.
                    if (!SE_response.ErrorCode.Equals(6024))
                        return false;
                }
                return true;
            });
        }

        /// <summary>
        /// To validate Email
        /// </summary>
        /// <param name="Email">Email to be validated</param>
        /// <returns>returns boolean bit</returns>
        private static bool ValidateEmail(string Email)
        {
            return FacadeTryCatch(() =>
            {
                // Empty or null e-mail is allowed; only a non-empty value must be a valid address.
                return String.IsNullOrEmpty(Email) || Shared.Utils.IsValidEmailAddress(Email);
            });
        }

        /// <summary>
        /// To validate the broker withSE.
        /// </summary>
        /// <param name="BrokerRow">Broker</param>
        /// <returns>Service Response </returns>
        private static ServiceResponse ValidateBrokerWithSE(ErrorDataSet.BrokerRow BrokerRow)
        {
            return FacadeTryCatch(() =>
            {
                // The data row is mapped to a shipping engine broker entity before validation.
                return (ApplicationShipEngineFacade.GetInstance().ValidateBroker(ShipEngineEntityMapping.Broker.FromDataRow(BrokerRow)));
            });
        }

        #endregion

        #endregion Access Delegated to Adapters

        #region I_AddressAccess Methods

        /// <summary>
        /// Performs an insert using the <c>BrokerTableAdapter.Insert()</c> method.
        /// </summary>
        /// <param name="rowToInsert">The <c>BrokerRow</c> to insert.</param>
        /// <returns>The insert table adapter's returned value.</returns>
        public int Insert(ErrorDataSet.BrokerRow rowToInsert)
        {
            return BrokerTableAdapter.Insert(rowToInsert);
        }

        /// <summary>
        /// Performs an update using the <c>BrokerTableAdapter.UpdateRow()</c> method.
        /// </summary>
        /// <param name="rowToUpdate">The <c>BrokerRow</c> to update.</param>
        /// <returns>The update table adapter's returned value.</returns>
        public int UpdateRow(ErrorDataSet.BrokerRow rowToUpdate)
        {
            return BrokerTableAdapter.UpdateRow(rowToUpdate);
        }

        /// <summary>
        /// Performs an update using the <c>BrokerTableAdapter.UpdateRowTempAndValid()</c> method.
        /// </summary>
        /// <param name="rowToUpdate">The <c>BrokerRow</c> to update.</param>
        /// <returns>The update table adapter's returned value.</returns>
        public int UpdateRowTempAndValid(ErrorDataSet.BrokerRow rowToUpdate)
        {
            return BrokerTableAdapter.UpdateRowTempAndValid(rowToUpdate);
        }

        /// <summary>
        /// Inserts the row with the new key and announces the key change.
        /// </summary>
        /// <param name="newGuid">The row carrying the new GUID.</param>
        /// <param name="originalGuid">The original GUID.</param>
        public void UpdateAddressID(ErrorDataSet.BrokerRow newGuid, Guid originalGuid)
        {
            // The row carrying the new key is inserted first; subscribers are then told to move
            // their references from the original key to the new one.
            Insert(newGuid);

            if (OnBrokerKeyChanged != null) OnBrokerKeyChanged(DBTransactionContext, originalGuid, newGuid.GUID);
        }
        #endregion
    }
}
