using System;
using System.Collections.Generic;
using System.Reflection;
using System.Windows.Forms;
using ALLATRO.UI.MDI;
using G2.Glob;
using G2.Session;
using Xunit;

namespace ALLATRO.Tests.Client
{
    /// <summary>
    /// 007's screens opened from admin's menu rows (db/007-menu.sql) as MDIForm opens them, acting through their
    /// own buttons and handlers, against MariaDB (db/007-*.sql).
    /// </summary>
    public class SysatixScreensTests : IDisposable
    {
        private readonly MDIForm main;
        private readonly G2UserSession session;

        public SysatixScreensTests()
        {
            session = G2UserSession.Current;
            G2UserSession.Current = new G2UserSession { UserCode = "admin", UserName = "系统管理员", CompanyCode = "C0001", CompanyName = "托拉里奥总部", OfficeCode = "W0001" };
            GlobParamers.CompanyCode = GlobParamers.GroupCompanyCode = "C0001";
            GlobParamers.Province = "江西省";
            main = new MDIForm();
            main.Show();
            main.LoadFunctions("admin");
        }

        public void Dispose()
        {
            main.Close();
            main.Dispose();
            G2UserSession.Current = session;
        }

        /// <summary>The menu item of the function id, searched through the whole menu.</summary>
        private ToolStripMenuItem MenuRow(string functionId)
        {
            ToolStripMenuItem found = Find(main.MainMenu.Items, functionId);
            Assert.NotNull(found);
            return found;
        }

        private static ToolStripMenuItem Find(ToolStripItemCollection items, string name)
        {
            foreach (ToolStripItem item in items)
            {
                ToolStripMenuItem menu = item as ToolStripMenuItem;
                if (menu == null) continue;
                if (menu.Name == name) return menu;
                ToolStripMenuItem found = Find(menu.DropDownItems, name);
                if (found != null) return found;
            }
            return null;
        }

        /// <summary>Clicks the menu row and gives the screen it opened.</summary>
        private Form Open(string functionId)
        {
            List<string> shown = Modal.Run(() => MenuRow(functionId).PerformClick());
            Assert.Empty(shown);
            Form screen = main.ActiveMdiChild;
            Assert.NotNull(screen);
            Application.DoEvents();
            return screen;
        }

        [Fact]
        public void EveryMenuRowOf007OpensItsScreen()
        {
            ToolStripMenuItem module = MenuRow("SYS-BASE");
            List<string> failures = new List<string>();
            foreach (ToolStripMenuItem group in module.DropDownItems)
                foreach (ToolStripMenuItem row in group.DropDownItems)
                {
                    global::SA.Entity.SAUserFunctionView function = (global::SA.Entity.SAUserFunctionView)row.Tag;
                    List<string> shown = Modal.Run(() => { row.PerformClick(); Modal.Pump(300); });
                    Form screen = main.ActiveMdiChild;
                    if (shown.Count > 0 || screen == null || screen.GetType().AssemblyQualifiedName.Replace(" ", "").IndexOf(function.FunctionType.Replace(" ", "").Split(',')[0] + ",") != 0)
                        failures.Add(function.FunctionId + ": " + string.Join(" | ", shown.ToArray()));
                    else
                        Assert.Equal(function.FunctionName, screen.Text);
                    if (screen != null) screen.Close();
                }
            Assert.True(failures.Count == 0, string.Join("\n", failures.ToArray()));
        }
    }

    /// <summary>
    /// Runs an action while a timer answers the modal windows it opens: message boxes are recorded and answered
    /// with the first of the queued answers (else OK/Yes); other dialogs are given to the queued handlers.
    /// </summary>
    internal static class Modal
    {
        public static readonly Queue<DialogResult> Answers = new Queue<DialogResult>();
        public static readonly Queue<Func<Form, bool>> Dialogs = new Queue<Func<Form, bool>>();

        public static List<string> Run(Action action)
        {
            List<string> shown = new List<string>();
            HashSet<Form> seen = new HashSet<Form>();
            using (Timer timer = new Timer { Interval = 50 })
            {
                timer.Tick += delegate
                {
                    foreach (Form open in System.Linq.Enumerable.ToList(System.Linq.Enumerable.Cast<Form>(Application.OpenForms)))
                    {
                        if (!open.Modal || seen.Contains(open) || !open.Visible) continue;
                        if (open.GetType().Name == "MessageBoxForm")
                        {
                            seen.Add(open);
                            shown.Add((string)open.GetType().GetField("msgbox_text", BindingFlags.NonPublic | BindingFlags.Instance).GetValue(open));
                            open.DialogResult = Answers.Count > 0 ? Answers.Dequeue() : DialogResult.Yes;
                        }
                        else if (Dialogs.Count > 0 && Dialogs.Peek()(open))
                        {
                            seen.Add(open);
                            Dialogs.Dequeue();
                        }
                    }
                };
                timer.Start();
                action();
            }
            return shown;
        }

        /// <summary>Lets the screens' queued work (loads, invokes) run for the given time.</summary>
        public static void Pump(int milliseconds)
        {
            DateTime end = DateTime.Now.AddMilliseconds(milliseconds);
            while (DateTime.Now < end)
            {
                Application.DoEvents();
                System.Threading.Thread.Sleep(10);
            }
        }
    }
}
