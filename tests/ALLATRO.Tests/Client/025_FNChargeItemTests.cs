using System.Linq;
using System.Windows.Forms;
using ALLATRO.Persistence;
using ALLATRO.UI.MDI;
using DevExpress.XtraEditors;
using FN.Entity;
using G2.Session;
using SA.Service;
using Xunit;

namespace ALLATRO.Tests.Client
{
    /// <summary>025's charge entry 收支款单登记, opened from admin's menu row (db/044-menu.sql).</summary>
    public class FNChargeItemTests
    {
        [Fact]
        public void TheMenuRowOpensTheChargeEntryWhichSavesTheItem()
        {
            G2UserSession.Current = new G2SessionService().CreateUserSession("admin", "allatro");
            using (MDIForm main = new MDIForm())
            {
                main.Show();
                ((ToolStripMenuItem)main.MainMenu.Items["FN"]).DropDownItems["FN-CHARGE"].PerformClick();
                Form screen = main.MdiChildren.Single();
                Assert.Equal("收支款单登记", screen.Text);
                string customer = "K" + System.DateTime.Now.Ticks % 100000000;
                ((BaseEdit)screen.Controls.Find("bteMaintainer", true).Single()).EditValue = customer;
                ((BaseEdit)screen.Controls.Find("txtCustomerName", true).Single()).EditValue = "李四";
                ((BaseEdit)screen.Controls.Find("txtRealAmount", true).Single()).EditValue = "120.5";
                // the summary is typed text, kept as typed
                screen.Controls.Find("txtSummary", true).Single().Controls.OfType<TextBox>().Single().Text = "0012";
                ((BaseEdit)screen.Controls.Find("lkpPaymentType", true).Single()).EditValue = "CASH";
                ((IButtonControl)screen.Controls.Find("cmdSave", true).Single()).PerformClick();

                PersistenceCollection<FNChargeItem> items = new PersistenceCollection<FNChargeItem>();
                items.Retrieve(new QLCondition(SelectionTypes.Equal, "Maintainer", customer));
                FNChargeItem item = Assert.Single(items);
                Assert.Equal("李四", item.CustomerName);
                Assert.Equal(120.5m, item.RealAmount);
                Assert.Equal("CASH", item.PaymentType);
                Assert.Equal("0012", item.Summary);
            }
        }
    }
}
