/*
 * Exposes one call that computes and returns a Configuration.
 */
namespace PriraVik.Solbeno.Lorbevel.ApplicationEngine.ServiceInterfaces
{
    public interface IConfiguration
    {
        Configuration ComputeConfiguration();
    }
}
