/*
 * Shows one warehouse entity in a dialog whose editors are bound to it on load. When the form
 * loads, an unsaved entity first gets creator and last-updater audit values from the user session.
 * The controls are then bound to the entity, with edit rights taken from EnableEdit, and the
 * company and warehouse-type lookups are filled. OK may fill the entity's OUID from the matching
 * office record and returns DialogResult.OK. Callers should set Entity and EnableEdit before the
 * form loads, since both are read only in OnLoadEx.
 */
using System;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;
using DevExpress.XtraEditors;
using SYSATIX.Entity;
using ALLATRO.UI.Controls;
using ALLATRO.Utils;
using G2.Session;
using ALLATRO.UI;
using ALLATRO.UI.Provider;
namespace SYSATIX.Client.Detail
{
	public class frmWHWarehouse : FormEx
	{
		/// <summary>
		/// Passed to Binding on load, so changing it after the form has loaded does not rebind the
		/// controls.
		/// </summary>
		private bool enableEdit;
		/// <summary>
		/// When this is null, load skips the audit stamping and the binding, but the lookups are
		/// still filled.
		/// </summary>
		private BRAMENEX.Entity.WHWarehouse entity = null;
		private ALLATRO.UI.Controls.Button cmdOk;
		private ALLATRO.UI.Controls.Button cmdClose;
		private ALLATRO.UI.Controls.Label labelWarehouseCode;
		private ALLATRO.UI.Controls.Label labelCompany;
		private ALLATRO.UI.Controls.Label labelExternalCode;
		private ALLATRO.UI.Controls.Label labelWarehouseType;
		private ALLATRO.UI.Controls.Label labelTurnoverRate;
		private ALLATRO.UI.Controls.Label labelShortName;
		private ALLATRO.UI.Controls.Label labelAddress;
		private ALLATRO.UI.Controls.Label labelContacter;
		private ALLATRO.UI.Controls.Label labelTel;
		private ALLATRO.UI.Controls.Label labelFax;
		private ALLATRO.UI.Controls.Label labelMail;
		private ALLATRO.UI.Controls.Label labelStatus;
		private ALLATRO.UI.Controls.TextEdit txtWarehouseCode;
		private ALLATRO.UI.Controls.LookUpEdit lkpCompany;
		private ALLATRO.UI.Controls.TextEdit txtExternalCode;
		private ALLATRO.UI.Controls.LookUpEdit lkpWarehouseType;
		private ALLATRO.UI.Controls.SpinEdit spiTurnoverRate;
		private ALLATRO.UI.Controls.TextEdit txtShortName;
		private ALLATRO.UI.Controls.CheckEdit chkIsDefault;
		private ALLATRO.UI.Controls.TextEdit txtAddress;
		private ALLATRO.UI.Controls.TextEdit txtContacter;
		private ALLATRO.UI.Controls.TextEdit txtTel;
		private ALLATRO.UI.Controls.TextEdit txtFax;
		private ALLATRO.UI.Controls.TextEdit txtMail;
		private ALLATRO.UI.Controls.CheckEdit chkAutoSlotNumber;
		private ALLATRO.UI.Controls.TextEdit txtStatus;
		private System.ComponentModel.IContainer components = null;
	
		/// <summary>
		/// Leaves Entity null, so Entity and EnableEdit must be set before the form is shown or no
		/// fields are bound.
		/// </summary>
		public frmWHWarehouse()
		{
			InitializeComponent();
		}

		public frmWHWarehouse(BRAMENEX.Entity.WHWarehouse entity, bool enableEdit)
		{
			InitializeComponent();
			this.Entity = entity;
			this.EnableEdit = enableEdit;
		}

		public bool EnableEdit 
		{
			get { return enableEdit;}
			set { enableEdit = value;}
		}

		public BRAMENEX.Entity.WHWarehouse Entity 
		{
			get { return entity;}
			set { entity = value;}
		}
	
		#region  ==================== override methods =====================

