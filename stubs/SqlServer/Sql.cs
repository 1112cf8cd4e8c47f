// Turns the T-SQL that SqlClient and LINQ to SQL send (and the schema script's CREATE TABLEs) into SQLite.
using System.Text.RegularExpressions;

static class Sql
{
    const RegexOptions I = RegexOptions.IgnoreCase;
    static readonly Regex NewStatement = new Regex(@"\G([ \t\r]*(INSERT|UPDATE|DELETE|CREATE|USE)\b|[ \t\r]*\n\s*SELECT\b)", I);

    // Splits a batch into statements: at `;` and GO lines, before a line opening with INSERT, UPDATE, DELETE,
    // CREATE or USE, and before a SELECT after a blank line (LINQ to SQL sends an insert and its identity
    // query that way), never inside brackets, quotes or parentheses.
    public static List<string> Split(string sql)
    {
        sql = Regex.Replace(sql, @"^\s*GO\s*$", ";", RegexOptions.Multiline | I);
        var list = new List<string>();
        int depth = 0, start = 0;
        for (int i = 0; i < sql.Length; i++)
        {
            char c = sql[i];
            if (c == '\'' || c == '[' || c == '"')
            {
                int end = sql.IndexOf(c == '[' ? ']' : c, i + 1);
                i = end < 0 ? sql.Length : end;
            }
            else if (c == '-' && i + 1 < sql.Length && sql[i + 1] == '-')
            {
                int end = sql.IndexOf('\n', i);
                i = end < 0 ? sql.Length : end - 1;
            }
            else if (c == '(') depth++;
            else if (c == ')') depth--;
            else if (depth == 0 && (c == ';' || c == '\n' && NewStatement.IsMatch(sql, i + 1)))
            {
                Add(list, sql.Substring(start, i - start));
                start = i + 1;
            }
        }
        if (start < sql.Length) Add(list, sql.Substring(start));
        return list;
    }

    static void Add(List<string> list, string stmt)
    {
        stmt = Regex.Replace(stmt, @"^\s*--.*$", "", RegexOptions.Multiline).Trim();
        if (stmt.Length > 0) list.Add(stmt);
    }

    public static string Rewrite(string sql)
    {
        sql = Regex.Replace(sql, @"\[dbo\]\.|\bdbo\.", "", I);
        sql = Regex.Replace(sql, @"CONVERT\(\w+,\s*SCOPE_IDENTITY\(\)\)|SCOPE_IDENTITY\(\)", "last_insert_rowid()", I);
        // SQL Server's LEN leaves out trailing spaces but SQLite's length counts them, so LEN('ab
        // ') gives 2 there and 4 here.
        sql = Regex.Replace(sql, @"\bLEN\(", "length(", I);
        sql = Regex.Replace(sql, @"(?<![\w'])N'", "'");
        var tops = Regex.Matches(sql, @"\bTOP\s*(?:\(\s*([^()]+?)\s*\)|(\d+))\s*", I);
        for (int k = tops.Count - 1; k >= 0; k--)
        {
            var m = tops[k];
            int i = m.Index + m.Length, depth = 0;
            for (; i < sql.Length; i++)
            {
                char c = sql[i];
                if (c == '\'' || c == '[') i = Math.Max(sql.IndexOf(c == '[' ? ']' : c, i + 1), i);
                else if (c == '(') depth++;
                else if (c == ')' && depth-- == 0) break;
            }
            string n = m.Groups[1].Success ? m.Groups[1].Value : m.Groups[2].Value;
            sql = sql.Substring(0, m.Index) + sql.Substring(m.Index + m.Length, i - m.Index - m.Length)
                + " LIMIT " + n + " " + sql.Substring(i);
        }
        return sql;
    }

    // CREATE TABLE in T-SQL to SQLite: the declared types stay (MAX becomes -1), an IDENTITY column becomes
    // the INTEGER PRIMARY KEY AUTOINCREMENT, text columns compare without case, storage options go.
    public static string CreateTable(string stmt)
    {
        stmt = Regex.Replace(stmt, @"\[dbo\]\.|\bdbo\.|--[^\r\n]*", "", I);
        int open = stmt.IndexOf('('), close = open, depth = 0;
        for (; close < stmt.Length; close++)
            if (stmt[close] == '(') depth++;
            else if (stmt[close] == ')' && --depth == 0) break;
        var items = new List<string>();
        depth = 0;
        int start = open + 1;
        for (int i = start; i <= close; i++)
        {
            if (stmt[i] == '(') depth++;
            else if (stmt[i] == ')') depth--;
            if (depth < 0 || depth == 0 && stmt[i] == ',')
            {
                items.Add(stmt.Substring(start, i - start).Trim());
                start = i + 1;
            }
        }
        bool identity = items.Any(s => Regex.IsMatch(s, @"\bIDENTITY\b", I));
        var columns = new List<string>();
        foreach (var item in items)
        {
            // FOREIGN KEY, CHECK and INDEX items are dropped here, so unlike SQL Server their
            // rules are not enforced.
            if (Regex.IsMatch(item, @"^(CONSTRAINT\s+\S+\s+)?(PRIMARY|UNIQUE|FOREIGN|CHECK|INDEX)\b", I))
            {
                var key = Regex.Match(item, @"(PRIMARY\s+KEY|UNIQUE)[^(]*(\([^)]*\))", I);
                if (key.Success && !(identity && key.Groups[1].Value.StartsWith("P", StringComparison.OrdinalIgnoreCase)))
                    columns.Add(key.Groups[1].Value + " " + key.Groups[2].Value);
                continue;
            }
            var m = Regex.Match(item, @"^(\[[^\]]+\]|\S+)\s+\[?(\w+)\]?\s*(\([^)]*\))?(.*)$", RegexOptions.Singleline);
            if (!m.Success) continue;
            if (Regex.IsMatch(m.Groups[4].Value, @"\bIDENTITY\b", I))
            {
                // The IDENTITY seed and step are dropped: IDENTITY(100,5) numbers a new table's
                // rows 100, 105 in SQL Server but 1, 2 here.
                columns.Add(m.Groups[1].Value + " INTEGER PRIMARY KEY AUTOINCREMENT");
                continue;
            }
            string type = m.Groups[2].Value + Regex.Replace(m.Groups[3].Value, @"\bmax\b", "-1", I).Replace(" ", "");
            // A column's own COLLATE is removed, so a column with a case-sensitive SQL Server
            // collation still compares without case here.
            string rest = Regex.Replace(m.Groups[4].Value, @"\bCOLLATE\s+\w+|\b(NON)?CLUSTERED\b|\bROWGUIDCOL\b", "", I);
            if (Regex.IsMatch(type, "char|text|xml", I)) rest += " COLLATE NOCASE";
            columns.Add(m.Groups[1].Value + " " + type + " " + rest.Trim());
        }
        return stmt.Substring(0, open) + "(" + string.Join(", ", columns) + ")";
    }
}
