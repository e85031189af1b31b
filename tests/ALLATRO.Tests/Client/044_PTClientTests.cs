using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Reflection;
using System.Text;
using System.Windows.Forms;
using ALLATRO.Persistence;
using ALLATRO.UI.MDI;
using BELRELIO.Entity.PT;
using DevExpress.XtraBars;
using DevExpress.XtraEditors;
using G2.Session;
using PT.Client.CommonData.Controller;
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
        private static readonly string Home = AppDomain.CurrentDomain.BaseDirectory.TrimEnd('\\', '/');
        private static readonly string Device = Path.Combine(Home, "PDA");

        private static void SignIn(string user)
        {
            G2UserSession.Current = new G2SessionService().CreateUserSession(user, "allatro");
        }

        /// <summary>Runs the action on the first open form of type T (a modal dialog too) once it is shown.</summary>
        private static Timer OnForm<T>(Action<T> action) where T : Form
        {
            Timer timer = new Timer { Interval = 100 };
            timer.Tick += delegate
            {
                T form = Application.OpenForms.OfType<T>().FirstOrDefault(f => f.Visible);
                if (form == null) return;
                timer.Stop();
                action(form);
            };
            timer.Start();
            return timer;
        }

        /// <summary>Answers every message box with the given result and gathers their texts.</summary>
        private static Timer AnswerMessages(List<string> texts, DialogResult answer)
        {
            Timer timer = new Timer { Interval = 50 };
            timer.Tick += delegate
            {
                foreach (Form open in Application.OpenForms.Cast<Form>().ToList())
                {
                    if (open.GetType().Name != "MessageBoxForm") continue;
                    texts.Add((string)open.GetType().GetField("msgbox_text", BindingFlags.NonPublic | BindingFlags.Instance).GetValue(open));
                    open.DialogResult = answer;
                    open.Close();
                }
            };
            timer.Start();
            return timer;
        }

        private static T Find<T>(Control parent, string name) where T : Control
        {
            return (T)parent.Controls.Find(name, true).Single();
        }

        private static void Click(Control parent, string button)
        {
            ((IButtonControl)Find<Control>(parent, button)).PerformClick();
        }

        private static void ClickBar(Form form, string item)
        {
            BarItem barItem = (BarItem)form.GetType().GetField(item, BindingFlags.NonPublic | BindingFlags.Instance).GetValue(form);
            typeof(BarItem).GetMethod("PerformClick", BindingFlags.NonPublic | BindingFlags.Instance).Invoke(barItem, null);
        }

        private static Form OpenMenu(MDIForm main, string functionId)
        {
            ToolStripMenuItem module = (ToolStripMenuItem)main.MainMenu.Items["PT"];
            module.DropDownItems[functionId].PerformClick();
            return main.ActiveMdiChild ?? main.MdiChildren.Last();
        }

        private static PTInventory Inventory(int id)
        {
            PTInventory inventory = new PTInventory();
            inventory.InventoryID = id;
            inventory.Retrieve();
            return inventory;
        }

        /// <summary>A scan file as the device leaves it: file header, document line, then the lines.</summary>
        private static string WriteDeviceFile(string name, string bizType, string document, params string[] lines)
        {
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
            int stock = Inventory(4).TradingStockQuantity;
            List<string> messages = new List<string>();
            PTReturnedPurchaseForm form;
            using (frmReturnedPurchaseEditor editor = new frmReturnedPurchaseEditor(null, true))
            using (AnswerMessages(messages, DialogResult.OK))
            {
                editor.Show();
                Find<BaseEdit>(editor, "lkpDeliveryWarehouse").EditValue = "PT02";
                Find<BaseEdit>(editor, "lkpPickupWarehouse").EditValue = "PT01";
                Find<BaseEdit>(editor, "lkpVendor").EditValue = null;
                Click(editor, "cmdSave");
                Assert.Equal(new[] { "收货公司不能为空！" }, messages);
                Assert.False(editor.ReturnedPurchase.IsPersistent);
                Find<BaseEdit>(editor, "lkpVendor").EditValue = "C0001";
                editor.ReturnedPurchase.ReturnedPurchaseDetailsList.Add(new PTReturnedPurchaseDetails
                {
                    InventoryID = 4, PartNo = "P1001", BatchNo = "B2602", ReturnQuantity = 2, ApplyReturnPriceEx = 42, ApprovalReturnPriceEx = 42
                });
                Click(editor, "cmdSubmit");
                form = editor.ReturnedPurchase;
            }
            Assert.Equal(PTReturnedPurchaseFormStatus.Confirm, form.ReturnedPurchaseFormStatus);
            Assert.Equal("C0001", form.Vendor);
            Assert.Equal(2, form.ReturnQuantity);
            Assert.Equal(stock - 2, Inventory(4).TradingStockQuantity);

            SignIn("admin");
            using (MDIForm main = new MDIForm())
            using (AnswerMessages(messages, DialogResult.OK))
            {
                main.Show();
                Form list = OpenMenu(main, "PT-RETURNED-APPROVAL");
                Assert.Equal("PT.Client.Inventory.frmReturnedPurchaseList4Approval", list.GetType().FullName);
                DevExpress.XtraGrid.GridControl grid = (DevExpress.XtraGrid.GridControl)list.GetType().GetField("grdReturnedPurchase").GetValue(list);
                PTReturnedPurchaseForm row = ((IEnumerable<PTReturnedPurchaseForm>)grid.DataSource).Single(r => r.ReturnedPurchaseFormNo == form.ReturnedPurchaseFormNo);
                using (frmReturnedPurchaseEditor editor = new frmReturnedPurchaseEditor(row, true))
                {
                    editor.Show();
                    Assert.False(Find<Control>(editor, "cmdSubmit").Visible);
                    Find<BaseEdit>(editor, "txtApprovalOpinion").EditValue = "同意退货";
                    Click(editor, "cmdApprove");
                    Assert.Equal(PTReturnedPurchaseFormStatus.Approve, editor.ReturnedPurchase.ReturnedPurchaseFormStatus);
                    Click(editor, "cmdApprove");
                }
            }
            PTReturnedPurchaseForm saved = new PTReturnedPurchaseForm();
            saved.ReturnedPurchaseFormNo = form.ReturnedPurchaseFormNo;
            saved.Retrieve();
            Assert.Equal(PTReturnedPurchaseFormStatus.Approve, saved.ReturnedPurchaseFormStatus);
            Assert.Equal("admin", saved.Approver);
            Assert.Equal("同意退货", saved.Remarks);
            Assert.Contains(messages, m => m.Contains("不能审批通过"));
        }
    }
}
