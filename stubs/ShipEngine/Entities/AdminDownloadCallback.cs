// Stand-in for the shipping engine's download callback: the handle of a download that runs in the background.
using System.Threading;

namespace PriraVik.Solbeno.ShipEngine.Entities
{
    /// <summary>
    /// A download running in the background: Completed is set when it has ended, and Response
    /// then holds its answer.
    /// </summary>
    public class AdminDownloadCallback
    {
        private readonly ManualResetEvent completed = new ManualResetEvent(false);
        private ServiceResponse response;

        public WaitHandle Completed { get { return completed; } }

        public ServiceResponse Response { get { return response; } }

        public void Complete(ServiceResponse result)
        {
            response = result;
            completed.Set();
        }
    }
}
