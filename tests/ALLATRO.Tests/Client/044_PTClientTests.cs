/*
 * Drives the PT client's forms end to end against a seeded database and then reads the saved
 * entities back to check their status and stock. Each test signs in a user and opens an editor
 * directly or through the MDI main menu. It fills DevExpress editors found by control name and
 * clicks buttons or bar items, some of them reached by reflection. Timers started before a
 * blocking click answer message boxes or act on modal dialogs, because ShowDialog would otherwise
 * stall the test thread. Scan files are written into the device folder beside the test binary, and
 * the constructor resets every row the tests change.
 */
using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Reflection;
using System.Text;
using System.Windows.Forms;
using ALLATRO.Persistence;
using ALLATRO.UI;
using ALLATRO.UI.MDI;
using BELRELIO.Entity.PT;
using DevExpress.XtraBars;
using DevExpress.XtraEditors;
using G2.Session;
using G2.XDB;
using PT.Client.CommonData.Controller;
using PT.Client.Entry;
using PT.Client.Entry.Controller;
using PT.Client.Inventory;
using PT.Client.Inventory.Controller;
using PT.Client.StockTake;
using PT.Client.StockTake.Controller;
using PT.Entity;
using PT.Entity.Types;
using SA.Service;
using Xunit;
using DCFileHeader = RALNEZO.Entity.DCFileHeader;

namespace ALLATRO.Tests.Client
{
    /// <summary>
    /// 044 PT.Client on the seed of db/044-seed.sql: the returns and their approval, the retail tickets, the
    /// hand-held scan files (through the device stand-in's folder PDA) and the local SQLite part store.
    /// </summary>
    public class PTClientTests
    {
        /// <summary>
        /// Home is the test binary's folder without a trailing separator. Device is its PDA
        /// subfolder, where the import screens look for device files; the file-mask test moves this
        /// folder away to make the device appear disconnected.
        /// </summary>
        private static readonly string Home = AppDomain.CurrentDomain.BaseDirectory.TrimEnd('\\', '/');
        private static readonly string Device = Path.Combine(Home, "PDA");

        /// <summary>
        /// Puts the seed's outbound order and warehouse entry back to their first state and drops scan
        /// files left by an earlier run, so that the run can be repeated.
        /// </summary>
        public PTClientTests()
        {
            // Only files starting with EXP~ are removed, and a folder that does not exist is
            // skipped. IMP~ files written by the export test are left in place.
            foreach (string folder in new[] { Device, ExportHelper.ScanDataPath })
                if (Directory.Exists(folder))
                    foreach (string file in Directory.GetFiles(folder, "EXP~*"))
                        File.Delete(file);
            // Each statement undoes one test's effects. It clears the container rows and shipping
            // state written for OB2601, deletes stock rows booked from WE2601, and resets that
            // entry's status and counts. It also sets trading stock of inventories 3 and 4 back to
            // their store quantity after the retail, return and stocktake tests allocate from
            // them.
            foreach (string sql in new[] {
                "DELETE FROM [PTOutboundOrderContainerDetails] WHERE [OutboundOrderNo] = 'OB2601'",
                "UPDATE [PTOutboundOrder] SET [Status] = 'APPROVAL', [OutboundDate] = NULL WHERE [OutboundOrderNo] = 'OB2601'",
                "DELETE FROM [PTInventory] WHERE [WarehouseEntryNo] = 'WE2601'",
                "UPDATE [PTInventory] SET [TradingStockQuantity] = [StoreQuantity] WHERE [InventoryID] IN (3, 4)",
                "UPDATE [PTWarehouseEntry] SET [Status] = 'Pending', [ActualQuantity] = 0 WHERE [WarehouseEntryNo] = 'WE2601'",
                "UPDATE [PTWarehouseEntryDetails] SET [ActualQuantity] = 0 WHERE [WarehouseEntryNo] = 'WE2601'" })
            {
                // A new database object is created for each statement, and each statement runs as
                // its own command. A failing statement throws and leaves the later resets unrun.
                Database db = DatabaseFactory.CreateDatabase("TORLALIO");
                db.ExecuteNonQuery(db.GetSqlStringCommandWrapper(sql));
            }
        }

        private static void SignIn(string user)
        {
            // Replaces the static current session, so every form and controller created afterwards
            // acts as this user. The return test relies on calling this between its dealer and
            // admin phases. All users sign in with the same password.
            G2UserSession.Current = new G2SessionService().CreateUserSession(user, "allatro");
        }

