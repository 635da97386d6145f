using System;
using System.ServiceModel;

using PriraVik.Solbeno.Lorbevel.ApplicationEngine.DataAccess;
using PriraVik.Solbeno.Lorbevel.ApplicationEngine.DataAccess.CommonLogic;
using PriraVik.Solbeno.Lorbevel.ApplicationEngine.DataAccess.DataSets;
using PriraVik.Solbeno.Lorbevel.ApplicationEngine.ServiceInterfaces;
using PriraVik.Solbeno.ShipEngine.Entities;
using PriraVik.Solbeno.Lorbevel.ApplicationEngine.Shipping;
using DecoratedShipEntities = PriraVik.Solbeno.Lorbevel.ApplicationEngine.DataAccess.DecoratedShipEntities;


namespace PriraVik.Solbeno.Lorbevel.ServiceInterfaces.Shipping.IP
{
	/// <summary>
	/// ShippingC interface
	/// </summary>
	[ServiceContract]
	public interface IShippingC
	{
		/// <summary>
		/// Given the Shipment Id, gets the entire Shipment details. 
		/// </summary>
		[OperationContract]
		[FaultContract(typeof(PriraVikWcfServiceFault))]
		ShippingDataSet ShipmentDetail(Guid shipmentId);

		/// <summary>
		/// Gets all the Shipments associated with the current user.
		/// </summary>
		[OperationContract]
		[FaultContract(typeof(PriraVikWcfServiceFault))]
		ShippingDataSet.ShipmentDataTable ShipmentList();

		/// <summary>
		/// List of trade document copies by Shipment Master Number
		/// </summary>
		[OperationContract]
		[FaultContract(typeof(PriraVikWcfServiceFault))]
		ShippingDataSet.ShipDocCopiesDataTable ListTradeDocCopiesByMaster(string shipmentMasterNumber);
		
		/// <summary>
		/// List of trade document copies by Shipment Id
		/// </summary>
		[OperationContract]
		[FaultContract(typeof(PriraVikWcfServiceFault))]
		ShippingDataSet.ShipDocCopiesDataTable ListTradeDocCopiesByShipmentId(Guid shipmentId);
		
		/// <summary>
		/// Gets the list of shipments for TransOut file generation such shipments whose SERVICECODE = EOD -EOD
		/// </summary>
		[OperationContract]
		[FaultContract(typeof(PriraVikWcfServiceFault))]
		ShippingUtilsDataSet.SHIPMENTRANSEODDataTable ShipmentList4EODTransOutGeneration();

		/// <summary>
		/// Updates ETD Upload Status for all shipments for a given masterAWBNumber, accountnumber, meternumber.
		/// This update was handled primarily from shipengine, as there is no easy way to handle just the ETD call
		/// one shipment at a time.
		/// </summary>
		[OperationContract(Name = "UpdateStatusETDAcct")]
		[FaultContract(typeof(PriraVikWcfServiceFault))]
		bool UpdateStatusETD(ETD_UploadStatus status, string masterAwbnumber, string accountNumber, string meterNumber);
		
		/// <summary>
		/// Updates ETD Upload Status for all shipments under a certain master awb number.
		/// </summary>
		[OperationContract(Name = "UpdateStatusETD")]
		[FaultContract(typeof(PriraVikWcfServiceFault))]
		bool UpdateStatusETD(ETD_UploadStatus status, string masterAwbNumber);

		/// <summary>
		/// Uploads ETD documents to the FXCC Trade Docs magic file for the associated Master AWB number.
		/// </summary>
		/// <param name="etdUploadAwbOnly"></param>
		/// <param name="shipLabelResponse">
		/// MasterTrackNumberOrLabel - should have the Mawb number.
		/// ChildTrackNumberOrLabels - Each child shipment should have the shipment id to look up and will, in return,
		///	 have the associated psdu doc docs set for each shipment 
		///	 (ShipmentContainer.PsduDocuments &lt;= ShipmentResponse.ShipmentLabelResponse.ChildTrackNumberOrLabels).
		/// </param>
		[OperationContract]
		[FaultContract(typeof(PriraVikWcfServiceFault))]
		PriraVik.Solbeno.ShipEngine.Entities.ShipmentResponse UploadETDDocuments(bool etdUploadAwbOnly, ShipmentLabelResponse shipLabelResponse, bool uploadNow);

