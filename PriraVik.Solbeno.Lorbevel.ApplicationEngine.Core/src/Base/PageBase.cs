using System;
using System.Collections.Generic;
using System.Windows.Forms;
using System.Linq;
using PriraVik.Solbeno.Lorbevel.ApplicationEngine.Core.Controls;
using System.Drawing;
using PriraVik.Solbeno.Lorbevel.ApplicationEngine.Shared;
using System.ComponentModel;
using PriraVik.Solbeno.Lorbevel.ApplicationEngine.Core.Forms;

namespace PriraVik.Solbeno.Lorbevel.ApplicationEngine.Core.Base
{
  /// <summary>
  /// Base class for all SOLBENO pages
  /// </summary>
  [ToolboxItem(false)]
  public partial class PageBase : UserControl, IPageBase, IShowMessage
  {
    /// <summary>
    /// Controller object for this class.  Allows the class to execute code that
    /// resides in the controller.
    /// </summary>
    IController controller;
    Boolean applyMaxLength;

    /// <summary>
    /// Field that determines whether the page is hosted in a popup
    /// </summary>
    bool hostedInPopUp = false;

    /// <summary>
    /// Designer property wich will give front line rep ability to determine
    /// which tav menu option get highligted on hover or cklick
    /// </summary>
    TabMenuItems tabMenuItem;

    /// <summary>
    /// Contains all SOLBENO controls in this UserControl and information about them
    /// </summary>
    protected Dictionary<string, ControlInfo> solbenoControls = new Dictionary<string, ControlInfo>();

    /// <summary>
    /// True if the controls bound to this page are in a read only state after binding.
    /// </summary>
    protected bool readOnly;

    /// <summary>
    /// When the form's Disposing event is fired, this property will be true.
    /// </summary>
    protected Boolean FormDisposing = false;

    /// <summary>
    /// Designer variable used to keep track of whether or not the max lengths of draw text controls should be
    /// applied.
    /// </summary>
    [Category("Misc")]
    [DefaultValue(true)]
    public Boolean ApplyMaxLength
    {
      get { return this.applyMaxLength; }
      set { this.applyMaxLength = value; }
    }

    /// <summary>
    /// Designer property wich will give front line rep ability to determine
    /// which tav menu item get highligted on hover or cklick
    /// </summary>
    [Category("Misc")]
    [DefaultValue(TabMenuItems.__none)]
    [System.ComponentModel.Description("PriraVik used to highlight the correct menu tabs")]
    public TabMenuItems TabMenuItem 
    { 
      get
        {
          return tabMenuItem;
        }
      set
      {
          tabMenuItem = value;
      }
   }
    /// <summary>
    /// Default Constructor
    /// </summary>
    protected PageBase()
      : this(null)
    {
    }

    /// <summary>
    /// Additional constructor that allows the controller to be set.
    /// </summary>
    /// <param name="controller">The controller that is associated with the control</param>
    public PageBase(IController controller)
    {
      this.controller = controller;
      // The page starts hidden so that showing it later fires VisibleChanged, which is hooked in
      // InitializeComponent and sets the first focus.
      this.Visible = false;
      // This must stay true to match the DefaultValue(true) on ApplyMaxLength, or the designer
      // serializes the wrong default.
      this.applyMaxLength = true;
      InitializeComponent();

      this.solbenoControls = new Dictionary<string, ControlInfo>();
      // This matches the DefaultValue(TabMenuItems.__none) on TabMenuItem.
      this.tabMenuItem = TabMenuItems.__none;
    }

