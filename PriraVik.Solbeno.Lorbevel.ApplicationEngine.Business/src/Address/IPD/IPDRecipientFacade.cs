using PriraVik.Solbeno.ShipEngine.Entities;
using PriraVik.Solbeno.Lorbevel.ApplicationEngine.DataAccess.CommonLogic;
using PriraVik.Solbeno.Lorbevel.ApplicationEngine.DataAccess.DataSets;
using PriraVik.Solbeno.Lorbevel.ApplicationEngine.DataAccess.DataSets.IPDReportsDataSetTableAdapters;
using PriraVik.Solbeno.Lorbevel.ApplicationEngine.DataAccess.DataSets.ShippingDataSetTableAdapters;
using PriraVik.Solbeno.Lorbevel.ApplicationEngine.DataAccess.DataSets.UtilityDataSetTableAdapters;
using PriraVik.Solbeno.Lorbevel.ApplicationEngine.ServiceInterfaces;
using System;
using System.Collections.Generic;
using System.Data;
using System.ServiceModel;


namespace PriraVik.Solbeno.Lorbevel.ApplicationEngine.Business.Address.IPD
{
    using Address = PriraVik.Solbeno.ShipEngine.Entities.Address;

    [ServiceBehavior(InstanceContextMode = InstanceContextMode.PerCall)]
    public partial class IPDRecipientFacade : BusinessComponent, IIPDRecipientU, IIPDRecipientC, I_AddressFacade<ShippingDataSet.IPDRecipientRow>
    {
        private IPDRecipientTableAdapter _ipdRecipientTableAdapter;
        /// <summary>
        /// The adapter is rebuilt when its connection has closed; otherwise it is reused and
        /// re-enlisted in the current transaction so its commands join any transaction already
        /// started on this instance.
        /// </summary>
        private IPDRecipientTableAdapter IPDRecipientTableAdapter
        {
            get
            {
                if (_ipdRecipientTableAdapter == null || IsConnectionClosed(_ipdRecipientTableAdapter.Connection))
                {
                    _ipdRecipientTableAdapter = CreateTableAdapter<IPDRecipientTableAdapter>();
                }
                else
                {
                    SetTransaction(_ipdRecipientTableAdapter);
                }
                return _ipdRecipientTableAdapter;
            }
        }

        private IPDMasterTableAdapter _ipdMasterAdapter;
        /// <summary>
        /// Same lazy rule as the recipient adapter: rebuilt on a closed connection, otherwise
        /// re-enlisted in the current transaction.
        /// </summary>
        private IPDMasterTableAdapter IPDMasterAdapter
        {
            get
            {
                if (_ipdMasterAdapter == null || IsConnectionClosed(_ipdMasterAdapter.Connection))
                {
                    _ipdMasterAdapter = CreateTableAdapter<IPDMasterTableAdapter>();
                }
                else
                {
                    SetTransaction(_ipdMasterAdapter);
                }
                return _ipdMasterAdapter;
            }
        }

        private MeterTableAdapter _meterAdapter;
        /// <summary>
        /// METER table adapter
        /// </summary>
        private MeterTableAdapter meterAdapter
        {
            get
            {
                if (_meterAdapter == null || IsConnectionClosed(_meterAdapter.Connection))
                {
                    _meterAdapter = CreateTableAdapter<MeterTableAdapter>();
                }
                else
                {
                    SetTransaction(_meterAdapter);
                }
                return _meterAdapter;
            }
        }
        /// <summary>
        /// The default constructor starts a fresh transaction context; the other lets a caller
        /// share its context so this facade's work commits or rolls back with theirs.
        /// </summary>
        public IPDRecipientFacade() : base(new Business.DBTransaction.DBTransactionContext()) { }
        public IPDRecipientFacade(Business.DBTransaction.DBTransactionContext transactionContext) : base(transactionContext) { }

        public delegate void IPDRecipientDeleted(Business.DBTransaction.DBTransactionContext tran, Guid keyDeleted);
        public delegate void RecipientKeyChanged(Business.DBTransaction.DBTransactionContext tran, Guid oldKey, Guid newKey);

