/*
 * Provides a form for adding, deleting and re-assigning rows in ShiftAgent_tbl, where each row
 * pairs an agent name with a sup name. The constructor loads the table into a read-only grid and a
 * combo box of agent names; each change then reloads both from the database. Add and Delete also
 * write an entry to LogReport_tbl built from the role and username passed in. The delete and
 * update controls start hidden and appear only while the "For Update / Delete" check box is
 * ticked. All queries run on the shared DataBase.con, so db() is called in the constructor before
 * any load.
 */
using System;
using System.ComponentModel;
using System.Data;
using System.Data.SqlClient;
using System.Drawing;
using System.Linq;
using System.Windows.Forms;

namespace SalesShop.Stock
{
    public class ShiftAgent : Form
    {
        /// <summary>
        /// Caller's role and username, kept only to build the text of each log entry.
        /// </summary>
        string role,username;
        private Guna.UI2.WinForms.Guna2HtmlLabel label1;
        private Guna.UI2.WinForms.Guna2CustomGradientPanel guna2CustomGradientPanel1;
        private Guna.UI2.WinForms.Guna2GradientButton Add_btn;
        private Guna.UI2.WinForms.Guna2TextBox Agent_txt;
        private Guna.UI2.WinForms.Guna2HtmlLabel label7;
        private Guna.UI2.WinForms.Guna2CustomGradientPanel guna2CustomGradientPanel2;
        private Guna.UI2.WinForms.Guna2GradientButton Delete_btn;
        private Guna.UI2.WinForms.Guna2HtmlLabel guna2HtmlLabel1;
        private Guna.UI2.WinForms.Guna2DataGridView dataGridView1;
        private Guna.UI2.WinForms.Guna2CustomGradientPanel guna2CustomGradientPanel3;
        private Guna.UI2.WinForms.Guna2GradientButton Close_btn;
        private ComboBox comboBox1;
        private Guna.UI2.WinForms.Guna2TextBox supname_txt;
        private Guna.UI2.WinForms.Guna2HtmlLabel guna2HtmlLabel2;
        private Guna.UI2.WinForms.Guna2CheckBox checkBox1;
        private Guna.UI2.WinForms.Guna2TextBox EditSupName_txt;
        private Guna.UI2.WinForms.Guna2HtmlLabel guna2HtmlLabel3;
        private Guna.UI2.WinForms.Guna2GradientButton Update_btn;
        private IContainer components = null;

        public ShiftAgent(string role,string username)
        {
            InitializeComponent();
            // Runs before combo() and grid(), which both query DataBase.con.
            DataBase d = new DataBase();
            d.db();
            this.role = role;
            this.username = username;
            Cursor.Current = Cursors.WaitCursor;
            combo();
            grid();
            // Hides the six edit controls; checkBox1_CheckedChanged shows and hides this same set.
            guna2HtmlLabel1.Visible = false;
            comboBox1.Visible = false;
            guna2HtmlLabel3.Visible= false;
            EditSupName_txt.Visible = false;
            Delete_btn.Visible = false;
            Update_btn.Visible = false;
        }
        /// <summary>
        /// Reloads every row, ordered by id, into the grid. The header texts are set by position,
        /// so they depend on the select listing id, agentname and supname in that order.
        /// </summary>
        void grid()
        {
            try
            {
                string select = "select id,agentname,supname from ShiftAgent_tbl order by id asc";
                SqlDataAdapter da = new SqlDataAdapter(select, DataBase.con);
                DataTable dt = new DataTable();
                da.Fill(dt);
                dataGridView1.DataSource = dt;
                dataGridView1.Columns[0].HeaderText = "ID";
                dataGridView1.Columns[1].HeaderText = "AGENT NAME";
                dataGridView1.Columns[2].HeaderText = "SUP NAME";
            }
            catch(Exception ex)
            {
                MessageBox.Show(ex.Message);
            }
        }
        /// <summary>
        /// Refills comboBox1 with the agentname of every row. Items are cleared first so repeated
        /// calls after Add, Delete or Update do not append duplicates.
        /// </summary>
        void combo()
        {
            
            try
            {
                comboBox1.Items.Clear();
                string select = "select * from ShiftAgent_tbl";
                SqlCommand cmd = new SqlCommand(select, DataBase.con);
                SqlDataReader sdr = cmd.ExecuteReader();
                while(sdr.Read())
                {
                    comboBox1.Items.Add(sdr["agentname"]);
                }
            }
            catch(Exception ex)
            {
                MessageBox.Show("Exception :" + ex);
            }
        }
        /// <summary>
        /// Adds an agent if the name is non-empty and not yet in the table, then logs the action
        /// and refreshes the combo box and grid.
        /// </summary>
        private void Add_btn_Click(object sender, EventArgs e)
        {
            try
            {
                // Only the agent name is required; an empty sup name is inserted as an empty
                // string.
                if (Agent_txt.Text == "")
                {
                    MessageBox.Show("Kindly enter Agent Name..!!","Warning..!!",MessageBoxButtons.OK,MessageBoxIcon.Exclamation);
                }
                else
                {
                    string s = "select * from ShiftAgent_tbl where agentname=@agentname";
                    SqlCommand cmd = new SqlCommand(s, DataBase.con);
                    cmd.Parameters.AddWithValue("@agentname", Agent_txt.Text);
                    SqlDataReader sdr = cmd.ExecuteReader();
                    // Any existing row with the same agentname blocks the insert and clears the
                    // box, so names stay unique through this form.
                    if(sdr.Read())
                    {
                        MessageBox.Show("Kindly check your Agentname,This name is already existing..", "Warning..!!", MessageBoxButtons.OK, MessageBoxIcon.Exclamation);
                        Agent_txt.Text = "";
                    }
                    else
                    {
                        // The insert names no columns, so the two values fill the table's writable
                        // columns in declared order.
                        string insert = "insert into ShiftAgent_tbl values(@agentname,@supname)";
                        SqlCommand cmd1 = new SqlCommand(insert, DataBase.con);
                        cmd1.Parameters.AddWithValue("@agentname", Agent_txt.Text);
                        cmd1.Parameters.AddWithValue("@supname", supname_txt.Text);
                        cmd1.ExecuteNonQuery();
                        // For role "Admin" and username "u1" this gives "Role:Admin ,
                        // UserName:u1".
                        string log = "Role:"+role+" , UserName:"+username;
                        string log1 = "insert into LogReport_tbl values(@log,@date,@action)";
                        SqlCommand cmd2 = new SqlCommand(log1, DataBase.con);
                        cmd2.Parameters.AddWithValue("@log", log);
                        // The date is stored as DateTime.Now.ToString(), so its text format
                        // follows the current culture.
                        cmd2.Parameters.AddWithValue("@date", DateTime.Now.ToString());
                        // Adding "Bob" records the action "ShiftAgent:Add_ Bob ".
                        cmd2.Parameters.AddWithValue("@action", "ShiftAgent:Add_ " + Agent_txt.Text + " ");
                        cmd2.ExecuteNonQuery();
                        MessageBox.Show("Successsfully saved your agent details..!!", "Information..!!", MessageBoxButtons.OK, MessageBoxIcon.Information);
                        Agent_txt.Text = "";
                        supname_txt.Text = "";
                        combo();
                        grid();
                    }
                }

            }
            catch(Exception ex)
            {
                MessageBox.Show(ex.Message);
            }

        }

