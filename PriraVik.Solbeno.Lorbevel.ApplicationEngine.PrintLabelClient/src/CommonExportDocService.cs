/*
 * Builds and prints export trade documents for shipments and works out how many copies of them to
 * print. The constructor creates one ExportDoc.Settings instance and gives it to the
 * CommercialInvoice object. The printer, data-table and field methods here therefore work on the
 * same settings object that commercial invoices were built with. Indian commercial invoices and
 * the IPD manifest, CCI and consolidated packing list reports go through a separate Reports object
 * that has its own Report.Settings. Copy counts come either from shipping system parameters or
 * from a trade-document policy query that falls back to three copies when it fails.
 */
using System;
using System.Collections.Generic;
using PriraVik.Solbeno.Lorbevel.ServiceInterfaces.Shipping.IP;
using PriraVik.Solbeno.Lorbevel.ApplicationEngine.PrintLabelClient.ExportDoc;
using PriraVik.Solbeno.Lorbevel.ApplicationEngine.PrintLabelClient.Report;
using PriraVik.Solbeno.Lorbevel.ApplicationEngine.DataAccess.DataSets;
using System.Reflection;
using Microsoft.Reporting.WinForms;
using System.Windows.Forms;
using System.Collections;
using System.Xml.XPath;
using System.Runtime.InteropServices;
using PriraVik.Solbeno.ShipEngine.Entities;
using PriraVik.Solbeno.Lorbevel.ApplicationEngine.SharedSettings;
using PriraVik.Solbeno.Lorbevel.ApplicationEngine.Service.Shipping;
using PriraVik.Solbeno.Lorbevel.ApplicationEngine.BaseController;
using PriraVik.Solbeno.Lorbevel.ApplicationEngine.DataAccess.CommonLogic;
using PriraVik.Solbeno.Lorbevel.Domain.Utils;
using PriraVik.Solbeno.Lorbevel.ApplicationEngine.ServiceInterfaces;
using IController = PriraVik.Solbeno.Lorbevel.ApplicationEngine.BaseController.IControllerBase;

namespace PriraVik.Solbeno.Lorbevel.ApplicationEngine.PrintLabelClient
{
	public class CommonExportDocService : ICommonExportDocService
	{

		#region global variables
		/// <summary>
		/// Controller that supplies every adapter used in this class; it is set once in the
		/// constructor.
		/// </summary>
		private IController applicationController;
		private ExportDoc.Settings exportDocSettings;
		private CommercialInvoice commercialInvoice;
		private Reports reports;
		#endregion

		public CommonExportDocService(IController appController)
		{
			this.applicationController = appController;
			
			// The assignment inside the argument list stores the new settings in exportDocSettings
			// before CommercialInvoice receives it, so both hold one instance. Creating a second
			// Settings later would split them apart.
			commercialInvoice = new CommercialInvoice(applicationController, exportDocSettings = new ExportDoc.Settings(applicationController));
			// Reports gets a fresh Report.Settings, which is not the export-doc settings object
			// created above.
			reports = new Reports(this.applicationController, new PriraVik.Solbeno.Lorbevel.ApplicationEngine.PrintLabelClient.Report.Settings());
		}

		public ushort GetCommercialInvoiceExtraCopies(bool intraIndia)
		{
			// This is a direct cast, so SystemParametersAdapter must implement
			// IShippingParametersExtension or an InvalidCastException is thrown.
			var shippingParams = ((IShippingParametersExtension)applicationController.SystemParametersAdapter).ShippingParameters;
			
			// Intra-India shipments use the Indian commercial invoice copy count, and all other
			// shipments use the general one.
			return intraIndia
				? shippingParams.NumberOfCopiesIndianCommercialInvoice
				: shippingParams.NumberOfCopiesCommercialInvoice;
		}

