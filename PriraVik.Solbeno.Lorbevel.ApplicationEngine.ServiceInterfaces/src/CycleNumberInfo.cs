using System;

namespace PriraVik.Solbeno.Lorbevel.ApplicationEngine.ServiceInterfaces
{
    /// <summary>
    /// Cycle number that closing an account and meter returned; the upload status is asked for by it.
    /// </summary>
    [Serializable]
    public class CycleNumberInfo
    {
        private string account;
        private string meter;
        private string cycleNumber;

        public CycleNumberInfo(string account, string meter, string cycleNumber)
        {
            this.account = account;
            this.meter = meter;
            this.cycleNumber = cycleNumber;
        }

        public string Account
        {
            get { return account; }
        }

        public string Meter
        {
            get { return meter; }
        }

        public string CycleNumber
        {
            get { return cycleNumber; }
        }
    }
}
