// Stand-in for the Access engine (Jet/ACE OLE DB provider), which these machines lack.
// Rewrites the Access SQL that the program sends into SQLite SQL. Each rule is here because a
// statement of the program needs it:
//   @name and ?      OLE DB parameters, bound by position whatever their name  -> @p0, @p1 ...
//                    (as in Jet, a name used twice is one parameter; each ? is a new one)
//   #2024/5/1 13:00# Access date literals                                       -> '2024-05-01 13:00:00'
//   SELECT TOP n     (Report, MemSignIn, Advertisement, Goods, the pager)       -> ... LIMIT n
//   Left( / Right(   (ActivityRule; LEFT/RIGHT are join words in SQLite)       -> AccessLeft( / AccessRight(
// Text in '...' and [...] is copied unchanged.
using System.Collections.Generic;
using System.Text;

namespace System.Data.OleDb
{
    internal static class AccessSql
    {
        /// <summary>
        /// Translates one Access statement; parameterCount receives the number of parameter marks.
        /// </summary>
        public static string Translate(string sql, out int parameterCount)
        {
            StringBuilder sb = new StringBuilder(sql.Length + 16);
            // paren depth -> TOP n of the SELECT at that depth, written as LIMIT where that SELECT ends
            Dictionary<int, string> limits = new Dictionary<int, string>();
            int depth = 0;
            parameterCount = 0;
            Dictionary<string, int> names = new Dictionary<string, int>(StringComparer.OrdinalIgnoreCase);
            int i = 0;
            while (i < sql.Length)
            {
                char c = sql[i];
                if (c == '\'' || c == '[')
                {
                    int end = EndOfQuoted(sql, i);
                    sb.Append(sql, i, end - i);
                    i = end;
                }
                else if (c == '#')
                {
                    int end = sql.IndexOf('#', i + 1);
                    if (end < 0)
                        throw new InvalidOperationException("Syntax error in date in query expression '" + sql.Substring(i) + "'.");
                    sb.Append('\'').Append(AccessValue.DateText(AccessValue.ParseDateLiteral(sql.Substring(i + 1, end - i - 1)))).Append('\'');
                    i = end + 1;
                }
                else if (c == '?' || c == '@')
                {
                    int start = i++;
                    int index;
                    if (c == '@')
                    {
                        while (i < sql.Length && IsWordChar(sql[i]))
                            i++;
                        string name = sql.Substring(start, i - start);
                        if (!names.TryGetValue(name, out index))
                            names[name] = index = parameterCount++;
                    }
                    else
                        index = parameterCount++;
                    sb.Append("@p").Append(index);
                }
                else if (c == '(')
                {
                    depth++;
                    sb.Append(c);
                    i++;
                }
                else if (c == ')')
                {
                    string limit;
                    if (limits.TryGetValue(depth, out limit))
                    {
                        sb.Append(" LIMIT ").Append(limit);
                        limits.Remove(depth);
                    }
                    depth--;
                    sb.Append(c);
                    i++;
                }
                else if (IsWordChar(c))
                {
                    int start = i;
                    while (i < sql.Length && IsWordChar(sql[i]))
                        i++;
                    string word = sql.Substring(start, i - start);
                    if (word.Equals("select", StringComparison.OrdinalIgnoreCase))
                    {
                        sb.Append(word);
                        i = SkipTop(sql, i, sb, limits, depth);
                    }
                    else if ((word.Equals("left", StringComparison.OrdinalIgnoreCase) || word.Equals("right", StringComparison.OrdinalIgnoreCase))
                        && NextNonSpace(sql, i) == '(')
                    {
                        sb.Append("Access").Append(word);
                    }
                    else
                    {
                        sb.Append(word);
                    }
                }
                else
                {
                    sb.Append(c);
                    i++;
                }
            }
            string last;
            if (limits.TryGetValue(0, out last))
            {
                string text = sb.ToString().TrimEnd().TrimEnd(';');
                return text + " LIMIT " + last;
            }
            return sb.ToString();
        }

        /// <summary>
        /// After SELECT: copies an optional DISTINCT and drops "TOP n", remembering n for this depth.
        /// </summary>
        private static int SkipTop(string sql, int i, StringBuilder sb, Dictionary<int, string> limits, int depth)
        {
            int pos = SkipSpace(sql, i);
            string word = WordAt(sql, pos);
            if (word.Equals("distinct", StringComparison.OrdinalIgnoreCase))
            {
                sb.Append(sql, i, pos + word.Length - i);
                i = pos + word.Length;
                pos = SkipSpace(sql, i);
                word = WordAt(sql, pos);
            }
            if (!word.Equals("top", StringComparison.OrdinalIgnoreCase))
                return i;
            int numStart = SkipSpace(sql, pos + 3);
            int numEnd = numStart;
            while (numEnd < sql.Length && char.IsDigit(sql[numEnd]))
                numEnd++;
            if (numEnd == numStart)
                return i;
            limits[depth] = sql.Substring(numStart, numEnd - numStart);
            return numEnd;
        }

        private static int EndOfQuoted(string sql, int start)
        {
            char close = sql[start] == '[' ? ']' : '\'';
            int i = start + 1;
            while (i < sql.Length)
            {
                if (sql[i] == close)
                {
                    // '' inside a text literal is a quote
                    if (close == '\'' && i + 1 < sql.Length && sql[i + 1] == '\'')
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

        private static bool IsWordChar(char c)
        {
            return char.IsLetterOrDigit(c) || c == '_';
        }

        private static int SkipSpace(string sql, int i)
        {
            while (i < sql.Length && char.IsWhiteSpace(sql[i]))
                i++;
            return i;
        }

        private static char NextNonSpace(string sql, int i)
        {
            i = SkipSpace(sql, i);
            return i < sql.Length ? sql[i] : '\0';
        }

        private static string WordAt(string sql, int i)
        {
            int end = i;
            while (end < sql.Length && IsWordChar(sql[end]))
                end++;
            return sql.Substring(i, end - i);
        }
    }
}
