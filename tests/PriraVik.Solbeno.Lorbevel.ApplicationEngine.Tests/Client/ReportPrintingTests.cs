using System;
using System.Collections.Generic;
using System.Text;
using Microsoft.Reporting.WinForms;
using PriraVik.Solbeno.Lorbevel.ApplicationEngine.Core;
using PriraVik.Solbeno.Lorbevel.ApplicationEngine.DataAccess.DataSets;
using PriraVik.Solbeno.Lorbevel.ApplicationEngine.PrintLabelClient;
using PriraVik.Solbeno.Lorbevel.ApplicationEngine.ServiceInterfaces;
using Xunit;

namespace PriraVik.Solbeno.Lorbevel.ApplicationEngine.Tests.Client
{
    /// <summary>
    /// The print client (004) builds commercial invoices of shipments saved over the server,
    /// through the entry point that the export-document package calls, with the logged-on
    /// controller as its IControllerBase.
    /// </summary>
    [Collection("Server")]
    public class ReportPrintingTests
    {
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