		/// <summary>
		/// Given a shipment data table containing AWB numbers, updates the ETD status of those shipments
		/// </summary>
		[OperationContract]
		[FaultContract(typeof(PriraVikWcfServiceFault))]
		int UpdateEtdStatusAwbOnly(ShippingDataSet.ShipmentDataTable shipmentTable);

		/// <summary>
		/// Updates shipment
		/// </summary>
		[OperationContract]
		[FaultContract(typeof(PriraVikWcfServiceFault))]
		void ShipmentUpdate(ShippingDataSet.ShipmentDataTable shipmentDataTable);

		/// <summary>
		/// Updates service options for Shipment.
		/// </summary>
		[OperationContract]
		[FaultContract(typeof(PriraVikWcfServiceFault))]
		void ServiceOptionsUpdate(ShippingDataSet.ServiceOptionsShipDataTable svcOptionTable);
		
		/// <summary>
		/// Retruns a ShippingDataset with a copy of all shipment data
		/// </summary>
		[OperationContract]
		[FaultContract(typeof(PriraVikWcfServiceFault))]
		ShippingDataSet ShipmentCopy(Guid shipmentId);
		
		/// <summary>
		/// Gets the entire shipment details of the selected shipment
		/// </summary>
		[OperationContract]
		[FaultContract(typeof(PriraVikWcfServiceFault))]
		ShippingDataSet ShipmentDetailByMasterNbr(string trackingNbr);

		/// <summary>
		/// Counts all shipments associated with a recipient group
		/// </summary>
		[OperationContract]
		[FaultContract(typeof(PriraVikWcfServiceFault))]
		int CountByRecipientGroup(Guid recipientGroupID);

		/// <summary>
		/// Counts all shipments associated with a sender
		/// </summary>
		[OperationContract]
		[FaultContract(typeof(PriraVikWcfServiceFault))]
		int CountBySender(Guid senderID);
		
		/// <summary>
		///  Lists all available Shipping Document Types in the system.
		/// </summary>
		[OperationContract]
		[FaultContract(typeof(PriraVikWcfServiceFault))]
		ShippingUtilsDataSet.DocumentTypeDataTable DocumentTypeList(bool domestic);

		/// <summary>
		/// Updates Document Type table
		/// </summary>
		[OperationContract]
		[FaultContract(typeof(PriraVikWcfServiceFault))]
		int DocumentTypeUpdate(ShippingUtilsDataSet.DocumentTypeDataTable documentTypeDataTable);

		/// <summary>  
		/// Specifies the department using the service.
		/// </summary>
		[OperationContract]
		[FaultContract(typeof(PriraVikWcfServiceFault))]
		ShippingUtilsDataSet.DepartmentDataTable DepartmentList();

		/// <summary>
		/// Updates department table
		/// </summary>
		[OperationContract]
		[FaultContract(typeof(PriraVikWcfServiceFault))]
		int DepartmentUpdate(ShippingUtilsDataSet.DepartmentDataTable departmentDataTable);
		
		/// <summary>
		/// Gets all shipment references for the current user.
		/// </summary>
		[OperationContract]
		[FaultContract(typeof(PriraVikWcfServiceFault))]
		ShippingUtilsDataSet.ShipmentReferenceDataTable ShipmentReferenceList();

		/// <summary>
		/// Updates shipment references table
		/// </summary>
		[OperationContract]
		[FaultContract(typeof(PriraVikWcfServiceFault))]
		int ShipmentReferenceUpdate(ShippingUtilsDataSet.ShipmentReferenceDataTable shipmentReferenceDataTable);

		/// <summary>
		/// List of dimensions supported in the system. Used for length, width, height.
		/// </summary>
		[OperationContract]
		[FaultContract(typeof(PriraVikWcfServiceFault))]
		ShippingUtilsDataSet.DimensionDataTable DimensionList();

