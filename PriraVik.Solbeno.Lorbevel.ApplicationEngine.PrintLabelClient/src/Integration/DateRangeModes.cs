namespace PriraVik.Solbeno.Lorbevel.ApplicationEngine.Integration.Common.Reporting
{
    /// <summary>
    /// Date range modes of a report run: 1 to 3 as a report's own date settings give them; the
    /// end of day runs the courier report over the shipments picked up since the last close.
    /// </summary>
    public enum DateRangeModes
    {
        NUMBER_OF_DAYS = 1,
        FROM_TO_DATE = 2,
        TODAY = 3,
        FROM_PICKUP_DATE = 4
    }
}
