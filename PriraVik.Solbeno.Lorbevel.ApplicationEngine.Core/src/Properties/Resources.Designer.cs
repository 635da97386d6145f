namespace PriraVik.Solbeno.Lorbevel.ApplicationEngine.Core.Properties {
    using System;

    [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Resources.Tools.StronglyTypedResourceBuilder", "4.0.0.0")]
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    [global::System.Runtime.CompilerServices.CompilerGeneratedAttribute()]
    public class Resources {

        private static global::System.Resources.ResourceManager resourceMan;

        private static global::System.Globalization.CultureInfo resourceCulture;

        [global::System.Diagnostics.CodeAnalysis.SuppressMessageAttribute("Microsoft.Performance", "CA1811:AvoidUncalledPrivateCode")]
        internal Resources() {
        }

        [global::System.ComponentModel.EditorBrowsableAttribute(global::System.ComponentModel.EditorBrowsableState.Advanced)]
        public static global::System.Resources.ResourceManager ResourceManager {
            get {
                if (object.ReferenceEquals(resourceMan, null)) {
                    global::System.Resources.ResourceManager temp = new global::System.Resources.ResourceManager("PriraVik.Solbeno.Lorbevel.ApplicationEngine.Core.Properties.Resources", typeof(Resources).Assembly);
                    resourceMan = temp;
                }
                return resourceMan;
            }
        }

        [global::System.ComponentModel.EditorBrowsableAttribute(global::System.ComponentModel.EditorBrowsableState.Advanced)]
        public static global::System.Globalization.CultureInfo Culture {
            get {
                return resourceCulture;
            }
            set {
                resourceCulture = value;
            }
        }

        public static string ACCEPT_BUTTON_TEXT {
            get {
                return ResourceManager.GetString("ACCEPT_BUTTON_TEXT", resourceCulture);
            }
        }

        public static string AE_EMIRATE {
            get {
                return ResourceManager.GetString("AE_EMIRATE", resourceCulture);
            }
        }

        public static string ALLOW_DELETE_RECIP_IN_RECIPGRP {
            get {
                return ResourceManager.GetString("ALLOW_DELETE_RECIP_IN_RECIPGRP", resourceCulture);
            }
        }

        public static string APPL_ASK_FOR_EOD {
            get {
                return ResourceManager.GetString("APPL_ASK_FOR_EOD", resourceCulture);
            }
        }

        public static string AnswerNextPage {
            get {
                return ResourceManager.GetString("AnswerNextPage", resourceCulture);
            }
        }

        public static string BROKER {
            get {
                return ResourceManager.GetString("BROKER", resourceCulture);
            }
        }

        public static string Broker_Invalid {
            get {
                return ResourceManager.GetString("Broker_Invalid", resourceCulture);
            }
        }

        public static string Broker_Min_Length_Err {
            get {
                return ResourceManager.GetString("Broker_Min_Length_Err", resourceCulture);
            }
        }

        public static string CANCEL_BUTTON {
            get {
                return ResourceManager.GetString("CANCEL_BUTTON", resourceCulture);
            }
        }

        public static string CA_PROVINCE {
            get {
                return ResourceManager.GetString("CA_PROVINCE", resourceCulture);
            }
        }

        public static string CLIENT_LOGOUT {
            get {
                return ResourceManager.GetString("CLIENT_LOGOUT", resourceCulture);
            }
        }

        public static string CONTEXTMENU_COPY {
            get {
                return ResourceManager.GetString("CONTEXTMENU_COPY", resourceCulture);
            }
        }

        public static string CONTEXTMENU_CUT {
            get {
                return ResourceManager.GetString("CONTEXTMENU_CUT", resourceCulture);
            }
        }

        public static string CONTEXTMENU_DELETE {
            get {
                return ResourceManager.GetString("CONTEXTMENU_DELETE", resourceCulture);
            }
        }

        public static string CONTEXTMENU_PASTE {
            get {
                return ResourceManager.GetString("CONTEXTMENU_PASTE", resourceCulture);
            }
        }

        public static string CONTEXTMENU_SELECTALL {
            get {
                return ResourceManager.GetString("CONTEXTMENU_SELECTALL", resourceCulture);
            }
        }

        public static string CONTEXTMENU_UNDO {
            get {
                return ResourceManager.GetString("CONTEXTMENU_UNDO", resourceCulture);
            }
        }

        public static string Commodity_Already_Exists {
            get {
                return ResourceManager.GetString("Commodity_Already_Exists", resourceCulture);
            }
        }

        public static string Commodity_Min_Length_Err {
            get {
                return ResourceManager.GetString("Commodity_Min_Length_Err", resourceCulture);
            }
        }

        public static string Confirm_Delete {
            get {
                return ResourceManager.GetString("Confirm_Delete", resourceCulture);
            }
        }

        public static string DECLINE_BUTTON_TEXT {
            get {
                return ResourceManager.GetString("DECLINE_BUTTON_TEXT", resourceCulture);
            }
        }

        public static string DELTA_AVAILABLE_INSTALL {
            get {
                return ResourceManager.GetString("DELTA_AVAILABLE_INSTALL", resourceCulture);
            }
        }

        public static string DELTA_CAMDM_REQUIRED_DOWNLOAD_CANCEL {
            get {
                return ResourceManager.GetString("DELTA_CAMDM_REQUIRED_DOWNLOAD_CANCEL", resourceCulture);
            }
        }

        public static string DELTA_CAMDM_REQUIRED_DOWNLOAD_HEADER {
            get {
                return ResourceManager.GetString("DELTA_CAMDM_REQUIRED_DOWNLOAD_HEADER", resourceCulture);
            }
        }

        public static string DELTA_CAMDM_REQUIRED_INSTALL_CANCEL {
            get {
                return ResourceManager.GetString("DELTA_CAMDM_REQUIRED_INSTALL_CANCEL", resourceCulture);
            }
        }

        public static string DELTA_CAMDM_REQUIRED_INSTALL_HEADER {
            get {
                return ResourceManager.GetString("DELTA_CAMDM_REQUIRED_INSTALL_HEADER", resourceCulture);
            }
        }

        public static string DELTA_CONFIRMATION_INSTALL {
            get {
                return ResourceManager.GetString("DELTA_CONFIRMATION_INSTALL", resourceCulture);
            }
        }

        public static string DELTA_CONFIRMATION_INSTALL2 {
            get {
                return ResourceManager.GetString("DELTA_CONFIRMATION_INSTALL2", resourceCulture);
            }
        }

        public static string DELTA_CONFIRMATION_INSTALL3 {
            get {
                return ResourceManager.GetString("DELTA_CONFIRMATION_INSTALL3", resourceCulture);
            }
        }

        public static string DELTA_CONFIRMATION_INSTALL4 {
            get {
                return ResourceManager.GetString("DELTA_CONFIRMATION_INSTALL4", resourceCulture);
            }
        }

        public static string DELTA_CONFIRMATION_OK {
            get {
                return ResourceManager.GetString("DELTA_CONFIRMATION_OK", resourceCulture);
            }
        }

        public static string DELTA_CONFIRMATION_YES {
            get {
                return ResourceManager.GetString("DELTA_CONFIRMATION_YES", resourceCulture);
            }
        }

        public static string DELTA_FSM_FULL_VERSION {
            get {
                return ResourceManager.GetString("DELTA_FSM_FULL_VERSION", resourceCulture);
            }
        }

        public static string DELTA_FSM_PATCH {
            get {
                return ResourceManager.GetString("DELTA_FSM_PATCH", resourceCulture);
            }
        }

        public static string DELTA_REMAINING_DAYS_INSTALL {
            get {
                return ResourceManager.GetString("DELTA_REMAINING_DAYS_INSTALL", resourceCulture);
            }
        }

        public static string DELTA_REMAINING_DAYS_INSTALL2 {
            get {
                return ResourceManager.GetString("DELTA_REMAINING_DAYS_INSTALL2", resourceCulture);
            }
        }

        public static string DELTA_REQUIRED_INSTALL {
            get {
                return ResourceManager.GetString("DELTA_REQUIRED_INSTALL", resourceCulture);
            }
        }

        public static string DELTA_REQUIRED_INSTALL2 {
            get {
                return ResourceManager.GetString("DELTA_REQUIRED_INSTALL2", resourceCulture);
            }
        }

        public static string DGCommodity_Min_Length_Err {
            get {
                return ResourceManager.GetString("DGCommodity_Min_Length_Err", resourceCulture);
            }
        }

        public static string DUPLICATE_VALUE_ENTERED {
            get {
                return ResourceManager.GetString("DUPLICATE_VALUE_ENTERED", resourceCulture);
            }
        }

        public static string DeltaBackgroundError {
            get {
                return ResourceManager.GetString("DeltaBackgroundError", resourceCulture);
            }
        }

        public static string DeltaBackgroundNoLongerStaged {
            get {
                return ResourceManager.GetString("DeltaBackgroundNoLongerStaged", resourceCulture);
            }
        }

        public static string DeltaBackgroundPatchProgress {
            get {
                return ResourceManager.GetString("DeltaBackgroundPatchProgress", resourceCulture);
            }
        }

        public static string DeltaBackgroundProgress {
            get {
                return ResourceManager.GetString("DeltaBackgroundProgress", resourceCulture);
            }
        }

        public static string EOD_INSTALLUPGR_AUTOUPGRADE1 {
            get {
                return ResourceManager.GetString("EOD_INSTALLUPGR_AUTOUPGRADE1", resourceCulture);
            }
        }

        public static string EOD_INSTALLUPGR_AUTOUPGRADE2 {
            get {
                return ResourceManager.GetString("EOD_INSTALLUPGR_AUTOUPGRADE2", resourceCulture);
            }
        }

        public static string ERRMSG_CONCURRENCY_ISSUE {
            get {
                return ResourceManager.GetString("ERRMSG_CONCURRENCY_ISSUE", resourceCulture);
            }
        }

        public static string ERRMSG_FIELD_MUST_BE_UINTEGRAL {
            get {
                return ResourceManager.GetString("ERRMSG_FIELD_MUST_BE_UINTEGRAL", resourceCulture);
            }
        }

        public static string ERRMSG_FIELD_MUST_BE_UINTEGRAL_AND_NOT_ZERO {
            get {
                return ResourceManager.GetString("ERRMSG_FIELD_MUST_BE_UINTEGRAL_AND_NOT_ZERO", resourceCulture);
            }
        }

        public static string ERRMSG_NOAVAILABLEAWB {
            get {
                return ResourceManager.GetString("ERRMSG_NOAVAILABLEAWB", resourceCulture);
            }
        }

        public static string ERRMSG_RESOURCENOTAVAILABLE {
            get {
                return ResourceManager.GetString("ERRMSG_RESOURCENOTAVAILABLE", resourceCulture);
            }
        }

        public static string ERRMSG_SPECCHAR_PASTE_ERROR {
            get {
                return ResourceManager.GetString("ERRMSG_SPECCHAR_PASTE_ERROR", resourceCulture);
            }
        }

        public static string ERRORMSG_KEYNOTFOUND {
            get {
                return ResourceManager.GetString("ERRORMSG_KEYNOTFOUND", resourceCulture);
            }
        }

        public static string ERRSERVER_CONNECTIONLOST {
            get {
                return ResourceManager.GetString("ERRSERVER_CONNECTIONLOST", resourceCulture);
            }
        }

        public static string ERRSERVER_SERVERNOTSTARTATLAUNCHTIME {
            get {
                return ResourceManager.GetString("ERRSERVER_SERVERNOTSTARTATLAUNCHTIME", resourceCulture);
            }
        }

        public static string ERR_CI_LOGO_SIGNATURE_EXCEED_PIXEL {
            get {
                return ResourceManager.GetString("ERR_CI_LOGO_SIGNATURE_EXCEED_PIXEL", resourceCulture);
            }
        }

        public static string ERR_CONCURRENCY {
            get {
                return ResourceManager.GetString("ERR_CONCURRENCY", resourceCulture);
            }
        }

        public static string ERR_DEFAULT_SENDER_FOR_ACCOUNT {
            get {
                return ResourceManager.GetString("ERR_DEFAULT_SENDER_FOR_ACCOUNT", resourceCulture);
            }
        }

        public static string ERR_DOUBLE_NEGATIVE {
            get {
                return ResourceManager.GetString("ERR_DOUBLE_NEGATIVE", resourceCulture);
            }
        }

        public static string ERR_DOUBLE_REQUIRED {
            get {
                return ResourceManager.GetString("ERR_DOUBLE_REQUIRED", resourceCulture);
            }
        }

        public static string ERR_DOUBLE_WITH_DIGIT_LIMIT_REQUIRED {
            get {
                return ResourceManager.GetString("ERR_DOUBLE_WITH_DIGIT_LIMIT_REQUIRED", resourceCulture);
            }
        }

        public static string ERR_DOUBLE_ZERO {
            get {
                return ResourceManager.GetString("ERR_DOUBLE_ZERO", resourceCulture);
            }
        }

        public static string ERR_ENDDATE_LESSTHAN_STARTDATE {
            get {
                return ResourceManager.GetString("ERR_ENDDATE_LESSTHAN_STARTDATE", resourceCulture);
            }
        }

        public static string ERR_ETD_UPLOAD {
            get {
                return ResourceManager.GetString("ERR_ETD_UPLOAD", resourceCulture);
            }
        }

        public static string ERR_EXCEED_MAXLENGTH {
            get {
                return ResourceManager.GetString("ERR_EXCEED_MAXLENGTH", resourceCulture);
            }
        }

        public static string ERR_EXDOC_DUP_VAL {
            get {
                return ResourceManager.GetString("ERR_EXDOC_DUP_VAL", resourceCulture);
            }
        }

        public static string ERR_EXDOC_MIN_1 {
            get {
                return ResourceManager.GetString("ERR_EXDOC_MIN_1", resourceCulture);
            }
        }

        public static string ERR_FIELD_BELOW_MINIMUMVALUE {
            get {
                return ResourceManager.GetString("ERR_FIELD_BELOW_MINIMUMVALUE", resourceCulture);
            }
        }

        public static string ERR_FIELD_EXCEEDS_MAXIMUMVALUE {
            get {
                return ResourceManager.GetString("ERR_FIELD_EXCEEDS_MAXIMUMVALUE", resourceCulture);
            }
        }

        public static string ERR_FIELD_MUST_BE_FLOATING {
            get {
                return ResourceManager.GetString("ERR_FIELD_MUST_BE_FLOATING", resourceCulture);
            }
        }

        public static string ERR_FIELD_MUST_BE_NUMERIC {
            get {
                return ResourceManager.GetString("ERR_FIELD_MUST_BE_NUMERIC", resourceCulture);
            }
        }

        public static string ERR_FIELD_WRONG_FORMAT {
            get {
                return ResourceManager.GetString("ERR_FIELD_WRONG_FORMAT", resourceCulture);
            }
        }

        public static string ERR_INVALID_DATE {
            get {
                return ResourceManager.GetString("ERR_INVALID_DATE", resourceCulture);
            }
        }

        public static string ERR_INVALID_EMAIL {
            get {
                return ResourceManager.GetString("ERR_INVALID_EMAIL", resourceCulture);
            }
        }

        public static string ERR_INVALID_FIELD {
            get {
                return ResourceManager.GetString("ERR_INVALID_FIELD", resourceCulture);
            }
        }

        public static string ERR_INVALID_IP_ADDRESS {
            get {
                return ResourceManager.GetString("ERR_INVALID_IP_ADDRESS", resourceCulture);
            }
        }

        public static string ERR_LOGO_FILE_EXTENSION_INVALID {
            get {
                return ResourceManager.GetString("ERR_LOGO_FILE_EXTENSION_INVALID", resourceCulture);
            }
        }

        public static string ERR_LOGO_FILE_PATH_INVALID {
            get {
                return ResourceManager.GetString("ERR_LOGO_FILE_PATH_INVALID", resourceCulture);
            }
        }

        public static string ERR_LOGO_FILE_SIZE_0 {
            get {
                return ResourceManager.GetString("ERR_LOGO_FILE_SIZE_0", resourceCulture);
            }
        }

        public static string ERR_LOGO_FILE_SIZE_TOO_LARGE {
            get {
                return ResourceManager.GetString("ERR_LOGO_FILE_SIZE_TOO_LARGE", resourceCulture);
            }
        }

        public static string ERR_MAXIMUM_DIGITS {
            get {
                return ResourceManager.GetString("ERR_MAXIMUM_DIGITS", resourceCulture);
            }
        }

        public static string ERR_MINIMUM_CHARS {
            get {
                return ResourceManager.GetString("ERR_MINIMUM_CHARS", resourceCulture);
            }
        }

        public static string ERR_NO_RECONCILE {
            get {
                return ResourceManager.GetString("ERR_NO_RECONCILE", resourceCulture);
            }
        }

        public static string ERR_REPORT_CANNOT_DELETE {
            get {
                return ResourceManager.GetString("ERR_REPORT_CANNOT_DELETE", resourceCulture);
            }
        }

        public static string ERR_REPORT_CANNOT_FIND_APP {
            get {
                return ResourceManager.GetString("ERR_REPORT_CANNOT_FIND_APP", resourceCulture);
            }
        }

        public static string ERR_REPORT_DATE_RANGE_NON_ZERO {
            get {
                return ResourceManager.GetString("ERR_REPORT_DATE_RANGE_NON_ZERO", resourceCulture);
            }
        }

        public static string ERR_REPORT_DUP_FILTERS {
            get {
                return ResourceManager.GetString("ERR_REPORT_DUP_FILTERS", resourceCulture);
            }
        }

        public static string ERR_REPORT_FILE_NAME_INCORRECT {
            get {
                return ResourceManager.GetString("ERR_REPORT_FILE_NAME_INCORRECT", resourceCulture);
            }
        }

        public static string ERR_REPORT_MAX_4 {
            get {
                return ResourceManager.GetString("ERR_REPORT_MAX_4", resourceCulture);
            }
        }

        public static string ERR_REPORT_MIN_1 {
            get {
                return ResourceManager.GetString("ERR_REPORT_MIN_1", resourceCulture);
            }
        }

        public static string ERR_REPORT_NOT_FOUND {
            get {
                return ResourceManager.GetString("ERR_REPORT_NOT_FOUND", resourceCulture);
            }
        }

        public static string ERR_REPORT_PNG_EXCEED_MAX_SIZE {
            get {
                return ResourceManager.GetString("ERR_REPORT_PNG_EXCEED_MAX_SIZE", resourceCulture);
            }
        }

        public static string ERR_REPORT_SELECTROW {
            get {
                return ResourceManager.GetString("ERR_REPORT_SELECTROW", resourceCulture);
            }
        }

        public static string ERR_SERVER_BUSY_WITH_INIT {
            get {
                return ResourceManager.GetString("ERR_SERVER_BUSY_WITH_INIT", resourceCulture);
            }
        }

        public static string ERR_SHUTDOWN_IN_PROGRESS {
            get {
                return ResourceManager.GetString("ERR_SHUTDOWN_IN_PROGRESS", resourceCulture);
            }
        }

        public static string ERR_SIGNATURE_0_FILE_SIZE {
            get {
                return ResourceManager.GetString("ERR_SIGNATURE_0_FILE_SIZE", resourceCulture);
            }
        }

        public static string ERR_SIGNATURE_EXCEED_PIXEL {
            get {
                return ResourceManager.GetString("ERR_SIGNATURE_EXCEED_PIXEL", resourceCulture);
            }
        }

        public static string ERR_SIGNATURE_FILE_EXCEEDS_1MB {
            get {
                return ResourceManager.GetString("ERR_SIGNATURE_FILE_EXCEEDS_1MB", resourceCulture);
            }
        }

        public static string ERR_SIGNATURE_FILE_EXTENSION_INVALID {
            get {
                return ResourceManager.GetString("ERR_SIGNATURE_FILE_EXTENSION_INVALID", resourceCulture);
            }
        }

        public static string ERR_SIGNATURE_FILE_PATH_INVALID {
            get {
                return ResourceManager.GetString("ERR_SIGNATURE_FILE_PATH_INVALID", resourceCulture);
            }
        }

        public static string ERR_UNC_PATH_INCORRECT_FORMAT {
            get {
                return ResourceManager.GetString("ERR_UNC_PATH_INCORRECT_FORMAT", resourceCulture);
            }
        }

        public static string ERR_UNC_PATH_NOT_CONNECTED {
            get {
                return ResourceManager.GetString("ERR_UNC_PATH_NOT_CONNECTED", resourceCulture);
            }
        }

        public static string ERR_UNC_PATH_NOT_EXIST {
            get {
                return ResourceManager.GetString("ERR_UNC_PATH_NOT_EXIST", resourceCulture);
            }
        }

        public static string ERR_UNC_PATH_NO_ACCESS {
            get {
                return ResourceManager.GetString("ERR_UNC_PATH_NO_ACCESS", resourceCulture);
            }
        }

        public static string EXCEPTION_ERROR_MSG {
            get {
                return ResourceManager.GetString("EXCEPTION_ERROR_MSG", resourceCulture);
            }
        }

        public static string EmirateCorrectionConfirmation {
            get {
                return ResourceManager.GetString("EmirateCorrectionConfirmation", resourceCulture);
            }
        }

        public static string HEADER_addressBook {
            get {
                return ResourceManager.GetString("HEADER_addressBook", resourceCulture);
            }
        }

        public static string HEADER_commodities {
            get {
                return ResourceManager.GetString("HEADER_commodities", resourceCulture);
            }
        }

        public static string HEADER_databasesButton {
            get {
                return ResourceManager.GetString("HEADER_databasesButton", resourceCulture);
            }
        }

        public static string HEADER_endOfDay {
            get {
                return ResourceManager.GetString("HEADER_endOfDay", resourceCulture);
            }
        }

        public static string HEADER_exportDocumentsButton {
            get {
                return ResourceManager.GetString("HEADER_exportDocumentsButton", resourceCulture);
            }
        }

        public static string HEADER_mailroomProcessing {
            get {
                return ResourceManager.GetString("HEADER_mailroomProcessing", resourceCulture);
            }
        }

        public static string HEADER_messageButton {
            get {
                return ResourceManager.GetString("HEADER_messageButton", resourceCulture);
            }
        }

        public static string HEADER_overviewPickupButton {
            get {
                return ResourceManager.GetString("HEADER_overviewPickupButton", resourceCulture);
            }
        }

        public static string HEADER_pickupButton {
            get {
                return ResourceManager.GetString("HEADER_pickupButton", resourceCulture);
            }
        }

        public static string HEADER_preferencesButton {
            get {
                return ResourceManager.GetString("HEADER_preferencesButton", resourceCulture);
            }
        }

        public static string HEADER_quickHelp {
            get {
                return ResourceManager.GetString("HEADER_quickHelp", resourceCulture);
            }
        }

        public static string HEADER_reportsButton {
            get {
                return ResourceManager.GetString("HEADER_reportsButton", resourceCulture);
            }
        }

        public static string HEADER_returnShipment {
            get {
                return ResourceManager.GetString("HEADER_returnShipment", resourceCulture);
            }
        }

        public static string HEADER_schedulePickupButton {
            get {
                return ResourceManager.GetString("HEADER_schedulePickupButton", resourceCulture);
            }
        }

        public static string HEADER_shipButton {
            get {
                return ResourceManager.GetString("HEADER_shipButton", resourceCulture);
            }
        }

        public static string HEADER_shipIPD {
            get {
                return ResourceManager.GetString("HEADER_shipIPD", resourceCulture);
            }
        }

        public static string HEADER_shipmentHistory {
            get {
                return ResourceManager.GetString("HEADER_shipmentHistory", resourceCulture);
            }
        }

        public static string HEADER_shipmentsInProgress {
            get {
                return ResourceManager.GetString("HEADER_shipmentsInProgress", resourceCulture);
            }
        }

        public static string HEADER_trackButton {
            get {
                return ResourceManager.GetString("HEADER_trackButton", resourceCulture);
            }
        }

        public static string IMPORTER {
            get {
                return ResourceManager.GetString("IMPORTER", resourceCulture);
            }
        }

        public static string IPD_Disabled {
            get {
                return ResourceManager.GetString("IPD_Disabled", resourceCulture);
            }
        }

        public static string IR_Disabled {
            get {
                return ResourceManager.GetString("IR_Disabled", resourceCulture);
            }
        }

        public static string Imp_Exp_Export {
            get {
                return ResourceManager.GetString("Imp_Exp_Export", resourceCulture);
            }
        }

        public static string Importer_Already_Exists {
            get {
                return ResourceManager.GetString("Importer_Already_Exists", resourceCulture);
            }
        }

        public static string Importer_Invalid {
            get {
                return ResourceManager.GetString("Importer_Invalid", resourceCulture);
            }
        }

        public static string Importer_Min_Length_Err {
            get {
                return ResourceManager.GetString("Importer_Min_Length_Err", resourceCulture);
            }
        }

        public static string Invalid_Email {
            get {
                return ResourceManager.GetString("Invalid_Email", resourceCulture);
            }
        }

        public static string Invalid_Postal_Code {
            get {
                return ResourceManager.GetString("Invalid_Postal_Code", resourceCulture);
            }
        }

        public static string IpdNotConfigured {
            get {
                return ResourceManager.GetString("IpdNotConfigured", resourceCulture);
            }
        }

        public static string LOGIN_DENIED_SETUP_RUNNING {
            get {
                return ResourceManager.GetString("LOGIN_DENIED_SETUP_RUNNING", resourceCulture);
            }
        }

        public static string LOGIN_SUPERUSER {
            get {
                return ResourceManager.GetString("LOGIN_SUPERUSER", resourceCulture);
            }
        }

        public static string LandscapeOrientation {
            get {
                return ResourceManager.GetString("LandscapeOrientation", resourceCulture);
            }
        }

        public static string MESSAGEBOX_TITLE {
            get {
                return ResourceManager.GetString("MESSAGEBOX_TITLE", resourceCulture);
            }
        }

        public static string MESSAGE_DELETE_CONFIRMATION {
            get {
                return ResourceManager.GetString("MESSAGE_DELETE_CONFIRMATION", resourceCulture);
            }
        }

        public static string MESSAGE_DELETE_CONFIRMATION_WITH_DESCRIPTION {
            get {
                return ResourceManager.GetString("MESSAGE_DELETE_CONFIRMATION_WITH_DESCRIPTION", resourceCulture);
            }
        }

        public static string MESSAGE_DELETE_TITLE {
            get {
                return ResourceManager.GetString("MESSAGE_DELETE_TITLE", resourceCulture);
            }
        }

        public static string MESSAGE_EXIT_CONFIRMATION {
            get {
                return ResourceManager.GetString("MESSAGE_EXIT_CONFIRMATION", resourceCulture);
            }
        }

        public static string MESS_CANCEL {
            get {
                return ResourceManager.GetString("MESS_CANCEL", resourceCulture);
            }
        }

        public static string MessageBroadcast_Message {
            get {
                return ResourceManager.GetString("MessageBroadcast_Message", resourceCulture);
            }
        }

        public static string Missing_Fields {
            get {
                return ResourceManager.GetString("Missing_Fields", resourceCulture);
            }
        }

        public static string NOT_ALLOWED_TO_DELETE_RECIP_GRP {
            get {
                return ResourceManager.GetString("NOT_ALLOWED_TO_DELETE_RECIP_GRP", resourceCulture);
            }
        }

        public static string PLEASEWAITDURINGSHIPPROCESS {
            get {
                return ResourceManager.GetString("PLEASEWAITDURINGSHIPPROCESS", resourceCulture);
            }
        }

        public static string PRINT_BUTTON_TEXT {
            get {
                return ResourceManager.GetString("PRINT_BUTTON_TEXT", resourceCulture);
            }
        }

        public static string Parameters_IPD_PrinterShouldBeSpecified {
            get {
                return ResourceManager.GetString("Parameters_IPD_PrinterShouldBeSpecified", resourceCulture);
            }
        }

        public static string PortraitOrientation {
            get {
                return ResourceManager.GetString("PortraitOrientation", resourceCulture);
            }
        }

        public static string PsduErrorMsgComm {
            get {
                return ResourceManager.GetString("PsduErrorMsgComm", resourceCulture);
            }
        }

        public static string PsduErrorMsgSystem {
            get {
                return ResourceManager.GetString("PsduErrorMsgSystem", resourceCulture);
            }
        }

        public static string PsduErrorMsgVirus {
            get {
                return ResourceManager.GetString("PsduErrorMsgVirus", resourceCulture);
            }
        }

        public static string PsduErrorOptionConnRetry {
            get {
                return ResourceManager.GetString("PsduErrorOptionConnRetry", resourceCulture);
            }
        }

        public static string PsduErrorOptionCorrectAttach {
            get {
                return ResourceManager.GetString("PsduErrorOptionCorrectAttach", resourceCulture);
            }
        }

        public static string PsduErrorOptionManualPrint {
            get {
                return ResourceManager.GetString("PsduErrorOptionManualPrint", resourceCulture);
            }
        }

        public static string PsduErrorOptionRemoveAllDoc {
            get {
                return ResourceManager.GetString("PsduErrorOptionRemoveAllDoc", resourceCulture);
            }
        }

        public static string QUICK_HELP_NO_RESULTS_FOUND {
            get {
                return ResourceManager.GetString("QUICK_HELP_NO_RESULTS_FOUND", resourceCulture);
            }
        }

        public static string RDBIP_AUTOCLOSE_MSGBOX {
            get {
                return ResourceManager.GetString("RDBIP_AUTOCLOSE_MSGBOX", resourceCulture);
            }
        }

        public static string RECIPIENT {
            get {
                return ResourceManager.GetString("RECIPIENT", resourceCulture);
            }
        }

        public static string RECIPIENT_ALREADY_EXISTS {
            get {
                return ResourceManager.GetString("RECIPIENT_ALREADY_EXISTS", resourceCulture);
            }
        }

        public static string RECIPIENT_GROUP {
            get {
                return ResourceManager.GetString("RECIPIENT_GROUP", resourceCulture);
            }
        }

        public static string REPORT_CONTROL_PAGEOF {
            get {
                return ResourceManager.GetString("REPORT_CONTROL_PAGEOF", resourceCulture);
            }
        }

        public static string REPORT_CONTROL_PAGEWIDTH {
            get {
                return ResourceManager.GetString("REPORT_CONTROL_PAGEWIDTH", resourceCulture);
            }
        }

        public static string REPORT_CONTROL_PROGRESSTEXT {
            get {
                return ResourceManager.GetString("REPORT_CONTROL_PROGRESSTEXT", resourceCulture);
            }
        }

        public static string REPORT_CONTROL_TOOLTIPZOOM {
            get {
                return ResourceManager.GetString("REPORT_CONTROL_TOOLTIPZOOM", resourceCulture);
            }
        }

        public static string REPORT_CONTROL_TOOTIPCURRENTPAGE {
            get {
                return ResourceManager.GetString("REPORT_CONTROL_TOOTIPCURRENTPAGE", resourceCulture);
            }
        }

        public static string REPORT_CONTROL_TOOTIPFIRSTPAGE {
            get {
                return ResourceManager.GetString("REPORT_CONTROL_TOOTIPFIRSTPAGE", resourceCulture);
            }
        }

        public static string REPORT_CONTROL_TOOTIPLASTPAGE {
            get {
                return ResourceManager.GetString("REPORT_CONTROL_TOOTIPLASTPAGE", resourceCulture);
            }
        }

        public static string REPORT_CONTROL_TOOTIPPREVIOUSPAGE {
            get {
                return ResourceManager.GetString("REPORT_CONTROL_TOOTIPPREVIOUSPAGE", resourceCulture);
            }
        }

        public static string REPORT_CONTROL_TOOTIPTOTALPAGES {
            get {
                return ResourceManager.GetString("REPORT_CONTROL_TOOTIPTOTALPAGES", resourceCulture);
            }
        }

        public static string REPORT_CONTROL_WHOLEPAGE {
            get {
                return ResourceManager.GetString("REPORT_CONTROL_WHOLEPAGE", resourceCulture);
            }
        }

        public static string REPORT_SCREEN_TITLE_ADV {
            get {
                return ResourceManager.GetString("REPORT_SCREEN_TITLE_ADV", resourceCulture);
            }
        }

        public static string REQUIRED_FIELD_SHIPPING_DIMHEIGHT {
            get {
                return ResourceManager.GetString("REQUIRED_FIELD_SHIPPING_DIMHEIGHT", resourceCulture);
            }
        }

        public static string REQUIRED_FIELD_SHIPPING_DIMLENGTH {
            get {
                return ResourceManager.GetString("REQUIRED_FIELD_SHIPPING_DIMLENGTH", resourceCulture);
            }
        }

        public static string REQUIRED_FIELD_SHIPPING_DIMWIDTH {
            get {
                return ResourceManager.GetString("REQUIRED_FIELD_SHIPPING_DIMWIDTH", resourceCulture);
            }
        }

        public static string RPT_ADBROKERS {
            get {
                return ResourceManager.GetString("RPT_ADBROKERS", resourceCulture);
            }
        }

        public static string RPT_ADIMPORTERS {
            get {
                return ResourceManager.GetString("RPT_ADIMPORTERS", resourceCulture);
            }
        }

        public static string RPT_ADIPDPACKD {
            get {
                return ResourceManager.GetString("RPT_ADIPDPACKD", resourceCulture);
            }
        }

        public static string RPT_ADIPDSHIPCD {
            get {
                return ResourceManager.GetString("RPT_ADIPDSHIPCD", resourceCulture);
            }
        }

        public static string RPT_ADIPDSHIPD {
            get {
                return ResourceManager.GetString("RPT_ADIPDSHIPD", resourceCulture);
            }
        }

        public static string RPT_ADPACKD {
            get {
                return ResourceManager.GetString("RPT_ADPACKD", resourceCulture);
            }
        }

        public static string RPT_ADRECIPS {
            get {
                return ResourceManager.GetString("RPT_ADRECIPS", resourceCulture);
            }
        }

        public static string RPT_ADSENDERS {
            get {
                return ResourceManager.GetString("RPT_ADSENDERS", resourceCulture);
            }
        }

        public static string RPT_ADSHIPCD {
            get {
                return ResourceManager.GetString("RPT_ADSHIPCD", resourceCulture);
            }
        }

        public static string RPT_ADSHIPCHD {
            get {
                return ResourceManager.GetString("RPT_ADSHIPCHD", resourceCulture);
            }
        }

        public static string RPT_ADSHIPD {
            get {
                return ResourceManager.GetString("RPT_ADSHIPD", resourceCulture);
            }
        }

        public static string RPT_ADSHIPHD {
            get {
                return ResourceManager.GetString("RPT_ADSHIPHD", resourceCulture);
            }
        }

        public static string RPT_ADSHIPPD {
            get {
                return ResourceManager.GetString("RPT_ADSHIPPD", resourceCulture);
            }
        }

        public static string RPT_ADTRANSFLD {
            get {
                return ResourceManager.GetString("RPT_ADTRANSFLD", resourceCulture);
            }
        }

        public static string RPT_COMMOD {
            get {
                return ResourceManager.GetString("RPT_COMMOD", resourceCulture);
            }
        }

        public static string RPT_SDCOURIE {
            get {
                return ResourceManager.GetString("RPT_SDCOURIE", resourceCulture);
            }
        }

        public static string RPT_SDDELMAN {
            get {
                return ResourceManager.GetString("RPT_SDDELMAN", resourceCulture);
            }
        }

        public static string RPT_SDPODR {
            get {
                return ResourceManager.GetString("RPT_SDPODR", resourceCulture);
            }
        }

        public static string RPT_SDSHIPHOV {
            get {
                return ResourceManager.GetString("RPT_SDSHIPHOV", resourceCulture);
            }
        }

        public static string RPT_SDSHIPOV {
            get {
                return ResourceManager.GetString("RPT_SDSHIPOV", resourceCulture);
            }
        }

        public static string RPT_SDSHIPRATE {
            get {
                return ResourceManager.GetString("RPT_SDSHIPRATE", resourceCulture);
            }
        }

        public static string RPT_SDVISA {
            get {
                return ResourceManager.GetString("RPT_SDVISA", resourceCulture);
            }
        }

        public static string RateDownloadInBackgroundCompleted {
            get {
                return ResourceManager.GetString("RateDownloadInBackgroundCompleted", resourceCulture);
            }
        }

        public static string RateDownloadInBackgroundInProgress {
            get {
                return ResourceManager.GetString("RateDownloadInBackgroundInProgress", resourceCulture);
            }
        }

        public static string Recipient_Invalid {
            get {
                return ResourceManager.GetString("Recipient_Invalid", resourceCulture);
            }
        }

        public static string Recipient_Min_Length_Err {
            get {
                return ResourceManager.GetString("Recipient_Min_Length_Err", resourceCulture);
            }
        }

        public static string ReconcileDownloadInBackgroundCompleted {
            get {
                return ResourceManager.GetString("ReconcileDownloadInBackgroundCompleted", resourceCulture);
            }
        }

        public static string ReconcileDownloadInBackgroundInProgress {
            get {
                return ResourceManager.GetString("ReconcileDownloadInBackgroundInProgress", resourceCulture);
            }
        }

        public static string ReportOptionsSaveFileDialogTitle {
            get {
                return ResourceManager.GetString("ReportOptionsSaveFileDialogTitle", resourceCulture);
            }
        }

        public static string SENDER {
            get {
                return ResourceManager.GetString("SENDER", resourceCulture);
            }
        }

        public static string SERVER_UPGRADE_PENDING {
            get {
                return ResourceManager.GetString("SERVER_UPGRADE_PENDING", resourceCulture);
            }
        }

        public static string SHELL_LOAD_PROBLEM {
            get {
                return ResourceManager.GetString("SHELL_LOAD_PROBLEM", resourceCulture);
            }
        }

        public static string STARTUP_AWB_RANGE {
            get {
                return ResourceManager.GetString("STARTUP_AWB_RANGE", resourceCulture);
            }
        }

        public static string STARTUP_NOT_AVAILABLE {
            get {
                return ResourceManager.GetString("STARTUP_NOT_AVAILABLE", resourceCulture);
            }
        }

        public static string STARTUP_RATES {
            get {
                return ResourceManager.GetString("STARTUP_RATES", resourceCulture);
            }
        }

        public static string STARTUP_START_DOWNLOAD {
            get {
                return ResourceManager.GetString("STARTUP_START_DOWNLOAD", resourceCulture);
            }
        }

        public static string STARTUP_URSA {
            get {
                return ResourceManager.GetString("STARTUP_URSA", resourceCulture);
            }
        }

        public static string Sender_CanNotDeleteDefault {
            get {
                return ResourceManager.GetString("Sender_CanNotDeleteDefault", resourceCulture);
            }
        }

        public static string Sender_CanNotDeleteIfPickupPreference {
            get {
                return ResourceManager.GetString("Sender_CanNotDeleteIfPickupPreference", resourceCulture);
            }
        }

        public static string SortDir_ASC {
            get {
                return ResourceManager.GetString("SortDir_ASC", resourceCulture);
            }
        }

        public static string SortDir_DESC {
            get {
                return ResourceManager.GetString("SortDir_DESC", resourceCulture);
            }
        }

        public static string TERMS_TITLE {
            get {
                return ResourceManager.GetString("TERMS_TITLE", resourceCulture);
            }
        }

        public static string TERMS_TITLE_IR {
            get {
                return ResourceManager.GetString("TERMS_TITLE_IR", resourceCulture);
            }
        }

        public static string US_STATE {
            get {
                return ResourceManager.GetString("US_STATE", resourceCulture);
            }
        }

        public static string ZIP_WITH_WRONG_ST {
            get {
                return ResourceManager.GetString("ZIP_WITH_WRONG_ST", resourceCulture);
            }
        }

        public static global::System.Drawing.Icon Check {
            get {
                byte[] data = global::System.Convert.FromBase64String(ResourceManager.GetString("Check", resourceCulture));
                return new global::System.Drawing.Icon(new global::System.IO.MemoryStream(data));
            }
        }
    }
}
