namespace PriraVik.Solbeno.Lorbevel.ApplicationEngine.ServiceInterfaces.WcfDataContract
{
    /// <summary>
    /// An address as it crosses the service boundary.
    /// </summary>
    public interface IAddress
    {
    }
}
