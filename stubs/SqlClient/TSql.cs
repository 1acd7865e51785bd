// Stands in for SQL Server's client (System.Data.SqlClient): translates the T-SQL the program sends
// into SQLite statements, only as far as the program's SQL needs, and runs them. Dates are stored
// as text 'yyyy-MM-dd' (midnight) or 'yyyy-MM-dd HH:mm:ss', so they compare and sort as dates.
using System;
using System.Collections.Generic;
using System.Data;
using System.Globalization;
using System.IO;
using System.Linq;
using System.Text;
using System.Text.RegularExpressions;
using Mono.Data.Sqlite;

namespace System.Data.SqlClient
{
    /// <summary>
    /// Turns the T-SQL text of a command into SQLite statements and runs them on the connection's
    /// SQLite database. Execute splits the text into GO batches; Lex turns each batch into tokens;
    /// Statements splits them at ';' and at statement-starting words; Translate rewrites each token
    /// list in place, covering functions, TOP, CREATE, ALTER, INSERT, UPDATE, and date and bit
    /// values. Render then turns each list back into text. The parameter values sit in one
    /// dictionary shared by every statement of the call, and Insert and Typed may replace them with
    /// converted values before they are bound. Each result is read whole into a DataTable.
    /// </summary>
    static class TSql
    {
        // Kind: 's' string (Text is its value), 'q' [quoted] name, 'i' word, 'p' @parameter, 'o' other.
        class Tok
        {
            public char Kind;
            public string Text;

            public Tok(char kind, string text)
            {
                Kind = kind;
                Text = text;
            }
        }

        static readonly string[] TextTypes = { "char", "varchar", "nchar", "nvarchar", "text", "ntext", "sysname" };
        static readonly string[] NumberTypes = { "float", "real", "int", "bigint", "smallint", "tinyint", "decimal", "numeric", "money", "smallmoney" };
        static readonly string[] Comparisons = { "=", "<", ">", "<=", ">=", "!=", "<>" };
        static readonly Dictionary<string, string> Units = new Dictionary<string, string>(StringComparer.OrdinalIgnoreCase)
        {
            { "year", "1 years" }, { "yy", "1 years" }, { "yyyy", "1 years" }, { "month", "1 months" }, { "mm", "1 months" }, { "m", "1 months" },
            { "week", "7 days" }, { "wk", "7 days" }, { "hour", "1 hours" }, { "hh", "1 hours" }, { "minute", "1 minutes" }, { "mi", "1 minutes" },
            { "second", "1 seconds" }, { "ss", "1 seconds" },
        };
        static readonly Dictionary<string, string> Styles = new Dictionary<string, string>
        {
            { "105", "%d-%m-%Y" }, { "103", "%d/%m/%Y" }, { "101", "%m/%d/%Y" }, { "23", "%Y-%m-%d" }, { "120", "%Y-%m-%d %H:%M:%S" }, { "108", "%H:%M:%S" },
        };

        internal static DataTable Execute(SqlConnection con, string text, List<SqlParameter> parameters, out int affected)
        {
            var values = new Dictionary<string, object>();
            foreach (SqlParameter p in parameters)
                values[(p.ParameterName.StartsWith("@") ? p.ParameterName : "@" + p.ParameterName).ToLowerInvariant()] = p.Value;
            var result = new DataTable();
            affected = -1;
            lock (con)
                foreach (string batch in Regex.Split(text, @"^\s*GO\s*$", RegexOptions.Multiline | RegexOptions.IgnoreCase))
                    foreach (List<Tok> statement in Statements(Lex(batch)))
                        foreach (string sql in Translate(con, statement, values))
                            using (var cmd = new SqliteCommand(sql, con.Db))
                            {
                                foreach (KeyValuePair<string, object> v in values)
                                    cmd.Parameters.Add(new SqliteParameter(v.Key, Bind(v.Value)));
                                using (SqliteDataReader r = cmd.ExecuteReader())
                                {
                                    DataTable table = Load(r);
                                    // Only the last statement that returns columns gives rows;
                                    // earlier result sets are dropped, unlike SqlClient, where a
                                    // batch of SELECTs gives one result set per statement.
                                    if (r.FieldCount > 0)
                                        result = table;
                                    else
                                        affected = Math.Max(affected, 0) + r.RecordsAffected;
                                }
                            }
            return result;
        }

