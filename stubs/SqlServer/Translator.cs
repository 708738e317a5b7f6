// Stand-in for Microsoft SQL Server: rewrites the T-SQL that the program sends, where SQLite
// lacks it, into SQLite's dialect. Nothing else is changed.
using System.Text;
using System.Text.RegularExpressions;
using Microsoft.Data.Sqlite;

namespace SqlServerStandIn;

public static class Translator
{
    // A string literal is masked as \u0001<index>\u0002 while the statement is rewritten, so that
    // no rewrite looks inside it and a ';' inside it does not split statements.
    const string Lit = "\u0001(\\d+)\u0002";

    /// <summary>Splits a batch into statements, each rewritten for SQLite.</summary>
    public static List<string> Translate(string batch, SqliteConnection db)
    {
        var literals = new List<string>();
        string masked = Mask(batch, literals);
        var (bitColumns, tableColumns) = ReadSchema(db);
        var result = new List<string>();
        foreach (string stmt in masked.Split(';'))
        {
            if (stmt.Trim().Length == 0)
            {
                continue;
            }
            string sql = Rewrite(stmt, literals, bitColumns, tableColumns);
            result.Add(Regex.Replace(sql, Lit, m => literals[int.Parse(m.Groups[1].Value)]));
        }
        return result;
    }

    static string Mask(string sql, List<string> literals)
    {
        var sb = new StringBuilder();
        for (int i = 0; i < sql.Length; i++)
        {
            if (sql[i] == '\'')
            {
                int j = i + 1;
                while (j < sql.Length && (sql[j] != '\'' || (j + 1 < sql.Length && sql[j + 1] == '\'')))
                {
                    j += sql[j] == '\'' ? 2 : 1;
                }
                literals.Add(sql.Substring(i, Math.Min(j, sql.Length - 1) - i + 1));
                sb.Append('\u0001').Append(literals.Count - 1).Append('\u0002');
                i = j;
            }
            else if (sql[i] == '-' && i + 1 < sql.Length && sql[i + 1] == '-')
            {
                while (i < sql.Length && sql[i] != '\n')
                {
                    i++;
                }
                sb.Append('\n');
            }
            else
            {
                sb.Append(sql[i]);
            }
        }
        return sb.ToString();
    }

    static string Rewrite(string sql, List<string> literals, HashSet<string> bitColumns, Dictionary<string, List<string>> tableColumns)
    {
        // N'...' is a plain literal in SQLite.
        sql = Regex.Replace(sql, "(?<![\\w@#\\]])[Nn](?=" + Lit + ")", "");
        // Identity keys and nvarchar(max) in the schema; text compares as SQL Server's default
        // case-insensitive collation does.
        sql = Regex.Replace(sql, @"\bint\s+identity\s*\(\s*1\s*,\s*1\s*\)\s+primary\s+key", "INTEGER PRIMARY KEY AUTOINCREMENT", RegexOptions.IgnoreCase);
        sql = Regex.Replace(sql, @"\bnvarchar\s*\(\s*max\s*\)", "nvarchar COLLATE NOCASE", RegexOptions.IgnoreCase);
        // SELECT TOP(n) ... becomes SELECT ... LIMIT n.
        var top = Regex.Match(sql, @"^(\s*select\s+)top\s*(?:\(\s*(\d+)\s*\)|(\d+))", RegexOptions.IgnoreCase);
        if (top.Success)
        {
            sql = top.Groups[1].Value + sql.Substring(top.Length).TrimEnd() + " LIMIT " + top.Groups[2].Value + top.Groups[3].Value;
        }
        // A selected column keeps the name that the query wrote, as SQL Server's does; SQLite would
        // give its declared name.
        var select = Regex.Match(sql, @"^(\s*select\s+)(.*?)(\s+from\s.*)$", RegexOptions.IgnoreCase | RegexOptions.Singleline);
        if (select.Success)
        {
            sql = select.Groups[1].Value + string.Join(",", SplitTopLevel(select.Groups[2].Value)
                .Select(c => Regex.Replace(c, @"^\s*(?:\[?\w+\]?\.)?\[?(\w+)\]?\s*$", "$0 AS [$1]"))) + select.Groups[3].Value;
        }
        // 'True' and 'False' compared with or assigned to a bit column are 1 and 0.
        sql = Regex.Replace(sql, @"((\w+)\]?\s*(?:=|<>|!=)\s*)" + Lit, m =>
            bitColumns.Contains(m.Groups[2].Value) ? m.Groups[1].Value + Bit(literals[int.Parse(m.Groups[3].Value)], m.Groups[3].Value) : m.Value);
        return RewriteInsert(sql, literals, bitColumns, tableColumns);
    }

