/*
 * Declares a single parameterless call that opens the message overview.
 */
namespace PriraVik.Solbeno.Lorbevel.ApplicationEngine.Core.PackageInterfaces
{
    public interface IMessagePackage
    {
        void ShowMessageOverview();
    }
}
