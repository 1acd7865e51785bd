/*
 * Opens a static connection to the local TextileShop database. If the .mdf file was absent, it
 * runs the bundled schema script, then opens a second static connection from the "Central"
 * connection string.
 */
using System;
using System.Configuration;
using System.Data.SqlClient;
using System.IO;
using System.Text.RegularExpressions;

namespace SalesShop
{
    public class DataBase
    {
        public static SqlConnection con;
        public static SqlConnection con1;

        public void db()
        {
            string dir = AppDomain.CurrentDomain.GetData("DataDirectory") as string ?? AppDomain.CurrentDomain.BaseDirectory;
            // Checked before Open, so the script runs only when the file was missing beforehand.
            bool fresh = !File.Exists(Path.Combine(dir, "TextileShop.mdf"));
            con = new SqlConnection(ConfigurationManager.ConnectionStrings["TextileShop"].ConnectionString);
            con.Open();
            if (fresh)
            {
                string schema = File.ReadAllText(Path.Combine(AppDomain.CurrentDomain.BaseDirectory, "Database", "TextileShop.sql"));
                // GO is a batch separator for tools, not T-SQL, so the script is split on lines
                // holding only GO and each non-empty batch runs alone.
                foreach (string batch in Regex.Split(schema, @"^\s*GO\s*$", RegexOptions.Multiline))
                    if (batch.Trim().Length > 0)
                        new SqlCommand(batch, con).ExecuteNonQuery();
            }
            con1 = new SqlConnection(ConfigurationManager.ConnectionStrings["Central"].ConnectionString);
            con1.Open();
        }
    }
}
