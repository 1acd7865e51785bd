/*
 * Loads one shop-details row from PrintInfo_tbl into the form's text boxes and writes edits back
 * to that table. The constructor fills the boxes right after building the controls. The Update
 * click checks the required boxes, then updates when the table already has a row and inserts one
 * otherwise. After a save it calls shopinfo again so the boxes and cached fields hold what was
 * stored.
 */
using System;
using System.Data.SqlClient;
using System.Linq;
using System.Windows.Forms;

namespace SalesShop.Setting
{
    public partial class ShopinfoSetting : Form
    {
        /// <summary>
        /// shopinfo sets these cached copies alongside the text boxes, but the save path reads the
        /// text boxes directly rather than these fields.
        /// </summary>
        string shopname, gstno, dlno, address, area2,place, shopcontact, doorno, pincode, logo;
        public ShopinfoSetting()
        {
            InitializeComponent();
            // This call must come after InitializeComponent, because shopinfo writes into text
            // boxes that are created there.
            shopinfo();
        }
        private void shopinfo()
        {
            string queryRegister = "select * from PrintInfo_tbl ";
            SqlCommand cmd = new SqlCommand(queryRegister, DataBase.con);
            SqlDataReader dr = cmd.ExecuteReader();
            // Only the first row returned is used. If the table is empty, every box keeps its
            // empty default text.
            if (dr.Read())
            {
                shopname = dr["shopname"].ToString();
                ShopName_txt.Text = dr["shopname"].ToString();

                doorno = dr["doorno"].ToString();
                DoorNo_txt.Text = dr["doorno"].ToString();

                // The "area" column feeds Addres_txt, while "area2" feeds Area2_txt and "city"
                // feeds Place_txt, so the column names and control names do not line up one to
                // one.
                address = dr["area"].ToString();
                Addres_txt.Text = dr["area"].ToString();

                area2 = dr["area2"].ToString();
                Area2_txt.Text = dr["area2"].ToString();

                gstno = dr["gstno"].ToString();
                GST_txt.Text = dr["gstno"].ToString();

                pincode = dr["pincode"].ToString();
                Pincode_txt.Text = dr["pincode"].ToString();

                shopcontact = dr["contact"].ToString();
                Contact_txt.Text = dr["contact"].ToString();

                place = dr["city"].ToString();
                Place_txt.Text = dr["city"].ToString();

            }
        }
        private void ShopInfoUpdate_btn_Click(object sender, EventArgs e)
        {
            try
            {
                Cursor.Current = Cursors.WaitCursor;
                // Door number, second area and GST may be left blank. The test compares with an
                // exact empty string, so a value of only spaces passes.
                if (ShopName_txt.Text == "" || Addres_txt.Text == "" || Place_txt.Text == "" || Pincode_txt.Text == "" || Contact_txt.Text == "")
                {
                    MessageBox.Show("Kindly check your shop details..", "Warning..!!", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                    ShopName_txt.Focus();
                    return;
                }

                string Query = "select * from PrintInfo_tbl";
                SqlCommand cmd = new SqlCommand(Query, DataBase.con);
                SqlDataReader dr = cmd.ExecuteReader();
                // The presence of any row decides the path: with a row the code updates, and with
                // no row it inserts.
                if (dr.Read())
                {
                    // The statement has no WHERE clause, so it sets these columns on every row in
                    // the table.
                    string queryRegister = "update PrintInfo_tbl set  shopname=@shopname,doorno=@doorno,area=@area,area2=@area2,city=@city,pincode=@pincode,contact=@contact,gstno=@gstno ";
                    SqlCommand cmd1 = new SqlCommand(queryRegister, DataBase.con);
                    cmd1.Parameters.AddWithValue("@shopname", ShopName_txt.Text);
                    cmd1.Parameters.AddWithValue("@doorno", DoorNo_txt.Text);
                    cmd1.Parameters.AddWithValue("@area", Addres_txt.Text);
                    cmd1.Parameters.AddWithValue("@area2", Area2_txt.Text);
                    cmd1.Parameters.AddWithValue("@city", Place_txt.Text);
                    cmd1.Parameters.AddWithValue("@pincode", Pincode_txt.Text);
                    cmd1.Parameters.AddWithValue("@contact", Contact_txt.Text);
                    cmd1.Parameters.AddWithValue("@gstno", GST_txt.Text);
                    cmd1.ExecuteNonQuery();
                }
                else
                {
                    // The insert names no columns, so the eight values bind in the table's own
                    // column order and must match it.
                    string queryRegister = "insert into PrintInfo_tbl values(@shopname,@doorno,@area,@area2,@city,@pincode,@contact,@gstno)";
                    SqlCommand cmd1 = new SqlCommand(queryRegister, DataBase.con);
                    cmd1.Parameters.AddWithValue("@shopname", ShopName_txt.Text);
                    cmd1.Parameters.AddWithValue("@doorno", DoorNo_txt.Text);
                    cmd1.Parameters.AddWithValue("@area", Addres_txt.Text);
                    cmd1.Parameters.AddWithValue("@area2", Area2_txt.Text);
                    cmd1.Parameters.AddWithValue("@city", Place_txt.Text);
                    cmd1.Parameters.AddWithValue("@pincode", Pincode_txt.Text);
                    cmd1.Parameters.AddWithValue("@contact", Contact_txt.Text);
                    cmd1.Parameters.AddWithValue("@gstno", GST_txt.Text);
                    cmd1.ExecuteNonQuery();
                }
                MessageBox.Show("Successfully updated your shop details..", "Information..!!", MessageBoxButtons.OK, MessageBoxIcon.Information);
                shopinfo();
            }
            catch (Exception ex)
            {
                // Any exception, whether from the query or from the database connection, ends up
                // here and only its message is shown.
                MessageBox.Show(ex.Message);
            }
        }
    }
}
