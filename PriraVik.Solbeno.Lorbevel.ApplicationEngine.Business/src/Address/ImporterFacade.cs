/*
 * Manages importer address records for a per-call WCF service: it inserts, updates, deletes,
 * lists, copies and validates rows of the importer table. Writes run inside a transaction from
 * StartTransaction, and most public calls are wrapped in FacadeTryCatch. Three lazily built table
 * adapters share this component's transaction context, and the static events tell other code about
 * deleted rows and changed keys in that same transaction. ValidateImporter runs a fixed chain of
 * checks and returns at the first one that fails.
 */
using System;
using System.Collections.Generic;
using System.Globalization;
using System.ServiceModel;
using PriraVik.Solbeno.ShipEngine.Entities;
using PriraVik.Solbeno.Lorbevel.ApplicationEngine.Business.ApplicationShipEngine;
using PriraVik.Solbeno.Lorbevel.ApplicationEngine.Business.DBTransaction;
using PriraVik.Solbeno.Lorbevel.ApplicationEngine.DataAccess.CommonLogic;
using PriraVik.Solbeno.Lorbevel.ApplicationEngine.DataAccess.DataLogic;
using PriraVik.Solbeno.Lorbevel.ApplicationEngine.DataAccess.DataSets;
using PriraVik.Solbeno.Lorbevel.ApplicationEngine.ServiceInterfaces;
using PriraVik.Solbeno.Lorbevel.ApplicationEngine.Shared;
using PriraVik.Solbeno.Lorbevel.ApplicationEngine.ServiceInterfaces.WcfDataContract;
using PriraVik.Solbeno.Lorbevel.ApplicationEngine.Core.Properties;
using PriraVik.Solbeno.Lorbevel.ApplicationEngine.ShipEngineEntityMapping;

namespace PriraVik.Solbeno.Lorbevel.ApplicationEngine.Business.Address
{
    [ServiceBehavior(InstanceContextMode = InstanceContextMode.PerCall)]
    public partial class ImporterFacade : BusinessComponent, IImporterU, IImporterC, I_AddressFacade<ShippingDataSet.ImporterRow>
    {
        #region Constructor

        /// <summary>
        /// Starts with a new transaction context of its own, so its work is not tied to any
        /// caller's transaction.
        /// </summary>
        public ImporterFacade()
            : base(new DBTransactionContext())
        {
        }

        /// <summary>
        /// Shares the caller's transaction context, so reads and writes made here join the caller's
        /// transaction.
        /// </summary>
        public ImporterFacade(DBTransactionContext transactionContext)
            : base(transactionContext)
        {
        }

        #endregion

        #region Data Model

        #region Delegates

        public delegate void ImporterDeleted(DBTransactionContext tran, Guid keyDeleted);
        public delegate void ImporterKeyChanged(DBTransactionContext tran, Guid oldKey, Guid newKey);

        #endregion
        #region Events

        /// <summary>
        /// Static, so every subscriber hears about deletes from every instance, and handlers get
        /// the transaction context that did the delete.
        /// </summary>
        public static event ImporterDeleted OnImporterDeleted;
        /// <summary>
        /// Raised by UpdateAddressID after the row under the new key is inserted, passing the old
        /// key and the new one.
        /// </summary>
        public static event ImporterKeyChanged OnImporterKeyChanged;

        #endregion
        #endregion

        #region TableAdapters

        private DataAccess.DataSets.ShippingDataSetTableAdapters.ImporterTableAdapter _importerTableAdapter;
        private DataAccess.DataSets.ShippingDataSetTableAdapters.ImporterTableAdapter ImporterTableAdapter
        {
            get
            {
                // Builds a new adapter on first use or after its connection has closed; otherwise
                // it reuses the cached one and attaches the current transaction.
                if (_importerTableAdapter == null || IsConnectionClosed(_importerTableAdapter.Connection))
                    _importerTableAdapter = CreateTableAdapter<DataAccess.DataSets.ShippingDataSetTableAdapters.ImporterTableAdapter>();
                else
                    SetTransaction(_importerTableAdapter);

                return _importerTableAdapter;
            }
        }

        private DataAccess.DataSets.ShippingUtilsDataSetTableAdapters.IMPORTIDTableAdapter _iMPORTIDTableAdapter;
        private DataAccess.DataSets.ShippingUtilsDataSetTableAdapters.IMPORTIDTableAdapter IMPORTIDTableAdapter
        {
            get
            {
                // Same lazy rebuild-or-attach rule as the importer adapter.
                if (_iMPORTIDTableAdapter == null || IsConnectionClosed(_iMPORTIDTableAdapter.Connection))
                    _iMPORTIDTableAdapter = CreateTableAdapter<DataAccess.DataSets.ShippingUtilsDataSetTableAdapters.IMPORTIDTableAdapter>();
                else
                    SetTransaction(_iMPORTIDTableAdapter);

                return _iMPORTIDTableAdapter;
            }
        }

