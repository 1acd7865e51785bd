// Stands in for SQL Server's client (System.Data.SqlClient), which needs a SQL Server this
// machine lacks: each database is one SQLite file opened through Mono.Data.Sqlite. A connection
// string with AttachDbFilename opens that file (|DataDirectory| is the data directory); any other
// one is the vendor's central server, served read-only from an empty copy of Central.sql.
using System;
using System.Collections.Generic;
using System.IO;
using System.Security.Cryptography;
using System.Text;
using System.Text.RegularExpressions;
using Mono.Data.Sqlite;

namespace System.Data.SqlClient
{
    public class SqlConnection : IDisposable
    {
        readonly string connectionString;
        internal SqliteConnection Db;
        internal string FilePath;
        internal bool ReadOnly;
        readonly Dictionary<string, List<string[]>> columns = new Dictionary<string, List<string[]>>(StringComparer.OrdinalIgnoreCase);

        public SqlConnection(string connectionString)
        {
            this.connectionString = connectionString;
        }

        public void Open()
        {
            try
            {
                Match file = Regex.Match(connectionString, @"AttachDbFilename\s*=\s*([^;]+)", RegexOptions.IgnoreCase);
                ReadOnly = !file.Success;
                if (file.Success)
                {
                    string dir = AppDomain.CurrentDomain.GetData("DataDirectory") as string ?? AppDomain.CurrentDomain.BaseDirectory;
                    FilePath = Path.GetFullPath(file.Groups[1].Value.Trim().Replace("|DataDirectory|", dir + "/").Replace('\\', '/'));
                }
                else
                    FilePath = Central();
                Db = new SqliteConnection("Data Source=" + FilePath + (ReadOnly ? ";Read Only=True" : ""));
                Db.Open();
                using (var view = new SqliteCommand("CREATE TEMP VIEW information_schema_columns AS SELECT 'dbo' AS TABLE_SCHEMA, m.name COLLATE NOCASE AS TABLE_NAME, " +
                    "p.name COLLATE NOCASE AS COLUMN_NAME, p.cid + 1 AS ORDINAL_POSITION, p.type AS DATA_TYPE FROM sqlite_master m JOIN pragma_table_info(m.name) p " +
                    "WHERE m.type = 'table' AND m.name NOT LIKE 'sqlite%'", Db))
                    view.ExecuteNonQuery();
            }
            catch (Exception e) when (!(e is SqlException))
            {
                Close();
                throw new SqlException(e.Message.Substring(e.Message.IndexOf('\n') + 1), e);
            }
        }

        public void Close()
        {
            Db?.Dispose();
            Db = null;
        }

        public void Dispose()
        {
            Close();
        }

        // The central server's tables, empty, built once from Central.sql beside the program.
        static string Central()
        {
            string sql = File.ReadAllText(Path.Combine(AppDomain.CurrentDomain.BaseDirectory, "Central.sql"));
            string hash = BitConverter.ToString(MD5.Create().ComputeHash(Encoding.UTF8.GetBytes(sql))).Replace("-", "");
            string path = Path.Combine(Path.GetTempPath(), "SalesShopCentral-" + hash + ".db");
            if (!File.Exists(path))
            {
                string temp = path + "." + Guid.NewGuid().ToString("N");
                using (var build = new SqlConnection("AttachDbFilename=" + temp))
                {
                    build.Open();
                    new SqlCommand(sql, build).ExecuteNonQuery();
                }
                try { File.Move(temp, path); }
                catch (IOException) { File.Delete(temp); }
            }
            return path;
        }

        // name, declared type and pk flag of each column of a table, as SQLite reports them.
        internal List<string[]> Columns(string table)
        {
            if (!columns.TryGetValue(table, out List<string[]> list))
            {
                list = new List<string[]>();
                using (var cmd = new SqliteCommand("PRAGMA table_info([" + table + "])", Db))
                using (SqliteDataReader r = cmd.ExecuteReader())
                    while (r.Read())
                        list.Add(new[] { r["name"].ToString(), r["type"].ToString(), r["pk"].ToString() });
                columns[table] = list;
            }
            return list;
        }

        internal void SchemaChanged()
        {
            columns.Clear();
        }
    }
}
