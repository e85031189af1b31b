using System;
using ALLATRO.UI.Controls;

namespace SYSATIX.Client.Detail
{
	public class frmOGOffice:ALLATRO.UI.FormEx
	{
		private ALLATRO.UI.Controls.Button cmdOk;
		private ALLATRO.UI.Controls.Button cmdClose;
		private ALLATRO.UI.Controls.Label labelCompanyCode;
		private ALLATRO.UI.Controls.Label labelOfficeCode;
		private ALLATRO.UI.Controls.Label labelOfficeName;
		private ALLATRO.UI.Controls.Label labelShortName;
		private ALLATRO.UI.Controls.Label labelSuperOfficeCode;
		private ALLATRO.UI.Controls.Label labelOfficeType;
		private ALLATRO.UI.Controls.Label labelManager;
		private ALLATRO.UI.Controls.Label labelStaffNumber;
		private ALLATRO.UI.Controls.Label labelFunctions;
		private ALLATRO.UI.Controls.Label labelAddress;
		private ALLATRO.UI.Controls.Label labelPostalCode;
		private ALLATRO.UI.Controls.Label labelContactName;
		private ALLATRO.UI.Controls.Label labelContactTitle;
		private ALLATRO.UI.Controls.Label labelPhone;
		private ALLATRO.UI.Controls.Label labelFax;
		private ALLATRO.UI.Controls.Label labelCreateUser;
		private ALLATRO.UI.Controls.Label labelCreateUserOffice;
		private ALLATRO.UI.Controls.Label labelCreateDatetime;
		private ALLATRO.UI.Controls.Label labelLastUpdateUser;
		private ALLATRO.UI.Controls.Label labelLastUserOffice;
		private ALLATRO.UI.Controls.Label labelLastUpdateDatetime;
		private ALLATRO.UI.Controls.Label labelRemark;
		private ALLATRO.UI.Controls.Label labelOUID;
		private ALLATRO.UI.Controls.LookUpEdit lkpCompanyCode;
		private ALLATRO.UI.Controls.TextEdit txtOfficeCode;
		private ALLATRO.UI.Controls.TextEdit txtOfficeName;
		private ALLATRO.UI.Controls.TextEdit txtShortName;
		private ALLATRO.UI.Controls.LookUpEdit lkpSuperOfficeCode;
		private ALLATRO.UI.Controls.TextEdit txtOfficeType;
		private ALLATRO.UI.Controls.TextEdit txtManager;
		private ALLATRO.UI.Controls.SpinEdit spiStaffNumber;
		private ALLATRO.UI.Controls.TextEdit txtFunctions;
		private ALLATRO.UI.Controls.TextEdit txtAddress;
		private ALLATRO.UI.Controls.TextEdit txtPostalCode;
		private ALLATRO.UI.Controls.TextEdit txtContactName;
		private ALLATRO.UI.Controls.TextEdit txtContactTitle;
		private ALLATRO.UI.Controls.TextEdit txtPhone;
		private ALLATRO.UI.Controls.TextEdit txtFax;
		private ALLATRO.UI.Controls.TextEdit txtCreateUser;
		private ALLATRO.UI.Controls.TextEdit txtCreateUserOffice;
		private ALLATRO.UI.Controls.DateEdit dteCreateDatetime;
		private ALLATRO.UI.Controls.TextEdit txtLastUpdateUser;
		private ALLATRO.UI.Controls.TextEdit txtLastUserOffice;
		private ALLATRO.UI.Controls.DateEdit dteLastUpdateDatetime;
		private ALLATRO.UI.Controls.TextEdit txtRemark;
		private ALLATRO.UI.Controls.TextEdit txtOUID;
		private System.ComponentModel.IContainer components = null;
		private bool enableEdit=false;
		private BRAMENEX.Entity.OGOffice entity=null;

		public frmOGOffice()
		{
			InitializeComponent();
		}
				
		public frmOGOffice(BRAMENEX.Entity.OGOffice entity,bool enableEdit)
		{
			InitializeComponent();
			this.Entity = entity;
			this.EnableEdit = enableEdit;
		}

		public bool EnableEdit
		{
			set
			{
				enableEdit = value;
			}
			get
			{
				return enableEdit;
			}
		}

		public BRAMENEX.Entity.OGOffice Entity
		{
			set
			{
				entity = value;
			}
			get
			{
				return entity;
			}
		}

