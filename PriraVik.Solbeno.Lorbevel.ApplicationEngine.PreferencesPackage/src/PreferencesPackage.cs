/*
 * Shows and saves the logged-on user's preferences on a grid page and edits per-entity defaults in
 * a modal popup for senders, recipients and IPD entries. The public popup methods build a caption
 * and pick an entity type, then all go through showDefaults, which chooses where the table comes
 * from, sets column defaults and row ids, and shows DefaultsPopup over a DataView of it. Only the
 * preferences page writes back to the database, through the adapter's update call; the popups just
 * return the table and leave saving to the caller.
 */
namespace PriraVik.Solbeno.Lorbevel.ApplicationEngine.Package
{
    using System;
    using System.Data;
    using System.Drawing;
    using System.Windows.Forms;
    using PriraVik.Solbeno.Lorbevel.ApplicationEngine.Core;
    using PriraVik.Solbeno.Lorbevel.ApplicationEngine.Core.Base;
    using PriraVik.Solbeno.Lorbevel.ApplicationEngine.Core.Controls;
    using PriraVik.Solbeno.Lorbevel.ApplicationEngine.Core.PackageInterfaces;
    using PriraVik.Solbeno.Lorbevel.ApplicationEngine.DataAccess.DataSets;

    public class PreferencesPackage : IPreferencesPackage
    {
        private const string SenderEntity = "S";
        private const string RecipientEntity = "R";
        private const string IpdEntity = "IPD";

        IController controller;

        public PreferencesPackage(IController contr)
        {
            controller = contr;
        }

        /// <summary>
        /// The logged-on user's preferences; a tab shows the preferences of its group only.
        /// </summary>
        public void ShowPreferences(TabSelection tabSelection)
        {
            // Maps the tab to a group and a page title, e.g. the pickup tab gives "DISPATCH" and
            // the title "Preferences: dispatch"; any other tab gives null, which keeps every row
            // and the plain title "Preferences".
            string group = tabSelection == TabSelection.preferencesTabShipping ? "SHIPPING"
                : tabSelection == TabSelection.preferencesTabPickup ? "DISPATCH"
                : tabSelection == TabSelection.preferencesTabReturnShipping ? "RETURN" : null;
            // Read once when the page is pushed, so the loader and the new-row default both use
            // that same id.
            string userId = controller.User.UserId;
            controller.PushPage(new SetupGridPage(controller, group == null ? "Preferences" : "Preferences: " + group.ToLowerInvariant(),
                () =>
                {
                    PreferencesDataSet.UserDefaultsDataTable table = controller.PreferencesAdapter.UserDefaultsListByUserById(userId);
                    if (group != null)
                    {
                        // Select() returns an array, so rows can be removed from the table while
                        // looping over it.
                        foreach (PreferencesDataSet.UserDefaultsRow row in table.Select())
                        {
                            if (row.IsPREF_GROUPNull() || row.PREF_GROUP != group)
                            {
                                table.RemoveUserDefaultsRow(row);
                            }
                        }
                        // Marks the rows that are left as unchanged, so only edits made in the
                        // grid afterwards count as changes when the table is saved.
                        table.AcceptChanges();
                    }
                    // New grid rows take the user's id and the tab's group; on the all-groups page
                    // the group is DBNull, and the cast lets ?? combine a string with DBNull.
                    table.USER_IDColumn.DefaultValue = userId;
                    table.PREF_GROUPColumn.DefaultValue = (object)group ?? DBNull.Value;
                    return table;
                },
                t => controller.PreferencesAdapter.UserDefaultsUpdate((PreferencesDataSet.UserDefaultsDataTable)t), false), true);
        }

        /// <summary>
        /// Edits a copy of the caller's table instead of loading stored defaults, and never hides
        /// IPD rows.
        /// </summary>
        public PreferencesDataSet.EntityDefaultsDataTable ShowIPDDefaultsPopup(IWin32Window owner, Guid entityId,
            PreferencesDataSet.EntityDefaultsDataTable entityDefaultsTable, out DialogResult dialogResult)
        {
            return showDefaults(owner, "IPD defaults", IpdEntity, entityId, entityDefaultsTable, false, out dialogResult);
        }

        public PreferencesDataSet.EntityDefaultsDataTable ShowRecipientDefaultsPopup(IWin32Window owner, string country, string state, Guid entityId,
            ShippingDataSet.RecipientRow recipientRow, bool filterIPOnly, out DialogResult dialogResult)
        {
            // Caption example: a new recipient in US, CA gives "Recipient defaults: new (US CA)";
            // with an empty state it gives "(US)".
            return showDefaults(owner, title("Recipient defaults", recipientRow == null || recipientRow.IsCOMP_NAMENull() ? null : recipientRow.COMP_NAME, country, state),
                RecipientEntity, entityId, null, filterIPOnly, out dialogResult);
        }

