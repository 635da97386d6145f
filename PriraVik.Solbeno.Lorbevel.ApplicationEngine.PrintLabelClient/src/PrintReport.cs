/*
 * Renders a Microsoft Reporting `LocalReport` to a PNG file, a PDF file or a printer. `Print`
 * picks the target from special printer-name tokens. For PNG output, `SaveReportFileInPNG` first
 * renders twice on very long pages to count the pages needed in each direction. It then renders
 * once more on a page scaled by those counts and writes every page stream into one file. Printing
 * renders letter-sized EMF pages into memory streams and draws one per `PrintPage` event. Page
 * sizes and margins come from the `DEVICEINFO_FORMAT` template filled in by the
 * `GetFileFormatInfo` overloads, and file errors are logged and shown to the user instead of
 * thrown.
 */
using System;
using System.Collections.Generic;
using System.Drawing;
using System.Drawing.Imaging;
using System.Drawing.Printing;
using System.Globalization;
using System.IO;
using System.Windows.Forms;
using PriraVik.Solbeno.Lorbevel.ApplicationEngine.BaseController;
using PriraVik.Solbeno.Lorbevel.ApplicationEngine.Core;
using PriraVik.Solbeno.Lorbevel.ApplicationEngine.DataAccess.CommonLogic;
using Microsoft.Reporting.WinForms;
using Utils = PriraVik.Solbeno.Lorbevel.ApplicationEngine.Core.Utils;

namespace PriraVik.Solbeno.Lorbevel.ApplicationEngine.PrintLabelClient
{
    /// <summary>
    /// Stateless helper; every member is static and works only on the arguments passed in plus two
    /// settings read on demand.
    /// </summary>
    static class PrintReport
    {
        /// <summary>
        /// Export format selector; the four-argument `GetFileFormatInfo` maps `CSV`, `EXCEL`,
        /// `PDF`, `PNG` and `EMF` and returns false for `TXT` and `OTH`.
        /// </summary>
        internal enum Type
        {
            /// <summary>
            /// .csv: comma-separated values
            /// </summary>
            CSV,
            /// <summary>
            /// .xls: Microsoft Excel format
            /// </summary>
            EXCEL,
            /// <summary>
            /// .pdf: Adobe Acrobat format
            /// </summary>
            PDF,
            /// <summary>
            /// .png: Image
            /// </summary>
            PNG,
            /// <summary>
            /// .emf: Enhanced metafile
            /// </summary>
            EMF,
            /// <summary>
            /// .txt: Text file format
            /// </summary>
            TXT,
            /// <summary>
            /// Other format.
            /// </summary>
            OTH
        }

        /// <summary>
        /// Device-info XML for `LocalReport.Render`: {0} output format, {1} page width, {2} page
        /// height, {3} top and bottom margin, {4} left and right margin, all in inches. Values are
        /// inserted as text, so numbers must already use a '.' decimal point, e.g. ("PDF", "8.5",
        /// "11", "0.5", "0.25") gives an 8.5x11in page with 0.5in top/bottom and 0.25in side
        /// margins.
        /// </summary>
        private static string DEVICEINFO_FORMAT = "<DeviceInfo>\r\n" +
                                                  "  <OutputFormat>{0}</OutputFormat>\r\n" +
                                                  "  <PageWidth>{1}in</PageWidth>\r\n" +
                                                  "  <PageHeight>{2}in</PageHeight>\r\n" +
                                                  "  <MarginTop>{3}in</MarginTop>\r\n" +
                                                  "  <MarginLeft>{4}in</MarginLeft>\r\n" +
                                                  "  <MarginRight>{4}in</MarginRight>\r\n" +
                                                  "  <MarginBottom>{3}in</MarginBottom>\r\n" +
                                                  "</DeviceInfo>";

