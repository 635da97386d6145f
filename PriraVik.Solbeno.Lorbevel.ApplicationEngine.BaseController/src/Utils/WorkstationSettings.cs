/*
 * Reads and writes this workstation's settings and print-label lists as XML files under the user's
 * roaming application data folder. It also reports the installed printers and the running
 * program's assembly attributes. Named settings are only read: Settings.xml first, then
 * appSettings as a fallback, and nothing in this class writes Settings.xml. Print-label lists use
 * one file per category. GetPrintLabelList loads a whole file, the location overload filters it,
 * and SetPrintLabelList overwrites it. Apart from the folder path, no state is kept between calls,
 * so every read goes to disk and sees the latest write.
 */
using System;
using System.Configuration;
using System.Data;
using System.Drawing.Printing;
using System.Globalization;
using System.IO;
using System.Reflection;
using PriraVik.Solbeno.Lorbevel.ApplicationEngine.DataAccess.DataSets;
using PriraVik.Solbeno.Lorbevel.ApplicationEngine.ServiceInterfaces;
using PrintLocation = PriraVik.Solbeno.Lorbevel.ApplicationEngine.DataAccess.DataSets.PrintLocation;

namespace PriraVik.Solbeno.Lorbevel.ApplicationEngine.BaseController.Utils
{
    /// <summary>
    /// The settings of this workstation, kept as XML files in the user's application data folder:
    /// Settings.xml for the named values, PrintLabels&lt;category&gt;.xml for each print list.
    /// </summary>
    internal class WorkstationSettings : ISettingsAdapter
    {
        private const string SettingTable = "Setting";
        private const string NameColumn = "Name";
        private const string ValueColumn = "Value";
        private const string DefaultLocation = "DEFAULT";

        private readonly string folder;

        public event EventHandler MailRoomProcessAllowedChanged;

        public WorkstationSettings()
        {
            // The folder is not created here. SetPrintLabelList creates it before writing, and the
            // readers check File.Exists, so a missing folder or file reads as empty.
            folder = Path.Combine(Environment.GetFolderPath(Environment.SpecialFolder.ApplicationData), "PriraVik", "ApplicationEngine");
        }

        public AssemblyInfo AssemblyInfo
        {
            get
            {
                // Uses the entry assembly, or the executing assembly when there is none. The
                // product name falls back to the assembly name and the file version falls back to
                // the assembly version. Attributes that are absent leave their fields null, and a
                // new AssemblyInfo is built on every get.
                Assembly assembly = Assembly.GetEntryAssembly() ?? Assembly.GetExecutingAssembly();
                AssemblyInfo info = new AssemblyInfo();
                info.ProductName = Attribute<AssemblyProductAttribute>(assembly)?.Product ?? assembly.GetName().Name;
                info.AssemblyVersion = assembly.GetName().Version.ToString();
                info.FileVersion = Attribute<AssemblyFileVersionAttribute>(assembly)?.Version ?? info.AssemblyVersion;
                info.Title = Attribute<AssemblyTitleAttribute>(assembly)?.Title;
                info.Description = Attribute<AssemblyDescriptionAttribute>(assembly)?.Description;
                info.Copyright = Attribute<AssemblyCopyrightAttribute>(assembly)?.Copyright;
                info.Company = Attribute<AssemblyCompanyAttribute>(assembly)?.Company;
                info.TradeMark = Attribute<AssemblyTrademarkAttribute>(assembly)?.Trademark;
                info.Loaded = true;
                return info;
            }
        }

        /// <summary>
        /// The value stored under the name; a name never stored gives the client's appSettings value
        /// of that name, else an empty string, false or 0.
        /// </summary>
        public T GetSettingValue<T>(SettingName settingName)
        {
            // Lookup order: the first Settings.xml row whose Name equals the enum name, then
            // appSettings. A DBNull value becomes null through the as-cast and falls through to
            // appSettings. For example, a PrinterIPDLabels row with the value "HP1" gives "HP1",
            // while a name found in neither place gives "" for string and 0 or false otherwise.
            string value = null;
            DataTable settings = ReadSettings();
            foreach (DataRow row in settings.Rows)
            {
                if (settingName.ToString().Equals(row[NameColumn]))
                {
                    value = row[ValueColumn] as string;
                    break;
                }
            }
            value = value ?? ConfigurationManager.AppSettings[settingName.ToString()];
            if (typeof(T) == typeof(string))
            {
                return (T)(object)(value ?? string.Empty);
            }
            if (string.IsNullOrEmpty(value))
            {
                return default(T);
            }
            // The invariant culture makes "2.5" convert to 2.5 on every locale. Text that cannot
            // convert, such as "abc" for int, throws FormatException.
            return (T)Convert.ChangeType(value, typeof(T), CultureInfo.InvariantCulture);
        }

        public PrintLocation.PrintLabelsDataTable GetPrintLabelList(int category)
        {
            // Missing file: the empty table is returned. After a load, AcceptChanges leaves every
            // row Unchanged, so later edits show up as changes.
            PrintLocation.PrintLabelsDataTable printLabels = new PrintLocation.PrintLabelsDataTable();
            string file = PrintLabelsFile(category);
            if (File.Exists(file))
            {
                printLabels.ReadXml(file);
                printLabels.AcceptChanges();
            }
            return printLabels;
        }

