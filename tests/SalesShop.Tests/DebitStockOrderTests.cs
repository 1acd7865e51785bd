/*
 * Tests that drive the DebitNoteEntry, AddStock, ShiftAgent and OrderSales forms by reading their
 * private fields through reflection. The forms are driven by setting control text, pressing keys
 * through the protected OnKeyDown, selecting combo items and clicking buttons with PerformClick.
 * Each of those actions runs inside Dialogs.Answer, and the returned list of message texts is
 * checked for "Information" or "Warning" or for how many messages there were. Shop resets the
 * database and names this machine "PC1". Capture routes a PrintDocument to a preview controller so
 * a save's printout can be counted. Afterwards the tests check the header, detail, stock, serial
 * and income rows and the form's next serial number.
 */
extern alias shop;
using System;
using System.Collections.Generic;
using System.Drawing.Printing;
using System.Linq;
using System.Reflection;
using System.Windows.Forms;
using Xunit;

namespace SalesShop.Tests
{
    // Debit notes, added stock, stock-shift suppliers and order bills, driven through their forms.
    public class DebitStockOrderTests
    {
        /// <summary>
        /// Only non-public instance fields are searched here, unlike the other test class, whose
        /// lookup also includes public fields.
        /// </summary>
        static T C<T>(object form, string name) => (T)form.GetType().GetField(name, BindingFlags.NonPublic | BindingFlags.Instance).GetValue(form);
        static Control C(object form, string name) => C<Control>(form, name);
        static void Set(object form, string name, string text) => C(form, name).Text = text;
        static double Num(string sql, params object[] args) => Convert.ToDouble(Env.Scalar(sql, args));

        /// <summary>
        /// OnKeyDown is protected, so it is fetched from Control by reflection and invoked on the
        /// control. The messages raised are returned. Keys.Enter is the default key.
        /// </summary>
        static List<string> Key(object form, string name, Keys key = Keys.Enter) =>
            Dialogs.Answer(() => typeof(Control).GetMethod("OnKeyDown", BindingFlags.NonPublic | BindingFlags.Instance)
                .Invoke(C(form, name), new object[] { new KeyEventArgs(key) }));
        /// <summary>
        /// PerformClick raises Click only when the button can be selected, so a hidden or disabled
        /// button does nothing here.
        /// </summary>
        static List<string> Click(object form, string name) => Dialogs.Answer(() => ((Button)C(form, name)).PerformClick());
        static List<string> Pick(object form, string name, string item) => Dialogs.Answer(() => C<ComboBox>(form, name).SelectedItem = item);
        /// <summary>
        /// Calls a form's event handler by name with a null sender. This runs outside
        /// Dialogs.Answer, so any message box it raises is not answered.
        /// </summary>
        static void Run(object form, string handler) =>
            form.GetType().GetMethod(handler, BindingFlags.NonPublic | BindingFlags.Instance).Invoke(form, new object[] { null, EventArgs.Empty });

        // Pages go to a preview controller instead of the printer; returns the pages drawn.
        static Func<int> Capture(object form, string document)
        {
            var controller = new PreviewPrintController();
            C<PrintDocument>(form, document).PrintController = controller;
            return () => controller.GetPreviewPageInfo().Length;
        }

        static void Shop()
        {
            Env.Fresh();
            Env.Exec("insert into PcSetting_tbl(machine,pcname) values(@p0,'PC1')", Environment.MachineName);
        }

        // Fills one debit note line: product, size, quantity, rate (Enter) and discount (Enter).
        static void Line(object form, string product, string size, string qty, string rate, string discount)
        {
            Set(form, "Product_combo", product);
            Set(form, "Size_combo", size);
            Set(form, "qty_txt", qty);
            Set(form, "Rate_txt", rate);
            Key(form, "Rate_txt");
            Set(form, "discount1_txt", discount);
            Key(form, "discount1_txt");
        }

