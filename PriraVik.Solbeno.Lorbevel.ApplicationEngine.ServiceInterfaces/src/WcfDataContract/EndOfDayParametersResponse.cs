/*
 * Groups end-of-day settings: an EOD type text and flags for same-day reconcile and purge dates,
 * upload failure prompts, update downloads and auto upgrade.
 */
namespace PriraVik.Solbeno.Lorbevel.ApplicationEngine.ServiceInterfaces.WcfDataContract
{
    public class EndOfDayParametersResponse
    {
        public string EODType { get; set;}
        public bool IsReconcileDateSameDay { get; set; }
        public bool IsDbPurgeDateSameDay { get; set; }
        public bool AskToUploadToFileWhenUploadFailes { get; set; }
        public bool DownloadSoftwareUpdateAtEndOfDay { get; set; }
        public bool ClientServerAutoUpgrade { get; set; }
    }
}
