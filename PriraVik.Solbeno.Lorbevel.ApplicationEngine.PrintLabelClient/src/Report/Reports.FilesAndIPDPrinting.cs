/*
 * Turns report rows into files and sends IPD-related reports to printers through RDLC LocalReport
 * objects. SaveAsFile renders a report to PDF, PNG, CSV or XLS. For Excel output it renders a
 * temporary .xls, reads its first sheet back with ExcelDataReader and rewrites it as delimited
 * text through DataTableToCSV, where each quoted cell has its dates reformatted and its qualifier
 * swapped. The IPD print methods build or obtain a LocalReport, pick a printer from a workstation
 * setting or the DEFAULT print location's label list, and pass copy counts from the IPD system
 * parameters to PrintReport.Print. Subreport data comes from instance fields that the report
 * builders fill before rendering, and subReportProcessingEventHandler hands those fields out by
 * subreport path, so a builder must run before its report renders. Failures go to
 * ControllerBase.HandleException and become false or null returns instead of propagating.
 */
using System;
using System.Collections.Generic;
using System.IO;
using System.Text;
using ExcelDataReader;
using System.Windows.Forms;
using System.Globalization;
using System.Data;
using PriraVik.Solbeno.Lorbevel.ApplicationEngine.BaseController;
using PriraVik.Solbeno.Lorbevel.ApplicationEngine.BaseController.Utils;
using PriraVik.Solbeno.Lorbevel.ApplicationEngine.DataAccess.DataSets;
using PriraVik.Solbeno.Lorbevel.ApplicationEngine.ServiceInterfaces;
using PriraVik.Solbeno.Lorbevel.ServiceInterfaces.Shipping.IPD;
using Microsoft.Reporting.WinForms;
using SW = System.Windows.Forms;


namespace PriraVik.Solbeno.Lorbevel.ApplicationEngine.PrintLabelClient.Report
{
	internal partial class Reports
	{
		/// <summary>
		/// Renders the report described by rRow to a file of the given type and returns true on
		/// success; false means an error was already reported through HandleException, or the
		/// preview application could not be started.
		/// </summary>
		public bool SaveAsFile(PrintReport.Type type, ReportDataSet.ReportRow rRow, string fullFilePath, bool preview, string uploadType, bool eod)
		{
			using (LocalReport report = new LocalReport())
			{
				report.ExecuteReportInCurrentAppDomain(AppDomain.CurrentDomain.Evidence);

				// Must be attached before InitReport so any subreports the definition contains can
				// get their data sources from this class's fields when rendering happens.
				report.SubreportProcessing += new SubreportProcessingEventHandler(subReportProcessingEventHandler);

				// InitReport gets the LocalReport and no stream here; SaveAsFixedLength uses the
				// opposite pairing to write text output.
				InitReport(rRow, uploadType, report, null, true, eod);
				
				try
				{
					string fileType = string.Empty;
					// For PDF and PNG, portrait is chosen when the page layout is "P"; every
					// other type stays portrait.
					bool isPortrait = true;
                    switch( type )
                    {
                        case PrintReport.Type.CSV:
                            fileType = ".csv";
                            isPortrait = true;
                            break;
                        case PrintReport.Type.EXCEL:
                            fileType = ".xls";
                            isPortrait = true;
                            break;
                        case PrintReport.Type.PDF:
                            fileType = ".pdf";
                            isPortrait = rRow.PAGE_LAYOUT == "P";
                            break;
                        case PrintReport.Type.PNG:
                            fileType = ".png";
                            isPortrait = rRow.PAGE_LAYOUT == "P";
                            break;
                    }

					// With no path given, the default location gets "output" plus the extension
					// chosen above; for OTH, no extension is chosen, so the name is just "output".
					string path;
					if (string.IsNullOrEmpty(fullFilePath))
					{
						path = Path.Combine(this.ReportDefaultFileLocation, "output" + fileType);
					}
					else
					{
						path = fullFilePath;
					}

					// EXCEL and OTH share a two-step path: render a real .xls next to the target,
					// convert its first sheet to delimited text written at the target path, then
					// delete the .xls. For example, an empty fullFilePath with type EXCEL gives a
					// target of "output.xls" and a temporary file of "output.xls.xls".
					if (type == PrintReport.Type.EXCEL || type == PrintReport.Type.OTH)
					{
						string reportPath = string.Format("{0}.xls", path);

						if (!PrintReport.SaveReportFile(report, PrintReport.Type.EXCEL, reportPath, isPortrait))
							return false;

						// Reads rps[0] without a count check, so the report name needs at least
						// one print-setting row or the catch below returns false.
						ReportDataSet.ReportPrintSettingDataTable rps = settings.GetReportPrintSettings(rRow.REPNAME);
						// A null FIELD_SEP falls back to a comma and a null text qualifier to a
						// double quote; the qualifier must be one character for
						// CheckAndAppendTextQualifier.
						string fieldSep = (rRow.IsFIELD_SEPNull()) ? "," : rRow.FIELD_SEP;
						string reportTextQualifier = (rps[0].IsREPORTTEXTQUALIFIERNull()) ? "\"" : rps[0].REPORTTEXTQUALIFIER;

                        // openExcelFile reports its own errors and does not throw, so the
                        // temporary file is still deleted and true is returned even if the
                        // conversion failed.
                        openExcelFile(reportPath, fieldSep, reportTextQualifier, path);

						File.Delete(reportPath);
					}
					else
					{
						if (!PrintReport.SaveReportFile(report, type, path, isPortrait))
							return false;

						// Preview is offered only for the non-Excel branch; the file is opened by
						// handing its path to a new process.
						if (preview)
						{
							if (!previewReportWithApp(path))
							{
								PriraVik.Solbeno.Lorbevel.ApplicationEngine.Core.Utils.ShowMessage(null, PriraVik.Solbeno.Lorbevel.ApplicationEngine.Core.Properties.Resources.ERR_REPORT_CANNOT_FIND_APP, SW.MessageBoxButtons.OK);
								return false;
							}
						}
					}
				}
				catch (Exception ex)
				{
					ControllerBase.HandleException(ref ex);
					return false;
				}

				return true;
			}
		}

