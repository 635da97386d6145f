/*
 * Builds the local RDLC customs detail report for one master air waybill. GetReport reads sender,
 * recipient, commodity, commercial-invoice, master and per-shipment package data through adapters
 * on the controller into plain objects, then wraps each in a BindingSource registered under the
 * dataset names the report definition expects. Fill calls run in a fixed order: commodities are
 * merged first because the per-shipment rows check them for blank values, and the master data must
 * set ServiceType before GetReport maps it to a service label. Commodity rows are not attached to
 * the main report; they are kept in a field and handed to the subreport by the SubreportProcessing
 * handler, so the instance must outlive report rendering.
 */
#region

using PriraVik.Solbeno.ShipEngine.Entities;
using PriraVik.Solbeno.Lorbevel.ApplicationEngine.BaseController;
using PriraVik.Solbeno.Lorbevel.ApplicationEngine.DataAccess.CommonLogic;
using PriraVik.Solbeno.Lorbevel.ApplicationEngine.DataAccess.DataSets;
using PriraVik.Solbeno.Lorbevel.ApplicationEngine.DataAccess.IPDCDReportDataSource;
using Microsoft.Reporting.WinForms;
using System;
using System.Collections.Generic;
using System.Data;
using System.Globalization;
using System.Linq;
using System.Reflection;
using System.Text;
using System.Text.RegularExpressions;
using System.Windows.Forms;

#endregion

namespace PriraVik.Solbeno.Lorbevel.ApplicationEngine.PrintLabelClient.Report
{
	internal class IPDCustomsDetailReport
	{
		private IControllerBase controller;
		private IControllerBase Controller
		{
			get { return controller; }
			set { controller = value; }
		}

		/// <summary>
		/// Set near the end of GetReport and read by subreportProcessingEventHandler whenever the
		/// subreport renders; it stays null until GetReport has built the commodity binding.
		/// </summary>
		private ReportDataSource IPDCDSubReportDataSource;

		internal IPDCustomsDetailReport(IControllerBase controller)
		{
			Controller = controller;
		}

