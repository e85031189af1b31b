using System;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;
using SYSATIX.Entity;
using DevExpress.XtraEditors.Controls;
using DevExpress.XtraEditors;

namespace SYSATIX.Client.UserControl
{
	public class ctlCDBizTypeView : ALLATRO.UI.Controls.UserControl
	{
		private bool enableEdit;
		private SYSATIX.Entity.CDBizTypeView entity;
		private ALLATRO.UI.Controls.Label labelBizType;
		private ALLATRO.UI.Controls.Label labelDescription;
		private ALLATRO.UI.Controls.TextEdit txtBizType;
		private ALLATRO.UI.Controls.TextEdit txtDescription;

		private System.ComponentModel.IContainer components = null;

		public ctlCDBizTypeView()
		{
			InitializeComponent();
		}

		public ctlCDBizTypeView(SYSATIX.Entity.CDBizTypeView entity, bool enableEdit)
		{
			InitializeComponent();
			this.Entity = entity;
			this.EnableEdit = enableEdit;
		}

		public bool EnableEdit
		{
			get { return enableEdit; }
			set { enableEdit = value; }
		} 

		public SYSATIX.Entity.CDBizTypeView Entity
		{
			get { return entity; }
			set { entity = value; }
		}

		protected override void OnLoadEx(EventArgs e) 
		{ 
			base.OnLoadEx(e); 
			if (this.Entity != null)
				if (!this.Entity.IsPersistent)
					if (G2.Session.G2UserSession.GetUserSession() != null)
					{  
						if(this.Entity.PersistenceInfo.Propertys.ContainsKey("CreateUser")) 
							this.Entity.SetAttributeValue("CreateUser", G2.Session.G2UserSession.GetUserSession().UserCode);
						if (this.Entity.PersistenceInfo.Propertys.ContainsKey("CreateUserOffice"))
							this.Entity.SetAttributeValue("CreateUserOffice", G2.Session.G2UserSession.GetUserSession().OfficeCode);
						if (this.Entity.PersistenceInfo.Propertys.ContainsKey("CreateDatetime"))
							this.Entity.SetAttributeValue("CreateDatetime", DateTime.Now);
						if (this.Entity.PersistenceInfo.Propertys.ContainsKey("LastUpdateUser"))
							this.Entity.SetAttributeValue("LastUpdateUser", G2.Session.G2UserSession.GetUserSession().UserCode);
						if (this.Entity.PersistenceInfo.Propertys.ContainsKey("LastUserOffice"))
							this.Entity.SetAttributeValue("LastUserOffice", G2.Session.G2UserSession.GetUserSession().OfficeCode);
						if (this.Entity.PersistenceInfo.Propertys.ContainsKey("LastUpdateDatetime"))
							this.Entity.SetAttributeValue("LastUpdateDatetime", DateTime.Now);
					}

			if (this.Entity != null) this.Binding(this.Controls, typeof(SYSATIX.Entity.CDBizTypeView), this.Entity, this.EnableEdit); 
		} 

		protected override void Dispose( bool disposing )
		{
			if( disposing )
			{
				if( components != null ) components.Dispose();
			}
			base.Dispose( disposing );
		}

		protected virtual void InitializeComponent()
		{
			this.components = new System.ComponentModel.Container();
			System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(ctlCDBizTypeView));
			this.labelBizType = new ALLATRO.UI.Controls.Label();
			this.labelDescription = new ALLATRO.UI.Controls.Label();
			this.txtBizType = new ALLATRO.UI.Controls.TextEdit();
			this.txtDescription = new ALLATRO.UI.Controls.TextEdit();
			((System.ComponentModel.ISupportInitialize)(this.txtBizType.Properties)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.txtDescription.Properties)).BeginInit();
			this.SuspendLayout();
			labelBizType.AutoSize = false;
			labelBizType.Location = new System.Drawing.Point(10, 17);
			labelBizType.Name = "labelBizType";
			labelBizType.Size = new System.Drawing.Size(64, 16);
			labelBizType.TabIndex = 1;
			labelBizType.Text = "业务类型";
			labelBizType.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
			this.Controls.Add(this.labelBizType);

			labelDescription.AutoSize = false;
			labelDescription.Location = new System.Drawing.Point(244, 17);
			labelDescription.Name = "labelDescription";
			labelDescription.Size = new System.Drawing.Size(64, 16);
			labelDescription.TabIndex = 3;
			labelDescription.Text = "类型描述";
			labelDescription.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
			this.Controls.Add(this.labelDescription);
 
			txtBizType.Location = new System.Drawing.Point(84, 12);
			txtBizType.Name = "txtBizType";
			txtBizType.Size = new System.Drawing.Size(160, 160);
			txtBizType.TabIndex = 2;
			txtBizType.ReadOnly = false;
			this.Controls.Add(this.txtBizType);

			txtDescription.Location = new System.Drawing.Point(318, 12);
			txtDescription.Name = "txtDescription";
			txtDescription.Size = new System.Drawing.Size(160, 160);
			txtDescription.TabIndex = 4;
			txtDescription.ReadOnly = false;
			this.Controls.Add(this.txtDescription);

			((System.ComponentModel.ISupportInitialize)(this.txtBizType.Properties)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.txtDescription.Properties)).EndInit();
			ALLATRO.UI.Authorize.AuthorizProvider.SetAuthorizable(this, false);
			ALLATRO.UI.Authorize.AuthorizProvider.SetDescription(this, "查看");
			ALLATRO.UI.Authorize.AuthorizProvider.SetID(this, "");
			ALLATRO.UI.Authorize.AuthorizProvider.SetParent(this, "");
			this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 12F);
			this.AutoScroll = true;
			this.ClientSize = new System.Drawing.Size(498, 73);
			this.Name = "ctlCDBizTypeView";
			this.Text = "查看业务类型";
			this.ResumeLayout(false);
			this.PerformLayout();

		}
	}
}
