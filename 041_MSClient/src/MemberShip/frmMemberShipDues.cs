/*
 * Shows a modal dialog with the dues for one member category and asks the user to confirm that the
 * money was received. The constructor stores the category. OnLoad puts the category into the
 * heading label and loads the amount for that category into the amount box through DuesAmount.
 * Confirm closes the dialog with OK only after a second confirmation box. Cancel closes it with
 * DialogResult.None.
 */
using System;
using System.Drawing;
using System.Windows.Forms;
using ALLATRO.UI;
using ALLATRO.UI.Controls;
using MS.Entity;
using MS.Entity.Types;

namespace MS.Client.MemberShip
{
    /// <summary>
    /// 创建入会费用确认窗口
    /// </summary>
    public class frmMemberShipDues : Form
    {
        private ALLATRO.UI.Controls.Button cmdConfirm;
        private ALLATRO.UI.Controls.Button cmdCancel;
        private ALLATRO.UI.Controls.Label lblPrefix;
        private ALLATRO.UI.Controls.Label lblAmount;
        private ALLATRO.UI.Controls.TextEdit txtDuesAmount;
        private System.ComponentModel.IContainer components = null;

        /// <summary>
        /// Format string that OnLoad fills with the category's ToString text.
        /// </summary>
        private string prefixTips = "该会员是 {0}，需缴纳会费:";
        private string duesAmountTips = "￥ {0:###.00}";

        private MSMemberCategoryType categoryType;

        public frmMemberShipDues(MSMemberCategoryType categoryType)
        {
            InitializeComponent();
            this.categoryType = categoryType;
        }

        /// <summary>
        /// The getter parses the box text and returns 0 when the text is empty or not a number. For
        /// example "1200" gives 1200 and "" gives 0. The box's \d{1,5} mask keeps input at 99999 or
        /// less, so the parse cannot overflow.
        /// </summary>
        public int DuesAmount
        {
            get
            {
                int value = 0;
                int.TryParse(this.txtDuesAmount.Text, out value);
                return value;
            }
            set
            {
                this.txtDuesAmount.Text = value.ToString();
            }
        }

        protected override void OnLoad(EventArgs e)
        {
            base.OnLoad(e);
            this.lblPrefix.Text = string.Format(prefixTips, this.categoryType);
            this.DuesAmount = MSDues.GetDuesAmountByCategoryType(this.categoryType);
        }

        #region 事件 
        private void cmdConfirm_Click(object sender, EventArgs e)
        {
            // If the user picks Cancel in this message box, the dues dialog stays open.
            if (DialogResult.OK == MessageBoxEx.Show("请确认已经收了入会费", "提示", MessageBoxButtons.OKCancel, MessageBoxIcon.Information))
            {
                this.DialogResult = DialogResult.OK;
                this.Close();
            }
        }

        private void cmdCancel_Click(object sender, EventArgs e)
        {
            // A caller that tests for OK reads this close as "not paid".
            this.DialogResult = DialogResult.None;
            this.Close();
        }
        #endregion

        #region InitializeComponent

        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }

