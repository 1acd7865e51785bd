extern alias shop;
using System;
using System.Collections.Generic;
using System.Data;
using System.IO;
using System.Linq;
using System.Windows.Forms;
using Sql = shop::System.Data.SqlClient;
using Xunit;

[assembly: CollectionBehavior(DisableTestParallelization = true)]

namespace SalesShop.Tests
{
    // A fresh database per test, opened as the program opens it, and queries on it.
    public static class Env
    {
        public static string Fresh()
        {
            // The forms an earlier test left open go, so their timers touch no other database;
            // their closing handlers, which may end the program, are dropped first.
            foreach (Form f in Application.OpenForms.Cast<Form>().ToList())
            {
                typeof(System.ComponentModel.Component).GetField("events", System.Reflection.BindingFlags.NonPublic | System.Reflection.BindingFlags.Instance).SetValue(f, null);
                f.Dispose();
            }
            string dir = Path.Combine(Path.GetTempPath(), "salesshop-test-" + Guid.NewGuid().ToString("N"));
            Directory.CreateDirectory(dir);
            AppDomain.CurrentDomain.SetData("DataDirectory", dir);
            new shop::SalesShop.DataBase().db();
            new shop::SalesShop.Script().Scripts();
            return dir;
        }

        static Sql.SqlCommand Command(string sql, object[] args)
        {
            var cmd = new Sql.SqlCommand(sql, shop::SalesShop.DataBase.con);
            for (int i = 0; i < args.Length; i++)
                cmd.Parameters.AddWithValue("@p" + i, args[i]);
            return cmd;
        }

        public static int Exec(string sql, params object[] args) => Command(sql, args).ExecuteNonQuery();

        public static object Scalar(string sql, params object[] args) => Command(sql, args).ExecuteScalar();

        // Whether the form's X window is mapped: under Mono, Visible can say false while it is on screen.
        public static bool OnScreen(Form form)
        {
            var hwnd = Type.GetType("System.Windows.Forms.Hwnd, System.Windows.Forms").GetMethod("ObjectFromHandle").Invoke(null, new object[] { form.Handle });
            return (bool)hwnd.GetType().GetField("mapped", System.Reflection.BindingFlags.NonPublic | System.Reflection.BindingFlags.Instance).GetValue(hwnd);
        }

        // The text of a PDF the printer queue wrote.
        public static string PdfText(string pdf) => System.Diagnostics.Process.Start(new System.Diagnostics.ProcessStartInfo("pdftotext", "\"" + pdf + "\" -") { RedirectStandardOutput = true, UseShellExecute = false }).StandardOutput.ReadToEnd();

        public static DataTable Rows(string sql, params object[] args)
        {
            var table = new DataTable();
            new Sql.SqlDataAdapter(Command(sql, args)).Fill(table);
            return table;
        }
    }

    // Input as the user gives it, raised through the controls' own handlers.
    public static class Input
    {
        // Raises a control's event the way the control itself does (KeyDown, CellEndEdit, ...).
        public static void Raise(Control c, string on, EventArgs e) =>
            c.GetType().GetMethod(on, System.Reflection.BindingFlags.NonPublic | System.Reflection.BindingFlags.Instance, null, new[] { e.GetType() }, null).Invoke(c, new object[] { e });

        // A left click on a grid cell, as the mouse gives it.
        public static void ClickCell(DataGridView g, int row, int column)
        {
            var r = g.GetCellDisplayRectangle(column, row, false);
            var e = new MouseEventArgs(MouseButtons.Left, 1, r.X + 5, r.Y + 5, 0);
            Raise(g, "OnMouseDown", e);
            Raise(g, "OnMouseUp", e);
        }

        // A double-click on a row's first cell as Mono gives it: the first click selects the cell (and
        // starts editing an editable one, which then takes the double-click), then the grid's CellDoubleClick.
        public static void DoubleClickCell(DataGridView g, int row)
        {
            ClickCell(g, row, 0);
            Assert.False(g.IsCurrentCellInEditMode);
            Dialogs.Answer(() => Raise(g, "OnCellDoubleClick", new DataGridViewCellEventArgs(0, row)));
        }
    }

    // Answers the modal MessageBox windows an action opens, so a test never hangs.
    public static class Dialogs
    {
        public static List<string> Answer(Action action, DialogResult answer = DialogResult.Yes)
        {
            var texts = new List<string>();
            var timer = new Timer { Interval = 50 };
            timer.Tick += (s, e) =>
            {
                foreach (Form f in Application.OpenForms.Cast<Form>().ToList())
                {
                    if (f.GetType().Name != "MessageBoxForm" || !f.Visible) continue;
                    // Mono's message box draws its text itself, from the field msgbox_text.
                    var text = f.GetType().GetField("msgbox_text", System.Reflection.BindingFlags.NonPublic | System.Reflection.BindingFlags.Instance)?.GetValue(f);
                    texts.Add(text + " " + f.Text);
                    f.DialogResult = answer;
                    f.Close();
                }
            };
            timer.Start();
            try { action(); }
            finally { timer.Stop(); timer.Dispose(); }
            return texts;
        }
    }
}