        [Fact]
        public void DebitNoteSavesSplitAndIgstNotesAndPrints()
        {
            Shop();
            // Ravi's state code 33 is the shop's own state in this test, so his note splits tax.
            // Kumar's code 29 makes the second note take IGST.
            Env.Exec("insert into AgentInfo_tbl(agentname,street,area,city,state,code,pincode,mobile,gstno) values('Ravi','1 Main St','North','Chennai','Tamil Nadu','33','600001','98765','33ABC')");
            Env.Exec("insert into AgentInfo_tbl(agentname,street,area,city,state,code,pincode,mobile,gstno) values('Kumar','2 Hill Rd','East','Bengaluru','Karnataka','29','560001','91234','29XYZ')");
            var form = new shop::SalesShop.DebitNote.DebitNoteEntry();
            form.Show();
            Func<int> pages = Capture(form, "printDocument1");
            // A fresh database starts debit notes at bill 1.
            Assert.Equal("1", C(form, "Bill_txt").Text);

            // Same state: SGST + CGST, tax added on top (Excluding).
            Pick(form, "Name_combo", "Ravi");
            Assert.Equal("Chennai", C(form, "DCity_txt").Text);
            Assert.False(C<CheckBox>(form, "Interest_check").Checked);
            // A rate of 6 is typed into the CGST box before any line is added.
            Set(form, "cgst_txt", "6");
            Set(form, "No_txt", "INV-7");
            // The discount acts as a percentage: Shirt 2 x 100 less 10% = 180, plus Pant 50 = 230,
            // and 12% of 230 is 27.60.
            foreach (var line in new[] { new[] { "Shirt", "2", "100", "10" }, new[] { "Pant", "1", "50", "0" } })
            {
                Line(form, line[0], "M", line[1], line[2], line[3]);
                Click(form, "Add_btm");
            }
            Assert.Equal("230.00", C(form, "txt_total1").Text);
            Assert.Equal("27.60", C(form, "taxamount_txt").Text);

            // Deleting the second line recomputes tax at the form's own rates: 180 at 6 + 6.
            var grid = C<DataGridView>(form, "dataGridView2");
            grid.ClearSelection();
            // Only the Pant row is selected, so Delete_btm removes just that line.
            grid.Rows[1].Selected = true;
            Click(form, "Delete_btm");
            Assert.Equal("180.00", C(form, "txt_total1").Text);
            Assert.Equal("21.60", C(form, "taxamount_txt").Text);
            Assert.Equal("201.60", C(form, "finaltot_txt").Text);
            // 201.60 + 0.40 round-off = 202.00 once Enter is pressed in the box.
            Set(form, "Roundoff_txt", "0.40");
            Key(form, "Roundoff_txt");
            Assert.Equal("202.00", C(form, "finaltot_txt").Text);

            List<string> said = Click(form, "Save_btm");
            Assert.Contains("Information", said.Single());
            // The save printed one page.
            Assert.Equal(1, pages());
            var saved = Env.Rows("select * from PrePurchaseDetails_tbl where billno='1'");
            Assert.Equal(1, saved.Rows.Count);
            Assert.Equal("Shirt", saved.Rows[0]["product"].ToString());
            Assert.Equal(2.0, Convert.ToDouble(saved.Rows[0]["qty"]));
            Assert.Equal(100.0, Convert.ToDouble(saved.Rows[0]["rate"]));
            // The header keeps the name, the 6% SGST half, the tax of 21.60 and the rounded
            // 202.00.
            var round = Env.Rows("select * from PrePurchaseRound_tbl where billno='1'").Rows[0];
            Assert.Equal("Ravi", round["name"].ToString());
            Assert.Equal(6.0, Convert.ToDouble(round["sgst"]));
            Assert.Equal(21.6, Convert.ToDouble(round["taxamount"]), 2);
            Assert.Equal(202.0, Convert.ToDouble(round["finaltotal"]));
            Assert.Equal(1.0, Num("select max(serialno) from PrePurchaseSno_tbl"));
            Assert.Equal("2", C(form, "Bill_txt").Text);

            // The GST screen restarts the timer; when it closes, the tick reloads the method (now Including).
            Click(form, "AddGst_btn");
            Assert.True(C<Timer>(form, "timer1").Enabled);
            Application.OpenForms["gstsetting"].Close();
            Env.Exec("update GstDetails_tbl set gst='Including' where name='DebitNote'");
            // The tick is called directly instead of waiting for the timer. It reads the method
            // now set to Including and then disables the timer.
            Run(form, "timer1_Tick");
            Assert.False(C<Timer>(form, "timer1").Enabled);

            // Other state: IGST, tax taken out of the total (Including).
            Pick(form, "Name_combo", "Kumar");
            // A different state ticks Interest_check, and Gst_txt shows 5.
            Assert.True(C<CheckBox>(form, "Interest_check").Checked);
            Assert.Equal("5", C(form, "Gst_txt").Text);
            Set(form, "No_txt", "INV-8");
            Line(form, "Saree", "Free", "1", "105", "0");
            Click(form, "Add_btm");
            // Including: 105 already holds 5%, so the taxable value is 100, the tax is 5.00 and
            // the total stays 105.00.
            Assert.Equal("5.00", C(form, "taxamount_txt").Text);
            Assert.Equal("105.00", C(form, "finaltot_txt").Text);
            Assert.Contains("Information", Click(form, "Save_btm").Single());
            round = Env.Rows("select * from PrePurchaseRound_tbl where billno='2'").Rows[0];
            Assert.Equal(5.0, Convert.ToDouble(round["igst"]));
            Assert.Equal(5.0, Convert.ToDouble(round["taxamount"]));
            Assert.Equal(105.0, Convert.ToDouble(round["finaltotal"]));
            Assert.Equal(1, pages());
            form.Close();
        }

