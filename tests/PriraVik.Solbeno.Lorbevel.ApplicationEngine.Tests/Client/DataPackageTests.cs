/*
 * Drives the address book and the commodities page in a shown shell, answering their popups with a
 * script given to Ui.Run, then reads back what was stored through an adapter or a facade. Each
 * test logs on as ADMIN and makes its code with Shipments.Unique, so its record can be found
 * alone. Locals captured by both the body and the script carry the progress between them. The
 * script returns true for the forms it claims and false for the rest.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Linq;
using System.Windows.Forms;
using PriraVik.Solbeno.Lorbevel.ApplicationEngine.Business.Commodity;
using PriraVik.Solbeno.Lorbevel.ApplicationEngine.Core;
using PriraVik.Solbeno.Lorbevel.ApplicationEngine.Core.Forms;
using PriraVik.Solbeno.Lorbevel.ApplicationEngine.DataAccess.CommonLogic;
using PriraVik.Solbeno.Lorbevel.ApplicationEngine.DataAccess.DataSets;
using PriraVik.Solbeno.Lorbevel.ApplicationEngine.ServiceInterfaces;
using PriraVik.Solbeno.Lorbevel.ApplicationEngine.Tests.Business;
using Xunit;

namespace PriraVik.Solbeno.Lorbevel.ApplicationEngine.Tests.Client
{
    /// <summary>
    /// The address book that the controller opens from the Databases menu.
    /// </summary>
    [Collection("Server")]
    public class DataPackageTests
    {
        /// <summary>
        /// New on the recipient groups tab: the group's code is typed, two recipients of the
        /// address book are added to it, and OK stores the group with both of them.
        /// </summary>
        [Fact]
        public void RecipientGroupMadeInTheAddressBookIsStoredWithItsRecipients()
        {
            Controller controller = Controller.GetInstance();
            LoginRejectReason reason;
            Assert.Equal(LoginResult.Ok, controller.Logon("ADMIN", "admin", out reason));
            // A unique code lets the Single lookup below find exactly this group.
            string code = Shipments.Unique("G");
            // Two saved recipients whose ids the list popup selects and the stored group is
            // compared with.
            Guid[] recipients = { Shipments.SavedRecipient("Group Member One").RECIPIENT_ID, Shipments.SavedRecipient("Group Member Two").RECIPIENT_ID };
            // False on the first visit to the group form, where Add... is pressed; true
            // afterwards, where OK is pressed.
            bool recipientsAdded = false;

            // The group form: the code typed and Add... pressed; once the recipients are in, OK.
            // The recipient list: the two recipients selected and Select pressed.
            Func<Form, bool> script = form =>
            {
                // The form is acted on only when it is the last open form that is modal and
                // visible, that is, the one on top; while the recipient list is above it, it is
                // left alone.
                if (form.Name == "RecordDetailPopup" && form == Application.OpenForms.Cast<Form>().Last(f => f.Modal && f.Visible))
                {
                    form.BeginInvoke((Action)delegate
                    {
                        Ui.Descendants(form).OfType<TextBox>().Single(t => t.Name == "CODE").Text = code;
                        // The flag is set before the click because Add... opens the recipient
                        // list; when that list closes and the group form is on top again, the next
                        // visit presses OK.
                        string button = recipientsAdded ? "OK" : "Add...";
                        recipientsAdded = true;
                        Ui.Descendants(form).OfType<Button>().Single(b => b.Text == button).PerformClick();
                    });
                    return true;
                }
                if (form.Name == "RecordListPopup")
                {
                    form.BeginInvoke((Action)delegate
                    {
                        DataGridView grid = Ui.Descendants(form).OfType<DataGridView>().Single();
                        grid.ClearSelection();
                        foreach (DataGridViewRow row in grid.Rows)
                        {
                            // Rows are selected by the RECIPIENT_ID of their bound DataRowView, so
                            // only the two saved recipients go to Select, whatever order the grid
                            // shows them in.
                            row.Selected = recipients.Contains((Guid)((DataRowView)row.DataBoundItem)["RECIPIENT_ID"]);
                        }
                        Ui.Descendants(form).OfType<Button>().Single(b => b.Text == "Select").PerformClick();
                    });
                    return true;
                }
                // A group form that is not on top is still claimed, but nothing is done to it.
                return form.Name == "RecordDetailPopup";
            };
            Ui.Run(delegate(List<string> dialogs)
            {
                ShellForm shell = new ShellForm(ApplicationCommand.Empty, controller, null);
                shell.Show();
                // The address book opens inside the shell, and its groups tab is found by its
                // caption.
                controller.HandleCommand(ApplicationCommand.AddressBook);
                TabPage groups = Ui.Descendants(shell).OfType<TabPage>().Single(t => t.Text == "Recipient groups");
                ((TabControl)groups.Parent).SelectedTab = groups;
                // New opens the group form; everything after that is done by the script.
                Ui.Descendants(groups).OfType<Button>().Single(b => b.Text == "New").PerformClick();
                shell.Close();
            }, script);

            // Groups are listed through RecipientGroupListByVisibility, and the unique code picks
            // the new one.
            RecipientGroupDataSet.RecipientGroupRow group = controller.RecipientGroupAdapter.RecipientGroupListByVisibility().Single(g => g.CODE == code);
            RecipientGroupDataSet stored = controller.RecipientGroupAdapter.RecipientGroupAllDetails(group.RECIPIENTGROUP_ID);
            // Both id lists are sorted, so only membership counts, not order.
            Assert.Equal(recipients.OrderBy(id => id), stored.RecipientGroupRecipient.Select(m => m.RECIPIENT_ID).OrderBy(id => id));
        }

        /// <summary>
        /// New on the commodities page with the code and description typed and the unit value and
        /// weight left empty: OK stores the commodity with neither, without asking for them.
        /// </summary>
        [Fact]
        public void CommodityMadeWithEmptyNumberFieldsIsStoredWithoutThem()
        {
            Controller controller = Controller.GetInstance();
            LoginRejectReason reason;
            Assert.Equal(LoginResult.Ok, controller.Logon("ADMIN", "admin", out reason));
            string code = Shipments.Unique("C");
            // Ensures the commodity form is filled and confirmed once; any later detail form is
            // not claimed.
            bool typed = false;
            // Filled inside the body, so the assertion after Run can read the dialog texts.
            List<string> messages = null;

            // The commodity form: the code and description typed and OK pressed, once.
            Func<Form, bool> script = form =>
            {
                if (form.Name != "RecordDetailPopup" || typed)
                {
                    return false;
                }
                typed = true;
                form.BeginInvoke((Action)delegate
                {
                    Ui.Descendants(form).OfType<TextBox>().Single(t => t.Name == "CommodityID").Text = code;
                    Ui.Descendants(form).OfType<TextBox>().Single(t => t.Name == "DESCRIP").Text = "Commodity without numbers";
                    Ui.Descendants(form).OfType<Button>().Single(b => b.Text == "OK").PerformClick();
                });
                return true;
            };
            Ui.Run(delegate(List<string> dialogs)
            {
                ShellForm shell = new ShellForm(ApplicationCommand.Empty, controller, null);
                shell.Show();
                controller.HandleCommand(ApplicationCommand.Commodities);
                TabPage commodities = Ui.Descendants(shell).OfType<TabPage>().Single(t => t.Text == "Commodities");
                Ui.Descendants(commodities).OfType<Button>().Single(b => b.Text == "New").PerformClick();
                // Copies the dialog texts gathered up to this point, before the shell is closed.
                messages = dialogs.ToList();
                shell.Close();
            }, script);

            // No validation message asking for a valid number may have appeared for the empty unit
            // value or weight.
            Assert.DoesNotContain(messages, m => m.StartsWith("Please enter a valid"));
            // Read straight through CommodityFacade; Single requires exactly one commodity with
            // the code.
            ShippingUtilsDataSet.CommodityRow stored = new CommodityFacade().CommodityDetail(code).Single();
            // The empty fields must be stored as nulls, not as zero.
            Assert.True(stored.IsUNIT_VALUENull());
            Assert.True(stored.IsWEIGHTNull());
        }
    }
}
