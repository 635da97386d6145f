/*
 * Supplies a report viewer whose toolbar texts come from the application's resources.
 * PriraVikReportViewer applies the shared default font when built and, on load, installs a
 * CCustomMessageClass as its Messages before the base load handling runs. CCustomMessageClass
 * answers each text the viewer asks for: the page navigation tooltips, the page count label, the
 * progress text, the zoom entries and the export tooltip are read from resource strings, and every
 * other member returns null.
 */
using System;
using System.ComponentModel;
using Microsoft.Reporting.WinForms;

namespace PriraVik.Solbeno.Lorbevel.ApplicationEngine.Core.Controls
{
    /// <summary>
    /// Use this class instead of default ReportViewer,
    /// this class uses a custome IReportViewerMessage, so basically there is no difference between these two classes,
    /// except second ones support localized messages
    /// </summary>
    [ToolboxItem(true)]
    public class PriraVikReportViewer : ReportViewer
    {
        /// <summary>
        /// The parameterless constructor lets the designer create the control from the toolbox.
        /// </summary>
        public PriraVikReportViewer()
            : base()
        {
            // Uses the same shared default font as PriraVikNumericUpDown, so the viewer's text
            // matches that control.
            Font = Utils.DefaultFont;
        }
        /// <summary>
        /// IReportViewerMessage is created in the very first event of viewer - onload
        /// </summary>
        /// <param name="e"></param>
        protected override void OnLoad(EventArgs e)
        {
            // A new message object is made on every load; it holds no state, so each instance
            // gives the same texts.
            CCustomMessageClass msg = new CCustomMessageClass();
            this.Messages = msg;
            // Messages is assigned before base.OnLoad, so the localized texts are in place by the
            // time the base load handling and any Load event handlers run.
            base.OnLoad(e);
        }
    }
    /// <summary>
    /// Localized messages IReportViewerMessage implementation 
    /// </summary>
    public class CCustomMessageClass : IReportViewerMessages
    {
        #region IReportViewerMessages Members
        /// <summary>
        /// Returning null, as this and most other members here do, leaves that text to the viewer's
        /// own default; only members returning a resource string are localized.
        /// </summary>
        public string BackButtonToolTip
        {
            get { return null; }
        }

        public string BackMenuItemText
        {
            get { return null; }
        }

        public string ChangeCredentialsText
        {
            get { return null; }
        }

        /// <summary>
        /// Read from the resources on each access, so the text follows whatever resource culture is
        /// in effect when the viewer asks for it.
        /// </summary>
        public string CurrentPageTextBoxToolTip
        {
            get { return PriraVik.Solbeno.Lorbevel.ApplicationEngine.Core.Properties.Resources.REPORT_CONTROL_TOOTIPCURRENTPAGE; }
        }

        public string DocumentMapButtonToolTip
        {
            get { return null; }
        }

        public string DocumentMapMenuItemText
        {
            get { return null; }
        }

        public string ExportButtonToolTip
        {
            // "Export" is displayed for the export button
            get { return PriraVik.Solbeno.Lorbevel.ApplicationEngine.Core.Properties.Resources.Imp_Exp_Export; }
        }

        /// <summary>
        /// The export menu item, unlike the export button tooltip, keeps the viewer's default text.
        /// </summary>
        public string ExportMenuItemText
        {
            get { return null; }
        }

        public string FalseValueText
        {
            get { return null; }
        }

        public string FindButtonText
        {
            get { return null; }
        }

        public string FindButtonToolTip
        {
            get { return null; }
        }

        public string FindNextButtonText
        {
            get { return null; }
        }

        public string FindNextButtonToolTip
        {
            get { return null; }
        }

        /// <summary>
        /// The first, last, next and previous page tooltips all come from resources; the next-page
        /// one uses a resource outside the REPORT_CONTROL group of names.
        /// </summary>
        public string FirstPageButtonToolTip
        {
            get { return PriraVik.Solbeno.Lorbevel.ApplicationEngine.Core.Properties.Resources.REPORT_CONTROL_TOOTIPFIRSTPAGE; }
        }

        public string LastPageButtonToolTip
        {
            get { return PriraVik.Solbeno.Lorbevel.ApplicationEngine.Core.Properties.Resources.REPORT_CONTROL_TOOTIPLASTPAGE; }
        }

