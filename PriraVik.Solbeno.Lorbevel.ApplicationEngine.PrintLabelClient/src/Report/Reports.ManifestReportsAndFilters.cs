/*
 * Sets up three reports on a LocalReport (an India shipping summary, a detailed delivery manifest
 * and a VISA manifest), and includes helpers for ETD document types and filter validation. Each
 * setup method hooks subReportProcessingEventHandler onto SubreportProcessing, picks an embedded
 * RDLC definition and fetches its main table from controller.ReportAdapter according to the
 * criteria mode. It then post-processes the rows, sets report parameters and adds the data
 * sources. Subreport data sources go into class fields rather than onto lr. The helpers build ETD
 * document-type text for courier rows and check filter values against a column data type.
 */
using System;
using System.Collections.Generic;
using System.Drawing;
using System.Drawing.Imaging;
using System.IO;
using PriraVik.Solbeno.Lorbevel.ApplicationEngine.BaseController;
using PriraVik.Solbeno.Lorbevel.ApplicationEngine.DataAccess.CommonLogic;
using PriraVik.Solbeno.Lorbevel.ApplicationEngine.DataAccess.DataSets;
using PriraVik.Solbeno.Lorbevel.ApplicationEngine.PrintLabelClient.Common;
using PriraVik.Solbeno.Lorbevel.ApplicationEngine.ServiceInterfaces;
using PriraVik.Solbeno.Lorbevel.ApplicationEngine.Shared.Report;
using PriraVik.Solbeno.Lorbevel.ServiceInterfaces.Shipping.IP;
using Microsoft.Reporting.WinForms;
namespace PriraVik.Solbeno.Lorbevel.ApplicationEngine.PrintLabelClient.Report
{
    internal partial class Reports
    {
        /// <summary>
        /// Show IndiaShip Summary Report
        /// </summary>
        private void setIndiaShipSummaryReport(ReportDataSet.ReportRow reportRow, int Mode, int NumDays, DateTime From, DateTime To, LocalReport lr)
        {
            // The handler is attached before any data is loaded; the summary table below is not
            // added to lr but stored in a field, so subreport processing is where it gets
            // supplied.
            lr.SubreportProcessing += subReportProcessingEventHandler;

            lr.ReportEmbeddedResource = "PriraVik.Solbeno.Lorbevel.ApplicationEngine.PrintLabelClient.Report.ReportDefFile.IndiaShipSummaryRpt.rdlc";

            ReportDataSet.IndiaShipSummaryDataTable indiaShipSummaryDT;
            // Mode selects the adapter arguments: by Date sends NumDays as text, by From/To sends
            // both dates as yyyy-MM-dd, by Ship Date sends today's date in the last slot, and any
            // other mode sends only the filter and sort strings. Every branch passes true first
            // and builds the filter with the three-argument formFilterStr.
            if (Mode == (int)ReportCriteriaClientType.ReportCriteria_by_Date)
            {
                indiaShipSummaryDT = controller.ReportAdapter.
                    GetIndiaShipSummaryDataTable(true, NumDays.ToString(), string.Empty, string.Empty, formFilterStr(reportRow.REPNAME, reportRow.USERID, true), formSortStr(reportRow.REPNAME, reportRow.USERID), string.Empty);
            }
            else if (Mode == (int)ReportCriteriaClientType.ReportCriteria_by_From_To_Date)
            {
                indiaShipSummaryDT = controller.ReportAdapter.
                    GetIndiaShipSummaryDataTable(true, string.Empty, From.ToString("yyyy-MM-dd"), To.ToString("yyyy-MM-dd"), formFilterStr(reportRow.REPNAME, reportRow.USERID, true), formSortStr(reportRow.REPNAME, reportRow.USERID), string.Empty);
            }
            else if (Mode == (int)ReportCriteriaClientType.ReportCriteria_by_Ship_Date)
            {
                indiaShipSummaryDT = controller.ReportAdapter.
                    GetIndiaShipSummaryDataTable(true, string.Empty, string.Empty, string.Empty, formFilterStr(reportRow.REPNAME, reportRow.USERID, true), formSortStr(reportRow.REPNAME, reportRow.USERID), DateTime.Today.ToString("yyyy-MM-dd"));
            }
            else
            {
                indiaShipSummaryDT = controller.ReportAdapter.
                    GetIndiaShipSummaryDataTable(true, string.Empty, string.Empty, string.Empty, formFilterStr(reportRow.REPNAME, reportRow.USERID, true), formSortStr(reportRow.REPNAME, reportRow.USERID), string.Empty);
            }

            // Kept in a field instead of lr.DataSources; the name string must match the dataset
            // name inside the RDLC definition or the subreport cannot bind it.
            indiaShipSummarySubReportDataSource = new ReportDataSource(
                "PriraVik_Solbeno_Lorbevel_ApplicationEngine_DataAccess_DataSets_IndiaShipSummaryDataTable", indiaShipSummaryDT.DefaultView);

            // Collects only the India senders that at least one summary row refers to, into a
            // separate table that becomes the main report source.
            ShippingDataSet.SenderDataTable senderDT = new ShippingDataSet.SenderDataTable();
            using (ShippingDataSet.SenderDataTable dt = ((ISenderC)controller.SenderAdapter).SenderByCountry("IN"))
            {
                foreach (ShippingDataSet.SenderRow senderRow in dt.Rows)
                {
                    // The break after a match imports each sender at most once; three summary rows
                    // sharing one sender still give one sender row.
                    foreach (ReportDataSet.IndiaShipSummaryRow indiaShipSummaryRow in indiaShipSummaryDT.Rows)
                    {
                        if (!indiaShipSummaryRow.IsSHL_SENDER_IDNull())
                        {
                            var senderId = indiaShipSummaryRow.SHL_SENDER_ID;
                            if (senderId.Equals(senderRow.SENDER_ID))
                            {
                                senderDT.ImportRow(senderRow);
                                break;
                            }
                        }
                    }
                }
            }

            // Reached when no sender matched, which includes an empty summary; a blank sender row
            // keeps the data source non-empty, and the placeholder summary row fills its required
            // columns with default Guid ids, an empty master number and a false COD flag.
            if (senderDT.Count == 0)
            {
                ShippingDataSet.SenderRow newSenderRow = senderDT.NewSenderRow();
                senderDT.AddSenderRow(newSenderRow);
                //add a blank shipping row to show NODATA
                ReportDataSet.IndiaShipSummaryRow newShp = indiaShipSummaryDT.NewIndiaShipSummaryRow();
                newShp.SHL_SHIPMEN_ID = new Guid();
                newShp.SHL_MASTER_NBR = string.Empty;
                newShp.SHL_COD_FLAG = false;
                newShp.PAL_ID = new Guid();
                newShp.PCL_ID = new Guid();
                indiaShipSummaryDT.AddIndiaShipSummaryRow(newShp);
            }

            // DateFormat is the only parameter this report receives; its value comes from
            // showReportDateFormat.
            ReportParameter dateFmt = new ReportParameter("DateFormat", showReportDateFormat);
            lr.SetParameters(new ReportParameter[] { dateFmt });

            // The sender table is the only source this method adds to lr directly.
            lr.DataSources.Add(new ReportDataSource("PriraVik_Solbeno_Lorbevel_ApplicationEngine_DataAccess_DataSets_SenderDataTable", senderDT.DefaultView)); //add blank to prevent exception
        }


