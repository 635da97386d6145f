using System;
using System.Collections.Generic;
using System.IO;
using System.Text;
using Microsoft.Reporting.WinForms;
using PriraVik.Solbeno.Lorbevel.ApplicationEngine.Core;
using PriraVik.Solbeno.Lorbevel.ApplicationEngine.DataAccess.DataSets;
using PriraVik.Solbeno.Lorbevel.ApplicationEngine.PrintLabelClient;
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
            Assert.Equal(LoginResult.Ok, controller.Logon("ADMIN", "admin", out reason));
            SavedShipment first = SavedShipment.Save(controller);
            SavedShipment second = SavedShipment.Save(controller);

            ReportDataSet.ReportDataTable report = controller.ReportAdapter.ReportDetail("Package Details", "ADMIN");
            string file = Path.Combine(CommonUtils.ApplicationDataPath, "Reports", "ADMIN_Package Details.pdf");
            File.Delete(file);

            Assert.True(new CommonReport(controller).SaveAsPDF(report[0], false));

            string content = File.ReadAllText(file);
            Assert.Contains(first.MasterNbr, content);
            Assert.Contains(second.MasterNbr, content);
        }

        [Fact]
        public void CommercialInvoiceOfSavedShipmentIsRenderedWithItsRows()
        {
            Controller controller = Controller.GetInstance();
            LoginRejectReason reason;
            Assert.Equal(LoginResult.Ok, controller.Logon("ADMIN", "admin", out reason));
            SavedShipment shipment = SavedShipment.Save(controller);
            IEnumerable<ReportParameter> parameters;
            LocalReport invoice = new CommonExportDocService(controller).GetCommercialInvoice(shipment.ShipmentId, out parameters);
            Assert.NotNull(invoice);

            // Rendered as the export-document preview renders it.
            string mimeType, encoding, extension;
            string[] streams;
            Warning[] warnings;
            string content = Encoding.UTF8.GetString(invoice.Render("PDF", null, out mimeType, out encoding, out extension, out streams, out warnings));

            Assert.Contains(shipment.MasterNbr, content);
            Assert.Contains(shipment.RecipientName, content);
            Assert.Contains(shipment.CommodityDescription, content);
            Assert.Contains("Example Shipping Company", content);
        }
    }
}