		/// <summary>
		/// Reads the first worksheet of an .xls (binary) or .xlsx (Open XML) file and writes it as
		/// delimited text to saveFileName; any other extension leaves the target unwritten.
		/// FileShare.ReadWrite lets the file be read even if another handle still has it open.
		/// </summary>
		private static void openExcelFile(string excelFileName, string fieldSep, string textQualifier, string saveFileName)
		{
			try
			{
				using (var stream = new FileStream(excelFileName, FileMode.Open, FileAccess.Read, FileShare.ReadWrite))
				{
                    ExcelDataReader.IExcelDataReader IExcelReader = null;

					if (excelFileName.EndsWith(".xls"))
                        IExcelReader = ExcelDataReader.ExcelReaderFactory.CreateBinaryReader(stream);
					else if (excelFileName.EndsWith(".xlsx"))
                        IExcelReader = ExcelDataReader.ExcelReaderFactory.CreateOpenXmlReader(stream);

					if (IExcelReader != null)
					{
                        // UseHeaderRow is false, so the sheet's first row stays a data row and
                        // column names are generic; DataTableToCSV is then told not to add a
                        // header line.
                        var result = IExcelReader.AsDataSet(new ExcelDataReader.ExcelDataSetConfiguration()
							{
								ConfigureDataTable = (_) => new ExcelDataReader.ExcelDataTableConfiguration
									{
										UseHeaderRow = false
									}
							});
						DataTableToCSV(result.Tables[0], saveFileName, false, fieldSep, textQualifier);
					}
				}
			}
			catch (Exception ex)
			{
				ControllerBase.HandleException(ref ex);
			}
		}
        
		/// <summary>
		/// Wraps any non-null value in double quotes, with no escaping of quotes already inside it;
		/// null and DBNull give an empty string with no quotes. DataTableToCSV relies on that quote
		/// to decide whether a cell is post-processed.
		/// </summary>
		private static string encodeToCSV(object o)
        {
			if (o == null || o == DBNull.Value)
			{
					return string.Empty;
			}

            return string.Format("\"{0}\"", o.ToString());
        }