        static string Format(DateTime d)
        {
            // Keeps whole seconds only and writes no time at midnight, unlike SQL Server's
            // datetime, which keeps fractions of a second.
            return d.ToString(d.TimeOfDay == TimeSpan.Zero ? "yyyy-MM-dd" : "yyyy-MM-dd HH:mm:ss", CultureInfo.InvariantCulture);
        }

        static object Bind(object v)
        {
            switch (v)
            {
                case DateTime d: return Format(d);
                case bool b: return b ? 1 : 0;
                // A whole number binds as an integer, so it compares with text as SQL Server's does ('101' = 101).
                case decimal m: return m == decimal.Truncate(m) && Math.Abs(m) < 1e15m ? (object)(long)m : (double)m;
                case double x: return x == Math.Floor(x) && Math.Abs(x) < 1e15 ? (object)(long)x : x;
                case char c: return c.ToString();
                case Guid g: return g.ToString();
                case Enum e: return Convert.ToInt64(e);
                default: return v;
            }
        }

        // Reads the whole result, each column typed from its declared SQL type (Mono.Data.Sqlite's
        // mapping) or, for an expression, from the values it holds.
        static DataTable Load(SqliteDataReader r)
        {
            var table = new DataTable();
            var rows = new List<object[]>();
            while (r.Read())
            {
                var row = new object[r.FieldCount];
                for (int i = 0; i < row.Length; i++)
                    try { row[i] = r.GetValue(i); }
                    catch (FormatException) { row[i] = r.GetString(i); }
                rows.Add(row);
            }
            for (int i = 0; i < r.FieldCount; i++)
            {
                Type type = string.IsNullOrEmpty(r.GetDataTypeName(i)) ? null : r.GetFieldType(i);
                if (type == null)
                    foreach (object[] row in rows)
                    {
                        Type t = row[i].GetType();
                        if (t != typeof(DBNull) && t != type)
                            type = type == null ? t : (type == typeof(long) || type == typeof(double)) && (t == typeof(long) || t == typeof(double)) ? typeof(double) : typeof(object);
                    }
                string name = r.GetName(i), unique = name;
                for (int n = 1; table.Columns.Contains(unique); n++)
                    unique = name + n;
                table.Columns.Add(unique, type ?? typeof(object));
            }
            foreach (object[] row in rows)
            {
                for (int i = 0; i < row.Length; i++)
                {
                    Type type = table.Columns[i].DataType;
                    if (!(row[i] is DBNull) && !type.IsInstanceOfType(row[i]))
                        try { row[i] = Convert.ChangeType(row[i], type, CultureInfo.InvariantCulture); }
                        catch (Exception) { row[i] = DBNull.Value; }
                }
                table.Rows.Add(row);
            }
            return table;
        }

