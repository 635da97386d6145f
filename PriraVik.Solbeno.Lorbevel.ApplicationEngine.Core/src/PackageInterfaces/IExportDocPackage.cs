/*
 * Declares the export-document entry points: a page opener taking untyped pageData, and two
 * InitCIPreview overloads that identify the shipment either by an sAwbNbr string or by a whole
 * ShippingDataSet.
 */
using PriraVik.Solbeno.Lorbevel.ApplicationEngine.BaseController.Utils;
using DataSets=PriraVik.Solbeno.Lorbevel.ApplicationEngine.DataAccess.DataSets;
using PriraVik.Solbeno.Lorbevel.ApplicationEngine.Core.Base;

namespace PriraVik.Solbeno.Lorbevel.ApplicationEngine.Core.PackageInterfaces
{
    public interface IExportDocPackage
    {
        void ShowExportDocListPage(object pageData);
        void InitCIPreview(string ciType, string sAwbNbr, string printerName, int copyCount, PrintJobCiType ciPrintType);
        void InitCIPreview(string ciType, DataSets.ShippingDataSet shippingDataSet, string printerName, int copyCount, PrintJobCiType ciPrintType);
    }
}
