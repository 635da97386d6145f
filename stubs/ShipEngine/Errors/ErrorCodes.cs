// Stand-in for the shipping engine's error code tables: the codes the callers name and the ones the stand-in engine raises.
namespace PriraVik.Solbeno.ShipEngine.Errors
{
    public enum EngineErrorCodes { EngineOperationSuccessful = 1 }

    public enum DownloadEngineErrorCodes { OneOfDownloadsNotCompletedYet = 295033 }

    public enum SystemErrors { DBOperationCriticalException = 290001 }
}

namespace PriraVik.Solbeno.ShipEngine.Errors.Internal
{
    internal static class NamespaceMarker { }
}
