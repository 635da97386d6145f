/*
 * Looks up IPD masters by airway bill number or open-ship index, counts them, and gathers the
 * consignments of one master. Every gather starts from SHIPMENIDTableAdapter.ListByMAWBID for the
 * master's consignment ids. It then runs one adapter query per id and merges the results into a
 * fresh table, so the number of queries grows with the consignments. CRNListByMAWB feeds
 * UpdateExistingCRN and UpdateExistingCRNCarriage, which set one column on every row and write
 * them back inside a transaction. CRNIDListByMAWBAndStatus feeds CountCrnByMAWBIDAndStatus. Every
 * public method runs its work through FacadeTryCatch.
 */
using System;
using PriraVik.Solbeno.Lorbevel.ApplicationEngine.DataAccess.DataSets;

namespace PriraVik.Solbeno.Lorbevel.ApplicationEngine.Business.Shipping.IPD
{
    public partial class IPDShippingFacade
    {
        #region Master lookups

        /// <summary>
        /// The whole IPD master data set of the master with that airway bill number; an empty
        /// data set when there is none.
        /// </summary>
        public ShippingDataSet IPDMasterDetailByMAWBNbr(string trackingNbr)
        {
            return FacadeTryCatch<ShippingDataSet>(() =>
            {
                using (ShippingDataSet.IPDMasterDataTable masters = IPDMasterTableAdapter.DetailByMAWBNbr(trackingNbr))
                {
                    // Only the first match's MAWB_ID is passed to IPDMasterDetail. No match gives
                    // an empty data set rather than null.
                    return masters.Count > 0 ? IPDMasterDetail(masters[0].MAWB_ID) : new ShippingDataSet();
                }
            });
        }

        public ShippingDataSet IPDMasterDetailByOpenShipIndex(string openShipIndex)
        {
            return FacadeTryCatch<ShippingDataSet>(() =>
            {
                using (ShippingDataSet.IPDMasterDataTable masters = IPDMasterTableAdapter.DetailByOSI(openShipIndex))
                {
                    // Follows the same pattern, keyed by open-ship index through DetailByOSI, and
                    // uses only the first row.
                    return masters.Count > 0 ? IPDMasterDetail(masters[0].MAWB_ID) : new ShippingDataSet();
                }
            });
        }

        public bool ShipmentExistsByOpenShipIndex(string openShipIndex)
        {
            return FacadeTryCatch<bool>(() =>
            {
                using (ShippingDataSet.IPDMasterDataTable masters = IPDMasterTableAdapter.DetailByOSI(openShipIndex))
                {
                    // Reuses the DetailByOSI lookup just to test for a row; the fetched data is
                    // discarded.
                    return masters.Count > 0;
                }
            });
        }

        public bool ShipmentExistsByMasterNumber(string masterNumber)
        {
            return FacadeTryCatch<bool>(() =>
            {
                using (ShippingDataSet.IPDMasterDataTable masters = IPDMasterTableAdapter.DetailByMAWBNbr(masterNumber))
                {
                    return masters.Count > 0;
                }
            });
        }

        public int CountBySender(Guid senderID)
        {
            // GetValueOrDefault turns a null count from the adapter into 0, and
            // IPDMasterCountByStatus does the same.
            return FacadeTryCatch<int>(() => IPDMasterTableAdapter.CountBySender(senderID).GetValueOrDefault());
        }

        public int IPDMasterCountByStatus(string status)
        {
            return FacadeTryCatch<int>(() => IPDMasterTableAdapter.CountByStatus(status).GetValueOrDefault());
        }

        #endregion

        #region Consignments of a master

        /// <summary>
        /// Returns the consignment ids only; the other methods in this region start from this same
        /// adapter query.
        /// </summary>
        public ShippingUtilsDataSet.SHIPMENIDDataTable CRNIDListByMAWB(Guid mawbID)
        {
            return FacadeTryCatch<ShippingUtilsDataSet.SHIPMENIDDataTable>(() => SHIPMENIDTableAdapter.ListByMAWBID(mawbID));
        }