		/// <summary>
		/// Updates dimension table
		/// </summary>
		[OperationContract]
		[FaultContract(typeof(PriraVikWcfServiceFault))]
		int DimensionUpdate(ShippingUtilsDataSet.DimensionDataTable dimensionDataTable);

		/// <summary>
		/// Obtains a list of all available Commercial Invoice Comments
		/// </summary>
		[OperationContract]
		[FaultContract(typeof(PriraVikWcfServiceFault))]
		ShippingUtilsDataSet.CommercialInvoiceCommentsDataTable CommercialInvoiceCommentList();

		/// <summary>
		/// Given a sequence, gets the detail of the Commercial Invoice Comment.
		/// </summary>
		[OperationContract]
		[FaultContract(typeof(PriraVikWcfServiceFault))]
		ShippingUtilsDataSet.CommercialInvoiceCommentsDataTable CommercialInvoiceCommentDetail(Guid sequence);

		/// <summary>
		/// Updates Comm Invoice Comment
		/// </summary>
		[OperationContract]
		[FaultContract(typeof(PriraVikWcfServiceFault))]
		int CommercialInvoiceCommentUpdate(ShippingUtilsDataSet.CommercialInvoiceCommentsDataTable commercialInvoiceCommentDataTable);
		
		/// <summary>
		/// Given docRequiredId gets the detail of the PostShipmentDocument requirement.
		/// </summary>
		[OperationContract]
		[FaultContract(typeof(PriraVikWcfServiceFault))]
		ShippingDataSet.PSDUDocRequiredDataTable PostShipmentRequiredDetail(Guid docRequiredId);
		
		/// <summary>
		/// Deletes requirement for a post shipment document given the shipmentId.
		/// </summary>
		[OperationContract]
		[FaultContract(typeof(PriraVikWcfServiceFault))]
		int PostShipmentRequiredDeleteByShipmentId(Guid shipmentId);
		
		/// <summary>
		/// Deletes requirement for a post shipment document given the master tracking number.
		/// </summary>
		[OperationContract]
		[FaultContract(typeof(PriraVikWcfServiceFault))]
		int PostShipmentRequiredDeleteByMasterNumber(string masterNumber);

		/// <summary>
		///  Updates Requirement for a post shipment document.
		/// </summary>
		[OperationContract]
		[FaultContract(typeof(PriraVikWcfServiceFault))]
		int PostShipmentRequiredUpdate(ShippingDataSet.PSDUDocRequiredDataTable dataTable);

		/// <summary>
		/// Lists the post shipment documents required for the shipmentId.
		/// </summary>
		[OperationContract]
		[FaultContract(typeof(PriraVikWcfServiceFault))]
		ShippingDataSet.PSDUDocRequiredDataTable ListRequiredPSDUDocsByShipmentId(Guid shipmentId);

		/// <summary>
		/// Lists the post shipment documents required for the master tracking number.
		/// </summary>
		[OperationContract]
		[FaultContract(typeof(PriraVikWcfServiceFault))]
		ShippingDataSet.PSDUDocRequiredDataTable ListRequiredPSDUDocsByMasterNumber(string masterNumber);

		/// <summary>
		/// Lists the prohibited post shipment documents required for the shipmentId.
		/// </summary>
		[OperationContract]
		[FaultContract(typeof(PriraVikWcfServiceFault))]
		ShippingDataSet.PSDUDocRequiredDataTable ListProhibitedPSDUDocsByShipmentId(Guid shipmentId);

		/// <summary>
		/// Lists the prohibited post shipment documents required for the master tracking number.
		/// </summary>
		[OperationContract]
		[FaultContract(typeof(PriraVikWcfServiceFault))]
		ShippingDataSet.PSDUDocRequiredDataTable ListProhibitedPSDUDocsByMasterNumber(string masterNumber);

		/// <summary>
		/// Lists all post shipment documents for the shipmentId.
		/// </summary>
		[OperationContract]
		[FaultContract(typeof(PriraVikWcfServiceFault))]
		ShippingDataSet.PSDUDocRequiredDataTable ListAllPSDUDocsByShipmentId(Guid shipmentId);