		public ushort GetCommercialInvoiceMinimumCopies(Guid shipmentId, bool proForma)
		{
			int docCopies;
			try
			{
				// Exactly one document type goes into the policy request, and proForma decides
				// which one.
				List<ETDocument.DocumentType> docTypeList= new List<ETDocument.DocumentType> (1); 
												
				if (proForma)
				{
					docTypeList.Add(ETDocument.DocumentType.ProFormaInvoice);
				}
				else
				{
					docTypeList.Add(ETDocument.DocumentType.CommercialInvoice);
				}
				ShippingDataSet shipment = applicationController.ShippingAdapter.ShipmentDetail(shipmentId);
				// Asks the trade-document policy for the minimum-number-of-copies grid for that
				// single document type on the shipment loaded above.
				PolicyResponse policyResponse = applicationController.ShippingAdapter.GetTradeDocumentsInfo(docTypeList, PolicyRequest.PolicyGridOptions.MinimumNumberOfCopiesInvoices, shipment);
				if (!policyResponse.IsOperationOk)
				{
					// -1 means no usable answer; the return statement turns it into the default.
					docCopies = -1;
				}
				else
				{
					// Only the first grid entry is used, and a null or empty grid also gives -1.
					// For example, a grid whose first entry returns 2 gives 2 copies.
					docCopies = policyResponse?.Nbr_Copies_Grid_Response?.Count > 0 ? policyResponse.Nbr_Copies_Grid_Response[0].Nbr_Copies_Returned : -1;
				}
			}
			catch (PriraVikException ex)
			{
				// Only PriraVikException is caught and logged together with its inner message; any
				// other exception type leaves this method.
				Logger.LogMethodMessage(MethodBase.GetCurrentMethod(), Logger.LogLevel.ERROR, $"PriraVikException: {ex.Message}.{ex.InnerException?.Message}");
				docCopies = -1;
			}
			// Convert.ToUInt16 throws OverflowException for a policy count above 65535. Traces: a
			// failed policy call gives -1 and then 3 copies, while a returned count of 0 stays 0,
			// because only negative values take the default.
			return Convert.ToUInt16(docCopies < 0 ? 3 : docCopies);//If fail this call will be number of copies 3;
		}

		private ShippingDataSet.ShipDocCopiesDataTable GetShipDocCopiesTable(Guid shipmentId)
		{
			// Returns the trade-document copy rows for one shipment straight from the shipping
			// adapter.
			return applicationController.ShippingAdapter.ListTradeDocCopiesByShipmentId(shipmentId);
		}

		public int GetShipmentCategory(Guid shipmentID)
		{
			// 1 - Normal Shipment ; 2 - Return Shipment
			var exportDocDataset  = applicationController.ExportDocAdapter.ShipmentDetailByShipmentId(shipmentID);

			// Only the first row of the export-doc shipment detail is read. The 1/2 result matches
			// the category numbers documented on CommonLabelService.PdfAndPngFileLocation.
			if (!exportDocDataset[0].ReturnFlag)
			{
				return 1;
			}
			else
			{
				return 2;
			}
		}

		public DataAccess.DataSets.PrintLocation.PrintLabelsDataTable GetPrintLabelList(string printerLocationName, bool defaultWhenMissing, int category)
		{
			// Passes the arguments unchanged to the same settings-adapter call that
			// CommonLabelService.GetPrintLabelList uses.
			return this.applicationController.SettingsAdapter.GetPrintLabelList(printerLocationName, defaultWhenMissing, category);
		}

        public bool SetExportDocPrinter(string docName, string oPrinterName, string rPrinterName)
		{
			// The printer is stored through the shared settings instance that commercialInvoice
			// also holds.
			return this.exportDocSettings.SetExportDocPrinter(docName, oPrinterName, rPrinterName);
		}

 
		public string GetExportDocPrinter(string docName, int category)
		{
			return this.exportDocSettings.GetExportDocPrinter(docName, category);
		}


        public bool SetExportDocDataTable(DataAccess.DataSets.ExportDocDataSet.ShipDocDataTable shipDocDataTable)
        {
            // Reads and writes of the document and field tables all go through exportDocSettings,
            // and the bool results are returned unchanged.
            return this.exportDocSettings.SetExportDocDataTable(shipDocDataTable);
        }

        public DataAccess.DataSets.ExportDocDataSet.ShipDocDataTable GetExportDocDataTable(string docName)
        {
            return this.exportDocSettings.GetExportDocDataTable(docName);
        }

        public bool SetExportDocFieldsDataTable(DataAccess.DataSets.ExportDocDataSet.ShipDocFieldsDataTable shipDocFieldsDataTable)
        {
            return this.exportDocSettings.SetExportDocFieldsDataTable(shipDocFieldsDataTable);
        }

        public DataAccess.DataSets.ExportDocDataSet.ShipDocFieldsDataTable GetExportDocFieldsDataTable(string docName, string fieldName)
        {
            return this.exportDocSettings.GetExportDocFieldsDataTable(docName, fieldName);
        }

        // Create or update export doc parameter
        public bool AddExportDocFieldsDataTable(string docName, string fieldName, string fieldValue)
        {
            return this.exportDocSettings.AddExportDocFieldsDatatTable(docName, fieldName, fieldValue);
        }

        public bool RemoveExportDocFieldsDataTable(string docName, string fieldName)
        {
            return this.exportDocSettings.RemoveExportDocFieldsDataTable(docName, fieldName);
        }

