using System;

using PriraVik.Solbeno.Lorbevel.ApplicationEngine.DataAccess.CommonLogic;
using PriraVik.Solbeno.Lorbevel.ApplicationEngine.DataAccess.DataSets;

namespace PriraVik.Solbeno.Lorbevel.ApplicationEngine.Business.Address
{
    public partial class ImporterFacade
    {
        /// <summary>
        /// Lists the permanent importers that are valid now.
        /// </summary>
        public ShippingDataSet.ImporterDataTable ImporterList()
        {
            return FacadeTryCatch(delegate
            {
                return ImporterTableAdapter.List(Constants.SybaseMaxDate);
            });
        }

        /// <summary>
        /// Lists the permanent importers valid now whose company id matches the pattern.
        /// </summary>
        public ShippingDataSet.ImporterDataTable ImporterListByLikeCompanyId(string companyId)
        {
            return FacadeTryCatch(delegate
            {
                return ImporterTableAdapter.ListByLikeCompanyID(Constants.SybaseMaxDate, companyId);
            });
        }

        /// <summary>
        /// Counts the importers, valid or expired, with the company id.
        /// </summary>
        public int ImporterCountByCompanyId(string companyId)
        {
            return FacadeTryCatch(delegate
            {
                return ImporterTableAdapter.CountByCompanyId(companyId).GetValueOrDefault();
            });
        }

        /// <summary>
        /// Counts the importers with the company id that are valid until the given date.
        /// </summary>
        public int ImporterCountByCompanyIdAndValidUntil(string companyId, DateTime validUntil)
        {
            return FacadeTryCatch(delegate
            {
                return ImporterTableAdapter.CountByCompIdAndValidUntil(companyId, validUntil).GetValueOrDefault();
            });
        }
    }
}