        /// <summary>
        /// Entry point: routes to a PNG file, a PDF file or a printer, and hands any exception to
        /// `ControllerBase.HandleException` instead of letting it escape; the bool result of
        /// `SaveReportFile` is not checked here.
        /// </summary>
        internal static void Print(string reportName, LocalReport localReport, string printerName, int copies, bool returnFlag, bool? isPortrait)
        {
            // Created only to read the default printer's page settings when no orientation is
            // given; disposed in the finally block.
            PrintDocument printDocument = new PrintDocument();
            try
            {
                // A null `isPortrait` falls back to the default printer: a landscape default gives
                // false, otherwise true.
                bool orientation = isPortrait.HasValue ? isPortrait.Value : !printDocument.DefaultPageSettings.Landscape;
                string fileName = string.IsNullOrEmpty(reportName) ? "Document" : reportName;
                // The extension is appended per branch below, e.g. report "Label" in the outbound
                // folder becomes <folder>\Label.png for the PNG token.
                string filePath = Path.Combine(returnFlag ? ReturnPNGImageSaveLocation : OutboundPNGImageSaveLocation, fileName);

                // Token comparisons are exact and case-sensitive; a null `printerName` throws here
                // and lands in the catch block.
                if (printerName.Equals("<CREATE_PNG>"))
                {
                    SaveReportFile(localReport, Type.PNG, filePath + ".png", orientation);
                }
                else if (printerName.Equals("<CREATE_PDF>"))
                {
                    SaveReportFile(localReport, Type.PDF, filePath + ".pdf", orientation);
                }
                else
                {
                    // Any name other than the two file tokens, including the dialog and
                    // Windows-default tokens, goes to the printer path.
                    PrintToPrinter(reportName, localReport, printerName, copies, orientation);
                }
            }
            catch (Exception ex)
            {
                ControllerBase.HandleException(ref ex);
            }
            finally
            {
                printDocument?.Dispose();
            }
        }

        /// <summary>
        /// Read from the settings adapter on each access, so a changed setting takes effect on the
        /// next call.
        /// </summary>
        internal static string OutboundPNGImageSaveLocation
        {
            get
            {
                return ControllerBase.GetInstance().SettingsAdapter.GetSettingValue<string>(PriraVik.Solbeno.Lorbevel.ApplicationEngine.BaseController.Utils.SettingName.AWBPNGFileSavePath);
            }
        }

        /// <summary>
        /// Folder used instead of the outbound one when `Print` is called with `returnFlag` true.
        /// </summary>
        internal static string ReturnPNGImageSaveLocation
        {
            get
            {
                return ControllerBase.GetInstance().SettingsAdapter.GetSettingValue<string>(PriraVik.Solbeno.Lorbevel.ApplicationEngine.BaseController.Utils.SettingName.RetAWBPNGFileSavePath);
            }
        }

        /// <summary>
        /// Builds format and device info first and fails early for types without a mapping. PNG
        /// takes the multi-render sizing path, while every other mapped type is rendered once with
        /// letter-size settings. `SaveReportFileInPNG` works out its own page size from page
        /// counts.
        /// </summary>
        internal static bool SaveReportFile(LocalReport report, Type type, string filename, bool isPortrait)
        {
            string format = null,
                   format_type = null;

            if (!GetFileFormatInfo(type, out format, out format_type, isPortrait))
            {
                return false;
            }
            else if (type.Equals(Type.PNG))
            {
                return SaveReportFileInPNG(report, format, type, format_type, filename, isPortrait);
            }
            else
            {
                return SaveReportFile(report, format, format_type, filename);  
            }
        }

        #region private methods

        /// <summary>
        /// Device info for the page-count probes: one side is 160in so the report breaks pages in
        /// only one direction. With `vert` true the page is 160in wide and letter height (11
        /// portrait, 8.5 landscape), so the resulting page count measures vertical pages. With
        /// `vert` false the page is letter width and 160in tall, counting horizontal pages. Margins
        /// are zero, types other than PNG yield EMF, and it always returns true.
        /// </summary>
        private static bool GetEstimateFileFormatInfo(Type type, out string format, out string info, bool? isPortrait, bool vert)
        {
            format = null;
            info = null;
            format = "Image";
            string f = type == Type.PNG ? "PNG" : "EMF";
          
            // A null orientation counts as portrait, matching the other overloads.
            if (!isPortrait.HasValue || isPortrait.Value)
            {
                if (vert)
                {
                    info = string.Format(DEVICEINFO_FORMAT, f, "160", "11", "0", "0");
                    
                }
                else
                {
                   
                    info = string.Format(DEVICEINFO_FORMAT,f, "8.5", "160", "0", "0");
                    
                }
                
            }
            else
            {
                if (vert)
                {
                    info = string.Format(DEVICEINFO_FORMAT, f, "160", "8.5", "0", "0");
                }
                else
                {
                    info = string.Format(DEVICEINFO_FORMAT, f, "11", "160", "0", "0");
                }
             
             
            }
            
            return true;
        }

        