        /// <summary>
        /// These events are static, so handlers are shared by every instance; they receive the
        /// transaction context so listeners can update their own references inside the same
        /// transaction.
        /// </summary>
        public static event IPDRecipientDeleted OnIPDRecipientDeleted;
        public static event RecipientKeyChanged OnRecipientKeyChanged;
       
        public ShippingDataSet.IPDRecipientDataTable RecipientInsert(ShippingDataSet.IPDRecipientDataTable dtIPDRecipient)
        {

            return FacadeTryCatch(() =>
            {
                // Only the first row of the table is inserted; the commit happens only when
                // exactly one row was written, otherwise disposing the holder leaves the insert
                // uncommitted.
                Business.DBTransaction.DBTransactionHolder transaction = StartTransaction(DBTransaction.DBTransactionContext.TransactionType.SE);
                using (transaction)
                {
                    int execCount = IPDRecipientTableAdapter.Insert(dtIPDRecipient[0]);
                    if (execCount.Equals(1))
                        transaction.Commit();
                    // The input table is returned unchanged whether or not the commit happened.
                    return dtIPDRecipient;
                }          
            });
        }

        /// <summary>
        /// If recipient is not being used then delete it otherwise update it.
        /// This gets rid of temporary recipients if they are not being used
        /// </summary>
        public int InsertOrUpdate(ShippingDataSet.IPDRecipientRow recipientRow)
        {
            // The reference counter lets the shared helper decide between deleting an unused
            // temporary recipient and updating it.
            return InsertOrUpdate<ShippingDataSet.IPDRecipientDataTable, IPDRecipientFacade, ShippingDataSet.IPDRecipientRow>(recipientRow, IPDMasterAdapter.CountFixedReferences, this);
        }

        /// <summary>
        /// Updates a address that has been either spell checked, changed to a clearance address, or quick built and validated.
        /// </summary>
        public ShippingDataSet.IPDRecipientDataTable RecipientUpdate(ShippingDataSet.IPDRecipientDataTable recipientInfo)
        {
            return FacadeTryCatch(() =>
            {
                ShippingDataSet.IPDRecipientDataTable returnValue = null;
                using (Business.DBTransaction.DBTransactionHolder transaction = StartTransaction(DBTransaction.DBTransactionContext.TransactionType.SE))
                {
                    // The shared helper returns null when nothing was updated; in that case
                    // nothing is committed and the caller gets null instead of a table.
                    ShippingDataSet.IPDRecipientRow updatedRow = Update<ShippingDataSet.IPDRecipientRow, ShippingDataSet.IPDRecipientDataTable, IPDRecipientFacade>(recipientInfo[0], IPDMasterAdapter.CountFixedReferences, this);
                    if (updatedRow != null)
                    {
                        transaction.Commit();
                        returnValue = new ShippingDataSet.IPDRecipientDataTable();
                        // The updated row is copied into a fresh table and its changes accepted,
                        // so the caller sees it as unchanged data rather than a pending edit.
                        returnValue.ImportRow(updatedRow);
                        returnValue.AcceptChanges();
                    }
                    return returnValue;
                }          
            });
        }

        /// <summary>
        /// Delete a recipient given a Recipient Id.  
        /// If the recipient is being used anywhere it will not be deleted.
        /// </summary>
        public int RecipientDelete(Guid recipientId)
        {
            return FacadeTryCatch(() =>
            {
                // The lambda reports the recipient as in use when any fixed reference is counted;
                // the deleted event fires only when the helper reports a deletion.
                if (Delete<ShippingDataSet.IPDRecipientDataTable, IPDRecipientTableAdapter, ShippingDataSet.IPDRecipientRow>(
                    recipientId, IPDRecipientTableAdapter,
                    row => IPDMasterAdapter.CountFixedReferences(row, "XX") > 0))
                {
                    if (OnIPDRecipientDeleted != null)
                        OnIPDRecipientDeleted(DBTransactionContext, recipientId);
                }
                // Always returns 1, even when the recipient was in use and kept, so callers cannot
                // tell from this value whether a row was removed.
                return 1;
            });
        }
        /// <summary>
        /// Queries the database to recipient information based on a Recipient ID
        /// </summary>
        /// <param name="recipientId"> the ID of the recipient</param>
        /// <returns>ShippingDataSet.IPDRecipientDataTable </returns>
        public ShippingDataSet.IPDRecipientDataTable RecipientDetail(Guid recipientId)
        {
            return EntityDetailByGuid<ShippingDataSet.IPDRecipientDataTable, IPDRecipientTableAdapter, ShippingDataSet.IPDRecipientRow>(recipientId, IPDRecipientTableAdapter);
        }

