/*
 * Carries a return data set across the wire with its ShipmentDetails held in a separate property;
 * GetOriginalDataset writes that property back into the data set before returning it.
 */
using PriraVik.Solbeno.Lorbevel.ApplicationEngine.DataAccess.DataSets;

namespace PriraVik.Solbeno.Lorbevel.ApplicationEngine.ServiceInterfaces.WcfDataContract
{
    public class ReturnDatasetWcfTransferObject
    {
        public ReturnShippingDataSet ReturnDataset { get; set; }
        public ShippingDataSet ShipmentDetails { get; set; }

        public ReturnDatasetWcfTransferObject()
        {
        }

        /// <summary>
        /// returnDs must not be null, since its ShipmentDetails is read at once.
        /// </summary>
        public ReturnDatasetWcfTransferObject(ReturnShippingDataSet returnDs)
        {
            ReturnDataset = returnDs;
            ShipmentDetails = returnDs.ShipmentDetails;
        }

        public ReturnShippingDataSet GetOriginalDataset()
        {
            ReturnDataset.ShipmentDetails = ShipmentDetails;
            return ReturnDataset;
        }
    }

}
