/*
 * Runs one add, update and delete cycle against each setting screen and checks each step by
 * counting rows in the database table behind that screen. RoundTrip takes a form factory, the
 * table, a key column, its first and changed values, and name/value pairs for the other fields. It
 * finds each field control by column name plus "_txt" and presses Add, Update and Delete inside
 * Dialogs.Answer. Counts are taken as baselines before adding, so rows already left by Env.Fresh
 * do not upset the asserts. Some tests check more after the cycle: the serial tables of a PC, the
 * reset of bill numbers, and the form Name that the billing screen looks up.
 */
extern alias shop;
using System;
using System.Data;
using System.Drawing;
using System.Linq;
using System.Reflection;
using System.Windows.Forms;
using Xunit;
using S = shop::SalesShop.Setting;

namespace SalesShop.Tests
{
    // Each setting screen: open it, add a row through its fields and Add, see it in the table
    // and the grid, change it through Update, delete it through Delete.
    public class SettingScreensTests
    {
        static Control Find(Form form, string name) => form.Controls.Find(name, true)[0];

        /// <summary>
        /// Button clicks go through Dialogs.Answer because any message box a screen raises during
        /// Add, Update or Delete must be handled there.
        /// </summary>
        static void Click(Form form, string button) => Dialogs.Answer(() => ((Button)Find(form, button)).PerformClick());

        static int Count(string table, string col, string value) =>
            Convert.ToInt32(Env.Scalar("select count(*) from " + table + " where [" + col + "]=@p0", value));

        // Clicks the grid's last row whose col shows value, as a user picks a row.
        static void Pick(Form form, string col, string value)
        {
            var grid = (DataGridView)Find(form, "dataGridView1");
            // Last picks the bottom-most matching row, which after an Add is the row just added,
            // even when an equal row already existed.
            int row = grid.Rows.Cast<DataGridViewRow>().Last(r => r.Cells[col].Value.ToString() == value).Index;
            typeof(S.TableSetting).GetMethod("dataGridView1_CellClick", BindingFlags.NonPublic | BindingFlags.Instance)
                .Invoke(form, new object[] { grid, new DataGridViewCellEventArgs(0, row) });
        }

        /// <summary>
        /// others is read in pairs of field and value, so an odd count throws when others[i + 1] is
        /// read.
        /// </summary>
        static void RoundTrip(Func<Form> open, string table, string col, string value, string changed, params string[] others)
        {
            Env.Fresh();
            Form form = open();
            form.Show();
            // The three baselines are the rows with the first value, the rows with the changed
            // value, and the log rows. For example, if one "Cotton" row already exists, it is 2
            // after Add and 1 after Update, while "Linen" goes from its baseline to baseline plus
            // 1.
            int before = Count(table, col, value), beforeChanged = Count(table, col, changed), logs = Convert.ToInt32(Env.Scalar("select count(*) from LogReport_tbl"));
            Find(form, col + "_txt").Text = value;
            for (int i = 0; i < others.Length; i += 2)
                Find(form, others[i] + "_txt").Text = others[i + 1];
            Click(form, "Add_btn");
            // Add must insert exactly one row with the key value.
            Assert.Equal(before + 1, Count(table, col, value));

            Pick(form, col, value);
            Find(form, col + "_txt").Text = changed;
            Click(form, "Update_btn");
            // Update must rewrite the picked row and not add a new one, so the first value falls
            // back to its baseline while the changed value rises by one.
            Assert.Equal(before, Count(table, col, value));
            Assert.Equal(beforeChanged + 1, Count(table, col, changed));

            // The row is picked again by its changed value, because the grid now shows the updated
            // key.
            Pick(form, col, changed);
            Click(form, "Delete_btn");
            Assert.Equal(beforeChanged, Count(table, col, changed));
            // Add, Update and Delete each write one LogReport_tbl row, giving three in total.
            Assert.Equal(logs + 3, Convert.ToInt32(Env.Scalar("select count(*) from LogReport_tbl")));
            form.Close();
        }

