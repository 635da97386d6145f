/*
 * Reads shipments and their commercial invoices by master number, recipient, sender or status. It
 * also reads and saves the pick lists a shipment form offers: document types, departments,
 * references, dimensions and invoice comments. Public reads go through FacadeTryCatch, while the
 * two internal reads call their adapter directly and let exceptions reach their caller. Every
 * pick-list save goes through FacadeTryCatch and then SaveChanges. SaveChanges opens a read-write
 * transaction around the adapter update and commits only when a row was written.
 */
using System;
using PriraVik.Solbeno.Lorbevel.ApplicationEngine.Business.DBTransaction;
using PriraVik.Solbeno.Lorbevel.ApplicationEngine.DataAccess.DataSets;

namespace PriraVik.Solbeno.Lorbevel.ApplicationEngine.Business.Shipping.IP
{
    public partial class ShippingFacade
    {
        /// <summary>
        /// The whole shipment data set of the shipment with that master number; an empty data set
        /// when there is none.
        /// </summary>
        public ShippingDataSet ShipmentDetailByMasterNbr(string trackingNbr)
        {
            return FacadeTryCatch<ShippingDataSet>(() =>
            {
                using (ShippingDataSet.ShipmentDataTable shipments = ShipmentTableAdapter.DetailByMasterNbr(trackingNbr))
                {
                    // Only the first matching row's id is used, so with two shipments on one
                    // master number the second is ignored. With no match, a new empty data set
                    // comes back instead of null.
                    return shipments.Count > 0 ? ShipmentDetail(shipments[0].SHIPMEN_ID) : new ShippingDataSet();
                }
            });
        }

        /// <summary>
        /// How many shipments carry that master number.
        /// </summary>
        internal int ShipmentCountByMasterNumber(string masterNumber)
        {
            // Runs the same lookup as ShipmentDetailByMasterNbr but returns the row count, which
            // lets a caller see that one number matches more than one shipment.
            using (ShippingDataSet.ShipmentDataTable shipments = ShipmentTableAdapter.DetailByMasterNbr(masterNumber))
            {
                return shipments.Count;
            }
        }

        public int CountByRecipientGroup(Guid recipientGroupID)
        {
            // The adapter returns a nullable count, and GetValueOrDefault turns a null into 0.
            return FacadeTryCatch<int>(() => ShipmentTableAdapter.CountByRecipientGroup(recipientGroupID).GetValueOrDefault());
        }

        public int CountBySender(Guid senderID)
        {
            // Unlike CountByRecipientGroup, this adapter query already returns a plain int.
            return FacadeTryCatch<int>(() => ShipmentTableAdapter.CountBySender(senderID));
        }

        /// <summary>
        /// The shipments in that status, oldest first.
        /// </summary>
        public ShippingDataSet.ShipmentDataTable ShipmentDetailsByStatus(string status)
        {
            return FacadeTryCatch<ShippingDataSet.ShipmentDataTable>(() => ShipmentTableAdapter.ListByStatus(status));
        }

        /// <summary>
        /// The open shipments that go to that recipient.
        /// </summary>
        internal ShippingDataSet.ShipmentDataTable ListOpenShipmentsForRecip(Guid recipientId)
        {
            return ShipmentTableAdapter.ListOpenByRecipient(recipientId);
        }

        public ShippingUtilsDataSet.SHIPMENTRANSEODDataTable ShipmentList4EODTransOutGeneration()
        {
            // Closed, current shipments that came in through an integration transaction.
            return FacadeTryCatch<ShippingUtilsDataSet.SHIPMENTRANSEODDataTable>(() => TRANSEODTableAdapter.ListForTransOut());
        }

        public ShippingDataSet.CommercialInvoiceDataTable CiDetailByShipmentId(Guid shipmentId)
        {
            // Returns the invoice rows of one shipment.
            // IPDShippingFacade.CommercialInvoiceListByMAWBID calls the same adapter query once
            // per consignment.
            return FacadeTryCatch<ShippingDataSet.CommercialInvoiceDataTable>(() => CommercialInvoiceTableAdapter.ListByShipmentId(shipmentId));
        }

