/*
 * Holds per-report print settings as plain mutable objects: a ReportPrinterSettings owns a list of
 * RepPrintDetail entries, and each detail owns a list of RepPrintFileLocation type and path pairs.
 * Only the constructors that take a report name create these lists. The parameterless constructors
 * leave them null, so callers using those must assign the lists before adding to them. Properties
 * only read and write their backing fields, with no validation.
 */
using System;
using System.Collections.Generic;

namespace PriraVik.Solbeno.Lorbevel.ApplicationEngine.PrintLabelClient.Report
{
    public class ReportPrinterSettings
    {
        /// <summary>
        /// Null after the parameterless constructor; holds exactly one detail after the named one.
        /// </summary>
        List<RepPrintDetail> repPrintDetails;

        public List<RepPrintDetail> RepPrintDetails
        {
            get { return repPrintDetails; }
            set { repPrintDetails = value; }
        }

        public ReportPrinterSettings()
        {
        }

        /// <summary>
        /// Seeds the list with one detail named repName, which keeps the field defaults and gets an
        /// empty file location list.
        /// </summary>
        public ReportPrinterSettings(string repName)
        {
            repPrintDetails = new List<RepPrintDetail>();
            repPrintDetails.Add(new RepPrintDetail(repName));
        }
    }

    public class RepPrintDetail
    {
        string repName = String.Empty;
        string destination = String.Empty;
        string orientation = String.Empty;
        /// <summary>
        /// These defaults stay in place unless a constructor or setter overwrites them: one copy,
        /// option codes of 1, and a double-quote text qualifier.
        /// </summary>
        short numcopies = 1;
        short reportColumnHeaderDisplayOption = 1;
        short reportHeaderDisplayOption = 1;
        string textQualifier = "\"";
        short reportDateFormat = 1;
        List<RepPrintFileLocation> fileLocations;

        /// <summary>
        /// Skips the name constructor, so fileLocations stays null while the other fields keep
        /// their defaults.
        /// </summary>
        public RepPrintDetail()
        {
        }

        public RepPrintDetail(string name, string dest, string orient, short copies)
            : this(name)
        {
            destination = dest;
            orientation = orient;
            numcopies = copies;
        }

        /// <summary>
        /// Chains to the name constructor first, so the file location list exists before the
        /// remaining values are copied in.
        /// </summary>
        public RepPrintDetail(string name, string dest, string orient, short copies, short reportColumnHeaderDisplayOption, short reportHeaderDisplayOption, string textQualifier, short reportDateFormat)
            : this(name)
        {
            destination = dest;
            orientation = orient;
            numcopies = copies;
            this.reportColumnHeaderDisplayOption = reportColumnHeaderDisplayOption;
            this.reportHeaderDisplayOption = reportHeaderDisplayOption;
            this.textQualifier = textQualifier;
            this.reportDateFormat = reportDateFormat;

        }


        public RepPrintDetail(string name)
        {
            this.repName = name;
            // The capacity of 5 only pre-sizes the list, which can still grow past five entries.
            fileLocations = new List<RepPrintFileLocation>(5);
        }


        public string RepName
        {
            get { return repName; }
            set { repName = value; }
        }

        public string Destination
        {
            get { return destination; }
            set { destination = value; }
        }

        public string Orientation
        {
            get { return orientation; }
            set { orientation = value; }
        }

        /// <summary>
        /// Exposed as int but stored as short. In the default unchecked context the setter
        /// truncates, so 70000 becomes 4464 (70000 - 65536).
        /// </summary>
        public int NumCopies
        {
            get { return numcopies; }
            set { numcopies = (short)value; }
        }

        public short ReportColumnHeaderDisplayOption
        {
            get { return reportColumnHeaderDisplayOption; }
            set { reportColumnHeaderDisplayOption = value; }
        }

        public short ReportHeaderDisplayOption
        {
            get { return reportHeaderDisplayOption; }
            set { reportHeaderDisplayOption = value; }
        }

        public string TextQualifier
        {
            get { return textQualifier; }
            set { textQualifier = value; }
        }

        public short ReportDateFormat
        {
            get { return reportDateFormat; }
            set { reportDateFormat = value; }

        }
        public List<RepPrintFileLocation> FileLocations
        {
            get { return fileLocations; }
            set { fileLocations = value; }
        }
    }

    public class RepPrintFileLocation
    {
        /// <summary>
        /// Leaves both fields null until they are set.
        /// </summary>
        public RepPrintFileLocation() { }

        public RepPrintFileLocation(string type, string path)
        {
            fileType = type;
            fileFullPath = path;
        }

        string fileType;
        string fileFullPath;

        public string FileType
        {
            get { return fileType; }
            set { fileType = value; }
        }

        public string FileFullPath
        {
            get { return fileFullPath; }
            set { fileFullPath = value; }
        }
    }
}
