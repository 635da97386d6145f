/*
 * Declares a single parameterless call that opens shipment track history and returns nothing.
 */
namespace PriraVik.Solbeno.Lorbevel.ApplicationEngine.Core.PackageInterfaces
{
    public interface ITrackingPackage
    {
        void ShowShipmentTrackHistory();
    }
}
