namespace PriraVik.Solbeno.Lorbevel.ApplicationEngine.Package
{
    using System.Data;
    using System.Windows.Forms;
    using PriraVik.Solbeno.Lorbevel.ApplicationEngine.Core;
    using PriraVik.Solbeno.Lorbevel.ApplicationEngine.Core.PackageInterfaces;
    using PriraVik.Solbeno.Lorbevel.ApplicationEngine.DataAccess.DataSets;
    using PriraVik.Solbeno.Lorbevel.ApplicationEngine.Core.Base;
    using CoreUtils = PriraVik.Solbeno.Lorbevel.ApplicationEngine.Core.Utils;
    using PrintLocation = PriraVik.Solbeno.Lorbevel.ApplicationEngine.DataAccess.DataSets.PrintLocation;

    public class AdvancedSetupPackage : IAdvancedSetupPackage
    {
        private const int OutboundCategory = 1;
        private const int ReturnCategory = 2;

        IController controller;

        public AdvancedSetupPackage(IController contr)
        {
            controller = contr;
        }

        public void ShowUserMaintenance()
        {
            controller.PushPage(new SetupGridPage(controller, "Users", () => controller.SetupAdapter.PriraVikUserList(),
                t => controller.SetupAdapter.PriraVikUserUpdate((UserDataSet.PriraVikUserDataTable)t), false), true);
        }

        public void ShowUserGroupMaintenance()
        {
            controller.PushPage(new SetupGridPage(controller, "User groups", () => controller.SetupAdapter.PriraVikUserGroupList(),
                t => controller.SetupAdapter.PriraVikUserGroupUpdate((UserDataSet.PriraVikUserGroupDataTable)t), false), true);
        }

        /// <summary>
        /// The meters of the installation: edit their flags, remove one, or register a new one in
        /// setup.
        /// </summary>
        public void ShowMeterAccountEntry()
        {
            SetupGridPage page = new SetupGridPage(controller, "Meters and accounts", () => controller.UtilityAdapter.MeterList(),
                t => controller.UtilityAdapter.MeterUpdate((UtilityDataSet.MeterDataTable)t), false);
            page.AddButton("Delete", delegate
            {
                UtilityDataSet.MeterRow meter = page.CurrentRow as UtilityDataSet.MeterRow;
                if (meter != null && meter.RowState != DataRowState.Added &&
                    CoreUtils.ShowMessage(page, "Remove meter " + meter.METER + " of account " + meter.ACCT + "?", MessageBoxButtons.YesNo, MessageBoxIcon.Question) == DialogResult.Yes)
                {
                    controller.UtilityAdapter.MeterDelete(meter.ACCT, meter.METER);
                    page.Reload();
                }
            });
            page.AddButton("Register new meter", delegate { controller.HandleCommand(ApplicationCommand.MainSetup, CommandSource.NotSet, ApplicationCommand.MeterAccountEntry); });
            controller.PushPage(page, true);
        }

        public void ShowPrintLocations ()
        {
            showPrintLocations(OutboundCategory, "Print locations: outbound shipments");
        }

        private void showPrintLocations(int category, string title)
        {
            SetupGridPage page = new SetupGridPage(controller, title, () => controller.SettingsAdapter.GetPrintLabelList(category),
                t =>
                {
                    controller.SettingsAdapter.SetPrintLabelList((PrintLocation.PrintLabelsDataTable)t, true, category);
                    return t.Rows.Count;
                }, false);
            if (category == OutboundCategory)
            {
                page.AddButton("Return shipments", delegate { showPrintLocations(ReturnCategory, "Print locations: return shipments"); });
            }
            controller.PushPage(page, true);
        }

        public void ShowParameterMaintenance()
        {
            controller.PushPage(new SetupGridPage(controller, "Parameters", () => controller.SetupAdapter.ParameterList(),
                t => controller.SetupAdapter.ParameterUpdateMany((SetupDataSet.ParameterDataTable)t), false), true);
        }

        public void ShowIntegrationTool()
        {
            SetupGridPage page = new SetupGridPage(controller, "Integration tool: transaction logging", () => controller.SetupAdapter.ParameterDetail("TRANSACTIONLOGGING"),
                t =>
                {
                    int count = controller.SetupAdapter.ParameterUpdateMany((SetupDataSet.ParameterDataTable)t);
                    controller.SystemParametersAdapter.IntegrationParams_Refresh();
                    return count;
                }, false);
            controller.PushPage(page, true);
        }
    }
}
