/*
 * Loads the shop's details from ShopInfo_tbl into the form's text boxes and writes edited values
 * back when Update is clicked. The constructor runs db.db() before getinfo, because both getinfo
 * and the update handler use the shared DataBase.con. After each update the fields are read back
 * from the table.
 */
using System;
using System.Data.SqlClient;
using System.Windows.Forms;

namespace SalesShop.Setting
{
    public partial class ShopInfo : Form
    {
        public ShopInfo()
        {
            InitializeComponent();
            DataBase db = new DataBase();
            db.db();
            getinfo();
        }

        private void getinfo()
        {
            string query = "select * from ShopInfo_tbl";
            SqlCommand cmd = new SqlCommand(query, DataBase.con);
            SqlDataReader dr = cmd.ExecuteReader();
            // Only the first returned row is read; if the table is empty, the boxes keep their
            // empty defaults.
            if (dr.Read())
            {
                ShopName_txt.Text = dr["shopname"].ToString();
                GST_txt.Text = dr["gstno"].ToString();
                DlNo_txt.Text = dr["dlno"].ToString();
                Addres_txt.Text = dr["address"].ToString();
                Place_txt.Text = dr["place"].ToString();
                Contact_txt.Text = dr["contact"].ToString();
            }
        }

        private void Update_btn_Click(object sender, EventArgs e)
        {
            // The DL number is not checked here, so it may be saved empty.
            if (ShopName_txt.Text == "" ||
                GST_txt.Text == "" ||
                Addres_txt.Text == "" ||
                Place_txt.Text == "" ||
                Contact_txt.Text == "")
            {
                MessageBox.Show("Please Follow Proper Method...");
            }
            else
            {
                // There is no WHERE clause, so every row in the table gets these values.
                string query = "update shopinfo_tbl set shopname=@shopname," +
                    "gstno=@gstno,dlno=@dlno," +
                    "address=@address,place=@place," +
                    "contact=@contact";

                SqlCommand cmd = new SqlCommand(query, DataBase.con);
                cmd.Parameters.AddWithValue("@shopname", ShopName_txt.Text);
                cmd.Parameters.AddWithValue("@gstno", GST_txt.Text);
                cmd.Parameters.AddWithValue("@dlno", DlNo_txt.Text);
                cmd.Parameters.AddWithValue("@address", Addres_txt.Text);
                cmd.Parameters.AddWithValue("@place", Place_txt.Text);
                cmd.Parameters.AddWithValue("@contact", Contact_txt.Text);
                cmd.ExecuteNonQuery();
                MessageBox.Show("Successfully Updated..");
                // Reloads the boxes from the table so they show what was saved.
                getinfo();
            }
        }

        private void AdminClose_btn_Click(object sender, EventArgs e)
        {
            this.Close();
        }
    }
} 
