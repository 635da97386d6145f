/*
 * Declares a read-write set of account settings: a retention period, upload and label flags, a
 * pre-alert account and the TLD, ETD and IR switches.
 */
namespace PriraVik.Solbeno.Lorbevel.ApplicationEngine.ServiceInterfaces.WcfDataContract
{
    public interface IAccountSettingsParametersResponse
    {
        int ShippingRetentionPeriod { get; set; }
        bool AllowFutureDayUpload { get; set; }
        bool PrintCustomsValueOnLabels { get; set; }
        string PreAlertAccount { get; set; }
        bool AllowTLD { get; set; }
        bool AllowETD { get; set; }
        bool AllowIR { get; set; }
        bool NotCreatePreAlertShipment { get; set; }
    }
}
