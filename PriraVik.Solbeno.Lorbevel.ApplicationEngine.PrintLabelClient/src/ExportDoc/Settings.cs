using System;
using System.Collections.Generic;
using System.IO;
using System.Reflection;
using System.Xml;
using System.Xml.Serialization;
using PriraVik.Solbeno.Lorbevel.ApplicationEngine.BaseController;
using PriraVik.Solbeno.Lorbevel.ApplicationEngine.DataAccess.CommonLogic;
using PriraVik.Solbeno.Lorbevel.ApplicationEngine.DataAccess.DataSets;

namespace PriraVik.Solbeno.Lorbevel.ApplicationEngine.PrintLabelClient.ExportDoc
{
    /// <summary>
    /// Wraps the export document settings. Copy counts and field values go through the controller's
    /// data adapter. Printer choices are stored per document in a local XML file under the
    /// application data Config folder.
    /// </summary>
    internal class Settings
    {
        private IControllerBase controller;

        private readonly string settingFileName;

        /// <summary>
        /// Only the file path is fixed here. The file itself is read or created on first use.
        /// </summary>
        internal Settings(IControllerBase controller)
        {
            this.controller = controller;
            this.settingFileName = Path.Combine(PriraVik.Solbeno.Lorbevel.ApplicationEngine.DataAccess.CommonLogic.Utils.ApplicationDataPath, "Config", "ExportDocPrinterSettings.XML");
        }

        internal int GetExportDocCopies(string docName, int category)
        {
            ExportDocDataSet.ShipDocRow shipDocRow = GetExportDocRow(docName);
            if (shipDocRow == null)
            {
                return 1;
            }

            return int.Parse(category == 1 ? shipDocRow.NBR_COPIES : shipDocRow.NBR_COPIES_RETURN);
        }

        /// <summary>
        /// This function accepts the export doc name and the two printer names as arguments and
        /// add it to the export doc settings
        /// </summary>
        /// <param name="docName">document name</param>
        /// <param name="oPrinterName">Out bound printer</param>
        /// <param name="rPrinterName">Return bound printer</param>
        /// <returns></returns>
        internal bool SetExportDocPrinter(string docName, string oPrinterName, string rPrinterName)
        {
            try
            {
                // A one-row table is built just to reuse SetExportDocPrinterSettings, which reads
                // only the first row.
                ExportDocDataSet.PrinterLocationDataTable printerLocationDataTable = new ExportDocDataSet.PrinterLocationDataTable();
                printerLocationDataTable.AddPrinterLocationRow(docName, oPrinterName, rPrinterName);
                printerLocationDataTable.AcceptChanges();

                return this.SetExportDocPrinterSettings(printerLocationDataTable);
            }
            catch (Exception ex)
            {
                ControllerBase.HandleException(ref ex);
                return false;
            }
        }

        internal string GetExportDocPrinter(string docName, int category)
        {
            // Category 1 selects the outbound printer and every other value selects the return
            // printer. The settings row is looked up twice, so the XML file is read twice.
            return category == 1 ?
                    GetExportDocPrinterLocationRow(docName).OutboundDestination :
                    GetExportDocPrinterLocationRow(docName).ReturnDestination;
        }

        internal ExportDocDataSet.ShipDocRow GetExportDocRow(string docName)
        {
             ExportDocDataSet.ShipDocDataTable shipDocDataTable = GetExportDocDataTable(docName);
             if (shipDocDataTable == null || shipDocDataTable.Count == 0)
             {
                 return null;
             }

             return shipDocDataTable[0];
        }

        internal ExportDocDataSet.PrinterLocationRow GetExportDocPrinterLocationRow(string docName)
        {
            // A null or empty name returns null here, before any XML file access.
            if (string.IsNullOrEmpty(docName))
            {
                return null;
            }

            return GetExportDocPrinterSettings(docName)[0];
        }