        /// <summary>
        /// Runs the action on the first shown form of type T (a modal dialog too) once ready holds for
        /// it; the action is posted to the form, so that a dialog it opens does not run inside the timer.
        /// </summary>
        private static Timer OnForm<T>(Action<T> action, Predicate<T> ready = null) where T : Form
        {
            // The timer ticks only while a message loop runs on this thread, that is, while the
            // clicked code shows a form or a modal dialog. It checks every 100 ms until a matching
            // form appears.
            Timer timer = new Timer { Interval = 100 };
            timer.Tick += delegate
            {
                // The first visible form of type T that also passes the optional ready check is
                // chosen. The stocktake test uses ready to wait until the handler has loaded its
                // list.
                T form = Application.OpenForms.OfType<T>().FirstOrDefault(f => f.Visible && (ready == null || ready(f)));
                if (form == null) return;
                // Stopping before acting makes the action run once. BeginInvoke queues it, so the
                // tick returns before the action starts. If the form never appears, the timer
                // keeps polling until the caller's using block disposes it.
                timer.Stop();
                form.BeginInvoke(action, form);
            };
            timer.Start();
            return timer;
        }

        /// <summary>Answers every message box with the given result and gathers their texts.</summary>
        private static Timer AnswerMessages(List<string> texts, DialogResult answer)
        {
            // Stays active for the whole using block, so every message box shown in that span is
            // answered and its text appended to the caller's list. The return test shares one list
            // across both of its phases.
            Timer timer = new Timer { Interval = 50 };
            timer.Tick += delegate
            {
                // The list is copied with ToList because closing a box changes
                // Application.OpenForms during the loop.
                foreach (Form open in Application.OpenForms.Cast<Form>().ToList())
                {
                    // Boxes are recognised by type name, and their text is read from a private
                    // field. If that field is missing, GetField returns null and the test fails
                    // here.
                    if (open.GetType().Name != "MessageBoxForm") continue;
                    texts.Add((string)open.GetType().GetField("msgbox_text", BindingFlags.NonPublic | BindingFlags.Instance).GetValue(open));
                    // Setting DialogResult before Close makes the blocked Show call return the
                    // chosen answer.
                    open.DialogResult = answer;
                    open.Close();
                }
            };
            timer.Start();
            return timer;
        }

        private static T Find<T>(Control parent, string name) where T : Control
        {
            // Searches all nested controls. Single throws when no control, or more than one,
            // carries the name, so a renamed or duplicated control fails the test at this point.
            return (T)parent.Controls.Find(name, true).Single();
        }

        private static void Click(Control parent, string button)
        {
            ((IButtonControl)Find<Control>(parent, button)).PerformClick();
        }

        private static void ClickBar(Form form, string item)
        {
            // Bar items are form fields rather than child controls, so the private field is read
            // by name. BarItem.PerformClick is invoked through reflection as a non-public instance
            // method.
            BarItem barItem = (BarItem)form.GetType().GetField(item, BindingFlags.NonPublic | BindingFlags.Instance).GetValue(form);
            typeof(BarItem).GetMethod("PerformClick", BindingFlags.NonPublic | BindingFlags.Instance).Invoke(barItem, null);
        }

        private static Form OpenMenu(MDIForm main, string functionId)
        {
            // The menu items are looked up by the PT module key and then by the function id. The
            // form opened by the click is normally the active MDI child, and the last child is the
            // fallback.
            ToolStripMenuItem module = (ToolStripMenuItem)main.MainMenu.Items["PT"];
            module.DropDownItems[functionId].PerformClick();
            return main.ActiveMdiChild ?? main.MdiChildren.Last();
        }

        private static PTInventory Inventory(int id)
        {
            // Loads a fresh copy from the database on each call, so before and after values
            // compare persisted stock rather than cached objects.
            PTInventory inventory = new PTInventory();
            inventory.InventoryID = id;
            inventory.Retrieve();
            return inventory;
        }

        /// <summary>A scan file as the device leaves it: file header, document line, then the lines.</summary>
        private static string WriteDeviceFile(string name, string bizType, string document, params string[] lines)
        {
            // The header is written by DCFileHeader itself, then the document line and each detail
            // line, all ending in CRLF and saved as UTF-8. The header's ScanUser is what the pick
            // test later expects in ScanUsers.
            Directory.CreateDirectory(Device);
            StringBuilder text = new StringBuilder();
            new DCFileHeader { ActionType = "EXP", BizType = bizType, ActionTime = new DateTime(2026, 2, 5, 9, 30, 0), EcardUser = "admin", ScanUser = "pda01" }.Export(text);
            text.Append(document).Append("\r\n");
            foreach (string line in lines) text.Append(line).Append("\r\n");
            string path = Path.Combine(Device, name);
            File.WriteAllText(path, text.ToString(), Encoding.UTF8);
            return path;
        }

