/*
 * Declares the service adapters that a controller exposes, as one read-only property per service
 * contract. Callers reach each server operation through these properties, and the interface says
 * nothing about how an adapter is created, cached or connected. PreferencesAdapter and
 * PreferencesController share the IPreferences type, so callers choose between them only by name.
 */
using PriraVik.Solbeno.Lorbevel.ApplicationEngine.BaseController.Utils;
using PriraVik.Solbeno.Lorbevel.ApplicationEngine.ServiceInterfaces;
using PriraVik.Solbeno.Lorbevel.ApplicationEngine.ServiceInterfaces.Shipping.IP.ReturnShipment;
using PriraVik.Solbeno.Lorbevel.ServiceInterfaces.Report.IP;
using PriraVik.Solbeno.Lorbevel.ServiceInterfaces.Report.IPD;
using PriraVik.Solbeno.Lorbevel.ServiceInterfaces.Shipping.IP;
using PriraVik.Solbeno.Lorbevel.ServiceInterfaces.Shipping.IPD;
using PriraVik.Solbeno.Lorbevel.ServiceInterfaces.Shipping.Utils;

namespace PriraVik.Solbeno.Lorbevel.ApplicationEngine.BaseController
{
    /// <summary>
    /// The client's adapters to the server's services, one per contract; SettingsAdapter holds the
    /// settings of this workstation.
    /// </summary>
    public interface IControllerBaseAdapters
    {
        IApplicationShipEngine ApplicationShipEngineAdapter { get; }
        IBroker BrokerAdapter { get; }
        ICommunication CommunicationAdapter { get; }
        IComSettings ComSettingsAdapter { get; }
        IEndOfDay EndOfDayAdapter { get; }
        IExportDoc ExportDocAdapter { get; }
        IImporter ImporterAdapter { get; }
        IIPDRecipient IPDRecipientAdapter { get; }
        IIPDReport IPDReportAdapter { get; }
        IIPDShipping IPDShippingAdapter { get; }
        ILogon LogonAdapter { get; }
        IMessage MessageAdapter { get; }
        IPreferences PreferencesAdapter { get; }
        IPreferences PreferencesController { get; }
        IRecipient RecipientAdapter { get; }
        IRecipientGroup RecipientGroupAdapter { get; }
        IReport ReportAdapter { get; }
        IReturnShipping ReturnShippingAdapter { get; }
        ISender SenderAdapter { get; }
        /// <summary>
        /// WorkstationSettings is one implementation of ISettingsAdapter. It keeps values in local
        /// XML files instead of calling the server.
        /// </summary>
        ISettingsAdapter SettingsAdapter { get; }
        ISetup SetupAdapter { get; }
        IShipping ShippingAdapter { get; }
        IShippingUtils ShipUtilsAdapter { get; }
        ISystemParametersExtension SystemParametersAdapter { get; }
        IUtility UtilityAdapter { get; }
    }
}
