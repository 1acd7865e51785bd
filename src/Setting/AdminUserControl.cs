/*
 * Lets an operator grant or withdraw access to individual submenus for a chosen role and username,
 * one menu category at a time. The constructor fills Role_combo from Role_tbl. Picking a role
 * fills UserName_combo from pwd_tbl. Checking one of the ten radio buttons fills checkedListBox1
 * with that category's submenus from Menu_tbl. Picking a username then ticks each submenu that has
 * a status 'True' row in UserManagement_tbl. Save_btn_Click writes 'True' for ticked and 'False'
 * for unticked submenus, inserts rows that are missing, and logs each insert to LogReport_tbl.
 * Every query runs on the shared connection DataBase.con.
 */
using System;
using System.Data.SqlClient;
using System.Linq;
using System.Windows.Forms;

namespace SalesShop.Setting
{
    public partial class AdminUserControl : Form
    {
        /// <summary>
        /// Login value handed in by the caller and kept alongside the operator's role and username.
        /// </summary>
        string login;
        /// <summary>
        /// Role of the operator who opened the form, as passed to the constructor. It feeds only
        /// the user text of LogReport_tbl entries; permission rows take their role from Role_combo
        /// instead.
        /// </summary>
        string role;
        /// <summary>
        /// Username of the operator. Together with role it builds log text such as "Role:Admin ,
        /// UserName:u1". It is independent of the user being edited in UserName_combo.
        /// </summary>
        string username;
        /// <summary>
        /// Takes the operator's identity and prepares the form. Only roles are loaded here, so the
        /// username list and the submenu checklist stay empty until the operator picks a role and a
        /// category.
        /// </summary>
        public AdminUserControl(string login, string role, string username)
        {
            // Creates every control and wires its event handlers. It has to run first, because
            // role1 and all later methods read and fill controls that do not exist before this
            // call.
            InitializeComponent();
            this.login = login;
            this.role = role;
            this.username = username;
            // Replaces the three items the designer puts into Role_combo with the roles stored in
            // Role_tbl.
            role1();
        }
        /// <summary>
        /// Loads the role list. Errors are caught and shown in a message box rather than thrown out
        /// of the constructor, so the form still opens with whatever roles were read.
        /// </summary>
        private void role1()
        {
            try
            {
                // Removes the designer's "Purchase", "Sales" and "Estimate" entries, so only roles
                // from the database can be selected.
                Role_combo.Items.Clear();

                // Ascending order on the role column keeps the drop-down alphabetical. The loop
                // reads the column by the name "role", so a missing column raises an error that
                // the catch below reports.
                string query = "select * from Role_tbl order by role asc";
                SqlCommand cmd = new SqlCommand(query, DataBase.con);
                SqlDataReader myreder = cmd.ExecuteReader();
                // One combo item is added per returned row. An empty Role_tbl leaves the combo
                // empty, and then no username list can be loaded.
                while (myreder.Read())
                {
                    // The raw column value becomes the item. Role_combo.Text later shows its
                    // string form, and that text is what username0, the status lookups and the
                    // save queries all send as @role.
                    Role_combo.Items.Add(myreder["role"]);
                }

            }
            catch (Exception ex)
            {
                // Only the exception message is shown. Items added before the failure stay in the
                // combo.
                MessageBox.Show(ex.Message);
            }
        }
        /// <summary>
        /// Fills UserName_combo with the users of the currently selected role.
        /// Role_combo_SelectedIndexChanged calls it each time the role changes.
        /// </summary>
        private void username0()
        {
            try
            {
                // Clearing first keeps names from a previously selected role out of the new list.
                UserName_combo.Items.Clear();

                // DISTINCT collapses repeated usernames that pwd_tbl holds for the same role, so
                // each name appears once. Names come back sorted ascending.
                string query = "select distinct username from pwd_tbl where role=@role  order by username asc";
                SqlCommand cmd = new SqlCommand(query, DataBase.con);
                // With the DropDownList style, Role_combo.Text equals the selected item's text, so
                // the filter follows the chosen role exactly. With no role selected the text is
                // empty, and only rows whose role is an empty string would match.
                cmd.Parameters.AddWithValue("@role", Role_combo.Text);
                // The rows are read one at a time in the sorted order and added in that order.
                SqlDataReader myreder = cmd.ExecuteReader();
                while (myreder.Read())
                {
                    // Column 0 is the single selected column, username.
                    UserName_combo.Items.Add(myreder[0]);
                }

            }
            catch (Exception ex)
            {
                // A failing query is reported, and the username list keeps whatever was added
                // before the failure.
                MessageBox.Show(ex.Message);
            }
        }