        /// <summary>
        /// This function sets the export document with the DataTable supplied.
        /// It is treated as Batch Update.
        /// It is treated as an 'INSERT' if no data available with the key(PK).
        /// It is treated as an 'UPDATE' if data set with the key(PK) exists.
        /// </summary>
        /// <param name="shipDocDataTable">
        /// The Export Document, it has the parameters mentioned below.
        /// PK is DocName is the primary key which is used to identify whether it's an INSERT or an UPDATE.
        ///  <list type="bullet">
        ///     <item>
        ///         <description>DOC_NAME, string - Primary Key</description>
        ///     </item>
        ///     <item>
        ///         <description>NBR_COPIES, byte</description>
        ///     </item>
        ///     <item>
        ///         <description>NBR_COPIES_RETURN, byte</description>
        ///     </item>
        ///     <item>
        ///         <description>WIDTH, int</description>
        ///     </item>
        ///     <item>
        ///         <description>HEIGHT, int</description>
        ///     </item>
        /// </list>
        /// </param>
        /// <returns>
        ///     true, if success
        ///     false, if not success
        /// </returns>
        internal bool SetExportDocDataTable(ExportDocDataSet.ShipDocDataTable shipDocDataTable)
        {
            try
            {
                // A null table is reported as failure. Success means the adapter reported at least
                // one affected row.
                if (shipDocDataTable == null)
                {
                    return false;
                }

                return (this.controller.ExportDocAdapter.ShipDocUpdate(shipDocDataTable) > 0);
            }
            catch (Exception ex)
            {
                ControllerBase.HandleException(ref ex);
                return false;
            }
        }

        /// <summary>
        /// This function gets the DataTable which consists of the Export Documents.
        /// If docName - document name is empty or null, it would return null.
        /// If the ExportDocDataTable consists no row with the specified docName, it will return null.
        /// </summary>
        /// <param name="docName">document name</param>
        /// <returns>ExportDocDataTable - Datatable</returns>
        internal ExportDocDataSet.ShipDocDataTable GetExportDocDataTable(string docName)
        {
            try
            {
                if (string.IsNullOrEmpty(docName))
                {
                    return null;
                }

                return this.controller.ExportDocAdapter.ShipDocDetail(docName);
            }
            catch (Exception ex)
            {
                ControllerBase.HandleException(ref ex);
                return null;
            }
        }

        /// <summary>
        /// This function sets the export documents fields value with the given explicit parameter.
        /// It is treated as Batch Update.
        /// It is treated as an 'INSERT' if no data available with the key(PK).
        /// It is treated as an 'UPDATE' if data set with the key(PK) exists.
        /// </summary>
        /// <param name="shipDocFieldsDataTable">
        /// The Export Document Column fields and its label value which is to be shown in the report.
        /// PK is DocName + FldName is the primary key which is used to identify whether it's an INSERT or an UPDATE.
        /// <list type="bullet">
        ///     <item>
        ///         <description>DOC_NAME, string - Primary Key (1)</description>
        ///     </item>
        ///     <item>
        ///         <description>LABEL_IND, bool</description>
        ///     </item>
        ///     <item>
        ///         <description>FLD_NAME, string - Primary Key (2)</description>
        ///     </item>
        ///     <item>
        ///         <description>FLD_VAL, string</description>
        ///     </item>
        /// </list>
        /// </param>
        /// <returns>
        ///     true, if success
        ///     false, if not success
        /// </returns>
        internal bool SetExportDocFieldsDataTable(ExportDocDataSet.ShipDocFieldsDataTable shipDocFieldsDataTable)
        {
            try
            {
                if (shipDocFieldsDataTable == null)
                {
                    return false;
                }

                return (this.controller.ExportDocAdapter.ShipDocFieldsUpdate(shipDocFieldsDataTable) > 0);
            }
            catch (Exception ex)
            {
                ControllerBase.HandleException(ref ex);
                return false;
            }
        }

        /// <summary>
        /// This functions gets the Export Documents fields DataTable.
        /// If any one of the parameter (docName, fieldName) is empty or null, it would return null.
        /// If the ExportDocFieldsDataTable consists no row with the specified name, it will return null.
        /// </summary>
        /// <param name="docName">string - document name</param>
        /// <param name="fieldName">string - Field Name</param>
        /// <returns></returns>
        internal ExportDocDataSet.ShipDocFieldsDataTable GetExportDocFieldsDataTable(string docName, string fieldName)
        {
            try
            {
                // Both parts of the key are required. If either is missing, the adapter is not
                // called.
                if (string.IsNullOrEmpty(docName) || string.IsNullOrEmpty(fieldName))
                {
                    return null;
                }

                return this.controller.ExportDocAdapter.ShipDocFieldsDetail(docName, fieldName);
            }
            catch (Exception ex)
            {
                ControllerBase.HandleException(ref ex);
                return null;
            }
        }

