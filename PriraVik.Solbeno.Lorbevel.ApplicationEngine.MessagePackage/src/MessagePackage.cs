/*
 * Shows the bulletins to the user's account and meter by pushing a new MessageOverviewPage onto
 * the controller given at construction.
 */
namespace PriraVik.Solbeno.Lorbevel.ApplicationEngine.Package
{
    using PriraVik.Solbeno.Lorbevel.ApplicationEngine.Core;
    using PriraVik.Solbeno.Lorbevel.ApplicationEngine.Core.PackageInterfaces;
    using PriraVik.Solbeno.Lorbevel.ApplicationEngine.WinFormUI.Message;

    /// <summary>
    /// The carrier's messages (bulletins) to the user's account and meter.
    /// </summary>
    public class MessagePackage : IMessagePackage
    {
        IController controller;

        public MessagePackage(IController contr)
        {
            // Kept for every page this package opens.
            controller = contr;
        }

        public void ShowMessageOverview()
        {
            controller.PushPage(new MessageOverviewPage(controller), true);
        }
    }
}
