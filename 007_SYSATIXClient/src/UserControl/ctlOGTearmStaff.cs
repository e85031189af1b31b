/*
 * A WinForms user control for viewing or editing an OGTearmStaff entity, with button editors for
 * its team ID and user code. On load it stamps creation and last-update audit values onto a
 * not-yet-persistent entity, then binds the form's controls to the entity. Each editor's button
 * opens a search dialog and copies the chosen record's key into that editor. Entity and EnableEdit
 * must be set before the control loads, because OnLoadEx reads them only once.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;

using ALLATRO.UI;
using ALLATRO.UI.Controls;

using ALLATRO.Persistence;

using G2.Session;
using G2.Glob;

using SYSATIX.Entity;
using SYSATIX.Client.Dialog;

namespace SYSATIX.Client.UserControl
{
    public class ctlOGTearmStaff : ALLATRO.UI.Controls.UserControl
    {
		/// <summary>
		/// Passed to Binding as its edit flag; false unless the caller sets it.
		/// </summary>
		bool enableEdit = false;
		SYSATIX.Entity.OGTearmStaff entity;

		private ALLATRO.UI.Controls.Label labelTeamID;
		private ALLATRO.UI.Controls.Label labelUserCode;
		private ALLATRO.UI.Controls.ButtonEdit bteTeamID;
		private ALLATRO.UI.Controls.ButtonEdit bteUserCode;
		private System.ComponentModel.IContainer components = null;

		public ctlOGTearmStaff()
		{
			InitializeComponent();
		}

		/// <summary>
		/// Sets Entity and EnableEdit right after the designer setup, so both are ready before
		/// OnLoadEx runs.
		/// </summary>
		public ctlOGTearmStaff(SYSATIX.Entity.OGTearmStaff entity, bool enableEdit)
		{
			InitializeComponent();
			this.Entity = entity;
			this.EnableEdit = enableEdit;
		}

		public bool EnableEdit
		{
			set{ enableEdit = value;}
			get{ return enableEdit;}
		}

		public SYSATIX.Entity.OGTearmStaff Entity
		{
			set{ entity = value;}
			get{ return entity;}
		}

        protected override void OnLoadEx(System.EventArgs e)
        {
            base.OnLoadEx(e);

			// Stamping happens only for a new entity while a user session exists. Each ContainsKey
			// check skips a property the entity's persistence info lacks. Creation and update
			// times come from separate DateTime.Now calls, so they can differ slightly.
			if( this.Entity != null && !this.Entity.IsPersistent && G2UserSession.GetUserSession() != null )
			{
				if( this.Entity.PersistenceInfo.Propertys.ContainsKey("CreateUser") ) this.Entity.SetAttributeValue("CreateUser", G2UserSession.GetUserSession().UserCode);
				if( this.Entity.PersistenceInfo.Propertys.ContainsKey("CreateUserOffice") ) this.Entity.SetAttributeValue("CreateUserOffice", G2UserSession.GetUserSession().OfficeCode);
				if( this.Entity.PersistenceInfo.Propertys.ContainsKey("CreateDatetime") ) this.Entity.SetAttributeValue("CreateDatetime", DateTime.Now);
				if( this.Entity.PersistenceInfo.Propertys.ContainsKey("LastUpdateUser") ) this.Entity.SetAttributeValue("LastUpdateUser", G2UserSession.GetUserSession().UserCode);
				if( this.Entity.PersistenceInfo.Propertys.ContainsKey("LastUserOffice") ) this.Entity.SetAttributeValue("LastUserOffice", G2UserSession.GetUserSession().OfficeCode);
				if( this.Entity.PersistenceInfo.Propertys.ContainsKey("LastUpdateDatetime") ) this.Entity.SetAttributeValue("LastUpdateDatetime", DateTime.Now);
			}

			// A null Entity leaves every control unbound. Binding follows the stamping, so the
			// entity already holds the audit values.
			if( this.Entity != null )this.Binding( this.Controls, typeof(SYSATIX.Entity.OGTearmStaff), this.Entity, this.EnableEdit);

			// Handlers are attached here at load time rather than in the constructor.
			this.bteTeamID.ButtonClick += new DevExpress.XtraEditors.Controls.ButtonPressedEventHandler(bteTeamID_ButtonClick);
			this.bteUserCode.ButtonClick += new DevExpress.XtraEditors.Controls.ButtonPressedEventHandler(bteUserCode_ButtonClick);
		}

		protected virtual void bteTeamID_ButtonClick(object sender, DevExpress.XtraEditors.Controls.ButtonPressedEventArgs e)
		{
			// If the dialog returns null, the editor keeps its current value. Otherwise the chosen
			// group's TeamID is written into the sender.
			SYSATIX.Entity.OGTearmGroup searchedEntity = (SYSATIX.Entity.OGTearmGroup)SearchDialog.ShowDialog( typeof(SYSATIX.Client.Dialog.frmOGTearmGroupDialog));
			if(searchedEntity != null)
			{
				((ALLATRO.UI.Controls.ButtonEdit)sender).EditValue = searchedEntity.TeamID;
			}
		}
		protected virtual void bteUserCode_ButtonClick(object sender, DevExpress.XtraEditors.Controls.ButtonPressedEventArgs e)
		{
			// Same pattern as the team lookup, but it searches users and copies UserCode.
			SA.Entity.SAUser searchedEntity = (SA.Entity.SAUser)SearchDialog.ShowDialog( typeof(SYSATIX.Client.Dialog.frmSAUserDialog));
			if(searchedEntity != null)
			{
				((ALLATRO.UI.Controls.ButtonEdit)sender).EditValue = searchedEntity.UserCode;
			}
		}

		/// <summary>
		/// Disposes the designer's component container before the base control is disposed.
		/// </summary>
		protected override void Dispose( bool disposing )
		{
			if( disposing )
			{
				if(components != null)
				{
					components.Dispose();
				}
			}
			base.Dispose( disposing );
		}

		#region Component Designer generated code
		/// <summary> 
		/// Required method for Designer support - do not modify 
		/// the contents of this method with the code editor.
		/// </summary>
		protected virtual void InitializeComponent()
		{
            this.components = new System.ComponentModel.Container();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(ctlOGTearmStaff));
            this.labelTeamID = new ALLATRO.UI.Controls.Label();
            this.labelUserCode = new ALLATRO.UI.Controls.Label();
            this.bteTeamID = new ALLATRO.UI.Controls.ButtonEdit();
            this.bteUserCode = new ALLATRO.UI.Controls.ButtonEdit();
            ((System.ComponentModel.ISupportInitialize)(this.bteTeamID.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.bteUserCode.Properties)).BeginInit();
            this.SuspendLayout();
            // 
            // labelTeamID
            // 
            this.labelTeamID.AutoSize = false;
            this.labelTeamID.Location = new System.Drawing.Point(10, 17);
            this.labelTeamID.Name = "labelTeamID";
            this.labelTeamID.Size = new System.Drawing.Size(64, 16);
            this.labelTeamID.TabIndex = 1;
            this.labelTeamID.Text = "团队代码";
            this.labelTeamID.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.Controls.Add(this.labelTeamID);
            // 
            // labelUserCode
            // 
            this.labelUserCode.AutoSize = false;
            this.labelUserCode.Location = new System.Drawing.Point(244, 17);
            this.labelUserCode.Name = "labelUserCode";
            this.labelUserCode.Size = new System.Drawing.Size(64, 16);
            this.labelUserCode.TabIndex = 3;
            this.labelUserCode.Text = "用户代码";
            this.labelUserCode.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.Controls.Add(this.labelUserCode);
            // 
            // bteTeamID
            // 
            this.bteTeamID.Location = new System.Drawing.Point(84, 12);
            this.bteTeamID.Name = "bteTeamID";
            this.bteTeamID.Size = new System.Drawing.Size(160, 160);
            this.bteTeamID.TabIndex = 2;
            this.bteTeamID.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton()});
            this.bteTeamID.ReadOnly = false;
            this.Controls.Add(this.bteTeamID);
            // 
            // bteUserCode
            // 
            this.bteUserCode.Location = new System.Drawing.Point(318, 12);
            this.bteUserCode.Name = "bteUserCode";
            this.bteUserCode.Size = new System.Drawing.Size(160, 160);
            this.bteUserCode.TabIndex = 4;
            this.bteUserCode.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton()});
            this.bteUserCode.ReadOnly = false;
            this.Controls.Add(this.bteUserCode);
            ((System.ComponentModel.ISupportInitialize)(this.bteTeamID.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.bteUserCode.Properties)).EndInit();
            // 
            // ctlOGTearmStaff
            // 
            AuthorizProvider.SetAuthorizable(this, false);
            AuthorizProvider.SetDescription(this, "查看");
            AuthorizProvider.SetID(this, "");
            AuthorizProvider.SetParent(this, "");
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 12F);
            this.AutoScroll = true;
            this.ClientSize = new System.Drawing.Size(498, 73);
            this.Name = "ctlOGTearmStaff";
            this.Text = "查看团队成员";
            this.ResumeLayout(false);
            this.PerformLayout();

		}
		#endregion
    }
}
