extern alias shop;
using System;
using System.Collections.Generic;
using System.Linq;
using System.Reflection;
using System.Reflection.Emit;
using System.Text.RegularExpressions;
using System.Windows.Forms;
using Xunit;

namespace SalesShop.Tests
{
    // Every wired Click handler of the four main windows, raised one after another on a fresh
    // database: none may throw or show an exception's message, and each one whose code creates a
    // form must leave a new form open (its own window or a child in the desktop panel).
    // The exit, close and log-out entries have their own tests (AdminUserTests) and are skipped.
    public class MenuSweepTests
    {
        const BindingFlags All = BindingFlags.Public | BindingFlags.NonPublic | BindingFlags.Instance | BindingFlags.Static;

        [Fact]
        public void AdminFrmEntriesOpenTheirScreens() => Sweep(() => new shop::SalesShop.AdminFrm("ADMIN"));

        [Fact]
        public void UserFormEntriesOpenTheirScreens() => Sweep(() =>
        {
            // A user with a 'True' row for every menu and sub-menu UserForm asks about.
            Env.Exec("insert into Role_tbl (role) values ('Cashier')");
            Env.Exec("insert into Pwd_tbl (role, username, pwd, status) values ('Cashier', 'RANI', '1', '')");
            var rows = Calls(typeof(shop::SalesShop.UserForm).GetMethod("usermanagement", All)).OfType<string>()
                .SelectMany(s => Regex.Matches(s, "menu='([^']+)'( and submenu='([^']+)')?").Cast<Match>());
            foreach (Match m in rows)
                Env.Exec("insert into UserManagement_tbl (role, username, menu, submenu, status) values ('Cashier', 'RANI', @p0, @p1, 'True')", m.Groups[1].Value, m.Groups[3].Value);
            return new shop::SalesShop.UserForm("RANI", "Cashier", "RANI");
        });

        [Fact]
        public void SuperAdminEntriesOpenTheirScreens() => Sweep(() => new shop::SalesShop.SuperAdmin("SuperAdmin"));

        [Fact]
        public void AccountMenuEntriesOpenTheirScreens() => Sweep(() => new shop::SalesShop.AccountMenu("ADMIN"));