        /// <summary>
        /// The labels of one print location; with defaultWhenMissing a location without labels
        /// gets those of the DEFAULT location.
        /// </summary>
        public PrintLocation.PrintLabelsDataTable GetPrintLabelList(string printerLocationName, bool defaultWhenMissing, int category)
        {
            using (PrintLocation.PrintLabelsDataTable all = GetPrintLabelList(category))
            {
                // Location names match case-insensitively. For example, "DOCK2" with no rows and
                // defaultWhenMissing set returns copies of the DEFAULT rows. Asking for DEFAULT
                // itself never falls back a second time.
                PrintLocation.PrintLabelsDataTable printLabels = SelectLocation(all, printerLocationName);
                if (printLabels.Count == 0 && defaultWhenMissing && !DefaultLocation.Equals(printerLocationName))
                {
                    // The empty result is disposed before it is replaced. Disposing all at the end
                    // is harmless because SelectLocation returns copied rows.
                    printLabels.Dispose();
                    printLabels = SelectLocation(all, DefaultLocation);
                }
                return printLabels;
            }
        }

        public void SetPrintLabelList(PrintLocation.PrintLabelsDataTable printLabels, bool acceptChanges, int category)
        {
            // CreateDirectory does nothing when the folder already exists.
            Directory.CreateDirectory(folder);
            using (DataTable copy = printLabels.Copy())
            {
                // AcceptChanges runs on a copy. Rows marked deleted leave the file, and the
                // caller's row states stay as they were unless acceptChanges is set.
                copy.AcceptChanges();
                // Writing the schema lets ReadXml restore the column types on the next load.
                copy.WriteXml(PrintLabelsFile(category), XmlWriteMode.WriteSchema);
            }
            if (acceptChanges)
            {
                printLabels.AcceptChanges();
            }
        }

        /// <summary>
        /// The printers of this workstation: the installed ones, and the default printer as the
        /// "&lt;WINDOWS_DEFAULT&gt;" entry that the report options select when no printer is set.
        /// </summary>
        public PrintLocation.PrintersDataTable GetPrinterListTable(bool installedPrinters, bool defaultPrinter)
        {
            // Installed printers come first and the default entry comes last. AddPrinter skips
            // names already present, and AcceptChanges leaves all rows Unchanged.
            PrintLocation.PrintersDataTable printers = new PrintLocation.PrintersDataTable();
            if (installedPrinters)
            {
                foreach (string printerName in PrinterSettings.InstalledPrinters)
                {
                    AddPrinter(printers, printerName);
                }
            }
            if (defaultPrinter)
            {
                AddPrinter(printers, "<WINDOWS_DEFAULT>");
            }
            printers.AcceptChanges();
            return printers;
        }

        private static void AddPrinter(PrintLocation.PrintersDataTable printers, string printerName)
        {
            // A linear scan with case-sensitive matching removes duplicate names. The code and the
            // name are stored as the same text.
            foreach (PrintLocation.PrintersRow row in printers.Rows)
            {
                if (printerName.Equals(row.PrinterName))
                {
                    return;
                }
            }
            PrintLocation.PrintersRow printer = printers.NewPrintersRow();
            printer.PrinterName = printerName;
            printer.PrinterCode = printerName;
            printers.AddPrintersRow(printer);
        }

        private static PrintLocation.PrintLabelsDataTable SelectLocation(PrintLocation.PrintLabelsDataTable all, string printerLocationName)
        {
            PrintLocation.PrintLabelsDataTable printLabels = new PrintLocation.PrintLabelsDataTable();
            // ImportRow copies each matching row into a new table, so the result does not depend
            // on the source table.
            foreach (PrintLocation.PrintLabelsRow row in all.Rows)
            {
                if (string.Equals(row.PrintLocation, printerLocationName, StringComparison.OrdinalIgnoreCase))
                {
                    printLabels.ImportRow(row);
                }
            }
            return printLabels;
        }

        private DataTable ReadSettings()
        {
            // The table name and columns must match the elements in Settings.xml for ReadXml to
            // fill the rows.
            DataTable settings = new DataTable(SettingTable);
            settings.Columns.Add(NameColumn, typeof(string));
            settings.Columns.Add(ValueColumn, typeof(string));
            string file = Path.Combine(folder, "Settings.xml");
            if (File.Exists(file))
            {
                settings.ReadXml(file);
            }
            return settings;
        }

        private string PrintLabelsFile(int category)
        {
            // For example, category 2 gives folder\PrintLabels2.xml. The invariant culture keeps
            // the digits plain.
            return Path.Combine(folder, "PrintLabels" + category.ToString(CultureInfo.InvariantCulture) + ".xml");
        }

        private static TAttribute Attribute<TAttribute>(Assembly assembly) where TAttribute : Attribute
        {
            // Returns null when the assembly lacks the attribute, which is what the ?. fallbacks
            // in AssemblyInfo handle.
            return (TAttribute)System.Attribute.GetCustomAttribute(assembly, typeof(TAttribute));
        }
    }
}