        [Fact]
        public void TheDealersReturnIsSavedSubmittedAndApprovedByTheHeadOffice()
        {
            SignIn("dealer");
            // This baseline works because the constructor has set inventory 4's trading stock back
            // to its store quantity.
            int stock = Inventory(4).TradingStockQuantity;
            List<string> messages = new List<string>();
            PTReturnedPurchaseForm form;
            using (frmReturnedPurchaseEditor editor = new frmReturnedPurchaseEditor(null, true))
            using (AnswerMessages(messages, DialogResult.OK))
            {
                editor.Show();
                // As the dealer, each lookup offers exactly one choice: delivery warehouse PT02
                // and vendor C0001.
                Assert.Equal(new[] { "PT02" }, ((IEnumerable<PTWarehouse>)Find<LookUpEdit>(editor, "lkpDeliveryWarehouse").Properties.DataSource).Select(w => w.WarehouseCode));
                Assert.Equal(new[] { "C0001" }, ((IEnumerable<BRAMENEX.Entity.OGCompany>)Find<LookUpEdit>(editor, "lkpVendor").Properties.DataSource).Select(c => c.CompanyCode));
                Find<BaseEdit>(editor, "lkpDeliveryWarehouse").EditValue = "PT02";
                Find<BaseEdit>(editor, "lkpPickupWarehouse").EditValue = "PT01";
                // Clearing the vendor forces the save to fail on the vendor check.
                Find<BaseEdit>(editor, "lkpVendor").EditValue = null;
                Click(editor, "cmdSave");
                // Exactly one message means the save stopped at the vendor rule, and the form
                // stayed unsaved.
                Assert.Equal(new[] { "收货公司不能为空！" }, messages);
                Assert.False(editor.ReturnedPurchase.IsPersistent);
                Find<BaseEdit>(editor, "lkpVendor").EditValue = "C0001";
                // The line is added straight to the entity's list rather than through the part
                // search. The grid does not show it until RefreshDataSource runs.
                editor.ReturnedPurchase.ReturnedPurchaseDetailsList.Add(new PTReturnedPurchaseDetails
                {
                    InventoryID = 4, PartNo = "P1001", BatchNo = "B2602", ReturnQuantity = 1, ApplyReturnPriceEx = 42, ApprovalReturnPriceEx = 42
                });
                DevExpress.XtraGrid.GridControl detailGrid = editor.Controls.OfType<DevExpress.XtraGrid.GridControl>().Single();
                detailGrid.RefreshDataSource();
                DevExpress.XtraGrid.Views.Grid.GridView details = (DevExpress.XtraGrid.Views.Grid.GridView)detailGrid.MainView;
                // The column is chosen by its caption. Setting the value through the grid lets the
                // editor's cell handling run, so 42 × 2 gives the 84 checked later.
                details.SetRowCellValue(0, details.Columns.Cast<DevExpress.XtraGrid.Columns.GridColumn>().Single(c => c.Caption == "退货数量"), 2);
                // Submit is clicked without a second save; the submit itself persists the form and
                // moves it to Confirm.
                Click(editor, "cmdSubmit");
                // The entity is kept so it can still be checked after the editor is disposed.
                form = editor.ReturnedPurchase;
            }
            Assert.Equal(PTReturnedPurchaseFormStatus.Confirm, form.ReturnedPurchaseFormStatus);
            Assert.Equal("C0001", form.Vendor);
            Assert.Equal(2, form.ReturnQuantity);
            Assert.Equal(84m, form.ApplyReturnAmount);
            // Submitting allocates the returned quantity out of trading stock, so stock drops by
            // the 2 set in the grid.
            Assert.Equal(stock - 2, Inventory(4).TradingStockQuantity);

            SignIn("admin");
            using (MDIForm main = new MDIForm())
            using (AnswerMessages(messages, DialogResult.OK))
            {
                main.Show();
                // Going through the menu also checks that the approval function id opens the
                // approval list type.
                Form list = OpenMenu(main, "PT-RETURNED-APPROVAL");
                Assert.Equal("PT.Client.Inventory.frmReturnedPurchaseList4Approval", list.GetType().FullName);
                // The grid is read through a public field; GetField with no flags finds public
                // members only.
                DevExpress.XtraGrid.GridControl grid = (DevExpress.XtraGrid.GridControl)list.GetType().GetField("grdReturnedPurchase").GetValue(list);
                Find<BaseEdit>(list, "lkpPickupWarehouse").EditValue = "PT02";
                ((GridForm)list).RefreshData();
                // The return's pickup warehouse is PT01, so filtering on PT02 must leave it out,
                // and filtering on PT01 must find it exactly once.
                Assert.DoesNotContain((IEnumerable<PTReturnedPurchaseForm>)grid.DataSource, r => r.ReturnedPurchaseFormNo == form.ReturnedPurchaseFormNo);
                Find<BaseEdit>(list, "lkpPickupWarehouse").EditValue = "PT01";
                ((GridForm)list).RefreshData();
                PTReturnedPurchaseForm row = ((IEnumerable<PTReturnedPurchaseForm>)grid.DataSource).Single(r => r.ReturnedPurchaseFormNo == form.ReturnedPurchaseFormNo);
                using (frmReturnedPurchaseEditor editor = new frmReturnedPurchaseEditor(row, true))
                {
                    editor.Show();
                    // The approver's editor hides Submit.
                    Assert.False(Find<Control>(editor, "cmdSubmit").Visible);
                    Find<BaseEdit>(editor, "txtApprovalOpinion").EditValue = "同意退货";
                    // The opinion typed here is what ends up in the saved form's Remarks.
                    Click(editor, "cmdApprove");
                    Assert.Equal(PTReturnedPurchaseFormStatus.Approve, editor.ReturnedPurchase.ReturnedPurchaseFormStatus);
                    // Approving an already approved form is refused. Its message is collected in
                    // the shared list and checked at the end.
                    Click(editor, "cmdApprove");
                }
            }
            PTReturnedPurchaseForm saved = new PTReturnedPurchaseForm();
            saved.ReturnedPurchaseFormNo = form.ReturnedPurchaseFormNo;
            saved.Retrieve();
            Assert.Equal(PTReturnedPurchaseFormStatus.Approve, saved.ReturnedPurchaseFormStatus);
            Assert.Equal("admin", saved.Approver);
            Assert.Equal("同意退货", saved.Remarks);
            // Contains is used because the list also holds the dealer phase's message.
            Assert.Contains(messages, m => m.Contains("不能审批通过"));
        }
    