        /// <summary>
        /// Letter-size device info: portrait 8.5x11, landscape 11x8.5, 0.5in top/bottom and 0.25in
        /// side margins. CSV and Excel get a format name but leave `info` null, so the renderer
        /// uses its own defaults.
        /// </summary>
        private static bool GetFileFormatInfo(Type type, out string format, out string info, bool? isPortrait)
        {
            bool portrait = !isPortrait.HasValue || isPortrait.Value == true;
            format = null;
            info = null;
            switch (type)
            {
                case Type.CSV: format = "CSV"; return true;
                case Type.EXCEL: format = "Excel"; return true;
                case Type.PDF: format = "PDF";
                    info = string.Format(DEVICEINFO_FORMAT, "PDF", portrait ? "8.5" : "11", portrait ? "11" : "8.5", "0.5", "0.25");
                    return true;
                case Type.PNG: format = "Image";
                    info = string.Format(DEVICEINFO_FORMAT, "PNG", portrait ? "8.5" : "11", portrait ? "11" : "8.5", "0.5", "0.25");
                    return true;
                case Type.EMF: format = "Image";
                    info = string.Format(DEVICEINFO_FORMAT, "EMF", portrait ? "8.5" : "11", portrait ? "11" : "8.5", "0.5", "0.25");
                    return true;
                default: return false;
            }
        }

        /// <summary>
        /// Device info for the final PNG/EMF render, with the letter page multiplied by the
        /// measured page counts. A count below 1 keeps the single-page size. For PDF it sets only
        /// the format and leaves `info` null.
        /// </summary>
        private static bool GetFileFormatInfo(Type type, out string format, out string info, bool? isPortrait, int vert, int horizon)
        {
            format = null;
            info = null;
            double vertical = 11;
            double horizontal = 8.5;
            switch (type)
            {
                case Type.CSV: format = "CSV"; return true;
                case Type.EXCEL: format = "Excel"; return true;
                case Type.PDF: format = "PDF"; return true;
                case Type.PNG:
                case Type.EMF: format = "Image";
                    string f = type == Type.PNG ? "PNG" : "EMF";
                    if (!isPortrait.HasValue || isPortrait.Value)
                    {
                        // Portrait example: `vert`=3, `horizon`=2 gives a 17in wide by 33in tall
                        // page.
                        if (vert >= 1)
                        {
                            vertical = vert * 11;
                        }
                        if (horizon >= 1)
                        {
                            horizontal = horizon * 8.5;
                        }
                        // A page over 160in on either side is rejected, so `GetPageStreams`
                        // returns null and the caller shows the max-size message; e.g. `vert`=15
                        // gives 165in. The landscape branch below applies no such limit.
                        if (horizontal > 160 || vertical > 160)
                        {
                            return false;
                        }
                        info = string.Format(DEVICEINFO_FORMAT, f, horizontal.ToString(CultureInfo.InvariantCulture), vertical.ToString(CultureInfo.InvariantCulture), "0.5", "0.25");
                    }
                    else
                    {
                        // Landscape swaps the multipliers: height grows by 8.5in per vertical page
                        // and width by 11in per horizontal page.
                        if (vert >= 1)
                        {
                            vertical = vert * 8.5;
                        }
                        if (horizon >= 1)
                        {
                            horizontal = horizon * 11;
                        }
                        info = string.Format(DEVICEINFO_FORMAT, f, horizontal.ToString(CultureInfo.InvariantCulture), vertical.ToString(CultureInfo.InvariantCulture), "0.5", "0.25");
                    }
                    return true;
                default: return false;
            }
        }