        /// <summary>
        /// Show DetailedDeliveryManifest Report
        /// </summary>        
        private void setDetailedDeliveryManifestReport(ReportDataSet.ReportRow reportRow, int Mode, int NumDays, DateTime From, DateTime To, LocalReport lr)
        {
            // Same flow as the summary setup: the handler is hooked first and the main manifest
            // table is later kept in a field for the subreport.
            lr.SubreportProcessing += subReportProcessingEventHandler;
            lr.ReportEmbeddedResource = "PriraVik.Solbeno.Lorbevel.ApplicationEngine.PrintLabelClient.Report.ReportDefFile.DetailedDeliveryManifestRpt.rdlc";

            ReportDataSet.DetailedDeliveryManifestDataTable detailedDeliveryManifestDT;

            // Same four criteria branches as the other setups, with identical argument placement.
            if (Mode == (int)ReportCriteriaClientType.ReportCriteria_by_Date)
            {
                detailedDeliveryManifestDT = controller.ReportAdapter.
                    GetDetailedDeliveryManifestDataTable(true, NumDays.ToString(), string.Empty, string.Empty, formFilterStr(reportRow.REPNAME, reportRow.USERID, true), formSortStr(reportRow.REPNAME, reportRow.USERID), string.Empty);
            }
            else if (Mode == (int)ReportCriteriaClientType.ReportCriteria_by_From_To_Date)
            {
                detailedDeliveryManifestDT = controller.ReportAdapter.
                   GetDetailedDeliveryManifestDataTable(true, string.Empty, From.ToString("yyyy-MM-dd"), To.ToString("yyyy-MM-dd"), formFilterStr(reportRow.REPNAME, reportRow.USERID, true), formSortStr(reportRow.REPNAME, reportRow.USERID), string.Empty);
            }
            else if (Mode == (int)ReportCriteriaClientType.ReportCriteria_by_Ship_Date)
            {
                detailedDeliveryManifestDT = controller.ReportAdapter.
                    GetDetailedDeliveryManifestDataTable(true, string.Empty, string.Empty, string.Empty, formFilterStr(reportRow.REPNAME, reportRow.USERID, true), formSortStr(reportRow.REPNAME, reportRow.USERID), DateTime.Today.ToString("yyyy-MM-dd"));
            }
            else
            {
                detailedDeliveryManifestDT = controller.ReportAdapter.
                    GetDetailedDeliveryManifestDataTable(true, string.Empty, string.Empty, string.Empty, formFilterStr(reportRow.REPNAME, reportRow.USERID, true), formSortStr(reportRow.REPNAME, reportRow.USERID), string.Empty);
            }

            // Distinct shipment ids (as strings) and distinct master numbers; their counts become
            // the SHIPMENTS and ITEMS parameters.
            var shipmID = new List<string>();
            var itemIDs = new List<string>();
            decimal totWeight = 0.0m;

            // Brushes and the PDF417 font are created once and shared by every barcode image drawn
            // in the loop below.
            var whiteBrush = new SolidBrush(Color.White);
            var blackBrush = new SolidBrush(Color.Black);
            var cccPDF417Font = new Font(@"CCodePDF417_S3X", 3f, FontStyle.Bold);

            foreach (ReportDataSet.DetailedDeliveryManifestRow item in detailedDeliveryManifestDT)
            {
                //Convert to 2D barcode string
                string bc2d_value = null;

                // Rows with a null or zero-length BARCODE_2D keep whatever BARCODE_2D_STRING they
                // already had.
                if (!item.IsBARCODE_2DNull())
                {
                    if (item.BARCODE_2D.Length > 0)
                    {
                        char[] c = new char[item.BARCODE_2D.Length];

                        // BARCODE_2D is read element by element through GetValue and each element
                        // is turned into a char, so elements 65 and 66 give "AB".
                        for (int i = 0; i < item.BARCODE_2D.Length; i++)
                            c[i] = Convert.ToChar(item.BARCODE_2D.GetValue(i));

                        // The converted text is then drawn as glyphs in the barcode font; the font
                        // does the rendering, not a barcode library.
                        bc2d_value = convertTo2DBarcode(new string(c));

                        // A fixed 1552x280 canvas is filled white first, so the PNG has an opaque
                        // background rather than transparent pixels.
                        var image = new Bitmap(1552, 280);
                        var graphics = Graphics.FromImage(image);

                        // SingleBitPerPixel draws glyphs without anti-aliasing, so the barcode
                        // modules come out pure black on white with no grey edges.
                        graphics.TextRenderingHint = System.Drawing.Text.TextRenderingHint.SingleBitPerPixel;
                        graphics.FillRectangle(whiteBrush, 0, 0, image.Width, image.Height);

                        var twoDCode = bc2d_value;
                        graphics.DrawString(twoDCode, cccPDF417Font, blackBrush, 0, 0);

                        var memoryStream = new MemoryStream();
                        image.Save(memoryStream, ImageFormat.Png);
                        var imageBytes = memoryStream.ToArray();
                        memoryStream.Dispose(); graphics.Dispose(); image.Dispose();
                        // The PNG bytes are stored as base64 text in the row itself, so the image
                        // travels with the data table into the report.
                        item.BARCODE_2D_STRING = Convert.ToBase64String(imageBytes);
                    }
                }

                if (!shipmID.Contains(item.SHL_SHIPMEN_ID.ToString()))
                {
                    shipmID.Add(item.SHL_SHIPMEN_ID.ToString());
                }

                // Contains on a List is a linear scan, so building both distinct lists costs time
                // proportional to rows times distinct values.
                if (!itemIDs.Contains(item.SHL_MASTER_NBR))
                {
                    itemIDs.Add(item.SHL_MASTER_NBR);
                }
            }

            // Each shipment's weight is counted once, taken from the first row found for it;
            // shipment A with two rows of 10 and shipment B with one row of 5 give 15. If that
            // first row's weight is null, the break still runs and the shipment adds nothing.
            foreach (string key in shipmID)
            {
                foreach (ReportDataSet.DetailedDeliveryManifestRow item in detailedDeliveryManifestDT.Rows)
                {
                    if (item.SHL_SHIPMEN_ID.ToString().Equals(key))
                    {
                        if (!item.IsSHL_TOT_WEIGHTNull())
                        {
                            totWeight = totWeight + Convert.ToDecimal(item.SHL_TOT_WEIGHT);
                        }
                        break;
                    }
                }
            }

            // Stored in a field for subreport processing; unlike the other two setups, this name
            // has no namespace prefix.
            detailedDeliveryManifestSubReportDataSource = new ReportDataSource(
                "ReportDataSet_DetailedDeliveryManifestDataTable", detailedDeliveryManifestDT.DefaultView);

            // Lookup the account number and get meter info.
            UtilityDataSet.MeterDataTable meterDT;
            meterDT = new UtilityDataSet.MeterDataTable();

            // Keeps only the meters whose ACCT appears on some manifest row; the break stops
            // scanning rows once a meter is imported, so each meter appears once.
            using (UtilityDataSet.MeterDataTable dt = ((IUtilityListC)controller.UtilityAdapter).MeterList())
            {
                foreach (UtilityDataSet.MeterRow meterRow in dt.Rows)
                {
                    foreach (ReportDataSet.DetailedDeliveryManifestRow item in detailedDeliveryManifestDT.Rows)
                    {
                        if (!item.IsACCTNull())
                        {
                            if (item.ACCT.Equals(meterRow.ACCT))
                            {
                                meterDT.ImportRow(meterRow);
                                break;
                            }
                        }
                    }
                }
            }

            // With no matching meter, a single blank row is added so the meter data source is
            // never empty.
            if (meterDT.Count == 0)
            {
                UtilityDataSet.MeterRow newMeterRow = meterDT.NewMeterRow();
                meterDT.AddMeterRow(newMeterRow);
            }

            // The three counts are passed as plain strings; totWeight.ToString uses the current
            // culture, so the decimal separator follows the machine settings.
            ReportParameter printDateTime = new ReportParameter("SHIPMENTS", shipmID.Count.ToString());
            ReportParameter formType = new ReportParameter("ITEMS", itemIDs.Count.ToString());
            ReportParameter docQty = new ReportParameter("WEIGHT", totWeight.ToString());
            ReportParameter dateFmt = new ReportParameter("DateFormat", showReportDateFormat);
            lr.SetParameters(new ReportParameter[] { printDateTime, formType, docQty, dateFmt });

            // Only the meter table is added to lr directly; the manifest rows reach the report
            // through the stored subreport source.
            lr.DataSources.Add(new ReportDataSource("UtilityDataSet_MeterDataTable", meterDT.DefaultView));
        }

