/*
 * Declares the scan and history operations shared by ITrackHistory and ITrackHistoryU: scan lists
 * by package number, the NoRefundList table, scan saving, a scan existence check and master number
 * verification.
 */
using System;
using System.Collections.Generic;
using System.ServiceModel;
using PriraVik.Solbeno.Lorbevel.ApplicationEngine.DataAccess.DataSets;

namespace PriraVik.Solbeno.Lorbevel.ApplicationEngine.ServiceInterfaces
{
    [ServiceContract]
    public interface ITrackHistoryC
    {
        [OperationContract]
        [FaultContract(typeof(PriraVikWcfServiceFault))]
        TrackHistoryDataSet.ScanDataTable ScanListByPackageNumber(string packageNumber);

        /// <summary>
        /// Returns a ScanDataTable like ScanListByPackageNumber does, not a single row object.
        /// </summary>
        [OperationContract]
        [FaultContract(typeof(PriraVikWcfServiceFault))]
        TrackHistoryDataSet.ScanDataTable LastScanByPackageNumber(string packageNumber);

        [OperationContract]
        [FaultContract(typeof(PriraVikWcfServiceFault))]
        TrackHistoryDataSet.NoRefundDataTable NoRefundList();

        [OperationContract]
        [FaultContract(typeof(PriraVikWcfServiceFault))]
        int ScanSave(TrackHistoryDataSet.ScanDataTable scanDataTable);

        /// <summary>
        /// A scan is identified by cross number and type, with its date and its time passed as two
        /// separate DateTime values.
        /// </summary>
        [OperationContract]
        [FaultContract(typeof(PriraVikWcfServiceFault))]
        bool ScanExistsByKey(string crossNumber, DateTime scanDate, DateTime scanTime, string Type);

        /// <summary>
        /// Takes and returns a List&lt;ShipHistDetails&gt;. Over WCF, the returned list is what
        /// carries any result back to the caller.
        /// </summary>
        [OperationContract]
        [FaultContract(typeof(PriraVikWcfServiceFault))]
        List<ShipHistDetails> VerifyShipHistDetailsMasterNbr(List<ShipHistDetails> shipHistDetails);
        
    }
}
