/*
 * Warms caches at initialization and loads a character mapping table from a config file.
 * CacheMesLangRecords reads the distinct user languages and, for each one, asks the utility facade
 * for every reference entity listed in the MESLANG entity table, plus extra entries for CTY and
 * CUR. It then requests surcharge types per language through a shipping facade, and finally the
 * English entities with an empty language. GetSpecialCharsList is static and uses no instance
 * state. The adapter properties create table adapters lazily and recreate them whenever their
 * connection is closed.
 */
using System;
using System.Collections.Generic;
using System.Text;
using PriraVik.Solbeno.Lorbevel.ApplicationEngine.Business.DBTransaction;
using PriraVik.Solbeno.Lorbevel.ApplicationEngine.Business.UserManagement;
using PriraVik.Solbeno.Lorbevel.ApplicationEngine.Business.Utility;
using PriraVik.Solbeno.Lorbevel.ApplicationEngine.DataAccess.CommonLogic;
using System.IO;
using System.Reflection;

namespace PriraVik.Solbeno.Lorbevel.ApplicationEngine.Business.ApplicationShipEngine
{
    /// <summary>
    /// Each instance is bound to the DBTransactionContext given to its constructor, which is also
    /// handed to the shipping facade built in CacheMesLangRecords.
    /// </summary>
    class InitializationHandler: BusinessComponent
    {
        /// <summary>
        /// Collects application required cached records to pre-load into cache
        /// </summary>
        public void CacheMesLangRecords(UtilityFacade utilityFacade)
        {
            Logger.LogMethodMessage(MethodBase.GetCurrentMethod(), Logger.LogLevel.RELEASE, "Start caching records");

            // Built on this handler's own DBTransactionContext, so its reads share the same
            // transaction context.
            PriraVik.Solbeno.Lorbevel.ApplicationEngine.Business.Shipping.Utils.ShippingUtilsFacade shippingUtilsFacade = new PriraVik.Solbeno.Lorbevel.ApplicationEngine.Business.Shipping.Utils.ShippingUtilsFacade(DBTransactionContext);

            // Load MESLANG messages for all user languages to cache
            using (DataAccess.DataSets.UserDataSet.PriraVikUserDataTable dt_lang = PriraVikUserAdapter.ListDistinctLangCodes())
            {
                // With no languages both language stages are skipped, but the English stage below
                // still runs.
                if (dt_lang.Count > 0)
                {
                    // Set inside each log call's string concatenation, so the cache calls that
                    // follow use the language just logged.
                    string lang;
                    // The entity list is read once, outside the language loop, and its rows are
                    // reused for every language.
                    using (DataAccess.DataSets.UtilityDataSet.MesLangRefEntDataTable dt_entity = MesLangRefEntAdapter.List())
                    {
                        foreach (var user_language in dt_lang)
                        {
                            Logger.LogMethodMessage(MethodBase.GetCurrentMethod(), Logger.LogLevel.RELEASE, "Cache MESLANG records for language " + (lang = user_language.LANG));

                            // If the entity table is null or empty, the language is only logged
                            // and nothing is cached for it.
                            if(dt_entity != null && dt_entity.Rows.Count > 0)
                                foreach (DataAccess.DataSets.UtilityDataSet.MesLangRefEntRow entity in dt_entity.Rows)
                                {
                                    // The reference entities for reference code type tables, should be read by explicitly setting
                                    // LANG and REF_ENT, because there are no records in MESLANG table filtered by ref_ent='MEC'. REFCTY and REFCUR are 
                                    // showed as MFG and CUR_ALL in WinPOS.
                                    utilityFacade.ListByReferenceEntityAndLanguageFromCache(lang, entity.REF_ENT);
                                
                                    // Equals is case-sensitive. For example, a row with REF_ENT
                                    // "CTY" and language "FR" leads to two cache calls: ("FR",
                                    // "CTY") and ("FR", "MFG").
                                    if (entity.REF_ENT.Equals("CTY"))   // Preload manufacturing country string entities
                                        utilityFacade.ListByReferenceEntityAndLanguageFromCache(lang, "MFG");
                                    
                                    if (entity.REF_ENT.Equals("CUR"))   // Preload currency string entities
                                        utilityFacade.ListByReferenceEntityAndLanguageFromCache(lang, "CUR_ALL");
                                }
                        }
                    }

                    Logger.LogMethodMessage(MethodBase.GetCurrentMethod(), Logger.LogLevel.RELEASE, "End of caching MESLANG records");

                    //Fetch the list 
                    Logger.LogMethodMessage(MethodBase.GetCurrentMethod(), Logger.LogLevel.RELEASE, "Cache SurchargeTypes-Local language records");
                    // This is a second pass over the same language rows, run after all MESLANG
                    // entities are cached.
                    foreach (var user_language in dt_lang)
                    {
                        Logger.LogMethodMessage(MethodBase.GetCurrentMethod(), Logger.LogLevel.RELEASE, "Cache SurchargeTypes-Local records for language " + (lang = user_language.LANG));
                        // Called only for its effect, and nothing is kept here.
                        shippingUtilsFacade.SurchargeType(lang);
                    }

                    Logger.LogMethodMessage(MethodBase.GetCurrentMethod(), Logger.LogLevel.RELEASE, "End of caching SurchargeTypes-Local language records");
                }
                else
                {
                    // The missing languages are logged only as a warning, and caching continues
                    // with the English records.
                    Logger.LogMethodMessage(MethodBase.GetCurrentMethod(), Logger.LogLevel.WARN, "No user languages found in FEDUSER table");
                }

                // Load MESLANG_EN messages
                using (DataAccess.DataSets.UtilityDataSet.MesLangEnglishRefEntDataTable dt = this.MesLangEnglishRefEntTableAdapter.List())
                {
                    // Logged before the null check, so it appears even when there are no English
                    // rows.
                    Logger.LogMethodMessage(MethodBase.GetCurrentMethod(), Logger.LogLevel.RELEASE, "Cache MESLANG_EN records");

                    if (dt != null && dt.Rows.Count > 0)
                        foreach (DataAccess.DataSets.UtilityDataSet.MesLangEnglishRefEntRow entity in dt.Rows)
                        {
                            // String.Empty is passed as the language for these English rows.
                            utilityFacade.ListByReferenceEntityAndLanguageFromCache(String.Empty, entity.REF_ENT);
                        }
                }

                // Logged even when the English table was null or empty.
                Logger.LogMethodMessage(MethodBase.GetCurrentMethod(), Logger.LogLevel.RELEASE, "End of caching MESLANG_EN records");
            }
        }