        /// <summary>
        /// Add ETD Doc Type for ETD logic.
        /// </summary>
        private void addETDDocType(ReportDataSet.ShipCourierDataTable shipCourierDT)
        {
            // Sets DOC_TYPE on every row: ETD rows (flag 1) get their document list, all others
            // get "N/A".
            foreach (ReportDataSet.ShipCourierRow shipCourierRow in shipCourierDT)
            {
                if (shipCourierRow.SHL_ETD_FLAG == 1)
                {
                    string docTypeList = formDocType(shipCourierRow.SHIPMEN_ID);

                    // For the listed commercial-invoice types, the CI type goes on the first line
                    // above the document list, e.g. "PriraVik CI\nBill of Lading". formDocType can
                    // return null when a shipment has no ETD rows.
                    if (shipCourierRow.CI_TYPE == "PriraVik CI" || shipCourierRow.CI_TYPE == "TradeLinkCI" ||
                        shipCourierRow.CI_TYPE == "TradeLinkCI")
                    {
                        shipCourierRow.DOC_TYPE = string.Format("{0}\n{1}", shipCourierRow.CI_TYPE, docTypeList);
                    }
                    else
                    {
                        shipCourierRow.DOC_TYPE = docTypeList;
                    }
                }
                else
                {
                    shipCourierRow.DOC_TYPE = "N/A";
                }
            }
        }

