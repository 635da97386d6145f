/*
 * Describes upload settings two ways: IUploadParameters as a plain in-process interface, and
 * IUploadParametersExtension as a WCF contract with two callable operations.
 */
using PriraVik.Solbeno.Lorbevel.ApplicationEngine.ServiceInterfaces.WcfDataContract;
using System.ServiceModel;

namespace PriraVik.Solbeno.Lorbevel.ApplicationEngine.ServiceInterfaces
{
  public interface IUploadParameters
  {
    bool AllowFutureDayUpload { get; }
    string UploadToFileFullPath { get; }
    bool UploadBatch { get; }
    string EODType { get; }
    bool PrintManifestReport { get; }

    int SetUploadFromToFileName(string path);
  }

  [ServiceContract]
  public interface IUploadParametersExtension
  {
    /// <summary>
    /// This property has no OperationContract, so it is not exposed over WCF; remote callers use
    /// UploadParams_GetAll, which returns the concrete UploadParametersResponse type.
    /// </summary>
    IUploadParametersResponse UploadParameters { get; }

    [OperationContract]
    [FaultContract(typeof(PriraVikWcfServiceFault))]
    UploadParametersResponse UploadParams_GetAll();
    [OperationContract]
    [FaultContract(typeof(PriraVikWcfServiceFault))]
    int UploadParams_SetUploadFromToFileName(string path);
  }
}
