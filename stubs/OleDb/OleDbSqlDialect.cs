// Stand-in for System.Data.OleDb (SQL of the original server): the adapters' SQL was written for
// SQL Anywhere. It passes to PostgreSQL as written, except for the forms PostgreSQL's grammar
// cannot take as functions, which are rewritten here: CONVERT(type, expr[, style]),
// DATEDIFF(unit, a, b) with a bare or quoted unit, ROWID(table), STRING(...) and SELECT FIRST/TOP n;
// quoted function names, quoted upper-case names, database.DBA.table names and a table named twice
// in one FROM clause are written as PostgreSQL takes them.
// Plain functions of the original server (ISNULL, GETDATE, TODAY, LIST, STR, DATETIME, DATEDIFF)
// are defined in the database schema (db/schema/00-core.sql).
using System.Collections.Concurrent;
using System.Collections.Generic;
using System.Text;
using System.Text.RegularExpressions;

namespace System.Data.OleDb
{
    internal static class OleDbSqlDialect
    {
        private static readonly ConcurrentDictionary<string, string> Translated = new ConcurrentDictionary<string, string>();

        private static readonly Regex QuotedFunctionName = new Regex(@"^""[A-Za-z_][A-Za-z0-9_]*""$");

        private static readonly Regex QuotedUpperName = new Regex(@"^""[A-Z_][A-Z0-9_]*""$");

        private static readonly Regex AliasBefore = new Regex(@"\bAS\s*$", RegexOptions.IgnoreCase);

        private static readonly Regex BareTable = new Regex(@"^(?:[A-Za-z_][A-Za-z0-9_]*\.)*([A-Za-z_][A-Za-z0-9_]*)$");

        private static readonly Regex JoinedTable = new Regex(
            @"(?:^|\bJOIN\s+|\boj\s+)(?:[A-Za-z_][A-Za-z0-9_]*\.)*([A-Za-z_][A-Za-z0-9_]*)(?=\s*(?:$|\}|\b(?:ON|LEFT|RIGHT|INNER|FULL|CROSS|JOIN|NATURAL|KEY)\b))",
            RegexOptions.IgnoreCase);

        private static readonly Regex LeadingFirst = new Regex(@"^(\s*SELECT\s+)(?:FIRST|TOP\s+(\d+))\s+", RegexOptions.IgnoreCase);

        /// <summary>
        /// The real OleDb classes pass command text to the provider unchanged; this rewrites it.
        /// Each result is cached by its exact text and never evicted here, and null or empty text
        /// comes back as is.
        /// </summary>
        internal static string Translate(string sql)
        {
            if (string.IsNullOrEmpty(sql))
            {
                return sql;
            }
            return Translated.GetOrAdd(sql, TranslateText);
        }

        /// <summary>
        /// Calls are rewritten first, then duplicate tables merged, then a leading FIRST or TOP n.
        /// For example, SELECT TOP 5 a FROM t; becomes SELECT a FROM t, a line break and LIMIT 5,
        /// and FIRST gives LIMIT 1. Only a SELECT at the start of the text is changed.
        /// </summary>
        private static string TranslateText(string sql)
        {
            string text = MergeDuplicateTables(RewriteCalls(sql));
            Match first = LeadingFirst.Match(text);
            if (first.Success)
            {
                string count = first.Groups[2].Success ? first.Groups[2].Value : "1";
                text = first.Groups[1].Value + text.Substring(first.Length).TrimEnd(' ', '\t', '\r', '\n', ';') + "\nLIMIT " + count;
            }
            return text;
        }

