/*
 * Shows one consumption record in a dialog of labelled editors. A constructor builds the controls
 * and stores the record and an edit flag. When the form loads, OnLoadEx fills the audit fields of
 * a record not yet saved from the current user session. It then passes the form's controls, the
 * record and the flag to Binding. The confirm and close buttons each set DialogResult before
 * closing, so the caller can read how the dialog ended.
 */
using System;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;

using MS.Entity;
using MS.Common;

using G2.Session;
using ALLATRO.Persistence;
using ALLATRO.UI;
using ALLATRO.UI.Controls;

namespace MS.Client.Detail
{
	/// <summary>
	/// frmMSConsume 的摘要说明。
	/// </summary>
	public class frmMSConsume : FormEx
	{
		/// <summary>
		/// Read only in OnLoadEx, where it is handed to Binding, so changing it after the form has
		/// loaded has no visible effect.
		/// </summary>
		private bool enableEdit;
		private MSConsume entity;
		private ALLATRO.UI.Controls.Label labelMemberShipNo;
		private ALLATRO.UI.Controls.Label labelCardID;
		private ALLATRO.UI.Controls.Label labelMemberName;
		private ALLATRO.UI.Controls.Label labelConsumeTime;
		private ALLATRO.UI.Controls.Label labelConsumeAmount;
		private ALLATRO.UI.Controls.Label labelDiscountRate;
		private ALLATRO.UI.Controls.Label labelActualAmount;
		private ALLATRO.UI.Controls.Label labelChecker;
		private ALLATRO.UI.Controls.Label labelCreateDatetime;
		private ALLATRO.UI.Controls.Label labelCreateUser;
		private ALLATRO.UI.Controls.Label labelLastUpdateDatetime;
		private ALLATRO.UI.Controls.Label labelLastUpdateUser;
		private ALLATRO.UI.Controls.TextEdit txtMemberShipNo;
		private ALLATRO.UI.Controls.TextEdit txtCardID;
		private ALLATRO.UI.Controls.TextEdit txtMemberName;
		private ALLATRO.UI.Controls.DateEdit dteConsumeTime;
		private ALLATRO.UI.Controls.SpinEdit spiConsumeAmount;
		private ALLATRO.UI.Controls.SpinEdit spiDiscountRate;
		private ALLATRO.UI.Controls.SpinEdit spiActualAmount;
		private ALLATRO.UI.Controls.TextEdit txtChecker;
		private ALLATRO.UI.Controls.DateEdit dteCreateDatetime;
		private ALLATRO.UI.Controls.TextEdit txtCreateUser;
		private ALLATRO.UI.Controls.DateEdit dteLastUpdateDatetime;
		/// <summary>
		/// Both buttons are created by field initializers, before any constructor body runs;
		/// InitializeComponent only positions them and wires their Click handlers.
		/// </summary>
		private ALLATRO.UI.Controls.Button cmdOk = new ALLATRO.UI.Controls.Button();
		private ALLATRO.UI.Controls.Button cmdClose = new ALLATRO.UI.Controls.Button();
		private ALLATRO.UI.Controls.TextEdit txtLastUpdateUser;

        private System.ComponentModel.IContainer components = null;
       
		public frmMSConsume()
		{
			InitializeComponent();
		}


        /// <summary>
        /// The record and flag are stored after InitializeComponent but before load, so OnLoadEx
        /// sees them.
        /// </summary>
        public frmMSConsume(MSConsume entity, bool enableEdit)
        {
           
            InitializeComponent();
            this.Entity = entity;
            this.EnableEdit = enableEdit;
        }
		public bool EnableEdit
		{
			set { enableEdit = value; }
			get { return enableEdit; }
		}
		
		public MSConsume Entity
		{
			set { entity = value; }
			get { return entity; }
		}
      

