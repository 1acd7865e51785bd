/*
 * Tests that drive the shop's CreditNote, Quotationentry and SalesDelete forms through their
 * private controls, found by reflection, and then check the controls' texts and the database rows
 * left behind. Each test starts from Seed or SeedBill, opens its form with Open and does its
 * typing and clicking inside Dialogs.Answer. The list that Dialogs.Answer returns is then checked
 * for the messages that were raised, and some calls pass DialogResult.No as a second argument. The
 * printing tests route each PrintDocument to a PreviewPrintController, so pages are drawn in
 * memory, and then count pages or dark pixels.
 */
extern alias shop;
using System;
using System.Drawing.Printing;
using System.Linq;
using System.Reflection;
using System.Windows.Forms;
using Xunit;
using static SalesShop.Tests.Input;
using CreditNote = shop::SalesShop.Sales.CreditNote;
using Quotationentry = shop::SalesShop.Sales.Quotationentry;
using SalesDelete = shop::SalesShop.Sales.SalesDelete;

namespace SalesShop.Tests
{
    // Credit notes, quotations and editing saved bills, driven through their forms.
    public class CreditQuoteDeleteTests
    {
        /// <summary>
        /// Looks the field up on the form's runtime type, so fields declared private on a base
        /// class are not found. A misspelt name makes GetField return null and the call fails at
        /// GetValue.
        /// </summary>
        static T Get<T>(Form f, string name) => (T)f.GetType().GetField(name, BindingFlags.Instance | BindingFlags.NonPublic | BindingFlags.Public).GetValue(f);
        static Control C(Form f, string name) => Get<Control>(f, name);
        /// <summary>
        /// A null text leaves the box as it is, so Enter(f, "Quantity_txt") presses Return on
        /// whatever is already typed there.
        /// </summary>
        static void Enter(Form f, string name, string text = null)
        {
            if (text != null) C(f, name).Text = text;
            // Return is sent straight to the control's OnKeyDown, which runs the form's KeyDown
            // handlers without a real keystroke.
            Raise(C(f, name), "OnKeyDown", new KeyEventArgs(Keys.Return));
        }
        /// <summary>
        /// Calls OnClick directly instead of PerformClick, so it works on any control, including
        /// the non-button ones clicked here such as Print_txt.
        /// </summary>
        static void Click(Form f, string name) => Raise(C(f, name), "OnClick", EventArgs.Empty);
        /// <summary>
        /// Takes boxed numbers or numeric strings alike. A null object gives 0, so an empty query
        /// result reads as zero instead of failing.
        /// </summary>
        static double Num(object v) => Convert.ToDouble(v);

        // One product in stock, this machine as till "PC1" with code "C", stock moves allowed.
        static void Seed()
        {
            Env.Fresh();
            // @p0 is this machine's name, so the forms find till "PC1" for the machine the tests
            // run on, as CreditNoteSavesNoteAndPutsStockBack checks through System_txt.
            Env.Exec("insert into PcSetting_tbl values(@p0,'PC1','C','Main')", Environment.MachineName);
            // Product 101 starts with 10 in stock at a sale price of 100 and no VAT. The stock
            // figures asserted later (12, 10, 8, 7) are counted from this 10.
            Env.Exec("insert into StockMng_tbl (prodid,prodname,cat,type,brand,gender,hsn,vat,curstock,saleamount,wsalesamount,mrpamount,purdt,deletedstatus) values('101','Shirt','Men','M','Acme','Male','6205','0',10,100,90,120,'2024-01-01','')");
            Env.Exec("insert into ProductName_tbl (prodname,hsn,measure) values('Shirt','6205','Nos')");
            Env.Exec("update Permissions_tbl set status='true' where id=1");
            Env.Exec("insert into PrintInfo_tbl (shopname,doorno,area,area2,city,pincode,contact,gstno) values('Meadow Textiles','12','Main Road','North','Salem','636001','9000000000','33ABCDE1234F1Z5')");
        }

        static T Open<T>(Func<T> make) where T : Form
        {
            T f = null;
            // The form is built and shown inside Dialogs.Answer, so any message raised while it
            // loads is answered instead of blocking the test. DoEvents lets queued window messages
            // run before the form is handed back.
            Dialogs.Answer(() => { f = make(); f.Show(); Application.DoEvents(); });
            return f;
        }

