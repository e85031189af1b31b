/*
 * Shows one MTTorlalioBrand record in a dialog, with labelled editors for brand, description and
 * remark, and read-only editors for the audit fields. A caller passes the entity and the edit flag
 * through the two-argument constructor or the properties, and must do so before the form loads. On
 * load, an entity that is not yet persisted gets creator and updater user codes, office codes and
 * timestamps from the current session. The form's controls are then bound to the entity, and the
 * edit flag is passed to that binding. The buttons close the dialog and set DialogResult so the
 * caller can tell a confirm from a plain close.
 */
namespace SYSATIX.Client.Detail {
	using System;
	using System.Resources;
	using System.Drawing;
	using System.ComponentModel;
	using TextEdit = ALLATRO.UI.Controls.TextEdit;
	using DateEdit = ALLATRO.UI.Controls.DateEdit;
	using DialogResult = System.Windows.Forms.DialogResult;
	using AnchorStyles = System.Windows.Forms.AnchorStyles;

	using G2.Glob;
	using G2.Session;
	using ALLATRO.UI;
	using ALLATRO.UI.Controls;
	using DevExpress.Utils;
	using DevExpress.Data;
	using DevExpress.XtraEditors;
	using DevExpress.XtraEditors.Controls;
	using DevExpress.XtraGrid;
	using DevExpress.XtraGrid.Views.Grid;
	using DevExpress.XtraGrid.Columns;

	using SYSATIX.Entity;

	using BRAMENEX.Entity;

	/// <summary>
	/// 视图-摩托车品牌
	/// </summary>
	public class frmMTTorlalioBrand : FormEx {
		/// <summary>
		/// Read only in OnLoadEx, where it is passed to Binding, so setting it after load changes
		/// nothing through this code.
		/// </summary>
		private bool enableEdit;
		/// <summary>
		/// When null, the load step skips both the audit stamping and the binding.
		/// </summary>
		private MTTorlalioBrand entity;

		private Button cmdOk;
		private Button cmdClose;
		private Label labelTorlalioBrand;
		private Label labelDescription;
		private Label labelRemark;
		private Label labelCreateUser;
		private Label labelCreateDatetime;
		private Label labelLastUpdateUser;
		private Label labelLastUpdateDatetime;
		private TextEdit txtTorlalioBrand;
		private TextEdit txtDescription;
		private TextEdit txtRemark;
		private TextEdit txtCreateUser;   //员工编码
		private DateEdit dteCreateDatetime;
		private TextEdit txtLastUpdateUser;   //员工编码
		private DateEdit dteLastUpdateDatetime;
		private System.ComponentModel.IContainer components = null;
		/// <summary>
		/// 构造
		/// </summary>
		public frmMTTorlalioBrand() : base() {
			InitializeComponent();
		}
		/// <summary>
		/// 构造
		/// </summary>
		public frmMTTorlalioBrand(MTTorlalioBrand entity, bool enableEdit) : this() {
			// Both values must be set before the form loads, because OnLoadEx is the only place
			// that reads them.
			this.Entity = entity;
			this.EnableEdit = enableEdit;
		}
		/// <summary>
		/// 启用编辑
		/// </summary>
		public bool EnableEdit {
			get { return this.enableEdit; }
			set { this.enableEdit = value; }
		}
		/// <summary>
		/// 摩托车品牌
		/// </summary>
		public MTTorlalioBrand Entity {
			get { return this.entity; }
			set { this.entity = value; }
		}
		/// <summary>
		/// 加载算法
		/// </summary>
		protected override void OnLoadEx(EventArgs e) {
			base.OnLoadEx(e);
			// Stamping needs an entity that is not yet persisted and an active user session, so a
			// stored record keeps its saved audit values.
			if (this.Entity != null && !this.Entity.IsPersistent && G2UserSession.GetUserSession() != null) {
				// Each field is written only if the entity's persistence metadata declares it, so
				// the same block works for entities that lack some of these fields.
				if (this.Entity.PersistenceInfo.Propertys.ContainsKey("CreateUser")) { this.Entity.SetAttributeValue("CreateUser", G2UserSession.GetUserSession().UserCode); }
				if (this.Entity.PersistenceInfo.Propertys.ContainsKey("CreateUserOffice")) { this.Entity.SetAttributeValue("CreateUserOffice", G2UserSession.GetUserSession().OfficeCode); }
				// The create and last-update times come from separate DateTime.Now calls and can
				// differ slightly.
				if (this.Entity.PersistenceInfo.Propertys.ContainsKey("CreateDatetime")) { this.Entity.SetAttributeValue("CreateDatetime", DateTime.Now); }
				if (this.Entity.PersistenceInfo.Propertys.ContainsKey("LastUpdateUser")) { this.Entity.SetAttributeValue("LastUpdateUser", G2UserSession.GetUserSession().UserCode); }
				if (this.Entity.PersistenceInfo.Propertys.ContainsKey("LastUserOffice")) { this.Entity.SetAttributeValue("LastUserOffice", G2UserSession.GetUserSession().OfficeCode); }
				if (this.Entity.PersistenceInfo.Propertys.ContainsKey("LastUpdateDatetime")) { this.Entity.SetAttributeValue("LastUpdateDatetime", DateTime.Now); }
			}
			// Stamping comes first, so the entity already holds the audit values when its controls
			// are bound.
			if (this.Entity != null) { this.Binding(this.Controls, typeof(MTTorlalioBrand), this.Entity, this.EnableEdit); }
		}
		/// <summary>
		/// 确定
		/// </summary>
		private void cmdOk_Click(object sender, EventArgs e) {
			// The caller checks for OK to tell a confirm from the close button, which sets None.
			this.DialogResult = DialogResult.OK;
			this.Close();
		}
		/// <summary>
		/// 取消
		/// </summary>
		private void cmdCancel_Click(object sender, EventArgs e) {
			this.DialogResult = DialogResult.Cancel;
			this.Close();
		}
		/// <summary>
		/// 关闭
		/// </summary>
		private void cmdClose_Click(object sender, EventArgs e) {
			this.DialogResult = DialogResult.None;
			this.Close();
		}

