/*
 * Windows Forms dialog that redeems a customer's loyalty points against a SQL Server database,
 * running every query through the shared DataBase.con connection. On construction it works out the
 * next redeem reference from RedeemSno_tbl, loads the customer whose contact was passed in, writes
 * a "viewed" entry to LogReport_tbl and caches shop details for the receipt. The user can instead
 * pick a customer from a prefix-search grid or a card lookup, types the points to redeem, and
 * presses Enter to copy them into the discount box. The Redeem button stores the redeem in
 * Redeem_tbl, lowers the stored balance, logs the action, reserves the serial number and closes
 * the form.
 */
using System;
using System.ComponentModel;
using System.Data;
using System.Data.SqlClient;
using System.Drawing;
using System.Drawing.Printing;
using System.Windows.Forms;
using Guna.UI2.WinForms;
using SalesShop.Properties;

namespace SalesShop.Setting
{
    public class ReducePoints : Form
    {
        /// <summary>
        /// User name passed in by the caller; the constructor also puts it into the hidden label11,
        /// and every log insert reads the user from there.
        /// </summary>
        private string login;

        private string name;

        /// <summary>
        /// Contact number passed in by the caller; it prefills Contact_txt so that details() can
        /// look the customer up by it.
        /// </summary>
        private string contact;

        /// <summary>
        /// Next redeem serial number, computed by Number(). After a successful redeem,
        /// Update_btn_Click inserts it into RedeemSno_tbl so that the following Number() call
        /// yields a higher value.
        /// </summary>
        private int serialno;

        private int i = 0;

        private int serial;

        /// <summary>
        /// Rounded remaining balance set by Update_btn_Click and drawn as "Balance Point" on the
        /// receipt. It keeps its default of 0 until a redeem has run on this instance.
        /// </summary>
        private decimal final;

        /// <summary>
        /// Shop fields are filled by shopinfo() from the first ShopInfo_tbl row. The receipt prints
        /// address and shopcontact.
        /// </summary>
        private string shopname;

        private string gstno;

        private string dlno;

        private string address;

        private string place;

        private string shopcontact;

        /// <summary>
        /// Designer component container, disposed in Dispose when disposing is true.
        /// </summary>
        private IContainer components = null;

        private PrintDocument printDocument1;

        private PrintPreviewDialog printPreviewDialog1;

        private Label label13;

        private Guna2CustomGradientPanel guna2CustomGradientPanel1;

        private Guna2TextBox SerialNo_txt;

        private Guna2TextBox SearchCuscard_txt;

        private Guna2ComboBox Search_combo;

        private Guna2CustomGradientPanel guna2CustomGradientPanel2;

        private Guna2TextBox point_txt;

        private Guna2TextBox Contact_txt;

        private Guna2TextBox CusCard_txt;

        private Guna2TextBox Place_txt;

        private Guna2TextBox CustomerName1_txt;

        private Guna2DataGridView dataGridView2;

        private Guna2CustomGradientPanel guna2CustomGradientPanel3;

        private Guna2TextBox Disccount_txt;

        private Guna2TextBox Redeem_txt;

        private Guna2CustomGradientPanel guna2CustomGradientPanel4;

        private Guna2GradientButton Update_btn;

        private Guna2GradientButton Print_btn;

        private Guna2GradientButton Cancel_btn;

        private Guna2TextBox SelectContact_txt;

        private Guna2GradientButton Search_btn;

        private Guna2HtmlLabel label10;

        private Guna2HtmlLabel label1;

        private Guna2HtmlLabel label3;

        private Guna2HtmlLabel label12;

        private Guna2HtmlLabel label4;

        private Guna2HtmlLabel label2;

        private Guna2HtmlLabel label9;

        private Guna2HtmlLabel label6;

        private Guna2HtmlLabel label5;

        private Guna2HtmlLabel label7;

        private Guna2HtmlLabel label8;

        private Guna2HtmlLabel label11;

        /// <summary>
        /// The order of calls matters: db() runs before any query, label11 must hold the login
        /// before logreport() reads it, and Contact_txt must be set before details() searches by
        /// it.
        /// </summary>
        public ReducePoints(string login, string name, string contact)
        {
            InitializeComponent();
            DataBase dataBase = new DataBase();
            // Every query in this form runs on the static DataBase.con, so this call comes before
            // Number() and the other lookups.
            dataBase.db();
            Number();
            this.login = login;
            label11.Text = login;
            this.name = name;
            this.contact = contact;
            Contact_txt.Text = contact;
            details();
            logreport();
            shopinfo();
            // The search grid stays hidden until the search box contains text.
            dataGridView2.Visible = false;
        }

        /// <summary>
        /// Inserts the user from label11, the current local time as a culture-formatted string, and
        /// a fixed action text into LogReport_tbl. Any database error is shown in a message box and
        /// is not rethrown.
        /// </summary>
        private void logreport()
        {
            try
            {
                string cmdText = "insert into LogReport_tbl values(@user,@date,'ReducePoint_Viewed')";
                SqlCommand sqlCommand = new SqlCommand(cmdText, DataBase.con);
                sqlCommand.Parameters.AddWithValue("@user", label11.Text);
                sqlCommand.Parameters.AddWithValue("@date", DateTime.Now.ToString());
                sqlCommand.ExecuteNonQuery();
            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.Message);
            }
        }