        [Fact]
        public void CreditNoteSavesNoteAndPutsStockBack()
        {
            Seed();
            var f = Open(() => new CreditNote("ADMIN", "", "", ""));
            Assert.Equal("PC1", C(f, "System_txt").Text);
            Dialogs.Answer(() =>
            {
                // The quantity must be typed before Enter on the id, because the line is added
                // with whatever quantity is in the box at that moment.
                C(f, "Quantity_txt").Text = "2";
                Enter(f, "Id_txt", "101");
                C(f, "CustomerName_txt").Text = "Ravi";
                C(f, "Contact_txt").Text = "9000000001";
                // Paying exactly the final amount leaves no balance on the note.
                C(f, "PaidAmount_txt").Text = C(f, "FinalAmount_txt").Text;
                Click(f, "Save_btn");
            }, DialogResult.No);
            Assert.Equal(1, Env.Rows("select * from CreditNoteRound_tbl").Rows.Count);
            Assert.Equal(1, Env.Rows("select * from CreditNoteDetails_tbl where prodname='Shirt'").Rows.Count);
            // 10 in stock plus the 2 returned gives 12.
            Assert.Equal(12.0, Num(Env.Scalar("select curstock from StockMng_tbl where prodid='101'")));
            Assert.NotEqual(0, Env.Rows("select * from LogReport_tbl where description like 'CreditNote:%'").Rows.Count);
            // The first note takes serial 1. The form then shows the next number, 2, after the
            // till code "C" seeded in PcSetting_tbl.
            Assert.Equal(1.0, Num(Env.Scalar("select max(serialno) from CreditNoteSno_tbl")));
            Assert.Equal("C2", C(f, "SerialNo_txt").Text);
            Assert.Equal(1, Get<DataGridView>(f, "dataGridView4").Rows.Count);
            f.Close();
        }

        // A redeem of 100 on lines of 1000 at 5% and 1000 at 12% falls 50 to each rate:
        // 950 x 2.5% + 950 x 6% = 80.75 a half.
        [Fact]
        public void CreditNoteRedeemIsSplitBetweenTaxRates()
        {
            Seed();
            // Two products priced 1000 each, one at 5% and one at 12%, so the redeemed amount has
            // two tax rates to be split across.
            foreach (var (id, vat) in new[] { ("103", "5"), ("104", "12") })
                Env.Exec("insert into StockMng_tbl (prodid,prodname,cat,type,brand,gender,hsn,vat,curstock,saleamount,wsalesamount,mrpamount,purdt,deletedstatus) values(@p0,'Shirt','Men','M','Acme','Male','6205',@p1,10,1000,900,1200,'2024-01-01','')", id, vat);
            var f = Open(() => new CreditNote("ADMIN", "", "", ""));
            Dialogs.Answer(() =>
            {
                foreach (var id in new[] { "103", "104" })
                {
                    C(f, "Quantity_txt").Text = "1";
                    Enter(f, "Id_txt", id);
                }
                // The redeem amount is typed first. Enter on the discount box with 0 then triggers
                // the recalculation that reads it.
                C(f, "RedeemDis_txt").Text = "100";
                Enter(f, "Discount_txt", "0");
            });
            // Totcgst holds only the central half of the tax: 23.75 from the 5% line plus 57.00
            // from the 12% line.
            Assert.Equal("80.75", C(f, "Totcgst_txt").Text);
            f.Close();
        }

        // The note's second line has its discount typed as text, so that line fails to save: the
        // first line's returned stock is taken back off and no note or line is left behind.
        [Fact]
        public void CreditNoteSaveFailedLineLeavesNoPartNote()
        {
            Seed();
            // A second product with a valid purchase date, so the failure comes only from the
            // discount text typed into its line.
            Env.Exec("insert into StockMng_tbl (prodid,prodname,cat,type,brand,gender,hsn,vat,curstock,saleamount,wsalesamount,mrpamount,purdt,deletedstatus) values('102','Pant','Men','L','Acme','Male','6203','0',5,300,280,350,'2024-01-01','')");
            var f = Open(() => new CreditNote("ADMIN", "", "", ""));
            Dialogs.Answer(() =>
            {
                C(f, "Quantity_txt").Text = "1";
                Enter(f, "Id_txt", "101");
                C(f, "Quantity_txt").Text = "1";
                Enter(f, "Id_txt", "102");
                // Row index 1 is the second line, Pant. Its discount cell receives text that
                // cannot be read as a number.
                Get<DataGridView>(f, "dataGridView1").Rows[1].Cells["discount"].Value = "ten";
                C(f, "PaidAmount_txt").Text = C(f, "FinalAmount_txt").Text;
                Click(f, "Save_btn");
            }, DialogResult.No);
            Assert.Equal(0, Env.Rows("select * from CreditNoteRound_tbl").Rows.Count);
            Assert.Equal(0, Env.Rows("select * from CreditNoteDetails_tbl").Rows.Count);
            // Back at the seeded 10: the 1 from the first line was added and then taken off again.
            Assert.Equal(10.0, Num(Env.Scalar("select curstock from StockMng_tbl where prodid='101'")));
            f.Close();
        }