        [Fact]
        public void AddStockSavesRoundDetailsAndStockOnPurchaseNumbering()
        {
            Shop();
            // An agent, a product name with its HSN, a category, two types M and L, and a product
            // Cotton. These fill the form's combos in that order.
            Env.Exec("insert into ShiftAgent_tbl(agentname,supname) values('Depot','Main Depot')");
            Env.Exec("insert into ProductName_tbl(prodname,hsn) values('Formal','6205')");
            Env.Exec("insert into ProductCategory_tbl(product,category) values('Formal','Shirts')");
            Env.Exec("insert into ProductType_tbl(cat,prodname,type) values('Shirts','Formal','M')");
            Env.Exec("insert into ProductType_tbl(cat,prodname,type) values('Shirts','Formal','L')");
            Env.Exec("insert into Product_tbl(product) values('Cotton')");
            var form = new shop::SalesShop.Stock.AddStock("ADMIN");
            form.Show();
            Assert.Equal("1", C(form, "SerialNo_txt").Text);

            Set(form, "InvoiceNo_txt", "T-1");
            Pick(form, "AgentName_combo", "Depot");
            Pick(form, "ProductName_combo", "Formal");
            Assert.Equal("6205", C(form, "HSN_txt").Text);
            Pick(form, "Category_Combo", "Shirts");
            Pick(form, "Product_combo", "Cotton");
            Set(form, "PerAmount_txt", "100");
            Key(form, "PerAmount_txt");
            var sizes = C<DataGridView>(form, "dataGridView2");
            // One size row per type seeded for Formal, in insertion order: M, then L.
            Assert.Equal(2, sizes.Rows.Count);
            foreach (var (row, qty) in new[] { (0, "3"), (1, "2") })
            {
                sizes.CurrentCell = sizes.Rows[row].Cells["tblQty"];
                // The quantity is typed into the cell's editing control. EndEdit runs inside
                // Dialogs.Answer so the form's end-edit handling can raise messages safely.
                sizes.BeginEdit(true);
                sizes.EditingControl.Text = qty;
                Dialogs.Answer(() => sizes.EndEdit());
            }
            // panel9 is declared as a Button. Clicking it closes the size panel and fills the
            // amount.
            Dialogs.Answer(() => ((Button)C(form, "panel9")).PerformClick());
            // 5 pieces at 100 = 500.
            Assert.Equal("500", C(form, "Amount_txt").Text);
            Click(form, "Add_btn");
            Assert.Equal(1, C<DataGridView>(form, "dataGridView1").Rows.Count);
            Assert.Equal("500.00", C(form, "TotalAmount_txt").Text);
            // A double-click on the entered line reopens its size panel with its sizes.
            Input.DoubleClickCell(C<DataGridView>(form, "dataGridView1"), 0);
            Assert.True(C(form, "panel5").Visible);
            // The reopened panel shows the quantities entered earlier, in the same order.
            Assert.Equal(new[] { "3", "2" }, sizes.Rows.Cast<DataGridViewRow>().Select(r => r.Cells["tblQty"].Value.ToString()));
            Dialogs.Answer(() => ((Button)C(form, "panel9")).PerformClick());

            Pick(form, "Vat_txt", "5");
            // 500 + 5% VAT = 525.00.
            Assert.Equal("525.00", C(form, "FinalAmount_txt").Text);
            Pick(form, "PayType_combo", "Cash");
            Assert.Contains("Information", Click(form, "Save_btn").Single());

            var round = Env.Rows("select * from AddStockRound_tbl").Rows.Cast<System.Data.DataRow>().Single();
            Assert.Equal("1", round["serialno"].ToString());
            Assert.Equal("Depot", round["agentname"].ToString());
            Assert.Equal("Paid", round["status"].ToString());
            Assert.Equal(1, Env.Rows("select * from AddStockDetails_tbl where serialno=1 and productname='Formal'").Rows.Count);
            // One stock row per size, each marked AddStock. Ordering by type puts L (2 pieces)
            // before M (3 pieces).
            var stock = Env.Rows("select type,curstock,puramount,status from StockMng_tbl where status='AddStock' order by type").Rows;
            Assert.Equal(2, stock.Count);
            Assert.Equal("L", stock[0]["type"].ToString());
            Assert.Equal(2.0, Convert.ToDouble(stock[0]["curstock"]));
            Assert.Equal(3.0, Convert.ToDouble(stock[1]["curstock"]));
            // The serial is taken from PurchaseSerial_tbl, and the form then shows 2.
            Assert.Equal(1.0, Num("select max(serialno) from PurchaseSerial_tbl"));
            Assert.Equal("2", C(form, "SerialNo_txt").Text);
            form.Close();
        }

