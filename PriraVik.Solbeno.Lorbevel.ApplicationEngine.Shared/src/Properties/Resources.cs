using System.Globalization;

namespace PriraVik.Solbeno.Lorbevel.ApplicationEngine.Shared.Properties
{
    /// <summary>
    /// The shared assembly's localized strings.
    /// </summary>
    public partial class Resources
    {
        internal Resources()
        {
        }

        /// <summary>
        /// The culture the strings are looked up in; null means the current UI culture.
        /// </summary>
        public static CultureInfo Culture { get; set; }
    }
}
