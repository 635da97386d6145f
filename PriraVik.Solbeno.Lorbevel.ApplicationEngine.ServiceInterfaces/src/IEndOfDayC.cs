/*
 * WCF contract with the end-of-day operations shared by IEndOfDay and IEndOfDayU. These cover
 * counting shipments, uploading them and updating the upload result, and moving closed shipments
 * to history. They also cover purging, downloading DLL components, handling ETD shipments, and
 * read-only flags for delta download progress. Most operations filter by an upload type string.
 */
using PriraVik.Solbeno.Lorbevel.ApplicationEngine.DataAccess.CommonLogic;
using PriraVik.Solbeno.Lorbevel.ApplicationEngine.DataAccess.DataSets;
using PriraVik.Solbeno.Lorbevel.ApplicationEngine.ServiceInterfaces.WcfDataContract;

using System.ServiceModel;

namespace PriraVik.Solbeno.Lorbevel.ApplicationEngine.ServiceInterfaces
{
    [ServiceContract]
    public interface IEndOfDayC
    {
        [OperationContract, FaultContract(typeof(PriraVikWcfServiceFault))]
        ShippingUtilsDataSet.ETDShipmentDataTable ListFailedETDShipments();

        [OperationContract, FaultContract(typeof(PriraVikWcfServiceFault))]
        PrintedShipmentCountResponse CountPrintedShipments(string uploadTypeVal);

        /// <summary>
        /// today is optional and defaults to false.
        /// </summary>
        [OperationContract, FaultContract(typeof(PriraVikWcfServiceFault))]
        int CountShipmentsByStatus(string uploadTypeVal, string shipmentStatus, bool today = false);

        [OperationContract, FaultContract(typeof(PriraVikWcfServiceFault))]
        EodUploadResponse UploadShipments(string uploadTypeVal, bool backGroundMode, bool closeAfterUpload);

        /// <summary>
        /// Accepts an EodUploadResponse, the type UploadShipments returns, with the same
        /// background-mode flag.
        /// </summary>
        [OperationContract, FaultContract(typeof(PriraVikWcfServiceFault))]
        EodUploadResponse UpdateUploadedShipments(EodUploadResponse uploadResponse, bool backGroundMode);

        [OperationContract, FaultContract(typeof(PriraVikWcfServiceFault))]
        EodResponse DownloadDLLComponents(bool forceReconcile);

        [OperationContract, FaultContract(typeof(PriraVikWcfServiceFault))]
        int MoveClosedShipmentsToHistory(string uploadTypeVal);

        [OperationContract, FaultContract(typeof(PriraVikWcfServiceFault))]
        bool PurgeDatabases();

        [OperationContract, FaultContract(typeof(PriraVikWcfServiceFault))]
        void ClearDownloadDeltaStatus();

        /// <summary>
        /// OperationContract applies to methods, so it is placed on the get accessor. Each flag is
        /// read-only through the contract.
        /// </summary>
        bool DownloadingDelta
        {
            [OperationContract, FaultContract(typeof(PriraVikWcfServiceFault))]
            get;
        }

        bool ProcessingDelta
        {
            [OperationContract, FaultContract(typeof(PriraVikWcfServiceFault))]
            get;
        }

        bool DeltaSetupLaunched
        {
            [OperationContract, FaultContract(typeof(PriraVikWcfServiceFault))]
            get;
        }

        /// <summary>
        /// Returns a DeltaVersionResponse rather than a flag like the properties above.
        /// </summary>
        [OperationContract, FaultContract(typeof(PriraVikWcfServiceFault))]
        DeltaVersionResponse DownloadingDeltaVersion();

        [OperationContract, FaultContract(typeof(PriraVikWcfServiceFault))]
        void UploadPendingETD();
    }
}
