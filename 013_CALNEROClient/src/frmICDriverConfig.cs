/*
 * A dialog for testing the IC card device through the static DeviceObserver. It offers connect,
 * disconnect, three beep tests and close buttons. Each button's Click handler calls DeviceObserver
 * directly and reports the outcome in a message box, so the form keeps no device state of its own.
 */
namespace CALNERO.Client
{
    using ALLATRO.UI;
    using ALLATRO.UI.Controls;
    using EC.DeviceManager;
    using System;
    using System.ComponentModel;
    using System.Drawing;
    using System.Windows.Forms;
    using Button = ALLATRO.UI.Controls.Button;

    public class frmICDriverConfig : FormEx
    {
        private Button cmdDisconnect;
        private Button cmdConnect;
        private Button cmdClose;
        private Button cmdTestSuccessBeep;
        private Button cmdTestWaringBeep;
        private Button cmdTestErrorBeep;
        private IContainer components = null;

        public frmICDriverConfig()
        {
            this.InitializeComponent();
        }

        protected override void OnClosed(EventArgs e)
        {
            base.OnClosed(e);
        }

        /// <summary>
        /// All three beep handlers first check DeviceObserver.IsConnected and show a message
        /// instead of beeping when no device is connected; they differ only in the value passed to
        /// Beep.
        /// </summary>
        private void cmdTestSuccessBeep_Click(object sender, EventArgs e)
        {
            if (DeviceObserver.IsConnected)
            {
                DeviceObserver.Beep(20);
            }
            else
            {
                MessageBox.Show(" 没有连接IC读写设备");
            }
        }

        private void cmdTestWaringBeep_Click(object sender, EventArgs e)
        {
            if (DeviceObserver.IsConnected)
            {
                DeviceObserver.Beep(0x1e);
            }
            else
            {
                MessageBox.Show(" 没有连接IC读写设备");
            }
        }

        private void cmdTestErrorBeep_Click(object sender, EventArgs e)
        {
            if (DeviceObserver.IsConnected)
            {
                DeviceObserver.Beep(40);
            }
            else
            {
                MessageBox.Show(" 没有连接IC读写设备");
            }
        }

        private void cmdConnect_Click(object sender, EventArgs e)
        {
            // The boolean returned by ReConnect chooses between the success and failure messages.
            if (DeviceObserver.ReConnect())
            {
                MessageBox.Show("IC设备连接成功");
            }
            else
            {
                MessageBox.Show("无法连接IC设备，请检查您的设备是否正确连接。");
            }
        }

        private void cmdDisconnect_Click(object sender, EventArgs e)
        {
            // Only a true result shows a message, so a failed disconnect gives no feedback.
            if (DeviceObserver.Disconnect())
            {
                MessageBox.Show("成功断开连接");
            }
        }

        private void cmdClose_Click(object sender, EventArgs e)
        {
            base.Close();
        }

