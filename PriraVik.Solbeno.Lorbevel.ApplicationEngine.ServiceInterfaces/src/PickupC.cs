/*
 * Declares the WCF contracts for pickup work. IPickupC holds the remark, pickup-info and
 * shipment-attachment operations that need no caller context, and IPickupU extends it with
 * operations that also receive a UserContext. IPickupParameters and IPickupParametersExtension
 * expose pickup settings; the latter does so over WCF through PickupParams_GetAll. Every operation
 * declares the PriraVikWcfServiceFault fault contract.
 */
using System;
using System.ServiceModel;
using PriraVik.Solbeno.Lorbevel.ApplicationEngine.DataAccess.BusinessEntities;
using PriraVik.Solbeno.Lorbevel.ApplicationEngine.DataAccess.DataSets;
using PriraVik.Solbeno.Lorbevel.ApplicationEngine.DataAccess.DataSets.DataTableAdapters;
using PriraVik.Solbeno.Lorbevel.ApplicationEngine.DataAccess.ExceptionLogic;
using PriraVik.Solbeno.Lorbevel.ApplicationEngine.DataAccess.ReportLogic;
using PriraVik.Solbeno.Lorbevel.ApplicationEngine.ExceptionLogic;
using PriraVik.Solbeno.Lorbevel.ApplicationEngine.ServiceInterfaces.WcfDataContract;
using PriraVik.Solbeno.Lorbevel.ApplicationEngine.DataAccess.CommonLogic;

namespace PriraVik.Solbeno.Lorbevel.ApplicationEngine.ServiceInterfaces
{
    /// <summary>
    /// WCF contract for pickup operations that need no caller context; every operation declares
    /// PriraVikWcfServiceFault, so clients should expect failures as that typed fault rather than as
    /// raw exceptions.
    /// </summary>
    [ServiceContract]
    public interface IPickupC
    {

        // Show pickup remarks
        [OperationContract]
        [FaultContract(typeof(PriraVikWcfServiceFault))]
        PickupDataSet.PickupRemarksDataTable PickupRemarksList();

        // Update pickup remarks
        [OperationContract]
        [FaultContract(typeof(PriraVikWcfServiceFault))]
        int PickupRemarksUpdate(PickupDataSet.PickupRemarksDataTable pickupRemarksDataTable);
        /// <summary>
        /// Keyed by a Guid sequence number and returns nothing, whereas PickupRemarksUpdate returns
        /// an int.
        /// </summary>
        [OperationContract]
        [FaultContract(typeof(PriraVikWcfServiceFault))]
        void PickupRemarksDelete(Guid seq_nbr); 

        [OperationContract]
        [FaultContract(typeof(PriraVikWcfServiceFault))]
        PickupDataSet.PickupInfoDataTable PickupInfoDetail(Guid pickupId);
        
        /// <summary>
        /// Takes the pickup Guid plus a location, an integer number and a pickup type. Parameter
        /// casing is mixed, so callers using named arguments must match it exactly.
        /// </summary>
        [OperationContract]
        [FaultContract(typeof(PriraVikWcfServiceFault))]
        void CompletePickup(Guid Pick, string Location, int Res_Nbr, string pickupType);

        /// <summary>
        /// Shipment id comes first and pickup id second, and both are Guids, so swapped arguments
        /// still compile.
        /// </summary>
        [OperationContract]
        [FaultContract(typeof(PriraVikWcfServiceFault))]
        void AttachShipmentToPickup(Guid shipmentID, Guid Pick);
        /// <summary>
        /// Needs only the pickup id and returns an int.
        /// </summary>
        [OperationContract]
        [FaultContract(typeof(PriraVikWcfServiceFault))]
        int DetachFromPickup(Guid Pick);
        [OperationContract]
        [FaultContract(typeof(PriraVikWcfServiceFault))]
        ShippingDataSet.ShipmentDataTable GetPickupShipments(Guid Pick);
        [OperationContract]
        [FaultContract(typeof(PriraVikWcfServiceFault))]
        int CountBySender(Guid senderID);
        [OperationContract]
        [FaultContract(typeof(PriraVikWcfServiceFault))]
        int PickupInfoDelete(Guid pickupID);
    }
    /// <summary>
    /// Plain interface, not a WCF contract, exposing the retention period as a read-only int.
    /// </summary>
    public interface IPickupParameters
    {
        int PickupHistoryRetentionPeriod { get; }
    }

    #region IPickup Extension
    [ServiceContract]
    public interface IPickupParametersExtension
    {

        /// <summary>
        /// This property carries no OperationContract, so WCF does not expose it. Clients reach the
        /// parameters through PickupParams_GetAll, which returns the concrete
        /// PickupParametersResponse rather than the IPickupParametersResponse interface.
        /// </summary>
        IPickupParametersResponse PickupParameters { get; }

        [OperationContract]
        [FaultContract(typeof(PriraVikWcfServiceFault))]
        PickupParametersResponse PickupParams_GetAll();
    }
    #endregion Eof Extension

    /// <summary>
    /// Each added operation takes the caller's UserContext as its last argument.
    /// </summary>
    [ServiceContract]
    public interface IPickupU : IPickupC
    {
        [OperationContract]
        [FaultContract(typeof(PriraVikWcfServiceFault))]
        int InsertPickup(PickupDataSet.PickupInfoDataTable pickupInfoDataTable, UserContext user);
        [OperationContract]
        [FaultContract(typeof(PriraVikWcfServiceFault))]
        PickupDataSet.PickupPackageDataTable PickupPackageList(DateTime date, string pickupType, string country, UserContext user);
        /// <summary>
        /// The caller supplies the retention window as a day count.
        /// </summary>
        [OperationContract]
        [FaultContract(typeof(PriraVikWcfServiceFault))]
        PickupDataSet.PickupInfoDataTable PickupListPeriod(int pickupRetentionDays, UserContext user);
    }
}
