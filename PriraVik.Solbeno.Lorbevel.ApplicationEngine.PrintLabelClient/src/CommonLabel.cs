/*
 * Prints shipping labels through the unified label print wrapper, choosing the printers from a
 * print-location table that the service returns or that is built in memory. Each public entry
 * point resolves that table, then hands it to a private process method. That method walks the
 * rows, lets selectPrinterName and setPrinter fill one reused PrintRequest, adjusts tag 2972 in
 * the label buffer for the printer type, and sends it through printFromObject, keeping the first
 * nonzero error code. The shippingDataSet field carries state between PrintLabels, processMaster,
 * processMps and load2Dbarcode: when it is set, 2D barcodes from the first printed response are
 * written into its package rows, and PrintLabels then saves it.
 */
using System;
using System.Collections.Generic;
using System.Diagnostics;
using System.Drawing.Printing;
using System.Reflection;
using System.IO;
using System.Windows.Forms;

using PriraVik.Solbeno.Lorbevel.ApplicationEngine.ServiceInterfaces;
using PriraVik.Solbeno.Lorbevel.ApplicationEngine.BaseController;
using dsShippingDataSet = PriraVik.Solbeno.Lorbevel.ApplicationEngine.DataAccess.DataSets.ShippingDataSet;

using LogLevel = PriraVik.Solbeno.Lorbevel.ApplicationEngine.DataAccess.CommonLogic.Logger.LogLevel;
using LogFolder = PriraVik.Solbeno.Lorbevel.ApplicationEngine.DataAccess.CommonLogic.Logger.LogFolder;
using Utils = PriraVik.Solbeno.Lorbevel.ApplicationEngine.DataAccess.CommonLogic.Utils;
using PriraVik.Solbeno.Lorbevel.ApplicationEngine.DataAccess.CommonLogic;
using PriraVik.Solbeno.ShipEngine.Entities;
using PriraVik.Solbeno.Lorbevel.ApplicationEngine.DataAccess.DataSets.PrintLocation;
using PriraVik.Solbeno.ShipEngine.Label.UnifiedLabelPrintWrapper;
using System.Text;


namespace PriraVik.Solbeno.Lorbevel.ApplicationEngine.PrintLabelClient
{
    public partial class CommonLabel : ICommonLabel
    {
        /// <summary>
        /// Source of label types, printer types, copy counts, settings and print-location tables;
        /// every lookup in this class goes through it.
        /// </summary>
        private ICommonLabelService service;
        /// <summary>
        /// Shared state for the current print run: PrintLabels sets it when 2D barcodes are
        /// requested and processReprint sets it for intra-UK reprints. While it is not null,
        /// processMaster and processMps copy 2D barcodes into its package rows through
        /// load2Dbarcode.
        /// </summary>
        private dsShippingDataSet shippingDataSet;
        /// <summary>
        /// Static, so one value is shared by every CommonLabel instance in the process;
        /// PrintCRNLabels checks it together with service.PrintLabelsOption.
        /// </summary>
        private static bool printIPDLabels;

        /// <summary>
        /// Builds a CommonLabelService around the controller and passes it to the service
        /// constructor, so both constructors end with the service field set.
        /// </summary>
        public CommonLabel(IControllerBase controller)
            : this(new CommonLabelService(controller))
        {
        }

        public CommonLabel(ICommonLabelService service)
        {
            this.service = service;
        }

        ~CommonLabel()
        {
        }

        /// <summary>
        /// Both path properties pass through to static PrintReport members, so every instance
        /// returns the same values.
        /// </summary>
        public string OutboundPNGImageSaveLocation
        {
            get { return PrintReport.OutboundPNGImageSaveLocation; }
        }

        public string ReturnPNGImageSaveLocation
        {
            get { return PrintReport.ReturnPNGImageSaveLocation; }
        }

        /// <summary>
        /// The returned string is compared in selectPrinterName with "MASTER" or "MPS_CRN" to
        /// decide which rows a process method prints on.
        /// </summary>
        public string GetLabelType(string labelName)
        {
            return service.GetLabelType(labelName);
        }

        /// <summary>
        /// Callers compare the result with "THERMAL" and "LASER" to decide how tag 2972 in the
        /// label buffer is set or removed.
        /// </summary>
        public string GetPrinterType(string labelName)
        {
            return service.GetPrinterType(labelName);
        }

        /// <summary>
        /// Flag indicating whether an IPD barcode label should be printed
        /// for this session.
        /// </summary>
        public bool PrintIPDLabels
        {
            get { return printIPDLabels; }
            set { printIPDLabels = value; }
        }

        /// <summary>
        /// Prints the master label of every shipment, then one batch of all remaining package
        /// labels, and returns 0 on success, the first CLS error code met, or -1 when an exception
        /// is caught. An empty shipmentLabelList makes the index [0] throw, which also ends in -1.
        /// </summary>
        public int PrintLabels(List<ShipmentCLSLabel> shipmentLabelList, string printerLocation, string clsLanguageCode, bool barCode2Requested)
        {
            try
            {
                //Execute only if we need to request a 2D Barcode.
                if (barCode2Requested)
                {
                    // Only the first shipment's master tracking number is looked up, so the 2D
                    // barcode data covers that master's packages.
                    shippingDataSet = service.ShipmentDetailByMasterNbr(shipmentLabelList[0].Shipment.MasterTrackingNumber.TrackingNbr);

                    // A null result, or the flag reset below, leaves shippingDataSet null, which
                    // tells processMaster and processMps not to capture any 2D barcode.
                    if (shippingDataSet != null)
                    {
                        //it'll be a brand new instance with data retreived by MasterNbr. So only one record will exist.
                        if (!shippingDataSet.Shipment[0].BARCODE_2D_FLAG)
                        {
                            //Only Print 2DBarcode labels selected.
                            shippingDataSet = null;
                        }
                    }
                }

                int returnValue = 0;
                PrintLabelsDataTable printLocationTable = null;

                foreach (ShipmentCLSLabel shipmentCLSLabel in shipmentLabelList)
                {
                    // The table is fetched again for each shipment because the category (ship or
                    // return) is worked out from that shipment.
                    printLocationTable = service.GetPrintLabelList(printerLocation, true, getShipmentCategory(shipmentCLSLabel.Shipment));

                    returnValue = processMaster(shipmentCLSLabel, printLocationTable, clsLanguageCode); //process masters

                    // The first nonzero code stops the loop, so later masters are not printed and
                    // MPS processing below is skipped.
                    if (returnValue != 0)
                    {
                        //There is an error while shipping master. Hence we cannot ship MPS. Break.
                        break;
                    }
                }

                if (returnValue == 0) //wasn't error in masters processing. Lets execute MPS processing
                {
                    // The MPS batch uses the category of the first shipment only, even if later
                    // shipments differ.
                    printLocationTable = service.GetPrintLabelList(printerLocation, true, getShipmentCategory(shipmentLabelList[0].Shipment));
                    returnValue = processMps(shipmentLabelList, printLocationTable, clsLanguageCode);
                }

                // Saving is attempted only when load2Dbarcode actually modified rows; GetChanges
                // returns null when nothing changed, which leads to the second log message.
                if (shippingDataSet != null)
                {
                    //Is there atleast one 2DBarcode object that'll be required to update.
                    using (dsShippingDataSet dsUpdateShippingDataSet = shippingDataSet.GetChanges() as dsShippingDataSet)
                    {
                        if (dsUpdateShippingDataSet != null)
                        {
                            bool retCode = service.ShipmentSave(shippingDataSet);

                            if (!retCode)
                            {
                                Logger.LogMethodMessage(MethodBase.GetCurrentMethod(), LogLevel.Debug,
                                string.Format("Shipment with updated 2D bar-codes could not be saved. Save Return Code = {0}", retCode), LogFolder.ApplicationLog);
                            }
                        }
                        else
                        {
                            Logger.LogMethodMessage(MethodBase.GetCurrentMethod(), LogLevel.Debug, "2D bar-codes could not be retrieved from CLS", LogFolder.ApplicationLog);
                        }
                    }
                    // Cleared here so the next call starts without a leftover dataset.
                    shippingDataSet = null;
                }
                return returnValue; //but will return only the value returned by the last shipment.
            }
            catch (Exception ex)
            {
                // All exceptions end here; the caller gets -1 rather than an exception.
                ControllerBase.HandleException(ref ex);
                Logger.LogMethodMessage(MethodBase.GetCurrentMethod(), LogLevel.Error, ex.Message, LogFolder.ApplicationLog);
                return -1;
            }
        }