        // The held save's second line fails (its stock row has no purchase date): no header or line
        // is left behind.
        [Fact]
        public void CreditNoteHeldSaveFailedLineLeavesNoPartBill()
        {
            Seed();
            // No purdt is given for product 102, which is what makes its line fail in the held
            // save.
            Env.Exec("insert into StockMng_tbl (prodid,prodname,cat,type,brand,gender,hsn,vat,curstock,saleamount,wsalesamount,mrpamount,deletedstatus) values('102','Pant','Men','L','Acme','Male','6203','0',5,300,280,350,'')");
            var f = Open(() => new CreditNote("ADMIN", "", "", ""));
            var boxes = Dialogs.Answer(() =>
            {
                C(f, "Quantity_txt").Text = "1";
                Enter(f, "Id_txt", "101");
                C(f, "Quantity_txt").Text = "1";
                Enter(f, "Id_txt", "102");
                C(f, "CustomerName_txt").Text = "Ravi";
                // The held save, done without a payment amount.
                Click(f, "guna2GradientButton3");
            });
            // Both lines stay on screen after the failure, so nothing typed is lost.
            Assert.Equal(2, Get<DataGridView>(f, "dataGridView1").Rows.Count);
            // The failure raises exactly one message box.
            Assert.Single(boxes);
            Assert.Equal(0, Env.Rows("select * from StoreTempSalesRound_tbl").Rows.Count);
            Assert.Equal(0, Env.Rows("select * from TempSalesdetails_tbl").Rows.Count);
            f.Close();
        }

        [Fact]
        public void QuotationSavesWithoutMovingStock()
        {
            Seed();
            var f = Open(() => new Quotationentry("ADMIN", "", "", ""));
            // The number is read before saving, to check the saved header against it and the
            // number that follows it.
            string number = C(f, "SerialNo_txt").Text;
            // The product id adds its line once, with no warning.
            Assert.Empty(Dialogs.Answer(() => { C(f, "Quantity_txt").Text = "2"; Enter(f, "Id_txt", "101"); }));
            Assert.Equal(1, Get<DataGridView>(f, "dataGridView1").Rows.Count);
            Dialogs.Answer(() =>
            {
                C(f, "CustomerName_txt").Text = "Ravi";
                C(f, "Contact_txt").Text = "9000000001";
                Click(f, "Save_btn");
            }, DialogResult.No);
            var round = Env.Rows("select * from QuotRound_tbl");
            Assert.Equal(1, round.Rows.Count);
            Assert.Equal(double.Parse(number), Num(round.Rows[0]["serialno"]));
            Assert.Equal(2.0, Num(Env.Scalar("select qty from QuotDetails_tbl where prodname='Shirt'")));
            // Still the seeded 10: a quotation does not touch stock.
            Assert.Equal(10.0, Num(Env.Scalar("select curstock from StockMng_tbl where prodid='101'")));
            // int.Parse shows that a quotation number is plain digits with no till prefix, unlike
            // the credit note's "C2".
            Assert.Equal((int.Parse(number) + 1).ToString(), C(f, "SerialNo_txt").Text);
            f.Close();
        }

        // The same product entered again merges into its line; the taxable total and subtotal follow.
        [Fact]
        public void QuotationRepeatedProductUpdatesTaxableTotal()
        {
            Seed();
            var f = Open(() => new Quotationentry("ADMIN", "", "", ""));
            Dialogs.Answer(() => { C(f, "Quantity_txt").Text = "2"; Enter(f, "Id_txt", "101"); });
            // The second entry of 101 adds 1 to the existing line's 2 instead of starting a new
            // line.
            Dialogs.Answer(() => { C(f, "Quantity_txt").Text = "1"; Enter(f, "Id_txt", "101"); });
            Assert.Equal(1, Get<DataGridView>(f, "dataGridView1").Rows.Count);
            // 3 pieces at 100 each. The field name is spelt as the form declares it.
            Assert.Equal("300.00", C(f, "Subatotal_txt").Text);
            Dialogs.Answer(() =>
            {
                C(f, "CustomerName_txt").Text = "Ravi";
                C(f, "Contact_txt").Text = "9000000001";
                Click(f, "Save_btn");
            }, DialogResult.No);
            Assert.Equal(300.0, Num(Env.Scalar("select finaltaxable from QuotRound_tbl")));
            f.Close();
        }

