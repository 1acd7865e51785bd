/*
 * Manages customer records: it lists customers in a grid, adds new ones with the next serial
 * number, edits a selected customer (adding loyalty points), and deletes one. Each add, update and
 * delete also writes a line to LogReport_tbl. The constructor loads the grid, serial number, name
 * list and shop details, then hides the edit panel so the form opens in add mode. checkBox1
 * switches between add mode and update mode. A grid cell click stores the selected row's id, name
 * and contact, which Delete_btn_Click and Update_btn_Click then act on. Every query runs on the
 * shared DataBase.con connection.
 */
using System;
using System.Data;
using System.Data.SqlClient;
using System.Linq;
using System.Threading.Tasks;
using System.Windows.Forms;

namespace SalesShop.Setting
{
    public partial class CustomerInfo : Form
    {
        /// <summary>
        /// User name passed to the constructor; it is also copied into the hidden label5, and the
        /// log inserts read it from there.
        /// </summary>
        string login;

        /// <summary>
        /// Next serial number computed by Number(); it is shown in SerialNo_txt.
        /// </summary>
        int num;

        /// <summary>
        /// Shop details loaded once by shopinfo(); shopname and shopcontact go into the welcome
        /// message sent after a customer is added.
        /// </summary>
        string shopname, gstno, dlno, address, area2, place, shopcontact, doorno, pincode;

        /// <summary>
        /// Serial number string inserted with a new customer; Add_btn_Click sets it only when
        /// CusSno_tbl has at least one row, so otherwise it keeps its earlier value (null at first,
        /// sent as "").
        /// </summary>
        string serial;

        /// <summary>
        /// Integer form of the new serial; after the customer insert it is written to CusSno_tbl,
        /// so the next lookup returns a higher number. It starts at 0.
        /// </summary>
        int opno2;

        public CustomerInfo(string login)
        {
            // Controls must exist before any of the loaders below fill them.
            InitializeComponent();
            // Runs before the first query so DataBase.con is ready for grid(), Number() and the
            // others.
            DataBase db = new DataBase(); db.db();
            // grid() must run before the Columns[0] line further down, because the columns only
            // exist once the DataTable is bound.
            grid(); Number();
            this.login = login;
            // label5 is hidden; it holds the login so the log inserts can read it as the user.
            label5.Text = login;
            comboinfo(); combo();
            // shopinfo has no try/catch, so a failure here propagates out of the constructor and
            // the form is not created.
            shopinfo();
            // Hides the cusid column; Columns[0] is still read by the cell click handler to detect
            // the selected row.
            dataGridView1.Columns[0].Visible = false;

            // Start in add mode: every edit-panel control is hidden here, and
            // checkBox1_CheckedChanged shows them again.
            EditMobileAmount_txt.Visible = false;
            EditAgentName_txt.Visible = false;
            Update_btn.Visible = false;
            label11.Visible = false;
            label12.Visible = false;
            label14.Visible = false;
            label16.Visible = false;
            label9.Visible = false;
            label24.Visible = false;
            label29.Visible = false;
            label48.Visible = false;
            Id_txt.Visible = false;
            label18.Visible = false;
            dateTimePicker4.Visible = false;
            label19.Visible = false;
            dateTimePicker5.Visible = false;
            Prevpoints_txt.Visible = false;
            comboBox1.Visible = false;
            EditAddres_txt.Visible = false;
            EditStreet_txt.Visible = false;
            Add_btn.Visible = true;

        }
        /// <summary>
        /// Finds the highest serialno in CusSno_tbl and shows one more in SerialNo_txt; for
        /// example, a top row of 41 displays 42. With an empty table the box stays blank and num is
        /// unchanged.
        /// </summary>
        void Number()
        {
            try
            {
                // Cleared first so a failed or empty read leaves no stale number on screen.
                SerialNo_txt.Text = "";
                string query = "select top 1 serialno from CusSno_tbl order by serialno desc";
                SqlCommand cmd = new SqlCommand(query, DataBase.con);
                SqlDataReader dr = cmd.ExecuteReader();
                if (dr.Read())
                {
                    string email = dr["serialno"].ToString();
                    // Convert.ToInt32 throws on a non-numeric serialno; the catch below shows the
                    // message.
                    int num1 = Convert.ToInt32(email); num = num1 + 1;
                    SerialNo_txt.Text = num.ToString();
                }
                // Closed explicitly because the next command on the same connection needs the
                // reader released.
                dr.Close(); dr.Dispose();
            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.Message);
            }
        }
        private void comboinfo()

