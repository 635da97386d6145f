namespace PriraVik.Solbeno.Lorbevel.ApplicationEngine.DataAccess
{
    using System;
    using System.Collections.Generic;
    using System.Globalization;
    using System.Text;
    using System.Text.RegularExpressions;

    /// <summary>
    /// Builds the filter, date range and sort parts that the report table adapters append to
    /// their select statements. The criteria and sort strings name the columns by their aliases
    /// (SHL_SHIP_DATE ...); each alias is replaced by the expression that the select list of the
    /// query part gives it, since a WHERE clause cannot name an alias.
    /// </summary>
    public static class ReportUtils
    {
        /// <param name="isFirstPart">the part before UNION ALL (true) or after it (false)</param>
        /// <param name="filterStatus">whether the shipment status condition applies to this part</param>
        /// <param name="statusFlag">whether the status condition is wanted at all</param>
        /// <param name="currentShipments">only shipments not yet closed</param>
        /// <param name="isHistRpt">only closed (history) shipments</param>
        /// <param name="isLastPart">the sort order is appended</param>
        public static string formatFilterString(bool isFirstPart, bool filterStatus, bool statusFlag, bool currentShipments, bool isHistRpt, bool isLastPart,
            string numOfDays, string todayDate, string fromStr, string toStr, string criteriaStr, string sortStr, string commandText)
        {
            Dictionary<string, string> aliases = GetAliases(SelectPart(commandText, isFirstPart));
            StringBuilder filter = new StringBuilder();
            string shipDate;
            if (aliases.TryGetValue("SHL_SHIP_DATE", out shipDate))
            {
                DateTime today;
                if (string.IsNullOrEmpty(todayDate) || !DateTime.TryParse(todayDate, CultureInfo.InvariantCulture, DateTimeStyles.None, out today))
                {
                    today = DateTime.Today;
                }
                int days;
                DateTime from, to;
                if (!string.IsNullOrEmpty(numOfDays) && int.TryParse(numOfDays, out days))
                {
                    filter.AppendFormat(" AND ({0} >= '{1:yyyy-MM-dd}')", shipDate, today.Date.AddDays(-days));
                }
                else if (!string.IsNullOrEmpty(fromStr) && !string.IsNullOrEmpty(toStr)
                    && DateTime.TryParse(fromStr, CultureInfo.InvariantCulture, DateTimeStyles.None, out from)
                    && DateTime.TryParse(toStr, CultureInfo.InvariantCulture, DateTimeStyles.None, out to))
                {
                    filter.AppendFormat(" AND ({0} >= '{1:yyyy-MM-dd}') AND ({0} < '{2:yyyy-MM-dd}')", shipDate, from.Date, to.Date.AddDays(1));
                }
            }
            string shipStat;
            if (filterStatus && statusFlag && aliases.TryGetValue("SHL_SHIP_STAT", out shipStat))
            {
                if (isHistRpt)
                {
                    filter.AppendFormat(" AND ({0} = 'C')", shipStat);
                }
                else if (currentShipments)
                {
                    filter.AppendFormat(" AND ({0} <> 'C')", shipStat);
                }
            }
            if (!string.IsNullOrEmpty(criteriaStr))
            {
                filter.AppendFormat(" AND ({0})", ReplaceAliases(criteriaStr, aliases));
            }
            if (isLastPart && !string.IsNullOrEmpty(sortStr))
            {
                filter.AppendFormat(" ORDER BY {0}", sortStr);
            }
            return filter.ToString();
        }

        /// <summary>
        /// Replaces each column name of the sort string by its position in the select list.
        /// </summary>
        public static string ConvertFieldNameToOridinal(string sortStr, string commandText)
        {
            List<string> names = new List<string>(GetAliases(SelectPart(commandText, true)).Keys);
            List<string> items = new List<string>();
            foreach (string item in sortStr.Split(','))
            {
                string[] parts = item.Trim().Split(new char[] { ' ' }, 2, StringSplitOptions.RemoveEmptyEntries);
                if (parts.Length == 0)
                {
                    continue;
                }
                int index = names.FindIndex(n => string.Equals(n, parts[0], StringComparison.OrdinalIgnoreCase));
                string column = index >= 0 ? (index + 1).ToString(CultureInfo.InvariantCulture) : parts[0];
                items.Add(parts.Length > 1 ? column + " " + parts[1] : column);
            }
            return string.Join(", ", items.ToArray());
        }

        /// <summary>
        /// Drops the commas inside parentheses (function arguments such as ISNULL(a, b)), so that
        /// the select list splits at its own commas.
        /// </summary>
        public static string RemoveIsNullCommas(string commandText)
        {
            StringBuilder result = new StringBuilder(commandText.Length);
            int depth = 0;
            foreach (char c in commandText)
            {
                if (c == '(')
                {
                    depth++;
                }
                else if (c == ')' && depth > 0)
                {
                    depth--;
                }
                else if (c == ',' && depth > 0)
                {
                    result.Append(' ');
                    continue;
                }
                result.Append(c);
            }
            return result.ToString();
        }

        private static string SelectPart(string commandText, bool isFirstPart)
        {
            int union = commandText.IndexOf("UNION ALL", StringComparison.OrdinalIgnoreCase);
            if (union < 0)
            {
                return commandText;
            }
            return isFirstPart ? commandText.Substring(0, union) : commandText.Substring(union + 9);
        }

        private static Dictionary<string, string> GetAliases(string selectText)
        {
            Dictionary<string, string> aliases = new Dictionary<string, string>(StringComparer.OrdinalIgnoreCase);
            string text = RemoveIsNullCommas(selectText);
            int select = text.IndexOf("SELECT", StringComparison.OrdinalIgnoreCase);
            int from = FindTopLevelFrom(text, select < 0 ? 0 : select + 6);
            if (select < 0 || from < 0)
            {
                return aliases;
            }
            string list = selectText.Substring(select + 6, from - select - 6);
            foreach (string item in SplitTopLevel(list))
            {
                string expression = item.Trim();
                if (expression.Length == 0)
                {
                    continue;
                }
                Match match = Regex.Match(expression, @"^(.*)\s+AS\s+([A-Za-z_][A-Za-z0-9_]*)$", RegexOptions.IgnoreCase | RegexOptions.Singleline);
                string name;
                if (match.Success)
                {
                    name = match.Groups[2].Value;
                    expression = match.Groups[1].Value.Trim();
                }
                else
                {
                    int dot = expression.LastIndexOf('.');
                    name = dot >= 0 ? expression.Substring(dot + 1) : expression;
                }
                if (!aliases.ContainsKey(name))
                {
                    aliases.Add(name, expression);
                }
            }
            return aliases;
        }

        private static int FindTopLevelFrom(string text, int start)
        {
            int depth = 0;
            for (int i = start; i < text.Length - 4; i++)
            {
                char c = text[i];
                if (c == '(')
                {
                    depth++;
                }
                else if (c == ')')
                {
                    depth--;
                }
                else if (depth == 0 && string.Compare(text, i, "FROM", 0, 4, StringComparison.OrdinalIgnoreCase) == 0
                    && (i == 0 || char.IsWhiteSpace(text[i - 1])) && char.IsWhiteSpace(text[i + 4]))
                {
                    return i;
                }
            }
            return -1;
        }

        private static IEnumerable<string> SplitTopLevel(string list)
        {
            int depth = 0;
            int start = 0;
            for (int i = 0; i < list.Length; i++)
            {
                if (list[i] == '(')
                {
                    depth++;
                }
                else if (list[i] == ')')
                {
                    depth--;
                }
                else if (list[i] == ',' && depth == 0)
                {
                    yield return list.Substring(start, i - start);
                    start = i + 1;
                }
            }
            yield return list.Substring(start);
        }

        private static string ReplaceAliases(string criteria, Dictionary<string, string> aliases)
        {
            return Regex.Replace(criteria, @"'[^']*'|\b[A-Za-z_][A-Za-z0-9_]*(\.[A-Za-z_][A-Za-z0-9_]*)?\b", match =>
            {
                string expression;
                if (!match.Value.StartsWith("'") && match.Value.IndexOf('.') < 0 && aliases.TryGetValue(match.Value, out expression))
                {
                    return expression;
                }
                return match.Value;
            });
        }
    }
}
