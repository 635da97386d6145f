/*
 * Contract for opening setup and maintenance screens, with each member taking no arguments and
 * returning nothing.
 */
namespace PriraVik.Solbeno.Lorbevel.ApplicationEngine.Core.PackageInterfaces
{
    public interface IAdvancedSetupPackage
    {
        void ShowUserMaintenance();

        void ShowUserGroupMaintenance();

        void ShowMeterAccountEntry();

        void ShowPrintLocations ();

        void ShowParameterMaintenance();

        void ShowIntegrationTool();
    }
}
