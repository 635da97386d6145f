/*
 * Offers label settings and label print settings as in-process properties, and as WCF operations
 * that return the concrete response types. LabelParams_ApplyUpdates takes the same
 * DocTabConfigDataTable type as ILabelsParameters.ApplyUpdates and sends the changes to the
 * server.
 */
using System.ServiceModel;

using PriraVik.Solbeno.Lorbevel.ApplicationEngine.DataAccess.DataSets;
using PriraVik.Solbeno.Lorbevel.ApplicationEngine.ServiceInterfaces.WcfDataContract;

namespace PriraVik.Solbeno.Lorbevel.ApplicationEngine.ServiceInterfaces
{
    [ServiceContract(ConfigurationName = "IILabelsParametersExtensionService")]
    public interface ILabelsParametersExtension
    {
        ILabelParametersResponse LabelsParameters { get; }
        ILabelPrintParametersResponse LabelsPrintParameters { get; }

        [OperationContract, FaultContract(typeof(PriraVikWcfServiceFault))]
        LabelPrintParametersResponse GetLabelPrintParameters();

        [OperationContract, FaultContract(typeof(PriraVikWcfServiceFault))]
        LabelParametersResponse LabelParams_GetAll();

        [OperationContract, FaultContract(typeof(PriraVikWcfServiceFault))]
        void LabelParams_ApplyUpdates(SetupDataSet.DocTabConfigDataTable changes);
    }
}