        /// <summary>
        /// Deletes every row whose agentname equals the combo box text, which may be typed rather
        /// than picked, then logs the deletion. It shows success even if no row matched.
        /// </summary>
        private void Delete_btn_Click(object sender, EventArgs e)
        {
            try
            {
                if (comboBox1.Text == "")
                {
                    MessageBox.Show("Kindly choose Agent Name..!!", "Warning..!!", MessageBoxButtons.OK, MessageBoxIcon.Exclamation);
                }
                else
                {
                    string del = "Delete ShiftAgent_tbl where agentname=@agentname";
                    SqlCommand cmd = new SqlCommand(del, DataBase.con);
                    cmd.Parameters.AddWithValue("@agentname", comboBox1.Text);
                    cmd.ExecuteNonQuery();
                    string log = "Role:" + role + " , UserName:" + username;
                    string log1 = "insert into LogReport_tbl values(@log,@date,@action)";
                    SqlCommand cmd1 = new SqlCommand(log1, DataBase.con);
                    cmd1.Parameters.AddWithValue("@log", log);
                    cmd1.Parameters.AddWithValue("@date", DateTime.Now.ToString());
                    cmd1.Parameters.AddWithValue("@action", "ShiftAgent:Delete_" + comboBox1.Text + " ");
                    cmd1.ExecuteNonQuery();
                    MessageBox.Show("Successsfully deleted your agent details..!!", "Information..!!", MessageBoxButtons.OK, MessageBoxIcon.Information);
                    comboBox1.Text = "";
                    EditSupName_txt.Text = "";
                    combo();
                    grid();
                }
                }
            catch(Exception ex)
            {
                MessageBox.Show(ex.Message);
            }
        }

        /// <summary>
        /// Enter moves focus to the Add button rather than clicking it.
        /// </summary>
        private void Agent_txt_KeyDown(object sender, KeyEventArgs e)
        {
            if(e.KeyCode == Keys.Enter)
            {
                Add_btn.Focus();
            }
        }