        /// <summary>
        /// Queries the database to recipient information based on a Recipient company id and user context.
        /// </summary>
        /// <param name="compId"> the company id of the recipient</param>
        /// <returns>ShippingDataSet.IPDRecipientDataTable </returns>
        public ShippingDataSet.IPDRecipientDataTable RecipientDetailByCompID(string compId, UserContext requester)
        {
            return CallAdapter(EntityDetailByCompId<ShippingDataSet.IPDRecipientDataTable, IPDRecipientTableAdapter, ShippingDataSet.IPDRecipientRow>, compId, requester, IPDRecipientTableAdapter);
        }

        public ShippingDataSet.IPDRecipientDataTable RecipientListByVisibility(UserContext userContext)
        {
            return FacadeTryCatch(() =>
            {
                // Users at or above the admin-only group level get a list filtered by their group
                // and user id; everyone else gets the unfiltered list.
                return userContext.GroupLevel >= (int)Constants.GroupLevel.EXPO_ADMIN_ONLY
                    ? IPDRecipientTableAdapter.ListByVisibility(Constants.SybaseMaxDate, userContext.GroupId, userContext.UserID)
                    //else use one with no GroupId.
                    : IPDRecipientTableAdapter.List(Constants.SybaseMaxDate);
            });
        }


        /// <summary>
        /// This returns a new ipdRecipientDataTable instance for the Copy function
        /// </summary>
        /// <param name="recipientId"></param>
        public ShippingDataSet.IPDRecipientDataTable RecipientCopy(Guid recipientId)
        {
            return FacadeTryCatch(() =>
            {
                using (ShippingDataSet.IPDRecipientDataTable dt = RecipientDetail(recipientId))
                {
                    if (dt.Rows.Count > 0)
                    {
                        ShippingDataSet.IPDRecipientDataTable newTable = new ShippingDataSet.IPDRecipientDataTable ();
                        // Copying the item array duplicates every column, so the key and company
                        // id must be replaced below to keep the copy from clashing with the
                        // source.
                        ShippingDataSet.IPDRecipientRow row = newTable.Rows.Add(dt.Rows[0].ItemArray) as ShippingDataSet.IPDRecipientRow;
                        row.RECIPIENT_ID = Guid.NewGuid();
                        // A permanent recipient's copy gets an empty company id for the user to
                        // fill in; a temporary one gets a freshly generated temporary number.
                        if (!row.TEMP_FLAG)
                            row.COMP_ID = string.Empty;
                        else
                            row.COMP_ID = Utils.GenerateTemporaryNumber();

                        return newTable;
                    }
                }
                // Null is returned when the source recipient was not found.
                return null;
            });
        }

        /// <summary>
        /// For Election settings. when user selects Fixed Recipient Shipping. If only one recipient exists in the selcted group then just use that one.
        /// </summary>
        public ShippingDataSet.IPDRecipientDataTable RecipientListIfOne(UserContext userContext)
        {
            return FacadeTryCatch(() =>
            {
                ShippingDataSet.IPDRecipientDataTable dt = RecipientListByVisibility(userContext);
                // Null means zero or several visible recipients, so the caller cannot pick one
                // automatically.
                if (dt.Count != 1)
                    return null;
                return dt;
            });
        }