        // A product sold by the metre: 3 pieces of 2.5 m are 7.5 m, however often Enter is pressed
        // in the quantity box.
        [Fact]
        public void QuotationMetreProductMultipliesOnce()
        {
            Seed();
            Env.Exec("insert into StockMng_tbl (prodid,prodname,cat,type,brand,gender,hsn,vat,curstock,saleamount,wsalesamount,mrpamount,purdt,deletedstatus) values('103','CLOTH','Men','M','Acme','Male','5208','0',50,100,90,120,'2024-01-01','')");
            // The measure "Meter" on CLOTH's product name is what makes the form multiply the
            // quantity by the metre length.
            Env.Exec("insert into ProductName_tbl (prodname,hsn,measure) values('CLOTH','5208','Meter')");
            var f = Open(() => new Quotationentry("ADMIN", "", "", ""));
            Dialogs.Answer(() =>
            {
                // The product is entered before the metre length and quantity, so the line knows
                // its measure when Quantity_txt gets Enter.
                Enter(f, "Id_txt", "103");
                C(f, "Meter_txt").Text = "2.5";
                C(f, "Quantity_txt").Text = "3";
                Enter(f, "Quantity_txt");
                // A second Enter must not multiply again, which would turn 7.5 into 18.75.
                Enter(f, "Quantity_txt");
            });
            Assert.Equal(7.5m, Convert.ToDecimal(C(f, "Quantity_txt").Text));
            // 7.5 m at 100 a metre gives 750.00.
            Assert.Equal("750.00", C(f, "Amount_txt").Text);
            f.Close();
        }

        // A saved bill "5" of today: two shirts, paid in cash, with its payment and day-sheet rows.
        static void SeedBill()
        {
            Seed();
            // 8 is the seeded 10 less the 2 shirts on bill 5, so stock agrees with the bill before
            // any edit.
            Env.Exec("update StockMng_tbl set curstock=8 where prodid='101'");
            // Pant, with 5 in stock and priced 300, is the product the edit tests add to the bill.
            Env.Exec("insert into StockMng_tbl (prodid,prodname,cat,type,brand,gender,hsn,vat,curstock,saleamount,wsalesamount,mrpamount,purdt,deletedstatus) values('102','Pant','Men','L','Acme','Male','6203','0',5,300,280,350,'2024-01-01','')");
            Env.Exec("insert into ProductName_tbl (prodname,hsn,measure) values('Pant','6203','Nos')");
            string today = DateTime.Today.ToString("yyyy-MM-dd");
            // The header of bill 5: serial '5', billno '_5', one item, 200 final and 200 paid with
            // nothing remaining. The tests' queries find it by serialno='5'.
            Env.Exec("insert into SalesRound_tbl (serialno,dt,cusname,itemcount,amount,paid,remaining,savval,discount,paytype,role,contact,point,redeem,redeemref,disperc,status,system,billno,cuscard,empname,couponno,totcgst,totsgst,taxable,final,gstmethod,billstatus,roundoff,finaltaxable) values('5',@p0,'Ravi',1,200,200,0,0,0,'Cash','ADMIN','9000000001',0,0,'',0,'Process','PC1','_5','CARD1','','',0,0,200,200,'','Retail',0,200)", today);
            Env.Exec("insert into SalesDetails_tbl (serialno,cusname,dt,prodname,unitprc,qty,amount,prodno,employeeid,purdt,dis,disperc,prevamount,status,billno,vat,cgst,sgst,taxable,final,hsn,measure,brand,size,gender,offerdisperc,offerdis,mrpamount) values('5','Ravi',@p0,'Shirt',100,2,200,101,0,'2024-01-01',0,0,200,'Process','_5',0,0,0,200,200,'6205','Nos','Acme','M','Male',0,0,120)", today);
            // The payment and income rows must follow any edit of the bill, as
            // EditedBillMovesStockByTheDifference checks.
            Env.Exec("insert into SalesPayment_tbl (Billno,type,Paytype,Amount,dt,status) values('5','Cash','Cash',200,@p0,'Process')", today);
            Env.Exec("insert into Income_tbl (dt,type,des,amount) values(@p0,'Sales','BillNo:5 - CustomerName:Ravi',200)", today);
        }