        /// <summary>
        /// Prints the first label of one shipment on every enabled MASTER row of the table and
        /// returns the first nonzero CLS error code, or 0.
        /// </summary>
        private int processMaster(ShipmentCLSLabel shipmentCLSLabel, PrintLabelsDataTable printLocationTable, string clsLanguageCode)
        {
            int retValue = 0, clsErrorCode = 0, numberOfCopies = 0;
            string whichLabel;
            PrintRequest printRequest = createPrintRequest(clsLanguageCode);
            printRequest.ClsLabelList = new List<CLSLabel>();

            // True when shippingDataSet is null, so no 2D barcode is loaded; otherwise it becomes
            // true after the first row that prints, so at most one response feeds load2Dbarcode.
            bool is2DBarCodeAlreadyGenerated = (shippingDataSet == null) ? true : false;

            foreach (PrintLabelsRow printLabelsRow in printLocationTable)
            {
                // Sender and Recipient are cast with as; if either is not a Customer the Address
                // access below throws, and PrintLabels turns that into -1.
                bool isReturn = isReturnShipment(shipmentCLSLabel.Shipment);

                // Rows that are disabled, not of type MASTER, or whose printer could not be chosen
                // are skipped before anything is printed or counted.
                if (!selectPrinterName(printLabelsRow, printRequest, "MASTER", isReturn))
                {
                    continue;
                }

                bool intraUK = !shipmentCLSLabel.Shipment.IsIntl
                               && "GB".Equals((shipmentCLSLabel.Shipment.Sender as Customer).Address.CountryCode)
                               && "GB".Equals((shipmentCLSLabel.Shipment.Recipient as Customer).Address.CountryCode);

                //set number of copies
                numberOfCopies = setNumberOfCopies(true, intraUK, printLabelsRow, ref printRequest, isReturn);
                // The request is reused for every row, so its list is emptied and refilled with a
                // fresh CLSLabel; setting LabelBuffer on that object leaves the entry in
                // shipmentCLSLabel.CLSLabelList unchanged.
                printRequest.ClsLabelList.Clear();
                CLSLabel clabel = new CLSLabel();
                clabel.Copy(shipmentCLSLabel.CLSLabelList[0]);
                setTag2972ForThermalPDFAndLaser(clabel, printRequest, printLabelsRow);
                printRequest.ClsLabelList.Add(clabel);

                // Intra-UK shipments take the UK domestic hide-sender setting; all others take the
                // TPC shipment option.
                printRequest.MaskSenderInfoForTPC = intraUK ? service.HideSenderForUKDomestic : service.HideSenderForTPCShipmentOption;

                printRequest.LabelPrintOrder = Utils.ParseEnum<LabelPrintOrderType>(getPrintSequence(isReturn));

                // printFromObject only writes clsErrorCode when a response has a nonzero RetValue,
                // so once set it keeps that value for the following rows of this call.
                PrintListResponse printListResponse = printFromObject(ref clsErrorCode, printRequest);

                if (!is2DBarCodeAlreadyGenerated)
                {
                    load2Dbarcode(printListResponse);
                    is2DBarCodeAlreadyGenerated = true;//do not repeat this injection again.
                }

                // retValue keeps the first error code; a later failure does not replace it.
                if (clsErrorCode != 0)
                {
                    whichLabel = string.Format("failed with CLSerrorCode : {0}", clsErrorCode);
                    if (retValue == 0)
                    {
                        retValue = clsErrorCode;
                    }
                }
                else
                {
                    whichLabel = "succeeded";
                }

                Logger.LogMethodMessage(MethodBase.GetCurrentMethod(), LogLevel.Trace,
                    string.Format("Print Master AWB {0} on Printer : {1} Nr of copies : {2} {3}",
                        shipmentCLSLabel.Shipment.MasterTrackingNumber.TrackingNbr,
                        printRequest.PrinterName, numberOfCopies, whichLabel), LogFolder.ApplicationLog);

                is2DBarCodeAlreadyGenerated = true;

                // Intra-UK masters print on the first row that was actually selected; skipped rows
                // do not count because of the continue above.
                if (intraUK)
                {
                    break;
                }
            }
            return retValue;
        }

        /// <summary>
        /// Copies the 2D barcode of each successful response into the package row whose CrossNumber
        /// equals the response's tracking number. Responses with an error or a nonzero RetValue,
        /// and tracking numbers with no matching package, are ignored. The changed rows are what
        /// PrintLabels later detects with GetChanges.
        /// </summary>
        private void load2Dbarcode(PrintListResponse printListResponse)
        {
            dsShippingDataSet.PackageRow packageRow;
            foreach (PrintResponse response in printListResponse.PrintResponseList)
            {
                if (!response.HasError && response.RetValue == 0)
                {
                    packageRow = shippingDataSet.Package.FindByCrossNumber(response.TrackingNumber);
                    if (packageRow != null)
                    {
                        packageRow.BARCODE_2D = response.TwoDBarcode;
                    }
                }
            }
        }

        private static PrintListResponse printFromObject(ref int clsErrorCode, PrintRequest printRequest)
        {
            return printFromObject(ref clsErrorCode, printRequest, null);
        }

        /// <summary>
        /// Sends the request to the wrapper and reports the first nonzero RetValue among the
        /// responses through clsErrorCode. A null or empty labelFileName leaves any FileName
        /// already on the request as it is. The full response is returned so callers can read 2D
        /// barcodes or HasError.
        /// </summary>
        private static PrintListResponse printFromObject(ref int clsErrorCode, PrintRequest printRequest, string labelFileName)
        {
            if (!string.IsNullOrEmpty(labelFileName))
            {
                printRequest.FileName = labelFileName;
            }

            PrintListResponse response = LabelPrintWrapper.LabelandPrintFromObject(printRequest);

            // Only the first failing response is recorded; when every RetValue is 0, clsErrorCode
            // keeps whatever value the caller passed in.
            foreach (PrintResponse clsResponse in response.PrintResponseList)
            {
                if (clsResponse.RetValue != 0)
                {
                    clsErrorCode = clsResponse.RetValue;
                    break;
                }
            }
            return response;
        }

