/*
 * Shows the bulletins of the user's default account and meter in a read-only grid, with the
 * selected message's text below it, and lets the user mark one read or delete it. The list comes
 * from Controller.MessageAdapter into a BindingSource, and each change of its current item
 * refreshes the text box. Every server call runs through Run, which hands exceptions to the
 * controller. After a mark or a delete, the whole list is fetched again.
 */
using System;
using System.Collections.Generic;
using System.Windows.Forms;
using PriraVik.Solbeno.Lorbevel.ApplicationEngine.Core;
using PriraVik.Solbeno.Lorbevel.ApplicationEngine.Core.Base;
using PriraVik.Solbeno.Lorbevel.ApplicationEngine.Core.Controls;
using PriraVik.Solbeno.ShipEngine.Entities;
using Utils = PriraVik.Solbeno.Lorbevel.ApplicationEngine.Core.Utils;

namespace PriraVik.Solbeno.Lorbevel.ApplicationEngine.WinFormUI.Message
{
    /// <summary>
    /// The messages of the user's default account and meter: the text of the one selected, and
    /// marking it read or deleting it.
    /// </summary>
    public class MessageOverviewPage : PageBase
    {
        private BindingSource messageSource;
        private PriraVikDataGridView messageGrid;
        private PriraVikTextBox messageTextBox;

        public MessageOverviewPage(IController controller)
            : base(controller)
        {
            InitializeComponent();
        }

        public override void PageLoad(object pageData)
        {
            this.Run(this.LoadMessages);
            base.PageLoad(pageData);
        }

        public override void PageLoad()
        {
            this.Run(this.LoadMessages);
            base.PageLoad();
        }

        private void LoadMessages()
        {
            List<SvcBullBrd> messages = Controller.MessageAdapter.ListMessages(Controller.User.DefaultAccountNumber, Controller.User.DefaultMeterNumber);
            // A null list becomes an empty one, so the grid clears and Selected returns null.
            this.messageSource.DataSource = messages ?? new List<SvcBullBrd>();
            // Called here too, so the text box follows the new list even when the binding source
            // raises no CurrentChanged.
            this.ShowText();
        }

        private SvcBullBrd Selected
        {
            get { return this.messageSource.Current as SvcBullBrd; }
        }

        private void ShowText()
        {
            SvcBullBrd message = this.Selected;
            // Line ends are first reduced to \n and then widened to Environment.NewLine, so both
            // kinds of break show as line breaks; converting \r\n first keeps it from turning into
            // \r\r\n. For example, a\r\nb\nc ends with both breaks as Environment.NewLine.
            this.messageTextBox.Text = message == null ? string.Empty : (message.Text ?? string.Empty).Replace("\r\n", "\n").Replace("\n", Environment.NewLine);
        }

        /// <summary>
        /// Tells the user when the server could not do what was asked of a message.
        /// </summary>
        private void Check(ServiceResponse response, string failure)
        {
            // A null response is not reported; only a response that says the operation failed
            // shows its error text after the failure line.
            if (response != null && !response.IsOperationOk)
            {
                Utils.ShowMessage(this, failure + " " + response.Error.Message, MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
        }

        private void Run(Action action)
        {
            try
            {
                action();
            }
            catch (Exception exception)
            {
                Controller.HandleException(exception);
            }
        }

        #region Event Handlers

        private void messageSource_CurrentChanged(object sender, EventArgs e)
        {
            this.ShowText();
        }

        private void markReadButton_Click(object sender, EventArgs e)
        {
            SvcBullBrd message = this.Selected;
            // No selection, or a message already read, means no server call is made.
            if (message == null || message.Read)
            {
                return;
            }
            this.Run(delegate
            {
                this.Check(Controller.MessageAdapter.MarkMessageAsRead(message), "The message could not be marked as read.");
                // Reloads even after a failure, so the grid's Read column shows what the server
                // holds.
                this.LoadMessages();
            });
        }

        private void deleteButton_Click(object sender, EventArgs e)
        {
            SvcBullBrd message = this.Selected;
            // The confirmation is asked only when a message is selected, because || stops at the
            // null check.
            if (message == null || Utils.ShowMessage(this, "Delete the selected message?", MessageBoxButtons.YesNo, MessageBoxIcon.Question) != DialogResult.Yes)
            {
                return;
            }
            this.Run(delegate
            {
                this.Check(Controller.MessageAdapter.DeleteMessage(message), "The message could not be deleted.");
                this.LoadMessages();
            });
        }

        #endregion

        private PriraVikButton CreateButton(string text, EventHandler click)
        {
            PriraVikButton button = new PriraVikButton();
            button.Text = text;
            button.AutoSize = true;
            button.Click += click;
            return button;
        }

        /// <summary>
        /// The grid shows only the Title and Read columns of the bound messages. The text box,
        /// added after the Fill-docked grid, takes the bottom 200 pixels, and the grid fills the
        /// rest.
        /// </summary>
        private void InitializeComponent()
        {
            this.messageSource = new BindingSource();
            this.messageGrid = new PriraVikDataGridView();
            this.messageTextBox = new PriraVikTextBox();
            //
            // messageGrid
            //
            this.messageGrid.AutoGenerateColumns = false;
            this.messageGrid.ReadOnly = true;
            this.messageGrid.AllowUserToAddRows = false;
            this.messageGrid.AllowUserToDeleteRows = false;
            this.messageGrid.RowHeadersVisible = false;
            this.messageGrid.MultiSelect = false;
            this.messageGrid.SelectionMode = DataGridViewSelectionMode.FullRowSelect;
            this.messageGrid.Dock = DockStyle.Fill;
            DataGridViewTextBoxColumn titleColumn = new DataGridViewTextBoxColumn();
            titleColumn.DataPropertyName = "Title";
            titleColumn.HeaderText = "Message";
            titleColumn.Width = 560;
            DataGridViewCheckBoxColumn readColumn = new DataGridViewCheckBoxColumn();
            readColumn.DataPropertyName = "Read";
            readColumn.HeaderText = "Read";
            readColumn.Width = 60;
            this.messageGrid.Columns.AddRange(new DataGridViewColumn[] { titleColumn, readColumn });
            this.messageGrid.DataSource = this.messageSource;
            this.messageSource.CurrentChanged += new EventHandler(this.messageSource_CurrentChanged);
            //
            // messageTextBox
            //
            this.messageTextBox.Multiline = true;
            this.messageTextBox.ReadOnly = true;
            this.messageTextBox.ScrollBars = ScrollBars.Vertical;
            this.messageTextBox.Dock = DockStyle.Bottom;
            this.messageTextBox.Height = 200;
            //
            // buttons
            //
            FlowLayoutPanel buttons = new FlowLayoutPanel();
            buttons.Dock = DockStyle.Fill;
            buttons.FlowDirection = FlowDirection.RightToLeft;
            buttons.Controls.Add(this.CreateButton("Delete", new EventHandler(this.deleteButton_Click)));
            buttons.Controls.Add(this.CreateButton("Mark as read", new EventHandler(this.markReadButton_Click)));

            this.pnlContent.Controls.Add(this.messageGrid);
            this.pnlContent.Controls.Add(this.messageTextBox);
            this.pnlButtons.Controls.Add(buttons);
            this.Name = "MessageOverviewPage";
        }
    }
}
