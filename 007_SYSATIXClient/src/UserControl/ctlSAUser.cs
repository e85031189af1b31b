/*
 * Shows one SAUser record in a grid of captioned editors and, when editing is enabled, lets the
 * user change it. The entity and the edit flag must be in place before the control loads, because
 * OnLoadEx is where the record is bound. For a record not yet saved, OnLoadEx first stamps its
 * audit fields from the current session. It then binds the editors to the record, fills the
 * company and office lookups from their providers, and hooks the employee button to a search
 * dialog.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;

using ALLATRO.UI.Controls;
using ALLATRO.UI.Provider;
using ALLATRO.Persistence;
using G2.Session;

using SYSATIX.Entity;

using SA.Entity;

using BRAMENEX.Entity;
using SYSATIX.Client.Dialog;

namespace SYSATIX.Client.UserControl
{
	public class ctlSAUser : ALLATRO.UI.Controls.UserControl
	{
		/// <summary>
		/// Read only inside OnLoadEx, so changing it after load does not rebind the editors.
		/// </summary>
		private bool enableEdit = false;
		/// <summary>
		/// A null entity leaves every editor unbound, but the lookups and the employee button are
		/// still set up.
		/// </summary>
		private SAUser entity = null;

		private Label labelUserCode;
		private Label labelName;
		private Label labelUserPassword;
		private Label labelShortName;
		private Label labelEmailAddress;
		private Label labelCompanyCode;
		private Label labelCompanyName;
		private Label labelOfficeCode;
		private Label labelOUID;
		private Label labelOfficeName;
		private Label labelEmployeeID;
		private Label labelLoggingOn;
		private Label labelLoggingOff;
		private Label labelAccountExpiredDate;
		private Label labelPasswordExpiredDate;
		private Label labelPreviousResetDate;
		private Label labelMananger;
		private Label labelRegion;
		private Label labelDataRangeType;
		private Label labelMobile;
		private Label labelCreateUser;
		private Label labelCreateDatetime;
		private TextEdit txtUserCode;
		private TextEdit txtName;
		private TextEdit txtUserPassword;
		private TextEdit txtShortName;
		private TextEdit txtEmailAddress;
		private LookUpEdit lkpCompanyCode;
		private TextEdit txtCompanyName;
		private LookUpEdit lkpOfficeCode;
		private TextEdit txtOUID;
		private TextEdit txtOfficeName;
		private ButtonEdit bteEmployeeID;
		private CheckEdit chkActivie;
		private DateEdit dteLoggingOn;
		private DateEdit dteLoggingOff;
		private DateEdit dteAccountExpiredDate;
		private DateEdit dtePasswordExpiredDate;
		private DateEdit dtePreviousResetDate;
		private TextEdit txtMananger;
		private TextEdit txtRegion;
		private TextEdit txtDataRangeType;
		private TextEdit txtMobile;
		private TextEdit txtCreateUser;
		private DateEdit dteCreateDatetime;
		private System.ComponentModel.IContainer components = null;

		public ctlSAUser()
		{
			InitializeComponent();
		}

		/// <summary>
		/// Sets the entity and the edit flag right after the designer builds the editors, so both
		/// are ready for OnLoadEx.
		/// </summary>
		public ctlSAUser(SAUser entity, bool enableEdit)
		{
			InitializeComponent();
			Entity = entity;
			EnableEdit = enableEdit;
		}

		public bool EnableEdit
		{
			get { return enableEdit; }
			set { enableEdit = value; }
		}

		public SAUser Entity
		{
			get { return entity; }
			set { entity = value; }
		}

		protected override void OnLoadEx(EventArgs e)
		{
			base.OnLoadEx(e);

			// Stamps audit data only on a record that is not yet persistent, and only when a user
			// session exists. Each attribute is written only if the entity's persistence info
			// declares it, so other entity types pass through without error. The Last* fields get
			// the same user and office as the Create* ones.
			if (Entity != null && !Entity.IsPersistent && G2UserSession.GetUserSession() != null)
			{
				if (Entity.PersistenceInfo.Propertys.ContainsKey("CreateUser")) Entity.SetAttributeValue("CreateUser", G2UserSession.GetUserSession().UserCode);
				if (Entity.PersistenceInfo.Propertys.ContainsKey("CreateUserOffice")) Entity.SetAttributeValue("CreateUserOffice", G2UserSession.GetUserSession().OfficeCode);
				if (Entity.PersistenceInfo.Propertys.ContainsKey("CreateDatetime")) Entity.SetAttributeValue("CreateDatetime", DateTime.Now);
				if (Entity.PersistenceInfo.Propertys.ContainsKey("LastUpdateUser")) Entity.SetAttributeValue("LastUpdateUser", G2UserSession.GetUserSession().UserCode);
				if (Entity.PersistenceInfo.Propertys.ContainsKey("LastUserOffice")) Entity.SetAttributeValue("LastUserOffice", G2UserSession.GetUserSession().OfficeCode);
				if (Entity.PersistenceInfo.Propertys.ContainsKey("LastUpdateDatetime")) Entity.SetAttributeValue("LastUpdateDatetime", DateTime.Now);
			}

			// Binding must come after the stamping above, so the read-only create fields show the
			// stamped values.
			if (Entity != null) Binding(Controls, typeof(SAUser), Entity, EnableEdit);

			BasicProvide.BeginSetLoopUpEdit(this, typeof(SYSATIX.Client.Provider.MyAndSubCompanyProvider), lkpCompanyCode, true, true);
			BasicProvide.BeginSetLoopUpEdit(this, typeof(SYSATIX.Client.Provider.OGOfficeProvider), lkpOfficeCode, true, true);
			// Adds the handler on every run of OnLoadEx, so loading the control twice would show
			// the dialog twice per click.
			bteEmployeeID.ButtonClick += new DevExpress.XtraEditors.Controls.ButtonPressedEventHandler(bteEmployeeID_ButtonClick);
		}

		/// <summary>
		/// Writes the chosen employee's ID into whichever ButtonEdit raised the event. If the
		/// dialog returns null, the current value is kept.
		/// </summary>
		protected virtual void bteEmployeeID_ButtonClick(object sender, DevExpress.XtraEditors.Controls.ButtonPressedEventArgs e)
		{
			OGEmployees entity = (OGEmployees)ALLATRO.UI.SearchDialog.ShowDialog(typeof(frmOGEmployeesDialog));
			if (entity != null)
			{
				((ButtonEdit)sender).EditValue = entity.EmployeeID;
			}
		}

		/// <summary>
		/// Disposes the designer's component container before the base class releases the control
		/// itself.
		/// </summary>
		protected override void Dispose(bool disposing)
		{
			if (disposing)
			{
				if (components != null)
					components.Dispose();
			}
			base.Dispose(disposing);
		}

		#region Windows Form Designer generated code
		/// <summary>
		/// 设计器支持所需的方法 - 不要使用代码编辑器修改
		/// 此方法的内容。
		/// </summary>
		protected virtual void InitializeComponent()
		{
			this.components = new System.ComponentModel.Container();
			System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(ctlSAUser));
			this.labelUserCode = new ALLATRO.UI.Controls.Label();
			this.labelName = new ALLATRO.UI.Controls.Label();
			this.labelUserPassword = new ALLATRO.UI.Controls.Label();
			this.labelShortName = new ALLATRO.UI.Controls.Label();
			this.labelEmailAddress = new ALLATRO.UI.Controls.Label();
			this.labelCompanyCode = new ALLATRO.UI.Controls.Label();
			this.labelCompanyName = new ALLATRO.UI.Controls.Label();
			this.labelOfficeCode = new ALLATRO.UI.Controls.Label();
			this.labelOUID = new ALLATRO.UI.Controls.Label();
			this.labelOfficeName = new ALLATRO.UI.Controls.Label();
			this.labelEmployeeID = new ALLATRO.UI.Controls.Label();
			this.labelLoggingOn = new ALLATRO.UI.Controls.Label();
			this.labelLoggingOff = new ALLATRO.UI.Controls.Label();
			this.labelAccountExpiredDate = new ALLATRO.UI.Controls.Label();
			this.labelPasswordExpiredDate = new ALLATRO.UI.Controls.Label();
			this.labelPreviousResetDate = new ALLATRO.UI.Controls.Label();
			this.labelMananger = new ALLATRO.UI.Controls.Label();
			this.labelRegion = new ALLATRO.UI.Controls.Label();
			this.labelDataRangeType = new ALLATRO.UI.Controls.Label();
			this.labelMobile = new ALLATRO.UI.Controls.Label();
			this.labelCreateUser = new ALLATRO.UI.Controls.Label();
			this.labelCreateDatetime = new ALLATRO.UI.Controls.Label();
			this.txtUserCode = new ALLATRO.UI.Controls.TextEdit();
			this.txtName = new ALLATRO.UI.Controls.TextEdit();
			this.txtUserPassword = new ALLATRO.UI.Controls.TextEdit();
			this.txtShortName = new ALLATRO.UI.Controls.TextEdit();
			this.txtEmailAddress = new ALLATRO.UI.Controls.TextEdit();
			this.lkpCompanyCode = new ALLATRO.UI.Controls.LookUpEdit();
			this.txtCompanyName = new ALLATRO.UI.Controls.TextEdit();
			this.lkpOfficeCode = new ALLATRO.UI.Controls.LookUpEdit();
			this.txtOUID = new ALLATRO.UI.Controls.TextEdit();
			this.txtOfficeName = new ALLATRO.UI.Controls.TextEdit();
			this.bteEmployeeID = new ALLATRO.UI.Controls.ButtonEdit();
			this.chkActivie = new ALLATRO.UI.Controls.CheckEdit();
			this.dteLoggingOn = new ALLATRO.UI.Controls.DateEdit();
			this.dteLoggingOff = new ALLATRO.UI.Controls.DateEdit();
			this.dteAccountExpiredDate = new ALLATRO.UI.Controls.DateEdit();
			this.dtePasswordExpiredDate = new ALLATRO.UI.Controls.DateEdit();
			this.dtePreviousResetDate = new ALLATRO.UI.Controls.DateEdit();
			this.txtMananger = new ALLATRO.UI.Controls.TextEdit();
			this.txtRegion = new ALLATRO.UI.Controls.TextEdit();
			this.txtDataRangeType = new ALLATRO.UI.Controls.TextEdit();
			this.txtMobile = new ALLATRO.UI.Controls.TextEdit();
			this.txtCreateUser = new ALLATRO.UI.Controls.TextEdit();
			this.dteCreateDatetime = new ALLATRO.UI.Controls.DateEdit();
			((System.ComponentModel.ISupportInitialize)(this.txtUserCode.Properties)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.txtName.Properties)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.txtUserPassword.Properties)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.txtShortName.Properties)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.txtEmailAddress.Properties)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.lkpCompanyCode.Properties)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.txtCompanyName.Properties)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.lkpOfficeCode.Properties)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.txtOUID.Properties)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.txtOfficeName.Properties)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.bteEmployeeID.Properties)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.chkActivie.Properties)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.dteLoggingOn.Properties)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.dteLoggingOff.Properties)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.dteAccountExpiredDate.Properties)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.dtePasswordExpiredDate.Properties)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.dtePreviousResetDate.Properties)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.txtMananger.Properties)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.txtRegion.Properties)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.txtDataRangeType.Properties)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.txtMobile.Properties)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.txtCreateUser.Properties)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.dteCreateDatetime.Properties)).BeginInit();
			this.SuspendLayout();
			// 
			// labelUserCode
			// 
			this.labelUserCode.AutoSize = false;
			this.labelUserCode.Location = new System.Drawing.Point(10, 17);
			this.labelUserCode.Name = "labelUserCode";
			this.labelUserCode.Size = new System.Drawing.Size(128, 16);
			this.labelUserCode.TabIndex = 1;
			this.labelUserCode.Text = "用户代码";
			this.labelUserCode.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
			this.Controls.Add(this.labelUserCode);
			// 
			// labelName
			// 
			this.labelName.AutoSize = false;
			this.labelName.Location = new System.Drawing.Point(308, 17);
			this.labelName.Name = "labelName";
			this.labelName.Size = new System.Drawing.Size(128, 16);
			this.labelName.TabIndex = 3;
			this.labelName.Text = "姓名";
			this.labelName.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
			this.Controls.Add(this.labelName);
			// 
			// labelUserPassword
			// 
			this.labelUserPassword.AutoSize = false;
			this.labelUserPassword.Location = new System.Drawing.Point(10, 39);
			this.labelUserPassword.Name = "labelUserPassword";
			this.labelUserPassword.Size = new System.Drawing.Size(128, 16);
			this.labelUserPassword.TabIndex = 5;
			this.labelUserPassword.Text = "密码";
			this.labelUserPassword.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
			this.Controls.Add(this.labelUserPassword);
			// 
			// labelShortName
			// 
			this.labelShortName.AutoSize = false;
			this.labelShortName.Location = new System.Drawing.Point(308, 39);
			this.labelShortName.Name = "labelShortName";
			this.labelShortName.Size = new System.Drawing.Size(128, 16);
			this.labelShortName.TabIndex = 7;
			this.labelShortName.Text = "昵称";
			this.labelShortName.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
			this.Controls.Add(this.labelShortName);
			// 
			// labelEmailAddress
			// 
			this.labelEmailAddress.AutoSize = false;
			this.labelEmailAddress.Location = new System.Drawing.Point(10, 61);
			this.labelEmailAddress.Name = "labelEmailAddress";
			this.labelEmailAddress.Size = new System.Drawing.Size(128, 16);
			this.labelEmailAddress.TabIndex = 9;
			this.labelEmailAddress.Text = "邮件";
			this.labelEmailAddress.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
			this.Controls.Add(this.labelEmailAddress);
			// 
			// labelCompanyCode
			// 
			this.labelCompanyCode.AutoSize = false;
			this.labelCompanyCode.Location = new System.Drawing.Point(308, 61);
			this.labelCompanyCode.Name = "labelCompanyCode";
			this.labelCompanyCode.Size = new System.Drawing.Size(128, 16);
			this.labelCompanyCode.TabIndex = 11;
			this.labelCompanyCode.Text = "公司代码";
			this.labelCompanyCode.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
			this.Controls.Add(this.labelCompanyCode);
			// 
			// labelCompanyName
			// 
			this.labelCompanyName.AutoSize = false;
			this.labelCompanyName.Location = new System.Drawing.Point(10, 83);
			this.labelCompanyName.Name = "labelCompanyName";
			this.labelCompanyName.Size = new System.Drawing.Size(128, 16);
			this.labelCompanyName.TabIndex = 13;
			this.labelCompanyName.Text = "公司名称";
			this.labelCompanyName.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
			this.Controls.Add(this.labelCompanyName);
			// 
			// labelOfficeCode
			// 
			this.labelOfficeCode.AutoSize = false;
			this.labelOfficeCode.Location = new System.Drawing.Point(308, 83);
			this.labelOfficeCode.Name = "labelOfficeCode";
			this.labelOfficeCode.Size = new System.Drawing.Size(128, 16);
			this.labelOfficeCode.TabIndex = 15;
			this.labelOfficeCode.Text = "机构代码";
			this.labelOfficeCode.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
			this.Controls.Add(this.labelOfficeCode);
			// 
			// labelOUID
			// 
			this.labelOUID.AutoSize = false;
			this.labelOUID.Location = new System.Drawing.Point(10, 105);
			this.labelOUID.Name = "labelOUID";
			this.labelOUID.Size = new System.Drawing.Size(128, 16);
			this.labelOUID.TabIndex = 17;
			this.labelOUID.Text = "OUID";
			this.labelOUID.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
			this.Controls.Add(this.labelOUID);
			// 
			// labelOfficeName
			// 
			this.labelOfficeName.AutoSize = false;
			this.labelOfficeName.Location = new System.Drawing.Point(308, 105);
			this.labelOfficeName.Name = "labelOfficeName";
			this.labelOfficeName.Size = new System.Drawing.Size(128, 16);
			this.labelOfficeName.TabIndex = 19;
			this.labelOfficeName.Text = "机构名称";
			this.labelOfficeName.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
			this.Controls.Add(this.labelOfficeName);
			// 
			// labelEmployeeID
			// 
			this.labelEmployeeID.AutoSize = false;
			this.labelEmployeeID.Location = new System.Drawing.Point(10, 127);
			this.labelEmployeeID.Name = "labelEmployeeID";
			this.labelEmployeeID.Size = new System.Drawing.Size(128, 16);
			this.labelEmployeeID.TabIndex = 21;
			this.labelEmployeeID.Text = "员工代码";
			this.labelEmployeeID.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
			this.Controls.Add(this.labelEmployeeID);
			// 
			// labelLoggingOn
			// 
			this.labelLoggingOn.AutoSize = false;
			this.labelLoggingOn.Location = new System.Drawing.Point(10, 149);
			this.labelLoggingOn.Name = "labelLoggingOn";
			this.labelLoggingOn.Size = new System.Drawing.Size(128, 16);
			this.labelLoggingOn.TabIndex = 25;
			this.labelLoggingOn.Text = "登录时间";
			this.labelLoggingOn.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
			this.Controls.Add(this.labelLoggingOn);
			// 
			// labelLoggingOff
			// 
			this.labelLoggingOff.AutoSize = false;
			this.labelLoggingOff.Location = new System.Drawing.Point(308, 149);
			this.labelLoggingOff.Name = "labelLoggingOff";
			this.labelLoggingOff.Size = new System.Drawing.Size(128, 16);
			this.labelLoggingOff.TabIndex = 27;
			this.labelLoggingOff.Text = "退出时间";
			this.labelLoggingOff.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
			this.Controls.Add(this.labelLoggingOff);
			// 
			// labelAccountExpiredDate
			// 
			this.labelAccountExpiredDate.AutoSize = false;
			this.labelAccountExpiredDate.Location = new System.Drawing.Point(10, 171);
			this.labelAccountExpiredDate.Name = "labelAccountExpiredDate";
			this.labelAccountExpiredDate.Size = new System.Drawing.Size(128, 16);
			this.labelAccountExpiredDate.TabIndex = 29;
			this.labelAccountExpiredDate.Text = "账号失效日期";
			this.labelAccountExpiredDate.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
			this.Controls.Add(this.labelAccountExpiredDate);
			// 
			// labelPasswordExpiredDate
			// 
			this.labelPasswordExpiredDate.AutoSize = false;
			this.labelPasswordExpiredDate.Location = new System.Drawing.Point(308, 171);
			this.labelPasswordExpiredDate.Name = "labelPasswordExpiredDate";
			this.labelPasswordExpiredDate.Size = new System.Drawing.Size(128, 16);
			this.labelPasswordExpiredDate.TabIndex = 31;
			this.labelPasswordExpiredDate.Text = "密码失效日期";
			this.labelPasswordExpiredDate.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
			this.Controls.Add(this.labelPasswordExpiredDate);
			// 
			// labelPreviousResetDate
			// 
			this.labelPreviousResetDate.AutoSize = false;
			this.labelPreviousResetDate.Location = new System.Drawing.Point(10, 193);
			this.labelPreviousResetDate.Name = "labelPreviousResetDate";
			this.labelPreviousResetDate.Size = new System.Drawing.Size(128, 16);
			this.labelPreviousResetDate.TabIndex = 33;
			this.labelPreviousResetDate.Text = "前次密码设置日期";
			this.labelPreviousResetDate.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
			this.Controls.Add(this.labelPreviousResetDate);
			// 
			// labelMananger
			// 
			this.labelMananger.AutoSize = false;
			this.labelMananger.Location = new System.Drawing.Point(308, 193);
			this.labelMananger.Name = "labelMananger";
			this.labelMananger.Size = new System.Drawing.Size(128, 16);
			this.labelMananger.TabIndex = 35;
			this.labelMananger.Text = "主管领导";
			this.labelMananger.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
			this.Controls.Add(this.labelMananger);
			// 
			// labelRegion
			// 
			this.labelRegion.AutoSize = false;
			this.labelRegion.Location = new System.Drawing.Point(10, 215);
			this.labelRegion.Name = "labelRegion";
			this.labelRegion.Size = new System.Drawing.Size(128, 16);
			this.labelRegion.TabIndex = 37;
			this.labelRegion.Text = "辖管地区";
			this.labelRegion.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
			this.Controls.Add(this.labelRegion);
			// 
			// labelDataRangeType
			// 
			this.labelDataRangeType.AutoSize = false;
			this.labelDataRangeType.Location = new System.Drawing.Point(308, 215);
			this.labelDataRangeType.Name = "labelDataRangeType";
			this.labelDataRangeType.Size = new System.Drawing.Size(128, 16);
			this.labelDataRangeType.TabIndex = 39;
			this.labelDataRangeType.Text = "数据安全范围类型";
			this.labelDataRangeType.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
			this.Controls.Add(this.labelDataRangeType);
			// 
			// labelMobile
			// 
			this.labelMobile.AutoSize = false;
			this.labelMobile.Location = new System.Drawing.Point(10, 237);
			this.labelMobile.Name = "labelMobile";
			this.labelMobile.Size = new System.Drawing.Size(128, 16);
			this.labelMobile.TabIndex = 41;
			this.labelMobile.Text = "手机";
			this.labelMobile.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
			this.Controls.Add(this.labelMobile);
			// 
			// labelCreateUser
			// 
			this.labelCreateUser.AutoSize = false;
			this.labelCreateUser.Location = new System.Drawing.Point(308, 237);
			this.labelCreateUser.Name = "labelCreateUser";
			this.labelCreateUser.Size = new System.Drawing.Size(128, 16);
			this.labelCreateUser.TabIndex = 43;
			this.labelCreateUser.Text = "创建用户";
			this.labelCreateUser.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
			this.Controls.Add(this.labelCreateUser);
			// 
			// labelCreateDatetime
			// 
			this.labelCreateDatetime.AutoSize = false;
			this.labelCreateDatetime.Location = new System.Drawing.Point(10, 259);
			this.labelCreateDatetime.Name = "labelCreateDatetime";
			this.labelCreateDatetime.Size = new System.Drawing.Size(128, 16);
			this.labelCreateDatetime.TabIndex = 45;
			this.labelCreateDatetime.Text = "创建日期";
			this.labelCreateDatetime.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
			this.Controls.Add(this.labelCreateDatetime);
			// 
			// txtUserCode
			// 
			this.txtUserCode.Location = new System.Drawing.Point(148, 12);
			this.txtUserCode.Name = "txtUserCode";
			this.txtUserCode.Size = new System.Drawing.Size(160, 160);
			this.txtUserCode.TabIndex = 2;
			this.txtUserCode.ReadOnly = false;
			this.Controls.Add(this.txtUserCode);
			// 
			// txtName
			// 
			this.txtName.Location = new System.Drawing.Point(446, 12);
			this.txtName.Name = "txtName";
			this.txtName.Size = new System.Drawing.Size(160, 160);
			this.txtName.TabIndex = 4;
			this.txtName.ReadOnly = false;
			this.Controls.Add(this.txtName);
			// 
			// txtUserPassword
			// 
			this.txtUserPassword.Location = new System.Drawing.Point(148, 34);
			this.txtUserPassword.Name = "txtUserPassword";
			this.txtUserPassword.Size = new System.Drawing.Size(160, 160);
			this.txtUserPassword.TabIndex = 6;
			this.txtUserPassword.ReadOnly = false;
			this.Controls.Add(this.txtUserPassword);
			// 
			// txtShortName
			// 
			this.txtShortName.Location = new System.Drawing.Point(446, 34);
			this.txtShortName.Name = "txtShortName";
			this.txtShortName.Size = new System.Drawing.Size(160, 160);
			this.txtShortName.TabIndex = 8;
			this.txtShortName.ReadOnly = false;
			this.Controls.Add(this.txtShortName);
			// 
			// txtEmailAddress
			// 
			this.txtEmailAddress.Location = new System.Drawing.Point(148, 56);
			this.txtEmailAddress.Name = "txtEmailAddress";
			this.txtEmailAddress.Size = new System.Drawing.Size(160, 160);
			this.txtEmailAddress.TabIndex = 10;
			this.txtEmailAddress.ReadOnly = false;
			this.Controls.Add(this.txtEmailAddress);
			// 
			// lkpCompanyCode
			// 
			this.lkpCompanyCode.Location = new System.Drawing.Point(446, 56);
			this.lkpCompanyCode.Name = "lkpCompanyCode";
			this.lkpCompanyCode.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
			this.lkpCompanyCode.Size = new System.Drawing.Size(160, 160);
			this.lkpCompanyCode.TabIndex = 12;
			this.lkpCompanyCode.ReadOnly = false;
			this.Controls.Add(this.lkpCompanyCode);
			// 
			// txtCompanyName
			// 
			this.txtCompanyName.Location = new System.Drawing.Point(148, 78);
			this.txtCompanyName.Name = "txtCompanyName";
			this.txtCompanyName.Size = new System.Drawing.Size(160, 160);
			this.txtCompanyName.TabIndex = 14;
			this.txtCompanyName.ReadOnly = false;
			this.Controls.Add(this.txtCompanyName);
			// 
			// lkpOfficeCode
			// 
			this.lkpOfficeCode.Location = new System.Drawing.Point(446, 78);
			this.lkpOfficeCode.Name = "lkpOfficeCode";
			this.lkpOfficeCode.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
			this.lkpOfficeCode.Size = new System.Drawing.Size(160, 160);
			this.lkpOfficeCode.TabIndex = 16;
			this.lkpOfficeCode.ReadOnly = false;
			this.Controls.Add(this.lkpOfficeCode);
			// 
			// txtOUID
			// 
			this.txtOUID.Location = new System.Drawing.Point(148, 100);
			this.txtOUID.Name = "txtOUID";
			this.txtOUID.Size = new System.Drawing.Size(160, 160);
			this.txtOUID.TabIndex = 18;
			this.txtOUID.ReadOnly = false;
			this.Controls.Add(this.txtOUID);
			// 
			// txtOfficeName
			// 
			this.txtOfficeName.Location = new System.Drawing.Point(446, 100);
			this.txtOfficeName.Name = "txtOfficeName";
			this.txtOfficeName.Size = new System.Drawing.Size(160, 160);
			this.txtOfficeName.TabIndex = 20;
			this.txtOfficeName.ReadOnly = false;
			this.Controls.Add(this.txtOfficeName);
			// 
			// bteEmployeeID
			// 
			this.bteEmployeeID.Location = new System.Drawing.Point(148, 122);
			this.bteEmployeeID.Name = "bteEmployeeID";
			this.bteEmployeeID.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton()});
			this.bteEmployeeID.Size = new System.Drawing.Size(160, 160);
			this.bteEmployeeID.TabIndex = 22;
			this.bteEmployeeID.ReadOnly = false;
			this.Controls.Add(this.bteEmployeeID);
			// 
			// chkActivie
			// 
			this.chkActivie.Location = new System.Drawing.Point(446, 122);
			this.chkActivie.Name = "chkActivie";
			this.chkActivie.Properties.Caption = "是否激活";
			this.chkActivie.Size = new System.Drawing.Size(160, 160);
			this.chkActivie.TabIndex = 24;
			this.chkActivie.Text = "是否激活";
			this.chkActivie.ReadOnly = false;
			this.Controls.Add(this.chkActivie);
			// 
			// dteLoggingOn
			// 
			this.dteLoggingOn.Location = new System.Drawing.Point(148, 144);
			this.dteLoggingOn.Name = "dteLoggingOn";
			this.dteLoggingOn.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
			this.dteLoggingOn.Size = new System.Drawing.Size(160, 160);
			this.dteLoggingOn.TabIndex = 26;
			this.dteLoggingOn.ReadOnly = false;
			this.Controls.Add(this.dteLoggingOn);
			// 
			// dteLoggingOff
			// 
			this.dteLoggingOff.Location = new System.Drawing.Point(446, 144);
			this.dteLoggingOff.Name = "dteLoggingOff";
			this.dteLoggingOff.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
			this.dteLoggingOff.Size = new System.Drawing.Size(160, 160);
			this.dteLoggingOff.TabIndex = 28;
			this.dteLoggingOff.ReadOnly = false;
			this.Controls.Add(this.dteLoggingOff);
			// 
			// dteAccountExpiredDate
			// 
			this.dteAccountExpiredDate.Location = new System.Drawing.Point(148, 166);
			this.dteAccountExpiredDate.Name = "dteAccountExpiredDate";
			this.dteAccountExpiredDate.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
			this.dteAccountExpiredDate.Size = new System.Drawing.Size(160, 160);
			this.dteAccountExpiredDate.TabIndex = 30;
			this.dteAccountExpiredDate.ReadOnly = false;
			this.Controls.Add(this.dteAccountExpiredDate);
			// 
			// dtePasswordExpiredDate
			// 
			this.dtePasswordExpiredDate.Location = new System.Drawing.Point(446, 166);
			this.dtePasswordExpiredDate.Name = "dtePasswordExpiredDate";
			this.dtePasswordExpiredDate.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
			this.dtePasswordExpiredDate.Size = new System.Drawing.Size(160, 160);
			this.dtePasswordExpiredDate.TabIndex = 32;
			this.dtePasswordExpiredDate.ReadOnly = false;
			this.Controls.Add(this.dtePasswordExpiredDate);
			// 
			// dtePreviousResetDate
			// 
			this.dtePreviousResetDate.Location = new System.Drawing.Point(148, 188);
			this.dtePreviousResetDate.Name = "dtePreviousResetDate";
			this.dtePreviousResetDate.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
			this.dtePreviousResetDate.Size = new System.Drawing.Size(160, 160);
			this.dtePreviousResetDate.TabIndex = 34;
			this.dtePreviousResetDate.ReadOnly = false;
			this.Controls.Add(this.dtePreviousResetDate);
			// 
			// txtMananger
			// 
			this.txtMananger.Location = new System.Drawing.Point(446, 188);
			this.txtMananger.Name = "txtMananger";
			this.txtMananger.Size = new System.Drawing.Size(160, 160);
			this.txtMananger.TabIndex = 36;
			this.txtMananger.ReadOnly = false;
			this.Controls.Add(this.txtMananger);
			// 
			// txtRegion
			// 
			this.txtRegion.Location = new System.Drawing.Point(148, 210);
			this.txtRegion.Name = "txtRegion";
			this.txtRegion.Size = new System.Drawing.Size(160, 160);
			this.txtRegion.TabIndex = 38;
			this.txtRegion.ReadOnly = false;
			this.Controls.Add(this.txtRegion);
			// 
			// txtDataRangeType
			// 
			this.txtDataRangeType.Location = new System.Drawing.Point(446, 210);
			this.txtDataRangeType.Name = "txtDataRangeType";
			this.txtDataRangeType.Size = new System.Drawing.Size(160, 160);
			this.txtDataRangeType.TabIndex = 40;
			this.txtDataRangeType.ReadOnly = false;
			this.Controls.Add(this.txtDataRangeType);
			// 
			// txtMobile
			// 
			this.txtMobile.Location = new System.Drawing.Point(148, 232);
			this.txtMobile.Name = "txtMobile";
			this.txtMobile.Size = new System.Drawing.Size(160, 160);
			this.txtMobile.TabIndex = 42;
			this.txtMobile.ReadOnly = false;
			this.Controls.Add(this.txtMobile);
			// 
			// txtCreateUser
			// 
			this.txtCreateUser.Location = new System.Drawing.Point(446, 232);
			this.txtCreateUser.Name = "txtCreateUser";
			this.txtCreateUser.Size = new System.Drawing.Size(160, 160);
			this.txtCreateUser.TabIndex = 44;
			this.txtCreateUser.ReadOnly = true;
			this.Controls.Add(this.txtCreateUser);
			// 
			// dteCreateDatetime
			// 
			this.dteCreateDatetime.Location = new System.Drawing.Point(148, 254);
			this.dteCreateDatetime.Name = "dteCreateDatetime";
			this.dteCreateDatetime.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
			this.dteCreateDatetime.Size = new System.Drawing.Size(160, 160);
			this.dteCreateDatetime.TabIndex = 46;
			this.dteCreateDatetime.ReadOnly = true;
			this.Controls.Add(this.dteCreateDatetime);
			((System.ComponentModel.ISupportInitialize)(this.txtUserCode.Properties)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.txtName.Properties)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.txtUserPassword.Properties)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.txtShortName.Properties)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.txtEmailAddress.Properties)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.lkpCompanyCode.Properties)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.txtCompanyName.Properties)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.lkpOfficeCode.Properties)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.txtOUID.Properties)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.txtOfficeName.Properties)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.bteEmployeeID.Properties)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.chkActivie.Properties)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.dteLoggingOn.Properties)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.dteLoggingOff.Properties)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.dteAccountExpiredDate.Properties)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.dtePasswordExpiredDate.Properties)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.dtePreviousResetDate.Properties)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.txtMananger.Properties)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.txtRegion.Properties)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.txtDataRangeType.Properties)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.txtMobile.Properties)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.txtCreateUser.Properties)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.dteCreateDatetime.Properties)).EndInit();

			AuthorizProvider.SetAuthorizable(this, false);
			AuthorizProvider.SetDescription(this, "查看");
			AuthorizProvider.SetID(this, "");
			AuthorizProvider.SetParent(this, "");
			// 
			// ctlSAUser
			// 
			this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 12F);
			this.AutoScroll = true;
			this.ClientSize = new System.Drawing.Size(626, 315);
			this.Name = "ctlSAUser";
			this.Text = "查看系统用户";
			this.ResumeLayout(false);
			this.PerformLayout();
		}
		#endregion
	}
}
