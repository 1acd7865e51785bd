using System;
using System.Data.SqlClient;
using System.Windows.Forms;

namespace SalesShop.Setting
{
    public class ResetBillNo : TableSetting
    {
        public ResetBillNo(string login)
        {
            this.login = login;
            Setup("Bill No Reset", "ResetBillNo_tbl", "dt", "Status");
            Field("dt", new DateTimePicker());
            Choice("Status", "Reseted").Text = "Reseted";
            Add_btn.Text = "Reset";
        }

        /// <summary>
        /// Resets this PC's bill numbers as LoginFrm.resetbillyear does at a new financial year:
        /// the bill year becomes this year's two digits and Sales&lt;pc&gt;Serial_tbl starts again at 0.
        /// The row added records the reset.
        /// </summary>
        protected override void adding()
        {
            SqlCommand cmd = new SqlCommand("select * from PcSetting_tbl where machine=@machine", DataBase.con);
            cmd.Parameters.AddWithValue("@machine", Environment.MachineName);
            SqlDataReader dr = cmd.ExecuteReader();
            if (!dr.Read())
            {
                dr.Close();
                throw new Exception("Kindly add this system to client..");
            }
            string table = "[" + ("Sales" + dr["pcname"] + "Serial_tbl").Replace("]", "]]") + "]";
            dr.Close();
            SqlCommand year = new SqlCommand("update BilllYearSetting_tbl set year=@year", DataBase.con);
            year.Parameters.AddWithValue("@year", DateTime.Now.ToString("yy"));
            year.ExecuteNonQuery();
            new SqlCommand("delete from " + table, DataBase.con).ExecuteNonQuery();
            new SqlCommand("insert into " + table + " values(0)", DataBase.con).ExecuteNonQuery();
        }
    }
}