		/// <summary>
		/// Writes the fixed-length text form of the report to the path getFullFilePath builds for a
		/// TXT file, with upload type "A" and no end-of-day flag.
		/// </summary>
		public bool SaveAsFixedLength(ReportDataSet.ReportRow rRow)
        {
            string fileName;
			fileName = getFullFilePath(PrintReport.Type.TXT, rRow.USERID, rRow.REPNAME, false);
			return SaveAsFixedLength(rRow, fileName,"A",false);
            
        }
		/// <summary>
		/// Returns false only when opening the file or InitReport throws; FileMode.Create truncates
		/// an existing file, so a failed run can leave a partial or empty file.
		/// </summary>
		public bool SaveAsFixedLength(ReportDataSet.ReportRow rRow, string fullFilePath, string uploadType, bool eod)
		{
			try
			{
				string path;
				if (string.IsNullOrEmpty(fullFilePath))
				{
					path = Path.Combine(this.ReportDefaultFileLocation, "output.txt");
				}
				else
				{
					path = fullFilePath;
				}

				using (FileStream fs = new FileStream(path, FileMode.Create, FileAccess.Write))
				{
					// Passes the open stream and no LocalReport, so InitReport writes the text
					// itself; the using block closes the stream once InitReport returns.
					InitReport(rRow, uploadType, null, fs, true, eod);
				}
			}
			catch (Exception e)
			{
				ControllerBase.HandleException(ref e);
				return false;
			}

			return true;
		}

		/// <summary>
		/// Writes table to stream as delimited text and returns the row count of the table, which
		/// includes rows not written. Any preamble the encoding reports comes first, then an
		/// optional header line, then one line per written row.
		/// </summary>
		public static int DataTableToCSV(DataTable table, Stream stream, bool addHeader, string fieldSep, string textQualifier)
        {
            if (table == null)
                throw new ArgumentNullException("table");

            if (stream == null)
                throw new ArgumentNullException("stream");

            var defaultTextQualifier = "\"";// default text qualifier is used to convert date values to desired date format.
            // Code page 65001 is UTF-8; whatever GetPreamble returns is written, so the file
            // starts with a byte-order mark only if this encoding instance reports one.
            var utf8WithoutBom = Encoding.GetEncoding(65001);
            var preamble = utf8WithoutBom.GetPreamble();

            if (preamble != null && preamble.Length > 0)
                stream.Write(preamble, 0, preamble.Length);

            
            StringBuilder builder = new StringBuilder();

            if ( addHeader )
            {
                for( int i = 0; i < table.Columns.Count; i++ )
                {
                    builder.Append( encodeToCSV( table.Columns[ i ].ColumnName ) );
                    if( i < ( table.Columns.Count - 1 ) )
                        builder.Append( fieldSep );
                }

                // The preamble variable is reused as the byte buffer for each encoded line.
                preamble = utf8WithoutBom.GetBytes( builder.Append( Environment.NewLine ).ToString() );
                stream.Write( preamble, 0, preamble.Length );
                builder.Length = 0;
            }

            // Each cell is quoted by encodeToCSV, reformatted by CheckIfDate if it is a date, and
            // its quotes are then removed or swapped for the custom qualifier. A row is written
            // only if some cell held the quote character, which every non-null cell does, so rows
            // made entirely of null or DBNull cells are left out.
            foreach ( DataRow row in table.Rows )
            {
                bool isTextQualifierChanged = false;
                for (int i = 0; i < table.Columns.Count; i++)
                {
                    var rowValue = encodeToCSV(row[i]);

                    if (rowValue.Contains(defaultTextQualifier))// removes default text qualifier if exists add custom qualifier
                    {
                        isTextQualifierChanged = true;
                        rowValue = CheckIfDate(rowValue, defaultTextQualifier);
                        rowValue = CheckAndAppendTextQualifier(defaultTextQualifier, rowValue, textQualifier);
                    }

                    builder.Append(rowValue);

                    if (i < (table.Columns.Count - 1))
				        builder.Append(fieldSep);// add custom field qualifier
			    }

				if (isTextQualifierChanged)
				{
					preamble = utf8WithoutBom.GetBytes(builder.Append(Environment.NewLine).ToString());
					stream.Write(preamble, 0, preamble.Length);
				}

				// Clearing the builder for every row, written or not, keeps a skipped row's text
				// from leaking into the next line.
				builder.Length = 0;
			}

			return table.Rows.Count;
		}