        /// <summary>
        /// Copies the SQL, replacing the calls that need rewriting; string literals and quoted
        /// names are copied unchanged.
        /// </summary>
        private static string RewriteCalls(string sql)
        {
            StringBuilder result = new StringBuilder(sql.Length + 16);
            int i = 0;
            while (i < sql.Length)
            {
                char c = sql[i];
                if (c == '\'' || c == '"')
                {
                    int end = SkipQuoted(sql, i);
                    if (c == '"' && QuotedFunctionName.IsMatch(sql.Substring(i, end - i)) && NextIsParenthesis(sql, end))
                    {
                        result.Append(sql, i + 1, end - i - 2);
                    }
                    else if (c == '"' && QuotedUpperName.IsMatch(sql.Substring(i, end - i)) && !AliasBefore.IsMatch(sql.Substring(0, i)))
                    {
                        // The original server matches a quoted name in any case; the schema's
                        // names are PostgreSQL's lower case ones.
                        result.Append(sql.Substring(i, end - i).ToLowerInvariant());
                    }
                    else
                    {
                        result.Append(sql, i, end - i);
                    }
                    i = end;
                    continue;
                }
                if (IsWordStart(c) && (i == 0 || !IsWordPart(sql[i - 1])))
                {
                    int end = i;
                    while (end < sql.Length && IsWordPart(sql[end]))
                    {
                        end++;
                    }
                    string word = sql.Substring(i, end - i);
                    // A name followed by .DBA. and a name is skipped together with its dot, so
                    // mydb.DBA.orders is written DBA.orders. A name after a dot is never taken as
                    // a database or a call.
                    if ((i == 0 || sql[i - 1] != '.') && OwnerAfter(sql, end))
                    {
                        i = end + 1;
                        continue;
                    }
                    int open = end;
                    while (open < sql.Length && char.IsWhiteSpace(sql[open]))
                    {
                        open++;
                    }
                    string name = word.ToLowerInvariant();
                    bool previousIsDot = i > 0 && sql[i - 1] == '.';
                    if (!previousIsDot && open < sql.Length && sql[open] == '('
                        && (name == "convert" || name == "datediff" || name == "rowid" || name == "string"))
                    {
                        int close;
                        List<string> arguments = SplitArguments(sql, open, out close);
                        // With no matching parenthesis, or when Rewrite refuses the argument
                        // count, the word is copied as is. The scan then goes on inside the
                        // parentheses, so nested calls are still rewritten.
                        if (close > 0)
                        {
                            for (int a = 0; a < arguments.Count; a++)
                            {
                                arguments[a] = RewriteCalls(arguments[a]);
                            }
                            string replacement = Rewrite(name, arguments);
                            if (replacement != null)
                            {
                                result.Append(replacement);
                                i = close + 1;
                                continue;
                            }
                        }
                    }
                    result.Append(word);
                    i = end;
                    continue;
                }
                result.Append(c);
                i++;
            }
            return result.ToString();
        }

        /// <summary>
        /// The original server takes a table named twice in one FROM clause without a correlation
        /// name for one instance of it (FROM A, A LEFT JOIN B ON ...). Such a table standing alone
        /// between commas is dropped when the clause names it again, in a join or alone.
        /// </summary>
        private static string MergeDuplicateTables(string sql)
        {
            List<int[]> removals = new List<int[]>();
            int i = 0;
            while (i < sql.Length)
            {
                char c = sql[i];
                if (c == '\'' || c == '"')
                {
                    i = SkipQuoted(sql, i);
                    continue;
                }
                if (IsWordStart(c) && (i == 0 || !IsWordPart(sql[i - 1])))
                {
                    int end = i;
                    while (end < sql.Length && IsWordPart(sql[end]))
                    {
                        end++;
                    }
                    if (end - i == 4 && string.Compare(sql, i, "FROM", 0, 4, StringComparison.OrdinalIgnoreCase) == 0)
                    {
                        FindDuplicateTables(sql, end, removals);
                    }
                    i = end;
                    continue;
                }
                i++;
            }
            if (removals.Count == 0)
            {
                return sql;
            }
            // Cuts run from the last position back, so the start and end indices of earlier
            // removals stay valid.
            removals.Sort((a, b) => b[0].CompareTo(a[0]));
            StringBuilder result = new StringBuilder(sql);
            foreach (int[] removal in removals)
            {
                result.Remove(removal[0], removal[1] - removal[0]);
            }
            return result.ToString();
        }