        /// <summary>
        /// Renders the whole report in one call to a byte array and writes it with
        /// `FileMode.Create`, replacing any existing file. It returns true only after the write;
        /// every caught failure is logged and returns false.
        /// </summary>
        private static bool SaveReportFile(Microsoft.Reporting.WinForms.Report report, string format, string deviceInfo, string filename)
        {
            Warning[] warnings = null;
            string[] streamIds = null;
            string mimeType = null;
            string encoding = null;
            string extension = null;
            try
            {
                //Render the report to a byte array

                byte[] bytes = report.Render(format, deviceInfo, out mimeType, out encoding, out extension, out streamIds, out warnings);

                //Write the bytes to a file
                using (FileStream writer = new FileStream(filename, FileMode.Create))
                {
                    writer.Write(bytes, 0, bytes.Length);
                    writer.Close();
                }
            }
            catch (IOException ex)
            {
                Logger.LogMethodMessage(System.Reflection.MethodBase.GetCurrentMethod(), Logger.LogLevel.Error, string.Format("{0}: {1}", ex.GetType(), ex.Message), Logger.LogFolder.UserInformation);
                // The user sees a message only for UNC paths (leading \\); failures on local paths
                // are only logged.
                if (filename.StartsWith(@"\\"))
                {
                    Utils.ShowMessage(null, PriraVik.Solbeno.Lorbevel.ApplicationEngine.Core.Properties.Resources.ERR_UNC_PATH_NOT_CONNECTED, MessageBoxButtons.OK, MessageBoxIcon.Error);
                }
                return false;
            }
            catch (UnauthorizedAccessException ex)
            {
                Logger.LogMethodMessage(System.Reflection.MethodBase.GetCurrentMethod(), Logger.LogLevel.Error, string.Format("{0}: {1}", ex.GetType(), ex.Message), Logger.LogFolder.UserInformation);
                if (filename.StartsWith(@"\\"))
                {
                    Utils.ShowMessage(null, PriraVik.Solbeno.Lorbevel.ApplicationEngine.Core.Properties.Resources.ERR_UNC_PATH_NO_ACCESS, MessageBoxButtons.OK, MessageBoxIcon.Error);
                }
                return false;
            }
            catch (Microsoft.Reporting.WinForms.LocalProcessingException ex)
            {
                Logger.LogMethodMessage(System.Reflection.MethodBase.GetCurrentMethod(), Logger.LogLevel.Error, string.Format("{0}: {1}", ex.GetType(), ex.Message), Logger.LogFolder.UserInformation);
                // A report-processing failure always shows the
                // `ERR_CI_LOGO_SIGNATURE_EXCEED_PIXEL` resource message, whatever the underlying
                // cause.
                Utils.ShowMessage(null, PriraVik.Solbeno.Lorbevel.ApplicationEngine.Core.Properties.Resources.ERR_CI_LOGO_SIGNATURE_EXCEED_PIXEL, MessageBoxButtons.OK, MessageBoxIcon.Error);
                return false;
            }
            catch (Exception ex)
            {
                // Anything not caught above is logged at `Fatal` level without a user message.
                Logger.LogMethodMessage(System.Reflection.MethodBase.GetCurrentMethod(), Logger.LogLevel.Fatal, string.Format("{0}: {1}", ex.GetType(), ex.Message), Logger.LogFolder.UserInformation);
                return false;
            }
            return true;
        }