        /// <summary>
        /// Prints every non-master label of all shipments as a single request on each enabled
        /// MPS_CRN row, and returns the first nonzero CLS error code, or 0.
        /// </summary>
        private int processMps(List<ShipmentCLSLabel> shipmentCLSLabelList, PrintLabelsDataTable printLocationTable, string clsLanguageCode)
        {
            int retValue = 0;
            int clsErrorCode = 0;
            PrintRequest printRequest = createPrintRequest(clsLanguageCode);

            List<CLSLabel> originalClsLabelList = new List<CLSLabel>();
            List<CLSLabel> clsLabelEntryList = new List<CLSLabel>();

            // True when the first shipment is not international and its sender country is GB; it
            // picks the UK domestic masking setting and stops after the first printed row.
            bool isIntlShipment = !(shipmentCLSLabelList[0].Shipment.IsIntl) &&
                                   (shipmentCLSLabelList[0].Shipment.Sender as Customer).Address.CountryCode.Equals("GB");
            
            string senderCountryCode = (shipmentCLSLabelList[0].Shipment.Sender as Customer).Address.CountryCode;
            bool is2DBarCodeAlreadyGenerated = (shippingDataSet == null) ? true : false;
            //shippingDataSet is used both to determine if we did retreive 2D Barcode table or not.
            // as well as to populate 2DBarcodeStrings for each package/reprint label.

            foreach (ShipmentCLSLabel inboundShipment in shipmentCLSLabelList)
            {
                // Each shipment's labels are added and the first one, its master, is removed, so
                // only package labels remain. Example: shipments with 3 and 2 labels give 2 + 1 =
                // 3 labels in the request. An empty CLSLabelList makes RemoveAt(0) throw, which
                // PrintLabels turns into -1.
                originalClsLabelList.AddRange(inboundShipment.CLSLabelList);
                originalClsLabelList.RemoveAt(0);

                clsLabelEntryList.AddRange(originalClsLabelList);
                if (originalClsLabelList.Count > 0)
                {
                    originalClsLabelList.Clear();
                }
            }

            printRequest.ClsLabelList = clsLabelEntryList;
            printRequest.MaskSenderInfoForTPC = isIntlShipment ? service.HideSenderForUKDomestic : service.HideSenderForTPCShipmentOption;

            foreach (PrintLabelsRow printLabelsRow in printLocationTable)
            {
                // Return or ship category for printer selection comes from the first shipment
                // only.
                if (!selectPrinterName(printLabelsRow, printRequest, "MPS_CRN", isReturnShipment(shipmentCLSLabelList[0].Shipment)))
                {
                    continue;
                }

                Logger.LogMethodMessage(MethodBase.GetCurrentMethod(), LogLevel.Trace,
                    string.Format("rint MPS AWB (Printer) - {0}", printRequest.PrinterName), LogFolder.ApplicationLog);

                PrintListResponse printListResponse = null;

                // Set 2972 on thermal printer labels so IPD label sizes get printed correctly
                if (printRequest.ClsLabelList?.Count > 0)
                {
                    // The labels in ClsLabelList are the same objects as in the shipments'
                    // CLSLabelList, so this edit changes the caller's labels and is applied again
                    // on each selected row.
                    foreach (CLSLabel clsLabel in printRequest.ClsLabelList)
                    {
                        setTag2972ForThermalPDFAndLaser(clsLabel, printRequest, printLabelsRow);
                    }
                }

                printListResponse = printFromObject(ref clsErrorCode, printRequest);

                // Keeps the first failure; clsErrorCode is not reset between rows, so it keeps the
                // last code written by printFromObject.
                if (clsErrorCode != 0 && (retValue == 0))
                {
                    retValue = clsErrorCode;
                }

                // Only the first printed row's response is used, because the same labels yield the
                // same tracking numbers on each row.
                if (!is2DBarCodeAlreadyGenerated) //i.e. such a table does not exist, hence this is the first object to extract this information.
                {
                    load2Dbarcode(printListResponse);
                    is2DBarCodeAlreadyGenerated = true;//do not repeat this injection again.
                }

                if (isIntlShipment)
                    break;
            }
            return retValue;
        }

        /// <summary>
        /// Reprints the label whose tracking number equals awbNumber and returns 0, the first CLS
        /// error code, or -1 on an exception. The four special printer names build a table in
        /// memory instead of asking the service for one.
        /// </summary>
        public int PrintLabel(List<ShipmentCLSLabel> shipmentLabelList, string printerCodeOrLocation, bool etdAttachment, string awbNumber, string clsLanguageCode)
        {
            try
            {
                PrintLabelsDataTable printLocationTable;

                //Check if print driver is PDF, PNG or WINDOWS_DEFAULT.If yes then create a new datatable instead of fetching from DB
                if (printerCodeOrLocation == "<CREATE_PNG>" || printerCodeOrLocation == "<CREATE_PDF>" || printerCodeOrLocation == "<WINDOWS_DEFAULT>" || printerCodeOrLocation == "<SHOW_PRINTER_DIALOG>")
                {
                    // The in-memory table holds one LPLASMAS row and one LPLASMPS row, both with
                    // PrintLocation DEFAULT and enabled, using the special name as their printer
                    // so setPrinter takes its matching branch.
                    printLocationTable = new PrintLabelsDataTable();
                    AddNewPrintLabelsRow(printLocationTable, printerCodeOrLocation, "LPLASMAS", ((uint)(etdAttachment == true ? 1 : 0)));//LPLASMAS is needed when ETD is enabled
                    AddNewPrintLabelsRow(printLocationTable, printerCodeOrLocation, "LPLASMPS", 0);
                    // AcceptChanges moves the new rows to the unchanged state before
                    // processReprint walks the table.
                    printLocationTable.AcceptChanges(); //So that the changes matter when this table is used later on.
                }
                else //Fetch from the database.
                {
                    printLocationTable = service.GetPrintLabelList(printerCodeOrLocation, true, getShipmentCategory(shipmentLabelList[0].Shipment));
                }
                int returnValue = processReprint(shipmentLabelList, printLocationTable, awbNumber, clsLanguageCode, etdAttachment);
                return returnValue;

            }
            catch (Exception ex)
            {
                ControllerBase.HandleException(ref ex);
                Logger.LogMethodMessage(MethodBase.GetCurrentMethod(), LogLevel.Error, ex.Message,
                                LogFolder.ApplicationLog);
                return -1;
            }
        }

