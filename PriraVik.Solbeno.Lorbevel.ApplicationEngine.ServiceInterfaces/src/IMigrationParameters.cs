/*
 * Migration flag and version number. Update takes nullable values, so a caller may pass null for
 * either one.
 */
using System;
using System.ServiceModel;

namespace PriraVik.Solbeno.Lorbevel.ApplicationEngine.ServiceInterfaces
{
    public interface IMigrationParameters
    {
        bool MigrateOldVersion { get; }
        int CurrentVersion { get; }

        int Update(Nullable<bool> migrateOldVersion, Nullable<int> currentVersion);
    }
}
