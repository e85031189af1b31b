using System.Reflection;
using System.Windows.Forms;
using ALLATRO.UI.MDI;
using EC.DeviceManager;
using Xunit;

namespace ALLATRO.Tests.Client
{
    /// <summary>
    /// 013's card-reader settings screen 写卡器设置, opened from admin's menu row (db/013-menu.sql) as
    /// MDIForm opens it, on EC.DeviceManager.DeviceObserver over 015's MW320Api and the reader stand-in.
    /// </summary>
    public class ICDriverConfigTests
    {
        /// <summary>Clicks the button and gives the text of the message box it showed (closed at once), or null.</summary>
        private static string Click(Form form, string button)
        {
            string shown = null;
            using (Timer timer = new Timer { Interval = 50 })
            {
                timer.Tick += delegate
                {
                    foreach (Form open in Application.OpenForms)
                    {
                        if (open.GetType().Name != "MessageBoxForm") continue;
                        // Mono's message box keeps its text in this field
                        shown = (string)open.GetType().GetField("msgbox_text", BindingFlags.NonPublic | BindingFlags.Instance).GetValue(open);
                        open.Close();
                        break;
                    }
                };
                timer.Start();
                ((IButtonControl)form.Controls[button]).PerformClick();
            }
            return shown;
        }

        [Fact]
        public void TheMenuRowOpensTheScreenWhichConnectsTheReaderBeepsAndDisconnects()
        {
            using (MDIForm main = new MDIForm())
            {
                main.Show();
                main.LoadFunctions("admin");
                ToolStripMenuItem members = (ToolStripMenuItem)main.MainMenu.Items["MS"];
                members.DropDownItems["SYS-ICDRIVER"].PerformClick();
                Form screen = Assert.Single(main.MdiChildren);
                Assert.Equal("CALNERO.Client.frmICDriverConfig", screen.GetType().FullName);
                Assert.Equal("写卡器设置", screen.Text);
                DeviceObserver.Disconnect();

                Assert.Equal(" 没有连接IC读写设备", Click(screen, "cmdTestSuccessBeep"));
                Assert.Equal("IC设备连接成功", Click(screen, "cmdConnect"));
                Assert.True(DeviceObserver.IsConnected);
                Assert.Null(Click(screen, "cmdTestSuccessBeep"));
                Assert.Null(Click(screen, "cmdTestWaringBeep"));
                Assert.Null(Click(screen, "cmdTestErrorBeep"));
                Assert.Equal("成功断开连接", Click(screen, "cmdDisconnect"));
                Assert.False(DeviceObserver.IsConnected);
                Assert.Equal(" 没有连接IC读写设备", Click(screen, "cmdTestErrorBeep"));
                Assert.Null(Click(screen, "cmdDisconnect"));
            }
        }
    }
}
