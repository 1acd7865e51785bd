/*
 * Checks that values saved on a setting screen reach the billing form: the GST method after a
 * timer tick, the sales printer when the bill opens, and the name and first serial of a newly
 * added PC. The helpers use reflection to read private fields and to call the grid's private click
 * handler, which selects a row the way a user would. Each test starts from Env.Fresh and opens the
 * bill through OpenBill, so the constructor and Show run inside Dialogs.Answer.
 */
extern alias shop;
using System;
using System.Linq;
using System.Reflection;
using System.Windows.Forms;
using Xunit;
using S = shop::SalesShop.Setting;
using Bill = shop::SalesShop.Sales.SalesForm;

namespace SalesShop.Tests
{
    // The billing screen uses what the setting screens save.
    public class SettingChecksTests
    {
        /// <summary>
        /// Reads a private instance field by name. A misspelt name gives a null FieldInfo, so
        /// GetValue throws and the test fails.
        /// </summary>
        static object Field(object form, string name) =>
            form.GetType().GetField(name, BindingFlags.NonPublic | BindingFlags.Instance).GetValue(form);

        /// <summary>
        /// Searches child controls recursively and takes the first match. If nothing matches,
        /// indexing the empty array throws.
        /// </summary>
        static Control Find(Form form, string name) => form.Controls.Find(name, true)[0];

        static void Pick(Form form, string col, string value)
        {
            var grid = (DataGridView)Find(form, "dataGridView1");
            // Last takes the bottom-most matching row, so the newest of several equal rows is
            // chosen. A cell whose Value is null throws on ToString.
            int row = grid.Rows.Cast<DataGridViewRow>().Last(r => r.Cells[col].Value.ToString() == value).Index;
            // The handler is looked up on TableSetting, so Invoke needs a form of that type or a
            // type derived from it. The event args carry column 0 and the row index found above.
            typeof(S.TableSetting).GetMethod("dataGridView1_CellClick", BindingFlags.NonPublic | BindingFlags.Instance)
                .Invoke(form, new object[] { grid, new DataGridViewCellEventArgs(0, row) });
        }

        static void Update(Form form, string col, string value, string field, string text)
        {
            Pick(form, col, value);
            // The field control is named after the column plus "_txt", for example field "gst"
            // finds gst_txt.
            Find(form, field + "_txt").Text = text;
            Dialogs.Answer(() => ((Button)Find(form, "Update_btn")).PerformClick());
        }

        static Bill OpenBill()
        {
            Bill bill = null;
            // The bill is built inside the lambda, so the variable holds it only after Answer has
            // run the lambda.
            Dialogs.Answer(() => { bill = new Bill("ADMIN", "", "", ""); bill.Show(); });
            return bill;
        }

        [Fact]
        public void GstRateSavedIsTheNextBills()
        {
            Env.Fresh();
            Bill bill = OpenBill();
            // On fresh data the bill starts at "Excluding", so the later "Including" can only come
            // from the saved change.
            Assert.Equal("Excluding", Field(bill, "gstmethod"));
            ((Button)Field(bill, "AddGst_btn")).PerformClick();
            // The GST screen opened by AddGst_btn is found by its Name among the open forms;
            // SettingScreensTests checks that this Name is "gstsetting".
            Form gst = Application.OpenForms["gstsetting"];
            Update(gst, "name", "Sales", "gst", "Including");
            gst.Close();
            // timer2_Tick is called directly with a null sender instead of waiting for the timer.
            // The next assert shows that gstmethod then holds the saved value.
            bill.GetType().GetMethod("timer2_Tick", BindingFlags.NonPublic | BindingFlags.Instance).Invoke(bill, new object[] { null, EventArgs.Empty });
            Assert.Equal("Including", Field(bill, "gstmethod"));
            bill.Close();
        }

        [Fact]
        public void PrinterSavedIsTheBillsPrinter()
        {
            Env.Fresh();
            var form = new S.PrinterSetting();
            form.Show();
            // Sets the printer of the row whose type is "Sales" to "Counter" before any bill
            // exists; the bill opened afterwards shows it.
            Update(form, "type", "Sales", "printer", "Counter");
            form.Close();
            Bill bill = OpenBill();
            Assert.Equal("Counter", Field(bill, "salesprinter"));
            bill.Close();
        }

        [Fact]
        public void PcAddedCanBill()
        {
            Env.Fresh();
            var form = new S.PcSetting();
            form.Show();
            Find(form, "pcname_txt").Text = "PC1";
            Find(form, "code_txt").Text = "A";
            Dialogs.Answer(() => ((Button)Find(form, "Add_btn")).PerformClick());
            form.Close();
            Bill bill = OpenBill();
            Assert.Equal("PC1", ((Control)Field(bill, "System_txt")).Text);
            // Code "A" followed by serial 1 gives "A1", the first bill of the newly added PC.
            Assert.Equal("A1", ((Control)Field(bill, "SerialNo_txt")).Text);
            bill.Close();
        }
    }
}
