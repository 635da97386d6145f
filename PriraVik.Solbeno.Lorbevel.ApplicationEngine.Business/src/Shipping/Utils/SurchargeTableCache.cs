using System;
using System.Collections.Generic;
using System.Reflection;
using System.Globalization;

using PriraVik.Solbeno.Lorbevel.ApplicationEngine.DataAccess;
using static PriraVik.Solbeno.Lorbevel.ApplicationEngine.DataAccess.CommonLogic.Constants.CodeValues.Language;
using PriraVik.Solbeno.Lorbevel.ApplicationEngine.DataAccess.DataSets;


namespace PriraVik.Solbeno.Lorbevel.ApplicationEngine.Business.Shipping.Utils
{
    internal class SurchargeTableCache
    {
        #region SURCHARGE_TABLE_CACHE_SINGLETON

        /// <summary>
        /// Singleton instance of the cache class.
        /// </summary>
        private static SurchargeTableCache instance = null;

        /// <summary>
        /// Sync lock for the singleton
        /// </summary>
        private static volatile object syncLock = new object();

        /// <summary>
        /// The first caller creates the instance. After that, every caller shares it and its one
        /// lock.
        /// </summary>
        internal static SurchargeTableCache GetInstance()
        {
            // Classic Double-Checked Lock implementation
            if (instance == null)
            {
                lock (syncLock)
                {
                    if (instance == null)
                    {
                        instance = new SurchargeTableCache();
                    }
                }
            }
            return instance;
        }

        #endregion SURCHARGE_TABLE_CACHE_SINGLETON

        #region PRIVATE_MEMBERS

        /// <summary>
        /// Dictionary containing all cached surcharge data in child locales
        /// </summary>
        private Dictionary<string, ShippingUtilsDataSet.SurchargeTypeDataTable> cachedTables;

        private FieldInfo[] cachedChildParentCodes;

        #endregion PRIVATE_MEMBERS

        #region CONSTRUCTORS

        private SurchargeTableCache()
        {
            cachedTables = new Dictionary<string, ShippingUtilsDataSet.SurchargeTypeDataTable>();

            // prepare a list of direct access to legal child parent codes
            this.cachedChildParentCodes = typeof(MesLangChildCodes).GetFields();
        }

        #endregion CONSTRUCTORS

        #region INTERNAL_FUNCTIONS

        internal ShippingUtilsDataSet.SurchargeTypeDataTable SurchargeTypesLocalized(ShippingUtilsFacade shipUtilsFacade, string languageCode)
        {
            // This is the same lock that guards creation, so all languages load one at a time.
            ShippingUtilsDataSet.SurchargeTypeDataTable table;
            lock (syncLock)
            {
                if (!cachedTables.ContainsKey(languageCode))
                {
                    // A load that throws leaves no entry, so the next call for that language tries
                    // again. Entries are keyed by the requested code, so two child codes with the
                    // same parent each get their own copy of the parent table.
                    cachedTables.Add(languageCode, shipUtilsFacade.surchargeType(getChildOrParentCode(languageCode)));
                }
                table = cachedTables[languageCode];
            }
            
            // The dictionary read happens inside the lock. Every key read there was added under
            // the same lock just above, so it is present, and a failed load adds nothing.
            return table;
        }

        #endregion INTERNAL_FUNCTIONS

        #region PRIVATE_FUNCTIONS

        /// <summary>
        /// Return the child or parent code to call the surchargeType method
        /// of the data layer.
        /// </summary>
        /// <param name="languageCode">Four letter code representing the users locale.</param>
        /// <returns>
        /// Returns language code as it as to data layer if user locale derived 
        /// from language code is supported otherwise returns Parent(most neutral) string.
        /// </returns>
        private string getChildOrParentCode(string languageCode)
        {
            string retCode = null;

            // iterate through and see if code matches to a legal child
            foreach (FieldInfo fieldInfo in this.cachedChildParentCodes)
            {
                // Compares against the constant values declared on MesLangChildCodes, ignoring
                // case. These fields must be literal constants, since GetRawConstantValue throws
                // on any other field.
                if (string.Compare(languageCode, fieldInfo.GetRawConstantValue().ToString(), StringComparison.InvariantCultureIgnoreCase) == 0)
                {
                    retCode = languageCode;
                    break;
                }
            }

            if (string.IsNullOrEmpty(retCode))
            {      
                // use CultureInfo to find a legal neutral abbreviated code
                CultureInfo ci = new CultureInfo(languageCode);
                // For a specific culture, its neutral parent name is used. For example, an
                // unsupported "de-AT" maps to "de". A code CultureInfo cannot parse throws here.
                retCode = (ci.IsNeutralCulture ? languageCode : ci.Parent.Name);
            }

            return retCode;
        }

        #endregion PRIVATE_FUNCTIONS
    }
}
