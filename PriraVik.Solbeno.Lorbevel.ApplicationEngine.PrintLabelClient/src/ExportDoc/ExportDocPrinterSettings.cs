/*
 * Holds the printer settings for export documents as plain data classes. Each class has a public
 * parameterless constructor and read-write properties, so a reader can create one empty and then
 * fill in its values.
 */
using System;
using System.Collections.Generic;

namespace PriraVik.Solbeno.Lorbevel.ApplicationEngine.PrintLabelClient.ExportDoc
{
    /// <summary>
    /// The printers of the export documents, kept in "ExportDocPrinterSettings.XML".
    /// </summary>
    public class ExportDocPrinterSettings
    {
        /// <summary>
        /// Starts empty rather than null, but the setter can replace it with any list, including
        /// null.
        /// </summary>
        List<ExportDocPrinterLocation> printerLocations = new List<ExportDocPrinterLocation>();

        public List<ExportDocPrinterLocation> PrinterLocations
        {
            get { return printerLocations; }
            set { printerLocations = value; }
        }
    }

    /// <summary>
    /// The outbound and return printer of one export document.
    /// </summary>
    public class ExportDocPrinterLocation
    {
        /// <summary>
        /// The fields start empty so unset values read as "". The three-argument constructor stores
        /// its arguments without checking them, so it can store null.
        /// </summary>
        string docName = String.Empty;
        string oDestination = String.Empty;
        string rDestination = String.Empty;

        public ExportDocPrinterLocation()
        {
        }

        public ExportDocPrinterLocation(string docName, string oDestination, string rDestination)
        {
            this.docName = docName;
            this.oDestination = oDestination;
            this.rDestination = rDestination;
        }

        public string DocName
        {
            get { return docName; }
            set { docName = value; }
        }

        public string ODestination
        {
            get { return oDestination; }
            set { oDestination = value; }
        }

        public string RDestination
        {
            get { return rDestination; }
            set { rDestination = value; }
        }
    }
}
