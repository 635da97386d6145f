/*
 * Data access for pickups, pickup remarks and pickup shipments, exposed as one service instance
 * shared by every caller. Each public method runs its work inside FacadeTryCatch and reaches the
 * database through one of four table adapter properties. Each property keeps its adapter in a
 * field across calls, builds a new one when the field is empty or its connection is closed, and
 * otherwise reattaches the current transaction. Only remark updates open an explicit transaction
 * here; the other calls go straight to the adapter's query or command.
 */
using System;
using System.Data;
using System.ServiceModel;
using PriraVik.Solbeno.Lorbevel.ApplicationEngine.Business.DBTransaction;
using PriraVik.Solbeno.Lorbevel.ApplicationEngine.DataAccess.CommonLogic;
using PriraVik.Solbeno.Lorbevel.ApplicationEngine.DataAccess.DataSets;
using PriraVik.Solbeno.Lorbevel.ApplicationEngine.ServiceInterfaces;
using PriraVik.Solbeno.Lorbevel.ApplicationEngine.Shared;
using PriraVik.Solbeno.Lorbevel.ApplicationEngine.DataAccess.DataSets.PickupDataSetTableAdapters;
using PriraVik.Solbeno.Lorbevel.ApplicationEngine.DataAccess.DataSets.ShippingDataSetTableAdapters;
using DBTransactionContext = PriraVik.Solbeno.Lorbevel.ApplicationEngine.Business.DBTransaction.DBTransactionContext;
using DBTransactionHolder = PriraVik.Solbeno.Lorbevel.ApplicationEngine.Business.DBTransaction.DBTransactionHolder;

namespace PriraVik.Solbeno.Lorbevel.ApplicationEngine.Business.Pickup
{
    /// <summary>
    /// Implements PickupC.cs interface
    /// </summary>
    [ServiceBehavior(InstanceContextMode = InstanceContextMode.Single)]
    public class PickupFacade : BusinessComponent, IPickupU, IPickupC 
    {
        /// <summary>
        /// Cached adapters shared by all calls, because the service runs as a single instance; they
        /// are read only through the matching properties below, which keep their connection and
        /// transaction current.
        /// </summary>
        private PickupInfoTableAdapter _pickupInfoTableAdapter;
        private PickupRemarksTableAdapter _pickupRemarksTableAdapter;
        private ShipmentTableAdapter _shipmentTableAdapter;
        private PickupPackageTableAdapter _pickupPackageTableAdapter;
        public PickupFacade(DBTransactionContext dBTransactionContext) : base(dBTransactionContext)
        { }

        public PickupFacade() : this(new DBTransactionContext()) { }

        #region Properties

        private PickupInfoTableAdapter PickupInfoTableAdapter
        {
            get
            {
                // A closed connection is treated like a missing adapter, so a stale adapter is
                // replaced instead of being reused.
                if (_pickupInfoTableAdapter == null || IsConnectionClosed(_pickupInfoTableAdapter.Connection))
                {
                    _pickupInfoTableAdapter = CreateTableAdapter<PickupInfoTableAdapter>();
                }
                else
                {
                    // A reused adapter is bound to whatever transaction the context holds now, so
                    // its commands join a transaction started after it was created.
                    SetTransaction(_pickupInfoTableAdapter);
                }
                return _pickupInfoTableAdapter;
            }
        }

        private PickupRemarksTableAdapter PickupRemarksTableAdapter
        {
            get
            {
                if (_pickupRemarksTableAdapter == null || IsConnectionClosed(_pickupRemarksTableAdapter.Connection))
                {
                    _pickupRemarksTableAdapter = CreateTableAdapter<PickupRemarksTableAdapter>();
                }
                else
                {
                    SetTransaction(_pickupRemarksTableAdapter);
                }
                return _pickupRemarksTableAdapter;
            }
        }

        private ShipmentTableAdapter ShipmentTableAdapter
        {
            get
            {
                if (_shipmentTableAdapter == null || IsConnectionClosed(_shipmentTableAdapter.Connection))
                {
                    _shipmentTableAdapter = CreateTableAdapter<ShipmentTableAdapter>();
                }
                else
                {
                    SetTransaction(_shipmentTableAdapter);
                }
                return _shipmentTableAdapter;
            }
        }

        private PickupPackageTableAdapter PickupPackageTableAdapter
        {
            get
            {
                if (_pickupPackageTableAdapter == null || IsConnectionClosed(_pickupPackageTableAdapter.Connection))
                {
                    _pickupPackageTableAdapter = CreateTableAdapter<PickupPackageTableAdapter>();
                }
                else
                {
                    SetTransaction(_pickupPackageTableAdapter);
                }
                return _pickupPackageTableAdapter;
            }
        }

        #endregion

        #region IPickupU

