#region Using directives

using System;

using System.ComponentModel;
using System.Drawing;
using DevExpress.XtraEditors;
using ALLATRO.UI.Controls;
using SYSATIX.Client;
using SYSATIX.Entity;
using SYSATIX;
using SYSATIX.Client.UserControl;

#endregion

namespace SYSATIX.Client.UserControl
{
	public class ctlCDOccupationView : ALLATRO.UI.Controls.UserControl
	{
		
		private bool enableEdit;
		private  CDOccupationView entity;
		
		
		private System.ComponentModel.IContainer components = null;
		private ALLATRO.UI.Controls.Label labelOccupationCode;
		private ALLATRO.UI.Controls.TextEdit txtOccupationCode;
		private ALLATRO.UI.Controls.Label labelDescription;
		private ALLATRO.UI.Controls.TextEdit txtDescription;

		public ctlCDOccupationView() 
		{
			//
			// Required for Windows Form Designer support
			//
			InitializeComponent();
		}
		public ctlCDOccupationView(CDOccupationView entity, bool enableEdit) 
		{
			//
			// Required for Windows Form Designer support
			//
			InitializeComponent();
			this.Entity = entity;
			this.EnableEdit = enableEdit;
		}
		
		/// <summary>
		/// Gets or sets a value indicating whether enable edit.
		/// </summary>
		/// <value><c>true</c> if enable edit; otherwise, <c>false</c>.</value>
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
		///  Gets or sets CDOccupationView 
		/// </summary>
		/// <value>The CDOccupationView Entity.</value>
		public CDOccupationView Entity 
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

		/// <summary>
		/// Ons the load ex.
		/// </summary>
		/// <param name="e">The e.</param>
		protected override void OnLoadEx(EventArgs e)
		{
			base.OnLoadEx(e);
			if (this.Entity != null && !this.Entity.IsPersistent)
			{
				if (G2.Session.G2UserSession.GetUserSession() != null)
				{
					if (this.Entity.PersistenceInfo.Propertys.ContainsKey("CreateUser"))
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
			}
			if (this.Entity != null)
				this.Binding(this.Controls, typeof(CDOccupationView), this.Entity, EnableEdit);
		}

		#region Component Designer generated code

		/// <summary>
		/// Clean up any resources being used.
		/// </summary>
		protected override void Dispose(bool disposing)
		{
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
		/// Required method for Designer support - do not modify
		/// the contents of this method with the code editor.
		/// </summary>
		protected virtual void InitializeComponent()
		{
			this.components = new System.ComponentModel.Container();
			System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(ctlCDOccupationView));
			this.labelOccupationCode = new ALLATRO.UI.Controls.Label();
			this.labelDescription = new ALLATRO.UI.Controls.Label();
			this.txtOccupationCode = new ALLATRO.UI.Controls.TextEdit();
			this.txtDescription = new ALLATRO.UI.Controls.TextEdit();
			((System.ComponentModel.ISupportInitialize)(this.txtOccupationCode.Properties)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.txtDescription.Properties)).BeginInit();
			this.SuspendLayout();
			// 
			// labelOccupationCode
			// 
			this.labelOccupationCode.AutoSize = false;
			this.labelOccupationCode.Location = new System.Drawing.Point(10, 17);
			this.labelOccupationCode.Name = "labelOccupationCode";
			this.labelOccupationCode.Size = new System.Drawing.Size(64, 16);
			this.labelOccupationCode.TabIndex = 1;
			this.labelOccupationCode.Text = "职业代码";
			this.labelOccupationCode.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
			this.Controls.Add(this.labelOccupationCode);
			// 
			// labelDescription
			// 
			this.labelDescription.AutoSize = false;
			this.labelDescription.Location = new System.Drawing.Point(10, 39);
			this.labelDescription.Name = "labelDescription";
			this.labelDescription.Size = new System.Drawing.Size(64, 16);
			this.labelDescription.TabIndex = 3;
			this.labelDescription.Text = "描述";
			this.labelDescription.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
			this.Controls.Add(this.labelDescription);
			// 
			// txtOccupationCode
			// 
			this.txtOccupationCode.Location = new System.Drawing.Point(84, 12);
			this.txtOccupationCode.Name = "txtOccupationCode";
			this.txtOccupationCode.Size = new System.Drawing.Size(160, 160);
			this.txtOccupationCode.TabIndex = 2;
			this.txtOccupationCode.ReadOnly = false;
			this.Controls.Add(this.txtOccupationCode);
			// 
			// txtDescription
			// 
			this.txtDescription.Location = new System.Drawing.Point(84, 34);
			this.txtDescription.Name = "txtDescription";
			this.txtDescription.Size = new System.Drawing.Size(394, 394);
			this.txtDescription.TabIndex = 4;
			this.txtDescription.ReadOnly = false;
			this.Controls.Add(this.txtDescription);
			// 
			// ctlCDOccupationView
			// 
			((System.ComponentModel.ISupportInitialize)(this.txtOccupationCode.Properties)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.txtDescription.Properties)).EndInit();
			AuthorizProvider.SetAuthorizable(this, false);
			AuthorizProvider.SetDescription(this, "查看");
			AuthorizProvider.SetID(this, "");
			AuthorizProvider.SetParent(this, "");
			this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 12F);
			this.AutoScroll = true;
			this.ClientSize = new System.Drawing.Size(498, 117);
			this.Name = "ctlCDOccupationView";
			this.Text = "查看职业定义";
			this.ResumeLayout(false);
			this.PerformLayout();
		}
		#endregion
	}
}
