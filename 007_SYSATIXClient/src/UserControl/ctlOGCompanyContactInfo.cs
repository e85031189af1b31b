/*
 * A Windows Forms user control that shows an entity's company contact details as label and editor
 * pairs, with a lookup editor for the company code. A caller supplies the entity and the edit flag
 * through the constructor or the properties. Nothing happens with them until the control loads. On
 * load, a new entity gets its audit fields filled from the current user session. The editors are
 * then bound to the entity with the edit flag, and the lookup is filled through a provider.
 */
using System;
using System.Collections.Generic;
using System.Drawing;
using System.Windows.Forms;
using DevExpress.XtraEditors;
using ALLATRO.Persistence;
using ALLATRO.UI.Controls;
using G2.Factory;
using G2.Session;
using ALLATRO.Utils;
using SYSATIX.Entity;
using BRAMENEX.Entity;

namespace SYSATIX.Client.UserControl
{
	public class ctlOGCompanyContactInfo : ALLATRO.UI.Controls.UserControl
	{
		/// <summary>
		/// Only stored here; OnLoadEx passes it to Binding, and the setter does not rebind, so a
		/// change after load is not applied.
		/// </summary>
		private bool enableEdit;
		/// <summary>
		/// When null, OnLoadEx skips both audit stamping and binding, but still sets up the
		/// company-code lookup.
		/// </summary>
		private OGCompanyContactInfo entity;
		private ALLATRO.UI.Controls.Label labelCompanyCode;
		private ALLATRO.UI.Controls.Label labelAddress;
		private ALLATRO.UI.Controls.Label labelPostcode;
		private ALLATRO.UI.Controls.Label labelContacter;
		private ALLATRO.UI.Controls.Label labelContactTitle;
		private ALLATRO.UI.Controls.Label labelTelephone;
		private ALLATRO.UI.Controls.Label labelMail;
		private ALLATRO.UI.Controls.Label labelFax;
		private ALLATRO.UI.Controls.Label labelHomePage;
		private ALLATRO.UI.Controls.Label labelMSN;
		private ALLATRO.UI.Controls.Label labelQQ;
		private ALLATRO.UI.Controls.LookUpEdit lkpCompanyCode;
		private ALLATRO.UI.Controls.TextEdit txtAddress;
		private ALLATRO.UI.Controls.TextEdit txtPostcode;
		private ALLATRO.UI.Controls.TextEdit txtContacter;
		private ALLATRO.UI.Controls.TextEdit txtContactTitle;
		private ALLATRO.UI.Controls.TextEdit txtTelephone;
		private ALLATRO.UI.Controls.TextEdit txtMail;
		private ALLATRO.UI.Controls.TextEdit txtFax;
		private ALLATRO.UI.Controls.TextEdit txtHomePage;
		private ALLATRO.UI.Controls.TextEdit txtMSN;
		private ALLATRO.UI.Controls.TextEdit txtQQ;
		private System.ComponentModel.IContainer components = null;

		public ctlOGCompanyContactInfo()
		{
			InitializeComponent();
		}

		/// <summary>
		/// Both values are only stored; they take effect when OnLoadEx runs.
		/// </summary>
		public ctlOGCompanyContactInfo(OGCompanyContactInfo entity, bool enableEdit)
		{
			InitializeComponent();

			this.Entity = entity;
			this.EnableEdit = enableEdit;
		}

		public bool EnableEdit
		{
			get { return this.enableEdit; }
			set{this.enableEdit = value;}
		}

		public OGCompanyContactInfo Entity 
		{
			get { return this.entity; }
			set{this.entity = value;}
		}