        /// <summary>
        /// Adds the places (start, end) of the lone table items to drop from the FROM clause that
        /// starts at start.
        /// </summary>
        private static void FindDuplicateTables(string sql, int start, List<int[]> removals)
        {
            List<int> itemStarts = new List<int>();
            List<int> itemEnds = new List<int>();
            StringBuilder masked = new StringBuilder();
            List<string> maskedItems = new List<string>();
            int depth = 0;
            int itemStart = start;
            int i = start;
            while (true)
            {
                bool atEnd = i >= sql.Length;
                if (!atEnd && (sql[i] == '\'' || sql[i] == '"'))
                {
                    int end = SkipQuoted(sql, i);
                    masked.Append(depth > 0 ? new string(' ', end - i) : sql.Substring(i, end - i));
                    i = end;
                    continue;
                }
                if (!atEnd && depth == 0 && IsWordStart(sql[i]) && (i == 0 || !IsWordPart(sql[i - 1])))
                {
                    int end = i;
                    while (end < sql.Length && IsWordPart(sql[end]))
                    {
                        end++;
                    }
                    string word = sql.Substring(i, end - i).ToUpperInvariant();
                    atEnd = word == "WHERE" || word == "GROUP" || word == "ORDER" || word == "HAVING" || word == "UNION" || word == "LIMIT" || word == "FOR";
                    if (!atEnd)
                    {
                        masked.Append(sql, i, end - i);
                        i = end;
                        continue;
                    }
                }
                if (atEnd || (depth == 0 && (sql[i] == ',' || sql[i] == ')')))
                {
                    itemStarts.Add(itemStart);
                    itemEnds.Add(i);
                    maskedItems.Add(masked.ToString());
                    masked.Length = 0;
                    if (atEnd || sql[i] == ')')
                    {
                        break;
                    }
                    itemStart = i + 1;
                    i++;
                    continue;
                }
                char c = sql[i];
                if (c == '(')
                {
                    depth++;
                }
                else if (c == ')' && depth > 0)
                {
                    depth--;
                }
                masked.Append(depth > 0 ? ' ' : c);
                i++;
            }
            HashSet<string> joined = new HashSet<string>(StringComparer.OrdinalIgnoreCase);
            HashSet<string> alone = new HashSet<string>(StringComparer.OrdinalIgnoreCase);
            List<string> names = new List<string>();
            for (int k = 0; k < maskedItems.Count; k++)
            {
                string item = maskedItems[k].Trim();
                Match bare = BareTable.Match(item);
                names.Add(bare.Success ? bare.Groups[1].Value : null);
                if (!bare.Success)
                {
                    foreach (Match match in JoinedTable.Matches(item.Trim('{', '}', ' ', '\t', '\r', '\n')))
                    {
                        joined.Add(match.Groups[1].Value);
                    }
                }
            }
            for (int k = 0; k < names.Count; k++)
            {
                if (names[k] == null || names.Count < 2)
                {
                    continue;
                }
                if (joined.Contains(names[k]) || !alone.Add(names[k]))
                {
                    // With FROM A, A LEFT JOIN B ON ..., the lone A is also named in the join, so
                    // the first item is dropped with its following comma. A later duplicate is
                    // dropped with the comma before it, and a clause of one item never changes.
                    removals.Add(k > 0 ? new int[] { itemStarts[k] - 1, itemEnds[k] } : new int[] { itemStarts[k], itemEnds[k] + 1 });
                }
            }
        }

        /// <summary>
        /// Whether the name ending at end is followed by ".DBA." and a name: the name is the
        /// database of a database.owner.table reference, which the original server ignores.
        /// </summary>
        private static bool OwnerAfter(string sql, int end)
        {
            return end + 5 < sql.Length && string.Compare(sql, end, ".DBA.", 0, 5, StringComparison.OrdinalIgnoreCase) == 0
                && IsWordStart(sql[end + 5]);
        }

        private static bool NextIsParenthesis(string sql, int i)
        {
            while (i < sql.Length && char.IsWhiteSpace(sql[i]))
            {
                i++;
            }
            return i < sql.Length && sql[i] == '(';
        }

        private static string Rewrite(string name, List<string> arguments)
        {
            switch (name)
            {
                case "convert":
                    return arguments.Count >= 2 ? RewriteConvert(arguments) : null;
                case "datediff":
                    if (arguments.Count != 3)
                    {
                        return null;
                    }
                    return "datediff('" + Unquote(arguments[0]).ToLowerInvariant() + "', " + arguments[1].Trim() + ", " + arguments[2].Trim() + ")";
                case "rowid":
                    return arguments.Count == 1 ? arguments[0].Trim() + ".ctid" : null;
                case "string":
                    return "concat(" + string.Join(", ", arguments.ConvertAll(a => a.Trim()).ToArray()) + ")";
            }
            return null;
        }

