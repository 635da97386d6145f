namespace PriraVik.Solbeno.Lorbevel.ApplicationEngine.Package
{
    using System;
    using System.Collections.Generic;
    using System.Drawing;
    using System.Text;
    using System.Windows.Forms;
    using Microsoft.Reporting.WinForms;
    using PriraVik.Solbeno.Lorbevel.ApplicationEngine.BaseController.Utils;
    using PriraVik.Solbeno.Lorbevel.ApplicationEngine.Core;
    using PriraVik.Solbeno.Lorbevel.ApplicationEngine.Core.Base;
    using PriraVik.Solbeno.Lorbevel.ApplicationEngine.Core.Controls;
    using PriraVik.Solbeno.Lorbevel.ApplicationEngine.Core.PackageInterfaces;
    using PriraVik.Solbeno.Lorbevel.ApplicationEngine.PrintLabelClient;
    using DataSets = PriraVik.Solbeno.Lorbevel.ApplicationEngine.DataAccess.DataSets;

    public class ExportDocPackage : IExportDocPackage
    {
        private const string CommercialInvoiceReport = "CommercialInvoice";
        private const string CommercialInvoiceDocName = "COMMERCIAL_INVOICE";
        private const string PrintedStatus = "P";

        IController controller;

        public ExportDocPackage(IController contr)
        {
            controller = contr;
        }

        /// <summary>
        /// The shipments of a status (printed unless pageData names one) with a preview and print
        /// of each one's commercial invoice.
        /// </summary>
        public void ShowExportDocListPage(object pageData)
        {
            string status = pageData as string ?? PrintedStatus;
            SetupGridPage page = new SetupGridPage(controller, "Export documents", () => controller.ExportDocAdapter.ShipmentNbrListByStatus(status), null, true);
            page.AddButton("Print commercial invoice", delegate { ciForCurrent(page, PrintJobCiType.Print); });
            page.AddButton("Preview commercial invoice", delegate { ciForCurrent(page, PrintJobCiType.Preview); });
            controller.PushPage(page, true, pageData);
        }

        private void ciForCurrent(SetupGridPage page, PrintJobCiType printType)
        {
            System.Data.DataRow row = page.CurrentRow;
            if (row != null && row.Table.Columns.Contains("MASTER_NBR") && !row.IsNull("MASTER_NBR"))
            {
                // The invoice goes to the export-document printer of the shipment's category
                // (outbound or return).
                ICommonExportDocService service = new CommonExportDocService(controller);
                string printerName = service.GetExportDocPrinter(CommercialInvoiceDocName, service.GetShipmentCategory((Guid)row["SHIPMEN_ID"]));
                InitCIPreview(CommercialInvoiceReport, (string)row["MASTER_NBR"], printerName, 1, printType);
            }
        }

        public void InitCIPreview(string ciType, string sAwbNbr, string printerName, int copyCount, PrintJobCiType ciPrintType)
        {
            ICommonExportDocService service = new CommonExportDocService(controller);
            IEnumerable<ReportParameter> parameters;
            LocalReport report = isIndian(ciType)
                ? service.GetIndiaCommercialInvoiceReport(sAwbNbr, out parameters)
                : service.GetCommercialInvoice(sAwbNbr, out parameters);
            output(ciType, report, printerName, copyCount, ciPrintType);
        }

        public void InitCIPreview(string ciType, DataSets.ShippingDataSet shippingDataSet, string printerName, int copyCount, PrintJobCiType ciPrintType)
        {
            ICommonExportDocService service = new CommonExportDocService(controller);
            IEnumerable<ReportParameter> parameters;
            LocalReport report = isIndian(ciType)
                ? service.GetIndiaCommercialInvoiceReport(shippingDataSet, out parameters)
                : service.GetCommercialInvoice(shippingDataSet, out parameters);
            output(ciType, report, printerName, copyCount, ciPrintType);
        }

        private static bool isIndian(string ciType)
        {
            return ciType != null && ciType.IndexOf("INDIA", StringComparison.OrdinalIgnoreCase) >= 0;
        }

        /// <summary>
        /// Print sends the report to the printer; otherwise it is shown, and can be printed from
        /// there.
        /// </summary>
        private void output(string ciType, LocalReport report, string printerName, int copyCount, PrintJobCiType ciPrintType)
        {
            if (report == null)
            {
                return;
            }
            if (ciPrintType == PrintJobCiType.Print)
            {
                controller.CommonReportInterface.Print(ciType ?? CommercialInvoiceReport, report, printerName, copyCount, true, false);
                return;
            }
            string mimeType, encoding, extension;
            string[] streams;
            Warning[] warnings;
            string text = Encoding.UTF8.GetString(report.Render("PDF", null, out mimeType, out encoding, out extension, out streams, out warnings));
            using (PreviewPopup popup = new PreviewPopup(controller, ciType ?? CommercialInvoiceReport, text))
            {
                if (popup.ShowDialog(controller.ShellForm) == DialogResult.OK)
                {
                    controller.CommonReportInterface.Print(ciType ?? CommercialInvoiceReport, report, printerName, copyCount, true, false);
                }
            }
        }

        private sealed class PreviewPopup : PopupFormBase
        {
            public PreviewPopup(IController controller, string title, string text)
                : base(controller)
            {
                Text = title;
                Size = new Size(720, 560);
                TextBox content = new TextBox { Dock = DockStyle.Fill, Multiline = true, ReadOnly = true, ScrollBars = ScrollBars.Both, Font = new Font(FontFamily.GenericMonospace, 9f), Text = text };
                FlowLayoutPanel buttonPanel = new FlowLayoutPanel { Dock = DockStyle.Bottom, Height = 36, FlowDirection = FlowDirection.RightToLeft };
                PriraVikButton close = new PriraVikButton { Text = "Close", DialogResult = DialogResult.Cancel };
                PriraVikButton print = new PriraVikButton { Text = "Print", DialogResult = DialogResult.OK };
                buttonPanel.Controls.Add(close);
                buttonPanel.Controls.Add(print);
                Controls.Add(content);
                Controls.Add(buttonPanel);
                CancelButton = close;
            }
        }
    }
}
