/*
 * Routes report requests through one shared controller. Commercial invoice previews go unchanged
 * to the controller's ExportDocPackage, the reports overview page is pushed onto the controller's
 * pages, and date criteria are edited in a DateCriteria dialog.
 */
namespace PriraVik.Solbeno.Lorbevel.ApplicationEngine.Package
{
    using PriraVik.Solbeno.Lorbevel.ApplicationEngine.Core;
    using PriraVik.Solbeno.Lorbevel.ApplicationEngine.Core.PackageInterfaces;
    using PriraVik.Solbeno.Lorbevel.ApplicationEngine.BaseController.Utils;
    using PriraVik.Solbeno.Lorbevel.ApplicationEngine.DataAccess.DataSets;
    using PriraVik.Solbeno.Lorbevel.ApplicationEngine.Core.Base;
    using PriraVik.Solbeno.Lorbevel.ApplicationEngine.WinFormUI.Report;
    using System.Windows.Forms;
    public class ReportPackage : IReportPackage
    {
        /// <summary>
        /// Set only in the constructor; every method reads it, so a null controller fails on the
        /// first call.
        /// </summary>
        IController controller;

        public ReportPackage(IController contr)
        {
            controller = contr;
        }

        #region ReportService
        public void InitCIPreview(string ciType, string sAwbNbr, string printerName, int copyCount, PrintJobCiType ciPrintType)
        {
            controller.ExportDocPackage.InitCIPreview(ciType, sAwbNbr, printerName, copyCount, ciPrintType);
        }

        public void InitCIPreview(string ciType, ShippingDataSet shippingDataSet, string printerName, int copyCount, PrintJobCiType ciPrintType)
        {
            // Matches the overload above except that a ShippingDataSet is passed in place of the
            // string sAwbNbr.
            controller.ExportDocPackage.InitCIPreview(ciType, shippingDataSet, printerName, copyCount, ciPrintType);
        }

        public void ShowReportOverviewPage()
        {
            controller.PushPage(new ReportsOverviewPage(controller), true);
        }

        public void ShowReportOverviewPage(ApplicationCommand ac)
        {
            // Same push as above, but the ApplicationCommand is also passed along with the new
            // page.
            controller.PushPage(new ReportsOverviewPage(controller), true, ac);
        }

        public void ShowDateCriteriaModify(IWin32Window owner, string reportName, string reportBase, string userId)
        {
            // The using block disposes the dialog once ShowModify returns, even if it throws.
            using (DateCriteria dc = new DateCriteria(controller))
            {
                dc.ShowModify(owner, reportName, reportBase, userId);
            }
        }
        #endregion
    }
}
