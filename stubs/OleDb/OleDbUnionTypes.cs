// Stand-in for System.Data.OleDb (SQL of the original server): in a UNION the original server
// converts a literal of one branch to the type of the column at the same place of another branch
// ('' against a numeric column, 0/1 against a bit flag); PostgreSQL refuses to match the types.
// Where a select-list item is a bare literal ('', an integer or NULL) and the item at the same
// place of another branch is a column whose type the database catalog gives, the literal is
// written in that type. Column types are read once per table over the command's own connection.
using System.Collections.Concurrent;
using System.Collections.Generic;
using System.Data.Odbc;
using System.Globalization;
using System.Text;
using System.Text.RegularExpressions;

namespace System.Data.OleDb
{
    /// <summary>
    /// The framework's OleDbCommand hands its SQL to the provider as written; this stub rewrites
    /// it. ProcessLevel recurses into each parenthesised part, ParseBranch splits a level's
    /// branches into select items and FROM tables, ColumnType finds catalog types, and Retyped
    /// yields the replacement text, collected as edits.
    /// </summary>
    internal static class OleDbUnionTypes
    {
        /// <summary>
        /// Per connection string: per table name (upper case) the PostgreSQL type of each column
        /// (column name upper case).
        /// </summary>
        private static readonly ConcurrentDictionary<string, ConcurrentDictionary<string, Dictionary<string, string>>> Catalogs =
            new ConcurrentDictionary<string, ConcurrentDictionary<string, Dictionary<string, string>>>(StringComparer.Ordinal);

        private static readonly Regex UnionWord = new Regex(@"\bUNION\b", RegexOptions.IgnoreCase);

        private static readonly Regex ColumnReference = new Regex(@"^(?:[A-Za-z_][A-Za-z0-9_$#@]*\.)*[A-Za-z_][A-Za-z0-9_$#@]*$");

        private static readonly Regex ItemWithAlias = new Regex(@"^(.*?)\s+AS\s+(""[^""]+""|[A-Za-z_][A-Za-z0-9_$#@]*)$", RegexOptions.IgnoreCase | RegexOptions.Singleline);

        private static readonly Regex ItemWithBareAlias = new Regex(@"^(\S+)\s+([A-Za-z_][A-Za-z0-9_$#@]*)$");

        private static readonly HashSet<string> Keywords = new HashSet<string>(StringComparer.OrdinalIgnoreCase)
        {
            "AS", "ON", "JOIN", "LEFT", "RIGHT", "INNER", "OUTER", "FULL", "CROSS", "NATURAL", "KEY", "WHERE", "GROUP",
            "ORDER", "HAVING", "UNION", "LIMIT", "WITH", "USING", "OJ", "FROM", "SELECT", "FOR", "END", "AND", "OR", "NOT"
        };

        private enum TypeKind
        {
            Text,
            Numeric,
            Boolean,
            Date,
            Uuid,
            Other
        }

        private sealed class Item
        {
            internal int Start;
            internal string Expression;
        }

        private sealed class Edit
        {
            internal int Start;
            internal int Length;
            internal string Text;
        }

        /// <summary>
        /// The SQL with the literals of its UNION branches written in the type of their column;
        /// SQL without UNION comes back unchanged.
        /// </summary>
        internal static string Apply(string sql, string connectionString, OdbcConnection connection, OdbcTransaction transaction)
        {
            if (string.IsNullOrEmpty(sql) || !UnionWord.IsMatch(sql))
            {
                return sql;
            }
            // A null connection string shares the empty-string cache entry, and the shown code
            // never removes an entry.
            ConcurrentDictionary<string, Dictionary<string, string>> catalog = Catalogs.GetOrAdd(connectionString ?? string.Empty,
                key => new ConcurrentDictionary<string, Dictionary<string, string>>(StringComparer.Ordinal));
            Func<string, Dictionary<string, string>> columnsOf = table => Columns(catalog, table, connection, transaction);
            List<Edit> edits = new List<Edit>();
            ProcessLevel(sql, 0, sql.Length, edits, columnsOf);
            if (edits.Count == 0)
            {
                return sql;
            }
            // Edits go from the highest start down, so a replacement that changes length leaves
            // the offsets of earlier edits valid.
            edits.Sort((a, b) => b.Start.CompareTo(a.Start));
            StringBuilder result = new StringBuilder(sql);
            foreach (Edit edit in edits)
            {
                result.Remove(edit.Start, edit.Length).Insert(edit.Start, edit.Text);
            }
            return result.ToString();
        }