		/// <summary>
		/// Lists all post shipment documents for the master tracking number.
		/// </summary>
		[OperationContract]
		[FaultContract(typeof(PriraVikWcfServiceFault))]
		ShippingDataSet.PSDUDocRequiredDataTable ListAllPSDUDocsByMasterNumber(string masterNumber);

		/// <summary>
		/// Lists all attached ETD documents for a shipment
		/// </summary>
		[OperationContract]
		[FaultContract(typeof(PriraVikWcfServiceFault))]
		ShippingDataSet.ETDDOCDataTable ListAttachedEtdDocuments(Guid shipmentId);

		/// <summary>
		/// Gets the maximum sequence number used in the ETDDocs table for the shipment ID passed in
		/// </summary>
		[OperationContract]
		[FaultContract(typeof(PriraVikWcfServiceFault))]
		short GetMaxEtdDocumentSequence(Guid shipmentId);

		/// <summary>
		/// Reprints labels for an existing shipment instead of creating a new one. The master
		/// tracking number selects the shipment, and the account number and meter number identify
		/// the shipping account it was created under. The result has the same label response shape
		/// that shipping returns.
		/// </summary>
		[OperationContract]
		[FaultContract(typeof(PriraVikWcfServiceFault))]
		ShipmentLabelResponse ShipmentReprint(string masterTrackNumber, string accountNumber, string meterNumber);

		/// <summary>
		/// Save Shipment
		/// </summary>
		[OperationContract(Name = "ShipmentSave")]
		[FaultContract(typeof(PriraVikWcfServiceFault))]
		bool ShipmentSave(ShippingDataSet shippingDataSet);

		/// <summary>
		/// Save Shipment with Session
		/// </summary>
		[OperationContract(Name = "ShipmentSaveSession")]
		[FaultContract(typeof(PriraVikWcfServiceFault))]
		bool ShipmentSave(ShippingDataSet shippingDataSet, ShipSessionDataSet shipSessionDataSet);

		/// <summary>
		/// Determines if Older Shipments (30 days or greater) are saved as Open ready for processing.
		/// Those older shipments are flagged as History = true (not a draft anymore).
		/// Drafts ar only for 30 days.
		/// </summary>
		[OperationContract]
		[FaultContract(typeof(PriraVikWcfServiceFault))]
		int FlagOlderShipmentsAsHistory();

		/// <summary>
		/// Gets the Shipment rate details
		/// </summary>
		[OperationContract]
		[FaultContract(typeof(PriraVikWcfServiceFault))]
		RatesDataSet ShipmentRateDetail(Guid shipmentId);

		/// <summary>
		/// Given the shipmentid, gets the Commercial invoice details.
		/// </summary>
		[OperationContract]
		[FaultContract(typeof(PriraVikWcfServiceFault))]
		ShippingDataSet.CommercialInvoiceDataTable CiDetailByShipmentId(Guid shipmentId);
		
		/// <summary>
		/// Builds the trade document policy for the shipment in the given dataset, limited to the
		/// requested electronic trade document types. The grid option is passed through in the
		/// policy request and decides which grid layout the response is built for. A null or empty
		/// type list means nothing is requested, so the caller sees no document types chosen.
		/// </summary>
		[OperationContract]
		[FaultContract(typeof(PriraVikWcfServiceFault))]
		PolicyResponse GetTradeDocumentsInfo(System.Collections.Generic.List<ETDocument.DocumentType> requestedETDocType, PolicyRequest.PolicyGridOptions gridOption, ShippingDataSet shipDataset);
		
		/// <summary>
		/// Given shipmentid, lists all the service options for that Shipment.
		/// </summary>
		[OperationContract]
		[FaultContract(typeof(PriraVikWcfServiceFault))]
		ShippingDataSet.ServiceOptionsShipDataTable ListAllSvcOptionsByShipmentId(Guid shipmentId);
		
		/// <summary>
		/// Given tracking number, lists all the service options for that Shipment.
		/// </summary>
		[OperationContract]
		[FaultContract(typeof(PriraVikWcfServiceFault))]
		ShippingDataSet.ServiceOptionsShipDataTable ListAllSvcOptionsByMasterNumber(string masterNumber);

