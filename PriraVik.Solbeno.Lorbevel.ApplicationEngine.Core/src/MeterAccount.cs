/*
 * Immutable value pairing a meter number with an account number; both are set only by the
 * constructor, and default(MeterAccount) holds two nulls.
 */
namespace PriraVik.Solbeno.Lorbevel.ApplicationEngine.Core
{
public struct MeterAccount
{

    public MeterAccount(string meterNumber, string accountNumber)
        {
            this.meterNumber = meterNumber;
            this.accountNumber = accountNumber;
    	}
		private string meterNumber;
		private string accountNumber;

		public string MeterNumber
		{
			get{ return meterNumber; }
		}
		public string AccountNumber
		{
			get{ return accountNumber; }
		}

}
}