        /// <summary>
        /// This function accepts the export doc name, field name and field value as arguments and
        /// add it to the export doc settings
        /// </summary>
        /// <param name="docName">document name</param>
        /// <param name="fieldName">field name</param>
        /// <param name="fieldValue">value to be set</param>
        /// <returns></returns>
        internal bool AddExportDocFieldsDatatTable(string docName, string fieldName, string fieldValue)
        {
            try
            {
                ExportDocDataSet.ShipDocFieldsDataTable shipDocFieldsDataTable = new ExportDocDataSet.ShipDocFieldsDataTable();
                ExportDocDataSet.ShipDocFieldsRow shipDocFieldsRow = shipDocFieldsDataTable.NewShipDocFieldsRow();
                // Null arguments are stored as empty strings, so the row never carries nulls into
                // the update.
                shipDocFieldsRow.DOC_NAME = docName ?? string.Empty;
                shipDocFieldsRow.FLD_NAME = fieldName ?? string.Empty;
                shipDocFieldsRow.FLD_VAL = fieldValue ?? string.Empty;
                shipDocFieldsDataTable.AddShipDocFieldsRow(shipDocFieldsRow);

                return this.SetExportDocFieldsDataTable(shipDocFieldsDataTable);
            }
            catch (Exception ex)
            {
                ControllerBase.HandleException(ref ex);
                return false;
            }
        }

        /// <summary>
        /// This function would delete the docName and the related field based on the parameters.
        /// </summary>
        /// <param name="docName">document name</param>
        /// <param name="fieldName">Field Name</param>
        /// <returns>
        ///     true, if success
        ///     false, if not success - for any Exceptions
        /// </returns>
        internal bool RemoveExportDocFieldsDataTable(string docName, string fieldName)
        {
            try
            {
                // Success means the adapter deleted at least one row. A missing key therefore
                // returns false.
                if (string.IsNullOrEmpty(docName) || string.IsNullOrEmpty(fieldName))
                {
                    return false;
                }

                return (this.controller.ExportDocAdapter.ShipDocFieldsDelete(docName, fieldName) > 0);
            }
            catch (Exception ex)
            {
                ControllerBase.HandleException(ref ex);
                return false;
            }
        }

        internal ExportDocDataSet.PrinterLocationDataTable GetExportDocPrinterSettings(string docName)
        {
            try
            {
                // Every call reads the whole file again; nothing is cached between calls.
                List<ExportDocPrinterLocation> exportDocPrinterLocation = this.Deserialize().PrinterLocations;

                docName = docName.Trim();
                // Names are matched after trimming both sides, and the comparison is case
                // sensitive.
                ExportDocPrinterLocation printerLocation = exportDocPrinterLocation.Find((location) => location.DocName.Trim().Equals(docName));

                ExportDocDataSet.PrinterLocationDataTable printLocationDataTable = new ExportDocDataSet.PrinterLocationDataTable();
                ExportDocDataSet.PrinterLocationRow printLocationRow = printLocationDataTable.NewPrinterLocationRow();
                if (printerLocation != null)
                {
                    printLocationRow.DocName = printerLocation.DocName;
                    printLocationRow.OutboundDestination = printerLocation.ODestination;
                    printLocationRow.ReturnDestination = printerLocation.RDestination;
                }
                else
                {
                    // A document with no saved entry prints where the label printers of the
                    // DEFAULT location name it (outbound and return list), else on the
                    // "<WINDOWS_DEFAULT>" destination. It is not added to the file.
                    printLocationRow.DocName = docName;
                    printLocationRow.OutboundDestination = labelPrinterOf(docName, 1);
                    printLocationRow.ReturnDestination = labelPrinterOf(docName, 2);
                }

                printLocationDataTable.AddPrinterLocationRow(printLocationRow);
                printLocationDataTable.AcceptChanges();

                return printLocationDataTable;
            }
            catch (Exception ex)
            {
                ControllerBase.HandleException(ref ex);
                return null;
            }
        }

        private string labelPrinterOf(string docName, int category)
        {
            foreach (DataAccess.DataSets.PrintLocation.PrintLabelsRow row in this.controller.SettingsAdapter.GetPrintLabelList("DEFAULT", true, category))
            {
                if (!row.DisableLineEntry && docName.Equals(row["LabelName"]))
                {
                    return row.Printer;
                }
            }
            return "<WINDOWS_DEFAULT>";
        }