        static SalesDelete OpenBill()
        {
            var f = Open(() => new SalesDelete("ADMIN"));
            // Loads bill 5 into the edit screen. The assertion below makes every caller start from
            // the seeded single shirt line.
            Dialogs.Answer(() => { C(f, "BillNo_txt").Text = "5"; Click(f, "Search_btn"); });
            Assert.Equal(1, Get<DataGridView>(f, "dataGridView1").Rows.Count);
            return f;
        }

        [Fact]
        public void EditedBillMovesStockByTheDifference()
        {
            SeedBill();
            var f = OpenBill();
            var grid = Get<DataGridView>(f, "dataGridView1");
            Dialogs.Answer(() =>
            {
                // Quantity 2 -> 3 and price 100 -> 90, each typed into its cell.
                foreach (var edit in new[] { ("qty", "3"), ("price", "90") })
                {
                    // The cell is clicked first so it becomes current. OnCellEndEdit is then
                    // raised after the value is set, so the form's handler recalculates as if the
                    // user had typed it.
                    ClickCell(grid, 0, grid.Columns[edit.Item1].Index);
                    grid.Rows[0].Cells[edit.Item1].Value = edit.Item2;
                    Raise(grid, "OnCellEndEdit", new DataGridViewCellEventArgs(grid.Columns[edit.Item1].Index, 0));
                }
                // 3 x 90 = 270.
                Assert.Equal(270.0, Num(grid.Rows[0].Cells["amount"].Value));
                Assert.Equal("270.00", C(f, "TotalAmount_txt").Text);
                C(f, "Quantity_txt").Text = "1";
                Enter(f, "Id_txt", "102");
                C(f, "PayType_combo").Text = "Cash";
                C(f, "PaidAmount_txt").Text = C(f, "TotFinal_txt").Text;
                Click(f, "Update_btn");
            }, DialogResult.No);
            Assert.Equal(3.0, Num(Env.Scalar("select qty from SalesDetails_tbl where prodname='Shirt'")));
            Assert.Equal(270.0, Num(Env.Scalar("select amount from SalesDetails_tbl where prodname='Shirt'")));
            Assert.Equal(1.0, Num(Env.Scalar("select qty from SalesDetails_tbl where prodname='Pant' and serialno='5'")));
            // The edit moves stock only by the difference: 8 + 2 returned - 3 sold = 7.
            Assert.Equal(7.0, Num(Env.Scalar("select curstock from StockMng_tbl where prodid='101'")));
            // 5 - 1 = 4 for the added Pant line.
            Assert.Equal(4.0, Num(Env.Scalar("select curstock from StockMng_tbl where prodid='102'")));
            // The sum of the saved lines is used instead of a fixed figure. The header's final,
            // the payment row and the income row must all match it.
            double lines = Num(Env.Scalar("select sum(amount) from SalesDetails_tbl where serialno='5'"));
            Assert.Equal(lines, Num(Env.Scalar("select final from SalesRound_tbl where serialno='5'")));
            Assert.Equal(2.0, Num(Env.Scalar("select itemcount from SalesRound_tbl where serialno='5'")));
            Assert.Equal(lines, Num(Env.Scalar("select Amount from SalesPayment_tbl where Billno='5'")));
            Assert.Equal(lines, Num(Env.Scalar("select amount from Income_tbl where des='BillNo:5 - CustomerName:Ravi'")));
            f.Close();
        }