        static List<Tok> Lex(string sql)
        {
            var list = new List<Tok>();
            for (int i = 0; i < sql.Length;)
            {
                char c = sql[i], next = i + 1 < sql.Length ? sql[i + 1] : '\0';
                int j = i + 1;
                if (char.IsWhiteSpace(c) || ((c == 'N' || c == 'n') && next == '\''))
                    i++;
                else if (c == '-' && next == '-')
                    i = sql.IndexOf('\n', i) < 0 ? sql.Length : sql.IndexOf('\n', i);
                else if (c == '/' && next == '*')
                    i = sql.IndexOf("*/", i + 2) < 0 ? sql.Length : sql.IndexOf("*/", i + 2) + 2;
                else if (c == '\'' || c == '[' || c == '"')
                {
                    char end = c == '[' ? ']' : c;
                    var value = new StringBuilder();
                    for (; j < sql.Length && (sql[j] != end || (j + 1 < sql.Length && sql[j + 1] == end && ++j > 0)); j++)
                        value.Append(sql[j]);
                    if (j >= sql.Length)
                        throw new SqlException("Unclosed quotation mark after the character string '" + value + "'.");
                    list.Add(new Tok(c == '\'' ? 's' : 'q', value.ToString()));
                    i = j + 1;
                }
                else if (c == '@' || c == '#' || c == '_' || char.IsLetterOrDigit(c))
                {
                    while (j < sql.Length && (char.IsLetterOrDigit(sql[j]) || "_@#$".IndexOf(sql[j]) >= 0 || (char.IsDigit(c) && sql[j] == '.')))
                        j++;
                    string word = sql.Substring(i, j - i);
                    list.Add(c == '@' ? new Tok('p', word.ToLowerInvariant()) : new Tok(char.IsDigit(c) ? 'o' : 'i', word));
                    i = j;
                }
                else
                {
                    if (j < sql.Length && new[] { "<>", "<=", ">=", "!=", "||" }.Contains(sql.Substring(i, 2)))
                        j++;
                    list.Add(new Tok('o', sql.Substring(i, j - i)));
                    i = j;
                }
            }
            return list;
        }

        static string Render(List<Tok> t)
        {
            return string.Join(" ", t.Select(x => x.Kind == 's' ? "'" + x.Text.Replace("'", "''") + "'" : x.Kind == 'q' ? "[" + x.Text + "]" : x.Text));
        }

        // Tokens from SQL text, single tokens and token lists, in order.
        static List<Tok> L(params object[] parts)
        {
            var list = new List<Tok>();
            foreach (object p in parts)
                if (p is string s)
                    list.AddRange(Lex(s));
                else if (p is Tok x)
                    list.Add(x);
                else
                    list.AddRange((List<Tok>)p);
            return list;
        }

        static bool Is(List<Tok> t, int i, params string[] words)
        {
            return i >= 0 && i < t.Count && t[i].Kind == 'i' && words.Any(w => w.Equals(t[i].Text, StringComparison.OrdinalIgnoreCase));
        }

        static bool Op(List<Tok> t, int i, string text)
        {
            return i >= 0 && i < t.Count && t[i].Kind == 'o' && t[i].Text == text;
        }

        static bool IsName(List<Tok> t, int i)
        {
            return i >= 0 && i < t.Count && (t[i].Kind == 'i' || t[i].Kind == 'q');
        }

        static int Close(List<Tok> t, int open)
        {
            for (int i = open, depth = 0; i < t.Count; i++)
                if (Op(t, i, "("))
                    depth++;
                else if (Op(t, i, ")") && --depth == 0)
                    return i;
            throw new SqlException("Incorrect syntax: missing ')'.");
        }

        // Splits at each sep outside parentheses; empty parts are dropped.
        static List<List<Tok>> Split(List<Tok> t, string sep)
        {
            var parts = new List<List<Tok>> { new List<Tok>() };
            int depth = 0;
            for (int i = 0; i < t.Count; i++)
            {
                depth += Op(t, i, "(") ? 1 : Op(t, i, ")") ? -1 : 0;
                if (depth == 0 && Op(t, i, sep))
                    parts.Add(new List<Tok>());
                else
                    parts[parts.Count - 1].Add(t[i]);
            }
            return parts.Where(p => p.Count > 0).ToList();
        }

