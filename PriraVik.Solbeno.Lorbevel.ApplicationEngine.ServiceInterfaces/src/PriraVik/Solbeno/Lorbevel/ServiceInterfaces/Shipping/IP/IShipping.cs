using System.Collections.Generic;
using System.ServiceModel;
using PriraVik.Solbeno.Lorbevel.ApplicationEngine.DataAccess.DataSets;
using PriraVik.Solbeno.Lorbevel.ApplicationEngine.Shipping;
using PriraVik.Solbeno.Lorbevel.ApplicationEngine.ServiceInterfaces;
using PriraVik.Solbeno.ShipEngine.Entities;
using PriraVik.Solbeno.Lorbevel.ApplicationEngine.DataAccess.DataSets.TrackHistoryDataSetTableAdapters;

namespace PriraVik.Solbeno.Lorbevel.ServiceInterfaces.Shipping.IP
{
    /// <summary>
    /// Interface for Shipping.
    /// </summary>
    [ServiceContract]
    public interface IShipping : IShippingC
    {
        /// <summary>
        /// Declare SlowOperation event.
        /// </summary>
        event SlowOperation OnSlowOperation;

        /// <summary>
        /// Ships a shipment.  
        /// Returns the ShipResult object.  
        /// May return with an error in it.  
        /// Any exception indicates a thrown exception.
        /// </summary>
        /// <param name="shippingDataSet">ShippingDataSet used to generate the request.</param>
        /// <param name="errorsToIgnore">Errors to ignore.</param>
        /// <param name="thermal">Thermal label flag.</param>
        /// <param name="skipProgressBar">Skip the progress bar.</param>
        /// <returns>ShipResult</returns>
        [OperationContract]
        [FaultContract(typeof(PriraVikWcfServiceFault))]
        ShipResult ShipmentShip(ShippingDataSet shippingDataSet, List<int> errorsToIgnore, bool thermal, bool skipProgressBar);

        /// <summary>
        /// Uploads ETD documents
        /// </summary>
        /// <param name="etdUploadAwbOnly"> AWB for which ETD document needs to be uploaded</param>
        /// <param name="shipLabelResponse">Shipment Label Response</param>
        /// <param name="uploadNow">Do it now</param>
        /// <param name="showPopup">Show popup</param>
        /// <returns>ShipmentResponse</returns>
        [OperationContract]
        [FaultContract(typeof(PriraVikWcfServiceFault))]
        ShipmentResponse UploadETDDocuments(bool etdUploadAwbOnly, ShipmentLabelResponse shipLabelResponse, bool uploadNow, bool showPopup);

        /// <summary>
        /// Uploads PreSelect ETD documents.
        /// </summary>
        /// <param name="shippingDataSet">Shipping dataset.</param>
        /// <param name="etdDocumentList">ETD Document list.</param>
        /// <returns>ShipmentResponse</returns>
        [OperationContract]
        [FaultContract(typeof(PriraVikWcfServiceFault))]
        ShipmentResponse UploadPsduETDDocuments(ShippingDataSet shippingDataSet, List<ETDocument> etdDocumentList);

        /// <summary>
        /// Gets a service list response.
        /// </summary>
        /// <returns>SvcListResponse</returns>
        [OperationContract]
        [FaultContract(typeof(PriraVikWcfServiceFault))]
        SvcListResponse GetServiceList(ShippingDataSet shipDataset, bool noFilter);

        /// <summary>
        /// Gets the special service list response.
        /// </summary>
        /// <param name="shipDataset">Shipping Datase.</param>
        /// <returns>SpecialServicesResponse</returns>
        [OperationContract]
        [FaultContract(typeof(PriraVikWcfServiceFault))]
        SpecialServicesResponse GetSpecialServiceList(ShippingDataSet shipDataset);

        /// <summary>
        /// Gets the signature options response.
        /// </summary>
        /// <returns>SignatureOptionsResponse</returns>
        [OperationContract]
        [FaultContract(typeof(PriraVikWcfServiceFault))]
        SignatureOptionsResponse GetSignatureOptions(ShippingDataSet shipDataset);

        /// <summary>
        /// Ships a tracking results.
        /// </summary>
        /// <returns>number of rows inserted in both tables</returns>
        [OperationContract]
        [FaultContract(typeof(PriraVikWcfServiceFault))]
        int ShipmentSaveTrackingResults(TrackHistoryDataSet.ShippingHistoryDataTable historyTable, TrackHistoryDataSet.ShippingHistoryDataTable trackShippingTable, TrackHistoryDataSet.ScanDataTable scanTable);
    }
}