        /// <summary>
        /// Upsert keyed by the trimmed document name of the first row. Any further rows in the
        /// table are ignored. The whole file is written back afterwards.
        /// </summary>
        internal bool SetExportDocPrinterSettings(ExportDocDataSet.PrinterLocationDataTable printLocationDataTable)
        {
            try
            {
                ExportDocPrinterSettings exportDocPrinterSettings = this.Deserialize();
                List<ExportDocPrinterLocation> exportDocPrinterLocation = exportDocPrinterSettings.PrinterLocations;

                string docName = printLocationDataTable[0].DocName.Trim();
                ExportDocPrinterLocation printerLocation = exportDocPrinterLocation.Find((location) => location.DocName.Trim().Equals(docName));

                if (printerLocation != null)
                {
                    printerLocation.DocName = printLocationDataTable[0].DocName;
                    // On update, an empty or null destination keeps the saved value, so one
                    // direction can be changed alone.
                    if (!string.IsNullOrEmpty(printLocationDataTable[0].OutboundDestination))
                    {
                        printerLocation.ODestination = printLocationDataTable[0].OutboundDestination;
                    }

                    if (!string.IsNullOrEmpty(printLocationDataTable[0].ReturnDestination))
                    {
                        printerLocation.RDestination = printLocationDataTable[0].ReturnDestination;
                    }
                }
                else
                {
                    // A new entry takes both destinations exactly as given, including empty ones.
                    printerLocation = new ExportDocPrinterLocation(
                        printLocationDataTable[0].DocName, printLocationDataTable[0].OutboundDestination, printLocationDataTable[0].ReturnDestination);
                    exportDocPrinterLocation.Add(printerLocation);
                }

                // Serialize logs I/O and XML errors instead of throwing, so true is returned even
                // when the write failed.
                this.Serialize(exportDocPrinterSettings);

                return true;
            }
            catch (Exception ex)
            {
                ControllerBase.HandleException(ref ex);
                return false;
            }
        }

        /// <summary>
        /// Serializes the export doc printer settings.
        /// </summary>
        /// <param name="exdocSettings">The export document print settings.</param>
        private void Serialize(ExportDocPrinterSettings exdocSettings)
        {
            try
            {
                // The file is overwritten in full on each save. No separate lock or temp file is
                // used.
                using (TextWriter textWriter = new StreamWriter(this.settingFileName))
                {
                    XmlSerializer serializer = new XmlSerializer(typeof(ExportDocPrinterSettings));
                    serializer.Serialize(textWriter, exdocSettings);
                    textWriter.Close();
                }
            }
            catch (IOException ex)
            {
                Logger.LogMethodMessage(MethodInfo.GetCurrentMethod(), Logger.LogLevel.Error, string.Format("Serialization fatal error, {0}", ex.Message));
            }
            catch (XmlException ex)
            {
                Logger.LogMethodMessage(MethodInfo.GetCurrentMethod(), Logger.LogLevel.Error, string.Format("Serialization fatal error, {0}", ex.Message));
            }
        }

        /// <summary>
        /// Deserializes the export doc ppinter settings.
        /// </summary>
        private ExportDocPrinterSettings Deserialize()
        {
            if (File.Exists(this.settingFileName))
            {
                try
                {
                    using (Stream stream = File.OpenRead(this.settingFileName))
                    {
                        XmlSerializer serializer = new XmlSerializer(typeof(ExportDocPrinterSettings));
                        using (XmlTextReader reader = new XmlTextReader(stream))
                        {
                            // Setting the resolver to null stops the reader from fetching DTDs or
                            // external entities named in the file.
                            reader.XmlResolver = null;
                            return (ExportDocPrinterSettings)serializer.Deserialize(reader);
                        }
                    }
                }
                catch (IOException ex)
                {
                    Logger.LogMethodMessage(MethodInfo.GetCurrentMethod(), Logger.LogLevel.Error, string.Format("Deserialization fatal error, {0}", ex.Message));
                    // A null result on a read error makes the callers fail inside their own try
                    // blocks. They then return null or false through HandleException.
                    return null;
                }
                catch (XmlException ex)
                {
                    Logger.LogMethodMessage(MethodInfo.GetCurrentMethod(), Logger.LogLevel.Error, string.Format("Deserialization fatal error, {0}", ex.Message));
                    return null;
                }
            }

            // When the file is missing, an empty settings file is written first, so later reads
            // find it.
            var exportDocPrinterSettings = new ExportDocPrinterSettings();

            this.Serialize(exportDocPrinterSettings);

            return exportDocPrinterSettings;
        }
    }
}
