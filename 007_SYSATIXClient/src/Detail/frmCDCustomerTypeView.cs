/*
 * Shows one CDCustomerTypeView record in a dialog with a type box, a description box and confirm
 * and close buttons. A caller passes the entity and an edit flag, which are only stored until the
 * base form raises OnLoadEx. On load, a record that is not yet persistent gets its audit columns
 * filled from the current user session and clock. Binding then connects the controls to the
 * entity, with editing governed by the flag.
 */
using System;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;
using ALLATRO.UI.Controls;
using ALLATRO.UI;
using SYSATIX.Entity;
using G2.Glob;
using G2.Session;
using ALLATRO.Utils;
using ALLATRO.Persistence;

namespace SYSATIX.Client.Detail
{
	/// <summary>
	/// Summary description for frmCDCustomerTypeView.
	/// </summary>
	public class frmCDCustomerTypeView : ALLATRO.UI.FormEx
	{
		/// <summary>
		/// Consumed only by the Binding call in OnLoadEx, so changing it after load leaves the
		/// controls as they were bound.
		/// </summary>
		private bool enableEdit = false;

		public frmCDCustomerTypeView()
		{
			//
			// Required for Windows Form Designer support
			//
			InitializeComponent();
		}
		public frmCDCustomerTypeView(CDCustomerTypeView entity, bool enableEdit)
		{
			//
			// Required for Windows Form Designer support
			//
			InitializeComponent();
			this.Entity = entity;
			EnableEdit = enableEdit;
		}
		public bool EnableEdit { get {return enableEdit;} set {enableEdit = value;} }
		CDCustomerTypeView entity = null;
		public CDCustomerTypeView Entity
		{
			get
			{
				return entity;
			}
			set
			{
				entity = value;
			}
		}

		/// <summary>
		/// Runs the base load first. Audit fields are set only when the entity is new and a session
		/// is available. Each field is written only if the entity's persistence metadata lists that
		/// property name. Both the create and last-update timestamps come from separate
		/// DateTime.Now calls.
		/// </summary>
		protected override void OnLoadEx(EventArgs e)
		{
			base.OnLoadEx(e);
			if(Entity != null && !Entity.IsPersistent && G2UserSession.GetUserSession() != null)
			{
				if(Entity.PersistenceInfo.Propertys.ContainsKey("CreateUser"))
					Entity.SetAttributeValue("CreateUser",G2UserSession.GetUserSession().UserCode);
				if(Entity.PersistenceInfo.Propertys.ContainsKey("CreateUserOffice"))
					Entity.SetAttributeValue("CreateUserOffice",G2UserSession.GetUserSession().OfficeCode);   
				if(Entity.PersistenceInfo.Propertys.ContainsKey("CreateDatetime"))
					Entity.SetAttributeValue("CreateDatetime",DateTime.Now);   
				if(Entity.PersistenceInfo.Propertys.ContainsKey("LastUpdateUser"))
					Entity.SetAttributeValue("LastUpdateUser",G2UserSession.GetUserSession().UserCode);   
				if(Entity.PersistenceInfo.Propertys.ContainsKey("LastUserOffice"))
					Entity.SetAttributeValue("LastUserOffice",G2UserSession.GetUserSession().OfficeCode);  
				if(Entity.PersistenceInfo.Propertys.ContainsKey("LastUpdateDatetime"))
					Entity.SetAttributeValue("LastUpdateDatetime",DateTime.Now);
			}
			// Binding is skipped entirely for a null entity.
			if(Entity != null)
				Binding(Controls,typeof(CDCustomerTypeView),Entity,EnableEdit);
		}

		private void cmdOk_Click(object sender, System.EventArgs e)
		{
			this.DialogResult = System.Windows.Forms.DialogResult.OK;
			this.Close();
		}

		private void cmdCancel_Click(object sender, System.EventArgs e)
		{
			this.DialogResult = System.Windows.Forms.DialogResult.Cancel;
			this.Close();
		}

		/// <summary>
		/// DialogResult.None distinguishes closing from confirming, which returns OK.
		/// </summary>
		private void cmdClose_Click(object sender, System.EventArgs e)
		{
			this.DialogResult = System.Windows.Forms.DialogResult.None;
			this.Close();
		}