        [Fact]
        public void AReturnLineDeletedInTheReturnEditorLeavesTheGridOneLineShorter()
        {
            SignIn("dealer");
            using (MDIForm main = new MDIForm())
            {
                main.Show();
                // bbiNew on the return list opens an empty editor as a new MDI child, which is
                // then taken as the active child.
                ClickBar(OpenMenu(main, "PT-RETURNED"), "bbiNew");
                Form editor = main.ActiveMdiChild;
                Find<BaseEdit>(editor, "lkpDeliveryWarehouse").EditValue = "PT02";
                // cmdAddPart opens the search dialog modally. The posted action selects every
                // stock row and presses the confirm button, found by its caption inside the
                // dialog's panels, so the modal call returns.
                using (OnForm<SearchDialog>(dialog =>
                {
                    DevExpress.XtraGrid.Views.Grid.GridView stock = (DevExpress.XtraGrid.Views.Grid.GridView)dialog.MainView;
                    for (int i = 0; i < stock.RowCount; i++) stock.SelectRow(i);
                    dialog.Controls.OfType<PanelControl>().SelectMany(p => p.Controls.OfType<SimpleButton>()).Single(b => b.Text == "确定").PerformClick();
                }))
                    Click(editor, "cmdAddPart");
                DevExpress.XtraGrid.Views.Grid.GridView details = (DevExpress.XtraGrid.Views.Grid.GridView)editor.Controls.OfType<DevExpress.XtraGrid.GridControl>().Single().MainView;
                // For delivery warehouse PT02 the seed yields two parts, in this order.
                Assert.Equal(2, details.RowCount);
                Assert.Equal(new[] { "刹车片", "机油滤清器" }, new[] { 0, 1 }.Select(i => details.GetRowCellValue(i, "PartName")));
                object first = details.GetRow(0);
                // Deleting the second row must leave the first row's object in place and focused.
                details.FocusedRowHandle = 1;
                Click(editor, "cmdDeletePart");
                Assert.Equal(1, details.RowCount);
                Assert.Same(first, details.GetFocusedRow());
            }
        }

        [Fact]
        public void ARetailTicketEnteredInItsEditorIsSavedAndConfirmedWithItsStockAllocated()
        {
            SignIn("admin");
            int stock = Inventory(3).TradingStockQuantity;
            using (PT.Client.Sale.frmPTRetailTradeBookingEditor editor = new PT.Client.Sale.frmPTRetailTradeBookingEditor(null, true))
            using (AnswerMessages(new List<string>(), DialogResult.OK))
            {
                editor.Show();
                Find<BaseEdit>(editor, "txtCustomer").EditValue = "R0002";
                Find<BaseEdit>(editor, "txtCustomerName").EditValue = "李四";
                Find<BaseEdit>(editor, "lkpPickupWarehouse").EditValue = "PT01";
                Click(editor, "cmdAddPart");
                DevExpress.XtraGrid.Views.Grid.GridView details = (DevExpress.XtraGrid.Views.Grid.GridView)editor.Controls.OfType<DevExpress.XtraGrid.GridControl>().Single().MainView;
                // The part number is set twice; the name check that follows shows the lookup
                // follows the last value. Quantity 1 and price 8 are then set on the same row.
                foreach (object[] cell in new[] { new object[] { "图号", "P1002" }, new object[] { "图号", "P1003" }, new object[] { "数量", 1 }, new object[] { "单价", 8m } })
                    details.SetRowCellValue(0, details.Columns.Cast<DevExpress.XtraGrid.Columns.GridColumn>().Single(c => c.Caption == (string)cell[0]), cell[1]);
                Assert.Equal("火花塞", details.GetRowCellValue(0, "PartName"));
                Click(editor, "cmdSave");
                // Confirm follows Save on the same editor; the total is 1 × 8 = 8.
                Click(editor, "cmdConfirm");
                Assert.Equal(8m, editor.OutboundOrder.OutboundOrderDetailsList[0].Total);
                PTOutboundOrder saved = new PTOutboundOrder();
                saved.OutboundOrderNo = editor.OutboundOrder.OutboundOrderNo;
                // RetrieveAll also loads the detail rows, so name and unit are checked as stored,
                // not as held by the editor.
                saved.RetrieveAll();
                Assert.Equal(new[] { "火花塞", "个" }, new[] { saved.OutboundOrderDetailsList[0].PartName, saved.OutboundOrderDetailsList[0].Unit });
            }
            // Confirming allocates the one unit of inventory 3 out of trading stock.
            Assert.Equal(stock - 1, Inventory(3).TradingStockQuantity);
        }

