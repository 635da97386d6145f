/*
 * Declares two read-only tracking parameters, which are reached through
 * ISystemParameters.TrackingParameters.
 */
namespace PriraVik.Solbeno.Lorbevel.ApplicationEngine.ServiceInterfaces
{
    public interface ITrackingParameters
    {
        #region Property Declarations

        int RetentionPeriodForPackagesManuallyEnteredForTracking { get; }

        bool IncludeAssociatedReturnShipments { get; }

        #endregion
    }
}