        {

            try
            {

                // Cleared first so repeated calls do not duplicate items.
                Religion_Combo.Items.Clear();

                string query = "select * from ReligionSetting_tbl";

                SqlCommand cmd = new SqlCommand(query, DataBase.con);

                SqlDataReader dr = cmd.ExecuteReader();

                while (dr.Read())

                {

                    Religion_Combo.Items.Add(dr[1].ToString());

                }

            }

            catch (Exception ex)

            {

                MessageBox.Show(ex.Message);

            }

        }
        /// <summary>
        /// Refills comboBox1 with every customer name in alphabetical order. Duplicate names appear
        /// as separate entries, and selecting either one filters the grid to all customers with
        /// that name.
        /// </summary>
        void combo()
        {
            try
            {
                comboBox1.Items.Clear();
                string query = "select * from CustomerDetails_tbl order by customername asc";

                SqlCommand cmd = new SqlCommand(query, DataBase.con);

                SqlDataReader dr = cmd.ExecuteReader();

                while (dr.Read())

                {

                    // Adds the raw field object; the combo displays it through ToString.
                    comboBox1.Items.Add(dr["customername"]);

                }

            }
            catch (Exception ex)

            {

                MessageBox.Show(ex.Message);

            }

            finally
            {
            }
        }
        /// <summary>
        /// Reads the first PrintInfo_tbl row into the shop fields; if the table has no rows, the
        /// fields stay null.
        /// </summary>
        void shopinfo()
        {

            string query = "select * from PrintInfo_tbl ";

            SqlCommand cmd = new SqlCommand(query, DataBase.con);

            SqlDataReader dr = cmd.ExecuteReader();
            // Only one row is read; any further rows are ignored.
            if (dr.Read())
            {
                shopname = dr["shopname"].ToString();
                doorno = dr["doorno"].ToString();
                address = dr["area"].ToString();
                area2 = dr["area2"].ToString();
                gstno = dr["gstno"].ToString();
                pincode = dr["pincode"].ToString();
                shopcontact = dr["contact"].ToString();
                place = dr["city"].ToString();
            }
        }
        /// <summary>
        /// Binds every customer, sorted by name, to the grid and puts the row count in NoOfCus_txt.
        /// Column indexes follow the select list, so index 8 is id, 2 is name and 3 is contact. The
        /// cell click handler reads exactly those indexes.
        /// </summary>
        void grid()
        {
            try
            {
                // Keep the column order unchanged; header text, date formats and the cell click
                // handler all address columns by position.
                string query = "select cusid,cuscard,customername,contact,place,religion,dateofbirth,marriagedate,id,oldbalance,GstNo from CustomerDetails_tbl order by customername asc";

                SqlDataAdapter adapter = new SqlDataAdapter(query, DataBase.con);

                DataTable datatable = new DataTable(); adapter.Fill(datatable);
                dataGridView1.DataSource = datatable;
                dataGridView1.Columns[0].HeaderText = "CusId"; dataGridView1.Columns[1].HeaderText = "CusCard"; dataGridView1.Columns[2].HeaderText = "Name"; dataGridView1.Columns[3].HeaderText = "Contact";
                dataGridView1.Columns[4].HeaderText = "Place"; dataGridView1.Columns[5].HeaderText = "Religion"; dataGridView1.Columns[6].HeaderText = "BirthDay"; dataGridView1.Columns[7].HeaderText = "MarriageDate";
                dataGridView1.Columns[8].HeaderText = "ID"; dataGridView1.Columns[9].HeaderText = "Openingbalance"; dataGridView1.Columns[10].HeaderText = "GstNo";
                // Birth and marriage dates display as day-month-year, for example 05-03-1990.
                dataGridView1.Columns[6].DefaultCellStyle.Format = "dd-MM-yyyy"; dataGridView1.Columns[7].DefaultCellStyle.Format = "dd-MM-yyyy"; 
                // Religion (index 5) is loaded but hidden.
                dataGridView1.Columns[5].Visible = false;
                // AllowUserToAddRows is false, so Rows.Count has no blank new-row placeholder and
                // equals the number of customers.
                int totalrow = dataGridView1.Rows.Count;
                NoOfCus_txt.Text = totalrow.ToString();
            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.Message);
            }
        }
        /// <summary>
        /// Adds a customer after checking the required fields and rejecting a contact number that
        /// already exists. It then assigns the next serial, inserts the row, logs it, records the
        /// serial, optionally sends a welcome message, and finally refreshes the grid and name list
        /// and clears the inputs.
        /// </summary>
        private async void Add_btn_Click(object sender, EventArgs e)
        {
            // The outer check needs name and contact; the inner check also needs the card number.
            // A blank card is therefore caught inside, and a blank name or contact falls to the
            // final else.
            if (CustomerName1_txt.Text != "" && Contact_txt.Text != "")
            {
                try
                {

                    if (CustomerCard_txt.Text == "" || CustomerName1_txt.Text == "" || Contact_txt.Text=="")
                    {
                        MessageBox.Show("Kindly Enter CustomerCard & Name & Contact..", "Warning..!!", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                    }
                    else if (CustomerName1_txt.Text != "" && Contact_txt.Text != "" && CustomerCard_txt.Text != "")
                    {

                        // Duplicates are detected by contact number only, so two customers with
                        // the same name but different contacts are both accepted.
                        string qry = "select * from CustomerDetails_tbl where contact=@contact ";

                        SqlCommand com = new SqlCommand(qry, DataBase.con);
                        com.Parameters.AddWithValue("@contact", Contact_txt.Text);

                        SqlDataReader rd = com.ExecuteReader();

                        if (rd.Read())
                        {

                            string id = rd["cusid"].ToString();

                            MessageBox.Show("Kindly check your customer details..This customer is already existing..", "Warning..!!", MessageBoxButtons.OK, MessageBoxIcon.Warning);

                        }
                        else
                        {
                            // Re-reads the latest serial instead of trusting SerialNo_txt, so the
                            // number reflects the table at save time.
                            string opnoqry = "select top 1 serialno from CusSno_tbl order by serialno desc";
                            SqlCommand opnocmd = new SqlCommand(opnoqry, DataBase.con);
                            SqlDataReader opnordr = opnocmd.ExecuteReader();
                            if (opnordr.Read())
                            {

                                string no = opnordr["serialno"].ToString();
                                int opno1 = Convert.ToInt32(no); opno2 = opno1 + 1;
                                serial = opno2.ToString();
                            }
                            opnordr.Close(); opnordr.Dispose();
                            // A blank opening balance is stored as 0.00.
                            if (OpeningBalance_txt.Text == "")
                            {
                                OpeningBalance_txt.Text = "0.00";
                            }
                            // dateTimePicker3 is disabled and never changed here, so its text is
                            // the date it was created with. A picker showing that same text counts
                            // as "no date", and the matching branch stores '' instead of a date.
                            // Example: DOB changed, marriage left at the default, so the second
                            // branch runs.
                            if (dateTimePicker1.Text != dateTimePicker3.Text && dateTimePicker2.Text != dateTimePicker3.Text)
                            {
                                // The insert has no column list, so the values must follow the
                                // table's column order exactly; the literal '0' fills the fourth
                                // column.
                                string qry3 = "insert into CustomerDetails_tbl values(@name,@contact,@place,'0',@serial,@religion,@card,@dob,@marriage,@balance,@gstno)";
                                SqlCommand cmd3 = new SqlCommand(qry3, DataBase.con);
                                cmd3.Parameters.AddWithValue("@name", CustomerName1_txt.Text);
                                cmd3.Parameters.AddWithValue("@contact", Contact_txt.Text);
                                cmd3.Parameters.AddWithValue("@place", Place_txt.Text);
                                cmd3.Parameters.AddWithValue("@serial", serial ?? "");
                                cmd3.Parameters.AddWithValue("@religion", Religion_Combo.Text);
                                cmd3.Parameters.AddWithValue("@card", CustomerCard_txt.Text);
                                // Convert.ToDateTime parses the picker text using the current
                                // culture, then re-formats it as yyyy-MM-dd.
                                cmd3.Parameters.AddWithValue("@dob", Convert.ToDateTime(dateTimePicker1.Text).ToString("yyyy-MM-dd"));
                                cmd3.Parameters.AddWithValue("@marriage", Convert.ToDateTime(dateTimePicker2.Text).ToString("yyyy-MM-dd"));
                                cmd3.Parameters.AddWithValue("@balance", OpeningBalance_txt.Text);
                                cmd3.Parameters.AddWithValue("@gstno", GstNo_txt.Text);
                                cmd3.ExecuteNonQuery();
                            }
                            else if (dateTimePicker1.Text != dateTimePicker3.Text && dateTimePicker2.Text == dateTimePicker3.Text)
                            {
                                string qry3 = "insert into CustomerDetails_tbl values(@name,@contact,@place,'0',@serial,@religion,@card,@dob,'',@balance,@gstno)";
                                SqlCommand cmd3 = new SqlCommand(qry3, DataBase.con);
                                cmd3.Parameters.AddWithValue("@name", CustomerName1_txt.Text);
                                cmd3.Parameters.AddWithValue("@contact", Contact_txt.Text);
                                cmd3.Parameters.AddWithValue("@place", Place_txt.Text);
                                cmd3.Parameters.AddWithValue("@serial", serial ?? "");
                                cmd3.Parameters.AddWithValue("@religion", Religion_Combo.Text);
                                cmd3.Parameters.AddWithValue("@card", CustomerCard_txt.Text);
                                cmd3.Parameters.AddWithValue("@dob", Convert.ToDateTime(dateTimePicker1.Text).ToString("yyyy-MM-dd"));
                                cmd3.Parameters.AddWithValue("@balance", OpeningBalance_txt.Text);
                                cmd3.Parameters.AddWithValue("@gstno", GstNo_txt.Text);
                                cmd3.ExecuteNonQuery();
                            }
                            else if (dateTimePicker1.Text == dateTimePicker3.Text && dateTimePicker2.Text != dateTimePicker3.Text)
                            {
                                string qry3 = "insert into CustomerDetails_tbl values(@name,@contact,@place,'0',@serial,@religion,@card,'',@marriage,@balance,@gstno)";
                                SqlCommand cmd3 = new SqlCommand(qry3, DataBase.con);
                                cmd3.Parameters.AddWithValue("@name", CustomerName1_txt.Text);
                                cmd3.Parameters.AddWithValue("@contact", Contact_txt.Text);
                                cmd3.Parameters.AddWithValue("@place", Place_txt.Text);
                                cmd3.Parameters.AddWithValue("@serial", serial ?? "");
                                cmd3.Parameters.AddWithValue("@religion", Religion_Combo.Text);
                                cmd3.Parameters.AddWithValue("@card", CustomerCard_txt.Text);
                                cmd3.Parameters.AddWithValue("@marriage", Convert.ToDateTime(dateTimePicker2.Text).ToString("yyyy-MM-dd"));
                                cmd3.Parameters.AddWithValue("@balance", OpeningBalance_txt.Text);
                                cmd3.Parameters.AddWithValue("@gstno", GstNo_txt.Text);
                                cmd3.ExecuteNonQuery();
                            }
                            else if (dateTimePicker1.Text == dateTimePicker3.Text && dateTimePicker2.Text == dateTimePicker3.Text)
                            {
                                string qry3 = "insert into CustomerDetails_tbl values(@name,@contact,@place,'0',@serial,@religion,@card,'','',@balance,@gstno)";
                                SqlCommand cmd3 = new SqlCommand(qry3, DataBase.con);
                                cmd3.Parameters.AddWithValue("@name", CustomerName1_txt.Text);
                                cmd3.Parameters.AddWithValue("@contact", Contact_txt.Text);
                                cmd3.Parameters.AddWithValue("@place", Place_txt.Text);
                                cmd3.Parameters.AddWithValue("@serial", serial ?? "");
                                cmd3.Parameters.AddWithValue("@religion", Religion_Combo.Text);
                                cmd3.Parameters.AddWithValue("@card", CustomerCard_txt.Text);
                                cmd3.Parameters.AddWithValue("@balance", OpeningBalance_txt.Text);
                                cmd3.Parameters.AddWithValue("@gstno", GstNo_txt.Text);
                                cmd3.ExecuteNonQuery();
                            }

                            // Logs the addition with the login from label5 and the current local
                            // time as text.
                            string qry6 = "insert into LogReport_tbl values(@user,@date,@info)";

                            SqlCommand cmd6 = new SqlCommand(qry6, DataBase.con);
                            cmd6.Parameters.AddWithValue("@user", label5.Text);
                            cmd6.Parameters.AddWithValue("@date", DateTime.Now.ToString());
                            cmd6.Parameters.AddWithValue("@info", "Customer:" + CustomerName1_txt.Text + "-" + Contact_txt.Text + "_Added");

                            cmd6.ExecuteNonQuery();

                            // Records the new serial so the next Number() call or add continues
                            // from it. The value is an int, so the concatenation only ever adds
                            // digits.
                            string noqry = "insert into CusSno_tbl values(" + opno2.ToString() + ")";
                            SqlCommand nocmd = new SqlCommand(noqry, DataBase.con);
                            nocmd.ExecuteNonQuery();

                            // The welcome message is sent only if at least one
                            // WhatsappConnection_tbl row has status 'Yes' and a network interface
                            // reports as available.
                            string qry21 = "select * from WhatsappConnection_tbl where status = 'Yes'";

                            SqlCommand cmd21 = new SqlCommand(qry21, DataBase.con);

                            SqlDataReader rdr21 = cmd21.ExecuteReader();
                            if (rdr21.Read())
                            {
                                bool connection = System.Net.NetworkInformation.NetworkInterface.GetIsNetworkAvailable();
                                if (connection)
                                {
                                    // Values are copied into locals so the background task never
                                    // reads the text boxes, which belong to the UI thread and are
                                    // cleared a few lines below.
                                    string phoneNumber = Contact_txt.Text.Trim();
                                    string cusname = CustomerName1_txt.Text;
                                    string billno = "0";
                                    string amount = "0";
                                    string messages = "Dear " + cusname + ",\n\nWelcome to " + shopname + "!!!\n\n🎉 Thank you for choosing us. We are delighted to have you as our valued customer.\n\nBest regards,\n" + shopname + " Team\n📞 Contact: " + shopcontact + "\n\n\n🚀 Powered by velnomex.in - Your Trusted Business Software Partner.";
                                    // Always run WhatsApp in background
                                    _ = Task.Run(async () =>
                                    {
                                        // The task is discarded, so the save continues without
                                        // waiting. Any send error is written to
                                        // WhatsAppErrorLog.txt in the working directory, replacing
                                        // its previous contents.
                                        try
                                        {
                                            WhatsAppPdfService whatsappService = new WhatsAppPdfService();
                                            await whatsappService.SendMessageViaWhatsApp(phoneNumber, cusname, billno, amount, shopname, messages);
                                        }
                                        catch (Exception ex)
                                        {
                                            System.IO.File.WriteAllText("WhatsAppErrorLog.txt", ex.ToString());
                                        }
                                    });
                                }

                            }

                            // Moves the displayed serial on to the next free number.
                            Number();

                            MessageBox.Show("Successfully saved your customer details..", "Information..!!", MessageBoxButtons.OK, MessageBoxIcon.Information);
                            grid(); combo();


                            CustomerName1_txt.Text = ""; Contact_txt.Text = ""; Place_txt.Text = "";
                            Religion_Combo.Text = null; CustomerCard_txt.Text = "";

                            // Setting a DateTimePicker's Text to "" resets it to the current date,
                            // which matches dateTimePicker3 again, so the next save treats both
                            // dates as unset unless they are changed.
                            dateTimePicker1.Text = ""; dateTimePicker2.Text = ""; OpeningBalance_txt.Text = ""; GstNo_txt.Text = "";
                            CustomerCard_txt.Focus();
                        }
                    }
                }
                catch (Exception ex)
                {
                    MessageBox.Show(ex.Message);
                }
               
                finally
                {
                }
            }
            else
            {
              
                MessageBox.Show("Kindly check your customer details..", "Warning..!!", MessageBoxButtons.OK, MessageBoxIcon.Warning);
            }

         
        }

        /// <summary>
        /// Selection state set by dataGridView1_CellClick. getid and id both hold the row's id, and
        /// getid drives deletion. getname and getcontact feed the delete log line.
        /// </summary>
        string printstatus = "";
        string getid="";
        string getname="";
        string getcontact="";
        string id = "";
        /// <summary>
        /// Finds the selected row and stores its id, name and contact. In update mode it also
        /// reloads that customer from the database into the edit panel. Both grid() and the name
        /// filter query put id at index 8, name at 2 and contact at 3.
        /// </summary>
        private void dataGridView1_CellClick(object sender, DataGridViewCellEventArgs e)
        {
            try
            {
                foreach (DataGridViewRow dr in dataGridView1.Rows)

                {

                    // Tests the hidden first cell; with FullRowSelect, clicking a row selects all
                    // of its cells.
                    if (dr.Cells[0].Selected)
                    {
                        // A DBNull cell gives "", which Delete_btn_Click treats as nothing
                        // selected.
                        getid = dr.Cells[8].Value.ToString();

                        getname = dr.Cells[2].Value.ToString();

                        getcontact = dr.Cells[3].Value.ToString();

                        id = dr.Cells[8].Value.ToString();

                        if (checkBox1.Checked)

                        {

                            string qry = "select * from CustomerDetails_tbl where id=@id";
                            SqlCommand com = new SqlCommand(qry, DataBase.con);
                            com.Parameters.AddWithValue("@id", id);
                            // The row is looked up again by id rather than taken from the grid,
                            // because the grid does not show the point column.
                            SqlDataReader rd = com.ExecuteReader();

                            if (rd.Read())
                            {
                                Id_txt.Text = rd["id"].ToString();
                                EditAgentName_txt.Text = rd["customername"].ToString();
                                EditMobileAmount_txt.Text = rd["contact"].ToString();
                                EditAddres_txt.Text = rd["place"].ToString();
                                // An empty stored date resets the picker to today, and
                                // Update_btn_Click then treats that as no date.
                                dateTimePicker4.Text = rd["dateofbirth"].ToString();
                                dateTimePicker5.Text = rd["marriagedate"].ToString();
                                Prevpoints_txt.Text = rd["point"].ToString();
                                EditGstNo_txt.Text = rd["GstNo"].ToString();

                                // Focus goes to the Add Points box, whose Enter key jumps to
                                // Update.
                                EditStreet_txt.Focus();

                            }

                        }
                        else

                        {

                            // In add mode the edit fields are cleared, but the stored id, name and
                            // contact above still allow a delete.
                            Id_txt.Text = ""; EditAgentName_txt.Text = ""; EditMobileAmount_txt.Text = ""; EditAddres_txt.Text = "";

                            dateTimePicker4.Text = ""; dateTimePicker5.Text = "";

                            EditStreet_txt.Text = "";

                            Prevpoints_txt.Text = "";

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
        /// Deletes the customer whose id was last stored by a cell click, after a Yes/No
        /// confirmation, and logs it with the stored name and contact.
        /// </summary>
        private void Delete_btn_Click(object sender, EventArgs e)
        {
            try
            {
                // An empty grid means there is nothing to delete.
                if (dataGridView1.Rows.Count == 0)

                {

                    MessageBox.Show("Kindly check your details..", "Warning..!!", MessageBoxButtons.OK, MessageBoxIcon.Warning);

                }
                else
                {




                    // getid starts as "", so Delete works only after a row has been clicked.
                    if (getid == "")

                    {

                        MessageBox.Show("Kinldy select gridcells to delete..", "Warning..!!", MessageBoxButtons.OK, MessageBoxIcon.Warning);

                    }

                    else
                    {

                        DialogResult result = MessageBox.Show("Do you wish to Delete the selected Status?", "Warning..!!", MessageBoxButtons.YesNo, MessageBoxIcon.Question);

                        if (result == DialogResult.Yes)

                        {

                            // Deletes by the internal id column, not by cusid.
                            string query = "delete from CustomerDetails_tbl  where id=@id";

                            SqlCommand command = new SqlCommand(query, DataBase.con);
                            command.Parameters.AddWithValue("@id", getid);

                            command.ExecuteNonQuery();

                            string qry6 = "insert into LogReport_tbl values(@user,@date,@info)";

                            SqlCommand cmd6 = new SqlCommand(qry6, DataBase.con);
                            cmd6.Parameters.AddWithValue("@user", label5.Text);
                            cmd6.Parameters.AddWithValue("@date", DateTime.Now.ToString());
                            cmd6.Parameters.AddWithValue("@info", "Customer:" + getname + "-" + getcontact + "_Delete");

                            cmd6.ExecuteNonQuery();

                            MessageBox.Show("Successfully deleted your customer details..", "Information..!!", MessageBoxButtons.OK, MessageBoxIcon.Information);

                            CustomerName1_txt.Focus(); combo();
                            // Unchecking fires checkBox1_CheckedChanged when the box was checked,
                            // which hides the edit panel and reloads the grid; grid() below
                            // reloads it in every case.
                            checkBox1.Checked = false;

                            grid();
                        }

                        else if (result == DialogResult.No)

                        {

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
        /// Enter in the name box moves to contact. The Enter chain runs card → name → contact →
        /// place → religion → Add.
        /// </summary>
        private void CustomerName1_txt_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.Return)
            {
                Contact_txt.Focus();
            }
        }




        private void Contact_txt_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.Return)
            {
                Place_txt.Focus();
            }
        }

        /// <summary>
        /// Religion_Combo is hidden by the designer, so this focus request has a visible effect
        /// only if the combo is made visible.
        /// </summary>
        private void Place_txt_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.Return)
            {
                Religion_Combo.Focus();
            }
        }

        private void Religion_Combo_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.Return)
            {
                Add_btn.Focus();
            }
        }

        /// <summary>
        /// The card box is the first stop of the Enter chain, and Load focuses it.
        /// </summary>
        private void CustomerCard_txt_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.Return)
            {
               CustomerName1_txt.Focus();
            }
        }


        /// <summary>
        /// Switches the form between update mode (edit panel shown, Add hidden) and add mode (edit
        /// panel hidden, Add shown).
        /// </summary>
        private void checkBox1_CheckedChanged(object sender, EventArgs e)
        {
            if (checkBox1.Checked)
            {
                label11.Visible = true;
                label12.Visible = true;
                label14.Visible = true;
                label16.Visible = true;
                label9.Visible = true;
                label24.Visible = true;
                label48.Visible = true;
                EditMobileAmount_txt.Visible = true;
                EditAgentName_txt.Visible = true;
                Update_btn.Visible = true;
                EditAddres_txt.Visible = true;
                Id_txt.Visible = true;
                comboBox1.Visible = true;

                label29.Visible = true;
                Prevpoints_txt.Visible = true;
                label18.Visible = true;
                dateTimePicker4.Visible = true;
                label19.Visible = true;
                dateTimePicker5.Visible = true;

                Add_btn.Visible = false;

                // Clears the edit fields on entering update mode, so Update stays rejected until a
                // row is clicked and Id_txt is filled.
                Id_txt.Text = ""; EditAgentName_txt.Text = ""; EditMobileAmount_txt.Text = ""; EditAddres_txt.Text = "";
                dateTimePicker4.Text = ""; dateTimePicker5.Text = "";
                EditStreet_txt.Text = "";
                Prevpoints_txt.Text = "";
                // Clears the name filter; this may fire SelectedIndexChanged, which reloads the
                // full grid for blank text.
                comboBox1.Text = null;
                label24.Visible = true;
                EditStreet_txt.Visible = true;
                Label20.Visible = true; EditGstNo_txt.Visible = true;
                comboBox1.Focus();
            }
            else

            {
                label11.Visible = false;
                label12.Visible = false;
                label14.Visible = false;
                label16.Visible = false;
                label9.Visible = false;
                label24.Visible = false;
               
                label29.Visible = false;
                label48.Visible = false;
                Prevpoints_txt.Visible = false;
                EditMobileAmount_txt.Visible = false;
                EditAgentName_txt.Visible = false;
                Update_btn.Visible = false;
                Label20.Visible = false; EditGstNo_txt.Visible = false;

                label18.Visible = false;
                dateTimePicker4.Visible = false;
                label19.Visible = false;
                dateTimePicker5.Visible = false;
                Id_txt.Visible = false;
                comboBox1.Visible = false;
                EditAddres_txt.Visible = false;
                EditStreet_txt.Visible = false;

                // Reloads all customers, because the name filter may have narrowed the grid while
                // in update mode.
                grid();
                Add_btn.Visible = true;
            }
        }

        /// <summary>
        /// Filters the grid to customers with exactly the chosen name, newest id first, and updates
        /// the count. Blank text restores the full list through grid().
        /// </summary>
        private void comboBox1_SelectedIndexChanged(object sender, EventArgs e)
        {
            if (comboBox1.Text != "")
            {

                try
                {

                    // Has the same leading columns as grid() but no oldbalance or GstNo, so the
                    // grid shows nine columns while filtered.
                    string query = "select cusid,cuscard,customername,contact,place,religion,dateofbirth,marriagedate,id from CustomerDetails_tbl where customername =@name order by id desc";

                    SqlDataAdapter adapter = new SqlDataAdapter(query, DataBase.con);
                    adapter.SelectCommand.Parameters.AddWithValue("@name", comboBox1.Text);

                    DataTable datatable = new DataTable(); adapter.Fill(datatable);
                    dataGridView1.DataSource = datatable;
                    dataGridView1.Columns[0].HeaderText = "CusId"; dataGridView1.Columns[1].HeaderText = "CusCard"; dataGridView1.Columns[2].HeaderText = "Name"; dataGridView1.Columns[3].HeaderText = "Contact";
                    dataGridView1.Columns[4].HeaderText = "Place"; dataGridView1.Columns[5].HeaderText = "Religion"; dataGridView1.Columns[6].HeaderText = "BirthDay"; dataGridView1.Columns[7].HeaderText = "MarriageDate";
                    dataGridView1.Columns[8].HeaderText = "ID"; 
                    dataGridView1.Columns[6].DefaultCellStyle.Format = "dd-MM-yyyy"; dataGridView1.Columns[7].DefaultCellStyle.Format = "dd-MM-yyyy";
                    int totalrow = dataGridView1.Rows.Count;
                    NoOfCus_txt.Text = totalrow.ToString();

                }
                catch (Exception ex)
                {
                    MessageBox.Show(ex.Message);
                }
            }
            else
            {
                grid();
            }
        }

        /// <summary>
        /// Saves the edit panel back to the customer whose id is in Id_txt. The stored points
        /// become previous points plus added points. The date rules are the same as in
        /// Add_btn_Click.
        /// </summary>
        private void Update_btn_Click(object sender, EventArgs e)
        {
            // Id_txt is only filled by a cell click in update mode.
            if (Id_txt.Text != "")
            {
                try
                {


                    

                        // Blank points boxes count as zero so the sum below always has two
                        // numbers.
                        if (Prevpoints_txt.Text == "")
                        {
                            Prevpoints_txt.Text = "0";
                        }

                        if (EditStreet_txt.Text == "")
                        {
                            EditStreet_txt.Text = "0";
                        }

                        // Example: previous 120 and added 30 store 150. Non-numeric text makes
                        // Convert.ToDecimal throw, and the catch shows the message before anything
                        // is written.
                        decimal editstreet = Convert.ToDecimal(Prevpoints_txt.Text) + Convert.ToDecimal(EditStreet_txt.Text);
                        // Each date compared equal to dateTimePicker3's text is stored as '',
                        // otherwise as yyyy-MM-dd; the four branches cover every combination.
                        if (dateTimePicker4.Text != dateTimePicker3.Text && dateTimePicker5.Text != dateTimePicker3.Text)
                        {
                            string Cusmas = "update CustomerDetails_tbl set customername=@name,contact=@contact,place=@place,point=@point,dateofbirth=@dob,marriagedate=@marriage,GstNo = @gstno where id=@id";
                            SqlCommand cmd1 = new SqlCommand(Cusmas, DataBase.con);
                            cmd1.Parameters.AddWithValue("@name", EditAgentName_txt.Text);
                            cmd1.Parameters.AddWithValue("@contact", EditMobileAmount_txt.Text);
                            cmd1.Parameters.AddWithValue("@place", EditAddres_txt.Text);
                            cmd1.Parameters.AddWithValue("@point", editstreet.ToString());
                            cmd1.Parameters.AddWithValue("@dob", Convert.ToDateTime(dateTimePicker4.Text).ToString("yyyy-MM-dd"));
                            cmd1.Parameters.AddWithValue("@marriage", Convert.ToDateTime(dateTimePicker5.Text).ToString("yyyy-MM-dd"));
                            cmd1.Parameters.AddWithValue("@gstno", EditGstNo_txt.Text);
                            cmd1.Parameters.AddWithValue("@id", Id_txt.Text);
                            cmd1.ExecuteNonQuery();
                        }
                        else if (dateTimePicker4.Text != dateTimePicker3.Text && dateTimePicker5.Text == dateTimePicker3.Text)
                        {
                            string Cusmas = "update CustomerDetails_tbl set customername=@name,contact=@contact,place=@place,point=@point" +
                                ",dateofbirth=@dob,marriagedate='',GstNo = @gstno where id=@id";
                            SqlCommand cmd1 = new SqlCommand(Cusmas, DataBase.con);
                            cmd1.Parameters.AddWithValue("@name", EditAgentName_txt.Text);
                            cmd1.Parameters.AddWithValue("@contact", EditMobileAmount_txt.Text);
                            cmd1.Parameters.AddWithValue("@place", EditAddres_txt.Text);
                            cmd1.Parameters.AddWithValue("@point", editstreet.ToString());
                            cmd1.Parameters.AddWithValue("@dob", Convert.ToDateTime(dateTimePicker4.Text).ToString("yyyy-MM-dd"));
                            cmd1.Parameters.AddWithValue("@gstno", EditGstNo_txt.Text);
                            cmd1.Parameters.AddWithValue("@id", Id_txt.Text);
                            cmd1.ExecuteNonQuery();
                        }
                        else if (dateTimePicker4.Text == dateTimePicker3.Text && dateTimePicker5.Text != dateTimePicker3.Text)
                        {
                            string Cusmas = "update CustomerDetails_tbl set customername=@name,contact=@contact,place=@place,point=@point" +
                              ",marriagedate=@marriage,dateofbirth='',GstNo = @gstno where id=@id";
                            SqlCommand cmd1 = new SqlCommand(Cusmas, DataBase.con);
                            cmd1.Parameters.AddWithValue("@name", EditAgentName_txt.Text);
                            cmd1.Parameters.AddWithValue("@contact", EditMobileAmount_txt.Text);
                            cmd1.Parameters.AddWithValue("@place", EditAddres_txt.Text);
                            cmd1.Parameters.AddWithValue("@point", editstreet.ToString());
                            cmd1.Parameters.AddWithValue("@marriage", Convert.ToDateTime(dateTimePicker5.Text).ToString("yyyy-MM-dd"));
                            cmd1.Parameters.AddWithValue("@gstno", EditGstNo_txt.Text);
                            cmd1.Parameters.AddWithValue("@id", Id_txt.Text);
                            cmd1.ExecuteNonQuery();
                        }

                        else if (dateTimePicker4.Text == dateTimePicker3.Text && dateTimePicker5.Text == dateTimePicker3.Text)
                        {
                            string Cusmas = "update CustomerDetails_tbl set customername=@name,contact=@contact,place=@place,point=@point" +
                              ",dateofbirth ='',marriagedate='',GstNo = @gstno where id=@id";
                            SqlCommand cmd1 = new SqlCommand(Cusmas, DataBase.con);
                            cmd1.Parameters.AddWithValue("@name", EditAgentName_txt.Text);
                            cmd1.Parameters.AddWithValue("@contact", EditMobileAmount_txt.Text);
                            cmd1.Parameters.AddWithValue("@place", EditAddres_txt.Text);
                            cmd1.Parameters.AddWithValue("@point", editstreet.ToString());
                            cmd1.Parameters.AddWithValue("@gstno", EditGstNo_txt.Text);
                            cmd1.Parameters.AddWithValue("@id", Id_txt.Text);
                            cmd1.ExecuteNonQuery();
                        }


                        // Logs the update under the new name.
                        string qry6 = "insert into LogReport_tbl values(@user,@date,@info)";

                        SqlCommand cmd6 = new SqlCommand(qry6, DataBase.con);
                        cmd6.Parameters.AddWithValue("@user", label5.Text);
                        cmd6.Parameters.AddWithValue("@date", DateTime.Now.ToString());
                        cmd6.Parameters.AddWithValue("@info", "Customer:" + EditAgentName_txt.Text + "_Update");

                        cmd6.ExecuteNonQuery();

                        MessageBox.Show("Successfully Updated...!", "Information..!!", MessageBoxButtons.OK, MessageBoxIcon.Information);

                        Id_txt.Text = ""; EditAgentName_txt.Text = ""; EditMobileAmount_txt.Text = ""; EditAddres_txt.Text = "";
                        dateTimePicker4.Text = ""; dateTimePicker5.Text = "";
                        EditStreet_txt.Text = "";
                        Prevpoints_txt.Text = "";
                        grid(); combo();
                        comboBox1.Text = "";
                        // Unchecking returns the form to add mode and reloads the grid through
                        // checkBox1_CheckedChanged.
                        checkBox1.Checked = false;
                        comboBox1.Focus();
                }
                catch (Exception ex)
                {
                    MessageBox.Show(ex.Message);
                }

                finally
                {

                }

            }
            else
            {
                MessageBox.Show("Kindly check your details..", "Warning..!!", MessageBoxButtons.OK, MessageBoxIcon.Warning);
            }
        }

        /// <summary>
        /// Enter in Add Points moves focus to Update.
        /// </summary>
        private void EditStreet_txt_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.Return)
            {
                Update_btn.Focus();
            }
        }

        /// <summary>
        /// Any key closes the drop-down list, so typed text is completed by the SuggestAppend
        /// autocomplete instead.
        /// </summary>
        private void comboBox1_KeyDown(object sender, KeyEventArgs e)
        {
            comboBox1.DroppedDown = false;
        }

        private void Close_btn_Click(object sender, EventArgs e)
        {
            this.Close();
        }


        #region Validation

        /// <summary>
        /// Designer-wired click handler with no body; removing it also requires removing its hookup
        /// in InitializeComponent.
        /// </summary>
        private void guna2HtmlLabel2_Click(object sender, EventArgs e)
        {

        }
        #endregion

        /// <summary>
        /// Accepts digits, backspace (8), Enter (13) and '.'; any other key is suppressed with a
        /// warning. Example: typing 'a' sets Handled, so the character is not inserted.
        /// </summary>
        private void Contact_txt_KeyPress(object sender, KeyPressEventArgs e)
        {
            char inputchar = e.KeyChar;

            if (!Char.IsDigit(inputchar) && inputchar != 8 && inputchar != 13 && e.KeyChar != '.')

            {

                e.Handled = true;

                MessageBox.Show("Kindly check your contact..", "Warning..!!", MessageBoxButtons.OK, MessageBoxIcon.Warning);

                Contact_txt.Focus();

            }
        }

        /// <summary>
        /// Same filter as Contact_txt_KeyPress, applied to the contact box in the edit panel.
        /// </summary>
        private void EditMobileAmount_txt_KeyPress(object sender, KeyPressEventArgs e)
        {
            char inputchar = e.KeyChar;

            if (!Char.IsDigit(inputchar) && inputchar != 8 && inputchar != 13 && e.KeyChar != '.')

            {

                e.Handled = true;

                MessageBox.Show("Kindly check your contact..", "Warning..!!", MessageBoxButtons.OK, MessageBoxIcon.Warning);

                EditMobileAmount_txt.Focus();

            }
        }

        /// <summary>
        /// Requests focus on the card box, the first field of the add form.
        /// </summary>
        private void CustomerInfo_Load(object sender, EventArgs e)
        {
            CustomerCard_txt.Focus();
        }

        /// <summary>
        /// Designer-wired key handler with no body; keep it or remove the hookup along with it.
        /// </summary>
        private void dateTimePicker1_KeyDown(object sender, KeyEventArgs e)
        {
        }

        /// <summary>
        /// Designer-wired key press handler with no body; card numbers are not filtered by
        /// character.
        /// </summary>
        private void CustomerCard_txt_KeyPress(object sender, KeyPressEventArgs e)
        {
        }
    }
}