        /// <summary>
        /// The columns of a table from the catalog, read once per connection string; an empty set
        /// for a name that is no table of the search path.
        /// </summary>
        private static Dictionary<string, string> Columns(ConcurrentDictionary<string, Dictionary<string, string>> catalog, string table,
            OdbcConnection connection, OdbcTransaction transaction)
        {
            string key = table.ToUpperInvariant();
            Dictionary<string, string> columns;
            if (catalog.TryGetValue(key, out columns))
            {
                return columns;
            }
            columns = new Dictionary<string, string>(StringComparer.OrdinalIgnoreCase);
            try
            {
                using (OdbcCommand command = new OdbcCommand(
                    "SELECT column_name, data_type FROM information_schema.columns WHERE table_name = ? AND table_schema = ANY (current_schemas(false)) ORDER BY array_position(current_schemas(false), table_schema::name)",
                    connection))
                {
                    if (transaction != null && transaction.Connection != null)
                    {
                        command.Transaction = transaction;
                    }
                    command.Parameters.Add("table_name", OdbcType.VarChar).Value = table.ToLowerInvariant();
                    using (OdbcDataReader reader = command.ExecuteReader())
                    {
                        while (reader.Read())
                        {
                            string name = reader.GetString(0);
                            // The query lists search-path schemas in order and only the first type
                            // seen for a name is kept, so a table in an earlier schema wins.
                            if (!columns.ContainsKey(name))
                            {
                                columns.Add(name, reader.GetString(1));
                            }
                        }
                    }
                }
            }
            catch (OdbcException)
            {
                // A failed lookup returns the empty set without caching it, so the next call
                // queries the catalog again.
                return columns;
            }
            catch (InvalidOperationException)
            {
                return columns;
            }
            catalog[key] = columns;
            return columns;
        }

        /// <summary>
        /// Looks at the query text between start and end: each parenthesised part in turn, then
        /// the branches of a UNION at this level.
        /// </summary>
        private static void ProcessLevel(string sql, int start, int end, List<Edit> edits, Func<string, Dictionary<string, string>> columnsOf)
        {
            List<int> cuts = new List<int>();
            List<int> cutEnds = new List<int>();
            int i = start;
            while (i < end)
            {
                char c = sql[i];
                if (c == '\'' || c == '"')
                {
                    i = SkipQuoted(sql, i, end);
                    continue;
                }
                if (c == '(')
                {
                    int close = MatchingParenthesis(sql, i, end);
                    ProcessLevel(sql, i + 1, close, edits, columnsOf);
                    i = close + 1;
                    continue;
                }
                if (IsWordStart(sql, i))
                {
                    int wordEnd = WordEnd(sql, i, end);
                    if (string.Compare(sql, i, "UNION", 0, 5, StringComparison.OrdinalIgnoreCase) == 0 && wordEnd - i == 5)
                    {
                        int next = SkipSpace(sql, wordEnd, end);
                        int nextEnd = next < end && IsWordStart(sql, next) ? WordEnd(sql, next, end) : next;
                        string word = sql.Substring(next, nextEnd - next);
                        cuts.Add(i);
                        // The next branch begins after the modifier for UNION ALL or UNION
                        // DISTINCT, otherwise right after UNION.
                        cutEnds.Add(word.Equals("ALL", StringComparison.OrdinalIgnoreCase) || word.Equals("DISTINCT", StringComparison.OrdinalIgnoreCase) ? nextEnd : wordEnd);
                    }
                    i = wordEnd;
                    continue;
                }
                i++;
            }
            if (cuts.Count == 0)
            {
                return;
            }
            List<List<Item>> selectLists = new List<List<Item>>();
            List<Dictionary<string, string>> fromTables = new List<Dictionary<string, string>>();
            int branchStart = start;
            for (int b = 0; b <= cuts.Count; b++)
            {
                int branchEnd = b < cuts.Count ? cuts[b] : end;
                Dictionary<string, string> tables;
                List<Item> items = ParseBranch(sql, branchStart, branchEnd, out tables);
                // A branch that is no plain SELECT, or a select list longer or shorter than the
                // first branch's, stops this level with no edits.
                if (items == null || (selectLists.Count > 0 && items.Count != selectLists[0].Count))
                {
                    return;
                }
                selectLists.Add(items);
                fromTables.Add(tables);
                if (b < cuts.Count)
                {
                    branchStart = cutEnds[b];
                }
            }
            for (int position = 0; position < selectLists[0].Count; position++)
            {
                string typeName = null;
                TypeKind kind = TypeKind.Other;
                bool agreed = true;
                // Column branches at one position must agree in kind; differing numeric types such
                // as integer and bigint collapse to numeric, while text against boolean leaves the
                // position as it is.
                for (int b = 0; b < selectLists.Count && agreed; b++)
                {
                    string columnType = ColumnType(selectLists[b][position].Expression, fromTables[b], columnsOf);
                    if (columnType == null)
                    {
                        continue;
                    }
                    TypeKind columnKind = Kind(columnType);
                    if (typeName == null)
                    {
                        typeName = columnType;
                        kind = columnKind;
                    }
                    else if (columnKind != kind)
                    {
                        agreed = false;
                    }
                    else if (!string.Equals(columnType, typeName, StringComparison.OrdinalIgnoreCase) && kind == TypeKind.Numeric)
                    {
                        typeName = "numeric";
                    }
                }
                if (typeName == null || !agreed)
                {
                    continue;
                }
                foreach (List<Item> items in selectLists)
                {
                    string replacement = Retyped(items[position].Expression, kind, typeName);
                    if (replacement != null)
                    {
                        edits.Add(new Edit { Start = items[position].Start, Length = items[position].Expression.Length, Text = replacement });
                    }
                }
            }
        }

