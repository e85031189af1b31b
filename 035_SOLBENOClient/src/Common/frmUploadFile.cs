/*
 * Lets the user pick a file, by typing or browsing, and a secrecy level, which defaults to 公开.
 * Upload closes with OK only when the path names an existing file. After OK the caller reads File
 * and Secrecy.
 */
using System;
using System.IO;
using System.Windows.Forms;
using ALLATRO.UI;

namespace SOLBENO.Client.Common
{
    /// <summary>
    /// 上传附件：选择文件和密级。
    /// </summary>
    public class frmUploadFile : FormEx
    {
        private ALLATRO.UI.Controls.Label labelFile;
        private ALLATRO.UI.Controls.TextEdit txtFile;
        private ALLATRO.UI.Controls.Button cmdBrowse;
        private ALLATRO.UI.Controls.Label labelSecrecy;
        private ALLATRO.UI.Controls.ComboBox cboSecrecy;
        private ALLATRO.UI.Controls.Button cmdOk;
        private ALLATRO.UI.Controls.Button cmdCancel;

        public frmUploadFile()
        {
            InitializeComponent();
            cboSecrecy.Properties.Items.AddRange(new object[] { "公开", "保密" });
            cboSecrecy.EditValue = "公开";
        }

        /// <summary>
        /// 选中的文件
        /// </summary>
        public FileInfo File
        {
            // Built anew from the text on each read, so a typed path counts as much as a browsed
            // one; empty text gives null.
            get { return string.IsNullOrEmpty(txtFile.Text) ? null : new FileInfo(txtFile.Text); }
        }

        /// <summary>
        /// 密级
        /// </summary>
        public string Secrecy
        {
            get { return cboSecrecy.Text; }
        }

        private void cmdBrowse_Click(object sender, EventArgs e)
        {
            using (OpenFileDialog open = new OpenFileDialog())
                if (open.ShowDialog() == DialogResult.OK)
                    txtFile.Text = open.FileName;
        }

        private void cmdOk_Click(object sender, EventArgs e)
        {
            // An empty path or a missing file keeps the dialog open with a two-second tip.
            if (File == null || !File.Exists)
            {
                ShowAutoHideTips("请选择要上传的文件！", 2);
                return;
            }
            DialogResult = DialogResult.OK;
            Close();
        }

        private void cmdCancel_Click(object sender, EventArgs e)
        {
            // Cancel gives no file, whatever the text box holds.
            DialogResult = DialogResult.Cancel;
            Close();
        }

        private void InitializeComponent()
        {
            this.labelFile = new ALLATRO.UI.Controls.Label();
            this.txtFile = new ALLATRO.UI.Controls.TextEdit();
            this.cmdBrowse = new ALLATRO.UI.Controls.Button();
            this.labelSecrecy = new ALLATRO.UI.Controls.Label();
            this.cboSecrecy = new ALLATRO.UI.Controls.ComboBox();
            this.cmdOk = new ALLATRO.UI.Controls.Button();
            this.cmdCancel = new ALLATRO.UI.Controls.Button();
            this.SuspendLayout();
            this.labelFile.Location = new System.Drawing.Point(12, 15);
            this.labelFile.Size = new System.Drawing.Size(40, 14);
            this.labelFile.Text = "文件";
            this.txtFile.Location = new System.Drawing.Point(60, 12);
            this.txtFile.Name = "txtFile";
            this.txtFile.Size = new System.Drawing.Size(280, 21);
            this.cmdBrowse.Location = new System.Drawing.Point(346, 10);
            this.cmdBrowse.Name = "cmdBrowse";
            this.cmdBrowse.Size = new System.Drawing.Size(60, 25);
            this.cmdBrowse.Text = "浏览...";
            this.cmdBrowse.Click += new System.EventHandler(this.cmdBrowse_Click);
            this.labelSecrecy.Location = new System.Drawing.Point(12, 45);
            this.labelSecrecy.Size = new System.Drawing.Size(40, 14);
            this.labelSecrecy.Text = "密级";
            this.cboSecrecy.Location = new System.Drawing.Point(60, 42);
            this.cboSecrecy.Name = "cboSecrecy";
            this.cboSecrecy.Size = new System.Drawing.Size(120, 21);
            this.cmdOk.Location = new System.Drawing.Point(250, 75);
            this.cmdOk.Name = "cmdOk";
            this.cmdOk.Size = new System.Drawing.Size(75, 27);
            this.cmdOk.Text = "上传";
            this.cmdOk.Click += new System.EventHandler(this.cmdOk_Click);
            this.cmdCancel.Location = new System.Drawing.Point(331, 75);
            this.cmdCancel.Name = "cmdCancel";
            this.cmdCancel.Size = new System.Drawing.Size(75, 27);
            this.cmdCancel.Text = "取消";
            this.cmdCancel.Click += new System.EventHandler(this.cmdCancel_Click);
            this.ClientSize = new System.Drawing.Size(418, 112);
            this.Controls.Add(this.labelFile);
            this.Controls.Add(this.txtFile);
            this.Controls.Add(this.cmdBrowse);
            this.Controls.Add(this.labelSecrecy);
            this.Controls.Add(this.cboSecrecy);
            this.Controls.Add(this.cmdOk);
            this.Controls.Add(this.cmdCancel);
            this.FormBorderStyle = FormBorderStyle.FixedDialog;
            this.MaximizeBox = this.MinimizeBox = false;
            this.Name = "frmUploadFile";
            this.StartPosition = FormStartPosition.CenterParent;
            this.Text = "上传附件";
            this.ResumeLayout(false);
        }
    }
}
