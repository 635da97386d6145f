/*
 * Declares a read-write set of account system values. It shares seven members of identical name
 * and type with IAccountSettingsParametersResponse, so a class implementing both satisfies each
 * pair with one property unless it implements one explicitly.
 */
namespace PriraVik.Solbeno.Lorbevel.ApplicationEngine.ServiceInterfaces.WcfDataContract
{
    public interface IAccountSystemParametersResponse
    {
        int ShippingRetentionPeriod { get; set; }
        bool AllowETD { get; set; }
        bool AllowTLD { get; set; }
        bool AllowIR { get; set; }
        bool PrintCustomsValueOnLabels { get; set; }
        string PreAlertAccount { get; set; }
        bool AllowFutureDayUpload { get; set; }
        string LabelFormat { get; set; }
        bool UploadBatch { get; set; }
        bool UseETNForOpenShipments { get; set; }
    }
}
