/*
 * Returns the doc tab setup: three DocTabConfigDataTable tables for the default, shipment and
 * package tabs, plus flags for the default and shipment tabs and for hiding customs values.
 */
using PriraVik.Solbeno.Lorbevel.ApplicationEngine.DataAccess.DataSets;

namespace PriraVik.Solbeno.Lorbevel.ApplicationEngine.ServiceInterfaces.WcfDataContract
{
    public class ConfiguredDocTabResponse : IConfiguredDocTabResponse
    {
        public bool HideCustomsValueOnDocTabForTPC { get; set; }
        public SetupDataSet.DocTabConfigDataTable DefaultDocTabTable { get; set; }
        public SetupDataSet.DocTabConfigDataTable ShipmentDocTabTable { get; set; }
        public SetupDataSet.DocTabConfigDataTable PackageDocTabTable { get; set; }
        public bool DefaultDocTab { get; set; }
        public bool ShipmentDocTab { get; set; }
    }
}
