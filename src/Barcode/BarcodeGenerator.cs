/*
 * A Windows Forms screen that queues products for barcode label printing and then prints the whole
 * queue on the sticker size chosen in Size_Combo. The constructor calls the DataBase setup, then
 * reads printer settings, the sticker size and three display flags into fields before the form is
 * used. Pressing Enter in comboBox1 looks a product up in StockMng_tbl, fills the text boxes and
 * builds the label text into the barcode, bar and gettype fields. Gen_btn_Click then copies the
 * text boxes and those fields into a new grid row, so a lookup has to come before each add.
 * PrintAll_btn_Click picks a PrintDocument by sticker name, prints, clears the queue and closes
 * the form.
 */
using System;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;
using System.Data.SqlClient;
using System.Collections;

namespace SalesShop.Barcode
{
    using System.Drawing.Imaging;
    using System.Drawing.Printing;

    public partial class BarcodeGenerator : Form
    {
        int totqty;
        private System.Drawing.Printing.PrintDocument SelectMedium;
        private System.Windows.Forms.PrintPreviewDialog printPreviewDialog1;
        private System.Drawing.Printing.PrintDocument SelectLarge;
        private System.Drawing.Printing.PrintDocument LargeBarcode;
        private System.Drawing.Printing.PrintDocument MediumPrint;
        private System.Drawing.Printing.PrintDocument MediumBarcode;
        private System.Drawing.Printing.PrintDocument SingleBarcode;
        private Guna.UI2.WinForms.Guna2DataGridView dataGridView1;
        private System.Windows.Forms.DataGridViewTextBoxColumn id;
        private System.Windows.Forms.DataGridViewTextBoxColumn name;
        private System.Windows.Forms.DataGridViewTextBoxColumn amount;
        private System.Windows.Forms.DataGridViewTextBoxColumn crossamt;
        private System.Windows.Forms.DataGridViewTextBoxColumn qty;
        private System.Windows.Forms.DataGridViewTextBoxColumn size;
        private System.Windows.Forms.DataGridViewTextBoxColumn agentbar;
        private System.Windows.Forms.DataGridViewTextBoxColumn oldbar;
        private Guna.UI2.WinForms.Guna2TextBox Id_txt;
        private Guna.UI2.WinForms.Guna2TextBox ProdName_txt;
        private Guna.UI2.WinForms.Guna2TextBox Amount_txt;
        private Guna.UI2.WinForms.Guna2TextBox CrossAmt_txt;
        private Guna.UI2.WinForms.Guna2TextBox Quan_txt;
        private Guna.UI2.WinForms.Guna2GradientButton Gen_btn;
        private Guna.UI2.WinForms.Guna2GradientButton Delete_btn;
        private Guna.UI2.WinForms.Guna2TextBox Totqty_txt;
        private Guna.UI2.WinForms.Guna2GradientButton queuedelete_btn;
        private Guna.UI2.WinForms.Guna2ComboBox Size_Combo;
        private Guna.UI2.WinForms.Guna2GradientButton Print_btn;
        private Guna.UI2.WinForms.Guna2GradientButton PrintAll_btn;
        private Guna.UI2.WinForms.Guna2CheckBox checkBox1;
        private Guna.UI2.WinForms.Guna2HtmlLabel label7;
        private Guna.UI2.WinForms.Guna2HtmlLabel label6;
        private Guna.UI2.WinForms.Guna2HtmlLabel label4;
        private Guna.UI2.WinForms.Guna2HtmlLabel label5;
        private Guna.UI2.WinForms.Guna2HtmlLabel label3;
        private Guna.UI2.WinForms.Guna2HtmlLabel label10;
        private Guna.UI2.WinForms.Guna2HtmlLabel label2;
        private Guna.UI2.WinForms.Guna2HtmlLabel label8;
        private Guna.UI2.WinForms.Guna2HtmlLabel label1;
        private Guna.UI2.WinForms.Guna2CustomGradientPanel guna2CustomGradientPanel1;
        private Guna.UI2.WinForms.Guna2CustomGradientPanel guna2CustomGradientPanel2;
        private Guna.UI2.WinForms.Guna2GradientButton Close_btn;
        private Guna.UI2.WinForms.Guna2TextBox comboBox1;
        private Guna.UI2.WinForms.Guna2HtmlLabel label15;
        private Guna.UI2.WinForms.Guna2GradientButton guna2GradientButton1;
        private System.Drawing.Printing.PrintDocument SelectLarge1;
        private System.Drawing.Printing.PrintDocument LargeBarcode1;
       
