// Stand-in for the shipping engine's error code tables: the codes the callers name and the ones the stand-in engine raises.
namespace PriraVik.Solbeno.ShipEngine.Errors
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
    }

    public enum DownloadEngineErrorCodes { OneOfDownloadsNotCompletedYet = 295033 }

    public enum SystemErrors { DBOperationCriticalException = 290001 }
}

namespace PriraVik.Solbeno.ShipEngine.Errors.Internal
{
    /// <summary>Codes the stand-in engine uses for its own checks.</summary>
    public enum InternalErrorCode { None = 1, StateNotInitialized = 9001 }
}