		private System.ComponentModel.IContainer components = null;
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
		/// Places the fields and buttons and attaches click handlers to cmdOk and cmdClose only. It
		/// marks the form and the buttons as not authorizable via AuthorizProvider.
		/// </summary>
		protected virtual void InitializeComponent()
		{
			this.components = new System.ComponentModel.Container();
			System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(frmCDCustomerTypeView));
			this.cmdOk = new ALLATRO.UI.Controls.Button();
			this.cmdClose = new ALLATRO.UI.Controls.Button();
			this.labelCustomerType = new ALLATRO.UI.Controls.Label();
			this.labelDescription = new ALLATRO.UI.Controls.Label();
			this.txtCustomerType = new ALLATRO.UI.Controls.TextEdit();
			this.txtDescription = new ALLATRO.UI.Controls.TextEdit();
			((System.ComponentModel.ISupportInitialize)(this.txtCustomerType.Properties)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.txtDescription.Properties)).BeginInit();
			this.SuspendLayout();
			// 
			// labelCustomerType
			// 
			this.labelCustomerType.AutoSize = false;
			this.labelCustomerType.Location = new System.Drawing.Point(10, 17);
			this.labelCustomerType.Name = "labelCustomerType";
			this.labelCustomerType.Size = new System.Drawing.Size(64, 16);
			this.labelCustomerType.TabIndex = 1;
			this.labelCustomerType.Text = "客户类型";
			this.labelCustomerType.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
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
			// 
			// txtCustomerType
			// 
			this.txtCustomerType.Location = new System.Drawing.Point(84, 12);
			this.txtCustomerType.Name = "txtCustomerType";
			this.txtCustomerType.Size = new System.Drawing.Size(160, 160);
			this.txtCustomerType.TabIndex = 2;
			this.txtCustomerType.ReadOnly = false;
			// 
			// txtDescription
			// 
			this.txtDescription.Location = new System.Drawing.Point(84, 34);
			this.txtDescription.Name = "txtDescription";
			this.txtDescription.Size = new System.Drawing.Size(394, 394);
			this.txtDescription.TabIndex = 4;
			this.txtDescription.ReadOnly = false;
			// 
			// cmdOk
			// 
			this.cmdOk.Anchor = (System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right);
			this.AuthorizProvider.SetAuthorizable(this.cmdOk, false);
			this.AuthorizProvider.SetDescription(this.cmdOk, "");
			this.AuthorizProvider.SetParent(this.cmdOk, "");
			this.AuthorizProvider.SetID(this.cmdOk, "");
			this.cmdOk.Location = new System.Drawing.Point(353, 82);
			this.cmdOk.Name = "cmdOk";
			this.cmdOk.ReadOnly = false;
			this.cmdOk.RightEnable = true;
			this.cmdOk.Size = new System.Drawing.Size(60, 24);
			this.cmdOk.TabIndex = 31;
			this.cmdOk.Text = "确认";
			this.cmdOk.Click += new System.EventHandler(this.cmdOk_Click);
			// 
			// cmdClose
			// 
			this.cmdClose.Anchor = (System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right);
			this.AuthorizProvider.SetAuthorizable(this.cmdClose, false);
			this.AuthorizProvider.SetDescription(this.cmdClose, "");
			this.AuthorizProvider.SetParent(this.cmdClose, "");
			this.AuthorizProvider.SetID(this.cmdClose, "");
			this.cmdClose.Location = new System.Drawing.Point(418, 82);
			this.cmdClose.Name = "cmdClose";
			this.cmdClose.ReadOnly = false;
			this.cmdClose.RightEnable = true;
			this.cmdClose.Size = new System.Drawing.Size(60, 24);
			this.cmdClose.TabIndex = 31;
			this.cmdClose.Text = "关闭";
			this.cmdClose.Click += new System.EventHandler(this.cmdClose_Click);
			// 
			// frmCDCustomerTypeView
			// 
			this.AuthorizProvider.SetAuthorizable(this, false);
			this.AuthorizProvider.SetDescription(this, "查看");
			this.AuthorizProvider.SetID(this, "");
			this.AuthorizProvider.SetParent(this, "");
			this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 12F);
			this.AutoScroll = true;
			this.ClientSize = new System.Drawing.Size(498, 117);
			this.Controls.Add(this.labelCustomerType);
			this.Controls.Add(this.labelDescription);
			this.Controls.Add(this.txtCustomerType);
			this.Controls.Add(this.txtDescription);
			this.Controls.Add(this.cmdOk);
			this.Controls.Add(this.cmdClose);
			this.Name = "frmCDCustomerTypeView";
			this.Text = "查看用户类型";
			((System.ComponentModel.ISupportInitialize)(this.txtCustomerType.Properties)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.txtDescription.Properties)).EndInit();
			this.ResumeLayout(false);
			this.PerformLayout();
		}

		private ALLATRO.UI.Controls.Button cmdOk;
		private ALLATRO.UI.Controls.Button cmdClose;
		private ALLATRO.UI.Controls.Label labelCustomerType;
		private ALLATRO.UI.Controls.Label labelDescription;
		private ALLATRO.UI.Controls.TextEdit txtCustomerType;
		private ALLATRO.UI.Controls.TextEdit txtDescription;
	}
}
