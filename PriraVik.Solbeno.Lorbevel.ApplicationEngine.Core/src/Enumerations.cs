/*
 * Declares the enumerations shared by the application engine core, plus IController, the service
 * contract that pages and popups call into. IController joins three base controller interfaces and
 * adds exception handling, command dispatch by ApplicationCommand and CommandSource, shell form
 * and status bar control, page pushing, and one accessor per package interface. PopupFormBase
 * relies on it for HandleException, TryHandleException and ShellForm. Most of these enums take
 * implicit values from member position, so inserting or reordering members changes their numbers.
 */
using PriraVik.Solbeno.Lorbevel.ApplicationEngine.Core.PackageInterfaces;

namespace PriraVik.Solbeno.Lorbevel.ApplicationEngine.Core
{
    public enum ActionButtons
    {
        C_CR_M, C_C_V, C_V, C_C_M_V, Y_N, C_I_A
    }

    public enum AddrValidatorUserOption
    {
        /// <summary>
        /// Enum.Parse is case-sensitive by default, and keepSuggestedTruncated and
        /// keepSuggestedSplChar start lowercase unlike KeepSuggested, so text must match these
        /// exact spellings.
        /// </summary>
        KeepOriginal, PreservedInput, KeepSuggested, keepSuggestedTruncated, keepSuggestedSplChar
    }

    public enum AddressErrorType
    {
        STANDARD, SENDER, RECIPIENT, ADDRESS1
    }

    /// <summary>
    /// Members take their values from their position, as the numbered comments show; inserting a
    /// member shifts every value after it.
    /// </summary>
    public enum ApplicationCommand
    {
        Empty,//0
        Ship,
        SenderList,
        RecipientList,
        EditCut,
        EditCopy,
        EditPaste,
        IpdShipment,
        UploadFileSeparatorBegin,
        UploadToFile,
        UploadFromFile,
        ShipHistory,
        MessageDatabase,
        Departments,
        ShipmentReference,
        TrackHistory,
        PickupOverview,
        PickupSchedule,
        ExportDocuments,
        ShipInProgress,
        Mailroom,
        Preferences,
        PreferencesTrack,
        ReportsList,
        EndOfDay,
        ImportExport,
        ExportToWifm,
        Exit,
        ServerShuttingDown,
        Logout,
        TransactionEntry,
        BatchProcessing,
        TransactionLog,
        TransactionDefaults,
        LabelPrinterSelection,
        CommunicationSetup,
        ScaleSetup,
        ChangePassword,
        MainSetup,
        SystemParameters,
        AWBRange,
        URSASetup,
        RECONCILEBKGRNDSetup,
        RatingConfiguration,
        UserMaintenance,
        UserGroupMaintenance,
        MeterAccountEntry,
        PrintLocations,
        ParameterMaintenance,
        IntegrationTool,
        AddressBook,
        Commodities,
        PreferencesPickup,
        PreferencesShip,
        RequiredFields,
        BackgroundLog,
        HelpAccessPriraVik,
        HelpContactUs,
        HelpOrderSupplies,
        HelpShippingDocuments,
        /// <summary>
        /// Position 60; the later numbered comments count on from here.
        /// </summary>
        HelpEtdPsduGtm,//60
        HelpAbout,
        DocumentTypes,
        DatabaseBackup,
        DatabaseRestore,
        AdvancedReportsList,
        AdvancedReports,
        StandardReports,
        ReturnShipment,
        LinkOutboundShipment,//69
        Message,
        Policies,
        HalInfoDownload,//72
        ETDPSDUShipmentSelection,//73
        TNTInstalledApps,//74
        HelpCNiClearLink,//75
        UserPrompts,
        AppReports,
        /// <summary>
        /// Counting on from HelpEtdPsduGtm at 60, UserPrompts is 76, AppReports is 77 and
        /// GraphicalReport is 78, the highest value.
        /// </summary>
        GraphicalReport
    }

    public enum CommandSource
    {
        /// <summary>
        /// Menu is 0, so a default or unassigned CommandSource reads as Menu, not NotSet, which is
        /// 3.
        /// </summary>
        Menu,//0
        HeaderTabsMenu,//1
        Link,
        NotSet
    }

    /// <summary>
    /// The numeric value equals the number of buttons shown, with None as zero.
    /// </summary>
    public enum DisplayButtons
    {
        None,
        Button1 = 1,
        Buttons2 = 2,
        Buttons3 = 3,
        Buttons4 = 4
    }

    public enum EodCallSource
    {
        /// <summary>
        /// FromGui is 0, so it is the value of an unassigned EodCallSource.
        /// </summary>
        FromGui,
        FromCloseApplication,
        FromStartupForPendingUpgrade
    }
    /// <summary>
    /// PopupFormBase calls HandleException when its closing prompt throws, TryHandleException
    /// around glossary clicks, and ShellForm as the owner of one-button messages, so those three
    /// members must work for popups to behave.
    /// </summary>
    public interface IController : BaseController.IControllerBase, BaseController.IControllerBaseAdapters, BaseController.IPrintJob
    {
        #region Properties
        bool restoreBusy { get; set; }
        bool softwareUpgradePending { get; set; }
        string ServerIPAddress { get; set; }
        bool rebootComputer { get; set; }
        #endregion