        [Fact] public void AgentInfo() => RoundTrip(() => new S.AgentInfo("ADMIN"), "AgentInfo_tbl", "agentname", "Ravi Traders", "Ravi Textiles", "mobile", "9876543210", "openingbalance", "0");
        [Fact] public void ProductSetting() => RoundTrip(() => new S.ProductSetting(), "ProductName_tbl", "prodname", "Shirt", "Shirts", "hsn", "6205", "gender", "Men", "measure", "Pcs");
        [Fact] public void ProductCategorySetting() => RoundTrip(() => new S.ProductCategorySetting("ADMIN"), "ProductCategory_tbl", "product", "Shirt", "Shirts", "category", "Cotton");
        [Fact] public void ProductTypeSetting() => RoundTrip(() => new S.ProductTypeSetting("ADMIN"), "ProductType_tbl", "cat", "Cotton", "Linen", "prodname", "Shirt", "type", "XL");
        /// <summary>
        /// Some screens need only the key column filled; with no pairs, the loop does not run.
        /// </summary>
        [Fact] public void TypeSetting() => RoundTrip(() => new S.TypeSetting(), "Product_tbl", "product", "Readymade", "Fabric");
        [Fact] public void BrandSetting() => RoundTrip(() => new S.BrandSetting(), "Brand_tbl", "brand", "Acme", "Acme Plus");
        [Fact] public void GenderSetting() => RoundTrip(() => new S.GenderSetting(), "Gender_tbl", "gender", "Unisex", "Unisex Kids");
        /// <summary>
        /// PrintInformation is keyed on status, and each x-axis position is filled with 10.
        /// </summary>
        [Fact] public void PrintInformation() => RoundTrip(() => new S.PrintInformation(), "PrintAdjustment_tbl", "status", "A5", "4Inch", "shopxaxis", "10", "areaxaxis", "10", "area2xaxis", "10", "cityxaxis", "10", "contactxaxis", "10", "gstxaxis", "10");
        [Fact] public void CodePrintSetting() => RoundTrip(() => new S.CodePrintSetting(), "CodePrint_tbl", "name", "Label", "Sticker", "codeprint", "True", "salesprinter", "PDF", "otherprinter", "PDF");
        [Fact] public void CodeSetting() => RoundTrip(() => new S.CodeSetting(), "Code_tbl", "letter", "K", "L", "code", "7");
        [Fact] public void DiscountSetting() => RoundTrip(() => new S.DiscountSetting(), "Discount_tbl", "name", "Shirt", "Shirts", "disperc", "10", "status", "Item", "dtstatus", "False");
        [Fact] public void PointsSetting() => RoundTrip(() => new S.PointsSetting("ADMIN"), "Points_tbl", "point", "5", "6", "amount", "100");
        /// <summary>
        /// The test method keeps the screen's lowercase class name.
        /// </summary>
        [Fact] public void commissionSetting() => RoundTrip(() => new S.commissionSetting(), "Commission_tbl", "employeeid", "E1", "E2", "commission", "2");
        [Fact] public void PaymentType() => RoundTrip(() => new S.PaymentType(), "PaytypeSetting_tbl", "paytype", "Card", "UPI");
        [Fact] public void DefaultSetting() => RoundTrip(() => new S.DefaultSetting(), "Default_tbl", "type", "Offerdis", "Offerdis2", "status", "True");
        [Fact] public void BillNoYearSetting() => RoundTrip(() => new S.BillNoYearSetting("ADMIN"), "BilllYearSetting_tbl", "year", "31", "32");
        [Fact] public void SalesPerson() => RoundTrip(() => new S.SalesPerson("ADMIN"), "Employee_tbl", "employeeid", "E1", "E2", "name", "Anu", "status", "Active");
        [Fact] public void PasswordForm() => RoundTrip(() => new S.PasswordForm(), "Pwd_tbl", "username", "CASHIER", "CASHIER2", "role", "Admin", "pwd", "4321");
        [Fact] public void ReligionSetting() => RoundTrip(() => new S.ReligionSetting(), "ReligionSetting_tbl", "religion", "Hindu", "Christian");
        /// <summary>
        /// BankDetails takes three constructor arguments; the pairs fill the holder, account
        /// number, IFSC code and UPI link.
        /// </summary>
        [Fact] public void BankDetails() => RoundTrip(() => new S.BankDetails("Admin", "ADMIN", "ADMIN"), "BankDetails_tbl", "bankname", "SBI", "IOB", "accholdername", "Shop", "accno", "123", "ifsccode", "SBIN0001", "upilink", "shop@upi");
        [Fact] public void BackUpPath() => RoundTrip(() => new S.BackUpPath("ADMIN"), "DatabasePath_tbl", "storepath", "/tmp/a", "/tmp/b");
        [Fact] public void Migration() => RoundTrip(() => new S.Migration("ADMIN"), "Migration_tbl", "template", "Stock", "Customers", "path", "/tmp/x.xlsx", "status", "Done");
        [Fact] public void WhatsAppConnection() => RoundTrip(() => new S.WhatsAppConnection(), "WhatsappConnection_tbl", "status", "Yes", "No");
        /// <summary>
        /// These screens are obtained through getInstance instead of a constructor; the same
        /// factory shape works because RoundTrip only calls open once.
        /// </summary>
        [Fact] public void InCatSetting() => RoundTrip(() => S.InCatSetting.getInstance(), "InCategory_tbl", "category", "Rent", "Interest");
        [Fact] public void OutGoCatSetting() => RoundTrip(() => S.OutGoCatSetting.getInstance(), "OutGoCategory_tbl", "category", "Tea", "Power");