		protected override void OnLoadEx(EventArgs e)
		{
		    base.OnLoadEx(e);
			if(this.Entity!=null && !this.Entity.IsPersistent && G2.Session.G2UserSession.GetUserSession()!=null)
			{
				if(this.Entity.PersistenceInfo.Propertys.ContainsKey("CreateUser"))
				{
 					this.Entity.SetAttributeValue("CreateUser",G2.Session.G2UserSession.GetUserSession().UserCode);
				}
				if(this.Entity.PersistenceInfo.Propertys.ContainsKey("CreateUserOffice"))
				{
 					this.Entity.SetAttributeValue("CreateUserOffice",G2.Session.G2UserSession.GetUserSession().OfficeCode);
				}
				if(this.Entity.PersistenceInfo.Propertys.ContainsKey("CreateDatetime"))
				{
 					this.Entity.SetAttributeValue("CreateDatetime",DateTime.Now);
				}
				if(this.Entity.PersistenceInfo.Propertys.ContainsKey("LastUpdateUser"))
				{
 					this.Entity.SetAttributeValue("LastUpdateUser",G2.Session.G2UserSession.GetUserSession().UserCode);
				}
				if(this.Entity.PersistenceInfo.Propertys.ContainsKey("LastUserOffice"))
				{
 					this.Entity.SetAttributeValue("LastUserOffice",G2.Session.G2UserSession.GetUserSession().OfficeCode);
				}
				if(this.Entity.PersistenceInfo.Propertys.ContainsKey("LastUpdateDatetime"))
				{
 					this.Entity.SetAttributeValue("LastUpdateDatetime",DateTime.Now);
				}
			}
			if(this.Entity!=null)
			this.Binding(this.Controls,typeof(BRAMENEX.Entity.OGOffice),this.Entity,this.EnableEdit);
			ALLATRO.UI.Provider.BasicProvide.BeginSetLoopUpEdit(this,typeof(SYSATIX.Client.Provider.Dealer1Provider),lkpCompanyCode,true,true);
			ALLATRO.UI.Provider.BasicProvide.BeginSetLoopUpEdit(this,typeof(SYSATIX.Client.Provider.OGOfficeProvider),lkpSuperOfficeCode,true,true);
			
		}

		protected override void Dispose(bool disposing)
		{
			if(disposing)
			{
				if(components!=null)
				{
					components.Dispose();
				}
			}
			base.Dispose(disposing);
		}