        /// <summary>
        /// The `deviceInfo` passed in is not used; page size comes from the two probe renders and
        /// `GetPageStreams`.
        /// </summary>
        private static bool SaveReportFileInPNG(Microsoft.Reporting.WinForms.Report report, string format, Type type, string deviceInfo, string filename, bool isPortrait)
        {
            LocalReport localReport = report as LocalReport;
            // Probe 1: a very wide page, so the stream count is the number of pages stacked
            // vertically.
            List<Stream> pageStreams = EstimatePageStreams(localReport, isPortrait, true, type);
            int vert = pageStreams.Count;
            // Probe 2: a very tall page, so the stream count is the number of pages side by side.
            pageStreams = EstimatePageStreams(localReport, isPortrait, false, type);
            int horizon = pageStreams.Count;

            // Final render on a page scaled by both counts; null means a side exceeded 160in.
            pageStreams = GetPageStreams(localReport, isPortrait, vert, horizon, type);
            if (pageStreams == null)
            {
                Utils.ShowMessage(null, PriraVik.Solbeno.Lorbevel.ApplicationEngine.Core.Properties.Resources.ERR_REPORT_PNG_EXCEED_MAX_SIZE, MessageBoxButtons.OK, MessageBoxIcon.Error);
                return false;
            }
            else if (isPortrait && pageStreams.Count > vert)
            {
                vert = pageStreams.Count;
                pageStreams = GetPageStreams(localReport, isPortrait, vert, horizon, type);
            }
            // Second check because the enlarged retry can now exceed the 160in limit.
            if (pageStreams == null)
            {
                Utils.ShowMessage(null, PriraVik.Solbeno.Lorbevel.ApplicationEngine.Core.Properties.Resources.ERR_REPORT_PNG_EXCEED_MAX_SIZE, MessageBoxButtons.OK, MessageBoxIcon.Error);
                return false;
            }
            int filenameLength = filename.Length;
            // Drops the last four characters, so the name is assumed to end in a four-character
            // extension such as ".png".
            string currentFilenameNoExtension = filename.Substring(0, filenameLength - 4);
            try
            {
                BinaryReader br;
                byte[] bytes;
                int length;
                string currentFilename;
                // Only a format string of exactly "PDF" gives a .pdf name; the "Image" format used
                // for PNG gives .png.
                if (format.Equals(PrintReport.Type.PDF.ToString()))
                {
                    currentFilename = currentFilenameNoExtension + ".pdf";
                }
                else
                {
                    currentFilename = currentFilenameNoExtension + ".png";
                }

                FileStream output = new FileStream(currentFilename, FileMode.Create);
                // Every page stream is appended byte for byte into the same file, in render order;
                // the streams were rewound to position 0 by `GetPageStreams`.
                foreach (Stream stream in pageStreams)
                {
                    br = new BinaryReader(stream);
                    length = Convert.ToInt32(stream.Length);
                    bytes = br.ReadBytes(length);
                    br.Close();
                    output.Write(bytes, 0, bytes.Length);
                }
                
                output.Close();

            }
            catch (IOException ex)
            {
                Logger.LogMethodMessage(System.Reflection.MethodBase.GetCurrentMethod(), Logger.LogLevel.Error, string.Format("{0}: {1}", ex.GetType(), ex.Message), Logger.LogFolder.UserInformation);
                if (filename.StartsWith(@"\\"))
                {
                    Utils.ShowMessage(null, PriraVik.Solbeno.Lorbevel.ApplicationEngine.Core.Properties.Resources.ERR_UNC_PATH_NOT_CONNECTED, MessageBoxButtons.OK, MessageBoxIcon.Error);
                }
                return false;
            }
            catch (UnauthorizedAccessException ex)
            {
                Logger.LogMethodMessage(System.Reflection.MethodBase.GetCurrentMethod(), Logger.LogLevel.Error, string.Format("{0}: {1}", ex.GetType(), ex.Message), Logger.LogFolder.UserInformation);
                if (filename.StartsWith(@"\\"))
                {
                    Utils.ShowMessage(null, PriraVik.Solbeno.Lorbevel.ApplicationEngine.Core.Properties.Resources.ERR_UNC_PATH_NO_ACCESS, MessageBoxButtons.OK, MessageBoxIcon.Error);
                }
                return false;
            }
            catch (Exception ex)
            {
                Logger.LogMethodMessage(System.Reflection.MethodBase.GetCurrentMethod(), Logger.LogLevel.Fatal, string.Format("{0}: {1}", ex.GetType(), ex.Message), Logger.LogFolder.UserInformation);
                return false;
            }
            finally
            {
                // Disposes the rendered page streams on both success and failure; `pageStreams` is
                // non-null here because both null cases returned earlier.
                foreach (Stream stream in pageStreams)
                {
                    if (stream != null)
                    {
                        stream.Dispose();
                    }
                }
            }
            return true;
        }

