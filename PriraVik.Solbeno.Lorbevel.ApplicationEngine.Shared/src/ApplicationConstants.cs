using PriraVik.Solbeno.ShipEngine.Entities;

namespace PriraVik.Solbeno.Lorbevel.ApplicationEngine.Shared
{
    /// <summary>
    /// Constants that the facades and the client share.
    /// </summary>
    public static class ApplicationConstants
    {
        public static class TransactionConstants
        {
            /// <summary>
            /// The shipping engine's regions that the transactions are checked against.
            /// </summary>
            public static class Region
            {
                public const Country.Region AsiaPacific = Country.Region.AsiaPacific;
                public const Country.Region Europe = Country.Region.Europe;
            }
        }

        public static class DataSetConstants
        {
            /// <summary>
            /// The CONFIG_TYPE of the DOCTAB_CONFIG rows.
            /// </summary>
            public enum DocTabConfigType
            {
                Default = 0,
                Package = 1,
                Shipment = 2
            }
        }
    }
}