		protected override void OnLoadEx(EventArgs e)
		{
			base.OnLoadEx(e);

			// Only entities that are not yet persistent are stamped. Each audit field is written
			// only if the entity's persistence info declares that property, so entities without
			// some of these columns are left untouched.
			if ((this.Entity != null) && !this.Entity.IsPersistent)
			{
				// With no user session, no field is stamped and no error is raised.
				if (G2.Session.G2UserSession.GetUserSession() != null)
				{
					//创建用户代码
					if (this.Entity.PersistenceInfo.Propertys.ContainsKey("CreateUser"))
						this.Entity.SetAttributeValue("CreateUser",
							G2.Session.G2UserSession.GetUserSession().UserCode);

					//创建用户机构
					if (this.Entity.PersistenceInfo.Propertys.ContainsKey("CreateUserOffice"))
						this.Entity.SetAttributeValue("CreateUserOffice",
							G2.Session.G2UserSession.GetUserSession().OfficeCode);

					//创建日期
					if (this.Entity.PersistenceInfo.Propertys.ContainsKey("CreateDatetime"))
						this.Entity.SetAttributeValue("CreateDatetime", DateTime.Now);

					//最后修改用户代码
					if (this.Entity.PersistenceInfo.Propertys.ContainsKey("LastUpdateUser"))
						this.Entity.SetAttributeValue("LastUpdateUser",
							G2.Session.G2UserSession.GetUserSession().UserCode);

					//最后修改用户机构
					if (this.Entity.PersistenceInfo.Propertys.ContainsKey("LastUserOffice"))
						this.Entity.SetAttributeValue("LastUserOffice",
							G2.Session.G2UserSession.GetUserSession().OfficeCode);

					//最后修改日期
					if (this.Entity.PersistenceInfo.Propertys.ContainsKey("LastUpdateDatetime"))
						this.Entity.SetAttributeValue("LastUpdateDatetime", DateTime.Now);
				}
			}
			// Binding comes after stamping, so the bound editors show the stamped values.
			if (this.Entity != null)
			{
				Binding(this.Controls, typeof(OGCompanyContactInfo), this.Entity, this.EnableEdit);
			}
			// Runs whether or not an entity is set, so the lookup is always filled by
			// Dealer1Provider.
			ALLATRO.UI.Provider.BasicProvide.BeginSetLoopUpEdit(this, typeof(SYSATIX.Client.Provider.Dealer1Provider), this.lkpCompanyCode, true, true);
		}
		/// <summary>
		/// The designer container is disposed only on explicit disposal; the base class is always
		/// called.
		/// </summary>
		protected override void Dispose( bool disposing )
		{
			if( disposing )
			{
				if (components != null)
				{
					components.Dispose();
				}
			}
			base.Dispose( disposing );
		}

		#region Windows.Forms Designer generated code.