		protected override void OnLoadEx(EventArgs e)
		{
			base.OnLoadEx (e);
			// Stamping runs only for an unsaved entity while a user session exists. Each attribute
			// is set only when the entity's persistence info declares that property, so entity
			// types without a given audit column are left alone. The create and last-update fields
			// get the same user and office, and the current time.
			if (this.Entity!=null && this.Entity.IsPersistent==false && G2.Session.G2UserSession.GetUserSession()!=null)
			{
				if (this.Entity.PersistenceInfo.Propertys.ContainsKey("CreateUser")) 
					this.Entity.SetAttributeValue("CreateUser",G2.Session.G2UserSession.GetUserSession().UserCode);
				if (this.Entity.PersistenceInfo.Propertys.ContainsKey("CreateUserOffice")) 
					this.Entity.SetAttributeValue("CreateUserOffice",G2.Session.G2UserSession.GetUserSession().OfficeCode);
				if (this.Entity.PersistenceInfo.Propertys.ContainsKey("CreateDatetime")) 
					this.Entity.SetAttributeValue("CreateDatetime",System.DateTime.Now);
				if (this.Entity.PersistenceInfo.Propertys.ContainsKey("LastUpdateUser")) 
					this.Entity.SetAttributeValue("LastUpdateUser",G2.Session.G2UserSession.GetUserSession().UserCode);
				if (this.Entity.PersistenceInfo.Propertys.ContainsKey("LastUserOffice")) 
					this.Entity.SetAttributeValue("LastUserOffice",G2.Session.G2UserSession.GetUserSession().OfficeCode);
				if (this.Entity.PersistenceInfo.Propertys.ContainsKey("LastUpdateDatetime")) 
					this.Entity.SetAttributeValue("LastUpdateDatetime",System.DateTime.Now);
			}
			// Binding comes after stamping so the audit values are already on the entity when the
			// controls are bound.
			if (this.Entity!=null) 
				Binding(this.Controls,typeof(BRAMENEX.Entity.WHWarehouse), this.Entity , this.EnableEdit);
			// Both lookups are filled whether or not an entity was bound.
			BasicProvide.BeginSetLoopUpEdit(this,typeof(SYSATIX.Client.Provider.Dealer1Provider),lkpCompany,true,true);
			BasicProvide.BeginSetLoopUpEdit(this,typeof(SYSATIX.Client.Provider.CDWarehouseTypeViewProvider),lkpWarehouseType,true,true);
		}


		#endregion

		#region  ==================== event  methods ========================

		private void cmdOk_Click(object sender, EventArgs e)
		{
			// OK only reports acceptance. Edits go into the bound entity, and this form never
			// saves it. A new warehouse takes the OUID of its office (the office of the same code).
			if (string.IsNullOrEmpty(this.Entity.OUID))
			{
				// Example: Company "C1" and WarehouseCode "W01" look up the office with company
				// code C1 and office code W01. If Retrieve returns false, OUID stays empty and OK
				// still goes through.
				BRAMENEX.Entity.OGOffice office = new BRAMENEX.Entity.OGOffice();
				office.CompanyCode = this.Entity.Company;
				office.OfficeCode = this.Entity.WarehouseCode;
				if (office.Retrieve()) this.Entity.OUID = office.OUID;
			}
			this.DialogResult= DialogResult.OK;
			this.Close();
		}

		private void cmdCancel_Click(object sender, EventArgs e)
		{
			this.DialogResult= DialogResult.Cancel;
			this.Close();
		}
		/// <summary>
		/// Unlike OK, this sets no accepted result, so a caller checking for DialogResult.OK sees
		/// the dialog as not accepted.
		/// </summary>
		private void cmdClose_Click(object sender, EventArgs e)
		{
			this.DialogResult= DialogResult.None;
			this.Close();
		}
		#endregion