            base.Dispose(disposing);
        }

        private void InitializeComponent()
        {
            components = new System.ComponentModel.Container();
            cmdConfirm = new ALLATRO.UI.Controls.Button();
            cmdCancel = new ALLATRO.UI.Controls.Button();
            lblPrefix = new ALLATRO.UI.Controls.Label(components);
            lblAmount = new ALLATRO.UI.Controls.Label(components);
            txtDuesAmount = new ALLATRO.UI.Controls.TextEdit(components);
            ((System.ComponentModel.ISupportInitialize)(this.txtDuesAmount.Properties)).BeginInit();
            this.SuspendLayout();
            // 
            // cmdConfirm
            // 
            this.cmdConfirm.Location = new System.Drawing.Point(91, 150);
            this.cmdConfirm.Name = "cmdConfirm";
            this.cmdConfirm.ReadOnly = false;
            this.cmdConfirm.RightEnable = true;
            this.cmdConfirm.Size = new System.Drawing.Size(126, 23);
            this.cmdConfirm.TabIndex = 1;
            this.cmdConfirm.Text = "已缴费, 确认(&O)";
            this.cmdConfirm.Click += new System.EventHandler(this.cmdConfirm_Click);

            // 
            // cmdCancel
            // 
            this.cmdCancel.Location = new System.Drawing.Point(241, 150);
            this.cmdCancel.Name = "cmdCancel";
            this.cmdCancel.ReadOnly = false;
            this.cmdCancel.RightEnable = true;
            this.cmdCancel.Size = new System.Drawing.Size(118, 23);
            this.cmdCancel.TabIndex = 2;
            this.cmdCancel.Text = "未缴费, 取消(&C)";
            this.cmdCancel.Click += new System.EventHandler(this.cmdCancel_Click);

            // 
            // lblPrefix
            // 
            this.lblPrefix.AutoSize = true;
            this.lblPrefix.Font = new System.Drawing.Font("Tahoma", 12F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblPrefix.ForeColor = System.Drawing.Color.Blue;
            this.lblPrefix.Location = new System.Drawing.Point(25, 19);
            this.lblPrefix.Name = "lblPrefix";
            this.lblPrefix.Size = new System.Drawing.Size(220, 19);
            this.lblPrefix.TabIndex = 2;
            this.lblPrefix.Text = "该会员是 {0}，需缴纳会费:";
            this.lblPrefix.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;

            // 
            // lblAmount
            // 
            this.lblAmount.AutoSize = true;
            this.lblAmount.Font = new System.Drawing.Font("Tahoma", 26.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblAmount.ForeColor = System.Drawing.Color.Red;
            this.lblAmount.Location = new System.Drawing.Point(103, 65);
            this.lblAmount.Name = "lblAmount";
            this.lblAmount.Size = new System.Drawing.Size(64, 42);
            this.lblAmount.TabIndex = 3;
            this.lblAmount.Text = "￥ ";
            this.lblAmount.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;

            // 
            // txtDuesAmount
            // 
            this.txtDuesAmount.AllowNullInput = true;
            this.txtDuesAmount.EditValue = "";
            this.txtDuesAmount.EnterMoveNextControl = true;
            this.txtDuesAmount.Location = new System.Drawing.Point(164, 58);
            this.txtDuesAmount.MaxLength = 0;
            this.txtDuesAmount.Name = "txtDuesAmount";
            this.txtDuesAmount.Properties.AllowNullInput = DevExpress.Utils.DefaultBoolean.False;
            this.txtDuesAmount.Properties.Appearance.Font = new System.Drawing.Font("Tahoma", 26.25F);
            this.txtDuesAmount.Properties.Appearance.ForeColor = System.Drawing.Color.Red;
            this.txtDuesAmount.Properties.Appearance.Options.UseFont = true;
            this.txtDuesAmount.Properties.Appearance.Options.UseForeColor = true;
            this.txtDuesAmount.Properties.Appearance.Options.UseTextOptions = true;
            this.txtDuesAmount.Properties.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
            this.txtDuesAmount.Properties.Mask.EditMask = "\\d{1,5}";
            this.txtDuesAmount.Properties.Mask.MaskType = DevExpress.XtraEditors.Mask.MaskType.RegEx;

            this.txtDuesAmount.ReadOnly = false;
            this.txtDuesAmount.Size = new System.Drawing.Size(100, 49);
            this.txtDuesAmount.TabIndex = 4;
            this.txtDuesAmount.ValidateGroup = null;
            // 
            // frmMemberShipDues
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 12F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;

            this.ClientSize = new Size(385, 185);
            this.Controls.Add(this.txtDuesAmount);
            this.Controls.Add(this.lblAmount);
            this.Controls.Add(this.lblPrefix);
            this.Controls.Add(this.cmdCancel);
            this.Controls.Add(this.cmdConfirm);
            MaximizeBox = false;
            MinimizeBox = false;
            this.Name = "frmMemberShipDues";
            this.StartPosition = FormStartPosition.CenterParent;
            this.Text = "缴费确认";
            this.Load += new System.EventHandler(this.frmMemberShipDues_Load);
            ((System.ComponentModel.ISupportInitialize)(this.txtDuesAmount.Properties)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();
        }
        #endregion

        private void frmMemberShipDues_Load(object sender, EventArgs e)
        {

        }
    }
}