        /// <summary>
        /// The literal written in the column's type, or null where it stays as it is.
        /// </summary>
        private static string Retyped(string expression, TypeKind kind, string typeName)
        {
            bool isNull = expression.Equals("NULL", StringComparison.OrdinalIgnoreCase);
            bool isEmptyText = expression.Length >= 2 && expression[0] == '\'' && expression[expression.Length - 1] == '\''
                && expression.Substring(1, expression.Length - 2).Trim().Length == 0;
            long number;
            bool isInteger = Regex.IsMatch(expression, @"^[+-]?\d+$") && long.TryParse(expression, NumberStyles.AllowLeadingSign, CultureInfo.InvariantCulture, out number);
            switch (kind)
            {
                case TypeKind.Numeric:
                    // Against an integer column, CAST(1 AS boolean) becomes CAST(1 AS integer).
                    Match flag = Regex.Match(expression, @"^CAST\(([+-]?\d+) AS boolean\)$", RegexOptions.IgnoreCase);
                    if (flag.Success)
                    {
                        return "CAST(" + flag.Groups[1].Value + " AS " + typeName + ")";
                    }
                    return isNull || isEmptyText ? "CAST(NULL AS " + typeName + ")" : null;
                case TypeKind.Date:
                case TypeKind.Uuid:
                    return isNull || isEmptyText ? "CAST(NULL AS " + typeName + ")" : null;
                case TypeKind.Boolean:
                    if (isNull || isEmptyText)
                    {
                        return "CAST(NULL AS boolean)";
                    }
                    if (isInteger)
                    {
                        // Against a boolean column, 0 becomes FALSE and any other integer, such as
                        // 2 or -1, becomes TRUE.
                        return long.Parse(expression, NumberStyles.AllowLeadingSign, CultureInfo.InvariantCulture) == 0 ? "FALSE" : "TRUE";
                    }
                    return null;
                case TypeKind.Text:
                    // Against a text column, +7 becomes '7' and -3 becomes '-3'.
                    return isInteger ? "'" + expression.TrimStart('+') + "'" : null;
            }
            return null;
        }

        /// <summary>
        /// The catalog type of a select-list item that is a plain column reference, or null.
        /// </summary>
        private static string ColumnType(string expression, Dictionary<string, string> tables, Func<string, Dictionary<string, string>> columnsOf)
        {
            if (!ColumnReference.IsMatch(expression) || Keywords.Contains(expression) || expression.Equals("NULL", StringComparison.OrdinalIgnoreCase)
                || expression.Equals("TRUE", StringComparison.OrdinalIgnoreCase) || expression.Equals("FALSE", StringComparison.OrdinalIgnoreCase))
            {
                return null;
            }
            string[] parts = expression.Split('.');
            string column = parts[parts.Length - 1];
            string type;
            if (parts.Length >= 2)
            {
                string qualifier = parts[parts.Length - 2];
                string table;
                if (!tables.TryGetValue(qualifier, out table))
                {
                    // A qualifier that is no correlation name is taken as the table name; a
                    // derived table maps to null and gives no type.
                    table = qualifier;
                }
                return table != null && columnsOf(table).TryGetValue(column, out type) ? type : null;
            }
            string found = null;
            // An unqualified column is looked up in every FROM table; two tables that give it
            // different types give no type at all.
            foreach (string table in tables.Values)
            {
                if (table != null && columnsOf(table).TryGetValue(column, out type))
                {
                    if (found != null && !string.Equals(found, type, StringComparison.OrdinalIgnoreCase))
                    {
                        return null;
                    }
                    found = type;
                }
            }
            return found;
        }

