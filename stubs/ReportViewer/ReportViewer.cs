// Stand-in for Microsoft.Reporting.WinForms.ReportViewer (with ServerReport, ZoomMode and the Print
// event): a WinForms control that shows the text its LocalReport renders to, in lines of a bounded
// width and up to a bounded count, and prints the whole text through System.Drawing.Printing.
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Drawing.Printing;
using System.Windows.Forms;

namespace Microsoft.Reporting.WinForms
{
    public enum ZoomMode
    {
        FullPage,
        PageWidth,
        Percent
    }

    public delegate void ReportPrintEventHandler(object sender, ReportPrintEventArgs e);

    public sealed class ReportPrintEventArgs : CancelEventArgs
    {
        internal ReportPrintEventArgs(PrinterSettings printerSettings)
        {
            PrinterSettings = printerSettings;
        }

        public PrinterSettings PrinterSettings { get; private set; }
    }

    /// <summary>
    /// The server-side report of a viewer. Only local processing is done here; the server address
    /// is kept as set.
    /// </summary>
    public sealed class ServerReport
    {
        public Uri ReportServerUrl { get; set; }
    }

    [ToolboxItem(true)]
    public class ReportViewer : UserControl
    {
        private const string DefaultPrintText = "Print";
        private const string DefaultRefreshText = "Refresh";
        private const string DefaultProgressText = "Loading...";
        // Mono's text box lays out a long line in a time that grows much faster than its length,
        // so the shown text is cut into lines of this width and ends after this many lines.
        private const int ShownLineWidth = 250;
        private const int ShownLineCount = 2000;

        private readonly ToolStrip toolStrip;
        private readonly ToolStripButton printButton;
        private readonly ToolStripButton refreshButton;
        private readonly ToolStripLabel progressLabel;
        private readonly TextBox reportText;
        private readonly ServerReport serverReport = new ServerReport();
        private LocalReport localReport = new LocalReport();
        private IReportViewerMessages messages;
        private string[] reportLines = new string[0];
        private bool showProgress = true;

        public ReportViewer()
        {
            toolStrip = new ToolStrip();
            toolStrip.GripStyle = ToolStripGripStyle.Hidden;
            printButton = new ToolStripButton(DefaultPrintText);
            printButton.Click += new EventHandler(printButton_Click);
            refreshButton = new ToolStripButton(DefaultRefreshText);
            refreshButton.Click += new EventHandler(refreshButton_Click);
            progressLabel = new ToolStripLabel(DefaultProgressText);
            progressLabel.Visible = false;
            toolStrip.Items.AddRange(new ToolStripItem[] { printButton, refreshButton, progressLabel });

            reportText = new TextBox();
            reportText.Multiline = true;
            reportText.ReadOnly = true;
            reportText.WordWrap = false;
            reportText.ScrollBars = ScrollBars.Both;
            reportText.BackColor = SystemColors.Window;
            reportText.Dock = DockStyle.Fill;

            Controls.Add(reportText);
            Controls.Add(toolStrip);
            toolStrip.Dock = DockStyle.Top;
            ShowBackButton = true;
            ShowDocumentMapButton = true;
            ShowFindControls = true;
            ShowStopButton = true;
            ZoomMode = ZoomMode.Percent;
        }

        public event ReportPrintEventHandler Print;

