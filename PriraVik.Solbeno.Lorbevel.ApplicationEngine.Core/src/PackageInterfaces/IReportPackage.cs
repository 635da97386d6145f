/*
 * Declares the report entry points: InitCIPreview overloads with the same signatures as
 * IExportDocPackage, keyed by an sAwbNbr string or a ShippingDataSet; an overview page opened with
 * or without an ApplicationCommand; and a date-criteria popup keyed by reportName, reportBase and
 * userId.
 */
using System.Windows;
using PriraVik.Solbeno.Lorbevel.ApplicationEngine.DataAccess.DataSets;
using PriraVik.Solbeno.Lorbevel.ApplicationEngine.Core.Base;
using PriraVik.Solbeno.Lorbevel.ApplicationEngine.BaseController.Utils;
using PriraVik.Solbeno.Lorbevel.ApplicationEngine.BaseController;
using System.Windows.Forms;

namespace PriraVik.Solbeno.Lorbevel.ApplicationEngine.Core.PackageInterfaces
{
    public interface IReportPackage
    {
        void InitCIPreview(string ciType, string sAwbNbr, string printerName, int copyCount, PrintJobCiType ciPrintType);
        void InitCIPreview(string ciType, ShippingDataSet shippingDataSet, string printerName, int copyCount, PrintJobCiType ciPrintType);
        void ShowReportOverviewPage();
        void ShowReportOverviewPage(ApplicationCommand ac);
        void ShowDateCriteriaModify(IWin32Window owner, string reportName, string reportBase, string userId);
    }
}
