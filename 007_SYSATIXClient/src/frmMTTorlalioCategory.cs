/*
 * Shows one motorcycle category entity in a form and, when edit is enabled, lets the user change
 * its code, description and remark. Callers hand in the entity and an edit flag, through the
 * second constructor or the two properties, before the form loads. On load, a new entity first
 * gets its create and update audit fields stamped from the current user session. The controls are
 * then bound to the entity, and the series lookup is filled in the background. The OK button is
 * the only exit that reports DialogResult.OK.
 */
using System;
using System.Collections.Generic;
using System.Windows.Forms;
using ALLATRO.UI;
using ALLATRO.UI.Controls;
using SYSATIX.Entity;
using G2.Factory;
using G2.Glob;
using DevExpress.XtraGrid.Views.Grid;

namespace SYSATIX.Client
{
	public class frmMTTorlalioCategory : ALLATRO.UI.FormEx 
	{
		private ALLATRO.UI.Controls.Button cmdOk;
		private ALLATRO.UI.Controls.Button cmdClose;
		
		/// <summary>
		/// Passed to Binding on load, where it decides whether the bound controls accept input.
		/// </summary>
		private bool enableEdit;
		private BRAMENEX.Entity.MTTorlalioCategory entity = null;

		private ALLATRO.UI.Controls.MemoEdit txtRemark;
		private ALLATRO.UI.Controls.Label labelTorlalioCategory;
		private ALLATRO.UI.Controls.Label labelTorlalioSeries;
		private ALLATRO.UI.Controls.Label labelDescription;
		private ALLATRO.UI.Controls.Label labelRemark;
		private ALLATRO.UI.Controls.Label labelCreateUser;
		private ALLATRO.UI.Controls.Label labelCreateDatetime;
		private ALLATRO.UI.Controls.Label labelLastUpdateUser;
		private ALLATRO.UI.Controls.Label labelLastUpdateDatetime;
		private ALLATRO.UI.Controls.TextEdit txtTorlalioCategory;
		private ALLATRO.UI.Controls.LookUpEdit lkpTorlalioSeries;
		private ALLATRO.UI.Controls.TextEdit txtDescription;
		private ALLATRO.UI.Controls.TextEdit txtCreateUser;
		private ALLATRO.UI.Controls.DateEdit dteCreateDatetime;
		private ALLATRO.UI.Controls.TextEdit txtLastUpdateUser;
		private ALLATRO.UI.Controls.DateEdit dteLastUpdateDatetime;
		#region 资源释放
		/// <summary>
		/// 清理所有正在使用的资源。
		/// </summary>
		private System.ComponentModel.IContainer components = null;
		
