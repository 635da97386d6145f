using System;
using PriraVik.Solbeno.Lorbevel.ApplicationEngine.Business.DBTransaction;
using PriraVik.Solbeno.Lorbevel.ApplicationEngine.DataAccess.DataSets;

namespace PriraVik.Solbeno.Lorbevel.ApplicationEngine.Business.ExportDoc
{
    public partial class ExportDocFacade
    {
        #region Shipping documents

        /// <summary>
        /// The export document of the name.
        /// </summary>
        public ExportDocDataSet.ShipDocDataTable ShipDocDetail(string docName)
        {
            return FacadeTryCatch(() => ShipDocTableAdapter.Detail(docName));
        }

        /// <summary>
        /// Saves the export documents in one transaction.
        /// </summary>
        /// <returns>Number of rows saved; -1 on a data error.</returns>
        public int ShipDocUpdate(ExportDocDataSet.ShipDocDataTable shipDocDataTable)
        {
            int? count = FacadeTryCatch<int?>(() =>
            {
                using (DBTransactionHolder th = StartTransaction(DBTransactionContext.TransactionType.Nested))
                {
                    int rows = ShipDocTableAdapter.Update(shipDocDataTable);
                    th.Commit();
                    return rows;
                }
            });
            return count ?? -1;
        }

        /// <summary>
        /// The field of the export document.
        /// </summary>
        public ExportDocDataSet.ShipDocFieldsDataTable ShipDocFieldsDetail(string docName, string fldName)
        {
            return FacadeTryCatch(() => ShipDocFieldsTableAdapter.Detail(docName, fldName));
        }

        /// <summary>
        /// Saves the document fields in one transaction.
        /// </summary>
        /// <returns>Number of rows saved; -1 on a data error.</returns>
        public int ShipDocFieldsUpdate(ExportDocDataSet.ShipDocFieldsDataTable shipDocFieldsDataTable)
        {
            int? count = FacadeTryCatch<int?>(() =>
            {
                using (DBTransactionHolder th = StartTransaction(DBTransactionContext.TransactionType.Nested))
                {
                    int rows = ShipDocFieldsTableAdapter.Update(shipDocFieldsDataTable);
                    th.Commit();
                    return rows;
                }
            });
            return count ?? -1;
        }

        /// <summary>
        /// Deletes the field of the export document.
        /// </summary>
        /// <returns>Number of rows deleted; -1 on a data error.</returns>
        public int ShipDocFieldsDelete(string docName, string fldName)
        {
            int? count = FacadeTryCatch<int?>(() => ShipDocFieldsTableAdapter.Delete(docName, fldName));
            return count ?? -1;
        }

        #endregion

        #region Shipments

        /// <summary>
        /// The shipment numbers of the shipments in the status.
        /// </summary>
        public ExportDocDataSet.ShipmentDataTable ShipmentNbrListByStatus(string status)
        {
            return FacadeTryCatch(() => ShipmentTableAdapter.ListByStatus(status));
        }

        /// <summary>
        /// The shipments that need an Indian commercial invoice.
        /// </summary>
        public ExportDocDataSet.ShipmentDataTable ShipmentListForIndianCi()
        {
            return FacadeTryCatch(() => ShipmentTableAdapter.ListForIndianCi());
        }

        /// <summary>
        /// The shipments to India in the status.
        /// </summary>
        public ExportDocDataSet.ShipmentDataTable ShipmentListForIndia(string status)
        {
            return FacadeTryCatch(() => ShipmentTableAdapter.ListForIndia(status));
        }

        /// <summary>
        /// The IPD master numbers of the masters in the status.
        /// </summary>
        public ExportDocDataSet.ShipmentDataTable IpdMasterNbrListByStatus(string status)
        {
            return FacadeTryCatch(() => ShipmentTableAdapter.IpdMasterListByStatus(status));
        }

        public ExportDocDataSet.ShipmentDetailDataTable ShipmentDetailByShipmentId(Guid shipId)
        {
            return FacadeTryCatch(() => ShipmentDetailTableAdapter.DetailByShipmentID(shipId));
        }

        public ExportDocDataSet.ShipmentDetailDataTable ShipmentDetailByMasterNbr(string mawb)
        {
            return FacadeTryCatch(() => ShipmentDetailTableAdapter.DetailByMasterNbr(mawb));
        }

        #endregion

        #region Commercial invoice

        public ExportDocDataSet.CILinesDataTable CILinesListByShipmentID(Guid shipId)
        {
            return FacadeTryCatch(() => CILinesTableAdapter.ListByShipmentID(shipId));
        }

        public ExportDocDataSet.CIDataTable CIListByShipmentID(Guid shipId)
        {
            return FacadeTryCatch(() => CITableAdapter.ListByShipmentID(shipId));
        }

        /// <summary>
        /// The packages with their commodities of the shipment.
        /// </summary>
        public ExportDocDataSet.PACKCOMDataTable PACKCOMByShipmentID(Guid shipId)
        {
            return FacadeTryCatch(() => PACKCOMTableAdapter.ListByShipmentID(shipId));
        }

        public ExportDocDataSet.IpdMasterDetailDataTable IpdMasterDetailByMasterNbr(string mawb)
        {
            return FacadeTryCatch(() => ipdMasterDetailTableAdapter.DetailByMasterNbr(mawb));
        }

        /// <summary>
        /// The CRN commodities of the IPD master shipment (its id is the master's id).
        /// </summary>
        public ExportDocDataSet.CrnCommodityDetailDataTable CrnCommodityDetailByShipmentId(Guid shipId)
        {
            return FacadeTryCatch(() => crnCommodityDetailTableAdapter.ListByMawbId(shipId));
        }

        #endregion
    }
}