        /// <summary>
        /// Enter moves focus to the Delete button, mirroring Agent_txt_KeyDown.
        /// </summary>
        private void comboBox1_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.Enter)
            {
                Delete_btn.Focus();
            }
        }
        private void ShiftAgent_Load(object sender, EventArgs e)
        {
            Agent_txt.Focus();
        }
        private void Close_btn_Click(object sender, EventArgs e)
        {
            Close();
        }

        /// <summary>
        /// Sets the sup name of every row matching the combo box text to EditSupName_txt. It then
        /// clears both sup name boxes, reloads the grid and combo box, and blanks the selection.
        /// </summary>
        private void Update_btn_Click(object sender, EventArgs e)
        {
            try
            {

                string up = "update ShiftAgent_tbl set supname=@supname where agentname=@agentname";
                SqlCommand cmd4 = new SqlCommand(up, DataBase.con);
                cmd4.Parameters.AddWithValue("@supname", EditSupName_txt.Text);
                cmd4.Parameters.AddWithValue("@agentname", comboBox1.Text);
                cmd4.ExecuteNonQuery();
                MessageBox.Show("Successfully updated your supplier details..", "Information..!!", MessageBoxButtons.OK, MessageBoxIcon.Information);
                EditSupName_txt.Text = "";
                supname_txt.Text = "";
                grid();
                combo();
                comboBox1.Text = null;

            }
            catch(Exception ex)
            {
                MessageBox.Show(ex.Message);
            }
        }

        /// <summary>
        /// Shows the edit controls while checked and hides them when unchecked, matching their
        /// hidden state from the constructor.
        /// </summary>
        private void checkBox1_CheckedChanged(object sender, EventArgs e)
        {
            if(checkBox1.Checked)
            {
                guna2HtmlLabel1.Visible = true;
                comboBox1.Visible = true;
                guna2HtmlLabel3.Visible = true;
                EditSupName_txt.Visible = true;
                Delete_btn.Visible = true;
                Update_btn.Visible = true;
            }
            else
            {
                guna2HtmlLabel1.Visible = false;
                comboBox1.Visible = false;
                guna2HtmlLabel3.Visible = false;
                EditSupName_txt.Visible = false;
                Delete_btn.Visible = false;
                Update_btn.Visible = false;
            }
        }

        /// <summary>
        /// On a non-empty selection, copies that agent's current sup name into EditSupName_txt so
        /// it can be edited before Update. When the first matching row is read, only its sup name
        /// is shown. An empty combo box text shows a warning instead.
        /// </summary>
        private void comboBox1_SelectedIndexChanged(object sender, EventArgs e)
        {
            if (comboBox1.Text != "")
            {
                try
                {
                    string sel = "select * from ShiftAgent_tbl where agentname=@agentname";
                    SqlCommand cmd = new SqlCommand(sel, DataBase.con);
                    cmd.Parameters.AddWithValue("@agentname", comboBox1.Text);
                    SqlDataReader sdr3 = cmd.ExecuteReader();
                    if (sdr3.Read())
                    {
                        EditSupName_txt.Text = sdr3["supname"].ToString();
                    }

                }
                catch (Exception ex)
                {
                    MessageBox.Show(ex.Message);
                }
            }
            else
            {
                MessageBox.Show("Kindly select supplier name..", "Warning..!!", MessageBoxButtons.OK, MessageBoxIcon.Exclamation);
            }
        }

        /// <summary>
        /// Disposes the designer component container, if one was created, before the base form
        /// cleanup.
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
        /// Builds the layout. The left panel holds the add inputs, and the right panel holds the
        /// edit controls toggled by checkBox1. The grid fills the middle, and the bottom panel
        /// holds Close. Layout is suspended while controls are added and resumed at the end.
        /// </summary>
        private void InitializeComponent()
        {
            DataGridViewCellStyle alternatingStyle = new DataGridViewCellStyle();
            DataGridViewCellStyle headerStyle = new DataGridViewCellStyle();
            DataGridViewCellStyle cellStyle = new DataGridViewCellStyle();
            this.label1 = new Guna.UI2.WinForms.Guna2HtmlLabel();
            this.guna2CustomGradientPanel1 = new Guna.UI2.WinForms.Guna2CustomGradientPanel();
            this.supname_txt = new Guna.UI2.WinForms.Guna2TextBox();
            this.guna2HtmlLabel2 = new Guna.UI2.WinForms.Guna2HtmlLabel();
            this.Add_btn = new Guna.UI2.WinForms.Guna2GradientButton();
            this.Agent_txt = new Guna.UI2.WinForms.Guna2TextBox();
            this.label7 = new Guna.UI2.WinForms.Guna2HtmlLabel();
            this.guna2CustomGradientPanel2 = new Guna.UI2.WinForms.Guna2CustomGradientPanel();
            this.EditSupName_txt = new Guna.UI2.WinForms.Guna2TextBox();
            this.guna2HtmlLabel3 = new Guna.UI2.WinForms.Guna2HtmlLabel();
            this.Update_btn = new Guna.UI2.WinForms.Guna2GradientButton();
            this.comboBox1 = new ComboBox();
            this.Delete_btn = new Guna.UI2.WinForms.Guna2GradientButton();
            this.guna2HtmlLabel1 = new Guna.UI2.WinForms.Guna2HtmlLabel();
            this.dataGridView1 = new Guna.UI2.WinForms.Guna2DataGridView();
            this.guna2CustomGradientPanel3 = new Guna.UI2.WinForms.Guna2CustomGradientPanel();
            this.Close_btn = new Guna.UI2.WinForms.Guna2GradientButton();
            this.checkBox1 = new Guna.UI2.WinForms.Guna2CheckBox();
            this.guna2CustomGradientPanel1.SuspendLayout();
            this.guna2CustomGradientPanel2.SuspendLayout();
            ((ISupportInitialize)(this.dataGridView1)).BeginInit();
            this.guna2CustomGradientPanel3.SuspendLayout();
            this.SuspendLayout();
            // 
            // label1
            // 
            this.label1.BackColor = Color.Transparent;
            this.label1.Font = new Font("Sitka Display", 20.25F, FontStyle.Bold, GraphicsUnit.Point, ((byte)(0)));
            this.label1.ForeColor = SystemColors.ActiveCaptionText;
            this.label1.Location = new Point(12, 12);
            this.label1.Name = "label1";
            this.label1.Size = new Size(130, 41);
            this.label1.TabIndex = 272;
            this.label1.TabStop = false;
            this.label1.Text = "Shift Agent";
            // 
            // guna2CustomGradientPanel1
            // 
            this.guna2CustomGradientPanel1.Anchor = AnchorStyles.Top | AnchorStyles.Left | AnchorStyles.Right;
            this.guna2CustomGradientPanel1.BorderColor = Color.Black;
            this.guna2CustomGradientPanel1.BorderThickness = 1;
            this.guna2CustomGradientPanel1.Controls.Add(this.supname_txt);
            this.guna2CustomGradientPanel1.Controls.Add(this.guna2HtmlLabel2);
            this.guna2CustomGradientPanel1.Controls.Add(this.Add_btn);
            this.guna2CustomGradientPanel1.Controls.Add(this.Agent_txt);
            this.guna2CustomGradientPanel1.Controls.Add(this.label7);
            this.guna2CustomGradientPanel1.FillColor = Color.Transparent;
            this.guna2CustomGradientPanel1.FillColor2 = Color.Transparent;
            this.guna2CustomGradientPanel1.FillColor3 = Color.Transparent;
            this.guna2CustomGradientPanel1.FillColor4 = Color.Transparent;
            this.guna2CustomGradientPanel1.Location = new Point(12, 59);
            this.guna2CustomGradientPanel1.Name = "guna2CustomGradientPanel1";
            this.guna2CustomGradientPanel1.Size = new Size(442, 84);
            this.guna2CustomGradientPanel1.TabIndex = 273;
            // 
            // supname_txt
            // 
            this.supname_txt.BackColor = SystemColors.Control;
            this.supname_txt.BorderColor = Color.DimGray;
            this.supname_txt.BorderRadius = 5;
            this.supname_txt.Cursor = Cursors.IBeam;
            this.supname_txt.DefaultText = "";
            this.supname_txt.DisabledState.BorderColor = Color.FromArgb(208, 208, 208);
            this.supname_txt.DisabledState.FillColor = Color.FromArgb(226, 226, 226);
            this.supname_txt.DisabledState.ForeColor = Color.FromArgb(138, 138, 138);
            this.supname_txt.DisabledState.PlaceholderForeColor = Color.FromArgb(138, 138, 138);
            this.supname_txt.FillColor = SystemColors.Control;
            this.supname_txt.FocusedState.BorderColor = Color.FromArgb(94, 148, 255);
            this.supname_txt.Font = new Font("Cambria", 11.25F);
            this.supname_txt.ForeColor = SystemColors.ActiveCaptionText;
            this.supname_txt.HoverState.BorderColor = Color.FromArgb(94, 148, 255);
            this.supname_txt.Location = new Point(196, 38);
            this.supname_txt.Margin = new Padding(4);
            this.supname_txt.Name = "supname_txt";
            this.supname_txt.PasswordChar = '\0';
            this.supname_txt.PlaceholderText = "";
            this.supname_txt.SelectedText = "";
            this.supname_txt.Size = new Size(143, 28);
            this.supname_txt.TabIndex = 273;
            // 
            // guna2HtmlLabel2
            // 
            this.guna2HtmlLabel2.BackColor = Color.Transparent;
            this.guna2HtmlLabel2.Font = new Font("Sitka Display", 12.75F, FontStyle.Bold, GraphicsUnit.Point, ((byte)(0)));
            this.guna2HtmlLabel2.ForeColor = SystemColors.ActiveCaptionText;
            this.guna2HtmlLabel2.Location = new Point(196, 10);
            this.guna2HtmlLabel2.Name = "guna2HtmlLabel2";
            this.guna2HtmlLabel2.Size = new Size(76, 26);
            this.guna2HtmlLabel2.TabIndex = 274;
            this.guna2HtmlLabel2.TabStop = false;
            this.guna2HtmlLabel2.Text = "Sup Name";
            // 
            // Add_btn
            // 
            this.Add_btn.BackColor = Color.Transparent;
            this.Add_btn.BorderRadius = 10;
            this.Add_btn.DisabledState.BorderColor = Color.DarkGray;
            this.Add_btn.DisabledState.CustomBorderColor = Color.DarkGray;
            this.Add_btn.DisabledState.FillColor = Color.FromArgb(169, 169, 169);
            this.Add_btn.DisabledState.FillColor2 = Color.FromArgb(169, 169, 169);
            this.Add_btn.DisabledState.ForeColor = Color.FromArgb(141, 141, 141);
            this.Add_btn.FillColor = Color.FromArgb(0, 151, 220);
            this.Add_btn.FillColor2 = Color.FromArgb(0, 151, 220);
            this.Add_btn.Font = new Font("Sitka Display", 12.75F, FontStyle.Bold, GraphicsUnit.Point, ((byte)(0)));
            this.Add_btn.ForeColor = Color.White;
            this.Add_btn.Location = new Point(344, 37);
            this.Add_btn.Name = "Add_btn";
            this.Add_btn.Padding = new Padding(0, 0, 0, 3);
            this.Add_btn.Size = new Size(89, 30);
            this.Add_btn.TabIndex = 1;
            this.Add_btn.Text = "Add";
            this.Add_btn.Click += new EventHandler(this.Add_btn_Click);
            // 
            // Agent_txt
            // 
            this.Agent_txt.BackColor = SystemColors.Control;
            this.Agent_txt.BorderColor = Color.DimGray;
            this.Agent_txt.BorderRadius = 5;
            this.Agent_txt.Cursor = Cursors.IBeam;
            this.Agent_txt.DefaultText = "";
            this.Agent_txt.DisabledState.BorderColor = Color.FromArgb(208, 208, 208);
            this.Agent_txt.DisabledState.FillColor = Color.FromArgb(226, 226, 226);
            this.Agent_txt.DisabledState.ForeColor = Color.FromArgb(138, 138, 138);
            this.Agent_txt.DisabledState.PlaceholderForeColor = Color.FromArgb(138, 138, 138);
            this.Agent_txt.FillColor = SystemColors.Control;
            this.Agent_txt.FocusedState.BorderColor = Color.FromArgb(94, 148, 255);
            this.Agent_txt.Font = new Font("Cambria", 11.25F);
            this.Agent_txt.ForeColor = SystemColors.ActiveCaptionText;
            this.Agent_txt.HoverState.BorderColor = Color.FromArgb(94, 148, 255);
            this.Agent_txt.Location = new Point(15, 40);
            this.Agent_txt.Margin = new Padding(4);
            this.Agent_txt.Name = "Agent_txt";
            this.Agent_txt.PasswordChar = '\0';
            this.Agent_txt.PlaceholderText = "";
            this.Agent_txt.SelectedText = "";
            this.Agent_txt.Size = new Size(173, 28);
            this.Agent_txt.TabIndex = 0;
            this.Agent_txt.KeyDown += new KeyEventHandler(this.Agent_txt_KeyDown);
            // 
            // label7
            // 
            this.label7.BackColor = Color.Transparent;
            this.label7.Font = new Font("Sitka Display", 12.75F, FontStyle.Bold, GraphicsUnit.Point, ((byte)(0)));
            this.label7.ForeColor = SystemColors.ActiveCaptionText;
            this.label7.Location = new Point(15, 12);
            this.label7.Name = "label7";
            this.label7.Size = new Size(88, 26);
            this.label7.TabIndex = 272;
            this.label7.TabStop = false;
            this.label7.Text = "AgentName";
            // 
            // guna2CustomGradientPanel2
            // 
            this.guna2CustomGradientPanel2.Anchor = AnchorStyles.Top | AnchorStyles.Right;
            this.guna2CustomGradientPanel2.BorderColor = Color.Black;
            this.guna2CustomGradientPanel2.BorderThickness = 1;
            this.guna2CustomGradientPanel2.Controls.Add(this.EditSupName_txt);
            this.guna2CustomGradientPanel2.Controls.Add(this.guna2HtmlLabel3);
            this.guna2CustomGradientPanel2.Controls.Add(this.Update_btn);
            this.guna2CustomGradientPanel2.Controls.Add(this.comboBox1);
            this.guna2CustomGradientPanel2.Controls.Add(this.Delete_btn);
            this.guna2CustomGradientPanel2.Controls.Add(this.guna2HtmlLabel1);
            this.guna2CustomGradientPanel2.FillColor = Color.Transparent;
            this.guna2CustomGradientPanel2.FillColor2 = Color.Transparent;
            this.guna2CustomGradientPanel2.FillColor3 = Color.Transparent;
            this.guna2CustomGradientPanel2.FillColor4 = Color.Transparent;
            this.guna2CustomGradientPanel2.Location = new Point(463, 59);
            this.guna2CustomGradientPanel2.Name = "guna2CustomGradientPanel2";
            this.guna2CustomGradientPanel2.Size = new Size(439, 84);
            this.guna2CustomGradientPanel2.TabIndex = 274;
            // 
            // EditSupName_txt
            // 
            this.EditSupName_txt.BackColor = SystemColors.Control;
            this.EditSupName_txt.BorderColor = Color.DimGray;
            this.EditSupName_txt.BorderRadius = 5;
            this.EditSupName_txt.Cursor = Cursors.IBeam;
            this.EditSupName_txt.DefaultText = "";
            this.EditSupName_txt.DisabledState.BorderColor = Color.FromArgb(208, 208, 208);
            this.EditSupName_txt.DisabledState.FillColor = Color.FromArgb(226, 226, 226);
            this.EditSupName_txt.DisabledState.ForeColor = Color.FromArgb(138, 138, 138);
            this.EditSupName_txt.DisabledState.PlaceholderForeColor = Color.FromArgb(138, 138, 138);
            this.EditSupName_txt.FillColor = SystemColors.Control;
            this.EditSupName_txt.FocusedState.BorderColor = Color.FromArgb(94, 148, 255);
            this.EditSupName_txt.Font = new Font("Cambria", 11.25F);
            this.EditSupName_txt.ForeColor = SystemColors.ActiveCaptionText;
            this.EditSupName_txt.HoverState.BorderColor = Color.FromArgb(94, 148, 255);
            this.EditSupName_txt.Location = new Point(185, 39);
            this.EditSupName_txt.Margin = new Padding(4);
            this.EditSupName_txt.Name = "EditSupName_txt";
            this.EditSupName_txt.PasswordChar = '\0';
            this.EditSupName_txt.PlaceholderText = "";
            this.EditSupName_txt.SelectedText = "";
            this.EditSupName_txt.Size = new Size(143, 28);
            this.EditSupName_txt.TabIndex = 279;
            // 
            // guna2HtmlLabel3
            // 
            this.guna2HtmlLabel3.BackColor = Color.Transparent;
            this.guna2HtmlLabel3.Font = new Font("Sitka Display", 12.75F, FontStyle.Bold, GraphicsUnit.Point, ((byte)(0)));
            this.guna2HtmlLabel3.ForeColor = SystemColors.ActiveCaptionText;
            this.guna2HtmlLabel3.Location = new Point(185, 11);
            this.guna2HtmlLabel3.Name = "guna2HtmlLabel3";
            this.guna2HtmlLabel3.Size = new Size(76, 26);
            this.guna2HtmlLabel3.TabIndex = 280;
            this.guna2HtmlLabel3.TabStop = false;
            this.guna2HtmlLabel3.Text = "Sup Name";
            // 
            // Update_btn
            // 
            this.Update_btn.Anchor = AnchorStyles.Top | AnchorStyles.Right;
            this.Update_btn.BackColor = Color.Transparent;
            this.Update_btn.BorderRadius = 10;
            this.Update_btn.DisabledState.BorderColor = Color.DarkGray;
            this.Update_btn.DisabledState.CustomBorderColor = Color.DarkGray;
            this.Update_btn.DisabledState.FillColor = Color.FromArgb(169, 169, 169);
            this.Update_btn.DisabledState.FillColor2 = Color.FromArgb(169, 169, 169);
            this.Update_btn.DisabledState.ForeColor = Color.FromArgb(141, 141, 141);
            this.Update_btn.FillColor = Color.FromArgb(0, 151, 220);
            this.Update_btn.FillColor2 = Color.FromArgb(0, 151, 220);
            this.Update_btn.Font = new Font("Sitka Display", 12.75F, FontStyle.Bold, GraphicsUnit.Point, ((byte)(0)));
            this.Update_btn.ForeColor = Color.White;
            this.Update_btn.Location = new Point(334, 46);
            this.Update_btn.Name = "Update_btn";
            this.Update_btn.Padding = new Padding(0, 0, 0, 3);
            this.Update_btn.Size = new Size(89, 30);
            this.Update_btn.TabIndex = 278;
            this.Update_btn.Text = "Update";
            this.Update_btn.Click += new EventHandler(this.Update_btn_Click);
            // 
            // comboBox1
            // 
            this.comboBox1.AutoCompleteMode = AutoCompleteMode.SuggestAppend;
            this.comboBox1.AutoCompleteSource = AutoCompleteSource.ListItems;
            this.comboBox1.BackColor = SystemColors.Control;
            this.comboBox1.Font = new Font("Cambria", 12F, FontStyle.Bold, GraphicsUnit.Point, ((byte)(0)));
            this.comboBox1.FormattingEnabled = true;
            this.comboBox1.Location = new Point(12, 41);
            this.comboBox1.Name = "comboBox1";
            this.comboBox1.Size = new Size(168, 27);
            this.comboBox1.TabIndex = 277;
            this.comboBox1.SelectedIndexChanged += new EventHandler(this.comboBox1_SelectedIndexChanged);
            this.comboBox1.KeyDown += new KeyEventHandler(this.comboBox1_KeyDown);
            // 
            // Delete_btn
            // 
            this.Delete_btn.Anchor = AnchorStyles.Top | AnchorStyles.Right;
            this.Delete_btn.BackColor = Color.Transparent;
            this.Delete_btn.BorderRadius = 10;
            this.Delete_btn.DisabledState.BorderColor = Color.DarkGray;
            this.Delete_btn.DisabledState.CustomBorderColor = Color.DarkGray;
            this.Delete_btn.DisabledState.FillColor = Color.FromArgb(169, 169, 169);
            this.Delete_btn.DisabledState.FillColor2 = Color.FromArgb(169, 169, 169);
            this.Delete_btn.DisabledState.ForeColor = Color.FromArgb(141, 141, 141);
            this.Delete_btn.FillColor = Color.FromArgb(0, 151, 220);
            this.Delete_btn.FillColor2 = Color.FromArgb(0, 151, 220);
            this.Delete_btn.Font = new Font("Sitka Display", 12.75F, FontStyle.Bold, GraphicsUnit.Point, ((byte)(0)));
            this.Delete_btn.ForeColor = Color.White;
            this.Delete_btn.Location = new Point(334, 8);
            this.Delete_btn.Name = "Delete_btn";
            this.Delete_btn.Padding = new Padding(0, 0, 0, 3);
            this.Delete_btn.Size = new Size(89, 30);
            this.Delete_btn.TabIndex = 1;
            this.Delete_btn.Text = "Delete";
            this.Delete_btn.Click += new EventHandler(this.Delete_btn_Click);
            // 
            // guna2HtmlLabel1
            // 
            this.guna2HtmlLabel1.BackColor = Color.Transparent;
            this.guna2HtmlLabel1.Font = new Font("Sitka Display", 12.75F, FontStyle.Bold, GraphicsUnit.Point, ((byte)(0)));
            this.guna2HtmlLabel1.ForeColor = SystemColors.ActiveCaptionText;
            this.guna2HtmlLabel1.Location = new Point(10, 10);
            this.guna2HtmlLabel1.Name = "guna2HtmlLabel1";
            this.guna2HtmlLabel1.Size = new Size(147, 26);
            this.guna2HtmlLabel1.TabIndex = 0;
            this.guna2HtmlLabel1.TabStop = false;
            this.guna2HtmlLabel1.Text = "Choose Agent Name";
            // 
            // dataGridView1
            // 
            this.dataGridView1.AllowUserToAddRows = false;
            this.dataGridView1.AllowUserToDeleteRows = false;
            alternatingStyle.BackColor = Color.White;
            this.dataGridView1.AlternatingRowsDefaultCellStyle = alternatingStyle;
            this.dataGridView1.Anchor = AnchorStyles.Top | AnchorStyles.Bottom | AnchorStyles.Left | AnchorStyles.Right;
            this.dataGridView1.BackgroundColor = Color.Gainsboro;
            headerStyle.Alignment = DataGridViewContentAlignment.MiddleLeft;
            headerStyle.BackColor = Color.FromArgb(0, 151, 220);
            headerStyle.Font = new Font("Cambria", 12F, FontStyle.Bold, GraphicsUnit.Point, ((byte)(0)));
            headerStyle.ForeColor = Color.White;
            headerStyle.Padding = new Padding(0, 0, 0, 4);
            headerStyle.SelectionBackColor = SystemColors.Highlight;
            headerStyle.SelectionForeColor = SystemColors.HighlightText;
            headerStyle.WrapMode = DataGridViewTriState.True;
            this.dataGridView1.ColumnHeadersDefaultCellStyle = headerStyle;
            this.dataGridView1.ColumnHeadersHeight = 27;
            cellStyle.Alignment = DataGridViewContentAlignment.MiddleLeft;
            cellStyle.BackColor = Color.White;
            cellStyle.Font = new Font("Cambria", 12F, FontStyle.Bold, GraphicsUnit.Point, ((byte)(0)));
            cellStyle.ForeColor = SystemColors.ActiveCaptionText;
            cellStyle.SelectionBackColor = Color.FromArgb(231, 229, 255);
            cellStyle.SelectionForeColor = Color.Black;
            cellStyle.WrapMode = DataGridViewTriState.False;
            this.dataGridView1.DefaultCellStyle = cellStyle;
            this.dataGridView1.GridColor = Color.FromArgb(231, 229, 255);
            this.dataGridView1.Location = new Point(15, 156);
            this.dataGridView1.Name = "dataGridView1";
            this.dataGridView1.ReadOnly = true;
            this.dataGridView1.RowHeadersVisible = false;
            this.dataGridView1.Size = new Size(884, 350);
            this.dataGridView1.TabIndex = 275;
            this.dataGridView1.TabStop = false;
            this.dataGridView1.ThemeStyle.AlternatingRowsStyle.BackColor = Color.White;
            this.dataGridView1.ThemeStyle.AlternatingRowsStyle.Font = null;
            this.dataGridView1.ThemeStyle.AlternatingRowsStyle.ForeColor = Color.Empty;
            this.dataGridView1.ThemeStyle.AlternatingRowsStyle.SelectionBackColor = Color.Empty;
            this.dataGridView1.ThemeStyle.AlternatingRowsStyle.SelectionForeColor = Color.Empty;
            this.dataGridView1.ThemeStyle.BackColor = Color.Gainsboro;
            this.dataGridView1.ThemeStyle.GridColor = Color.FromArgb(231, 229, 255);
            this.dataGridView1.ThemeStyle.HeaderStyle.BackColor = Color.FromArgb(94, 148, 255);
            this.dataGridView1.ThemeStyle.HeaderStyle.BorderStyle = DataGridViewHeaderBorderStyle.None;
            this.dataGridView1.ThemeStyle.HeaderStyle.Font = new Font("Cambria", 11.25F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(0)));
            this.dataGridView1.ThemeStyle.HeaderStyle.ForeColor = Color.White;
            this.dataGridView1.ThemeStyle.HeaderStyle.HeaightSizeMode = DataGridViewColumnHeadersHeightSizeMode.DisableResizing;
            this.dataGridView1.ThemeStyle.HeaderStyle.Height = 27;
            this.dataGridView1.ThemeStyle.ReadOnly = true;
            this.dataGridView1.ThemeStyle.RowsStyle.BackColor = Color.White;
            this.dataGridView1.ThemeStyle.RowsStyle.BorderStyle = DataGridViewCellBorderStyle.SingleHorizontal;
            this.dataGridView1.ThemeStyle.RowsStyle.Font = new Font("Segoe UI", 10.5F);
            this.dataGridView1.ThemeStyle.RowsStyle.ForeColor = Color.FromArgb(71, 69, 94);
            this.dataGridView1.ThemeStyle.RowsStyle.Height = 22;
            this.dataGridView1.RowTemplate.Height = 30;
            this.dataGridView1.ThemeStyle.RowsStyle.SelectionBackColor = Color.FromArgb(231, 229, 255);
            this.dataGridView1.ThemeStyle.RowsStyle.SelectionForeColor = Color.FromArgb(71, 69, 94);
            // 
            // guna2CustomGradientPanel3
            // 
            this.guna2CustomGradientPanel3.Anchor = AnchorStyles.Bottom | AnchorStyles.Left | AnchorStyles.Right;
            this.guna2CustomGradientPanel3.BorderColor = Color.Black;
            this.guna2CustomGradientPanel3.BorderThickness = 1;
            this.guna2CustomGradientPanel3.Controls.Add(this.Close_btn);
            this.guna2CustomGradientPanel3.FillColor = Color.Transparent;
            this.guna2CustomGradientPanel3.FillColor2 = Color.Transparent;
            this.guna2CustomGradientPanel3.FillColor3 = Color.Transparent;
            this.guna2CustomGradientPanel3.FillColor4 = Color.Transparent;
            this.guna2CustomGradientPanel3.Location = new Point(15, 517);
            this.guna2CustomGradientPanel3.Name = "guna2CustomGradientPanel3";
            this.guna2CustomGradientPanel3.Size = new Size(887, 49);
            this.guna2CustomGradientPanel3.TabIndex = 276;
            // 
            // Close_btn
            // 
            this.Close_btn.Anchor = AnchorStyles.Bottom | AnchorStyles.Right;
            this.Close_btn.BackColor = Color.Transparent;
            this.Close_btn.BorderRadius = 10;
            this.Close_btn.DisabledState.BorderColor = Color.DarkGray;
            this.Close_btn.DisabledState.CustomBorderColor = Color.DarkGray;
            this.Close_btn.DisabledState.FillColor = Color.FromArgb(169, 169, 169);
            this.Close_btn.DisabledState.FillColor2 = Color.FromArgb(169, 169, 169);
            this.Close_btn.DisabledState.ForeColor = Color.FromArgb(141, 141, 141);
            this.Close_btn.FillColor = Color.FromArgb(128, 53, 136);
            this.Close_btn.FillColor2 = Color.FromArgb(128, 53, 136);
            this.Close_btn.Font = new Font("Sitka Display", 12.75F, FontStyle.Bold, GraphicsUnit.Point, ((byte)(0)));
            this.Close_btn.ForeColor = Color.White;
            this.Close_btn.Location = new Point(782, 10);
            this.Close_btn.Name = "Close_btn";
            this.Close_btn.Padding = new Padding(0, 0, 0, 3);
            this.Close_btn.Size = new Size(89, 30);
            this.Close_btn.TabIndex = 0;
            this.Close_btn.Text = "Close";
            this.Close_btn.Click += new EventHandler(this.Close_btn_Click);
            // 
            // checkBox1
            // 
            this.checkBox1.Anchor = AnchorStyles.Top | AnchorStyles.Right;
            this.checkBox1.AutoSize = true;
            this.checkBox1.CheckedState.BorderColor = Color.FromArgb(0, 151, 220);
            this.checkBox1.CheckedState.BorderRadius = 0;
            this.checkBox1.CheckedState.BorderThickness = 0;
            this.checkBox1.CheckedState.FillColor = Color.FromArgb(0, 151, 220);
            this.checkBox1.Font = new Font("Sitka Display", 12.75F, FontStyle.Bold);
            this.checkBox1.ForeColor = Color.Black;
            this.checkBox1.Location = new Point(717, 25);
            this.checkBox1.Name = "checkBox1";
            this.checkBox1.Size = new Size(169, 28);
            this.checkBox1.TabIndex = 277;
            this.checkBox1.TabStop = false;
            this.checkBox1.Text = "For Update / Delete";
            this.checkBox1.UncheckedState.BorderColor = Color.DimGray;
            this.checkBox1.UncheckedState.BorderRadius = 0;
            this.checkBox1.UncheckedState.BorderThickness = 1;
            this.checkBox1.UncheckedState.FillColor = Color.White;
            this.checkBox1.CheckedChanged += new EventHandler(this.checkBox1_CheckedChanged);
            // 
            // ShiftAgent
            // 
            this.AutoScaleDimensions = new SizeF(6F, 13F);
            this.AutoScaleMode = AutoScaleMode.Font;
            this.ClientSize = new Size(911, 578);
            this.Controls.Add(this.checkBox1);
            this.Controls.Add(this.guna2CustomGradientPanel3);
            this.Controls.Add(this.dataGridView1);
            this.Controls.Add(this.guna2CustomGradientPanel2);
            this.Controls.Add(this.guna2CustomGradientPanel1);
            this.Controls.Add(this.label1);
            this.Name = "ShiftAgent";
            this.StartPosition = FormStartPosition.CenterScreen;
            this.Text = "ShiftAgent";
            this.Load += new EventHandler(this.ShiftAgent_Load);
            this.guna2CustomGradientPanel1.ResumeLayout(false);
            this.guna2CustomGradientPanel1.PerformLayout();
            this.guna2CustomGradientPanel2.ResumeLayout(false);
            this.guna2CustomGradientPanel2.PerformLayout();
            ((ISupportInitialize)(this.dataGridView1)).EndInit();
            this.guna2CustomGradientPanel3.ResumeLayout(false);
            this.ResumeLayout(false);
            this.PerformLayout();
        }
    }
}
