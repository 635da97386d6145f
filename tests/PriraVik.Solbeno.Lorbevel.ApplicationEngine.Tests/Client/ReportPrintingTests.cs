/*
 * Runs the print client against a live server. Each test logs on as ADMIN, stores shipments with
 * SavedShipment, and then calls CommonReport or CommonExportDocService. It reads the file each
 * call produces back as text and looks for values of those shipments. The output files are found
 * through the application data path or the AWBPNGFileSavePath setting. Every value searched for
 * embeds a randomly generated master number, so a hit comes from a shipment saved in that test.
 * The last test checks the rupee-to-words conversion alone and does not use the controller.
 */
using System;
using System.IO;
using PriraVik.Solbeno.Lorbevel.ApplicationEngine.BaseController.Utils;
using PriraVik.Solbeno.Lorbevel.ApplicationEngine.Core;
using PriraVik.Solbeno.Lorbevel.ApplicationEngine.DataAccess.DataSets;
using PriraVik.Solbeno.Lorbevel.ApplicationEngine.PrintLabelClient;
using PriraVik.Solbeno.Lorbevel.ApplicationEngine.PrintLabelClient.ExportDoc;
using PriraVik.Solbeno.Lorbevel.ApplicationEngine.ServiceInterfaces;
using Xunit;
using CommonUtils = PriraVik.Solbeno.Lorbevel.ApplicationEngine.DataAccess.CommonLogic.Utils;

namespace PriraVik.Solbeno.Lorbevel.ApplicationEngine.Tests.Client
{
    /// <summary>
    /// The print client (004) prints reports and builds commercial invoices of shipments saved
    /// over the server, through the entry points that the client's pages call, with the logged-on
    /// controller as their IControllerBase.
    /// </summary>
    [Collection("Server")]
    public class ReportPrintingTests
    {
        [Fact]
        public void PackageDetailsReportOfSavedShipmentsIsSavedAsFileWithTheirRows()
        {
            Controller controller = Controller.GetInstance();
            LoginRejectReason reason;
            // Logon must return Ok before any adapter is used, because SavedShipment stores its
            // recipient under the logged-on user and group.
            Assert.Equal(LoginResult.Ok, controller.Logon("ADMIN", "admin", out reason));
            // Two shipments are saved, so the report has to list more than one shipment for the
            // test to pass.
            SavedShipment first = SavedShipment.Save(controller);
            SavedShipment second = SavedShipment.Save(controller);

            // The first row of the returned table describes the report that SaveAsPDF renders
            // below.
            ReportDataSet.ReportDataTable report = controller.ReportAdapter.ReportDetail("Package Details", "SU");
            string file = Path.Combine(CommonUtils.ApplicationDataPath, "Reports", "SU_Package Details.pdf");
            // A file left by an earlier run is removed first, so the content read below can only
            // come from this call.
            File.Delete(file);

            Assert.True(new CommonReport(controller).SaveAsPDF(report[0], false));

            // The output is read as plain text, so each master number must appear in it literally.
            string content = File.ReadAllText(file);
            Assert.Contains(first.MasterNbr, content);
            Assert.Contains(second.MasterNbr, content);
        }

        [Fact]
        public void CommercialInvoiceOfSavedShipmentIsPrintedToFileWithItsRows()
        {
            Controller controller = Controller.GetInstance();
            LoginRejectReason reason;
            Assert.Equal(LoginResult.Ok, controller.Logon("ADMIN", "admin", out reason));
            SavedShipment shipment = SavedShipment.Save(controller);
            // The expected path is built before printing: the AWBPNGFileSavePath folder plus
            // "CI_", the master number and ".pdf", for example CI_712345678456.pdf.
            string file = Path.Combine(controller.SettingsAdapter.GetSettingValue<string>(SettingName.AWBPNGFileSavePath), "CI_" + shipment.MasterNbr + ".pdf");

            // The export-document printer "<CREATE_PDF>" saves the invoice as a file in the
            // outbound label folder.
            Assert.Equal(0, new CommonExportDocService(controller).PrintCommercialInvoice(shipment.ShipmentId, 1, "<CREATE_PDF>"));

            string content = File.ReadAllText(file);
            // The file is deleted right after reading, so repeated runs do not pile up invoices in
            // that folder.
            File.Delete(file);
            Assert.Contains(shipment.MasterNbr, content);
            Assert.Contains(shipment.RecipientName, content);
            Assert.Contains(shipment.CommodityDescription, content);
            Assert.Contains("Example Shipping Company", content);
        }

        [Fact]
        public void CommercialInvoiceOfAMasterNumberWithNoShipmentIsNotPrinted()
        {
            Controller controller = Controller.GetInstance();
            LoginRejectReason reason;
            Assert.Equal(LoginResult.Ok, controller.Logon("ADMIN", "admin", out reason));

            // No copy count is stored for the commercial invoice, and no shipment has this number.
            Assert.Equal(-1, new CommonExportDocService(controller).PrintCommercialInvoice("700000000000"));
        }

        [Fact]
        public void SaveFileLocationOfAReportWithNoStoredSettingsIsFoundByItsName()
        {
            Controller controller = Controller.GetInstance();
            LoginRejectReason reason;
            Assert.Equal(LoginResult.Ok, controller.Logon("ADMIN", "admin", out reason));
            // Ticks modulo 1,000,000 give a suffix from 0 to 999999, for example "Custom 48213",
            // which makes settings stored under this name by an earlier run unlikely.
            string name = "Custom " + DateTime.Now.Ticks % 1000000;
            string file = Path.Combine(CommonUtils.ApplicationDataPath, "Reports", name + ".pdf");
            CommonReport report = new CommonReport(controller);

            report.SetReportSaveFileLocation(name, "PDF", file);

            // The location read back must be exactly the one just set for the same name and
            // format.
            Assert.Equal(file, report.GetReportSaveFileLocation(name, "PDF"));
        }

        [Fact]
        public void AmountBelowOneRupeeIsWrittenInPaise()
        {
            // 0.50 has no whole rupees, so the words must carry the paise part and no "Hundred".
            string words = RupeeToWord.ChangeCurrencyToWords(0.50m);

            Assert.Contains("Paise Five Zero Fifty", words);
            Assert.DoesNotContain("Hundred", words);
        }
    }
}
