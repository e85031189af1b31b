using System;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;
using SYSATIX.Entity;
using DevExpress.XtraEditors.Controls;
using DevExpress.XtraEditors;

namespace SYSATIX.Client.UserControl
{
	public class ctlCDABCTypeView : ALLATRO.UI.Controls.UserControl
	{
		private bool enableEdit;
		private SYSATIX.Entity.CDABCTypeView entity;
		private ALLATRO.UI.Controls.Label labelABC;
		private ALLATRO.UI.Controls.Label labelDescription;
		private ALLATRO.UI.Controls.TextEdit txtABC;
		private ALLATRO.UI.Controls.TextEdit txtDescription;

		private System.ComponentModel.IContainer components = null;

		public ctlCDABCTypeView()
		{
			InitializeComponent();
		}

		public ctlCDABCTypeView(SYSATIX.Entity.CDABCTypeView entity, bool enableEdit)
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

		public SYSATIX.Entity.CDABCTypeView Entity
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

			if (this.Entity != null) this.Binding(this.Controls, typeof(SYSATIX.Entity.CDABCTypeView), this.Entity, this.EnableEdit); 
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
			System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(ctlCDABCTypeView));
			this.labelABC = new ALLATRO.UI.Controls.Label();
			this.labelDescription = new ALLATRO.UI.Controls.Label();
			this.txtABC = new ALLATRO.UI.Controls.TextEdit();
			this.txtDescription = new ALLATRO.UI.Controls.TextEdit();
			((System.ComponentModel.ISupportInitialize)(this.txtABC.Properties)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.txtDescription.Properties)).BeginInit();
			this.SuspendLayout();
			labelABC.AutoSize = false;
			labelABC.Location = new System.Drawing.Point(10, 17);
			labelABC.Name = "labelABC";
			labelABC.Size = new System.Drawing.Size(96, 16);
			labelABC.TabIndex = 1;
			labelABC.Text = "ABC分类码";
			labelABC.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
			this.Controls.Add(this.labelABC);

			labelDescription.AutoSize = false;
			labelDescription.Location = new System.Drawing.Point(10, 39);
			labelDescription.Name = "labelDescription";
			labelDescription.Size = new System.Drawing.Size(96, 16);
			labelDescription.TabIndex = 3;
			labelDescription.Text = "描述";
			labelDescription.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
			this.Controls.Add(this.labelDescription);

			txtABC.Location = new System.Drawing.Point(116, 12);
			txtABC.Name = "txtABC";
			txtABC.Size = new System.Drawing.Size(160, 160);
			txtABC.TabIndex = 2;
			txtABC.ReadOnly = false;
			this.Controls.Add(this.txtABC);

			txtDescription.Location = new System.Drawing.Point(116, 34);
			txtDescription.Name = "txtDescription";
			txtDescription.Size = new System.Drawing.Size(426, 426);
			txtDescription.TabIndex = 4;
			txtDescription.ReadOnly = false;
			this.Controls.Add(this.txtDescription);

			((System.ComponentModel.ISupportInitialize)(this.txtABC.Properties)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.txtDescription.Properties)).EndInit();
			ALLATRO.UI.Authorize.AuthorizProvider.SetAuthorizable(this, false);
			ALLATRO.UI.Authorize.AuthorizProvider.SetDescription(this, "查看");
			ALLATRO.UI.Authorize.AuthorizProvider.SetID(this, "");
			ALLATRO.UI.Authorize.AuthorizProvider.SetParent(this, "");
			this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 12F);
			this.AutoScroll = true;
			this.ClientSize = new System.Drawing.Size(562, 117);
			this.Name = "ctlCDABCTypeView";
			this.Text = "查看ABC分类";
			this.ResumeLayout(false);
			this.PerformLayout();

		}
	}
}
