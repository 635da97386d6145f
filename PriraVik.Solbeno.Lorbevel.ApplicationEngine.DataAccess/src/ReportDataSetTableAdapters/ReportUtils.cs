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
    /// (SHL_SHIP_DATE ...) or as TABLE.FIELD (SHIPMEN.SHIP_DATE ...). In a WHERE clause each alias
    /// is replaced by the expression that the select list of the query part gives it, since a
    /// WHERE clause cannot name an alias. A TABLE.FIELD of a table that the query part does not
    /// read (SHIPMEN in the IPD part of a UNION) stands for the column of the same place in the
    /// part's select list, or for NULL when no select list has it. The sort of a UNION names its
    /// columns by position, as a UNION sorts only by its output columns.
    /// </summary>
    public static class ReportUtils
    {
        /// <param name="isFirstPart">the part before UNION ALL (true) or after it (false)</param>
        /// <param name="filterStatus">whether the shipment status condition applies to this part</param>
        /// <param name="statusFlag">whether the status condition is wanted at all</param>
        /// <param name="currentShipments">only shipments not yet closed</param>
        /// <param name="isHistRpt">only closed (history) shipments</param>
        /// <param name="isLastPart">the sort order is appended (at the end of the command only: the part
        /// before UNION ALL takes none)</param>
        public static string formatFilterString(bool isFirstPart, bool filterStatus, bool statusFlag, bool currentShipments, bool isHistRpt, bool isLastPart,
            string numOfDays, string todayDate, string fromStr, string toStr, string criteriaStr, string sortStr, string commandText)
        {
            string part = SelectPart(commandText, isFirstPart);
            Dictionary<string, string> aliases = GetAliases(part);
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
                filter.AppendFormat(" AND ({0})", ReplaceColumns(criteriaStr, part, commandText));
            }
            if (isLastPart && !string.IsNullOrEmpty(sortStr) && !(isFirstPart && IsUnion(commandText)))
            {
                filter.AppendFormat(" ORDER BY {0}", IsUnion(commandText) ? ConvertFieldNameToOridinal(sortStr, commandText) : sortStr);
            }
            return filter.ToString();
        }

        /// <summary>
        /// Replaces each column of the sort string (an alias or a TABLE.FIELD of a select list of
        /// any query part) by its position in the select list; other items stay as they are.
        /// </summary>
        public static string ConvertFieldNameToOridinal(string sortStr, string commandText)
        {
            List<string> items = new List<string>();
            foreach (string item in sortStr.Split(','))
            {
                string[] parts = item.Trim().Split(new char[] { ' ' }, 2, StringSplitOptions.RemoveEmptyEntries);
                if (parts.Length == 0)
                {
                    continue;
                }
                int index = ColumnPosition(parts[0], commandText);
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

        private static bool IsUnion(string commandText)
        {
            return commandText.IndexOf("UNION ALL", StringComparison.OrdinalIgnoreCase) >= 0;
        }

        /// <summary>
        /// The query parts of the command: the text before the first UNION ALL and the one after
        /// it, or the whole command.
        /// </summary>
        private static string[] SelectParts(string commandText)
        {
            return IsUnion(commandText)
                ? new string[] { SelectPart(commandText, true), SelectPart(commandText, false) }
                : new string[] { commandText };
        }

        private static Dictionary<string, string> GetAliases(string selectText)
        {
            Dictionary<string, string> aliases = new Dictionary<string, string>(StringComparer.OrdinalIgnoreCase);
            foreach (KeyValuePair<string, string> item in GetSelectItems(selectText))
            {
                if (!aliases.ContainsKey(item.Key))
                {
                    aliases.Add(item.Key, item.Value);
                }
            }
            return aliases;
        }

        /// <summary>
        /// The items of the select list in their order: the name of each column and its
        /// expression.
        /// </summary>
        private static List<KeyValuePair<string, string>> GetSelectItems(string selectText)
        {
            List<KeyValuePair<string, string>> items = new List<KeyValuePair<string, string>>();
            string text = RemoveIsNullCommas(selectText);
            int select = text.IndexOf("SELECT", StringComparison.OrdinalIgnoreCase);
            int from = FindTopLevelFrom(text, select < 0 ? 0 : select + 6);
            if (select < 0 || from < 0)
            {
                return items;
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
                items.Add(new KeyValuePair<string, string>(name, expression));
            }
            return items;
        }

        /// <summary>
        /// The names that the part reads from (its FROM and WHERE text), upper case.
        /// </summary>
        private static HashSet<string> GetPartTables(string selectText)
        {
            HashSet<string> names = new HashSet<string>(StringComparer.OrdinalIgnoreCase);
            string text = RemoveIsNullCommas(selectText);
            int select = text.IndexOf("SELECT", StringComparison.OrdinalIgnoreCase);
            int from = FindTopLevelFrom(text, select < 0 ? 0 : select + 6);
            if (from < 0)
            {
                return names;
            }
            foreach (Match match in Regex.Matches(text.Substring(from), @"[A-Za-z_][A-Za-z0-9_]*"))
            {
                names.Add(match.Value);
            }
            return names;
        }

        /// <summary>
        /// TABLE.FIELD of a column reference, without the database and owner prefixes
        /// (AppEngineDb.DBA.SHIPMEN.SHIP_DATE gives SHIPMEN.SHIP_DATE); null for anything else.
        /// </summary>
        private static string TableColumn(string reference)
        {
            string[] names = reference.Trim().Split('.');
            if (names.Length < 2 || names.Length > 4)
            {
                return null;
            }
            foreach (string name in names)
            {
                if (!Regex.IsMatch(name, @"^[A-Za-z_][A-Za-z0-9_]*$"))
                {
                    return null;
                }
            }
            return (names[names.Length - 2] + "." + names[names.Length - 1]).ToUpperInvariant();
        }

        /// <summary>
        /// The position (from 0) in the select lists of the command of a column named by its alias
        /// or as TABLE.FIELD, or -1.
        /// </summary>
        private static int ColumnPosition(string column, string commandText)
        {
            string tableColumn = column.IndexOf('.') >= 0 ? TableColumn(column) : null;
            foreach (string part in SelectParts(commandText))
            {
                List<KeyValuePair<string, string>> items = GetSelectItems(part);
                for (int i = 0; i < items.Count; i++)
                {
                    if (tableColumn == null
                        ? string.Equals(items[i].Key, column, StringComparison.OrdinalIgnoreCase)
                        : string.Equals(TableColumn(items[i].Value), tableColumn, StringComparison.Ordinal))
                    {
                        return i;
                    }
                }
            }
            return -1;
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

        /// <summary>
        /// The criteria as a condition of the query part: aliases become the part's expressions
        /// (in brackets); TABLE.FIELD of a table that the part does not read becomes the part's
        /// expression at the place of that column in a select list of the command, else the part's
        /// column of that field name, else NULL.
        /// </summary>
        private static string ReplaceColumns(string criteria, string part, string commandText)
        {
            Dictionary<string, string> aliases = GetAliases(part);
            List<KeyValuePair<string, string>> items = GetSelectItems(part);
            HashSet<string> tables = GetPartTables(part);
            return Regex.Replace(criteria, @"'[^']*'|\b[A-Za-z_][A-Za-z0-9_]*(\.[A-Za-z_][A-Za-z0-9_]*)*\b", match =>
            {
                string expression;
                if (match.Value.StartsWith("'"))
                {
                    return match.Value;
                }
                if (match.Value.IndexOf('.') < 0)
                {
                    return aliases.TryGetValue(match.Value, out expression) ? "(" + expression + ")" : match.Value;
                }
                string tableColumn = TableColumn(match.Value);
                if (tableColumn == null || tables.Contains(tableColumn.Substring(0, tableColumn.IndexOf('.'))))
                {
                    return match.Value;
                }
                int position = ColumnPosition(tableColumn, commandText);
                if (position < 0)
                {
                    string field = tableColumn.Substring(tableColumn.IndexOf('.') + 1);
                    position = items.FindIndex(item => string.Equals(item.Key, field, StringComparison.OrdinalIgnoreCase) && TableColumn(item.Value) != null);
                }
                return (position >= 0 && position < items.Count) ? "(" + items[position].Value + ")" : "NULL";
            });
        }
    }
}
