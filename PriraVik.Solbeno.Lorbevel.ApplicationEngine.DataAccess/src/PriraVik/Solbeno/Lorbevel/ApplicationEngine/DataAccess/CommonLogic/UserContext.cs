using System;
using System.Globalization;
using System.Runtime.Serialization;

namespace PriraVik.Solbeno.Lorbevel.ApplicationEngine.DataAccess.CommonLogic
{
    /// <summary>
    /// The logged-on user as the client passes it to the server with each call: identity, group,
    /// culture and default account.
    /// </summary>
    [Serializable]
    [DataContract]
    public class UserContext
    {
        public UserContext()
        {
            CultureName = "en-US";
            SolbenoSite = new SiteInfo();
        }

        public UserContext(string cultureName)
            : this()
        {
            CultureName = cultureName;
        }

        public UserContext(string defaultAccountNumber, string defaultMeterNumber)
            : this()
        {
            DefaultAccountNumber = defaultAccountNumber;
            DefaultMeterNumber = defaultMeterNumber;
        }

        [DataMember]
        public string UserID { get; set; }

        /// <summary>
        /// The same value as <see cref="UserID"/>.
        /// </summary>
        public string UserId
        {
            get { return UserID; }
            set { UserID = value; }
        }

        [DataMember]
        public int GroupId { get; set; }

        [DataMember]
        public int GroupLevel { get; set; }

        [DataMember]
        public string CultureName { get; set; }

        [DataMember]
        public string NumericLanguageCode { get; set; }

        /// <summary>
        /// Language of the terms and conditions printed on the labels.
        /// </summary>
        [DataMember]
        public string ClsLanguageCode { get; set; }

        /// <summary>
        /// The short date pattern of the user's culture.
        /// </summary>
        public string ShortDatePattern
        {
            get
            {
                CultureInfo culture;
                try
                {
                    culture = string.IsNullOrEmpty(CultureName) ? CultureInfo.CurrentCulture : CultureInfo.GetCultureInfo(CultureName);
                }
                catch (CultureNotFoundException)
                {
                    culture = CultureInfo.CurrentCulture;
                }
                return culture.DateTimeFormat.ShortDatePattern;
            }
        }

        [DataMember]
        public string DefaultAccountNumber { get; set; }

        [DataMember]
        public string DefaultMeterNumber { get; set; }

        /// <summary>
        /// Account of the transaction in progress, when it differs from the default account.
        /// </summary>
        [DataMember]
        public string DefaultAccountNumberTrans { get; set; }

        [DataMember]
        public string DefaultMeterNumberTrans { get; set; }

        [DataMember]
        public bool IsOcsUser { get; set; }

        /// <summary>
        /// Id of the return shipment that holds the user's return preferences; Guid.Empty when
        /// there is none.
        /// </summary>
        [DataMember]
        public Guid ReturnDataPreferences { get; set; }

        [DataMember]
        public SiteInfo SolbenoSite { get; set; }

        /// <summary>
        /// The site the user ships from.
        /// </summary>
        [Serializable]
        [DataContract]
        public class SiteInfo
        {
            public SiteInfo()
            {
                Location = string.Empty;
            }

            /// <summary>
            /// The country of the site, that of the default meter: pickups are kept under it, and
            /// the packages offered for one are those shipped within it or from it.
            /// </summary>
            [DataMember]
            public string Location { get; set; }
        }
    }
}
