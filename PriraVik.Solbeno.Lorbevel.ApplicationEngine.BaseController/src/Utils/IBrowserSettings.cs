namespace PriraVik.Solbeno.Lorbevel.ApplicationEngine.BaseController.Utils
{
    /// <summary>
    /// The proxy that the workstation's browser uses.
    /// </summary>
    public interface IBrowserSettings
    {
        /// <summary>
        /// Hands the proxy of the browser to the server's communication settings.
        /// </summary>
        void SetProxyInfoFromBrowser();
    }

    public enum BrowserSetting
    {
        NoProxy,
        SingleProxy,
        AutoConfigure,
        Invalid
    }

    /// <summary>
    /// The kind of commercial invoice print job.
    /// </summary>
    public enum PrintJobCiType
    {
        None,
        Preview,
        Print
    }
}
