namespace PriraVik.Solbeno.Lorbevel.ApplicationEngine
{
    /// <summary>
    /// What happens after an upgrade is installed. Stored as a number in the install record;
    /// NotSet (-1) clears the choice. The installer reads Prompt and Shutdown: Prompt is the
    /// automatic reboot (no reboot prompt), Shutdown the shutdown that the user chose.
    /// </summary>
    public enum UpgradeRebootOption
    {
        NotSet = -1,
        ManualReboot = 0,
        AutoReboot = 1,
        ShutDown = 2,
        Prompt = AutoReboot,
        Shutdown = ShutDown
    }
}