        /// <summary>
        /// Finds the label to reprint, then prints that one label on each enabled row of the
        /// matching label type. Label type and copy counts depend on whether the label was first in
        /// its shipment's list. The result is the first nonzero CLS error code, or 0.
        /// </summary>
        private int processReprint(List<ShipmentCLSLabel> shipmentCLSLabelList, PrintLabelsDataTable printLocationTable, string awbNumber, string clsLanguageCode, bool etdAttachment)
        {
            int retValue = 0, clsErrorCode = 0;

            bool fPrintTwoPrintRequestsForRateOptions = false;
            bool isReturn = false;

            PrintRequest printRequest = createPrintRequest(clsLanguageCode);
            printRequest.ClsLabelList = new List<CLSLabel>();

            List<CLSLabel> clsLabelReprintList = new List<CLSLabel>();
            foreach (ShipmentCLSLabel inboundShipment in shipmentCLSLabelList)
            {
                // Only the first label in each shipment that matches awbNumber is taken; the break
                // below ends the inner loop there.
                int indexOfCLSLabel = 0;//only first one is required
                foreach (CLSLabel label in inboundShipment.CLSLabelList)
                {
                    if (label.TrackingNumber.Equals(awbNumber))
                    {
                        clsLabelReprintList.Add(label);
                        if (indexOfCLSLabel == 0)
                        {
                            // Being first in CLSLabelList makes the label a master here, so the
                            // rows used are MASTER instead of MPS_CRN and setNumberOfCopies adds
                            // master copies.
                            isReturn = true; //i.e. the first CLSLabel belongs to the given AWBNumber.
                        }

                        // Recomputed for each matching shipment, so the last shipment that has a
                        // match decides the intra-UK handling.
                        fPrintTwoPrintRequestsForRateOptions = (inboundShipment.Shipment.IsIntl == false)
                                                                && ((inboundShipment.Shipment.Sender as Customer).Address.CountryCode.Equals("GB"))
                                                                && ((inboundShipment.Shipment.Recipient as Customer).Address.CountryCode.Equals("GB"));
                        break;
                    }
                    indexOfCLSLabel++;
                }
            }

            //Cross-check that customer is actually from UK.
            if (fPrintTwoPrintRequestsForRateOptions)
            {
                // The loaded dataset is needed only to read HIDE_SENDER_INFO_UK_DOMESTIC when
                // setting MaskSenderInfoForTPC below; it stays in the shared field after this
                // method returns.
                shippingDataSet = service.ShipmentDetailByMasterNbr(shipmentCLSLabelList[0].Shipment.MasterTrackingNumber.TrackingNbr);
            }

            string returnString = null;

            foreach (PrintLabelsRow printLabelsRow in printLocationTable)
            {
                // Return status for printer category and print sequence comes from the first
                // shipment, separately from isReturn, which only marks a master label.
                bool returnShipment = isReturnShipment(shipmentCLSLabelList[0].Shipment);

                if (!selectPrinterName(printLabelsRow, printRequest, isReturn ? "MASTER" : "MPS_CRN", returnShipment))
                {
                    continue;
                }

                setNumberOfCopies(isReturn, fPrintTwoPrintRequestsForRateOptions, printLabelsRow, ref printRequest, returnShipment);

                printRequest.ClsLabelList.Clear();
                CLSLabel clabel = new CLSLabel();
                // If no label matched awbNumber, the list is empty and this index throws as soon
                // as a row is selected; PrintLabel then returns -1.
                clabel.Copy(clsLabelReprintList[0]);
                // For ZPL output to a THERMAL label, tag 2972 is set to 4 when ThermalLabelSize is
                // 434 and to 1 otherwise; an empty result means the tag already had that value and
                // the buffer is kept.
                if (printRequest.LabelFormatType.Equals(PrintRequest.FormatType.FormatTypeZPL) &&
                        !string.IsNullOrEmpty(printLabelsRow.LabelName) && "THERMAL".Equals(service.GetPrinterType(printLabelsRow.LabelName)))
                {
                    returnString = setTag2972(clabel.LabelBuffer, service.ThermalLabelSize.Equals((ushort)434) ? 4 : 1);

                    if (!string.IsNullOrEmpty(returnString))
                    {
                        clabel.LabelBuffer = returnString;
                    }
                }

                // Here only PDF thermal and LASER rows change the buffer again, so a ZPL thermal
                // buffer set above is left as it is.
                setTag2972ForThermalPDFAndLaser(clabel, printRequest, printLabelsRow);

                printRequest.ClsLabelList.Add(clabel);

                printRequest.MaskSenderInfoForTPC = fPrintTwoPrintRequestsForRateOptions ? shippingDataSet.Shipment[0].HIDE_SENDER_INFO_UK_DOMESTIC : service.HideSenderForTPCShipmentOption;

                printRequest.LabelPrintOrder = Utils.ParseEnum<LabelPrintOrderType>(getPrintSequence(returnShipment));

                // Reprints carry the ETD flag on the request; the master and MPS paths never set
                // it.
                printRequest.isETDShipment = etdAttachment;

                PrintListResponse printListResponse = printFromObject(ref clsErrorCode, printRequest);

                if (clsErrorCode != 0 && (retValue == 0))
                {                    
                    retValue = clsErrorCode;
                }
            }

            return retValue;
        }

        /// <summary>
        /// Returns the label buffer with tag 2972 set to tagValue, or an empty string when the tag
        /// is already set to that value. Trace with tagValue 4: thermalTag is 2972,"4" and the
        /// search string is "2972,". When the buffer holds "2972,"1", the search starts past the
        /// search string, endPos finds the quote closing 1, and the post-increment makes the
        /// substring start at 2, giving 2972,"1". That differs from 2972,"4", so it is swapped and
        /// the buffer ends with "2972,"4". Without any 2972 entry, addTag inserts thermalTag.
        /// </summary>
        private static string setTag2972(string labelBuffer, int tagValue)
        {
            StringBuilder returnString;
            string thermalTag = string.Format("{0},\"{1}\"", "2972", tagValue);
            string sDefTagStr = string.Format("\"{0},\"", "2972");
            int indexOfDefTag = labelBuffer.IndexOf(sDefTagStr);

            if (indexOfDefTag >= 0)
            {
                // The post-increment uses the index of the opening quote to compute the search
                // start, then advances it by one, so the substring below starts at the tag number
                // and leaves that quote in place.
                int endPos = labelBuffer.IndexOf('"', indexOfDefTag++ + sDefTagStr.Length);//+1 is needed since we want to start inside the <Tag> data part.
                string replaceString = labelBuffer.Substring(indexOfDefTag, endPos - indexOfDefTag + 1);

                if (replaceString != thermalTag)
                {
                    returnString = new StringBuilder(labelBuffer.Remove(indexOfDefTag, replaceString.Length).Insert(indexOfDefTag, thermalTag));
                }
                else
                {
                    // Callers treat an empty result as "leave the buffer unchanged".
                    returnString = new StringBuilder();
                }
            }
            else
            {
                returnString = addTag(labelBuffer, thermalTag);
            }

            return returnString.ToString();
        }

        /// <summary>
        /// Inserts newTag just before the last occurrence of 99,"" in the buffer, or appends it at
        /// the end when there is no such text.
        /// </summary>
        private static StringBuilder addTag(string labelBuffer, string newTag)
        {
            StringBuilder returnString;

            int startLoc = labelBuffer.LastIndexOf("99,\"\"");

            //if You found a place to insert that guarantees now 100% that there is a data string in LabelBuffer
            if (startLoc >= 0)
            {
                returnString = new StringBuilder(labelBuffer.Insert(startLoc, newTag));
            }
            else//is not it right to just arbitrarily add the tag at the end, hence do so here.
            {
                returnString = new StringBuilder(labelBuffer);
                returnString.Append(newTag);
            }
            return returnString;
        }


        #region Printing from CLS Resources.

        /// <summary>
        /// Prints one label per shipment on MPS_CRN rows, only when the PrintLabelsOption setting
        /// or the static PrintIPDLabels flag is set; otherwise returns 0 without printing. The
        /// printer table is always fetched with the ship category.
        /// </summary>
        public int PrintCRNLabels(List<ShipmentCLSLabel> shipmentLabelList, string printerLocation, string clsLanguageCode)
        {
            {
                try
                {
                    int returnValue = 0;
                    if (service.PrintLabelsOption || PrintIPDLabels)
                    {
                        PrintLabelsDataTable printLocationTable = service.GetPrintLabelList(printerLocation, true, (int)UnifitedLabelPrinterCategory.CategoryShip);
                        returnValue = processCRN(shipmentLabelList, printLocationTable, clsLanguageCode);
                    }

                    return returnValue;
                }
                catch (Exception ex)
                {
                    ControllerBase.HandleException(ref ex);
                    Logger.LogMethodMessage(MethodBase.GetCurrentMethod(), LogLevel.Error, ex.Message, LogFolder.ApplicationLog);
                    return -1;
                }
            }
        }