        #region Methods
        /// <summary>
        /// PopupFormBase ignores the returned bool, so callers there get no feedback on whether the
        /// exception was handled.
        /// </summary>
        bool HandleException(System.Exception exc);
        void RefreshSplashScreen();
        /// <summary>
        /// Write-only, like DisableAllButStatusBar and ShellFormVisible; callers can set these but
        /// cannot read the value back through this interface.
        /// </summary>
        bool SkipExitConfirmation { set; }
        /// <summary>
        /// PopupFormBase passes an anonymous delegate here so exceptions from opening the glossary
        /// form are routed to the controller rather than escaping the event handler.
        /// </summary>
        void TryHandleException(Controller.Action action);
        void PropagateAddressBookUpdateEvent();
        void LaunchPriraVikUrlForCountry(string url);
        void LaunchPriraVikUrl(string priraVikUrl);
        #endregion

        #region Menu
        bool HandlingCommand { get; }
        void HandleCommand(ApplicationCommand applicationCommand, CommandSource commandSource);
        void HandleCommand(ApplicationCommand applicationCommand, CommandSource commandSource, object pageData);
        void LaunchStartUpCommand();
        #endregion

        #region ShellForm (Form that is visible after a successful login) Events/Properties/Methods
        /// <summary>
        /// Exposed as IWin32Window only, so callers can use it as a dialog owner but not reach Form
        /// members without a cast.
        /// </summary>
        System.Windows.Forms.IWin32Window ShellForm { get; }
        void EnableShellForm(bool enable, System.Windows.Forms.Form activeForm);
        void EnableMenuAndHeader(bool isEnable);
        bool DisableAllButStatusBar { set; }
        bool ShellFormVisible { set; }
        void ShellFormRefresh();
        bool UserHasLoggedOut { get; }
        bool HasLoggedOut { get; }
        #endregion

        #region StatusBar
        void SetStatusMessage(string message);
        void SetStatusMessage(string messageToShow, bool isErrorMessage);
        void StatusBarShow();
        void StatusBarHide();
        #endregion

        #region Helpers
        BaseController.Utils.IBrowserSettings BrowserSettings { get; }
        #endregion


        IShipPackage ShipPackage { get; }
        IShipIpdPackage ShipIpdPackage { get; }
        IDataPackage DataPackage { get; }
        ISetupPackage SetupPackage { get; }
        IIntegrationPackage IntegrationPackage { get; }
        IReportPackage ReportPackage { get; }
        IPreferencesPackage PreferencesPackage { get; }
        ISupportPackage SupportPackage { get; }
        IPickupPackage PickupPackage { get; }
        IExportDocPackage ExportDocPackage { get; }

        void PushPage(Base.PageBase view, bool popFirst);

        /// <summary>
        /// Same as the two-argument overload but also carries page data for the pushed page.
        /// </summary>
        void PushPage(Base.PageBase view, bool popFirst, object pageData);

        bool TNTMigrationFlag { get; set; }
    }

    public enum MessageBoxResult
    {
        /// <summary>
        /// None is 0, the default; Action1 to Action4 take 1 to 4 in order.
        /// </summary>
        None,
        Action1,
        Action2,
        Action3,
        Action4
    }

    /// <summary>
    /// Explicit values run from 0 to 5; keep them if the values are stored or compared as numbers.
    /// </summary>
    public enum MinimumLengthTrimOption
    {
        /// <summary>
        ///Representss NONE
        /// </summary>
        None = 0,
        /// <summary>
        ///Represents START ONLY
        /// </summary>
        Start = 1,
        /// <summary>
        ///Represents END ONLY
        /// </summary>
        End = 2,
        /// <summary>
        ///Represents BOTH START&END
        /// </summary>
        BothStartEnd = 3,
        /// <summary>
        ///Represents ALL(START+END+INTERIOR)
        /// </summary>
        All = 4,
        /// <summary>
        ///Represents ALL ITEMS(START+END+INTERIOR) Non-alphaNumeric Only 
        /// </summary>
        AllNonAlphaNumeric = 5
    }

    public enum OpenReason
    {
        /// <summary>
        /// NotSet is 0, so an unassigned OpenReason reads as NotSet.
        /// </summary>
        NotSet,
        OpenExisting,
        OpenTemplate,
        OpenReadOnly,
        OpenAndValidate,
        OpenFromTransaction,
        OpenBuffer
    }

    public enum PackageDialogResult
    {
        /// <summary>
        /// None through No run 0 to 7 in the same order as System.Windows.Forms.DialogResult, so
        /// the numbers line up member for member with that enum.
        /// </summary>
        None,
        OK,
        Cancel,
        Abort,
        Retry,
        Ignore,
        Yes,
        No
    }

    /// <summary>
    /// RETRY is 1 and the next five follow as 2 to 6; SUCCESS is 0 and the rest are negative, so
    /// values above zero are the user's chosen actions.
    /// </summary>
    public enum UserActionEnum
    {
        RETRY = 1,
        PRINT,
        EDIT_DOC,
        SAVE,
        PRIRAVIK_CI,
        RETURN,
        /// <summary>
        /// Explicit values after implicit ones are allowed; PRINT through RETURN are still 2 to 6.
        /// </summary>
        SUCCESS = 0,
        ERROR = -1,
        DELETE = -2,
        PSDU_RETRY = -3,
        PSDU_PRINT = -4,
        /// <summary>
        /// The explicit 7 continues after RETURN at 6, so CancelTransaction is 8,
        /// PopupPsduMsgMessageContinue is 9 and ModifyMailBox is 10; ERROR, DELETE, PSDU_RETRY and
        /// PSDU_PRINT are -1 to -4.
        /// </summary>
        PopupPsduCommMsgRetryConnection = 7,
        CancelTransaction,
        PopupPsduMsgMessageContinue,
        ModifyMailBox
    }
}