    // An insert without a column list names the table's columns but its identity key; a 'True' or
    // 'False' stored in a bit column becomes 1 or 0.
    static string RewriteInsert(string sql, List<string> literals, HashSet<string> bitColumns, Dictionary<string, List<string>> tableColumns)
    {
        var m = Regex.Match(sql, @"^\s*insert\s+into\s+\[?(\w+)\]?\s*(?:\(([^)]*)\))?\s*values\s*\((.*)\)\s*$", RegexOptions.IgnoreCase | RegexOptions.Singleline);
        if (!m.Success || !tableColumns.TryGetValue(m.Groups[1].Value, out var columns))
        {
            return sql;
        }
        if (m.Groups[2].Success)
        {
            columns = m.Groups[2].Value.Split(',').Select(c => c.Trim().Trim('[', ']')).ToList();
        }
        var values = SplitTopLevel(m.Groups[3].Value);
        for (int i = 0; i < values.Count && i < columns.Count; i++)
        {
            var lit = Regex.Match(values[i].Trim(), "^" + Lit + "$");
            if (lit.Success && bitColumns.Contains(columns[i]))
            {
                values[i] = Bit(literals[int.Parse(lit.Groups[1].Value)], lit.Groups[1].Value);
            }
        }
        return "INSERT INTO " + m.Groups[1].Value + "(" + string.Join(",", columns.Select(c => "[" + c + "]")) + ") VALUES(" + string.Join(",", values) + ")";
    }

    static string Bit(string literal, string index)
    {
        switch (literal.ToLowerInvariant())
        {
            case "'true'": return "1";
            case "'false'": return "0";
            default: return "\u0001" + index + "\u0002";
        }
    }

    static List<string> SplitTopLevel(string list)
    {
        var parts = new List<string>();
        int depth = 0, start = 0;
        for (int i = 0; i < list.Length; i++)
        {
            if (list[i] == '(') depth++;
            else if (list[i] == ')') depth--;
            else if (list[i] == ',' && depth == 0)
            {
                parts.Add(list.Substring(start, i - start));
                start = i + 1;
            }
        }
        parts.Add(list.Substring(start));
        return parts;
    }

    // The bit columns of every table, and each table's columns without its identity key.
    static (HashSet<string>, Dictionary<string, List<string>>) ReadSchema(SqliteConnection db)
    {
        var bits = new HashSet<string>(StringComparer.OrdinalIgnoreCase);
        var tables = new Dictionary<string, List<string>>(StringComparer.OrdinalIgnoreCase);
        using var cmd = db.CreateCommand();
        cmd.CommandText = "SELECT m.name, p.name, p.type, p.pk FROM sqlite_master m JOIN pragma_table_info(m.name) p WHERE m.type = 'table'";
        using var r = cmd.ExecuteReader();
        while (r.Read())
        {
            if (!tables.TryGetValue(r.GetString(0), out var columns))
            {
                tables[r.GetString(0)] = columns = new List<string>();
            }
            if (r.GetInt64(3) == 0)
            {
                columns.Add(r.GetString(1));
            }
            if (r.GetString(2).Equals("bit", StringComparison.OrdinalIgnoreCase))
            {
                bits.Add(r.GetString(1));
            }
        }
        return (bits, tables);
    }
}
