using System;

namespace PriraVik.Solbeno.Lorbevel.ApplicationEngine.DataAccess.IPDCDReportDataSource
{
    /// <summary>
    /// A commodity line of a customs detail report; lines of the same commodity of one shipment are merged.
    /// </summary>
    public class CommodityInIPD
    {
        public string PartNumber { get; set; }
        public string DescriptionOfGood { get; set; }
        public string HSCode { get; set; }
        public string CountryOfManufacture { get; set; }
        public string Quantity { get; set; }
        public string UnitValue { get; set; }
        public string UnitOfMeasure { get; set; }
        public string TotalValue { get; set; }
        public string CommodityPurpose { get; set; }
        public string Weight { get; set; }
        public Guid SHIPMEN_ID { get; set; }
    }
}