		/// <summary>
		/// Returns the configured report, or null after the exception is passed to
		/// ControllerBase.HandleException. Both out values are cleared first so they are defined on
		/// failure; parameters is never given any other value here, and subReportHandler returns
		/// the same delegate that was attached to the report.
		/// </summary>
		internal LocalReport GetReport(Guid masterAWBId, string masterTrackingNumber,
			out IEnumerable<ReportParameter> parameters, out SubreportProcessingEventHandler subReportHandler)
		{
			parameters = null;
			subReportHandler = null;

			try
			{
				ExporterSender cciSender = new ExporterSender();
				FillDataForCCISender(masterAWBId, ref cciSender);
				BindingSource cciSenderBindingSource = new BindingSource { DataSource = cciSender };

				ConsigneeRecipient cciRecipient = new ConsigneeRecipient();
				FillDataForCCIRecipient(masterAWBId, masterTrackingNumber, ref cciRecipient);

				List<CommodityInIPD> comInIPD = new List<CommodityInIPD>();
				GeneralDataSource generalSource = new GeneralDataSource();

				// FillGeneralDataForCCI_ByAE must run before FillDataForCrnInfo, which reads the
				// merged comInIPD list. FillMasterDataForCCI supplies the ServiceType tested just
				// below.
				FillGeneralDataForCCI_ByAE(masterAWBId, masterTrackingNumber, ref comInIPD, ref generalSource);
				FillCIDataForCCI(masterAWBId, ref generalSource);
				FillMasterDataForCCI(masterAWBId, ref generalSource);

				List<CRNInfo> crnInfo = new List<CRNInfo>();
				FillDataForCrnInfo(masterAWBId, comInIPD, ref crnInfo);
				BindingSource crnInfoBindingSource = new BindingSource { DataSource = crnInfo };

				// Maps the service code to a label, e.g. "17" gives ServiceCode "VIA PRIRAVIK IED"
				// and ServiceType "17 - IED"; "84" gives IDF, and any other non-null code falls
				// back to IPD.
				if (generalSource.ServiceType != null)
				{
					var service = generalSource.ServiceType.Equals("17")
						? "IED"
						: generalSource.ServiceType.Equals("84")
							? "IDF"
							: "IPD";

					cciRecipient.ServiceCode = "VIA PRIRAVIK " + service;
					generalSource.ServiceType = generalSource.ServiceType + " - " + service;
				}

				int totalAddresses = findDistinctAddressCount(crnInfo);
				generalSource.TotalAddresses = totalAddresses.ToString();

				BindingSource commodityInIPDBindingSource = new BindingSource();

				// Commas in the numeric strings become periods for the report. This runs after
				// FillDataForCrnInfo, whose blank-value test compares with the empty string and is
				// unaffected. Descriptions longer than 148 characters are cut to their first 148.
				foreach (var items in comInIPD)
				{
					items.Quantity = items.Quantity.Replace(",", ".");
					items.UnitValue = items.UnitValue.Replace(",", ".");
					items.TotalValue = items.TotalValue.Replace(",", ".");
					items.DescriptionOfGood = items.DescriptionOfGood?.Length > 148 ? items.DescriptionOfGood.Substring(0, 148) : items.DescriptionOfGood;
				}

				commodityInIPDBindingSource.DataSource = comInIPD;

				BindingSource consigneeBindingSource = new BindingSource { DataSource = cciRecipient };
				BindingSource generalDataBindingSource = new BindingSource { DataSource = generalSource };

				var report = new LocalReport();
				subReportHandler = subreportProcessingEventHandler;
				report.SubreportProcessing += subReportHandler;
				// The resource name and each data source name below must match the embedded RDLC
				// file and its dataset names, or the report cannot find its definition or data.
				report.ReportEmbeddedResource =
					"PriraVik.Solbeno.Lorbevel.ApplicationEngine.PrintLabelClient.Report.ReportDefFile.IPDCustomsDetailReport.rdlc";

				report.DataSources.Add(new ReportDataSource(
					"PriraVik_Solbeno_Lorbevel_ApplicationEngine_DataAccess_IPDCDReportDataSource_ExporterSender",
					cciSenderBindingSource));

				report.DataSources.Add(new ReportDataSource(
					"PriraVik_Solbeno_Lorbevel_ApplicationEngine_DataAccess_IPDCDReportDataSource_ConsigneeRecipient",
					consigneeBindingSource));

				report.DataSources.Add(new ReportDataSource(
					"PriraVik_Solbeno_Lorbevel_ApplicationEngine_DataAccess_IPDCDReportDataSource_CRNInfo", crnInfoBindingSource));

				report.DataSources.Add(new ReportDataSource(
					"PriraVik_Solbeno_Lorbevel_ApplicationEngine_DataAccess_IPDCDReportDataSource_GeneralDataSource",
					generalDataBindingSource));

				// Kept out of report.DataSources on purpose; the subreport handler adds it when
				// the subreport is processed.
				IPDCDSubReportDataSource = new ReportDataSource(
					"PriraVik_Solbeno_Lorbevel_ApplicationEngine_DataAccess_IPDCDReportDataSource_CommodityInIPD",
					commodityInIPDBindingSource);

				return report;
			}
			catch (Exception exc)
			{
				ControllerBase.HandleException(ref exc);
				return null;
			}
		}