        [Fact]
        public void ShiftAgentAddsRenamesAndDeletesWithLog()
        {
            Shop();
            var form = new shop::SalesShop.Stock.ShiftAgent("Admin", "ADMIN");
            form.Show();
            Set(form, "Agent_txt", "Depot");
            Set(form, "supname_txt", "Main Depot");
            Assert.Contains("Information", Click(form, "Add_btn").Single());
            Assert.Equal("Main Depot", Env.Scalar("select supname from ShiftAgent_tbl where agentname='Depot'"));
            // Adding the same agent name a second time gives a single warning instead of a second
            // row.
            Assert.Contains("Warning", Dialogs.Answer(() => { Set(form, "Agent_txt", "Depot"); ((Button)C(form, "Add_btn")).PerformClick(); }).Single());

            // checkBox1 is ticked before picking from comboBox1, which then fills EditSupName_txt
            // with the stored name.
            C<CheckBox>(form, "checkBox1").Checked = true;
            Pick(form, "comboBox1", "Depot");
            Assert.Equal("Main Depot", C(form, "EditSupName_txt").Text);
            Set(form, "EditSupName_txt", "North Depot");
            Click(form, "Update_btn");
            Assert.Equal("North Depot", Env.Scalar("select supname from ShiftAgent_tbl where agentname='Depot'"));

            Pick(form, "comboBox1", "Depot");
            Click(form, "Delete_btn");
            Assert.Equal(0.0, Num("select count(*) from ShiftAgent_tbl"));
            var log = Env.Rows("select * from LogReport_tbl where description like 'ShiftAgent:%'").Rows;
            // Two log rows are checked. The first column of the first row holds the role and user
            // name passed to the constructor.
            Assert.Equal(2, log.Count);
            Assert.Equal("Role:Admin , UserName:ADMIN", log[0][0].ToString());
            form.Close();
        }

