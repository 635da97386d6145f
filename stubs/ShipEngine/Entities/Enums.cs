// Stand-in for the shipping engine's option enums: the values the callers name.
namespace PriraVik.Solbeno.ShipEngine.Entities
{
    public enum SeErrorCode
    {
        INFORMATION_OK = 1,
        REQUIRED_FIELD_MISSING = 1001,
        INVALID_COUNTRY = 1002,
        INVALID_POSTAL_CODE = 1003,
        INVALID_SERVICE = 1004,
        INVALID_ACCOUNT = 1005,
        ACCOUNT_NOT_FOUND = 1006,
        TRACKING_NUMBER_INVALID = 1007,
        WEIGHT_EXCEEDS_MAXIMUM = 1008,
        NO_RECORDS_FOUND = 1009,
        GET_RATE_TIME_OUT = 2001,
        RATE_CURRENCY_CONFIG_NA = 2002,
        RATE_SUCCESS_WEIGHT_ZERO_WARNING = 2003,
        UPLOAD_FAILED = 2604,
    }

    public enum ExpressServiceType { All, DomesticInScope, AllInternationalInScope, UKDomestic, UKNonDomestic, Type_4 }

    public class FieldPref
    {
        public enum PreferenceTypes { None, IPD }
    }

    public enum RegulatoryCapabilities { Cascade_FID, FID_Validation }

    public enum ListSpecification { PendingEulaReport, CountryOfManufacture, ClearanceFacility }
}