        [Fact]
        public void gstsetting()
        {
            RoundTrip(() => new S.gstsetting(), "GstDetails_tbl", "name", "DebitNote", "Purchase", "gst", "Including", "status", "Gst", "gstprint", "True");
            // A new gstsetting's Name is "gstsetting", the key SettingChecksTests uses to find it
            // in Application.OpenForms.
            Assert.Equal("gstsetting", new S.gstsetting().Name);
        }

        /// <summary>
        /// PrinterSetting saves into KitchenPrinter_tbl, with type as one of the fields and printer
        /// as the key.
        /// </summary>
        [Fact]
        public void PrinterSetting() => RoundTrip(() => new S.PrinterSetting(), "KitchenPrinter_tbl", "printer", "PDF", "PDF2", "type", "Purchase", "size", "A4", "count", "1");

        [Fact]
        public void PrintLogoSetting()
        {
            RoundTrip(() =>
            {
                var form = new S.PrintLogoSetting();
                ((PictureBox)Find(form, "Logo_txt")).Image = new Bitmap(20, 10);
                return form;
            }, "SalesPrintLogo_tbl", "path", "/tmp/logo.png", "/tmp/logo2.png", "ImgWidth", "20", "ImgHeight", "10", "Printheightlogoadjustno", "0");
        }

        [Fact]
        public void PcSetting()
        {
            // Adding PC "PC9" with code "A" is the step that creates its serial tables.
            RoundTrip(() => new S.PcSetting(), "PcSetting_tbl", "pcname", "PC9", "PC8", "code", "A");
            // The PC added got the two serial tables its bills number from, each at 0.
            Assert.Equal(0L, Convert.ToInt64(Env.Scalar("select serialno from SalesPC9Serial_tbl")));
            Assert.Equal(0L, Convert.ToInt64(Env.Scalar("select serialno from ManualPC9Serial_tbl")));
        }

        [Fact]
        public void ResetBillNo()
        {
            RoundTrip(() =>
            {
                // The factory seeds the database before the screen opens: this machine as PC1 with
                // a sales serial table standing at 41, and the bill year set to '20'.
                Env.Exec("insert into PcSetting_tbl(machine,pcname,code,type) values(@p0,'PC1','A','Sales')", Environment.MachineName);
                Env.Exec("CREATE TABLE SalesPC1Serial_tbl(id bigint IDENTITY(1,1) NOT NULL,serialno bigint NOT NULL)");
                Env.Exec("insert into SalesPC1Serial_tbl values(41)");
                Env.Exec("delete from BilllYearSetting_tbl");
                Env.Exec("insert into BilllYearSetting_tbl(year) values('20')");
                // Only the status column of ResetBillNo_tbl is cycled; the effect of the reset is
                // checked after RoundTrip returns.
                return new S.ResetBillNo("ADMIN");
            }, "ResetBillNo_tbl", "Status", "Reseted", "Not Reseted");
            // As at a new financial year: this PC numbers from 0 again, in this year.
            Assert.Equal(0L, Convert.ToInt64(Env.Scalar("select max(serialno) from SalesPC1Serial_tbl")));
            // The year column must end up as the current two-digit year from DateTime.Now,
            // replacing the seeded '20'.
            Assert.Equal(DateTime.Now.ToString("yy"), Env.Scalar("select year from BilllYearSetting_tbl").ToString());
        }
    }
}