        /// <summary>
        /// Check if the value is a date and time value. If yes, then display as per short date format set.
        /// </summary>
        /// <param name="stringValue">String value</param>
        /// <param name="defaultQualifier">String text qualifier</param>
        /// <returns></returns>
        private static string CheckIfDate( string stringValue, string defaultQualifier )
        {
            // predefined  formats
            var dateFormats = new[] { "dd/MM/yyyy", "yy/MM/dd", "MM/dd/yyyy", "yy/MM/dd", "yyyy-MM-dd", "dd-MMM-yy" };

            // Removes every double quote, including ones that were inside the original value,
            // before trying to parse it.
            stringValue = stringValue.Replace(defaultQualifier, string.Empty);

            DateTime dateTimeValue, date;
            string exactFormat;
            decimal numericValue;

            // numeric values are kept as they are
            if (decimal.TryParse(stringValue, out numericValue))
                exactFormat = stringValue;

            else
            {
                // DateTime.TryParse uses the current culture and takes priority; the fixed format
                // list is used only when that fails, and the result is written with
                // showReportDateFormat.
                bool isDateValid = DateTime.TryParse(stringValue, out dateTimeValue);
                bool isDateAndTimeValid = DateTime.TryParseExact(stringValue, dateFormats, null, DateTimeStyles.None, out date);

                // check whether the value is a valid date and time value
                if (isDateValid)
                    exactFormat = dateTimeValue.ToString(showReportDateFormat);

                // try to get date and time value in a predefined format
                else if (isDateAndTimeValid)
                    exactFormat = date.ToString(showReportDateFormat);

                else
                    exactFormat = stringValue;
            }

            // Restores the default qualifier on both ends so the next step can remove or replace
            // it.
            return string.Format("{0}{1}{2}", defaultQualifier, exactFormat, defaultQualifier);
        }

        /// <summary>
        /// Check if string text qualifier is to be applied
        /// </summary>
        /// <param name="defaultQualifier">Default text qualifier</param>
        /// <param name="stringValue">String value</param>
        /// <param name="textQualifier">Custom text qualifier</param>
        private static string CheckAndAppendTextQualifier(string defaultQualifier, string stringValue, string textQualifier)
        {
            if (string.IsNullOrEmpty(textQualifier))
                stringValue = stringValue.Replace(defaultQualifier, string.Empty);// remove the default qualifier

            else// apply custom text qualifier
                stringValue = stringValue.Replace(Convert.ToChar(defaultQualifier), Convert.ToChar(textQualifier));

            return stringValue;
        }

        /// <summary>
        /// Creates or truncates filename and delegates to the stream overload; the file is closed
        /// when that returns.
        /// </summary>
        public static int DataTableToCSV(DataTable table, string filename, bool addHeader, string fieldSep, string textQualifier)
        {
            using( var fs = new FileStream( filename, FileMode.Create, FileAccess.Write ) )
            {
                return DataTableToCSV( table, fs, addHeader, fieldSep, textQualifier );
            }
        }
       
        /// <summary>
        /// Launches the file by path so the system opens it with its associated application; the
        /// result of Process.Start is returned unchanged.
        /// </summary>
        private static bool previewReportWithApp(string filePath)
        {
            var externalPrintProcess = new System.Diagnostics.Process();
            externalPrintProcess.StartInfo.FileName = filePath;
            externalPrintProcess.StartInfo.CreateNoWindow = false;
            return externalPrintProcess.Start();
        }
        
		/// <summary>
		/// Encodes the text as a PDF417 symbol string for use with a barcode font, using fixed
		/// compaction, error-level and aspect options.
		/// </summary>
		private static string convertTo2DBarcode(string stringToBeEncoded)
		{
			int YourChoiceOfCompaction = 0;
			int YourChoiceOfErrorLevel = -1;
			int YourAspectRatio = 0;

			ConnectCode.BarcodeFonts2D.PDF417 MyBarCode = new ConnectCode.BarcodeFonts2D.PDF417(stringToBeEncoded, YourChoiceOfCompaction, YourChoiceOfErrorLevel, YourAspectRatio);
			return MyBarCode.Encode();
		}