        protected override void OnLoadEx(EventArgs e)
        {
            base.OnLoadEx(e);

            // Audit stamping needs a record that is not yet persistent and a live session; saved
            // records and session-less runs keep their existing values.
            if (this.Entity != null && this.Entity.IsPersistent == false && G2UserSession.GetUserSession() != null)
            {
                // Each field is written only when the record's persistence info lists a property
                // of that exact name, so record types without that field are skipped.
                if (this.Entity.PersistenceInfo.Propertys.ContainsKey("CreateUser")) this.Entity.SetAttributeValue("CreateUser", G2UserSession.GetUserSession().UserCode);

                if (this.Entity.PersistenceInfo.Propertys.ContainsKey("CreateUserOffice")) this.Entity.SetAttributeValue("CreateUserOffice", G2UserSession.GetUserSession().OfficeCode);

                // CreateDatetime and LastUpdateDatetime come from two separate DateTime.Now reads
                // and can differ slightly.
                if (this.Entity.PersistenceInfo.Propertys.ContainsKey("CreateDatetime")) this.Entity.SetAttributeValue("CreateDatetime", DateTime.Now);

                if (this.Entity.PersistenceInfo.Propertys.ContainsKey("LastUpdateUser")) this.Entity.SetAttributeValue("LastUpdateUser", G2UserSession.GetUserSession().UserCode);

                if (this.Entity.PersistenceInfo.Propertys.ContainsKey("LastUserOffice")) this.Entity.SetAttributeValue("LastUserOffice", G2UserSession.GetUserSession().OfficeCode);

                if (this.Entity.PersistenceInfo.Propertys.ContainsKey("LastUpdateDatetime")) this.Entity.SetAttributeValue("LastUpdateDatetime", DateTime.Now);

            }

            // Binding runs after stamping so the controls receive the stamped values; a null
            // record leaves every editor unbound.
            if (this.Entity != null) this.Binding(this.Controls, typeof(MSConsume), this.Entity, this.EnableEdit);
        }

		private void cmdOk_Click(object sender, System.EventArgs e)
		{
			// On a modal form, setting a non-None DialogResult already hides it; Close also covers
			// non-modal display.
			this.DialogResult = DialogResult.OK;
			this.Close();
		}

		private void cmdCancel_Click(object sender, System.EventArgs e)
		{
			this.DialogResult = DialogResult.Cancel;
			this.Close();
		}

		private void cmdClose_Click(object sender, System.EventArgs e)
		{
			this.DialogResult = DialogResult.None;
			this.Close();
		}


        /// <summary> 
        /// 清理所有正在使用的资源。
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            // Designer components are released only on an explicit dispose, never from a finalizer
            // path.
            if (disposing)
            {
                if (components != null)
                {
                    components.Dispose();
                }
            }
            base.Dispose(disposing);
        }



