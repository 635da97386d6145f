/*
 * Message settings: a retention period as an int and an alert popup flag.
 */
namespace PriraVik.Solbeno.Lorbevel.ApplicationEngine.ServiceInterfaces.WcfDataContract
{
    public class MessageParametersResponse
    {
        public int MessageRetentionPeriod { get; set; }
        public bool ShowAlertPopup { get; set; }
    }
}
