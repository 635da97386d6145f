using System;
using PriraVik.Solbeno.ShipEngine.Entities;
using PriraVik.Solbeno.Lorbevel.ApplicationEngine.DataAccess;
using PriraVik.Solbeno.Lorbevel.ApplicationEngine.DataAccess.CommonLogic;
using PriraVik.Solbeno.Lorbevel.ApplicationEngine.DataAccess.DataSets;
using PriraVik.Solbeno.Lorbevel.ApplicationEngine.ServiceInterfaces.WcfDataContract;
using PriraVik.Solbeno.Lorbevel.ApplicationEngine.Shipping;
using PriraVik.Solbeno.Lorbevel.ServiceInterfaces.Shipping.IP;

namespace PriraVik.Solbeno.Lorbevel.ServiceInterfaces.Shipping.IPD
{
	/// <summary>
	/// Client-side contract for consolidated master shipments. It has no ServiceContract attribute,
	/// so these members are local calls made inside the desktop process, not WCF operations. It can
	/// therefore declare an event and overloads that have no operation names.
	/// </summary>
	public interface IIPDShipping : IIPDShippingC
	{
		/// <summary>
		/// List of special services availalbe for the given MAWB shipment data set
		/// </summary>
		SpecialServicesResponse GetSpecialServiceListForIPDMawb(ShippingDataSet shippingDataSet);

		/// <summary>
		/// Calls the server to Modify a CRN shipment. The shipment should have a valid CRN master Awb Number.
		/// </summary>
		ShipmentLabelResponse CRNModify(ShippingDataSet shippingDataSet);

		/// <summary>
		/// Deletes a given MAWB shipment from the server given MAWB_Id or TrackingNumber
		/// </summary>
		PriraVik.Solbeno.Lorbevel.ApplicationEngine.DataAccess.ShipmentResponse.ReturnCode IPDMasterDelete(Guid MAWB_Id);

		/// <summary>
		/// Deletes a given MAWB shipment from the server given MAWB_Id or TrackingNumber
		/// </summary>
		ServiceResponse IPDMasterDelete(string mawbNbr);

		/// <summary>
		/// Deletes a given MAWB shipment from the server given MAWB_Id or TrackingNumber
		/// </summary>
		ServiceResponse IPDMasterDelete(ShippingDataSet shippingDataSet);

		/// <summary>
		/// Raised with true before a slow server call and false after it. Handlers run on the
		/// calling thread, so they must not block.
		/// </summary>
		event SlowOperation OnSlowOperation;

		/// <summary>
		/// List in process shipments
		/// </summary>
		ShippingUtilsDataSet.IPDShipmentOverviewDataTable IPDShipmentInProgressList();
		
		/// <summary>
		/// List history shipments
		/// </summary>
		ShippingUtilsDataSet.IPDShipmentOverviewDataTable IPDShipmentHistory();

		/// <summary>
		/// Wrapper of ServerShipmentCreateIPDMaster
		/// </summary>
		PriraVik.Solbeno.ShipEngine.Entities.ShipmentResponse IPDMasterCreate(ShippingDataSet shippingDataSet);

		/// <summary>
		/// Confirms a master shipment that was already created and returns its labels. The
		/// isthermal flag selects thermal label output instead of plain paper.
		/// </summary>
		LabelResultsResponse IPDMasterConfirm(ShippingDataSet shippingDataSet, bool isthermal);

		/// <summary>
		/// Creates a CRN shipment under an existing master. The consolidateCrnTotals flag folds the
		/// CRN totals into the master totals. Error codes listed in errorsToIgnore are not treated
		/// as failures, and showPopup lets the call show dialogs to the user.
		/// </summary>
		LabelResultsResponse CRNCreate(ShippingDataSet shippingDataSet, bool consolidateCrnTotals, System.Collections.Generic.List<int> errorsToIgnore, bool showPopup, bool isthermal);

		/// <summary>
		/// Saves the CRN without shipping it and returns the dataset as saved. Callers should
		/// continue with the returned dataset rather than the one they passed in.
		/// </summary>
		ShippingDataSet CRNSave(ShippingDataSet shippingDataSet);

		/// <summary>
		/// Special Services available for use (Saturday delivery, Signature options, Home Delivery options, etc.)
		/// Performas duties &amp; taxes validation.
		/// </summary>
		SpecialServicesResponse GetSpecialServiceList(ShippingDataSet crnDataset, ShippingDataSet.RecipientDataTable recipDataTable);

		/// <summary>
		/// The status argument is a plain string that is compared with the stored status text, so
		/// it must match that text exactly.
		/// </summary>
		int IPDMasterCountByStatus(string status);
		/// <summary>
		/// The argument is the text to show for shipments that have no scans yet.
		/// </summary>
		TrackHistoryDataSet.ShippingHistoryDataTable GetIPDShippingHistoryData(string scansNotAvailableStr);
	}
}