        /// <summary>
        /// The ids of the master's consignments whose shipment status is <paramref name="status"/>.
        /// </summary>
        public ShippingUtilsDataSet.SHIPMENIDDataTable CRNIDListByMAWBAndStatus(Guid mawbID, string status)
        {
            return FacadeTryCatch<ShippingUtilsDataSet.SHIPMENIDDataTable>(() =>
            {
                ShippingUtilsDataSet.SHIPMENIDDataTable ids = SHIPMENIDTableAdapter.ListByMAWBID(mawbID);
                // Walks backwards so that removing row i does not shift the rows still to be
                // checked. A forward loop would skip the row that follows each removal.
                for (int i = ids.Count - 1; i >= 0; i--)
                {
                    // This is one detail query per consignment id, inside the loop.
                    using (ShippingDataSet.ShipmentDataTable shipment = ShipmentTableAdapter.Detail(ids[i].SHIPMEN_ID))
                    {
                        // A row is removed when its shipment is missing, has a null status, or has
                        // a different status, and the string comparison is ordinal and
                        // case-sensitive. Example: ids A, B and C with statuses "OPEN", null and
                        // "open", filtered on "OPEN", leave only A.
                        if (shipment.Count == 0 || shipment[0].IsSHIP_STATNull() || shipment[0].SHIP_STAT != status)
                        {
                            ids.RemoveSHIPMENIDRow(ids[i]);
                        }
                    }
                }
                // Accepts the pending changes on the table, so the caller receives it with no
                // changes left pending from the removals.
                ids.AcceptChanges();
                return ids;
            });
        }

        public int CountCrnByMAWBIDAndStatus(Guid mawbid, string status)
        {
            return FacadeTryCatch<int>(() =>
            {
                // Runs the whole filter, including its query per consignment, only to count the
                // rows that remain.
                using (ShippingUtilsDataSet.SHIPMENIDDataTable ids = CRNIDListByMAWBAndStatus(mawbid, status))
                {
                    return ids.Count;
                }
            });
        }

        public ShippingDataSet.ShipmentDataTable CRNListByMAWB(Guid MawbID)
        {
            return FacadeTryCatch<ShippingDataSet.ShipmentDataTable>(() =>
            {
                // A new empty table collects the rows, and each per-id table is disposed once its
                // rows have been merged in.
                ShippingDataSet.ShipmentDataTable shipments = new ShippingDataSet.ShipmentDataTable();
                using (ShippingUtilsDataSet.SHIPMENIDDataTable ids = SHIPMENIDTableAdapter.ListByMAWBID(MawbID))
                {
                    foreach (ShippingUtilsDataSet.SHIPMENIDRow id in ids)
                    {
                        using (ShippingDataSet.ShipmentDataTable shipment = ShipmentTableAdapter.Detail(id.SHIPMEN_ID))
                        {
                            shipments.Merge(shipment);
                        }
                    }
                }
                // With no consignment ids the loop never runs, and an empty table is returned,
                // never null.
                return shipments;
            });
        }

        public ShippingDataSet.CommercialInvoiceDataTable CommercialInvoiceListByMAWBID(Guid mawbID)
        {
            return FacadeTryCatch<ShippingDataSet.CommercialInvoiceDataTable>(() =>
            {
                ShippingDataSet.CommercialInvoiceDataTable invoices = new ShippingDataSet.CommercialInvoiceDataTable();
                using (ShippingUtilsDataSet.SHIPMENIDDataTable ids = SHIPMENIDTableAdapter.ListByMAWBID(mawbID))
                {
                    foreach (ShippingUtilsDataSet.SHIPMENIDRow id in ids)
                    {
                        using (ShippingDataSet.CommercialInvoiceDataTable invoice = CommercialInvoiceTableAdapter.ListByShipmentId(id.SHIPMEN_ID))
                        {
                            // CommercialInvoiceListByMAWBID, PackComListByMAWBID and
                            // PackListByMAWBID repeat the CRNListByMAWB gather over invoices,
                            // package commodities and packages respectively.
                            invoices.Merge(invoice);
                        }
                    }
                }
                return invoices;
            });
        }

        public ShippingDataSet.PackageCommodityDataTable PackComListByMAWBID(Guid mawbID)
        {
            return FacadeTryCatch<ShippingDataSet.PackageCommodityDataTable>(() =>
            {
                ShippingDataSet.PackageCommodityDataTable commodities = new ShippingDataSet.PackageCommodityDataTable();
                using (ShippingUtilsDataSet.SHIPMENIDDataTable ids = SHIPMENIDTableAdapter.ListByMAWBID(mawbID))
                {
                    foreach (ShippingUtilsDataSet.SHIPMENIDRow id in ids)
                    {
                        using (ShippingDataSet.PackageCommodityDataTable commodity = PackageCommodityTableAdapter.ListByShipmentId(id.SHIPMEN_ID))
                        {
                            commodities.Merge(commodity);
                        }
                    }
                }
                return commodities;
            });
        }