        // A batch's statements: split at ';' and, as T-SQL needs no ';', before each word that
        // only starts a statement.
        static List<List<Tok>> Statements(List<Tok> t)
        {
            var parts = new List<List<Tok>> { new List<Tok>() };
            for (int i = 0, depth = 0; i < t.Count; i++)
            {
                depth += Op(t, i, "(") ? 1 : Op(t, i, ")") ? -1 : 0;
                if (depth == 0 && (Op(t, i, ";") || (i > 0 && Is(t, i, "create", "alter", "drop", "insert", "update", "delete", "backup") && !Is(t, i - 1, "on"))))
                    parts.Add(new List<Tok>());
                if (!Op(t, i, ";"))
                    parts[parts.Count - 1].Add(t[i]);
            }
            return parts.Where(p => p.Count > 0).ToList();
        }

        static List<string> Translate(SqlConnection con, List<Tok> t, Dictionary<string, object> values)
        {
            for (int i = t.Count - 1; i >= 0; i--)
                if (IsName(t, i) && t[i].Text.Equals("dbo", StringComparison.OrdinalIgnoreCase) && Op(t, i + 1, "."))
                    t.RemoveRange(i, 2);
                else if (Op(t, i, "(") && Is(t, i + 1, "max") && Op(t, i + 2, ")"))
                    t.RemoveRange(i, 3);
                else if (Is(t, i, "information_schema") && Op(t, i + 1, ".") && Is(t, i + 2, "columns"))
                {
                    t.RemoveRange(i + 1, 2);
                    t[i].Text = "information_schema_columns";
                }
                else if (Op(t, i, "+") && (t[i - 1].Kind == 's' || t[i + 1].Kind == 's'))
                    t[i] = new Tok('o', "||");
                else if (Is(t, i, "top") && Is(t, i - 1, "select", "distinct"))
                {
                    int n = Op(t, i + 1, "(") ? 3 : 1;
                    t.Add(new Tok('i', "LIMIT"));
                    t.Add(t[i + (n == 3 ? 2 : 1)]);
                    t.RemoveRange(i, n + 1);
                }
                else if (t[i].Kind == 'i' && Op(t, i + 1, "("))
                    Function(t, i);
            var statements = new List<List<Tok>> { t };
            if (Is(t, 0, "create", "alter", "drop"))
                con.SchemaChanged();
            if (Is(t, 0, "backup"))
            {
                Backup(con, t, values);
                return new List<string>();
            }
            if (Is(t, 0, "create") && Is(t, 1, "table"))
                t = statements[0] = CreateTable(t);
            if (Is(t, 0, "alter") && Is(t, 1, "table") && Is(t, 3, "add") && !Is(t, 4, "column", "constraint"))
                statements = Split(t.GetRange(4, t.Count - 4), ",").Select(d => L("ALTER TABLE", t[2], "ADD COLUMN", Column(d))).ToList();
            if (Is(t, 0, "delete") && !Is(t, 1, "from"))
                t.Insert(1, new Tok('i', "FROM"));
            if (Is(t, 0, "insert"))
                Insert(con, t, values);
            if (Is(t, 0, "update"))
                Update(t);
            Typed(con, t, values);
            foreach (Tok x in t)
                if (x.Kind == 'p' && !values.ContainsKey(x.Text))
                    throw new SqlException("Must declare the scalar variable \"" + x.Text + "\".");
            return statements.Select(Render).ToList();
        }