        private DataAccess.DataSets.ShippingDataSetTableAdapters.ShipmentTableAdapter _shipmentTableAdapter;
        private DataAccess.DataSets.ShippingDataSetTableAdapters.ShipmentTableAdapter ShipmentTableAdapter
        {
            get
            {
                // Used only to count shipments that still refer to an importer.
                if (_shipmentTableAdapter == null || IsConnectionClosed(_shipmentTableAdapter.Connection))
                    _shipmentTableAdapter = CreateTableAdapter<DataAccess.DataSets.ShippingDataSetTableAdapters.ShipmentTableAdapter>();
                else
                    SetTransaction(_shipmentTableAdapter);

                return _shipmentTableAdapter;
            }
        }

        #endregion

        #region Methods

        /// <summary>
        /// Inserts only the first row of the table. It commits only when exactly one row was
        /// written; for any other count the transaction is disposed without a commit.
        /// </summary>
        public int ImporterInsert(ShippingDataSet.ImporterDataTable newImporter)
        {
            int rc = 0;
            FacadeTryCatch(delegate
            {
                using (var transactionContext = StartTransaction(DBTransactionContext.TransactionType.Update))
                {
                    rc = ImporterTableAdapter.Insert(newImporter[0]);
                    if (rc.Equals(1))
                        transactionContext.Commit();
                }
            });
            return rc;
        }

        /// <summary>
        /// Returns null when the generic Update returns no row. The update checks fixed references
        /// through the shipment adapter with whatever status the helper passes in.
        /// </summary>
        public ShippingDataSet.ImporterDataTable ImporterUpdate(ShippingDataSet.ImporterDataTable importerDataTable)
        {
            return FacadeTryCatch<ShippingDataSet.ImporterDataTable>(() =>
            {
                ShippingDataSet.ImporterDataTable returnValue = null;
                using (var transactionContext = StartTransaction(DBTransactionContext.TransactionType.Update))
                {
                    var updatedRow = Update<ShippingDataSet.ImporterRow, ShippingDataSet.ImporterDataTable, ImporterFacade>(
                                     importerDataTable[0], (fixedRow, fixedStatus) => ShipmentTableAdapter.CountFixedReferences(fixedRow, fixedStatus), this);
                    if (updatedRow != null)
                    {
                        // Commits before the reload and the address-set event, so both see the
                        // saved data.
                        transactionContext.Commit();
                        ReloadRow(updatedRow, importerDataTable[0], this);
                        Preferences.PreferencesFacade.RaiseAddressSetChanged(DBTransactionContext, updatedRow.GUID, updatedRow.COMP_ID);
                        // Returns a fresh one-row table with changes accepted, so the caller gets
                        // an unmodified row instead of the table it sent.
                        returnValue = new ShippingDataSet.ImporterDataTable();
                        returnValue.ImportRow(updatedRow);
                        returnValue.AcceptChanges();
                    }

                }

                return returnValue;
            });
        }

        /// <summary>
        /// The fixed-reference check counts shipments with status "XX", and a count above zero is
        /// passed to Delete as the predicate. OnImporterDeleted is raised only when Delete returns
        /// true and someone has subscribed.
        /// </summary>
        public void ImporterDelete(System.Guid importerId)
        {
            FacadeTryCatch(delegate
            {
                if (Delete<ShippingDataSet.ImporterDataTable, DataAccess.DataSets.ShippingDataSetTableAdapters.ImporterTableAdapter, ShippingDataSet.ImporterRow>(
                    importerId, ImporterTableAdapter, 
                    row =>  ShipmentTableAdapter.CountFixedReferences(row, "XX") > 0) && OnImporterDeleted != null)
                    OnImporterDeleted(DBTransactionContext, importerId);
            });
        }

        /// <summary>
        /// Deletes every non-temporary importer one at a time; each ImporterDelete runs its own
        /// FacadeTryCatch.
        /// </summary>
        public Int32 ImporterDeleteAll()
        {
            return FacadeTryCatch(() =>
            {
                var returnValue = 0;
                using (var importerIds = IMPORTIDTableAdapter.ListNonTemp(Constants.SybaseMaxDate))
                    foreach (DataAccess.DataSets.ShippingUtilsDataSet.IMPORTIDRow importerId in importerIds.Rows)
                    {
                        ImporterDelete(importerId.IMPORTER_ID);
                        // Counts each attempted delete, not each confirmed delete. For example,
                        // three listed ids return 3 even if one of them was not removed.
                        ++returnValue;
                    }
                return returnValue;
            });
        }