        /// <summary>
        /// Shows the stored permissions of the chosen user for the category whose radio button is
        /// checked. Each branch first reloads checkedListBox1 through that category's loader, which
        /// clears the list and every tick with it. It then asks UserManagement_tbl once per item
        /// whether a 'True' row exists for this role, user, menu and submenu. If no radio button is
        /// checked, no branch runs and the list is left as it was.
        /// </summary>
        private void UserName_combo_SelectedIndexChanged(object sender, EventArgs e)
        {
            // The ten radio buttons share one panel, so at most one is checked and at most one of
            // the following blocks runs. Because each block tests a different button, their order
            // makes no difference.
            if (radioButton3.Checked)
            {
                // Rebuilding the list drops the ticks left from the previously selected user.
                // Without it, the newly picked user would appear to hold the earlier user's
                // grants.
                checklist();
                // One query runs per item. For example, a category with five submenus costs five
                // round trips each time a username is picked.
                for (int i = 0; i < checkedListBox1.Items.Count; i++)
                {
                    // The item text is the submenu key. It has to match UserManagement_tbl.submenu
                    // exactly, in the same form that Menu_tbl stores it.
                    string si = checkedListBox1.Items[i].ToString();
                    // The status filter compares against the string 'True'. Items whose row holds
                    // 'False', and items with no row at all, stay unticked.
                    string query = "select * from UserManagement_tbl where role=@role and username=@username and menu='Sales' and submenu=@submenu and status='True'";
                    SqlCommand cmd = new SqlCommand(query, DataBase.con);
                    cmd.Parameters.AddWithValue("@role", Role_combo.Text);
                    cmd.Parameters.AddWithValue("@username", UserName_combo.Text);
                    cmd.Parameters.AddWithValue("@submenu", si);
                    SqlDataReader myreder = cmd.ExecuteReader();
                    // A single matching row is enough to tick the item. Any further rows are not
                    // read.
                    if (myreder.Read())
                    {
                        // Ticks the item by index i. The index stays valid because the list is not
                        // changed inside this loop.
                        checkedListBox1.SetItemChecked(i, true);
                    }
                }

            }
            // Branch for the Settings button. Its menu key in both Menu_tbl and UserManagement_tbl
            // is 'Setting', singular, unlike the button text.
            if (radioButton1.Checked)
            {
                // setting() clears the list and refills it with the 'Setting' submenus before the
                // status lookups start.
                setting();
                for (int i = 0; i < checkedListBox1.Items.Count; i++)
                {
                    string si = checkedListBox1.Items[i].ToString();
                    // Same lookup as the Sales branch, with menu 'Setting'. @role and @username
                    // come from the two combos, not from the operator fields.
                    string query = "select * from UserManagement_tbl where role=@role and username=@username and menu='Setting' and submenu=@submenu and status='True'";
                    SqlCommand cmd = new SqlCommand(query, DataBase.con);
                    cmd.Parameters.AddWithValue("@role", Role_combo.Text);
                    cmd.Parameters.AddWithValue("@username", UserName_combo.Text);
                    cmd.Parameters.AddWithValue("@submenu", si);
                    SqlDataReader myreder = cmd.ExecuteReader();
                    if (myreder.Read())
                    {
                        checkedListBox1.SetItemChecked(i, true);
                    }
                }
            }
            // Branch for the Purchase button. Here the button text and the menu key both read
            // Purchase.
            if (radioButton2.Checked)
            {
                // purchase() repopulates the list from the Menu_tbl rows with menu 'Purchase'.
                purchase();
                for (int i = 0; i < checkedListBox1.Items.Count; i++)
                {
                    string si = checkedListBox1.Items[i].ToString();
                    // A tick here means a 'Purchase' row with status 'True' exists for this exact
                    // role and user pair. The same submenu granted under another role does not
                    // count.
                    string query = "select * from UserManagement_tbl where role=@role and username=@username and menu='Purchase' and submenu=@submenu and status='True'";
                    SqlCommand cmd = new SqlCommand(query, DataBase.con);
                    cmd.Parameters.AddWithValue("@role", Role_combo.Text);
                    cmd.Parameters.AddWithValue("@username", UserName_combo.Text);
                    cmd.Parameters.AddWithValue("@submenu", si);
                    SqlDataReader myreder = cmd.ExecuteReader();
                    if (myreder.Read())
                    {
                        checkedListBox1.SetItemChecked(i, true);
                    }
                }
            }
            // Branch for the DebitNote button. Its loader is named Estimate, but both the loader
            // and this query use the menu key 'DebitNote'.
            if (radioButton4.Checked)
            {
                // Estimate() refills the list with the 'DebitNote' submenus.
                Estimate();
                for (int i = 0; i < checkedListBox1.Items.Count; i++)
                {
                    string si = checkedListBox1.Items[i].ToString();
                    // Looks up the menu 'DebitNote', the same key Save_btn_Click writes for this
                    // button, so saved grants show up here.
                    string query = "select * from UserManagement_tbl where role=@role and username=@username and menu='DebitNote' and submenu=@submenu and status='True'";
                    SqlCommand cmd = new SqlCommand(query, DataBase.con);
                    cmd.Parameters.AddWithValue("@role", Role_combo.Text);
                    cmd.Parameters.AddWithValue("@username", UserName_combo.Text);
                    cmd.Parameters.AddWithValue("@submenu", si);
                    SqlDataReader myreder = cmd.ExecuteReader();
                    if (myreder.Read())
                    {
                        checkedListBox1.SetItemChecked(i, true);
                    }
                }
            }
            // Branch for the Reports button. The menu key it uses is 'Report'.
            if (radioButton5.Checked)
            {
                // Report() loads the 'Report' submenus into the list.
                Report();
                for (int i = 0; i < checkedListBox1.Items.Count; i++)
                {
                    string si = checkedListBox1.Items[i].ToString();
                    // Same status lookup as the other branches, keyed on menu 'Report'.
                    string query = "select * from UserManagement_tbl where role=@role and username=@username and menu='Report' and submenu=@submenu and status='True'";
                    SqlCommand cmd = new SqlCommand(query, DataBase.con);
                    cmd.Parameters.AddWithValue("@role", Role_combo.Text);
                    cmd.Parameters.AddWithValue("@username", UserName_combo.Text);
                    cmd.Parameters.AddWithValue("@submenu", si);
                    SqlDataReader myreder = cmd.ExecuteReader();
                    if (myreder.Read())
                    {
                        checkedListBox1.SetItemChecked(i, true);
                    }
                }
            }
            // Branch for the DaySheet button. The key 'DaySheet', with a capital S, matches
            // Daysheet() and the save code.
            if (radioButton6.Checked)
            {
                // Daysheet() reloads the list with the 'DaySheet' submenus.
                Daysheet();
                for (int i = 0; i < checkedListBox1.Items.Count; i++)
                {
                    string si = checkedListBox1.Items[i].ToString();
                    // A submenu is ticked only when its 'DaySheet' row for this role and user
                    // holds 'True'.
                    string query = "select * from UserManagement_tbl where role=@role and username=@username and menu='DaySheet' and submenu=@submenu and status='True'";
                    SqlCommand cmd = new SqlCommand(query, DataBase.con);
                    cmd.Parameters.AddWithValue("@role", Role_combo.Text);
                    cmd.Parameters.AddWithValue("@username", UserName_combo.Text);
                    cmd.Parameters.AddWithValue("@submenu", si);
                    SqlDataReader myreder = cmd.ExecuteReader();
                    if (myreder.Read())
                    {
                        checkedListBox1.SetItemChecked(i, true);
                    }
                }
            }
            // Branch for the Graph button, with menu key 'Graph'.
            if (radioButton7.Checked)
            {
                // graph() rebuilds the list from the Menu_tbl rows with menu 'Graph'.
                graph();
                for (int i = 0; i < checkedListBox1.Items.Count; i++)
                {
                    string si = checkedListBox1.Items[i].ToString();
                    // Status lookup for 'Graph'. A row holding 'False' leaves the item unticked,
                    // the same as a missing row.
                    string query = "select * from UserManagement_tbl where role=@role and username=@username and menu='Graph' and submenu=@submenu and status='True'";
                    SqlCommand cmd = new SqlCommand(query, DataBase.con);
                    cmd.Parameters.AddWithValue("@role", Role_combo.Text);
                    cmd.Parameters.AddWithValue("@username", UserName_combo.Text);
                    cmd.Parameters.AddWithValue("@submenu", si);
                    SqlDataReader myreder = cmd.ExecuteReader();
                    if (myreder.Read())
                    {
                        checkedListBox1.SetItemChecked(i, true);
                    }
                }
            }
            // Branch for the Config button, with menu key 'Config'.
            if (radioButton8.Checked)
            {
                // config() replaces the items with the 'Config' submenus.
                config();
                for (int i = 0; i < checkedListBox1.Items.Count; i++)
                {
                    string si = checkedListBox1.Items[i].ToString();
                    // Each 'Config' submenu is looked up separately for the role and user chosen
                    // in the combos.
                    string query = "select * from UserManagement_tbl where role=@role and username=@username and menu='Config' and submenu=@submenu and status='True'";
                    SqlCommand cmd = new SqlCommand(query, DataBase.con);
                    cmd.Parameters.AddWithValue("@role", Role_combo.Text);
                    cmd.Parameters.AddWithValue("@username", UserName_combo.Text);
                    cmd.Parameters.AddWithValue("@submenu", si);
                    SqlDataReader myreder = cmd.ExecuteReader();
                    if (myreder.Read())
                    {
                        checkedListBox1.SetItemChecked(i, true);
                    }
                }
            }
            // Branch for the Employee button, with menu key 'Employee'.
            if (radioButton9.Checked)
            {
                // employee() loads the 'Employee' submenus into the list.
                employee();
                for (int i = 0; i < checkedListBox1.Items.Count; i++)
                {
                    string si = checkedListBox1.Items[i].ToString();
                    // Status lookup for 'Employee'. An item is ticked only when a 'True' row
                    // exists for the exact role, user and submenu.
                    string query = "select * from UserManagement_tbl where role=@role and username=@username and menu='Employee' and submenu=@submenu and status='True'";
                    SqlCommand cmd = new SqlCommand(query, DataBase.con);
                    cmd.Parameters.AddWithValue("@role", Role_combo.Text);
                    cmd.Parameters.AddWithValue("@username", UserName_combo.Text);
                    cmd.Parameters.AddWithValue("@submenu", si);
                    SqlDataReader myreder = cmd.ExecuteReader();
                    if (myreder.Read())
                    {
                        checkedListBox1.SetItemChecked(i, true);
                    }
                }
            }
            // Branch for the Add Stock button. The key 'Add Stock' contains a space and must be
            // written the same way in Menu_tbl and UserManagement_tbl for rows to match.
            if (radioButton10.Checked)
            {
                // Addstock() reloads the list with the 'Add Stock' submenus.
                Addstock();
                for (int i = 0; i < checkedListBox1.Items.Count; i++)
                {
                    string si = checkedListBox1.Items[i].ToString();
                    // Last of the ten lookups. Like the others, it checks the item matching each
                    // 'True' row and leaves the rest unticked.
                    string query = "select * from UserManagement_tbl where role=@role and username=@username and menu='Add Stock' and submenu=@submenu and status='True'";
                    SqlCommand cmd = new SqlCommand(query, DataBase.con);
                    cmd.Parameters.AddWithValue("@role", Role_combo.Text);
                    cmd.Parameters.AddWithValue("@username", UserName_combo.Text);
                    cmd.Parameters.AddWithValue("@submenu", si);
                    SqlDataReader myreder = cmd.ExecuteReader();
                    if (myreder.Read())
                    {
                        checkedListBox1.SetItemChecked(i, true);
                    }
                }
            }

        }

        /// <summary>
        /// A new role only refreshes the username list. The checklist keeps its current items and
        /// ticks until a username is picked again.
        /// </summary>
        private void Role_combo_SelectedIndexChanged(object sender, EventArgs e)
        {
            // Reloads UserName_combo for the role now shown in Role_combo.Text.
            username0();
        }
        /// <summary>
        /// Loader for the Sales category. radioButton3_CheckedChanged calls it, and so does the
        /// Sales branch of UserName_combo_SelectedIndexChanged.
        /// </summary>
        private void checklist()
        {
            // CheckedChanged fires both on the button that loses the check and on the one that
            // gains it. This guard lets only a checked Sales button rebuild the list. Without it,
            // the button being unchecked would also clear the list and reload its own category,
            // and whichever event ran last would decide what is shown.
            if (radioButton3.Checked)
            {
                // Clearing removes both the items and their ticks. That is why
                // UserName_combo_SelectedIndexChanged re-ticks the items after calling this.
                checkedListBox1.Items.Clear();

                // Only the submenu column is read. No ORDER BY is given, so the items appear in
                // whatever order the server returns them.
                string query = "select submenu from Menu_tbl where menu='Sales'";
                SqlCommand cmd = new SqlCommand(query, DataBase.con);
                SqlDataReader myreder = cmd.ExecuteReader();
                while (myreder.Read())
                {
                    // Each submenu becomes one unticked item, and its text later serves as the
                    // submenu key.
                    checkedListBox1.Items.Add(myreder[0]);
                }

            }
        }