		#region CRN

		
		/// <summary>
		/// Supplies each subreport with the data source for its ReportPath. These fields are filled
		/// by report builders such as GetIPDVisaManifestReport, and a path not listed here gets no
		/// data source added.
		/// </summary>
		private void subReportProcessingEventHandler(object sender, SubreportProcessingEventArgs e)
		{
			switch (e.ReportPath)
			{
				case "VISACommod":
					e.DataSources.Add(this.subReportDataSource1);
					break;
				case "VISAPack":
					e.DataSources.Add(this.subReportDataSource2);
					break;
				case "CRN_SubReportForIPDVisa":
					e.DataSources.Add(new ReportDataSource("IPDReportsDataSet_CRNPackageDataTable", crnForIPDVisa));
					break;
				case "IPDPreAlertSection":
					e.DataSources.Add(new ReportDataSource("PriraVik_Solbeno_Lorbevel_ApplicationEngine_DataAccess_DataSets_PreAlertShipmentDataTable", preAlertBindingSource));
					break;
				case "Sub_SubCRN":
					e.DataSources.Add(subSubCRNBindingSource);
					break;
				case "Surcharges":
					e.DataSources.Add(this.surchargesSubReportDataSource);
					break;
                case "IndiaShipSubConsSummary":
                    e.DataSources.Add(this.indiaShipSummarySubReportDataSource);
                    break;
                case "DetailedDeliveryManifestSubRpt":
                    e.DataSources.Add(this.detailedDeliveryManifestSubReportDataSource);
                    break;
                case "ADRShippersSubDGComm":
                    e.DataSources.Add(this.adrShippersDeclarationDGSubReportDataSource);
                    break;
			}
		}

		#endregion


		/// <summary>
		/// Get date format at user level
		/// </summary>
		/// <returns>returns the short date format </returns>
		private string GetDateFormatAtUserLevel()
		{
			string dateFormat = string.Empty;

			UserDataSet.PriraVikUserDataTable FedExuserdataTable = (this.controller as IControllerBaseAdapters).SetupAdapter.PriraVikUserDetail(controller.User.UserID);

			if (FedExuserdataTable.Count > 0)
			{

				UserDataSet.PriraVikUserRow PriraVikUserDataRow = FedExuserdataTable[0];
				foreach (DataColumn col in PriraVikUserDataRow.Table.Columns)
				{

					// The column name is compared ignoring case. A database null arrives as
					// DBNull, not null, so it passes this check and its ToString gives an empty
					// string.
					if (string.Compare(col.ColumnName, "SHORTDATEFORMAT", true) == 0 && PriraVikUserDataRow["Shortdateformat"] != null)
					{
						dateFormat = PriraVikUserDataRow["Shortdateformat"].ToString();
					}
				}
			}

			return dateFormat;
		}


