/*
 * Tests the admin client's system-setup screens from end to end. Each test builds an MDI main form
 * signed in as admin and opens a screen by clicking its menu row. It fills the screen's private
 * designer fields by reflection and clicks its buttons. It then checks both the messages shown and
 * the rows read back through the entities' Retrieve. Every click goes through Modal.Run, whose
 * timer answers message boxes and hands other modal dialogs to queued handlers while the click's
 * own modal loop runs; those handlers may click further, nesting more Run calls. Test rows get
 * random codes from NewCode, so repeated runs do not collide on keys.
 */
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
        /// <summary>
        /// Main form built fresh for each test; every screen opened by a menu click becomes one of
        /// its MDI children.
        /// </summary>
        private readonly MDIForm main;
        /// <summary>
        /// Session that was current before the test, put back by Dispose so the admin session set
        /// here does not outlive the test.
        /// </summary>
        private readonly G2UserSession session;

        public SysatixScreensTests()
        {
            // Answers and Dialogs are static and shared by every test, so leftovers from a failed
            // test are cleared before this one queues anything.
            Modal.Answers.Clear();
            Modal.Dialogs.Clear();
            // xUnit creates one instance per test, so this save, and the restore in Dispose,
            // bracket each test on its own.
            session = G2UserSession.Current;
            G2UserSession.Current = new G2UserSession { UserCode = "admin", UserName = "系统管理员", CompanyCode = "C0001", CompanyName = "托拉里奥总部", OfficeCode = "W0001" };
            GlobParamers.CompanyCode = GlobParamers.GroupCompanyCode = "C0001";
            GlobParamers.Province = "江西省";
            // The form must be shown before its menu is loaded and clicked, because Open reads
            // ActiveMdiChild, which only a shown parent reports.
            main = new MDIForm();
            main.Show();
            main.LoadFunctions("admin");
        }

        public void Dispose()
        {
            // Closing the main form also closes any MDI children a test left open, before the form
            // is disposed.
            main.Close();
            main.Dispose();
            G2UserSession.Current = session;
        }

        /// <summary>The menu item of the function id, searched through the whole menu.</summary>
        private ToolStripMenuItem MenuRow(string functionId)
        {
            // Fails the test at once when the menu has no row of that name, instead of failing
            // later with a null click.
            ToolStripMenuItem found = Find(main.MainMenu.Items, functionId);
            Assert.NotNull(found);
            return found;
        }

        /// <summary>
        /// Depth-first search by Name through every drop-down level; the first match wins, and null
        /// means no item at any depth matched.
        /// </summary>
        private static ToolStripMenuItem Find(ToolStripItemCollection items, string name)
        {
            foreach (ToolStripItem item in items)
            {
                ToolStripMenuItem menu = item as ToolStripMenuItem;
                // Separators and other non-menu items have no drop-down items, so they are skipped
                // rather than cast.
                if (menu == null) continue;
                if (menu.Name == name) return menu;
                // Searches the row's submenu before moving to its siblings, so a nested match is
                // returned as soon as it is found.
                ToolStripMenuItem found = Find(menu.DropDownItems, name);
                if (found != null) return found;
            }
            return null;
        }

        /// <summary>Clicks the menu row and gives the screen it opened.</summary>
        private Form Open(string functionId)
        {
            // The click runs inside Modal.Run, so any message box raised while the screen loads is
            // caught and answered, and the test then fails on it through Assert.Empty.
            List<string> shown = Modal.Run(() => MenuRow(functionId).PerformClick());
            Assert.Empty(shown);
            // A screen opened from the menu is expected to become the active MDI child of the main
            // form.
            Form screen = main.ActiveMdiChild;
            Assert.NotNull(screen);
            // Lets the new screen process its pending load messages before the test reads its
            // controls.
            Application.DoEvents();
            return screen;
        }


        private static string NewCode(string prefix)
        {
            // The first 8 hex digits of a new GUID, in upper case, follow the prefix; for example
            // "T" gives a 9-character code such as "T3F2A9C01", and "" gives 8 characters.
            return prefix + Guid.NewGuid().ToString("N").Substring(0, 8).ToUpper();
        }

        /// <summary>A field of a screen (its controls are private fields, as the designers write them).</summary>
        private static T Field<T>(object owner, string name)
        {
            // GetField with DeclaredOnly cannot see a private field of a base class, so the walk
            // tries each type up the hierarchy until one declares the name.
            for (Type type = owner.GetType(); type != null; type = type.BaseType)
            {
                FieldInfo field = type.GetField(name, BindingFlags.Instance | BindingFlags.NonPublic | BindingFlags.Public | BindingFlags.DeclaredOnly);
                // The value is cast straight to T, so asking for the wrong control type throws
                // InvalidCastException instead of returning null.
                if (field != null) return (T)field.GetValue(owner);
            }
            // The exception carries only the field name, which is enough to spot a renamed
            // designer field.
            throw new ArgumentException(name);
        }

        private static void Set(object owner, string editor, object value)
        {
            // Setting EditValue goes through the editor's normal change path, so the screen's own
            // handlers and bindings see the value as if it were typed.
            Field<DevExpress.XtraEditors.BaseEdit>(owner, editor).EditValue = value;
        }

        /// <summary>Clicks a button (or tool bar item) of a screen; the messages it showed.</summary>
        private static List<string> Click(object owner, string name)
        {
            // Resolved before Modal.Run starts, so a missing field fails at once rather than
            // inside the timer-driven run.
            object target = Field<object>(owner, name);
            return Modal.Run(() =>
            {
                // Buttons go through IButtonControl; bar and tool-bar items have no such interface
                // and are clicked through a PerformClick method found by reflection, which throws
                // if the item has none.
                if (target is IButtonControl) ((IButtonControl)target).PerformClick();
                else target.GetType().GetMethod("PerformClick", BindingFlags.Instance | BindingFlags.NonPublic | BindingFlags.Public).Invoke(target, null);
            });
        }

        /// <summary>The MDI child of the type that a screen opened.</summary>
        private Form Child(string typeName)
        {
            // Finds screens a screen opened as non-modal MDI children, which Modal.Run never sees
            // because it only handles modal forms; disposed children are passed over.
            foreach (Form child in main.MdiChildren)
                if (child.GetType().Name == typeName && !child.IsDisposed) return child;
            throw new InvalidOperationException(typeName + " not open");
        }

        [Fact]
        public void EveryMenuRowOf007OpensItsScreen()
        {
            // Covers every screen of the module: for each group of the module menu, each row in
            // it.
            ToolStripMenuItem module = MenuRow("SYS-BASE");
            List<string> failures = new List<string>();
            // The foreach casts each item to ToolStripMenuItem, so a separator in these menus
            // would throw here.
            foreach (ToolStripMenuItem group in module.DropDownItems)
                foreach (ToolStripMenuItem row in group.DropDownItems)
                {
                    // The row's Tag holds the function entry the menu was built from; its type and
                    // name are compared with the screen that opens.
                    global::SA.Entity.SAUserFunctionView function = (global::SA.Entity.SAUserFunctionView)row.Tag;
                    // The 300 ms pump gives a screen time to finish loads started by its own load
                    // event, so their messages are caught in this run.
                    List<string> shown = Modal.Run(() => { row.PerformClick(); Modal.Pump(300); });
                    Form screen = main.ActiveMdiChild;
                    // Spaces are removed from both names, and the screen's assembly-qualified name
                    // must begin with the first comma-separated part of FunctionType plus a comma.
                    // For example, "SYSATIX.Client.frmX, SYSATIX.Client" must prefix
                    // "SYSATIX.Client.frmX,SYSATIX.Client,Version=…", and the trailing comma stops
                    // "frmX" from matching "frmX2".
                    if (shown.Count > 0 || screen == null || screen.GetType().AssemblyQualifiedName.Replace(" ", "").IndexOf(function.FunctionType.Replace(" ", "").Split(',')[0] + ",") != 0)
                        failures.Add(function.FunctionId + ": " + string.Join(" | ", shown.ToArray()));
                    else
                        Assert.Equal(function.FunctionName, screen.Text);
                    // Each screen is closed before the next row is clicked, so ActiveMdiChild
                    // always refers to the screen just opened.
                    if (screen != null) screen.Close();
                }
            // Failures are collected rather than asserted one by one, so a single run reports
            // every row that failed, joined one per line.
            Assert.True(failures.Count == 0, string.Join("\n", failures.ToArray()));
        }

        /// <summary>Waits until the screen's tree has rows (the trees load off the UI thread).</summary>
        private static DevExpress.XtraTreeList.TreeList LoadedTree(Form screen)
        {
            DevExpress.XtraTreeList.TreeList tree = Field<DevExpress.XtraTreeList.TreeList>(screen, "treeList1");
            // Polls up to 200 times at 50 ms each, about ten seconds, while pumping messages so
            // the background load can attach its data source.
            for (int i = 0; i < 200 && tree.DataSource == null; i++) Modal.Pump(50);
            Assert.NotNull(tree.DataSource);
            return tree;
        }

        [Fact]
        public void CompanyEditorRefusesAnEmptyAreaSavesTheCompanyAndChangesItsCode()
        {
            Form screen = Open("SYS-007-COMPANYTREE");
            DevExpress.XtraTreeList.TreeList tree = LoadedTree(screen);
            // The company editor reads the focused tree node, here C0001, and per the asserts
            // below that node becomes the parent of the new company.
            tree.SetFocusedNode(tree.FindNodeByKeyID("C0001"));
            string code = NewCode("T"), newCode = NewCode("N");
            List<string> refused = null, saved = null, changed = null, closed = null;
            object company = null;
            // The whole sequence runs inside this handler, while the editor is modal and the outer
            // Click is still waiting in its message loop.
            Modal.Dialogs.Enqueue(dialog =>
            {
                if (dialog.GetType().Name != "frmCompanyInfo") return false;
                company = Field<object>(dialog, "grpBasicInfo");
                Set(company, "txtCompanyCode", code);
                Set(company, "txtCompanyName", "测试公司" + code);
                Set(company, "txtShortName", "测试网点");
                Set(company, "txtDAPCode", "D" + code);
                // The area is deliberately still empty here, so this first save must be refused
                // with one message.
                refused = Click(company, "cmdSave");
                Set(company, "txtArea", "NC");
                saved = Click(company, "cmdSave");
                // Queued while this handler runs; the timer rebuilds Dialogs after a handler
                // returns true, keeping entries added in the meantime, so this one survives to
                // answer the code-change dialog.
                Modal.Dialogs.Enqueue(change =>
                {
                    if (change.GetType().Name != "frmChangeCompanyCode") return false;
                    Set(change, "txtNewCode", newCode);
                    Field<IButtonControl>(change, "cmdOk").PerformClick();
                    return true;
                });
                // The code-change dialog is answered by the nested handler, and the rename is
                // expected to finish without any message.
                changed = Click(company, "cmdChangeCode");
                // The close asks whether to save changes; No lets the editor close without a
                // second save.
                Modal.Answers.Enqueue(DialogResult.No);
                closed = Click(dialog, "cmdClose");
                return true;
            });
            // The click on New returns only after the modal company editor has closed, so every
            // captured list below is already filled.
            Assert.Empty(Click(screen, "cmdNew"));
            // An empty queue proves that both queued handlers met their dialogs and were consumed.
            Assert.Empty(Modal.Dialogs);

            Assert.Single(refused);
            Assert.Contains("地区不能为空", refused[0]);
            Assert.Equal(new[] { "保存成功!" }, saved.ToArray());
            Assert.Empty(changed);
            Assert.Equal(new[] { "是否保存已修改的数据？" }, closed.ToArray());
            // After the rename no row is left under the first code, and the saved fields now sit
            // under the new code.
            Assert.False(new BRAMENEX.Entity.OGCompany { CompanyCode = code }.Retrieve());
            BRAMENEX.Entity.OGCompany row = new BRAMENEX.Entity.OGCompany { CompanyCode = newCode };
            Assert.True(row.Retrieve());
            Assert.Equal("测试网点", row.ShortName);
            Assert.Equal("C0001", row.ParentCompany);
            Assert.Equal("D" + code, row.DAPCode);
            // The editor's code box shows the renamed code, so the rename is reflected back into
            // the open form.
            Assert.Equal(newCode, Field<DevExpress.XtraEditors.BaseEdit>(company, "txtCompanyCode").EditValue);
        }

        /// <summary>
        /// Saves a company row straight through the entity, with the area filled, so tests can set
        /// up parents and siblings without going through the UI.
        /// </summary>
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
            // A fresh parent that already has child "-001" means the next free outlet code under
            // it must be "-002".
            string parent = NewCode("P");
            NewCompany(parent, "C0001");
            NewCompany(parent + "-001", parent);
            Form screen = Open("SYS-007-QUICKCOMPANY");
            Set(screen, "lkpParentCompany", parent);
            Assert.Empty(Click(screen, "cmdNew"));

            // With the name and manager phone both missing, the refusal lists both faults in one
            // message.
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
            // With every required field filled, the save must pass without showing any message.
            Assert.Empty(Click(screen, "cmdSave"));

            BRAMENEX.Entity.OGCompany outlet = new BRAMENEX.Entity.OGCompany { CompanyCode = parent + "-002" };
            Assert.True(outlet.Retrieve());
            Assert.Equal(parent, outlet.ParentCompany);
            Assert.Equal("张三", outlet.Contacter);
            Assert.True(outlet.IsSaleCompany && outlet.IsServiceCompany && outlet.IsActivity);
            // Both chart rows of the outlet are read back by company code.
            ALLATRO.Persistence.PersistenceCollection<SYSATIX.Entity.OGCompanyChart> charts = new ALLATRO.Persistence.PersistenceCollection<SYSATIX.Entity.OGCompanyChart>();
            charts.Retrieve(new ALLATRO.Persistence.QLCondition(ALLATRO.Persistence.SelectionTypes.Equal, "CompanyCode", outlet.CompanyCode));
            // Each chart is reduced to its dealer type, with "?" appended when its parent differs
            // from the outlet's parent; sorting then makes the check independent of row order
            // while still exposing a wrong parent.
            Assert.Equal(new[] { "服务", "销售" }, charts.ConvertAll(c => c.DealerType + (c.ParentCompany == parent ? "" : "?")).OrderBy(s => s).ToArray());
            Assert.Equal("张三", outlet.GetCompanyCorporateInfoRef().CorporateName);
        }

        /// <summary>Focuses the tree's node of the key; the messages that shows.</summary>
        private static List<string> Focus(DevExpress.XtraTreeList.TreeList tree, string key)
        {
            // Assert.NotNull guards the case where the key has no node, because SetFocusedNode
            // would otherwise get a null node.
            DevExpress.XtraTreeList.Nodes.TreeListNode node = tree.FindNodeByKeyID(key);
            Assert.NotNull(node);
            return Modal.Run(() => tree.SetFocusedNode(node));
        }

        /// <summary>
        /// Office rows are created under C0001 directly through the entity.
        /// </summary>
        private static BRAMENEX.Entity.OGOffice NewOffice(string code, string type)
        {
            BRAMENEX.Entity.OGOffice office = new BRAMENEX.Entity.OGOffice();
            office.CompanyCode = "C0001";
            office.OfficeCode = code;
            // The OUID is the first 8 characters of the code, so a NewCode result of 9 characters
            // gives its prefix plus 7 hex digits; a code shorter than 8 throws.
            office.OUID = code.Substring(0, 8);
            office.OfficeName = "部门" + code;
            office.OfficeType = type;
            Assert.True(office.Save());
            return office;
        }

        [Fact]
        public void TheUserListsEmployeeCellTakesTheEmployeePickedInItsDialog()
        {
            Form screen = Open("SYS-007-SAUSER");
            // A standalone editor stands in for the grid cell; the button handler writes the
            // picked employee into whatever editor it gets as sender.
            DevExpress.XtraEditors.ButtonEdit cell = new DevExpress.XtraEditors.ButtonEdit();
            // This handler has no type check, so it takes the first modal dialog that is not a
            // message box and treats it as the search dialog.
            Modal.Dialogs.Enqueue(dialog =>
            {
                DevExpress.XtraGrid.Views.Grid.GridView view = (DevExpress.XtraGrid.Views.Grid.GridView)((ALLATRO.UI.SearchDialog)dialog).MainView;
                for (int i = 0; i < view.RowCount; i++)
                    if ((string)view.GetRowCellValue(i, "EmployeeID") == "E0001") view.FocusedRowHandle = i;
                // The confirm button is searched one level down, among the SimpleButtons of the
                // dialog's direct child containers, and Single fails if none or several are
                // labelled.
                dialog.Controls.OfType<Control>().SelectMany(p => p.Controls.OfType<DevExpress.XtraEditors.SimpleButton>()).Single(b => b.Text == "确定").PerformClick();
                return true;
            });
            MethodInfo pick = screen.GetType().GetMethod("repositoryitemSAUserEmployeeID_ButtonClick", BindingFlags.Instance | BindingFlags.NonPublic);
            Assert.Empty(Modal.Run(() => pick.Invoke(screen, new object[] { cell, null })));
            Assert.Equal("E0001", cell.EditValue);
            // The company column's lookup is keyed by CompanyCode.
            Assert.Equal("CompanyCode", Field<DevExpress.XtraEditors.Repository.RepositoryItemLookUpEdit>(screen, "repositoryitemSAUserCompanyCode").ValueMember);
        }

        [Fact]
        public void TheEmployeeListsCompanyCellListsCompaniesNotOffices()
        {
            Form screen = Open("SYS-007-EMPLOYEES");
            DevExpress.XtraEditors.Repository.RepositoryItemLookUpEdit company = Field<DevExpress.XtraEditors.Repository.RepositoryItemLookUpEdit>(screen, "repositoryitemOGEmployeesCompanyCode");
            // The lookup is keyed by company code, and looking up the office code W0001 must find
            // no row, which shows offices are not listed.
            Assert.Equal("CompanyCode", company.ValueMember);
            Assert.Null(company.GetDataSourceRowByKeyValue("W0001"));
        }

        [Fact]
        public void TheCustomerListsSalesRegionCellListsTheRegions()
        {
            Form screen = Open("SYS-007-COMPANYSERVICE");
            DevExpress.XtraEditors.Repository.RepositoryItemLookUpEdit region = Field<DevExpress.XtraEditors.Repository.RepositoryItemLookUpEdit>(screen, "repositoryitemOGCompanySalesRegion");
            // Shows that the region lookup has data loaded that includes this region key.
            Assert.NotNull(region.GetDataSourceRowByKeyValue("华东大区"));
        }

        [Fact]
        public void OrgTreeAddsOfficesAndEmployeesAndRefusesToDeleteAStaffedOfficeOrAConfirmedEmployee()
        {
            // Three random office codes: one with a confirmed employee, one with nobody in it, and
            // one to be added through the screen.
            string busy = NewCode("B"), empty = NewCode("E"), added = NewCode("A");
            BRAMENEX.Entity.OGOffice staffed = NewOffice(busy, "销售部");
            NewOffice(empty, "销售部");
            // An employee with status confirmed in the staffed office is what makes both deletes
            // below refuse.
            BRAMENEX.Entity.OGEmployees confirmed = new BRAMENEX.Entity.OGEmployees();
            confirmed.EmployeeID = NewCode("E");
            confirmed.CompanyCode = "C0001";
            confirmed.OfficeCode = busy;
            confirmed.OUID = staffed.OUID;
            confirmed.Name = "已审核员工";
            confirmed.Status = "确认";
            Assert.True(confirmed.Save());

            Form screen = Open("SYS-007-ORGVIEW");
            DevExpress.XtraTreeList.TreeList tree = LoadedTree(screen);
            // Adding from the company node opens the office dialog instead of adding an employee.
            Focus(tree, "C0001");
            List<string> officeSaved = null;
            // The dialog's cmdOk click is itself wrapped in Click, so messages raised while it
            // saves are caught and expected to be none.
            Modal.Dialogs.Enqueue(dialog =>
            {
                if (dialog.GetType().Name != "frmOGOffice") return false;
                Set(dialog, "txtOfficeCode", added);
                Set(dialog, "txtOfficeName", "新部门");
                officeSaved = Click(dialog, "cmdOk");
                return true;
            });
            Assert.Empty(Click(screen, "cmdAdd"));
            Assert.Empty(officeSaved);
            BRAMENEX.Entity.OGOffice office = new BRAMENEX.Entity.OGOffice { CompanyCode = "C0001", OfficeCode = added };
            Assert.True(office.Retrieve());
            // The new office's OUID is built from the company code C0001.
            Assert.StartsWith("C0001", office.OUID);
            // Tree keys join company and office codes with a backslash, and the new office appears
            // at once without a reload.
            Assert.NotNull(tree.FindNodeByKeyID("C0001\\" + added));

            Focus(tree, "C0001\\" + busy);
            // Deleting an office that still has employees is refused with this single message, and
            // the row stays.
            Assert.Equal(new[] { "当前选择的部门有员工信息定义，不能删除。" }, Click(screen, "cmdDelete").ToArray());
            Assert.True(new BRAMENEX.Entity.OGOffice { CompanyCode = "C0001", OfficeCode = busy }.Retrieve());

            string ouid = NewCode("U");
            Modal.Dialogs.Enqueue(dialog =>
            {
                if (dialog.GetType().Name != "frmChangeCompanyCode") return false;
                Set(dialog, "txtNewCode", ouid);
                Field<IButtonControl>(dialog, "cmdOk").PerformClick();
                return true;
            });
            // The office panel's replace-code button goes through the same code-change dialog as
            // companies.
            Assert.Empty(Click(Field<object>(screen, "uctlOffice"), "cmdReplaceCode"));
            Assert.Empty(Modal.Dialogs);
            BRAMENEX.Entity.OGOffice replaced = new BRAMENEX.Entity.OGOffice { CompanyCode = "C0001", OfficeCode = busy };
            Assert.True(replaced.Retrieve());
            Assert.Equal(ouid, replaced.OUID);
            BRAMENEX.Entity.OGEmployees moved = new BRAMENEX.Entity.OGEmployees { EmployeeID = confirmed.EmployeeID };
            Assert.True(moved.Retrieve());
            // Replacing an office's OUID also rewrites the OUID of its employees.
            Assert.Equal(ouid, moved.OUID);

            // With an office node focused, Add creates a new employee node under that office and
            // focuses it.
            Assert.Empty(Click(screen, "cmdAdd"));
            BRAMENEX.Entity.OGEmployees fresh = (BRAMENEX.Entity.OGEmployees)((SYSATIX.Entity.VWOrganize2)tree.GetDataRecordByNode(tree.FocusedNode)).OrgObject;
            Assert.Equal("新增", fresh.Status);
            // New employee IDs begin with the company code followed by today's date as yyMMdd.
            Assert.StartsWith("C0001" + DateTime.Now.ToString("yyMMdd"), fresh.EmployeeID);
            Assert.Equal(busy, fresh.OfficeCode);
            Assert.Equal(ouid, fresh.OUID);
            // The new employee node hangs under the office node it was added from.
            Assert.Same(tree.FindNodeByKeyID("C0001\\" + busy), tree.FocusedNode.ParentNode);
            // Saving the new, mostly empty employee fails with a message, and no row is written.
            List<string> unsaved = Click(Field<object>(screen, "userControl1"), "cmdSave");
            Assert.Single(unsaved);
            Assert.StartsWith("保存员工资料失败：", unsaved[0]);
            Assert.False(new BRAMENEX.Entity.OGEmployees { EmployeeID = fresh.EmployeeID }.Retrieve());

            // Leaving the unsaved new employee prompts to save it; No discards it and lets the
            // focus move.
            Modal.Answers.Enqueue(DialogResult.No);
            // The prompt is the only message shown while the focus moves to the confirmed
            // employee.
            Assert.Equal(new[] { "当前新增员工资料尚未保存，是否需要保存数据?" }, Focus(tree, confirmed.EmployeeID).ToArray());
            Assert.Equal(new[] { "当前员工资料已经审核，不能删除。" }, Click(screen, "cmdDelete").ToArray());
            Assert.True(new BRAMENEX.Entity.OGEmployees { EmployeeID = confirmed.EmployeeID }.Retrieve());

            // An office with no employees is deleted silently and its row is gone afterwards.
            Focus(tree, "C0001\\" + empty);
            Assert.Empty(Click(screen, "cmdDelete"));
            Assert.False(new BRAMENEX.Entity.OGOffice { CompanyCode = "C0001", OfficeCode = empty }.Retrieve());
        }

        [Fact]
        public void EmployeeBecomesASystemUserOnlyWithAWarehouse()
        {
            // With an empty prefix the code is 8 hex digits; the test prefixes it with "E" for the
            // employee and "YG" for the expected user code.
            string code = NewCode("");
            BRAMENEX.Entity.OGEmployees employee = new BRAMENEX.Entity.OGEmployees();
            employee.EmployeeID = "E" + code;
            employee.CompanyCode = "C0001";
            employee.OfficeCode = "W0001";
            employee.OUID = "W0001";
            employee.Name = "员工" + code;
            Assert.True(employee.Save());
            // The conversion dialog is built directly with the saved employee instead of being
            // opened from a menu.
            using (Form screen = new SYSATIX.Client.frmConvertToUser(employee))
            {
                screen.Show();
                DevExpress.XtraEditors.LookUpEdit warehouses = Field<DevExpress.XtraEditors.LookUpEdit>(screen, "lkpOfficeCode");
                // The warehouse lookup loads in the background, so this waits up to 100 × 50 ms
                // for its data source.
                for (int i = 0; i < 100 && warehouses.Properties.DataSource == null; i++) Modal.Pump(50);
                Assert.Equal("总部仓库", Field<DevExpress.XtraEditors.BaseEdit>(screen, "txtOfficeName").EditValue);

                // Without a warehouse the conversion is refused with one message.
                List<string> refused = Click(screen, "cmdOk");
                Assert.Single(refused);
                Assert.Contains("请选择所属仓库", refused[0]);

                // W0001 is the same code as the employee's office.
                warehouses.EditValue = "W0001";
                List<string> made = Click(screen, "cmdOk");
                Assert.Single(made);
                Assert.StartsWith("已成功建立系统用户", made[0]);
            }
            // The created user's code is "YG" plus the employee code without its "E" prefix.
            global::SA.Entity.SAUser user = new global::SA.Entity.SAUser { UserCode = "YG" + code };
            Assert.True(user.Retrieve());
            Assert.Equal(employee.EmployeeID, user.EmployeeID);
            Assert.Equal("C0001", user.CompanyCode);
            Assert.Equal("W0001", user.OfficeCode);
            // The initial password is the lower-cased user code encrypted with EncryptX.
            Assert.Equal(G2.Protection.DataProtection.EncryptX(user.UserCode.ToLower()), user.UserPassword);
        }

        /// <summary>Answers the next name input box with the name.</summary>
        private static void NameInput(string name)
        {
            // Consumed by the first modal name-input dialog; any other dialog is declined and left
            // for other handlers.
            Modal.Dialogs.Enqueue(dialog =>
            {
                if (dialog.GetType().Name != "frmNameInput") return false;
                Set(dialog, "txtInput", name);
                Field<IButtonControl>(dialog, "cmdOk").PerformClick();
                return true;
            });
        }

        [Fact]
        public void ProductGroupingAddsAClassPathAndAddsAndRemovesCheckedProducts()
        {
            // One random suffix names the group type, group and class, and a new model is saved so
            // it has a product to add and remove.
            string name = NewCode("组"), model = NewCode("M");
            BRAMENEX.Entity.MTTorlalioModels models = new BRAMENEX.Entity.MTTorlalioModels();
            models.TorlalioModels = model;
            models.ModelsName = "车型" + model;
            models.TorlalioBrand = "TL";
            models.TorlalioSeries = "TL-S1";
            models.IsActivity = true;
            Assert.True(models.Save());
            Form screen = Open("SYS-007-GROUP");
            // space in the product tree with no focused node toggles nothing
            DevExpress.XtraTreeList.TreeList productTree = Field<DevExpress.XtraTreeList.TreeList>(screen, "trvProductList");
            // With no focused node, the space key below must toggle nothing; an exception in it
            // would surface from Invoke and fail the test.
            productTree.FocusedNode = null;
            // OnKeyDown is protected, so it is called through reflection on Control to simulate
            // the key without a real key press.
            typeof(Control).GetMethod("OnKeyDown", BindingFlags.NonPublic | BindingFlags.Instance).Invoke(productTree, new object[] { new KeyEventArgs(Keys.Space) });
            // Each add button asks for a name, so one NameInput is queued before each click.
            NameInput(name + "组别");
            Assert.Equal(new[] { "数据保存成功！" }, Click(screen, "cmdAddGroupType").ToArray());
            NameInput(name + "分组");
            Assert.Equal(new[] { "数据保存成功！" }, Click(screen, "cmdAddGroup").ToArray());
            NameInput(name + "类别");
            Assert.Equal(new[] { "数据保存成功！" }, Click(screen, "cmdAddClass").ToArray());
            Assert.Empty(Modal.Dialogs);
            // The screen keeps the class it added last in _Class; the product add and remove below
            // both work on it.
            SYSATIX.Entity.VWGroupTree classNode = Field<SYSATIX.Entity.VWGroupTree>(screen, "_Class");
            Assert.Equal(name + "类别", classNode.Name);
            // The custom group picker, opened on its own, must already list the new group.
            using (Form picker = new SYSATIX.Client.Dialog.frmCustomGroupDialog())
            {
                picker.Show();
                DevExpress.XtraGrid.Views.Grid.GridView list = Field<DevExpress.XtraGrid.Views.Grid.GridView>(picker, "grvGMCity");
                DevExpress.XtraGrid.Columns.GridColumn groupName = Field<DevExpress.XtraGrid.Columns.GridColumn>(picker, "gcolGroupName");
                Assert.Contains(Enumerable.Range(0, list.RowCount), i => (string)list.GetRowCellValue(i, groupName) == name + "分组");
            }

            // Switches the screen into product selection mode, with no message expected.
            Assert.Empty(Click(screen, "cmdOptionProd"));
            // With nothing selected on the right, adding is refused with a hint instead of a
            // confirmation.
            Assert.Equal(new[] { "请在右侧选择需要添加的产品后，再执行此操作！" }, Click(screen, "cmdAddProd").ToArray());

            ALLATRO.Persistence.PersistenceCollection<SYSATIX.Entity.VWProdTree> products = Field<ALLATRO.Persistence.PersistenceCollection<SYSATIX.Entity.VWProdTree>>(screen, "_ProdTreeList");
            // Selection is set on the screen's own product list, which the add button reads,
            // instead of through the tree's checkboxes.
            products.Find(p => p.Code == model).IsSelected = true;
            // The only message is the confirmation; Modal.Run answers it Yes by default, so the
            // product is added to the class.
            Assert.Equal(new[] { "此操作将右侧选择的产品从添加到左侧所选择的类别项中，是否确认此操作？" }, Click(screen, "cmdAddProd").ToArray());
            ALLATRO.Persistence.PersistenceCollection<SYSATIX.Entity.MTClassProd> rows = new ALLATRO.Persistence.PersistenceCollection<SYSATIX.Entity.MTClassProd>();
            rows.Retrieve(new ALLATRO.Persistence.QLCondition(ALLATRO.Persistence.SelectionTypes.Equal, "ClassID", classNode.ID));
            Assert.Single(rows);
            Assert.Equal(model, rows[0].ProdNo);

            // _DateSource is the screen's left-hand tree of group types, groups, classes and
            // products.
            ALLATRO.Persistence.PersistenceCollection<SYSATIX.Entity.VWGroupTree> groups = Field<ALLATRO.Persistence.PersistenceCollection<SYSATIX.Entity.VWGroupTree>>(screen, "_DateSource");
            Assert.Empty(Click(screen, "cmdOptionProd"));
            // The product node is found by the row id of the class-product link just written.
            groups.Find(g => g.Category == "产品" && g.ID == rows[0].ProdId).IsSelected = true;
            // The confirmation is answered Yes by default, and the success message follows it.
            Assert.Equal(new[] { "此操作将把左侧选择的产品从定义中移除，是否确认此操作？", "数据删除成功！" }, Click(screen, "cmdRemoveProd").ToArray());
            rows.Retrieve(new ALLATRO.Persistence.QLCondition(ALLATRO.Persistence.SelectionTypes.Equal, "ClassID", classNode.ID));
            Assert.Empty(rows);
            // The removed product no longer appears in the screen's list under the class code.
            Assert.DoesNotContain(groups, g => g.Category == "产品" && g.Parent == classNode.Code);
        }

        /// <summary>Answers the next code-list editor: fills its code and description and confirms it.</summary>
        private static void CodeEditor(string code, string description)
        {
            // Fills and confirms only the code-list editor dialog, and declines any other dialog.
            Modal.Dialogs.Enqueue(dialog =>
            {
                if (dialog.GetType().Name != "frmCDABCTypeView") return false;
                Set(dialog, "txtABC", code);
                Set(dialog, "txtDescription", description);
                Field<IButtonControl>(dialog, "cmdOk").PerformClick();
                return true;
            });
        }

        [Fact]
        public void CodeListGridAddsACodeThroughItsEditorRefusingItWithoutItsCode()
        {
            Form screen = Open("SYS-007-ABCTYPE");
            // A null code makes the editor refuse, with a message saying the field cannot be
            // empty.
            CodeEditor(null, "测试分类");
            List<string> refused = Click(screen, "bbiNew");
            Assert.Single(refused);
            Assert.Contains("不能为空", refused[0]);

            // A random code keeps the new row from colliding with codes from earlier runs.
            string code = NewCode("Z");
            CodeEditor(code, "测试分类");
            Assert.Empty(Click(screen, "bbiNew"));
            Assert.Empty(Modal.Dialogs);
            SYSATIX.Entity.CDABCTypeView saved = new SYSATIX.Entity.CDABCTypeView { ABC = code };
            Assert.True(saved.Retrieve());
            Assert.Equal("测试分类", saved.Description);
            // The new code also shows up in the screen's grid, without the grid being refreshed by
            // hand.
            DevExpress.XtraGrid.Views.Base.ColumnView view = ((ALLATRO.UI.FormEx)screen).MainView;
            Assert.Contains(Enumerable.Range(0, view.RowCount), i => ((SYSATIX.Entity.CDABCTypeView)view.GetRow(i)).ABC == code);
        }

        [Fact]
        public void StyleTypedInTheNewItemRowAndSavedWithItsCellStillInEditKeepsItsDescription()
        {
            Form screen = Open("SYS-007-CLASS");
            // The grid control wraps a single DataGridView, which does the real editing.
            DataGridView cells = Field<Control>(screen, "grdTorlalioClass").Controls.OfType<DataGridView>().Single();
            string code = NewCode("K");
            // 款式 of the new-item row typed, Tab to 描述, typed, and 保存 with that cell still in edit
            cells.CurrentCell = cells.Rows[cells.RowCount - 1].Cells[1];
            cells.BeginEdit(true);
            cells.EditingControl.Text = code;
            // Moving the current cell commits the style edit before the description is typed.
            cells.CurrentCell = cells.Rows[cells.RowCount - 1].Cells[2];
            cells.BeginEdit(true);
            cells.EditingControl.Text = "A class one";
            // The description cell is still in edit mode here, so the save itself must commit it.
            Assert.Empty(Click(screen, "bbiSave"));
            SYSATIX.Entity.MTTorlalioClass saved = new SYSATIX.Entity.MTTorlalioClass { TorlalioClass = code };
            Assert.True(saved.Retrieve());
            Assert.Equal("A class one", saved.Description);
        }

        /// <summary>Selects the explorer's node of the entity that matches, below the given node (the top nodes for null).</summary>
        private static TreeNode Select(ALLATRO.UI.Explorer.ExplorerEx explorer, TreeNode parent, Predicate<object> match)
        {
            // Searches one level only: the top nodes, or the direct children of the given node.
            foreach (TreeNode node in parent == null ? explorer.TreeView.Nodes : parent.Nodes)
                if (match(node.Tag))
                {
                    // Selecting the node is what makes the explorer load the matching editor.
                    explorer.TreeView.SelectedNode = node;
                    // Lets the explorer handle the selection change before the test looks at its
                    // editor.
                    Application.DoEvents();
                    return node;
                }
            // Thrown when no node at that level matches; predicates cast the Tag, so each sibling
            // must be of the expected entity type.
            throw new InvalidOperationException("no such node");
        }

        [Fact]
        public void ProductExplorerAddsACategoryUnderASeriesRefusingItWithoutItsCode()
        {
            ALLATRO.UI.Explorer.ExplorerEx explorer = (ALLATRO.UI.Explorer.ExplorerEx)Open("SYS-007-PRODUCT");
            TreeNode brand = Select(explorer, null, e => ((BRAMENEX.Entity.MTTorlalioBrand)e).TorlalioBrand == "TL");
            Select(explorer, brand, e => ((BRAMENEX.Entity.MTTorlalioSeries)e).TorlalioSeries == "TL-S1");
            // The context menu is shown so that its New submenu gets filled for the selected
            // series node.
            explorer.TreeView.ContextMenu2.Show(explorer.TreeView, 0, 0);
            // The first New entry for a series is the one that adds a category.
            ToolStripItem add = explorer.TreeView.cmiNew.DropDownItems[0];
            Assert.Equal("车型", add.Text);
            explorer.TreeView.ContextMenu2.Close();
            // The click adds the entry after the menu has closed, so no menu stays open during the
            // check.
            Assert.Empty(Modal.Run(() => add.PerformClick()));

            // The new category is not saved yet and already carries its parent series.
            BRAMENEX.Entity.MTTorlalioCategory category = (BRAMENEX.Entity.MTTorlalioCategory)explorer.SelectedEntity;
            Assert.False(category.IsPersistent);
            Assert.Equal("TL-S1", category.TorlalioSeries);
            // The explorer shows the category editor as the only control in its panel.
            Control editor = Field<DevExpress.XtraEditors.PanelControl>(explorer, "panelControl1").Controls[0];
            Assert.Equal("ctlMTTorlalioCategory", editor.GetType().Name);

            // Saving without a category code is refused with one message saying it cannot be
            // empty.
            List<string> refused = Click(explorer, "bbiSave");
            Assert.Single(refused);
            Assert.Contains("不能为空", refused[0]);

            string code = NewCode("K");
            Set(editor, "txtTorlalioCategory", code);
            Set(editor, "txtDescription", "新车型");
            Assert.Empty(Click(explorer, "bbiSave"));
            BRAMENEX.Entity.MTTorlalioCategory saved = new BRAMENEX.Entity.MTTorlalioCategory { TorlalioCategory = code };
            Assert.True(saved.Retrieve());
            Assert.Equal("TL-S1", saved.TorlalioSeries);
            Assert.Equal("新车型", saved.Description);
        }

        [Fact]
        public void ModelPanelGrantsActivatingAndDeactivatingApart()
        {
            // The panel is created directly and never shown; authorization works on its controls
            // alone.
            SYSATIX.Client.ctlMTTorlalioModels panel = new SYSATIX.Client.ctlMTTorlalioModels();
            ALLATRO.UI.Controls.Button activate = Field<ALLATRO.UI.Controls.Button>(panel, "cmdActivity"), deactivate = Field<ALLATRO.UI.Controls.Button>(panel, "cdmUnActivity");
            string deactivateId = ALLATRO.UI.Authorize.AuthorizProvider.GetID(deactivate);
            // Both buttons count as defined functions, but only the deactivate button is granted.
            ALLATRO.UI.Authorize.AuthorizProvider.DefinedFunctions = new List<string> { ALLATRO.UI.Authorize.AuthorizProvider.GetID(activate), deactivateId };
            ALLATRO.UI.Authorize.AuthorizProvider.GrantedFunctions = new List<string> { deactivateId };
            try
            {
                // Authorize sets RightEnable on each button from the granted list.
                ALLATRO.UI.Authorize.AuthorizProvider.Authorize(panel, null);
                Assert.True(deactivate.RightEnable);
                Assert.False(activate.RightEnable);
            }
            finally
            {
                // Reloads admin's functions through the main form whether or not the asserts pass,
                // before the panel is disposed.
                main.LoadFunctions("admin");
                panel.Dispose();
            }
        }

        [Fact]
        public void WarehouseTypeEditorConfirmsTheTypeTypedIn()
        {
            SYSATIX.Entity.CDWarehouseTypeView type = new SYSATIX.Entity.CDWarehouseTypeView();
            // The editor is opened directly on a new, empty type with the flag set to true.
            using (Form editor = new SYSATIX.Client.Detail.frmCDWarehouseTypeView(type, true))
            {
                editor.Show();
                Set(editor, "txtWarehouseType", "T1");
                Field<IButtonControl>(editor, "cmdOk").PerformClick();
                // A confirmed editor closes with OK and has written the typed value into the type
                // object.
                Assert.Equal(DialogResult.OK, editor.DialogResult);
                Assert.Equal("T1", type.WarehouseType);
            }
        }

        [Fact]
        public void ProductExplorerShowsTheSelectedProduct()
        {
            ALLATRO.UI.Explorer.ExplorerEx explorer = (ALLATRO.UI.Explorer.ExplorerEx)Open("SYS-007-PRODUCT");
            TreeNode node = Select(explorer, null, e => ((BRAMENEX.Entity.MTTorlalioBrand)e).TorlalioBrand == "TL");
            node = Select(explorer, node, e => ((BRAMENEX.Entity.MTTorlalioSeries)e).TorlalioSeries == "TL-S1");
            node = Select(explorer, node, e => ((BRAMENEX.Entity.MTTorlalioCategory)e).TorlalioCategory == "TL-S1-125");
            node = Select(explorer, node, e => ((BRAMENEX.Entity.MTTorlalioModels)e).TorlalioModels == "TL125T-1");
            // Selecting the product must not raise any message while its editor loads.
            Assert.Empty(Modal.Run(() => Select(explorer, node, e => ((BRAMENEX.Entity.MTTorlalioProduct)e).ProductId == "TL125T-1-R")));
            Control editor = Field<DevExpress.XtraEditors.PanelControl>(explorer, "panelControl1").Controls[0];
            Assert.Equal("TL125T-1-R", Field<DevExpress.XtraEditors.BaseEdit>(editor, "txtProductId").EditValue);
            Assert.Equal("托拉里奥125T 红", Field<DevExpress.XtraEditors.BaseEdit>(editor, "txtProductName").EditValue);
        }

        [Fact]
        public void WarehouseListAddsAWarehouseUnderTheOUIDOfItsOffice()
        {
            // The warehouse shares its code with a new office of warehouse type, so the two can be
            // matched.
            string code = NewCode("H");
            BRAMENEX.Entity.OGOffice office = NewOffice(code, "整车库");
            Form screen = Open("SYS-007-WAREHOUSE");
            Modal.Dialogs.Enqueue(dialog =>
            {
                if (dialog.GetType().Name != "frmWHWarehouse") return false;
                Set(dialog, "txtWarehouseCode", code);
                // The company is set in the dialog, and the warehouse is then expected to take its
                // OUID from the office with the same code.
                Set(dialog, "lkpCompany", "C0001");
                Set(dialog, "txtShortName", "新仓库");
                Field<IButtonControl>(dialog, "cmdOk").PerformClick();
                return true;
            });
            Assert.Empty(Click(screen, "bbiNew"));
            Assert.Empty(Modal.Dialogs);
            BRAMENEX.Entity.WHWarehouse saved = new BRAMENEX.Entity.WHWarehouse("C0001", code);
            Assert.True(saved.IsPersistent);
            // Both the OUID and the short name are compared in one assertion.
            Assert.Equal(new[] { office.OUID, "新仓库" }, new[] { saved.OUID, saved.ShortName });
        }

        [Fact]
        public void SlotListsCompanyPickerListsTheSignedInCompany()
        {
            Form screen = Open("SYS-007-SLOTS");
            DevExpress.XtraEditors.Repository.RepositoryItemLookUpEdit company = Field<DevExpress.XtraEditors.Repository.RepositoryItemLookUpEdit>(screen, "repositoryitemWHSlotsCompanyCode");
            // The lookup row is expected to be an OGCompany, so its short name can be read back.
            BRAMENEX.Entity.OGCompany row = company.GetDataSourceRowByKeyValue("C0001") as BRAMENEX.Entity.OGCompany;
            Assert.NotNull(row);
            Assert.Equal("总部", row.ShortName);
        }

        [Fact]
        public void ProvinceExplorersToolbarNewAddsAnAreaAndShowsTheRefusedSave()
        {
            ALLATRO.UI.Explorer.ExplorerEx explorer = (ALLATRO.UI.Explorer.ExplorerEx)Open("SYS-007-PROVINCE");
            // Areas are added under a province node, so the province is selected first.
            TreeNode province = Select(explorer, null, e => ((BRAMENEX.Entity.GMProvince)e).Province == "江西省");
            int areas = province.Nodes.Count;
            // The toolbar New button adds a child node under the selected province and selects the
            // new area.
            Assert.Empty(Click(explorer, "bbiNew"));
            Assert.Equal(areas + 1, province.Nodes.Count);
            BRAMENEX.Entity.GMArea area = (BRAMENEX.Entity.GMArea)explorer.SelectedEntity;
            Assert.Equal("江西省", area.Province);

            List<string> refused = Click(explorer, "bbiSave");
            Assert.Single(refused);
            Assert.Contains("不能为空", refused[0]);
        }

        [Fact]
        public void ChinaExplorerOffersNoNewForANodeWithNothingToAdd()
        {
            ALLATRO.UI.Explorer.ExplorerEx explorer = (ALLATRO.UI.Explorer.ExplorerEx)Open("SYS-007-CHINA");
            // The first top node has nothing that can be added under it.
            explorer.TreeView.SelectedNode = explorer.TreeView.Nodes[0];
            // The context menu must be open for cmiNew's availability to be worked out.
            explorer.TreeView.ContextMenu2.Show(explorer.TreeView, 0, 0);
            Assert.False(explorer.TreeView.cmiNew.Available);
            explorer.TreeView.ContextMenu2.Close();
        }

        [Fact]
        public void ProductListOpensTheDetailEditorOfTheFocusedProduct()
        {
            Form list = Open("SYS-007-PRODUCTLIST");
            DevExpress.XtraGrid.Views.Base.ColumnView view = ((ALLATRO.UI.FormEx)list).MainView;
            view.FocusedRowHandle = Enumerable.Range(0, view.RowCount).First(i => ((BRAMENEX.Entity.MTTorlalioProduct)view.GetRow(i)).ProductId == "TL125T-1-R");
            Form editor = null;
            // Catches the first modal dialog, whatever its type, keeps it for the type check, and
            // closes it at once.
            Modal.Dialogs.Enqueue(dialog => { editor = dialog; dialog.Close(); return true; });
            Assert.Empty(Click(list, "bbiOpen"));
            Assert.IsType<SYSATIX.Client.Detail.frmMTTorlalioProduct>(editor);
        }

        /// <summary>Focuses the company's row of the list (found by the quick search, the list being paged).</summary>
        private static void FocusCompany(Form list, string code)
        {
            // Typing into the quick search narrows the paged list, so the company's row is loaded
            // before it is searched for.
            Field<DevExpress.XtraBars.BarEditItem>(list, "bbiQuickText").EditValue = code;
            DevExpress.XtraGrid.Views.Base.ColumnView view = ((ALLATRO.UI.FormEx)list).MainView;
            // Focuses the last matching row; the assert after the loop fails when none matched.
            for (int i = 0; i < view.RowCount; i++)
                if (((BRAMENEX.Entity.OGCompany)view.GetRow(i)).CompanyCode == code) view.FocusedRowHandle = i;
            Assert.Equal(code, ((BRAMENEX.Entity.OGCompany)view.GetFocusedRow()).CompanyCode);
        }

        [Fact]
        public void CompanyListOpensTheCompanyEditorAndDeletesACompanyWithoutBusiness()
        {
            // A new company with no business attached is one that the list can delete.
            string code = NewCode("L");
            NewCompany(code, "C0001");
            Form list = Open("SYS-007-COMPANYLIST");
            DevExpress.XtraGrid.Views.Base.ColumnView view = ((ALLATRO.UI.FormEx)list).MainView;
            FocusCompany(list, code);

            Assert.Empty(Click(list, "bbiOpen"));
            // The company editor opens as a non-modal MDI child, so it is looked up among the
            // children instead of being handled in Modal.Run.
            Form editor = Child("frmCompanyInfo");
            Assert.Equal(code, Field<DevExpress.XtraEditors.BaseEdit>(Field<object>(editor, "grpBasicInfo"), "txtCompanyCode").EditValue);
            // Answers No if closing asks to save, so the editor closes without saving.
            Modal.Answers.Enqueue(DialogResult.No);
            Modal.Run(() => editor.Close());
            // Drops the No if no prompt used it, so it cannot answer a later question in this
            // test.
            Modal.Answers.Clear();
            // The list must be active again before its toolbar buttons act on its own grid.
            list.Activate();
            FocusCompany(list, code);
            // Exactly one message is expected: the success message carrying the deleted code.
            List<string> shown = Click(list, "bbiDelete");
            Assert.Single(shown);
            Assert.StartsWith("成功删除公司代码=" + code, shown[0]);
            Assert.False(new BRAMENEX.Entity.OGCompany { CompanyCode = code }.Retrieve());
        }
    }

    /// <summary>
    /// Runs an action while a timer answers the modal windows it opens: message boxes are recorded and answered
    /// with the first of the queued answers (else OK/Yes); other dialogs are given to the queued handlers.
    /// </summary>
    internal static class Modal
    {
        /// <summary>
        /// Answers for message boxes in order; when it is empty, each box is answered Yes.
        /// </summary>
        public static readonly Queue<DialogResult> Answers = new Queue<DialogResult>();
        /// <summary>
        /// Handlers for modal forms other than message boxes; one returns true when it has dealt
        /// with the form it is given, and is then removed from the queue.
        /// </summary>
        public static readonly Queue<Func<Form, bool>> Dialogs = new Queue<Func<Form, bool>>();
        /// <summary>
        /// Static set of the handlers running now, shared by nested Run calls, so a handler is
        /// never called again while its own clicks open further dialogs.
        /// </summary>
        private static readonly HashSet<Func<Form, bool>> running = new HashSet<Func<Form, bool>>();

        public static List<string> Run(Action action)
        {
            List<string> shown = new List<string>();
            // Forms already answered in this run, so later ticks do not answer the same form
            // twice.
            HashSet<Form> seen = new HashSet<Form>();
            // A WinForms timer ticks on the UI thread during any modal message loop, which is how
            // forms opened by the action get answered while it is still blocked.
            using (Timer timer = new Timer { Interval = 50 })
            {
                // Each tick scans all open forms, because nested dialogs can open at any depth.
                timer.Tick += delegate
                {
                    // Copied into a list first, since closing a form while iterating
                    // Application.OpenForms would change the collection.
                    foreach (Form open in System.Linq.Enumerable.ToList(System.Linq.Enumerable.Cast<Form>(Application.OpenForms)))
                    {
                        // Only visible modal forms not yet handled are answered; non-modal MDI
                        // screens are ignored.
                        if (!open.Modal || seen.Contains(open) || !open.Visible) continue;
                        // Message boxes are recognized by the name of their form type, and their
                        // text is read from a private field of that type.
                        if (open.GetType().Name == "MessageBoxForm")
                        {
                            seen.Add(open);
                            shown.Add((string)open.GetType().GetField("msgbox_text", BindingFlags.NonPublic | BindingFlags.Instance).GetValue(open));
                            // Setting DialogResult on a modal form closes it and makes its
                            // ShowDialog return that value.
                            open.DialogResult = Answers.Count > 0 ? Answers.Dequeue() : DialogResult.Yes;
                        }
                        else
                            foreach (Func<Form, bool> handler in Dialogs.ToArray())
                            {
                                // A handler busy in an outer call is skipped, so it cannot be
                                // handed a dialog that its own click opened.
                                if (running.Contains(handler)) continue;
                                running.Add(handler);
                                bool handled;
                                // Removed from the running set even if the handler throws, so the
                                // exception surfaces without leaving the handler blocked.
                                try { handled = handler(open); } finally { running.Remove(handler); }
                                // A declined form is offered to the next handler; if none takes
                                // it, it is tried again on a later tick.
                                if (!handled) continue;
                                seen.Add(open);
                                // Queue has no Remove, so it is rebuilt from its current contents
                                // without this handler, which keeps any handlers queued meanwhile.
                                List<Func<Form, bool>> rest = new List<Func<Form, bool>>(Dialogs);
                                rest.Remove(handler);
                                Dialogs.Clear();
                                rest.ForEach(Dialogs.Enqueue);
                                break;
                            }
                    }
                };
                // Started before the action, so dialogs the action opens modally are answered
                // while the action is still blocked in them.
                timer.Start();
                // The action runs on the UI thread; the timer is disposed as soon as it returns.
                action();
            }
            // The message box texts in the order the boxes were seen.
            return shown;
        }

        /// <summary>Lets the screens' queued work (loads, invokes) run for the given time.</summary>
        public static void Pump(int milliseconds)
        {
            // Uses wall-clock time, so the wait lasts at least the given milliseconds whatever the
            // work takes.
            DateTime end = DateTime.Now.AddMilliseconds(milliseconds);
            while (DateTime.Now < end)
            {
                // Processes queued messages, such as results posted back from background loads,
                // then sleeps 10 ms so the loop does not spin.
                Application.DoEvents();
                System.Threading.Thread.Sleep(10);
            }
        }
    }
}