        /// <summary>
        /// CONVERT(type, expr) becomes a CAST; with a date style, CONVERT(CHAR(n), expr, style)
        /// becomes to_char with that style's pattern, except for a text expression, which the
        /// original server converts without the style.
        /// </summary>
        private static string RewriteConvert(List<string> arguments)
        {
            string type = Unquote(arguments[0]).ToLowerInvariant();
            string expression = arguments[1].Trim();
            bool isText = type.StartsWith("char") || type.StartsWith("varchar") || type.StartsWith("nchar") || type.StartsWith("nvarchar");
            if (arguments.Count == 3 && isText)
            {
                // CONVERT(CHAR(10), d, 103) gives CASE WHEN pg_typeof(d) IN (the text types) THEN
                // CAST(d AS varchar(10)) ELSE to_char(CAST(d AS timestamp), 'DD/MM/YYYY') END. An
                // unknown style falls back to a plain CAST.
                string pattern = StylePattern(arguments[2].Trim());
                if (pattern != null)
                {
                    // An expression holding a ? marker always takes the date formatting, with no
                    // text test, and a bare ? is cast to timestamp first.
                    if (expression.IndexOf('?') >= 0)
                    {
                        return "to_char(" + (expression == "?" ? "CAST(? AS timestamp)" : expression) + ", '" + pattern + "')";
                    }
                    return "CASE WHEN pg_typeof(" + expression + ") IN ('text'::regtype, 'character varying'::regtype, 'character'::regtype) THEN CAST("
                        + expression + " AS " + TargetType(type) + ") ELSE to_char(CAST(" + expression + " AS timestamp), '" + pattern + "') END";
                }
            }
            return "CAST(" + expression + " AS " + TargetType(type) + ")";
        }

        private static string TargetType(string type)
        {
            string compact = Regex.Replace(type, @"\s+", string.Empty);
            switch (compact)
            {
                case "bit": return "boolean";
                case "datetime":
                case "smalldatetime":
                case "timestamp": return "timestamp";
                case "int":
                case "integer": return "integer";
                case "tinyint": return "smallint";
                case "uniqueidentifier": return "uuid";
                case "money": return "numeric(19,4)";
                case "float":
                case "double": return "double precision";
            }
            if (compact.StartsWith("nvarchar") || compact.StartsWith("nchar"))
            {
                // nvarchar(20) gives varchar(20) and nchar(5) gives varchar(5): the n is dropped,
                // char becomes varchar, and a doubled varvarchar is undone.
                return compact.Substring(1).Replace("char", "varchar").Replace("varvarchar", "varchar");
            }
            if (compact.StartsWith("char"))
            {
                return "var" + compact;
            }
            return compact;
        }

        private static string StylePattern(string style)
        {
            switch (style)
            {
                case "101": return "MM/DD/YYYY";
                case "103": return "DD/MM/YYYY";
                case "104": return "DD.MM.YYYY";
                case "108": return "HH24:MI:SS";
                case "111": return "YYYY/MM/DD";
                case "112": return "YYYYMMDD";
                case "120": return "YYYY-MM-DD HH24:MI:SS";
            }
            return null;
        }

        private static string Unquote(string text)
        {
            return text.Trim().Trim('"', '\'').Trim();
        }

        /// <summary>
        /// The top-level arguments of the call whose opening parenthesis is at open; close gets
        /// the index of the matching parenthesis, or -1 when there is none.
        /// </summary>
        private static List<string> SplitArguments(string sql, int open, out int close)
        {
            List<string> arguments = new List<string>();
            int depth = 0;
            int start = open + 1;
            int i = open;
            while (i < sql.Length)
            {
                char c = sql[i];
                if (c == '\'' || c == '"')
                {
                    i = SkipQuoted(sql, i);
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
                        arguments.Add(sql.Substring(start, i - start));
                        close = i;
                        return arguments;
                    }
                }
                else if (c == ',' && depth == 1)
                {
                    arguments.Add(sql.Substring(start, i - start));
                    start = i + 1;
                }
                i++;
            }
            close = -1;
            return arguments;
        }

        private static int SkipQuoted(string sql, int start)
        {
            char quote = sql[start];
            int i = start + 1;
            while (i < sql.Length)
            {
                if (sql[i] == quote)
                {
                    if (i + 1 < sql.Length && sql[i + 1] == quote)
                    {
                        i += 2;
                        continue;
                    }
                    return i + 1;
                }
                i++;
            }
            return sql.Length;
        }

        private static bool IsWordStart(char c)
        {
            return char.IsLetter(c) || c == '_';
        }

        private static bool IsWordPart(char c)
        {
            return char.IsLetterOrDigit(c) || c == '_' || c == '$' || c == '@' || c == '#';
        }
    }
}