        [Fact]
        public void TheRetailListOpensOnItsRetailTicketsAndShowsBothRetailTypesWhenTheTicketTypeIsCleared()
        {
            SignIn("admin");
            using (MDIForm main = new MDIForm())
            {
                main.Show();
                ALLATRO.UI.GridForm list = (ALLATRO.UI.GridForm)OpenMenu(main, "PT-RETAIL");
                Assert.Equal("零售单查询", list.Text);
                // The list opens already filtered, so every row is a retail ticket.
                Assert.All(list.DataSource.Cast<PTOutboundOrder>(), o => Assert.Equal(PTOutboundOrderTicketType.零售出库单, o.OutboundOrderTicketType));
                PTOutboundOrder ticket = list.DataSource.Cast<PTOutboundOrder>().Single(o => o.OutboundOrderNo == "RT2601");
                Assert.Equal("张三", ticket.CustomerName);
                // With the ticket type cleared and the list refreshed, RT2601 must still be listed
                // and outbound order OB2601 must still be absent.
                Find<BaseEdit>(list, "cboTicketType").EditValue = null;
                list.RefreshData();
                Assert.Contains(list.DataSource.Cast<PTOutboundOrder>(), o => o.OutboundOrderNo == "RT2601");
                Assert.DoesNotContain(list.DataSource.Cast<PTOutboundOrder>(), o => o.OutboundOrderNo == "OB2601");
            }
        }