		/// <summary>
		/// Adds one CRNInfo per CRN package row, with nullable columns turned into empty strings.
		/// Each row is read by the counter index, which advances once per loop pass.
		/// </summary>
		private void FillDataForCrnInfo(Guid masterAWBId, List<CommodityInIPD> comInIPD, ref List<CRNInfo> crnInfo)
		{
			using (var crnPackageDataTable = Controller.IPDReportAdapter.CRNPackageGetDataByMawbId(masterAWBId))
			{
				if ((crnPackageDataTable == null) || (crnPackageDataTable.Count <= 0)) { return; }
				var counter = 0;
				foreach (IPDReportsDataSet.CRNPackageDataTableRow dr in crnPackageDataTable)
				{
					var crnInfoRow = new CRNInfo();
					var row = crnPackageDataTable.Rows[counter] as IPDReportsDataSet.CRNPackageDataTableRow;

					crnInfoRow.SHIPMEN_ID = row.SHIPMEN_ID;
					crnInfoRow.CrnCustomerReference = row.IsShipmenShipRefNull() ? string.Empty : row.ShipmenShipRef;
					crnInfoRow.CrnDestLocID = row.IsURSA_SUFFNull() ? string.Empty : row.URSA_SUFF;
					crnInfoRow.CrnFormID = row.IsShipmenFormIDNull() ? string.Empty : row.ShipmenFormID;

					// True when any merged commodity of the same shipment has an empty TotalValue,
					// which happens when TOT_VAL was zero and the quantity times unit value could
					// not be recomputed; that shipment's customs value and currency are then left
					// blank.
					var blankTotalValueFound = false;
					if (comInIPD.Count > 0)
					{
						foreach (var items in comInIPD)
						{
							blankTotalValueFound = comInIPD.Exists(x => x.TotalValue == string.Empty && x.SHIPMEN_ID == crnInfoRow.SHIPMEN_ID);
							if (blankTotalValueFound) { break; }
						}
					}

					if (blankTotalValueFound)
					{
						crnInfoRow.CrnTotalCustomsValue = crnInfoRow.CrnCurrencyCode = string.Empty;//blank as per requirement
					}
					else
					{
						crnInfoRow.CrnTotalCustomsValue = row.IsCUST_VALNull() ? string.Empty : row.CUST_VAL.ToString();
						crnInfoRow.CrnCurrencyCode = row.IsCURNull() ? string.Empty : row.CUR;
					}

					crnInfoRow.CrnTrackingNbr = row.MASTER_NBR;
					crnInfoRow.CrnWeight = row.IsTOT_WEIGHTNull() ? string.Empty : row.TOT_WEIGHT.ToString();
					// Weight code "L" shows as LBS, "K" as KGS, any other code as an empty string.
					crnInfoRow.CrnWeightUnit = row.IsWEIGHT_TYPNull() ? string.Empty : GetWeightTypeString(row.WEIGHT_TYP);
					crnInfoRow.CRNCompanyName = row.IsCOMP_NAMENull() ? string.Empty : row.COMP_NAME;
					crnInfoRow.CRNContactName = row.IsCONT_NAMENull() ? string.Empty : row.CONT_NAME;
					crnInfoRow.CRNAddressOne = row.IsADR1Null() ? string.Empty : row.ADR1;
					crnInfoRow.CRNAddressTwo = row.IsADR2Null() ? string.Empty : row.ADR2;
					crnInfoRow.CRNCity = row.IsCITYNull() ? string.Empty : row.CITY;
					crnInfoRow.CRNStateProvince = row.IsST_CODENull() ? string.Empty : row.ST_CODE;
					crnInfoRow.CRNCountry = row.IsCNTY_CODENull() ? string.Empty : row.CNTY_CODE;
					crnInfoRow.CRNPostalCode = row.IsPOST_CODENull() ? string.Empty : row.POST_CODE;
					crnInfoRow.CRNPhone = row.IsF_PHONENull() ? string.Empty : row.F_PHONE;
					crnInfoRow.CRNIRS_EIN = row.IsIRS_EIN_NBRNull() ? string.Empty : row.IRS_EIN_NBR;

					crnInfo.Add(crnInfoRow);
					counter++;
				}
			}
		}

		/// <summary>
		/// Copies only the first sender row; with no rows the sender keeps whatever values a new
		/// ExporterSender has.
		/// </summary>
		private void FillDataForCCISender(Guid masterAWBId, ref ExporterSender exporterSender)
		{
			using (var cciSenderDataTable = Controller.IPDReportAdapter.CCIGetSenderByIPDMasterAWBID(masterAWBId))
			{
				if ((cciSenderDataTable == null) || (cciSenderDataTable.Count <= 0)) { return; }
				var row = cciSenderDataTable.Rows[0] as IPDReportsDataSet.CCISenderRow;
				exporterSender.ContactName = row.IsCONT_NAMENull() ? string.Empty : row.CONT_NAME;
				exporterSender.CompanyName = row.IsCOMP_NAMENull() ? string.Empty : row.COMP_NAME;
				exporterSender.AddressOne = row.IsADR1Null() ? string.Empty : row.ADR1;
				exporterSender.AddressTwo = row.IsADR2Null() ? string.Empty : row.ADR2;
				exporterSender.City = row.IsCITYNull() ? string.Empty : row.CITY;
				exporterSender.StateProvince = row.IsST_CODENull() ? string.Empty : row.ST_CODE;
				exporterSender.Country = row.IsCNTY_CODENull() ? string.Empty : row.CNTY_CODE;
				exporterSender.PostalCode = row.IsPOST_CODENull() ? string.Empty : row.POST_CODE;
				exporterSender.Phone = row.IsF_PHONENull() ? string.Empty : row.F_PHONE;
				exporterSender.IRS_EIN = row.IsIRS_EIN_NBRNull() ? string.Empty : row.IRS_EIN_NBR;
			}
		}