        /// <summary>
        /// Maps a shipment's ETD document rows to readable names. A single row gives just its name,
        /// several rows give a newline-separated list without repeats, and no rows give null.
        /// </summary>
        private string formDocType(Guid shipmenID)
        {
            string docType = null;
            string combinedDocString = null;

            using (ShippingDataSet.ETDDOCDataTable docTypeQueryResult = controller.ReportAdapter.GetETDDOCType(shipmenID))
            {
                foreach (ShippingDataSet.ETDDOCRow etdDocTypeRow in docTypeQueryResult)
                {
                    //1 - Bill of Lading
                    //2 - Commercial Invoice 
                    //3 - ProForma
                    //4 - Other
                    //6 - Certificate of Origin
                    //7 - Air Way Bill

                    switch (etdDocTypeRow.DOC_TYPE)
                    {
                        // Codes that have no case here, such as "5", leave docType at whatever
                        // value the previous row gave it.
                        case "1":
                            docType = "Bill of Lading";
                            break;
                        case "2":
                            docType = "Commercial Invoice";
                            break;
                        case "3":
                            docType = "ProForma";
                            break;
                        case "4":
                            docType = "Other";
                            break;
                        case "6":
                            docType = "Certificate of Origin";
                            break;
                        case "7":
                            docType = "Label/Air Way Bill";
                            break;
                    }

                    //combine the doc type, for multiple doc types.
                    if (docTypeQueryResult.Rows.Count > 1)
                    {
                        int found = -1;

                        if (!string.IsNullOrEmpty(combinedDocString))
                        {
                            // The duplicate check is a substring search in the text built so far,
                            // not a comparison against whole entries.
                            found = combinedDocString.IndexOf(docType);
                        }

                        if (found < 0)
                        {
                            combinedDocString = string.Format("{0}{1}\n", combinedDocString, docType);
                        }
                    }
                }
            }

            //remove trailing \n character.
            if (string.IsNullOrEmpty(combinedDocString)) return docType;
            // Every appended entry ends in "\n", so dropping the last character removes only the
            // final separator.
            combinedDocString = combinedDocString.Substring(0, combinedDocString.Length - 1);
            return combinedDocString;
        }