        [Fact]
        public void AnOutboundPickFileFromTheDeviceIsImportedAndTheOrderShipped()
        {
            SignIn("admin");
            // Store quantity is the baseline here, since shipping takes stock out of the store
            // count.
            int stock = Inventory(1).StoreQuantity;
            // OB2601 is sub bill 1 of 1, with two pick lines and then container lines after the
            // inbox marker. RT2601 claims sub bill 1 of 2, so its second part is missing.
            WriteDeviceFile("EXP~OB~OB2601~1~1.txt", "MO", "OB2601~1~1~南昌配件经销商~总部配件库~5~5~5~2~拣货~2026-02-01~Normal~166~",
                "B2601~A-01-01~P1001~刹车片~3~3~42~126~0~~", "B2601~A-01-02~P1002~机油滤清器~2~2~15~30~0~~",
                "-INBOX-BEGIN-", "X1~P1001~3", "X1~P1002~2");
            WriteDeviceFile("EXP~OB~RT2601~1~2.txt", "MO", "RT2601~1~2~张三~总部配件库~2~2~2~1~拣货~2026-02-02~零售出库单~16~",
                "B2601~A-02-01~P1003~火花塞~2~2~8~16~0~~", "-INBOX-BEGIN-");
            List<string> messages = new List<string>();
            using (MDIForm main = new MDIForm())
            using (AnswerMessages(messages, DialogResult.OK))
            {
                main.Show();
                Form screen = OpenMenu(main, "PT-OUTBOUND-IMPORT");
                // Opening the import screen reads the EXP~OB~ files and moves them out of the
                // device folder.
                Assert.Empty(Directory.GetFiles(Device, "EXP~OB~*"));
                List<PTOutboundOrder> orders = OutboundScanDataImporter.Instance.OutboundOrderList;
                PTOutboundOrder retail = orders.Single(o => o.OutboundOrderNo == "RT2601");
                // RT2601 is not picked, and its remarks report both its status and the missing sub
                // bill 2.
                Assert.Equal("状态为【CREATED】,不能进行出库操作;分单号(【2】) 未导入!", retail.PickupRemarks);
                Assert.False(retail.IsPickuped);
                PTOutboundOrder order = orders.Single(o => o.OutboundOrderNo == "OB2601");
                Assert.True(order.IsPickuped);
                // The actual quantity is the sum of the pick lines, 3 + 2 = 5, and the scan user
                // comes from the file header.
                Assert.Equal(5, order.ActualQuantity);
                Assert.Equal("pda01", order.ScanUsers);

                DevExpress.XtraGrid.Views.Grid.GridView view = (DevExpress.XtraGrid.Views.Grid.GridView)((FormEx)screen).MainView;
                // The focused row handle is taken as the list index, so this relies on the grid
                // showing rows in list order.
                view.FocusedRowHandle = orders.IndexOf(retail);
                // Opening the retail row is refused with a status message instead of showing the
                // pickup form.
                ClickBar(screen, "bbiOpen");
                Assert.Contains("当前单据的状态不是【审核通过】，不能完成出库", messages);

                PTOutboundOrder shipped = null;
                view.FocusedRowHandle = orders.IndexOf(order);
                // The pickup form opens modally. The posted action keeps its order and presses
                // Finish.
                using (OnForm<frmOutboundPickup>(f => { shipped = f.OutboundOrder; Click(f, "cmdFinish"); }))
                    ClickBar(screen, "bbiOpen");
                Assert.Equal(new[] { 3, 2 }, shipped.PickupList.Select(p => p.ActualQuantity));
                // A shipped order is dropped from the importer's pending list.
                Assert.DoesNotContain(OutboundScanDataImporter.Instance.OutboundOrderList, o => o.OutboundOrderNo == "OB2601");
            }
            PTOutboundOrder saved = new PTOutboundOrder();
            saved.OutboundOrderNo = "OB2601";
            saved.RetrieveAll();
            // Finishing sets WaitForReceive, stores one container row per container line, and
            // lowers inventory 1's store quantity by the 3 picked for P1001.
            Assert.Equal(PTOutboundOrderStatus.WaitForReceive, saved.OutboundOrderStatus);
            Assert.Equal(2, saved.OutboundOrderContainerDetailList.Count);
            Assert.Equal(stock - 3, Inventory(1).StoreQuantity);
            // The processed file is no longer in the scan-data folder, and a copy with a suffix is
            // kept in the backup folder.
            Assert.False(File.Exists(Path.Combine(ExportHelper.ScanDataPath, "EXP~OB~OB2601~1~1.txt")));
            Assert.NotEmpty(Directory.GetFiles(ExportHelper.ScanDataBackupPath, "EXP~OB~OB2601~1~1.txt_*"));
        }

        [Fact]
        public void AnEntryCheckFileFromTheDeviceIsCheckedAndBookedIntoStock()
        {
            SignIn("admin");
            // The detail lines have an empty batch and quantities 10 and 4, which add up to the 14
            // carried on both header lines.
            WriteDeviceFile("EXP~IB~WE2601~0205093000.txt", "IB", "X01~WE2601~重庆配件厂~2026-02-04~~重庆配件厂~14~14",
                "X01~WE2601~总部配件库~2026-02-04~~重庆配件厂~14~14",
                "~A-02-02~P1003~火花塞~10~10~5~50~0~~", "~A-01-01~P1001~刹车片~4~4~35~140~0~~", "X01");
            List<string> messages = new List<string>();
            // Answering Yes accepts the prompt after checking, and that prompt opens the warehouse
            // entry editor as an MDI child.
            using (MDIForm main = new MDIForm())
            using (AnswerMessages(messages, DialogResult.Yes))
            {
                main.Show();
                Form screen = OpenMenu(main, "PT-ENTRY-IMPORT");
                PTWarehouseEntry entry = WarehouseEntryScanDataImporter.Instance.EntryList.Single(e => e.WarehouseEntryNo == "WE2601");
                // Empty remarks mean the importer found nothing wrong with the entry.
                Assert.Equal("", entry.PickupRemarks);
                Assert.Equal(14, entry.ActualQuantity);

                PTWarehouseEntry checkedEntry = null;
                using (OnForm<frmWarehouseEntryPickup>(f => { checkedEntry = f.WarehouseEntry; Click(f, "cmdFinish"); }))
                    ClickBar(screen, "bbiOpen");
                Assert.Equal(new[] { 10, 4 }, checkedEntry.PickupList.Select(p => p.ActualQuantity));
                Assert.Contains("检货完成! 是否打开入库单，继续入库？", messages);
                Form editor = main.MdiChildren.Single(f => f.GetType().Name == "frmWarehouseEntry");
                // Executing the entry books the checked quantities into stock.
                Click(editor, "cmdExecute");
            }
            PTWarehouseEntry saved = new PTWarehouseEntry();
            saved.WarehouseEntryNo = "WE2601";
            saved.RetrieveAll();
            Assert.Equal(PTWarehouseEntryStatus.Executed, saved.WarehouseEntryStatus);
            PTWarehouseEntryDetails moved = saved.WarehouseEntryDetailsList.Single(d => d.PartNo == "P1003");
            Assert.Equal(10, moved.ActualQuantity);
            // The slot is taken from the scanned line.
            Assert.Equal("A-02-02", moved.Slot);
            PersistenceCollection<PTInventory> stock = new PersistenceCollection<PTInventory>();
            stock.Retrieve(new QLCondition(SelectionTypes.Equal, "WarehouseEntryNo", "WE2601"));
            // Stock rows tagged with WE2601 must add up to 10 + 4 = 14.
            Assert.Equal(14, stock.Sum(i => i.StoreQuantity));
        }