		protected virtual void InitializeComponent()
		{
			this.components = new System.ComponentModel.Container();
			System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(frmOGOffice));
			this.cmdOk = new ALLATRO.UI.Controls.Button();
			this.cmdClose = new ALLATRO.UI.Controls.Button();
			this.labelCompanyCode = new ALLATRO.UI.Controls.Label();
			this.labelOfficeCode = new ALLATRO.UI.Controls.Label();
			this.labelOfficeName = new ALLATRO.UI.Controls.Label();
			this.labelShortName = new ALLATRO.UI.Controls.Label();
			this.labelSuperOfficeCode = new ALLATRO.UI.Controls.Label();
			this.labelOfficeType = new ALLATRO.UI.Controls.Label();
			this.labelManager = new ALLATRO.UI.Controls.Label();
			this.labelStaffNumber = new ALLATRO.UI.Controls.Label();
			this.labelFunctions = new ALLATRO.UI.Controls.Label();
			this.labelAddress = new ALLATRO.UI.Controls.Label();
			this.labelPostalCode = new ALLATRO.UI.Controls.Label();
			this.labelContactName = new ALLATRO.UI.Controls.Label();
			this.labelContactTitle = new ALLATRO.UI.Controls.Label();
			this.labelPhone = new ALLATRO.UI.Controls.Label();
			this.labelFax = new ALLATRO.UI.Controls.Label();
			this.labelCreateUser = new ALLATRO.UI.Controls.Label();
			this.labelCreateUserOffice = new ALLATRO.UI.Controls.Label();
			this.labelCreateDatetime = new ALLATRO.UI.Controls.Label();
			this.labelLastUpdateUser = new ALLATRO.UI.Controls.Label();
			this.labelLastUserOffice = new ALLATRO.UI.Controls.Label();
			this.labelLastUpdateDatetime = new ALLATRO.UI.Controls.Label();
			this.labelRemark = new ALLATRO.UI.Controls.Label();
			this.labelOUID = new ALLATRO.UI.Controls.Label();
			this.lkpCompanyCode = new ALLATRO.UI.Controls.LookUpEdit();
			this.txtOfficeCode = new ALLATRO.UI.Controls.TextEdit();
			this.txtOfficeName = new ALLATRO.UI.Controls.TextEdit();
			this.txtShortName = new ALLATRO.UI.Controls.TextEdit();
			this.lkpSuperOfficeCode = new ALLATRO.UI.Controls.LookUpEdit();
			this.txtOfficeType = new ALLATRO.UI.Controls.TextEdit();
			this.txtManager = new ALLATRO.UI.Controls.TextEdit();
			this.spiStaffNumber = new ALLATRO.UI.Controls.SpinEdit();
			this.txtFunctions = new ALLATRO.UI.Controls.TextEdit();
			this.txtAddress = new ALLATRO.UI.Controls.TextEdit();
			this.txtPostalCode = new ALLATRO.UI.Controls.TextEdit();
			this.txtContactName = new ALLATRO.UI.Controls.TextEdit();
			this.txtContactTitle = new ALLATRO.UI.Controls.TextEdit();
			this.txtPhone = new ALLATRO.UI.Controls.TextEdit();
			this.txtFax = new ALLATRO.UI.Controls.TextEdit();
			this.txtCreateUser = new ALLATRO.UI.Controls.TextEdit();
			this.txtCreateUserOffice = new ALLATRO.UI.Controls.TextEdit();
			this.dteCreateDatetime = new ALLATRO.UI.Controls.DateEdit();
			this.txtLastUpdateUser = new ALLATRO.UI.Controls.TextEdit();
			this.txtLastUserOffice = new ALLATRO.UI.Controls.TextEdit();
			this.dteLastUpdateDatetime = new ALLATRO.UI.Controls.DateEdit();
			this.txtRemark = new ALLATRO.UI.Controls.TextEdit();
			this.txtOUID = new ALLATRO.UI.Controls.TextEdit();
			((System.ComponentModel.ISupportInitialize)(this.lkpCompanyCode.Properties)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.txtOfficeCode.Properties)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.txtOfficeName.Properties)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.txtShortName.Properties)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.lkpSuperOfficeCode.Properties)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.txtOfficeType.Properties)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.txtManager.Properties)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.spiStaffNumber.Properties)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.txtFunctions.Properties)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.txtAddress.Properties)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.txtPostalCode.Properties)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.txtContactName.Properties)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.txtContactTitle.Properties)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.txtPhone.Properties)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.txtFax.Properties)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.txtCreateUser.Properties)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.txtCreateUserOffice.Properties)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.dteCreateDatetime.Properties)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.txtLastUpdateUser.Properties)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.txtLastUserOffice.Properties)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.dteLastUpdateDatetime.Properties)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.txtRemark.Properties)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.txtOUID.Properties)).BeginInit();
			this.SuspendLayout();
			// 
			// cmdOk
			// 
			this.cmdOk.Anchor = (System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right);
			AuthorizProvider.SetAuthorizable(this.cmdOk, false);
			AuthorizProvider.SetDescription(this.cmdOk, "");
			AuthorizProvider.SetParent(this.cmdOk, "");
			AuthorizProvider.SetID(this.cmdOk, "");
			this.cmdOk.Location = new System.Drawing.Point(513, 346);
			this.cmdOk.Name = "cmdOk";
			this.cmdOk.ReadOnly = false;
			this.cmdOk.RightEnable = true;
			this.cmdOk.Size = new System.Drawing.Size(60, 24);
			this.cmdOk.TabIndex = 31;
			this.cmdOk.Text = "确认";
			this.cmdOk.Click += new System.EventHandler(this.cmdOk_Click);
			this.Controls.Add(this.cmdOk);
			// 
			// cmdClose
			// 
			this.cmdClose.Anchor = (System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right);
			AuthorizProvider.SetAuthorizable(this.cmdClose, false);
			AuthorizProvider.SetDescription(this.cmdClose, "");
			AuthorizProvider.SetParent(this.cmdClose, "");
			AuthorizProvider.SetID(this.cmdClose, "");
			this.cmdClose.Location = new System.Drawing.Point(578, 346);
			this.cmdClose.Name = "cmdClose";
			this.cmdClose.ReadOnly = false;
			this.cmdClose.RightEnable = true;
			this.cmdClose.Size = new System.Drawing.Size(60, 24);
			this.cmdClose.TabIndex = 31;
			this.cmdClose.Text = "关闭";
			this.cmdClose.Click += new System.EventHandler(this.cmdClose_Click);
			this.Controls.Add(this.cmdClose);
			// 
			// labelCompanyCode
			// 
			this.labelCompanyCode.AutoSize = false;
			this.labelCompanyCode.Location = new System.Drawing.Point(10, 17);
			this.labelCompanyCode.Name = "labelCompanyCode";
			this.labelCompanyCode.Size = new System.Drawing.Size(144, 16);
			this.labelCompanyCode.TabIndex = 1;
			this.labelCompanyCode.Text = "所属公司代码";
			this.labelCompanyCode.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
			this.Controls.Add(this.labelCompanyCode);
			// 
			// labelOfficeCode
			// 
			this.labelOfficeCode.AutoSize = false;
			this.labelOfficeCode.Location = new System.Drawing.Point(324, 17);
			this.labelOfficeCode.Name = "labelOfficeCode";
			this.labelOfficeCode.Size = new System.Drawing.Size(144, 16);
			this.labelOfficeCode.TabIndex = 3;
			this.labelOfficeCode.Text = "机构代码";
			this.labelOfficeCode.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
			this.Controls.Add(this.labelOfficeCode);
			// 
			// labelOfficeName
			// 
			this.labelOfficeName.AutoSize = false;
			this.labelOfficeName.Location = new System.Drawing.Point(10, 39);
			this.labelOfficeName.Name = "labelOfficeName";
			this.labelOfficeName.Size = new System.Drawing.Size(144, 16);
			this.labelOfficeName.TabIndex = 5;
			this.labelOfficeName.Text = "机构名称";
			this.labelOfficeName.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
			this.Controls.Add(this.labelOfficeName);
			// 
			// labelShortName
			// 
			this.labelShortName.AutoSize = false;
			this.labelShortName.Location = new System.Drawing.Point(10, 83);
			this.labelShortName.Name = "labelShortName";
			this.labelShortName.Size = new System.Drawing.Size(144, 16);
			this.labelShortName.TabIndex = 7;
			this.labelShortName.Text = "所属公司名称";
			this.labelShortName.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
			this.Controls.Add(this.labelShortName);
			// 
			// labelSuperOfficeCode
			// 
			this.labelSuperOfficeCode.AutoSize = false;
			this.labelSuperOfficeCode.Location = new System.Drawing.Point(10, 105);
			this.labelSuperOfficeCode.Name = "labelSuperOfficeCode";
			this.labelSuperOfficeCode.Size = new System.Drawing.Size(144, 16);
			this.labelSuperOfficeCode.TabIndex = 9;
			this.labelSuperOfficeCode.Text = "主管机构";
			this.labelSuperOfficeCode.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
			this.Controls.Add(this.labelSuperOfficeCode);
			// 
			// labelOfficeType
			// 
			this.labelOfficeType.AutoSize = false;
			this.labelOfficeType.Location = new System.Drawing.Point(324, 105);
			this.labelOfficeType.Name = "labelOfficeType";
			this.labelOfficeType.Size = new System.Drawing.Size(144, 16);
			this.labelOfficeType.TabIndex = 11;
			this.labelOfficeType.Text = "机构性质";
			this.labelOfficeType.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
			this.Controls.Add(this.labelOfficeType);
			// 
			// labelManager
			// 
			this.labelManager.AutoSize = false;
			this.labelManager.Location = new System.Drawing.Point(10, 127);
			this.labelManager.Name = "labelManager";
			this.labelManager.Size = new System.Drawing.Size(144, 16);
			this.labelManager.TabIndex = 13;
			this.labelManager.Text = "主管经理";
			this.labelManager.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
			this.Controls.Add(this.labelManager);
			// 
			// labelStaffNumber
			// 
			this.labelStaffNumber.AutoSize = false;
			this.labelStaffNumber.Location = new System.Drawing.Point(324, 127);
			this.labelStaffNumber.Name = "labelStaffNumber";
			this.labelStaffNumber.Size = new System.Drawing.Size(144, 16);
			this.labelStaffNumber.TabIndex = 15;
			this.labelStaffNumber.Text = "在编人员数";
			this.labelStaffNumber.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
			this.Controls.Add(this.labelStaffNumber);
			// 
			// labelFunctions
			// 
			this.labelFunctions.AutoSize = false;
			this.labelFunctions.Location = new System.Drawing.Point(10, 149);
			this.labelFunctions.Name = "labelFunctions";
			this.labelFunctions.Size = new System.Drawing.Size(144, 16);
			this.labelFunctions.TabIndex = 17;
			this.labelFunctions.Text = "机构职能";
			this.labelFunctions.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
			this.Controls.Add(this.labelFunctions);
			// 
			// labelAddress
			// 
			this.labelAddress.AutoSize = false;
			this.labelAddress.Location = new System.Drawing.Point(10, 171);
			this.labelAddress.Name = "labelAddress";
			this.labelAddress.Size = new System.Drawing.Size(144, 16);
			this.labelAddress.TabIndex = 19;
			this.labelAddress.Text = "地址";
			this.labelAddress.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
			this.Controls.Add(this.labelAddress);
			// 
			// labelPostalCode
			// 
			this.labelPostalCode.AutoSize = false;
			this.labelPostalCode.Location = new System.Drawing.Point(324, 171);
			this.labelPostalCode.Name = "labelPostalCode";
			this.labelPostalCode.Size = new System.Drawing.Size(144, 16);
			this.labelPostalCode.TabIndex = 21;
			this.labelPostalCode.Text = "邮编";
			this.labelPostalCode.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
			this.Controls.Add(this.labelPostalCode);
			// 
			// labelContactName
			// 
			this.labelContactName.AutoSize = false;
			this.labelContactName.Location = new System.Drawing.Point(10, 193);
			this.labelContactName.Name = "labelContactName";
			this.labelContactName.Size = new System.Drawing.Size(144, 16);
			this.labelContactName.TabIndex = 23;
			this.labelContactName.Text = "联系人";
			this.labelContactName.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
			this.Controls.Add(this.labelContactName);
			// 
			// labelContactTitle
			// 
			this.labelContactTitle.AutoSize = false;
			this.labelContactTitle.Location = new System.Drawing.Point(324, 193);
			this.labelContactTitle.Name = "labelContactTitle";
			this.labelContactTitle.Size = new System.Drawing.Size(144, 16);
			this.labelContactTitle.TabIndex = 25;
			this.labelContactTitle.Text = "联系人称谓";
			this.labelContactTitle.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
			this.Controls.Add(this.labelContactTitle);
			// 
			// labelPhone
			// 
			this.labelPhone.AutoSize = false;
			this.labelPhone.Location = new System.Drawing.Point(10, 215);
			this.labelPhone.Name = "labelPhone";
			this.labelPhone.Size = new System.Drawing.Size(144, 16);
			this.labelPhone.TabIndex = 27;
			this.labelPhone.Text = "联系电话";
			this.labelPhone.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
			this.Controls.Add(this.labelPhone);
			// 
			// labelFax
			// 
			this.labelFax.AutoSize = false;
			this.labelFax.Location = new System.Drawing.Point(324, 215);
			this.labelFax.Name = "labelFax";
			this.labelFax.Size = new System.Drawing.Size(144, 16);
			this.labelFax.TabIndex = 29;
			this.labelFax.Text = "传真";
			this.labelFax.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
			this.Controls.Add(this.labelFax);
			// 
			// labelCreateUser
			// 
			this.labelCreateUser.AutoSize = false;
			this.labelCreateUser.Location = new System.Drawing.Point(10, 237);
			this.labelCreateUser.Name = "labelCreateUser";
			this.labelCreateUser.Size = new System.Drawing.Size(144, 16);
			this.labelCreateUser.TabIndex = 31;
			this.labelCreateUser.Text = "创建用户";
			this.labelCreateUser.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
			this.Controls.Add(this.labelCreateUser);
			// 
			// labelCreateUserOffice
			// 
			this.labelCreateUserOffice.AutoSize = false;
			this.labelCreateUserOffice.Location = new System.Drawing.Point(324, 237);
			this.labelCreateUserOffice.Name = "labelCreateUserOffice";
			this.labelCreateUserOffice.Size = new System.Drawing.Size(144, 16);
			this.labelCreateUserOffice.TabIndex = 33;
			this.labelCreateUserOffice.Text = "数据创建办事处";
			this.labelCreateUserOffice.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
			this.Controls.Add(this.labelCreateUserOffice);
			// 
			// labelCreateDatetime
			// 
			this.labelCreateDatetime.AutoSize = false;
			this.labelCreateDatetime.Location = new System.Drawing.Point(10, 259);
			this.labelCreateDatetime.Name = "labelCreateDatetime";
			this.labelCreateDatetime.Size = new System.Drawing.Size(144, 16);
			this.labelCreateDatetime.TabIndex = 35;
			this.labelCreateDatetime.Text = "创建日期";
			this.labelCreateDatetime.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
			this.Controls.Add(this.labelCreateDatetime);
			// 
			// labelLastUpdateUser
			// 
			this.labelLastUpdateUser.AutoSize = false;
			this.labelLastUpdateUser.Location = new System.Drawing.Point(324, 259);
			this.labelLastUpdateUser.Name = "labelLastUpdateUser";
			this.labelLastUpdateUser.Size = new System.Drawing.Size(144, 16);
			this.labelLastUpdateUser.TabIndex = 37;
			this.labelLastUpdateUser.Text = "修改用户";
			this.labelLastUpdateUser.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
			this.Controls.Add(this.labelLastUpdateUser);
			// 
			// labelLastUserOffice
			// 
			this.labelLastUserOffice.AutoSize = false;
			this.labelLastUserOffice.Location = new System.Drawing.Point(10, 281);
			this.labelLastUserOffice.Name = "labelLastUserOffice";
			this.labelLastUserOffice.Size = new System.Drawing.Size(144, 16);
			this.labelLastUserOffice.TabIndex = 39;
			this.labelLastUserOffice.Text = "数据最后更新办事处";
			this.labelLastUserOffice.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
			this.Controls.Add(this.labelLastUserOffice);
			// 
			// labelLastUpdateDatetime
			// 
			this.labelLastUpdateDatetime.AutoSize = false;
			this.labelLastUpdateDatetime.Location = new System.Drawing.Point(324, 281);
			this.labelLastUpdateDatetime.Name = "labelLastUpdateDatetime";
			this.labelLastUpdateDatetime.Size = new System.Drawing.Size(144, 16);
			this.labelLastUpdateDatetime.TabIndex = 41;
			this.labelLastUpdateDatetime.Text = "修改日期";
			this.labelLastUpdateDatetime.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
			this.Controls.Add(this.labelLastUpdateDatetime);
			// 
			// labelRemark
			// 
			this.labelRemark.AutoSize = false;
			this.labelRemark.Location = new System.Drawing.Point(10, 303);
			this.labelRemark.Name = "labelRemark";
			this.labelRemark.Size = new System.Drawing.Size(144, 16);
			this.labelRemark.TabIndex = 43;
			this.labelRemark.Text = "备注";
			this.labelRemark.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
			this.Controls.Add(this.labelRemark);
			// 
			// labelOUID
			// 
			this.labelOUID.AutoSize = false;
			this.labelOUID.Location = new System.Drawing.Point(10, 325);
			this.labelOUID.Name = "labelOUID";
			this.labelOUID.Size = new System.Drawing.Size(144, 16);
			this.labelOUID.TabIndex = 45;
			this.labelOUID.Text = "OUID";
			this.labelOUID.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
			this.Controls.Add(this.labelOUID);
			// 
			// lkpCompanyCode
			// 
			this.lkpCompanyCode.Location = new System.Drawing.Point(164, 12);
			this.lkpCompanyCode.Name = "lkpCompanyCode";
			this.lkpCompanyCode.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
			this.lkpCompanyCode.ReadOnly = false;
			this.lkpCompanyCode.Size = new System.Drawing.Size(160, 160);
			this.lkpCompanyCode.TabIndex = 2;
			this.Controls.Add(this.lkpCompanyCode);
			// 
			// txtOfficeCode
			// 
			this.txtOfficeCode.Location = new System.Drawing.Point(478, 12);
			this.txtOfficeCode.Name = "txtOfficeCode";
			this.txtOfficeCode.ReadOnly = false;
			this.txtOfficeCode.Size = new System.Drawing.Size(160, 160);
			this.txtOfficeCode.TabIndex = 4;
			this.Controls.Add(this.txtOfficeCode);
			// 
			// txtOfficeName
			// 
			this.txtOfficeName.Location = new System.Drawing.Point(164, 34);
			this.txtOfficeName.Name = "txtOfficeName";
			this.txtOfficeName.ReadOnly = false;
			this.txtOfficeName.Size = new System.Drawing.Size(474, 474);
			this.txtOfficeName.TabIndex = 6;
			this.Controls.Add(this.txtOfficeName);
			// 
			// txtShortName
			// 
			this.txtShortName.Location = new System.Drawing.Point(164, 78);
			this.txtShortName.Name = "txtShortName";
			this.txtShortName.ReadOnly = false;
			this.txtShortName.Size = new System.Drawing.Size(474, 474);
			this.txtShortName.TabIndex = 8;
			this.Controls.Add(this.txtShortName);
			// 
			// lkpSuperOfficeCode
			// 
			this.lkpSuperOfficeCode.Location = new System.Drawing.Point(164, 100);
			this.lkpSuperOfficeCode.Name = "lkpSuperOfficeCode";
			this.lkpSuperOfficeCode.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
			this.lkpSuperOfficeCode.ReadOnly = false;
			this.lkpSuperOfficeCode.Size = new System.Drawing.Size(160, 160);
			this.lkpSuperOfficeCode.TabIndex = 10;
			this.Controls.Add(this.lkpSuperOfficeCode);
			// 
			// txtOfficeType
			// 
			this.txtOfficeType.Location = new System.Drawing.Point(478, 100);
			this.txtOfficeType.Name = "txtOfficeType";
			this.txtOfficeType.ReadOnly = false;
			this.txtOfficeType.Size = new System.Drawing.Size(160, 160);
			this.txtOfficeType.TabIndex = 12;
			this.Controls.Add(this.txtOfficeType);
			// 
			// txtManager
			// 
			this.txtManager.Location = new System.Drawing.Point(164, 122);
			this.txtManager.Name = "txtManager";
			this.txtManager.ReadOnly = false;
			this.txtManager.Size = new System.Drawing.Size(160, 160);
			this.txtManager.TabIndex = 14;
			this.Controls.Add(this.txtManager);
			// 
			// spiStaffNumber
			// 
			this.spiStaffNumber.EditValue = new decimal(new int[] {
            0,
            0,
            0,
            0});
			this.spiStaffNumber.Location = new System.Drawing.Point(478, 122);
			this.spiStaffNumber.Name = "spiStaffNumber";
			this.spiStaffNumber.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton()});
			this.spiStaffNumber.ReadOnly = false;
			this.spiStaffNumber.Size = new System.Drawing.Size(160, 160);
			this.spiStaffNumber.TabIndex = 16;
			this.Controls.Add(this.spiStaffNumber);
			// 
			// txtFunctions
			// 
			this.txtFunctions.Location = new System.Drawing.Point(164, 144);
			this.txtFunctions.Name = "txtFunctions";
			this.txtFunctions.ReadOnly = false;
			this.txtFunctions.Size = new System.Drawing.Size(474, 474);
			this.txtFunctions.TabIndex = 18;
			this.Controls.Add(this.txtFunctions);
			// 
			// txtAddress
			// 
			this.txtAddress.Location = new System.Drawing.Point(164, 166);
			this.txtAddress.Name = "txtAddress";
			this.txtAddress.ReadOnly = false;
			this.txtAddress.Size = new System.Drawing.Size(160, 160);
			this.txtAddress.TabIndex = 20;
			this.Controls.Add(this.txtAddress);
			// 
			// txtPostalCode
			// 
			this.txtPostalCode.Location = new System.Drawing.Point(478, 166);
			this.txtPostalCode.Name = "txtPostalCode";
			this.txtPostalCode.ReadOnly = false;
			this.txtPostalCode.Size = new System.Drawing.Size(160, 160);
			this.txtPostalCode.TabIndex = 22;
			this.Controls.Add(this.txtPostalCode);
			// 
			// txtContactName
			// 
			this.txtContactName.Location = new System.Drawing.Point(164, 188);
			this.txtContactName.Name = "txtContactName";
			this.txtContactName.ReadOnly = false;
			this.txtContactName.Size = new System.Drawing.Size(160, 160);
			this.txtContactName.TabIndex = 24;
			this.Controls.Add(this.txtContactName);
			// 
			// txtContactTitle
			// 
			this.txtContactTitle.Location = new System.Drawing.Point(478, 188);
			this.txtContactTitle.Name = "txtContactTitle";
			this.txtContactTitle.ReadOnly = false;
			this.txtContactTitle.Size = new System.Drawing.Size(160, 160);
			this.txtContactTitle.TabIndex = 26;
			this.Controls.Add(this.txtContactTitle);
			// 
			// txtPhone
			// 
			this.txtPhone.Location = new System.Drawing.Point(164, 210);
			this.txtPhone.Name = "txtPhone";
			this.txtPhone.ReadOnly = false;
			this.txtPhone.Size = new System.Drawing.Size(160, 160);
			this.txtPhone.TabIndex = 28;
			this.Controls.Add(this.txtPhone);
			// 
			// txtFax
			// 
			this.txtFax.Location = new System.Drawing.Point(478, 210);
			this.txtFax.Name = "txtFax";
			this.txtFax.ReadOnly = false;
			this.txtFax.Size = new System.Drawing.Size(160, 160);
			this.txtFax.TabIndex = 30;
			this.Controls.Add(this.txtFax);
			// 
			// txtCreateUser
			// 
			this.txtCreateUser.Location = new System.Drawing.Point(164, 232);
			this.txtCreateUser.Name = "txtCreateUser";
			this.txtCreateUser.ReadOnly = true;
			this.txtCreateUser.Size = new System.Drawing.Size(160, 160);
			this.txtCreateUser.TabIndex = 32;
			this.Controls.Add(this.txtCreateUser);
			// 
			// txtCreateUserOffice
			// 
			this.txtCreateUserOffice.Location = new System.Drawing.Point(478, 232);
			this.txtCreateUserOffice.Name = "txtCreateUserOffice";
			this.txtCreateUserOffice.ReadOnly = true;
			this.txtCreateUserOffice.Size = new System.Drawing.Size(160, 160);
			this.txtCreateUserOffice.TabIndex = 34;
			this.Controls.Add(this.txtCreateUserOffice);
			// 
			// dteCreateDatetime
			// 
			this.dteCreateDatetime.Location = new System.Drawing.Point(164, 254);
			this.dteCreateDatetime.Name = "dteCreateDatetime";
			this.dteCreateDatetime.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
			this.dteCreateDatetime.ReadOnly = true;
			this.dteCreateDatetime.Size = new System.Drawing.Size(160, 160);
			this.dteCreateDatetime.TabIndex = 36;
			this.Controls.Add(this.dteCreateDatetime);
			// 
			// txtLastUpdateUser
			// 
			this.txtLastUpdateUser.Location = new System.Drawing.Point(478, 254);
			this.txtLastUpdateUser.Name = "txtLastUpdateUser";
			this.txtLastUpdateUser.ReadOnly = true;
			this.txtLastUpdateUser.Size = new System.Drawing.Size(160, 160);
			this.txtLastUpdateUser.TabIndex = 38;
			this.Controls.Add(this.txtLastUpdateUser);
			// 
			// txtLastUserOffice
			// 
			this.txtLastUserOffice.Location = new System.Drawing.Point(164, 276);
			this.txtLastUserOffice.Name = "txtLastUserOffice";
			this.txtLastUserOffice.ReadOnly = true;
			this.txtLastUserOffice.Size = new System.Drawing.Size(160, 160);
			this.txtLastUserOffice.TabIndex = 40;
			this.Controls.Add(this.txtLastUserOffice);
			// 
			// dteLastUpdateDatetime
			// 
			this.dteLastUpdateDatetime.Location = new System.Drawing.Point(478, 276);
			this.dteLastUpdateDatetime.Name = "dteLastUpdateDatetime";
			this.dteLastUpdateDatetime.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
			this.dteLastUpdateDatetime.ReadOnly = true;
			this.dteLastUpdateDatetime.Size = new System.Drawing.Size(160, 160);
			this.dteLastUpdateDatetime.TabIndex = 42;
			this.Controls.Add(this.dteLastUpdateDatetime);
			// 
			// txtRemark
			// 
			this.txtRemark.Location = new System.Drawing.Point(164, 298);
			this.txtRemark.Name = "txtRemark";
			this.txtRemark.ReadOnly = false;
			this.txtRemark.Size = new System.Drawing.Size(474, 474);
			this.txtRemark.TabIndex = 44;
			this.Controls.Add(this.txtRemark);
			// 
			// txtOUID
			// 
			this.txtOUID.Location = new System.Drawing.Point(164, 320);
			this.txtOUID.Name = "txtOUID";
			this.txtOUID.ReadOnly = false;
			this.txtOUID.Size = new System.Drawing.Size(160, 160);
			this.txtOUID.TabIndex = 46;
			this.Controls.Add(this.txtOUID);
			// 
			// frmOGOffice
			// 
			AuthorizProvider.SetAuthorizable(this, false);
			AuthorizProvider.SetDescription(this, "查看");
			AuthorizProvider.SetID(this, "");
			AuthorizProvider.SetParent(this, "");
			this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 12F);
			this.AutoScroll = true;
			this.ClientSize = new System.Drawing.Size(658, 381);
			this.Name = "frmOGOffice";
			this.Text = "查看机构网点";
			((System.ComponentModel.ISupportInitialize)(this.lkpCompanyCode.Properties)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.txtOfficeCode.Properties)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.txtOfficeName.Properties)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.txtShortName.Properties)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.lkpSuperOfficeCode.Properties)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.txtOfficeType.Properties)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.txtManager.Properties)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.spiStaffNumber.Properties)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.txtFunctions.Properties)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.txtAddress.Properties)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.txtPostalCode.Properties)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.txtContactName.Properties)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.txtContactTitle.Properties)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.txtPhone.Properties)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.txtFax.Properties)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.txtCreateUser.Properties)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.txtCreateUserOffice.Properties)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.dteCreateDatetime.Properties)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.txtLastUpdateUser.Properties)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.txtLastUserOffice.Properties)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.dteLastUpdateDatetime.Properties)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.txtRemark.Properties)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.txtOUID.Properties)).EndInit();
			this.ResumeLayout(false);
			this.PerformLayout();

		}
				
		private void cmdOk_Click(object sender, EventArgs e)
		{
			this.DialogResult=System.Windows.Forms.DialogResult.OK;
			this.Close();
		}
		
		private void cmdCancel_Click(object sender, EventArgs e)
		{
			this.DialogResult=System.Windows.Forms.DialogResult.Cancel;
			this.Close();
		}
		
		private void cmdClose_Click(object sender, EventArgs e)
		{
			this.DialogResult=System.Windows.Forms.DialogResult.None;
			this.Close();
		}
	}
}
