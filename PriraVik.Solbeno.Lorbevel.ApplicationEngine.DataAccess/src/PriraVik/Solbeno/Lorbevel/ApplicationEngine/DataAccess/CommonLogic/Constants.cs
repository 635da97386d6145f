using System;
using System.Collections.Generic;

namespace PriraVik.Solbeno.Lorbevel.ApplicationEngine.DataAccess.CommonLogic
{
    /// <summary>
    /// Values shared by the data access layer and its callers.
    /// </summary>
    public static partial class Constants
    {
        /// <summary>
        /// The far date that marks a permanent row in the VALID_UNTIL columns (the largest date the
        /// original database server stored).
        /// </summary>
        public static readonly DateTime SybaseMaxDate = new DateTime(7911, 1, 1, 0, 0, 0);

        /// <summary>
        /// Date formats of the reports, indexed by the REPORTDATEFORMAT print setting (the position
        /// in the date format list of the report options). Index 0 stands for the user's own short
        /// date pattern.
        /// </summary>
        public static readonly string[] ReportDateFormat = new string[]
        {
            string.Empty,
            "MM/dd/yyyy",
            "dd/MM/yyyy",
            "yyyy/MM/dd",
            "MM-dd-yyyy",
            "dd-MM-yyyy",
            "yyyy-MM-dd"
        };

        /// <summary>
        /// Position of each column of the clearance facility list; columns not named here follow
        /// in the order the list gives them.
        /// </summary>
        public static readonly Dictionary<string, int> ClearanceColumns = new Dictionary<string, int>
        {
            { "LocID", 0 },
            { "ClearanceCountry", 1 },
            { "City", 2 },
            { "AddressLine1", 3 },
            { "AddressLine2", 4 },
            { "StateProvince", 5 },
            { "PostalCode", 6 }
        };

        /// <summary>
        /// Rank of each service in the service drop down, by service code and international
        /// indicator; services not named here are listed after these.
        /// </summary>
        public static readonly Dictionary<KeyStruct, int> SortedPriraVikServiceList = new Dictionary<KeyStruct, int>
        {
            { new KeyStruct("01", false), 1 },
            { new KeyStruct("04", false), 2 },
            { new KeyStruct("03", false), 3 },
            { new KeyStruct("90", false), 4 },
            { new KeyStruct("70", false), 5 },
            { new KeyStruct("10", true), 11 },
            { new KeyStruct("11", true), 12 },
            { new KeyStruct("30", true), 13 },
            { new KeyStruct("31", true), 14 },
            { new KeyStruct("18", true), 15 }
        };

        /// <summary>
        /// State of the server's start-up work (caches filled, engine ready).
        /// </summary>
        public enum InitializationStatus
        {
            NotInitialized,
            Initialized,
            Completed = Initialized
        }

        /// <summary>
        /// User group levels: a user at or above a level sees only the entries of his group.
        /// </summary>
        public enum GroupLevel
        {
            EXPO_ADMIN_ONLY = 3
        }

        /// <summary>
        /// Key of a service: its code and whether it is an international service.
        /// </summary>
        public struct KeyStruct : IEquatable<KeyStruct>
        {
            private readonly string serviceCode;
            private readonly bool international;

            public KeyStruct(string serviceCode, bool international)
            {
                this.serviceCode = serviceCode;
                this.international = international;
            }

            public string ServiceCode
            {
                get { return serviceCode; }
            }

            public bool International
            {
                get { return international; }
            }

            public bool Equals(KeyStruct other)
            {
                return string.Equals(serviceCode, other.serviceCode, StringComparison.Ordinal) && international == other.international;
            }

            public override bool Equals(object obj)
            {
                return obj is KeyStruct && Equals((KeyStruct)obj);
            }

            public override int GetHashCode()
            {
                return (serviceCode == null ? 0 : serviceCode.GetHashCode()) ^ (international ? 1 : 0);
            }
        }

        public static class CodeValues
        {
            public static class Language
            {
                /// <summary>
                /// Specific cultures that the message tables hold texts of their own for; any other
                /// culture uses the texts of its neutral parent.
                /// </summary>
                public static class MesLangChildCodes
                {
                    public const string EnglishUnitedStates = "en-US";
                    public const string EnglishUnitedKingdom = "en-GB";
                }
            }
        }
    }
}
