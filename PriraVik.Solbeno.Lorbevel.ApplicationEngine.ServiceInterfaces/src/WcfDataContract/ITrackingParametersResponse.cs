/*
 * Declares tracking settings: how long manually entered packages are kept and whether associated
 * return shipments are included.
 */
namespace PriraVik.Solbeno.Lorbevel.ApplicationEngine.ServiceInterfaces.WcfDataContract
{
    public interface ITrackingParametersResponse
    {
        int RetentionPeriodForPackagesManuallyEnteredForTracking { get; set; }
        bool IncludeAssociatedReturnShipments { get; set; }
    }
}
