namespace PriraVik.Solbeno.Lorbevel.ApplicationEngine.DataAccess.DataSets {
    
    public partial class ReportDataSet {
        
        /// <summary>
        /// The report service sends a shipment report's rows in a whole ReportDataSet; its
        /// callers take the Shipment table of it.
        /// </summary>
        public static implicit operator ShipmentDataTable(ReportDataSet dataSet) {
            return dataSet == null ? null : dataSet.Shipment;
        }
        
        /// <summary>
        /// The report service sends the ADShipment rows of a report in a whole ReportDataSet; its
        /// callers take the ADShipment table of it.
        /// </summary>
        public static implicit operator ADShipmentDataTable(ReportDataSet dataSet) {
            return dataSet == null ? null : dataSet.ADShipment;
        }
    }
}