        /// <summary>
        /// Returns a collection of pickup remarks.
        /// </summary>
        /// <returns>A collection of pickup remarks.</returns>
        public PickupDataSet.PickupRemarksDataTable PickupRemarksList()
        {
            return FacadeTryCatch(() => { return PickupRemarksTableAdapter.List(); });
        }

        /// <summary>
        /// Saves the changes made to the PickupRemark DataTable.
        /// </summary>
        /// <param name="pickupRemarksDataTable">A copy of a pickup remarks data table.</param>
        /// <returns>
        /// A value is returned indicating the number of rows affected.
        /// </returns>
        public int PickupRemarksUpdate(PickupDataSet.PickupRemarksDataTable pickupRemarksDataTable)
        {
            return FacadeTryCatch(() =>
            {
                // Any added or modified row whose remark text already exists in the database
                // rejects the whole table: the method returns 0 and nothing is saved, not even the
                // other rows.
                foreach (PickupDataSet.PickupRemarksRow pickupRemarksRow in pickupRemarksDataTable)
                {
                    // RowState is tested first so the short-circuit never reads REMARK from a
                    // deleted row, which ADO.NET would refuse with an exception.
                    if ((DataRowState.Added == pickupRemarksRow.RowState || DataRowState.Modified == pickupRemarksRow.RowState) &&
                         !pickupRemarksRow.IsREMARKNull())
                    {
                        using (PickupDataSet.PickupRemarksDataTable remarkDataTable = PickupRemarksTableAdapter.ListByRemark(pickupRemarksRow.REMARK))
                        {
                            foreach (PickupDataSet.PickupRemarksRow pickupRemart in remarkDataTable.Rows)
                            {
                                // Equals is an exact, case-sensitive match, so "Fragile" and
                                // "fragile" are treated as different remarks even if ListByRemark
                                // returns both.
                                if (pickupRemart.REMARK.Equals(pickupRemarksRow.REMARK))//if a row is found with this remark entry then 
                                {//then this remark entry already exists in the database, 
                                    return 0;
                                }
                            }
                        }
                    }
                }

                // The transaction starts only after every duplicate check passes, so a rejected
                // table never opens one.
                DBTransactionHolder dBTransaction = StartTransaction(DBTransactionContext.TransactionType.Logger);
                using (dBTransaction)
                {
                    int rowsAffected = PickupRemarksTableAdapter.UpdateTable(pickupRemarksDataTable);

                    // The commit happens only when at least one row changed; with zero rows
                    // affected the holder is disposed without Commit.
                    if (0 < rowsAffected)
                    {
                        dBTransaction.Commit();
                    }
                    return rowsAffected;
                };
            });
        }

        public void PickupRemarksDelete(Guid seq_nbr)
        {
            FacadeTryCatch(() =>
            {
                PickupRemarksTableAdapter.Delete(seq_nbr);
            });
        }

        #endregion

        #region IPickup

        /// <summary>
        /// This will give a list of package data rows with columns BranchLocation, Sender, Time, PackageCount.
        /// </summary>
        /// <param name="date">Date submitted for pickup.</param>
        /// <param name="domestic">Indication of domestic or international package.</param>
        /// <param name="country">In case if the package is international, package destination.</param>
        /// <param name="user">A user context object.</param>
        /// <returns>A data set containing pickup with package details</returns>
        public PickupDataSet.PickupPackageDataTable PickupPackageList(DateTime date, string domestic, string country, UserContext user)
        {
            return FacadeTryCatch(() =>
            {
                // The string must equal the enum member's name exactly; any other value, including
                // null or a different casing, takes the international branch.
                if (domestic == Enum.GetName(typeof(Packages.Types), Packages.Types.Domestic))
                {
                    // Both queries are scoped to the caller's site location; country is used only
                    // by the international query.
                    return PickupPackageTableAdapter.ListDomestic(date, user.SolbenoSite.Location);
                }
                else
                {
                    return PickupPackageTableAdapter.ListInternational(date, user.SolbenoSite.Location, country);
                }
            });
        }