        /// <summary>
        /// For each selected row, every shipment's first label is copied and printed in its own
        /// request, so N shipments on R rows make N times R print calls.
        /// </summary>
        private int processCRN(List<ShipmentCLSLabel> shipmentCLSLabelList, PrintLabelsDataTable printLocationTable, string clsLanguageCode)
        {
            int retValue = 0, clsErrorCode = 0;
            PrintRequest printRequest = createPrintRequest(clsLanguageCode);
            printRequest.ClsLabelList = new List<CLSLabel>();

            foreach (PrintLabelsRow printLabelsRow in printLocationTable)
            {
                // false is passed as the return flag, so printer selection always uses the ship
                // category here.
                if (!selectPrinterName(printLabelsRow, printRequest, "MPS_CRN", false))
                {
                    continue;
                }

                foreach (ShipmentCLSLabel inboundShipment in shipmentCLSLabelList)
                {
                    printRequest.ClsLabelList.Clear();
                    CLSLabel clabel = new CLSLabel();
                    clabel.Copy(inboundShipment.CLSLabelList[0]);
                    setTag2972ForThermalPDFAndLaser(clabel, printRequest, printLabelsRow);
                    printRequest.ClsLabelList.Add(clabel); //ONLY ONE CRN label is being printed. 

                    Logger.LogMethodMessage(MethodBase.GetCurrentMethod(), LogLevel.Trace, string.Format("Print Master AWB (Printer) - {0}",
                                                printRequest.PrinterName), LogFolder.ApplicationLog);
                    printFromObject(ref clsErrorCode, printRequest);
                    if ((clsErrorCode != 0) && (retValue == 0))
                    {
                        retValue = clsErrorCode;
                    }
                }
            }
            return retValue;
        }

        /// <summary>
        /// Prints error labels only when PrintLabelsOption is set; the table category comes from
        /// the first shipment.
        /// </summary>
        public int PrintErrorLabels(List<ShipmentCLSLabel> shipmentLabelList, string printerLocation, string transactionID)
        {
            try
            {
                int returnValue = 0;
                if (service.PrintLabelsOption)
                {
                    PrintLabelsDataTable printLocationTable = service.GetPrintLabelList(printerLocation, true, getShipmentCategory(shipmentLabelList[0].Shipment));
                    returnValue = processError(shipmentLabelList, printLocationTable, transactionID);
                }

                return returnValue;
            }
            catch (Exception ex)
            {
                ControllerBase.HandleException(ref ex);
                Logger.LogMethodMessage(MethodBase.GetCurrentMethod(), LogLevel.Error, ex.Message, LogFolder.ApplicationLog);
                return -1;
            }
        }

        /// <summary>
        /// Prints each shipment's first label on every enabled MASTER row with no extra copies,
        /// naming each output Error_ plus a yyMMdd_HHmmss timestamp and, when given, an underscore
        /// and the transaction ID. The language is always "EN" because the parameterless
        /// createPrintRequest is used.
        /// </summary>
        private int processError(List<ShipmentCLSLabel> shipmentCLSLabelList, PrintLabelsDataTable printLocationTable, string transactionID)
        {
            int retValue = 0, clsErrorCode = 0;
            PrintRequest printRequest = createPrintRequest();
            printRequest.ClsLabelList = new List<CLSLabel>();

            foreach (PrintLabelsRow printLabelsRow in printLocationTable)
            {
                if (!selectPrinterName(printLabelsRow, printRequest, "MASTER", isReturnShipment(shipmentCLSLabelList[0].Shipment)))
                {
                    continue;
                }

                int fileNameCounter = 0;

                foreach (ShipmentCLSLabel inboundShipment in shipmentCLSLabelList)
                {
                    // Waiting one second before every shipment after the first within a row makes
                    // each timestamp, which only has seconds, differ from the previous one, so the
                    // file names do not repeat.
                    if (fileNameCounter != 0)
                    {
                        System.Threading.Thread.Sleep(1000);
                    }

                    DateTime dateTime = DateTime.Now;
                    string f = dateTime.ToString("yyMMdd_HHmmss");
                    StringBuilder fileName = new StringBuilder("Error_");
                    fileName.Append(f);

                    if (!string.IsNullOrEmpty(transactionID))
                    {
                        fileName.Append("_");
                        fileName.Append(transactionID);
                    }

                    printRequest.ConsigneeAwbCopies = 0;

                    printRequest.ClsLabelList.Clear();
                    printRequest.ClsLabelList.Add(inboundShipment.CLSLabelList[0]);

                    // Unlike the other paths this edits the shipment's own label object, which is
                    // also the one just added to the request.
                    setTag2972ForThermalPDFAndLaser(inboundShipment.CLSLabelList[0], printRequest, printLabelsRow);

                    Logger.LogMethodMessage(MethodBase.GetCurrentMethod(), LogLevel.Trace, string.Format("Print Error AWB (Printer, Copies) - {0},1", printRequest.PrinterName), LogFolder.ApplicationLog);
                    
                    printFromObject(ref clsErrorCode, printRequest, fileName.ToString());
                    if ((clsErrorCode != 0) && (retValue == 0))
                    {
                        retValue = clsErrorCode;
                    }

                    fileNameCounter++;
                }
            }
            return retValue;
        }

        /// <summary>
        /// Reduces the table to its LPLASMAS rows, turns them on, and points a &lt;NONE&gt; printer
        /// at &lt;WINDOWS_DEFAULT&gt; before printing temporary labels.
        /// </summary>
        public int PrintTemporaryLabels(List<ShipmentCLSLabel> shipmentLabelList, string printerLocation)
        {
            try
            {
                // Clears out all the datatable stuff and uses the default printer. 
                PrintLabelsDataTable printLocationTable = service.GetPrintLabelList(printerLocation, true, getShipmentCategory(shipmentLabelList[0].Shipment));
                foreach (PrintLabelsRow printLabelsRow in printLocationTable)
                {
                    if (printLabelsRow.LabelName.Equals("LPLASMAS"))
                    {
                        printLabelsRow.DisableLineEntry = false;
                        if (printLabelsRow.Printer.Equals("<NONE>"))
                        {
                            printLabelsRow.Printer = "<WINDOWS_DEFAULT>";
                        }
                    }
                    else
                    {
                        // Delete marks the row; AcceptChanges below drops marked rows, so
                        // processTemp sees only LPLASMAS rows, all enabled.
                        printLabelsRow.Delete();
                    }
                }
                printLocationTable.AcceptChanges();
                int returnValue = processTemp(shipmentLabelList, printLocationTable);
                return returnValue;
            }
            catch (Exception ex)
            {
                ControllerBase.HandleException(ref ex);
                Logger.LogMethodMessage(MethodBase.GetCurrentMethod(), LogLevel.Error, ex.Message, LogFolder.ApplicationLog);
                return -1;
            }
        }
        /// <summary>
        /// Sends each shipment's first label through MailroomLabelandPrintFromObject for every
        /// enabled MASTER row; that call returns the error code directly instead of a response
        /// list.
        /// </summary>
        private int processTemp(List<ShipmentCLSLabel> shipmentCLSLabelList, PrintLabelsDataTable printLocationTable)
        {
            int retValue = 0, clsErrorCode = 0;
            PrintRequest printRequest = createPrintRequest();
            printRequest.ClsLabelList = new List<CLSLabel>();

            foreach (PrintLabelsRow printLabelsRow in printLocationTable)
            {
                if (!selectPrinterName(printLabelsRow, printRequest, "MASTER", isReturnShipment(shipmentCLSLabelList[0].Shipment)))
                {
                    continue;
                }

                foreach (ShipmentCLSLabel inboundShipment in shipmentCLSLabelList)
                {
                    printRequest.ClsLabelList.Clear();
                    printRequest.ClsLabelList.Add(inboundShipment.CLSLabelList[0]);

                    // Fills an empty TrackingNumber from MasterTrackingNumber; the label object is
                    // the one already in the request and in the caller's list, so both see the
                    // change.
                    if (string.IsNullOrEmpty(inboundShipment.CLSLabelList[0].TrackingNumber))
                    {
                        inboundShipment.CLSLabelList[0].TrackingNumber = inboundShipment.CLSLabelList[0].MasterTrackingNumber;
                    }

                    Logger.LogMethodMessage(MethodBase.GetCurrentMethod(), LogLevel.Trace, string.Format("Print Temporary Master AWB (Printer) - {0}",
                                                    printRequest.PrinterName), LogFolder.ApplicationLog);

                    clsErrorCode = LabelPrintWrapper.MailroomLabelandPrintFromObject(printRequest);
                    if ((clsErrorCode != 0) && (retValue == 0))
                    {
                        retValue = clsErrorCode;
                    }
                }
                // Format goes back to ZPL after each row; the next selectPrinterName sets it again
                // in every branch that returns true.
                printRequest.LabelFormatType = PrintRequest.FormatType.FormatTypeZPL;
            }

            return retValue;
        }
        #endregion


