namespace PriraVik.Solbeno.Lorbevel.ApplicationEngine.Core
{
    /// <summary>
    /// The group levels of the users (PRIRAVIKUSERGROUP.LEVEL); a lower level has more rights.
    /// </summary>
    public enum SecurityGroup
    {
        ADMIN = 1,
        SUPERVISOR = 2,
        SUPERUSER = 3,
        USER = 73
    }

    /// <summary>
    /// The menu options that the setup parameters allow per group level: the field number of the
    /// level's menu parameter (1 to 3).
    /// </summary>
    public static class SetupParams_MenuAllowedType
    {
        public const int ImportUpload = 1;
        public const int ExportDownload = 2;
        public const int RequiredFields = 3;
    }

    /// <summary>
    /// Shows or hides a progress bar of the shell.
    /// </summary>
    public delegate void StatusProgressBarDelegate();
}
