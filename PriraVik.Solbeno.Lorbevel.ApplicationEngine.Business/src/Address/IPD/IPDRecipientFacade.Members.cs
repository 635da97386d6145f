using System;

using PriraVik.Solbeno.Lorbevel.ApplicationEngine.DataAccess.CommonLogic;
using PriraVik.Solbeno.Lorbevel.ApplicationEngine.DataAccess.DataSets;

namespace PriraVik.Solbeno.Lorbevel.ApplicationEngine.Business.Address.IPD
{
    public partial class IPDRecipientFacade
    {
        /// <summary>
        /// Counts the IPD recipients with the company id that are valid until the given date.
        /// </summary>
        public int RecipientCountByCompanyIdAndValidUntil(string companyId, DateTime validUntil)
        {
            return FacadeTryCatch(delegate
            {
                return IPDRecipientTableAdapter.CountByCompIdAndValidUntil(companyId, validUntil).GetValueOrDefault();
            });
        }

        /// <summary>
        /// Lists the permanent IPD recipients valid now whose company id matches the pattern.
        /// </summary>
        public ShippingDataSet.IPDRecipientDataTable RecipientListByLikeCompanyID(string companyId)
        {
            return FacadeTryCatch(delegate
            {
                return IPDRecipientTableAdapter.ListByLikeCompanyID(Constants.SybaseMaxDate, companyId);
            });
        }
    }
}