        /// <summary>
        /// Writes the ticked state of every listed submenu for the role and username in the combos,
        /// under the checked category. Two passes run in order: the first upserts status 'True' for
        /// every ticked item, the second upserts 'False' for every unticked one. Existing rows are
        /// updated without a log entry; each new row is inserted and logged. Example: items A, B
        /// and C, with A and C ticked and no rows stored yet, give three inserts (A True, C True, B
        /// False) and three log rows. Saving again gives three updates and no log rows.
        /// </summary>
        private void Save_btn_Click(object sender, EventArgs e)
        {
            // Saving needs at least one ticked item. With nothing ticked the warning appears and
            // no row is written, so clearing every box and saving leaves the stored statuses
            // unchanged.
            if (checkedListBox1.CheckedItems.Count == 0)
            {
                MessageBox.Show("Kindly add type in type setting..", "Warning..!!", MessageBoxButtons.OK, MessageBoxIcon.Warning);
            }
            else
            {
                // Both combos need a selection, because their text becomes @role and @username in
                // every row written below.
                if (Role_combo.Text == "" || UserName_combo.Text == "")
                {
                    MessageBox.Show("Kidnly choose Product Type..", "Warning..!!", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                    // Focus moves to the role combo, the first of the two choices.
                    Role_combo.Focus();
                }

                else
                {

                    // First pass: only the ticked items, taken in list order.
                    foreach (var item in checkedListBox1.CheckedItems)
                    {
                        // The item's text is what gets stored as the submenu key.
                        string check = item.ToString();
                        // Sales block, which writes rows with menu 'Sales'. The radio buttons are
                        // mutually exclusive, so one of the ten blocks in this loop body does the
                        // work for each item.
                        if (radioButton3.Checked)
                        {

                            // The existence check has no status filter, so a row holding either
                            // 'True' or 'False' leads to an update instead of a second row.
                            string query = "select * from UserManagement_tbl where role=@role and username=@username and menu='Sales' and submenu=@submenu";
                            SqlCommand cmd = new SqlCommand(query, DataBase.con);
                            cmd.Parameters.AddWithValue("@role", Role_combo.Text);
                            cmd.Parameters.AddWithValue("@username", UserName_combo.Text);
                            cmd.Parameters.AddWithValue("@submenu", check);
                            SqlDataReader myreder = cmd.ExecuteReader();
                            // When the row is found, it is flipped to 'True' in place. This path
                            // writes no log entry.
                            if (myreder.Read())
                            {
                                // The update matches the same four key columns as the lookup, so
                                // only rows for this role, user, menu and submenu change.
                                string query1 = "Update UserManagement_tbl set status='True' where role=@role and username=@username and menu='Sales' and submenu=@submenu  ";
                                SqlCommand cmd1 = new SqlCommand(query1, DataBase.con);
                                cmd1.Parameters.AddWithValue("@role", Role_combo.Text);
                                cmd1.Parameters.AddWithValue("@username", UserName_combo.Text);
                                cmd1.Parameters.AddWithValue("@submenu", check);
                                cmd1.ExecuteNonQuery();
                            }

                            else
                            {
                                // The lookup reader is closed before the insert and log commands
                                // run on the same connection.
                                myreder.Close();
                                myreder.Dispose();
                                // VALUES has no column list, so the five values fill
                                // UserManagement_tbl's columns in table order: role, username,
                                // menu, submenu, status.
                                string query2 = "insert into UserManagement_tbl values(@role,@username,'Sales',@submenu,'True')";
                                SqlCommand cmd2 = new SqlCommand(query2, DataBase.con);
                                cmd2.Parameters.AddWithValue("@role", Role_combo.Text);
                                cmd2.Parameters.AddWithValue("@username", UserName_combo.Text);
                                cmd2.Parameters.AddWithValue("@submenu", check);
                                cmd2.ExecuteNonQuery();
                                //log report
                                string query3 = "Role:" + role + " , UserName:" + username;
                                // The log row is positional too: user text, date, action.
                                string query4 = "insert into LogReport_tbl values(@user,@date,@action)";
                                SqlCommand cmd3 = new SqlCommand(query4, DataBase.con);
                                // The user text names the operator from the constructor. For
                                // example, role "Admin" and username "u1" give "Role:Admin ,
                                // UserName:u1".
                                cmd3.Parameters.AddWithValue("@user", query3);
                                // The date is stored as DateTime.Now formatted as text under the
                                // current culture, not as a date value.
                                cmd3.Parameters.AddWithValue("@date", DateTime.Now.ToString());
                                // The action text joins the menu and the submenu with a quote
                                // mark. For example, submenu "Invoice" gives "UserManagement:
                                // Sales'Invoice".
                                cmd3.Parameters.AddWithValue("@action", "UserManagement: Sales'" + check);
                                cmd3.ExecuteNonQuery();

                            }

                        }
                        // Setting block: the same upsert, written under menu 'Setting'.
                        if (radioButton1.Checked)
                        {

                            // Finds any 'Setting' row for this role, user and submenu, whatever
                            // its status.
                            string query = "select * from UserManagement_tbl where role=@role and username=@username and menu='Setting' and submenu=@submenu";
                            SqlCommand cmd = new SqlCommand(query, DataBase.con);
                            cmd.Parameters.AddWithValue("@role", Role_combo.Text);
                            cmd.Parameters.AddWithValue("@username", UserName_combo.Text);
                            cmd.Parameters.AddWithValue("@submenu", check);
                            SqlDataReader myreder = cmd.ExecuteReader();
                            if (myreder.Read())
                            {
                                // An existing 'Setting' row is switched to 'True' without a log
                                // entry.
                                string query1 = "Update UserManagement_tbl set status='True' where role=@role and username=@username and menu='Setting' and submenu=@submenu  ";
                                SqlCommand cmd1 = new SqlCommand(query1, DataBase.con);
                                cmd1.Parameters.AddWithValue("@role", Role_combo.Text);
                                cmd1.Parameters.AddWithValue("@username", UserName_combo.Text);
                                cmd1.Parameters.AddWithValue("@submenu", check);
                                cmd1.ExecuteNonQuery();
                            }

                            else
                            {
                                myreder.Close();
                                myreder.Dispose();
                                // A missing 'Setting' row is created with status 'True'; the log
                                // row below records the insert.
                                string query2 = "insert into UserManagement_tbl values(@role,@username,'Setting',@submenu,'True')";
                                SqlCommand cmd2 = new SqlCommand(query2, DataBase.con);
                                cmd2.Parameters.AddWithValue("@role", Role_combo.Text);
                                cmd2.Parameters.AddWithValue("@username", UserName_combo.Text);
                                cmd2.Parameters.AddWithValue("@submenu", check);
                                cmd2.ExecuteNonQuery();
                                //log report
                                string query3 = "Role:" + role + " , UserName:" + username;
                                string query4 = "insert into LogReport_tbl values(@user,@date,@action)";
                                SqlCommand cmd3 = new SqlCommand(query4, DataBase.con);
                                cmd3.Parameters.AddWithValue("@user", query3);
                                cmd3.Parameters.AddWithValue("@date", DateTime.Now.ToString());
                                // Logged as, for example, "UserManagement: Setting'Backup" for
                                // submenu "Backup".
                                cmd3.Parameters.AddWithValue("@action", "UserManagement: Setting'" + check);
                                cmd3.ExecuteNonQuery();

                            }

                        }
                        // Purchase block, writing rows under menu 'Purchase'.
                        if (radioButton2.Checked)
                        {

                            // The lookup decides between update and insert for the 'Purchase' row
                            // of this submenu.
                            string query = "select * from UserManagement_tbl where role=@role and username=@username and menu='Purchase' and submenu=@submenu";
                            SqlCommand cmd = new SqlCommand(query, DataBase.con);
                            cmd.Parameters.AddWithValue("@role", Role_combo.Text);
                            cmd.Parameters.AddWithValue("@username", UserName_combo.Text);
                            cmd.Parameters.AddWithValue("@submenu", check);
                            SqlDataReader myreder = cmd.ExecuteReader();
                            if (myreder.Read())
                            {
                                // Re-grants an existing 'Purchase' row by setting its status back
                                // to 'True'.
                                string query1 = "Update UserManagement_tbl set status='True' where role=@role and username=@username and menu='Purchase' and submenu=@submenu  ";
                                SqlCommand cmd1 = new SqlCommand(query1, DataBase.con);
                                cmd1.Parameters.AddWithValue("@role", Role_combo.Text);
                                cmd1.Parameters.AddWithValue("@username", UserName_combo.Text);
                                cmd1.Parameters.AddWithValue("@submenu", check);
                                cmd1.ExecuteNonQuery();
                            }

                            else
                            {
                                myreder.Close();
                                myreder.Dispose();
                                // New 'Purchase' rows are inserted as granted, in the table's
                                // column order.
                                string query2 = "insert into UserManagement_tbl values(@role,@username,'Purchase',@submenu,'True')";
                                SqlCommand cmd2 = new SqlCommand(query2, DataBase.con);
                                cmd2.Parameters.AddWithValue("@role", Role_combo.Text);
                                cmd2.Parameters.AddWithValue("@username", UserName_combo.Text);
                                cmd2.Parameters.AddWithValue("@submenu", check);
                                cmd2.ExecuteNonQuery();
                                //log report
                                string query3 = "Role:" + role + " , UserName:" + username;
                                string query4 = "insert into LogReport_tbl values(@user,@date,@action)";
                                SqlCommand cmd3 = new SqlCommand(query4, DataBase.con);
                                cmd3.Parameters.AddWithValue("@user", query3);
                                cmd3.Parameters.AddWithValue("@date", DateTime.Now.ToString());
                                // The action text records the menu and submenu of the inserted
                                // row.
                                cmd3.Parameters.AddWithValue("@action", "UserManagement: Purchase'" + check);
                                cmd3.ExecuteNonQuery();

                            }

                        }
                        // DebitNote block, writing rows under the key 'DebitNote', the same key
                        // the Estimate() loader and the status lookup use.
                        if (radioButton4.Checked)
                        {

                            // Looks for an existing 'DebitNote' row, with or without a 'True'
                            // status.
                            string query = "select * from UserManagement_tbl where role=@role and username=@username and menu='DebitNote' and submenu=@submenu";
                            SqlCommand cmd = new SqlCommand(query, DataBase.con);
                            cmd.Parameters.AddWithValue("@role", Role_combo.Text);
                            cmd.Parameters.AddWithValue("@username", UserName_combo.Text);
                            cmd.Parameters.AddWithValue("@submenu", check);
                            SqlDataReader myreder = cmd.ExecuteReader();
                            if (myreder.Read())
                            {
                                // Turns an existing 'DebitNote' row to 'True'.
                                string query1 = "Update UserManagement_tbl set status='True' where role=@role and username=@username and menu='DebitNote' and submenu=@submenu  ";
                                SqlCommand cmd1 = new SqlCommand(query1, DataBase.con);
                                cmd1.Parameters.AddWithValue("@role", Role_combo.Text);
                                cmd1.Parameters.AddWithValue("@username", UserName_combo.Text);
                                cmd1.Parameters.AddWithValue("@submenu", check);
                                cmd1.ExecuteNonQuery();
                            }

                            else
                            {
                                myreder.Close();
                                myreder.Dispose();
                                // Inserts a granted 'DebitNote' row when none exists yet.
                                string query2 = "insert into UserManagement_tbl values(@role,@username,'DebitNote',@submenu,'True')";
                                SqlCommand cmd2 = new SqlCommand(query2, DataBase.con);
                                cmd2.Parameters.AddWithValue("@role", Role_combo.Text);
                                cmd2.Parameters.AddWithValue("@username", UserName_combo.Text);
                                cmd2.Parameters.AddWithValue("@submenu", check);
                                cmd2.ExecuteNonQuery();
                                //log report
                                string query3 = "Role:" + role + " , UserName:" + username;
                                string query4 = "insert into LogReport_tbl values(@user,@date,@action)";
                                SqlCommand cmd3 = new SqlCommand(query4, DataBase.con);
                                cmd3.Parameters.AddWithValue("@user", query3);
                                cmd3.Parameters.AddWithValue("@date", DateTime.Now.ToString());
                                // Logs the insert as "UserManagement: DebitNote'" followed by the
                                // submenu text.
                                cmd3.Parameters.AddWithValue("@action", "UserManagement: DebitNote'" + check);
                                cmd3.ExecuteNonQuery();

                            }

                        }
                        // Report block, writing rows under menu 'Report' for the Reports button.
                        if (radioButton5.Checked)
                        {

                            // The existence check for the 'Report' row of this submenu.
                            string query = "select * from UserManagement_tbl where role=@role and username=@username and menu='Report' and submenu=@submenu";
                            SqlCommand cmd = new SqlCommand(query, DataBase.con);
                            cmd.Parameters.AddWithValue("@role", Role_combo.Text);
                            cmd.Parameters.AddWithValue("@username", UserName_combo.Text);
                            cmd.Parameters.AddWithValue("@submenu", check);
                            SqlDataReader myreder = cmd.ExecuteReader();
                            if (myreder.Read())
                            {
                                // Marks the existing 'Report' row as granted.
                                string query1 = "Update UserManagement_tbl set status='True' where role=@role and username=@username and menu='Report' and submenu=@submenu  ";
                                SqlCommand cmd1 = new SqlCommand(query1, DataBase.con);
                                cmd1.Parameters.AddWithValue("@role", Role_combo.Text);
                                cmd1.Parameters.AddWithValue("@username", UserName_combo.Text);
                                cmd1.Parameters.AddWithValue("@submenu", check);
                                cmd1.ExecuteNonQuery();
                            }

                            else
                            {
                                myreder.Close();
                                myreder.Dispose();
                                // A new 'Report' row is created with status 'True'.
                                string query2 = "insert into UserManagement_tbl values(@role,@username,'Report',@submenu,'True')";
                                SqlCommand cmd2 = new SqlCommand(query2, DataBase.con);
                                cmd2.Parameters.AddWithValue("@role", Role_combo.Text);
                                cmd2.Parameters.AddWithValue("@username", UserName_combo.Text);
                                cmd2.Parameters.AddWithValue("@submenu", check);
                                cmd2.ExecuteNonQuery();
                                //log report
                                string query3 = "Role:" + role + " , UserName:" + username;
                                string query4 = "insert into LogReport_tbl values(@user,@date,@action)";
                                SqlCommand cmd3 = new SqlCommand(query4, DataBase.con);
                                cmd3.Parameters.AddWithValue("@user", query3);
                                cmd3.Parameters.AddWithValue("@date", DateTime.Now.ToString());
                                // Records the insert with the 'Report' menu name in the action
                                // text.
                                cmd3.Parameters.AddWithValue("@action", "UserManagement: Report'" + check);
                                cmd3.ExecuteNonQuery();

                            }

                        }
                        // DaySheet block, writing rows under menu 'DaySheet'.
                        if (radioButton6.Checked)
                        {

                            // Checks whether this user already has a 'DaySheet' row for the
                            // submenu.
                            string query = "select * from UserManagement_tbl where role=@role and username=@username and menu='DaySheet' and submenu=@submenu";
                            SqlCommand cmd = new SqlCommand(query, DataBase.con);
                            cmd.Parameters.AddWithValue("@role", Role_combo.Text);
                            cmd.Parameters.AddWithValue("@username", UserName_combo.Text);
                            cmd.Parameters.AddWithValue("@submenu", check);
                            SqlDataReader myreder = cmd.ExecuteReader();
                            if (myreder.Read())
                            {
                                // Updates the existing 'DaySheet' row to 'True'.
                                string query1 = "Update UserManagement_tbl set status='True' where role=@role and username=@username and menu='DaySheet' and submenu=@submenu  ";
                                SqlCommand cmd1 = new SqlCommand(query1, DataBase.con);
                                cmd1.Parameters.AddWithValue("@role", Role_combo.Text);
                                cmd1.Parameters.AddWithValue("@username", UserName_combo.Text);
                                cmd1.Parameters.AddWithValue("@submenu", check);
                                cmd1.ExecuteNonQuery();
                            }

                            else
                            {
                                myreder.Close();
                                myreder.Dispose();
                                // Creates the granted 'DaySheet' row when none is found.
                                string query2 = "insert into UserManagement_tbl values(@role,@username,'DaySheet',@submenu,'True')";
                                SqlCommand cmd2 = new SqlCommand(query2, DataBase.con);
                                cmd2.Parameters.AddWithValue("@role", Role_combo.Text);
                                cmd2.Parameters.AddWithValue("@username", UserName_combo.Text);
                                cmd2.Parameters.AddWithValue("@submenu", check);
                                cmd2.ExecuteNonQuery();
                                //log report
                                string query3 = "Role:" + role + " , UserName:" + username;
                                string query4 = "insert into LogReport_tbl values(@user,@date,@action)";
                                SqlCommand cmd3 = new SqlCommand(query4, DataBase.con);
                                cmd3.Parameters.AddWithValue("@user", query3);
                                cmd3.Parameters.AddWithValue("@date", DateTime.Now.ToString());
                                // The log action names 'DaySheet' and the submenu.
                                cmd3.Parameters.AddWithValue("@action", "UserManagement: DaySheet'" + check);
                                cmd3.ExecuteNonQuery();

                            }

                        }
                        // Graph block, writing rows under menu 'Graph'.
                        if (radioButton7.Checked)
                        {

                            // The existence check for the 'Graph' submenu row.
                            string query = "select * from UserManagement_tbl where role=@role and username=@username and menu='Graph' and submenu=@submenu";
                            SqlCommand cmd = new SqlCommand(query, DataBase.con);
                            cmd.Parameters.AddWithValue("@role", Role_combo.Text);
                            cmd.Parameters.AddWithValue("@username", UserName_combo.Text);
                            cmd.Parameters.AddWithValue("@submenu", check);
                            SqlDataReader myreder = cmd.ExecuteReader();
                            if (myreder.Read())
                            {
                                // Switches the found 'Graph' row to 'True'.
                                string query1 = "Update UserManagement_tbl set status='True' where role=@role and username=@username and menu='Graph' and submenu=@submenu  ";
                                SqlCommand cmd1 = new SqlCommand(query1, DataBase.con);
                                cmd1.Parameters.AddWithValue("@role", Role_combo.Text);
                                cmd1.Parameters.AddWithValue("@username", UserName_combo.Text);
                                cmd1.Parameters.AddWithValue("@submenu", check);
                                cmd1.ExecuteNonQuery();
                            }

                            else
                            {
                                myreder.Close();
                                myreder.Dispose();
                                // Inserts a 'Graph' row with status 'True'.
                                string query2 = "insert into UserManagement_tbl values(@role,@username,'Graph',@submenu,'True')";
                                SqlCommand cmd2 = new SqlCommand(query2, DataBase.con);
                                cmd2.Parameters.AddWithValue("@role", Role_combo.Text);
                                cmd2.Parameters.AddWithValue("@username", UserName_combo.Text);
                                cmd2.Parameters.AddWithValue("@submenu", check);
                                cmd2.ExecuteNonQuery();
                                //log report
                                string query3 = "Role:" + role + " , UserName:" + username;
                                string query4 = "insert into LogReport_tbl values(@user,@date,@action)";
                                SqlCommand cmd3 = new SqlCommand(query4, DataBase.con);
                                cmd3.Parameters.AddWithValue("@user", query3);
                                cmd3.Parameters.AddWithValue("@date", DateTime.Now.ToString());
                                // Logs the 'Graph' insert.
                                cmd3.Parameters.AddWithValue("@action", "UserManagement: Graph'" + check);
                                cmd3.ExecuteNonQuery();

                            }

                        }
                        // Config block, writing rows under menu 'Config'.
                        if (radioButton8.Checked)
                        {

                            // Looks up the 'Config' row for this role, user and submenu.
                            string query = "select * from UserManagement_tbl where role=@role and username=@username and menu='Config' and submenu=@submenu";
                            SqlCommand cmd = new SqlCommand(query, DataBase.con);
                            cmd.Parameters.AddWithValue("@role", Role_combo.Text);
                            cmd.Parameters.AddWithValue("@username", UserName_combo.Text);
                            cmd.Parameters.AddWithValue("@submenu", check);
                            SqlDataReader myreder = cmd.ExecuteReader();
                            if (myreder.Read())
                            {
                                // Grants the existing 'Config' row in place.
                                string query1 = "Update UserManagement_tbl set status='True' where role=@role and username=@username and menu='Config' and submenu=@submenu  ";
                                SqlCommand cmd1 = new SqlCommand(query1, DataBase.con);
                                cmd1.Parameters.AddWithValue("@role", Role_combo.Text);
                                cmd1.Parameters.AddWithValue("@username", UserName_combo.Text);
                                cmd1.Parameters.AddWithValue("@submenu", check);
                                cmd1.ExecuteNonQuery();
                            }

                            else
                            {
                                myreder.Close();
                                myreder.Dispose();
                                // Adds a new granted 'Config' row.
                                string query2 = "insert into UserManagement_tbl values(@role,@username,'Config',@submenu,'True')";
                                SqlCommand cmd2 = new SqlCommand(query2, DataBase.con);
                                cmd2.Parameters.AddWithValue("@role", Role_combo.Text);
                                cmd2.Parameters.AddWithValue("@username", UserName_combo.Text);
                                cmd2.Parameters.AddWithValue("@submenu", check);
                                cmd2.ExecuteNonQuery();
                                //log report
                                string query3 = "Role:" + role + " , UserName:" + username;
                                string query4 = "insert into LogReport_tbl values(@user,@date,@action)";
                                SqlCommand cmd3 = new SqlCommand(query4, DataBase.con);
                                cmd3.Parameters.AddWithValue("@user", query3);
                                cmd3.Parameters.AddWithValue("@date", DateTime.Now.ToString());
                                // Records the 'Config' insert in the log.
                                cmd3.Parameters.AddWithValue("@action", "UserManagement: Config'" + check);
                                cmd3.ExecuteNonQuery();

                            }

                        }
                        // Employee block, writing rows under menu 'Employee'.
                        if (radioButton9.Checked)
                        {

                            // The existence check for the 'Employee' row of this submenu.
                            string query = "select * from UserManagement_tbl where role=@role and username=@username and menu='Employee' and submenu=@submenu";
                            SqlCommand cmd = new SqlCommand(query, DataBase.con);
                            cmd.Parameters.AddWithValue("@role", Role_combo.Text);
                            cmd.Parameters.AddWithValue("@username", UserName_combo.Text);
                            cmd.Parameters.AddWithValue("@submenu", check);
                            SqlDataReader myreder = cmd.ExecuteReader();
                            if (myreder.Read())
                            {
                                // Sets the existing 'Employee' row to 'True'.
                                string query1 = "Update UserManagement_tbl set status='True' where role=@role and username=@username and menu='Employee' and submenu=@submenu  ";
                                SqlCommand cmd1 = new SqlCommand(query1, DataBase.con);
                                cmd1.Parameters.AddWithValue("@role", Role_combo.Text);
                                cmd1.Parameters.AddWithValue("@username", UserName_combo.Text);
                                cmd1.Parameters.AddWithValue("@submenu", check);
                                cmd1.ExecuteNonQuery();
                            }

                            else
                            {
                                myreder.Close();
                                myreder.Dispose();
                                // Inserts a new 'Employee' row as granted.
                                string query2 = "insert into UserManagement_tbl values(@role,@username,'Employee',@submenu,'True')";
                                SqlCommand cmd2 = new SqlCommand(query2, DataBase.con);
                                cmd2.Parameters.AddWithValue("@role", Role_combo.Text);
                                cmd2.Parameters.AddWithValue("@username", UserName_combo.Text);
                                cmd2.Parameters.AddWithValue("@submenu", check);
                                cmd2.ExecuteNonQuery();
                                //log report
                                string query3 = "Role:" + role + " , UserName:" + username;
                                string query4 = "insert into LogReport_tbl values(@user,@date,@action)";
                                SqlCommand cmd3 = new SqlCommand(query4, DataBase.con);
                                cmd3.Parameters.AddWithValue("@user", query3);
                                cmd3.Parameters.AddWithValue("@date", DateTime.Now.ToString());
                                // Logs the 'Employee' insert with the submenu text appended.
                                cmd3.Parameters.AddWithValue("@action", "UserManagement: Employee'" + check);
                                cmd3.ExecuteNonQuery();

                            }

                        }


                        // Add Stock block. The key 'Add Stock' keeps its space, matching the
                        // loader and the status lookup.
                        if (radioButton10.Checked)
                        {

                            // Looks for an existing 'Add Stock' row for the submenu.
                            string query = "select * from UserManagement_tbl where role=@role and username=@username and menu='Add Stock' and submenu=@submenu";
                            SqlCommand cmd = new SqlCommand(query, DataBase.con);
                            cmd.Parameters.AddWithValue("@role", Role_combo.Text);
                            cmd.Parameters.AddWithValue("@username", UserName_combo.Text);
                            cmd.Parameters.AddWithValue("@submenu", check);
                            SqlDataReader myreder = cmd.ExecuteReader();
                            if (myreder.Read())
                            {
                                // Grants the existing 'Add Stock' row.
                                string query1 = "Update UserManagement_tbl set status='True' where role=@role and username=@username and menu='Add Stock' and submenu=@submenu  ";
                                SqlCommand cmd1 = new SqlCommand(query1, DataBase.con);
                                cmd1.Parameters.AddWithValue("@role", Role_combo.Text);
                                cmd1.Parameters.AddWithValue("@username", UserName_combo.Text);
                                cmd1.Parameters.AddWithValue("@submenu", check);
                                cmd1.ExecuteNonQuery();
                            }

                            else
                            {
                                myreder.Close();
                                myreder.Dispose();
                                // Creates a granted 'Add Stock' row.
                                string query2 = "insert into UserManagement_tbl values(@role,@username,'Add Stock',@submenu,'True')";
                                SqlCommand cmd2 = new SqlCommand(query2, DataBase.con);
                                cmd2.Parameters.AddWithValue("@role", Role_combo.Text);
                                cmd2.Parameters.AddWithValue("@username", UserName_combo.Text);
                                cmd2.Parameters.AddWithValue("@submenu", check);
                                cmd2.ExecuteNonQuery();
                                //log report
                                string query3 = "Role:" + role + " , UserName:" + username;
                                string query4 = "insert into LogReport_tbl values(@user,@date,@action)";
                                SqlCommand cmd3 = new SqlCommand(query4, DataBase.con);
                                cmd3.Parameters.AddWithValue("@user", query3);
                                cmd3.Parameters.AddWithValue("@date", DateTime.Now.ToString());
                                // Logs the insert, for example "UserManagement: Add Stock'Opening"
                                // for submenu "Opening".
                                cmd3.Parameters.AddWithValue("@action", "UserManagement: Add Stock'" + check);
                                cmd3.ExecuteNonQuery();

                            }

                        }
                    }
                    // Second pass over every item by index. It handles only the items left
                    // unticked, so after both passes each listed submenu has a row for this role
                    // and user.
                    for (int i = 0; i < checkedListBox1.Items.Count; i++)
                    {
                        // Ticked items were already handled in the first pass and are skipped
                        // here.
                        if (!checkedListBox1.GetItemChecked(i))
                        {
                            // Non_id holds the unticked submenu's text, used as the submenu key.
                            string Non_id = checkedListBox1.Items[i].ToString();
                            // Sales revocation: writes status 'False' under menu 'Sales'.
                            if (radioButton3.Checked)
                            {
                                // The same status-free existence check as the grant pass, so an
                                // existing row is updated rather than duplicated.
                                string query = "select * from UserManagement_tbl where role=@role and username=@username and menu='Sales' and submenu=@submenu";
                                SqlCommand cmd = new SqlCommand(query, DataBase.con);
                                cmd.Parameters.AddWithValue("@role", Role_combo.Text);
                                cmd.Parameters.AddWithValue("@username", UserName_combo.Text);
                                cmd.Parameters.AddWithValue("@submenu", Non_id);
                                SqlDataReader myreder = cmd.ExecuteReader();
                                if (myreder.Read())
                                {
                                    // Withdraws access by flipping the row to 'False'. The row is
                                    // kept, so a later grant only updates it.
                                    string query1 = "Update UserManagement_tbl set status='False' where role=@role and username=@username and menu='Sales' and submenu=@submenu  ";
                                    SqlCommand cmd1 = new SqlCommand(query1, DataBase.con);
                                    cmd1.Parameters.AddWithValue("@role", Role_combo.Text);
                                    cmd1.Parameters.AddWithValue("@username", UserName_combo.Text);
                                    cmd1.Parameters.AddWithValue("@submenu", Non_id);
                                    cmd1.ExecuteNonQuery();
                                }

                                else
                                {
                                    myreder.Close();
                                    myreder.Dispose();
                                    // A submenu that never had a row gets an explicit 'False' row,
                                    // so the next save of this item takes the update path.
                                    string query2 = "insert into UserManagement_tbl values(@role,@username,'Sales',@submenu,'False')";
                                    SqlCommand cmd2 = new SqlCommand(query2, DataBase.con);
                                    cmd2.Parameters.AddWithValue("@role", Role_combo.Text);
                                    cmd2.Parameters.AddWithValue("@username", UserName_combo.Text);
                                    cmd2.Parameters.AddWithValue("@submenu", Non_id);
                                    cmd2.ExecuteNonQuery();
                                    //log report
                                    string query3 = "Role:" + role + " ,UserName:" + username;
                                    string query4 = "insert into LogReport_tbl values(@user,@date,@action)";
                                    SqlCommand cmd3 = new SqlCommand(query4, DataBase.con);
                                    // The user text here has no space after the comma, for example
                                    // "Role:Admin ,UserName:u1".
                                    cmd3.Parameters.AddWithValue("@user", query3);
                                    cmd3.Parameters.AddWithValue("@date", DateTime.Now.ToString());
                                    // The action text is the same as on the grant path, for
                                    // example "UserManagement: Sales'Invoice", so the log row does
                                    // not show whether 'True' or 'False' was inserted.
                                    cmd3.Parameters.AddWithValue("@action", "UserManagement: Sales'" + Non_id);
                                    cmd3.ExecuteNonQuery();

                                }

                            }
                            // Setting revocation, under menu 'Setting'.
                            if (radioButton1.Checked)
                            {
                                string query = "select * from UserManagement_tbl where role=@role and username=@username and menu='Setting' and submenu=@submenu";
                                SqlCommand cmd = new SqlCommand(query, DataBase.con);
                                cmd.Parameters.AddWithValue("@role", Role_combo.Text);
                                cmd.Parameters.AddWithValue("@username", UserName_combo.Text);
                                cmd.Parameters.AddWithValue("@submenu", Non_id);
                                SqlDataReader myreder = cmd.ExecuteReader();
                                if (myreder.Read())
                                {
                                    // Turns an existing 'Setting' grant off.
                                    string query1 = "Update UserManagement_tbl set status='False' where role=@role and username=@username and menu='Setting' and submenu=@submenu  ";
                                    SqlCommand cmd1 = new SqlCommand(query1, DataBase.con);
                                    cmd1.Parameters.AddWithValue("@role", Role_combo.Text);
                                    cmd1.Parameters.AddWithValue("@username", UserName_combo.Text);
                                    cmd1.Parameters.AddWithValue("@submenu", Non_id);
                                    cmd1.ExecuteNonQuery();
                                }

                                else
                                {
                                    myreder.Close();
                                    myreder.Dispose();
                                    // Inserts a 'Setting' row holding 'False' for a submenu that
                                    // had none.
                                    string query2 = "insert into UserManagement_tbl values(@role,@username,'Setting',@submenu,'False')";
                                    SqlCommand cmd2 = new SqlCommand(query2, DataBase.con);
                                    cmd2.Parameters.AddWithValue("@role", Role_combo.Text);
                                    cmd2.Parameters.AddWithValue("@username", UserName_combo.Text);
                                    cmd2.Parameters.AddWithValue("@submenu", Non_id);
                                    cmd2.ExecuteNonQuery();
                                    //log report
                                    string query3 = "Role:" + role + " ,UserName:" + username;
                                    string query4 = "insert into LogReport_tbl values(@user,@date,@action)";
                                    SqlCommand cmd3 = new SqlCommand(query4, DataBase.con);
                                    cmd3.Parameters.AddWithValue("@user", query3);
                                    cmd3.Parameters.AddWithValue("@date", DateTime.Now.ToString());
                                    cmd3.Parameters.AddWithValue("@action", "UserManagement: Setting'" + Non_id);
                                    cmd3.ExecuteNonQuery();

                                }
                            }
                            // Purchase revocation, under menu 'Purchase'.
                            if (radioButton2.Checked)
                            {
                                string query = "select * from UserManagement_tbl where role=@role and username=@username and menu='Purchase' and submenu=@submenu";
                                SqlCommand cmd = new SqlCommand(query, DataBase.con);
                                cmd.Parameters.AddWithValue("@role", Role_combo.Text);
                                cmd.Parameters.AddWithValue("@username", UserName_combo.Text);
                                cmd.Parameters.AddWithValue("@submenu", Non_id);
                                SqlDataReader myreder = cmd.ExecuteReader();
                                if (myreder.Read())
                                {
                                    // Marks the existing 'Purchase' row as withdrawn.
                                    string query1 = "Update UserManagement_tbl set status='False' where role=@role and username=@username and menu='Purchase' and submenu=@submenu  ";
                                    SqlCommand cmd1 = new SqlCommand(query1, DataBase.con);
                                    cmd1.Parameters.AddWithValue("@role", Role_combo.Text);
                                    cmd1.Parameters.AddWithValue("@username", UserName_combo.Text);
                                    cmd1.Parameters.AddWithValue("@submenu", Non_id);
                                    cmd1.ExecuteNonQuery();
                                }

                                else
                                {
                                    myreder.Close();
                                    myreder.Dispose();
                                    // Creates a withdrawn 'Purchase' row when none exists.
                                    string query2 = "insert into UserManagement_tbl values(@role,@username,'Purchase',@submenu,'False')";
                                    SqlCommand cmd2 = new SqlCommand(query2, DataBase.con);
                                    cmd2.Parameters.AddWithValue("@role", Role_combo.Text);
                                    cmd2.Parameters.AddWithValue("@username", UserName_combo.Text);
                                    cmd2.Parameters.AddWithValue("@submenu", Non_id);
                                    cmd2.ExecuteNonQuery();
                                    //log report
                                    string query3 = "Role:" + role + " ,UserName:" + username;
                                    string query4 = "insert into LogReport_tbl values(@user,@date,@action)";
                                    SqlCommand cmd3 = new SqlCommand(query4, DataBase.con);
                                    cmd3.Parameters.AddWithValue("@user", query3);
                                    cmd3.Parameters.AddWithValue("@date", DateTime.Now.ToString());
                                    cmd3.Parameters.AddWithValue("@action", "UserManagement: Purchase'" + Non_id);
                                    cmd3.ExecuteNonQuery();

                                }

                            }
                            // DebitNote revocation, under the key 'DebitNote'.
                            if (radioButton4.Checked)
                            {
                                string query = "select * from UserManagement_tbl where role=@role and username=@username and menu='DebitNote' and submenu=@submenu";
                                SqlCommand cmd = new SqlCommand(query, DataBase.con);
                                cmd.Parameters.AddWithValue("@role", Role_combo.Text);
                                cmd.Parameters.AddWithValue("@username", UserName_combo.Text);
                                cmd.Parameters.AddWithValue("@submenu", Non_id);
                                SqlDataReader myreder = cmd.ExecuteReader();
                                if (myreder.Read())
                                {
                                    // Sets the existing 'DebitNote' row to 'False'.
                                    string query1 = "Update UserManagement_tbl set status='False' where role=@role and username=@username and menu='DebitNote' and submenu=@submenu  ";
                                    SqlCommand cmd1 = new SqlCommand(query1, DataBase.con);
                                    cmd1.Parameters.AddWithValue("@role", Role_combo.Text);
                                    cmd1.Parameters.AddWithValue("@username", UserName_combo.Text);
                                    cmd1.Parameters.AddWithValue("@submenu", Non_id);
                                    cmd1.ExecuteNonQuery();
                                }

                                else
                                {
                                    myreder.Close();
                                    myreder.Dispose();
                                    // Inserts a 'False' 'DebitNote' row; the log row below records
                                    // it.
                                    string query2 = "insert into UserManagement_tbl values(@role,@username,'DebitNote',@submenu,'False')";
                                    SqlCommand cmd2 = new SqlCommand(query2, DataBase.con);
                                    cmd2.Parameters.AddWithValue("@role", Role_combo.Text);
                                    cmd2.Parameters.AddWithValue("@username", UserName_combo.Text);
                                    cmd2.Parameters.AddWithValue("@submenu", Non_id);
                                    cmd2.ExecuteNonQuery();
                                    //log report
                                    string query3 = "Role:" + role + " , UserName:" + username;
                                    string query4 = "insert into LogReport_tbl values(@user,@date,@action)";
                                    SqlCommand cmd3 = new SqlCommand(query4, DataBase.con);
                                    cmd3.Parameters.AddWithValue("@user", query3);
                                    cmd3.Parameters.AddWithValue("@date", DateTime.Now.ToString());
                                    cmd3.Parameters.AddWithValue("@action", "UserManagement: DebitNote'" + Non_id);
                                    cmd3.ExecuteNonQuery();

                                }

                            }
                            // Report revocation, under menu 'Report'.
                            if (radioButton5.Checked)
                            {
                                string query = "select * from UserManagement_tbl where role=@role and username=@username and menu='Report' and submenu=@submenu";
                                SqlCommand cmd = new SqlCommand(query, DataBase.con);
                                cmd.Parameters.AddWithValue("@role", Role_combo.Text);
                                cmd.Parameters.AddWithValue("@username", UserName_combo.Text);
                                cmd.Parameters.AddWithValue("@submenu", Non_id);
                                SqlDataReader myreder = cmd.ExecuteReader();
                                if (myreder.Read())
                                {
                                    // Withdraws the existing 'Report' row.
                                    string query1 = "Update UserManagement_tbl set status='False' where role=@role and username=@username and menu='Report' and submenu=@submenu  ";
                                    SqlCommand cmd1 = new SqlCommand(query1, DataBase.con);
                                    cmd1.Parameters.AddWithValue("@role", Role_combo.Text);
                                    cmd1.Parameters.AddWithValue("@username", UserName_combo.Text);
                                    cmd1.Parameters.AddWithValue("@submenu", Non_id);
                                    cmd1.ExecuteNonQuery();
                                }

                                else
                                {
                                    myreder.Close();
                                    myreder.Dispose();
                                    // Adds a 'Report' row holding 'False'.
                                    string query2 = "insert into UserManagement_tbl values(@role,@username,'Report',@submenu,'False')";
                                    SqlCommand cmd2 = new SqlCommand(query2, DataBase.con);
                                    cmd2.Parameters.AddWithValue("@role", Role_combo.Text);
                                    cmd2.Parameters.AddWithValue("@username", UserName_combo.Text);
                                    cmd2.Parameters.AddWithValue("@submenu", Non_id);
                                    cmd2.ExecuteNonQuery();
                                    //log report
                                    string query3 = "Role:" + role + " , UserName:" + username;
                                    string query4 = "insert into LogReport_tbl values(@user,@date,@action)";
                                    SqlCommand cmd3 = new SqlCommand(query4, DataBase.con);
                                    cmd3.Parameters.AddWithValue("@user", query3);
                                    cmd3.Parameters.AddWithValue("@date", DateTime.Now.ToString());
                                    cmd3.Parameters.AddWithValue("@action", "UserManagement: Report'" + Non_id);
                                    cmd3.ExecuteNonQuery();

                                }

                            }
                            // DaySheet revocation, under menu 'DaySheet'.
                            if (radioButton6.Checked)
                            {
                                string query = "select * from UserManagement_tbl where role=@role and username=@username and menu='DaySheet' and submenu=@submenu";
                                SqlCommand cmd = new SqlCommand(query, DataBase.con);
                                cmd.Parameters.AddWithValue("@role", Role_combo.Text);
                                cmd.Parameters.AddWithValue("@username", UserName_combo.Text);
                                cmd.Parameters.AddWithValue("@submenu", Non_id);
                                SqlDataReader myreder = cmd.ExecuteReader();
                                if (myreder.Read())
                                {
                                    // Flips the existing 'DaySheet' row to 'False'.
                                    string query1 = "Update UserManagement_tbl set status='False' where role=@role and username=@username and menu='DaySheet' and submenu=@submenu  ";
                                    SqlCommand cmd1 = new SqlCommand(query1, DataBase.con);
                                    cmd1.Parameters.AddWithValue("@role", Role_combo.Text);
                                    cmd1.Parameters.AddWithValue("@username", UserName_combo.Text);
                                    cmd1.Parameters.AddWithValue("@submenu", Non_id);
                                    cmd1.ExecuteNonQuery();
                                }

                                else
                                {
                                    myreder.Close();
                                    myreder.Dispose();
                                    // Inserts a withdrawn 'DaySheet' row.
                                    string query2 = "insert into UserManagement_tbl values(@role,@username,'DaySheet',@submenu,'False')";
                                    SqlCommand cmd2 = new SqlCommand(query2, DataBase.con);
                                    cmd2.Parameters.AddWithValue("@role", Role_combo.Text);
                                    cmd2.Parameters.AddWithValue("@username", UserName_combo.Text);
                                    cmd2.Parameters.AddWithValue("@submenu", Non_id);
                                    cmd2.ExecuteNonQuery();
                                    //log report
                                    string query3 = "Role:" + role + " , UserName:" + username;
                                    string query4 = "insert into LogReport_tbl values(@user,@date,@action)";
                                    SqlCommand cmd3 = new SqlCommand(query4, DataBase.con);
                                    cmd3.Parameters.AddWithValue("@user", query3);
                                    cmd3.Parameters.AddWithValue("@date", DateTime.Now.ToString());
                                    cmd3.Parameters.AddWithValue("@action", "UserManagement: DaySheet'" + Non_id);
                                    cmd3.ExecuteNonQuery();

                                }

                            }
                            // Graph revocation, under menu 'Graph'.
                            if (radioButton7.Checked)
                            {
                                string query = "select * from UserManagement_tbl where role=@role and username=@username and menu='Graph' and submenu=@submenu";
                                SqlCommand cmd = new SqlCommand(query, DataBase.con);
                                cmd.Parameters.AddWithValue("@role", Role_combo.Text);
                                cmd.Parameters.AddWithValue("@username", UserName_combo.Text);
                                cmd.Parameters.AddWithValue("@submenu", Non_id);
                                SqlDataReader myreder = cmd.ExecuteReader();
                                if (myreder.Read())
                                {
                                    // Sets the existing 'Graph' row to 'False'.
                                    string query1 = "Update UserManagement_tbl set status='False' where role=@role and username=@username and menu='Graph' and submenu=@submenu  ";
                                    SqlCommand cmd1 = new SqlCommand(query1, DataBase.con);
                                    cmd1.Parameters.AddWithValue("@role", Role_combo.Text);
                                    cmd1.Parameters.AddWithValue("@username", UserName_combo.Text);
                                    cmd1.Parameters.AddWithValue("@submenu", Non_id);
                                    cmd1.ExecuteNonQuery();
                                }

                                else
                                {
                                    myreder.Close();
                                    myreder.Dispose();
                                    // Inserts a 'Graph' row holding 'False'.
                                    string query2 = "insert into UserManagement_tbl values(@role,@username,'Graph',@submenu,'False')";
                                    SqlCommand cmd2 = new SqlCommand(query2, DataBase.con);
                                    cmd2.Parameters.AddWithValue("@role", Role_combo.Text);
                                    cmd2.Parameters.AddWithValue("@username", UserName_combo.Text);
                                    cmd2.Parameters.AddWithValue("@submenu", Non_id);
                                    cmd2.ExecuteNonQuery();
                                    //log report
                                    string query3 = "Role:" + role + " , UserName:" + username;
                                    string query4 = "insert into LogReport_tbl values(@user,@date,@action)";
                                    SqlCommand cmd3 = new SqlCommand(query4, DataBase.con);
                                    cmd3.Parameters.AddWithValue("@user", query3);
                                    cmd3.Parameters.AddWithValue("@date", DateTime.Now.ToString());
                                    cmd3.Parameters.AddWithValue("@action", "UserManagement: Graph'" + Non_id);
                                    cmd3.ExecuteNonQuery();

                                }

                            }
                            // Config revocation, under menu 'Config'.
                            if (radioButton8.Checked)
                            {
                                string query = "select * from UserManagement_tbl where role=@role and username=@username and menu='Config' and submenu=@submenu";
                                SqlCommand cmd = new SqlCommand(query, DataBase.con);
                                cmd.Parameters.AddWithValue("@role", Role_combo.Text);
                                cmd.Parameters.AddWithValue("@username", UserName_combo.Text);
                                cmd.Parameters.AddWithValue("@submenu", Non_id);
                                SqlDataReader myreder = cmd.ExecuteReader();
                                if (myreder.Read())
                                {
                                    // Withdraws the existing 'Config' row.
                                    string query1 = "Update UserManagement_tbl set status='False' where role=@role and username=@username and menu='Config' and submenu=@submenu  ";
                                    SqlCommand cmd1 = new SqlCommand(query1, DataBase.con);
                                    cmd1.Parameters.AddWithValue("@role", Role_combo.Text);
                                    cmd1.Parameters.AddWithValue("@username", UserName_combo.Text);
                                    cmd1.Parameters.AddWithValue("@submenu", Non_id);
                                    cmd1.ExecuteNonQuery();
                                }

                                else
                                {
                                    myreder.Close();
                                    myreder.Dispose();
                                    string query2 = "insert into UserManagement_tbl values(@role,@username,'Config',@submenu,'False')";
                                    SqlCommand cmd2 = new SqlCommand(query2, DataBase.con);
                                    cmd2.Parameters.AddWithValue("@role", Role_combo.Text);
                                    cmd2.Parameters.AddWithValue("@username", UserName_combo.Text);
                                    cmd2.Parameters.AddWithValue("@submenu", Non_id);
                                    cmd2.ExecuteNonQuery();
                                    //log report
                                    string query3 = "Role:" + role + " ,  UserName:" + username;
                                    string query4 = "insert into LogReport_tbl values(@user,@date,@action)";
                                    SqlCommand cmd3 = new SqlCommand(query4, DataBase.con);
                                    // The user text for this block has two spaces after the comma:
                                    // "Role:Admin ,  UserName:u1".
                                    cmd3.Parameters.AddWithValue("@user", query3);
                                    cmd3.Parameters.AddWithValue("@date", DateTime.Now.ToString());
                                    cmd3.Parameters.AddWithValue("@action", "UserManagement: Config'" + Non_id);
                                    cmd3.ExecuteNonQuery();

                                }

                            }
                            // Employee revocation, under menu 'Employee'.
                            if (radioButton9.Checked)
                            {
                                string query = "select * from UserManagement_tbl where role=@role and username=@username and menu='Employee' and submenu=@submenu";
                                SqlCommand cmd = new SqlCommand(query, DataBase.con);
                                cmd.Parameters.AddWithValue("@role", Role_combo.Text);
                                cmd.Parameters.AddWithValue("@username", UserName_combo.Text);
                                cmd.Parameters.AddWithValue("@submenu", Non_id);
                                SqlDataReader myreder = cmd.ExecuteReader();
                                if (myreder.Read())
                                {
                                    // Turns the existing 'Employee' row off.
                                    string query1 = "Update UserManagement_tbl set status='False' where role=@role and username=@username and menu='Employee' and submenu=@submenu  ";
                                    SqlCommand cmd1 = new SqlCommand(query1, DataBase.con);
                                    cmd1.Parameters.AddWithValue("@role", Role_combo.Text);
                                    cmd1.Parameters.AddWithValue("@username", UserName_combo.Text);
                                    cmd1.Parameters.AddWithValue("@submenu", Non_id);
                                    cmd1.ExecuteNonQuery();
                                }

                                else
                                {
                                    myreder.Close();
                                    myreder.Dispose();
                                    // Inserts a withdrawn 'Employee' row and logs it below.
                                    string query2 = "insert into UserManagement_tbl values(@role,@username,'Employee',@submenu,'False')";
                                    SqlCommand cmd2 = new SqlCommand(query2, DataBase.con);
                                    cmd2.Parameters.AddWithValue("@role", Role_combo.Text);
                                    cmd2.Parameters.AddWithValue("@username", UserName_combo.Text);
                                    cmd2.Parameters.AddWithValue("@submenu", Non_id);
                                    cmd2.ExecuteNonQuery();
                                    //log report
                                    string query3 = "Role:" + role + " ,  UserName:" + username;
                                    string query4 = "insert into LogReport_tbl values(@user,@date,@action)";
                                    SqlCommand cmd3 = new SqlCommand(query4, DataBase.con);
                                    cmd3.Parameters.AddWithValue("@user", query3);
                                    cmd3.Parameters.AddWithValue("@date", DateTime.Now.ToString());
                                    cmd3.Parameters.AddWithValue("@action", "UserManagement: Employee'" + Non_id);
                                    cmd3.ExecuteNonQuery();

                                }

                            }


                            // Add Stock revocation, under the key 'Add Stock'.
                            if (radioButton10.Checked)
                            {
                                string query = "select * from UserManagement_tbl where role=@role and username=@username and menu='Add Stock' and submenu=@submenu";
                                SqlCommand cmd = new SqlCommand(query, DataBase.con);
                                cmd.Parameters.AddWithValue("@role", Role_combo.Text);
                                cmd.Parameters.AddWithValue("@username", UserName_combo.Text);
                                cmd.Parameters.AddWithValue("@submenu", Non_id);
                                SqlDataReader myreder = cmd.ExecuteReader();
                                if (myreder.Read())
                                {
                                    // Sets the existing 'Add Stock' row to 'False'.
                                    string query1 = "Update UserManagement_tbl set status='False' where role=@role and username=@username and menu='Add Stock' and submenu=@submenu  ";
                                    SqlCommand cmd1 = new SqlCommand(query1, DataBase.con);
                                    cmd1.Parameters.AddWithValue("@role", Role_combo.Text);
                                    cmd1.Parameters.AddWithValue("@username", UserName_combo.Text);
                                    cmd1.Parameters.AddWithValue("@submenu", Non_id);
                                    cmd1.ExecuteNonQuery();
                                }

                                else
                                {
                                    myreder.Close();
                                    myreder.Dispose();
                                    // Inserts an 'Add Stock' row holding 'False'.
                                    string query2 = "insert into UserManagement_tbl values(@role,@username,'Add Stock',@submenu,'False')";
                                    SqlCommand cmd2 = new SqlCommand(query2, DataBase.con);
                                    cmd2.Parameters.AddWithValue("@role", Role_combo.Text);
                                    cmd2.Parameters.AddWithValue("@username", UserName_combo.Text);
                                    cmd2.Parameters.AddWithValue("@submenu", Non_id);
                                    cmd2.ExecuteNonQuery();
                                    //log report
                                    string query3 = "Role:" + role + " , UserName:" + username;
                                    string query4 = "insert into LogReport_tbl values(@user,@date,@action)";
                                    SqlCommand cmd3 = new SqlCommand(query4, DataBase.con);
                                    cmd3.Parameters.AddWithValue("@user", query3);
                                    cmd3.Parameters.AddWithValue("@date", DateTime.Now.ToString());
                                    cmd3.Parameters.AddWithValue("@action", "UserManagement: Add Stock'" + Non_id);
                                    cmd3.ExecuteNonQuery();

                                }

                            }
                        }


                    }
                    // Shown once after both passes whenever the two guards above pass, however
                    // many rows were updated or inserted.
                    MessageBox.Show("Successfully saved your  details...", "Information..!!", MessageBoxButtons.OK, MessageBoxIcon.Information);



                }

            }
        }
        /// <summary>
        /// Loader for the Settings category. Its own CheckedChanged handler calls it, and so does
        /// the Setting branch of the username handler.
        /// </summary>
        private void setting()
        {
            // Acts only while radioButton1 is checked, so the event for the button being unchecked
            // leaves the list alone.
            if (radioButton1.Checked)
            {
                checkedListBox1.Items.Clear();

                // Reads the submenus filed under menu 'Setting'.
                string query = "select submenu from Menu_tbl where menu='Setting'";
                SqlCommand cmd = new SqlCommand(query, DataBase.con);
                SqlDataReader myreder = cmd.ExecuteReader();
                while (myreder.Read())
                {
                    checkedListBox1.Items.Add(myreder[0]);
                }

            }
        }

        /// <summary>
        /// Runs on both checking and unchecking; setting() decides by itself whether to reload.
        /// </summary>
        private void radioButton1_CheckedChanged(object sender, EventArgs e)
        {
            setting();
        }

        /// <summary>
        /// The Sales button's handler; checklist() reloads only when the button has become checked.
        /// </summary>
        private void radioButton3_CheckedChanged(object sender, EventArgs e)
        {
            checklist();
        }
        /// <summary>
        /// Loader for the Purchase category, guarded by radioButton2.
        /// </summary>
        private void purchase()
        {
            if (radioButton2.Checked)
            {
                checkedListBox1.Items.Clear();

                // Reads the submenus filed under menu 'Purchase'; each row becomes one unticked
                // item.
                string query = "select submenu from Menu_tbl where menu='Purchase'";
                SqlCommand cmd = new SqlCommand(query, DataBase.con);
                SqlDataReader myreder = cmd.ExecuteReader();
                while (myreder.Read())
                {
                    checkedListBox1.Items.Add(myreder[0]);
                }

            }
        }

        /// <summary>
        /// Passes both check and uncheck events to purchase(), whose guard ignores the uncheck.
        /// </summary>
        private void radioButton2_CheckedChanged(object sender, EventArgs e)
        {
            purchase();
        }
        /// <summary>
        /// Loader for radioButton4, the DebitNote button. It reads the 'DebitNote' submenus.
        /// </summary>
        private void Estimate()
        {
            if (radioButton4.Checked)
            {
                checkedListBox1.Items.Clear();

                // 'DebitNote' is the same key the status lookup and the save blocks use for this
                // button.
                string query = "select submenu from Menu_tbl where menu='DebitNote'";
                SqlCommand cmd = new SqlCommand(query, DataBase.con);
                SqlDataReader myreder = cmd.ExecuteReader();
                while (myreder.Read())
                {
                    checkedListBox1.Items.Add(myreder[0]);
                }

            }
        }

        /// <summary>
        /// Reloads the DebitNote list when radioButton4 becomes checked.
        /// </summary>
        private void radioButton4_CheckedChanged(object sender, EventArgs e)
        {
            Estimate();
        }
        /// <summary>
        /// Loader for the Reports button, guarded by radioButton5.
        /// </summary>
        private void Report()
        {
            if (radioButton5.Checked)
            {
                checkedListBox1.Items.Clear();

                // Reads the submenus under menu 'Report'.
                string query = "select submenu from Menu_tbl where menu='Report'";
                SqlCommand cmd = new SqlCommand(query, DataBase.con);
                SqlDataReader myreder = cmd.ExecuteReader();
                while (myreder.Read())
                {
                    checkedListBox1.Items.Add(myreder[0]);
                }

            }
        }

        /// <summary>
        /// Reloads the list through Report() when radioButton5 changes state.
        /// </summary>
        private void radioButton5_CheckedChanged(object sender, EventArgs e)
        {
            Report();
        }
        /// <summary>
        /// Loader for the DaySheet button, guarded by radioButton6.
        /// </summary>
        private void Daysheet()
        {
            if (radioButton6.Checked)
            {
                checkedListBox1.Items.Clear();

                // Reads the submenus under menu 'DaySheet'.
                string query = "select submenu from Menu_tbl where menu='DaySheet'";
                SqlCommand cmd = new SqlCommand(query, DataBase.con);
                SqlDataReader myreder = cmd.ExecuteReader();
                while (myreder.Read())
                {
                    checkedListBox1.Items.Add(myreder[0]);
                }

            }
        }

        /// <summary>
        /// Reloads through Daysheet() when radioButton6 changes state.
        /// </summary>
        private void radioButton6_CheckedChanged(object sender, EventArgs e)
        {
            Daysheet();
        }
        /// <summary>
        /// Loader for the Graph button, guarded by radioButton7.
        /// </summary>
        private void graph()
        {
            if (radioButton7.Checked)
            {
                checkedListBox1.Items.Clear();

                // Reads the submenus under menu 'Graph'.
                string query = "select submenu from Menu_tbl where menu='Graph'";
                SqlCommand cmd = new SqlCommand(query, DataBase.con);
                SqlDataReader myreder = cmd.ExecuteReader();
                while (myreder.Read())
                {
                    checkedListBox1.Items.Add(myreder[0]);
                }

            }
        }
        /// <summary>
        /// Reloads through graph() when radioButton7 changes state.
        /// </summary>
        private void radioButton7_CheckedChanged(object sender, EventArgs e)
        {
            graph();
        }
        /// <summary>
        /// Loader for the Config button, guarded by radioButton8.
        /// </summary>
        private void config()
        {
            if (radioButton8.Checked)
            {
                checkedListBox1.Items.Clear();

                // Reads the submenus under menu 'Config'.
                string query = "select submenu from Menu_tbl where menu='Config'";
                SqlCommand cmd = new SqlCommand(query, DataBase.con);
                SqlDataReader myreder = cmd.ExecuteReader();
                while (myreder.Read())
                {
                    checkedListBox1.Items.Add(myreder[0]);
                }

            }
        }
        /// <summary>
        /// Reloads through config() when radioButton8 changes state.
        /// </summary>
        private void radioButton8_CheckedChanged(object sender, EventArgs e)
        {
            config();
        }

        /// <summary>
        /// The Close button's handler. It closes the form without saving, so unsaved ticks are
        /// lost.
        /// </summary>
        private void guna2GradientButton1_Click(object sender, EventArgs e)
        {
            this.Close();
        }
        /// <summary>
        /// Loader for the Employee button, guarded by radioButton9.
        /// </summary>
        private void employee()
        {
            if (radioButton9.Checked)
            {
                checkedListBox1.Items.Clear();

                // Reads the submenus under menu 'Employee'.
                string query = "select submenu from Menu_tbl where menu='Employee'";
                SqlCommand cmd = new SqlCommand(query, DataBase.con);
                SqlDataReader myreder = cmd.ExecuteReader();
                while (myreder.Read())
                {
                    checkedListBox1.Items.Add(myreder[0]);
                }

            }
        }
        /// <summary>
        /// Reloads through employee() when radioButton9 changes state.
        /// </summary>
        private void radioButton9_CheckedChanged(object sender, EventArgs e)
        {
            employee();
        }

        /// <summary>
        /// Loader for the Add Stock button, guarded by radioButton10.
        /// </summary>
        private void Addstock()
        {
            if (radioButton10.Checked)
            {
                checkedListBox1.Items.Clear();

                // Reads the submenus under menu 'Add Stock', space included.
                string query = "select submenu from Menu_tbl where menu='Add Stock'";
                SqlCommand cmd = new SqlCommand(query, DataBase.con);
                SqlDataReader myreder = cmd.ExecuteReader();
                while (myreder.Read())
                {
                    checkedListBox1.Items.Add(myreder[0]);
                }

            }
        }

        /// <summary>
        /// Reloads through Addstock() when radioButton10 changes state. Like the other category
        /// handlers, it only replaces the items, and ticks appear only after a username is picked.
        /// </summary>
        private void radioButton10_CheckedChanged(object sender, EventArgs e)
        {
            Addstock();
        }
    }
}
