/*
 * Declares parameterless void entry points for the transaction client and its screens, so callers
 * get nothing back from any of them.
 */
namespace PriraVik.Solbeno.Lorbevel.ApplicationEngine.Core.PackageInterfaces
{
    public interface IIntegrationPackage
    {
        void InitializeTransactionClient();
        void ShowTransactionDefaults();
        void ShowTransactionLog();
        void ShowTransactionEntry();
        void ShowBatchProcessingScreen();
    }
}
