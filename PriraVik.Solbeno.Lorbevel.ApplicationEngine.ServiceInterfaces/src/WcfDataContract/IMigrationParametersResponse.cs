/*
 * Declares whether an older version is to be migrated and which version number is current.
 */
namespace PriraVik.Solbeno.Lorbevel.ApplicationEngine.ServiceInterfaces.WcfDataContract
{
    public interface IMigrationParametersResponse
    {
        bool MigrateOldVersion { get; set; }
        int CurrentVersion { get; set; }
    }
}