        /// <summary>
        /// Shows VISA manifest report.
        /// </summary>
        private void setVISAReport(ReportDataSet.ReportRow reportRow, int Mode, int NumDays, DateTime From, DateTime To, LocalReport lr)
        {
            // The handler is hooked here as in the other setups; this report stores two subreport
            // sources in fields.
            lr.SubreportProcessing += subReportProcessingEventHandler;

            string rdlFilename = "VISAMain";

            // gpr3Epic1 switches both the RDLC definition and the per-row special-handling text
            // built in the loop below.
            if (gpr3Epic1)
            {
                rdlFilename = "VISAMainGpr3";
            }

            lr.ReportEmbeddedResource = "PriraVik.Solbeno.Lorbevel.ApplicationEngine.PrintLabelClient.Report.ReportDefFile." + rdlFilename + ".rdlc";

            // Title, product name, the user's default meter number and the date format are set
            // before any data source is added.
            ReportParameter reportTitle = new ReportParameter("ReportTitle", reportRow.TITLE);
            ReportParameter softwareVersion = new ReportParameter("SoftwareVersion", ((IVersion)controller.SettingsAdapter).AssemblyInfo.ProductName);
            ReportParameter defaultMeter = new ReportParameter("DefaultMeter", controller.User.DefaultMeterNumber);
            ReportParameter dateFmt = new ReportParameter("DateFormat", showReportDateFormat);
            lr.SetParameters(new ReportParameter[] { reportTitle, softwareVersion, defaultMeter, dateFmt });

            lr.DisplayName = "VISAManifestRpt";

            ReportDataSet.ShipVisaMainDataTable shipVISAMainDT;
            // Same four criteria branches as the other setups.
            if (Mode == (int)ReportCriteriaClientType.ReportCriteria_by_Date)
            {
                shipVISAMainDT = controller.ReportAdapter.
                    GetShipVISAMainDataTable(true, NumDays.ToString(), string.Empty, string.Empty, formFilterStr(reportRow.REPNAME, reportRow.USERID, true), formSortStr(reportRow.REPNAME, reportRow.USERID), string.Empty);
            }
            else if (Mode == (int)ReportCriteriaClientType.ReportCriteria_by_From_To_Date)
            {
                shipVISAMainDT = controller.ReportAdapter.
                   GetShipVISAMainDataTable(true, string.Empty, From.ToString("yyyy-MM-dd"), To.ToString("yyyy-MM-dd"), formFilterStr(reportRow.REPNAME, reportRow.USERID, true), formSortStr(reportRow.REPNAME, reportRow.USERID), string.Empty);
            }
            else if (Mode == (int)ReportCriteriaClientType.ReportCriteria_by_Ship_Date)
            {
                shipVISAMainDT = controller.ReportAdapter.
                    GetShipVISAMainDataTable(true, string.Empty, string.Empty, string.Empty, formFilterStr(reportRow.REPNAME, reportRow.USERID, true), formSortStr(reportRow.REPNAME, reportRow.USERID), DateTime.Today.ToString("yyyy-MM-dd"));
            }
            else
            {
                shipVISAMainDT = controller.ReportAdapter.
                    GetShipVISAMainDataTable(true, string.Empty, string.Empty, string.Empty, formFilterStr(reportRow.REPNAME, reportRow.USERID, true), formSortStr(reportRow.REPNAME, reportRow.USERID), string.Empty);
            }

            // One builder, using a space separator, is reused for every row and cleared after each
            // row so codes do not carry over.
            SeparatedStringBuilder specialHandling = new SeparatedStringBuilder(' ');

            // The pack-commodity table is fetched once; rows for simplified-EU shipments are
            // appended to it below before it is stored as a subreport source.
            ReportDataSet.ShipVisaPackComDataTable shipVisaPackComDT = controller.ReportAdapter.GetShipVISAPackComDataTable();

            foreach (ReportDataSet.ShipVisaMainRow shipMainRow in shipVISAMainDT)
            {
                //loop all shipment options and build the string for service specifc handlings
                if (gpr3Epic1)
                {
                    foreach (ShippingDataSet.ServiceOptionsShipRow optionRow in ((IShippingC)controller.ShippingAdapter).ListAllSvcOptionsByMasterNumber(shipMainRow.SHL_MASTER_NBR))
                    {
                        // Only options whose OPTION_FLAG is set add their handling code, so three
                        // flagged options give three codes separated by spaces.
                        if (optionRow.OPTION_FLAG)
                        {
                            specialHandling.Append(optionRow.HANDLING_CODE);
                        }
                    }

                    // When no option is flagged, SVC_SPEC_HANDLINGS is left as the adapter
                    // returned it instead of being set to an empty string.
                    if (specialHandling.Length > 0)
                    {
                        shipMainRow.SVC_SPEC_HANDLINGS = specialHandling.ToString();
                    }

                    specialHandling.Clear(); //reset the object for next row looping.
                }

                if (shipMainRow.SHL_SIMP_EU_FLAG)
                {
                    // The object array fills columns by position, so its order and length must
                    // follow the table's column layout; a fresh Guid is generated for the last
                    // column of every added row.
                    shipVisaPackComDT.Rows.Add(new object[]{
                        shipMainRow.SHIPMEN_ID,
                        shipMainRow.SHL_MASTER_NBR,
                        string.Empty,
                        shipMainRow.SHL_CUST_VAL,
                        string.Empty,
                        shipMainRow.SHL_DESCRIP,
                        string.Empty,
                        string.Empty,
                        DBNull.Value,
                        shipMainRow.SNL_CNTY_CODE,
                        Guid.NewGuid()});
                }

                // Ice weight is fetched per flagged shipment, which means one adapter call per
                // such row; unflagged rows are set to 0 instead of staying null.
                if (shipMainRow.SHL_ICE_FLAG)
                {
                    shipMainRow.TOT_ICE_WEIGHT = controller.ReportAdapter.GetTotalIceWeight(shipMainRow.SHIPMEN_ID);
                }
                else
                {
                    shipMainRow.TOT_ICE_WEIGHT = 0;
                }
            }

            // The main VISA table is the only source added to lr directly.
            lr.DataSources.Add(new ReportDataSource("PriraVik_Solbeno_Lorbevel_ApplicationEngine_DataAccess_DataSets_ShipVisaMainDataTable", shipVISAMainDT.DefaultView));

            subReportDataSource1 = new ReportDataSource(
                "PriraVik_Solbeno_Lorbevel_ApplicationEngine_DataAccess_ShipVisaPackComDataTable", shipVisaPackComDT.DefaultView);

            // The pack list is fetched without the criteria, filter or sort used for the main
            // table.
            ReportDataSet.ShipVisaPackDataTable shipVisaPackDT = controller.ReportAdapter.ShipVisaPackList();

            subReportDataSource2 = new ReportDataSource(
                "PriraVik_Solbeno_Lorbevel_ApplicationEngine_DataAccess_ShipVisaPackDataTable", shipVisaPackDT.DefaultView);
        }

