// Stand-in for System.Data.OleDb (SQL of the original server): the adapters' SQL was written for
// SQL Anywhere. It passes to PostgreSQL as written, except for the forms PostgreSQL's grammar
// cannot take as functions, which are rewritten here: CONVERT(type, expr[, style]),
// DATEDIFF(unit, a, b) with a bare or quoted unit, ROWID(table), STRING(...) and SELECT FIRST/TOP n.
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

        private static readonly Regex LeadingFirst = new Regex(@"^(\s*SELECT\s+)(?:FIRST|TOP\s+(\d+))\s+", RegexOptions.IgnoreCase);

        internal static string Translate(string sql)
        {
            if (string.IsNullOrEmpty(sql))
            {
                return sql;
            }
            return Translated.GetOrAdd(sql, TranslateText);
        }

        private static string TranslateText(string sql)
        {
            string text = RewriteCalls(sql);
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
                    result.Append(sql, i, end - i);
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
        /// becomes to_char with that style's pattern.
        /// </summary>
        private static string RewriteConvert(List<string> arguments)
        {
            string type = Unquote(arguments[0]).ToLowerInvariant();
            string expression = arguments[1].Trim();
            bool isText = type.StartsWith("char") || type.StartsWith("varchar") || type.StartsWith("nchar") || type.StartsWith("nvarchar");
            if (arguments.Count == 3 && isText)
            {
                string pattern = StylePattern(arguments[2].Trim());
                if (pattern != null)
                {
                    if (expression == "?")
                    {
                        expression = "CAST(? AS timestamp)";
                    }
                    return "to_char(" + expression + ", '" + pattern + "')";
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
