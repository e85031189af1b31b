/*
 * Shows one OGTearmStaff record in a form with two button editors, one for the team ID and one for
 * the user code. When the form loads with a record that is not yet persistent and a user session
 * exists, it copies the session's user code, office code and the current time into whichever audit
 * attributes the record's persistence info declares. The form then passes the record, its type,
 * the form's controls and the EnableEdit flag to the base Binding. Each editor's button opens a
 * search dialog and writes the chosen record's key into that editor. Entity and EnableEdit are
 * read during loading, so they must be set before the form loads.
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
using SA.Entity;
using SYSATIX.Client.Dialog;
using ALLATRO.Persistence;
using G2.Glob;
using G2.Session;
namespace SYSATIX.Client.Detail
{
	public class frmOGTearmStaff : FormEx
	{
		/// <summary>
		/// Read only in OnLoadEx, where it is passed to Binding, so this class does not pass on a
		/// value set after loading.
		/// </summary>
		private bool enableEdit;
		private OGTearmStaff entity;
		private ALLATRO.UI.Controls.Label labelTeamID;
		private ALLATRO.UI.Controls.Label labelUserCode;
		private ALLATRO.UI.Controls.ButtonEdit bteTeamID;
		private ALLATRO.UI.Controls.ButtonEdit bteUserCode;
		private System.ComponentModel.IContainer components = null;
		/// <summary>
		/// Leaves Entity null, so OnLoadEx neither stamps nor binds anything, though the lookup
		/// handlers are still attached.
		/// </summary>
		public frmOGTearmStaff()
		{
			this.InitializeComponent();
		}
		public frmOGTearmStaff(OGTearmStaff entity, bool enableEdit)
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
		public OGTearmStaff Entity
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
			// Only unsaved records are stamped, so a persistent record keeps its stored audit
			// values. Without a session nothing is stamped, because every value comes from that
			// session.
			if (this.Entity != null && !this.Entity.IsPersistent && G2.Session.G2UserSession.GetUserSession() != null)
			{
				// Each attribute is checked by name, so an entity that lacks some audit columns
				// gets only the ones it declares. The create and last-update fields receive the
				// same user and office.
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
					// DateTime.Now is read separately here and again for LastUpdateDatetime, so
					// the two stamps can differ slightly.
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
			// Runs after stamping, so the stamped values are already on the record when Binding
			// receives it; persistent records are bound too.
			if (this.Entity != null)
			{
				base.Binding(base.Controls, typeof(OGTearmStaff), this.Entity, this.EnableEdit);
			}
			// Handlers are attached here, after base loading and binding have run, rather than in
			// InitializeComponent.
			this.bteTeamID.ButtonClick += new DevExpress.XtraEditors.Controls.ButtonPressedEventHandler(this.bteTeamID_ButtonClick);
			this.bteUserCode.ButtonClick += new DevExpress.XtraEditors.Controls.ButtonPressedEventHandler(this.bteUserCode_ButtonClick);
		}
		private void cmdOk_Click(object sender, EventArgs e)
		{
			// Setting OK before closing lets a caller that used ShowDialog tell confirmation apart
			// from Cancel.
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
		protected virtual void bteTeamID_ButtonClick(object sender, DevExpress.XtraEditors.Controls.ButtonPressedEventArgs e)
		{
			// If the dialog returns null, the editor stays unchanged and the notification below is
			// skipped.
			OGTearmGroup oGTearmGroup = (OGTearmGroup)SearchDialog.ShowDialog(typeof(frmOGTearmGroupDialog));
			if (oGTearmGroup != null)
			{
				((BaseEdit)sender).EditValue = oGTearmGroup.TeamID;
				// Called after the editor already holds the TeamID, and given the whole chosen
				// group record rather than only its key.
				this.OnAfterSelectedReferenceEntity(oGTearmGroup);
			}
		}
		protected virtual void bteUserCode_ButtonClick(object sender, DevExpress.XtraEditors.Controls.ButtonPressedEventArgs e)
		{
			// Follows the same pattern as the team lookup, but the SAUser dialog supplies the
			// UserCode.
			SAUser sAUser = (SAUser)SearchDialog.ShowDialog(typeof(frmSAUserDialog));
			if (sAUser != null)
			{
				((BaseEdit)sender).EditValue = sAUser.UserCode;
				this.OnAfterSelectedReferenceEntity(sAUser);
			}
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
		/// Builds two label/editor pairs on one row, with labels at x 10 and 244 and editors at x
		/// 84 and 318, and tab indexes 1 to 4 alternating label then editor. Each editor gets one
		/// default button, and that button raises the ButtonClick handlers above.
		/// </summary>
		protected virtual void InitializeComponent()
		{
			this.components = new System.ComponentModel.Container();
			ComponentResourceManager componentResourceManager = new ComponentResourceManager(typeof(frmOGTearmStaff));
			this.labelTeamID = new ALLATRO.UI.Controls.Label();
			this.labelUserCode = new ALLATRO.UI.Controls.Label();
			this.bteTeamID = new ALLATRO.UI.Controls.ButtonEdit();
			this.bteUserCode = new ALLATRO.UI.Controls.ButtonEdit();
			((System.ComponentModel.ISupportInitialize)this.bteTeamID.Properties).BeginInit();
			((System.ComponentModel.ISupportInitialize)this.bteUserCode.Properties).BeginInit();
			base.SuspendLayout();
			this.labelTeamID.AutoSize = false;
			this.labelTeamID.Location = new System.Drawing.Point(10, 17);
			this.labelTeamID.Name = "labelTeamID";
			this.labelTeamID.Size = new System.Drawing.Size(64, 16);
			this.labelTeamID.TabIndex = 1;
			this.labelTeamID.Text = "团队代码";
			this.labelTeamID.TextAlign = ContentAlignment.MiddleRight;
			base.Controls.Add(this.labelTeamID);
			this.labelUserCode.AutoSize = false;
			this.labelUserCode.Location = new System.Drawing.Point(244, 17);
			this.labelUserCode.Name = "labelUserCode";
			this.labelUserCode.Size = new System.Drawing.Size(64, 16);
			this.labelUserCode.TabIndex = 3;
			this.labelUserCode.Text = "用户代码";
			this.labelUserCode.TextAlign = ContentAlignment.MiddleRight;
			base.Controls.Add(this.labelUserCode);
			this.bteTeamID.Location = new System.Drawing.Point(84, 12);
			this.bteTeamID.Name = "bteTeamID";
			this.bteTeamID.Size = new System.Drawing.Size(160, 160);
			this.bteTeamID.TabIndex = 2;
			this.bteTeamID.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[]
			{
				new DevExpress.XtraEditors.Controls.EditorButton()
			});
			this.bteTeamID.ReadOnly = false;
			base.Controls.Add(this.bteTeamID);
			this.bteUserCode.Location = new System.Drawing.Point(318, 12);
			this.bteUserCode.Name = "bteUserCode";
			this.bteUserCode.Size = new System.Drawing.Size(160, 160);
			this.bteUserCode.TabIndex = 4;
			this.bteUserCode.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[]
			{
				new DevExpress.XtraEditors.Controls.EditorButton()
			});
			this.bteUserCode.ReadOnly = false;
			base.Controls.Add(this.bteUserCode);
			((System.ComponentModel.ISupportInitialize)this.bteTeamID.Properties).EndInit();
			((System.ComponentModel.ISupportInitialize)this.bteUserCode.Properties).EndInit();
			AuthorizProvider.SetAuthorizable(this, false);
			AuthorizProvider.SetDescription(this, "查看");
			AuthorizProvider.SetID(this, "");
			AuthorizProvider.SetParent(this, "");
			base.AutoScaleDimensions = new System.Drawing.SizeF(6f, 12f);
			this.AutoScroll = true;
			base.ClientSize = new System.Drawing.Size(498, 73);
			base.Name = "frmOGTearmStaff";
			this.Text = "查看团队成员";
			base.ResumeLayout(false);
			base.PerformLayout();
		}
	}
}
