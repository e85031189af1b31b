/*
 * Shows one MSMemberShip record in a fixed two-column grid of labelled editors, and can optionally
 * edit it. Callers hand over the entity and an edit flag, either through the second constructor or
 * through the Entity and EnableEdit properties. Nothing is done with them until the control loads,
 * so both must be set before load to take effect. On load, a record not yet persisted gets its
 * create and last-update audit attributes stamped from the current user session and the clock.
 * Then the child controls are bound to the entity, with the edit flag passed along.
 */
using System;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;

using ALLATRO.UI.Controls;
using G2.Session;

using MS.Entity;


using DevExpress.XtraGrid;
using DevExpress.XtraGrid.Columns;
using DevExpress.XtraGrid.Views.Base;
using DevExpress.XtraGrid.Views.BandedGrid;
using DevExpress.XtraGrid.Views.Grid;





using ALLATRO.Persistence;

namespace MS.Client.UserControl
{
	public class ctlMSMemberShip : ALLATRO.UI.Controls.UserControl
	{
		/// <summary>
		/// Each label pairs with the editor declared below it on the same row. The label takes the
		/// odd tab index and its editor the next even one, for example 1 and 2 for the membership
		/// number.
		/// </summary>
		private ALLATRO.UI.Controls.Label labelMemberShipNo;
		private ALLATRO.UI.Controls.Label labelMemberCategory;
		private ALLATRO.UI.Controls.Label labelLastDuesId;
		private ALLATRO.UI.Controls.Label labelLastDuesDate;
		private ALLATRO.UI.Controls.Label labelLastDuesAmount;
		private ALLATRO.UI.Controls.Label labelPassword;
		private ALLATRO.UI.Controls.Label labelCardID;
		private ALLATRO.UI.Controls.Label labelLicenseNumber;
		private ALLATRO.UI.Controls.Label labelMemberName;
		private ALLATRO.UI.Controls.Label labelChassisNumber;
		private ALLATRO.UI.Controls.Label labelGender;
		private ALLATRO.UI.Controls.Label labelBirthday;
		private ALLATRO.UI.Controls.Label labelIDCardNumber;
		private ALLATRO.UI.Controls.Label labelHomePhone;
		private ALLATRO.UI.Controls.Label labelMobilePhone;
		private ALLATRO.UI.Controls.Label labelSmallPhone;
		private ALLATRO.UI.Controls.Label labelProvince;
		private ALLATRO.UI.Controls.Label labelCity;
		private ALLATRO.UI.Controls.Label labelAddress;
		private ALLATRO.UI.Controls.Label labelPostZip;
		private ALLATRO.UI.Controls.Label labelEMail;
		private ALLATRO.UI.Controls.Label labelOccupation;
		private ALLATRO.UI.Controls.Label labelCardDate;
		private ALLATRO.UI.Controls.Label labelRemark;
		private ALLATRO.UI.Controls.Label labelDocumentStatus;
		private ALLATRO.UI.Controls.Label labelCreateDatetime;
		private ALLATRO.UI.Controls.Label labelCreateUser;
		private ALLATRO.UI.Controls.Label labelLastUpdateDatetime;
		private ALLATRO.UI.Controls.Label labelLastUpdateUser;
		private ALLATRO.UI.Controls.TextEdit txtMemberShipNo;
		private ALLATRO.UI.Controls.TextEdit txtMemberCategory;
		private ALLATRO.UI.Controls.SpinEdit spiLastDuesId;
		private ALLATRO.UI.Controls.DateEdit dteLastDuesDate;
		private ALLATRO.UI.Controls.SpinEdit spiLastDuesAmount;
		private ALLATRO.UI.Controls.CheckEdit chkIsMember;
		private ALLATRO.UI.Controls.TextEdit txtPassword;
		private ALLATRO.UI.Controls.TextEdit txtCardID;
		private ALLATRO.UI.Controls.TextEdit txtLicenseNumber;
		private ALLATRO.UI.Controls.TextEdit txtMemberName;
		private ALLATRO.UI.Controls.TextEdit txtChassisNumber;
		private ALLATRO.UI.Controls.TextEdit txtGender;
		private ALLATRO.UI.Controls.DateEdit dteBirthday;
		private ALLATRO.UI.Controls.TextEdit txtIDCardNumber;
		private ALLATRO.UI.Controls.TextEdit txtHomePhone;
		private ALLATRO.UI.Controls.TextEdit txtMobilePhone;
		private ALLATRO.UI.Controls.TextEdit txtSmallPhone;
		private ALLATRO.UI.Controls.TextEdit txtProvince;
		private ALLATRO.UI.Controls.TextEdit txtCity;
		private ALLATRO.UI.Controls.TextEdit txtAddress;
		private ALLATRO.UI.Controls.TextEdit txtPostZip;
		private ALLATRO.UI.Controls.TextEdit txtEMail;
		private ALLATRO.UI.Controls.TextEdit txtOccupation;
		private ALLATRO.UI.Controls.DateEdit dteCardDate;
		private ALLATRO.UI.Controls.CheckEdit chkIsMobileReported;
		private ALLATRO.UI.Controls.TextEdit txtRemark;
		private ALLATRO.UI.Controls.TextEdit txtDocumentStatus;
		/// <summary>
		/// The four audit editors from here down are set ReadOnly in InitializeComponent; every
		/// other editor is left writable.
		/// </summary>
		private ALLATRO.UI.Controls.DateEdit dteCreateDatetime;
		private ALLATRO.UI.Controls.TextEdit txtCreateUser;
		private ALLATRO.UI.Controls.DateEdit dteLastUpdateDatetime;
		private ALLATRO.UI.Controls.TextEdit txtLastUpdateUser;
		/// <summary> 
		/// 必需的设计器变量。
		/// </summary>
		private System.ComponentModel.IContainer components = null;

