using System;
using System.Collections.Generic;
using System.Data;
using System.Drawing;
using System.Windows.Forms;
using PriraVik.Solbeno.Lorbevel.ApplicationEngine.Core;
using PriraVik.Solbeno.Lorbevel.ApplicationEngine.Core.Base;
using PriraVik.Solbeno.Lorbevel.ApplicationEngine.Core.Controls;

namespace PriraVik.Solbeno.Lorbevel.ApplicationEngine.WinFormUI.Data
{
    /// <summary>
    /// The list of one entry kind in a popup: the user picks one entry (or several) and closes
    /// with Select, or keeps the list up to date and closes it. The rows picked are the return
    /// data.
    /// </summary>
    public class RecordListPopup : PopupFormBase
    {
        private readonly bool select;
        private RecordListControl list;
        private PriraVikLabel messageLabel;
        private PriraVikButton selectButton;
        private PriraVikButton closeButton;

        public RecordListPopup(IController controller, EntryKind kind, bool select, bool multiSelect, bool readOnly)
            : base(controller)
        {
            this.select = select;
            this.list = new RecordListControl(controller, kind, readOnly, multiSelect);
            this.CancelMessageEnabled = false;
            InitializeComponent();
            this.Text = kind.Title;
        }

        /// <summary>
        /// A text shown above the list.
        /// </summary>
        public string Message
        {
            set
            {
                this.messageLabel.Text = value;
                this.messageLabel.Visible = !string.IsNullOrEmpty(value);
            }
        }

        public string SelectText
        {
            set { this.selectButton.Text = value; }
        }

        public string CloseText
        {
            set { this.closeButton.Text = value; }
        }

        public RecordListControl List
        {
            get { return this.list; }
        }

        /// <summary>
        /// The rows picked; empty unless the popup closed with Select.
        /// </summary>
        public List<DataRow> Selection
        {
            get { return (this.ReturnData as List<DataRow>) ?? new List<DataRow>(); }
        }

        /// <summary>
        /// Shows the list of the kind modal, filtered on the column when a filter is given; gives
        /// the rows picked (none when the user closed it without picking).
        /// </summary>
        public static List<DataRow> Show(IController controller, IWin32Window owner, EntryKind kind, bool select, bool multiSelect,
            bool readOnly, string column, string filter, EventHandler<PopupFormEventArgs> closeEventHandler, out DialogResult dialogResult)
        {
            using (RecordListPopup popup = new RecordListPopup(controller, kind, select, multiSelect, readOnly))
            {
                popup.Filter(column, filter, false);
                return popup.ShowList(owner, closeEventHandler, out dialogResult);
            }
        }

        /// <summary>
        /// Shows only the rows whose column starts with the value (when one is given); a fixed
        /// filter cannot be changed by the user.
        /// </summary>
        public void Filter(string column, string value, bool fixedFilter)
        {
            if (this.list.Table == null)
            {
                this.list.Reload();
            }
            if (column != null && !string.IsNullOrEmpty(value))
            {
                this.list.SetFilter(column, value, fixedFilter);
            }
        }

        public List<DataRow> ShowList(IWin32Window owner, EventHandler<PopupFormEventArgs> closeEventHandler, out DialogResult dialogResult)
        {
            if (this.list.Table == null)
            {
                this.list.Reload();
            }
            if (closeEventHandler != null)
            {
                this.Closed += closeEventHandler;
            }
            dialogResult = this.ShowDialog(owner ?? Controller.ShellForm);
            return this.Selection;
        }

        #region Event Handlers

        private void selectButton_Click(object sender, EventArgs e)
        {
            List<DataRow> rows = this.list.SelectedRows;
            if (rows.Count > 0)
            {
                this.Close(false, rows);
            }
        }

        private void closeButton_Click(object sender, EventArgs e)
        {
            this.Close(true);
        }

        private void list_RowActivated(object sender, EventArgs e)
        {
            this.selectButton_Click(sender, e);
        }

        #endregion

        private void InitializeComponent()
        {
            this.messageLabel = new PriraVikLabel();
            this.selectButton = new PriraVikButton();
            this.closeButton = new PriraVikButton();
            FlowLayoutPanel buttons = new FlowLayoutPanel();
            //
            // messageLabel
            //
            this.messageLabel.Dock = DockStyle.Top;
            this.messageLabel.AutoSize = false;
            this.messageLabel.Height = 64;
            this.messageLabel.Padding = new Padding(4);
            this.messageLabel.Visible = false;
            //
            // list
            //
            if (this.select)
            {
                this.list.RowActivated += new EventHandler(this.list_RowActivated);
            }
            //
            // buttons
            //
            this.selectButton.Text = "Select";
            this.selectButton.AutoSize = true;
            this.selectButton.Visible = this.select;
            this.selectButton.Click += new EventHandler(this.selectButton_Click);
            this.closeButton.Text = this.select ? "Cancel" : "Close";
            this.closeButton.AutoSize = true;
            this.closeButton.Click += new EventHandler(this.closeButton_Click);
            buttons.Dock = DockStyle.Fill;
            buttons.FlowDirection = FlowDirection.RightToLeft;
            buttons.Controls.Add(this.closeButton);
            buttons.Controls.Add(this.selectButton);
            //
            // RecordListPopup
            //
            this.pnlContent.AutoScroll = false;
            this.pnlContent.Controls.Add(this.list);
            this.pnlContent.Controls.Add(this.messageLabel);
            this.pnlButtons.Controls.Add(buttons);
            this.CancelButton = this.closeButton;
            this.ClientSize = new Size(760, 480);
            this.AllowResizing = true;
            this.Name = "RecordListPopup";
        }
    }
}