		#region 当前窗体释放算法
		/// <summary>
		/// 释放算法
		/// </summary>
		protected override void Dispose(bool disposing) {
			// The designer container is freed only on the disposing path.
			if (disposing) {
				if (components != null) { components.Dispose(); }
			}
			base.Dispose(disposing);
		}
		#endregion

		#region 窗口设计器算法
		/// <summary>
		/// 窗口组件初始化
		/// </summary>
		protected virtual void InitializeComponent() {
			this.components = new System.ComponentModel.Container();
			System.ComponentModel.ComponentResourceManager resources = new ComponentResourceManager(typeof(frmMTTorlalioBrand));
			this.cmdOk = new Button();
			this.cmdClose = new Button();
			this.labelTorlalioBrand = new Label();
			this.labelDescription = new Label();
			this.labelRemark = new Label();
			this.labelCreateUser = new Label();
			this.labelCreateDatetime = new Label();
			this.labelLastUpdateUser = new Label();
			this.labelLastUpdateDatetime = new Label();
			this.txtTorlalioBrand = new TextEdit();
			this.txtDescription = new TextEdit();
			this.txtRemark = new TextEdit();
			this.txtCreateUser = new TextEdit();
			this.dteCreateDatetime = new DateEdit();
			this.txtLastUpdateUser = new TextEdit();
			this.dteLastUpdateDatetime = new DateEdit();
			((System.ComponentModel.ISupportInitialize)(this.txtTorlalioBrand.Properties)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.txtDescription.Properties)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.txtRemark.Properties)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.txtCreateUser.Properties)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.dteCreateDatetime.Properties)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.txtLastUpdateUser.Properties)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.dteLastUpdateDatetime.Properties)).BeginInit();
			this.SuspendLayout();
			// labelTorlalioBrand
			this.labelTorlalioBrand.AutoSize = false;
			this.labelTorlalioBrand.Location = new System.Drawing.Point(10, 17);
			this.labelTorlalioBrand.Name = "labelTorlalioBrand";
			this.labelTorlalioBrand.Size = new System.Drawing.Size(64, 16);
			this.labelTorlalioBrand.TabIndex = 1;
			this.labelTorlalioBrand.Text = "品牌";
			this.labelTorlalioBrand.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
			this.Controls.Add(this.labelTorlalioBrand);
			// labelDescription
			this.labelDescription.AutoSize = false;
			this.labelDescription.Location = new System.Drawing.Point(10, 39);
			this.labelDescription.Name = "labelDescription";
			this.labelDescription.Size = new System.Drawing.Size(64, 16);
			this.labelDescription.TabIndex = 3;
			this.labelDescription.Text = "描述";
			this.labelDescription.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
			this.Controls.Add(this.labelDescription);
			// labelRemark
			this.labelRemark.AutoSize = false;
			this.labelRemark.Location = new System.Drawing.Point(10, 83);
			this.labelRemark.Name = "labelRemark";
			this.labelRemark.Size = new System.Drawing.Size(64, 16);
			this.labelRemark.TabIndex = 5;
			this.labelRemark.Text = "备注";
			this.labelRemark.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
			this.Controls.Add(this.labelRemark);
			// labelCreateUser
			this.labelCreateUser.AutoSize = false;
			this.labelCreateUser.Location = new System.Drawing.Point(10, 105);
			this.labelCreateUser.Name = "labelCreateUser";
			this.labelCreateUser.Size = new System.Drawing.Size(64, 16);
			this.labelCreateUser.TabIndex = 7;
			this.labelCreateUser.Text = "创建用户";
			this.labelCreateUser.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
			this.Controls.Add(this.labelCreateUser);
			// labelCreateDatetime
			this.labelCreateDatetime.AutoSize = false;
			this.labelCreateDatetime.Location = new System.Drawing.Point(244, 105);
			this.labelCreateDatetime.Name = "labelCreateDatetime";
			this.labelCreateDatetime.Size = new System.Drawing.Size(64, 16);
			this.labelCreateDatetime.TabIndex = 9;
			this.labelCreateDatetime.Text = "创建日期";
			this.labelCreateDatetime.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
			this.Controls.Add(this.labelCreateDatetime);
			// labelLastUpdateUser
			this.labelLastUpdateUser.AutoSize = false;
			this.labelLastUpdateUser.Location = new System.Drawing.Point(10, 127);
			this.labelLastUpdateUser.Name = "labelLastUpdateUser";
			this.labelLastUpdateUser.Size = new System.Drawing.Size(64, 16);
			this.labelLastUpdateUser.TabIndex = 11;
			this.labelLastUpdateUser.Text = "修改用户";
			this.labelLastUpdateUser.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
			this.Controls.Add(this.labelLastUpdateUser);
			// labelLastUpdateDatetime
			this.labelLastUpdateDatetime.AutoSize = false;
			this.labelLastUpdateDatetime.Location = new System.Drawing.Point(244, 127);
			this.labelLastUpdateDatetime.Name = "labelLastUpdateDatetime";
			this.labelLastUpdateDatetime.Size = new System.Drawing.Size(64, 16);
			this.labelLastUpdateDatetime.TabIndex = 13;
			this.labelLastUpdateDatetime.Text = "修改日期";
			this.labelLastUpdateDatetime.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
			this.Controls.Add(this.labelLastUpdateDatetime);
			// txtTorlalioBrand
			this.txtTorlalioBrand.Location = new System.Drawing.Point(84, 12);
			this.txtTorlalioBrand.Name = "txtTorlalioBrand";
			this.txtTorlalioBrand.Size = new System.Drawing.Size(160, 160);
			this.txtTorlalioBrand.TabIndex = 2;
			this.txtTorlalioBrand.ReadOnly = false;
			this.Controls.Add(this.txtTorlalioBrand);
			// txtDescription
			this.txtDescription.Location = new System.Drawing.Point(84, 34);
			this.txtDescription.Name = "txtDescription";
			this.txtDescription.Size = new System.Drawing.Size(394, 394);
			this.txtDescription.TabIndex = 4;
			this.txtDescription.ReadOnly = false;
			this.Controls.Add(this.txtDescription);
			// txtRemark
			this.txtRemark.Location = new System.Drawing.Point(84, 78);
			this.txtRemark.Name = "txtRemark";
			this.txtRemark.Size = new System.Drawing.Size(394, 394);
			this.txtRemark.TabIndex = 6;
			this.txtRemark.ReadOnly = false;
			this.Controls.Add(this.txtRemark);
			// txtCreateUser
			this.txtCreateUser.Location = new System.Drawing.Point(84, 100);
			this.txtCreateUser.Name = "txtCreateUser";
			this.txtCreateUser.Size = new System.Drawing.Size(160, 160);
			this.txtCreateUser.TabIndex = 8;
			this.txtCreateUser.ReadOnly = true;
			this.Controls.Add(this.txtCreateUser);
			// dteCreateDatetime
			this.dteCreateDatetime.Location = new System.Drawing.Point(318, 100);
			this.dteCreateDatetime.Name = "dteCreateDatetime";
			this.dteCreateDatetime.Size = new System.Drawing.Size(160, 160);
			this.dteCreateDatetime.TabIndex = 10;
			this.dteCreateDatetime.Properties.Buttons.AddRange(new EditorButton[] {
				new EditorButton(ButtonPredefines.Combo)
			});
			this.dteCreateDatetime.ReadOnly = true;
			this.Controls.Add(this.dteCreateDatetime);
			// txtLastUpdateUser
			this.txtLastUpdateUser.Location = new System.Drawing.Point(84, 122);
			this.txtLastUpdateUser.Name = "txtLastUpdateUser";
			this.txtLastUpdateUser.Size = new System.Drawing.Size(160, 160);
			this.txtLastUpdateUser.TabIndex = 12;
			this.txtLastUpdateUser.ReadOnly = true;
			this.Controls.Add(this.txtLastUpdateUser);
			// dteLastUpdateDatetime
			this.dteLastUpdateDatetime.Location = new System.Drawing.Point(318, 122);
			this.dteLastUpdateDatetime.Name = "dteLastUpdateDatetime";
			this.dteLastUpdateDatetime.Size = new System.Drawing.Size(160, 160);
			this.dteLastUpdateDatetime.TabIndex = 14;
			this.dteLastUpdateDatetime.Properties.Buttons.AddRange(new EditorButton[] {
				new EditorButton(ButtonPredefines.Combo)
			});
			this.dteLastUpdateDatetime.ReadOnly = true;
			this.Controls.Add(this.dteLastUpdateDatetime);
			// cmdOk
			this.cmdOk.Anchor = ((AnchorStyles.Bottom | AnchorStyles.Right));
			AuthorizProvider.SetAuthorizable(this.cmdOk, false);
			AuthorizProvider.SetDescription(this.cmdOk, "");
			AuthorizProvider.SetParent(this.cmdOk, "");
			AuthorizProvider.SetID(this.cmdOk, "");
			this.cmdOk.Location = new System.Drawing.Point(353, 148);
			this.cmdOk.Name = "cmdOk";
			this.cmdOk.ReadOnly = false;
			this.cmdOk.RightEnable = true;
			this.cmdOk.Size = new System.Drawing.Size(60, 24);
			this.cmdOk.TabIndex = 31;
			this.cmdOk.Text = "确认";
			this.cmdOk.Click += new EventHandler(this.cmdOk_Click);
			this.Controls.Add(this.cmdOk);
			// cmdClose
			this.cmdClose.Anchor = ((AnchorStyles.Bottom | AnchorStyles.Right));
			AuthorizProvider.SetAuthorizable(this.cmdClose, false);
			AuthorizProvider.SetDescription(this.cmdClose, "");
			AuthorizProvider.SetParent(this.cmdClose, "");
			AuthorizProvider.SetID(this.cmdClose, "");
			this.cmdClose.Location = new System.Drawing.Point(418, 148);
			this.cmdClose.Name = "cmdClose";
			this.cmdClose.ReadOnly = false;
			this.cmdClose.RightEnable = true;
			this.cmdClose.Size = new System.Drawing.Size(60, 24);
			this.cmdClose.TabIndex = 31;
			this.cmdClose.Text = "关闭";
			this.cmdClose.Click += new EventHandler(this.cmdClose_Click);
			this.Controls.Add(this.cmdClose);
			((System.ComponentModel.ISupportInitialize)(this.txtTorlalioBrand.Properties)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.txtDescription.Properties)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.txtRemark.Properties)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.txtCreateUser.Properties)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.dteCreateDatetime.Properties)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.txtLastUpdateUser.Properties)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.dteLastUpdateDatetime.Properties)).EndInit();
			AuthorizProvider.SetAuthorizable(this, false);
			AuthorizProvider.SetDescription(this, "查看");
			AuthorizProvider.SetID(this, "");
			AuthorizProvider.SetParent(this, "");
			this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 12F);
			this.AutoScroll = true;
			this.ClientSize = new System.Drawing.Size(498, 183);
			this.Name = "frmMTTorlalioBrand";
			this.Text = "查看摩托车品牌";
			this.ResumeLayout(false);
			this.PerformLayout();
		}
		#endregion
	}
}
