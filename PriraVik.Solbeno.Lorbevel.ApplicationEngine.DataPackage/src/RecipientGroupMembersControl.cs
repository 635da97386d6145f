/*
 * Shows and edits the member rows of a recipient group inside the group's own data set, so nothing
 * is written here; the rows reach the server when the group is saved. The address book's recipient
 * list is read at construction and again after each Add, only to turn member IDs into company ID
 * and name. Add and Remove change the member table, and ShowMembers then rebuilds the list box
 * from it.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Windows.Forms;
using PriraVik.Solbeno.Lorbevel.ApplicationEngine.Core;
using PriraVik.Solbeno.Lorbevel.ApplicationEngine.Core.Base;
using PriraVik.Solbeno.Lorbevel.ApplicationEngine.Core.Controls;
using PriraVik.Solbeno.Lorbevel.ApplicationEngine.DataAccess.DataSets;

namespace PriraVik.Solbeno.Lorbevel.ApplicationEngine.WinFormUI.Data
{
    /// <summary>
    /// The recipients of a recipient group, held in the group's data set: Add puts recipients of
    /// the address book into the group, Remove takes the selected ones out. They are written with
    /// the group.
    /// </summary>
    public class RecipientGroupMembersControl : UserControlBase
    {
        private readonly RecipientGroupDataSet dataSet;
        /// <summary>
        /// When true, the Add and Remove buttons are never created, so the members can only be
        /// viewed.
        /// </summary>
        private readonly bool readOnly;
        /// <summary>
        /// Address book list, used only to find the company ID and name of each member.
        /// </summary>
        private DataTable recipients;
        private ListBox memberList;

        public RecipientGroupMembersControl(IController controller, RecipientGroupDataSet dataSet, bool readOnly)
            : base(controller)
        {
            this.dataSet = dataSet;
            this.readOnly = readOnly;
            // readOnly must already be set here, as InitializeComponent uses it to decide whether
            // the buttons exist.
            InitializeComponent();
            this.recipients = EntryKind.Recipient(controller).List();
            this.ShowMembers();
        }

        /// <summary>
        /// Lists the group's recipients by company ID and name.
        /// </summary>
        private void ShowMembers()
        {
            this.memberList.Items.Clear();
            foreach (RecipientGroupDataSet.RecipientGroupRecipientRow member in this.dataSet.RecipientGroupRecipient)
            {
                // Deleted members stay in the table until the group is written, but their fields
                // cannot be read in that state, so they are left out of the list.
                if (member.RowState != DataRowState.Deleted)
                {
                    DataRow[] recipient = this.recipients.Select(string.Format("RECIPIENT_ID = '{0}'", member.RECIPIENT_ID));
                    // A member whose recipient is not in the address book list is shown by its
                    // Guid.
                    string text = recipient.Length == 0 ? member.RECIPIENT_ID.ToString() : string.Format("{0}  {1}", recipient[0]["COMP_ID"], recipient[0]["COMP_NAME"]);
                    // The list box shows the pair's Value, and Remove reads the row back from its
                    // Key.
                    this.memberList.Items.Add(new KeyValuePair<RecipientGroupDataSet.RecipientGroupRecipientRow, string>(member, text));
                }
            }
        }

        #region Event Handlers

        private void addButton_Click(object sender, EventArgs e)
        {
            try
            {
                DialogResult result;
                Guid groupId = this.dataSet.RecipientGroup[0].RECIPIENTGROUP_ID;
                foreach (DataRow recipient in RecordListPopup.Show(Controller, this.FindForm(), EntryKind.Recipient(Controller), true, true, true, null, null, null, out result))
                {
                    Guid recipientId = (Guid)recipient["RECIPIENT_ID"];
                    // A recipient already in the group is skipped. Select sees current rows only,
                    // so a recipient removed earlier gets a new member row.
                    if (this.dataSet.RecipientGroupRecipient.Select(string.Format("RECIPIENT_ID = '{0}'", recipientId)).Length == 0)
                    {
                        RecipientGroupDataSet.RecipientGroupRecipientRow member = this.dataSet.RecipientGroupRecipient.NewRecipientGroupRecipientRow();
                        // Each new member row gets its own new key and the key of the group row.
                        member.RECIPIENTGROUPRECIPIENT_ID = Guid.NewGuid();
                        member.RECIPIENTGROUP_ID = groupId;
                        member.RECIPIENT_ID = recipientId;
                        this.dataSet.RecipientGroupRecipient.AddRecipientGroupRecipientRow(member);
                    }
                }
                // Read again so that recipients picked just now can be shown by company ID and
                // name.
                this.recipients = EntryKind.Recipient(Controller).List();
                this.ShowMembers();
            }
            catch (Exception exception)
            {
                Controller.HandleException(exception);
            }
        }

        private void removeButton_Click(object sender, EventArgs e)
        {
            List<RecipientGroupDataSet.RecipientGroupRecipientRow> selected = new List<RecipientGroupDataSet.RecipientGroupRecipientRow>();
            // The selected rows are gathered first and deleted afterwards. A member added since
            // the last save drops out of the table, while a saved one stays as deleted until the
            // group is written.
            foreach (KeyValuePair<RecipientGroupDataSet.RecipientGroupRecipientRow, string> item in this.memberList.SelectedItems)
            {
                selected.Add(item.Key);
            }
            foreach (RecipientGroupDataSet.RecipientGroupRecipientRow member in selected)
            {
                member.Delete();
            }
            this.ShowMembers();
        }

        #endregion

        /// <summary>
        /// The list box is added before the bar because docking is laid out from the last control
        /// added, so the bar takes the top and the list fills the rest.
        /// </summary>
        private void InitializeComponent()
        {
            FlowLayoutPanel bar = new FlowLayoutPanel();
            bar.Dock = DockStyle.Top;
            bar.Height = 32;
            PriraVikLabel label = new PriraVikLabel();
            label.Text = "Recipients in the group";
            label.AutoSize = true;
            label.Padding = new Padding(0, 6, 0, 0);
            bar.Controls.Add(label);
            if (!this.readOnly)
            {
                PriraVikButton addButton = new PriraVikButton();
                addButton.Text = "Add...";
                addButton.AutoSize = true;
                addButton.Click += new EventHandler(this.addButton_Click);
                bar.Controls.Add(addButton);
                PriraVikButton removeButton = new PriraVikButton();
                removeButton.Text = "Remove";
                removeButton.AutoSize = true;
                removeButton.Click += new EventHandler(this.removeButton_Click);
                bar.Controls.Add(removeButton);
            }
            this.memberList = new ListBox();
            this.memberList.Dock = DockStyle.Fill;
            this.memberList.DisplayMember = "Value";
            this.memberList.SelectionMode = SelectionMode.MultiExtended;
            this.Controls.Add(this.memberList);
            this.Controls.Add(bar);
            this.Padding = new Padding(8, 0, 8, 8);
            this.Name = "RecipientGroupMembersControl";
        }
    }
}