        [Fact]
        public void OrderSalesSavesBillLowersStockAndPrints()
        {
            Shop();
            Env.Exec("insert into ShopInfo_tbl(shopname,address,contact) values('Test Shop','1 Bazaar','044')");
            // The stock row's id is 2612101, priced 150 with 10 in stock.
            Env.Exec("insert into StockMng_tbl(prodid,prodname,saleamount,curstock,purdt) values('2612101','Shirt-M',150,10,'2026-12-01')");
            Env.Exec("insert into ProductInfo_tbl(prodname,stock) values('Shirt-M',10)");
            var form = new shop::SalesShop.Order.OrderSales("ADMIN");
            form.Show();
            Func<int> pages = Capture(form, "printDocument1");
            Assert.Equal("1", C(form, "SerialNo_txt").Text);

            Set(form, "comboBox1", "Shop A");
            // Enter in the shop box stores "Shop A" in OrderShop_tbl at once, before any save.
            Key(form, "comboBox1");
            Assert.Equal(1.0, Num("select count(*) from OrderShop_tbl where ordershop='Shop A'"));

            foreach (string qty in new[] { "2", "3" })
            {
                // The scanned text finds Shirt-M, and the line is later saved with prodno 2612101,
                // as checked below.
                Set(form, "Id_txt", "ABCD2612101");
                Key(form, "Id_txt");
                Assert.Equal("Shirt-M", C(form, "Product_txt").Text);
                Set(form, "Quantity_txt", qty);
                Key(form, "Quantity_txt");
                Click(form, "Add_btn");
            }
            // The second scan merges into the first line: 5 pieces, 750.00.
            Assert.Equal(1, C<DataGridView>(form, "dataGridView1").Rows.Count);
            // 5 pieces x 150 = 750.00.
            Assert.Equal("750.00", C(form, "TotalAmount_txt").Text);
            Assert.Equal("5", C(form, "TotQty_txt").Text);

            // More than the stock is refused.
            Set(form, "Id_txt", "ABCD2612101");
            Key(form, "Id_txt");
            Set(form, "Quantity_txt", "11");
            // 11 is more than the 10 in stock. It raises a single message and the quantity box is
            // cleared.
            Assert.Single(Key(form, "Quantity_txt"));
            Assert.Equal("", C(form, "Quantity_txt").Text);

            Set(form, "Discount_txt", "50");
            // 750 - 50 discount = 700.00.
            Assert.Equal("700.00", C(form, "NetAmount_txt").Text);
            Click(form, "Save_btn");
            Assert.Equal(1, pages());

            var round = Env.Rows("select * from OrderRound_tbl").Rows[0];
            Assert.Equal("1", round["serialno"].ToString());
            Assert.Equal(750.0, Convert.ToDouble(round["amount"]));
            Assert.Equal(700.0, Convert.ToDouble(round["netamount"]));
            var line = Env.Rows("select * from OrderDetails_tbl where serialno=1").Rows[0];
            Assert.Equal(5.0, Convert.ToDouble(line["qty"]));
            Assert.Equal("2612101", line["prodno"].ToString());
            // 10 - 5 sold = 5.
            Assert.Equal(5.0, Num("select curstock from StockMng_tbl where prodid='2612101'"));
            // The income row takes the net amount after the discount, not the 750.
            Assert.Equal(700.0, Num("select amount from Income_tbl where type='OrderSales'"));
            Assert.Equal(1.0, Num("select max(serialno) from OrderSerial_tbl"));
            Assert.Equal("2", C(form, "SerialNo_txt").Text);
            form.Close();
        }