        /// <summary>
        /// Being virtual, a derived form's override replaces this layout when either constructor
        /// calls it.
        /// </summary>
        protected virtual void InitializeComponent()
        {
			this.components = new System.ComponentModel.Container();
			System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(frmMSConsume));
			this.labelMemberShipNo = new ALLATRO.UI.Controls.Label();
			this.labelCardID = new ALLATRO.UI.Controls.Label();
			this.labelMemberName = new ALLATRO.UI.Controls.Label();
			this.labelConsumeTime = new ALLATRO.UI.Controls.Label();
			this.labelConsumeAmount = new ALLATRO.UI.Controls.Label();
			this.labelDiscountRate = new ALLATRO.UI.Controls.Label();
			this.labelActualAmount = new ALLATRO.UI.Controls.Label();
			this.labelChecker = new ALLATRO.UI.Controls.Label();
			this.labelCreateDatetime = new ALLATRO.UI.Controls.Label();
			this.labelCreateUser = new ALLATRO.UI.Controls.Label();
			this.labelLastUpdateDatetime = new ALLATRO.UI.Controls.Label();
			this.labelLastUpdateUser = new ALLATRO.UI.Controls.Label();
			this.txtMemberShipNo = new ALLATRO.UI.Controls.TextEdit();
			this.txtCardID = new ALLATRO.UI.Controls.TextEdit();
			this.txtMemberName = new ALLATRO.UI.Controls.TextEdit();
			this.dteConsumeTime = new ALLATRO.UI.Controls.DateEdit();
			this.spiConsumeAmount = new ALLATRO.UI.Controls.SpinEdit();
			this.spiDiscountRate = new ALLATRO.UI.Controls.SpinEdit();
			this.spiActualAmount = new ALLATRO.UI.Controls.SpinEdit();
			this.txtChecker = new ALLATRO.UI.Controls.TextEdit();
			this.dteCreateDatetime = new ALLATRO.UI.Controls.DateEdit();
			this.txtCreateUser = new ALLATRO.UI.Controls.TextEdit();
			this.dteLastUpdateDatetime = new ALLATRO.UI.Controls.DateEdit();
			this.txtLastUpdateUser = new ALLATRO.UI.Controls.TextEdit();
			((System.ComponentModel.ISupportInitialize)(this.txtMemberShipNo.Properties)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.txtCardID.Properties)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.txtMemberName.Properties)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.dteConsumeTime.Properties)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.spiConsumeAmount.Properties)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.spiDiscountRate.Properties)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.spiActualAmount.Properties)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.txtChecker.Properties)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.dteCreateDatetime.Properties)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.txtCreateUser.Properties)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.dteLastUpdateDatetime.Properties)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.txtLastUpdateUser.Properties)).BeginInit();
			this.SuspendLayout();
			// 
			// labelMemberShipNo
			// 
			this.labelMemberShipNo.AutoSize = false;
			this.labelMemberShipNo.Location = new System.Drawing.Point(10, 17);
			this.labelMemberShipNo.Name = "labelMemberShipNo";
			this.labelMemberShipNo.Size = new System.Drawing.Size(64, 16);
			this.labelMemberShipNo.TabIndex = 1;
			this.labelMemberShipNo.Text = "会员卡号";
			this.labelMemberShipNo.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
			this.Controls.Add(this.labelMemberShipNo);
			// 
			// labelCardID
			// 
			this.labelCardID.AutoSize = false;
			this.labelCardID.Location = new System.Drawing.Point(244, 17);
			this.labelCardID.Name = "labelCardID";
			this.labelCardID.Size = new System.Drawing.Size(64, 16);
			this.labelCardID.TabIndex = 3;
			this.labelCardID.Text = "E卡号";
			this.labelCardID.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
			this.Controls.Add(this.labelCardID);
			// 
			// labelMemberName
			// 
			this.labelMemberName.AutoSize = false;
			this.labelMemberName.Location = new System.Drawing.Point(10, 39);
			this.labelMemberName.Name = "labelMemberName";
			this.labelMemberName.Size = new System.Drawing.Size(64, 16);
			this.labelMemberName.TabIndex = 5;
			this.labelMemberName.Text = "姓名";
			this.labelMemberName.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
			this.Controls.Add(this.labelMemberName);
			// 
			// labelConsumeTime
			// 
			this.labelConsumeTime.AutoSize = false;
			this.labelConsumeTime.Location = new System.Drawing.Point(244, 39);
			this.labelConsumeTime.Name = "labelConsumeTime";
			this.labelConsumeTime.Size = new System.Drawing.Size(64, 16);
			this.labelConsumeTime.TabIndex = 7;
			this.labelConsumeTime.Text = "消费时间";
			this.labelConsumeTime.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
			this.Controls.Add(this.labelConsumeTime);
			// 
			// labelConsumeAmount
			// 
			this.labelConsumeAmount.AutoSize = false;
			this.labelConsumeAmount.Location = new System.Drawing.Point(10, 61);
			this.labelConsumeAmount.Name = "labelConsumeAmount";
			this.labelConsumeAmount.Size = new System.Drawing.Size(64, 16);
			this.labelConsumeAmount.TabIndex = 9;
			this.labelConsumeAmount.Text = "消费金额";
			this.labelConsumeAmount.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
			this.Controls.Add(this.labelConsumeAmount);
			// 
			// labelDiscountRate
			// 
			this.labelDiscountRate.AutoSize = false;
			this.labelDiscountRate.Location = new System.Drawing.Point(244, 61);
			this.labelDiscountRate.Name = "labelDiscountRate";
			this.labelDiscountRate.Size = new System.Drawing.Size(64, 16);
			this.labelDiscountRate.TabIndex = 11;
			this.labelDiscountRate.Text = "折扣率";
			this.labelDiscountRate.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
			this.Controls.Add(this.labelDiscountRate);
			// 
			// labelActualAmount
			// 
			this.labelActualAmount.AutoSize = false;
			this.labelActualAmount.Location = new System.Drawing.Point(10, 83);
			this.labelActualAmount.Name = "labelActualAmount";
			this.labelActualAmount.Size = new System.Drawing.Size(64, 16);
			this.labelActualAmount.TabIndex = 13;
			this.labelActualAmount.Text = "实收金额";
			this.labelActualAmount.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
			this.Controls.Add(this.labelActualAmount);
			// 
			// labelChecker
			// 
			this.labelChecker.AutoSize = false;
			this.labelChecker.Location = new System.Drawing.Point(244, 83);
			this.labelChecker.Name = "labelChecker";
			this.labelChecker.Size = new System.Drawing.Size(64, 16);
			this.labelChecker.TabIndex = 15;
			this.labelChecker.Text = "收银员";
			this.labelChecker.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
			this.Controls.Add(this.labelChecker);
			// 
			// labelCreateDatetime
			// 
			this.labelCreateDatetime.AutoSize = false;
			this.labelCreateDatetime.Location = new System.Drawing.Point(10, 105);
			this.labelCreateDatetime.Name = "labelCreateDatetime";
			this.labelCreateDatetime.Size = new System.Drawing.Size(64, 16);
			this.labelCreateDatetime.TabIndex = 17;
			this.labelCreateDatetime.Text = "创建日期";
			this.labelCreateDatetime.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
			this.Controls.Add(this.labelCreateDatetime);
			// 
			// labelCreateUser
			// 
			this.labelCreateUser.AutoSize = false;
			this.labelCreateUser.Location = new System.Drawing.Point(244, 105);
			this.labelCreateUser.Name = "labelCreateUser";
			this.labelCreateUser.Size = new System.Drawing.Size(64, 16);
			this.labelCreateUser.TabIndex = 19;
			this.labelCreateUser.Text = "创建用户";
			this.labelCreateUser.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
			this.Controls.Add(this.labelCreateUser);
			// 
			// labelLastUpdateDatetime
			// 
			this.labelLastUpdateDatetime.AutoSize = false;
			this.labelLastUpdateDatetime.Location = new System.Drawing.Point(10, 127);
			this.labelLastUpdateDatetime.Name = "labelLastUpdateDatetime";
			this.labelLastUpdateDatetime.Size = new System.Drawing.Size(64, 16);
			this.labelLastUpdateDatetime.TabIndex = 21;
			this.labelLastUpdateDatetime.Text = "修改日期";
			this.labelLastUpdateDatetime.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
			this.Controls.Add(this.labelLastUpdateDatetime);
			// 
			// labelLastUpdateUser
			// 
			this.labelLastUpdateUser.AutoSize = false;
			this.labelLastUpdateUser.Location = new System.Drawing.Point(244, 127);
			this.labelLastUpdateUser.Name = "labelLastUpdateUser";
			this.labelLastUpdateUser.Size = new System.Drawing.Size(64, 16);
			this.labelLastUpdateUser.TabIndex = 23;
			this.labelLastUpdateUser.Text = "修改用户";
			this.labelLastUpdateUser.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
			this.Controls.Add(this.labelLastUpdateUser);
			// 
			// txtMemberShipNo
			// 
			this.txtMemberShipNo.Location = new System.Drawing.Point(84, 12);
			this.txtMemberShipNo.Name = "txtMemberShipNo";
			this.txtMemberShipNo.Size = new System.Drawing.Size(160, 160);
			this.txtMemberShipNo.TabIndex = 2;
			this.txtMemberShipNo.ReadOnly = false;
			this.Controls.Add(this.txtMemberShipNo);
			// 
			// txtCardID
			// 
			this.txtCardID.Location = new System.Drawing.Point(318, 12);
			this.txtCardID.Name = "txtCardID";
			this.txtCardID.Size = new System.Drawing.Size(160, 160);
			this.txtCardID.TabIndex = 4;
			this.txtCardID.ReadOnly = false;
			this.Controls.Add(this.txtCardID);
			// 
			// txtMemberName
			// 
			this.txtMemberName.Location = new System.Drawing.Point(84, 34);
			this.txtMemberName.Name = "txtMemberName";
			this.txtMemberName.Size = new System.Drawing.Size(160, 160);
			this.txtMemberName.TabIndex = 6;
			this.txtMemberName.ReadOnly = false;
			this.Controls.Add(this.txtMemberName);
			// 
			// dteConsumeTime
			// 
			this.dteConsumeTime.Location = new System.Drawing.Point(318, 34);
			this.dteConsumeTime.Name = "dteConsumeTime";
			this.dteConsumeTime.Size = new System.Drawing.Size(160, 160);
			this.dteConsumeTime.TabIndex = 8;
			this.dteConsumeTime.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
			this.dteConsumeTime.ReadOnly = false;
			this.Controls.Add(this.dteConsumeTime);
			// 
			// spiConsumeAmount
			// 
			this.spiConsumeAmount.Location = new System.Drawing.Point(84, 56);
			this.spiConsumeAmount.Name = "spiConsumeAmount";
			this.spiConsumeAmount.Size = new System.Drawing.Size(160, 160);
			this.spiConsumeAmount.TabIndex = 10;
			this.spiConsumeAmount.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton()});
			this.spiConsumeAmount.EditValue = new decimal(new int[] {
            0,
            0,
            0,
            0});
			this.spiConsumeAmount.ReadOnly = false;
			this.Controls.Add(this.spiConsumeAmount);
			// 
			// spiDiscountRate
			// 
			this.spiDiscountRate.Location = new System.Drawing.Point(318, 56);
			this.spiDiscountRate.Name = "spiDiscountRate";
			this.spiDiscountRate.Size = new System.Drawing.Size(160, 160);
			this.spiDiscountRate.TabIndex = 12;
			this.spiDiscountRate.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton()});
			this.spiDiscountRate.EditValue = new decimal(new int[] {
            0,
            0,
            0,
            0});
			this.spiDiscountRate.ReadOnly = false;
			this.Controls.Add(this.spiDiscountRate);
			// 
			// spiActualAmount
			// 
			this.spiActualAmount.Location = new System.Drawing.Point(84, 78);
			this.spiActualAmount.Name = "spiActualAmount";
			this.spiActualAmount.Size = new System.Drawing.Size(160, 160);
			this.spiActualAmount.TabIndex = 14;
			this.spiActualAmount.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton()});
			this.spiActualAmount.EditValue = new decimal(new int[] {
            0,
            0,
            0,
            0});
			this.spiActualAmount.ReadOnly = false;
			this.Controls.Add(this.spiActualAmount);
			// 
			// txtChecker
			// 
			this.txtChecker.Location = new System.Drawing.Point(318, 78);
			this.txtChecker.Name = "txtChecker";
			this.txtChecker.Size = new System.Drawing.Size(160, 160);
			this.txtChecker.TabIndex = 16;
			this.txtChecker.ReadOnly = false;
			this.Controls.Add(this.txtChecker);
			// 
			// dteCreateDatetime
			// 
			this.dteCreateDatetime.Location = new System.Drawing.Point(84, 100);
			this.dteCreateDatetime.Name = "dteCreateDatetime";
			this.dteCreateDatetime.Size = new System.Drawing.Size(160, 160);
			this.dteCreateDatetime.TabIndex = 18;
			this.dteCreateDatetime.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
			this.dteCreateDatetime.ReadOnly = true;
			this.Controls.Add(this.dteCreateDatetime);
			// 
			// txtCreateUser
			// 
			this.txtCreateUser.Location = new System.Drawing.Point(318, 100);
			this.txtCreateUser.Name = "txtCreateUser";
			this.txtCreateUser.Size = new System.Drawing.Size(160, 160);
			this.txtCreateUser.TabIndex = 20;
			this.txtCreateUser.ReadOnly = true;
			this.Controls.Add(this.txtCreateUser);
			// 
			// dteLastUpdateDatetime
			// 
			this.dteLastUpdateDatetime.Location = new System.Drawing.Point(84, 122);
			this.dteLastUpdateDatetime.Name = "dteLastUpdateDatetime";
			this.dteLastUpdateDatetime.Size = new System.Drawing.Size(160, 160);
			this.dteLastUpdateDatetime.TabIndex = 22;
			this.dteLastUpdateDatetime.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
			this.dteLastUpdateDatetime.ReadOnly = true;
			this.Controls.Add(this.dteLastUpdateDatetime);
			// 
			// txtLastUpdateUser
			// 
			this.txtLastUpdateUser.Location = new System.Drawing.Point(318, 122);
			this.txtLastUpdateUser.Name = "txtLastUpdateUser";
			this.txtLastUpdateUser.Size = new System.Drawing.Size(160, 160);
			this.txtLastUpdateUser.TabIndex = 24;
			this.txtLastUpdateUser.ReadOnly = true;
			this.Controls.Add(this.txtLastUpdateUser);
			((System.ComponentModel.ISupportInitialize)(this.txtMemberShipNo.Properties)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.txtCardID.Properties)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.txtMemberName.Properties)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.dteConsumeTime.Properties)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.spiConsumeAmount.Properties)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.spiDiscountRate.Properties)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.spiActualAmount.Properties)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.txtChecker.Properties)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.dteCreateDatetime.Properties)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.txtCreateUser.Properties)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.dteLastUpdateDatetime.Properties)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.txtLastUpdateUser.Properties)).EndInit();
			ALLATRO.UI.AuthorizProvider.SetAuthorizable(this, false);
			ALLATRO.UI.AuthorizProvider.SetDescription(this, "查看");
			ALLATRO.UI.AuthorizProvider.SetID(this, "");
			ALLATRO.UI.AuthorizProvider.SetParent(this, "");
			this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 12F);
			this.AutoScroll = true;
			// cmdOk, cmdClose: the 确认/关闭 buttons of the handlers below, as the other editors of this module have them
			this.cmdOk.Location = new System.Drawing.Point(368, 153);
			this.cmdOk.Name = "cmdOk";
			this.cmdOk.Size = new System.Drawing.Size(60, 24);
			this.cmdOk.Text = "确认";
			this.cmdOk.Click += new System.EventHandler(this.cmdOk_Click);
			this.Controls.Add(this.cmdOk);
			this.cmdClose.Location = new System.Drawing.Point(433, 153);
			this.cmdClose.Name = "cmdClose";
			this.cmdClose.Size = new System.Drawing.Size(60, 24);
			this.cmdClose.Text = "关闭";
			this.cmdClose.Click += new System.EventHandler(this.cmdClose_Click);
			this.Controls.Add(this.cmdClose);
			this.ClientSize = new System.Drawing.Size(498, 183);
			this.Name = "frmMSConsume";
			this.Text = "查看消费记录";
			this.ResumeLayout(false);
			this.PerformLayout();

		}
	}
}