        // A save that fails partway, on a later line's discount typed as letters or on an emptied
        // bill discount box, takes back the lines, stock and payment it had already written.
        [Theory]
        [InlineData("line")]
        [InlineData("bill")]
        public void EditedBillThatFailsPartwayStaysAsSaved(string failing)
        {
            SeedBill();
            var f = OpenBill();
            var grid = Get<DataGridView>(f, "dataGridView1");
            var said = Dialogs.Answer(() =>
            {
                ClickCell(grid, 0, grid.Columns["qty"].Index);
                grid.Rows[0].Cells["qty"].Value = "3";
                Raise(grid, "OnCellEndEdit", new DataGridViewCellEventArgs(grid.Columns["qty"].Index, 0));
                C(f, "Quantity_txt").Text = "1";
                Enter(f, "Id_txt", "102");
                // "line" spoils the added second line's discount cell. "bill" empties the
                // bill-level discount box instead.
                if (failing == "line") grid.Rows[1].Cells["Dis"].Value = "ab";
                else C(f, "Discount_txt").Text = "";
                C(f, "PayType_combo").Text = "Cash";
                C(f, "PaidAmount_txt").Text = C(f, "TotFinal_txt").Text;
                Click(f, "Update_btn");
            }, DialogResult.No);
            // Either failure reports a message that contains "format".
            Assert.Contains(said, t => t.Contains("format"));
            // Every figure below is the value SeedBill wrote: shirt quantity 2, no Pant line,
            // stock 8 and 5, payment 200.
            Assert.Equal(2.0, Num(Env.Scalar("select qty from SalesDetails_tbl where prodname='Shirt'")));
            Assert.Equal(0, Env.Rows("select * from SalesDetails_tbl where prodname='Pant'").Rows.Count);
            Assert.Equal(8.0, Num(Env.Scalar("select curstock from StockMng_tbl where prodid='101'")));
            Assert.Equal(5.0, Num(Env.Scalar("select curstock from StockMng_tbl where prodid='102'")));
            Assert.Equal(200.0, Num(Env.Scalar("select Amount from SalesPayment_tbl where Billno='5'")));
            f.Close();
        }

        // A bill edited to a card payment of part of it records the paid part as its payment.
        [Fact]
        public void EditedPartPaidBillRecordsThePaidAmount()
        {
            SeedBill();
            // Registers "Card" as a pay type so the combo accepts it.
            Env.Exec("insert into PaytypeSetting_tbl (paytype) values('Card')");
            var f = OpenBill();
            Dialogs.Answer(() =>
            {
                C(f, "PayType_combo").Text = "Card";
                C(f, "PaidAmount_txt").Text = "50";
                // The balance is typed to match: 200 - 50 = 150.
                C(f, "BalanceAmoount_txt").Text = "150";
                Click(f, "Update_btn");
            }, DialogResult.No);
            // The payment, the header's paid and the day-sheet income all take the 50 actually
            // paid, not the bill's 200.
            Assert.Equal(50.0, Num(Env.Scalar("select Amount from SalesPayment_tbl where Billno='5'")));
            Assert.Equal(50.0, Num(Env.Scalar("select paid from SalesRound_tbl where serialno='5'")));
            Assert.Equal(50.0, Num(Env.Scalar("select amount from Income_tbl where des='BillNo:5 - CustomerName:Ravi'")));
            f.Close();
        }

        // The bill's shirt line carries a 10% offer; scanning the shirt again merges into that line,
        // which keeps the offer off the new gross (3 x 100 - 30), as a freshly added line would.
        [Theory]
        [InlineData("Including")]
        [InlineData("Excluding")]
        public void RescannedLineKeepsItsOfferDiscount(string gst)
        {
            SeedBill();
            // The GST method comes from the theory data. VAT is 0 on these products, so both
            // methods must give the same figures.
            Env.Exec("update GstDetails_tbl set gst=@p0 where name='Sales'", gst);
            // Gives the existing line a 10% offer: 200 gross, 20 off, 180 net.
            Env.Exec("update SalesDetails_tbl set offerdisperc=10, offerdis=20, amount=180, final=180, taxable=180 where serialno='5'");
            var f = OpenBill();
            var grid = Get<DataGridView>(f, "dataGridView1");
            Dialogs.Answer(() =>
            {
                C(f, "Quantity_txt").Text = "1";
                // Rescanning 101 with quantity 1 merges into the existing line: 3 x 100 = 300
                // gross, 10% offer = 30, leaving 270.
                Enter(f, "Id_txt", "101");
            });
            Assert.Equal(1, grid.Rows.Count);
            Assert.Equal(3.0, Num(grid.Rows[0].Cells["qty"].Value));
            Assert.Equal(30.0, Num(grid.Rows[0].Cells["offerdisc"].Value));
            Assert.Equal(270.0, Num(grid.Rows[0].Cells["amount"].Value));
            Assert.Equal(270.0, Num(grid.Rows[0].Cells["finalamt"].Value));
            Assert.Equal(270.0, Num(grid.Rows[0].Cells["taxable"].Value));
            Assert.Equal("270.00", C(f, "TotFinal_txt").Text);
            f.Close();
        }

