using System;
using PriraVik.Solbeno.Lorbevel.ApplicationEngine.DataAccess.DataSets;
using PriraVik.Solbeno.Lorbevel.ApplicationEngine.ServiceInterfaces;
using PrintLocation = PriraVik.Solbeno.Lorbevel.ApplicationEngine.DataAccess.DataSets.PrintLocation;

namespace PriraVik.Solbeno.Lorbevel.ApplicationEngine.BaseController.Utils
{
    /// <summary>
    /// The settings of this workstation: named values, the label print list of each print
    /// category and the printers it can reach.
    /// </summary>
    public interface ISettingsAdapter
    {
        event EventHandler MailRoomProcessAllowedChanged;

        AssemblyInfo AssemblyInfo { get; }

        T GetSettingValue<T>(SettingName settingName);

        PrintLocation.PrintLabelsDataTable GetPrintLabelList(int category);

        PrintLocation.PrintLabelsDataTable GetPrintLabelList(string printerLocationName, bool defaultWhenMissing, int category);

        void SetPrintLabelList(PrintLocation.PrintLabelsDataTable printLabels, bool acceptChanges, int category);

        PrintLocation.PrintersDataTable GetPrinterListTable(bool installedPrinters, bool defaultPrinter);
    }
}