		/// <summary>
		/// Required method for Designer support - do not modify
		/// the contents of this method with the code editor.
		/// </summary>
		protected virtual void InitializeComponent() 
		{
			this.components = new System.ComponentModel.Container();
			System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(ctlOGCompanyContactInfo));
			this.labelCompanyCode = new ALLATRO.UI.Controls.Label();
			this.labelAddress = new ALLATRO.UI.Controls.Label();
			this.labelPostcode = new ALLATRO.UI.Controls.Label();
			this.labelContacter = new ALLATRO.UI.Controls.Label();
			this.labelContactTitle = new ALLATRO.UI.Controls.Label();
			this.labelTelephone = new ALLATRO.UI.Controls.Label();
			this.labelMail = new ALLATRO.UI.Controls.Label();
			this.labelFax = new ALLATRO.UI.Controls.Label();
			this.labelHomePage = new ALLATRO.UI.Controls.Label();
			this.labelMSN = new ALLATRO.UI.Controls.Label();
			this.labelQQ = new ALLATRO.UI.Controls.Label();
			this.lkpCompanyCode = new ALLATRO.UI.Controls.LookUpEdit();
			this.txtAddress = new ALLATRO.UI.Controls.TextEdit();
			this.txtPostcode = new ALLATRO.UI.Controls.TextEdit();
			this.txtContacter = new ALLATRO.UI.Controls.TextEdit();
			this.txtContactTitle = new ALLATRO.UI.Controls.TextEdit();
			this.txtTelephone = new ALLATRO.UI.Controls.TextEdit();
			this.txtMail = new ALLATRO.UI.Controls.TextEdit();
			this.txtFax = new ALLATRO.UI.Controls.TextEdit();
			this.txtHomePage = new ALLATRO.UI.Controls.TextEdit();
			this.txtMSN = new ALLATRO.UI.Controls.TextEdit();
			this.txtQQ = new ALLATRO.UI.Controls.TextEdit();
			((System.ComponentModel.ISupportInitialize)(this.lkpCompanyCode.Properties)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.txtAddress.Properties)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.txtPostcode.Properties)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.txtContacter.Properties)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.txtContactTitle.Properties)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.txtTelephone.Properties)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.txtMail.Properties)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.txtFax.Properties)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.txtHomePage.Properties)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.txtMSN.Properties)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.txtQQ.Properties)).BeginInit();
			this.SuspendLayout();
			// 
			// labelCompanyCode
			// 
			this.labelCompanyCode.AutoSize = false;
			this.labelCompanyCode.Location = new System.Drawing.Point(10, 17);
			this.labelCompanyCode.Name = "labelCompanyCode";
			this.labelCompanyCode.Size = new System.Drawing.Size(80, 16);
			this.labelCompanyCode.TabIndex = 1;
			this.labelCompanyCode.Text = "客户代码";
			this.labelCompanyCode.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
			this.Controls.Add(this.labelCompanyCode);
			// 
			// labelAddress
			// 
			this.labelAddress.AutoSize = false;
			this.labelAddress.Location = new System.Drawing.Point(260, 17);
			this.labelAddress.Name = "labelAddress";
			this.labelAddress.Size = new System.Drawing.Size(80, 16);
			this.labelAddress.TabIndex = 3;
			this.labelAddress.Text = "地址";
			this.labelAddress.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
			this.Controls.Add(this.labelAddress);
			// 
			// labelPostcode
			// 
			this.labelPostcode.AutoSize = false;
			this.labelPostcode.Location = new System.Drawing.Point(10, 39);
			this.labelPostcode.Name = "labelPostcode";
			this.labelPostcode.Size = new System.Drawing.Size(80, 16);
			this.labelPostcode.TabIndex = 5;
			this.labelPostcode.Text = "邮编";
			this.labelPostcode.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
			this.Controls.Add(this.labelPostcode);
			// 
			// labelContacter
			// 
			this.labelContacter.AutoSize = false;
			this.labelContacter.Location = new System.Drawing.Point(260, 39);
			this.labelContacter.Name = "labelContacter";
			this.labelContacter.Size = new System.Drawing.Size(80, 16);
			this.labelContacter.TabIndex = 7;
			this.labelContacter.Text = "联系人";
			this.labelContacter.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
			this.Controls.Add(this.labelContacter);
			// 
			// labelContactTitle
			// 
			this.labelContactTitle.AutoSize = false;
			this.labelContactTitle.Location = new System.Drawing.Point(10, 61);
			this.labelContactTitle.Name = "labelContactTitle";
			this.labelContactTitle.Size = new System.Drawing.Size(80, 16);
			this.labelContactTitle.TabIndex = 9;
			this.labelContactTitle.Text = "联系人称谓";
			this.labelContactTitle.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
			this.Controls.Add(this.labelContactTitle);
			// 
			// labelTelephone
			// 
			this.labelTelephone.AutoSize = false;
			this.labelTelephone.Location = new System.Drawing.Point(260, 61);
			this.labelTelephone.Name = "labelTelephone";
			this.labelTelephone.Size = new System.Drawing.Size(80, 16);
			this.labelTelephone.TabIndex = 11;
			this.labelTelephone.Text = "电话";
			this.labelTelephone.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
			this.Controls.Add(this.labelTelephone);
			// 
			// labelMail
			// 
			this.labelMail.AutoSize = false;
			this.labelMail.Location = new System.Drawing.Point(10, 83);
			this.labelMail.Name = "labelMail";
			this.labelMail.Size = new System.Drawing.Size(80, 16);
			this.labelMail.TabIndex = 13;
			this.labelMail.Text = "邮件";
			this.labelMail.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
			this.Controls.Add(this.labelMail);
			// 
			// labelFax
			// 
			this.labelFax.AutoSize = false;
			this.labelFax.Location = new System.Drawing.Point(260, 83);
			this.labelFax.Name = "labelFax";
			this.labelFax.Size = new System.Drawing.Size(80, 16);
			this.labelFax.TabIndex = 15;
			this.labelFax.Text = "传真";
			this.labelFax.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
			this.Controls.Add(this.labelFax);
			// 
			// labelHomePage
			// 
			this.labelHomePage.AutoSize = false;
			this.labelHomePage.Location = new System.Drawing.Point(10, 105);
			this.labelHomePage.Name = "labelHomePage";
			this.labelHomePage.Size = new System.Drawing.Size(80, 16);
			this.labelHomePage.TabIndex = 17;
			this.labelHomePage.Text = "公司主页";
			this.labelHomePage.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
			this.Controls.Add(this.labelHomePage);
			// 
			// labelMSN
			// 
			this.labelMSN.AutoSize = false;
			this.labelMSN.Location = new System.Drawing.Point(260, 105);
			this.labelMSN.Name = "labelMSN";
			this.labelMSN.Size = new System.Drawing.Size(80, 16);
			this.labelMSN.TabIndex = 19;
			this.labelMSN.Text = "MSN";
			this.labelMSN.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
			this.Controls.Add(this.labelMSN);
			// 
			// labelQQ
			// 
			this.labelQQ.AutoSize = false;
			this.labelQQ.Location = new System.Drawing.Point(10, 127);
			this.labelQQ.Name = "labelQQ";
			this.labelQQ.Size = new System.Drawing.Size(80, 16);
			this.labelQQ.TabIndex = 21;
			this.labelQQ.Text = "QQ";
			this.labelQQ.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
			this.Controls.Add(this.labelQQ);
			// 
			// lkpCompanyCode
			// 
			this.lkpCompanyCode.Location = new System.Drawing.Point(100, 12);
			this.lkpCompanyCode.Name = "lkpCompanyCode";
			this.lkpCompanyCode.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
			this.lkpCompanyCode.ReadOnly = false;
			this.lkpCompanyCode.Size = new System.Drawing.Size(160, 160);
			this.lkpCompanyCode.TabIndex = 2;
			this.Controls.Add(this.lkpCompanyCode);
			// 
			// txtAddress
			// 
			this.txtAddress.Location = new System.Drawing.Point(350, 12);
			this.txtAddress.Name = "txtAddress";
			this.txtAddress.ReadOnly = false;
			this.txtAddress.Size = new System.Drawing.Size(160, 160);
			this.txtAddress.TabIndex = 4;
			this.Controls.Add(this.txtAddress);
			// 
			// txtPostcode
			// 
			this.txtPostcode.Location = new System.Drawing.Point(100, 34);
			this.txtPostcode.Name = "txtPostcode";
			this.txtPostcode.ReadOnly = false;
			this.txtPostcode.Size = new System.Drawing.Size(160, 160);
			this.txtPostcode.TabIndex = 6;
			this.Controls.Add(this.txtPostcode);
			// 
			// txtContacter
			// 
			this.txtContacter.Location = new System.Drawing.Point(350, 34);
			this.txtContacter.Name = "txtContacter";
			this.txtContacter.ReadOnly = false;
			this.txtContacter.Size = new System.Drawing.Size(160, 160);
			this.txtContacter.TabIndex = 8;
			this.Controls.Add(this.txtContacter);
			// 
			// txtContactTitle
			// 
			this.txtContactTitle.Location = new System.Drawing.Point(100, 56);
			this.txtContactTitle.Name = "txtContactTitle";
			this.txtContactTitle.ReadOnly = false;
			this.txtContactTitle.Size = new System.Drawing.Size(160, 160);
			this.txtContactTitle.TabIndex = 10;
			this.Controls.Add(this.txtContactTitle);
			// 
			// txtTelephone
			// 
			this.txtTelephone.Location = new System.Drawing.Point(350, 56);
			this.txtTelephone.Name = "txtTelephone";
			this.txtTelephone.ReadOnly = false;
			this.txtTelephone.Size = new System.Drawing.Size(160, 160);
			this.txtTelephone.TabIndex = 12;
			this.Controls.Add(this.txtTelephone);
			// 
			// txtMail
			// 
			this.txtMail.Location = new System.Drawing.Point(100, 78);
			this.txtMail.Name = "txtMail";
			this.txtMail.ReadOnly = false;
			this.txtMail.Size = new System.Drawing.Size(160, 160);
			this.txtMail.TabIndex = 14;
			this.Controls.Add(this.txtMail);
			// 
			// txtFax
			// 
			this.txtFax.Location = new System.Drawing.Point(350, 78);
			this.txtFax.Name = "txtFax";
			this.txtFax.ReadOnly = false;
			this.txtFax.Size = new System.Drawing.Size(160, 160);
			this.txtFax.TabIndex = 16;
			this.Controls.Add(this.txtFax);
			// 
			// txtHomePage
			// 
			this.txtHomePage.Location = new System.Drawing.Point(100, 100);
			this.txtHomePage.Name = "txtHomePage";
			this.txtHomePage.ReadOnly = false;
			this.txtHomePage.Size = new System.Drawing.Size(160, 160);
			this.txtHomePage.TabIndex = 18;
			this.Controls.Add(this.txtHomePage);
			// 
			// txtMSN
			// 
			this.txtMSN.Location = new System.Drawing.Point(350, 100);
			this.txtMSN.Name = "txtMSN";
			this.txtMSN.ReadOnly = false;
			this.txtMSN.Size = new System.Drawing.Size(160, 160);
			this.txtMSN.TabIndex = 20;
			this.Controls.Add(this.txtMSN);
			// 
			// txtQQ
			// 
			this.txtQQ.Location = new System.Drawing.Point(100, 122);
			this.txtQQ.Name = "txtQQ";
			this.txtQQ.ReadOnly = false;
			this.txtQQ.Size = new System.Drawing.Size(160, 160);
			this.txtQQ.TabIndex = 22;
			this.Controls.Add(this.txtQQ);
			((System.ComponentModel.ISupportInitialize)(this.lkpCompanyCode.Properties)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.txtAddress.Properties)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.txtPostcode.Properties)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.txtContacter.Properties)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.txtContactTitle.Properties)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.txtTelephone.Properties)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.txtMail.Properties)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.txtFax.Properties)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.txtHomePage.Properties)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.txtMSN.Properties)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.txtQQ.Properties)).EndInit();

			AuthorizProvider.SetAuthorizable(this, false);
		    AuthorizProvider.SetDescription(this, "查看");
            AuthorizProvider.SetID(this, "");
            AuthorizProvider.SetParent(this, "");
			this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 12F);
			this.AutoScroll = true;
			this.ClientSize = new System.Drawing.Size(530, 183);
			this.Name = "ctlOGCompanyContactInfo";
			this.Text = "查看经销商联系信息";
			this.ResumeLayout(false);
			this.PerformLayout();
		}

		#endregion
	}
}
