/*
 * Plain property holder for one shipment row of the customs detail report: its ID, tracking
 * number, reference, destination, form, customs value, weight and recipient address. It has no
 * logic, and every value except the ID is text.
 */
using System;

namespace PriraVik.Solbeno.Lorbevel.ApplicationEngine.DataAccess.IPDCDReportDataSource
{
    /// <summary>
    /// A shipment (CRN) of the master airway bill with its recipient, value and weight.
    /// </summary>
    public class CRNInfo
    {
        public Guid SHIPMEN_ID { get; set; }
        public string CrnTrackingNbr { get; set; }
        public string CrnCustomerReference { get; set; }
        public string CrnDestLocID { get; set; }
        public string CrnFormID { get; set; }
        /// <summary>
        /// Customs value and weight are strings, not numbers, and nothing here parses or checks
        /// them; their currency and unit are carried in the properties that follow each one.
        /// </summary>
        public string CrnTotalCustomsValue { get; set; }
        public string CrnCurrencyCode { get; set; }
        public string CrnWeight { get; set; }
        public string CrnWeightUnit { get; set; }
        public string CRNCompanyName { get; set; }
        public string CRNContactName { get; set; }
        public string CRNAddressOne { get; set; }
        public string CRNAddressTwo { get; set; }
        public string CRNCity { get; set; }
        public string CRNStateProvince { get; set; }
        public string CRNCountry { get; set; }
        public string CRNPostalCode { get; set; }
        public string CRNPhone { get; set; }
        public string CRNIRS_EIN { get; set; }
    }
}