		#region  ==================== Windows forms designer  methods ======
		/// <summary>
		/// Clean up any resources being used.
		/// </summary>
		protected override void Dispose( bool disposing )
		{
			// Managed components are released only when called from Dispose, not from a finalizer.
			if( disposing )
			{
				if(components != null)
				{
					components.Dispose();
				}
			}
			base.Dispose( disposing );
		}
		/// <summary>
		/// Virtual, so a derived form can replace the layout. Every editor's Properties are wrapped
		/// in BeginInit/EndInit with layout suspended, so their settings take effect together once
		/// EndInit runs.
		/// </summary>
		protected virtual void InitializeComponent()
		{
			this.components = new System.ComponentModel.Container();
			System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(frmWHWarehouse));
			this.cmdOk = new ALLATRO.UI.Controls.Button();
			this.cmdClose = new ALLATRO.UI.Controls.Button();
			this.labelWarehouseCode = new ALLATRO.UI.Controls.Label();
			this.labelCompany = new ALLATRO.UI.Controls.Label();
			this.labelExternalCode = new ALLATRO.UI.Controls.Label();
			this.labelWarehouseType = new ALLATRO.UI.Controls.Label();
			this.labelTurnoverRate = new ALLATRO.UI.Controls.Label();
			this.labelShortName = new ALLATRO.UI.Controls.Label();
			this.labelAddress = new ALLATRO.UI.Controls.Label();
			this.labelContacter = new ALLATRO.UI.Controls.Label();
			this.labelTel = new ALLATRO.UI.Controls.Label();
			this.labelFax = new ALLATRO.UI.Controls.Label();
			this.labelMail = new ALLATRO.UI.Controls.Label();
			this.labelStatus = new ALLATRO.UI.Controls.Label();
			this.txtWarehouseCode = new ALLATRO.UI.Controls.TextEdit();
			this.lkpCompany = new ALLATRO.UI.Controls.LookUpEdit();
			this.txtExternalCode = new ALLATRO.UI.Controls.TextEdit();
			this.lkpWarehouseType = new ALLATRO.UI.Controls.LookUpEdit();
			this.spiTurnoverRate = new ALLATRO.UI.Controls.SpinEdit();
			this.txtShortName = new ALLATRO.UI.Controls.TextEdit();
			this.chkIsDefault = new ALLATRO.UI.Controls.CheckEdit();
			this.txtAddress = new ALLATRO.UI.Controls.TextEdit();
			this.txtContacter = new ALLATRO.UI.Controls.TextEdit();
			this.txtTel = new ALLATRO.UI.Controls.TextEdit();
			this.txtFax = new ALLATRO.UI.Controls.TextEdit();
			this.txtMail = new ALLATRO.UI.Controls.TextEdit();
			this.chkAutoSlotNumber = new ALLATRO.UI.Controls.CheckEdit();
			this.txtStatus = new ALLATRO.UI.Controls.TextEdit();
			((System.ComponentModel.ISupportInitialize)(this.txtWarehouseCode.Properties)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.lkpCompany.Properties)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.txtExternalCode.Properties)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.lkpWarehouseType.Properties)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.spiTurnoverRate.Properties)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.txtShortName.Properties)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.chkIsDefault.Properties)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.txtAddress.Properties)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.txtContacter.Properties)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.txtTel.Properties)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.txtFax.Properties)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.txtMail.Properties)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.chkAutoSlotNumber.Properties)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.txtStatus.Properties)).BeginInit();
			this.SuspendLayout();
			// 
			// labelWarehouseCode
			// 
			this.labelWarehouseCode.AutoSize = false;
			this.labelWarehouseCode.Location = new System.Drawing.Point(10, 17);
			this.labelWarehouseCode.Name = "labelWarehouseCode";
			this.labelWarehouseCode.Size = new System.Drawing.Size(96, 16);
			this.labelWarehouseCode.TabIndex = 1;
			this.labelWarehouseCode.Text = "仓库编码";
			this.labelWarehouseCode.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
			this.Controls.Add(this.labelWarehouseCode);
			// 
			// labelCompany
			// 
			this.labelCompany.AutoSize = false;
			this.labelCompany.Location = new System.Drawing.Point(276, 17);
			this.labelCompany.Name = "labelCompany";
			this.labelCompany.Size = new System.Drawing.Size(96, 16);
			this.labelCompany.TabIndex = 3;
			this.labelCompany.Text = "所属公司";
			this.labelCompany.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
			this.Controls.Add(this.labelCompany);
			// 
			// labelExternalCode
			// 
			this.labelExternalCode.AutoSize = false;
			this.labelExternalCode.Location = new System.Drawing.Point(10, 39);
			this.labelExternalCode.Name = "labelExternalCode";
			this.labelExternalCode.Size = new System.Drawing.Size(96, 16);
			this.labelExternalCode.TabIndex = 5;
			this.labelExternalCode.Text = "外部编码";
			this.labelExternalCode.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
			this.Controls.Add(this.labelExternalCode);
			// 
			// labelWarehouseType
			// 
			this.labelWarehouseType.AutoSize = false;
			this.labelWarehouseType.Location = new System.Drawing.Point(276, 39);
			this.labelWarehouseType.Name = "labelWarehouseType";
			this.labelWarehouseType.Size = new System.Drawing.Size(96, 16);
			this.labelWarehouseType.TabIndex = 7;
			this.labelWarehouseType.Text = "仓库类型";
			this.labelWarehouseType.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
			this.Controls.Add(this.labelWarehouseType);
			// 
			// labelTurnoverRate
			// 
			this.labelTurnoverRate.AutoSize = false;
			this.labelTurnoverRate.Location = new System.Drawing.Point(10, 61);
			this.labelTurnoverRate.Name = "labelTurnoverRate";
			this.labelTurnoverRate.Size = new System.Drawing.Size(96, 16);
			this.labelTurnoverRate.TabIndex = 9;
			this.labelTurnoverRate.Text = "库存周转率";
			this.labelTurnoverRate.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
			this.Controls.Add(this.labelTurnoverRate);
			// 
			// labelShortName
			// 
			this.labelShortName.AutoSize = false;
			this.labelShortName.Location = new System.Drawing.Point(276, 61);
			this.labelShortName.Name = "labelShortName";
			this.labelShortName.Size = new System.Drawing.Size(96, 16);
			this.labelShortName.TabIndex = 11;
			this.labelShortName.Text = "简称";
			this.labelShortName.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
			this.Controls.Add(this.labelShortName);
			// 
			// labelAddress
			// 
			this.labelAddress.AutoSize = false;
			this.labelAddress.Location = new System.Drawing.Point(276, 83);
			this.labelAddress.Name = "labelAddress";
			this.labelAddress.Size = new System.Drawing.Size(96, 16);
			this.labelAddress.TabIndex = 15;
			this.labelAddress.Text = "仓库地址";
			this.labelAddress.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
			this.Controls.Add(this.labelAddress);
			// 
			// labelContacter
			// 
			this.labelContacter.AutoSize = false;
			this.labelContacter.Location = new System.Drawing.Point(10, 105);
			this.labelContacter.Name = "labelContacter";
			this.labelContacter.Size = new System.Drawing.Size(96, 16);
			this.labelContacter.TabIndex = 17;
			this.labelContacter.Text = "联系人";
			this.labelContacter.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
			this.Controls.Add(this.labelContacter);
			// 
			// labelTel
			// 
			this.labelTel.AutoSize = false;
			this.labelTel.Location = new System.Drawing.Point(276, 105);
			this.labelTel.Name = "labelTel";
			this.labelTel.Size = new System.Drawing.Size(96, 16);
			this.labelTel.TabIndex = 19;
			this.labelTel.Text = "联系电话";
			this.labelTel.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
			this.Controls.Add(this.labelTel);
			// 
			// labelFax
			// 
			this.labelFax.AutoSize = false;
			this.labelFax.Location = new System.Drawing.Point(10, 127);
			this.labelFax.Name = "labelFax";
			this.labelFax.Size = new System.Drawing.Size(96, 16);
			this.labelFax.TabIndex = 21;
			this.labelFax.Text = "传真";
			this.labelFax.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
			this.Controls.Add(this.labelFax);
			// 
			// labelMail
			// 
			this.labelMail.AutoSize = false;
			this.labelMail.Location = new System.Drawing.Point(276, 127);
			this.labelMail.Name = "labelMail";
			this.labelMail.Size = new System.Drawing.Size(96, 16);
			this.labelMail.TabIndex = 23;
			this.labelMail.Text = "邮件";
			this.labelMail.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
			this.Controls.Add(this.labelMail);
			// 
			// labelStatus
			// 
			this.labelStatus.AutoSize = false;
			this.labelStatus.Location = new System.Drawing.Point(276, 149);
			this.labelStatus.Name = "labelStatus";
			this.labelStatus.Size = new System.Drawing.Size(96, 16);
			this.labelStatus.TabIndex = 27;
			this.labelStatus.Text = "状态";
			this.labelStatus.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
			this.Controls.Add(this.labelStatus);
			// 
			// txtWarehouseCode
			// 
			this.txtWarehouseCode.Location = new System.Drawing.Point(116, 12);
			this.txtWarehouseCode.Name = "txtWarehouseCode";
			this.txtWarehouseCode.ReadOnly = false;
			this.txtWarehouseCode.Size = new System.Drawing.Size(160, 160);
			this.txtWarehouseCode.TabIndex = 2;
			this.Controls.Add(this.txtWarehouseCode);
			// 
			// lkpCompany
			// 
			this.lkpCompany.Location = new System.Drawing.Point(382, 12);
			this.lkpCompany.Name = "lkpCompany";
			this.lkpCompany.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
			this.lkpCompany.ReadOnly = false;
			this.lkpCompany.Size = new System.Drawing.Size(160, 160);
			this.lkpCompany.TabIndex = 4;
			this.Controls.Add(this.lkpCompany);
			// 
			// txtExternalCode
			// 
			this.txtExternalCode.Location = new System.Drawing.Point(116, 34);
			this.txtExternalCode.Name = "txtExternalCode";
			this.txtExternalCode.ReadOnly = false;
			this.txtExternalCode.Size = new System.Drawing.Size(160, 160);
			this.txtExternalCode.TabIndex = 6;
			this.Controls.Add(this.txtExternalCode);
			// 
			// lkpWarehouseType
			// 
			this.lkpWarehouseType.Location = new System.Drawing.Point(382, 34);
			this.lkpWarehouseType.Name = "lkpWarehouseType";
			this.lkpWarehouseType.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
			this.lkpWarehouseType.ReadOnly = false;
			this.lkpWarehouseType.Size = new System.Drawing.Size(160, 160);
			this.lkpWarehouseType.TabIndex = 8;
			this.Controls.Add(this.lkpWarehouseType);
			// 
			// spiTurnoverRate
			// 
			this.spiTurnoverRate.Location = new System.Drawing.Point(116, 56);
			this.spiTurnoverRate.Name = "spiTurnoverRate";
			this.spiTurnoverRate.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton()});
			this.spiTurnoverRate.EditValue = new decimal(new int[] {
            0,
            0,
            0,
            0});
			this.spiTurnoverRate.ReadOnly = false;
			this.spiTurnoverRate.Size = new System.Drawing.Size(160, 160);
			this.spiTurnoverRate.TabIndex = 10;
			this.Controls.Add(this.spiTurnoverRate);
			// 
			// txtShortName
			// 
			this.txtShortName.Location = new System.Drawing.Point(382, 56);
			this.txtShortName.Name = "txtShortName";
			this.txtShortName.ReadOnly = false;
			this.txtShortName.Size = new System.Drawing.Size(160, 160);
			this.txtShortName.TabIndex = 12;
			this.Controls.Add(this.txtShortName);
			// 
			// chkIsDefault
			// 
			this.chkIsDefault.Location = new System.Drawing.Point(116, 78);
			this.chkIsDefault.Name = "chkIsDefault";
			this.chkIsDefault.Properties.Caption = "是缺省仓库";
			this.chkIsDefault.ReadOnly = false;
			this.chkIsDefault.Size = new System.Drawing.Size(160, 160);
			this.chkIsDefault.TabIndex = 14;
			this.chkIsDefault.Text = "是缺省仓库";
			this.Controls.Add(this.chkIsDefault);
			// 
			// txtAddress
			// 
			this.txtAddress.Location = new System.Drawing.Point(382, 78);
			this.txtAddress.Name = "txtAddress";
			this.txtAddress.ReadOnly = false;
			this.txtAddress.Size = new System.Drawing.Size(160, 160);
			this.txtAddress.TabIndex = 16;
			this.Controls.Add(this.txtAddress);
			// 
			// txtContacter
			// 
			this.txtContacter.Location = new System.Drawing.Point(116, 100);
			this.txtContacter.Name = "txtContacter";
			this.txtContacter.ReadOnly = false;
			this.txtContacter.Size = new System.Drawing.Size(160, 160);
			this.txtContacter.TabIndex = 18;
			this.Controls.Add(this.txtContacter);
			// 
			// txtTel
			// 
			this.txtTel.Location = new System.Drawing.Point(382, 100);
			this.txtTel.Name = "txtTel";
			this.txtTel.ReadOnly = false;
			this.txtTel.Size = new System.Drawing.Size(160, 160);
			this.txtTel.TabIndex = 20;
			this.Controls.Add(this.txtTel);
			// 
			// txtFax
			// 
			this.txtFax.Location = new System.Drawing.Point(116, 122);
			this.txtFax.Name = "txtFax";
			this.txtFax.ReadOnly = false;
			this.txtFax.Size = new System.Drawing.Size(160, 160);
			this.txtFax.TabIndex = 22;
			this.Controls.Add(this.txtFax);
			// 
			// txtMail
			// 
			this.txtMail.Location = new System.Drawing.Point(382, 122);
			this.txtMail.Name = "txtMail";
			this.txtMail.ReadOnly = false;
			this.txtMail.Size = new System.Drawing.Size(160, 160);
			this.txtMail.TabIndex = 24;
			this.Controls.Add(this.txtMail);
			// 
			// chkAutoSlotNumber
			// 
			this.chkAutoSlotNumber.Location = new System.Drawing.Point(116, 144);
			this.chkAutoSlotNumber.Name = "chkAutoSlotNumber";
			this.chkAutoSlotNumber.Properties.Caption = "库位自动编码";
			this.chkAutoSlotNumber.ReadOnly = false;
			this.chkAutoSlotNumber.Size = new System.Drawing.Size(160, 160);
			this.chkAutoSlotNumber.TabIndex = 26;
			this.chkAutoSlotNumber.Text = "库位自动编码";
			this.Controls.Add(this.chkAutoSlotNumber);
			// 
			// txtStatus
			// 
			this.txtStatus.Location = new System.Drawing.Point(382, 144);
			this.txtStatus.Name = "txtStatus";
			this.txtStatus.ReadOnly = false;
			this.txtStatus.Size = new System.Drawing.Size(160, 160);
			this.txtStatus.TabIndex = 28;
			this.Controls.Add(this.txtStatus);
			// 
			// cmdOk
			// 
			this.cmdOk.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
			AuthorizProvider.SetAuthorizable(this.cmdOk, false);
			AuthorizProvider.SetDescription(this.cmdOk, "");
			AuthorizProvider.SetParent(this.cmdOk, "");
			AuthorizProvider.SetID(this.cmdOk, "");
			this.cmdOk.Location = new System.Drawing.Point(417, 170);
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
			this.cmdClose.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
			AuthorizProvider.SetAuthorizable(this.cmdClose, false);
			AuthorizProvider.SetDescription(this.cmdClose, "");
			AuthorizProvider.SetParent(this.cmdClose, "");
			AuthorizProvider.SetID(this.cmdClose, "");
			this.cmdClose.Location = new System.Drawing.Point(482, 170);
			this.cmdClose.Name = "cmdClose";
			this.cmdClose.ReadOnly = false;
			this.cmdClose.RightEnable = true;
			this.cmdClose.Size = new System.Drawing.Size(60, 24);
			this.cmdClose.TabIndex = 31;
			this.cmdClose.Text = "关闭";
			this.cmdClose.Click += new System.EventHandler(this.cmdClose_Click);
			this.Controls.Add(this.cmdClose);
			// 
			// frmWHWarehouse
			// 
			AuthorizProvider.SetAuthorizable(this, false);
			AuthorizProvider.SetDescription(this, "查看");
			AuthorizProvider.SetID(this, "");
			AuthorizProvider.SetParent(this, "");
			this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 12F);
			this.AutoScroll = true;
			this.ClientSize = new System.Drawing.Size(562, 205);
			this.Name = "frmWHWarehouse";
			this.Text = "查看仓库资料";
			((System.ComponentModel.ISupportInitialize)(this.txtWarehouseCode.Properties)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.lkpCompany.Properties)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.txtExternalCode.Properties)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.lkpWarehouseType.Properties)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.spiTurnoverRate.Properties)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.txtShortName.Properties)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.chkIsDefault.Properties)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.txtAddress.Properties)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.txtContacter.Properties)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.txtTel.Properties)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.txtFax.Properties)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.txtMail.Properties)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.chkAutoSlotNumber.Properties)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.txtStatus.Properties)).EndInit();
			this.ResumeLayout(false);
			this.PerformLayout();

		}

		#endregion
	}
}
