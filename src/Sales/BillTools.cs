using System;
using System.Data.SqlClient;
using System.Windows.Forms;

namespace SalesShop.Sales
{
    /// <summary>What the screens that cancel, return or delete bills share.</summary>
    static class BillTools
    {
        /// <summary>
        /// Adds qty (negative: takes it) to the product's current stock, when Permissions_tbl id=1
        /// says stock is checked and moved ("true"), as the billing code does.
        /// </summary>
        internal static void Stock(string prodid, double qty)
        {
            SqlDataReader dr = new SqlCommand("select * from Permissions_tbl where id=1", DataBase.con).ExecuteReader();
            bool move = dr.Read() && dr[1].ToString() == "true";
            dr.Close();
            if (!move)
                return;
            SqlCommand cmd = new SqlCommand("update StockMng_tbl set curstock=curstock+@qty where prodid=@prodid", DataBase.con);
            cmd.Parameters.AddWithValue("@qty", qty);
            cmd.Parameters.AddWithValue("@prodid", prodid);
            cmd.ExecuteNonQuery();
        }

        internal static void Log(string login, string action)
        {
            SqlCommand cmd = new SqlCommand("insert into LogReport_tbl values(@user,@date,@action)", DataBase.con);
            cmd.Parameters.AddWithValue("@user", login ?? "");
            cmd.Parameters.AddWithValue("@date", DateTime.Now.ToString());
            cmd.Parameters.AddWithValue("@action", action);
            cmd.ExecuteNonQuery();
        }

        /// <summary>Lists a report's rows again, after one of them has been acted on.</summary>
        internal static void Search(Form report)
        {
            ((Button)report.Controls.Find("Search_btn", true)[0]).PerformClick();
        }

        /// <summary>A command whose @no and @dt are the bill's number and date.</summary>
        internal static SqlCommand Command(string sql, string no, DateTime dt)
        {
            SqlCommand cmd = new SqlCommand(sql, DataBase.con);
            cmd.Parameters.AddWithValue("@no", no);
            cmd.Parameters.AddWithValue("@dt", dt.Date);
            return cmd;
        }
    }
}