        /// <summary>
        /// Loads the customer whose contact equals Contact_txt and fills name, place, points and
        /// card. If no row matches, those boxes keep their current text.
        /// </summary>
        private void details()
        {
            
            try
            {
                string cmdText = "select * from CustomerDetails_tbl where contact=@contact";
                SqlCommand sqlCommand = new SqlCommand(cmdText, DataBase.con);
                sqlCommand.Parameters.AddWithValue("@contact", Contact_txt.Text);
                SqlDataReader sqlDataReader = sqlCommand.ExecuteReader();
                if (sqlDataReader.Read())
                {
                    CustomerName1_txt.Text = sqlDataReader["customername"].ToString();
                    Place_txt.Text = sqlDataReader["place"].ToString();
                    point_txt.Text = sqlDataReader["point"].ToString();
                    CusCard_txt.Text = sqlDataReader["cuscard"].ToString();
                }
            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.Message);
            }
        }

        /// <summary>
        /// Reads the highest serialno in RedeemSno_tbl and adds one. Example: if the last stored
        /// value is 41, serialno becomes 42 and the box shows "R42". On an empty table nothing is
        /// read, so the box stays empty and serialno keeps its previous value (0 on first call).
        /// </summary>
        private void Number()
        {
            try
            {
                // The box is cleared first so that a failed or empty read does not leave the
                // previous reference showing.
                SerialNo_txt.Text = "";
                string cmdText = "select top 1 serialno from RedeemSno_tbl order by serialno desc";
                SqlCommand sqlCommand = new SqlCommand(cmdText, DataBase.con);
                SqlDataReader sqlDataReader = sqlCommand.ExecuteReader();
                if (sqlDataReader.Read())
                {
                    string lastSerialText = sqlDataReader["serialno"].ToString();
                    // A stored value that is not an integer throws here, and the catch shows that
                    // error.
                    int lastSerial = Convert.ToInt32(lastSerialText);
                    serialno = lastSerial + 1;
                    SerialNo_txt.Text = "R" + serialno.ToString();
                }
                // The reader is closed here because the shared connection is reused by the next
                // command.
                sqlDataReader.Close();
                sqlDataReader.Dispose();
            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.Message);
            }
        }

        /// <summary>
        /// Looks a customer up by card number, using the text typed in SelectContact_txt. On a
        /// match the form's customer boxes are filled and the card box takes the typed text. Focus
        /// moves to the redeem box whether or not a match was found.
        /// </summary>
        private void Search_btn_Click(object sender, EventArgs e)
        {
            try
            {
                if (SelectContact_txt.Text == "")
                {
                    MessageBox.Show("Kindly enter contact number...", "Warning..!!", MessageBoxButtons.OK, MessageBoxIcon.Exclamation);
                    return;
                }
                string cmdText = "select * from CustomerDetails_tbl where cuscard=@cuscard";
                SqlCommand sqlCommand = new SqlCommand(cmdText, DataBase.con);
                sqlCommand.Parameters.AddWithValue("@cuscard", SelectContact_txt.Text);
                SqlDataReader sqlDataReader = sqlCommand.ExecuteReader();
                if (sqlDataReader.Read())
                {
                    CustomerName1_txt.Text = sqlDataReader["customername"].ToString();
                    Contact_txt.Text = sqlDataReader["contact"].ToString();
                    Place_txt.Text = sqlDataReader["place"].ToString();
                    point_txt.Text = sqlDataReader["point"].ToString();
                    CusCard_txt.Text = SelectContact_txt.Text;
                }
                else
                {
                    MessageBox.Show("Kindly enter valid customer card..", "Warning..!!", MessageBoxButtons.OK, MessageBoxIcon.Exclamation);
                }
                Redeem_txt.Focus();
            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.Message);
            }
        }

        private void SelectContact_txt_KeyDown(object sender, KeyEventArgs e)
        {
            // Enter only moves focus to the search button; it does not run the search.
            if (e.KeyCode == Keys.Return)
            {
                Search_btn.Focus();
            }
        }

        /// <summary>
        /// On Enter, compares the balance with the requested amount. Example: with 150 points,
        /// entering 50 copies 50 to the discount box and focuses Redeem, while entering 200 shows
        /// the warning. Empty or non-numeric text makes Convert.ToDecimal throw, which ends in the
        /// catch message.
        /// </summary>
        private void Redeem_txt_KeyDown(object sender, KeyEventArgs e)
        {
            try
            {
                if (e.KeyCode == Keys.Return)
                {
                    decimal pointBalance = Convert.ToDecimal(point_txt.Text);
                    decimal redeemAmount = Convert.ToDecimal(Redeem_txt.Text);
                    if (pointBalance >= redeemAmount)
                    {
                        Disccount_txt.Text = Redeem_txt.Text;
                        Update_btn.Focus();
                    }
                    else
                    {
                        MessageBox.Show("Kinldy select eligible customer..!", "Warning..!!", MessageBoxButtons.OK, MessageBoxIcon.Exclamation);
                    }
                }
            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.Message);
            }
        }

        private void Cancel_btn_Click(object sender, EventArgs e)
        {
            Close();
        }

        /// <summary>
        /// The whole redeem runs on this click and stops at the first failing check: input
        /// validation, a duplicate check on the reference in Redeem_tbl, and then the writes.
        /// </summary>
        private void Update_btn_Click(object sender, EventArgs e)
        {
            try
            {
                // Only name, redeem and point boxes are required here. The amount is checked
                // against the balance again and copied to Disccount_txt one-for-one.
                if (CustomerName1_txt.Text == "" || Redeem_txt.Text == "" || point_txt.Text == "")
                {
                    MessageBox.Show("Kindly fill all details..", "Warning..!!", MessageBoxButtons.OK, MessageBoxIcon.Exclamation);
                    return;
                }
                decimal redeemAmount = Convert.ToDecimal(Redeem_txt.Text);
                // Negative amounts are rejected here, so the database writes below only run for an
                // amount between 0 and the displayed balance.
                if (redeemAmount < 0 || Convert.ToDecimal(point_txt.Text) < redeemAmount)
                {
                    MessageBox.Show("Kinldy select eligible customer..!", "Warning..!!", MessageBoxButtons.OK, MessageBoxIcon.Exclamation);
                    return;
                }
                Disccount_txt.Text = Redeem_txt.Text;
                // If a Redeem_tbl row already uses this reference, the method stops before
                // anything is written.
                string cmdText = "select * from Redeem_tbl where refno=@refno";
                SqlCommand sqlCommand = new SqlCommand(cmdText, DataBase.con);
                sqlCommand.Parameters.AddWithValue("@refno", SerialNo_txt.Text);
                SqlDataReader sqlDataReader = sqlCommand.ExecuteReader();
                if (sqlDataReader.Read())
                {
                    MessageBox.Show("This details are alreday existed..Kindly Verify Once..", "Warning..!!", MessageBoxButtons.OK, MessageBoxIcon.Exclamation);
                    return;
                }
                // The status column is always written as 'Assign', and the values bind by
                // position, so the column order of Redeem_tbl must match this list.
                string cmdText2 = "insert into Redeem_tbl values(@refno,@customername,@contact,@redeem,@discount,'Assign',@date)";
                SqlCommand sqlCommand2 = new SqlCommand(cmdText2, DataBase.con);
                sqlCommand2.Parameters.AddWithValue("@refno", SerialNo_txt.Text);
                sqlCommand2.Parameters.AddWithValue("@customername", CustomerName1_txt.Text);
                sqlCommand2.Parameters.AddWithValue("@contact", Contact_txt.Text);
                sqlCommand2.Parameters.AddWithValue("@redeem", Redeem_txt.Text);
                sqlCommand2.Parameters.AddWithValue("@discount", Disccount_txt.Text);
                sqlCommand2.Parameters.AddWithValue("@date", DateTime.Now.ToString());
                sqlCommand2.ExecuteNonQuery();
                // The balance is read again from the database rather than taken from point_txt, so
                // the subtraction uses the stored value.
                string cmdText3 = "select * from CustomerDetails_tbl where contact=@contact";
                SqlCommand sqlCommand3 = new SqlCommand(cmdText3, DataBase.con);
                sqlCommand3.Parameters.AddWithValue("@contact", Contact_txt.Text);
                SqlDataReader sqlDataReader2 = sqlCommand3.ExecuteReader();
                if (sqlDataReader2.Read())
                {
                    string storedPointsText = sqlDataReader2["point"].ToString();
                    decimal storedPoints = Convert.ToDecimal(storedPointsText);
                    decimal remainingPoints = storedPoints - Convert.ToDecimal(Redeem_txt.Text);
                    // Math.Round with no mode rounds halves to even. Example: stored 120.5 minus
                    // 20 gives 100.5, which becomes 100, while 121.5 minus 20 gives 101.5, which
                    // becomes 102.
                    final = Math.Round(remainingPoints, 0);
                    string cmdText4 = "update CustomerDetails_tbl set point=@point where contact=@contact";
                    SqlCommand sqlCommand4 = new SqlCommand(cmdText4, DataBase.con);
                    sqlCommand4.Parameters.AddWithValue("@point", final);
                    sqlCommand4.Parameters.AddWithValue("@contact", Contact_txt.Text);
                    sqlCommand4.ExecuteNonQuery();
                    string cmdText5 = "insert into LogReport_tbl values(@user,@date,@action)";
                    SqlCommand sqlCommand5 = new SqlCommand(cmdText5, DataBase.con);
                    sqlCommand5.Parameters.AddWithValue("@user", label11.Text);
                    sqlCommand5.Parameters.AddWithValue("@date", DateTime.Now.ToString());
                    // The action text joins the reference and the card. Example: "Redeem:R42-"
                    // followed by the card number and "_Reduced".
                    sqlCommand5.Parameters.AddWithValue("@action", "Redeem:" + SerialNo_txt.Text + "-" + CusCard_txt.Text + "_Reduced");
                    sqlCommand5.ExecuteNonQuery();
                    // Recording the used serial here is what makes the next Number() call return a
                    // higher reference.
                    string cmdText6 = "insert into RedeemSno_tbl values(" + serialno.ToString() + ")";
                    SqlCommand sqlCommand6 = new SqlCommand(cmdText6, DataBase.con);
                    sqlCommand6.ExecuteNonQuery();
                    MessageBox.Show("Successfully updated your redeem details..", "Information..!!", MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
                    // Number() and the clearing steps run before Close(), so the form is left
                    // reset even though it then closes.
                    Number();
                    SelectContact_txt.Text = "";
                    CustomerName1_txt.Text = "";
                    Contact_txt.Text = "";
                    Place_txt.Text = "";
                    point_txt.Text = "";
                    Redeem_txt.Text = "";
                    Disccount_txt.Text = "";
                    SearchCuscard_txt.Text = "";
                    CusCard_txt.Text = "";
                    SearchCuscard_txt.Focus();
                    Close();
                }
            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.Message);
            }
        }

        /// <summary>
        /// Caches the first row of ShopInfo_tbl in the shop fields. If the table is empty, the
        /// fields stay null and the receipt draws nothing for address and contact.
        /// </summary>
        private void shopinfo()
        {
            try
            {
                string cmdText = "select * from ShopInfo_tbl ";
                SqlCommand sqlCommand = new SqlCommand(cmdText, DataBase.con);
                SqlDataReader sqlDataReader = sqlCommand.ExecuteReader();
                if (sqlDataReader.Read())
                {
                    shopname = sqlDataReader["shopname"].ToString();
                    gstno = sqlDataReader["gstno"].ToString();
                    dlno = sqlDataReader["dlno"].ToString();
                    address = sqlDataReader["address"].ToString();
                    shopcontact = sqlDataReader["contact"].ToString();
                    place = sqlDataReader["Place"].ToString();
                }
            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.Message);
            }
        }

        /// <summary>
        /// Draws a one-page receipt at fixed pixel positions. The customer lines run down in steps
        /// of 20 from y 175 to 295, with the date at 315. The values come from the form's text
        /// boxes, plus final for the balance, so the receipt reflects whatever the boxes hold when
        /// the preview renders.
        /// </summary>
        private void printDocument1_PrintPage(object sender, PrintPageEventArgs e)
        {
            try
            {
                int num = 1;
                // yPos sets the position of the last lines. 315 + 15 puts the rule at 330, and the
                // reference is drawn 15 lower, at 345.
                int yPos = 315;
                Bitmap bitmap = Resources.New_MiriRo;
                Image image = bitmap;
                // The negative y offset moves the logo resource partly above the page's top edge.
                e.Graphics.DrawImage(image, 35, -34, image.Width, image.Height);
                e.Graphics.DrawString(address, new Font("Calibri", 12f, FontStyle.Bold), Brushes.Black, new Point(10, 130));
                e.Graphics.DrawString(shopcontact, new Font("Calibri", 12f, FontStyle.Bold), Brushes.Black, new Point(25, 150));
                e.Graphics.DrawString("------------------------------------------------------------------------------------", new Font("Calibri", 10f, FontStyle.Bold), Brushes.Black, new Point(0, 160));
                e.Graphics.DrawString("           Cus Name    : " + CustomerName1_txt.Text, new Font("Calibri", 12f), Brushes.Black, new Point(5, 175));
                e.Graphics.DrawString("           Cus Card    : " + CusCard_txt.Text, new Font("Calibri", 12f), Brushes.Black, new Point(5, 195));
                e.Graphics.DrawString("               Contact    : " + Contact_txt.Text, new Font("Calibri", 12f), Brushes.Black, new Point(5, 215));
                e.Graphics.DrawString("          Total Point    : " + point_txt.Text, new Font("Calibri", 12f), Brushes.Black, new Point(5, 235));
                e.Graphics.DrawString("     Redeem Point   : " + Redeem_txt.Text, new Font("Calibri", 12f), Brushes.Black, new Point(5, 255));
                e.Graphics.DrawString("     Balance Point    : " + final, new Font("Calibri", 12f), Brushes.Black, new Point(5, 275));
                e.Graphics.DrawString("Redeem Amount   : RS." + Redeem_txt.Text, new Font("Calibri", 12f), Brushes.Black, new Point(5, 295));
                e.Graphics.DrawString("                 Date     : ", new Font("Calibri", 12f), Brushes.Black, new Point(15, 315));
                // Uses today's date in day/month/year form, not the time at which the redeem was
                // stored.
                DateTime dateTime = DateTime.Today;
                e.Graphics.DrawString(dateTime.ToString("dd/MM/yyyy"), new Font("Calibri", 12f), Brushes.Black, new Point(140, 315));
                e.Graphics.DrawString("------------------------------------------------------------------------------------", new Font("Calibri", 10f, FontStyle.Bold), Brushes.Black, new Point(0, yPos += 15));
                e.Graphics.DrawString("Ref No :" + SerialNo_txt.Text, new Font("Calibri", 18f, FontStyle.Bold), Brushes.Black, new Point(60, yPos + 15));

                i = 0;
                num = 1;
            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.Message);
            }
        }
        /// <summary>
        /// P/Invoke declaration for SetDefaultPrinter from Winspool.drv, which takes a printer name
        /// and returns whether the call succeeded.
        /// </summary>
        public static class printer
        {
            [System.Runtime.InteropServices.DllImport("Winspool.drv")]
            public static extern bool SetDefaultPrinter(string printer);
        }
        /// <summary>
        /// Opening the preview fires printDocument1_PrintPage through the handler attached in
        /// InitializeComponent.
        /// </summary>
        private void Print_btn_Click(object sender, EventArgs e)
        {
            printPreviewDialog1.Document = printDocument1;
            printPreviewDialog1.ShowDialog();
        }

        /// <summary>
        /// Live prefix search: each change in the text requeries CustomerDetails_tbl on the column
        /// picked in Search_combo. Example: typing "98" in Contact mode lists contacts that begin
        /// with 98. Wildcard characters typed by the user still act as LIKE wildcards, because the
        /// '%' is appended on the server side.
        /// </summary>
        private void SearchCuscard_txt_TextChanged(object sender, EventArgs e)
        {
            
            dataGridView2.Visible = true;
            // Clearing the box hides the grid again and skips the query.
            if (!(SearchCuscard_txt.Text != ""))
            { 
                dataGridView2.Visible = false;
                return;
            }
            try
            {
                if(Search_combo.Text=="Name")
                {
                    // The aliases fix the column order CusName, Contact, Place, Points, CardNum,
                    // which dataGridView2_KeyDown reads by index 0 to 4. If the combo text matches
                    // none of the compared values, the grid is shown with its previous data
                    // source.
                    string selectCommand = "select customername as CusName,contact as Contact,place as Place,point as Points,cuscard as CardNum from CustomerDetails_tbl where customername like @search + '%'";
                    SqlDataAdapter sqlDataAdapter = new SqlDataAdapter(selectCommand, DataBase.con);
                    sqlDataAdapter.SelectCommand.Parameters.AddWithValue("@search", SearchCuscard_txt.Text);
                    DataTable dataTable = new DataTable();
                    sqlDataAdapter.Fill(dataTable);
                    dataGridView2.DataSource = dataTable;
                }
                if (Search_combo.Text == "Contact")
                {
                    string selectCommand1 = "select customername as CusName,contact as Contact,place as Place,point as Points,cuscard as CardNum from CustomerDetails_tbl where contact like @search + '%'";
                    SqlDataAdapter sqlDataAdapter1 = new SqlDataAdapter(selectCommand1, DataBase.con);
                    sqlDataAdapter1.SelectCommand.Parameters.AddWithValue("@search", SearchCuscard_txt.Text);
                    DataTable dataTable1 = new DataTable();
                    sqlDataAdapter1.Fill(dataTable1);
                    dataGridView2.DataSource = dataTable1;
                }
                if (Search_combo.Text == "Card Number")
                {
                    string selectCommand2 = "select customername as CusName,contact as Contact,place as Place,point as Points,cuscard as CardNum from CustomerDetails_tbl where cuscard like @search + '%'";
                    SqlDataAdapter sqlDataAdapter2 = new SqlDataAdapter(selectCommand2, DataBase.con);
                    sqlDataAdapter2.SelectCommand.Parameters.AddWithValue("@search", SearchCuscard_txt.Text);
                    DataTable dataTable2 = new DataTable();
                    sqlDataAdapter2.Fill(dataTable2);
                    dataGridView2.DataSource = dataTable2;
                }
            }
            catch (Exception ex)
            {
                
                MessageBox.Show(ex.Message);
            }
        }

        private void SearchCuscard_txt_KeyDown(object sender, KeyEventArgs e)
        {
            // The Down arrow moves focus into the result grid so that a row can be picked with the
            // keyboard.
            if (e.KeyCode == Keys.Down)
            {
                dataGridView2.Focus();
            }
        }

        /// <summary>
        /// On Enter, copies the row whose first cell is selected into the customer boxes by column
        /// index, so the order must match the search queries' aliases. If several rows have their
        /// first cell selected, the last one in the loop overwrites the earlier ones.
        /// </summary>
        private void dataGridView2_KeyDown(object sender, KeyEventArgs e)
        {
            try
            {
                if (e.KeyCode == Keys.Return)
                {
                    foreach (DataGridViewRow row in dataGridView2.Rows)
                    {
                        if (row.Cells[0].Selected)
                        {
                            string customerName = row.Cells[0].Value.ToString();
                            string customerContact = row.Cells[1].Value.ToString();
                            string customerPlace = row.Cells[2].Value.ToString();
                            string customerPoints = row.Cells[3].Value.ToString();
                            string customerCard = row.Cells[4].Value.ToString();
                            CustomerName1_txt.Text = customerName;
                            Contact_txt.Text = customerContact;
                            Place_txt.Text = customerPlace;
                            point_txt.Text = customerPoints;
                            CusCard_txt.Text = customerCard;
                            dataGridView2.Visible = false;
                            Redeem_txt.Focus();
                        }
                    }
                }
            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.Message);
            }
        }
        
        /// <summary>
        /// Standard designer dispose: the component container is released only when disposing from
        /// managed code, and then the base Form cleans up.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            if (disposing && components != null)
            {
                components.Dispose();
            }
            base.Dispose(disposing);
            
        }
        
        /// <summary>
        /// Builds and lays out the controls and attaches the event handlers. The search box, search
        /// combo, card lookup box, its button, the Print button and label11 are created with
        /// Visible set to false. The combo offers "Contact" and "Name".
        /// </summary>
        private void InitializeComponent()
        {
            System.ComponentModel.ComponentResourceManager resources = new ComponentResourceManager(typeof(SalesShop.Setting.ReducePoints));
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle = new DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle2 = new DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle3 = new DataGridViewCellStyle();
            printDocument1 = new PrintDocument();
            printPreviewDialog1 = new PrintPreviewDialog();
            label13 = new Label();
            guna2CustomGradientPanel1 = new Guna2CustomGradientPanel();
            label7 = new Guna2HtmlLabel();
            Search_btn = new Guna2GradientButton();
            label10 = new Guna2HtmlLabel();
            SelectContact_txt = new Guna2TextBox();
            SearchCuscard_txt = new Guna2TextBox();
            Search_combo = new Guna2ComboBox();
            SerialNo_txt = new Guna2TextBox();
            guna2CustomGradientPanel2 = new Guna2CustomGradientPanel();
            dataGridView2 = new Guna2DataGridView();
            label1 = new Guna2HtmlLabel();
            label3 = new Guna2HtmlLabel();
            label12 = new Guna2HtmlLabel();
            label4 = new Guna2HtmlLabel();
            label2 = new Guna2HtmlLabel();
            point_txt = new Guna2TextBox();
            Contact_txt = new Guna2TextBox();
            CusCard_txt = new Guna2TextBox();
            Place_txt = new Guna2TextBox();
            CustomerName1_txt = new Guna2TextBox();
            guna2CustomGradientPanel3 = new Guna2CustomGradientPanel();
            label9 = new Guna2HtmlLabel();
            label6 = new Guna2HtmlLabel();
            label5 = new Guna2HtmlLabel();
            Disccount_txt = new Guna2TextBox();
            Redeem_txt = new Guna2TextBox();
            guna2CustomGradientPanel4 = new Guna2CustomGradientPanel();
            Cancel_btn = new Guna2GradientButton();
            Update_btn = new Guna2GradientButton();
            Print_btn = new Guna2GradientButton();
            label8 = new Guna2HtmlLabel();
            label11 = new Guna2HtmlLabel();
            guna2CustomGradientPanel1.SuspendLayout();
            guna2CustomGradientPanel2.SuspendLayout();
            (dataGridView2).BeginInit();
            guna2CustomGradientPanel3.SuspendLayout();
            guna2CustomGradientPanel4.SuspendLayout();
            SuspendLayout();

            printDocument1.PrintPage += printDocument1_PrintPage;
            printPreviewDialog1.AutoScrollMargin = new Size(0, 0);
            printPreviewDialog1.AutoScrollMinSize = new Size(0, 0);
            printPreviewDialog1.ClientSize = new Size(400, 300);
            printPreviewDialog1.Enabled = true;
            printPreviewDialog1.Icon = ((Icon)resources.GetObject("printPreviewDialog1.Icon"));
            printPreviewDialog1.Name = "printPreviewDialog1";
            printPreviewDialog1.Visible = false;
            
            label13.AutoSize = true;
            label13.Font = new Font("Cambria", 12f, FontStyle.Bold, GraphicsUnit.Point, 0);
            label13.ForeColor = SystemColors.ActiveCaptionText;
            label13.Location = new Point(526, 70);
            label13.Name = "label13";
            label13.Size = new Size(59, 19);
            label13.TabIndex = 42;
            label13.Text = "Search";
            label13.Visible = false;
            
            guna2CustomGradientPanel1.Anchor = (AnchorStyles.Top | AnchorStyles.Left | AnchorStyles.Right);
            guna2CustomGradientPanel1.BackColor = Color.Transparent;
            guna2CustomGradientPanel1.BorderColor = Color.Black;
            guna2CustomGradientPanel1.BorderThickness = 1;
            guna2CustomGradientPanel1.Controls.Add(label7);
            guna2CustomGradientPanel1.Controls.Add(Search_btn);
            guna2CustomGradientPanel1.Controls.Add(label10);
            guna2CustomGradientPanel1.Controls.Add(SelectContact_txt);
            guna2CustomGradientPanel1.Controls.Add(SearchCuscard_txt);
            guna2CustomGradientPanel1.Controls.Add(Search_combo);
            guna2CustomGradientPanel1.Controls.Add(SerialNo_txt);
            guna2CustomGradientPanel1.FillColor = Color.Transparent;
            guna2CustomGradientPanel1.FillColor2 = Color.Transparent;
            guna2CustomGradientPanel1.FillColor3 = Color.Transparent;
            guna2CustomGradientPanel1.FillColor4 = Color.Transparent;
            guna2CustomGradientPanel1.Location = new Point(12, 67);
            guna2CustomGradientPanel1.Name = "guna2CustomGradientPanel1";
            guna2CustomGradientPanel1.Size = new Size(491, 75);
            guna2CustomGradientPanel1.TabIndex = 0;
            
            label7.BackColor = Color.Transparent;
            label7.Font = new Font("Sitka Display", 12.75f, FontStyle.Bold, GraphicsUnit.Point, 0);
            label7.ForeColor = SystemColors.ActiveCaptionText;
            label7.Location = new Point(262, 7);
            label7.Name = "label7";
            label7.Size = new Size(105, 26);
            label7.TabIndex = 405;
            label7.TabStop = false;
            label7.Text = "Select Method";
            label7.Visible = false;
            Search_btn.Anchor = (AnchorStyles.Bottom | AnchorStyles.Right);
            Search_btn.BackColor = Color.Transparent;
            Search_btn.BorderRadius = 10;
            Search_btn.DisabledState.BorderColor = Color.DarkGray;
            Search_btn.DisabledState.CustomBorderColor = Color.DarkGray;
            Search_btn.DisabledState.FillColor = Color.FromArgb(169, 169, 169);
            Search_btn.DisabledState.FillColor2 = Color.FromArgb(169, 169, 169);
            Search_btn.DisabledState.ForeColor = Color.FromArgb(141, 141, 141);
            Search_btn.FillColor = Color.FromArgb(0, 151, 220);
            Search_btn.FillColor2 = Color.FromArgb(0, 151, 220);
            Search_btn.Font = new Font("Sitka Display", 12.75f, FontStyle.Bold, GraphicsUnit.Point, 0);
            Search_btn.ForeColor = Color.White;
            Search_btn.Location = new Point(402, 7);
            Search_btn.Name = "Search_btn";
            Search_btn.Padding = new Padding(0, 0, 0, 3);
            Search_btn.Size = new Size(89, 30);
            Search_btn.TabIndex = 392;
            Search_btn.Text = "Print";
            Search_btn.Visible = false;
            Search_btn.Click += Search_btn_Click;
            
            label10.BackColor = Color.Transparent;
            label10.Font = new Font("Sitka Display", 12.75f, FontStyle.Bold, GraphicsUnit.Point, 0);
            label10.ForeColor = SystemColors.ActiveCaptionText;
            label10.Location = new Point(15, 7);
            label10.Name = "label10";
            label10.Size = new Size(53, 26);
            label10.TabIndex = 397;
            label10.TabStop = false;
            label10.Text = "Ref No";
            SelectContact_txt.Anchor = (AnchorStyles.Top | AnchorStyles.Right);
            SelectContact_txt.BackColor = SystemColors.Control;
            SelectContact_txt.BorderColor = Color.DimGray;
            SelectContact_txt.BorderRadius = 5;
            SelectContact_txt.Cursor = Cursors.IBeam;
            SelectContact_txt.DefaultText = "";
            SelectContact_txt.DisabledState.BorderColor = Color.FromArgb(208, 208, 208);
            SelectContact_txt.DisabledState.FillColor = Color.FromArgb(226, 226, 226);
            SelectContact_txt.DisabledState.ForeColor = Color.FromArgb(138, 138, 138);
            SelectContact_txt.DisabledState.PlaceholderForeColor = Color.FromArgb(138, 138, 138);
            SelectContact_txt.FillColor = SystemColors.Control;
            SelectContact_txt.FocusedState.BorderColor = Color.FromArgb(94, 148, 255);
            SelectContact_txt.Font = new Font("Cambria", 11.25f);
            SelectContact_txt.ForeColor = Color.Black;
            SelectContact_txt.HoverState.BorderColor = Color.FromArgb(94, 148, 255);
            SelectContact_txt.Location = new Point(200, 7);
            SelectContact_txt.Margin = new Padding(4);
            SelectContact_txt.Name = "SelectContact_txt";
            SelectContact_txt.PasswordChar = '\0';
            SelectContact_txt.PlaceholderText = "";
            SelectContact_txt.SelectedText = "";
            SelectContact_txt.Size = new Size(186, 28);
            SelectContact_txt.TabIndex = 391;
            SelectContact_txt.TabStop = false;
            SelectContact_txt.Visible = false;
            SelectContact_txt.KeyDown += SelectContact_txt_KeyDown;
            SearchCuscard_txt.Anchor = (AnchorStyles.Top | AnchorStyles.Right);
            SearchCuscard_txt.BackColor = SystemColors.Control;
            SearchCuscard_txt.BorderColor = Color.DimGray;
            SearchCuscard_txt.BorderRadius = 5;
            SearchCuscard_txt.Cursor = Cursors.IBeam;
            SearchCuscard_txt.DefaultText = "";
            SearchCuscard_txt.DisabledState.BorderColor = Color.FromArgb(208, 208, 208);
            SearchCuscard_txt.DisabledState.FillColor = Color.FromArgb(226, 226, 226);
            SearchCuscard_txt.DisabledState.ForeColor = Color.FromArgb(138, 138, 138);
            SearchCuscard_txt.DisabledState.PlaceholderForeColor = Color.FromArgb(138, 138, 138);
            SearchCuscard_txt.FillColor = SystemColors.Control;
            SearchCuscard_txt.FocusedState.BorderColor = Color.FromArgb(94, 148, 255);
            SearchCuscard_txt.Font = new Font("Cambria", 11.25f);
            SearchCuscard_txt.ForeColor = Color.Black;
            SearchCuscard_txt.HoverState.BorderColor = Color.FromArgb(94, 148, 255);
            SearchCuscard_txt.Location = new Point(262, 35);
            SearchCuscard_txt.Margin = new Padding(4);
            SearchCuscard_txt.Name = "SearchCuscard_txt";
            SearchCuscard_txt.PasswordChar = '\0';
            SearchCuscard_txt.PlaceholderText = "";
            SearchCuscard_txt.SelectedText = "";
            SearchCuscard_txt.Size = new Size(186, 28);
            SearchCuscard_txt.TabIndex = 390;
            SearchCuscard_txt.TabStop = false;
            SearchCuscard_txt.Visible = false;
            SearchCuscard_txt.TextChanged += SearchCuscard_txt_TextChanged;
            SearchCuscard_txt.KeyDown += SearchCuscard_txt_KeyDown;
            Search_combo.BackColor = SystemColors.Control;
            Search_combo.BorderColor = Color.DimGray;
            Search_combo.BorderRadius = 5;
            Search_combo.DrawMode = DrawMode.OwnerDrawFixed;
            Search_combo.DropDownStyle = ComboBoxStyle.DropDownList;
            Search_combo.FillColor = SystemColors.Control;
            Search_combo.FocusedColor = Color.FromArgb(94, 148, 255);
            Search_combo.FocusedState.BorderColor = Color.FromArgb(94, 148, 255);
            Search_combo.Font = new Font("Cambria", 11.25f, FontStyle.Bold);
            Search_combo.ForeColor = Color.Black;
            Search_combo.IntegralHeight = false;
            Search_combo.ItemHeight = 22;
            Search_combo.Items.AddRange(new object[2] { "Contact", "Name" });
            Search_combo.Location = new Point(254, 36);
            Search_combo.Name = "Search_combo";
            Search_combo.Size = new Size(186, 28);
            Search_combo.TabIndex = 389;
            Search_combo.Visible = false;
            SerialNo_txt.BackColor = SystemColors.Control;
            SerialNo_txt.BorderColor = Color.DimGray;
            SerialNo_txt.BorderRadius = 5;
            SerialNo_txt.Cursor = Cursors.IBeam;
            SerialNo_txt.DefaultText = "";
            SerialNo_txt.DisabledState.BorderColor = Color.FromArgb(208, 208, 208);
            SerialNo_txt.DisabledState.FillColor = Color.FromArgb(226, 226, 226);
            SerialNo_txt.DisabledState.ForeColor = Color.FromArgb(138, 138, 138);
            SerialNo_txt.DisabledState.PlaceholderForeColor = Color.FromArgb(138, 138, 138);
            SerialNo_txt.FillColor = SystemColors.Control;
            SerialNo_txt.FocusedState.BorderColor = Color.FromArgb(94, 148, 255);
            SerialNo_txt.Font = new Font("Cambria", 11.25f);
            SerialNo_txt.ForeColor = Color.Black;
            SerialNo_txt.HoverState.BorderColor = Color.FromArgb(94, 148, 255);
            SerialNo_txt.Location = new Point(15, 35);
            SerialNo_txt.Margin = new Padding(4);
            SerialNo_txt.Name = "SerialNo_txt";
            SerialNo_txt.PasswordChar = '\0';
            SerialNo_txt.PlaceholderText = "";
            SerialNo_txt.ReadOnly = true;
            SerialNo_txt.SelectedText = "";
            SerialNo_txt.Size = new Size(186, 28);
            SerialNo_txt.TabIndex = 0;
            guna2CustomGradientPanel2.Anchor = (AnchorStyles.Top | AnchorStyles.Left | AnchorStyles.Right);
            guna2CustomGradientPanel2.BackColor = Color.Transparent;
            guna2CustomGradientPanel2.BorderColor = Color.Black;
            guna2CustomGradientPanel2.BorderThickness = 1;
            guna2CustomGradientPanel2.Controls.Add(dataGridView2);
            guna2CustomGradientPanel2.Controls.Add(label1);
            guna2CustomGradientPanel2.Controls.Add(label3);
            guna2CustomGradientPanel2.Controls.Add(label12);
            guna2CustomGradientPanel2.Controls.Add(label4);
            guna2CustomGradientPanel2.Controls.Add(label2);
            guna2CustomGradientPanel2.Controls.Add(point_txt);
            guna2CustomGradientPanel2.Controls.Add(Contact_txt);
            guna2CustomGradientPanel2.Controls.Add(CusCard_txt);
            guna2CustomGradientPanel2.Controls.Add(Place_txt);
            guna2CustomGradientPanel2.Controls.Add(CustomerName1_txt);
            guna2CustomGradientPanel2.FillColor = Color.Transparent;
            guna2CustomGradientPanel2.FillColor2 = Color.Transparent;
            guna2CustomGradientPanel2.FillColor3 = Color.Transparent;
            guna2CustomGradientPanel2.FillColor4 = Color.Transparent;
            guna2CustomGradientPanel2.Location = new Point(12, 158);
            guna2CustomGradientPanel2.Name = "guna2CustomGradientPanel2";
            guna2CustomGradientPanel2.Size = new Size(487, 235);
            guna2CustomGradientPanel2.TabIndex = 1;
            dataGridView2.AllowUserToAddRows = false;
            dataGridView2.AllowUserToDeleteRows = false;
            dataGridViewCellStyle.BackColor = Color.White;
            dataGridView2.AlternatingRowsDefaultCellStyle = dataGridViewCellStyle;
            dataGridView2.BackgroundColor = Color.Silver;
            dataGridViewCellStyle2.Alignment = DataGridViewContentAlignment.MiddleLeft;
            dataGridViewCellStyle2.BackColor = Color.FromArgb(0, 151, 220);
            dataGridViewCellStyle2.Font = new Font("Cambria", 12f, FontStyle.Bold, GraphicsUnit.Point, 0);
            dataGridViewCellStyle2.ForeColor = Color.White;
            dataGridViewCellStyle2.Padding = new Padding(0, 0, 0, 4);
            dataGridViewCellStyle2.SelectionBackColor = SystemColors.Highlight;
            dataGridViewCellStyle2.SelectionForeColor = SystemColors.HighlightText;
            dataGridViewCellStyle2.WrapMode = DataGridViewTriState.True;
            dataGridView2.ColumnHeadersDefaultCellStyle = dataGridViewCellStyle2;
            dataGridView2.ColumnHeadersHeight = 27;
            dataGridViewCellStyle3.Alignment = DataGridViewContentAlignment.MiddleLeft;
            dataGridViewCellStyle3.BackColor = Color.White;
            dataGridViewCellStyle3.Font = new Font("Cambria", 12f, FontStyle.Bold, GraphicsUnit.Point, 0);
            dataGridViewCellStyle3.ForeColor = SystemColors.ButtonHighlight;
            dataGridViewCellStyle3.SelectionBackColor = Color.FromArgb(231, 229, 255);
            dataGridViewCellStyle3.SelectionForeColor = Color.Black;
            dataGridViewCellStyle3.WrapMode = DataGridViewTriState.False;
            dataGridView2.DefaultCellStyle = dataGridViewCellStyle3;
            dataGridView2.GridColor = Color.FromArgb(231, 229, 255);
            dataGridView2.Location = new Point(255, 71);
            dataGridView2.Name = "dataGridView2";
            dataGridView2.ReadOnly = true;
            dataGridView2.RowHeadersVisible = false;
            dataGridView2.Size = new Size(204, 51);
            dataGridView2.TabIndex = 4;
            dataGridView2.TabStop = false;
            dataGridView2.ThemeStyle.AlternatingRowsStyle.BackColor = Color.White;
            dataGridView2.ThemeStyle.AlternatingRowsStyle.Font = null;
            dataGridView2.ThemeStyle.AlternatingRowsStyle.ForeColor = Color.Empty;
            dataGridView2.ThemeStyle.AlternatingRowsStyle.SelectionBackColor = Color.Empty;
            dataGridView2.ThemeStyle.AlternatingRowsStyle.SelectionForeColor = Color.Empty;
            dataGridView2.ThemeStyle.BackColor = Color.Silver;
            dataGridView2.ThemeStyle.GridColor = Color.FromArgb(231, 229, 255);
            dataGridView2.ThemeStyle.HeaderStyle.BackColor = Color.FromArgb(94, 148, 255);
            dataGridView2.ThemeStyle.HeaderStyle.BorderStyle = DataGridViewHeaderBorderStyle.None;
            dataGridView2.ThemeStyle.HeaderStyle.Font = new Font("Cambria", 11.25f);
            dataGridView2.ThemeStyle.HeaderStyle.ForeColor = Color.White;
            dataGridView2.ThemeStyle.HeaderStyle.HeaightSizeMode = DataGridViewColumnHeadersHeightSizeMode.DisableResizing;
            dataGridView2.ThemeStyle.HeaderStyle.Height = 27;
            dataGridView2.ThemeStyle.ReadOnly = true;
            dataGridView2.ThemeStyle.RowsStyle.BackColor = Color.White;
            dataGridView2.ThemeStyle.RowsStyle.BorderStyle = DataGridViewCellBorderStyle.SingleHorizontal;
            dataGridView2.ThemeStyle.RowsStyle.Font = new Font("Segoe UI", 10.5f);
            dataGridView2.ThemeStyle.RowsStyle.ForeColor = Color.FromArgb(71, 69, 94);
            dataGridView2.ThemeStyle.RowsStyle.Height = 22;
            dataGridView2.ThemeStyle.RowsStyle.SelectionBackColor = Color.FromArgb(231, 229, 255);
            dataGridView2.ThemeStyle.RowsStyle.SelectionForeColor = Color.FromArgb(71, 69, 94);
            dataGridView2.KeyDown += dataGridView2_KeyDown;
            
            label1.BackColor = Color.Transparent;
            label1.Font = new Font("Sitka Display", 12.75f, FontStyle.Bold, GraphicsUnit.Point, 0);
            label1.ForeColor = SystemColors.ActiveCaptionText;
            label1.Location = new Point(262, 71);
            label1.Name = "label1";
            label1.Size = new Size(49, 26);
            label1.TabIndex = 402;
            label1.TabStop = false;
            label1.Text = "Points";
            label3.BackColor = Color.Transparent;
            label3.Font = new Font("Sitka Display", 12.75f, FontStyle.Bold, GraphicsUnit.Point, 0);
            label3.ForeColor = SystemColors.ActiveCaptionText;
            label3.Location = new Point(255, 6);
            label3.Name = "label3";
            label3.Size = new Size(59, 26);
            label3.TabIndex = 401;
            label3.TabStop = false;
            label3.Text = "Contact";
            label12.BackColor = Color.Transparent;
            label12.Font = new Font("Sitka Display", 12.75f, FontStyle.Bold, GraphicsUnit.Point, 0);
            label12.ForeColor = SystemColors.ActiveCaptionText;
            label12.Location = new Point(15, 131);
            label12.Name = "label12";
            label12.Size = new Size(48, 26);
            label12.TabIndex = 400;
            label12.TabStop = false;
            label12.Text = "Cus Id";
            label4.BackColor = Color.Transparent;
            label4.Font = new Font("Sitka Display", 12.75f, FontStyle.Bold, GraphicsUnit.Point, 0);
            label4.ForeColor = SystemColors.ActiveCaptionText;
            label4.Location = new Point(15, 71);
            label4.Name = "label4";
            label4.Size = new Size(40, 26);
            label4.TabIndex = 399;
            label4.TabStop = false;
            label4.Text = "Place";
            label2.BackColor = Color.Transparent;
            label2.Font = new Font("Sitka Display", 12.75f, FontStyle.Bold, GraphicsUnit.Point, 0);
            label2.ForeColor = SystemColors.ActiveCaptionText;
            label2.Location = new Point(15, 11);
            label2.Name = "label2";
            label2.Size = new Size(119, 26);
            label2.TabIndex = 398;
            label2.TabStop = false;
            label2.Text = "Customer Name";
            point_txt.BackColor = SystemColors.Control;
            point_txt.BorderColor = Color.DimGray;
            point_txt.BorderRadius = 5;
            point_txt.Cursor = Cursors.IBeam;
            point_txt.DefaultText = "";
            point_txt.DisabledState.BorderColor = Color.FromArgb(208, 208, 208);
            point_txt.DisabledState.FillColor = Color.FromArgb(226, 226, 226);
            point_txt.DisabledState.ForeColor = Color.FromArgb(138, 138, 138);
            point_txt.DisabledState.PlaceholderForeColor = Color.FromArgb(138, 138, 138);
            point_txt.FillColor = SystemColors.Control;
            point_txt.FocusedState.BorderColor = Color.FromArgb(94, 148, 255);
            point_txt.Font = new Font("Cambria", 11.25f);
            point_txt.ForeColor = Color.Black;
            point_txt.HoverState.BorderColor = Color.FromArgb(94, 148, 255);
            point_txt.Location = new Point(254, 99);
            point_txt.Margin = new Padding(4);
            point_txt.Name = "point_txt";
            point_txt.PasswordChar = '\0';
            point_txt.PlaceholderText = "";
            point_txt.ReadOnly = true;
            point_txt.SelectedText = "";
            point_txt.Size = new Size(186, 28);
            point_txt.TabIndex = 4;
            Contact_txt.BackColor = SystemColors.Control;
            Contact_txt.BorderColor = Color.DimGray;
            Contact_txt.BorderRadius = 5;
            Contact_txt.Cursor = Cursors.IBeam;
            Contact_txt.DefaultText = "";
            Contact_txt.DisabledState.BorderColor = Color.FromArgb(208, 208, 208);
            Contact_txt.DisabledState.FillColor = Color.FromArgb(226, 226, 226);
            Contact_txt.DisabledState.ForeColor = Color.FromArgb(138, 138, 138);
            Contact_txt.DisabledState.PlaceholderForeColor = Color.FromArgb(138, 138, 138);
            Contact_txt.FillColor = SystemColors.Control;
            Contact_txt.FocusedState.BorderColor = Color.FromArgb(94, 148, 255);
            Contact_txt.Font = new Font("Cambria", 11.25f);
            Contact_txt.ForeColor = Color.Black;
            Contact_txt.HoverState.BorderColor = Color.FromArgb(94, 148, 255);
            Contact_txt.Location = new Point(254, 39);
            Contact_txt.Margin = new Padding(4);
            Contact_txt.Name = "Contact_txt";
            Contact_txt.PasswordChar = '\0';
            Contact_txt.PlaceholderText = "";
            Contact_txt.ReadOnly = true;
            Contact_txt.SelectedText = "";
            Contact_txt.Size = new Size(186, 28);
            Contact_txt.TabIndex = 3;
            CusCard_txt.BackColor = SystemColors.Control;
            CusCard_txt.BorderColor = Color.DimGray;
            CusCard_txt.BorderRadius = 5;
            CusCard_txt.Cursor = Cursors.IBeam;
            CusCard_txt.DefaultText = "";
            CusCard_txt.DisabledState.BorderColor = Color.FromArgb(208, 208, 208);
            CusCard_txt.DisabledState.FillColor = Color.FromArgb(226, 226, 226);
            CusCard_txt.DisabledState.ForeColor = Color.FromArgb(138, 138, 138);
            CusCard_txt.DisabledState.PlaceholderForeColor = Color.FromArgb(138, 138, 138);
            CusCard_txt.FillColor = SystemColors.Control;
            CusCard_txt.FocusedState.BorderColor = Color.FromArgb(94, 148, 255);
            CusCard_txt.Font = new Font("Cambria", 11.25f);
            CusCard_txt.ForeColor = Color.Black;
            CusCard_txt.HoverState.BorderColor = Color.FromArgb(94, 148, 255);
            CusCard_txt.Location = new Point(15, 161);
            CusCard_txt.Margin = new Padding(4);
            CusCard_txt.Name = "CusCard_txt";
            CusCard_txt.PasswordChar = '\0';
            CusCard_txt.PlaceholderText = "";
            CusCard_txt.ReadOnly = true;
            CusCard_txt.SelectedText = "";
            CusCard_txt.Size = new Size(186, 28);
            CusCard_txt.TabIndex = 2;
            Place_txt.BackColor = SystemColors.Control;
            Place_txt.BorderColor = Color.DimGray;
            Place_txt.BorderRadius = 5;
            Place_txt.Cursor = Cursors.IBeam;
            Place_txt.DefaultText = "";
            Place_txt.DisabledState.BorderColor = Color.FromArgb(208, 208, 208);
            Place_txt.DisabledState.FillColor = Color.FromArgb(226, 226, 226);
            Place_txt.DisabledState.ForeColor = Color.FromArgb(138, 138, 138);
            Place_txt.DisabledState.PlaceholderForeColor = Color.FromArgb(138, 138, 138);
            Place_txt.FillColor = SystemColors.Control;
            Place_txt.FocusedState.BorderColor = Color.FromArgb(94, 148, 255);
            Place_txt.Font = new Font("Cambria", 11.25f);
            Place_txt.ForeColor = Color.Black;
            Place_txt.HoverState.BorderColor = Color.FromArgb(94, 148, 255);
            Place_txt.Location = new Point(15, 100);
            Place_txt.Margin = new Padding(4);
            Place_txt.Name = "Place_txt";
            Place_txt.PasswordChar = '\0';
            Place_txt.PlaceholderText = "";
            Place_txt.ReadOnly = true;
            Place_txt.SelectedText = "";
            Place_txt.Size = new Size(186, 28);
            Place_txt.TabIndex = 1;
            CustomerName1_txt.BackColor = SystemColors.Control;
            CustomerName1_txt.BorderColor = Color.DimGray;
            CustomerName1_txt.BorderRadius = 5;
            CustomerName1_txt.Cursor = Cursors.IBeam;
            CustomerName1_txt.DefaultText = "";
            CustomerName1_txt.DisabledState.BorderColor = Color.FromArgb(208, 208, 208);
            CustomerName1_txt.DisabledState.FillColor = Color.FromArgb(226, 226, 226);
            CustomerName1_txt.DisabledState.ForeColor = Color.FromArgb(138, 138, 138);
            CustomerName1_txt.DisabledState.PlaceholderForeColor = Color.FromArgb(138, 138, 138);
            CustomerName1_txt.FillColor = SystemColors.Control;
            CustomerName1_txt.FocusedState.BorderColor = Color.FromArgb(94, 148, 255);
            CustomerName1_txt.Font = new Font("Cambria", 11.25f);
            CustomerName1_txt.ForeColor = Color.Black;
            CustomerName1_txt.HoverState.BorderColor = Color.FromArgb(94, 148, 255);
            CustomerName1_txt.Location = new Point(15, 41);
            CustomerName1_txt.Margin = new Padding(4);
            CustomerName1_txt.Name = "CustomerName1_txt";
            CustomerName1_txt.PasswordChar = '\0';
            CustomerName1_txt.PlaceholderText = "";
            CustomerName1_txt.ReadOnly = true;
            CustomerName1_txt.SelectedText = "";
            CustomerName1_txt.Size = new Size(186, 28);
            CustomerName1_txt.TabIndex = 0;
            guna2CustomGradientPanel3.Anchor = (AnchorStyles.Top | AnchorStyles.Left | AnchorStyles.Right);
            guna2CustomGradientPanel3.BackColor = Color.Transparent;
            guna2CustomGradientPanel3.BorderColor = Color.Black;
            guna2CustomGradientPanel3.BorderThickness = 1;
            guna2CustomGradientPanel3.Controls.Add(label9);
            guna2CustomGradientPanel3.Controls.Add(label6);
            guna2CustomGradientPanel3.Controls.Add(label5);
            guna2CustomGradientPanel3.Controls.Add(Disccount_txt);
            guna2CustomGradientPanel3.Controls.Add(Redeem_txt);
            guna2CustomGradientPanel3.FillColor = Color.Transparent;
            guna2CustomGradientPanel3.FillColor2 = Color.Transparent;
            guna2CustomGradientPanel3.FillColor3 = Color.Transparent;
            guna2CustomGradientPanel3.FillColor4 = Color.Transparent;
            guna2CustomGradientPanel3.Location = new Point(13, 399);
            guna2CustomGradientPanel3.Name = "guna2CustomGradientPanel3";
            guna2CustomGradientPanel3.Size = new Size(485, 84);
            guna2CustomGradientPanel3.TabIndex = 2;
            
            label9.BackColor = Color.Transparent;
            label9.Font = new Font("Cambria", 12.75f, FontStyle.Bold, GraphicsUnit.Point, 0);
            label9.ForeColor = SystemColors.ActiveCaptionText;
            label9.Location = new Point(349, 15);
            label9.Name = "label9";
            label9.Size = new Size(127, 22);
            label9.TabIndex = 405;
            label9.TabStop = false;
            label9.Text = "1 Point=1Rupee";
            label6.BackColor = Color.Transparent;
            label6.Font = new Font("Sitka Display", 12.75f, FontStyle.Bold, GraphicsUnit.Point, 0);
            label6.ForeColor = SystemColors.ActiveCaptionText;
            label6.Location = new Point(223, 11);
            label6.Name = "label6";
            label6.Size = new Size(67, 26);
            label6.TabIndex = 404;
            label6.TabStop = false;
            label6.Text = "Discount";
            label5.BackColor = Color.Transparent;
            label5.Font = new Font("Sitka Display", 12.75f, FontStyle.Bold, GraphicsUnit.Point, 0);
            label5.ForeColor = SystemColors.ActiveCaptionText;
            label5.Location = new Point(29, 11);
            label5.Name = "label5";
            label5.Size = new Size(111, 26);
            label5.TabIndex = 403;
            label5.TabStop = false;
            label5.Text = "Redeem Points";
            Disccount_txt.BackColor = SystemColors.Control;
            Disccount_txt.BorderColor = Color.DimGray;
            Disccount_txt.BorderRadius = 5;
            Disccount_txt.Cursor = Cursors.IBeam;
            Disccount_txt.DefaultText = "";
            Disccount_txt.DisabledState.BorderColor = Color.FromArgb(208, 208, 208);
            Disccount_txt.DisabledState.FillColor = Color.FromArgb(226, 226, 226);
            Disccount_txt.DisabledState.ForeColor = Color.FromArgb(138, 138, 138);
            Disccount_txt.DisabledState.PlaceholderForeColor = Color.FromArgb(138, 138, 138);
            Disccount_txt.FillColor = SystemColors.Control;
            Disccount_txt.FocusedState.BorderColor = Color.FromArgb(94, 148, 255);
            Disccount_txt.Font = new Font("Cambria", 11.25f);
            Disccount_txt.ForeColor = Color.Black;
            Disccount_txt.HoverState.BorderColor = Color.FromArgb(94, 148, 255);
            Disccount_txt.Location = new Point(223, 44);
            Disccount_txt.Margin = new Padding(4);
            Disccount_txt.Name = "Disccount_txt";
            Disccount_txt.PasswordChar = '\0';
            Disccount_txt.PlaceholderText = "";
            Disccount_txt.ReadOnly = true;
            Disccount_txt.SelectedText = "";
            Disccount_txt.Size = new Size(186, 28);
            Disccount_txt.TabIndex = 1;
            Redeem_txt.BackColor = SystemColors.Control;
            Redeem_txt.BorderColor = Color.DimGray;
            Redeem_txt.BorderRadius = 5;
            Redeem_txt.Cursor = Cursors.IBeam;
            Redeem_txt.DefaultText = "";
            Redeem_txt.DisabledState.BorderColor = Color.FromArgb(208, 208, 208);
            Redeem_txt.DisabledState.FillColor = Color.FromArgb(226, 226, 226);
            Redeem_txt.DisabledState.ForeColor = Color.FromArgb(138, 138, 138);
            Redeem_txt.DisabledState.PlaceholderForeColor = Color.FromArgb(138, 138, 138);
            Redeem_txt.FillColor = SystemColors.Control;
            Redeem_txt.FocusedState.BorderColor = Color.FromArgb(94, 148, 255);
            Redeem_txt.Font = new Font("Cambria", 11.25f);
            Redeem_txt.ForeColor = Color.Black;
            Redeem_txt.HoverState.BorderColor = Color.FromArgb(94, 148, 255);
            Redeem_txt.Location = new Point(29, 44);
            Redeem_txt.Margin = new Padding(4);
            Redeem_txt.Name = "Redeem_txt";
            Redeem_txt.PasswordChar = '\0';
            Redeem_txt.PlaceholderText = "";
            Redeem_txt.SelectedText = "";
            Redeem_txt.Size = new Size(186, 28);
            Redeem_txt.TabIndex = 0;
            Redeem_txt.KeyDown += Redeem_txt_KeyDown;
            guna2CustomGradientPanel4.Anchor = (AnchorStyles.Bottom | AnchorStyles.Left | AnchorStyles.Right);
            guna2CustomGradientPanel4.BackColor = Color.Transparent;
            guna2CustomGradientPanel4.BorderColor = Color.Black;
            guna2CustomGradientPanel4.BorderThickness = 1;
            guna2CustomGradientPanel4.Controls.Add(Cancel_btn);
            guna2CustomGradientPanel4.Controls.Add(Update_btn);
            guna2CustomGradientPanel4.Controls.Add(Print_btn);
            guna2CustomGradientPanel4.FillColor = Color.Transparent;
            guna2CustomGradientPanel4.FillColor2 = Color.Transparent;
            guna2CustomGradientPanel4.FillColor3 = Color.Transparent;
            guna2CustomGradientPanel4.FillColor4 = Color.Transparent;
            guna2CustomGradientPanel4.Location = new Point(14, 492);
            guna2CustomGradientPanel4.Name = "guna2CustomGradientPanel4";
            guna2CustomGradientPanel4.Size = new Size(485, 56);
            guna2CustomGradientPanel4.TabIndex = 3;
            Cancel_btn.Anchor = (AnchorStyles.Bottom | AnchorStyles.Right);
            Cancel_btn.BackColor = Color.Transparent;
            Cancel_btn.BorderRadius = 10;
            Cancel_btn.DisabledState.BorderColor = Color.DarkGray;
            Cancel_btn.DisabledState.CustomBorderColor = Color.DarkGray;
            Cancel_btn.DisabledState.FillColor = Color.FromArgb(169, 169, 169);
            Cancel_btn.DisabledState.FillColor2 = Color.FromArgb(169, 169, 169);
            Cancel_btn.DisabledState.ForeColor = Color.FromArgb(141, 141, 141);
            Cancel_btn.FillColor = Color.Purple;
            Cancel_btn.FillColor2 = Color.Purple;
            Cancel_btn.Font = new Font("Sitka Display", 12.75f, FontStyle.Bold, GraphicsUnit.Point, 0);
            Cancel_btn.ForeColor = Color.White;
            Cancel_btn.Location = new Point(387, 13);
            Cancel_btn.Name = "Cancel_btn";
            Cancel_btn.Padding = new Padding(0, 0, 0, 3);
            Cancel_btn.Size = new Size(89, 30);
            Cancel_btn.TabIndex = 2;
            Cancel_btn.Text = "Close";
            Cancel_btn.Click += Cancel_btn_Click;
            Update_btn.Anchor = (AnchorStyles.Bottom | AnchorStyles.Right);
            Update_btn.BackColor = Color.Transparent;
            Update_btn.BorderRadius = 10;
            Update_btn.DisabledState.BorderColor = Color.DarkGray;
            Update_btn.DisabledState.CustomBorderColor = Color.DarkGray;
            Update_btn.DisabledState.FillColor = Color.FromArgb(169, 169, 169);
            Update_btn.DisabledState.FillColor2 = Color.FromArgb(169, 169, 169);
            Update_btn.DisabledState.ForeColor = Color.FromArgb(141, 141, 141);
            Update_btn.FillColor = Color.FromArgb(0, 151, 220);
            Update_btn.FillColor2 = Color.FromArgb(0, 151, 220);
            Update_btn.Font = new Font("Sitka Display", 12.75f, FontStyle.Bold, GraphicsUnit.Point, 0);
            Update_btn.ForeColor = Color.White;
            Update_btn.Location = new Point(292, 13);
            Update_btn.Name = "Update_btn";
            Update_btn.Padding = new Padding(0, 0, 0, 3);
            Update_btn.Size = new Size(89, 30);
            Update_btn.TabIndex = 1;
            Update_btn.Text = "Redeem";
            Update_btn.Click += Update_btn_Click;
            Print_btn.Anchor = (AnchorStyles.Bottom | AnchorStyles.Right);
            Print_btn.BackColor = Color.Transparent;
            Print_btn.BorderRadius = 10;
            Print_btn.DisabledState.BorderColor = Color.DarkGray;
            Print_btn.DisabledState.CustomBorderColor = Color.DarkGray;
            Print_btn.DisabledState.FillColor = Color.FromArgb(169, 169, 169);
            Print_btn.DisabledState.FillColor2 = Color.FromArgb(169, 169, 169);
            Print_btn.DisabledState.ForeColor = Color.FromArgb(141, 141, 141);
            Print_btn.FillColor = Color.FromArgb(0, 151, 220);
            Print_btn.FillColor2 = Color.FromArgb(0, 151, 220);
            Print_btn.Font = new Font("Sitka Display", 12.75f, FontStyle.Bold, GraphicsUnit.Point, 0);
            Print_btn.ForeColor = Color.White;
            Print_btn.Location = new Point(198, 13);
            Print_btn.Name = "Print_btn";
            Print_btn.Padding = new Padding(0, 0, 0, 3);
            Print_btn.Size = new Size(89, 30);
            Print_btn.TabIndex = 0;
            Print_btn.Text = "Print";
            Print_btn.Visible = false;
            Print_btn.Click += Print_btn_Click;
            
            label8.BackColor = Color.Transparent;
            label8.Font = new Font("Sitka Display", 20.25f, FontStyle.Bold, GraphicsUnit.Point, 0);
            label8.ForeColor = SystemColors.ActiveCaptionText;
            label8.Location = new Point(14, 16);
            label8.Name = "label8";
            label8.Size = new Size(170, 41);
            label8.TabIndex = 415;
            label8.TabStop = false;
            label8.Text = "Redeem Points";
            label11.Anchor = (AnchorStyles.Top | AnchorStyles.Left | AnchorStyles.Right);
            label11.BackColor = Color.Transparent;
            label11.Font = new Font("Sitka Display", 15.75f, FontStyle.Bold, GraphicsUnit.Point, 0);
            label11.ForeColor = SystemColors.ActiveCaptionText;
            label11.Location = new Point(352, 12);
            label11.Name = "label11";
            label11.Size = new Size(43, 32);
            label11.TabIndex = 416;
            label11.TabStop = false;
            label11.Text = "Role";
            label11.Visible = false;
            
            AutoScaleDimensions = new SizeF(9f, 19f);
            AutoScaleMode = AutoScaleMode.Font;
            BackColor = SystemColors.Control;
            ClientSize = new Size(511, 557);
            Controls.Add(label11);
            Controls.Add(label8);
            Controls.Add(guna2CustomGradientPanel4);
            Controls.Add(label13);
            Controls.Add(guna2CustomGradientPanel1);
            Controls.Add(guna2CustomGradientPanel2);
            Controls.Add(guna2CustomGradientPanel3);
            Font = new Font("Cambria", 12f, FontStyle.Bold, GraphicsUnit.Point, 0);
            Margin = new Padding(4);
            Name = nameof(ReducePoints);
            StartPosition = FormStartPosition.CenterScreen;
            Text = nameof(ReducePoints);
            guna2CustomGradientPanel1.ResumeLayout(false);
            guna2CustomGradientPanel1.PerformLayout();
            guna2CustomGradientPanel2.ResumeLayout(false);
            guna2CustomGradientPanel2.PerformLayout();
            (dataGridView2).EndInit();
            guna2CustomGradientPanel3.ResumeLayout(false);
            guna2CustomGradientPanel3.PerformLayout();
            guna2CustomGradientPanel4.ResumeLayout(false);
            ResumeLayout(false);
            PerformLayout();
        }
        
    }
}
