/*
 * Shows one OGTitle record with two text editors, one for the title type and one for its
 * description. On load, if a session exists, an unsaved record is stamped with the session user,
 * the office and the current time in each audit attribute its persistence info declares. The form
 * then gives the record, its type, its controls and EnableEdit to the base Binding. Entity and
 * EnableEdit are read at that point, so both must be set before loading.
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
	public class frmOGTitle : FormEx
	{
		private bool enableEdit;
		private OGTitle entity;
		private ALLATRO.UI.Controls.Label labelTitleType;
		private ALLATRO.UI.Controls.Label labelDescription;
		private ALLATRO.UI.Controls.TextEdit txtTitleType;
		private ALLATRO.UI.Controls.TextEdit txtDescription;
		private System.ComponentModel.IContainer components = null;
		/// <summary>
		/// Leaves Entity null, so OnLoadEx does neither the stamping nor the binding.
		/// </summary>
		public frmOGTitle()
		{
			this.InitializeComponent();
		}
		public frmOGTitle(OGTitle entity, bool enableEdit)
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
		public OGTitle Entity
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
			// Persistent records keep their stored audit values, and without a session nothing is
			// stamped, since every stamped user and office comes from it.
			if (this.Entity != null && !this.Entity.IsPersistent && G2.Session.G2UserSession.GetUserSession() != null)
			{
				// Checking each key separately means entities lacking some audit columns get only
				// the ones they have.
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
			// Runs after stamping, so the bound record already carries its audit values.
			if (this.Entity != null)
			{
				base.Binding(base.Controls, typeof(OGTitle), this.Entity, this.EnableEdit);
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
		/// The labels here are 32 wide, so the editors start at x 52 (10 + 32 plus a 10-pixel gap).
		/// The description editor is 362 wide and ends at 414, which is 20 pixels inside the
		/// 434-wide client area.
		/// </summary>
		protected virtual void InitializeComponent()
		{
			this.components = new System.ComponentModel.Container();
			ComponentResourceManager componentResourceManager = new ComponentResourceManager(typeof(frmOGTitle));
			this.labelTitleType = new ALLATRO.UI.Controls.Label();
			this.labelDescription = new ALLATRO.UI.Controls.Label();
			this.txtTitleType = new ALLATRO.UI.Controls.TextEdit();
			this.txtDescription = new ALLATRO.UI.Controls.TextEdit();
			((System.ComponentModel.ISupportInitialize)this.txtTitleType.Properties).BeginInit();
			((System.ComponentModel.ISupportInitialize)this.txtDescription.Properties).BeginInit();
			base.SuspendLayout();
			this.labelTitleType.AutoSize = false;
			this.labelTitleType.Location = new System.Drawing.Point(10, 17);
			this.labelTitleType.Name = "labelTitleType";
			this.labelTitleType.Size = new System.Drawing.Size(32, 16);
			this.labelTitleType.TabIndex = 1;
			this.labelTitleType.Text = "职务";
			this.labelTitleType.TextAlign = ContentAlignment.MiddleRight;
			base.Controls.Add(this.labelTitleType);
			this.labelDescription.AutoSize = false;
			this.labelDescription.Location = new System.Drawing.Point(10, 39);
			this.labelDescription.Name = "labelDescription";
			this.labelDescription.Size = new System.Drawing.Size(32, 16);
			this.labelDescription.TabIndex = 3;
			this.labelDescription.Text = "描述";
			this.labelDescription.TextAlign = ContentAlignment.MiddleRight;
			base.Controls.Add(this.labelDescription);
			this.txtTitleType.Location = new System.Drawing.Point(52, 12);
			this.txtTitleType.Name = "txtTitleType";
			this.txtTitleType.Size = new System.Drawing.Size(160, 160);
			this.txtTitleType.TabIndex = 2;
			this.txtTitleType.ReadOnly = false;
			base.Controls.Add(this.txtTitleType);
			this.txtDescription.Location = new System.Drawing.Point(52, 34);
			this.txtDescription.Name = "txtDescription";
			this.txtDescription.Size = new System.Drawing.Size(362, 362);
			this.txtDescription.TabIndex = 4;
			this.txtDescription.ReadOnly = false;
			base.Controls.Add(this.txtDescription);
			((System.ComponentModel.ISupportInitialize)this.txtTitleType.Properties).EndInit();
			((System.ComponentModel.ISupportInitialize)this.txtDescription.Properties).EndInit();
			AuthorizProvider.SetAuthorizable(this, false);
			AuthorizProvider.SetDescription(this, "查看");
			AuthorizProvider.SetID(this, "");
			AuthorizProvider.SetParent(this, "");
			base.AutoScaleDimensions = new System.Drawing.SizeF(6f, 12f);
			this.AutoScroll = true;
			base.ClientSize = new System.Drawing.Size(434, 117);
			base.Name = "frmOGTitle";
			this.Text = "查看职务类型";
			base.ResumeLayout(false);
			base.PerformLayout();
		}
	}
}