        public int GetExportDocCopies(string docName, int category)
        {
            // This per-category copy count comes from export-doc settings and is separate from the
            // policy-based minimum computed above.
            return exportDocSettings.GetExportDocCopies(docName, category);
        }
        #region Commercial Invoice calls
        public LocalReport GetCommercialInvoice(Guid shipmentID, out IEnumerable<ReportParameter> parameters)
        {
            // Three overloads key the invoice by shipment ID, AWB string or an already loaded
            // ShippingDataSet. Each returns the report parameters through out alongside the
            // LocalReport.
            return commercialInvoice.Get(shipmentID, out parameters);
        }

        public LocalReport GetCommercialInvoice(string awb, out IEnumerable<ReportParameter> parameters)
        {
            return commercialInvoice.Get(awb, out parameters);
        }

        public LocalReport GetCommercialInvoice(ShippingDataSet shippingDataSet, out IEnumerable<ReportParameter> parameters)
        {
            return commercialInvoice.Get(shippingDataSet, out parameters);
        }

        public int PrintCommercialInvoice(string awb)
        {
            // Without a copy count or printer, CommercialInvoice decides both; its int result is
            // returned unchanged.
            return commercialInvoice.Print(awb);
        }

        public int PrintCommercialInvoice(string awb, int copies, string printerName)
        {
            // Takes an explicit copy count and printer name; the Guid overload below does the same
            // by shipment ID.
            return commercialInvoice.Print(awb, copies, printerName);
        }

        public int PrintCommercialInvoice(Guid shipmentID, int copies, string printerName)
        {
            return commercialInvoice.Print(shipmentID, copies, printerName);
        }
        #endregion
        #region Indian Commercial Invoice
        public LocalReport GetIndiaCommercialInvoiceReport(string sAwbNbr, out IEnumerable<ReportParameter> parameters)
        {
            // Indian invoices are built by Reports rather than CommercialInvoice, so they use the
            // Report.Settings instance.
            return reports.GetIndiaCommercialInvoiceReport(sAwbNbr, out parameters);
        }

        public LocalReport GetIndiaCommercialInvoiceReport(ShippingDataSet shippingDataSet, out IEnumerable<ReportParameter> parameters)
        {
            return reports.GetIndiaCommercialInvoiceReport(shippingDataSet, out parameters);
        }
        public int PrintIndianCommercialInvoice(Guid shipmentId, int copies, string printer)
        {
            return reports.PrintIndianCommercialInvoice(shipmentId, copies, printer);
        }
        #endregion
        #region IPD Visa Manifest Report
        /// <summary>
        /// Get the IPD Visa Manifest Report Implementation.
        /// </summary>
        /// <param name="awbID">Master AWB ID</param>
        /// <param name="awb">Master AWB</param>
        /// <param name="parameters">List of Report parameters</param>
        /// <param name="subReportHandler">Sub Report Data Source passing event handler</param>
        /// <returns></returns>
        public LocalReport GetIPDVisaManifestReport(Guid awbID, string awb, out IEnumerable<ReportParameter> parameters, out SubreportProcessingEventHandler subReportHandler)
        {
            // The subreport handler is returned through out rather than used here, so the code
            // that renders the report can subscribe it to LocalReport.SubreportProcessing.
            return reports.GetIPDVisaManifestReport(awbID, awb, out parameters, out subReportHandler);
        }

        public void PrintIPDVisaManifestReport(Guid ipdMasterAWBID, string ipdMasterAWBNumber)
        {
            // Returns nothing, unlike the invoice print methods, which return an int.
            reports.PrintIPDVisaManifestReport(ipdMasterAWBID, ipdMasterAWBNumber);
        }
        #endregion
        #region IPD CCI
        public LocalReport GetIPDCCIReport(Guid masterAWBId, string masterTrackingNumber, out IEnumerable<ReportParameter> parameters, out SubreportProcessingEventHandler subReportHandler)
        {
            // Follows the same pattern as the visa manifest: both the parameters and the subreport
            // handler come back through out.
            return reports.GetIPDCCIReport(masterAWBId, masterTrackingNumber, out parameters, out subReportHandler);
        }
        public void PrintIPDCCIReport(Guid masterAWBId, string masterTrackingNumber)
        {
            reports.PrintIPDCCIReport(masterAWBId, masterTrackingNumber);
        }
        #endregion Visa consolidated Report
        public void PrintConsolidatedPackingList(string ipdMasterAWBNumber)
        {
            // Needs only the master AWB number, not its ID.
            reports.PrintConsolidatedPackingList(ipdMasterAWBNumber);
        }
    }
}