		/// <summary>
		/// Builds the visa manifest LocalReport for one master AWB and hands ownership to the
		/// caller, who must dispose it. As a side effect it replaces preAlertBindingSource,
		/// crnForIPDVisa and subSubCRNBindingSource, which the subreport handler reads when
		/// rendering. On any exception it returns null, and parameters may already be set.
		/// </summary>
		internal Microsoft.Reporting.WinForms.LocalReport GetIPDVisaManifestReport(Guid ipdMasterAWBID, string ipdMasterAWBNumber, out IEnumerable<ReportParameter> parameters, out SubreportProcessingEventHandler subReportHandler)
		{
			parameters = null;
			subReportHandler = null;

			try
			{
				string realServiceID = string.Empty;
				using (var masterData = ((IIPDShippingC)(this.controller as IControllerBaseAdapters).IPDShippingAdapter).IPDMasterDetail(ipdMasterAWBID))
				{
					if (masterData.IPDMaster.Rows.Count > 0)
					{
						realServiceID = masterData.IPDMaster[0].REAL_SERV_ID;
					}
				}

				string reportprodType = string.Empty;
				// Maps the master's REAL_SERV_ID to the product label shown in the report: "18" to
				// IPD, "84" to IDF and "17" to IED; anything else, including no master row, gives
				// an empty label.
				switch (realServiceID)
				{
					case "18":
						{
					        reportprodType = "IPD";
							break;
						}
					case "84":
						{
							reportprodType = "IDF";
							break;
						}
					case "17":
						{
							reportprodType = "IED";
							break;
						}
					default:
						{
							reportprodType = String.Empty;
							break;
						}
				}

				ReportParameter reportType = new ReportParameter("ReportName", reportprodType);
                LocalReport report = new LocalReport();
                report.ExecuteReportInCurrentAppDomain(AppDomain.CurrentDomain.Evidence);
				subReportHandler = new SubreportProcessingEventHandler(this.subReportProcessingEventHandler);
				report.SubreportProcessing += subReportHandler;


				report.ReportEmbeddedResource = "PriraVik.Solbeno.Lorbevel.ApplicationEngine.PrintLabelClient.Report.ReportDefFile.IPDVisaManifestReport.rdlc";

				var preAlert = (this.controller as IControllerBaseAdapters).IPDReportAdapter.PreAlertShipmentGetData(ipdMasterAWBNumber, ipdMasterAWBID);
				var masterAWB = (this.controller as IControllerBaseAdapters).IPDReportAdapter.MasterAWBSectionGetIPDMasterAWBData(ipdMasterAWBID, ipdMasterAWBNumber);

				// masterAWB[0] is read without a count check; an empty result throws, and the
				// catch below turns that into a null report.
				var address = (this.controller as IControllerBaseAdapters).IPDRecipientAdapter.getClearanceLocationAddress(masterAWB[0].IsMaster_Ursa_SuffNull() ? String.Empty : masterAWB[0].Master_Ursa_Suff);
				// When a clearance location is found, its address overwrites the recipient fields
				// on the first master row only, in the in-memory table bound to the report.
				if (address != null)
				{
					masterAWB[0].IPDRecipientCountryCode = address.CountryCode;
					masterAWB[0].IPDRecipientAddressOne = address.Addr1;
					masterAWB[0].IPDRecipientAddressTwo = address.Addr2;
					masterAWB[0].IPDRecipientCity = address.City;
					masterAWB[0].IPDRecipientPostCode = address.PostalCode;
					masterAWB[0].IPDRecipientStateCode = address.StateProvince;
				}
				string MAWBTrackingNumber=string.Empty,PreAlertTrackingNumber=string.Empty;
				MAWBTrackingNumber = masterAWB[0].IPDMASTER_MAWB_NBR;
				// An empty pre-alert table gives an empty tracking-number parameter instead of
				// failing.
				PreAlertTrackingNumber = preAlert.Rows.Count > 0 ? preAlert[0].SHIPMEN_MASTER_NBR : string.Empty;

				ReportParameter IPDMawbTrackingNumer = new ReportParameter("MasterTrackingNumber", MAWBTrackingNumber);
				ReportParameter IPDMPreAlertTrackingNumer = new ReportParameter("PreAlertTrackingNumber", PreAlertTrackingNumber);

				parameters = new ReportParameter[] { reportType, IPDMawbTrackingNumer, IPDMPreAlertTrackingNumer };
				report.SetParameters(parameters);

				this.preAlertBindingSource = new BindingSource();
				BindingSource masterAWBBindingSource = new BindingSource();
				this.preAlertBindingSource.DataSource = preAlert.DefaultView;
				masterAWBBindingSource.DataSource = masterAWB.DefaultView;

				report.DataSources.Add(new ReportDataSource("IPDReportsDataSet_MasterAWBSection", masterAWBBindingSource));

				// SubCRN data shown in the MAWB section of the visa manifest report
				var crnPackage = (this.controller as IControllerBaseAdapters).IPDReportAdapter.CRNPackageGetDataByMawbId(ipdMasterAWBID);
				crnForIPDVisa = new BindingSource();
				crnForIPDVisa.DataSource = crnPackage.DefaultView;

				var crnCommod = (this.controller as IControllerBaseAdapters).IPDReportAdapter.GetAllCommodityData();

				foreach (IPDReportsDataSet.CRNCommodityRow row in crnCommod)
				{
					// Commodity descriptions are cut to 148 characters in the loaded rows before
					// being bound to the Sub_SubCRN subreport.
					row.DESCRIP = row.DESCRIP.Length > 148 ? row.DESCRIP.Substring(0, 148) : row.DESCRIP;
				}

				subSubCRNBindingSource = new ReportDataSource("IPDReportsDataSet_CRNCommodity", crnCommod.DefaultView);

				
				return report;
			}
			catch (Exception e)
			{				
				ControllerBase.HandleException(ref e);
				return null;
			}
		}