        static void Function(List<Tok> t, int i)
        {
            int close = Close(t, i + 1);
            List<List<Tok>> a = Split(t.GetRange(i + 2, close - i - 2), ",");
            string name = t[i].Text.ToLowerInvariant();
            List<Tok> r = null;
            // Local time to the whole second; SQL Server's GETDATE also carries milliseconds.
            if (name == "getdate" && a.Count == 0)
                r = L("replace(datetime('now','localtime'),' 00:00:00','')");
            else if (name == "dateadd" && a.Count == 3)
            {
                // A unit not in Units, such as quarter, dayofyear or millisecond, adds days here;
                // SQL Server adds the unit it names.
                string[] unit = (Units.TryGetValue(a[0][0].Text, out string u) ? u : "1 days").Split(' ');
                r = L("replace(datetime(", a[2], ",((", a[1], ")*" + unit[0] + ")||' " + unit[1] + "'),' 00:00:00','')");
            }
            else if ((name == "year" || name == "month" || name == "day") && a.Count == 1)
                r = L("CAST(strftime('%" + (name == "year" ? "Y" : name == "month" ? "m" : "d") + "',", a[0], ") AS INTEGER)");
            else if (name == "cast" && a.Count == 1 && Is(a[0], a[0].Count - 2, "as") && Is(a[0], a[0].Count - 1, "date", "datetime"))
            {
                bool date = Is(a[0], a[0].Count - 1, "date");
                r = L(date ? "date(" : "replace(datetime(", a[0].GetRange(0, a[0].Count - 2), date ? ")" : "),' 00:00:00','')");
            }
            else if (name == "convert" && a.Count == 3 && Styles.TryGetValue(a[2][0].Text, out string style))
                r = L("strftime('" + style + "',", a[1], ")");
            else if (name == "convert" && a.Count == 2)
            {
                r = L("CAST(", a[1], "AS", a[0], ")");
                Function(r, 0);
            }
            else if (name == "isnull")
                t[i].Text = "ifnull";
            else if (name == "len" && a.Count == 1)
                r = L("length(rtrim(", a[0], "))");
            if (r != null)
            {
                t.RemoveRange(i, close - i + 1);
                t.InsertRange(i, r);
            }
        }

        static List<Tok> CreateTable(List<Tok> t)
        {
            int open = t.FindIndex(x => x.Kind == 'o' && x.Text == "(");
            int close = Close(t, open);
            List<Tok> o = t.GetRange(0, open + 1);
            foreach (List<Tok> d in Split(t.GetRange(open + 1, close - open - 1), ","))
                if (!Is(d, 0, "constraint", "primary"))
                {
                    if (o.Count > open + 1)
                        o.Add(new Tok('o', ","));
                    o.AddRange(Column(d));
                }
            o.Add(new Tok('o', ")"));
            return o;
        }

        // One column definition: IDENTITY becomes SQLite's autoincrementing rowid, text columns
        // compare case-insensitively, as with SQL Server's default collation.
        static List<Tok> Column(List<Tok> d)
        {
            if (d.Any(x => x.Kind == 'i' && x.Text.Equals("identity", StringComparison.OrdinalIgnoreCase)))
                return L(d[0], "INTEGER PRIMARY KEY AUTOINCREMENT");
            var o = new List<Tok> { d[0] };
            int k = 1;
            if (d.Count > 1)
            {
                string type = d[1].Text.ToLowerInvariant();
                k = Op(d, 2, "(") ? Close(d, 2) + 1 : 2;
                o.Add(new Tok('i', type + string.Concat(d.GetRange(2, k - 2).Select(x => x.Text))));
                if (TextTypes.Contains(type))
                    o.AddRange(L("COLLATE NOCASE"));
            }
            for (; k < d.Count; k++)
                if (Is(d, k, "collate"))
                    k++;
                else if (!Is(d, k, "clustered", "nonclustered"))
                    o.Add(d[k]);
            return o;
        }