        // The Print button of a non-GST bill set to A5 previews the A4 layout, as the save prints it.
        [Fact]
        public void EditedNonGstBillInA5PreviewsOnPrint()
        {
            SeedBill();
            Env.Exec("update GstDetails_tbl set status='NonGst' where name='Sales'");
            // A5 size for sales printing, with a PDF printer and one copy.
            Env.Exec("update KitchenPrinter_tbl set size='A5', printer='PDF', count=1 where type='Sales'");
            var f = OpenBill();
            var preview = Get<PrintPreviewDialog>(f, "printPreviewDialog1");
            PrintDocument shown = null;
            // Records which document the preview was given and closes it at once, so the dialog
            // does not wait for a user.
            preview.Shown += (s, e) => { shown = preview.Document; preview.Close(); };
            Dialogs.Answer(() => Click(f, "Print_txt"));
            // The very A4Print instance, not the A5 one, is shown for a non-GST bill.
            Assert.Same(Get<PrintDocument>(f, "A4Print"), shown);
            f.Close();
        }

        [Fact]
        public void DeletedLineGoesBackToStock()
        {
            SeedBill();
            var f = OpenBill();
            var grid = Get<DataGridView>(f, "dataGridView1");
            // Selects the shirt line, the only line, for deletion.
            ClickCell(grid, 0, grid.Columns["prodname"].Index);
            Dialogs.Answer(() => Click(f, "Delete_btn"));
            // 8 + the 2 on the deleted line = 10.
            Assert.Equal(10.0, Num(Env.Scalar("select curstock from StockMng_tbl where prodid='101'")));
            Assert.Equal(1, Env.Rows("select * from Salesdelete_tbl where billno='5' and prodname='Shirt'").Rows.Count);
            Assert.Equal(0, Env.Rows("select * from SalesDetails_tbl where serialno='5'").Rows.Count);
            f.Close();
        }

        // A product picked by its name lists its stock rows; Enter on one adds its line.
        [Theory]
        [InlineData("Quotation")]
        [InlineData("CreditNote")]
        [InlineData("BillEdit")]
        public void ProductPickedByNameAddsItsLine(string screen)
        {
            // The bill screen needs a saved bill to open. The other two screens start empty.
            if (screen == "BillEdit") SeedBill(); else Seed();
            Form f = screen == "BillEdit" ? OpenBill()
                : screen == "Quotation" ? Open(() => new Quotationentry("ADMIN", "", "", "")) : (Form)Open(() => new CreditNote("ADMIN", "", "", ""));
            var lines = Get<DataGridView>(f, "dataGridView1");
            int before = lines.Rows.Count;
            C(f, "Quantity_txt").Text = "1";
            // On the bill screen Pant is picked because Shirt is already on the bill and would
            // merge into its line instead of adding one. Choosing the name must raise no message.
            Assert.Empty(Dialogs.Answer(() => Get<ComboBox>(f, "Product_txt").SelectedItem = screen == "BillEdit" ? "Pant" : "Shirt"));
            var list = Get<DataGridView>(f, "guna2DataGridView1");
            // Selects the first stock row listed for the chosen name.
            ClickCell(list, 0, 1);
            Dialogs.Answer(() => Raise(list, "OnKeyDown", new KeyEventArgs(Keys.Return)));
            Assert.Equal(before + 1, lines.Rows.Count);
            f.Close();
        }

        // Draws each layout through a preview controller; returns the dark pixels of each page.
        static int[] PrintAll(Form f, params string[] docs)
        {
            // One count per layout, in the order the names are given.
            var dark = new int[docs.Length];
            for (int d = 0; d < docs.Length; d++)
            {
                var doc = Get<PrintDocument>(f, docs[d]);
                var preview = new PreviewPrintController();
                // The preview controller makes Print draw into in-memory page images instead of
                // sending them to a printer.
                doc.PrintController = preview;
                var boxes = Dialogs.Answer(() => doc.Print());
                // A message box while drawing fails the test, with the layout's name as the
                // message.
                Assert.True(boxes.Count == 0, docs[d]);
                var pages = preview.GetPreviewPageInfo();
                Assert.True(pages.Length > 0, docs[d]);
                // Only the first page is sampled. Every second pixel in each direction is read, a
                // quarter of the page, so the counts are only good for comparing two runs.
                using (var bmp = new System.Drawing.Bitmap(pages[0].Image))
                    for (int x = 0; x < bmp.Width; x += 2)
                        for (int y = 0; y < bmp.Height; y += 2)
                            if (bmp.GetPixel(x, y).GetBrightness() < 0.5f) dark[d]++;
            }
            return dark;
        }