        #region preview labels

        // Clears out all the datatable stuff and uses the default printer. 
        public int PreviewTemporaryLabels(List<ShipmentCLSLabel> shipmentLabelList)
        {
            try
            {
                // Shows PNG previews of temporary labels without any printer table, returning 0,
                // the first error code, or -1 on an exception.
                int returnValue = processPreviewTemp(shipmentLabelList);
                return returnValue;
            }
            catch (Exception ex)
            {
                ControllerBase.HandleException(ref ex);
                Logger.LogMethodMessage(MethodBase.GetCurrentMethod(), LogLevel.Error, ex.Message, LogFolder.ApplicationLog);
                return -1;
            }        
        }
        /// <summary>
        /// Renders each shipment's first label as PNG into the pngLabels folder under the
        /// application data path, renames the file and opens it in a separate process that deletes
        /// it on exit.
        /// </summary>
        private int processPreviewTemp(List<ShipmentCLSLabel> shipmentCLSLabelList)
        {
            int retValue = 0, clsErrorCode = 0;
            PrintRequest printRequest = createPrintRequest();
            printRequest.ClsLabelList = new List<CLSLabel>();

            foreach (ShipmentCLSLabel inboundShipment in shipmentCLSLabelList)
            {
                printRequest.ClsLabelList.Clear();
                printRequest.ClsLabelList.Add(inboundShipment.CLSLabelList[0]);

                printRequest.ValidatorShipment = inboundShipment.Shipment;

                if (string.IsNullOrEmpty(inboundShipment.CLSLabelList[0].TrackingNumber))
                {
                    inboundShipment.CLSLabelList[0].TrackingNumber = inboundShipment.CLSLabelList[0].MasterTrackingNumber;
                }

                // This log line runs before PrinterName is set below, so on the first shipment it
                // shows the value createPrintRequest left.
                Logger.LogMethodMessage(MethodBase.GetCurrentMethod(), LogLevel.Trace, string.Format("Print Master AWB (Printer) - {0}",
                                                printRequest.PrinterName), LogFolder.ApplicationLog);

                printRequest.PrinterName = Path.Combine(Utils.ApplicationDataPath, "pngLabels");
                printRequest.LabelFormatType = PrintRequest.FormatType.FormatTypePNG;

                clsErrorCode = LabelPrintWrapper.MailroomLabelandPrintFromObject(printRequest);
                // The else branch is taken when this call returned 0, and also whenever an earlier
                // shipment already set retValue.
                if ((clsErrorCode != 0) && (retValue == 0))
                {
                    retValue = clsErrorCode;
                }
                else // Open the preview image.
                {
                    // The wrapper is expected to write the image as the tracking number plus .png
                    // inside the PrinterName folder; File.Move throws if it is not there, and the
                    // outer method returns -1.
                    string generatedFile = Path.Combine(printRequest.PrinterName, inboundShipment.CLSLabelList[0].TrackingNumber) + ".png";

                    //We do not want to reuse the file name anywhere during the same session.
                    string viewableFile = Path.Combine(printRequest.PrinterName, inboundShipment.CLSLabelList[0].TrackingNumber + Path.GetRandomFileName().Replace(".", "") + ".png");

                    if (File.Exists(viewableFile))
                    {
                        File.Delete(viewableFile);
                    }

                    File.Move(generatedFile, viewableFile);

                    // EnableRaisingEvents must be true for the Exited handler below to be called.
                    Process p = new Process(){StartInfo = new ProcessStartInfo { FileName = viewableFile, CreateNoWindow = false}, EnableRaisingEvents = true};
                    p.Exited += new EventHandler(previewProcess_Exited);
                    p.Start();
                }
            }
            printRequest.LabelFormatType = PrintRequest.FormatType.FormatTypeZPL;

            return retValue;
        }
        /// <summary>
        /// Deletes the renamed preview image once the process started on it has exited; the path is
        /// read back from StartInfo.FileName.
        /// </summary>
        private void previewProcess_Exited(object sender, EventArgs e)
        {
            string filePath = ((Process)sender).StartInfo.FileName;
            if (File.Exists(filePath))
            {
                File.Delete(filePath);
            }
        }

        #endregion preview labels

        /// <summary>
        /// Prints a return instructions document built by getReturnInstructionsRequest and returns
        /// 0, the response's ErrorCode when it reports an error, or int.MinValue when no printer
        /// could be selected.
        /// </summary>
        public int PrintReturnInstructionsDocument(string trackingNumber, string senderCountry, string senderState,
            string recipientCountry, string recipientState, string shipperInstructions, string instructionsLanguageCode,
            string instructionsLanguageLocalCode, bool suppressEnglishCopy, string printerName)
        {
            PrintRequest printRequest = new PrintRequest { ClsLabelList = new List<CLSLabel> { new CLSLabel() } };
            int clsErrorCode = int.MinValue; // Start with a reasonable default value.

            // Double quotes in the shipper instructions are later replaced with two apostrophes
            // each before the text goes into the label buffer.
            bool shipInstContainQuotes = (!string.IsNullOrEmpty(shipperInstructions) && shipperInstructions.Contains("\""));

            if (string.IsNullOrEmpty(printerName))
            {
                printerName = service.ReturnInstructionsPrinter;
                // Only the <NONE> value is mapped; any other configured name is passed to
                // setPrinter as it is.
                if ("<NONE>".Equals(printerName))
                {
                    printerName = "<WINDOWS_DEFAULT>";
                }
            }
            //Set print parameters
            if (setPrinter(printerName, null, printRequest, (int)UnifitedLabelPrinterCategory.CategoryReturn))
            {
                string locale = Core.Utils.GetReturnInstructLangLocaleCode(instructionsLanguageCode, instructionsLanguageLocalCode);
                // When the locale is not known to the service, the language falls back to "en"
                // with no local code.
                if (service.GetReturnInstructionsLanguageByCodeID(locale) == null)
                {
                    instructionsLanguageCode = "en";
                    instructionsLanguageLocalCode = null;
                }

                printRequest.ClsLabelList[0].LabelBuffer = getReturnInstructionsRequest(senderCountry, senderState, recipientCountry, recipientState,
                    shipInstContainQuotes ? shipperInstructions.Replace("\"", "''") : shipperInstructions,
                    instructionsLanguageCode, instructionsLanguageLocalCode, suppressEnglishCopy, ((PrintRequest.FormatType?)printRequest.LabelFormatType));

                printRequest.ClsLabelList[0].MasterTrackingNumber = printRequest.ClsLabelList[0].TrackingNumber = trackingNumber;
                // Without a tracking number the file is named ReturnInstructions_Preview.
                printRequest.FileName = string.Format("ReturnInstructions_{0}", (string.IsNullOrEmpty(trackingNumber)) ? "Preview" : trackingNumber);

                PrintListResponse response = printFromObject(ref clsErrorCode, printRequest);
                // The response's own HasError and ErrorCode replace whatever printFromObject wrote
                // into clsErrorCode.
                clsErrorCode = (response.HasError) ? response.ErrorCode : 0;
            }
            return clsErrorCode;
        }