		/// <summary>
		/// Given handling code, tracking number, lists all the service options for that Shipment.
		/// </summary>
		[OperationContract]
		[FaultContract(typeof(PriraVikWcfServiceFault))]
		ShippingDataSet.ServiceOptionsShipDataTable DetailSvcOptionByCodeAndMaster(string handlingCode, string masterNumber);
	}

	/// <summary>
	/// Callback raised around long-running calls. It is called with true when the wait starts and
	/// false when it ends, so the client can show and hide a busy indicator. The delegate is
	/// declared here because IIPDShipping exposes it as an event, and implementations must pair
	/// every true with a later false.
	/// </summary>
	public delegate void SlowOperation(bool show);

	/// <summary>
	/// ShippingU interface
	/// </summary>
	[ServiceKnownType(typeof(DecoratedShipEntities.SvcList))]
	[ServiceContract]
	public interface IShippingU : IShippingC
	{
		/// <summary>
		/// Create a Shipment and ship in two operations.
		/// </summary>
		[OperationContract]
		[FaultContract(typeof(PriraVikWcfServiceFault))]
		ShipResult ShipmentShip(ShippingDataSet shippingDataSet, System.Collections.Generic.List<int> errorsToIgnore, bool thermal, UserContext userContext);

		/// <summary>
		/// A list of services available for use.
		/// </summary>
		[OperationContract]
		[FaultContract(typeof(PriraVikWcfServiceFault))]
		SvcListResponse GetServiceList(ShippingDataSet shipDataset, UserContext userContext, bool noFilter);
		
		/// <summary>
		/// Special Services available for use (Saturday delivery, Signature options, Home Delivery options, etc.)
		/// </summary>
		[OperationContract]
		[FaultContract(typeof(PriraVikWcfServiceFault))]
		SpecialServicesResponse GetSpecialServiceList(ShippingDataSet shipDataset, UserContext userContext);

		/// <summary>
		/// Provides the list of possible signature options for the given shipment dataset
		/// </summary>
		[OperationContract]
		[FaultContract(typeof(PriraVikWcfServiceFault))]
		SignatureOptionsResponse GetSignatureOptions(ShippingDataSet shipDataset, UserContext userContext);

		/// <summary>
		/// Saves tracking results into ShippingHistory.
		/// </summary>
		[OperationContract]
		[FaultContract(typeof(PriraVikWcfServiceFault))]
		int ShipmentSaveTrackingResults(TrackHistoryDataSet.ShippingHistoryDataTable historyTable, TrackHistoryDataSet.ShippingHistoryDataTable trackShippingTable, TrackHistoryDataSet.ScanDataTable scanTable, UserContext uc);

		/// <summary>
		/// Uploads ETD documents for PSDU upload. Used for all PSDU uplaod including PSDU E Additional Doucment requirements.
		/// </summary>
		[OperationContract]
		[FaultContract(typeof(PriraVikWcfServiceFault))]
		PriraVik.Solbeno.ShipEngine.Entities.ShipmentResponse UploadPsduETDDocuments(ShippingDataSet shippingDataSet, System.Collections.Generic.List<ETDocument> etdDocumentList, UserContext uc);
	}

	/// <summary>
	/// Outcome of looking up a shipment before acting on it. Because it is used as a result code,
	/// the order of the members fixes their numeric values. Add new members only at the end, or
	/// stored or serialized values will change meaning.
	/// </summary>
	public enum ShipmenExistError
	{
		/// <summary>
		/// The default value, zero. It means the check has not run or gave no answer, and must not
		/// be read as Found.
		/// </summary>
		Undefined,
		/// <summary>
		/// A shipment with the requested key exists and can be used.
		/// </summary>
		Found,
		/// <summary>
		/// No shipment matches the requested key.
		/// </summary>
		NotFound,
		/// <summary>
		/// A shipment exists but is no longer open, so it cannot be changed or shipped again.
		/// </summary>
		NotOpen,
		SUCCESSFUL,
		OK = SUCCESSFUL,
		MAWBExist = Found,
		MAWBDoNotExist = NotFound,
		MAWBIsHistory = NotOpen
	}
}
