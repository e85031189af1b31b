/*
 * Shows one CDCustomerClassView record in a dialog with a code box, a description box and confirm
 * and close buttons. The two-argument constructor only stores the entity and edit flag. The real
 * work runs in OnLoadEx: a new record is stamped with audit values, then Binding ties the controls
 * to the entity. The DialogResult set by each button tells the caller how the dialog ended.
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
	/// Summary description for frmCDCustomerClassView.
	/// </summary>
	public class frmCDCustomerClassView : ALLATRO.UI.FormEx
	{
		/// <summary>
		/// Read only once, when OnLoadEx passes it to Binding, so it must be set before the form
		/// loads to have any effect.
		/// </summary>
		private bool enableEdit = false;

		public frmCDCustomerClassView()
		{
			//
			// Required for Windows Form Designer support
			//
			InitializeComponent();
		}
		public frmCDCustomerClassView(CDCustomerClassView entity, bool enableEdit)
		{
			//
			// Required for Windows Form Designer support
			//
			InitializeComponent();
			this.Entity = entity;
			EnableEdit = enableEdit;
		}
		public bool EnableEdit { get {return enableEdit;} set {enableEdit = value;} }
		CDCustomerClassView entity = null;
		public CDCustomerClassView Entity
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
		/// Audit stamping runs only for an entity that is not yet persistent and only while a user
		/// session exists, so stored records keep their saved values. Each key is first looked up
		/// in PersistenceInfo.Propertys, so an entity without that column is skipped. Creation and
		/// last-update fields get the same user, office and current time.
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
			// With a null Entity nothing is bound and the controls stay empty.
			if(Entity != null)
				Binding(Controls,typeof(CDCustomerClassView),Entity,EnableEdit);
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
		/// Uses None rather than OK, so the caller can tell a plain close from a confirm.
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
		/// Lays out two label and text-box pairs and two buttons. Only cmdOk and cmdClose get click
		/// handlers. The form and both buttons are marked not authorizable through
		/// AuthorizProvider.
		/// </summary>
		protected virtual void InitializeComponent()
		{
			this.components = new System.ComponentModel.Container();
			System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(frmCDCustomerClassView));
			this.cmdOk = new ALLATRO.UI.Controls.Button();
			this.cmdClose = new ALLATRO.UI.Controls.Button();
			this.labelCustomerClassCode = new ALLATRO.UI.Controls.Label();
			this.labelDescription = new ALLATRO.UI.Controls.Label();
			this.txtCustomerClassCode = new ALLATRO.UI.Controls.TextEdit();
			this.txtDescription = new ALLATRO.UI.Controls.TextEdit();
			((System.ComponentModel.ISupportInitialize)(this.txtCustomerClassCode.Properties)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.txtDescription.Properties)).BeginInit();
			this.SuspendLayout();
			// 
			// labelCustomerClassCode
			// 
			this.labelCustomerClassCode.AutoSize = false;
			this.labelCustomerClassCode.Location = new System.Drawing.Point(10, 17);
			this.labelCustomerClassCode.Name = "labelCustomerClassCode";
			this.labelCustomerClassCode.Size = new System.Drawing.Size(96, 16);
			this.labelCustomerClassCode.TabIndex = 1;
			this.labelCustomerClassCode.Text = "客户等级代码";
			this.labelCustomerClassCode.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
			// 
			// labelDescription
			// 
			this.labelDescription.AutoSize = false;
			this.labelDescription.Location = new System.Drawing.Point(10, 39);
			this.labelDescription.Name = "labelDescription";
			this.labelDescription.Size = new System.Drawing.Size(96, 16);
			this.labelDescription.TabIndex = 3;
			this.labelDescription.Text = "描述";
			this.labelDescription.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
			// 
			// txtCustomerClassCode
			// 
			this.txtCustomerClassCode.Location = new System.Drawing.Point(116, 12);
			this.txtCustomerClassCode.Name = "txtCustomerClassCode";
			this.txtCustomerClassCode.Size = new System.Drawing.Size(160, 160);
			this.txtCustomerClassCode.TabIndex = 2;
			this.txtCustomerClassCode.ReadOnly = false;
			// 
			// txtDescription
			// 
			this.txtDescription.Location = new System.Drawing.Point(116, 34);
			this.txtDescription.Name = "txtDescription";
			this.txtDescription.Size = new System.Drawing.Size(426, 426);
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
			this.cmdOk.Location = new System.Drawing.Point(417, 82);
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
			this.cmdClose.Location = new System.Drawing.Point(482, 82);
			this.cmdClose.Name = "cmdClose";
			this.cmdClose.ReadOnly = false;
			this.cmdClose.RightEnable = true;
			this.cmdClose.Size = new System.Drawing.Size(60, 24);
			this.cmdClose.TabIndex = 31;
			this.cmdClose.Text = "关闭";
			this.cmdClose.Click += new System.EventHandler(this.cmdClose_Click);
			// 
			// frmCDCustomerClassView
			// 
			this.AuthorizProvider.SetAuthorizable(this, false);
			this.AuthorizProvider.SetDescription(this, "查看");
			this.AuthorizProvider.SetID(this, "");
			this.AuthorizProvider.SetParent(this, "");
			this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 12F);
			this.AutoScroll = true;
			this.ClientSize = new System.Drawing.Size(562, 117);
			this.Controls.Add(this.labelCustomerClassCode);
			this.Controls.Add(this.labelDescription);
			this.Controls.Add(this.txtCustomerClassCode);
			this.Controls.Add(this.txtDescription);
			this.Controls.Add(this.cmdOk);
			this.Controls.Add(this.cmdClose);
			this.Name = "frmCDCustomerClassView";
			this.Text = "查看用户等级";
			((System.ComponentModel.ISupportInitialize)(this.txtCustomerClassCode.Properties)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.txtDescription.Properties)).EndInit();
			this.ResumeLayout(false);
			this.PerformLayout();
		}

		private ALLATRO.UI.Controls.Button cmdOk;
		private ALLATRO.UI.Controls.Button cmdClose;
		private ALLATRO.UI.Controls.Label labelCustomerClassCode;
		private ALLATRO.UI.Controls.Label labelDescription;
		private ALLATRO.UI.Controls.TextEdit txtCustomerClassCode;
		private ALLATRO.UI.Controls.TextEdit txtDescription;
	}
}