        [Fact]
        public void AStocktakeFileFromTheDeviceTurnsIntoDifferencesThatAreConfirmed()
        {
            SignIn("admin");
            int trading = Inventory(3).TradingStockQuantity, store = Inventory(3).StoreQuantity;
            // The P1003 line counts 3 fewer than the current store quantity, and the P1002 line
            // shows zero on both sides.
            WriteDeviceFile("EXP~盘点~PT01~0205093000.txt", "盘点", "G2601~PT01~总部配件库~50~47~2",
                "A-02-01~P1003~火花塞~" + store + "~A-02-01~" + (store - 3), "A-01-02~P1002~机油滤清器~0~A-01-02~0");
            List<string> messages = new List<string>();
            using (MDIForm main = new MDIForm())
            using (AnswerMessages(messages, DialogResult.OK))
            {
                main.Show();
                Form screen = OpenMenu(main, "PT-STOCKTAKE-IMPORT");
                // The file yields exactly one pending stocktake header.
                Assert.Equal("G2601", Assert.Single(StocktakeScanDataImporter.Instance.PendingList).StocktakeHeaderGuid);
                PersistenceCollection<PTStocktakeRegistration> differences = null;
                frmStocktakeScanResultHandler handler = null;
                // Both timers run before the blocking click. The handler acts once its slot list
                // has loaded or a message has appeared; without a message it clicks bbiStocktake,
                // which opens the editor, and the editor watcher keeps the differences and
                // confirms. If a message appeared, the handler is closed instead and the
                // empty-messages check fails.
                using (OnForm<frmStocktakeEditor>(e => { differences = e.StocktakeList; Click(e, "cmdConfirm"); }))
                using (OnForm<frmStocktakeScanResultHandler>(h => { handler = h; if (messages.Count == 0) ClickBar(h, "bbiStocktake"); else h.Close(); },
                    h => h.SlotStocktakeList.Count > 0 || messages.Count > 0))
                    ClickBar(screen, "bbiStocktake");
                Assert.Empty(messages);
                // Only P1003 differs, by -3; the line counted zero against zero produces no
                // difference.
                PTStocktakeRegistration difference = Assert.Single(differences);
                Assert.Equal("P1003", difference.PartNo);
                Assert.Equal(-3, difference.AdjustQuantity);
                Assert.Empty(StocktakeScanDataImporter.Instance.PendingList);
                // the handler closes with OK, so that the import list is refreshed
                Assert.Equal(DialogResult.OK, handler.DialogResult);
            }
            // Confirming the difference lowers trading stock by the 3 missing units.
            Assert.Equal(trading - 3, Inventory(3).TradingStockQuantity);
        }

        [Fact]
        public void ExportedPickAndStocktakeFilesReadBackThroughTheDeviceFormat()
        {
            SignIn("admin");
            PTOutboundOrder order = new PTOutboundOrder();
            order.OutboundOrderNo = "OB2601";
            order.RetrieveAll();
            // The second argument splits the order into two sub bills, which gives two files named
            // by sub bill number and count.
            OutboundScanDataExportor exportor = new OutboundScanDataExportor(order, 2);
            Assert.True(exportor.Extract());
            Assert.Equal(new[] { "IMP~OB~OB2601~1~2.txt", "IMP~OB~OB2601~2~2.txt" }, exportor.ExportFiles);
            string[] lines = File.ReadAllLines(Path.Combine(ExportHelper.ScanDataPath, "IMP~OB~OB2601~1~2.txt"), Encoding.UTF8);
            // The exported file starts with a header whose action type is EXP, written in the
            // device format that the import side reads.
            DCFileHeader header = DCFileHeader.Extract(lines[0]);
            Assert.Equal("EXP", header.ActionType);
            Assert.Equal("MO", header.BizType);
            Assert.Equal("admin", header.EcardUser);
            DCOutboundHeader main = new DCOutboundHeader();
            main.Extract(lines[1]);
            // Sub bill 1 of 2 carries the order total of 5 and its own pick total of 3, taken from
            // the P1001 line.
            Assert.Equal(1, main.SubBillNo);
            Assert.Equal(2, main.BillCount);
            Assert.Equal(5, main.OutboundQuantity);
            Assert.Equal(3, main.IssuePickupTotal);
            Assert.Equal("A-01-01~P1001~刹车片~3", lines[2]);

            PTInventoryCondition condition = new PTInventoryCondition { ControlCompany = "C0001", WarehouseCode = "PT01" };
            List<PTStocktakeRegistration> registrations = StocktakeController.DoStocktake4Inventory(condition).ResultObject.ToList();
            StocktakeScanDataExportor stocktake = new StocktakeScanDataExportor(registrations, "PT01", "总部配件库");
            Assert.True(stocktake.Extract());
            string file = Path.Combine(ExportHelper.ScanDataPath, Assert.Single(stocktake.ExportFiles));
            // The stocktake file name carries the warehouse code and the signed-in user.
            Assert.StartsWith("IMP~盘点~PT01~admin~", Path.GetFileName(file));
            lines = File.ReadAllLines(file, Encoding.UTF8);
            Assert.Equal("Stocktake", DCFileHeader.Extract(lines[0]).BizType);
            DCStocktakeHeader back = DCStocktakeHeader.Extract(lines[1]);
            // ExtractDetails reads the detail lines from the file named in ReportHeader, so the
            // path has to be set on the parsed header first.
            back.ReportHeader = new DCFileHeader { FileName = file };
            DCStocktakeHeader.ExtractDetails(back);
            // Part numbers are compared after sorting, so the file's line order does not matter.
            Assert.Equal(registrations.Select(r => r.PartNo).OrderBy(p => p), back.StocktakeList.Select(d => d.PartNo).OrderBy(p => p));
            // The header's issue quantity is the sum of the registrations' system quantities.
            Assert.Equal(registrations.Sum(r => r.SystemQuantity), back.IssueQuantity);
        }

