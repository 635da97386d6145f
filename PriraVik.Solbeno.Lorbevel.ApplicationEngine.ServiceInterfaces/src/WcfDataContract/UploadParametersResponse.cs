/*
 * Upload settings: future-day upload, a full path for uploading to file, batch upload, the EOD
 * type text and manifest printing.
 */
namespace PriraVik.Solbeno.Lorbevel.ApplicationEngine.ServiceInterfaces.WcfDataContract
{
    public class UploadParametersResponse : IUploadParametersResponse
    {
        public bool AllowFutureDayUpload { get; set; }
        public string UploadToFileFullPath { get; set; }
        public bool UploadBatch { get; set; }
        public string EODType { get; set; }
        public bool PrintManifestReport { get; set; }
    }
}
