using System;

using PriraVik.Solbeno.Lorbevel.ApplicationEngine.DataAccess.CommonLogic;
using PriraVik.Solbeno.Lorbevel.ApplicationEngine.DataAccess.DataSets;

namespace PriraVik.Solbeno.Lorbevel.ApplicationEngine.Business.Address
{
    public partial class SenderFacade
    {
        /// <summary>
        /// Lists the permanent senders that are valid now.
        /// </summary>
        public ShippingDataSet.SenderDataTable SenderList()
        {
            return FacadeTryCatch(delegate
            {
                return SenderTableAdapter.List(Constants.SybaseMaxDate);
            });
        }

        /// <summary>
        /// Counts the senders that are valid now.
        /// </summary>
        public int CountSenders()
        {
            return FacadeTryCatch(delegate
            {
                return SenderTableAdapter.CountByValidUntil(Constants.SybaseMaxDate).GetValueOrDefault();
            });
        }

        /// <summary>
        /// Counts the permanent senders of the country.
        /// </summary>
        public int PermanentSenderCountByCountry(string countryCode)
        {
            return FacadeTryCatch(delegate
            {
                return SenderTableAdapter.CountPermanentByCountry(countryCode).GetValueOrDefault();
            });
        }

        /// <summary>
        /// Counts the senders with the company id that are valid until the given date.
        /// </summary>
        public int SenderCountByCompanyIdAndValidUntil(string companyId, DateTime validUntil)
        {
            return FacadeTryCatch(delegate
            {
                return SenderTableAdapter.CountByCompIdAndValidUntil(companyId, validUntil).GetValueOrDefault();
            });
        }

        /// <summary>
        /// Counts the senders, valid or expired, with the company id.
        /// </summary>
        public int SenderCountByCompanyId(string companyId)
        {
            return FacadeTryCatch(delegate
            {
                return SenderTableAdapter.CountByCompanyId(companyId).GetValueOrDefault();
            });
        }

        /// <summary>
        /// Lists the permanent senders whose city was corrected (OLD_CITY is set).
        /// </summary>
        public ShippingDataSet.SenderDataTable SenderListWrongCity()
        {
            return FacadeTryCatch(delegate
            {
                return SenderTableAdapter.ListWrongCity(Constants.SybaseMaxDate);
            });
        }

        /// <summary>
        /// Lists the senders, permanent and temporary, of the account that are valid now.
        /// </summary>
        public ShippingDataSet.SenderDataTable SenderByAccount(string account)
        {
            return FacadeTryCatch(delegate
            {
                return SenderTableAdapter.ListByAccount(account, Constants.SybaseMaxDate);
            });
        }

        /// <summary>
        /// Lists the senders of the meter number.
        /// </summary>
        public ShippingDataSet.SenderDataTable SenderByMeter(string meter)
        {
            return FacadeTryCatch(delegate
            {
                return SenderTableAdapter.ListByMeter(meter);
            });
        }

        /// <summary>
        /// Lists the permanent senders valid now whose company id matches the pattern.
        /// </summary>
        public ShippingDataSet.SenderDataTable SenderListByLikeCompanyID(string companyId)
        {
            return FacadeTryCatch(delegate
            {
                return SenderTableAdapter.ListByLikeCompanyID(Constants.SybaseMaxDate, companyId);
            });
        }

        /// <summary>
        /// Counts the permanent senders valid now whose company id matches the pattern.
        /// </summary>
        public int CountByLikeCompanyID(string companyId)
        {
            return FacadeTryCatch(delegate
            {
                return SenderTableAdapter.CountByLikeCompanyID(Constants.SybaseMaxDate, companyId).GetValueOrDefault();
            });
        }
    }
}