        // INSERT without a column list leaves out the identity column, as SQL Server does.
        static void Insert(SqlConnection con, List<Tok> t, Dictionary<string, object> values)
        {
            if (!Is(t, 1, "into"))
                t.Insert(1, new Tok('i', "INTO"));
            List<string[]> info = con.Columns(t[2].Text);
            List<string> names;
            if (Op(t, 3, "("))
                names = Split(t.GetRange(4, Close(t, 3) - 4), ",").Select(x => x[0].Text).ToList();
            else
            {
                names = info.Where(c => !(c[2] == "1" && c[1].Equals("INTEGER", StringComparison.OrdinalIgnoreCase))).Select(c => c[0]).ToList();
                if (names.Count < info.Count)
                    t.InsertRange(3, L("(", string.Join(",", names.Select(n => "[" + n + "]")), ")"));
            }
            int at = t.FindIndex(x => x.Kind == 'i' && x.Text.Equals("values", StringComparison.OrdinalIgnoreCase));
            if (at < 0)
                return;
            foreach (List<Tok> tuple in Split(t.GetRange(at + 1, t.Count - at - 1), ","))
            {
                List<List<Tok>> items = Split(tuple.GetRange(1, tuple.Count - 2), ",");
                for (int n = 0; n < items.Count && n < names.Count; n++)
                    if (items[n].Count == 1)
                    {
                        string type = info.FirstOrDefault(c => c[0].Equals(names[n], StringComparison.OrdinalIgnoreCase))?[1];
                        string bare = Regex.Replace(type ?? "", @"\(.*", "").Trim().ToLowerInvariant();
                        // Text that is no number fails for a number column, as on SQL Server.
                        if (NumberTypes.Contains(bare) && items[n][0].Kind == 'p' && values.TryGetValue(items[n][0].Text, out object v) && v is string text
                            && text.Trim() != "" && !double.TryParse(text, NumberStyles.Float, CultureInfo.InvariantCulture, out _))
                            throw new SqlException("Error converting data type nvarchar to " + bare + ".");
                        Coerce(items[n][0], type, values);
                    }
            }
        }

        // UPDATE a SET a.x = b.y FROM a INNER JOIN b ON c  becomes  UPDATE a SET x = b.y FROM b WHERE c.
        static void Update(List<Tok> t)
        {
            int set = t.FindIndex(x => x.Kind == 'i' && x.Text.Equals("set", StringComparison.OrdinalIgnoreCase));
            int depth = 0, from = -1, where = -1;
            for (int i = set + 1; set > 0 && i < t.Count; i++)
                if (Op(t, i, "("))
                    depth++;
                else if (Op(t, i, ")"))
                    depth--;
                else if (depth == 0 && from < 0 && where < 0 && Is(t, i, "from"))
                    from = i;
                else if (depth == 0 && where < 0 && Is(t, i, "where"))
                    where = i;
                else if (depth == 0 && from < 0 && where < 0 && (i == set + 1 || Op(t, i - 1, ",")) && Op(t, i + 1, "."))
                    t.RemoveRange(i, 2);
            if (from < 0 || !t[from + 1].Text.Equals(t[1].Text, StringComparison.OrdinalIgnoreCase))
                return;
            int join = Is(t, from + 2, "inner") ? from + 3 : from + 2;
            if (!Is(t, join, "join") || !Is(t, join + 2, "on"))
                return;
            int end = where > 0 ? where : t.Count;
            List<Tok> o = L(t.GetRange(0, from + 1), t[join + 1], "WHERE (", t.GetRange(join + 3, end - join - 3), ")");
            if (where > 0)
                o.AddRange(L("AND (", t.GetRange(where + 1, t.Count - where - 1), ")"));
            t.Clear();
            t.AddRange(o);
        }