        /// <summary>
        /// This will give a list of pickup data rows based on the pickup retention period.
        /// </summary>
        /// <param name="pickupRetentionPeriod">Pickup retention period in days.</param>
        /// <param name="user">A user context object.</param>
        /// <returns>A data set containing pickup details</returns>
        ///    
        public PickupDataSet.PickupInfoDataTable PickupListPeriod(int pickupRetentionPeriod, UserContext user)
        {
            return FacadeTryCatch(() =>
            {
                // The site location scopes the list, and the retention period in days is passed to
                // the adapter as given.
                return PickupInfoTableAdapter.List(user.SolbenoSite.Location, pickupRetentionPeriod);
            });
        }
        /// <summary>
        /// Add the pickup form data in PICK_INFO table.
        /// </summary>
        /// <param name="pickupInfoDataTable">PickupInfo data before saving to Database.</param>
        /// <param name="user">A user context object.</param>
        /// <returns>A value is returned indicating the number of rows affected.</returns>
        /// 
        public int InsertPickup(PickupDataSet.PickupInfoDataTable pickupInfoDataTable, UserContext user)
        {
            
            return FacadeTryCatch(() =>
            {
                string residentialAdd;
                // Only the first row is inserted, and any later rows are ignored; an empty table
                // makes this indexer throw before anything is written.
                PickupDataSet.PickupInfoRow pickupInfoRow = pickupInfoDataTable[0];
                // RES_NBR picks the fixed address text stored with the pickup: 0 gives "NO CONTACT
                // ADDRESS", any other number gives "CONTACT ADDRESS ON RECORD".
                if(pickupInfoRow.RES_NBR==0)
                {
                    residentialAdd = "NO CONTACT ADDRESS";
                }
                else
                {
                    residentialAdd = "CONTACT ADDRESS ON RECORD";
                }
                 // The user id comes from the caller's context, not from the row, so the row has
                 // no say in who is recorded as the user.
                 PickupInfoTableAdapter.Insert_Pickup(
                    pickupInfoRow.PICK_ID,
                    pickupInfoRow.PICK_LOC,
                    pickupInfoRow.PU_DATE,
                    pickupInfoRow.PICK_QTY,
                    pickupInfoRow.PICK_TP,
                    pickupInfoRow.PICK_CTC,
                    pickupInfoRow.PICK_CO_NAME,
                    pickupInfoRow.PICK_BLD_ADDR,
                    pickupInfoRow.PICK_APT,
                    pickupInfoRow.PICK_CITY,
                    pickupInfoRow.PICK_PHO,
                    pickupInfoRow.PICK_FAX,
                    pickupInfoRow.PICK_EXT,
                    pickupInfoRow.PICK_ZIP,
                    pickupInfoRow.PICK_ZIP4,
                    pickupInfoRow.PICK_ST,
                    pickupInfoRow.RES_NBR,
                    user.UserId,
                    residentialAdd, 
                    pickupInfoRow.PICK_COUNTRY);
                // The result is the row's package quantity, not the adapter's return value; a row
                // with PICK_QTY 3 returns 3.
                return pickupInfoRow.PICK_QTY;
            });
        }

        /// <summary>
        /// Loads the pickup row or rows with the given id through the cached info adapter.
        /// </summary>
        public PickupDataSet.PickupInfoDataTable PickupInfoDetail(Guid pickupId)
        {
            return FacadeTryCatch(() =>
            {
                return PickupInfoTableAdapter.GetByID(pickupId);
            });
        }

        /// <summary>
        /// Completes a pickup through one of two stored commands chosen by the pickup type.
        /// </summary>
        public void CompletePickup(Guid Pick, string Location, int Res_Nbr, string pickupType)
        {
            FacadeTryCatch(() =>
            {
                // Only the exact type "S" uses the COU completion command; every other value,
                // including null, uses the standard one.
                if (pickupType == "S")
                {
                    PickupInfoTableAdapter.Complete_Pickup_COU(Pick);
                }
                else
                {
                    PickupInfoTableAdapter.Complete_Pickup(Pick);
                }
            });
        }

        /// <summary>
        /// Links a shipment to a pickup through the package adapter; the shipment is given first,
        /// the pickup second.
        /// </summary>
        public void AttachShipmentToPickup(Guid shipmentID, Guid Pick)
        {
            FacadeTryCatch(() =>
            {
                PickupPackageTableAdapter.AttachTo(shipmentID, Pick);
            });
        }

        /// <summary>
        /// Unlinks shipments from the given pickup and returns the adapter's count.
        /// </summary>
        public int DetachFromPickup(Guid Pick)
        {
            return FacadeTryCatch(() =>
            {
                return PickupPackageTableAdapter.DetachFrom(Pick);
            });
        }

        /// <summary>
        /// Lists the shipments linked to the given pickup, read through the shipment adapter.
        /// </summary>
        public ShippingDataSet.ShipmentDataTable GetPickupShipments(Guid Pick)
        {
            return FacadeTryCatch(() =>
            {
                return ShipmentTableAdapter.ListPickupShipments(Pick);
            });
        }

        /// <summary>
        /// Counts the shipments recorded for a sender, read through the shipment adapter.
        /// </summary>
        public int CountBySender(Guid senderID)
        {
            return FacadeTryCatch(() =>
            {
                return ShipmentTableAdapter.CountBySender(senderID);
            });
        }

        /// <summary>
        /// Takes Pickup_Id as input to delete it from  Database.
        /// </summary>
        /// <param name="pickupID">Pickup Id.</param>
        /// <returns>Pickup Id.</returns>
        public int PickupInfoDelete(Guid pickupID)
        {
            return FacadeTryCatch(() =>
            {
                // The adapter's Delete result is returned as is, so the caller receives its count
                // and not the id.
                return PickupInfoTableAdapter.Delete(pickupID);
            });
        }
        #endregion
    }
}