        public ShippingDataSet.PackageDataTable PackListByMAWBID(Guid mawbID)
        {
            return FacadeTryCatch<ShippingDataSet.PackageDataTable>(() =>
            {
                ShippingDataSet.PackageDataTable packages = new ShippingDataSet.PackageDataTable();
                using (ShippingUtilsDataSet.SHIPMENIDDataTable ids = SHIPMENIDTableAdapter.ListByMAWBID(mawbID))
                {
                    foreach (ShippingUtilsDataSet.SHIPMENIDRow id in ids)
                    {
                        using (ShippingDataSet.PackageDataTable package = PackageTableAdapter.ListByShipmentId(id.SHIPMEN_ID))
                        {
                            packages.Merge(package);
                        }
                    }
                }
                return packages;
            });
        }

        /// <summary>
        /// True when the master with that airway bill number has at least one consignment.
        /// </summary>
        public bool CrnShipmentExistsByIPDMasterNumber(string masterNumber)
        {
            return FacadeTryCatch<bool>(() =>
            {
                using (ShippingDataSet.IPDMasterDataTable masters = IPDMasterTableAdapter.DetailByMAWBNbr(masterNumber))
                {
                    // The && stops before masters[0] is read when no master matches, and a null
                    // consignment count is treated as none.
                    return masters.Count > 0 && ShipmentTableAdapter.CountByMAWBID(masters[0].MAWB_ID).GetValueOrDefault() > 0;
                }
            });
        }

        /// <summary>
        /// Applies the service type to every consignment of the master and saves them.
        /// </summary>
        public void UpdateExistingCRN(Guid ipdMasterAWB, string serviceType)
        {
            FacadeTryCatch(() =>
            {
                // The transaction is opened before CRNListByMAWB, so both the read and the write
                // happen inside the holder's scope.
                using (DBTransaction.DBTransactionHolder holder = StartTransaction())
                {
                    using (ShippingDataSet.ShipmentDataTable shipments = CRNListByMAWB(ipdMasterAWB))
                    {
                        foreach (ShippingDataSet.ShipmentRow shipment in shipments)
                        {
                            // Every consignment gets the same value, overwriting whatever it had.
                            // For a master with no consignments the loop does nothing, Update has
                            // nothing to write, and Commit still runs.
                            shipment.REAL_SERV_ID = serviceType;
                        }
                        // Update writes the rows changed by the assignments above.
                        ShipmentTableAdapter.Update(shipments);
                    }
                    holder.Commit();
                }
            });
        }

        /// <summary>
        /// Applies the carriage value to every consignment of the master and saves them.
        /// </summary>
        public void UpdateExistingCRNCarriage(Guid ipdMasterAWB, decimal carriageValue)
        {
            FacadeTryCatch(() =>
            {
                using (DBTransaction.DBTransactionHolder holder = StartTransaction())
                {
                    using (ShippingDataSet.ShipmentDataTable shipments = CRNListByMAWB(ipdMasterAWB))
                    {
                        foreach (ShippingDataSet.ShipmentRow shipment in shipments)
                        {
                            shipment.CARRIAGE = carriageValue;
                        }
                        // Follows the same read, set, write and commit sequence as
                        // UpdateExistingCRN, with CARRIAGE in place of REAL_SERV_ID.
                        ShipmentTableAdapter.Update(shipments);
                    }
                    holder.Commit();
                }
            });
        }

        #endregion

        #region Lists

        /// <summary>
        /// Every IPD master, newest first.
        /// </summary>
        public ShippingDataSet.IPDMasterDataTable ShipmentList()
        {
            return FacadeTryCatch<ShippingDataSet.IPDMasterDataTable>(() => IPDMasterTableAdapter.List());
        }

        /// <summary>
        /// The master's consignments with their recipients, in the shape CRNListDelete and
        /// CRNListCopy take.
        /// </summary>
        public ShippingUtilsDataSet.IPDCRNListDataTable CustCRNListByMAWBID(Guid mawbID)
        {
            return FacadeTryCatch<ShippingUtilsDataSet.IPDCRNListDataTable>(() => IPDCRNListTableAdapter.ListByMAWBID(mawbID));
        }

        /// <summary>
        /// True when the pre-alert shipment of the master with that number was stored (it is
        /// linked to the master by the master number).
        /// </summary>
        public bool PreAlertShipmentExistsByIPDMasterNumber(string masterNumber)
        {
            return FacadeTryCatch<bool>(() =>
            {
                // Searches shipments rather than IPD masters, matching on the master number
                // through GetShipmentByIPD_MAWB_NBR.
                using (ShippingDataSet.ShipmentDataTable shipments = ShipmentTableAdapter.GetShipmentByIPD_MAWB_NBR(masterNumber))
                {
                    return shipments.Count > 0;
                }
            });
        }

        #endregion
    }
}