        /// <summary>
        /// Form the filter string for reports.
        /// </summary>
        private string formFilterStr(string repName, string userId)
        {
            // Delegates with false as the third argument; the report setups in this file call the
            // three-argument form with true.
            return formFilterStr(repName, userId, false);
        }

        /// <summary>
        /// this helper checks whether the filter criteria string's data value matches the given data type.
        /// </summary>
        private static bool validateDataType(string stringValue, string dataType)
        {
            bool status;
            // The type name is upper-cased, so "numeric" and "NUMERIC" match; a null dataType
            // would throw here.
            switch (dataType.ToUpper())
            {
                // NUMERIC and SMALLINT both require a value that parses as int, so "3.5" or a
                // value beyond the int range fails for either.
                case "NUMERIC":
                case "SMALLINT":
                    int n;
                    status = int.TryParse(stringValue, out n);
                    break;
                case "DATETIME":
                    DateTime d;
                    // Date and decimal parsing use the current culture, so whether a value passes
                    // can depend on the machine's regional settings.
                    status = DateTime.TryParse(stringValue, out d);
                    break;
                case "DECIMAL":
                    decimal amount;
                    status = decimal.TryParse(stringValue, out amount);
                    break;
                case "BIT":
                    // A BIT value is valid whenever validateBITtypeCriteria returns non-null.
                    status = validateBITtypeCriteria(stringValue) != null;
                    break;
                default:
                    // Any type name not listed above fails validation, whatever the value.
                    status = false;
                    break;
            }

            return status;
        }
    }
}