        /// <summary>
        /// The recipient's address is overwritten in place with the clearance facility's address
        /// when exactly one facility matches; otherwise it is returned untouched. Phone fields are
        /// not copied here.
        /// </summary>
        public Recipient RecipientMergeWithClearanceLoc(Recipient ipdRecipient, string sClearanceLoc)
        {

            Address objClearanceLocAddress = getClearanceLocationAddress(sClearanceLoc);
            if (objClearanceLocAddress != null)
            {
                ipdRecipient.Address.URSALocID = objClearanceLocAddress.URSALocID;
                ipdRecipient.Address.CountryCode = objClearanceLocAddress.CountryCode;
                ipdRecipient.Address.Addr1 = objClearanceLocAddress.Addr1;
                ipdRecipient.Address.Addr2 = objClearanceLocAddress.Addr2;
                // The lookup never fills Addr3, so this always sets it to the entity's default
                // value.
                ipdRecipient.Address.Addr3 = objClearanceLocAddress.Addr3;
                ipdRecipient.Address.City = objClearanceLocAddress.City;
                ipdRecipient.Address.PostalCode = objClearanceLocAddress.PostalCode;
                ipdRecipient.Address.StateProvince = objClearanceLocAddress.StateProvince;

            }
            return ipdRecipient;
        }
        /// <summary>
        /// This method is to get clearance address details in Address entity for the given clearance 
        /// location from SE webservice call
        /// </summary>
        /// <param name="sClearanceLoc"></param>
        public Address getClearanceLocationAddress(string sClearanceLoc)
        {
            string spocInd = string.Empty;
            return getClearanceLocationAddress(sClearanceLoc, out spocInd);
        }
        /// <summary>
        /// This method is to get clearance address details in Address entity for the given clearance 
        /// location from SE webservice call
        /// </summary>
        /// <param name="sClearanceLoc"></param>
        static private Address getClearanceLocationAddress(string sClearanceLoc, out string spocInd)
        {
            // The whole facility list is fetched on every call and scanned linearly for a matching
            // LocID.
            DataTableResponse ds = ApplicationEngine.Business.ApplicationShipEngine.ApplicationShipEngineFacade.GetInstance().GetClearanceFacilityList();
            Address objClearanceLocAddress;
            List<DataRow> dataRows = new List<DataRow>();
            foreach (DataRow row in ds.DataTable.Rows)
            {
                if (!row.IsNull("LocID"))
                {
                    // Only the requested id is trimmed; the comparison is exact and
                    // case-sensitive, and a null sClearanceLoc throws here.
                    if (row["LocID"].Equals(sClearanceLoc.Trim()))
                        dataRows.Add(row);
                }
            }
            // No match or duplicate matches both yield null, so an ambiguous location is treated
            // as unknown.
            if (dataRows.Count.Equals(1))
            {
                objClearanceLocAddress = new Address();

                // ToString turns DBNull columns into empty strings, so missing facility fields
                // arrive as empty rather than null.
                objClearanceLocAddress.URSALocID = dataRows[0]["LocID"].ToString();
                objClearanceLocAddress.CountryCode = dataRows[0]["ClearanceCountry"].ToString();
                objClearanceLocAddress.Addr1 = dataRows[0]["AddressLine1"].ToString();
                objClearanceLocAddress.Addr2 = dataRows[0]["AddressLine2"].ToString();
                objClearanceLocAddress.City = dataRows[0]["City"].ToString();
                objClearanceLocAddress.PostalCode = dataRows[0]["PostalCode"].ToString();
                objClearanceLocAddress.StateProvince = dataRows[0]["StateProvince"].ToString();
                objClearanceLocAddress.Phone = dataRows[0]["PhoneNumber"].ToString();
                objClearanceLocAddress.PhoneExtension = dataRows[0]["PhoneNumberExt"].ToString();
                spocInd = dataRows[0]["SPOC_Ind"].ToString();

            }
            else
            {
                objClearanceLocAddress = null;
                // The out value is null whenever the address is null, so callers should test the
                // address first.
                spocInd = null;
            }
            return objClearanceLocAddress;
        }

