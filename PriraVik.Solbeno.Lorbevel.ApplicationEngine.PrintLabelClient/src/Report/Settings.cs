/*
 * Keeps per-report print settings and saved file locations in an XML file under the application
 * data Config folder, using XmlSerializer to load and save a ReportPrinterSettings object. Every
 * public operation reads the whole file again through Deserialize, changes or queries the list of
 * RepPrintDetail entries, and writes the whole object back through Serialize when it changes
 * anything. Entries are matched by report name through IsRepPrintDetailName, which compares
 * against the reportName field, so each lookup sets that field just before searching. Reports with
 * no entry get defaults instead, and UpgradeIfNeeded fills in missing values in files written by
 * versions before 700.
 */
using System;
using System.Collections.Generic;
using System.IO;
using System.Reflection;
using System.Xml;
using System.Xml.Serialization;
using PriraVik.Solbeno.Lorbevel.ApplicationEngine.BaseController;
using PriraVik.Solbeno.Lorbevel.ApplicationEngine.DataAccess.CommonLogic;
using PriraVik.Solbeno.Lorbevel.ApplicationEngine.DataAccess.DataSets;
using PriraVik.Solbeno.Lorbevel.ApplicationEngine.Shared;
using Utils = PriraVik.Solbeno.Lorbevel.ApplicationEngine.DataAccess.CommonLogic.Utils;

namespace PriraVik.Solbeno.Lorbevel.ApplicationEngine.PrintLabelClient.Report
{
    /// <summary>
    /// Reads and writes the report print settings and saved file locations kept in "ReportPrintSettings.XML".
    /// </summary>
    internal class Settings
    {
        #region Private Members

        /// <summary>
        /// Full path of the report print settings file that Serialize writes and Deserialize reads.
        /// </summary>
        private readonly string settingFileName;

        /// <summary>
        /// Used by UpgradeIfNeeded only to check that the local settings file exists before its
        /// stored version is read.
        /// </summary>
        private readonly string localSettingFileName;

        /// <summary>
        /// Shared search key for the IsRepPrintDetailName predicate; every lookup overwrites it
        /// before calling Find.
        /// </summary>
        private string reportName;

        #endregion

        #region Constructor

        /// <summary>
        /// Constructor
        /// </summary>
        internal Settings()
        {
            settingFileName = Path.Combine(Utils.ApplicationDataPath, "Config", "ReportPrintSettings.XML");
            localSettingFileName = Path.Combine(Utils.ApplicationDataPath, "Config", "LocalSettings.XML");
        }

        #endregion Constructor

        #region Report Print Setting

        /// <summary>
        /// Get report print settings from the "Report Print Setting"
        /// dataset with values from "ReportPrintSettings.XML"
        /// </summary>
        /// <param name="repName">Report Name listed in "ReportPrintSettings.XML"</param>
        /// <returns>"Report Print Setting" dataset</returns>
        internal ReportDataSet.ReportPrintSettingDataTable GetReportPrintSettings(string repName)
        {
            try
            {
                // Reads the file, and creates it if it is missing, through Deserialize before
                // anything is returned.
                RepPrintDetail repPrintDetail = getReportDetail(repName);

                ReportDataSet.ReportPrintSettingDataTable dataTable = new ReportDataSet.ReportPrintSettingDataTable();
                ReportDataSet.ReportPrintSettingRow settingsRow = dataTable.NewReportPrintSettingRow();

                // A stored entry is copied field by field into a single new row.
                if (repPrintDetail != null)
                {
                    settingsRow.REPNAME = repPrintDetail.RepName;
                    settingsRow.DESTINATION = repPrintDetail.Destination;
                    settingsRow.ORIENT = repPrintDetail.Orientation;
                    settingsRow.COPIES = (short)repPrintDetail.NumCopies;
                    settingsRow.REPORTCOLUMNHEADERDISPLAYOPTION =
                        repPrintDetail.ReportColumnHeaderDisplayOption;
                    settingsRow.REPORTHEADERDISPLAYOPTION = repPrintDetail.ReportHeaderDisplayOption;
                    settingsRow.REPORTDATEFORMAT = repPrintDetail.ReportDateFormat;
                    settingsRow.REPORTTEXTQUALIFIER = repPrintDetail.TextQualifier;
                }
                else
                {
                    // With no stored entry, the row gets defaults: the Windows default printer,
                    // headers shown, a double-quote text qualifier, date format 0 (the user-level
                    // format) and one copy.
                    settingsRow.REPNAME = repName;
                    settingsRow.DESTINATION = "<WINDOWS_DEFAULT>";
                    settingsRow.REPORTCOLUMNHEADERDISPLAYOPTION = (short)1;
                    settingsRow.REPORTHEADERDISPLAYOPTION = (short)1;
                    settingsRow.REPORTTEXTQUALIFIER = "\"";
                    settingsRow.REPORTDATEFORMAT = (short)0;

                    // Case-sensitive substring checks; for example a name containing "COURIER"
                    // prints landscape, and every other unknown report prints portrait.
                    if (repName.Contains("COURIER") || repName.Contains("INDIA SHIP SUMMARY") || repName.Contains("DELIVERY MANIFEST"))
                    {
                        settingsRow.ORIENT = "LANDSCAPE";
                    }
                    else
                    {
                        settingsRow.ORIENT = "PORTRAIT";
                    }

                    settingsRow.COPIES = (short)1;
                }

                dataTable.AddReportPrintSettingRow(settingsRow);

                // AcceptChanges marks the single row as unchanged, so the table reads as freshly
                // loaded rather than edited.
                dataTable.AcceptChanges();
                return dataTable;
            }
            catch (Exception ex)
            {
                ControllerBase.HandleException(ref ex);
                // Callers receive null on any failure and index row 0 of the result, so they see a
                // failure only through the exception handler.
                return null;
            }
        }
        #endregion