        public int[] a = new int[100];
        public int l = 0;
        public int m = 0;
        string print = "";
        string Barname = "";
        string printername = "";
        string status = "";
        string stickername = "";
        string Suppliername = "";
        string mrpstatus = "";
        string mrpprintstatus = "";
        string type = "";
        string prodid = "";
        string barcode = "";
        string bar = "";
        string gettype = "";
        string strid = "";
        string purid = "";
        string purdt = "";
        string supname = "";
        string product = "";
        string suppname = "";
        string ADDsuppname = "";
        string agent = "";
        string agentstatus = "";
        string prodno = "";
        string getsaleamount = "";
        string getqty = "";
        string prodname = "";
        string crossbar = "";
        /// <summary>
        /// Start positions used for drawing labels; PrintAll_btn_Click puts xCord and yCord (large
        /// stickers) or x and yCord (medium) back to these values before each print run.
        /// </summary>
        int xCord = 40;
        int yCord = 0;
        int CurentIndex = 0;
        /// <summary>
        /// PaperSize values are in hundredths of an inch, so this is 1.5 by 5 inches and pze below
        /// is 8 by 1.5 inches.
        /// </summary>
        PaperSize paperSize = new PaperSize("papersize", 150, 500);
        int totalnumber = 0;
        int itemperpage = 0;
        PaperSize pze = new PaperSize("Custom Paper size", 800, 150);
        int x =10;
        private System.ComponentModel.IContainer components = null;
        public BarcodeGenerator()
        {
            InitializeComponent();
            // The DataBase setup runs before the first query, because every method below uses the
            // shared DataBase.con.
            DataBase cs = new DataBase();
            cs.db();
            Print();
            // Id, name and amount come from the stock lookup and stay locked, while the cross
            // amount, quantity and old-barcode cells (3, 4, 7) can still be edited in the queue.
            dataGridView1.Columns[0].ReadOnly = true;
            dataGridView1.Columns[1].ReadOnly = true;
            dataGridView1.Columns[2].ReadOnly = true;
            dataGridView1.Columns[3].ReadOnly = false;
            dataGridView1.Columns[4].ReadOnly =false;
            dataGridView1.Columns[7].ReadOnly =false;
            // The three loaders run in this order after the grid is set up; agentname() must
            // finish before any product lookup, since the barcode text depends on the flags it
            // sets.
            checkBox1.Checked = true;
            stickersize();
            agentname();
        }
        void Print()
        {
            try
            {
                // Only the first row of Barcode_tbl is read; with no rows print, Barname,
                // printername and status stay empty, and printername is what PrintAll_btn_Click
                // passes as the default printer.
                string s = "select codeprint,barcodename,printername,status from Barcode_tbl ";
                SqlCommand cmd = new SqlCommand(s, DataBase.con);
                SqlDataReader dr = cmd.ExecuteReader();
                if (dr.Read())
                {
                    print = dr[0].ToString();
                    Barname = dr[1].ToString();
                    printername = dr[2].ToString();
                    status = dr[3].ToString();
                }
                else
                {

                }
            }
            catch
            {
                // Any failure in the query only shows a message, leaving the four fields with
                // whatever was read before the error.
                MessageBox.Show("Please Follow Proper Method");
            }
            }
        /// <summary>
        /// Each of the three queries overwrites Size_Combo, so the last name found wins: if rows
        /// for both MEDIUM and LARGET2 exist, the combo starts on LARGET2, and with none it keeps
        /// its designer text.
        /// </summary>
        void stickersize()
        {
            string s = "select * from Barcode_tbl where stickername='MEDIUM' ";
            SqlCommand cmd = new SqlCommand(s, DataBase.con);
            SqlDataReader dr = cmd.ExecuteReader();
            if (dr.Read())
            {
                stickername = dr["stickername"].ToString();
                Size_Combo.Text = stickername;
            }
            string s1 = "select * from Barcode_tbl where stickername='LARGET1' ";
            SqlCommand cmd1 = new SqlCommand(s1, DataBase.con);
            SqlDataReader dr1 = cmd1.ExecuteReader();
            if (dr1.Read())
            {
                stickername = dr1["stickername"].ToString();
                Size_Combo.Text = stickername;
            }
            string s2 = "select * from Barcode_tbl where stickername='LARGET2' ";
            SqlCommand cmd2 = new SqlCommand(s2, DataBase.con);
            SqlDataReader dr2 = cmd2.ExecuteReader();
            if (dr2.Read())
            {
                stickername = dr2["stickername"].ToString();
                Size_Combo.Text = stickername;
            }
        }
        /// <summary>
        /// Loads three flags from Default_tbl; each is later compared with the exact string "True",
        /// so any other stored value, or a missing row, counts as off.
        /// </summary>
        void agentname()
        {
            string s = "select * from Default_tbl where type='agentname show in barcode' ";
            SqlCommand cmd = new SqlCommand(s, DataBase.con);
            SqlDataReader dr = cmd.ExecuteReader();
            if (dr.Read())
            {
               Suppliername =dr["status"].ToString();
            }
            string s1 = "select * from Default_tbl where type='mrp status'";
            SqlCommand cmd1 = new SqlCommand(s1, DataBase.con);
            SqlDataReader dr1 = cmd1.ExecuteReader();
            if (dr1.Read())
            {
                mrpstatus = dr1["status"].ToString();
            }
            string s2 = "select * from Default_tbl where type='Mrp PrintStatus'";
            SqlCommand cmd2= new SqlCommand(s2, DataBase.con);
            SqlDataReader dr2 = cmd2.ExecuteReader();
            if (dr2.Read())
            {
                mrpprintstatus = dr2["status"].ToString();
            }
        }
        private void Gen_btn_Click(object sender, EventArgs e)
        {
            // All five boxes must be filled; comboBox1 itself is not checked, since Id_txt is only
            // set by a successful lookup.
            if (Id_txt.Text != ""&& ProdName_txt.Text != "" && Amount_txt.Text != "" && CrossAmt_txt.Text != "" && Quan_txt.Text != "")
            {
                int n=dataGridView1.Rows.Add();
                dataGridView1.Rows[n].Cells[0].Value = Id_txt.Text;
                dataGridView1.Rows[n].Cells[1].Value = ProdName_txt.Text;
                dataGridView1.Rows[n].Cells[2].Value = Amount_txt.Text;
                dataGridView1.Rows[n].Cells[3].Value = CrossAmt_txt.Text;
                dataGridView1.Rows[n].Cells[4].Value = Quan_txt.Text;
                // Type, generated barcode and old barcode come from fields set by the last
                // comboBox1 lookup; they are not cleared here, so adding again without a new
                // lookup reuses the previous product's values.
                dataGridView1.Rows[n].Cells[5].Value = gettype;
                dataGridView1.Rows[n].Cells[6].Value = barcode;
                dataGridView1.Rows[n].Cells[7].Value = bar;

                decimal qty = 0;
                // The total is recounted over every queued row, so quantities edited in the grid
                // are included. A null cell or text that is not a number counts as 0.
                for (int i = 0; i < dataGridView1.Rows.Count; i++)
                {
                    decimal cellqty;
                    if (decimal.TryParse(System.Convert.ToString(dataGridView1.Rows[i].Cells[4].Value), out cellqty))
                    {
                        qty += cellqty;
                    }
                }
                string qty1 = qty.ToString();
                decimal tqty = System.Convert.ToDecimal(qty1);
               
                // The total is shown as a whole number, e.g. rows of 2.25 and 3 give 5.25 and
                // display "5".
                Totqty_txt.Text = tqty.ToString("0");
                             
                Id_txt.Text = "";
               
                // The entry boxes are emptied and focus returns to comboBox1, ready for the next
                // product code.
                comboBox1.Text = "";
                
                Amount_txt.Text = "";
               
                Quan_txt.Text = "";
              
               CrossAmt_txt.Text = "";
                
                ProdName_txt.Text = "";
               
                comboBox1.Focus();

            }
            else
            {
                MessageBox.Show("Please Follow Proper Method", "TalroNia", MessageBoxButtons.OK, MessageBoxIcon.Warning);
            }
     }
        private void comboBox1_KeyDown(object sender, KeyEventArgs e)
        {
            // Only the Enter key triggers the lookup; other keys just type into the box.
            if (e.KeyData == Keys.Return)
            {
                if (comboBox1.Text!="")
                {
                try
                {
                        string emplyname = comboBox1.Text;
                        this.prodid = emplyname;
                        // Rows marked Deleted are skipped, and only the first matching row is
                        // used.
                        string s = "select * from StockMng_tbl where prodid=@prodid and deletedstatus!='Deleted' ";
                        SqlCommand cmd = new SqlCommand(s, DataBase.con);
                        cmd.Parameters.AddWithValue("@prodid", prodid);
                        SqlDataReader dr = cmd.ExecuteReader();
                        if (dr.Read())
                        {

                        ProdName_txt.Text = dr["prodname"].ToString();
                        Amount_txt.Text = dr["saleamount"].ToString();
                        type = dr["type"].ToString();
                            Id_txt.Text =comboBox1.Text;
                        string agentname =dr["agentname"].ToString();
                        product = dr["product"].ToString();
                        bar = dr["oldbarcode"].ToString();
                        gettype = dr["type"].ToString();
                        // The MRP is shown only when both flags loaded by agentname() are "True";
                        // otherwise "0" is written, which still satisfies the non-empty check in
                        // Gen_btn_Click.
                        if (mrpstatus== "True" && mrpprintstatus=="True")
                        {
                            CrossAmt_txt.Text = dr["mrpamount"].ToString();
                        }
                        else
                        {
                            CrossAmt_txt.Text = "0";
                        }

                        string share = "";
                        string getpuramt = dr["puramount"].ToString();
                        string asmp = "";
                        // With no purchase amount, asmp stays empty, so no digits are looked up
                        // and the code part of the barcode is empty, giving text that starts with
                        // "S-".
                        if (getpuramt == "")
                        {
                            getpuramt = "0";
                        }
                        else
                        {
                            decimal amt = System.Convert.ToDecimal(getpuramt);
                            // The purchase amount is rounded to a whole number before being split
                            // into digits, e.g. 123.5 becomes 124 and yields the characters '1',
                            // '2', '4'.
                            asmp = Math.Round(amt, 0, MidpointRounding.AwayFromZero).ToString();
                        }
                        char[] digits = asmp.ToCharArray();
                        string[] gs1 = new string[4];
                        
                            // Each digit is looked up in Code_tbl and every letter returned is
                            // appended to share in digit order; a digit with no row adds nothing
                            // and one with several rows adds them all.
                            foreach (char c in digits)
                        {
                            Console.Write(c);
                            ArrayList a1 = new ArrayList();
                            string s1 = "select letter from Code_tbl where code=@code ";
                            SqlCommand cmd1 = new SqlCommand(s1, DataBase.con);
                            cmd1.Parameters.AddWithValue("@code", c.ToString());
                            SqlDataReader dr1 = cmd1.ExecuteReader();
                            while (dr1.Read())
                            {
                                a1.Add(dr1[0].ToString());

                            }
                            foreach (string s2 in a1)
                            {
                                share += s2;
                            } 

                        }
                        // The stock row's status for this agent and product decides where the
                        // supplier name comes from: "Purchase" reads AgentInfo_tbl, any other
                        // status reads ShiftAgent_tbl.
                        string s7 = "select status from StockMng_tbl where agentname=@agentname and prodid=@prodid and deletedstatus!='Deleted' ";
                        SqlCommand cmd7 = new SqlCommand(s7, DataBase.con);
                        cmd7.Parameters.AddWithValue("@agentname", agentname);
                        cmd7.Parameters.AddWithValue("@prodid", prodid);
                        SqlDataReader dr7 = cmd7.ExecuteReader();
                        // If no status row is found, suppname is left unchanged, so it keeps the
                        // value from an earlier lookup or stays empty.
                        if (dr7.Read())
                        {
                            agentstatus = dr7["status"].ToString();
                            if (agentstatus=="Purchase")
                            {
                                string s3 = "select supname from AgentInfo_tbl where agentname=@agentname ";
                                SqlCommand cmd3 = new SqlCommand(s3, DataBase.con);
                                cmd3.Parameters.AddWithValue("@agentname", agentname);
                                SqlDataReader dr3 = cmd3.ExecuteReader();
                                if (dr3.Read())
                                {
                                    suppname = dr3["supname"].ToString();
                                }
                            }
                            else
                            {
                                string s4 = "select supname from ShiftAgent_tbl where agentname=@agentname";
                                SqlCommand cmd4 = new SqlCommand(s4, DataBase.con);
                                cmd4.Parameters.AddWithValue("@agentname", agentname);
                                SqlDataReader dr4 = cmd4.ExecuteReader();
                                if (dr4.Read())
                                {
                                    suppname = dr4["supname"].ToString();
                                }
                            }
                        }
                            // Supplier names longer than 8 characters are cut to 8, e.g.
                            // "ABCDEFGHIJ" becomes "ABCDEFGH".
                            if (suppname.Length>8)
                            {
                            suppname = suppname.Substring(0, 8);
                        }
                           
                        // The product name is cut to 8 characters when supplier names are shown
                        // and to 5 otherwise, e.g. "Trousers" becomes "Trous"; only the
                        // 5-character form reaches the barcode, because the supplier branch below
                        // uses suppname instead.
                        if (Suppliername == "True")
                            {
                            if (product.Length >= 8)
                            {
                                product = product.Substring(0, 8);
                            }
                        }
                        else
                        {
                            
                            if (product.Length > 5)
                            {
                                product = product.Substring(0, 5);
                            }

                        }
                        // The label text is the letter code, then "S-", then either the supplier
                        // name or the shortened product name, depending on the agentname flag.
                        if (Suppliername=="True")
                        {
                            barcode = share + 'S' + '-' + suppname;
                        }
                        else
                        {
                            barcode = share + 'S' + '-' + product;
                        }
                     
                     // Focus moves to the cross amount box so the MRP can be checked before the
                     // quantity is typed.
                     CrossAmt_txt.Focus();
                                          
                     }
                            else {

                            // No live stock row matched, so the text boxes and fields keep their
                            // earlier values.
                            MessageBox.Show("Kindly Enter Valid Barcode...", "Warning..!!", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                        }
                    }
                catch(Exception ee)
                {
                    // Any database or conversion error during the lookup is shown with the full
                    // exception text, and fields set before the failure keep their new values.
                    MessageBox.Show("Exception :"+ee);
                }
                finally
                {

                }
                }
                else
                {
                    MessageBox.Show("Kindly enter barcode...", "Warning..!!", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                }
            }
            
        }
        private void Quan_txt_KeyDown(object sender, KeyEventArgs e)
        {
            // Enter in the quantity box only moves focus to the Add button; it does not add the
            // row itself.
            if (e.KeyCode == Keys.Return)
            {
                
                Gen_btn.Focus();
                
            }
        }
        private void PrintAll_btn_Click(object sender, EventArgs e)
        {
            // Both counters are reset to 0 before every print run.
            itemperpage = totalnumber = 0;
            printPreviewDialog1.Document = LargeBarcode;
            SelectMedium.DefaultPageSettings.PaperSize = paperSize;
            // The printer name loaded by Print() is passed as the default printer before any
            // document is printed.
            BarcodeGenerator.printer.SetDefaultPrinter(printername);
            // The second assignment is the one that remains, so SelectMedium ends with the 800 by
            // 150 size.
            SelectMedium.DefaultPageSettings.PaperSize=pze;
            if(Size_Combo.Text!="")
            {
                // The exact sticker name picks the document: LARGET1, LARGET2 and MEDIUM each
                // reset their start coordinates, print, empty the queue and close the form; any
                // other non-empty name does nothing.
                if(Size_Combo.Text=="LARGET1")
                {
                    xCord = 40;
                    yCord = 0;
                    LargeBarcode.Print();
                    dataGridView1.Rows.Clear();
                    Close();
                   

                }
                else if(Size_Combo.Text=="LARGET2")
                {
                    xCord = 40;
                    yCord = 0;
                    LargeBarcode1.Print();
                    dataGridView1.Rows.Clear();
                    Close();
                }
                else if (Size_Combo.Text == "MEDIUM")
                {
                    x = 10;
                    yCord = 0;
                    MediumBarcode.Print();
                    dataGridView1.Rows.Clear();
                    Close();
                   
                    
                }
                else if(Size_Combo.Text=="SMALL")
                {
                    // The SMALL size goes through singleBarcode() and, unlike the other sizes,
                    // leaves the queue and the form open.
                    singleBarcode();
                }
              
            }
            else
            {
                MessageBox.Show("Kinldy Choose Print Size");
            }
        }

    }
}
