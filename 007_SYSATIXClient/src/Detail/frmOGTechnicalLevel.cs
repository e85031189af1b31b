/*
 * Shows one OGTechnicalLevel record with two plain text editors, one for the level and one for its
 * description, and no lookup buttons. On load, if a session exists, an unsaved record gets the
 * session user, the office and the current time in whichever audit attributes its persistence info
 * declares. The form then passes the record, its type, the form's controls and EnableEdit to the
 * base Binding. Both properties are read at that point, so they must be set before loading.
 */
using DevExpress.XtraEditors;
using System;
using System.Runtime.CompilerServices;
using ALLATRO.UI;
using ALLATRO.UI.Controls;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;
using SYSATIX.Entity;
using BRAMENEX.Entity;
using SYSATIX.Client.Dialog;
using ALLATRO.Persistence;
using G2.Glob;
using G2.Session;
namespace SYSATIX.Client.Detail
{
	public class frmOGTechnicalLevel : FormEx
	{
		private bool enableEdit;
		private OGTechnicalLevel entity;
		private ALLATRO.UI.Controls.Label labelTechnicalLevel;
		private ALLATRO.UI.Controls.Label labelDescription;
		private ALLATRO.UI.Controls.TextEdit txtTechnicalLevel;
		private ALLATRO.UI.Controls.TextEdit txtDescription;
		private System.ComponentModel.IContainer components = null;
		/// <summary>
		/// Leaves Entity null, so loading skips both the audit stamping and the binding.
		/// </summary>
		public frmOGTechnicalLevel()
		{
			this.InitializeComponent();
		}
		public frmOGTechnicalLevel(OGTechnicalLevel entity, bool enableEdit)
		{
			this.InitializeComponent();
			this.Entity = entity;
			this.EnableEdit = enableEdit;
		}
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
		public OGTechnicalLevel Entity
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
		protected override void OnLoadEx(EventArgs e)
		{
			base.OnLoadEx(e);
			// Persistent records keep their stored audit values, and nothing is stamped without a
			// session, because the user and office come from it.
			if (this.Entity != null && !this.Entity.IsPersistent && G2.Session.G2UserSession.GetUserSession() != null)
			{
				// Each key is tested on its own, so entities without some audit columns only
				// receive those they declare.
				if (this.Entity.PersistenceInfo.Propertys.ContainsKey("CreateUser"))
				{
					this.Entity.SetAttributeValue("CreateUser", G2.Session.G2UserSession.GetUserSession().UserCode);
				}
				if (this.Entity.PersistenceInfo.Propertys.ContainsKey("CreateUserOffice"))
				{
					this.Entity.SetAttributeValue("CreateUserOffice", G2.Session.G2UserSession.GetUserSession().OfficeCode);
				}
				if (this.Entity.PersistenceInfo.Propertys.ContainsKey("CreateDatetime"))
				{
					this.Entity.SetAttributeValue("CreateDatetime", DateTime.Now);
				}
				if (this.Entity.PersistenceInfo.Propertys.ContainsKey("LastUpdateUser"))
				{
					this.Entity.SetAttributeValue("LastUpdateUser", G2.Session.G2UserSession.GetUserSession().UserCode);
				}
				if (this.Entity.PersistenceInfo.Propertys.ContainsKey("LastUserOffice"))
				{
					this.Entity.SetAttributeValue("LastUserOffice", G2.Session.G2UserSession.GetUserSession().OfficeCode);
				}
				if (this.Entity.PersistenceInfo.Propertys.ContainsKey("LastUpdateDatetime"))
				{
					this.Entity.SetAttributeValue("LastUpdateDatetime", DateTime.Now);
				}
			}
			// Stamping happens first, so Binding receives the record with its audit values already
			// set.
			if (this.Entity != null)
			{
				base.Binding(base.Controls, typeof(OGTechnicalLevel), this.Entity, this.EnableEdit);
			}
		}
		private void cmdOk_Click(object sender, EventArgs e)
		{
			// Setting OK before closing lets a ShowDialog caller distinguish confirmation from
			// Cancel.
			base.DialogResult = DialogResult.OK;
			base.Close();
		}
		private void cmdCancel_Click(object sender, EventArgs e)
		{
			base.DialogResult = DialogResult.Cancel;
			base.Close();
		}
		private void cmdClose_Click(object sender, EventArgs e)
		{
			base.DialogResult = DialogResult.None;
			base.Close();
		}
		protected override void Dispose(bool disposing)
		{
			if (disposing && this.components != null)
			{
				this.components.Dispose();
			}
			base.Dispose(disposing);
		}
		/// <summary>
		/// Stacks the two label/editor pairs in rows at y 12 and 34. The description editor is 394
		/// wide, so its right edge at 84 + 394 = 478 leaves a 20-pixel margin inside the 498-wide
		/// client area.
		/// </summary>
		protected virtual void InitializeComponent()
		{
			this.components = new System.ComponentModel.Container();
			ComponentResourceManager componentResourceManager = new ComponentResourceManager(typeof(frmOGTechnicalLevel));
			this.labelTechnicalLevel = new ALLATRO.UI.Controls.Label();
			this.labelDescription = new ALLATRO.UI.Controls.Label();
			this.txtTechnicalLevel = new ALLATRO.UI.Controls.TextEdit();
			this.txtDescription = new ALLATRO.UI.Controls.TextEdit();
			((System.ComponentModel.ISupportInitialize)this.txtTechnicalLevel.Properties).BeginInit();
			((System.ComponentModel.ISupportInitialize)this.txtDescription.Properties).BeginInit();
			base.SuspendLayout();
			this.labelTechnicalLevel.AutoSize = false;
			this.labelTechnicalLevel.Location = new System.Drawing.Point(10, 17);
			this.labelTechnicalLevel.Name = "labelTechnicalLevel";
			this.labelTechnicalLevel.Size = new System.Drawing.Size(64, 16);
			this.labelTechnicalLevel.TabIndex = 1;
			this.labelTechnicalLevel.Text = "技术职称";
			this.labelTechnicalLevel.TextAlign = ContentAlignment.MiddleRight;
			base.Controls.Add(this.labelTechnicalLevel);
			this.labelDescription.AutoSize = false;
			this.labelDescription.Location = new System.Drawing.Point(10, 39);
			this.labelDescription.Name = "labelDescription";
			this.labelDescription.Size = new System.Drawing.Size(64, 16);
			this.labelDescription.TabIndex = 3;
			this.labelDescription.Text = "描述";
			this.labelDescription.TextAlign = ContentAlignment.MiddleRight;
			base.Controls.Add(this.labelDescription);
			this.txtTechnicalLevel.Location = new System.Drawing.Point(84, 12);
			this.txtTechnicalLevel.Name = "txtTechnicalLevel";
			this.txtTechnicalLevel.Size = new System.Drawing.Size(160, 160);
			this.txtTechnicalLevel.TabIndex = 2;
			this.txtTechnicalLevel.ReadOnly = false;
			base.Controls.Add(this.txtTechnicalLevel);
			this.txtDescription.Location = new System.Drawing.Point(84, 34);
			this.txtDescription.Name = "txtDescription";
			this.txtDescription.Size = new System.Drawing.Size(394, 394);
			this.txtDescription.TabIndex = 4;
			this.txtDescription.ReadOnly = false;
			base.Controls.Add(this.txtDescription);
			((System.ComponentModel.ISupportInitialize)this.txtTechnicalLevel.Properties).EndInit();
			((System.ComponentModel.ISupportInitialize)this.txtDescription.Properties).EndInit();
			AuthorizProvider.SetAuthorizable(this, false);
			AuthorizProvider.SetDescription(this, "查看");
			AuthorizProvider.SetID(this, "");
			AuthorizProvider.SetParent(this, "");
			base.AutoScaleDimensions = new System.Drawing.SizeF(6f, 12f);
			this.AutoScroll = true;
			base.ClientSize = new System.Drawing.Size(498, 117);
			base.Name = "frmOGTechnicalLevel";
			this.Text = "查看技术职称";
			base.ResumeLayout(false);
			base.PerformLayout();
		}
	}
}
