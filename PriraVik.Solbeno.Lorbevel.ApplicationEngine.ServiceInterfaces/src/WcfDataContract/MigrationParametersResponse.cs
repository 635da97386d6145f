/*
 * Migration settings: whether to migrate the old version, and the current version as an integer.
 */
namespace PriraVik.Solbeno.Lorbevel.ApplicationEngine.ServiceInterfaces.WcfDataContract
{
    public class MigrationParametersResponse : IMigrationParametersResponse
    {
        public bool MigrateOldVersion { get; set; }
        public int CurrentVersion { get; set; }
    }
}