        static void Sweep(Func<Form> open)
        {
            Env.Fresh();
            var failures = new List<string>();
            var errors = new List<string>();
            System.Threading.ThreadExceptionEventHandler unhandled = (s, e) => errors.Add("unhandled " + e.Exception.Message);
            Application.ThreadException += unhandled;
            try
            {
                Form window = null;
                Dialogs.Answer(() => { window = open(); window.Show(); Pump(); });
                // As a user reaches them: the entries in view first (top menus, header icons), then
                // those in the sub-menus they open.
                foreach (var entry in Entries(window).OrderBy(e => e.Item2 is Control c && c.Visible ? 0 : 1))
                {
                    string name = entry.Item1 + " (" + entry.Item3.Method.Name + ")";
                    // Exit, close and log-out have their own tests; links open the web browser, not a screen.
                    if (Regex.IsMatch(name, "exit|close|logout|log_out|minimi", RegexOptions.IgnoreCase) || Reaches(entry.Item3.Method, IsExit)
                        || Reaches(entry.Item3.Method, m => m.DeclaringType == typeof(System.Diagnostics.Process) && m.Name == "Start", null, true))
                        continue;
                    var before = Forms(window);
                    var appeared = new List<Form>();
                    var texts = new List<string>();
                    errors.Clear();
                    // Modal screens are noted and closed; questions are answered Yes, those about
                    // closing or exiting No.
                    var timer = new Timer { Interval = 50 };
                    timer.Tick += (s, e) =>
                    {
                        foreach (Form f in Application.OpenForms.Cast<Form>().ToList())
                        {
                            if (!f.Visible || before.Contains(f)) continue;
                            if (f.GetType().Name == "MessageBoxForm")
                            {
                                string text = (f.GetType().GetField("msgbox_text", All)?.GetValue(f) + "").Trim();
                                // The frame that showed it, read off this (nested) tick's stack.
                                string by = Environment.StackTrace.Split('\n').Select(l => l.Trim()).SkipWhile(l => !l.Contains("MessageBox.Show")).FirstOrDefault(l => l.StartsWith("at SalesShop.") && !l.Contains("Tests"));
                                texts.Add(text + (by == null ? "" : " [" + by + "]"));
                                f.DialogResult = Regex.IsMatch(text, "exit|close|log ?out", RegexOptions.IgnoreCase) ? DialogResult.No : DialogResult.Yes;
                                f.Close();
                            }
                            else if (f.Modal)
                            {
                                appeared.Add(f);
                                f.Close();
                            }
                        }
                    };
                    timer.Start();
                    try
                    {
                        entry.Item4();
                        Pump();
                    }
                    catch (Exception ex)
                    {
                        ex = ex.InnerException ?? ex;
                        failures.Add(name + ": threw " + ex.GetType().Name + ": " + ex.Message + " " + ex.StackTrace.Split('\n').FirstOrDefault(l => l.Contains("SalesShop.") && !l.Contains("Tests"))?.Trim());
                    }
                    finally { timer.Stop(); timer.Dispose(); }
                    var errorTexts = texts.Where(t => !Own(Regex.Replace(t, @" \[at .*\]$", ""))).Concat(errors).ToList();
                    if (errorTexts.Any())
                        failures.Add(name + ": error shown: " + string.Join(" | ", errorTexts));
                    appeared.AddRange(Forms(window).Where(f => !before.Contains(f)));
                    if (!appeared.Any() && Reaches(entry.Item3.Method, CreatesForm) && Reaches(entry.Item3.Method, ShowsForm))
                        failures.Add(name + ": no screen opened" + (texts.Any() ? " (said: " + string.Join(" | ", texts) + ")" : ""));
                    Dialogs.Answer(() =>
                    {
                        foreach (var f in appeared.Where(f => !f.IsDisposed)) f.Close();
                        foreach (var f in Forms(window).Where(f => !before.Contains(f))) f.Dispose();
                        if (!window.Visible) window.Show();
                        Pump();
                    }, DialogResult.No);
                }
            }
            finally
            {
                Application.ThreadException -= unhandled;
            }
            Assert.True(failures.Count == 0, failures.Count + " entries fail:\n" + string.Join("\n", failures));
        }

        static HashSet<string> literals;

        // Mono raises no first-chance exception events, so an exception's message is told from the
        // program's own messages by its text: the program's start with (or are) a literal of its code.
        static bool Own(string text)
        {
            if (literals == null)
            {
                literals = new HashSet<string>();
                foreach (var type in typeof(shop::SalesShop.AdminFrm).Assembly.GetTypes())
                    foreach (var m in type.GetMethods(All | BindingFlags.DeclaredOnly).Cast<MethodBase>().Concat(type.GetConstructors(All)))
                        foreach (var s in Calls(m).OfType<string>())
                            if (s.Trim() != "") literals.Add(s.Trim());
            }
            return literals.Any(l => text == l || (l.Length >= 10 && text.StartsWith(l)));
        }

        static void Pump()
        {
            for (int i = 0; i < 4; i++) { Application.DoEvents(); System.Threading.Thread.Sleep(20); }
        }

        // The open top-level forms and the forms inside the window's panels.
        static HashSet<Form> Forms(Form window)
        {
            var set = new HashSet<Form>(Application.OpenForms.Cast<Form>());
            var stack = new Stack<Control>(new Control[] { window });
            while (stack.Count > 0)
                foreach (Control c in stack.Pop().Controls)
                {
                    if (c is Form f) set.Add(f);
                    stack.Push(c);
                }
            return set;
        }