        [Browsable(false)]
        [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        public LocalReport LocalReport
        {
            get { return localReport; }
        }

        [Browsable(false)]
        public ServerReport ServerReport
        {
            get { return serverReport; }
        }

        [Browsable(false)]
        [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        public IReportViewerMessages Messages
        {
            get { return messages; }
            set
            {
                messages = value;
                ApplyMessages();
            }
        }

        public bool ShowPrintButton
        {
            get { return printButton.Visible; }
            set { printButton.Visible = value; }
        }

        public bool ShowRefreshButton
        {
            get { return refreshButton.Visible; }
            set { refreshButton.Visible = value; }
        }

        public bool ShowProgress
        {
            get { return showProgress; }
            set { showProgress = value; }
        }

        /// <summary>
        /// Kept as set: the text view has no drillthrough history to go back in.
        /// </summary>
        public bool ShowBackButton { get; set; }

        /// <summary>
        /// Kept as set: the text view has no document map.
        /// </summary>
        public bool ShowDocumentMapButton { get; set; }

        /// <summary>
        /// Kept as set: the text box itself can be searched with the keyboard.
        /// </summary>
        public bool ShowFindControls { get; set; }

        /// <summary>
        /// Kept as set: rendering runs to its end at once, there is nothing to stop.
        /// </summary>
        public bool ShowStopButton { get; set; }

        /// <summary>
        /// Kept as set: the text is shown at the control's font size.
        /// </summary>
        public ZoomMode ZoomMode { get; set; }

        /// <summary>
        /// Drops the current report and its output; LocalReport is a new, empty report afterwards.
        /// </summary>
        public void Reset()
        {
            localReport.Dispose();
            localReport = new LocalReport();
            reportLines = new string[0];
            reportText.Clear();
        }

        /// <summary>
        /// Renders LocalReport and shows the text; a processing error is shown in its place.
        /// </summary>
        public void RefreshReport()
        {
            progressLabel.Visible = showProgress;
            Refresh();
            try
            {
                List<Warning> warnings = new List<Warning>();
                List<string> lines = localReport.WriteReport("Screen", warnings);
                foreach (Warning warning in warnings)
                {
                    lines.Add("Warning: " + warning.Message);
                }
                ShowLines(lines);
            }
            catch (ReportViewerException ex)
            {
                List<string> lines = new List<string>();
                for (Exception e = ex; e != null; e = e.InnerException)
                {
                    lines.Add(e.Message);
                }
                ShowLines(lines);
            }
            finally
            {
                progressLabel.Visible = false;
            }
        }

        /// <summary>
        /// Keeps the lines for printing and shows them cut to the shown width, with a last line
        /// that tells how many lines are left out when there are more than the shown count.
        /// </summary>
        private void ShowLines(List<string> lines)
        {
            reportLines = lines.ToArray();
            List<string> shown = new List<string>();
            int left = 0;
            foreach (string line in lines)
            {
                // A line is cut after the last field separator within the width, else at the width.
                int start = 0;
                do
                {
                    int end = line.Length;
                    if (end - start > ShownLineWidth)
                    {
                        int separator = line.LastIndexOf("; ", start + ShownLineWidth - 2, ShownLineWidth - 2, StringComparison.Ordinal);
                        end = separator > start ? separator + 2 : start + ShownLineWidth;
                    }
                    if (shown.Count < ShownLineCount)
                    {
                        shown.Add((start > 0 ? "    " : string.Empty) + line.Substring(start, end - start));
                    }
                    else
                    {
                        left++;
                    }
                    start = end;
                }
                while (start < line.Length);
            }
            if (left > 0)
            {
                shown.Add(string.Format("({0} more lines: print the report to have them all)", left));
            }
            reportText.Lines = shown.ToArray();
        }

        protected override void OnLoad(EventArgs e)
        {
            ApplyMessages();
            base.OnLoad(e);
        }

        protected override void Dispose(bool disposing)
        {
            if (disposing)
            {
                localReport.Dispose();
            }
            base.Dispose(disposing);
        }

        private void ApplyMessages()
        {
            printButton.ToolTipText = (messages == null ? null : messages.PrintButtonToolTip) ?? DefaultPrintText;
            refreshButton.ToolTipText = (messages == null ? null : messages.RefreshButtonToolTip) ?? DefaultRefreshText;
            progressLabel.Text = (messages == null ? null : messages.ProgressText) ?? DefaultProgressText;
        }

        private void refreshButton_Click(object sender, EventArgs e)
        {
            RefreshReport();
        }

        private void printButton_Click(object sender, EventArgs e)
        {
            PrintText();
        }

        /// <summary>
        /// Asks for a printer, lets the Print handlers cancel, then prints the shown text page by
        /// page.
        /// </summary>
        private void PrintText()
        {
            string[] lines = reportLines;
            using (PrintDocument document = new PrintDocument())
            using (PrintDialog dialog = new PrintDialog())
            {
                document.DocumentName = localReport.DisplayName;
                dialog.Document = document;
                dialog.UseEXDialog = true;
                if (dialog.ShowDialog(this) != DialogResult.OK)
                {
                    return;
                }
                ReportPrintEventArgs args = new ReportPrintEventArgs(document.PrinterSettings);
                ReportPrintEventHandler handler = Print;
                if (handler != null)
                {
                    handler(this, args);
                }
                if (args.Cancel)
                {
                    return;
                }
                using (Font font = new Font(FontFamily.GenericMonospace, 9f))
                {
                    int nextLine = 0;
                    document.PrintPage += delegate(object s, PrintPageEventArgs ev)
                    {
                        float lineHeight = font.GetHeight(ev.Graphics);
                        float y = ev.MarginBounds.Top;
                        while (nextLine < lines.Length && y + lineHeight <= ev.MarginBounds.Bottom)
                        {
                            ev.Graphics.DrawString(lines[nextLine], font, Brushes.Black, ev.MarginBounds.Left, y);
                            y += lineHeight;
                            nextLine++;
                        }
                        ev.HasMorePages = nextLine < lines.Length;
                    };
                    document.Print();
                }
            }
        }
    }
}