		internal void PrintIPDVisaManifestReport(Guid ipdMasterAWBID, string ipdMasterAWBNumber) 
		{
			IEnumerable<ReportParameter> parameters;
			SubreportProcessingEventHandler handler;

			// A null report from the builder means the error was already reported, so nothing is
			// printed; disposing a null in using is allowed.
			using (LocalReport localReport = this.GetIPDVisaManifestReport(ipdMasterAWBID, ipdMasterAWBNumber, out parameters, out handler))
			{
                if (localReport == null)
                    return;

                try
                {
                    localReport.ExecuteReportInCurrentAppDomain(AppDomain.CurrentDomain.Evidence);
                    // The printer comes from the last-selected-printer setting or, if that is
                    // empty, from the DPLASVIS label entry; the copy count comes from the IPD
                    // parameters.
                    PrintReport.Print(PrintReport.ReportName("Visa", ipdMasterAWBNumber), localReport, ipdReportPrinter(SettingName.LastSelectedPrinter, "DPLASVIS"), ((IIPDParametersExtension)((IControllerBaseAdapters)controller).SystemParametersAdapter).IPDParameters.VisaManifestReportPrintCopies, false, true);
                }
                catch (Exception e)
                {
                    ControllerBase.HandleException(ref e);
                }
			}
		}

		/// <summary>
		/// Prints the clearance report only when there are rows. It returns true even if nothing
		/// was printed or printing failed, because setDataAndPrintClearance handles its own errors;
		/// false means loading the data threw.
		/// </summary>
		internal bool PrintIPDClearanceReport()
		{
            try
            {
                using (IPDReportsDataSet.IPDClearanceReportDataTableDataTable dataTable = ((IControllerBaseAdapters)controller).IPDReportAdapter.IPDClearanceReportGetData())
                {
                    if (dataTable.Rows.Count > 0)
                    {
                        setDataAndPrintClearance(dataTable);
                    }
                }

                return true;
            }
            catch (Exception e)
            {
				ControllerBase.HandleException(ref e);
                return false;
            }
		}

        /// <summary>
        /// Unlike PrintIPDClearanceReport, this prints even when the table for the given master AWB
        /// is empty.
        /// </summary>
        public void PrintIPDClearanceReportByID(Guid masterAWBId)
        {
            try
            {
                using (IPDReportsDataSet.IPDClearanceReportDataTableDataTable dataTable = ((IControllerBaseAdapters)controller).IPDReportAdapter.IPDClearanceReportGetCurrentClearanceByID(masterAWBId))
                {
                    setDataAndPrintClearance(dataTable);
                }

            }
            catch (Exception e)
            {
                ControllerBase.HandleException(ref e);
            }
        }

		public void PrintCustomsDetailReport(Guid masterAWBId, string masterTrackingNumber)
		{
			try
			{
                IPDCustomsDetailReport customsDetailReport = new IPDCustomsDetailReport(controller);
                IEnumerable<ReportParameter> parameters;
                SubreportProcessingEventHandler handler;
                using (LocalReport report = customsDetailReport.GetReport(masterAWBId, masterTrackingNumber, out parameters, out handler))
                {
                    // The printer is taken straight from the custom-detail setting, with no
                    // fallback to the label list.
                    PrintReport.Print(PrintReport.ReportName("CustomsDetail", masterTrackingNumber), report, ((IControllerBaseAdapters)controller).SettingsAdapter.GetSettingValue<string>(SettingName.PrinterCustomDetail), ((IIPDParametersExtension)((IControllerBaseAdapters)controller).SystemParametersAdapter).IPDParameters.CustomsDetailReportPrintCopies, false, false);
                }
            }
			catch (Exception e)
			{
				ControllerBase.HandleException(ref e);
			}
		}
        /// <summary>
        /// Renders the clearance report from the given table with the fixed name "IPD/IED/IDF" and
        /// prints it; errors are reported here and not passed to the caller.
        /// </summary>
        private void setDataAndPrintClearance(IPDReportsDataSet.IPDClearanceReportDataTableDataTable ipdClearanceDataTable)
        {
            try
            {
                ReportParameter reportprodType = new ReportParameter("ReportName", "IPD/IED/IDF");
                using (LocalReport localReport = new LocalReport())
                {
                    localReport.ExecuteReportInCurrentAppDomain(AppDomain.CurrentDomain.Evidence);
                    localReport.ReportEmbeddedResource = "PriraVik.Solbeno.Lorbevel.ApplicationEngine.PrintLabelClient.Report.ReportDefFile.IPDClearanceReport.rdlc";
                    localReport.SetParameters(new ReportParameter[] { reportprodType });
                    localReport.DataSources.Add(new ReportDataSource("IPDReportsDataSet_IPDClearanceReportDataTable", ipdClearanceDataTable.DefaultView));

                    PrintReport.Print("IPD-IED-IDF Clearance Report", localReport, ipdReportPrinter(SettingName.PrinterIPDLabels, "LPLASMAS"), ((IIPDParametersExtension)((IControllerBaseAdapters)controller).SystemParametersAdapter).IPDParameters.ClearanceReportPrintCopies, false, true);
                }
            }
            catch (Exception e)
            {
                ControllerBase.HandleException(ref e);
            }
        }

