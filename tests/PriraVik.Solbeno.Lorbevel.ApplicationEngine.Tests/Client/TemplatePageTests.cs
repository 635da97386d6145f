/*
 * Builds an import/export template through the shell and then checks what the server stored. After
 * log-on, the test sends the ImportExport command, clicks New, fills in a name and a table, and
 * fills the field list through Show fields. It then checks three fields and saves. The stored
 * template is read back over an IImportExport channel by name, and its fields are read in SEQUENCE
 * order.
 */
using System.Collections.Generic;
using System.Linq;
using System.Windows.Forms;
using PriraVik.Solbeno.Lorbevel.ApplicationEngine.BaseController;
using PriraVik.Solbeno.Lorbevel.ApplicationEngine.Core;
using PriraVik.Solbeno.Lorbevel.ApplicationEngine.Core.Base;
using PriraVik.Solbeno.Lorbevel.ApplicationEngine.Core.Controls;
using PriraVik.Solbeno.Lorbevel.ApplicationEngine.Core.Forms;
using PriraVik.Solbeno.Lorbevel.ApplicationEngine.DataAccess.DataSets;
using PriraVik.Solbeno.Lorbevel.ApplicationEngine.ServiceInterfaces;
using PriraVik.Solbeno.Lorbevel.ApplicationEngine.Tests.Business;
using Xunit;

namespace PriraVik.Solbeno.Lorbevel.ApplicationEngine.Tests.Client
{
    /// <summary>
    /// File, Import/Export: the support package's template pages.
    /// </summary>
    [Collection("Server")]
    public class TemplatePageTests
    {
        /// <summary>
        /// New on the template list, a name, a table and three of its fields checked: Save stores
        /// the template with those fields.
        /// </summary>
        [Fact]
        public void NewTemplateIsStoredWithTheCheckedFields()
        {
            Controller controller = Controller.GetInstance();
            LoginRejectReason reason;
            Assert.Equal(LoginResult.Ok, controller.Logon("ADMIN", "admin", out reason));
            // Shipments.Unique builds the template name from the prefix; the test later finds the
            // stored template by this exact name.
            string name = Shipments.Unique("Recipients ");
            List<string> shown = null;
            Ui.Run(delegate(List<string> dialogs)
            {
                ShellForm shell = new ShellForm(ApplicationCommand.Empty, controller, null);
                shell.Show();
                controller.HandleCommand(ApplicationCommand.ImportExport);
                PageStack pages = Ui.Descendants(shell).OfType<PageStack>().Single();
                Ui.Descendants(pages.ActivePage).OfType<Button>().Single(b => b.Text == "New").PerformClick();

                SetupFormPage page = Assert.IsType<SetupFormPage>(pages.ActivePage);
                page.Input("NAME").Text = name;
                page.Input("TABLE").Text = "RECIPIENT";
                // The field list is filled only by this click, so the checks below rely on it
                // coming first.
                Ui.Descendants(page).OfType<PriraVikButton>().Single(b => b.Text == "Show fields").PerformClick();
                CheckedListBox fields = (CheckedListBox)page.Input("FIELDS");
                foreach (string field in new[] { "CITY", "COMP_ID", "COMP_NAME" })
                {
                    // If a field is missing from the list, IndexOf gives -1 and SetItemChecked
                    // throws ArgumentOutOfRangeException.
                    fields.SetItemChecked(fields.Items.IndexOf(field), true);
                }
                Ui.Descendants(page).OfType<PriraVikButton>().Single(b => b.Text == "Save").PerformClick();
                shown = dialogs.ToList();
                shell.Close();
            });

            // The count in the message must be 3, one for each field checked above.
            Assert.Contains("Template " + name + " is stored with 3 field(s).", shown);
            IImportExport importExport = ServiceChannel.Create<IImportExport>();
            // Single fails if the name matches no stored template or more than one.
            ImportExportDataSet.IMP_EXP_TEMPLATERow stored = importExport.GetTemplateList().Single(t => t.TEMPLATE_NAME == name);
            // Ordering by SEQUENCE makes the comparison check the stored order as well as the set
            // of fields.
            Assert.Equal(new[] { "CITY", "COMP_ID", "COMP_NAME" }, importExport.GetTemplateDetailData(stored.IMP_EXP_TEMPLATE_ID).OrderBy(d => d.SEQUENCE).Select(d => d.FIELD_NAME));
        }
    }
}