        // The second line fails (its stock row has no purchase date): the first line's stock comes
        // back and no order or line is left behind.
        [Fact]
        public void OrderSalesFailedLineLeavesNoPartBill()
        {
            Shop();
            Env.Exec("insert into StockMng_tbl(prodid,prodname,saleamount,curstock,purdt) values('2612101','Shirt-M',150,10,'2026-12-01')");
            // Pant-M has no purdt, which is what makes the second line fail on save.
            Env.Exec("insert into StockMng_tbl(prodid,prodname,saleamount,curstock) values('2612102','Pant-M',200,10)");
            Env.Exec("insert into ProductInfo_tbl(prodname,stock) values('Shirt-M',10),('Pant-M',10)");
            var form = new shop::SalesShop.Order.OrderSales("ADMIN");
            form.Show();
            // Set up only so a print during the save goes to a preview instead of a printer.
            Capture(form, "printDocument1");
            Set(form, "comboBox1", "Shop A");
            foreach (string id in new[] { "ABCD2612101", "ABCD2612102" })
            {
                Set(form, "Id_txt", id);
                Key(form, "Id_txt");
                Set(form, "Quantity_txt", "2");
                Key(form, "Quantity_txt");
                Click(form, "Add_btn");
            }
            // The failed save raises exactly one message.
            Assert.Single(Click(form, "Save_btn"));
            Assert.Equal(0.0, Num("select count(*) from OrderRound_tbl"));
            Assert.Equal(0.0, Num("select count(*) from OrderDetails_tbl"));
            // Back at 10: the 2 taken for the first line were returned.
            Assert.Equal(10.0, Num("select curstock from StockMng_tbl where prodid='2612101'"));
            form.Close();
        }

        [Fact]
        public void DebitNoteIncludingSplitTaxStaysAtTheSplitRate()
        {
            Shop();
            Env.Exec("insert into AgentInfo_tbl(agentname,street,area,city,state,code,pincode,mobile,gstno) values('Ravi','1 Main St','North','Chennai','Tamil Nadu','33','600001','98765','33ABC')");
            // Including: tax is taken out of the entered rate instead of added on top.
            Env.Exec("update GstDetails_tbl set gst='Including' where name='DebitNote'");
            var form = new shop::SalesShop.DebitNote.DebitNoteEntry();
            form.Show();
            Pick(form, "Name_combo", "Ravi");
            Set(form, "No_txt", "INV-7");
            // One piece at 1180 with no discount. The CGST rate of 9 is typed after the line is
            // filled but before it is added.
            Line(form, "Shirt", "M", "1", "1180", "0");
            Set(form, "cgst_txt", "9");
            Click(form, "Add_btm");
            // 1180 / 1.18 = 1000 taxable, leaving 180.00 of tax at 9 + 9.
            Assert.Equal("180.00", C(form, "taxamount_txt").Text);

            // 1180 holds 9 + 9 percent: 180.00 of tax, whichever rate field is entered.
            Set(form, "Sgst_txt", "9");
            Key(form, "Sgst_txt");
            Assert.Equal("180.00", C(form, "taxamount_txt").Text);
            Set(form, "cgst_txt", "9");
            Key(form, "cgst_txt");
            Assert.Equal("180.00", C(form, "taxamount_txt").Text);
            // An emptied rate is taken as 0, without an error.
            Set(form, "Sgst_txt", "");
            // Enter on the emptied SGST box raises no message.
            Assert.Empty(Key(form, "Sgst_txt"));
            form.Close();
        }
    }
}
