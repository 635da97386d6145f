/*
 * Builds a sorted code table of currencies from the shipping engine's currency list, for lists
 * that show one description per code. The public method walks the list once into a scratch table,
 * choosing a description for each currency through the private lookup. It then reads that table
 * back in description order and copies it into a new table that the caller receives. The scratch
 * table is disposed on return, so only the returned table carries the rows.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Globalization;
using PriraVik.Solbeno.Lorbevel.ApplicationEngine.DataAccess.CommonLogic;
using PriraVik.Solbeno.Lorbevel.ApplicationEngine.DataAccess.DataSets;
using EngineEntities = PriraVik.Solbeno.ShipEngine.Entities;

namespace PriraVik.Solbeno.Lorbevel.ApplicationEngine.Shared
{
    public static partial class Utils
    {
        #region Code tables

        /// <summary>
        /// Turns the shipping engine's currency entries into a code table: each currency with its
        /// description in <paramref name="language"/>, else in that language's neutral culture, else
        /// in English, sorted by description with sequence numbers starting at 1. Currencies with no
        /// such description are left out.
        /// </summary>
        public static UtilityDataSet.MessageLanguageDataTable FillMesLangFromCurrencyDataList(List<EngineEntities.CurrencyData> currencyDataList, string language)
        {
            // Only the part before the first hyphen is kept, so "fr-CA" falls back to "fr". An
            // empty or null language gives an empty neutral language, which the lookup rejects, so
            // only English can match.
            string neutralLanguage = string.IsNullOrEmpty(language) ? string.Empty : language.Split('-')[0];
            UtilityDataSet.MessageLanguageDataTable sortedCurrency = new UtilityDataSet.MessageLanguageDataTable();

            using (UtilityDataSet.MessageLanguageDataTable currencyTable = new UtilityDataSet.MessageLanguageDataTable())
            {
                if (currencyDataList != null)
                {
                    foreach (EngineEntities.CurrencyData currency in currencyDataList)
                    {
                        // A code already in the table is skipped, so when "EUR" appears twice only
                        // its first entry counts.
                        if (currency == null || string.IsNullOrEmpty(currency.CurrencyCode) || currencyTable.FindByCodeID(currency.CurrencyCode) != null)
                        {
                            continue;
                        }

                        // Each lookup returns null when it finds nothing, which moves the ?? chain
                        // on: for "fr-CA" it tries "fr-CA", then "fr", then "en".
                        EngineEntities.CurrencyDescription description = FindCurrencyDescription(currency, language)
                            ?? FindCurrencyDescription(currency, neutralLanguage)
                            ?? FindCurrencyDescription(currency, "en");
                        if (description != null)
                        {
                            // The row stores the language of the description that matched, so LANG
                            // shows which fallback was used.
                            currencyTable.AddMessageLanguageRow(currency.CurrencyCode, description.Description, string.Empty, description.Language);
                        }
                        else
                        {
                            Logger.LogMessage(Logger.LogLevel.WARNING, "currency list", String.Format(CultureInfo.InvariantCulture, "currency code : {0} is missing", currency.CurrencyCode));
                        }
                    }
                }

                DataView view = currencyTable.DefaultView;
                // The DataView sorts without reordering the table's rows, so the loop below reads
                // the rows in description order.
                view.Sort = currencyTable.DescriptionColumn.ColumnName;
                int sequence = 1;
                foreach (DataRowView rowView in view)
                {
                    UtilityDataSet.MessageLanguageRow row = (UtilityDataSet.MessageLanguageRow)rowView.Row;
                    // The rows are copied into a separate table because currencyTable is disposed
                    // when the using block ends.
                    UtilityDataSet.MessageLanguageRow sortedRow = sortedCurrency.AddMessageLanguageRow(row.CodeID, row.Description, string.Empty, row.LANG);
                    // Sequence numbers follow the sorted order: three currencies get 1, 2 and 3.
                    sortedRow.sequence = sequence++;
                }
            }

            return sortedCurrency;
        }

        private static EngineEntities.CurrencyDescription FindCurrencyDescription(EngineEntities.CurrencyData currency, string language)
        {
            // A null result here lets the caller's fallback chain go on to the next language.
            if (string.IsNullOrEmpty(language) || currency.Descriptions == null)
            {
                return null;
            }
            // Null entries and blank descriptions never match. The language comparison ignores
            // case, and the first match in list order wins.
            return currency.Descriptions.Find(d => d != null && !string.IsNullOrEmpty(d.Description)
                && string.Equals(d.Language, language, StringComparison.OrdinalIgnoreCase));
        }

        #endregion
    }
}
