using System;
using PriraVik.Solbeno.Lorbevel.ApplicationEngine.Business.DBTransaction;
using PriraVik.Solbeno.Lorbevel.ApplicationEngine.Business.GroupService;
using PriraVik.Solbeno.Lorbevel.ApplicationEngine.DataAccess.CommonLogic;
using PriraVik.Solbeno.Lorbevel.ApplicationEngine.DataAccess.DataSets;

namespace PriraVik.Solbeno.Lorbevel.ApplicationEngine.Business.Shipping.Utils
{
    public partial class ShippingUtilsFacade
    {
        /// <summary>
        /// The first part of the report field name of a service option added by
        /// AddNewServiceOption; the handling code follows it.
        /// </summary>
        private const string NewServiceOptionPrefix = "SvcOption_";

        #region Service and packaging names

        /// <summary>
        /// The surcharge names in one message language; SurchargeTableCache keeps them.
        /// </summary>
        internal ShippingUtilsDataSet.SurchargeTypeDataTable surchargeType(string languageCode)
        {
            return SurchargeTypeTableAdapter.ListByLanguage(languageCode);
        }

        public ShippingUtilsDataSet.ServiceNamesDataTable GetServiceDetails(string serviceCode, bool international)
        {
            return FacadeTryCatch<ShippingUtilsDataSet.ServiceNamesDataTable>(() => ServiceNamesTableAdapter.DetailByCode(serviceCode, international));
        }

        public ShippingUtilsDataSet.PackDescriptionDataTable GetPackageDetails(string packagingCode)
        {
            return FacadeTryCatch<ShippingUtilsDataSet.PackDescriptionDataTable>(() => PackNameAdapter.DetailByCode(packagingCode));
        }

        #endregion

        #region Service options

        public ShippingUtilsDataSet.ServiceOptionMappingDataTable ListServiceOptionMapping()
        {
            return FacadeTryCatch<ShippingUtilsDataSet.ServiceOptionMappingDataTable>(() => serviceOptionMappingAdapter.List());
        }

        /// <summary>
        /// The mapping with each option's name in the caller's language as its description.
        /// </summary>
        public ShippingUtilsDataSet.ServiceOptionMappingDataTable ListServiceOptionMappingWithDescription(string cultureName)
        {
            return FacadeTryCatch<ShippingUtilsDataSet.ServiceOptionMappingDataTable>(() => serviceOptionMappingAdapter.ListWithDescription(cultureName));
        }

        /// <summary>
        /// The options added by AddNewServiceOption, named in the caller's language.
        /// </summary>
        public ShippingUtilsDataSet.ServiceOptionMappingDataTable ListNewServiceOptions(string cultureName)
        {
            return FacadeTryCatch<ShippingUtilsDataSet.ServiceOptionMappingDataTable>(() => serviceOptionMappingAdapter.ListNewOptions(cultureName));
        }

        /// <summary>
        /// Maps every special handling code that has no mapping yet as a new service option and
        /// gives the number of handling codes mapped as new options.
        /// </summary>
        public int UpdateHealthCareServiceOptionsMapping()
        {
            return FacadeTryCatch<int>(() =>
            {
                using (DBTransactionHolder currentTransaction =
                    StartTransaction(DBTransactionContext.TransactionType.LocalTransaction))
                {
                    serviceOptionMappingAdapter.InsertMissingNewOptions(NewServiceOptionPrefix);
                    int mapped = serviceOptionMappingAdapter.CountNewOptions().GetValueOrDefault();
                    currentTransaction.Commit();
                    return mapped;
                }
            });
        }

        #endregion

        #region Harmonized codes

        public ShippingUtilsDataSet.HarmonizedCodeDataTable HarmonizedCodeList()
        {
            return FacadeTryCatch<ShippingUtilsDataSet.HarmonizedCodeDataTable>(() => HarmonizedCodeTableAdapter.List());
        }

        public ShippingUtilsDataSet.HarmonizedCodeDataTable HarmonizedCodeListByLikeCode(String hsCode)
        {
            return FacadeTryCatch<ShippingUtilsDataSet.HarmonizedCodeDataTable>(() => HarmonizedCodeTableAdapter.ListByLikeCode(String.Format("%{0}%", hsCode)));
        }

        public int HarmonizedCodeUpdate(ShippingUtilsDataSet.HarmonizedCodeDataTable harmonizedCodeDataTable)
        {
            return FacadeTryCatch<int>(() =>
            {
                using (DBTransactionHolder currentTransaction =
                    StartTransaction(DBTransactionContext.TransactionType.ReadWrite))
                {
                    int count = HarmonizedCodeTableAdapter.Update(harmonizedCodeDataTable);
                    if (count != 0)
                    {
                        currentTransaction.Commit();
                    }
                    return count;
                }
            });
        }

        #endregion

        #region Shipment lists

        /// <summary>
        /// Shipments that may go through the phone-and-change (PSDU) process; users at Email access
        /// level or above see only those visible to their group and user.
        /// </summary>
        public ShippingUtilsDataSet.ShipmentOverviewDataTable ShipmentsForPsduSelection(UserContext user)
        {
            return FacadeTryCatch<ShippingUtilsDataSet.ShipmentOverviewDataTable>(() =>
                user.GroupLevel >= (int)GroupServiceFacade.AccessLevel.Email ?
                    ShipmentOverviewTableAdapter.ListForPsduSelectionVisibility(user.GroupId, user.UserID) :
                    ShipmentOverviewTableAdapter.ListForPsduSelection());
        }

        public ShippingUtilsDataSet.ShipmentOverviewDataTable ShipmentsForMailroom()
        {
            return FacadeTryCatch<ShippingUtilsDataSet.ShipmentOverviewDataTable>(() => ShipmentOverviewTableAdapter.ListForMailroom());
        }

        #endregion
    }
}