        // (name, control, handler, click) for every control or menu item field with a Click handler.
        static IEnumerable<Tuple<string, object, Delegate, Action>> Entries(Form window)
        {
            var list = new List<Tuple<string, object, Delegate, Action>>();
            foreach (var field in window.GetType().GetFields(All))
            {
                object item = field.IsStatic ? null : field.GetValue(window);
                if (!(item is Control || item is ToolStripItem) || list.Any(t => t.Item2 == item)) continue;
                object key = null;
                for (var t = item.GetType(); t != null && key == null; t = t.BaseType)
                    key = t.GetField("ClickEvent", BindingFlags.NonPublic | BindingFlags.Static | BindingFlags.DeclaredOnly)?.GetValue(null)
                        ?? t.GetField("EventClick", BindingFlags.NonPublic | BindingFlags.Static | BindingFlags.DeclaredOnly)?.GetValue(null);
                var events = (System.ComponentModel.EventHandlerList)typeof(System.ComponentModel.Component).GetProperty("Events", All).GetValue(item);
                var handler = key == null ? null : events[key];
                if (handler == null) continue;
                Action click = item is ToolStripMenuItem menu ? (Action)menu.PerformClick
                    : () => item.GetType().GetMethod("OnClick", All, null, new[] { typeof(EventArgs) }, null).Invoke(item, new object[] { EventArgs.Empty });
                foreach (var d in handler.GetInvocationList())
                    list.Add(Tuple.Create(field.Name, item, d, click));
            }
            return list;
        }

        static bool IsExit(MemberInfo m) =>
            (m.DeclaringType == typeof(Application) || m.DeclaringType == typeof(Environment)) && (m.Name == "Exit" || m.Name == "Restart");

        // A screen: a form created, or the single instance of one fetched.
        static bool CreatesForm(MemberInfo m) =>
            (m is ConstructorInfo c && typeof(Form).IsAssignableFrom(c.DeclaringType) && c.DeclaringType.Assembly != typeof(Form).Assembly)
            || (m is MethodInfo mi && mi.Name == "getInstance" && typeof(Form).IsAssignableFrom(mi.ReturnType));

        // Shown on its own or handed to a method that takes a form (openChildForm).
        static bool ShowsForm(MemberInfo m) =>
            ((m.Name == "Show" || m.Name == "ShowDialog") && typeof(Control).IsAssignableFrom(m.DeclaringType))
            || (m is MethodInfo mi && mi.GetParameters().Any(p => typeof(Form).IsAssignableFrom(p.ParameterType)));

        // Whether a handler, or a handler it calls (named *_Click; any method of its class when deep), holds a call matching test.
        static bool Reaches(MethodBase method, Func<MemberInfo, bool> test, HashSet<MethodBase> seen = null, bool deep = false)
        {
            seen = seen ?? new HashSet<MethodBase>();
            if (method == null || !seen.Add(method)) return false;
            foreach (var m in Calls(method).OfType<MethodBase>())
                if (test(m) || (m.DeclaringType == method.DeclaringType && (deep || m.Name.EndsWith("_Click")) && Reaches(m, test, seen, deep)))
                    return true;
            return false;
        }

        static Dictionary<short, OpCode> codes;

        // The methods a method calls and the strings it loads, read from its IL.
        static IEnumerable<object> Calls(MethodBase method)
        {
            codes = codes ?? typeof(OpCodes).GetFields().Select(f => (OpCode)f.GetValue(null)).ToDictionary(o => o.Value);
            var il = method.GetMethodBody()?.GetILAsByteArray() ?? new byte[0];
            var found = new List<object>();
            for (int i = 0; i < il.Length;)
            {
                short value = il[i] == 0xFE ? (short)(0xFE00 | il[i + 1]) : il[i];
                i += il[i] == 0xFE ? 2 : 1;
                var op = codes[value];
                int token = op.OperandType == OperandType.InlineMethod || op.OperandType == OperandType.InlineString || op.OperandType == OperandType.InlineSwitch ? BitConverter.ToInt32(il, i) : 0;
                try
                {
                    if (op.OperandType == OperandType.InlineMethod) found.Add(method.Module.ResolveMethod(token, method.DeclaringType.GetGenericArguments(), null));
                    if (op.OperandType == OperandType.InlineString) found.Add(method.Module.ResolveString(token));
                }
                catch (Exception) { }
                switch (op.OperandType)
                {
                    case OperandType.InlineNone: break;
                    case OperandType.ShortInlineBrTarget: case OperandType.ShortInlineI: case OperandType.ShortInlineVar: i += 1; break;
                    case OperandType.InlineVar: i += 2; break;
                    case OperandType.InlineI8: case OperandType.InlineR: i += 8; break;
                    case OperandType.InlineSwitch: i += 4 + 4 * token; break;
                    default: i += 4; break;
                }
            }
            return found;
        }
    }
}
