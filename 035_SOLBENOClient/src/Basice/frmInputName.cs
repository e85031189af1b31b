using System;
using System.Windows.Forms;
using ALLATRO.UI;

namespace SOLBENO.Client.Basice
{
    /// <summary>
    /// 输入一个名称（如新增物品分类）。
    /// </summary>
    public class frmInputName : FormEx
    {
        private ALLATRO.UI.Controls.Label labelName;
        private ALLATRO.UI.Controls.TextEdit txtName;
        private ALLATRO.UI.Controls.Button cmdOk;
        private ALLATRO.UI.Controls.Button cmdCancel;

        public frmInputName(string caption, string prompt)
        {
            InitializeComponent();
            this.Text = caption;
            this.labelName.Text = prompt;
        }

        /// <summary>
        /// 用户输入的名称（去掉首尾空格）
        /// </summary>
        public string Input
        {
            get { return (txtName.Text ?? string.Empty).Trim(); }
        }

        private void cmdOk_Click(object sender, EventArgs e)
        {
            DialogResult = DialogResult.OK;
            Close();
        }

        private void cmdCancel_Click(object sender, EventArgs e)
        {
            DialogResult = DialogResult.Cancel;
            Close();
        }

        private void InitializeComponent()
        {
            this.labelName = new ALLATRO.UI.Controls.Label();
            this.txtName = new ALLATRO.UI.Controls.TextEdit();
            this.cmdOk = new ALLATRO.UI.Controls.Button();
            this.cmdCancel = new ALLATRO.UI.Controls.Button();
            this.SuspendLayout();
            this.labelName.Location = new System.Drawing.Point(12, 15);
            this.labelName.Size = new System.Drawing.Size(70, 14);
            this.txtName.Location = new System.Drawing.Point(85, 12);
            this.txtName.Name = "txtName";
            this.txtName.Size = new System.Drawing.Size(220, 21);
            this.cmdOk.Location = new System.Drawing.Point(149, 45);
            this.cmdOk.Name = "cmdOk";
            this.cmdOk.Size = new System.Drawing.Size(75, 27);
            this.cmdOk.Text = "确认";
            this.cmdOk.Click += new System.EventHandler(this.cmdOk_Click);
            this.cmdCancel.Location = new System.Drawing.Point(230, 45);
            this.cmdCancel.Name = "cmdCancel";
            this.cmdCancel.Size = new System.Drawing.Size(75, 27);
            this.cmdCancel.Text = "取消";
            this.cmdCancel.Click += new System.EventHandler(this.cmdCancel_Click);
            this.AcceptButton = this.cmdOk;
            this.ClientSize = new System.Drawing.Size(320, 82);
            this.Controls.Add(this.labelName);
            this.Controls.Add(this.txtName);
            this.Controls.Add(this.cmdOk);
            this.Controls.Add(this.cmdCancel);
            this.FormBorderStyle = FormBorderStyle.FixedDialog;
            this.MaximizeBox = this.MinimizeBox = false;
            this.Name = "frmInputName";
            this.StartPosition = FormStartPosition.CenterParent;
            this.ResumeLayout(false);
        }
    }
}
