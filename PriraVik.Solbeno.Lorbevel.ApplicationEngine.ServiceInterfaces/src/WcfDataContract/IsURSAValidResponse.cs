/*
 * Returns the checked URSA file name and whether it is valid.
 */
namespace PriraVik.Solbeno.Lorbevel.ApplicationEngine.ServiceInterfaces.WcfDataContract
{
    public class IsURSAValidResponse
    {
        public string UrsaFileName { get; set; }
        public bool IsURSAValid { get; set; }
    }
}