        protected override void Dispose(bool disposing)
        {
            if (disposing && (this.components != null))
            {
                this.components.Dispose();
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// Every button gets its own ID, is passed false for SetAuthorizable and has its Click
        /// event wired to the matching handler; all buttons share TabIndex 5.
        /// </summary>
        private void InitializeComponent()
        {
            this.cmdDisconnect = new Button();
            this.cmdConnect = new Button();
            this.cmdClose = new Button();
            this.cmdTestSuccessBeep = new Button();
            this.cmdTestWaringBeep = new Button();
            this.cmdTestErrorBeep = new Button();
            ((ISupportInitialize)this.errorProvider).BeginInit();
            base.SuspendLayout();
            AuthorizProvider.SetAuthorizable(this.cmdDisconnect, false);
            AuthorizProvider.SetDescription(this.cmdDisconnect, "");
            AuthorizProvider.SetID(this.cmdDisconnect, "08FC730F-29E2-4D77-956F-82576C1A8B56");
            this.cmdDisconnect.Location = new Point(0x1b, 0x2e);
            this.cmdDisconnect.Name = "cmdDisconnect";
            AuthorizProvider.SetParent(this.cmdDisconnect, "");
            this.cmdDisconnect.ReadOnly = false;
            this.cmdDisconnect.RightEnable = true;
            this.cmdDisconnect.Size = new Size(0xdb, 0x1c);
            this.cmdDisconnect.TabIndex = 5;
            this.cmdDisconnect.Text = "断开连接";
            this.cmdDisconnect.Click += new EventHandler(this.cmdDisconnect_Click);
            AuthorizProvider.SetAuthorizable(this.cmdConnect, false);
            AuthorizProvider.SetDescription(this.cmdConnect, "");
            AuthorizProvider.SetID(this.cmdConnect, "F69FD228-00F9-4471-A923-D24A59BA1303");
            this.cmdConnect.Location = new Point(0x1b, 12);
            this.cmdConnect.Name = "cmdConnect";
            AuthorizProvider.SetParent(this.cmdConnect, "");
            this.cmdConnect.ReadOnly = false;
            this.cmdConnect.RightEnable = true;
            this.cmdConnect.Size = new Size(0xdb, 0x1c);
            this.cmdConnect.TabIndex = 5;
            this.cmdConnect.Text = "连接";
            this.cmdConnect.Click += new EventHandler(this.cmdConnect_Click);
            this.cmdClose.Anchor = AnchorStyles.Bottom | AnchorStyles.Right;
            AuthorizProvider.SetAuthorizable(this.cmdClose, false);
            AuthorizProvider.SetDescription(this.cmdClose, "");
            AuthorizProvider.SetID(this.cmdClose, "AEF269EB-C111-4071-8518-60B0CBE8B39D");
            this.cmdClose.Location = new Point(0x1ed, 0x1a7);
            this.cmdClose.Name = "cmdClose";
            AuthorizProvider.SetParent(this.cmdClose, "");
            this.cmdClose.ReadOnly = false;
            this.cmdClose.RightEnable = true;
            this.cmdClose.Size = new Size(0x59, 0x1c);
            this.cmdClose.TabIndex = 5;
            this.cmdClose.Text = "关闭";
            this.cmdClose.Click += new EventHandler(this.cmdClose_Click);
            AuthorizProvider.SetAuthorizable(this.cmdTestSuccessBeep, false);
            AuthorizProvider.SetDescription(this.cmdTestSuccessBeep, "");
            AuthorizProvider.SetID(this.cmdTestSuccessBeep, "FAEE9D7A-07C9-49CD-9AE4-A1D3295EDAA5");
            this.cmdTestSuccessBeep.Location = new Point(0x1b, 0x81);
            this.cmdTestSuccessBeep.Name = "cmdTestSuccessBeep";
            AuthorizProvider.SetParent(this.cmdTestSuccessBeep, "");
            this.cmdTestSuccessBeep.ReadOnly = false;
            this.cmdTestSuccessBeep.RightEnable = true;
            this.cmdTestSuccessBeep.Size = new Size(0xdb, 0x1c);
            this.cmdTestSuccessBeep.TabIndex = 5;
            this.cmdTestSuccessBeep.Text = "正常的提示音测试";
            this.cmdTestSuccessBeep.Click += new EventHandler(this.cmdTestSuccessBeep_Click);
            AuthorizProvider.SetAuthorizable(this.cmdTestWaringBeep, false);
            AuthorizProvider.SetDescription(this.cmdTestWaringBeep, "");
            AuthorizProvider.SetID(this.cmdTestWaringBeep, "8C13EE55-9DBA-4CF9-BD22-108F8F59E39D");
            this.cmdTestWaringBeep.Location = new Point(0x1b, 0xa3);
            this.cmdTestWaringBeep.Name = "cmdTestWaringBeep";
            AuthorizProvider.SetParent(this.cmdTestWaringBeep, "");
            this.cmdTestWaringBeep.ReadOnly = false;
            this.cmdTestWaringBeep.RightEnable = true;
            this.cmdTestWaringBeep.Size = new Size(0xdb, 0x1c);
            this.cmdTestWaringBeep.TabIndex = 5;
            this.cmdTestWaringBeep.Text = "警告的提示音测试";
            this.cmdTestWaringBeep.Click += new EventHandler(this.cmdTestWaringBeep_Click);
            AuthorizProvider.SetAuthorizable(this.cmdTestErrorBeep, false);
            AuthorizProvider.SetDescription(this.cmdTestErrorBeep, "");
            AuthorizProvider.SetID(this.cmdTestErrorBeep, "F3DBD82D-B58F-49BB-95B8-EBA2807D7C96");
            this.cmdTestErrorBeep.Location = new Point(0x1b, 0xc5);
            this.cmdTestErrorBeep.Name = "cmdTestErrorBeep";
            AuthorizProvider.SetParent(this.cmdTestErrorBeep, "");
            this.cmdTestErrorBeep.ReadOnly = false;
            this.cmdTestErrorBeep.RightEnable = true;
            this.cmdTestErrorBeep.Size = new Size(0xdb, 0x1c);
            this.cmdTestErrorBeep.TabIndex = 5;
            this.cmdTestErrorBeep.Text = "错误的提示音测试";
            this.cmdTestErrorBeep.Click += new EventHandler(this.cmdTestErrorBeep_Click);
            AuthorizProvider.SetAuthorizable(this, false);
            base.AutoScaleDimensions = new SizeF(6f, 12f);
            base.AutoScaleMode = AutoScaleMode.Font;
            base.ClientSize = new Size(0x25f, 0x1cf);
            base.Controls.Add(this.cmdClose);
            base.Controls.Add(this.cmdConnect);
            base.Controls.Add(this.cmdTestErrorBeep);
            base.Controls.Add(this.cmdTestWaringBeep);
            base.Controls.Add(this.cmdTestSuccessBeep);
            base.Controls.Add(this.cmdDisconnect);
            AuthorizProvider.SetDescription(this, "");
            AuthorizProvider.SetID(this, "0D299546-5CD4-4640-8911-94F7B5F98864");
            base.Name = "frmICDriverConfig";
            AuthorizProvider.SetParent(this, "");
            this.Text = "写卡器设置";
            ((ISupportInitialize)this.errorProvider).EndInit();
            base.ResumeLayout(false);
        }
    }
}