        /// <summary>
        /// Hands the whole table to the generic Update helper with ImporterInsert and
        /// ImporterUpdate as the per-row insert and update actions. Those methods open their own
        /// transactions inside this one.
        /// </summary>
        public int ImporterUpdateMany(ShippingDataSet.ImporterDataTable importerDataTable)
        {
            return FacadeTryCatch(() =>
            {
                using (var transactionContext = StartTransaction(DBTransactionContext.TransactionType.Update))
                    return Update<ShippingDataSet.ImporterRow, ShippingDataSet.ImporterDataTable>(
                        importerDataTable, transactionContext, ImporterInsert, ImporterUpdate);
            });
        }

        public ShippingDataSet.ImporterDataTable ImporterListByVisibility(UserContext userContext)
        {
            // Users with GroupLevel 3 or higher get the list filtered by their group and user id.
            // Levels below 3 get the full list; for example, level 2 goes to List.
            return FacadeTryCatch(() => userContext.GroupLevel >= 3 ? ImporterTableAdapter.ListByVisibility(Constants.SybaseMaxDate,
                                       userContext.GroupId, userContext.UserID) : ImporterTableAdapter.List(Constants.SybaseMaxDate));
        }

        public ShippingDataSet.ImporterDataTable ImporterDetail(Guid importerId)
        {
            return EntityDetailByGuid<ShippingDataSet.ImporterDataTable, DataAccess.DataSets.ShippingDataSetTableAdapters.ImporterTableAdapter,
                ShippingDataSet.ImporterRow>(importerId, ImporterTableAdapter);
        }

        public ShippingDataSet.ImporterDataTable ImporterDetailByCompID(string compId, UserContext requester)
        {
            return CallAdapter(this.EntityDetailByCompId<ShippingDataSet.ImporterDataTable, DataAccess.DataSets.ShippingDataSetTableAdapters.ImporterTableAdapter,
                                ShippingDataSet.ImporterRow>, compId, requester, ImporterTableAdapter);
        }

        /// <summary>
        /// Returns 0 when the lookup by COMP_ID gives back no table; otherwise it returns the row
        /// count.
        /// </summary>
        public Int32 ImporterEntityCountByCompID(string compId, UserContext requester)
        {
            var returnValue = 0;

            using (ShippingDataSet.ImporterDataTable importerTable = ImporterDetailByCompID(compId, requester))
            {
                if (importerTable != null)
                    returnValue = importerTable.Rows.Count;
            }

            return returnValue;
        }

        /// <summary>
        /// Builds an unsaved copy of the first detail row with a new IMPORTER_ID and an empty
        /// COMP_ID, so the caller must set a COMP_ID before it can be saved. It expects
        /// ImporterDetail to return at least one row.
        /// </summary>
        public ShippingDataSet.ImporterDataTable ImporterCopy(Guid importerId)
        {
            return FacadeTryCatch<ShippingDataSet.ImporterDataTable>(delegate
            {
                using (ShippingDataSet.ImporterDataTable importerTable = this.ImporterDetail(importerId))
                {
                    var importerDataTable = new ShippingDataSet.ImporterDataTable();
                    // Copies the values through ItemArray so the new row belongs to the new table
                    // and not to the disposed source table.
                    ShippingDataSet.ImporterRow currentImporterRow = importerDataTable.Rows.Add(importerTable.Rows[0].ItemArray) as ShippingDataSet.ImporterRow;
                    currentImporterRow.IMPORTER_ID = Guid.NewGuid();
                    currentImporterRow.COMP_ID = String.Empty;
                    return importerDataTable;
                }
            });
        }

        /// <summary>
        /// Only the first row is checked. The checks run in this order: ShipEngine validation, a
        /// non-blank COMP_ID, postal data, email, then COMP_ID uniqueness. The first failure sets
        /// ErrorMessage and returns.
        /// </summary>
        public ValidateImporterResponse ValidateImporter(ShippingDataSet.ImporterDataTable dtImporter)
        {
            var response = new ValidateImporterResponse();
            response.ImporterExists = false;
            response.ErrorMessage = String.Empty;
            var importerRow = (ShippingDataSet.ImporterRow)dtImporter.Rows[0];
            var seResponse = ValidateImporterWithSE(importerRow);
            
            if (seResponse.HasError)
            {
                // A ShipEngine error with code 6024 does not stop validation; any other error code
                // does.
                if (!seResponse.ErrorCode.Equals(6024))
                {
                    response.ErrorMessage = Resources.Importer_Invalid + DataAccess.CommonLogic.Utils.ProcessSEError(seResponse.Error, new CultureInfo("en-US"));
                    return response;
                }
            }

            // Trailing spaces are trimmed first, so a COMP_ID of "   " becomes empty and fails the
            // minimum-length check.
            if (String.IsNullOrEmpty(importerRow.COMP_ID.TrimEnd()))
            {
                response.ErrorMessage = Resources.Importer_Min_Length_Err;
                return response;
            }

            bool IsValidatePostalCode = ValidatePostalCode(importerRow);
            if (!IsValidatePostalCode)
            {
                response.ErrorMessage = Resources.Invalid_Postal_Code;
                return response;
            }

            bool IsValidRefCode = ValidateEmail(importerRow.IsEMAILNull() ? String.Empty : importerRow.EMAIL);
            if (!IsValidRefCode)
            {
                response.ErrorMessage = Resources.Invalid_Email;
                return response;
            }
            // ValidateImporterID returns false when a row with this COMP_ID already exists, and
            // only that case sets ImporterExists.
            bool IsImporterExists = ValidateImporterID(importerRow.COMP_ID);
            if (!IsImporterExists)
            {
                response.ImporterExists = true;
                response.ErrorMessage = Resources.Importer_Already_Exists ;
                return response;
            }

            return response;
        }