        /// <summary>
        /// Prints by rendering EMF pages and drawing them in the `PrintPage` handler.
        /// `StandardPrintController` prints without the status dialog shown by the default
        /// controller. Orientation is set on both the printer defaults and the document defaults.
        /// </summary>
        private static void PrintToPrinter(string reportName, LocalReport localReport, string printerName, int copies, bool isPortrait)
        {
            using (PrintDocument printDocument = new PrintDocument())
            {
                int currentPageNo;
                printDocument.PrintController = new StandardPrintController();
                if (!string.IsNullOrEmpty(reportName))
                {
                    printDocument.DocumentName = reportName;
                }
                // The cast to short truncates counts above 32767.
                printDocument.PrinterSettings.Copies = (short)copies;
                if (isPortrait)
                {
                    printDocument.PrinterSettings.DefaultPageSettings.Landscape = false;
                    printDocument.DefaultPageSettings.Landscape = false;
                }
                else
                {
                    printDocument.PrinterSettings.DefaultPageSettings.Landscape = true;
                    printDocument.DefaultPageSettings.Landscape = true;
                }

                // The dialog token asks the user to choose a printer, and a cancelled dialog ends
                // silently. The Windows-default token keeps the system default printer, and any
                // other value is used as a printer name.
                if (printerName.Equals("<SHOW_PRINTER_DIALOG>"))
                {
                    if (!PriraVik.Solbeno.Lorbevel.ApplicationEngine.Core.Utils.ShowPrintDialog(printDocument))
                    {
                        return;
                    }
                }
                else if (!printerName.Equals("<WINDOWS_DEFAULT>"))
                {
                    printDocument.PrinterSettings.PrinterName = printerName;
                }

                // An unknown or unavailable printer name falls back to the print dialog;
                // cancelling ends without printing.
                if (!printDocument.PrinterSettings.IsValid && 
                    !PriraVik.Solbeno.Lorbevel.ApplicationEngine.Core.Utils.ShowPrintDialog(printDocument))
                {
                    return;
                }

                // EMF always uses the letter-size overload, so `vert` and `horizon` are ignored
                // here.
                List<Stream> pageStreams = GetPageStreams(localReport, isPortrait, 0, 0, Type.EMF);
                try
                {
                    currentPageNo = 0;
                    // The handler shares `currentPageNo` with this method through the closure.
                    // Each call draws one page scaled to the full paper bounds and requests
                    // another page until the last stream is used.
                    printDocument.PrintPage += new PrintPageEventHandler(
                        (object sender, PrintPageEventArgs ev) =>
                        {
                            using (Metafile report = new Metafile(pageStreams[currentPageNo]))
                            {
                                ev.Graphics.DrawImage(report, ev.PageBounds);
                            }
                            ev.HasMorePages = (++currentPageNo) < pageStreams.Count;
                            return;
                        });
                    // When the driver cannot make enough copies, the job is sent `copies` times
                    // with one copy each. For example, 5 copies with a maximum of 1 gives five
                    // separate jobs.
                    if (printDocument.PrinterSettings.MaximumCopies < printDocument.PrinterSettings.Copies)
                    {
                        printDocument.PrinterSettings.Copies = 1;
                        for (int i = 0; i < copies; i++)
                        {
                            // The page index is reset before each job because the handler advances
                            // it to the page count.
                            currentPageNo = 0;
                            printDocument.Print();
                            foreach (Stream stream in pageStreams)
                            {
                                if (stream != null)
                                {
                                    stream.Close();
                                }
                            }
                            // Each pass closes the used streams and renders fresh ones, so the
                            // next pass starts from new streams at position 0.
                            pageStreams = GetPageStreams(localReport, isPortrait, 0, 0, Type.EMF);
                        }
                        return;
                    }
                    // Otherwise a single job and the driver's copy count produce all copies.
                    currentPageNo = 0;
                    printDocument.Print();
                    return;
                }
                finally
                {
                    foreach (Stream stream in pageStreams)
                    {
                        if (stream != null)
                        {
                            stream.Dispose();
                        }
                    }
                }
            }
        }

        /// <summary>
        /// Renders the report into one `MemoryStream` per page, created by the render callback in
        /// page order. It returns null only when the sized PNG/EMF device info is rejected. The
        /// bool from the four-argument overload is not checked because it is true for EMF.
        /// </summary>
        private static List<Stream> GetPageStreams(LocalReport localReport, bool? isPortrait, int vert, int horizon, Type type)
        {
            string format;
            string info;
            if (type.Equals(Type.EMF))
            {
                GetFileFormatInfo(Type.EMF, out format, out info, isPortrait);
            }
            else
            {
                if (!GetFileFormatInfo(type, out format, out info, isPortrait, vert, horizon))
                {
                    return null;
                }
            }
            List<Stream> streams = new List<Stream>();
            Warning[] pagesWarnings;
            localReport.Render(format, info, (name, fileNameExtension, encoding, mimeType, willSeek) => {
                    Stream stream = new MemoryStream();
                    streams.Add(stream);
                    return stream;
                }, out pagesWarnings);
            // Render leaves each stream positioned at its end; rewinding lets callers read or load
            // pages from the start.
            streams.ForEach(stream => { stream.Position = 0; });
            return streams;
        }

        /// <summary>
        /// Same in-memory rendering as `GetPageStreams`, but with the probe page sizes.
        /// `SaveReportFileInPNG` uses only the returned count.
        /// </summary>
        private static List<Stream> EstimatePageStreams(LocalReport localReport, bool? isPortrait, bool vert, Type type)
        {
            string format;
            string info;
            GetEstimateFileFormatInfo(type, out format, out info, isPortrait, vert);
            
            List<Stream> streams = new List<Stream>();
            Warning[] pagesWarnings;
            localReport.Render(format, info, (name, fileNameExtension, encoding, mimeType, willSeek) => {
                Stream stream = new MemoryStream();
                streams.Add(stream);
                return stream;
            }, out pagesWarnings);
            streams.ForEach(stream => { stream.Position = 0; });
            return streams;
        }

        #endregion

        /// <summary>
        /// Joins the parts with an underscore, e.g. ("Label", "123") gives "Label_123".
        /// </summary>
        internal static string ReportName(string reportName, string awbNo)
        {
            return string.Format("{0}_{1}", reportName, awbNo);
        }
    }
}
