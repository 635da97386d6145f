/*
 * Pickup settings, holding only the pickup history retention period as an int.
 */
namespace PriraVik.Solbeno.Lorbevel.ApplicationEngine.ServiceInterfaces.WcfDataContract
{
    public class PickupParametersResponse : IPickupParametersResponse
    {
        public int PickupHistoryRetentionPeriod { get; set; }
    }
}