		/// <summary>
		/// Parameterless form kept for the designer; with no entity assigned, OnLoadEx binds
		/// nothing.
		/// </summary>
		public ctlMSMemberShip()
			: base()
		{
			//该调用是 Windows.Forms 窗体设计器所必需的。
			InitializeComponent();
		}

		/// <summary>
		/// Only stores the arguments; stamping and binding are deferred to OnLoadEx, after the
		/// control tree exists.
		/// </summary>
		public ctlMSMemberShip(
			MSMemberShip entity
			, bool enableEdit)
			: base()
		{
			//该调用是 Windows.Forms 窗体设计器所必需的。
			InitializeComponent();

			this.Entity = entity;
			this.EnableEdit = enableEdit;
		}

		#region 属性
		/// <summary>
		/// Defaults to false, so a control built without the flag hands false to the binding call.
		/// </summary>
		private bool enableEdit = false;
		public bool EnableEdit
		{
			get
			{
				return this.enableEdit;
			}
			set
			{
				this.enableEdit = value;
			}
		}

		
		/// <summary>
		/// Stays null until assigned; while null, the load step skips both stamping and binding.
		/// </summary>
		private MSMemberShip entity = null;	
		public MSMemberShip Entity
		{
			get
			{
				return this.entity;
			}
			set
			{
				this.entity = value;
			}
		}
		#endregion

		protected override void OnLoadEx( EventArgs e )
		{
			base.OnLoadEx (e);

			// Audit stamping applies only to unsaved records, so reopening a persisted record
			// keeps its stored creator and timestamps.
			if( this.Entity != null && !this.Entity.IsPersistent)
			{
				// With no user session, no audit attribute is written at all, not even the
				// timestamps.
				if( G2.Session.G2UserSession.GetUserSession()!=null )
				{
						// Each attribute is written only when the entity's persistence metadata
						// declares that property, so a missing property is skipped without error.
						// The two timestamps come from separate DateTime.Now calls and can differ
						// slightly.
						if( this.Entity.PersistenceInfo.Propertys.ContainsKey("CreateUser") )
							this.Entity.SetAttributeValue("CreateUser",G2.Session.G2UserSession.GetUserSession().UserCode);
						if( this.Entity.PersistenceInfo.Propertys.ContainsKey("CreateUserOffice") )
							this.Entity.SetAttributeValue("CreateUserOffice",G2.Session.G2UserSession.GetUserSession().OfficeCode);
						if( this.Entity.PersistenceInfo.Propertys.ContainsKey("CreateDatetime") )
							this.Entity.SetAttributeValue("CreateDatetime",System.DateTime.Now);
						if( this.Entity.PersistenceInfo.Propertys.ContainsKey("LastUpdateUser") )
							this.Entity.SetAttributeValue("LastUpdateUser",G2.Session.G2UserSession.GetUserSession().UserCode);
						if( this.Entity.PersistenceInfo.Propertys.ContainsKey("LastUserOffice") )
							this.Entity.SetAttributeValue("LastUserOffice",G2.Session.G2UserSession.GetUserSession().OfficeCode);
						if( this.Entity.PersistenceInfo.Propertys.ContainsKey("LastUpdateDatetime") )
							this.Entity.SetAttributeValue("LastUpdateDatetime",System.DateTime.Now);
				}
			}
			// Binding runs after stamping, so the bound audit editors show the freshly stamped
			// values. It runs for both new and persisted records.
			if( this.Entity != null )
				this.Binding(this.Controls,typeof(MSMemberShip),this.Entity,this.EnableEdit);
		}

		/// <summary> 
		/// 清理所有正在使用的资源。
		/// </summary>
		protected override void Dispose( bool disposing )
		{
			// Managed components are released only on an explicit dispose, not from a finalizer
			// path.
			if( disposing )
			{
				if(components != null)
				{
					components.Dispose();
				}
			}
			base.Dispose( disposing );
		}