        // A value compared with or assigned to a date or bit column is converted as SQL Server
        // converts it: a string to a date (truncated for a date column), 'True'/'False' to 1/0.
        static void Typed(SqlConnection con, List<Tok> t, Dictionary<string, object> values)
        {
            var tables = new List<string>();
            for (int i = 0; i < t.Count; i++)
                if (Is(t, i, "from", "join", "update", "into") && IsName(t, i + 1))
                    tables.Add(t[i + 1].Text);
            for (int i = 1; tables.Count > 0 && i + 1 < t.Count; i++)
                if (t[i].Kind == 'o' && Comparisons.Contains(t[i].Text))
                {
                    if (IsValue(t, i + 1, i + 2) && IsName(t, i - 1))
                        Coerce(t[i + 1], ColumnType(con, tables, Op(t, i - 2, ".") ? t[i - 3].Text : null, t[i - 1].Text), values);
                    else if (IsValue(t, i - 1, i - 2) && IsName(t, i + 1) && !Op(t, i + 2, "("))
                        Coerce(t[i - 1], Op(t, i + 2, ".") ? ColumnType(con, tables, t[i + 1].Text, t[i + 3].Text) : ColumnType(con, tables, null, t[i + 1].Text), values);
                }
                else if (Is(t, i, "between") && IsName(t, i - 1) && Is(t, i + 2, "and"))
                    foreach (int v in new[] { i + 1, i + 3 })
                        if (IsValue(t, v, v + 1))
                            Coerce(t[v], ColumnType(con, tables, Op(t, i - 2, ".") ? t[i - 3].Text : null, t[i - 1].Text), values);
        }

        // A lone string or parameter: its other neighbour is no arithmetic.
        static bool IsValue(List<Tok> t, int i, int neighbour)
        {
            return i < t.Count && (t[i].Kind == 's' || t[i].Kind == 'p') &&
                (neighbour < 0 || neighbour >= t.Count || t[neighbour].Kind != 'o' || t[neighbour].Text == "," || t[neighbour].Text == "(" || t[neighbour].Text == ")");
        }

        static string ColumnType(SqlConnection con, List<string> tables, string table, string column)
        {
            foreach (string name in table != null && tables.Contains(table, StringComparer.OrdinalIgnoreCase) ? new List<string> { table } : tables)
            {
                string[] c = con.Columns(name).FirstOrDefault(x => x[0].Equals(column, StringComparison.OrdinalIgnoreCase));
                if (c != null)
                    return c[1];
            }
            return null;
        }

        static void Coerce(Tok x, string type, Dictionary<string, object> values)
        {
            type = Regex.Replace(type ?? "", @"\(.*", "").Trim().ToLowerInvariant();
            if (type != "date" && type != "datetime" && type != "smalldatetime" && type != "bit")
                return;
            if (x.Kind == 'p' && values.TryGetValue(x.Text, out object v))
                values[x.Text] = ToType(type, v);
            else if (x.Kind == 's' && ToType(type, x.Text) is object s)
            {
                x.Kind = s is string ? 's' : 'o';
                x.Text = s.ToString();
            }
        }

        static object ToType(string type, object v)
        {
            if (type == "bit")
                return v is string s && bool.TryParse(s.Trim(), out bool b) ? (b ? 1 : 0) : v;
            if (!(v is string text))
                return v is DateTime d && type == "date" ? d.Date : v;
            if (text.Trim() == "")
                return "1900-01-01";
            // The string is read in the process's current culture, not by the session's language
            // and DATEFORMAT settings as on SQL Server.
            if (!DateTime.TryParse(text, CultureInfo.CurrentCulture, DateTimeStyles.AllowWhiteSpaces, out DateTime date))
                throw new SqlException("Conversion failed when converting date and/or time from character string.");
            return Format(type == "date" ? date.Date : date);
        }

        // BACKUP DATABASE x TO DISK = 'path' copies the database file there.
        static void Backup(SqlConnection con, List<Tok> t, Dictionary<string, object> values)
        {
            if (con.ReadOnly)
                throw new SqlException("BACKUP DATABASE permission denied in database.");
            int disk = t.FindIndex(x => x.Kind == 'i' && x.Text.Equals("disk", StringComparison.OrdinalIgnoreCase));
            Tok path = t[disk + 2];
            // The database name is ignored and an existing file is overwritten, whereas SQL
            // Server's BACKUP without INIT appends a backup set. The copy is a SQLite file, not a
            // SQL Server backup.
            File.Copy(con.FilePath, (path.Kind == 'p' ? values[path.Text].ToString() : path.Text).Replace('\\', '/'), true);
        }
    }
}
