/*
 * Exposes migration settings in-process through a property and over WCF through two operations.
 * MigrationParams_Update has the same nullable arguments and int result as
 * IMigrationParameters.Update, so either value can be sent as null.
 */
using System;
using System.ServiceModel;

using PriraVik.Solbeno.Lorbevel.ApplicationEngine.ServiceInterfaces.WcfDataContract;

namespace PriraVik.Solbeno.Lorbevel.ApplicationEngine.ServiceInterfaces
{
    [ServiceContract(ConfigurationName = "IMigrationParametersExtensionService")]
    public interface IMigrationParametersExtension
    {
        IMigrationParametersResponse MigrationParameters { get; }

        [OperationContract, FaultContract(typeof(PriraVikWcfServiceFault))]
        MigrationParametersResponse MigrationParams_GetAll();

        [OperationContract, FaultContract(typeof(PriraVikWcfServiceFault))]
        int MigrationParams_Update(Nullable<bool> migrateOldVersion, Nullable<int> currentVersion);
    }
}
