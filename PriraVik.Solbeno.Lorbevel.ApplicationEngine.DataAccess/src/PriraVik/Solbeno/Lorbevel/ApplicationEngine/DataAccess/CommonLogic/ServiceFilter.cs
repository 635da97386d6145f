/*
 * Names the selections a service list can be restricted to, from no filter through export,
 * inbound, international and domestic freight groupings; the enum holds only names, and code that
 * receives a value decides how it is applied.
 */
namespace PriraVik.Solbeno.Lorbevel.ApplicationEngine.DataAccess.CommonLogic
{
    /// <summary>
    /// Which services a service list holds.
    /// </summary>
    public enum ServiceFilter
    {
        None,
        AllFilter,
        ExportServices,
        InboundServices,
        IPDOnly,
        InternationalOnly,
        DomesticFreight,
        ExcludeDomesticFreight,
        By_All,
        By_Domestic,
        By_International_Air,
        By_Distribution,
        By_International,
        By_International_Priority,
        By_International_Express,
        By_Domestic_Freight
    }
}
