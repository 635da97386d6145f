// Stand-in for the maker's admin service error codes: the codes the stand-in raises when the
// carrier's servers cannot be reached or answer amiss, and when an install package cannot be run.
namespace PriraVik.Solbeno.AdminService.Errors
{
    public enum AdminErrorCodes
    {
        /// <summary>
        /// No carrier server answered at the configured address.
        /// </summary>
        CarrierServerNotReachable = 296001,
        /// <summary>
        /// The carrier server answered with a failure status or with a reply that cannot be read.
        /// </summary>
        CarrierServerInvalidReply = 296002,
        /// <summary>
        /// The install package has not been downloaded to this machine.
        /// </summary>
        InstallPackageNotDownloaded = 296003,
        /// <summary>
        /// The install package could not be started or ended with a failure exit code.
        /// </summary>
        InstallPackageFailed = 296004
    }
}