		/// <summary>
		/// The printer of the workstation setting; where none is set, the printer chosen for the
		/// label in the label printers of the DEFAULT print location.
		/// </summary>
		private string ipdReportPrinter(SettingName settingName, string labelName)
		{
			string printer = ((IControllerBaseAdapters)controller).SettingsAdapter.GetSettingValue<string>(settingName);
			if (string.IsNullOrEmpty(printer))
			{
				using (DataAccess.DataSets.PrintLocation.PrintLabelsDataTable labels = ((IControllerBaseAdapters)controller).SettingsAdapter.GetPrintLabelList("DEFAULT", true, 1))
				{
					foreach (DataAccess.DataSets.PrintLocation.PrintLabelsRow row in labels)
					{
						if (!row.DisableLineEntry && labelName.Equals(row.LabelName))
						{
							return row.Printer;
						}
					}
				}
			}
			return printer;
		}

		public void PrintIPDCCIReport(Guid masterAWBId, string masterTrackingNumber)
		{
			try
			{
				IPDCCIReport cciReport = new IPDCCIReport(controller);
				IEnumerable<ReportParameter> parameters;
				SubreportProcessingEventHandler handler;
				using (LocalReport report = cciReport.GetReport(masterAWBId, masterTrackingNumber, out parameters, out handler))
				{
					PrintReport.Print(PrintReport.ReportName("CI", masterTrackingNumber), report, ipdReportPrinter(SettingName.MultiFunctionPrinter, "COMMERCIAL_INVOICE"), ((IIPDParametersExtension)((IControllerBaseAdapters)controller).SystemParametersAdapter).IPDParameters.CommercialInvoicePrintCopies, false, true);
				}
			}
			catch (Exception e)
			{
				ControllerBase.HandleException(ref e);
			}
		}

		/// <summary>
		/// Builds the commercial invoice report without printing it; the caller owns and must
		/// dispose the returned report, and null means an error was already reported.
		/// </summary>
		public LocalReport GetIPDCCIReport(Guid masterAWBId, string masterTrackingNumber, out IEnumerable<ReportParameter> parameters, out SubreportProcessingEventHandler subReportHandler)
		{
			parameters = null;
			subReportHandler = null;

			try
			{
				IPDCCIReport report = new IPDCCIReport(controller);

				LocalReport localReport = report.GetReport(masterAWBId, masterTrackingNumber, out parameters, out subReportHandler);
				return localReport;

			}
			catch (Exception e)
			{
				ControllerBase.HandleException(ref e);
				return null;
			}
		}
		
        internal void PrintConsolidatedPackingList(string ipdMasterAWBNumber)
        {
          IEnumerable<ReportParameter> parameters;
          SubreportProcessingEventHandler handler;

          // A null report means nothing is printed; the printer comes only from the consolidated
          // packing list setting.
          using (LocalReport localReport = this.GetConsolidatedPackingList(ipdMasterAWBNumber, out parameters, out handler))
          {
              if (localReport == null)
                  return;

              try
              {
                  PrintReport.Print(PrintReport.ReportName("ConsolidatedPackingList", ipdMasterAWBNumber), localReport, ((IControllerBaseAdapters)controller).SettingsAdapter.GetSettingValue<string>(SettingName.PrinterConsolidatedPackingList), ((IIPDParametersExtension)((IControllerBaseAdapters)controller).SystemParametersAdapter).IPDParameters.ConsolidatedPackingListPrintCopies, false, true);
              }
              catch (Exception e)
              {
                  ControllerBase.HandleException(ref e);
              }
          }
        }

	}//End of Class
}//End of NameSpace