		/// <summary>
		/// Company, location ID, tax number and phone come from the first recipient row. The
		/// address comes from the clearance facility whose LocID equals that location ID; if the
		/// facility call fails the error is logged silently and the address fields stay unset.
		/// </summary>
		private void FillDataForCCIRecipient(Guid masterAWBId, string masterTrackingNbr, ref ConsigneeRecipient consigneeRecipient)
		{
			using (var cciRecipientDataTable = Controller.IPDReportAdapter.CCIGetRecipientByIPDMasterAWBID(masterAWBId))
			{
				if ((cciRecipientDataTable == null) || (cciRecipientDataTable.Count <= 0)) { return; }
				var resipientRow = cciRecipientDataTable.Rows[0] as IPDReportsDataSet.CCIRecipientRow;
				consigneeRecipient.CompanyName = resipientRow.IsCOMP_NAMENull() ? string.Empty : resipientRow.COMP_NAME;
				consigneeRecipient.Loc_ID = resipientRow.IsCLEAR_LOCNull() ? string.Empty : resipientRow.CLEAR_LOC;
				consigneeRecipient.IRS_EIN = resipientRow.IsIRS_EIN_NBRNull() ? string.Empty : resipientRow.IRS_EIN_NBR;
				consigneeRecipient.Phone = resipientRow.IsF_PHONENull() ? string.Empty : resipientRow.F_PHONE;

				var response = Controller.ApplicationShipEngineAdapter.GetClearanceFacilityList();

				if (response.IsOperationOk)
				{
					// Single quotes are doubled so a location ID that contains a quote doesn't
					// break the RowFilter expression. The null-checked Loc_ID above is used here,
					// so a null CLEAR_LOC filters on an empty ID. Only the first
					// matching facility row is used.
					var dataView = new DataView(response.DataTable, String.Format("LocID = '{0}'", consigneeRecipient.Loc_ID.Replace("'", "''")),
						"LocID",
						DataViewRowState.CurrentRows);
					var table = dataView.ToTable();
					if (table.Rows.Count > 0)
					{
						// A DBNull column gives an empty string from ToString, so each field ends
						// up as the column text or empty.
						consigneeRecipient.AddressOne = string.IsNullOrEmpty(table.Rows[0]["AddressLine1"].ToString())
							? string.Empty
							: table.Rows[0]["AddressLine1"].ToString();
						consigneeRecipient.AddressTwo = string.IsNullOrEmpty(table.Rows[0]["AddressLine2"].ToString())
							? string.Empty
							: table.Rows[0]["AddressLine2"].ToString();
						consigneeRecipient.City = string.IsNullOrEmpty(table.Rows[0]["City"].ToString())
							? string.Empty
							: table.Rows[0]["City"].ToString();
						consigneeRecipient.StateProvince = string.IsNullOrEmpty(table.Rows[0]["StateProvince"].ToString())
							? string.Empty
							: table.Rows[0]["StateProvince"].ToString();
						consigneeRecipient.Country = string.IsNullOrEmpty(table.Rows[0]["ClearanceCountry"].ToString())
							? string.Empty
							: table.Rows[0]["ClearanceCountry"].ToString();
						consigneeRecipient.PostalCode = string.IsNullOrEmpty(table.Rows[0]["PostalCode"].ToString())
							? string.Empty
							: table.Rows[0]["PostalCode"].ToString();
					}
				}
				else
				{
					Logger.LogMethodMessage(MethodBase.GetCurrentMethod(), Logger.LogLevel.Error,
						Utils.ProcessSEError(response.Error), Logger.LogFolder.Silent);
				}
			}
		}

