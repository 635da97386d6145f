using System;

namespace PriraVik.Solbeno.Lorbevel.ApplicationEngine.Core.PackageInterfaces
{
    //! <summary>
    //! Interface containing a method used to show the CRN detail popup window.
    //! </summary>
    public interface IShipIpdPackage
    {
        /// <summary>
        /// Returns a bool; what true means is left to the implementation.
        /// </summary>
        bool ShowCRNList(Guid shipmentId);

        bool ShowCRNList(Guid shipmentId, Guid crnId);
        bool ShowCRNDetails(Guid shipmentId);
        /// <summary>
        /// Returns popup event arguments instead of a bool, so the caller can read the outcome from
        /// them.
        /// </summary>
        IPDShipPopupEventArgs ShowCRNDetailsPopup(ShipmentDetailPageData pagedata, bool modifyOrCopyCrn, bool validateChildren);
       
        bool ShowIpdMasterDetailPopup(Guid shipmentId);
        IPDShipPopupEventArgs ShowIpdMasterDetailPopup(ShipmentDetailPageData pageData);
        void ShowIpdShipping(ShipmentDetailPageData pageData);
    }
}
