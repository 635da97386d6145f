/*
 * Gives typed, static access to three validation error strings by looking each key up in the
 * assembly's Resources table for the class's Culture.
 */
using System.Resources;

namespace PriraVik.Solbeno.Lorbevel.ApplicationEngine.Shared.Properties
{
    /// <summary>
    /// The strings of Resources.resx.
    /// </summary>
    public partial class Resources
    {
        private static ResourceManager resourceMan;

        public static ResourceManager ResourceManager
        {
            get
            {
                // Created on first read and then reused by every later read and by all three
                // string properties.
                if (resourceMan == null)
                {
                    resourceMan = new ResourceManager("PriraVik.Solbeno.Lorbevel.ApplicationEngine.Shared.Properties.Resources", typeof(Resources).Assembly);
                }
                return resourceMan;
            }
        }

        /// <summary>
        /// The string is looked up again on every read; a key missing from the resources gives
        /// null.
        /// </summary>
        public static string ERR_HARMONIZED_CODE_DIGITS
        {
            get { return ResourceManager.GetString("ERR_HARMONIZED_CODE_DIGITS", Culture); }
        }

        public static string ERR_HARMONIZED_CODE_LENGTH
        {
            get { return ResourceManager.GetString("ERR_HARMONIZED_CODE_LENGTH", Culture); }
        }

        public static string ERR_REQUIRED_FIELD
        {
            get { return ResourceManager.GetString("ERR_REQUIRED_FIELD", Culture); }
        }
    }
}
