using PriraVik.Solbeno.ShipEngine.Entities;

namespace PriraVik.Solbeno.Lorbevel.ApplicationEngine.Core
{
    /// <summary>
    /// The settings of an account and meter that the menu checks read; made from the shipping
    /// engine's account.
    /// </summary>
    public class AccountMeterEntry
    {
        /// <summary>
        /// True when electronic trade documents may be uploaded online after shipping.
        /// </summary>
        public bool ETD_ENHANCE_POSTSHIP_UPLOAD_ONLINE_Initiative_Enabled { get; set; }

        public static implicit operator AccountMeterEntry(Account account)
        {
            if (account == null)
            {
                return null;
            }
            AccountMeterEntry entry = new AccountMeterEntry();
            entry.ETD_ENHANCE_POSTSHIP_UPLOAD_ONLINE_Initiative_Enabled = account.ETD_ENHANCE_POSTSHIP_UPLOAD_ONLINE_Initiative_Enabled;
            return entry;
        }
    }
}
