/*
 * Declares upload settings: future-day upload, a target file path, batch mode, the end-of-day type
 * as a string, and manifest printing.
 */
namespace PriraVik.Solbeno.Lorbevel.ApplicationEngine.ServiceInterfaces.WcfDataContract
{
    public interface IUploadParametersResponse
    {
        bool AllowFutureDayUpload { get; set; }
        string UploadToFileFullPath { get; set; }
        bool UploadBatch { get; set; }
        string EODType { get; set; }
        bool PrintManifestReport { get; set; }
    }
}
