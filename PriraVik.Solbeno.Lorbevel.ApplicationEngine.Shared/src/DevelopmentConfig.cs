using System;
using System.ComponentModel;
using System.Configuration;
using System.Globalization;

namespace PriraVik.Solbeno.Lorbevel.ApplicationEngine.Shared
{
    /// <summary>
    /// Switches for development and diagnosis that the program reads from its configuration.
    /// </summary>
    public enum DevelopmentParameter
    {
        /// <summary>Writes the mailroom label request and response to files.</summary>
        S_SERIALIZE_MAILROOM_LABEL_REQUEST_RESPONSE,
        /// <summary>Leaves out the versioning and the transaction submit to the core business ID.</summary>
        DisableVersioningAndTransactionSubmitToTheCorebusinessID
    }

    /// <summary>
    /// Reads the development switches: each is an appSettings key named after the parameter.
    /// </summary>
    public static class DevelopmentConfig
    {
        /// <summary>
        /// The value of the switch converted to T; the default of T when the key is missing or its
        /// text does not convert.
        /// </summary>
        public static T GetDevelopmentParam<T>(DevelopmentParameter parameter)
        {
            string text = ConfigurationManager.AppSettings[parameter.ToString()];
            if (string.IsNullOrEmpty(text))
            {
                return default(T);
            }
            try
            {
                TypeConverter converter = TypeDescriptor.GetConverter(typeof(T));
                return (T)converter.ConvertFromString(null, CultureInfo.InvariantCulture, text.Trim());
            }
            catch (Exception)
            {
                return default(T);
            }
        }
    }
}