        public PreferencesDataSet.EntityDefaultsDataTable ShowRecipientDefaultsPopup(IWin32Window owner, string country, string state, ShippingDataSet.RecipientRow recipientRow,
            bool filterIPOnly, out DialogResult dialogResult)
        {
            // A null row gives Guid.Empty, so showDefaults starts from an empty table and loads
            // nothing.
            return ShowRecipientDefaultsPopup(owner, country, state, recipientRow == null ? Guid.Empty : recipientRow.RECIPIENT_ID, recipientRow, filterIPOnly, out dialogResult);
        }

        public PreferencesDataSet.EntityDefaultsDataTable ShowSenderDefaultsPopup(IWin32Window owner, string country, string state, Guid entityId,
            ShippingDataSet.SenderRow senderRow, out DialogResult dialogResult)
        {
            return showDefaults(owner, title("Sender defaults", senderRow == null || senderRow.IsCOMP_NAMENull() ? null : senderRow.COMP_NAME, country, state),
                SenderEntity, entityId, null, false, out dialogResult);
        }

        public PreferencesDataSet.EntityDefaultsDataTable ShowSenderDefaultsPopup(IWin32Window owner, string country, string state,
            ShippingDataSet.SenderRow senderRow, out DialogResult dialogResult)
        {
            return ShowSenderDefaultsPopup(owner, country, state, senderRow == null ? Guid.Empty : senderRow.SENDER_ID, senderRow, out dialogResult);
        }

        private static string title(string kind, string name, string country, string state)
        {
            return string.Format("{0}: {1} ({2}{3})", kind, name ?? "new", country, string.IsNullOrEmpty(state) ? string.Empty : " " + state);
        }

        /// <summary>
        /// Edits the defaults of one entity: the table given, else the stored ones. OK gives the
        /// edited table, Cancel the table as it came in.
        /// </summary>
        private PreferencesDataSet.EntityDefaultsDataTable showDefaults(IWin32Window owner, string caption, string entityType, Guid entityId,
            PreferencesDataSet.EntityDefaultsDataTable given, bool filterIPOnly, out DialogResult dialogResult)
        {
            // The copy keeps grid edits away from the caller's table until OK. Guid.Empty means a
            // new entity with nothing stored, so an empty table is used.
            PreferencesDataSet.EntityDefaultsDataTable table = given != null ? (PreferencesDataSet.EntityDefaultsDataTable)given.Copy()
                : entityId == Guid.Empty ? new PreferencesDataSet.EntityDefaultsDataTable()
                : controller.PreferencesAdapter.EntityDefaultsListByEntityId(entityId);
            table.ENT_IDColumn.DefaultValue = entityId;
            table.ENT_TYPEColumn.DefaultValue = entityType;
            // Each row added in the grid gets a fresh ENTDEFS_ID.
            table.TableNewRow += delegate(object sender, DataTableNewRowEventArgs e) { e.Row["ENTDEFS_ID"] = Guid.NewGuid(); };
            DataView view = new DataView(table);
            if (filterIPOnly)
            {
                // Only hides rows whose DEF_GROUP is 'IPD'; they stay in the table and are
                // returned on OK. IS NULL is needed because a comparison with a null value is not
                // true, so rows with no group would be hidden too.
                view.RowFilter = "DEF_GROUP IS NULL OR DEF_GROUP <> 'IPD'";
            }
            // A form shown with ShowDialog is not disposed when it closes, so the using block
            // disposes it.
            using (DefaultsPopup popup = new DefaultsPopup(controller, caption, view))
            {
                dialogResult = popup.ShowDialog(owner);
            }
            // The sender and recipient popups pass no table, so Cancel returns null to them.
            return dialogResult == DialogResult.OK ? table : given;
        }

        private sealed class DefaultsPopup : PopupFormBase
        {
            public DefaultsPopup(IController controller, string caption, DataView view)
                : base(controller)
            {
                Text = caption;
                Size = new Size(640, 400);
                PriraVikDataGridView grid = new PriraVikDataGridView { Dock = DockStyle.Fill, DataSource = view, AllowUserToAddRows = true, AutoSizeColumnsMode = DataGridViewAutoSizeColumnsMode.Fill };
                FlowLayoutPanel buttonPanel = new FlowLayoutPanel { Dock = DockStyle.Bottom, Height = 36, FlowDirection = FlowDirection.RightToLeft };
                PriraVikButton cancel = new PriraVikButton { Text = "Cancel", DialogResult = DialogResult.Cancel };
                PriraVikButton ok = new PriraVikButton { Text = "OK", DialogResult = DialogResult.OK };
                // Commits the cell being edited before the dialog closes, so the last typed value
                // reaches the table.
                ok.Click += delegate { grid.EndEdit(); };
                // The panel fills right to left, so Cancel, added first, sits rightmost and OK
                // sits to its left.
                buttonPanel.Controls.Add(cancel);
                buttonPanel.Controls.Add(ok);
                // The grid goes in first so it is docked last and fills only the space above the
                // bottom panel.
                Controls.Add(grid);
                Controls.Add(buttonPanel);
                // Enter acts as OK, including its EndEdit, and Esc acts as Cancel.
                AcceptButton = ok;
                CancelButton = cancel;
            }
        }
    }
}
