// Stand-in for the shipping engine's unified label print wrapper: "prints" each label buffer of a request by
// writing it to a file per label (one folder per printer name), and reports per-label results.
using System;
using System.Collections.Generic;
using System.Drawing.Printing;
using System.IO;
using System.Linq;
using System.Runtime.Serialization;
using System.Text;
using PriraVik.Solbeno.ShipEngine.Entities;

namespace PriraVik.Solbeno.ShipEngine.Label.UnifiedLabelPrintWrapper
{
    public enum LabelPrintOrderType { MasterFirst = 0, MasterLast = 1, NoMaster = 2 }

    public enum UnifitedLabelPrinterCategory { CategoryShip = 1, CategoryReturn = 2 }

    [DataContract]
    public class PrintRequest
    {
        public enum FormatType { FormatTypeZPL, FormatTypePNG, FormatTypePDF }
        public enum FileType { FileTypeNone, FileTypePNG, FileTypePDF, FileTypeZPL }
        public enum LabelFormat_Thermal { PNG_THERMAL_4X6, PNG_THERMAL_4X8 }

        [DataMember] public List<CLSLabel> ClsLabelList { get; set; } = new List<CLSLabel>();
        [DataMember] public string PrinterName { get; set; }
        [DataMember] public string FileName { get; set; }
        [DataMember] public string SaveLabelDirName { get; set; }
        [DataMember] public FileType SaveLabelType { get; set; }
        [DataMember] public FormatType LabelFormatType { get; set; }
        [DataMember] public LabelFormat_Thermal PNGThermalFormat { get; set; }
        [DataMember] public LabelPrintOrderType LabelPrintOrder { get; set; }
        [DataMember] public string LanguageType { get; set; }
        [DataMember] public int ConsigneeAwbCopies { get; set; }
        [DataMember] public int SuppressAWBCopies { get; set; }
        [DataMember] public bool isETDShipment { get; set; }
        [DataMember] public bool IsLabelFormatTagPopulated { get; set; }
        [DataMember] public bool IsPNGThermalPrinter { get; set; }
        [DataMember] public bool MaskSenderInfoForTPC { get; set; }
        [DataMember] public Shipment ValidatorShipment { get; set; }
    }

    [DataContract]
    public class PrintResponse
    {
        [DataMember] public string TrackingNumber { get; set; }
        [DataMember] public int RetValue { get; set; }
        [DataMember] public string TwoDBarcode { get; set; }
        public bool HasError { get { return RetValue != 0; } }
    }

    [DataContract]
    public class PrintListResponse
    {
        [DataMember] public List<PrintResponse> PrintResponseList { get; set; } = new List<PrintResponse>();
        public int ErrorCode { get { return PrintResponseList.Select(r => r.RetValue).FirstOrDefault(v => v != 0); } }
        public bool HasError { get { return ErrorCode != 0; } }
    }

    public static class LabelPrintWrapper
    {
        public const int ErrorNoLabelData = 5001;
        public const int ErrorNoPrinter = 5002;
        public const int ErrorWriteFailed = 5003;

        private static string FolderFor(PrintRequest request)
        {
            if (!string.IsNullOrEmpty(request.SaveLabelDirName)) return request.SaveLabelDirName;
            // PDF and PNG output goes to the folder that the printer name gives.
            if (request.LabelFormatType != PrintRequest.FormatType.FormatTypeZPL) return request.PrinterName;
            string safe = new string(request.PrinterName.Select(c => Path.GetInvalidFileNameChars().Contains(c) ? '_' : c).ToArray());
            return Path.Combine(Path.GetTempPath(), "labels", safe);
        }

        private static string Extension(PrintRequest request)
        {
            return request.LabelFormatType == PrintRequest.FormatType.FormatTypePDF ? ".pdf.txt" : request.LabelFormatType == PrintRequest.FormatType.FormatTypePNG ? ".png.txt" : ".zpl";
        }

        /// <summary>Orders the labels as asked: the master label first, last, or left out.</summary>
        private static IEnumerable<CLSLabel> Ordered(PrintRequest request)
        {
            List<CLSLabel> labels = request.ClsLabelList ?? new List<CLSLabel>();
            Func<CLSLabel, bool> isMaster = l => !string.IsNullOrEmpty(l.MasterTrackingNumber) && l.MasterTrackingNumber == l.TrackingNumber;
            switch (request.LabelPrintOrder)
            {
                case LabelPrintOrderType.MasterLast: return labels.Where(l => !isMaster(l)).Concat(labels.Where(isMaster));
                case LabelPrintOrderType.NoMaster: return labels.Count > 1 ? labels.Where(l => !isMaster(l)) : labels;
                default: return labels.Where(isMaster).Concat(labels.Where(l => !isMaster(l)));
            }
        }

        private static PrintResponse PrintOne(PrintRequest request, CLSLabel label, int index)
        {
            PrintResponse response = new PrintResponse { TrackingNumber = label.TrackingNumber };
            if (string.IsNullOrEmpty(label.LabelBuffer)) { response.RetValue = ErrorNoLabelData; return response; }
            if (string.IsNullOrEmpty(request.PrinterName) && string.IsNullOrEmpty(request.SaveLabelDirName)) { response.RetValue = ErrorNoPrinter; return response; }
            try
            {
                string folder = FolderFor(request);
                Directory.CreateDirectory(folder);
                string name = (!string.IsNullOrEmpty(request.FileName) ? Path.GetFileNameWithoutExtension(request.FileName) + "_" + index : label.TrackingNumber ?? index.ToString()) + Extension(request);
                File.WriteAllText(Path.Combine(folder, name), label.LabelBuffer, Encoding.UTF8);
                response.TwoDBarcode = "[)>" + label.MasterTrackingNumber + "|" + label.TrackingNumber + "|" + label.LabelBuffer.Length;
            }
            catch (Exception ex) when (ex is IOException || ex is UnauthorizedAccessException || ex is ArgumentException)
            {
                response.RetValue = ErrorWriteFailed;
            }
            return response;
        }

        public static PrintListResponse LabelandPrintFromObject(PrintRequest request)
        {
            PrintListResponse response = new PrintListResponse();
            int index = 0;
            foreach (CLSLabel label in Ordered(request)) response.PrintResponseList.Add(PrintOne(request, label, index++));
            return response;
        }

        /// <summary>Mailroom labels: prints every label and returns the first error code, 0 when all were printed.</summary>
        public static int MailroomLabelandPrintFromObject(PrintRequest request)
        {
            return LabelandPrintFromObject(request).ErrorCode;
        }

        /// <summary>Driver of an installed printer; false when the print system does not know the printer.</summary>
        public static bool PrinterDriverInfo(string printerName, out string driverName)
        {
            driverName = null;
            if (string.IsNullOrEmpty(printerName)) return false;
            try
            {
                foreach (string installed in PrinterSettings.InstalledPrinters)
                {
                    if (string.Equals(installed, printerName, StringComparison.OrdinalIgnoreCase)) { driverName = installed; return true; }
                }
            }
            catch (Exception ex) when (ex is InvalidPrinterException || ex is System.ComponentModel.Win32Exception || ex is TypeInitializationException)
            {
            }
            return false;
        }
    }
}