		/// <summary>
		/// Merges package commodity rows into one entry per matching key: country, part number,
		/// unit of measure, shipment ID and unit value, plus the HS code, and the description too
		/// only when the HS code is empty.
		/// </summary>
		private void FillGeneralDataForCCI_ByAE(Guid masterAWBId, string masterTrackingNumber,
			ref List<CommodityInIPD> commodityInIPD, ref GeneralDataSource masterGeneralData)
		{
			// Assigned before the early return, so the air waybill number is set even when there
			// are no commodities.
			masterGeneralData.MasterAirwayBill = masterTrackingNumber;

			decimal totalCustomsValue = 0;

			using (var packageCommodityDataTable = Controller.IPDShippingAdapter.PackComListByMAWBID(masterAWBId))
			{
				if ((packageCommodityDataTable == null) || (packageCommodityDataTable.Count <= 0)) { return; }
				foreach (ShippingDataSet.PackageCommodityRow packageCommodityRow in packageCommodityDataTable)
				{
					var cciCommodity = ConvertToCommodityInIPD(packageCommodityRow);
					if (cciCommodity != null)
					{
						var matchingCommodity = commodityInIPD.Find(commodity =>
							commodity.CountryOfManufacture.Equals(cciCommodity.CountryOfManufacture) &&
							(!string.IsNullOrEmpty(cciCommodity.HSCode)
								? commodity.HSCode.Equals(cciCommodity.HSCode)
								: commodity.HSCode.Equals(cciCommodity.HSCode) && commodity.DescriptionOfGood.Equals(cciCommodity.DescriptionOfGood))
							&& commodity.PartNumber.Equals(cciCommodity.PartNumber) &&
							commodity.UnitOfMeasure.Equals(cciCommodity.UnitOfMeasure) &&
							commodity.SHIPMEN_ID.Equals(cciCommodity.SHIPMEN_ID) &&
							commodity.UnitValue.Equals(cciCommodity.UnitValue));

						if (matchingCommodity != null)
						{
							// Example: two rows with equal keys and quantities 3 and 4 merge into
							// quantity "7". Values parse with the current culture and blanks count
							// as zero, so two blank totals merge into "0".
							matchingCommodity.Quantity =
								(ParseStringToDecimal(matchingCommodity.Quantity) + ParseStringToDecimal(cciCommodity.Quantity))
								.ToString();
							matchingCommodity.TotalValue =
								(ParseStringToDecimal(matchingCommodity.TotalValue) + ParseStringToDecimal(cciCommodity.TotalValue))
								.ToString();
						}
						else
						{
							commodityInIPD.Add(cciCommodity);
						}
						decimal qty = ParseStringToDecimal(cciCommodity.Quantity);
						decimal unitValue = ParseStringToDecimal(cciCommodity.UnitValue);

						if (qty > 0 && unitValue > 0)
						{
							totalCustomsValue += qty * unitValue;
						}
						else
						{
							totalCustomsValue += ParseStringToDecimal(cciCommodity.TotalValue);
						}
					}
				}
			}

			// Recalculate total values for all commodities
			foreach (var commodity in commodityInIPD)
			{
				// Once all rows are merged, the total becomes quantity times unit value, e.g. 7
				// times 2.5 gives 17.5. When either is zero or blank, the summed or original
				// TotalValue is kept.
				decimal qty = ParseStringToDecimal(commodity.Quantity);
				decimal unitValue = ParseStringToDecimal(commodity.UnitValue);

				if (qty > 0 && unitValue > 0)
				{
					commodity.TotalValue = (qty * unitValue).ToString();
				}
			}
		}

		/// <summary>
		/// Sets shipment purpose and terms of sale from the first commercial-invoice row, or both
		/// to empty when there is none. Terms-of-sale flag "9" takes the free text in CHAR_DESC;
		/// any other flag is turned into a description by Shared.Utils.GetTermOfSaleDescription.
		/// </summary>
		private void FillCIDataForCCI(Guid masterAWBId, ref GeneralDataSource masterGeneralData)
		{
			using (var cciCIDataTable = Controller.IPDReportAdapter.CCIGetCIByIPDMasterAWBID(masterAWBId))
			{
				if ((cciCIDataTable == null) || (cciCIDataTable.Count <= 0))
				{
					masterGeneralData.TermsOfSale = string.Empty;
					masterGeneralData.ShipPurpose = string.Empty;
					return;
				}

				var cciDataRow = cciCIDataTable[0];
				masterGeneralData.ShipPurpose = cciDataRow.IsPURPOSE_SHIPNull() ? string.Empty : cciDataRow.PURPOSE_SHIP;

				if (!cciDataRow.IsCHAR_FLAGNull() && cciDataRow.CHAR_FLAG == "9")
				{
					masterGeneralData.TermsOfSale = cciDataRow.IsCHAR_DESCNull() ? string.Empty : cciDataRow.CHAR_DESC;
				}
				else
				{
					masterGeneralData.TermsOfSale = cciDataRow.IsCHAR_FLAGNull()
						? string.Empty
						: Shared.Utils.GetTermOfSaleDescription(Controller.UtilityAdapter, cciDataRow.CHAR_FLAG);
				}
			}
		}

