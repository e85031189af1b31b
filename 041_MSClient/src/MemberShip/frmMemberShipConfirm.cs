/*
 * Shows an existing member for upgrade, lets the operator issue a card, then records the upgrade
 * after collecting dues. The constructor assigns the member through CurrentMemberShip, whose
 * setter calls BindControls to fill the editors and switch the tip text and the issue-card button
 * on whether CardID is empty. Issue card and confirm both run inside RunWrapper and both copy the
 * typed card number into the shared memberShip field before calling their controller. Confirm only
 * proceeds once a card exists, then opens frmMemberShipDues and passes the entered amount to
 * MemberShipController.BecomeMember.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;
using ALLATRO.UI.Controls;
using ALLATRO.UI;
using MS.Entity;
using MS.Client.MemberShip;
using MS.Client.MemberShip.Controller;

namespace MS.Client.MemberShip
{
    /// <summary>
    /// 会员升级窗体
    /// </summary>
    public class frmMemberShipConfirm : ALLATRO.UI.FormEx
    {
        /// <summary>
        /// 非VIP会员的提示信息
        /// </summary>
        private const string nonVipMemberTips = "该会员尚未发放VIP会员卡，请点击读卡进行发卡，并收取会费";
        /// <summary>
        /// VIP会员的提示信息
        /// </summary>
        private const string vipMemberTips = "该会员已经是E卡通用户，仅需缴纳相应会费即可升级";

        private ALLATRO.UI.Controls.GroupBox grpCardInfo;
        private ALLATRO.UI.Controls.ComboBox cmbMemberCategory;
        private ALLATRO.UI.Controls.Label labelMemberShipNo;
        private ALLATRO.UI.Controls.Label labelMemberCategory;
        private ALLATRO.UI.Controls.TextEdit txtMemberName;
        private ALLATRO.UI.Controls.Label labelIDCardNumber;
        private ALLATRO.UI.Controls.Label labelMemberName;
        private ALLATRO.UI.Controls.TextEdit txtIDCardNumber;
        private ALLATRO.UI.Controls.Button cmdConfirm;
        private ALLATRO.UI.Controls.Button cmdCancel;
        private ALLATRO.UI.Controls.Label label1;
        private ALLATRO.UI.Controls.Label lblTips;
        private ALLATRO.UI.Controls.Button cmdIssueCard;
        private ALLATRO.UI.Controls.TextEdit txtMemberShipNo;

        /// <summary>
        /// The member being upgraded, shared by BindControls, IssueCard and BecomeMember;
        /// IssueCard's ref call and BecomeMember's return value can replace it with a different
        /// object.
        /// </summary>
        private MSMemberShip memberShip;

        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// The card number editor uses a RegEx mask requiring the literal prefix "No:" followed by
        /// eight digits, and the category combo offers three fixed entries.
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            this.grpCardInfo = new ALLATRO.UI.Controls.GroupBox(this.components);
            this.txtMemberShipNo = new ALLATRO.UI.Controls.TextEdit(this.components);
            this.cmbMemberCategory = new ALLATRO.UI.Controls.ComboBox(this.components);
            this.labelMemberShipNo = new ALLATRO.UI.Controls.Label(this.components);
            this.labelMemberCategory = new ALLATRO.UI.Controls.Label(this.components);
            this.txtMemberName = new ALLATRO.UI.Controls.TextEdit(this.components);
            this.labelIDCardNumber = new ALLATRO.UI.Controls.Label(this.components);
            this.labelMemberName = new ALLATRO.UI.Controls.Label(this.components);
            this.txtIDCardNumber = new ALLATRO.UI.Controls.TextEdit(this.components);
            this.cmdConfirm = new ALLATRO.UI.Controls.Button();
            this.cmdCancel = new ALLATRO.UI.Controls.Button();
            this.label1 = new ALLATRO.UI.Controls.Label(this.components);
            this.lblTips = new ALLATRO.UI.Controls.Label(this.components);
            this.cmdIssueCard = new ALLATRO.UI.Controls.Button();
            ((System.ComponentModel.ISupportInitialize)(this.errorProvider)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.grpCardInfo)).BeginInit();
            this.grpCardInfo.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.txtMemberShipNo.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.cmbMemberCategory.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtMemberName.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtIDCardNumber.Properties)).BeginInit();
            this.SuspendLayout();
            // 
            // grpCardInfo
            // 
            this.grpCardInfo.Controls.Add(this.txtMemberShipNo);
            this.grpCardInfo.Controls.Add(this.cmbMemberCategory);
            this.grpCardInfo.Controls.Add(this.labelMemberShipNo);
            this.grpCardInfo.Controls.Add(this.labelMemberCategory);
            this.grpCardInfo.Controls.Add(this.txtMemberName);
            this.grpCardInfo.Controls.Add(this.labelIDCardNumber);
            this.grpCardInfo.Controls.Add(this.labelMemberName);
            this.grpCardInfo.Controls.Add(this.txtIDCardNumber);
            this.grpCardInfo.Dock = System.Windows.Forms.DockStyle.Top;
            this.grpCardInfo.Location = new System.Drawing.Point(0, 0);
            this.grpCardInfo.Name = "grpCardInfo";
            this.grpCardInfo.Size = new System.Drawing.Size(518, 85);
            this.grpCardInfo.TabIndex = 0;
            this.grpCardInfo.Text = "会员信息";
            // 
            // txtMemberShipNo
            // 
            this.txtMemberShipNo.AllowNullInput = false;
            this.txtMemberShipNo.EnterMoveNextControl = true;
            this.txtMemberShipNo.Location = new System.Drawing.Point(79, 54);
            this.txtMemberShipNo.MaxLength = 0;
            this.txtMemberShipNo.Name = "txtMemberShipNo";
            this.txtMemberShipNo.Properties.AllowNullInput = DevExpress.Utils.DefaultBoolean.True;
            this.txtMemberShipNo.Properties.Appearance.BackColor = System.Drawing.Color.BlanchedAlmond;
            this.txtMemberShipNo.Properties.Appearance.Options.UseBackColor = true;
            this.txtMemberShipNo.Properties.Mask.EditMask = "No:\\d{8}";
            this.txtMemberShipNo.Properties.Mask.MaskType = DevExpress.XtraEditors.Mask.MaskType.RegEx;
            this.txtMemberShipNo.ReadOnly = false;
            this.txtMemberShipNo.Size = new System.Drawing.Size(160, 21);
            this.txtMemberShipNo.TabIndex = 2;
            this.txtMemberShipNo.ValidateGroup = null;
            // 
            // cmbMemberCategory
            // 
            this.cmbMemberCategory.AllowNullInput = false;
            this.cmbMemberCategory.EnterMoveNextControl = true;
            this.cmbMemberCategory.Location = new System.Drawing.Point(337, 54);
            this.cmbMemberCategory.MaxLength = 0;
            this.cmbMemberCategory.Name = "cmbMemberCategory";
            this.cmbMemberCategory.Properties.AllowNullInput = DevExpress.Utils.DefaultBoolean.True;
            this.cmbMemberCategory.Properties.Appearance.BackColor = System.Drawing.Color.BlanchedAlmond;
            this.cmbMemberCategory.Properties.Appearance.Options.UseBackColor = true;
            this.cmbMemberCategory.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.cmbMemberCategory.Properties.Items.AddRange(new object[] {
            "乡镇用户",
            "市县用户",
            "经销商"});
            this.cmbMemberCategory.Properties.NullText = "市县用户";
            this.cmbMemberCategory.ReadOnly = false;
            this.cmbMemberCategory.Size = new System.Drawing.Size(160, 21);
            this.cmbMemberCategory.TabIndex = 3;
            this.cmbMemberCategory.ValidateGroup = null;
            // 
            // labelMemberShipNo
            // 
            this.labelMemberShipNo.Font = new System.Drawing.Font("Tahoma", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.labelMemberShipNo.ForeColor = System.Drawing.Color.Red;
            this.labelMemberShipNo.Location = new System.Drawing.Point(6, 56);
            this.labelMemberShipNo.Name = "labelMemberShipNo";
            this.labelMemberShipNo.Size = new System.Drawing.Size(63, 16);
            this.labelMemberShipNo.TabIndex = 31;
            this.labelMemberShipNo.Text = "会员卡号";
            this.labelMemberShipNo.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // labelMemberCategory
            // 
            this.labelMemberCategory.Font = new System.Drawing.Font("Tahoma", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.labelMemberCategory.ForeColor = System.Drawing.Color.Red;
            this.labelMemberCategory.Location = new System.Drawing.Point(261, 56);
            this.labelMemberCategory.Name = "labelMemberCategory";
            this.labelMemberCategory.Size = new System.Drawing.Size(66, 16);
            this.labelMemberCategory.TabIndex = 33;
            this.labelMemberCategory.Text = "会员类别";
            this.labelMemberCategory.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // txtMemberName
            // 
            this.txtMemberName.AllowNullInput = true;
            this.txtMemberName.EnterMoveNextControl = true;
            this.txtMemberName.Location = new System.Drawing.Point(79, 24);
            this.txtMemberName.MaxLength = 0;
            this.txtMemberName.Name = "txtMemberName";
            this.txtMemberName.Properties.AllowNullInput = DevExpress.Utils.DefaultBoolean.False;
            this.txtMemberName.Properties.Appearance.BackColor = System.Drawing.Color.LightGray;
            this.txtMemberName.Properties.Appearance.Options.UseBackColor = true;
            this.txtMemberName.Properties.ReadOnly = true;
            this.txtMemberName.ReadOnly = true;
            this.txtMemberName.Size = new System.Drawing.Size(160, 21);
            this.txtMemberName.TabIndex = 0;
            this.txtMemberName.ValidateGroup = null;
            // 
            // labelIDCardNumber
            // 
            this.labelIDCardNumber.Font = new System.Drawing.Font("Tahoma", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.labelIDCardNumber.Location = new System.Drawing.Point(264, 26);
            this.labelIDCardNumber.Name = "labelIDCardNumber";
            this.labelIDCardNumber.Size = new System.Drawing.Size(63, 16);
            this.labelIDCardNumber.TabIndex = 35;
            this.labelIDCardNumber.Text = "身份证号";
            this.labelIDCardNumber.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // labelMemberName
            // 
            this.labelMemberName.Font = new System.Drawing.Font("Tahoma", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.labelMemberName.Location = new System.Drawing.Point(6, 26);
            this.labelMemberName.Name = "labelMemberName";
            this.labelMemberName.Size = new System.Drawing.Size(63, 16);
            this.labelMemberName.TabIndex = 34;
            this.labelMemberName.Text = "姓名";
            this.labelMemberName.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // txtIDCardNumber
            // 
            this.txtIDCardNumber.AllowNullInput = true;
            this.txtIDCardNumber.EnterMoveNextControl = true;
            this.txtIDCardNumber.Location = new System.Drawing.Point(337, 24);
            this.txtIDCardNumber.MaxLength = 17;
            this.txtIDCardNumber.Name = "txtIDCardNumber";
            this.txtIDCardNumber.Properties.AllowNullInput = DevExpress.Utils.DefaultBoolean.False;
            this.txtIDCardNumber.Properties.Appearance.BackColor = System.Drawing.Color.LightGray;
            this.txtIDCardNumber.Properties.Appearance.Options.UseBackColor = true;
            this.txtIDCardNumber.Properties.MaxLength = 17;
            this.txtIDCardNumber.Properties.ReadOnly = true;
            this.txtIDCardNumber.ReadOnly = true;
            this.txtIDCardNumber.Size = new System.Drawing.Size(160, 21);
            this.txtIDCardNumber.TabIndex = 1;
            this.txtIDCardNumber.ValidateGroup = null;
            // 
            // cmdConfirm
            // 
            this.cmdConfirm.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            this.AuthorizProvider.SetAuthorizable(this.cmdConfirm, false);
            this.AuthorizProvider.SetDescription(this.cmdConfirm, "");
            this.AuthorizProvider.SetID(this.cmdConfirm, "E37315C9-414A-4DE6-AFCC-F69A8BCA4467");
            this.cmdConfirm.Location = new System.Drawing.Point(287, 121);
            this.cmdConfirm.Name = "cmdConfirm";
            this.AuthorizProvider.SetParent(this.cmdConfirm, "");
            this.cmdConfirm.ReadOnly = false;
            this.cmdConfirm.RightEnable = true;
            this.cmdConfirm.Size = new System.Drawing.Size(108, 23);
            this.cmdConfirm.TabIndex = 1;
            this.cmdConfirm.Text = "升级(&S)";
            this.cmdConfirm.Click += new System.EventHandler(this.cmdConfirm_Click);
            // 
            // cmdCancel
            // 
            this.cmdCancel.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            this.AuthorizProvider.SetAuthorizable(this.cmdCancel, false);
            this.AuthorizProvider.SetDescription(this.cmdCancel, "");
            this.AuthorizProvider.SetID(this.cmdCancel, "545D6582-DED7-4DC0-920F-6E22DC39BB82");
            this.cmdCancel.Location = new System.Drawing.Point(401, 121);
            this.cmdCancel.Name = "cmdCancel";
            this.AuthorizProvider.SetParent(this.cmdCancel, "");
            this.cmdCancel.ReadOnly = false;
            this.cmdCancel.RightEnable = true;
            this.cmdCancel.Size = new System.Drawing.Size(100, 23);
            this.cmdCancel.TabIndex = 2;
            this.cmdCancel.Text = "取消(&C)";
            this.cmdCancel.Click += new System.EventHandler(this.cmdCancel_Click);
            // 
            // label1
            // 
            this.label1.Font = new System.Drawing.Font("Tahoma", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label1.ForeColor = System.Drawing.Color.Red;
            this.label1.Location = new System.Drawing.Point(12, 88);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(63, 16);
            this.label1.TabIndex = 32;
            this.label1.Text = "提示：";
            this.label1.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // lblTips
            // 
            this.lblTips.Font = new System.Drawing.Font("Tahoma", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblTips.ForeColor = System.Drawing.Color.Red;
            this.lblTips.Location = new System.Drawing.Point(76, 89);
            this.lblTips.Name = "lblTips";
            this.lblTips.Size = new System.Drawing.Size(421, 16);
            this.lblTips.TabIndex = 33;
            this.lblTips.Text = "该会员已经是E卡通用户，仅需缴纳相应会费即可升级";
            this.lblTips.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // cmdIssueCard
            // 
            this.cmdIssueCard.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            this.AuthorizProvider.SetAuthorizable(this.cmdIssueCard, false);
            this.AuthorizProvider.SetDescription(this.cmdIssueCard, "");
            this.AuthorizProvider.SetID(this.cmdIssueCard, "E37315C9-414A-4DE6-AFCC-F69A8BCA4467");
            this.cmdIssueCard.Location = new System.Drawing.Point(173, 121);
            this.cmdIssueCard.Name = "cmdIssueCard";
            this.AuthorizProvider.SetParent(this.cmdIssueCard, "");
            this.cmdIssueCard.ReadOnly = false;
            this.cmdIssueCard.RightEnable = true;
            this.cmdIssueCard.Size = new System.Drawing.Size(108, 23);
            this.cmdIssueCard.TabIndex = 0;
            this.cmdIssueCard.Text = "发卡(&F)";
            this.cmdIssueCard.Click += new System.EventHandler(this.cmdIssueCard_Click);
            // 
            // frmMemberShipConfirm
            // 
            this.AuthorizProvider.SetAuthorizable(this, false);
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 12F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(518, 152);
            this.Controls.Add(this.cmdIssueCard);
            this.Controls.Add(this.lblTips);
            this.Controls.Add(this.label1);
            this.Controls.Add(this.cmdCancel);
            this.Controls.Add(this.cmdConfirm);
            this.Controls.Add(this.grpCardInfo);
            this.AuthorizProvider.SetDescription(this, "");
            this.AuthorizProvider.SetID(this, "0D299546-5CD4-4640-8911-94F7B5F98864");
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "frmMemberShipConfirm";
            this.AuthorizProvider.SetParent(this, "");
            this.Text = "升级成会员";
            ((System.ComponentModel.ISupportInitialize)(this.errorProvider)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.grpCardInfo)).EndInit();
            this.grpCardInfo.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.txtMemberShipNo.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.cmbMemberCategory.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtMemberName.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtIDCardNumber.Properties)).EndInit();
            this.ResumeLayout(false);

        }
        /// <summary>
        /// 当前会员
        /// </summary>
        public MSMemberShip CurrentMemberShip
        {
            get
            {
                return memberShip;
            }
            set
            {
                // The setter rebinds at once, so the value must not be null: BindControls reads
                // its members without checking.
                this.memberShip = value;
                BindControls();
            }
        }
        private System.ComponentModel.IContainer components = null;

        public frmMemberShipConfirm(MSMemberShip member)
        {
            // Must come before the CurrentMemberShip assignment, since BindControls writes to
            // controls created here.
            InitializeComponent();
            this.CurrentMemberShip = member;
        }
        /// <summary>
        /// 绑定数据
        /// </summary>
        private void BindControls()
        {
            this.txtMemberName.Text  = this.memberShip.MemberName;
            this.txtIDCardNumber.Text  = this.memberShip.IDCardNumber;
            this.txtMemberShipNo.Text = this.memberShip.MemberShipNo;
            this.cmbMemberCategory.Text = this.memberShip.MemberCategory;

            this.txtMemberName.ReadOnly = true;
            this.txtIDCardNumber.ReadOnly = true;
            
            // An empty CardID means no card is issued yet, so the issue-card button is enabled;
            // once a card exists, it is disabled and only dues remain.
            if (string.IsNullOrEmpty(this.memberShip.CardID))
            {
                this.lblTips.Text = nonVipMemberTips;
                this.cmdIssueCard.Enabled = true;
            }
            else
            {
                this.lblTips.Text = vipMemberTips;
                this.cmdIssueCard.Enabled = false;
            }
        }
        /// <summary>
        /// 发卡
        /// </summary>
        private void cmdIssueCard_Click(object sender, EventArgs e)
        {
            this.RunWrapper(new DRunningWrapper(IssueCard));
        }
        /// <summary>
        /// 发卡
        /// </summary>
        private void IssueCard()
        {
            // Whitespace-only input counts as blank, but the untrimmed text is what gets stored.
            if (this.txtMemberShipNo.Text.Trim() == string.Empty)
            {
                MessageBoxEx.Show("请输入会员卡号!");
                return;
            }
            this.memberShip.MemberShipNo = this.txtMemberShipNo.Text;

            string Message = string.Empty;
            // The member is passed by ref so the controller may replace it; a non-empty Message is
            // treated as failure and the form is left unbound.
            ICCardController.IssueCard(ref this.memberShip, ref Message);            
            if (!string.IsNullOrEmpty(Message))
            {                
                MessageBoxEx.Information(Message);
            }
            else
            {
                // Rebinding picks up the new CardID, which switches the tip and disables the
                // issue-card button.
                BindControls();
            }
        }
        /// <summary>
        /// 确认操作
        /// </summary>
        private void cmdConfirm_Click(object sender, EventArgs e)
        {
            this.RunWrapper(new DRunningWrapper(BecomeMember));
        }
        /// <summary>
        /// 成为会员
        /// </summary>
        private void BecomeMember()
        {
            if (this.txtMemberShipNo.Text.Trim() == string.Empty)
            {
                MessageBoxEx.Show("请输入会员卡号!");
                return;
            }
            if (this.cmbMemberCategory.Text.Trim() == string.Empty)
            {
                MessageBoxEx.Show("请选择会员类别!");
                return;
            }
            this.memberShip.MemberShipNo = txtMemberShipNo.Text;
            this.memberShip.MemberCategory = cmbMemberCategory.Text;
            // This check runs after the number and category are copied, so those edits remain on
            // memberShip even when the upgrade is refused.
            if (string.IsNullOrEmpty(this.memberShip.CardID))
            {
                MessageBoxEx.Information("VIP卡还没有发放， 请先点击 【发卡】 发放会员卡");
                return;
            }
            // The dues dialog is created from CategoryType; if it is not closed with OK, nothing
            // is saved and this form stays open.
            MS.Client.MemberShip.frmMemberShipDues frmDues = new frmMemberShipDues(memberShip.CategoryType);
            if (DialogResult.OK == frmDues.ShowDialog(this))
            {
                this.memberShip = MS.Client.MemberShip.Controller.MemberShipController.BecomeMember(this.memberShip,frmDues.DuesAmount);
                MessageBoxEx.Show("升级成功！");
                // OK is set only here, so callers can treat OK as a completed upgrade.
                this.DialogResult = DialogResult.OK;
                this.Close();
            }
        }
        /// <summary>
        /// 取消操作
        /// </summary>
        private void cmdCancel_Click(object sender, EventArgs e)
        {
            // Leaves the result as None, so the caller does not see OK.
            this.DialogResult = DialogResult.None;
            this.Close();
        }
    }
}