        #region Report Save File Locations

        /// <summary>
        /// Stores or replaces the path saved for one file type of one report. The report entry and
        /// the file type entry are each created when missing, and the whole file is then written
        /// back.
        /// </summary>
        internal void SetReportSaveFileLocation(string reportName, string fileType, string fullFilePath)
        {
            var settings = Deserialize();

            // A file with no entries yet deserializes with a null list, so one is created before
            // any entry can be added.
            if (settings.RepPrintDetails == null)
            {
                settings.RepPrintDetails = new List<RepPrintDetail>(5);
            }

            this.reportName = reportName;

            RepPrintDetail repPrintDetail = null;
            RepPrintFileLocation repPrintFileLocation = null;

            if (settings.RepPrintDetails?.Count > 0)
            {
                repPrintDetail = settings.RepPrintDetails.Find(IsRepPrintDetailName);
            }

            if (repPrintDetail == null)
            {
                // A new entry made here is given the report name, so a later lookup by name will
                // find it.
                repPrintDetail = new RepPrintDetail { RepName = reportName };
                settings.RepPrintDetails.Add(repPrintDetail);
            }

            if (repPrintDetail.FileLocations == null)
            {
                repPrintDetail.FileLocations = new List<RepPrintFileLocation>(5);
            }
            else if (repPrintDetail.FileLocations.Count > 0)
            {
                // File types are matched by exact string equality, so each report keeps at most
                // one path per file type once entries are added here.
                repPrintFileLocation = repPrintDetail.FileLocations.Find(iter => iter.FileType == fileType);
            }

            if (repPrintFileLocation == null)
            {
                repPrintDetail.FileLocations.Add(new RepPrintFileLocation(fileType, fullFilePath));
            }
            else
            {
                repPrintFileLocation.FileFullPath = fullFilePath;
            }

            // The whole settings object is rewritten, not just the changed entry.
            Serialize(settings);
        }

        /// <summary>
        /// Returns an empty string when the report, its file locations or the requested file type
        /// cannot be found.
        /// </summary>
        internal string GetReportSaveFileLocation(string reportName, string fileType)
        {
            var path = string.Empty;

            var repPrintDetail = getReportDetail(reportName);

            if (repPrintDetail?.FileLocations != null)
            {
                RepPrintFileLocation fileLoc = repPrintDetail.FileLocations.Find(iter => iter.FileType == fileType);
                if (fileLoc != null)
                {
                    path = fileLoc.FileFullPath;
                }
            }

            return path;
        }

        /// <summary>
        /// Reads the settings file on every call and returns the entry named repName, or null; it
        /// leaves reportName set to repName as a side effect.
        /// </summary>
        private RepPrintDetail getReportDetail(string repName)
        {
            List<RepPrintDetail> repPrintDetails = Deserialize().RepPrintDetails;

            // This must be set before Find, because IsRepPrintDetailName compares against this
            // field rather than taking the name as an argument.
            this.reportName = repName;

            RepPrintDetail repPrintDetail = null;
            if (repPrintDetails != null)
            {
                repPrintDetail = repPrintDetails.Find(IsRepPrintDetailName);
            }

            return repPrintDetail;
        }
        #endregion