		/// <summary>
		/// Copies the first master row into the general data, with nullable columns turned into
		/// empty strings. With no row, ServiceType is left as it was and GetReport skips the
		/// service label if it is null.
		/// </summary>
		private void FillMasterDataForCCI(Guid masterAWBId, ref GeneralDataSource masterGeneralData)
		{
			using (var cciMasterDataTable = Controller.IPDReportAdapter.CCIGetIPDMasterByIPDMasterAWBID(masterAWBId))
			{
				if ((cciMasterDataTable == null) || (cciMasterDataTable.Count <= 0)) { return; }

				var cciDataRow = cciMasterDataTable[0];
				masterGeneralData.FormID = cciDataRow.IsFORM_IDNull() ? string.Empty : cciDataRow.FORM_ID;
				masterGeneralData.DestLocID = cciDataRow.IsURSA_SUFFNull() ? string.Empty : cciDataRow.URSA_SUFF;
				masterGeneralData.CustomerReferences = cciDataRow.IsSHIP_REFNull() ? string.Empty : cciDataRow.SHIP_REF;
				masterGeneralData.TotalPackages = cciDataRow.IsTOT_PACKSNull() ? string.Empty : cciDataRow.TOT_PACKS;
				masterGeneralData.WeightType = cciDataRow.IsWEIGHT_TYPNull() ? string.Empty : GetWeightTypeString(cciDataRow.WEIGHT_TYP);
				masterGeneralData.CurrencyCode = cciDataRow.IsCURNull() ? string.Empty : cciDataRow.CUR;
				masterGeneralData.BillTransCharges = cciDataRow.IsTRANS_ACCTNull() ? string.Empty : cciDataRow.TRANS_ACCT;
				masterGeneralData.BillDTF = cciDataRow.IsDT_ACCTNull() ? string.Empty : cciDataRow.DT_ACCT;
				// The date is written as a two-digit day, abbreviated month name and four-digit
				// year with no separators, using the invariant culture so the month name does not
				// depend on the machine.
				masterGeneralData.ShipDate = cciDataRow.IsSHIP_DATENull() ? string.Empty : cciDataRow.SHIP_DATE.ToString("ddMMMyyyy", CultureInfo.InvariantCulture);
				masterGeneralData.ServiceType = cciDataRow.REAL_SERV_ID;
				masterGeneralData.RelatedParties = string.Empty;
				masterGeneralData.OriginLocID = cciDataRow.IsORIGIN_IDNull() ? string.Empty : cciDataRow.ORIGIN_ID;
			}
		}
		/// <summary>
		/// Zero unit value, total value or weight becomes an empty string, while quantity is always
		/// written, even when zero. These empty strings drive the blank-value checks in the merge
		/// and in FillDataForCrnInfo.
		/// </summary>
		private static CommodityInIPD ConvertToCommodityInIPD(ShippingDataSet.PackageCommodityRow packageCommodityRow)
		{
			return new CommodityInIPD
			{
				PartNumber = packageCommodityRow.IsCAT_NBRNull() ? string.Empty : packageCommodityRow.CAT_NBR,
				DescriptionOfGood =
					packageCommodityRow.IsDESCRIPNull() ? string.Empty : packageCommodityRow.DESCRIP,
				HSCode = packageCommodityRow.IsHS_CODENull() ? string.Empty : reformatHSCode(packageCommodityRow.HS_CODE),
				CountryOfManufacture = packageCommodityRow.IsCNTY_MANNull() ? string.Empty : packageCommodityRow.CNTY_MAN,
				Quantity = packageCommodityRow.UNIT_QTY.ToString(),
				UnitValue = packageCommodityRow.UNIT_VALUE == 0 ? string.Empty : packageCommodityRow.UNIT_VALUE.ToString(),
				UnitOfMeasure = packageCommodityRow.IsUNIT_MEASNull() ? string.Empty : packageCommodityRow.UNIT_MEAS,
				TotalValue = packageCommodityRow.TOT_VAL == 0 ? string.Empty : packageCommodityRow.TOT_VAL.ToString(),
				CommodityPurpose = packageCommodityRow.IsCOMMOD_PURPOSENull()
					? string.Empty
					: getCommodityPurposeText(packageCommodityRow.COMMOD_PURPOSE),
				Weight = packageCommodityRow.TOT_WEIGHT == 0 ? string.Empty : packageCommodityRow.TOT_WEIGHT.ToString(),
				SHIPMEN_ID = packageCommodityRow.SHIPMEN_ID
			};
		}

