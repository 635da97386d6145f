/*
 * Caches localized code tables, which are lists of code and description rows, per table name and
 * culture in one process-wide instance. The exact cache holds the per-language rows from
 * UtilityFacade. The parsed cache holds built tables: shipping-engine lists (currencies,
 * countries, states, cities) or the English reference rows. Their descriptions come from the exact
 * culture, then its parent culture, then English, and the rows are sorted and given a sequence
 * number. A parsed build stores its three culture tables in fields that the lookup helpers read,
 * so those helpers only work inside a build. A build holds the parsed-cache lock and takes the
 * exact-cache lock inside it.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Globalization;
using System.Reflection;
using PriraVik.Solbeno.ShipEngine.Entities;
using PriraVik.Solbeno.Lorbevel.ApplicationEngine.Business.ApplicationShipEngine;
using PriraVik.Solbeno.Lorbevel.ApplicationEngine.Business.Utility;
using PriraVik.Solbeno.Lorbevel.ApplicationEngine.DataAccess.CommonLogic;
using static PriraVik.Solbeno.Lorbevel.ApplicationEngine.DataAccess.CommonLogic.TradeDocument;
using PriraVik.Solbeno.Lorbevel.ApplicationEngine.DataAccess.DataSets;
using SharedUtils = PriraVik.Solbeno.Lorbevel.ApplicationEngine.Shared.Utils;

namespace PriraVik.Solbeno.Lorbevel.ApplicationEngine.Business.CodeTable
{
    /// <summary>
    /// This program implements the singleton pattern 
    /// for a simple database cache.
    /// 
    /// Any applications that need to instanitate aspects of the CodeTableCache 
    /// will first need to create a member variable and create a getter that 
    /// lazy instantiates via the GetInstance method.
    /// </summary>
    class CodeTableCache
    {

        // cache key is code table and culture
        struct KeyStruct
        {
            private readonly string CodeTable;
            private readonly string Language;
            /// <summary>
            /// Code table names are upper-cased, so "cur" and "CUR" share an entry. The culture is
            /// kept as given, so "en-US" and "EN-US" do not. Equality is the struct's default
            /// field-by-field comparison.
            /// </summary>
            internal KeyStruct(string codeTable, string language)
            {
                this.CodeTable = codeTable.ToUpper();
                this.Language = language;
            }
        }

        /// <summary>
        /// Column names read from the DataTables that the shipping-engine facade returns for
        /// countries of manufacture and for states or provinces.
        /// </summary>
        struct shipEngineTableColumnNames
        {
            public const string CountryCode = "CountryCode";
            public const string CountryName = "CountryName";
            public const string StateCode = "Code";
            public const string StateName = "Province";
        }

        Dictionary<KeyStruct, UtilityDataSet.MessageLanguageDataTable> codeTableExactCache;
        Dictionary<KeyStruct, UtilityDataSet.MessageLanguageDataTable> codeTableParsedCache;
        UtilityDataSet.MessageLanguageDataTable englishCulture;
        UtilityDataSet.MessageLanguageDataTable exactCulture;
        UtilityDataSet.MessageLanguageDataTable baseCulture;
        UtilityFacade utilityFacade;

        /// <summary>
        /// Tables listed here are sorted by CodeID instead of by description, both in parsed builds
        /// and in CodeTableForEnglishOnly.
        /// </summary>
        readonly List<string> codeToSortByCodeID = new List<string>(new[]{
            "COD_PAY_TYPE"      //US-MIDW code table
            ,"UploadType"       //US-MIDW code table
            ,"AESFO"            //US-MIDW code table
            ,"AESFTREX"           //US-MIDW code table
            , "SIG_OPTION"      // Domestic Ground
        });

        /// <summary>
        /// One-shot switch: the currency fallback clears it so that one build is returned uncached,
        /// and the end of that build sets it back to true.
        /// </summary>
        bool addToCache = true;

        /// <summary>
        /// Guards only the creation of the single instance; the caches lock on their own
        /// dictionaries.
        /// </summary>
        private static volatile object syncLock = new object();

        /// <summary>
        /// Holds the language rows from the most recent LanguageTable call.
        /// </summary>
        UserDataSet.LanguageDataTable langTable;
        static CodeTableCache instance = null;

        /// <summary>
        /// Getter responsible for instantiating the instance
        /// </summary>
        internal static CodeTableCache GetInstance(UtilityFacade utilityFacade)
        {
            // Double-checked creation takes the lock only while no instance exists. The
            // utilityFacade passed on the first call is kept for good, and later arguments are
            // ignored.
            if (instance == null)
            {
                lock (syncLock)
                {
                    if (instance == null)
                        instance = new CodeTableCache(utilityFacade);
                }              
            }
            return instance; 
        }



        private CodeTableCache(UtilityFacade utilityFacade)
        {
            this.utilityFacade = utilityFacade;
            //
            //  Cache
            //
            codeTableExactCache = new Dictionary<KeyStruct, UtilityDataSet.MessageLanguageDataTable>();
            codeTableParsedCache = new Dictionary<KeyStruct, UtilityDataSet.MessageLanguageDataTable>();
        }

        private UserDataSet.LanguageDataTable LanguageTable(string guiLanguage)
        {
            langTable = utilityFacade.UserLanguageDetail(guiLanguage);
            return langTable;
        }

        internal UtilityDataSet.MessageLanguageDataTable CodeTableForCultureExact(string codeTable, string cultureName)
        {
            lock (codeTableExactCache)
            {
                var cacheKey = new KeyStruct(codeTable, cultureName);

                // Each key is loaded once and kept, because clearCache does not touch this
                // dictionary. A null or empty culture is queried as "en" but stored under its own
                // key.
                if (!codeTableExactCache.ContainsKey(cacheKey))
                {
                    //
                    // When cultureName is null/empty then just default it to "en" for English, 
                    // since ListByReferenceEntityAndLanguage method's SP expects something as value for the paramter 
                    codeTableExactCache[cacheKey] = utilityFacade.ListByReferenceEntityAndLanguage(
                        (string.IsNullOrEmpty(cultureName) ? "en" : cultureName), codeTable);
                }

                return codeTableExactCache[cacheKey];
            }
        }

        internal UtilityDataSet.MessageLanguageDataTable CodeTableForCultureParsed(string codeTable, string cultureName)
        {
            lock (codeTableParsedCache)
            {
                var cacheKey = new KeyStruct(codeTable, cultureName);

                // An entry is rebuilt when it is missing or holds no rows. A build that came back
                // empty, such as after a failed service call, is therefore retried on the next
                // request.
                if (!codeTableParsedCache.ContainsKey(cacheKey) || codeTableParsedCache[cacheKey].Rows.Count < 1)
                {
                    // some code tables take their descriptions from a different code table
                    //
                    string newCodeTable = codeTable;
                    // Only the description source changes here; the branches below still test the
                    // requested name. CUR_ALL is therefore built in the final else branch from the
                    // CUR reference rows, not from the currency service.
                    if (codeTable.Equals("MFG"))
                    {
                        newCodeTable = "CTY";
                    }
                    else if (codeTable.Equals("CUR_ALL"))
                    {
                        newCodeTable = "CUR";
                    }
                    else if (codeTable.Equals("DOCTYPE_REQUIRED"))
                    {
                        newCodeTable = "DOCTYPE";
                    }
                    englishCulture = CodeTableForCultureExact(newCodeTable, "en");  // always have english - very very important
                    List<string> sortOrder = new List<string>();
                    // Reset on every build so an English request never sees cultures left over
                    // from the previous build.
                    exactCulture = null;
                    baseCulture = null;

                    // English requests need no overlay. A neutral culture gets no base table, and
                    // an unknown culture name makes the CultureInfo constructor throw.
                    if (!string.IsNullOrEmpty(cultureName) && !cultureName.Equals("en"))
                    {
                        exactCulture = CodeTableForCultureExact(newCodeTable, cultureName);
                        CultureInfo requestCultureInfo = new CultureInfo(cultureName);
                        if (!requestCultureInfo.IsNeutralCulture)
                        {
                            baseCulture = CodeTableForCultureExact(newCodeTable, requestCultureInfo.Parent.Name);      // base culture of the requesting culture (i.e "es" by definition for "es-CU")
                        }

                    }


                    UtilityDataSet.MessageLanguageDataTable tempMeslangTable = new UtilityDataSet.MessageLanguageDataTable();
                    string descColumnName = string.Empty;
                    // Description is the default sort key; tables in codeToSortByCodeID switch to
                    // CodeID further down.
                    string sortColumn = tempMeslangTable.DescriptionColumn.ColumnName;           // sort default

                    //
                    // generate the custom local view of the table in the cache
                    // delegating to helper methods for readability of this BL
                    //
                    if (codeTable.Equals("CUR"))
                    {
                        CurrencyListResponse response = ApplicationShipEngineFacade.GetInstance().GetCurrencyList();

                        if (response != null && response.IsOperationOk)
                        {
                            // With no structured currency data, the plain code list is used and
                            // described from the culture tables. That result is not cached, so a
                            // later call can retry the service. A null or failed response leaves
                            // the table empty, which the rebuild check above also retries.
                            if ((response.CurrencyDataList == null) || (response.CurrencyDataList.Count <= 0))
                            {
                                tempMeslangTable = fillMesLangFromCurrencyList(response.CurrencyList);

                                //don't cache the data when there is no currency data from service(it could be connection issue) to avoid caching emptiness for a long time
                                addToCache = false;
                            }
                            else
                            {
                                UserDataSet.LanguageDataTable langTable = LanguageTable(cultureName);

                                string lookupLanguage;
                                
                                // The currency language comes from the user's language row when
                                // one is found; otherwise the requested culture name is used as it
                                // is.
                                if (langTable != null && langTable.Count > 0)
                                {
                                    lookupLanguage =  langTable[0].CUR_LANG;
                                }
                                else
                                {
                                    lookupLanguage = cultureName;
                                }

                                tempMeslangTable = SharedUtils.FillMesLangFromCurrencyDataList(response.CurrencyDataList, lookupLanguage);
                            }
                        }
                    }
                    else if (codeTable.Equals("CTY"))
                    {
                        CountryListResponse response = ApplicationShipEngineFacade.GetInstance().GetCountryList();
                        if (response.IsOperationOk)
                        {
                            SharedUtils.DuplicateReport<Country> logDuplicates = delegate(Country c1, Country c2)
                            {
                                Logger.LogMessage(Logger.LogLevel.RELEASE, "Duplicate country code detection",
                                                String.Format("code {0} - country name / number 1 : {1}/{2} - country name/number 2 {3}/{4}",
                                                                c1.CountryCode, c1.CountryName, c1.CountryNumber, c2.CountryName, c2.CountryNumber),
                                            Logger.LogFolder.EVENTS);
                            };

                            Comparison<Country> sortByCode = delegate(Country c1, Country c2)
                            {
                                return c1.CountryCode.CompareTo(c2.CountryCode);
                            };

                            // UniqList keeps one country per code, sorted by code, and reports
                            // each duplicate pair to the log. A country that has no description in
                            // any of the three culture tables is logged and left out.
                            foreach (Country country in SharedUtils.UniqList<Country>(response.CountryList, sortByCode, logDuplicates))
                            {
                                if (string.IsNullOrEmpty(descColumnName = lookUpDescription(country.CountryCode)))
                                {
                                    Logger.LogMessage(Logger.LogLevel.WARNING, "country list", String.Format(CultureInfo.InvariantCulture, "country code : {0} {1} is missing", country.CountryCode, country.CountryName));
                                }
                                else
                                {
                                    // The row is flagged as supported when the country allows
                                    // domestic or international shipping.
                                    tempMeslangTable.AddMessageLanguageRow(
                                        country.CountryCode,
                                        descColumnName,
                                        (country.isDomesticSupported || country.isInternationalSupported),
                                        country.CountryNumber,
                                        0,          // can't order list in an html select so don't muddy up sequencing
                                        string.Empty,
                                        string.Empty
                                    );
                                }
                            }
                        }
                    }
                    else if (codeTable.Equals("MFG"))
                    {
                        DataTableResponse response = ApplicationShipEngineFacade.GetInstance().GetCountryOfMfgList();
                        if (response.IsOperationOk)
                        {
                            foreach (DataRow row in response.DataTable.Rows)
                            {
                                // Descriptions come from the CTY tables loaded through the alias
                                // above; codes without one are logged and skipped.
                                if (string.IsNullOrEmpty(descColumnName = lookUpDescription(row[shipEngineTableColumnNames.CountryCode].ToString())))
                                {
                                    Logger.LogMessage(Logger.LogLevel.WARNING, "Country of Manufacture list", String.Format(CultureInfo.InvariantCulture, "country code : {0} {1} is missing", row[shipEngineTableColumnNames.CountryCode].ToString(), row[shipEngineTableColumnNames.CountryName].ToString()));
                                }
                                else
                                {
                                    tempMeslangTable.AddMessageLanguageRow(row[shipEngineTableColumnNames.CountryCode].ToString(), descColumnName);
                                }
                            }
                        }
                    }
                    else if (codeTable.StartsWith("STA_"))
                    {
                        // The country is the second underscore token, so "STA_CA" asks for the
                        // provinces of CA. These rows are not localized; the description is
                        // "Province, Code", for example "Quebec, QC".
                        string countryCode = codeTable.Split('_')[1];
                        DataTableResponse response = ApplicationShipEngineFacade.GetInstance().GetStateProvinceList(countryCode);
                        if (response.IsOperationOk)
                        {
                            foreach (DataRow row in response.DataTable.Rows)
                            {
                                descColumnName = string.Format("{0}, {1}",
                                                                            row[shipEngineTableColumnNames.StateName].ToString(),
                                                                            row[shipEngineTableColumnNames.StateCode].ToString());               // force for the UX display
                                tempMeslangTable.AddMessageLanguageRow(row[shipEngineTableColumnNames.StateCode].ToString(), descColumnName);
                            }
                        }
                        else
                        {
                            // A failed state lookup is logged and leaves the table empty, so the
                            // next call rebuilds it.
                            Logger.LogMethodMessage(
                                MethodBase.GetCurrentMethod(),
                                Logger.LogLevel.CRITICAL,
                                Utils.ProcessSEError(response.Error),
                                Logger.LogFolder.EVENTS);
                        }
                    }
                    else if (codeTable.StartsWith("CITY_"))
                    {
                        string[] tokens = codeTable.Split('_');
                        int i = 0;
                        int count2 = 0;
                        CityListResponse response;
                        // "CITY_XX_YY" passes both tokens to GetCityList; any other shape passes
                        // only the second token.
                        if (tokens.Length.Equals(3))
                        {
                            response = ApplicationShipEngineFacade.GetInstance().GetCityList(tokens[1], tokens[2]);
                        }
                        else
                        {
                            response = ApplicationShipEngineFacade.GetInstance().GetCityList(tokens[1]);
                        }
                        if (response.IsOperationOk)
                        {
                            Dictionary<string, int> dict = new Dictionary<string, int>(response.CityProvinceList.Count);

                            foreach (CityProvince cityProvince in response.CityProvinceList)
                            {
                                // Each city name is kept once, and its first occurrence wins.
                                // Codes are built from the country code plus a running counter, so
                                // the first two unique cities for "US" become "US1" and "US2".
                                // Repeated names only increase count2.
                                if (!dict.ContainsKey(cityProvince.CityName))
                                {
                                    tempMeslangTable.AddMessageLanguageRow(string.Format("{0}{1}", cityProvince.CountryCode, ++i), cityProvince.CityName, cityProvince.ProvinceCode, string.Empty);
                                    dict.Add(cityProvince.CityName, 0);
                                }
                                else
                                {
                                    count2++;
                                }
                            }
                        }
                        else
                        {
                            Logger.LogMethodMessage(
                                MethodBase.GetCurrentMethod(),
                                Logger.LogLevel.CRITICAL,
                                Utils.ProcessSEError(response.Error),
                                Logger.LogFolder.EVENTS);
                        }
                    }
                    else   // all other codetables from reference database pass through here
                    {
                        // These lists fix the display order by code: a row's position in sortOrder
                        // becomes its sequence, and the empty code comes first.
                        if (codeTable.StartsWith("BILLER"))
                        {
                            sortOrder.AddRange(new[] {
                                string.Empty,   // empty string to default
                                "S",
                                "C",
                                "O"
                            });      // very special order here
                        }
                        else if (codeTable.Equals("DOCTYPE_REQUIRED"))
                        {
                            // CodeIDs of this table are matched against each DocumentType's
                            // GetHashCode in string form.
                            sortOrder.AddRange(new[] {
                                string.Empty, //This means all endorsments inclusive 
                                DocumentType.Certificate_of_Free_Sale.GetHashCode().ToString(),
                                DocumentType.Certificate_of_Origin.GetHashCode().ToString(),
                                DocumentType.Commercial_Invoice.GetHashCode().ToString(),
                                DocumentType.Internal_Shipping.GetHashCode().ToString(),
                                DocumentType.Non_Dangerous_Goods.GetHashCode().ToString(),
                                DocumentType.Packing_List.GetHashCode().ToString(),
                                DocumentType.Proforma_Invoice.GetHashCode().ToString(),
                            });      // very special order here
                        }
                        else if (codeTable.Equals("DG_TYPE") || codeTable.Equals("UK_DG_TYPE"))
                        {
                            sortOrder.AddRange(new[] {
                                string.Empty,   // empty string to default
                                "2",
                                "3",
                                "L",
                                "F",
                                "1"
                            });      // very special order here
                        }
                        else if (codeToSortByCodeID.Contains(codeTable))
                        {
                            sortColumn = tempMeslangTable.CodeIDColumn.ColumnName;
                        }

                        // Rows and their order come from the English table; only the descriptions
                        // are localized, through the exact culture, then the base culture, then
                        // the English row itself.
                        foreach (UtilityDataSet.MessageLanguageRow row in englishCulture)
                        {
                            //Get the state province correct
                            if (codeTable == "STA" || codeTable == "PRO")
                            {
                                tempMeslangTable.AddMessageLanguageRow(row.CodeID, string.Format("{0}, {1}", lookUpDescription(row), row.CodeID));
                            }
                            else
                            {
                                tempMeslangTable.AddMessageLanguageRow(row.CodeID, lookUpDescription(row));
                            }
                        }
                    }
                    // A normal build is stored and then returned from the cache below. A skipped
                    // build resets the switch for the next build and is sorted and returned
                    // directly.
                    if (addToCache)
                        codeTableParsedCache[cacheKey] = SortMesLangTable(tempMeslangTable, codeTable, sortColumn, sortOrder);
                    else
                    {
                        addToCache = true;
                        return SortMesLangTable(tempMeslangTable, codeTable, sortColumn, sortOrder);
                    }
                }

                // A skipped build returns its own table above, so this entry exists here.
                return codeTableParsedCache[cacheKey];
            }
        }

        /// <summary>
        /// Builds a table from plain currency codes described through lookUpDescription; codes with
        /// no description are logged and dropped. Any remaining rows are copied in description
        /// order into a new table with sequence 1, 2, 3 and so on. The code and description are
        /// read from the first two columns of each view row.
        /// </summary>
        private UtilityDataSet.MessageLanguageDataTable fillMesLangFromCurrencyList(List<string> currencyList)
        {
            string rowDescription;
            UtilityDataSet.MessageLanguageDataTable ftListCurrencyTable = new UtilityDataSet.MessageLanguageDataTable();
            try
            {
                if ((currencyList != null) && (currencyList.Count > 0))
                {
                    foreach (string newCurrency in currencyList)
                    {
                        if (!string.IsNullOrEmpty(rowDescription = lookUpDescription(newCurrency)))
                        {
                            ftListCurrencyTable.AddMessageLanguageRow(newCurrency, rowDescription);
                        }
                        else
                        {
                            Logger.LogMessage(Logger.LogLevel.WARNING, "currency list", String.Format(CultureInfo.InvariantCulture, "currency code : {0} is missing", newCurrency));
                        }
                    }
                }

                if (ftListCurrencyTable.Count > 0)
                {
                    DataView view = ftListCurrencyTable.DefaultView;
                    view.Sort = ftListCurrencyTable.DescriptionColumn.ColumnName;

                    using (UtilityDataSet.MessageLanguageDataTable sortedCurrency = new UtilityDataSet.MessageLanguageDataTable())
                    {
                        int sequence = 1;
                        foreach (DataRowView rowView in view)
                        {
                            sortedCurrency.AddMessageLanguageRow(rowView[0].ToString(), rowView[1].ToString(), String.Empty, sequence++);
                        }
                        return (sortedCurrency);
                    }
                }
                else
                {
                    return ftListCurrencyTable;
                }
            }
            finally
            {
                if (ftListCurrencyTable != null)
                {
                    ftListCurrencyTable.Dispose();
                }
            }
        }

        /// <summary>
        /// Builds an English-only table straight from the English reference list, with no culture
        /// merging. It uses the parsed-cache key (codeTable, "en"), the same key
        /// CodeTableForCultureParsed uses for English, so whichever runs first fills the entry the
        /// other returns. Unlike the parsed method, this one keeps an empty entry instead of
        /// rebuilding it.
        /// </summary>
        internal UtilityDataSet.MessageLanguageDataTable CodeTableForEnglishOnly(string codeTable)
        {
            lock (codeTableParsedCache)
            {
                var cacheKey = new KeyStruct(codeTable, "en");
                string defaultSortColumns = string.Empty;
                if (!codeTableParsedCache.ContainsKey(cacheKey))
                {

                    UtilityDataSet.MesLangEnglishDataTable mesLangEnglishTable = utilityFacade.EnglishListByReferenceEntity(codeTable);
                    UtilityDataSet.MessageLanguageDataTable MesLangTemp = ConvertToMesLangTable(mesLangEnglishTable);
                    defaultSortColumns = codeToSortByCodeID.Contains(codeTable) ? MesLangTemp.CodeIDColumn.ColumnName : MesLangTemp.DescriptionColumn.ColumnName;

                    codeTableParsedCache[cacheKey] = SortMesLangTable(MesLangTemp, codeTable, defaultSortColumns);
                }

                return codeTableParsedCache[cacheKey];
            }
        }


        /// <summary>
        /// Empties only the parsed cache. The exact per-language tables stay loaded, so the next
        /// builds reuse them without querying the database again.
        /// </summary>
        internal void clearCache()
        {
            codeTableParsedCache.Clear();
        }

        /// <summary>
        /// Resolves in the order exact culture, parent culture, English. An empty string means no
        /// table has the code, and callers treat that as missing. It reads englishCulture, which a
        /// parsed build sets.
        /// </summary>
        private string lookUpDescription(string codeId)
        {
            string foundDescription = findByCodeId(codeId);
            if (foundDescription == null)
            {
                UtilityDataSet.MessageLanguageRow englishRow;

                if ((englishRow = englishCulture.FindByCodeID(codeId)) != null)
                {
                    foundDescription = englishRow.Description;
                }
                else
                {
                    foundDescription = string.Empty;
                }
            }

            return foundDescription;
        }

        /// <summary>
        /// The exact culture wins outright, and the base culture is consulted only when the exact
        /// table lacks the code. Null means neither table has the code, or both tables are null as
        /// for English requests.
        /// </summary>
        private string findByCodeId(string codeId)
        {
            string foundDescription = null;
            UtilityDataSet.MessageLanguageRow foundRow = null;

            if (exactCulture != null)
            {
                if ((foundRow = exactCulture.FindByCodeID(codeId)) != null)
                {
                    foundDescription = foundRow.Description;
                    return foundDescription;
                }
            }

            if (baseCulture != null)
            {
                if ((foundRow = baseCulture.FindByCodeID(codeId)) != null)
                {
                    foundDescription = foundRow.Description;
                }
            }

            return foundDescription;
        }

        /// <summary>
        /// Variant for English reference rows: when no culture table has the code, the row's own
        /// English description is used instead of the empty-string marker.
        /// </summary>
        private string lookUpDescription(UtilityDataSet.MessageLanguageRow messageLanguageRow)
        {
            string foundDescription = findByCodeId(messageLanguageRow.CodeID);
            if (foundDescription == null)
            {
                foundDescription = messageLanguageRow.Description;
            }

            return foundDescription;
        }

        ///<Summary Name="SortMesLangTable">
        /// Meslang table must not be empty empty table. Caller should ensure we call him with non empty one
        ///</Summary>
        private UtilityDataSet.MessageLanguageDataTable SortMesLangTable(UtilityDataSet.MessageLanguageDataTable meslangTable, string codeTable, string sortColumn)
        {
            return SortMesLangTable(meslangTable, codeTable, sortColumn, new List<string>());
        }


        /// <summary>
        /// Copies rows into a new table in display order and writes their sequence. ETD_STATUS and
        /// GRPPRINT_ORDER keep the table's DefaultView order, while every other table is sorted by
        /// sortColumn.
        /// </summary>
        private UtilityDataSet.MessageLanguageDataTable SortMesLangTable(UtilityDataSet.MessageLanguageDataTable meslangTable, string codeTable, string sortColumn, List<string> sortOrder)
        {
            DataView view;
            UtilityDataSet.MessageLanguageDataTable returnSortTable = new UtilityDataSet.MessageLanguageDataTable();


            if (codeTable.Equals("ETD_STATUS") || codeTable.Equals("GRPPRINT_ORDER"))
            {
                view = meslangTable.DefaultView;
            }
            else
            {
                view = new DataView(meslangTable, String.Empty, sortColumn, DataViewRowState.CurrentRows);
            }

            int i = 0;
            int count = sortOrder.Count;
            if (!count.Equals(0))
            {
                // Each row is keyed by its code's index in sortOrder, and the sorted keys give
                // both the order and the sequence; for DG_TYPE the codes "", "L" and "1" get 0, 3
                // and 5. Each code needs its own position, because SortedDictionary.Add throws on
                // a repeated key. Two codes that are both absent from the list would both map to
                // -1.
                SortedDictionary<int, UtilityDataSet.MessageLanguageRow> splayedMesLang = new SortedDictionary<int, UtilityDataSet.MessageLanguageRow>();
                foreach (DataRowView rowView in view)                   // exploit the view on the table as much as possible
                {
                    var meslangRow = (UtilityDataSet.MessageLanguageRow)rowView.Row;
                    splayedMesLang.Add(sortOrder.IndexOf(meslangRow.CodeID), meslangRow);
                }
                foreach (KeyValuePair<int, UtilityDataSet.MessageLanguageRow> kvp in splayedMesLang)
                {
                    // The sequence is written on the source row before its values are copied, so
                    // the source table is changed as well.
                    kvp.Value.sequence = kvp.Key;
                    returnSortTable.Rows.Add(kvp.Value.ItemArray);
                }
            }
            else
            {

                foreach (DataRowView rowView in view)                   // exploit the view on the table as much as possible
                {
                    // Numbers rows 1, 2, 3 and so on in view order, writing each number on the
                    // source row before copying its values.
                    rowView.Row[returnSortTable.sequenceColumn.ColumnName] = ++i;               // fill the sequence column - data column closest to the declared table
                    returnSortTable.Rows.Add(rowView.Row.ItemArray);
                }
            }

            return (returnSortTable);
        }

        /// <summary>
        /// REF_MESS becomes the CodeID, and a null DESCRIP becomes an empty description. A null or
        /// empty input gives an empty table.
        /// </summary>
        private UtilityDataSet.MessageLanguageDataTable ConvertToMesLangTable(UtilityDataSet.MesLangEnglishDataTable mesLangEnglishTable)
        {
            UtilityDataSet.MessageLanguageDataTable returnMessageLanguage = new UtilityDataSet.MessageLanguageDataTable();
            if (mesLangEnglishTable != null && mesLangEnglishTable.Rows.Count > 0)
            {
                foreach (UtilityDataSet.MesLangEnglishRow row in mesLangEnglishTable.Rows)
                {
                    UtilityDataSet.MessageLanguageRow newRow = returnMessageLanguage.NewMessageLanguageRow();
                    newRow.CodeID = row.REF_MESS;
                    newRow.Description = row.IsDESCRIPNull() ? string.Empty : row.DESCRIP;
                    returnMessageLanguage.Rows.Add(newRow);
                }
            }
            return returnMessageLanguage;
        }
    }
}
