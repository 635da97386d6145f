/*
 * Exposes each system parameter section as a read-only property. Each getter calls that section's
 * own fetch method on the same partial class, such as SetupParams_GetAll for SetupParameters.
 * Nothing is cached in these getters, so every read runs the fetch again and two reads can return
 * different objects.
 */
using PriraVik.Solbeno.Lorbevel.ApplicationEngine.ServiceInterfaces.WcfDataContract;

namespace PriraVik.Solbeno.Lorbevel.ApplicationEngine.Business.SystemParameters
{
    /// <summary>
    /// Each section property gives the section's values as they are when it is read.
    /// </summary>
    public partial class SystemParametersFacade
    {
        public ISetupParametersResponse SetupParameters
        {
            // When several values from one section are needed, read the property once into a
            // local, because each read calls SetupParams_GetAll again.
            get { return SetupParams_GetAll(); }
        }

        public IShippingParametersResponse ShippingParameters
        {
            get { return ShippingParams_GetAll(); }
        }

        public IUploadParametersResponse UploadParameters
        {
            get { return UploadParams_GetAll(); }
        }

        public IIPDParametersResponse IPDParameters
        {
            get { return IPDParams_GetAll(); }
        }

        public IPickupParametersResponse PickupParameters
        {
            get { return PickupParams_GetAll(); }
        }

        public ILabelParametersResponse LabelsParameters
        {
            get { return LabelParams_GetAll(); }
        }

        public ILabelPrintParametersResponse LabelsPrintParameters
        {
            // Forwards to GetLabelPrintParameters, in the same way the other getters forward to
            // their own fetch methods.
            get { return GetLabelPrintParameters(); }
        }

        public ITrackingParametersResponse TrackingParameters
        {
            get { return TrackingParams_GetAll(); }
        }

        public IMigrationParametersResponse MigrationParameters
        {
            get { return MigrationParams_GetAll(); }
        }

        public IIntegrationToolParametersResponse IntegrationToolParameters
        {
            get { return IntegrationParams_GetAll(); }
        }

        public IAccountSystemParametersResponse AccountSystemParameters
        {
            get { return GetAccountSystemParameters(); }
        }

        public IConfiguredDocTabResponse ConfiguredDocParameters
        {
            get { return GetConfiguredDocTabParameters(); }
        }
    }
}
