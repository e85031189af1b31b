/*
 * Drives the membership client's real forms end to end and checks what reaches the database. Each
 * test opens a list or search through the main window's menu, or builds a confirm form directly.
 * Run posts a timer that answers modal message boxes and fills modal editors, so the blocking
 * clicks return. Results are then read back through the persistence layer or the controllers.
 * Every test runs as the admin session set by the constructor, so users recorded on saved rows are
 * expected to be "admin". The card tests first call FreeTheCard, because they share the one card
 * the reader returns.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Reflection;
using System.Windows.Forms;
using ALLATRO.Persistence;
using ALLATRO.UI.MDI;
using DevExpress.XtraEditors;
using EC.DeviceManager;
using G2.Session;
using MS.Client.MemberShip;
using MS.Client.MemberShip.Controller;
using MS.Entity;
using Xunit;

namespace ALLATRO.Tests.Client
{
    /// <summary>
    /// 041's member screens as the program joins them: the 会员管理 menu rows (db/041-menu.sql) open the lists,
    /// whose editors add, change and delete; upgrading to member with dues and the card issue on the reader
    /// stand-in (EC.SimpleDrive.ICDrive over EC.DeviceManager); the paged searches (db/041-procedures.sql) and the
    /// owner-document sync (MS.Service through the classFactory).
    /// </summary>
    public class MSClientTests : IDisposable
    {
        private static string NewCode(string prefix)
        {
            // Gives the prefix plus ten hex digits of a fresh GUID, so codes from different runs
            // do not collide. For example, NewCode("P") is "P" followed by ten hex characters,
            // eleven in all.
            return prefix + Guid.NewGuid().ToString("N").Substring(0, 10);
        }

        /// <summary>
        /// Field initializers run before the constructor body, so this captures the session that
        /// was current before the test replaced it.
        /// </summary>
        private readonly G2UserSession session = G2UserSession.Current;

        public MSClientTests()
        {
            // xUnit builds a new instance for every test, so each test starts from this admin
            // session. Dispose puts the captured session back.
            G2UserSession.Current = new G2UserSession { UserCode = "admin", OfficeCode = "W0001" };
        }

        public void Dispose()
        {
            G2UserSession.Current = session;
        }

        /// <summary>
        /// Runs the action; each form it opens modally goes to the handler (which fills it and clicks), each
        /// message box's text is kept and the box answered with the given result.
        /// </summary>
        private static List<string> Run(Action action, Action<Form> handler, DialogResult answer)
        {
            // Texts are kept in the order the boxes appear, so callers can assert the whole
            // sequence.
            List<string> messages = new List<string>();
            // Every tick sees all open forms again, so a form already answered or handed to the
            // handler is skipped on later ticks.
            HashSet<Form> seen = new HashSet<Form>();
            // This is a Windows Forms timer, so it ticks on the UI thread. The modal loop of any
            // dialog opened by the action keeps dispatching those ticks while the action is
            // blocked.
            using (Timer timer = new Timer { Interval = 50 })
            {
                timer.Tick += delegate
                {
                    foreach (Form open in Application.OpenForms.Cast<Form>().ToList())
                    {
                        // Hidden and modeless forms, such as the main window and its MDI children,
                        // are left alone. Only dialogs shown with ShowDialog are answered.
                        if (!open.Visible || !open.Modal || seen.Contains(open)) continue;
                        seen.Add(open);
                        if (open.GetType().Name == "MessageBoxForm")
                        {
                            // Mono's message box keeps its text in this field
                            messages.Add((string)open.GetType().GetField("msgbox_text", BindingFlags.NonPublic | BindingFlags.Instance).GetValue(open));
                            // Setting DialogResult on a modal form ends its modal loop, which lets
                            // the call that showed the box return.
                            open.DialogResult = answer;
                        }
                        // posted, so that the dialogs it opens in turn are seen by the next ticks
                        else open.BeginInvoke(handler, open);
                    }
                };
                timer.Start();
                // Returns only after every dialog the action opened has been closed. Disposing the
                // timer then stops any further ticks.
                action();
            }
            return messages;
        }

        /// <summary>
        /// Searches the whole control tree by name. Single throws if no control or several controls
        /// have that name, so a renamed button fails the test at once.
        /// </summary>
        private static void Click(Control root, string name)
        {
            ((IButtonControl)root.Controls.Find(name, true).Single()).PerformClick();
        }

        /// <summary>
        /// Setting EditValue raises the editor's usual change events, so bindings and lookups react
        /// as they would to typing.
        /// </summary>
        private static void Type(Control root, string name, object value)
        {
            ((BaseEdit)root.Controls.Find(name, true).Single()).EditValue = value;
        }

        private static ToolStripItem Tool(Form form, string text)
        {
            // Matches toolbar items by their displayed text. First throws if no toolbar on the
            // form has an item with that text.
            return AllControls(form).OfType<ToolStrip>().SelectMany(t => t.Items.Cast<ToolStripItem>()).First(i => i.Text == text);
        }

        private static IEnumerable<Control> AllControls(Control root)
        {
            // Walks the tree depth first and yields each control before its children.
            foreach (Control c in root.Controls)
            {
                yield return c;
                foreach (Control d in AllControls(c)) yield return d;
            }
        }

        private static Form OpenMenu(MDIForm main, string functionId)
        {
            ToolStripMenuItem module = (ToolStripMenuItem)main.MainMenu.Items["MS"];
            module.DropDownItems[functionId].PerformClick();
            // Assumes the form just opened by the menu item is the last MDI child.
            return main.MdiChildren.Last();
        }

        public static IEnumerable<object[]> Families()
        {
            // All rows in one enumeration share k. For example, the member name becomes "会" plus
            // the first eight of the ten hex digits, nine characters in all.
            string k = NewCode("");
            // menu row, entity, its key editor and value, the other required editors, an editor changed on edit and its value
            yield return new object[] { "MS-PROVINCE", typeof(GMProvince), "txtProvince", "省" + k, new object[] { "txtProvinceCode", k, "txtRegion", "华东" }, "txtAgents", "改过" };
            yield return new object[] { "MS-CITY", typeof(GMCity), "txtCity", "市" + k, new object[] { "txtCityCode", k, "txtArea", "宜春" }, "txtShortName", "改过" };
            yield return new object[] { "MS-DISTRICT", typeof(GMDistrict), "txtDistrict", "镇" + k, new object[] { "lkpCity", "丰城", "txtDistrictCode", k }, "txtShortName", "改过" };
            yield return new object[] { "MS-MEMBER", typeof(MSMemberShip), "txtMemberName", "会" + k.Substring(0, 8), new object[] { "txtAddress", "丰城市" }, "txtRemark", "改过" };
            yield return new object[] { "MS-CONSUME", typeof(MSConsume), "txtMemberName", "消" + k.Substring(0, 8), new object[] { "dteConsumeTime", DateTime.Today }, "txtChecker", "改过" };
            yield return new object[] { "MS-DUES", typeof(MSDues), "txtMemberName", "费" + k.Substring(0, 8), new object[] { "dteDuesDate", DateTime.Today }, "txtChecker", "改过" };
            yield return new object[] { "MS-SYNCLOG", typeof(MSSyncLog), "txtTableName", "T" + k, new object[] { "dteExecuteTime", DateTime.Today }, "dteExecuteTime", new DateTime(2020, 1, 2) };
            yield return new object[] { "MS-USERDOC", typeof(MSUserDocument), "txtChassisNumber", "LC6" + k, new object[] { "txtCustomerName", "王五", "txtAddress", "丰城市", "dteBuyDate", DateTime.Today }, "txtRemark", "改过" };
        }

        /// <summary>Focuses the list's row whose property has the value.</summary>
        private static void Focus(ALLATRO.UI.GridForm list, string property, object value)
        {
            List<object> rows = list.DataSource.Cast<object>().ToList();
            // When no row matches, FindIndex gives -1 and no grid row is focused. Calling Equals
            // on the value rather than on the property means a null property value does not throw.
            list.MainView.FocusedRowHandle = rows.FindIndex(r => value.Equals(r.GetType().GetProperty(property).GetValue(r, null)));
        }

        private static PersistenceEntity Find(Type entityType, string keyEditor, object key)
        {
            // The entity type is known only at run time, so the collection is built by reflection.
            // The Retrieve overload that takes a condition array is picked by its parameter types.
            IPersistenceCollection list = (IPersistenceCollection)Activator.CreateInstance(typeof(PersistenceCollection<>).MakeGenericType(entityType));
            // The column name is the editor name without its three-letter prefix. For example,
            // "txtMemberName" becomes "MemberName" and "dteExecuteTime" becomes "ExecuteTime".
            list.GetType().GetMethod("Retrieve", new[] { typeof(QLCondition[]) }).Invoke(list, new object[] { new[] { new QLCondition(SelectionTypes.EqualTo, keyEditor.Substring(3), key) } });
            // Returns null when no row matches, otherwise the first matching row.
            return list.Count == 0 ? null : (PersistenceEntity)list[0];
        }

        [Theory]
        [MemberData(nameof(Families))]
        public void EachListAddsChangesAndDeletesThroughItsEditor(string functionId, Type entityType, string keyEditor, string key, object[] required, string changed, object changedValue)
        {
            using (MDIForm main = new MDIForm())
            {
                main.Show();
                main.LoadFunctions("admin");
                Form list = OpenMenu(main, functionId);

                List<string> messages = Run(() => Tool(list, "新增").PerformClick(), editor =>
                {
                    Type(editor, keyEditor, key);
                    for (int i = 0; i < required.Length; i += 2) Type(editor, (string)required[i], required[i + 1]);
                    Click(editor, "cmdOk");
                }, DialogResult.OK);
                // Any message box while adding would mean the editor refused the input, so an
                // empty list shows the save passed validation.
                Assert.Empty(messages);
                Assert.NotNull(Find(entityType, keyEditor, key));

                // Opening and deleting both act on the focused row, so the new row is focused
                // again before each step.
                Focus((ALLATRO.UI.GridForm)list, keyEditor.Substring(3), key);
                Run(() => Tool(list, "打开").PerformClick(), editor => { Type(editor, changed, changedValue); Click(editor, "cmdOk"); }, DialogResult.OK);
                // The stored value is compared with what was typed. For example, "txtRemark" reads
                // the Remark attribute back as "改过".
                Assert.Equal(changedValue, Find(entityType, keyEditor, key).GetAttributeValue(changed.Substring(3)));

                Focus((ALLATRO.UI.GridForm)list, keyEditor.Substring(3), key);
                // No editor should open on delete, so the handler is null. Answering Yes to the
                // confirmation box is what lets the delete go ahead.
                Assert.Contains("是否确认删除选中的数据?", Run(() => Tool(list, "删除").PerformClick(), null, DialogResult.Yes));
                Assert.Null(Find(entityType, keyEditor, key));
            }
        }

        [Fact]
        public void AnEmptyRequiredFieldIsRefusedAndNothingIsSaved()
        {
            using (MDIForm main = new MDIForm())
            {
                main.Show();
                main.LoadFunctions("admin");
                Form list = OpenMenu(main, "MS-MEMBER");
                string remark = NewCode("R");
                // Only the remark is filled in. Name and address stay empty, so the editor's check
                // must refuse the save.
                List<string> messages = Run(() => Tool(list, "新增").PerformClick(), editor => { Type(editor, "txtRemark", remark); Click(editor, "cmdOk"); }, DialogResult.OK);
                // Both missing fields are reported in a single message box.
                Assert.Contains(messages, m => m.Contains("姓名不能为空") && m.Contains("联系地址不能为空"));
                // The remark is unique to this run, so finding no row with it proves nothing was
                // written.
                Assert.Null(Find(typeof(MSMemberShip), "txtRemark", remark));
            }
        }

        private static MSMemberShip SavedPerson(string category)
        {
            MSMemberShip person = MSMemberShip.CrreateNewMemberShip();
            // Keeps "P" and nine hex digits, ten characters in all.
            person.MemberName = NewCode("P").Substring(0, 10);
            person.Address = "丰城市剑光街道";
            person.MemberCategory = category;
            // The card and dues steps need a stored record, so the save has to succeed here.
            Assert.True(person.Save());
            return person;
        }

        /// <summary>The reader stand-in holds one card: whoever holds it from an earlier run gives it back.</summary>
        private static string FreeTheCard()
        {
            // Reconnects the devices before the card is read.
            Assert.True(DeviceObserver.ReConnect());
            string cardId = EC.SimpleDrive.ICDrive.Instanse.CardRequesting();
            MSMemberShip holder;
            // Loops until no member loads for the card, so every earlier holder is cleared, not
            // just the first.
            while ((holder = MemberShipController.LoadMemberShipByCardId(cardId)) != null)
            {
                holder.CardID = null;
                holder.Save();
            }
            return cardId;
        }

        [Fact]
        public void APersonIsIssuedTheCardOnTheReaderAndUpgradedToMemberWithTheDuesOfItsCategory()
        {
            string cardId = FreeTheCard();
            MSMemberShip person = SavedPerson("经销商");
            using (frmMemberShipConfirm confirm = new frmMemberShipConfirm(person))
            {
                confirm.Show();
                // Confirming before a card is issued yields a single box and no upgrade.
                Assert.Equal(new[] { "VIP卡还没有发放， 请先点击 【发卡】 发放会员卡" }, Run(() => { Type(confirm, "txtMemberShipNo", "No:00000001"); Click(confirm, "cmdConfirm"); }, null, DialogResult.OK));
                Assert.Equal(new[] { "发卡成功!" }, Run(() => Click(confirm, "cmdIssueCard"), null, DialogResult.OK));
                Assert.Equal(cardId, confirm.CurrentMemberShip.CardID);

                int shownAmount = 0;
                // This time confirming opens the dues form. The handler reads the amount it
                // proposes and confirms it.
                List<string> messages = Run(() => Click(confirm, "cmdConfirm"), dues =>
                {
                    shownAmount = ((frmMemberShipDues)dues).DuesAmount;
                    Click(dues, "cmdConfirm");
                }, DialogResult.OK);
                // 200 is the amount the dues form proposes for the category "经销商".
                Assert.Equal(200, shownAmount);
                // The two boxes come in this order: first the reminder to collect the fee, then
                // the success message.
                Assert.Equal(new[] { "请确认已经收了入会费", "升级成功！" }, messages);
            }

            MSMemberShip member = MemberShipController.LoadMemberShipByCardId(cardId);
            Assert.Equal(person.MemberShipId, member.MemberShipId);
            Assert.True(member.IsMember);
            Assert.Equal("No:00000001", member.MemberShipNo);
            Assert.Equal(200m, member.LastDuesAmount);
            Assert.NotEqual(DateTime.MinValue, member.CardDate);
            // The upgrade links the member to its new dues record through LastDuesId, so that
            // record is read back by its key.
            MSDues dues2 = new MSDues { DuesId = member.LastDuesId };
            Assert.True(dues2.Retrieve());
            Assert.Equal(member.MemberShipId, dues2.MemberShipId);
            Assert.Equal(200m, dues2.DuesAmount);
            // The checker is the session user set in the constructor.
            Assert.Equal("admin", dues2.Checker);

            string msg = null;
            Assert.Equal(person.MemberShipId, ICCardController.ReadIC(ref msg).MemberShipId);
            // Reading the card on the reader now resolves to the upgraded member, and detecting it
            // returns the same card id.
            Assert.Equal(cardId, ICCardController.AutoDetectCard());
        }

        [Fact]
        public void ACardIsRefusedToAnUnsavedPersonToAHolderOfOneAndWhenAnotherMemberHoldsIt()
        {
            string cardId = FreeTheCard();
            string msg = null;
            MSMemberShip unsaved = MSMemberShip.CrreateNewMemberShip();
            // A member that has never been saved is refused a card. The message comes back through
            // the ref argument.
            Assert.Null(ICCardController.IssueCard(ref unsaved, ref msg));
            Assert.Equal("当前会员记录没有保存，请先保存后在再执行发卡。", msg);

            msg = null;
            // FreeTheCard left the card with no holder, so reading it finds no registered member.
            Assert.Null(ICCardController.ReadIC(ref msg));
            Assert.Equal("当前使用的IC在系统内没有注册。", msg);

            MSMemberShip first = SavedPerson("市县用户");
            msg = null;
            Assert.Equal(cardId, ICCardController.IssueCard(ref first, ref msg));
            Assert.Equal("发卡成功!", msg);
            msg = null;
            // Issuing again to the same holder does not fail. It returns the card id already held,
            // together with an explanatory message.
            Assert.Equal(cardId, ICCardController.IssueCard(ref first, ref msg));
            Assert.Equal("此用户已经发放了IC卡.", msg);

            MSMemberShip second = SavedPerson("市县用户");
            msg = null;
            // A second person is refused the card while the first holds it, and the message names
            // the first holder.
            Assert.Null(ICCardController.IssueCard(ref second, ref msg));
            Assert.Equal(string.Format("发卡失败！此IC卡已经发放给会员【{0}】。", first.MemberName), msg);
            // Reloading from the store shows that the refusal did not save a card onto the second
            // person.
            second.Retrieve();
            Assert.Null(second.CardID);
        }

        [Fact]
        public void TheMemberSearchReadsTheSecondPage()
        {
            string name = NewCode("S").Substring(0, 8);
            // Three members share the name prefix, with suffixes 0, 1 and 2, so the name filter
            // matches exactly these three.
            for (int i = 0; i < 3; i++)
            {
                MSMemberShip person = MSMemberShip.CrreateNewMemberShip();
                person.MemberName = name + i;
                person.Address = "丰城";
                Assert.True(person.Save());
            }
            using (MDIForm main = new MDIForm())
            {
                main.Show();
                main.LoadFunctions("admin");
                frmMemberShipDialog search = (frmMemberShipDialog)OpenMenu(main, "MS-MEMBER-SEARCH");
                Type(search, "txtMemberName", name);
                ALLATRO.UI.Controls.Pager pager = AllControls(search).OfType<ALLATRO.UI.Controls.Pager>().Single();
                // The page size is set before searching, so the search reads pages of two.
                pager.PageSize = 2;
                Click(search, "cmdSearch");
                Assert.Equal(3, pager.RecordCount);
                // Three records in pages of two make two pages, the second holding one row.
                Assert.Equal(2, pager.PageCount);
                NextPage(pager);
                MSMemberShip last = (MSMemberShip)Assert.Single(search.DataSource.Cast<object>());
                // The single row on page two is the one with suffix 2.
                Assert.Equal(name + 2, last.MemberName);
                // The row must come back as a loaded, stored record.
                Assert.True(last.IsPersistent);
            }
        }

        [Fact]
        public void CancelClosesTheMemberSearchTheMenuOpened()
        {
            using (MDIForm main = new MDIForm())
            {
                main.Show();
                main.LoadFunctions("admin");
                Form search = OpenMenu(main, "MS-MEMBER-SEARCH");
                AllControls(search).OfType<IButtonControl>().Single(b => ((Control)b).Text == "取消").PerformClick();
                // Processes pending messages, so that the close and dispose set off by the click
                // have run before the assertions.
                Application.DoEvents();
                Assert.True(search.IsDisposed);
                Assert.Empty(main.MdiChildren);
            }
        }

        private static void NextPage(ALLATRO.UI.Controls.Pager pager)
        {
            // Page forward is the button labelled ">" inside the pager.
            AllControls(pager).OfType<System.Windows.Forms.Button>().Single(b => b.Text == ">").PerformClick();
        }

        private static MSUserDocument SavedDocument(string customer, DateTime handled)
        {
            // The buy date and handle time are both set to the given date, so the handle-time
            // range filter can select the document.
            MSUserDocument doc = new MSUserDocument { ChassisNumber = NewCode("LC6"), CustomerName = customer, Address = "丰城", BuyDate = handled, HandleTime = handled };
            Assert.True(doc.Save());
            return doc;
        }

        [Fact]
        public void TheOwnerDocumentSearchReadsTheSecondPageWithinTheRecordDates()
        {
            string name = NewCode("D").Substring(0, 8);
            // The first two documents fall within the From and To range typed below. The third is
            // handled a month later and must be left out.
            MSUserDocument a = SavedDocument(name + "a", new DateTime(2024, 5, 1));
            MSUserDocument b = SavedDocument(name + "b", new DateTime(2024, 5, 2));
            SavedDocument(name + "c", new DateTime(2024, 6, 1));
            using (MDIForm main = new MDIForm())
            {
                main.Show();
                main.LoadFunctions("admin");
                frmUserDocumentDialog search = (frmUserDocumentDialog)OpenMenu(main, "MS-USERDOC-SEARCH");
                Type(search, "txtCustomerName", name);
                Type(search, "dteHandleTimeFrom", new DateTime(2024, 5, 1));
                Type(search, "dteHandleTimeTo", new DateTime(2024, 5, 31));
                ALLATRO.UI.Controls.Pager pager = AllControls(search).OfType<ALLATRO.UI.Controls.Pager>().Single();
                // Pages of one row put each matching document on its own page.
                pager.PageSize = 1;
                Click(search, "cmdSearch");
                Assert.Equal(2, pager.RecordCount);
                NextPage(pager);
                // The two chassis numbers differ only in their hex digits. The second page is
                // expected to hold the one that sorts last.
                string[] chassis = new[] { a.ChassisNumber, b.ChassisNumber }.OrderBy(c => c).ToArray();
                Assert.Equal(chassis[1], ((MSUserDocument)Assert.Single(search.DataSource.Cast<object>())).ChassisNumber);
            }
        }

        [Fact]
        public void TheMemberSearchMatchesTheCategoryExactlyAndAnyOfThePhones()
        {
            string name = NewCode("C").Substring(0, 8);
            MSMemberShip town = MSMemberShip.CrreateNewMemberShip();
            // This member carries the category and has the shared code only in its home phone.
            town.MemberName = name + "1"; town.Address = "丰城"; town.MemberCategory = "乡镇用户"; town.HomePhone = "0795-" + name;
            Assert.True(town.Save());
            MSMemberShip city = MSMemberShip.CrreateNewMemberShip();
            // This member has no category set, and the code appears only in its small phone.
            city.MemberName = name + "2"; city.Address = "丰城"; city.SmallPhone = "0795-" + name;
            Assert.True(city.Save());

            MSMemberShipSimpleCondition condition = new MSMemberShipSimpleCondition { MobilePhone = name, PageSize = 10, CurrentPage = 1 };
            // Both members are found by the one phone term, although the code sits in a different
            // phone field for each. The match is on part of the value, since each phone is "0795-"
            // plus the code.
            Assert.Equal(2, MemberShipController.LoadMemberShip(condition).PagerInfo.RecordCount);
            condition.MemberCategory = "乡镇用户";
            QueryResult<PersistenceCollection<MSMemberShip>> result = MemberShipController.LoadMemberShip(condition);
            Assert.Equal(town.MemberShipId, Assert.Single(result.ResultObject).MemberShipId);
            condition.MemberCategory = "乡镇";
            // "乡镇" is only the start of the stored category, and finding nothing shows the
            // category is matched exactly.
            Assert.Empty(MemberShipController.LoadMemberShip(condition).ResultObject);
        }

        [Fact]
        public void TheSyncCopiesTheHandedOverOwnerDocumentsAndLogsTheRun()
        {
            MSUserDocument kept = SavedDocument(NewCode("K").Substring(0, 8), DateTime.Today);
            // This row has the same chassis number as an existing document, so the sync must
            // overwrite that document.
            MSUserDocumentSync changed = new MSUserDocumentSync { ChassisNumber = kept.ChassisNumber, CustomerName = "新名字", Address = "南昌", BuyDate = DateTime.Today };
            // This row has a new chassis number, so the sync must insert it.
            MSUserDocumentSync added = new MSUserDocumentSync { ChassisNumber = NewCode("LC6"), CustomerName = "赵六", Address = "丰城", BuyDate = DateTime.Today };
            Assert.True(changed.Save());
            Assert.True(added.Save());
            // The log is counted before the sync, so exactly one new row can be checked
            // afterwards.
            PersistenceCollection<MSSyncLog> before = new PersistenceCollection<MSSyncLog>();
            before.Retrieve();

            SyncDataController.SyncUserDocument();

            MSUserDocument doc = new MSUserDocument { ChassisNumber = kept.ChassisNumber };
            Assert.True(doc.Retrieve());
            Assert.Equal("新名字", doc.CustomerName);
            Assert.Equal("南昌", doc.Address);
            Assert.True(new MSUserDocument { ChassisNumber = added.ChassisNumber }.Retrieve());
            PersistenceCollection<MSUserDocumentSync> left = new PersistenceCollection<MSUserDocumentSync>();
            left.Retrieve();
            // Every handed-over row is removed once it has been copied.
            Assert.Empty(left);
            PersistenceCollection<MSSyncLog> after = new PersistenceCollection<MSSyncLog>();
            after.Retrieve();
            // The newest log row is taken as the one with the largest SyncLogID.
            MSSyncLog log = after.OrderBy(l => l.SyncLogID).Last();
            Assert.Equal(before.Count + 1, after.Count);
            Assert.Equal("MSUserDocument", log.TableName);
            // The log records the session user set in the constructor.
            Assert.Equal("admin", log.CreateUser);
        }
    }
}
