/*
 * Declares the UI contracts that forms and pages implement, so logic can drive controls by a
 * string element tag instead of a control reference. IPageBase extends IShowMessage with several
 * groups of members: commands that act on a tagged control, hooks for the binding lifecycle,
 * read-only and disposal state, and popup closing. IMultiPackController works on a shipping data
 * set and its package table. The enums are toolkit-neutral values; PopupFormBase maps
 * MessageButton and MessageIcon onto WinForms values through Utils.
 */
using br = System.Windows;
using BE = PriraVik.Solbeno.Lorbevel.ApplicationEngine.Entities.BusinessObjects;
using DE = PriraVik.Solbeno.Lorbevel.ApplicationEngine.DataAccess;
using PriraVik.Solbeno.Lorbevel.ApplicationEngine.Entities.Enumerations;
using wf = System.Windows.Forms;

namespace PriraVik.Solbeno.Lorbevel.ApplicationEngine.Core.Base
{
    public interface IMultiPackController
    {
        void ComputePackageDataTable(DE.DataSets.ShippingDataSet.PackageDataTable packageDataTable, int totPacks, bool updateShipmentTotalPacks);

        /// <summary>
        /// Takes both the new and the original tracking number, so an implementation can compare
        /// them.
        /// </summary>
        string ValidateTrackingNumber(DE.DataSets.ShippingDataSet shipDataSet, string trackNbr, string originalTrackNbr);
    }

    /// <summary>
    /// PopupFormBase resolves each elementTag through its solbenoControls dictionary and forwards
    /// the call to Utils.
    /// </summary>
    public interface IPageBase : IShowMessage
    {
        // UI commands and behavours
        void ControlPerformAction(UIControlCommand command, string elementTag);
        void ControlSetError(string elementTag, string errorText, bool setFocus);
        void ControlSetText(string elementTag, string text);
        void ControlSetPosition(string elementTag, int xPosition, int yPosition, int tabIndex, bool offSet);
        void ControlSetSize(string elementTag, int xLength, int yHeight, bool offSet);
        void ControlSetGlossaryId(string elementTag, string id);
        void ControlSetSelectedValue(string elementTag, string text);
        void ControlSetMinMax(string elementTag, int? minValue, int? maxValue);

        void AssignBindings();
        void RefreshBindings();
        void SuspendBindings();
        void ResumeBindings();
        /// <summary>
        /// metaDataChanged defaults to false; PopupFormBase leaves this method empty, so the flag
        /// only matters in other implementations.
        /// </summary>
        void ResetBindings(bool metaDataChanged = false);

        //** Members
        bool ApplyReadOnly { get; }
        /// <summary>
        /// PopupFormBase sets this in Dispose(true), so it reads true once managed disposal has
        /// started.
        /// </summary>
        bool IsFormDisposing { get; }

        //** Methods
        void ClosePopup(bool canceled);
    }
}

namespace PriraVik.Solbeno.Lorbevel.ApplicationEngine.Core.Base
{
    public interface IShowMessage
    {
        void ShowMessage(string message, MessageIcon icon);

        /// <summary>
        /// The nullable result lets a third outcome, such as cancel, be reported apart from yes
        /// (true) and no (false).
        /// </summary>
        bool? ShowMessage(string Title, string message, MessageButton button, MessageIcon icon);

        bool? ShowMessage(string message, MessageButton button, MessageIcon icon);
    }

    public enum MessageButton
    {
        AbortRetryIgnore,
        OK,
        OKCancel,
        RetryCancel,
        YesNo,
        YesNoCancel
    }

    public enum MessageIcon
    {
        None,
        Error,
        Warning,
        Information,
        Question,
        Stop,
        Hand,
        Exclamation,
        Asterisk
    }
    /// <summary>
    /// Passed together with an element tag to ControlPerformAction, which applies the command to
    /// the control registered under that tag.
    /// </summary>
    public enum UIControlCommand
    {
        Focus,
        FocusSelect,
        ResetFocus,
        Show,
        Hide,
        Enable,
        Disable,
        Clear,
        ClearErrors,
        ClearError,
        Check,
        UnCheck,
        Undo,
        CheckRadio,
        UnCheckRadio,
        CheckButton,
        UnCheckButton,
        Click,
        ComboList,
        ComboListFree,
        ComboSimple,
        ComboMandatory,
        ComboNotMandatory,
        Freeze,
        UnFreeze,
        ReadOnly,
        NotReadOnly,
        Skip,
        AddressVerifiedCheck
    }
}
