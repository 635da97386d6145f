namespace PriraVik.Solbeno.Lorbevel.ApplicationEngine.ServiceInterfaces
{
    /// <summary>
    /// Outcome of an end-of-day step: upload, close, reconcile, download or install of an upgrade.
    /// NoData, Success and Failure are other names of OK (nothing to do), COMPLETED and ERROR.
    /// </summary>
    public enum EODResult
    {
        OK,
        COMPLETED,
        ERROR,
        NO_ACTION,
        TIMED_OUT,
        USER_DECIDES_UPLOAD_TO_FILE,
        UPGRADE_AVAILABLE,
        DOWNLOADED,
        BackgroundDownloadCancled,
        BackgroundDownloadAndInstallInitiated,
        NoData = OK,
        Success = COMPLETED,
        Failure = ERROR
    }
}