    /// <summary>
    /// Give front line rep a mechanizm to determine what do they want to highlight
    /// S98 or {RoutingInformation, PickupInformation etc...)
    /// Splits the string based on '_' character and creates array of strings
    /// </summary>
    [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
    [Browsable(false)]
    public string[] MainAndSubMenuItem
    {
      get
      {
        // The enum member name is split on '_', and only the first two pieces are returned. A
        // member named S98_RoutingInformation gives {"S98", "RoutingInformation"}, and a name with
        // no '_' gives a null second entry.
        string[] parts = this.tabMenuItem.ToString().Split('_');
        return new string[] { parts[0], (parts.Length > 1 ? parts[1] : null) };
      }
    }

    #region IPageBaseCode

    /// <summary>
    /// Property to access the controller object for this page
    /// </summary>
    public IController Controller
    {
      get { return controller; }
      set { this.controller = value; }
    }

    /// <summary>
    /// Property to retrieve is it hosted in popup or not
    /// </summary>
    public bool IsHostedInPopUp
    {
      get { return hostedInPopUp; }
      set { hostedInPopUp = value; }
    }

    public virtual void PageLoad(object pageData)
    {
      this.pageLoad();
    }

    public virtual void PageLoad() 
    {
      this.pageLoad();
    }

    private void pageLoad()
    {
      // Glossary handlers are hooked first, before the layout and max-length changes that follow.
      Utils.AddGlossaryLabelEventHandler(this.Controls,                                                                        
                                                                        new EventHandler<GlossaryEventArgs>(priraVikControl_GlossaryClick));
      // Only a page shown inline is refitted; a popup keeps its designed layout.
      if (!this.hostedInPopUp)
      {
        // If hosted inline with the navigation controls slide up the buttons to the bottom
        // if the page content overlaps the buttons
        this.Relocate();
      }

      // If the Maximum length of the text box is too long Draw Text has trouble rendering it.
      // Therefore, we check to see if the maximum length value is longer than 20 characters and
      // adjust it accordingly.
      this.ApplyMaxLengthToControls(this.Controls);

      // Validation still runs, but a failed check does not keep focus in the control.
      this.AutoValidate = AutoValidate.EnableAllowFocusChange;

      // Tooltips are read from the resources of the concrete page type, not of PageBase, and this
      // is skipped in the designer.
      if (!DesignMode)
      {
        System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(this.GetType());
        this.SetControlToolTip(this.Controls, resources);
      }
    }

    public virtual void ShowControls(Boolean show)
    {
      // No controls necessary to focus.  
    }

    public virtual IButtonControl CancelButtonEscape
    {
      get { return null; }
    }

    /// <summary>
    /// Sets the focus to the first control of the specified tag.
    /// </summary>
    /// <param name="taggedElement">The Tag of the controls that are to be explored for the focus.</param>
    /// <param name="occ">The row index to which the focus is set if any.</param>
    /// <param name="controlCollection">The control collection in which the focus is to be set.</param>
    protected void SetFocusOn(string taggedElement, ushort occ, Control.ControlCollection controlCollection)
    {
      var allControls = Utils.TraverseQ(PriraVik.Solbeno.Lorbevel.ApplicationEngine.Shared.Utils.MakeGIter<Control>(this.Controls.GetEnumerator()));  //Get all the controls in this.Controls

      // The match is a substring test on the tag text, so the first control whose tag only
      // contains taggedElement is also found.
      IEnumerator<Control> controlEnumerator =
        Utils.Find<Control>(allControls,
              c => (c.Tag != null && (c.Tag.ToString().Contains(taggedElement))), true);//Find the control which has the tag defined
      if (!controlEnumerator.MoveNext())
      {
        return;
      }
      Control controlTobeFocused = controlEnumerator.Current;

      if (controlTobeFocused.Controls == null || controlTobeFocused.Controls.Count == 0)
      {
        controlTobeFocused.Focus();
      }
      else if ((controlTobeFocused is PriraVikDataGridView) && (controlTobeFocused.Tag != null))
      {
        // If the control to be focused is not having any sub Controls, simply focus on it.
        // else focus the Column of Datagridview

        PriraVikDataGridView dgView = (controlTobeFocused as PriraVikDataGridView);
        dgView.BeginEdit(false);
        dgView.CurrentCell = dgView[Array.FindIndex(dgView.Tag.ToString().Split('|'),
                                                    iter => iter.CompareTo(taggedElement) == 0), occ];
      } 
    }

    /// <summary>
    /// Helper method to relocate the content and button panels to fit well within the form.
    /// It slides the buttons to the bottom of the form and makes the content panel to fit
    /// within the remaining area (in between top of screen and top of the button panel.
    /// </summary>
    private void Relocate()
    {
      // If the bottom of the content runs past the top of the buttons, cut the content so it ends
      // exactly there. For example, content at Y=10 with height 400 and buttons at Y=380 gives a
      // content height of 370.
      if ((this.pnlContent.Height + this.pnlContent.Location.Y) > this.pnlButtons.Location.Y)
      {
        this.pnlContent.Height = this.pnlButtons.Location.Y - this.pnlContent.Location.Y;
      }
      Point pnlButtonLoc = new Point();
      // While the bottom of the button panel lies below the page, move the buttons up 10 pixels
      // and shrink the content by the same 10 so the gap between them stays the same. For example,
      // with a page height of 500 and buttons at Y=480 with height 40 (bottom 520), two passes
      // give Y=460 and bottom 500, and the loop stops.
      while ((this.pnlButtons.Height + this.pnlButtons.Location.Y) > this.Size.Height)
      {
        this.pnlContent.Height = this.pnlContent.Height - 10;
        pnlButtonLoc.X = this.pnlButtons.Location.X;
        pnlButtonLoc.Y = this.pnlButtons.Location.Y - 10;
        this.pnlButtons.Location = pnlButtonLoc;
      }
    }

    /// <summary>
    /// We need this handler for PickupServiceAreaPickeToolTip.
    /// That tooltip is triggered by a LinkArea label click event
    /// </summary>
    protected void priraVikControl_GlossaryClick(object sender, GlossaryEventArgs e)
    {
      // Controller must be set before a glossary click is handled, because the page constructed
      // with no arguments starts with a null controller. The call is wrapped because
      // priraVikGlossaryClick does not catch.
      this.Controller.TryHandleException(() =>
      {
        this.priraVikGlossaryClick(e.GlossaryId);
      }
      );
    }

    /// <summary>
    /// This method will NOT throw exceptions. Controller.TryHandleException must be called by the
    /// caller or other methods
    /// </summary>
    private void priraVikGlossaryClick(string glossaryText)
    {
      GlossaryText gt = new GlossaryText(this.Controller);
      // The last argument is true only when the page is not hosted in a popup.
      gt.ShowGlossary(this, glossaryText, this.hostedInPopUp == false);
    }

    public virtual void HandleCommand(ApplicationCommand applicationCommand)
    {
    }

    /// <summary>
    /// Apply the Maximum Length From DB To Controls.
    /// </summary>
    /// <param name="controlCollection">Control Collection</param>
    private void ApplyMaxLengthToControls(Control.ControlCollection controlCollection)
    {
      // A page can turn this off through the ApplyMaxLength designer property.
      if (this.ApplyMaxLength)
      {
        Utils.ApplyMaxLenFromDbToControls(controlCollection);
      }
    }

    private void PageBase_VisibleChanged(object sender, EventArgs e)
    {
      // The handler unhooks itself before focusing, so initial focus is set only the first time
      // the page is both visible and focusable. If CanFocus is false it stays hooked and tries
      // again on the next change.
      if (this.Visible && this.CanFocus)
      {
        this.VisibleChanged -= new EventHandler(this.PageBase_VisibleChanged);
        this.SetInitialFocus();
      }
    }

    /// <summary>
    /// Finds the first control (within the date entry controls) that can be focused and focuses on it.
    /// </summary>
    protected virtual void SetInitialFocus()
    {
      // Only the content panel is searched, so a button never gets the first focus.
      Utils.SetFocusOnFirstControl(this.pnlContent.Controls);
    }

    #endregion

    #region Enterprise UII Helper methods
    /// <summary>
    /// Helpers in this region reach only controls registered in solbenoControls, looked up by element
    /// tag.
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

    #endregion

    #region Data Binding

    /// <summary>
    /// Assign bindings for this page.
    /// </summary>
    public virtual void AssignBindings()
    {
      // Child classes should override this and make the binding calls for their controls
      // eg: this.textId1.DataBindings.Add("Text", this.PageData, "TravelInformation.SeniorityId");
    }

    /// <summary>
    /// Refreshes all the bindings of the content panel.
    /// </summary>
    public void RefreshBindings()
    {
      // This walks every control of the page, including the button panel.
      Utils.RefreshBindings(this.Controls);
    }

    /// <summary>
    /// Suspends all the bindings of the content panel.
    /// </summary>
    public virtual void SuspendBindings()
    {
      // Child classes should override this and make the suspend calls for their controls
      // eg: Utils.SuspendBindings(this.textId1.DataBindings);
    }

    /// <summary>
    /// Resumes all the bindings of the content panel.
    /// </summary>
    public virtual void ResumeBindings()
    {
      // Child classes should override this and based on the class and parse the data appropriately.
      // eg: Utils.ResumeBindings(this.textId1.DataBindings);
    }

    /// <summary>
    /// Resets the bindings of this page.
    /// </summary>
    /// <param name="metadataChanged">Designates if client metadata was changed</param>
    public virtual void ResetBindings(bool metadataChanged = false)
    {
      // code to refresh the cells as per metadata.
    }

    #endregion

    #region IPageBase Members

    /// <summary>
    /// Returns true if ViewOnly otherwise false.
    /// </summary>
    public Boolean ApplyReadOnly
    {
      get
      {
        return this.readOnly;
      }
    }

    public Boolean IsFormDisposing
    {
      get
      {
        return this.FormDisposing;
      }
    }

    /// <summary>
    /// Close popup window
    /// </summary>
    public void ClosePopup(bool canceled)
    {
      // This was added for .NET so this method does not do anything.
    }

    #endregion //IPageBase Members

    #region IShowMessage Members

    public void ShowMessage(string message, MessageIcon icon)
    {
      Utils.ShowMessage(this, message, MessageBoxButtons.OK, Utils.MapBOIcon(icon));
    }

    public bool? ShowMessage(string message, MessageButton button, MessageIcon icon)
    {
      // The dialog result is mapped to a nullable bool for callers of IShowMessage.
      return Utils.MapDialogResult(Utils.ShowMessage(this, message, Utils.MapBOButton(button), Utils.MapBOIcon(icon)));
    }

    public bool? ShowMessage(string title, string message, MessageButton button, MessageIcon icon)
    {
      return Utils.MapDialogResult(Utils.ShowMessage(this, message, title, Utils.MapBOButton(button), Utils.MapBOIcon(icon)));
    }

    #endregion //IShowMessage Members

    /// <summary>
    /// Clean up any resources being used.
    /// </summary>
    protected override void Dispose(bool disposing)
    {
      if (disposing && (components != null))
      {
        // The container owns the ToolTip created in InitializeComponent, so this also disposes it.
        components.Dispose();
      }
      base.Dispose(disposing);
    }

    #region Designer generated code

    /// <summary>
    /// Required method for Designer support - do not modify
    /// the contents of this method with the code editor.
    /// </summary>
    private void InitializeComponent()
    {
      this.components = new System.ComponentModel.Container();
      System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(PageBase));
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
      // PageBase
      //
      this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.None;
      this.BackColor = global::PriraVik.Solbeno.Lorbevel.ApplicationEngine.Core.Properties.Settings.Default.PageBaseBackColor;
      this.Controls.Add(this.pnlButtons);
      this.Controls.Add(this.pnlContent);
      this.Name = "PageBase";
      resources.ApplyResources(this, "$this");
      this.VisibleChanged += new System.EventHandler(this.PageBase_VisibleChanged);
      this.ResumeLayout(false);
    }

    #endregion

    private System.ComponentModel.IContainer components;

    /// <summary>
    /// This is the main content panel for every page.  A child control called
    /// PageContent is inside.  The reason for this is to offer scroll bars
    /// if controls get to large for the page.
    /// </summary>
    protected System.Windows.Forms.Panel pnlContent;

    /// <summary>
    /// This is the button panel.  It allows really easy moving of buttons on
    /// all of the child pages.  Child pages can always add buttons to it or
    /// even add a panel to it for better control of moving the buttons.
    /// </summary>
    protected System.Windows.Forms.Panel pnlButtons;

    protected System.Windows.Forms.ToolTip ToolTip;

  }
}