        /// <summary>
        /// Returns true when the count for this company id is zero or less. If FacadeTryCatch
        /// yields null, the id is treated as free.
        /// </summary>
        private bool ValidateImporterID(string CompanyID)
        {
            var returnValue = FacadeTryCatch<bool?>(() => Convert.ToInt32(ImporterCountByCompanyId(CompanyID)) <= 0);

            return returnValue ?? true;
        }

        /// <summary>
        /// Returns false for a null row. A null result from FacadeTryCatch counts as a pass.
        /// </summary>
        private static bool ValidatePostalCode(ShippingDataSet.ImporterRow ImporterRow)
        {
            var returnValue = FacadeTryCatch<bool?>(delegate
                {
                    var postalResult = false;
                    if (ImporterRow != null)
                    {
                        PostalInformationRequest request = new PostalInformationRequest();
                        // Null columns are sent as null fields, not as empty strings.
                        request.ValidationAddress.City = ImporterRow.IsCITYNull() ? null : ImporterRow.CITY;
                        request.ValidationAddress.CountryCode = ImporterRow.IsCNTY_CODENull() ? null : ImporterRow.CNTY_CODE;
                        request.ValidationAddress.PostalCode = ImporterRow.IsPOST_CODENull() ? null : ImporterRow.POST_CODE;
                        request.ValidationAddress.StateProvince = ImporterRow.IsST_CODENull() ? null : ImporterRow.ST_CODE;

                        var Post_response = ApplicationShipEngineFacade.GetInstance().ValidatePostalInformation(request);
                        // Warnings fail the check just as errors do, except for code 6024.
                        if (Post_response.HasError || Post_response.HasWarning)
                        {
                            if (!Post_response.ErrorCode.Equals(6024))
                            {
                                postalResult = false;
                                return postalResult;
                            }
                        }

                        postalResult = true;
                    }
                    return postalResult;
                }
            );

            return returnValue ?? true;
        }

        private static bool ValidateEmail(String Email)
        {
            // A null or empty email passes; only an email that is present is checked for format.
            var returnValue = FacadeTryCatch<bool?>(() => String.IsNullOrEmpty(Email) || Shared.Utils.IsValidEmailAddress(Email));

            return returnValue ?? true;
        }

        private static ServiceResponse ValidateImporterWithSE(ShippingDataSet.ImporterRow ImporterRow)
        {
            // Converts the row to a ShipEngine Importer entity and returns the service response as
            // it is, for ValidateImporter to inspect.
            return FacadeTryCatch(() => ApplicationShipEngineFacade.GetInstance().ValidateImporterOfRecord(Importer.FromDataRow(ImporterRow)));
        }

        /// <summary>
        /// Runs directly on the adapter with no transaction start or FacadeTryCatch of its own; it
        /// joins the transaction that the adapter property attaches.
        /// </summary>
        public int Insert(DataAccess.DataSets.ShippingDataSet.ImporterRow rowToInsert)
        {
            return ImporterTableAdapter.Insert(rowToInsert);
        }

        public int UpdateRow(DataAccess.DataSets.ShippingDataSet.ImporterRow rowToUpdate)
        {
            return ImporterTableAdapter.UpdateRow(rowToUpdate);
        }

        public int UpdateRowTempAndValid(DataAccess.DataSets.ShippingDataSet.ImporterRow rowToUpdate)
        {
            return ImporterTableAdapter.UpdateRowTempAndValid(rowToUpdate);
        }

        /// <summary>
        /// The parameter named newGuid is the row to insert. Its GUID is reported as the new key
        /// alongside originalGuid once the insert has run.
        /// </summary>
        public void UpdateAddressID(DataAccess.DataSets.ShippingDataSet.ImporterRow newGuid, Guid originalGuid)
        {
            Insert(newGuid);
            if (OnImporterKeyChanged != null)
                OnImporterKeyChanged(DBTransactionContext, originalGuid, newGuid.GUID);
        }

        #endregion
    }
}
