/*
 * Tells whether the end-of-day lock was obtained and whether an ETD upload is running.
 */
namespace PriraVik.Solbeno.Lorbevel.ApplicationEngine.ServiceInterfaces.WcfDataContract
{
    public class TryEnterEODLockResponse
    {
        public bool LockObtained { get; set; }
        public bool IsEtdUploadRunning { get; set; }
    }
}
