/*
 * Declares doc-tab configuration: tables for the default, shipment and package layouts, flags for
 * the default and shipment tabs, and a TPC customs-value switch. All six members reappear with the
 * same types in ILabelParametersResponse.
 */
namespace PriraVik.Solbeno.Lorbevel.ApplicationEngine.ServiceInterfaces.WcfDataContract
{
    public interface IConfiguredDocTabResponse
    {
        bool HideCustomsValueOnDocTabForTPC { get; set; }
        PriraVik.Solbeno.Lorbevel.ApplicationEngine.DataAccess.DataSets.SetupDataSet.DocTabConfigDataTable DefaultDocTabTable { get; set; }
        PriraVik.Solbeno.Lorbevel.ApplicationEngine.DataAccess.DataSets.SetupDataSet.DocTabConfigDataTable ShipmentDocTabTable { get; set; }
        PriraVik.Solbeno.Lorbevel.ApplicationEngine.DataAccess.DataSets.SetupDataSet.DocTabConfigDataTable PackageDocTabTable { get; set; }
        bool DefaultDocTab { get; set; }
        bool ShipmentDocTab { get; set; }
    }
}
