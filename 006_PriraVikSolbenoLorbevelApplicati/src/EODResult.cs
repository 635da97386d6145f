namespace PriraVik.Solbeno.Lorbevel.ApplicationEngine.ServiceInterfaces
{
    /// <summary>
    /// Outcome of an end-of-day step: upload, close, reconcile, download or install of an upgrade.
    /// </summary>
    public enum EODResult
    {
        OK,
        COMPLETED,
        ERROR,
        NO_ACTION,
        NoData,
        Success,
        Failure,
        TIMED_OUT,
        USER_DECIDES_UPLOAD_TO_FILE,
        UPGRADE_AVAILABLE,
        DOWNLOADED,
        BackgroundDownloadCancled,
        BackgroundDownloadAndInstallInitiated
    }
}