        /// <summary>
        /// Returns special chars to be mapped
        /// </summary>
        /// <returns>Key-map pair for valid special characters (not invalid UNICODE chars)</returns>
        public static Dictionary<char, char> GetSpecialCharsList()
        {
            Logger.LogMethodMessage(MethodBase.GetCurrentMethod(), Logger.LogLevel.RELEASE, "Start loading special character mapping list");

            Dictionary<char, char> result = new Dictionary<char, char>();
            // Plain concatenation with no separator, so ApplicationDataPath must already end with
            // a path separator.
            string path = Utils.ApplicationDataPath + @"CONFIG\gsmw_specialchars_dictionary.txt";

            try
            {
                if (File.Exists(path))
                {
                    // Reads as UTF-16 little-endian, although a byte order mark in the file can
                    // still change the encoding the reader uses.
                    using (StreamReader sr = new StreamReader(path, Encoding.Unicode))
                    {
                        String line;
                        while ((line = sr.ReadLine()) != null)
                        {
                            // Lines shorter than two characters are skipped, and any characters
                            // after the second are ignored.
                            if (line.Length >= 2)
                            {
                                char key = line[0];
                                char value = line[1];

                                // The first mapping for a key wins. For example, the lines "ab"
                                // then "ac" leave 'a' mapped to 'b'.
                                if (isAllowedChar(key) && 
                                    isAllowedChar(value) &&
                                    !result.ContainsKey(key))
                                    result[key] = value;
                            }
                        }
                    }
                }
                else
                {
                    // A missing file returns an empty dictionary rather than throwing.
                    Logger.LogMethodMessage(MethodBase.GetCurrentMethod(), Logger.LogLevel.FATAL, "Couldn't find special character mapping list file");
                }
            }
            catch (IOException)
            {
                Logger.LogMethodMessage(MethodBase.GetCurrentMethod(), Logger.LogLevel.FATAL, "Problem with loading special character mapping list");
                // Any entries already read are dropped on an IOException. Exceptions of other
                // types are not caught here.
                return new Dictionary<char, char>();
            }

            Logger.LogMethodMessage(MethodBase.GetCurrentMethod(), Logger.LogLevel.RELEASE, "End of loading special character mapping list");

            return result;
        }

