using System;
using System.Data.SqlClient;

namespace SalesShop.Setting
{
    public class PcSetting : TableSetting
    {
        public PcSetting()
        {
            Setup("PC Setting", "PcSetting_tbl", "machine", "pcname", "code", "type");
            fields["machine"].Text = Environment.MachineName;
            Choice("type", "Sales").Text = "Sales";
        }

        /// <summary>
        /// A new PC gets the serial tables its bills number from, Sales&lt;pc&gt;Serial_tbl and
        /// Manual&lt;pc&gt;Serial_tbl, each made as the other serial tables are: created with a 0 row.
        /// </summary>
        protected override void adding()
        {
            foreach (string kind in new[] { "Sales", "Manual" })
            {
                string name = kind + fields["pcname"].Text + "Serial_tbl";
                if (Exists(name))
                    continue;
                string table = "[" + name.Replace("]", "]]") + "]";
                new SqlCommand("CREATE TABLE [dbo]." + table + "([id] [bigint] IDENTITY(1,1) NOT NULL,[serialno] [bigint] NOT NULL)", DataBase.con).ExecuteNonQuery();
                new SqlCommand("insert into " + table + " values(0)", DataBase.con).ExecuteNonQuery();
            }
        }
    }
}
