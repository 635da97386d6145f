/*
 * Declares the single pickup setting, the retention period for pickup history.
 */
namespace PriraVik.Solbeno.Lorbevel.ApplicationEngine.ServiceInterfaces.WcfDataContract
{
    public interface IPickupParametersResponse
    {
        int PickupHistoryRetentionPeriod { get; set; }
    }
}