		/// <summary>
		/// Parses with the current culture and returns 0 for null, empty or unparseable text.
		/// </summary>
		private static decimal ParseStringToDecimal(string value)
		{
			decimal result = 0;
			return decimal.TryParse(value, out result) ? result : 0;
		}

		private static string GetWeightTypeString(string weightType)
		{
			if (weightType == "L")
				return "LBS";
			else if (weightType == "K")
				return "KGS";
			else
				return string.Empty;
		}

		/// <summary>
		/// Adds the stored commodity source each time the report engine processes the subreport.
		/// </summary>
		private void subreportProcessingEventHandler(object sender, SubreportProcessingEventArgs e)
		{
			e.DataSources.Add(IPDCDSubReportDataSource);
		}

		/// <summary>
		/// Counts distinct recipient addresses by grouping on trimmed first and second address
		/// lines, city, state and country; postal code is not part of the key. Example: three rows
		/// where two match after trimming give 2.
		/// </summary>
		private int findDistinctAddressCount(List<CRNInfo> crnInfo)
		{
			List<FindDistinctCRNAddress> distinctAddress = new List<FindDistinctCRNAddress>();
			FindDistinctCRNAddress address = new FindDistinctCRNAddress();

			foreach (CRNInfo info in crnInfo)
			{
				address.Addr1 = info.CRNAddressOne.Trim();
				address.Addr2 = info.CRNAddressTwo.Trim();
				address.City = info.CRNCity.Trim();
				address.State = info.CRNStateProvince.Trim();
				address.CntyCode = info.CRNCountry.Trim();
				distinctAddress.Add(address);
				// A fresh object per row is needed because the list holds references; reusing one
				// would leave every entry showing the last row's address and a count of 1.
				address = new FindDistinctCRNAddress();
			}
			int count = distinctAddress
				.GroupBy(c => new { c.Addr1, c.Addr2, c.City, c.State, c.CntyCode })
				.Select(grp => grp.Count())
				.Count();
			return count;
		}

		/// <summary>
		/// Holds the five address parts used as the grouping key in findDistinctAddressCount.
		/// </summary>
		private class FindDistinctCRNAddress
		{
			public string Addr1;
			public string Addr2;
			public string City;
			public string State;
			public string CntyCode;
		}
		/// <summary>
		/// Code "1" maps to Business Use, "2" to Consumer Use, anything else to an empty string.
		/// </summary>
		private static string getCommodityPurposeText(string commodityPurposeCode)
		{
			if (commodityPurposeCode == "1")
			{
				return "Business Use";
			}

			if (commodityPurposeCode == "2")
			{
				return "Consumer Use";
			}

			return string.Empty;
		}
		/// <summary>
		/// A code that already contains four digits, dot, two digits, dot, four digits anywhere is
		/// returned unchanged. Otherwise non-digits are removed and dots go before the fifth and
		/// seventh digits: "1234567890" becomes "1234.56.7890", "12-34-56" becomes "1234.56", and
		/// four digits or fewer stay as bare digits.
		/// </summary>
		private static string reformatHSCode(string hsCode)
		{
			if (Regex.IsMatch(hsCode, @"\b\d{4}[.]\d{2}[.]\d{4}\b"))
			{
				return hsCode;
			}

			string digitsOnly = Regex.Replace(hsCode, @"[^0-9]", string.Empty);
			StringBuilder sb = new StringBuilder();

			for (int i = 0; i < digitsOnly.Length; i++)
			{
				if (i == 4 || i == 6)
				{
					sb.Append('.');
				}

				sb.Append(digitsOnly[i]);
			}

			return sb.ToString();
		}
	}
}
