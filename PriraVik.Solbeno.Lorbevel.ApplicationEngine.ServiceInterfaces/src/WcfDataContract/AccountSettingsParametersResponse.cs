/*
 * Flat response with the account settings as plain values; unlike the nullable fields of
 * AccountSettings, every setting here always has a value, defaulting to false, zero or null.
 */
namespace PriraVik.Solbeno.Lorbevel.ApplicationEngine.ServiceInterfaces.WcfDataContract
{
    public class AccountSettingsParametersResponse : IAccountSettingsParametersResponse
    {
        public int ShippingRetentionPeriod { get; set; }
        public bool AllowFutureDayUpload { get; set; }
        public bool PrintCustomsValueOnLabels { get; set; }
        public string PreAlertAccount { get; set; }
        public bool AllowTLD { get; set; }
        public bool AllowETD { get; set; }
        public bool AllowIR { get; set; }
        public bool NotCreatePreAlertShipment { get; set; }
    }
}