        public IPDReportsDataSet.CCIRecipientDataTable RecipientMergeWithClearanceLoc(IPDReportsDataSet.CCIRecipientDataTable CCIRecipient)
        {

            // Only the first row of the table is merged; an empty table throws here.
            Address objClearanceLocAddress = getClearanceLocationAddress(CCIRecipient[0].CLEAR_LOC);
            if (objClearanceLocAddress != null)
            {
                CCIRecipient[0].CNTY_CODE = objClearanceLocAddress.CountryCode;
                CCIRecipient[0].ADR1 = objClearanceLocAddress.Addr1;
                CCIRecipient[0].ADR2 = objClearanceLocAddress.Addr2;
                CCIRecipient[0].CITY = objClearanceLocAddress.City;
                CCIRecipient[0].POST_CODE = objClearanceLocAddress.PostalCode;
                CCIRecipient[0].ST_CODE = objClearanceLocAddress.StateProvince;

            }
            return CCIRecipient;
        }

        /// <summary>
        /// Validate the IPD Recipient With Shipengine. This will return an IPDIORResponse with information that will either invalidate the recipient
        /// or make it valid and apply switches for clearance parameter population
        /// </summary>
        /// <param name="dtIPDRecipient"></param>
        public IPDIORResponse ValidateIPDRecipientWithSE(UserContext userContext, ShippingDataSet.IPDRecipientDataTable dtIPDRecipient)
        {
            try
            {
                //Call shipengine with IPDRecipientto perform Recipient validation
                IPDIORRequest ipdIORRequest = new IPDIORRequest();


                // Only the first recipient row is validated.
                ShippingDataSet.IPDRecipientRow recipientRow = (ShippingDataSet.IPDRecipientRow)dtIPDRecipient.Rows[0];

                ipdIORRequest.Account = null;

                ipdIORRequest.IpdIor = ShipEngineEntityMapping.Recipient.IPDRecipientFromDataRow(recipientRow);

                string spocInd;
                Address objAddress = getClearanceLocationAddress(recipientRow.CLEAR_LOC, out spocInd);
                if (objAddress != null)
                {
                    // The clearance address and SPOC indicator are attached only when the location
                    // resolves to exactly one facility; otherwise the request goes out without
                    // them.
                    ipdIORRequest.IpdIor.PriraVikClearanceFacilityAddress = objAddress;
                    ipdIORRequest.IpdIor.SPOCInd = spocInd;
                }

                return ApplicationEngine.Business.ApplicationShipEngine.ApplicationShipEngineFacade.GetInstance().ValidateIPDIOR(ipdIORRequest);
            }
            catch (Exception exp)
            {
                // Any failure, including an empty table, becomes a response carrying error 3000
                // instead of an exception.
                return ProcessException(new IPDIORResponse(null, new Error(3000)), exp);
            }
        }

        /// <summary>
        /// wrapper routine for inserting a recipient row
        /// </summary>
        /// <param name="rowToInsert"></param>
        public int Insert(ShippingDataSet.IPDRecipientRow rowToInsert)
        {
            return IPDRecipientTableAdapter.Insert(rowToInsert);
        }

        /// <summary>
        /// wrapper routine for updating a recipient row
        /// </summary>
        /// <param name="rowToUpdate"></param>
        public int UpdateRow(ShippingDataSet.IPDRecipientRow rowToUpdate)
        {
            return IPDRecipientTableAdapter.UpdateRow(rowToUpdate);
        }

        public int UpdateRowTempAndValid(ShippingDataSet.IPDRecipientRow rowToUpdate)
        {
            return IPDRecipientTableAdapter.UpdateRowTempAndValid(rowToUpdate);
        }

        /// <summary>
        /// Inserts a new recipient row and broadcasts that the guid on an existing one has changed.
        /// This is used to make sure that exporter references to that guid get updated with the new one.
        /// </summary>
        /// <param name="newGuid"></param>
        public void UpdateAddressID(ShippingDataSet.IPDRecipientRow newGuid, Guid originalGuid)
        {
            // The new row is inserted before listeners are told, so references they move to the
            // new key point at a row that already exists.
            Insert(newGuid);
            if (OnRecipientKeyChanged != null)
                OnRecipientKeyChanged(DBTransactionContext, originalGuid, newGuid.GUID);
        }
    }
}
