/*
 * Tracking settings: a retention period for manually entered packages and whether associated
 * return shipments are included.
 */
namespace PriraVik.Solbeno.Lorbevel.ApplicationEngine.ServiceInterfaces.WcfDataContract
{
    public class TrackingParametersResponse : ITrackingParametersResponse
    {
        public int RetentionPeriodForPackagesManuallyEnteredForTracking { get; set; }
        public bool IncludeAssociatedReturnShipments { get; set; }
    }
}