		/// <summary>
		/// Disposing components also releases every editor and label that was constructed with this
		/// container.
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
		#endregion
		#region Windows 窗体设计器生成的代码
		/// <summary>
		/// Designer support - do not modify
		/// the contents of this method with the code editor.
		/// </summary>
		protected virtual void InitializeComponent() 
		{
            this.components = new System.ComponentModel.Container();
            this.cmdOk = new ALLATRO.UI.Controls.Button();
            this.cmdClose = new ALLATRO.UI.Controls.Button();
            this.txtRemark = new ALLATRO.UI.Controls.MemoEdit(this.components);
            this.labelTorlalioCategory = new ALLATRO.UI.Controls.Label(this.components);
            this.labelTorlalioSeries = new ALLATRO.UI.Controls.Label(this.components);
            this.labelDescription = new ALLATRO.UI.Controls.Label(this.components);
            this.labelRemark = new ALLATRO.UI.Controls.Label(this.components);
            this.labelCreateUser = new ALLATRO.UI.Controls.Label(this.components);
            this.labelCreateDatetime = new ALLATRO.UI.Controls.Label(this.components);
            this.labelLastUpdateUser = new ALLATRO.UI.Controls.Label(this.components);
            this.labelLastUpdateDatetime = new ALLATRO.UI.Controls.Label(this.components);
            this.txtTorlalioCategory = new ALLATRO.UI.Controls.TextEdit(this.components);
            this.lkpTorlalioSeries = new ALLATRO.UI.Controls.LookUpEdit(this.components);
            this.txtDescription = new ALLATRO.UI.Controls.TextEdit(this.components);
            this.txtCreateUser = new ALLATRO.UI.Controls.TextEdit(this.components);
            this.dteCreateDatetime = new ALLATRO.UI.Controls.DateEdit(this.components);
            this.txtLastUpdateUser = new ALLATRO.UI.Controls.TextEdit(this.components);
            this.dteLastUpdateDatetime = new ALLATRO.UI.Controls.DateEdit(this.components);
            ((System.ComponentModel.ISupportInitialize)(this.errorProvider)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtRemark.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtTorlalioCategory.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.lkpTorlalioSeries.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtDescription.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtCreateUser.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.dteCreateDatetime.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtLastUpdateUser.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.dteLastUpdateDatetime.Properties)).BeginInit();
            this.SuspendLayout();
            // 
            // cmdOk
            // 
            this.cmdOk.Anchor = System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right;
            AuthorizProvider.SetAuthorizable(this.cmdOk, false);
            AuthorizProvider.SetDescription(this.cmdOk, "");
            AuthorizProvider.SetID(this.cmdOk, "71954BDB-AB5F-4019-8E70-9667EDD49631");
            this.cmdOk.Location = new System.Drawing.Point(607, 413);
            this.cmdOk.Name = "cmdOk";
            AuthorizProvider.SetParent(this.cmdOk, "");
            this.cmdOk.ReadOnly = false;
            this.cmdOk.RightEnable = true;
            this.cmdOk.Size = new System.Drawing.Size(60, 24);
            this.cmdOk.TabIndex = 31;
            this.cmdOk.Text = "确认";
            this.cmdOk.Click += new System.EventHandler(this.cmdOk_Click);
            // 
            // cmdClose
            // 
            this.cmdClose.Anchor = System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right;
            AuthorizProvider.SetAuthorizable(this.cmdClose, false);
            AuthorizProvider.SetDescription(this.cmdClose, "");
            AuthorizProvider.SetID(this.cmdClose, "E441FEB0-7FA4-4E0A-A581-ED66CC2F37A2");
            this.cmdClose.Location = new System.Drawing.Point(672, 413);
            this.cmdClose.Name = "cmdClose";
            AuthorizProvider.SetParent(this.cmdClose, "");
            this.cmdClose.ReadOnly = false;
            this.cmdClose.RightEnable = true;
            this.cmdClose.Size = new System.Drawing.Size(60, 24);
            this.cmdClose.TabIndex = 31;
            this.cmdClose.Text = "关闭";
            this.cmdClose.Click += new System.EventHandler(this.cmdClose_Click);
            // 
            // txtRemark
            // 
            this.txtRemark.AllowNullInput = true;
            this.txtRemark.Location = new System.Drawing.Point(191, 77);
            this.txtRemark.MaxLength = 0;
            this.txtRemark.Name = "txtRemark";
            this.txtRemark.Properties.AllowNullInput = DevExpress.Utils.DefaultBoolean.False;
            this.txtRemark.ReadOnly = false;
            this.txtRemark.Size = new System.Drawing.Size(490, 238);
            this.txtRemark.TabIndex = 36;
            this.txtRemark.ValidateGroup = null;
            // 
            // labelTorlalioCategory
            // 
            this.labelTorlalioCategory.Font = new System.Drawing.Font("Tahoma", 9F);
            this.labelTorlalioCategory.Location = new System.Drawing.Point(21, 14);
            this.labelTorlalioCategory.Name = "labelTorlalioCategory";
            this.labelTorlalioCategory.Size = new System.Drawing.Size(160, 16);
            this.labelTorlalioCategory.TabIndex = 34;
            this.labelTorlalioCategory.Text = "车型类别";
            this.labelTorlalioCategory.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // labelTorlalioSeries
            // 
            this.labelTorlalioSeries.Font = new System.Drawing.Font("Tahoma", 9F);
            this.labelTorlalioSeries.Location = new System.Drawing.Point(443, 14);
            this.labelTorlalioSeries.Name = "labelTorlalioSeries";
            this.labelTorlalioSeries.Size = new System.Drawing.Size(68, 16);
            this.labelTorlalioSeries.TabIndex = 38;
            this.labelTorlalioSeries.Text = "系列";
            this.labelTorlalioSeries.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // labelDescription
            // 
            this.labelDescription.Font = new System.Drawing.Font("Tahoma", 9F);
            this.labelDescription.Location = new System.Drawing.Point(21, 44);
            this.labelDescription.Name = "labelDescription";
            this.labelDescription.Size = new System.Drawing.Size(160, 16);
            this.labelDescription.TabIndex = 42;
            this.labelDescription.Text = "描述";
            this.labelDescription.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // labelRemark
            // 
            this.labelRemark.Font = new System.Drawing.Font("Tahoma", 9F);
            this.labelRemark.Location = new System.Drawing.Point(21, 78);
            this.labelRemark.Name = "labelRemark";
            this.labelRemark.Size = new System.Drawing.Size(160, 16);
            this.labelRemark.TabIndex = 43;
            this.labelRemark.Text = "备注";
            this.labelRemark.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // labelCreateUser
            // 
            this.labelCreateUser.Font = new System.Drawing.Font("Tahoma", 9F);
            this.labelCreateUser.Location = new System.Drawing.Point(21, 328);
            this.labelCreateUser.Name = "labelCreateUser";
            this.labelCreateUser.Size = new System.Drawing.Size(160, 16);
            this.labelCreateUser.TabIndex = 44;
            this.labelCreateUser.Text = "创建用户";
            this.labelCreateUser.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // labelCreateDatetime
            // 
            this.labelCreateDatetime.Font = new System.Drawing.Font("Tahoma", 9F);
            this.labelCreateDatetime.Location = new System.Drawing.Point(351, 328);
            this.labelCreateDatetime.Name = "labelCreateDatetime";
            this.labelCreateDatetime.Size = new System.Drawing.Size(160, 16);
            this.labelCreateDatetime.TabIndex = 45;
            this.labelCreateDatetime.Text = "创建日期";
            this.labelCreateDatetime.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // labelLastUpdateUser
            // 
            this.labelLastUpdateUser.Font = new System.Drawing.Font("Tahoma", 9F);
            this.labelLastUpdateUser.Location = new System.Drawing.Point(21, 355);
            this.labelLastUpdateUser.Name = "labelLastUpdateUser";
            this.labelLastUpdateUser.Size = new System.Drawing.Size(160, 16);
            this.labelLastUpdateUser.TabIndex = 46;
            this.labelLastUpdateUser.Text = "修改用户";
            this.labelLastUpdateUser.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // labelLastUpdateDatetime
            // 
            this.labelLastUpdateDatetime.Font = new System.Drawing.Font("Tahoma", 9F);
            this.labelLastUpdateDatetime.Location = new System.Drawing.Point(351, 355);
            this.labelLastUpdateDatetime.Name = "labelLastUpdateDatetime";
            this.labelLastUpdateDatetime.Size = new System.Drawing.Size(160, 16);
            this.labelLastUpdateDatetime.TabIndex = 47;
            this.labelLastUpdateDatetime.Text = "修改日期";
            this.labelLastUpdateDatetime.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // txtTorlalioCategory
            // 
            this.txtTorlalioCategory.AllowNullInput = true;
            this.txtTorlalioCategory.EnterMoveNextControl = true;
            this.txtTorlalioCategory.Location = new System.Drawing.Point(191, 12);
            this.txtTorlalioCategory.MaxLength = 0;
            this.txtTorlalioCategory.Name = "txtTorlalioCategory";
            this.txtTorlalioCategory.Properties.AllowNullInput = DevExpress.Utils.DefaultBoolean.False;
            this.txtTorlalioCategory.Properties.CharacterCasing = System.Windows.Forms.CharacterCasing.Normal;
            this.txtTorlalioCategory.ReadOnly = false;
            this.txtTorlalioCategory.Size = new System.Drawing.Size(235, 21);
            this.txtTorlalioCategory.TabIndex = 32;
            this.txtTorlalioCategory.ValidateGroup = null;
            // 
            // lkpTorlalioSeries
            // 
            this.lkpTorlalioSeries.AllowNullInput = true;
            this.lkpTorlalioSeries.CodeField = null;
            this.lkpTorlalioSeries.EnterMoveNextControl = true;
            this.lkpTorlalioSeries.Location = new System.Drawing.Point(521, 12);
            this.lkpTorlalioSeries.MaxLength = 0;
            this.lkpTorlalioSeries.Name = "lkpTorlalioSeries";
            this.lkpTorlalioSeries.NameControl = null;
            this.lkpTorlalioSeries.NameField = null;
            this.lkpTorlalioSeries.Properties.AllowNullInput = DevExpress.Utils.DefaultBoolean.False;
            this.lkpTorlalioSeries.Properties.Appearance.BackColor = System.Drawing.Color.LightGray;
            this.lkpTorlalioSeries.Properties.Appearance.Options.UseBackColor = true;
            this.lkpTorlalioSeries.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.lkpTorlalioSeries.Properties.CharacterCasing = System.Windows.Forms.CharacterCasing.Normal;
            this.lkpTorlalioSeries.Properties.NullText = "";
            this.lkpTorlalioSeries.Properties.ReadOnly = true;
            this.lkpTorlalioSeries.ReadOnly = true;
            this.lkpTorlalioSeries.Size = new System.Drawing.Size(160, 21);
            this.lkpTorlalioSeries.TabIndex = 33;
            this.lkpTorlalioSeries.ValidateGroup = null;
            // 
            // txtDescription
            // 
            this.txtDescription.AllowNullInput = true;
            this.txtDescription.EnterMoveNextControl = true;
            this.txtDescription.Location = new System.Drawing.Point(191, 39);
            this.txtDescription.MaxLength = 0;
            this.txtDescription.Name = "txtDescription";
            this.txtDescription.Properties.AllowNullInput = DevExpress.Utils.DefaultBoolean.False;
            this.txtDescription.Properties.CharacterCasing = System.Windows.Forms.CharacterCasing.Normal;
            this.txtDescription.ReadOnly = false;
            this.txtDescription.Size = new System.Drawing.Size(490, 21);
            this.txtDescription.TabIndex = 35;
            this.txtDescription.ValidateGroup = null;
            // 
            // txtCreateUser
            // 
            this.txtCreateUser.AllowNullInput = true;
            this.txtCreateUser.EnterMoveNextControl = true;
            this.txtCreateUser.Location = new System.Drawing.Point(191, 326);
            this.txtCreateUser.MaxLength = 0;
            this.txtCreateUser.Name = "txtCreateUser";
            this.txtCreateUser.Properties.AllowNullInput = DevExpress.Utils.DefaultBoolean.False;
            this.txtCreateUser.Properties.Appearance.BackColor = System.Drawing.Color.LightGray;
            this.txtCreateUser.Properties.Appearance.Options.UseBackColor = true;
            this.txtCreateUser.Properties.CharacterCasing = System.Windows.Forms.CharacterCasing.Normal;
            this.txtCreateUser.Properties.ReadOnly = true;
            this.txtCreateUser.ReadOnly = true;
            this.txtCreateUser.Size = new System.Drawing.Size(160, 21);
            this.txtCreateUser.TabIndex = 37;
            this.txtCreateUser.ValidateGroup = null;
            // 
            // dteCreateDatetime
            // 
            this.dteCreateDatetime.AllowNullInput = true;
            this.dteCreateDatetime.EditMaskMode = ALLATRO.UI.Controls.EditMaskMode.DateTime;
            this.dteCreateDatetime.EditValue = new System.DateTime(2007, 11, 25, 0, 0, 0, 0);
            this.dteCreateDatetime.EnterMoveNextControl = true;
            this.dteCreateDatetime.Location = new System.Drawing.Point(521, 326);
            this.dteCreateDatetime.MaxLength = 0;
            this.dteCreateDatetime.Name = "dteCreateDatetime";
            this.dteCreateDatetime.Properties.AllowNullInput = DevExpress.Utils.DefaultBoolean.False;
            this.dteCreateDatetime.Properties.Appearance.BackColor = System.Drawing.Color.LightGray;
            this.dteCreateDatetime.Properties.Appearance.Options.UseBackColor = true;
            this.dteCreateDatetime.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.dteCreateDatetime.Properties.Mask.EditMask = "yyyy-MM-dd HH:mm";
            this.dteCreateDatetime.Properties.Mask.UseMaskAsDisplayFormat = true;
            this.dteCreateDatetime.Properties.NullDate = new System.DateTime(((long)(0)));
            this.dteCreateDatetime.Properties.NullText = "____-__-__ __:__";
            this.dteCreateDatetime.Properties.ReadOnly = true;
            this.dteCreateDatetime.ReadOnly = true;
            this.dteCreateDatetime.Size = new System.Drawing.Size(160, 21);
            this.dteCreateDatetime.TabIndex = 39;
            this.dteCreateDatetime.ValidateGroup = null;
            // 
            // txtLastUpdateUser
            // 
            this.txtLastUpdateUser.AllowNullInput = true;
            this.txtLastUpdateUser.EnterMoveNextControl = true;
            this.txtLastUpdateUser.Location = new System.Drawing.Point(191, 353);
            this.txtLastUpdateUser.MaxLength = 0;
            this.txtLastUpdateUser.Name = "txtLastUpdateUser";
            this.txtLastUpdateUser.Properties.AllowNullInput = DevExpress.Utils.DefaultBoolean.False;
            this.txtLastUpdateUser.Properties.Appearance.BackColor = System.Drawing.Color.LightGray;
            this.txtLastUpdateUser.Properties.Appearance.Options.UseBackColor = true;
            this.txtLastUpdateUser.Properties.CharacterCasing = System.Windows.Forms.CharacterCasing.Normal;
            this.txtLastUpdateUser.Properties.ReadOnly = true;
            this.txtLastUpdateUser.ReadOnly = true;
            this.txtLastUpdateUser.Size = new System.Drawing.Size(160, 21);
            this.txtLastUpdateUser.TabIndex = 40;
            this.txtLastUpdateUser.ValidateGroup = null;
            // 
            // dteLastUpdateDatetime
            // 
            this.dteLastUpdateDatetime.AllowNullInput = true;
            this.dteLastUpdateDatetime.EditMaskMode = ALLATRO.UI.Controls.EditMaskMode.DateTime;
            this.dteLastUpdateDatetime.EditValue = new System.DateTime(2007, 11, 25, 0, 0, 0, 0);
            this.dteLastUpdateDatetime.EnterMoveNextControl = true;
            this.dteLastUpdateDatetime.Location = new System.Drawing.Point(521, 353);
            this.dteLastUpdateDatetime.MaxLength = 0;
            this.dteLastUpdateDatetime.Name = "dteLastUpdateDatetime";
            this.dteLastUpdateDatetime.Properties.AllowNullInput = DevExpress.Utils.DefaultBoolean.False;
            this.dteLastUpdateDatetime.Properties.Appearance.BackColor = System.Drawing.Color.LightGray;
            this.dteLastUpdateDatetime.Properties.Appearance.Options.UseBackColor = true;
            this.dteLastUpdateDatetime.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.dteLastUpdateDatetime.Properties.Mask.EditMask = "yyyy-MM-dd HH:mm";
            this.dteLastUpdateDatetime.Properties.Mask.UseMaskAsDisplayFormat = true;
            this.dteLastUpdateDatetime.Properties.NullDate = new System.DateTime(((long)(0)));
            this.dteLastUpdateDatetime.Properties.NullText = "____-__-__ __:__";
            this.dteLastUpdateDatetime.Properties.ReadOnly = true;
            this.dteLastUpdateDatetime.ReadOnly = true;
            this.dteLastUpdateDatetime.Size = new System.Drawing.Size(160, 21);
            this.dteLastUpdateDatetime.TabIndex = 41;
            this.dteLastUpdateDatetime.ValidateGroup = null;
            // 
            // frmMTTorlalioCategory
            // 
            AuthorizProvider.SetAuthorizable(this, false);
            this.AutoScroll = true;
            this.ClientSize = new System.Drawing.Size(752, 448);
            this.Controls.Add(this.txtRemark);
            this.Controls.Add(this.labelTorlalioCategory);
            this.Controls.Add(this.labelTorlalioSeries);
            this.Controls.Add(this.labelDescription);
            this.Controls.Add(this.labelRemark);
            this.Controls.Add(this.labelCreateUser);
            this.Controls.Add(this.labelCreateDatetime);
            this.Controls.Add(this.labelLastUpdateUser);
            this.Controls.Add(this.labelLastUpdateDatetime);
            this.Controls.Add(this.txtTorlalioCategory);
            this.Controls.Add(this.lkpTorlalioSeries);
            this.Controls.Add(this.txtDescription);
            this.Controls.Add(this.txtCreateUser);
            this.Controls.Add(this.dteCreateDatetime);
            this.Controls.Add(this.txtLastUpdateUser);
            this.Controls.Add(this.dteLastUpdateDatetime);
            this.Controls.Add(this.cmdOk);
            this.Controls.Add(this.cmdClose);
            AuthorizProvider.SetDescription(this, "查看");
            AuthorizProvider.SetID(this, "4B790FD9-3B59-4B16-AD5E-9214BD750EC7");
            this.Name = "frmMTTorlalioCategory";
            AuthorizProvider.SetParent(this, "");
            this.Text = "查看摩托车类别";
            ((System.ComponentModel.ISupportInitialize)(this.errorProvider)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtRemark.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtTorlalioCategory.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.lkpTorlalioSeries.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtDescription.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtCreateUser.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.dteCreateDatetime.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtLastUpdateUser.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.dteLastUpdateDatetime.Properties)).EndInit();
            this.ResumeLayout(false);
            
		}
		#endregion
		
		public frmMTTorlalioCategory()
		{
			InitializeComponent();
		}
		
		/// <summary>
		/// Stores the values only; nothing is bound until OnLoadEx runs, so the entity can still be
		/// swapped before the form is shown.
		/// </summary>
		public frmMTTorlalioCategory(BRAMENEX.Entity.MTTorlalioCategory entity,bool enableEdit)
		{
			InitializeComponent();
			
			this.Entity = entity;
			this.EnableEdit = enableEdit;
		}
		
		public bool EnableEdit
		{
			get{ return enableEdit; }
			set{ enableEdit = value; }
		}
		
		public BRAMENEX.Entity.MTTorlalioCategory Entity
		{
			get{ return entity; }
			set{ entity = value; }
		}
		
		protected override void OnLoadEx(EventArgs e)
		{
			base.OnLoadEx (e);
			if (Entity!=null)
			{
				// Only unsaved entities are stamped, and only when a user session exists. Each
				// field is written only if the entity's persistence metadata lists it, so an
				// entity without CreateUserOffice, for example, skips that one and keeps the rest.
				if (!Entity.IsPersistent )
				{
					if (G2.Session.G2UserSession.GetUserSession() != null)
					{
						if (this.Entity.PersistenceInfo.Propertys.ContainsKey("CreateUser")) 
							this.Entity.SetAttributeValue("CreateUser", G2.Session.G2UserSession.GetUserSession().UserCode);
						if (this.Entity.PersistenceInfo.Propertys.ContainsKey("CreateUserOffice")) 
							this.Entity.SetAttributeValue("CreateUserOffice", G2.Session.G2UserSession.GetUserSession().OfficeCode);
						if (this.Entity.PersistenceInfo.Propertys.ContainsKey("CreateDatetime"))
							this.Entity.SetAttributeValue("CreateDatetime", System.DateTime.Now);
						if (this.Entity.PersistenceInfo.Propertys.ContainsKey("LastUpdateUser")) 
							this.Entity.SetAttributeValue("LastUpdateUser", G2.Session.G2UserSession.GetUserSession().UserCode);
						if (this.Entity.PersistenceInfo.Propertys.ContainsKey("LastUserOffice")) 
							this.Entity.SetAttributeValue("LastUserOffice", G2.Session.G2UserSession.GetUserSession().OfficeCode);
						if (this.Entity.PersistenceInfo.Propertys.ContainsKey("LastUpdateDatetime"))
							this.Entity.SetAttributeValue("LastUpdateDatetime", System.DateTime.Now);
					}
				}
			}
			// Binding runs after stamping so that the read-only audit editors show the values just
			// set.
			if (this.Entity != null )
			{
				this.Binding(this.Controls,typeof(BRAMENEX.Entity.MTTorlalioCategory),this.Entity,this.EnableEdit);
				// The category code can be typed only for a new entity; once it is persisted the
				// key stays fixed.
				txtTorlalioCategory.ReadOnly = (this.Entity).IsPersistent;
				txtCreateUser.ReadOnly = true;
				dteCreateDatetime.ReadOnly = true;
				txtLastUpdateUser.ReadOnly = true;
				dteLastUpdateDatetime.ReadOnly = true;
			}
			// The series lookup stays read-only, as the designer sets it, and only gets its list
			// of choices here.
			ALLATRO.UI.Provider.BasicProvide.BeginSetLoopUpEdit(this, typeof(SYSATIX.Client.Provider.MTTorlalioSeriesProvider), lkpTorlalioSeries ,true, false);
		}

		private void cmdOk_Click(object sender, EventArgs e)
		{
			this.DialogResult = DialogResult.OK;
			this.Close();
		}

		private void cmdCancel_Click(object sender, EventArgs e)
		{
			this.DialogResult = DialogResult.Cancel;
			this.Close();
		}		

		private void cmdClose_Click(object sender, EventArgs e)
		{
			// Closes without the OK result, so a caller that checks for OK treats this as not
			// confirmed.
			this.DialogResult = DialogResult.None;
			this.Close();
		}
	}
}
