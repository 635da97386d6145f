/*
 * Message retention period and alert-popup flag are readable; only the popup flag has a save
 * method.
 */
using System.ServiceModel;

namespace PriraVik.Solbeno.Lorbevel.ApplicationEngine.ServiceInterfaces
{
    public interface IMessageParameters
    {
        int MessageRetentionPeriod { get; }

        bool ShowAlertPopup { get; }
        void SaveAlertPopupOption(bool show);
    }
}
