namespace PriraVik.Solbeno.Lorbevel.ApplicationEngine.Business.Common
{
    /// <summary>
    /// Maps shipping variables between the data sets and the shipping engine. The shipping
    /// utilities import its members statically; none is called yet.
    /// </summary>
    public static class ShippingVariablesMapper
    {
    }
}
