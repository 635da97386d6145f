/*
 * Plain data holder for IAccountSystemParametersResponse with no logic: one integer retention
 * period, eight on/off flags and two strings. Every property has a public getter and setter, so
 * callers fill it and read it directly.
 */
namespace PriraVik.Solbeno.Lorbevel.ApplicationEngine.ServiceInterfaces.WcfDataContract
{
    /// <summary>
    /// Flat set of account parameters returned by GetAccountSystemParameters.
    /// </summary>
    public class AcccountSystemParametersResponse : IAccountSystemParametersResponse
    {
        public int ShippingRetentionPeriod { get; set; }
        public bool AllowETD { get; set; }
        public bool AllowTLD { get; set; }
        public bool AllowIR { get; set; }
        public bool PrintCustomsValueOnLabels { get; set; }
        public string PreAlertAccount { get; set; }
        public bool AllowFutureDayUpload { get; set; }
        public string LabelFormat { get; set; }
        public bool UploadBatch { get; set; }
        public bool UseETNForOpenShipments { get; set; }
        public bool UseCacheFeature { get; set; }
    }
}
