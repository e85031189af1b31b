using System;
using System.Collections.Generic;
using System.Linq;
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


        private static string NewCode(string prefix)
        {
            return prefix + Guid.NewGuid().ToString("N").Substring(0, 8).ToUpper();
        }

        /// <summary>A field of a screen (its controls are private fields, as the designers write them).</summary>
        private static T Field<T>(object owner, string name)
        {
            for (Type type = owner.GetType(); type != null; type = type.BaseType)
            {
                FieldInfo field = type.GetField(name, BindingFlags.Instance | BindingFlags.NonPublic | BindingFlags.Public | BindingFlags.DeclaredOnly);
                if (field != null) return (T)field.GetValue(owner);
            }
            throw new ArgumentException(name);
        }

        private static void Set(object owner, string editor, object value)
        {
            Field<DevExpress.XtraEditors.BaseEdit>(owner, editor).EditValue = value;
        }

        /// <summary>Clicks a button (or tool bar item) of a screen; the messages it showed.</summary>
        private static List<string> Click(object owner, string name)
        {
            object target = Field<object>(owner, name);
            return Modal.Run(() =>
            {
                if (target is IButtonControl) ((IButtonControl)target).PerformClick();
                else target.GetType().GetMethod("PerformClick", BindingFlags.Instance | BindingFlags.NonPublic | BindingFlags.Public).Invoke(target, null);
            });
        }

        /// <summary>The MDI child of the type that a screen opened.</summary>
        private Form Child(string typeName)
        {
            foreach (Form child in main.MdiChildren)
                if (child.GetType().Name == typeName && !child.IsDisposed) return child;
            throw new InvalidOperationException(typeName + " not open");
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

        /// <summary>Waits until the screen's tree has rows (the trees load off the UI thread).</summary>
        private static DevExpress.XtraTreeList.TreeList LoadedTree(Form screen)
        {
            DevExpress.XtraTreeList.TreeList tree = Field<DevExpress.XtraTreeList.TreeList>(screen, "treeList1");
            for (int i = 0; i < 200 && tree.DataSource == null; i++) Modal.Pump(50);
            Assert.NotNull(tree.DataSource);
            return tree;
        }

        [Fact]
        public void CompanyEditorRefusesAnEmptyAreaSavesTheCompanyAndChangesItsCode()
        {
            Form screen = Open("SYS-007-COMPANYTREE");
            DevExpress.XtraTreeList.TreeList tree = LoadedTree(screen);
            tree.SetFocusedNode(tree.FindNodeByKeyID("C0001"));
            string code = NewCode("T"), newCode = NewCode("N");
            List<string> refused = null, saved = null, changed = null, closed = null;
            object company = null;
            Modal.Dialogs.Enqueue(dialog =>
            {
                if (dialog.GetType().Name != "frmCompanyInfo") return false;
                company = Field<object>(dialog, "grpBasicInfo");
                Set(company, "txtCompanyCode", code);
                Set(company, "txtCompanyName", "测试公司" + code);
                Set(company, "txtShortName", "测试网点");
                Set(company, "txtDAPCode", "D" + code);
                refused = Click(company, "cmdSave");
                Set(company, "txtArea", "NC");
                saved = Click(company, "cmdSave");
                Modal.Dialogs.Enqueue(change =>
                {
                    if (change.GetType().Name != "frmChangeCompanyCode") return false;
                    Set(change, "txtNewCode", newCode);
                    Field<IButtonControl>(change, "cmdOk").PerformClick();
                    return true;
                });
                changed = Click(company, "cmdChangeCode");
                Modal.Answers.Enqueue(DialogResult.No);
                closed = Click(dialog, "cmdClose");
                return true;
            });
            Assert.Empty(Click(screen, "cmdNew"));
            Assert.Empty(Modal.Dialogs);

            Assert.Single(refused);
            Assert.Contains("地区不能为空", refused[0]);
            Assert.Equal(new[] { "保存成功!" }, saved.ToArray());
            Assert.Empty(changed);
            Assert.Equal(new[] { "是否保存已修改的数据？" }, closed.ToArray());
            Assert.False(new BRAMENEX.Entity.OGCompany { CompanyCode = code }.Retrieve());
            BRAMENEX.Entity.OGCompany row = new BRAMENEX.Entity.OGCompany { CompanyCode = newCode };
            Assert.True(row.Retrieve());
            Assert.Equal("测试网点", row.ShortName);
            Assert.Equal("C0001", row.ParentCompany);
            Assert.Equal("D" + code, row.DAPCode);
            Assert.Equal(newCode, Field<DevExpress.XtraEditors.BaseEdit>(company, "txtCompanyCode").EditValue);
        }

        private static BRAMENEX.Entity.OGCompany NewCompany(string code, string parent)
        {
            BRAMENEX.Entity.OGCompany company = new BRAMENEX.Entity.OGCompany();
            company.CompanyCode = code;
            company.CompanyName = "公司" + code;
            company.ShortName = "公司";
            company.ParentCompany = parent;
            company.Area = "NC";
            company.Province = "江西省";
            Assert.True(company.Save());
            return company;
        }

        [Fact]
        public void QuickOutletTakesTheNextFreeCodeUnderItsParentWithBothCharts()
        {
            string parent = NewCode("P");
            NewCompany(parent, "C0001");
            NewCompany(parent + "-001", parent);
            Form screen = Open("SYS-007-QUICKCOMPANY");
            Set(screen, "lkpParentCompany", parent);
            Assert.Empty(Click(screen, "cmdNew"));

            List<string> refused = Click(screen, "cmdSave");
            Assert.Single(refused);
            Assert.Contains("必须输入网点名称", refused[0]);
            Assert.Contains("必须输入网点总经理联系手机信息", refused[0]);

            Set(screen, "txtCompanyName", "乡镇网点");
            Set(screen, "txtShortName", "网点");
            Set(screen, "txtAddress", "某镇某路1号");
            Set(screen, "txtDistrict", "某镇");
            Set(screen, "txtContacter", "张三");
            Set(screen, "txtTelephone", "13800000000");
            Assert.Empty(Click(screen, "cmdSave"));

            BRAMENEX.Entity.OGCompany outlet = new BRAMENEX.Entity.OGCompany { CompanyCode = parent + "-002" };
            Assert.True(outlet.Retrieve());
            Assert.Equal(parent, outlet.ParentCompany);
            Assert.Equal("张三", outlet.Contacter);
            Assert.True(outlet.IsSaleCompany && outlet.IsServiceCompany && outlet.IsActivity);
            ALLATRO.Persistence.PersistenceCollection<SYSATIX.Entity.OGCompanyChart> charts = new ALLATRO.Persistence.PersistenceCollection<SYSATIX.Entity.OGCompanyChart>();
            charts.Retrieve(new ALLATRO.Persistence.QLCondition(ALLATRO.Persistence.SelectionTypes.Equal, "CompanyCode", outlet.CompanyCode));
            Assert.Equal(new[] { "服务", "销售" }, charts.ConvertAll(c => c.DealerType + (c.ParentCompany == parent ? "" : "?")).OrderBy(s => s).ToArray());
            Assert.Equal("张三", outlet.GetCompanyCorporateInfoRef().CorporateName);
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