        #region Pick lists

        /// <summary>
        /// The document types offered for a domestic shipment, or all of them for an
        /// international one.
        /// </summary>
        public ShippingUtilsDataSet.DocumentTypeDataTable DocumentTypeList(bool domestic)
        {
            return FacadeTryCatch<ShippingUtilsDataSet.DocumentTypeDataTable>(() => DocumentTypeTableAdapter.ListByDomestic(domestic));
        }

        public int DocumentTypeUpdate(ShippingUtilsDataSet.DocumentTypeDataTable documentTypeDataTable)
        {
            // The adapter update runs inside SaveChanges, so the count it returns is both the
            // commit test and this method's result; the other pick-list saves below work the same
            // way.
            return FacadeTryCatch<int>(() => SaveChanges(() => DocumentTypeTableAdapter.Update(documentTypeDataTable)));
        }

        public ShippingUtilsDataSet.DepartmentDataTable DepartmentList()
        {
            return FacadeTryCatch<ShippingUtilsDataSet.DepartmentDataTable>(() => DepartmentTableAdapter.List());
        }

        public int DepartmentUpdate(ShippingUtilsDataSet.DepartmentDataTable departmentDataTable)
        {
            return FacadeTryCatch<int>(() => SaveChanges(() => DepartmentTableAdapter.Update(departmentDataTable)));
        }

        public ShippingUtilsDataSet.ShipmentReferenceDataTable ShipmentReferenceList()
        {
            return FacadeTryCatch<ShippingUtilsDataSet.ShipmentReferenceDataTable>(() => ShipmentReferenceTableAdapter.List());
        }

        public int ShipmentReferenceUpdate(ShippingUtilsDataSet.ShipmentReferenceDataTable shipmentReferenceDataTable)
        {
            return FacadeTryCatch<int>(() => SaveChanges(() => ShipmentReferenceTableAdapter.Update(shipmentReferenceDataTable)));
        }

        public ShippingUtilsDataSet.DimensionDataTable DimensionList()
        {
            return FacadeTryCatch<ShippingUtilsDataSet.DimensionDataTable>(() => DimensionTableAdapter.List());
        }

        public int DimensionUpdate(ShippingUtilsDataSet.DimensionDataTable dimensionDataTable)
        {
            return FacadeTryCatch<int>(() => SaveChanges(() => DimensionTableAdapter.Update(dimensionDataTable)));
        }

        public ShippingUtilsDataSet.CommercialInvoiceCommentsDataTable CommercialInvoiceCommentList()
        {
            return FacadeTryCatch<ShippingUtilsDataSet.CommercialInvoiceCommentsDataTable>(() => CommercialInvoiceCommentsTableAdapter.List());
        }

        public int CommercialInvoiceCommentUpdate(ShippingUtilsDataSet.CommercialInvoiceCommentsDataTable commercialInvoiceCommentDataTable)
        {
            return FacadeTryCatch<int>(() => SaveChanges(() => CommercialInvoiceCommentsTableAdapter.Update(commercialInvoiceCommentDataTable)));
        }

        /// <summary>
        /// Writes the changed rows of a pick list in one transaction, committed when a row was
        /// written; gives the number of rows written.
        /// </summary>
        private int SaveChanges(Func<int> update)
        {
            // ReadWrite is requested explicitly, whereas the other facades here call
            // StartTransaction without arguments.
            using (DBTransactionHolder holder = StartTransaction(DBTransactionContext.TransactionType.ReadWrite))
            {
                int count = update();
                // A zero count means nothing was written, so the holder is left without a commit.
                // For example, three edited rows give a count of 3, a commit, and 3 returned to
                // the caller.
                if (count != 0)
                {
                    holder.Commit();
                }
                return count;
            }
        }

        #endregion
    }
}