        private static TypeKind Kind(string typeName)
        {
            switch (typeName.ToLowerInvariant())
            {
                case "smallint":
                case "integer":
                case "bigint":
                case "numeric":
                case "real":
                case "double precision":
                    return TypeKind.Numeric;
                case "boolean":
                    return TypeKind.Boolean;
                case "date":
                case "timestamp without time zone":
                case "timestamp with time zone":
                    return TypeKind.Date;
                case "uuid":
                    return TypeKind.Uuid;
                case "character varying":
                case "character":
                case "text":
                    return TypeKind.Text;
            }
            return TypeKind.Other;
        }

        /// <summary>
        /// The select-list items of one branch (SELECT [DISTINCT] items FROM ...) with their
        /// places in the SQL, and the names that its FROM clause gives its tables (correlation
        /// name or table name, upper case, to the table name; a derived table to null). Null when
        /// the branch is no plain SELECT.
        /// </summary>
        private static List<Item> ParseBranch(string sql, int start, int end, out Dictionary<string, string> tables)
        {
            tables = new Dictionary<string, string>(StringComparer.OrdinalIgnoreCase);
            int i = SkipSpace(sql, start, end);
            if (i >= end || !IsWordStart(sql, i) || WordEnd(sql, i, end) - i != 6 || string.Compare(sql, i, "SELECT", 0, 6, StringComparison.OrdinalIgnoreCase) != 0)
            {
                return null;
            }
            i = SkipSpace(sql, i + 6, end);
            foreach (string modifier in new string[] { "DISTINCT", "ALL" })
            {
                if (IsWordStart(sql, i) && WordEnd(sql, i, end) - i == modifier.Length && string.Compare(sql, i, modifier, 0, modifier.Length, StringComparison.OrdinalIgnoreCase) == 0)
                {
                    i = SkipSpace(sql, i + modifier.Length, end);
                }
            }
            List<Item> items = new List<Item>();
            int itemStart = i;
            int from = -1;
            while (i <= end)
            {
                if (i == end)
                {
                    AddItem(sql, itemStart, i, items);
                    break;
                }
                char c = sql[i];
                if (c == '\'' || c == '"')
                {
                    i = SkipQuoted(sql, i, end);
                    continue;
                }
                if (c == '(')
                {
                    i = MatchingParenthesis(sql, i, end) + 1;
                    continue;
                }
                if (c == ',')
                {
                    AddItem(sql, itemStart, i, items);
                    itemStart = i + 1;
                    i++;
                    continue;
                }
                if (IsWordStart(sql, i))
                {
                    int wordEnd = WordEnd(sql, i, end);
                    if (wordEnd - i == 4 && string.Compare(sql, i, "FROM", 0, 4, StringComparison.OrdinalIgnoreCase) == 0)
                    {
                        AddItem(sql, itemStart, i, items);
                        from = wordEnd;
                        break;
                    }
                    i = wordEnd;
                    continue;
                }
                i++;
            }
            if (from >= 0)
            {
                ReadFromClause(sql, from, end, tables);
            }
            return items;
        }

        private static void AddItem(string sql, int start, int end, List<Item> items)
        {
            string text = sql.Substring(start, end - start);
            string trimmed = text.Trim();
            // Start is the first non-blank character, so only the expression is replaced; in '' AS
            // name just '' is.
            int trimmedStart = start + (text.Length - text.TrimStart().Length);
            Match match = ItemWithAlias.Match(trimmed);
            string expression = match.Success ? match.Groups[1].Value : trimmed;
            if (!match.Success)
            {
                Match bare = ItemWithBareAlias.Match(trimmed);
                if (bare.Success && !Keywords.Contains(bare.Groups[2].Value))
                {
                    expression = bare.Groups[1].Value;
                }
            }
            items.Add(new Item { Start = trimmedStart, Expression = expression.TrimEnd() });
        }