		#region Windows 窗体设计器生成的代码
		/// <summary> 
		/// 设计器支持所需的方法 - 不要使用代码编辑器 
		/// 修改此方法的内容。
		/// </summary>
		protected virtual void InitializeComponent()
		{
			this.components = new System.ComponentModel.Container();
			System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(ctlMSMemberShip));
			this.labelMemberShipNo = new ALLATRO.UI.Controls.Label();
			this.labelMemberCategory = new ALLATRO.UI.Controls.Label();
			this.labelLastDuesId = new ALLATRO.UI.Controls.Label();
			this.labelLastDuesDate = new ALLATRO.UI.Controls.Label();
			this.labelLastDuesAmount = new ALLATRO.UI.Controls.Label();
			this.labelPassword = new ALLATRO.UI.Controls.Label();
			this.labelCardID = new ALLATRO.UI.Controls.Label();
			this.labelLicenseNumber = new ALLATRO.UI.Controls.Label();
			this.labelMemberName = new ALLATRO.UI.Controls.Label();
			this.labelChassisNumber = new ALLATRO.UI.Controls.Label();
			this.labelGender = new ALLATRO.UI.Controls.Label();
			this.labelBirthday = new ALLATRO.UI.Controls.Label();
			this.labelIDCardNumber = new ALLATRO.UI.Controls.Label();
			this.labelHomePhone = new ALLATRO.UI.Controls.Label();
			this.labelMobilePhone = new ALLATRO.UI.Controls.Label();
			this.labelSmallPhone = new ALLATRO.UI.Controls.Label();
			this.labelProvince = new ALLATRO.UI.Controls.Label();
			this.labelCity = new ALLATRO.UI.Controls.Label();
			this.labelAddress = new ALLATRO.UI.Controls.Label();
			this.labelPostZip = new ALLATRO.UI.Controls.Label();
			this.labelEMail = new ALLATRO.UI.Controls.Label();
			this.labelOccupation = new ALLATRO.UI.Controls.Label();
			this.labelCardDate = new ALLATRO.UI.Controls.Label();
			this.labelRemark = new ALLATRO.UI.Controls.Label();
			this.labelDocumentStatus = new ALLATRO.UI.Controls.Label();
			this.labelCreateDatetime = new ALLATRO.UI.Controls.Label();
			this.labelCreateUser = new ALLATRO.UI.Controls.Label();
			this.labelLastUpdateDatetime = new ALLATRO.UI.Controls.Label();
			this.labelLastUpdateUser = new ALLATRO.UI.Controls.Label();
			this.txtMemberShipNo = new ALLATRO.UI.Controls.TextEdit();
			this.txtMemberCategory = new ALLATRO.UI.Controls.TextEdit();
			this.spiLastDuesId = new ALLATRO.UI.Controls.SpinEdit();
			this.dteLastDuesDate = new ALLATRO.UI.Controls.DateEdit();
			this.spiLastDuesAmount = new ALLATRO.UI.Controls.SpinEdit();
			this.chkIsMember = new ALLATRO.UI.Controls.CheckEdit();
			this.txtPassword = new ALLATRO.UI.Controls.TextEdit();
			this.txtCardID = new ALLATRO.UI.Controls.TextEdit();
			this.txtLicenseNumber = new ALLATRO.UI.Controls.TextEdit();
			this.txtMemberName = new ALLATRO.UI.Controls.TextEdit();
			this.txtChassisNumber = new ALLATRO.UI.Controls.TextEdit();
			this.txtGender = new ALLATRO.UI.Controls.TextEdit();
			this.dteBirthday = new ALLATRO.UI.Controls.DateEdit();
			this.txtIDCardNumber = new ALLATRO.UI.Controls.TextEdit();
			this.txtHomePhone = new ALLATRO.UI.Controls.TextEdit();
			this.txtMobilePhone = new ALLATRO.UI.Controls.TextEdit();
			this.txtSmallPhone = new ALLATRO.UI.Controls.TextEdit();
			this.txtProvince = new ALLATRO.UI.Controls.TextEdit();
			this.txtCity = new ALLATRO.UI.Controls.TextEdit();
			this.txtAddress = new ALLATRO.UI.Controls.TextEdit();
			this.txtPostZip = new ALLATRO.UI.Controls.TextEdit();
			this.txtEMail = new ALLATRO.UI.Controls.TextEdit();
			this.txtOccupation = new ALLATRO.UI.Controls.TextEdit();
			this.dteCardDate = new ALLATRO.UI.Controls.DateEdit();
			this.chkIsMobileReported = new ALLATRO.UI.Controls.CheckEdit();
			this.txtRemark = new ALLATRO.UI.Controls.TextEdit();
			this.txtDocumentStatus = new ALLATRO.UI.Controls.TextEdit();
			this.dteCreateDatetime = new ALLATRO.UI.Controls.DateEdit();
			this.txtCreateUser = new ALLATRO.UI.Controls.TextEdit();
			this.dteLastUpdateDatetime = new ALLATRO.UI.Controls.DateEdit();
			this.txtLastUpdateUser = new ALLATRO.UI.Controls.TextEdit();
			((System.ComponentModel.ISupportInitialize)(this.txtMemberShipNo.Properties)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.txtMemberCategory.Properties)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.spiLastDuesId.Properties)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.dteLastDuesDate.Properties)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.spiLastDuesAmount.Properties)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.chkIsMember.Properties)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.txtPassword.Properties)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.txtCardID.Properties)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.txtLicenseNumber.Properties)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.txtMemberName.Properties)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.txtChassisNumber.Properties)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.txtGender.Properties)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.dteBirthday.Properties)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.txtIDCardNumber.Properties)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.txtHomePhone.Properties)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.txtMobilePhone.Properties)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.txtSmallPhone.Properties)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.txtProvince.Properties)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.txtCity.Properties)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.txtAddress.Properties)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.txtPostZip.Properties)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.txtEMail.Properties)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.txtOccupation.Properties)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.dteCardDate.Properties)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.chkIsMobileReported.Properties)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.txtRemark.Properties)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.txtDocumentStatus.Properties)).BeginInit();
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
			this.labelMemberShipNo.Size = new System.Drawing.Size(128, 16);
			this.labelMemberShipNo.TabIndex = 1;
			this.labelMemberShipNo.Text = "会员卡号";
			this.labelMemberShipNo.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
			this.Controls.Add(this.labelMemberShipNo);
			// 
			// labelMemberCategory
			// 
			this.labelMemberCategory.AutoSize = false;
			this.labelMemberCategory.Location = new System.Drawing.Point(308, 17);
			this.labelMemberCategory.Name = "labelMemberCategory";
			this.labelMemberCategory.Size = new System.Drawing.Size(128, 16);
			this.labelMemberCategory.TabIndex = 3;
			this.labelMemberCategory.Text = "会员类别";
			this.labelMemberCategory.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
			this.Controls.Add(this.labelMemberCategory);
			// 
			// labelLastDuesId
			// 
			this.labelLastDuesId.AutoSize = false;
			this.labelLastDuesId.Location = new System.Drawing.Point(10, 39);
			this.labelLastDuesId.Name = "labelLastDuesId";
			this.labelLastDuesId.Size = new System.Drawing.Size(128, 16);
			this.labelLastDuesId.TabIndex = 5;
			this.labelLastDuesId.Text = "最近会费记录ID";
			this.labelLastDuesId.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
			this.Controls.Add(this.labelLastDuesId);
			// 
			// labelLastDuesDate
			// 
			this.labelLastDuesDate.AutoSize = false;
			this.labelLastDuesDate.Location = new System.Drawing.Point(308, 39);
			this.labelLastDuesDate.Name = "labelLastDuesDate";
			this.labelLastDuesDate.Size = new System.Drawing.Size(128, 16);
			this.labelLastDuesDate.TabIndex = 7;
			this.labelLastDuesDate.Text = "最近会费缴交日期";
			this.labelLastDuesDate.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
			this.Controls.Add(this.labelLastDuesDate);
			// 
			// labelLastDuesAmount
			// 
			this.labelLastDuesAmount.AutoSize = false;
			this.labelLastDuesAmount.Location = new System.Drawing.Point(10, 61);
			this.labelLastDuesAmount.Name = "labelLastDuesAmount";
			this.labelLastDuesAmount.Size = new System.Drawing.Size(128, 16);
			this.labelLastDuesAmount.TabIndex = 9;
			this.labelLastDuesAmount.Text = "最近会费金额";
			this.labelLastDuesAmount.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
			this.Controls.Add(this.labelLastDuesAmount);
			// 
			// labelPassword
			// 
			this.labelPassword.AutoSize = false;
			this.labelPassword.Location = new System.Drawing.Point(10, 83);
			this.labelPassword.Name = "labelPassword";
			this.labelPassword.Size = new System.Drawing.Size(128, 16);
			this.labelPassword.TabIndex = 13;
			this.labelPassword.Text = "消费密码";
			this.labelPassword.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
			this.Controls.Add(this.labelPassword);
			// 
			// labelCardID
			// 
			this.labelCardID.AutoSize = false;
			this.labelCardID.Location = new System.Drawing.Point(308, 83);
			this.labelCardID.Name = "labelCardID";
			this.labelCardID.Size = new System.Drawing.Size(128, 16);
			this.labelCardID.TabIndex = 15;
			this.labelCardID.Text = "E卡号";
			this.labelCardID.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
			this.Controls.Add(this.labelCardID);
			// 
			// labelLicenseNumber
			// 
			this.labelLicenseNumber.AutoSize = false;
			this.labelLicenseNumber.Location = new System.Drawing.Point(10, 105);
			this.labelLicenseNumber.Name = "labelLicenseNumber";
			this.labelLicenseNumber.Size = new System.Drawing.Size(128, 16);
			this.labelLicenseNumber.TabIndex = 17;
			this.labelLicenseNumber.Text = "牌照号";
			this.labelLicenseNumber.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
			this.Controls.Add(this.labelLicenseNumber);
			// 
			// labelMemberName
			// 
			this.labelMemberName.AutoSize = false;
			this.labelMemberName.Location = new System.Drawing.Point(308, 105);
			this.labelMemberName.Name = "labelMemberName";
			this.labelMemberName.Size = new System.Drawing.Size(128, 16);
			this.labelMemberName.TabIndex = 19;
			this.labelMemberName.Text = "姓名";
			this.labelMemberName.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
			this.Controls.Add(this.labelMemberName);
			// 
			// labelChassisNumber
			// 
			this.labelChassisNumber.AutoSize = false;
			this.labelChassisNumber.Location = new System.Drawing.Point(10, 127);
			this.labelChassisNumber.Name = "labelChassisNumber";
			this.labelChassisNumber.Size = new System.Drawing.Size(128, 16);
			this.labelChassisNumber.TabIndex = 21;
			this.labelChassisNumber.Text = "车架号";
			this.labelChassisNumber.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
			this.Controls.Add(this.labelChassisNumber);
			// 
			// labelGender
			// 
			this.labelGender.AutoSize = false;
			this.labelGender.Location = new System.Drawing.Point(308, 127);
			this.labelGender.Name = "labelGender";
			this.labelGender.Size = new System.Drawing.Size(128, 16);
			this.labelGender.TabIndex = 23;
			this.labelGender.Text = "性别";
			this.labelGender.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
			this.Controls.Add(this.labelGender);
			// 
			// labelBirthday
			// 
			this.labelBirthday.AutoSize = false;
			this.labelBirthday.Location = new System.Drawing.Point(10, 149);
			this.labelBirthday.Name = "labelBirthday";
			this.labelBirthday.Size = new System.Drawing.Size(128, 16);
			this.labelBirthday.TabIndex = 25;
			this.labelBirthday.Text = "生日";
			this.labelBirthday.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
			this.Controls.Add(this.labelBirthday);
			// 
			// labelIDCardNumber
			// 
			this.labelIDCardNumber.AutoSize = false;
			this.labelIDCardNumber.Location = new System.Drawing.Point(308, 149);
			this.labelIDCardNumber.Name = "labelIDCardNumber";
			this.labelIDCardNumber.Size = new System.Drawing.Size(128, 16);
			this.labelIDCardNumber.TabIndex = 27;
			this.labelIDCardNumber.Text = "身份证号";
			this.labelIDCardNumber.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
			this.Controls.Add(this.labelIDCardNumber);
			// 
			// labelHomePhone
			// 
			this.labelHomePhone.AutoSize = false;
			this.labelHomePhone.Location = new System.Drawing.Point(10, 171);
			this.labelHomePhone.Name = "labelHomePhone";
			this.labelHomePhone.Size = new System.Drawing.Size(128, 16);
			this.labelHomePhone.TabIndex = 29;
			this.labelHomePhone.Text = "固定电话";
			this.labelHomePhone.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
			this.Controls.Add(this.labelHomePhone);
			// 
			// labelMobilePhone
			// 
			this.labelMobilePhone.AutoSize = false;
			this.labelMobilePhone.Location = new System.Drawing.Point(308, 171);
			this.labelMobilePhone.Name = "labelMobilePhone";
			this.labelMobilePhone.Size = new System.Drawing.Size(128, 16);
			this.labelMobilePhone.TabIndex = 31;
			this.labelMobilePhone.Text = "手机";
			this.labelMobilePhone.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
			this.Controls.Add(this.labelMobilePhone);
			// 
			// labelSmallPhone
			// 
			this.labelSmallPhone.AutoSize = false;
			this.labelSmallPhone.Location = new System.Drawing.Point(10, 193);
			this.labelSmallPhone.Name = "labelSmallPhone";
			this.labelSmallPhone.Size = new System.Drawing.Size(128, 16);
			this.labelSmallPhone.TabIndex = 33;
			this.labelSmallPhone.Text = "小灵通";
			this.labelSmallPhone.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
			this.Controls.Add(this.labelSmallPhone);
			// 
			// labelProvince
			// 
			this.labelProvince.AutoSize = false;
			this.labelProvince.Location = new System.Drawing.Point(10, 215);
			this.labelProvince.Name = "labelProvince";
			this.labelProvince.Size = new System.Drawing.Size(128, 16);
			this.labelProvince.TabIndex = 35;
			this.labelProvince.Text = "省市";
			this.labelProvince.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
			this.Controls.Add(this.labelProvince);
			// 
			// labelCity
			// 
			this.labelCity.AutoSize = false;
			this.labelCity.Location = new System.Drawing.Point(10, 237);
			this.labelCity.Name = "labelCity";
			this.labelCity.Size = new System.Drawing.Size(128, 16);
			this.labelCity.TabIndex = 37;
			this.labelCity.Text = "市县";
			this.labelCity.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
			this.Controls.Add(this.labelCity);
			// 
			// labelAddress
			// 
			this.labelAddress.AutoSize = false;
			this.labelAddress.Location = new System.Drawing.Point(308, 237);
			this.labelAddress.Name = "labelAddress";
			this.labelAddress.Size = new System.Drawing.Size(128, 16);
			this.labelAddress.TabIndex = 39;
			this.labelAddress.Text = "联系地址";
			this.labelAddress.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
			this.Controls.Add(this.labelAddress);
			// 
			// labelPostZip
			// 
			this.labelPostZip.AutoSize = false;
			this.labelPostZip.Location = new System.Drawing.Point(10, 259);
			this.labelPostZip.Name = "labelPostZip";
			this.labelPostZip.Size = new System.Drawing.Size(128, 16);
			this.labelPostZip.TabIndex = 41;
			this.labelPostZip.Text = "邮编";
			this.labelPostZip.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
			this.Controls.Add(this.labelPostZip);
			// 
			// labelEMail
			// 
			this.labelEMail.AutoSize = false;
			this.labelEMail.Location = new System.Drawing.Point(308, 259);
			this.labelEMail.Name = "labelEMail";
			this.labelEMail.Size = new System.Drawing.Size(128, 16);
			this.labelEMail.TabIndex = 43;
			this.labelEMail.Text = "EMail";
			this.labelEMail.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
			this.Controls.Add(this.labelEMail);
			// 
			// labelOccupation
			// 
			this.labelOccupation.AutoSize = false;
			this.labelOccupation.Location = new System.Drawing.Point(10, 281);
			this.labelOccupation.Name = "labelOccupation";
			this.labelOccupation.Size = new System.Drawing.Size(128, 16);
			this.labelOccupation.TabIndex = 45;
			this.labelOccupation.Text = "职业";
			this.labelOccupation.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
			this.Controls.Add(this.labelOccupation);
			// 
			// labelCardDate
			// 
			this.labelCardDate.AutoSize = false;
			this.labelCardDate.Location = new System.Drawing.Point(308, 281);
			this.labelCardDate.Name = "labelCardDate";
			this.labelCardDate.Size = new System.Drawing.Size(128, 16);
			this.labelCardDate.TabIndex = 47;
			this.labelCardDate.Text = "发卡日期";
			this.labelCardDate.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
			this.Controls.Add(this.labelCardDate);
			// 
			// labelRemark
			// 
			this.labelRemark.AutoSize = false;
			this.labelRemark.Location = new System.Drawing.Point(10, 325);
			this.labelRemark.Name = "labelRemark";
			this.labelRemark.Size = new System.Drawing.Size(128, 16);
			this.labelRemark.TabIndex = 51;
			this.labelRemark.Text = "备注";
			this.labelRemark.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
			this.Controls.Add(this.labelRemark);
			// 
			// labelDocumentStatus
			// 
			this.labelDocumentStatus.AutoSize = false;
			this.labelDocumentStatus.Location = new System.Drawing.Point(10, 347);
			this.labelDocumentStatus.Name = "labelDocumentStatus";
			this.labelDocumentStatus.Size = new System.Drawing.Size(128, 16);
			this.labelDocumentStatus.TabIndex = 53;
			this.labelDocumentStatus.Text = "状态";
			this.labelDocumentStatus.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
			this.Controls.Add(this.labelDocumentStatus);
			// 
			// labelCreateDatetime
			// 
			this.labelCreateDatetime.AutoSize = false;
			this.labelCreateDatetime.Location = new System.Drawing.Point(308, 347);
			this.labelCreateDatetime.Name = "labelCreateDatetime";
			this.labelCreateDatetime.Size = new System.Drawing.Size(128, 16);
			this.labelCreateDatetime.TabIndex = 55;
			this.labelCreateDatetime.Text = "创建日期";
			this.labelCreateDatetime.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
			this.Controls.Add(this.labelCreateDatetime);
			// 
			// labelCreateUser
			// 
			this.labelCreateUser.AutoSize = false;
			this.labelCreateUser.Location = new System.Drawing.Point(10, 369);
			this.labelCreateUser.Name = "labelCreateUser";
			this.labelCreateUser.Size = new System.Drawing.Size(128, 16);
			this.labelCreateUser.TabIndex = 57;
			this.labelCreateUser.Text = "创建用户";
			this.labelCreateUser.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
			this.Controls.Add(this.labelCreateUser);
			// 
			// labelLastUpdateDatetime
			// 
			this.labelLastUpdateDatetime.AutoSize = false;
			this.labelLastUpdateDatetime.Location = new System.Drawing.Point(308, 369);
			this.labelLastUpdateDatetime.Name = "labelLastUpdateDatetime";
			this.labelLastUpdateDatetime.Size = new System.Drawing.Size(128, 16);
			this.labelLastUpdateDatetime.TabIndex = 59;
			this.labelLastUpdateDatetime.Text = "修改日期";
			this.labelLastUpdateDatetime.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
			this.Controls.Add(this.labelLastUpdateDatetime);
			// 
			// labelLastUpdateUser
			// 
			this.labelLastUpdateUser.AutoSize = false;
			this.labelLastUpdateUser.Location = new System.Drawing.Point(10, 391);
			this.labelLastUpdateUser.Name = "labelLastUpdateUser";
			this.labelLastUpdateUser.Size = new System.Drawing.Size(128, 16);
			this.labelLastUpdateUser.TabIndex = 61;
			this.labelLastUpdateUser.Text = "修改用户";
			this.labelLastUpdateUser.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
			this.Controls.Add(this.labelLastUpdateUser);
			// 
			// txtMemberShipNo
			// 
			this.txtMemberShipNo.Location = new System.Drawing.Point(148, 12);
			this.txtMemberShipNo.Name = "txtMemberShipNo";
			this.txtMemberShipNo.Size = new System.Drawing.Size(160, 160);
			this.txtMemberShipNo.TabIndex = 2;
			this.txtMemberShipNo.ReadOnly = false;
			this.Controls.Add(this.txtMemberShipNo);
			// 
			// txtMemberCategory
			// 
			this.txtMemberCategory.Location = new System.Drawing.Point(446, 12);
			this.txtMemberCategory.Name = "txtMemberCategory";
			this.txtMemberCategory.Size = new System.Drawing.Size(160, 160);
			this.txtMemberCategory.TabIndex = 4;
			this.txtMemberCategory.ReadOnly = false;
			this.Controls.Add(this.txtMemberCategory);
			// 
			// spiLastDuesId
			// 
			this.spiLastDuesId.Location = new System.Drawing.Point(148, 34);
			this.spiLastDuesId.Name = "spiLastDuesId";
			this.spiLastDuesId.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton()});
			this.spiLastDuesId.EditValue = new decimal(new int[] {
            0,
            0,
            0,
            0});
			this.spiLastDuesId.Size = new System.Drawing.Size(160, 160);
			this.spiLastDuesId.TabIndex = 6;
			this.spiLastDuesId.ReadOnly = false;
			this.Controls.Add(this.spiLastDuesId);
			// 
			// dteLastDuesDate
			// 
			this.dteLastDuesDate.Location = new System.Drawing.Point(446, 34);
			this.dteLastDuesDate.Name = "dteLastDuesDate";
			this.dteLastDuesDate.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
			this.dteLastDuesDate.Size = new System.Drawing.Size(160, 160);
			this.dteLastDuesDate.TabIndex = 8;
			this.dteLastDuesDate.ReadOnly = false;
			this.Controls.Add(this.dteLastDuesDate);
			// 
			// spiLastDuesAmount
			// 
			this.spiLastDuesAmount.Location = new System.Drawing.Point(148, 56);
			this.spiLastDuesAmount.Name = "spiLastDuesAmount";
			this.spiLastDuesAmount.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton()});
			this.spiLastDuesAmount.EditValue = new decimal(new int[] {
            0,
            0,
            0,
            0});
			this.spiLastDuesAmount.Size = new System.Drawing.Size(160, 160);
			this.spiLastDuesAmount.TabIndex = 10;
			this.spiLastDuesAmount.ReadOnly = false;
			this.Controls.Add(this.spiLastDuesAmount);
			// 
			// chkIsMember
			// 
			this.chkIsMember.Location = new System.Drawing.Point(446, 56);
			this.chkIsMember.Name = "chkIsMember";
			this.chkIsMember.Properties.Caption = "是否为会员";
			this.chkIsMember.Size = new System.Drawing.Size(160, 160);
			this.chkIsMember.TabIndex = 12;
			this.chkIsMember.Text = "是否为会员";
			this.chkIsMember.ReadOnly = false;
			this.Controls.Add(this.chkIsMember);
			// 
			// txtPassword
			// 
			this.txtPassword.Location = new System.Drawing.Point(148, 78);
			this.txtPassword.Name = "txtPassword";
			this.txtPassword.Size = new System.Drawing.Size(160, 160);
			this.txtPassword.TabIndex = 14;
			this.txtPassword.ReadOnly = false;
			this.Controls.Add(this.txtPassword);
			// 
			// txtCardID
			// 
			this.txtCardID.Location = new System.Drawing.Point(446, 78);
			this.txtCardID.Name = "txtCardID";
			this.txtCardID.Size = new System.Drawing.Size(160, 160);
			this.txtCardID.TabIndex = 16;
			this.txtCardID.ReadOnly = false;
			this.Controls.Add(this.txtCardID);
			// 
			// txtLicenseNumber
			// 
			this.txtLicenseNumber.Location = new System.Drawing.Point(148, 100);
			this.txtLicenseNumber.Name = "txtLicenseNumber";
			this.txtLicenseNumber.Size = new System.Drawing.Size(160, 160);
			this.txtLicenseNumber.TabIndex = 18;
			this.txtLicenseNumber.ReadOnly = false;
			this.Controls.Add(this.txtLicenseNumber);
			// 
			// txtMemberName
			// 
			this.txtMemberName.Location = new System.Drawing.Point(446, 100);
			this.txtMemberName.Name = "txtMemberName";
			this.txtMemberName.Size = new System.Drawing.Size(160, 160);
			this.txtMemberName.TabIndex = 20;
			this.txtMemberName.ReadOnly = false;
			this.Controls.Add(this.txtMemberName);
			// 
			// txtChassisNumber
			// 
			this.txtChassisNumber.Location = new System.Drawing.Point(148, 122);
			this.txtChassisNumber.Name = "txtChassisNumber";
			this.txtChassisNumber.Size = new System.Drawing.Size(160, 160);
			this.txtChassisNumber.TabIndex = 22;
			this.txtChassisNumber.ReadOnly = false;
			this.Controls.Add(this.txtChassisNumber);
			// 
			// txtGender
			// 
			this.txtGender.Location = new System.Drawing.Point(446, 122);
			this.txtGender.Name = "txtGender";
			this.txtGender.Size = new System.Drawing.Size(160, 160);
			this.txtGender.TabIndex = 24;
			this.txtGender.ReadOnly = false;
			this.Controls.Add(this.txtGender);
			// 
			// dteBirthday
			// 
			this.dteBirthday.Location = new System.Drawing.Point(148, 144);
			this.dteBirthday.Name = "dteBirthday";
			this.dteBirthday.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
			this.dteBirthday.Size = new System.Drawing.Size(160, 160);
			this.dteBirthday.TabIndex = 26;
			this.dteBirthday.ReadOnly = false;
			this.Controls.Add(this.dteBirthday);
			// 
			// txtIDCardNumber
			// 
			this.txtIDCardNumber.Location = new System.Drawing.Point(446, 144);
			this.txtIDCardNumber.Name = "txtIDCardNumber";
			this.txtIDCardNumber.Size = new System.Drawing.Size(160, 160);
			this.txtIDCardNumber.TabIndex = 28;
			this.txtIDCardNumber.ReadOnly = false;
			this.Controls.Add(this.txtIDCardNumber);
			// 
			// txtHomePhone
			// 
			this.txtHomePhone.Location = new System.Drawing.Point(148, 166);
			this.txtHomePhone.Name = "txtHomePhone";
			this.txtHomePhone.Size = new System.Drawing.Size(160, 160);
			this.txtHomePhone.TabIndex = 30;
			this.txtHomePhone.ReadOnly = false;
			this.Controls.Add(this.txtHomePhone);
			// 
			// txtMobilePhone
			// 
			this.txtMobilePhone.Location = new System.Drawing.Point(446, 166);
			this.txtMobilePhone.Name = "txtMobilePhone";
			this.txtMobilePhone.Size = new System.Drawing.Size(160, 160);
			this.txtMobilePhone.TabIndex = 32;
			this.txtMobilePhone.ReadOnly = false;
			this.Controls.Add(this.txtMobilePhone);
			// 
			// txtSmallPhone
			// 
			this.txtSmallPhone.Location = new System.Drawing.Point(148, 188);
			this.txtSmallPhone.Name = "txtSmallPhone";
			this.txtSmallPhone.Size = new System.Drawing.Size(160, 160);
			this.txtSmallPhone.TabIndex = 34;
			this.txtSmallPhone.ReadOnly = false;
			this.Controls.Add(this.txtSmallPhone);
			// 
			// txtProvince
			// 
			this.txtProvince.Location = new System.Drawing.Point(148, 210);
			this.txtProvince.Name = "txtProvince";
			this.txtProvince.Size = new System.Drawing.Size(458, 458);
			this.txtProvince.TabIndex = 36;
			this.txtProvince.ReadOnly = false;
			this.Controls.Add(this.txtProvince);
			// 
			// txtCity
			// 
			this.txtCity.Location = new System.Drawing.Point(148, 232);
			this.txtCity.Name = "txtCity";
			this.txtCity.Size = new System.Drawing.Size(160, 160);
			this.txtCity.TabIndex = 38;
			this.txtCity.ReadOnly = false;
			this.Controls.Add(this.txtCity);
			// 
			// txtAddress
			// 
			this.txtAddress.Location = new System.Drawing.Point(446, 232);
			this.txtAddress.Name = "txtAddress";
			this.txtAddress.Size = new System.Drawing.Size(160, 160);
			this.txtAddress.TabIndex = 40;
			this.txtAddress.ReadOnly = false;
			this.Controls.Add(this.txtAddress);
			// 
			// txtPostZip
			// 
			this.txtPostZip.Location = new System.Drawing.Point(148, 254);
			this.txtPostZip.Name = "txtPostZip";
			this.txtPostZip.Size = new System.Drawing.Size(160, 160);
			this.txtPostZip.TabIndex = 42;
			this.txtPostZip.ReadOnly = false;
			this.Controls.Add(this.txtPostZip);
			// 
			// txtEMail
			// 
			this.txtEMail.Location = new System.Drawing.Point(446, 254);
			this.txtEMail.Name = "txtEMail";
			this.txtEMail.Size = new System.Drawing.Size(160, 160);
			this.txtEMail.TabIndex = 44;
			this.txtEMail.ReadOnly = false;
			this.Controls.Add(this.txtEMail);
			// 
			// txtOccupation
			// 
			this.txtOccupation.Location = new System.Drawing.Point(148, 276);
			this.txtOccupation.Name = "txtOccupation";
			this.txtOccupation.Size = new System.Drawing.Size(160, 160);
			this.txtOccupation.TabIndex = 46;
			this.txtOccupation.ReadOnly = false;
			this.Controls.Add(this.txtOccupation);
			// 
			// dteCardDate
			// 
			this.dteCardDate.Location = new System.Drawing.Point(446, 276);
			this.dteCardDate.Name = "dteCardDate";
			this.dteCardDate.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
			this.dteCardDate.Size = new System.Drawing.Size(160, 160);
			this.dteCardDate.TabIndex = 48;
			this.dteCardDate.ReadOnly = false;
			this.Controls.Add(this.dteCardDate);
			// 
			// chkIsMobileReported
			// 
			this.chkIsMobileReported.Location = new System.Drawing.Point(148, 298);
			this.chkIsMobileReported.Name = "chkIsMobileReported";
			this.chkIsMobileReported.Properties.Caption = "手机号已登记";
			this.chkIsMobileReported.Size = new System.Drawing.Size(160, 160);
			this.chkIsMobileReported.TabIndex = 50;
			this.chkIsMobileReported.Text = "手机号已登记";
			this.chkIsMobileReported.ReadOnly = false;
			this.Controls.Add(this.chkIsMobileReported);
			// 
			// txtRemark
			// 
			this.txtRemark.Location = new System.Drawing.Point(148, 320);
			this.txtRemark.Name = "txtRemark";
			this.txtRemark.Size = new System.Drawing.Size(458, 458);
			this.txtRemark.TabIndex = 52;
			this.txtRemark.ReadOnly = false;
			this.Controls.Add(this.txtRemark);
			// 
			// txtDocumentStatus
			// 
			this.txtDocumentStatus.Location = new System.Drawing.Point(148, 342);
			this.txtDocumentStatus.Name = "txtDocumentStatus";
			this.txtDocumentStatus.Size = new System.Drawing.Size(160, 160);
			this.txtDocumentStatus.TabIndex = 54;
			this.txtDocumentStatus.ReadOnly = false;
			this.Controls.Add(this.txtDocumentStatus);
			// 
			// dteCreateDatetime
			// 
			this.dteCreateDatetime.Location = new System.Drawing.Point(446, 342);
			this.dteCreateDatetime.Name = "dteCreateDatetime";
			this.dteCreateDatetime.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
			this.dteCreateDatetime.Size = new System.Drawing.Size(160, 160);
			this.dteCreateDatetime.TabIndex = 56;
			this.dteCreateDatetime.ReadOnly = true;
			this.Controls.Add(this.dteCreateDatetime);
			// 
			// txtCreateUser
			// 
			this.txtCreateUser.Location = new System.Drawing.Point(148, 364);
			this.txtCreateUser.Name = "txtCreateUser";
			this.txtCreateUser.Size = new System.Drawing.Size(160, 160);
			this.txtCreateUser.TabIndex = 58;
			this.txtCreateUser.ReadOnly = true;
			this.Controls.Add(this.txtCreateUser);
			// 
			// dteLastUpdateDatetime
			// 
			this.dteLastUpdateDatetime.Location = new System.Drawing.Point(446, 364);
			this.dteLastUpdateDatetime.Name = "dteLastUpdateDatetime";
			this.dteLastUpdateDatetime.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
			this.dteLastUpdateDatetime.Size = new System.Drawing.Size(160, 160);
			this.dteLastUpdateDatetime.TabIndex = 60;
			this.dteLastUpdateDatetime.ReadOnly = true;
			this.Controls.Add(this.dteLastUpdateDatetime);
			// 
			// txtLastUpdateUser
			// 
			this.txtLastUpdateUser.Location = new System.Drawing.Point(148, 386);
			this.txtLastUpdateUser.Name = "txtLastUpdateUser";
			this.txtLastUpdateUser.Size = new System.Drawing.Size(160, 160);
			this.txtLastUpdateUser.TabIndex = 62;
			this.txtLastUpdateUser.ReadOnly = true;
			this.Controls.Add(this.txtLastUpdateUser);
			((System.ComponentModel.ISupportInitialize)(this.txtMemberShipNo.Properties)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.txtMemberCategory.Properties)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.spiLastDuesId.Properties)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.dteLastDuesDate.Properties)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.spiLastDuesAmount.Properties)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.chkIsMember.Properties)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.txtPassword.Properties)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.txtCardID.Properties)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.txtLicenseNumber.Properties)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.txtMemberName.Properties)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.txtChassisNumber.Properties)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.txtGender.Properties)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.dteBirthday.Properties)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.txtIDCardNumber.Properties)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.txtHomePhone.Properties)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.txtMobilePhone.Properties)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.txtSmallPhone.Properties)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.txtProvince.Properties)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.txtCity.Properties)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.txtAddress.Properties)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.txtPostZip.Properties)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.txtEMail.Properties)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.txtOccupation.Properties)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.dteCardDate.Properties)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.chkIsMobileReported.Properties)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.txtRemark.Properties)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.txtDocumentStatus.Properties)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.dteCreateDatetime.Properties)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.txtCreateUser.Properties)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.dteLastUpdateDatetime.Properties)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.txtLastUpdateUser.Properties)).EndInit();

			AuthorizProvider.SetAuthorizable(this, false);
			AuthorizProvider.SetDescription(this, "查看");
			AuthorizProvider.SetID(this, "");
			AuthorizProvider.SetParent(this, "");
			this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 12F);
			this.AutoScroll = true;
			this.ClientSize = new System.Drawing.Size(626, 447);
			this.Name = "ctlMSMemberShip";
			this.Text = "查看俱乐部会员";
			this.ResumeLayout(false);
			this.PerformLayout();
		}
		#endregion
	}
}
