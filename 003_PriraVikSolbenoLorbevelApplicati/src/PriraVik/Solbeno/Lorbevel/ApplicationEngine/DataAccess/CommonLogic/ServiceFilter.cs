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
        ExcludeDomesticFreight
    }
}