        /// <summary>
        /// Gets resource with given id as a string
        /// </summary>
        /// <param name="resourceID"></param>
        /// <returns></returns>
        public string GetResource(string resourceID)
        {
            // A missing or empty resource yields string.Empty rather than null.
            string rs = Properties.Resources.ResourceManager.GetString(resourceID);
            rs = string.IsNullOrEmpty(rs) ? string.Empty : rs;
            return rs;
        }

        /// <summary>
        /// Each row gets a new Guid as Sequence, the DEFAULT print location, its printer set to the
        /// given name, and is enabled; CopiesReports is always 0.
        /// </summary>
        private static void AddNewPrintLabelsRow(PrintLabelsDataTable printLocationTable, string printerCodeOrLocation, string labelName, uint labelCopies)
        {
            PrintLabelsRow printLabelsRow = printLocationTable.NewPrintLabelsRow();
            printLabelsRow.Sequence = Guid.NewGuid();
            printLabelsRow.PrintLocation = "DEFAULT";
            printLabelsRow.LabelName = labelName;
            printLabelsRow.Printer = printerCodeOrLocation;
            printLabelsRow.DisableLineEntry = false;
            printLabelsRow.CopiesExtraAwb = (ushort)labelCopies;
            printLabelsRow.CopiesReports = (ushort)0;

            printLocationTable.AddPrintLabelsRow(printLabelsRow);
        }

        private PrintRequest createPrintRequest()
        {
            return createPrintRequest("EN");
        }

        /// <summary>
        /// An empty or null language code falls back to the service's TermsAndConditionsLanguage;
        /// every request starts as ZPL with no file saving, and setPrinter may change the format
        /// later.
        /// </summary>
        private PrintRequest createPrintRequest(string clsLanguageCode)
        {
            if (string.IsNullOrEmpty(clsLanguageCode))
            {
                clsLanguageCode = service.TermsAndConditionsLanguage;
            }

            PrintRequest printRequest = new PrintRequest();
            printRequest.IsLabelFormatTagPopulated = false;
            printRequest.SaveLabelDirName = string.Empty;
            printRequest.SaveLabelType = PrintRequest.FileType.FileTypeNone;
            printRequest.LabelFormatType = PrintRequest.FormatType.FormatTypeZPL;
            printRequest.LanguageType = clsLanguageCode;

            Logger.LogMethodMessage(MethodBase.GetCurrentMethod(), LogLevel.Verbose,
                string.Format("Language Code = {0}", printRequest.LanguageType), LogFolder.ApplicationLog);

            return printRequest;
        }


        /// <summary>
        /// Builds a 3350 tag set to "Y" when the request count and index are 1 and 0 or 2 and 1,
        /// otherwise "N", and adds it with addTag. Example: total 2 and index 0 gives "N"; total 2
        /// and index 1 gives "Y".
        /// </summary>
        private static string AppendHideSenderTagString(int totalPrintRequestRequired, int printRequestCount, string labelBuffer)
        {
            const string hideSenderTagString = "3350,\"{0}\"";

            string bShowClientLogo = string.Format(hideSenderTagString,
                (1 == totalPrintRequestRequired && 0 == printRequestCount) || (2 == totalPrintRequestRequired && 1 == printRequestCount) ? "Y" : "N");

            //Append the generated CLS Label & Layer String data to LabelBuffer
            return addTag(labelBuffer, bShowClientLogo).ToString();
        }

        private static bool isReturnShipment(Shipment shipment)
        {
            // Any nonzero ReturnShipmentInd counts as a return shipment.
            return (Convert.ToInt32(shipment.ReturnShipmentInd) != 0);
        }

        private static int getShipmentCategory(Shipment shipment)
        {
            return !isReturnShipment(shipment) ? (int)UnifitedLabelPrinterCategory.CategoryShip : (int)UnifitedLabelPrinterCategory.CategoryReturn;
        }

        /// <summary>
        /// Case-insensitive substring test of the driver name against four fragments; a match on
        /// any one returns true. A null name throws.
        /// </summary>
        private static bool checkDriverNameForScreenPrinter(string printDriverName)
        {
            return !printDriverName.IndexOf("Pdf", StringComparison.OrdinalIgnoreCase).Equals(-1)
                || !printDriverName.IndexOf("Document Writer", StringComparison.OrdinalIgnoreCase).Equals(-1)
                || !printDriverName.IndexOf("Image", StringComparison.OrdinalIgnoreCase).Equals(-1)
                || !printDriverName.IndexOf("GENERIC /", StringComparison.OrdinalIgnoreCase).Equals(-1);
        }

        /// <summary>
        /// Non-master labels always get 0 copies. For masters, a DEFAULT location takes the return
        /// or master extra-copy setting from the service, and any other location takes the row's
        /// CopiesExtraAwb. Example: a master on a non-DEFAULT row with CopiesExtraAwb 2 sets
        /// ConsigneeAwbCopies to 2. The intraUK argument is not read.
        /// </summary>
        private int setNumberOfCopies(bool bMaster, bool intraUK, PrintLabelsRow printLabelsRow, ref PrintRequest printRequest, bool isReturn)
        {
            ushort numberOfCopies = 0;//default to zero

            if (bMaster)
            {
                if ("DEFAULT".Equals(printLabelsRow.PrintLocation))
                {
                    // Copy counts come from the service settings for DEFAULT rows, whatever
                    // CopiesExtraAwb holds.
                    numberOfCopies = isReturn ? service.ExtraCopiesForReturnShipments : service.MasterLabelExtraAwbCopies;
                }
                else
                {
                    numberOfCopies = printLabelsRow.CopiesExtraAwb;
                }
            }
            printRequest.ConsigneeAwbCopies = (int)numberOfCopies;

            printRequest.SuppressAWBCopies = 0;

            return numberOfCopies;
        }

        /// <summary>
        /// Reads the print sequence setting for ship or return masters; callers parse it into
        /// LabelPrintOrderType.
        /// </summary>
        private ushort getPrintSequence(bool isReturn)
        {
            // set print sequence integer
            return !isReturn ?
                service.GetSettingValue<ushort>(BaseController.Utils.SettingName.PRINT_SEQ_PUDEL_MASTER_AWB) :
                service.GetSettingValue<ushort>(BaseController.Utils.SettingName.PRINT_SEQ_RETURN_MASTER_AWB);
        }

        /// <summary>
        /// Returns false for disabled rows and rows whose label type is not labelType, without
        /// changing the request; otherwise returns whether setPrinter could choose a printer.
        /// </summary>
        private bool selectPrinterName(PrintLabelsRow printLabelsRow, PrintRequest printRequest, string labelType, bool isReturnShipment)
        {
            // only *enabled* labels for intended type
            bool returnValue = true;
            if (printLabelsRow.DisableLineEntry || !service.GetLabelType(printLabelsRow.LabelName).Equals(labelType))
            {
                returnValue = false;
            }
            else
            {
                returnValue = setPrinter(printLabelsRow.Printer, printLabelsRow.LabelName, printRequest, isReturnShipment ? (int)UnifitedLabelPrinterCategory.CategoryReturn : (int)UnifitedLabelPrinterCategory.CategoryShip);
            }
            return returnValue;
        }

