/*
 * A modal dialog that collects a free-text remark in a memo box. The static GetRemark builds it
 * with a caption, a prompt and a red tip text, then shows it modally. On OK it copies the memo
 * text into the ref argument and returns true; on cancel it returns false and leaves the argument
 * unchanged. The parameterless constructor keeps the designer texts.
 */
using System;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;
using ALLATRO.UI.Controls;

namespace SOLBENO.Client.Basice
{
	/// <summary>
	/// Summary description for frmInputRemark.
	/// </summary>
    public class frmInputRemark : ALLATRO.UI.FormEx
	{
        private ALLATRO.UI.Controls.Label label1;
        private ALLATRO.UI.Controls.Button cmdCancel;
        private ALLATRO.UI.Controls.Button cmdOk;

        /// <summary>
        /// Required designer variable.
        /// </summary>
        private System.ComponentModel.Container components = null;

		public frmInputRemark()
		{
            InitializeComponent();
		}
        /// <summary>
        /// The texts are set after InitializeComponent because the labels exist only once it has
        /// run.
        /// </summary>
        public frmInputRemark(string caption, string prompt, string tips)
        {
            InitializeComponent();
            this.Text = caption;
            this.label1.Text = prompt;
            this.RemarkTips.Text = tips;
        }
        /// <summary>
        /// 用户输入
        /// </summary>
        public string Input
        {
            get
            {
                // The text is read live, so it is the memo content at the moment of reading.
                return txtRemark.Text;
            }
        }
      
        /// <summary>
        /// 响应Ok按钮事件
        /// </summary>
        private void cmdOk_Click(object sender, System.EventArgs e)
        {
            // No check is made on the text, so an empty memo still counts as input.
            DialogResult = DialogResult.OK;
            Close();
        }

        /// <summary>
        /// 响应取消按钮事件
        /// </summary>
        private void cmdCancel_Click(object sender, System.EventArgs e)
        {
            Close();
        }
        private ALLATRO.UI.Controls.Label RemarkTips;
        private DevExpress.XtraEditors.MemoEdit txtRemark;

        /// <summary>
        /// Example: if the user presses OK, the method returns true and remark holds the memo text;
        /// if the user cancels, it returns false and remark keeps its previous value.
        /// </summary>
        public static bool GetRemark(string caption, string prompt, string tips, ref string remark)
        {
            bool hasInput = false;
            frmInputRemark interactInput = new frmInputRemark(caption, prompt,tips);
            if (interactInput.ShowDialog() == DialogResult.OK)
            {
                hasInput = true;
                remark = interactInput.Input;
            }
            return hasInput;
        }

		/// <summary>
		/// Clean up any resources being used.
		/// </summary>
		protected override void Dispose( bool disposing )
		{
			// components owns the labels that were created with the container.
			if( disposing )
			{
				if(components != null)
				{
					components.Dispose();
				}
			}
			base.Dispose( disposing );
		}

		#region Windows Form Designer generated code
		/// <summary>
		/// Required method for Designer support - do not modify
		/// the contents of this method with the code editor.
		/// </summary>
		private void InitializeComponent()
		{
            this.components = new System.ComponentModel.Container();
            this.label1 = new ALLATRO.UI.Controls.Label(this.components);
            this.cmdCancel = new ALLATRO.UI.Controls.Button();
            this.cmdOk = new ALLATRO.UI.Controls.Button();
            this.RemarkTips = new ALLATRO.UI.Controls.Label(this.components);
            this.txtRemark = new DevExpress.XtraEditors.MemoEdit();
            ((System.ComponentModel.ISupportInitialize)(this.errorProvider)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtRemark.Properties)).BeginInit();
            this.SuspendLayout();
            // 
            // label1
            // 
            this.label1.Font = new System.Drawing.Font("Tahoma", 9F);
            this.label1.Location = new System.Drawing.Point(12, 9);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(46, 25);
            this.label1.TabIndex = 4;
            this.label1.Text = "备注";
            this.label1.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // cmdCancel
            // 
            this.AuthorizProvider.SetAuthorizable(this.cmdCancel, false);
            this.AuthorizProvider.SetDescription(this.cmdCancel, "");
            this.cmdCancel.DialogResult = System.Windows.Forms.DialogResult.Cancel;
            this.AuthorizProvider.SetID(this.cmdCancel, "76DC8D18-4DE7-4D0D-AAF9-1747013C4ADE");
            this.cmdCancel.Location = new System.Drawing.Point(418, 268);
            this.cmdCancel.Name = "cmdCancel";
            this.AuthorizProvider.SetParent(this.cmdCancel, "");
            this.cmdCancel.ReadOnly = false;
            this.cmdCancel.RightEnable = true;
            this.cmdCancel.Size = new System.Drawing.Size(75, 34);
            this.cmdCancel.TabIndex = 2;
            this.cmdCancel.Text = "取消";
            this.cmdCancel.Click += new System.EventHandler(this.cmdCancel_Click);
            // 
            // cmdOk
            // 
            this.AuthorizProvider.SetAuthorizable(this.cmdOk, false);
            this.AuthorizProvider.SetDescription(this.cmdOk, "");
            this.AuthorizProvider.SetID(this.cmdOk, "3E805BE7-C014-4F79-BD72-ED8714CF15FF");
            this.cmdOk.Location = new System.Drawing.Point(337, 268);
            this.cmdOk.Name = "cmdOk";
            this.AuthorizProvider.SetParent(this.cmdOk, "");
            this.cmdOk.ReadOnly = false;
            this.cmdOk.RightEnable = true;
            this.cmdOk.Size = new System.Drawing.Size(75, 34);
            this.cmdOk.TabIndex = 1;
            this.cmdOk.Text = "确定";
            this.cmdOk.Click += new System.EventHandler(this.cmdOk_Click);
            // 
            // RemarkTips
            // 
            this.RemarkTips.Font = new System.Drawing.Font("Tahoma", 10.5F, System.Drawing.FontStyle.Bold);
            this.RemarkTips.ForeColor = System.Drawing.Color.Red;
            this.RemarkTips.Location = new System.Drawing.Point(71, 261);
            this.RemarkTips.Name = "RemarkTips";
            this.RemarkTips.Size = new System.Drawing.Size(260, 40);
            this.RemarkTips.TabIndex = 3;
            this.RemarkTips.Text = "label2";
            this.RemarkTips.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // txtRemark
            // 
            this.txtRemark.Location = new System.Drawing.Point(64, 12);
            this.txtRemark.Name = "txtRemark";
            this.txtRemark.Size = new System.Drawing.Size(429, 241);
            this.txtRemark.TabIndex = 0;
            // 
            // frmInputRemark
            // 
            this.AuthorizProvider.SetAuthorizable(this, false);
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 12F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.CancelButton = this.cmdCancel;
            this.ClientSize = new System.Drawing.Size(505, 328);
            this.Controls.Add(this.RemarkTips);
            this.Controls.Add(this.txtRemark);
            this.Controls.Add(this.cmdOk);
            this.Controls.Add(this.cmdCancel);
            this.Controls.Add(this.label1);
            this.AuthorizProvider.SetDescription(this, "");
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedDialog;
            this.AuthorizProvider.SetID(this, "0D299546-5CD4-4640-8911-94F7B5F98864");
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "frmInputRemark";
            this.AuthorizProvider.SetParent(this, "");
            this.Text = "资料输入";
            this.AcceptButton = this.cmdOk;
            ((System.ComponentModel.ISupportInitialize)(this.errorProvider)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtRemark.Properties)).EndInit();
            this.ResumeLayout(false);
        }
		#endregion
	}        
}
