namespace PriraVik.Solbeno.Lorbevel.ApplicationEngine.Business.Common.Shipment
{
    /// <summary>
    /// Helpers for the offering-master (GPR) and UPS shipment rules. The shipping utilities import
    /// its members statically; none is called yet.
    /// </summary>
    public static class GprAndUpsUtil
    {
    }
}