        static void UpiQr(bool on)
        {
            // A bank row with a UPI id, which the QR on the printed bill is built from when the
            // QRCode setting is on.
            Env.Exec("insert into BankDetails_tbl (bankname,accholdername,accno,ifsccode,upilink) values('Bank','Shop','1234','IFSC0001','shop@upi')");
            Env.Exec("update Default_tbl set status=@p0 where type='QRCode'", on ? "True" : "False");
        }

        /// <summary>
        /// Field names of five PrintDocuments that all three forms must declare. PrintAll fails on
        /// a name a form lacks.
        /// </summary>
        static readonly string[] Layouts = { "A4Print", "NongstA4print", "A5Print", "printDocument3", "print4inch" };

        [Fact]
        public void CreditNotePrintsEveryLayoutWithTheUpiQr()
        {
            int[] plain = null;
            // Runs twice from a fresh database, first without the QR and then with it. Each pass
            // draws every layout.
            foreach (bool qr in new[] { false, true })
            {
                Seed();
                UpiQr(qr);
                var f = Open(() => new CreditNote("ADMIN", "", "", ""));
                Dialogs.Answer(() => { C(f, "Quantity_txt").Text = "1"; Enter(f, "Id_txt", "101"); });
                var dark = PrintAll(f, Layouts);
                // Index 3 is printDocument3. The assertion message calls it the 3-inch page, and
                // with the QR it must have more dark pixels than the pass without.
                if (qr) Assert.True(dark[3] > plain[3], "the 3-inch page carries the QR");
                plain = dark;
                f.Close();
            }
        }

        [Fact]
        public void QuotationPrintsEveryLayoutAndReprints()
        {
            Seed();
            UpiQr(true);
            var f = Open(() => new Quotationentry("ADMIN", "", "", ""));
            Dialogs.Answer(() => { C(f, "Quantity_txt").Text = "1"; Enter(f, "Id_txt", "101"); });
            // LastPrint is drawn as well, on the quotation only.
            PrintAll(f, Layouts.Concat(new[] { "LastPrint" }).ToArray());
            f.Close();
        }

        [Fact]
        public void EditedBillPrintsEveryLayout()
        {
            SeedBill();
            UpiQr(true);
            var f = OpenBill();
            PrintAll(f, Layouts);
            f.Close();
        }

        // A bill whose discount box is cleared prints every layout, with no error on the way.
        [Fact]
        public void EditedBillWithEmptyDiscountPrintsEveryLayout()
        {
            SeedBill();
            var f = OpenBill();
            // The box is emptied without Enter, so the print reads the empty text directly.
            C(f, "Discount_txt").Text = "";
            PrintAll(f, Layouts);
            f.Close();
        }

        // A 25-line bill fills one non-GST A4 page and goes on to a second, where printing ends.
        [Fact]
        public void EditedBillOfManyLinesPrintsNonGstA4OnTwoPages()
        {
            SeedBill();
            string cols = "serialno,cusname,dt,prodname,unitprc,qty,amount,prodno,employeeid,purdt,dis,disperc,prevamount,status,billno,vat,cgst,sgst,taxable,final,hsn,measure,brand,size,gender,offerdisperc,offerdis,mrpamount";
            // Each insert copies a single row because of "limit 1", even as the copies build up.
            // This gives 1 + 24 = 25 lines on bill 5.
            for (int n = 0; n < 24; n++)
                Env.Exec("insert into SalesDetails_tbl(" + cols + ") select " + cols + " from SalesDetails_tbl where serialno='5' limit 1");
            // The bill is opened directly because OpenBill asserts exactly one line.
            var f = Open(() => new SalesDelete("ADMIN"));
            Dialogs.Answer(() => { C(f, "BillNo_txt").Text = "5"; Click(f, "Search_btn"); });
            Assert.Equal(25, Get<DataGridView>(f, "dataGridView1").Rows.Count);
            var doc = Get<PrintDocument>(f, "NongstA4print");
            doc.PrintController = new PreviewPrintController();
            // Stops after ten pages, so a print that never ends fails instead.
            int pages = 0;
            // This handler is added after the form's own PrintPage handler, so it runs last and
            // can stop a print that keeps asking for more pages.
            doc.PrintPage += (s, e) => { if (++pages >= 10) e.HasMorePages = false; };
            Assert.Empty(Dialogs.Answer(() => doc.Print()));
            // Exactly two pages: the 25 lines overflow the first page once.
            Assert.Equal(2, pages);
            f.Close();
        }
    }
}