        #region Class Serializer

        /// <summary>
        /// Set report print settings to "ReportPrintSettings.XML"
        /// with values from the "Report Print Setting" dataset
        /// </summary>
        /// <param name="reportPrintSettingDataTable">"Report Print Setting" dataset</param>

        internal void SetReportPrintSettings(ReportDataSet.ReportPrintSettingDataTable reportPrintSettingDataTable)
        {
            // Only row 0 of the table is saved: it updates the entry with the same report name or
            // appends a new one, then rewrites the file. Any failure goes to HandleException and
            // nothing is saved.
            try
            {
                //Get every printer settings from ReportPrintSettings.XML
                ReportPrinterSettings reportPrinterSettings = Deserialize();
                List<RepPrintDetail> repPrintDetails = reportPrinterSettings.RepPrintDetails;

                //Get the report name currently being set
                reportName = reportPrintSettingDataTable[0].REPNAME;

                //Find the settings that needs to be udpated from all the report printer setting
                RepPrintDetail repPrintDetailToSet = repPrintDetails.Find(IsRepPrintDetailName);
                if (repPrintDetailToSet != null)
                {
                    //Update the settings in the list
                    repPrintDetailToSet.RepName = reportPrintSettingDataTable[0].REPNAME;
                    repPrintDetailToSet.Destination = reportPrintSettingDataTable[0].DESTINATION;
                    repPrintDetailToSet.Orientation = reportPrintSettingDataTable[0].ORIENT;
                    repPrintDetailToSet.NumCopies = reportPrintSettingDataTable[0].COPIES;
                    repPrintDetailToSet.ReportColumnHeaderDisplayOption =
                        reportPrintSettingDataTable[0].REPORTCOLUMNHEADERDISPLAYOPTION;
                    repPrintDetailToSet.ReportHeaderDisplayOption =
                        reportPrintSettingDataTable[0].REPORTHEADERDISPLAYOPTION;
                    repPrintDetailToSet.TextQualifier = reportPrintSettingDataTable[0].REPORTTEXTQUALIFIER;
                    repPrintDetailToSet.ReportDateFormat = reportPrintSettingDataTable[0].REPORTDATEFORMAT;
                }
                else
                {
                    // A new entry takes all eight values from the row in constructor order;
                    // SetReportSaveFileLocation creates its entries with only a name.
                    repPrintDetailToSet = new RepPrintDetail(reportPrintSettingDataTable[0].REPNAME,
                        reportPrintSettingDataTable[0].DESTINATION,
                        reportPrintSettingDataTable[0].ORIENT,
                        reportPrintSettingDataTable[0].COPIES,
                        reportPrintSettingDataTable[0].REPORTCOLUMNHEADERDISPLAYOPTION,
                        reportPrintSettingDataTable[0].REPORTHEADERDISPLAYOPTION,
                        reportPrintSettingDataTable[0].REPORTTEXTQUALIFIER,
                        reportPrintSettingDataTable[0].REPORTDATEFORMAT);
                    repPrintDetails.Add(repPrintDetailToSet);
                }

                //Serialize the updated print settings
                Serialize(reportPrinterSettings);
            }
            catch (Exception ex)
            {
                ControllerBase.HandleException(ref ex);
            }
        }

        /// <summary>
        /// Fills in missing report print setting values when the stored settings come from an older version.
        /// </summary>
        public void UpgradeIfNeeded()
        {
            // The new version number comes from characters 4 to 7 of the product name, parsed as
            // an integer; this throws if the name is shorter or those characters are not digits.
            int newVersion = Convert.ToInt32(Shared.VersionInfo.AssemblyInfo.ProductName.Substring(4, 4));

            // Without a settings file there is nothing to upgrade; the file is created later with
            // defaults by Deserialize.
            if (File.Exists(settingFileName))
            {
                int currentVersion = 0;

                // A missing local settings file counts as version 0, which runs the full pre-700
                // upgrade.
                if (File.Exists(localSettingFileName))
                {
                    var localSettings = Serializer.DeserializeLocalSettings(Path.Combine(Utils.ApplicationDataPath, "Config", "LocalSettings.XML"));
                    currentVersion = localSettings.Version;
                }

                // Only older stored versions are touched. The stored version itself is not updated
                // here, so the check repeats on the next call until it changes elsewhere.
                if (currentVersion < newVersion)
                {
                    var settings = Deserialize();

                    if (currentVersion < 700)
                    {
                        foreach (var pDetail in settings.RepPrintDetails)
                        {
                            if (string.IsNullOrEmpty(pDetail.ReportColumnHeaderDisplayOption.ToString()))
                            {
                                pDetail.ReportColumnHeaderDisplayOption = 1;
                            }

                            if (string.IsNullOrEmpty(pDetail.ReportHeaderDisplayOption.ToString()))
                            {
                                pDetail.ReportHeaderDisplayOption = 1;
                            }

                            // Entries saved before text qualifiers existed get a double quote, the
                            // same default GetReportPrintSettings uses for unknown reports.
                            if (string.IsNullOrEmpty(pDetail.TextQualifier))
                            {
                                pDetail.TextQualifier = "\"";
                            }

                            if (string.IsNullOrEmpty(pDetail.ReportDateFormat.ToString()))
                            {
                                pDetail.ReportDateFormat = 1;
                            }
                        }
                    }
                    // The file is rewritten whenever the stored version is older, even when it is
                    // 700 or newer and no values were changed.
                    Serialize(settings);
                }
            }
        }