        [Fact]
        public void TheImportersAskForTheirOwnFileMasksAndAMissingDeviceIsReported()
        {
            Assert.Equal("EXP~OB~*.txt", OutboundScanDataImporter.Instance.GetInputFileMask());
            Assert.Equal("EXP~IB~*.txt", WarehouseEntryScanDataImporter.Instance.GetInputFileMask());
            Assert.Equal("EXP~盘点~*.txt", StocktakeScanDataImporter.Instance.GetInputFileMask());
            // Moving the device folder aside makes the device appear absent; finally moves it back
            // even if the assertion fails.
            string moved = Device + ".away";
            if (Directory.Exists(Device)) Directory.Move(Device, moved);
            try
            {
                // Listing files without the folder throws ApplicationException rather than
                // returning an empty list.
                ApplicationException error = Assert.Throws<ApplicationException>(() => DC.FileController.PADFileControl.GetFileList(DC.FileController.PointType.Out, "EXP~OB~*.txt"));
                Assert.StartsWith("没有连接手持终端", error.Message);
            }
            finally
            {
                if (Directory.Exists(moved)) Directory.Move(moved, Device);
            }
        }

        [Fact]
        public void TheLocalPartStoreCreatesUpdatesAndGetsParts()
        {
            // A fresh folder gives each run an empty store.
            string folder = Path.Combine(Path.GetTempPath(), "pt-store-" + Guid.NewGuid().ToString("N"));
            Directory.CreateDirectory(folder);
            string current = Environment.CurrentDirectory;
            // The store file is created relative to the current directory, which the file check
            // below shows, so the directory is switched and then restored in finally.
            Environment.CurrentDirectory = folder;
            try
            {
                DCPartDefineDAL.CreateTable();
                Assert.True(File.Exists(Path.Combine(folder, "LanbefenPart.db3")));
                DCPartDefine part = new DCPartDefine { PartNo = "P1001", PartName = "刹车片", TorlalioSpec = "CG125", Unit = "套", PartCategory = "制动", ReferSlot = "A-01-01", Remarks = "" };
                Assert.True(DCPartDefineDAL.Create(part));
                // Creating the same part number a second time returns false.
                Assert.False(DCPartDefineDAL.Create(part));
                part.PartName = "前刹车片";
                part.Unit = "副";
                Assert.True(DCPartDefineDAL.Update(part));
                // GetbyPartNo reads the row back, so the updated name and unit are checked as
                // stored.
                DCPartDefine back = DCPartDefineDAL.GetbyPartNo("P1001");
                Assert.Equal("前刹车片", back.PartName);
                Assert.Equal("副", back.Unit);
                Assert.True(DCPartDefineDAL.Delete("P1001"));
                Assert.False(DCPartDefineDAL.Exist("P1001"));
                // The refill table is created separately; GetbyID looks a row up by its source
                // part number.
                DCPartRefillDAL.CreateTable();
                Assert.True(DCPartRefillDAL.Create(new DCPartRefill { PartNo = "P1001", RefillPartNo = "P1002" }));
                Assert.Equal("P1002", DCPartRefillDAL.GetbyID("P1001").RefillPartNo);
            }
            finally
            {
                Environment.CurrentDirectory = current;
            }
        }
}
}
