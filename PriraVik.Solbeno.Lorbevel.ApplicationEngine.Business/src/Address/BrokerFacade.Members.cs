using System;

using PriraVik.Solbeno.Lorbevel.ApplicationEngine.DataAccess.CommonLogic;
using PriraVik.Solbeno.Lorbevel.ApplicationEngine.DataAccess.DataSets;

namespace PriraVik.Solbeno.Lorbevel.ApplicationEngine.Business.Address
{
    public partial class BrokerFacade
    {
        /// <summary>
        /// Lists the permanent brokers that are valid now.
        /// </summary>
        public ShippingDataSet.BrokerDataTable BrokerList()
        {
            return FacadeTryCatch(delegate
            {
                return BrokerTableAdapter.List(Constants.SybaseMaxDate);
            });
        }

        /// <summary>
        /// Lists the permanent brokers valid now whose company id matches the pattern.
        /// </summary>
        public ShippingDataSet.BrokerDataTable BrokerListByLikeCompanyId(string companyId)
        {
            return FacadeTryCatch(delegate
            {
                return BrokerTableAdapter.ListByLikeCompanyID(Constants.SybaseMaxDate, companyId);
            });
        }

        /// <summary>
        /// Counts the brokers, valid or expired, with the company id.
        /// </summary>
        public int BrokerCountByCompanyId(string companyId)
        {
            return FacadeTryCatch(delegate
            {
                return BrokerTableAdapter.CountByCompanyId(companyId).GetValueOrDefault();
            });
        }

        /// <summary>
        /// Counts the brokers with the company id that are valid until the given date.
        /// </summary>
        public int BrokerCountByCompanyIdAndValidUntil(string companyId, DateTime validUntil)
        {
            return FacadeTryCatch(delegate
            {
                return BrokerTableAdapter.CountByCompIdAndValidUntil(companyId, validUntil).GetValueOrDefault();
            });
        }
    }
}