        /// <summary>
        ///  Checks if given character could be added to mapping list or not
        /// </summary>
        /// <param name="ch">Character to check</param>
        /// <returns>Character accepted or not</returns>
        private static bool isAllowedChar(char ch)
        {
            // Rejects C0 control characters (0x00–0x1F) and DEL (0x7F). For example, tab (0x09) is
            // rejected and space (0x20) is accepted.
            return (ch > 0x001F && ch != 0x007F);
        }
        #region Local Variables
        /// <summary>
        /// Each field is filled on first use by its matching property below and replaced when that
        /// adapter's connection is closed.
        /// </summary>
        private DataAccess.DataSets.UtilityDataSetTableAdapters.MesLangRefEntTableAdapter _mesLangRefEntAdapter;
        private DataAccess.DataSets.UserDataSetTableAdapters.PriraVikUserWithLevelTableAdapter _priraVikUserWithLeveldapter;
        private DataAccess.DataSets.UserDataSetTableAdapters.PriraVikUserTableAdapter _priraVikUserAdapter;
        private DataAccess.DataSets.UtilityDataSetTableAdapters.MesLangEnglishRefEntTableAdapter _mesLangEnglishRefEntTableAdapter;
        #endregion


        #region Constructor

        /// <summary>
        /// Stores nothing locally. The adapters are created later, on demand.
        /// </summary>
        public InitializationHandler(DBTransactionContext dBTransactionContext)
            : base(dBTransactionContext)
        {
        }

        #endregion


        #region Properties
        private DataAccess.DataSets.UtilityDataSetTableAdapters.MesLangRefEntTableAdapter MesLangRefEntAdapter
        {
            get
            {
                // Unlike the two user adapters, this one is constructed with new and is never
                // passed to SetTransaction.
                if (_mesLangRefEntAdapter == null || IsConnectionClosed(_mesLangRefEntAdapter.Connection))
                {
                    _mesLangRefEntAdapter = new DataAccess.DataSets.UtilityDataSetTableAdapters.MesLangRefEntTableAdapter();
                }

                return _mesLangRefEntAdapter;
            }
        }

        /// <summary>
        /// gets PriraVikUserWithLevelTableAdapter object
        /// </summary>
        private DataAccess.DataSets.UserDataSetTableAdapters.PriraVikUserWithLevelTableAdapter PriraVikUserWithLeveldapter
        {
            get
            {
                // A new adapter comes from CreateTableAdapter. A reused one is passed to
                // SetTransaction on every access instead.
                if (_priraVikUserWithLeveldapter == null || IsConnectionClosed(_priraVikUserWithLeveldapter.Connection))
                {
                    _priraVikUserWithLeveldapter = CreateTableAdapter<DataAccess.DataSets.UserDataSetTableAdapters.PriraVikUserWithLevelTableAdapter>();
                }
                else
                {
                    SetTransaction(_priraVikUserWithLeveldapter);
                }

                return _priraVikUserWithLeveldapter;
            }
        }

        /// <summary>
        /// gets PriraVikUserTableAdapter object
        /// </summary>
        private DataAccess.DataSets.UserDataSetTableAdapters.PriraVikUserTableAdapter PriraVikUserAdapter
        {
            get
            {
                // Same lifecycle as the adapter above: created through CreateTableAdapter when
                // missing or closed, and otherwise passed to SetTransaction before it is returned.
                if (_priraVikUserAdapter == null || IsConnectionClosed(_priraVikUserAdapter.Connection))
                {
                    _priraVikUserAdapter = CreateTableAdapter<DataAccess.DataSets.UserDataSetTableAdapters.PriraVikUserTableAdapter>();
                }
                else
                {
                    SetTransaction(_priraVikUserAdapter);
                }

                return _priraVikUserAdapter;
            }
        }

        private DataAccess.DataSets.UtilityDataSetTableAdapters.MesLangEnglishRefEntTableAdapter MesLangEnglishRefEntTableAdapter
        {
            get
            {
                // Like MesLangRefEntAdapter, this adapter is constructed with new and never passed
                // to SetTransaction.
                if (_mesLangEnglishRefEntTableAdapter == null || IsConnectionClosed(_mesLangEnglishRefEntTableAdapter.Connection))
                {
                    _mesLangEnglishRefEntTableAdapter = new DataAccess.DataSets.UtilityDataSetTableAdapters.MesLangEnglishRefEntTableAdapter();
                }

                return _mesLangEnglishRefEntTableAdapter;
            }
        }
        #endregion

    }
}
