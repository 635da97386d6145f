/*
 * Bundles ten parameter responses into one result, one property per area from setup to upload.
 * Each is a separate object reference, so a property left unset stays null, and callers reading
 * nested values must check it first.
 */
namespace PriraVik.Solbeno.Lorbevel.ApplicationEngine.ServiceInterfaces.WcfDataContract
{
    public class GetAllParametersResponse
    {
        public SetupParametersResponse SetupParameters { get; set; }
        public IntegrationToolParametersResponse IntegrationParameters { get; set; }
        public IPDParametersResponse IPDParameters { get; set; }
        public LabelParametersResponse LabelParameters { get; set; }
        public MessageParametersResponse MessageParameters { get; set; }
        public MigrationParametersResponse MigrationParameters { get; set; }
        public PickupParametersResponse PickupParameters { get; set; }
        public ShippingParametersResponse ShippingParameters { get; set; }
        public TrackingParametersResponse TrackingParameters { get; set; }
        public UploadParametersResponse UploadParameters { get; set; }
    }
}
