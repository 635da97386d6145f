/*
 * Base class for modal popup forms that report how they closed through a PopupFormEventArgs. The
 * constructor stores that args object as canceled, holding the default return data. OnLoad then
 * applies database max lengths, read-only state on the content panel, glossary click handlers, a
 * fixed border and tooltips, in that order. On closing, the user is asked to confirm unless the
 * result is OK, the cancel prompt is off or HasChanges is false. OnFormClosed then raises Closed
 * with whichever args were set last. The IPageBase members forward to Utils with the
 * solbenoControls dictionary, which this class creates empty and never fills itself.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Linq;
using System.Windows.Forms;
using PriraVik.Solbeno.Lorbevel.ApplicationEngine.Core.Controls;
using PriraVik.Solbeno.Lorbevel.ApplicationEngine.Core.Forms;
using p = PriraVik.Solbeno.Lorbevel.ApplicationEngine.Core.Properties;
using r = PriraVik.Solbeno.Lorbevel.ApplicationEngine.Core.Properties;
using EnumDescription = PriraVik.Solbeno.Lorbevel.ApplicationEngine.Shared.UsefullHelperClasses.EnumDescription;

namespace PriraVik.Solbeno.Lorbevel.ApplicationEngine.Core.Base
{
    [ToolboxItem(false)]
    public partial class PopupFormBase : Form, IShowMessage, IPageBase
    {
        /// <summary>
        /// Used for exception handling, for the glossary form and, in ShowMessage(message, icon),
        /// to own the message box through ShellForm.
        /// </summary>
        private IController controller;
        /// <summary>
        /// Starts as canceled with the default return data, so closing by the window's X box
        /// reports canceled. Close(bool) replaces it with null return data, so on that path a
        /// ReturnData set earlier does not reach Closed.
        /// </summary>
        private PopupFormEventArgs popupFormEventArgs;  // Close with return data
        /// <summary>
        /// True after construction; setting ApplyReadOnly to true forces it to false. It is exposed
        /// as CancelMessageEnabled.
        /// </summary>
        protected bool showCancelMessage;
        private bool applyMaxLength;
        protected bool applyReadOnly;

        /// <summary>
        /// Set in Dispose and checked on entry there, so a second Dispose call returns immediately.
        /// </summary>
        protected bool FormDisposing;
        private bool enableGlossary;
        private PageBase hostedPage;

        private bool allowResizing;

        public event EventHandler<PopupFormEventArgs> Closed;
        /// <summary>
        /// Maps element tags to control info; every IPageBase Control* call looks controls up here.
        /// </summary>
        protected Dictionary<string, ControlInfo> solbenoControls;

        // default constructor
        protected PopupFormBase()
            : this(null, null)   // Default = Canceled
        { }

        public PopupFormBase(IController controller)
            : this(controller, null)
        { }

        /// <summary>
        /// The args object is built before InitializeComponent. The icon is assigned after it, so
        /// it replaces any icon that ApplyResources set on the form.
        /// </summary>
        public PopupFormBase(IController controller, object defaultReturnData)
        {
            this.controller = controller;
            this.showCancelMessage = true;
            this.applyMaxLength = true;
            this.enableGlossary = true;

            // Validation still runs, but focus may leave a control that failed validation.
            this.AutoValidate = AutoValidate.EnableAllowFocusChange;

            this.popupFormEventArgs = new PopupFormEventArgs(true, defaultReturnData);
            InitializeComponent();

            Icon = p.ResourceImages.AppIcon;
            solbenoControls = new Dictionary<string, ControlInfo>();
        }

        /// <summary>
        /// Reads and writes the current args object, so a value set here is kept only if the form
        /// closes by Close(canceled, returnData) with the same data, or by the X box.
        /// </summary>
        public object ReturnData
        {
            get { return this.popupFormEventArgs.ReturnData; }
            protected set { this.popupFormEventArgs.ReturnData = value; }
        }

        [DefaultValue(true), Category("Misc")]
        public bool ApplyMaxLength
        {
            get { return this.applyMaxLength; }
            set { this.applyMaxLength = value; }
        }

        /// <summary>
        /// Controls are switched to read-only only in OnLoad, so this must be set before the form
        /// loads. Setting it back to false does not turn the cancel prompt on again.
        /// </summary>
        [DefaultValue(false), Category("Misc")]
        public bool ApplyReadOnly
        {
            get { return this.applyReadOnly; }

            set
            {
                this.applyReadOnly = value;

                if (this.applyReadOnly)
                {
                    this.showCancelMessage = false;
                }
            }
        }

        public bool IsFormDisposing
        {
            get
            {
                return this.FormDisposing;
            }
        }

        public IController Controller
        {
            get
            {
                return this.controller;
            }
        }

        /// <summary>
        /// Determines whether or not to ask confirmation for cancel event.
        /// This change is done to make the original functionaonality unaffacted by adding CancelMessageEnabled behaviour extension
        /// </summary>
        [DefaultValue(true)]
        [Category("Behavior")]
        [Description("PriraVik: Ask cancel confirmation")]
        public bool CancelMessageEnabled
        {
            get
            {
                return this.showCancelMessage;
            }
            set
            {
                this.showCancelMessage = value;
            }
        }

        /// <summary>
        /// When false, OnLoad changes any non-fixed border style to FixedSingle.
        /// </summary>
        [DefaultValue(false)]
        [Category("Behavior")]
        [Description("PriraVik: allow resizing of the form (default false)")]
        public bool AllowResizing
        {
            get { return this.allowResizing; }
            set { this.allowResizing = value; }
        }

        [DefaultValue(true)]
        [Category("Behavior")]
        [Description("PriraVik: assign glossary events (default true)," +
            "to set to false when hosting page,with already glossary events assigned")
        ]
        public bool EnableGlossary
        {
            get { return this.enableGlossary; }
            set { this.enableGlossary = value; }
        }

        /// <summary>
        /// OnShown shows this page after the form itself, so the page appears on top.
        /// </summary>
        protected PageBase HostedPage
        {
            get
            {
                return this.hostedPage;
            }

            set
            {
                this.hostedPage = value;
            }
        }

        /// <summary>
        /// DialogResult OK for a non-canceled close makes the FormClosing handler skip the cancel
        /// confirmation.
        /// </summary>
        protected void Close(bool canceled)
        {
            popupFormEventArgs = new PopupFormEventArgs(canceled, null);
            DialogResult = canceled ? DialogResult.Cancel : DialogResult.OK;
            Close();
        }

        protected void Close(bool canceled, object returnData)
        {
            popupFormEventArgs = new PopupFormEventArgs(canceled, returnData);
            DialogResult = canceled ? DialogResult.Cancel : DialogResult.OK;
            Close();
        }

        /// <summary>
        /// By default any editable form counts as changed, so the cancel prompt appears whenever
        /// the form is not read-only; derived forms can override this to report real edits.
        /// </summary>
        protected virtual bool HasChanges()
        {
            return !this.applyReadOnly;
        }

        /// <summary>
        /// Recursively disables the controls under the collection and returns true only if nothing
        /// processed had to stay editable. Example: a visible button whose AllowAction is true
        /// stays enabled and makes the result false. A PriraVikDataGridView is left untouched but
        /// also makes the result false. OnLoad ignores the return value.
        /// </summary>
        protected static bool ApplyReadOnlyToControls(Control.ControlCollection controlCollection)
        {
            bool enabled = true;

            foreach (Control control in controlCollection)
            {
                // Children are processed first, so a UserControlBase's own state can depend on
                // whether all of its children went read-only.
                bool controlEnabled = ApplyReadOnlyToControls(control.Controls);

                // Containers are not changed themselves, and their children's result is not folded
                // into the return value, so a grid inside a Panel does not make the top-level
                // result false.
                if (!(control is PageBase) && !(control is GroupBox) && !(control is PriraVikPanel) && !(control is Panel) && !(control is VScrollBar))
                {
                    if (control is PriraVikDataGridView)
                    {
                        controlEnabled = false;
                        enabled = false;
                    }
                    else
                    {
                        // A user control is disabled as a whole only when all its children became
                        // read-only; otherwise it stays enabled and marks the result as editable.
                        if (control is UserControlBase)
                        {
                            if (controlEnabled)
                            {
                                control.Enabled = false;
                            }
                            else
                            {
                                enabled = false;
                            }
                        }
                        else if (control is IPriraVikClickControl)
                        {
                            if (!(control as IPriraVikClickControl).AllowAction)
                            {
                                control.Enabled = false;
                            }
                            else if (control.Visible) // If Button is visible then window should be Editable
                            {
                                enabled = false; // Should not be readOnly
                            }
                        }
                        else if (control is PriraVikTextBox)
                        {
                            (control as PriraVikTextBox).Enabled = (control as PriraVikTextBox).ReadOnly = (control as PriraVikTextBox).ViewModeReadOnly;
                        }
                        else
                        {
                            control.Enabled = false;
                        }

                        enabled &= controlEnabled;
                    }
                }
            }

            return enabled;
        }

        /// <summary>
        /// Read-only is applied only to pnlContent, so the controls in pnlButtons keep their state;
        /// max length and glossary handlers cover all controls on the form.
        /// </summary>
        protected override void OnLoad(EventArgs e)
        {
            base.OnLoad(e);

            if (this.applyMaxLength)
            {
                PopupFormBase.ApplyMaxLengthToControls(this.Controls);
            }

            if (this.applyReadOnly)
            {
                ApplyReadOnlyToControls(this.pnlContent.Controls);
            }

            if (this.enableGlossary) // set to false when hosting page,with already glossary events assigned
            {
                Utils.AddGlossaryLabelEventHandler(this.Controls, this.priraVikControl_GlossaryClick);
            }

            // Example: Sizable or None becomes FixedSingle; FixedDialog and the other fixed styles
            // are kept.
            if (!this.allowResizing &&
                this.FormBorderStyle != FormBorderStyle.Fixed3D &&
                this.FormBorderStyle != FormBorderStyle.FixedDialog &&
                this.FormBorderStyle != FormBorderStyle.FixedSingle &&
                this.FormBorderStyle != FormBorderStyle.FixedToolWindow)
            {
                FormBorderStyle = FormBorderStyle.FixedSingle;
            }

            // Tool Tip for controls in this form
            if (!DesignMode)
            {
                // Resources are read for the runtime type, so tooltips come from the derived
                // form's resources. No tooltips are set in design mode or for a form named
                // LoginForm.
                System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(this.GetType());

                if (this.Name != "LoginForm")
                {
                    this.SetControlToolTip(this.Controls, resources);
                }
            }
        }
        protected override void OnShown(EventArgs e)
        {
            base.OnShown(e);

            if (this.hostedPage != null) // To Show page on top
            {
                this.hostedPage.Show();
            }
        }

        private static void ApplyMaxLengthToControls(Control.ControlCollection controlCollection)
        {
            Utils.ApplyMaxLenFromDbToControls(controlCollection);
        }

        /// <summary>
        /// Closed fires after the base handling, with the args from the last Close call or the
        /// constructor's canceled default.
        /// </summary>
        protected override void OnFormClosed(FormClosedEventArgs e)
        {
            base.OnFormClosed(e);

            if (Closed != null)
            {
                Closed(this, popupFormEventArgs);
            }
        }

        /// <summary>
        /// The conditions short-circuit, so the confirmation box appears only when the prompt is
        /// on, the result is not OK and HasChanges is true. Any answer other than Yes keeps the
        /// form open. Only PriraVikException is caught; other exceptions propagate.
        /// </summary>
        protected virtual void PopupFormBase_FormClosing(object sender, FormClosingEventArgs e)
        {
            try
            {
                if (showCancelMessage && DialogResult != DialogResult.OK && HasChanges() &&
                    Utils.ShowMessage(this, Properties.Resources.MESS_CANCEL, MessageBoxButtons.YesNo, MessageBoxIcon.Question)
                    != DialogResult.Yes)
                {
                    e.Cancel = true;
                }
            }
            catch (PriraVik.Solbeno.Lorbevel.ApplicationEngine.DataAccess.CommonLogic.PriraVikException exception)
            {
                controller.HandleException(exception);
            }
        }

        /// <summary>
        /// Runs the glossary display inside the controller's TryHandleException, so errors from
        /// showing the glossary go to the controller.
        /// </summary>
        private void priraVikControl_GlossaryClick(object sender, GlossaryEventArgs e)
        {
            controller.TryHandleException(
                 delegate
                 {
                     priraVikGlossaryClick(e.GlossaryId);
                 });
        }

        protected void priraVikGlossaryClick(string glossaryText)
        {
            // A new glossary form is created on every click.
            var glossaryForm = new GlossaryText(controller);

            glossaryForm.ShowGlossary(this, glossaryText, false);
        }

        //** Interface IPageBase
        /// <summary>
        /// POPUP ONLY
        /// </summary>
        public virtual void Show(IWin32Window owner, object pageData)
        {
            // pageData is ignored; the form is shown modally, and this call returns only after it
            // closes.
            this.ShowDialog(owner);
        }

        /// <summary>
        /// Added for Controls in this page
        /// </summary>
        public void AddGlossaryClickEvent(PriraVikLabel label)
        {
            // Uses the same handler that OnLoad attaches when EnableGlossary is true, so
            // RemoveGlossaryClickEvent detaches either subscription; adding the same label twice
            // subscribes twice.
            label.GlossaryClick += this.priraVikControl_GlossaryClick;
        }

        /// <summary>
        /// Added for Controls in this page
        /// </summary>
        public void RemoveGlossaryClickEvent(PriraVikLabel label)
        {
            label.GlossaryClick -= this.priraVikControl_GlossaryClick;
        }

        /// <summary>
        /// internal use only. Calls UI Message Box
        /// </summary>
        public void ShowMessage(string message, MessageIcon icon)
        {
            // The box is owned by the controller's ShellForm, unlike the other overloads, which
            // use this popup as owner.
            Utils.ShowMessage(this.controller.ShellForm, message, MessageBoxButtons.OK, Utils.MapBOIcon(icon));
        }

        /// <summary>
        /// For dialogs that returns an answer (nullable-value)
        /// YES -> true
        /// NO -> false
        /// CANCEL/ CLOSE X= null
        /// OK = null
        /// </summary>
        public bool? ShowMessage(string message, MessageButton button, MessageIcon icon)
        {
            // The chosen WinForms DialogResult is converted to bool? as described above.
            return Utils.MapDialogResult(Utils.ShowMessage(this, message, Utils.MapBOButton(button), Utils.MapBOIcon(icon)));
        }
        public bool? ShowMessage(string title, string message, MessageButton button, MessageIcon icon)
        {
            return Utils.MapDialogResult(Utils.ShowMessage(this, message, title, Utils.MapBOButton(button), Utils.MapBOIcon(icon)));
        }

        /// <summary>
        /// Commonly reusable functions acting on controls, elementTag passed from pageMeanDataSet by PB
        /// </summary>
        public void ControlPerformAction(UIControlCommand command, string elementTag)
        {
            Utils.ControlPerformAction(this.solbenoControls, command, elementTag);
        }

        public void ControlSetError(string elementTag, string errorText, bool setFocus)
        {
            Utils.ControlSetError(this.solbenoControls, elementTag, errorText, setFocus);
        }

        public void ControlSetText(string elementTag, string text)
        {
            Utils.ControlSetText(this.solbenoControls, elementTag, text);
        }

        public void ControlSetPosition(string elementTag, int xPosition, int yPosition, int tabIndex, bool offSet)
        {
            // The coordinates are combined into a Point before being forwarded.
            Utils.ControlSetPosition(this.solbenoControls, elementTag, new Point(xPosition, yPosition), tabIndex, offSet);
        }

        public void ControlSetSize(string elementTag, int xLength, int yHeight, bool offSet)
        {
            Utils.ControlSetSize(this.solbenoControls, elementTag, xLength, yHeight, offSet);
        }

        public void ControlSetGlossaryId(string elementTag, string id)
        {
            Utils.ControlSetGlossaryId(this.solbenoControls, elementTag, id);
        }

        public void ControlSetSelectedValue(string elementTag, string text)
        {
            Utils.ControlSetSelectedValue(this.solbenoControls, elementTag, text);
        }

        public void ControlSetMinMax(string elementTag, int? minValue, int? maxValue)
        {
            Utils.ControlSetMinMax(this.solbenoControls, elementTag, minValue, maxValue);
        }

        //** Interface IPageBase Methods for popups
        /// <summary>
        /// Defalt use for PopForm Base
        /// </summary>
        public virtual void AssignBindings()
        { }

        /// <summary>
        /// Unlike the empty binding hooks, this one acts on the whole control tree of the form.
        /// </summary>
        public void RefreshBindings()
        {
            Utils.RefreshBindings(this.Controls);
        }

        /// <summary>
        /// Defalt use for PopForm Base
        /// </summary>
        public virtual void SuspendBindings()
        { }

        /// <summary>
        /// Defalt use for PopForm Base
        /// </summary>
        public virtual void ResumeBindings()
        { }

        /// <summary>
        /// Defalt use for PopForm Base
        /// </summary>
        public virtual void ResetBindings(bool metaDataChanged = false)
        { }

        /// <summary>
        /// Passes no return data, so Closed receives null ReturnData.
        /// </summary>
        public void ClosePopup(bool canceled)
        {
            this.Close(canceled);
        }

        /// <summary>
        /// FormDisposing only becomes true on Dispose(true); a call with false leaves it false, and
        /// later calls still run base.Dispose.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            if (this.FormDisposing)
            {
                return;
            }

            this.FormDisposing = disposing;

            if (disposing && components != null)
            {
                components.Dispose();
            }

            base.Dispose(disposing);
        }

        #region Windows Form Designer generated code

        private System.ComponentModel.IContainer components;
        protected System.Windows.Forms.Panel pnlButtons;
        /// <summary>
        /// The panel that OnLoad makes read-only; pnlButtons is excluded.
        /// </summary>
        protected System.Windows.Forms.Panel pnlContent;
        protected System.Windows.Forms.ToolTip ToolTip;

        /// <summary>
        /// Layout and text come from the resource file; the FormClosing handler is wired here, so
        /// every instance gets the cancel confirmation.
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(PopupFormBase));
            this.pnlContent = new System.Windows.Forms.Panel();
            this.pnlButtons = new System.Windows.Forms.Panel();
            this.ToolTip = new System.Windows.Forms.ToolTip(this.components);
            this.SuspendLayout();
            // 
            // pnlContent
            // 
            resources.ApplyResources(this.pnlContent, "pnlContent");
            this.pnlContent.Name = "pnlContent";
            // 
            // pnlButtons
            // 
            resources.ApplyResources(this.pnlButtons, "pnlButtons");
            this.pnlButtons.Name = "pnlButtons";
            // 
            // PopupFormBase
            // 
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.None;
            this.BackColor = System.Drawing.Color.White;
            resources.ApplyResources(this, "$this");
            this.Controls.Add(this.pnlButtons);
            this.Controls.Add(this.pnlContent);
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "PopupFormBase";
            this.ShowInTaskbar = false;
            this.FormClosing += new System.Windows.Forms.FormClosingEventHandler(this.PopupFormBase_FormClosing);
            this.ResumeLayout(false);

        }
        #endregion
    }

    /// <summary>
    /// Canceled is fixed at construction, while ReturnData has an internal setter so the form's
    /// ReturnData property can update it.
    /// </summary>
    public class PopupFormEventArgs : EventArgs
    {
        private object returnData;
        private bool canceled;

        public PopupFormEventArgs(bool canceled, object returnData)
        {
            this.canceled = canceled;
            this.returnData = returnData;
        }

        public object ReturnData
        {
            get { return this.returnData; }
            internal set { this.returnData = value; }
        }

        public bool Canceled
        {
            get { return this.canceled; }
        }
    }
}