        public string NextPageButtonToolTip
        {
            get { return PriraVik.Solbeno.Lorbevel.ApplicationEngine.Core.Properties.Resources.AnswerNextPage; }
        }

        public string NoMoreMatches
        {
            get { return null; }
        }

        public string NullCheckBoxText
        {
            get { return null; }
        }

        public string NullCheckBoxToolTip
        {
            get { return null; }
        }

        public string NullValueText
        {
            get { return null; }
        }

        /// <summary>
        /// Text for the page count label, taken from resources like the navigation tooltips.
        /// </summary>
        public string PageOf
        {
            get { return PriraVik.Solbeno.Lorbevel.ApplicationEngine.Core.Properties.Resources.REPORT_CONTROL_PAGEOF; }
        }

        public string PageSetupButtonToolTip
        {
            get { return null; }
        }

        public string PageSetupMenuItemText
        {
            get { return null; }
        }

        public string ParameterAreaButtonToolTip
        {
            get { return null; }
        }

        public string PasswordPrompt
        {
            get { return null; }
        }

        public string PreviousPageButtonToolTip
        {
            get { return PriraVik.Solbeno.Lorbevel.ApplicationEngine.Core.Properties.Resources.REPORT_CONTROL_TOOTIPPREVIOUSPAGE; }
        }

        public string PrintButtonToolTip
        {
            get { return null; }
        }

        public string PrintLayoutButtonToolTip
        {
            get { return null; }
        }

        public string PrintLayoutMenuItemText
        {
            get { return null; }
        }

        public string PrintMenuItemText
        {
            get { return null; }
        }

        /// <summary>
        /// Text shown while the report is processing, localized from resources.
        /// </summary>
        public string ProgressText
        {
            get { return PriraVik.Solbeno.Lorbevel.ApplicationEngine.Core.Properties.Resources.REPORT_CONTROL_PROGRESSTEXT; }
        }

        public string RefreshButtonToolTip
        {
            get { return null; }
        }

        public string RefreshMenuItemText
        {
            get { return null; }
        }

        public string SearchTextBoxToolTip
        {
            get { return null; }
        }

        public string SelectAValue
        {
            get { return null; }
        }

        public string SelectAll
        {
            get { return null; }
        }

        public string StopButtonToolTip
        {
            get { return null; }
        }

        public string StopMenuItemText
        {
            get { return null; }
        }

        public string TextNotFound
        {
            get { return null; }
        }

        /// <summary>
        /// Tooltip for the total pages display, also from resources.
        /// </summary>
        public string TotalPagesToolTip
        {
            get { return PriraVik.Solbeno.Lorbevel.ApplicationEngine.Core.Properties.Resources.REPORT_CONTROL_TOOTIPTOTALPAGES; }
        }

        public string TrueValueText
        {
            get { return null; }
        }

        public string UserNamePrompt
        {
            get { return null; }
        }

        public string ViewReportButtonText
        {
            get { return null; }
        }

        public string ViewReportButtonToolTip
        {
            get { return null; }
        }

        /// <summary>
        /// The zoom control tooltip and both named zoom choices, page width and whole page, are
        /// localized.
        /// </summary>
        public string ZoomControlToolTip
        {
            get { return PriraVik.Solbeno.Lorbevel.ApplicationEngine.Core.Properties.Resources.REPORT_CONTROL_TOOLTIPZOOM; }
        }

        public string ZoomMenuItemText
        {
            get { return null; }
        }

        public string ZoomToPageWidth
        {
            get { return PriraVik.Solbeno.Lorbevel.ApplicationEngine.Core.Properties.Resources.REPORT_CONTROL_PAGEWIDTH; }
        }

        public string ZoomToWholePage
        {
            get { return PriraVik.Solbeno.Lorbevel.ApplicationEngine.Core.Properties.Resources.REPORT_CONTROL_WHOLEPAGE; }
        }
        /// <summary>
        /// Implemented explicitly, unlike every other member here, so it is reachable only through
        /// the IReportViewerMessages interface; it returns null like the other unlocalized texts.
        /// </summary>
        string IReportViewerMessages.FoundResultText
        {
            get { return null; }
        }

        #endregion
    }
}