        /// <summary>
        /// The table references of a FROM clause (at its own level, up to WHERE, GROUP, ORDER,
        /// HAVING or the end): name [[AS] correlation], (derived table) [AS] correlation.
        /// </summary>
        private static void ReadFromClause(string sql, int start, int end, Dictionary<string, string> tables)
        {
            bool expectTable = true;
            int i = start;
            while (i < end)
            {
                char c = sql[i];
                if (char.IsWhiteSpace(c) || c == '{' || c == '}')
                {
                    i++;
                    continue;
                }
                if (c == '\'' || c == '"')
                {
                    i = SkipQuoted(sql, i, end);
                    expectTable = false;
                    continue;
                }
                if (c == ',')
                {
                    expectTable = true;
                    i++;
                    continue;
                }
                if (c == '(')
                {
                    int close = MatchingParenthesis(sql, i, end);
                    i = close + 1;
                    if (expectTable)
                    {
                        string correlation = ReadCorrelation(sql, ref i, end);
                        if (correlation != null)
                        {
                            tables[correlation] = null;
                        }
                    }
                    expectTable = false;
                    continue;
                }
                if (IsWordStart(sql, i))
                {
                    int nameEnd = i;
                    while (nameEnd < end && (IsWordPart(sql[nameEnd]) || (sql[nameEnd] == '.' && nameEnd + 1 < end && IsWordStart(sql, nameEnd + 1))))
                    {
                        nameEnd++;
                    }
                    string name = sql.Substring(i, nameEnd - i);
                    i = nameEnd;
                    string upper = name.ToUpperInvariant();
                    if (upper == "WHERE" || upper == "GROUP" || upper == "ORDER" || upper == "HAVING" || upper == "LIMIT")
                    {
                        return;
                    }
                    if (upper == "JOIN" || upper == "OJ")
                    {
                        expectTable = true;
                        continue;
                    }
                    if (Keywords.Contains(upper))
                    {
                        continue;
                    }
                    if (expectTable)
                    {
                        // A schema prefix is dropped: public.orders o maps o to orders, and with
                        // no correlation the key is orders.
                        string table = name.Substring(name.LastIndexOf('.') + 1);
                        string correlation = ReadCorrelation(sql, ref i, end);
                        tables[correlation ?? table] = table;
                        expectTable = false;
                    }
                    continue;
                }
                i++;
            }
        }

        private static string ReadCorrelation(string sql, ref int i, int end)
        {
            int next = SkipSpace(sql, i, end);
            if (next >= end || !IsWordStart(sql, next))
            {
                return null;
            }
            int wordEnd = WordEnd(sql, next, end);
            string word = sql.Substring(next, wordEnd - next);
            if (word.Equals("AS", StringComparison.OrdinalIgnoreCase))
            {
                next = SkipSpace(sql, wordEnd, end);
                if (next >= end || !IsWordStart(sql, next))
                {
                    return null;
                }
                wordEnd = WordEnd(sql, next, end);
                word = sql.Substring(next, wordEnd - next);
            }
            else if (Keywords.Contains(word))
            {
                return null;
            }
            i = wordEnd;
            return word;
        }

        private static int MatchingParenthesis(string sql, int open, int end)
        {
            int depth = 0;
            int i = open;
            while (i < end)
            {
                char c = sql[i];
                if (c == '\'' || c == '"')
                {
                    i = SkipQuoted(sql, i, end);
                    continue;
                }
                if (c == '(')
                {
                    depth++;
                }
                else if (c == ')')
                {
                    depth--;
                    if (depth == 0)
                    {
                        return i;
                    }
                }
                i++;
            }
            // An unclosed parenthesis or quote runs to end, so the scan stops at the level's end
            // instead of failing.
            return end;
        }

        private static int SkipQuoted(string sql, int start, int end)
        {
            char quote = sql[start];
            int i = start + 1;
            while (i < end)
            {
                if (sql[i] == quote)
                {
                    if (i + 1 < end && sql[i + 1] == quote)
                    {
                        i += 2;
                        continue;
                    }
                    return i + 1;
                }
                i++;
            }
            return end;
        }

        private static int SkipSpace(string sql, int i, int end)
        {
            while (i < end && char.IsWhiteSpace(sql[i]))
            {
                i++;
            }
            return i;
        }

        private static bool IsWordStart(string sql, int i)
        {
            return (char.IsLetter(sql[i]) || sql[i] == '_') && (i == 0 || !(IsWordPart(sql[i - 1]) || sql[i - 1] == '.'));
        }

        private static int WordEnd(string sql, int i, int end)
        {
            while (i < end && IsWordPart(sql[i]))
            {
                i++;
            }
            return i;
        }

        private static bool IsWordPart(char c)
        {
            return char.IsLetterOrDigit(c) || c == '_' || c == '$' || c == '@' || c == '#';
        }
    }
}