        /// <summary>
        /// Serializes the specified repSettings.
        /// </summary>
        /// <param name="repSettings">The rep settings.</param>
        private void Serialize(ReportPrinterSettings repSettings)
        {
            // Writes the whole settings object as indented XML, replacing the file. IO and XML
            // errors are logged and swallowed, so callers carry on as if the save worked, and
            // other exception types propagate.
            try
            {
                XmlSerializer xmlSetting = new XmlSerializer(typeof(ReportPrinterSettings));
                XmlWriterSettings writerSetting = new XmlWriterSettings { Indent = true };

                // Creates the Config folder if needed, so the first save on a new machine does not
                // fail on a missing directory.
                Directory.CreateDirectory(Path.GetDirectoryName(settingFileName));
                using (XmlWriter xmlWriter = XmlWriter.Create(settingFileName, writerSetting))
                {
                    xmlSetting.Serialize(xmlWriter, repSettings);
                    xmlWriter.Close();
                }
            }
            catch (IOException ioex)
            {
                Logger.LogMethodMessage(MethodBase.GetCurrentMethod(), Logger.LogLevel.Level06Error, "Serialization fatal error, " + ioex.Message, Logger.LogFolder.PrintStackTrace);
            }
            catch (XmlException xmlex)
            {
                Logger.LogMethodMessage(MethodBase.GetCurrentMethod(), Logger.LogLevel.Level06Error, "Serialization fatal error, " + xmlex.Message, Logger.LogFolder.PrintStackTrace);
            }
        }

        /// <summary>
        /// <para>Deserializes the ReportPrintSettings.XML file to a "ReportPrinterSettings" Object.</para>
        /// <para>Creates the XML file if it does not exist.</para>
        /// </summary>
        /// <returns>"Report Printer Settings" Object</returns>
        private ReportPrinterSettings Deserialize()
        {
            // Returns the stored settings, or a new empty object that it also writes to disk when
            // the file does not exist yet.
            ReportPrinterSettings reportPrinterSettings;

            if (File.Exists(settingFileName))
            {
                XmlSerializer xmlSetting = new XmlSerializer(typeof(ReportPrinterSettings));
                FileStream fileStream = new FileStream(settingFileName, FileMode.Open);
                // DTD processing is prohibited and no resolver is set, so the reader will not
                // expand document type definitions or fetch external resources while parsing.
                XmlTextReader xmlReader = new XmlTextReader(fileStream) { WhitespaceHandling = WhitespaceHandling.All, DtdProcessing = DtdProcessing.Prohibit, XmlResolver = null };
                reportPrinterSettings = xmlSetting.Deserialize(xmlReader) as ReportPrinterSettings;
                fileStream.Close();
            }
            else
            {
                reportPrinterSettings = new ReportPrinterSettings();
                Serialize(reportPrinterSettings);
            }

            return reportPrinterSettings;
        }

        /// <summary>
        /// <para>Check for report name similarity.</para>
        /// </summary>
        /// <param name="repPrintDetail"> Rep Print Detail that is passed in</param>
        /// <returns>Boolean based on value of the report passed</returns>
        private bool IsRepPrintDetailName(RepPrintDetail repPrintDetail)
        {
            // String.CompareTo compares using the current culture and is case-sensitive, so names
            // must match in case to be found.
            return repPrintDetail.RepName.CompareTo(reportName) == 0;
        }


        #endregion
    }
}