        /// <summary>
        /// Sets PrinterName and LabelFormatType from a special name or a real printer name, and
        /// returns false only when a print dialog had to be shown and ShowPrintDialog returned
        /// false. &lt;CREATE_PNG&gt; and &lt;CREATE_PDF&gt; write files to the service's folder for
        /// the category; &lt;PRE_VIEW&gt; writes PNG files under the application data path; every
        /// printer path uses ZPL.
        /// </summary>
        private bool setPrinter(string logicalOrRealPrinterName, string labelName, PrintRequest printRequest, int category)
        {
            bool successfullySelected = true;

            switch (logicalOrRealPrinterName)
            {
                case "<CREATE_PNG>":
                    printRequest.PrinterName = service.PdfAndPngFileLocation(category);
                    printRequest.LabelFormatType = PrintRequest.FormatType.FormatTypePNG;
                    // For thermal labels the PNG size follows ThermalLabelSize: 434 picks
                    // PNG_THERMAL_4X6, any other value PNG_THERMAL_4X8.
                    if ("THERMAL".Equals(service.GetPrinterType(labelName)))
                    {
                        printRequest.IsPNGThermalPrinter = true;
                        printRequest.PNGThermalFormat = (service.ThermalLabelSize.Equals((ushort)434)) ? PrintRequest.LabelFormat_Thermal.PNG_THERMAL_4X6 : PrintRequest.LabelFormat_Thermal.PNG_THERMAL_4X8;
                    }
                    break;
                case "<CREATE_PDF>":
                    printRequest.PrinterName = service.PdfAndPngFileLocation(category);
                    printRequest.LabelFormatType = PrintRequest.FormatType.FormatTypePDF;
                    break;

                case "<WINDOWS_DEFAULT>":
                    // A new PrintDocument starts with the system default printer, so IsValid
                    // checks whether that default is usable.
                    using (PrintDocument pd = new PrintDocument())
                    {
                        if (!pd.PrinterSettings.IsValid)//invalid printer, lets get new one
                        {
                            //if offline print dialog isn't shown, we can't go on
                            if (!(successfullySelected = PriraVik.Solbeno.Lorbevel.ApplicationEngine.Core.Utils.ShowPrintDialog(pd)))
                            {
                                break;
                            }

                            printRequest.PrinterName = pd.PrinterSettings.PrinterName;
                            printRequest.LabelFormatType = PrintRequest.FormatType.FormatTypeZPL;
                        }
                        else
                        {
                            printRequest.PrinterName = pd.PrinterSettings.PrinterName;
                            printRequest.LabelFormatType = PrintRequest.FormatType.FormatTypeZPL;
                            break;
                        }
                    }
                    break;
                case "<SHOW_PRINTER_DIALOG>":
                    // The PrintDialog object is only created and disposed; the dialog is shown
                    // through ShowPrintDialog with the PrintDocument.
                    using (PrintDialog dialogPrinter = new PrintDialog())
                    using (PrintDocument pd = new PrintDocument())
                    {
                        if (successfullySelected = PriraVik.Solbeno.Lorbevel.ApplicationEngine.Core.Utils.ShowPrintDialog(pd))//if offline print dialog show is successfull
                        {
                            printRequest.PrinterName = pd.PrinterSettings.PrinterName;
                            printRequest.LabelFormatType = PrintRequest.FormatType.FormatTypeZPL;
                        }
                        break;
                    }
                case "<PRE_VIEW>":
                    printRequest.PrinterName = Path.Combine(Utils.ApplicationDataPath, "pngLabels");
                    printRequest.LabelFormatType = PrintRequest.FormatType.FormatTypePNG;
                    break;

                default:
                    // The real printer name is assigned to the document's settings so IsValid
                    // reports whether that printer exists.
                    using (PrintDocument pd = new PrintDocument() { PrinterSettings = { PrinterName = logicalOrRealPrinterName } })
                    {
                        if (!pd.PrinterSettings.IsValid)//invalid printer, lets get new one
                        {
                            //if offline print dialog isn't shown, we can't go on
                            if (!(successfullySelected = PriraVik.Solbeno.Lorbevel.ApplicationEngine.Core.Utils.ShowPrintDialog(pd)))
                            {
                                break;
                            }

                            printRequest.PrinterName = pd.PrinterSettings.PrinterName;
                            printRequest.LabelFormatType = PrintRequest.FormatType.FormatTypeZPL;
                        }
                        else
                        {
                            // A valid printer keeps the name as given rather than the one read
                            // back from the settings.
                            printRequest.PrinterName = logicalOrRealPrinterName;
                            printRequest.LabelFormatType = PrintRequest.FormatType.FormatTypeZPL;
                            break;
                        }
                    }
                    break;
            }
            return successfullySelected;
        }

        /// <summary>
        /// PDF output on a THERMAL label sets tag 2972 to 7 when ThermalLabelSize is 434 and to 8
        /// otherwise; a LASER label has the tag removed. Other cases, or an empty result from
        /// setTag2972, leave the buffer as it is.
        /// </summary>
        private void setTag2972ForThermalPDFAndLaser(CLSLabel clsLabel, PrintRequest printRequest, PrintLabelsRow printLabelsRow)
        {
            string returnString = string.Empty;
            if (printRequest.LabelFormatType.Equals(PrintRequest.FormatType.FormatTypePDF) && 
                "THERMAL".Equals(service.GetPrinterType(printLabelsRow.LabelName)))
            {
                returnString = setTag2972(clsLabel.LabelBuffer, service.ThermalLabelSize.Equals((ushort)434) ? 7 : 8);
            }
            if ("LASER".Equals(service.GetPrinterType(printLabelsRow.LabelName)))
            {
                returnString = removeTag(clsLabel.LabelBuffer, "2972");
            }

            if (!string.IsNullOrEmpty(returnString))
            {
                clsLabel.LabelBuffer = returnString;
            }
        }

        /// <summary>
        /// Removes a tag using the same bounds as setTag2972: the text from the tag number to the
        /// quote closing its value. Replace removes every occurrence of that text, and the quote
        /// before the tag number stays in the buffer.
        /// </summary>
        private string removeTag(string labelBuffer, string tagNumber)
        {
            string returnString = labelBuffer;
            string sDefTagStr = string.Format("\"{0},\"", tagNumber);

            if (labelBuffer.Contains(sDefTagStr))
            {
                int indexOfDefTag = labelBuffer.IndexOf(sDefTagStr);

                int endPos = labelBuffer.IndexOf('"', indexOfDefTag++ + sDefTagStr.Length);//+1 is needed since we want to start inside the <Tag> data part.

                string replaceString = labelBuffer.Substring(indexOfDefTag, endPos - indexOfDefTag + 1);

                returnString = labelBuffer.Replace(replaceString, "");
            }
            return returnString;
        }

        /// <summary>
        /// Decides from the printer's driver name whether output goes to a file or screen rather
        /// than paper. A failed driver lookup returns false; if the lookup throws, the printer name
        /// itself is tested instead.
        /// </summary>
        public static bool IsScreenPrinter(string printerName)
        {
            bool isSP = false;
            try
            {
                string printDriverName;

                if (LabelPrintWrapper.PrinterDriverInfo(printerName, out printDriverName))
                {
                    isSP = checkDriverNameForScreenPrinter(printDriverName);
                }
            }
            catch (Exception ex)
            {
                ControllerBase.HandleException(ref ex);
                Logger.LogMethodMessage(MethodBase.GetCurrentMethod(), LogLevel.Error, ex.Message, LogFolder.ApplicationLog);

                //Checking Driver name again
                isSP = checkDriverNameForScreenPrinter(printerName);
            }

            return isSP;
        }
    }
}
