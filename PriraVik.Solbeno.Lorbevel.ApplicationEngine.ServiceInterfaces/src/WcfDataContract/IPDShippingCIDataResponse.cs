/*
 * Returns a CommercialInvoiceDataTable of commercial invoice rows together with a select-from-list
 * flag.
 */
using PriraVik.Solbeno.Lorbevel.ApplicationEngine.DataAccess.DataSets;

namespace PriraVik.Solbeno.Lorbevel.ApplicationEngine.ServiceInterfaces.WcfDataContract
{
    public class IPDShippingCIDataResponse : WcfResponse
    {
        public ShippingDataSet.CommercialInvoiceDataTable commercialInvoiceDataTable { get; set; }
        public bool selectFromListFlag { get; set; }
    }
}
