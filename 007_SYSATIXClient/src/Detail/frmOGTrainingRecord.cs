/*
 * Shows one training-record entity in a form of labelled editors, editable or not according to a
 * flag. The two-argument constructor stores the entity and that flag, and the load handler later
 * reads both. On load, an entity that has not yet been saved gets its creator and last-updater
 * fields filled from the current user session. The controls are then bound to the entity, and the
 * employee field's button is wired to a search dialog. The created and last-updated editors are
 * set read-only, so the user sees those values but cannot type into them.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;
using DevExpress.XtraEditors;
using DevExpress.XtraEditors.Controls;
using ALLATRO.UI;
using G2.Session;
using ALLATRO.Persistence;
using SYSATIX.Entity;
using SYSATIX.Client.Dialog;
namespace SYSATIX.Client.Detail
{
	public class frmOGTrainingRecord : ALLATRO.UI.FormEx
	{
		public frmOGTrainingRecord()
		{
			//
			// Windows 窗体设计器支持所必需的
			//
			InitializeComponent();
		}

		/// <summary>
		/// InitializeComponent runs first through this(), so the controls exist before the entity
		/// and flag are stored. Neither value is used until OnLoadEx.
		/// </summary>
		public frmOGTrainingRecord(BRAMENEX.Entity.OGTrainingRecord entity, bool enableEdit):this()
		{
			this.Entity = entity;
			this.EnableEdit = enableEdit;
		}

		#region 属性

		private bool enableEdit;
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
		/// May stay null when the parameterless constructor is used; OnLoadEx then skips all
		/// stamping and binding.
		/// </summary>
		private BRAMENEX.Entity.OGTrainingRecord entity;
		public BRAMENEX.Entity.OGTrainingRecord Entity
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

		#endregion

		/// <summary>
		/// Order matters here: the audit values are written into the entity before Binding. The
		/// editors therefore show the freshly stamped user codes and times rather than empty
		/// values.
		/// </summary>
		protected override void OnLoadEx(EventArgs e)
		{
			base.OnLoadEx(e);

			// 如果实体在Load的时候还没实例化，则装载相关页面必须传入参数 Entity。
			// 如果该实体类型有CreateUser、CreateUserOffice、CreateDatetime、
			//   LastUpdateUser、LastUserOffice、LastUpdateDatetime
			// 属性，则初始化相关值。
			if (this.Entity != null && ! this.Entity.IsPersistent && 
				G2UserSession.GetUserSession() != null)
			{
				// Each field is written only if the entity's persistence info lists a property of
				// that exact name, so entity types without these fields pass through untouched.
				// User fields take the session's UserCode and office fields its OfficeCode. The
				// two timestamps read DateTime.Now separately, so they can differ slightly.
				if (this.Entity.PersistenceInfo.Propertys.ContainsKey("CreateUser"))
					this.Entity.SetAttributeValue("CreateUser", G2UserSession.GetUserSession().UserCode);
				if (this.Entity.PersistenceInfo.Propertys.ContainsKey("CreateUserOffice"))
					this.Entity.SetAttributeValue("CreateUserOffice", G2UserSession.GetUserSession().OfficeCode);
				if (this.Entity.PersistenceInfo.Propertys.ContainsKey("CreateDatetime"))
					this.Entity.SetAttributeValue("CreateDatetime", DateTime.Now);
				if (this.Entity.PersistenceInfo.Propertys.ContainsKey("LastUpdateUser"))
					this.Entity.SetAttributeValue("LastUpdateUser", G2UserSession.GetUserSession().UserCode);
				if (this.Entity.PersistenceInfo.Propertys.ContainsKey("LastUserOffice"))
					this.Entity.SetAttributeValue("LastUserOffice", G2UserSession.GetUserSession().OfficeCode);
				if (this.Entity.PersistenceInfo.Propertys.ContainsKey("LastUpdateDatetime"))
					this.Entity.SetAttributeValue("LastUpdateDatetime", DateTime.Now);
			}

			// Passes the form's controls, the entity type, the entity itself and the edit flag to
			// the base form's Binding method.
			if (this.Entity != null)
				this.Binding(this.Controls, typeof(BRAMENEX.Entity.OGTrainingRecord), this.Entity, this.EnableEdit);

			this.bteEmployeeID.ButtonClick += new ButtonPressedEventHandler(this.bteEmployeeID_ButtonClick);
		}

		/// <summary>
		/// Closes the form with OK, so a caller showing it as a dialog can tell confirmation from
		/// cancellation.
		/// </summary>
		private void cmdOk_Click(object sender, System.EventArgs e)
		{
			this.DialogResult = DialogResult.OK;
			this.Close();
		}

		private void cmdCancel_Click(object sender, System.EventArgs e)
		{
			this.DialogResult = DialogResult.Cancel;
			this.Close();
		}

		/// <summary>
		/// Unlike the OK and Cancel handlers, this sets no OK or Cancel result before closing.
		/// </summary>
		private void cmdClose_Click(object sender, System.EventArgs e)
		{
			this.DialogResult = DialogResult.None;
			this.Close();
		}

		/// <summary>
		/// Opens the employee search dialog and casts whatever it returns to an employee. A null
		/// result, as when nothing is chosen, leaves the field unchanged.
		/// </summary>
		protected virtual void bteEmployeeID_ButtonClick(object sender, ButtonPressedEventArgs e)
		{
			BRAMENEX.Entity.OGEmployees reference = (BRAMENEX.Entity.OGEmployees)
				SearchDialog.ShowDialog(typeof(frmOGEmployeesDialog));

			// The chosen employee's ID goes into the ButtonEdit that raised the event. The whole
			// employee object is then passed to OnAfterSelectedReferenceEntity.
			if (reference != null)
			{
				((ButtonEdit)sender).EditValue = reference.EmployeeID;
				OnAfterSelectedReferenceEntity(reference);
			}
		}

		#region Windows Form Designer generated code

		/// <summary>
		/// Frees the designer component container only on an explicit dispose, then lets the base
		/// form release the controls.
		/// </summary>
		protected override void Dispose( bool disposing )
		{
			if(disposing )
			{
				if (components != null) 
				{
					components.Dispose();
				}
			}
			base.Dispose( disposing );
		}


		#region 自动生成的控件

		private ALLATRO.UI.Controls.Label labelTrainingRecordID;
		private ALLATRO.UI.Controls.Label labelEmployeeID;
		private ALLATRO.UI.Controls.Label labelTrainingTerm;
		private ALLATRO.UI.Controls.Label labelStartTime;
		private ALLATRO.UI.Controls.Label labelEndTime;
		private ALLATRO.UI.Controls.Label labelTrainingContent;
		private ALLATRO.UI.Controls.Label labelTrainingResult;
		private ALLATRO.UI.Controls.Label labelStatus;
		private ALLATRO.UI.Controls.Label labelRemark;
		private ALLATRO.UI.Controls.Label labelApprovalUser;
		private ALLATRO.UI.Controls.Label labelApprovalDatetime;
		private ALLATRO.UI.Controls.Label labelCreateDatetime;
		private ALLATRO.UI.Controls.Label labelCreateUser;
		private ALLATRO.UI.Controls.Label labelLastUpdateDatetime;
		private ALLATRO.UI.Controls.Label labelLastUpdateUser;
		private ALLATRO.UI.Controls.SpinEdit spiTrainingRecordID;
		private ALLATRO.UI.Controls.ButtonEdit bteEmployeeID;
		private ALLATRO.UI.Controls.TextEdit txtTrainingTerm;
		private ALLATRO.UI.Controls.DateEdit dteStartTime;
		private ALLATRO.UI.Controls.DateEdit dteEndTime;
		private ALLATRO.UI.Controls.TextEdit txtTrainingContent;
		private ALLATRO.UI.Controls.TextEdit txtTrainingResult;
		private ALLATRO.UI.Controls.TextEdit txtStatus;
		private ALLATRO.UI.Controls.MemoEdit memRemark;
		private ALLATRO.UI.Controls.TextEdit txtApprovalUser;
		private ALLATRO.UI.Controls.DateEdit dteApprovalDatetime;
		private ALLATRO.UI.Controls.DateEdit dteCreateDatetime;
		private ALLATRO.UI.Controls.TextEdit txtCreateUser;
		private ALLATRO.UI.Controls.DateEdit dteLastUpdateDatetime;
		private ALLATRO.UI.Controls.TextEdit txtLastUpdateUser;
		/// <summary> 
		/// 必需的设计器变量。
		/// </summary>
		private System.ComponentModel.IContainer components = null;
		

		/// <summary>
		/// 设计器支持所需的方法 - 不要使用代码编辑器
		/// 修改此方法的内容。
		/// </summary>
		protected virtual void InitializeComponent()
		{
			this.components = new System.ComponentModel.Container();
			System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(frmOGTrainingRecord));
			this.labelTrainingRecordID = new ALLATRO.UI.Controls.Label();
			this.labelEmployeeID = new ALLATRO.UI.Controls.Label();
			this.labelTrainingTerm = new ALLATRO.UI.Controls.Label();
			this.labelStartTime = new ALLATRO.UI.Controls.Label();
			this.labelEndTime = new ALLATRO.UI.Controls.Label();
			this.labelTrainingContent = new ALLATRO.UI.Controls.Label();
			this.labelTrainingResult = new ALLATRO.UI.Controls.Label();
			this.labelStatus = new ALLATRO.UI.Controls.Label();
			this.labelRemark = new ALLATRO.UI.Controls.Label();
			this.labelApprovalUser = new ALLATRO.UI.Controls.Label();
			this.labelApprovalDatetime = new ALLATRO.UI.Controls.Label();
			this.labelCreateDatetime = new ALLATRO.UI.Controls.Label();
			this.labelCreateUser = new ALLATRO.UI.Controls.Label();
			this.labelLastUpdateDatetime = new ALLATRO.UI.Controls.Label();
			this.labelLastUpdateUser = new ALLATRO.UI.Controls.Label();
			this.spiTrainingRecordID = new ALLATRO.UI.Controls.SpinEdit();
			this.bteEmployeeID = new ALLATRO.UI.Controls.ButtonEdit();
			this.txtTrainingTerm = new ALLATRO.UI.Controls.TextEdit();
			this.dteStartTime = new ALLATRO.UI.Controls.DateEdit();
			this.dteEndTime = new ALLATRO.UI.Controls.DateEdit();
			this.txtTrainingContent = new ALLATRO.UI.Controls.TextEdit();
			this.txtTrainingResult = new ALLATRO.UI.Controls.TextEdit();
			this.txtStatus = new ALLATRO.UI.Controls.TextEdit();
			this.memRemark = new ALLATRO.UI.Controls.MemoEdit();
			this.txtApprovalUser = new ALLATRO.UI.Controls.TextEdit();
			this.dteApprovalDatetime = new ALLATRO.UI.Controls.DateEdit();
			this.dteCreateDatetime = new ALLATRO.UI.Controls.DateEdit();
			this.txtCreateUser = new ALLATRO.UI.Controls.TextEdit();
			this.dteLastUpdateDatetime = new ALLATRO.UI.Controls.DateEdit();
			this.txtLastUpdateUser = new ALLATRO.UI.Controls.TextEdit();
			((System.ComponentModel.ISupportInitialize)(this.spiTrainingRecordID.Properties)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.bteEmployeeID.Properties)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.txtTrainingTerm.Properties)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.dteStartTime.Properties)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.dteEndTime.Properties)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.txtTrainingContent.Properties)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.txtTrainingResult.Properties)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.txtStatus.Properties)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.memRemark.Properties)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.txtApprovalUser.Properties)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.dteApprovalDatetime.Properties)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.dteCreateDatetime.Properties)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.txtCreateUser.Properties)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.dteLastUpdateDatetime.Properties)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.txtLastUpdateUser.Properties)).BeginInit();
			this.SuspendLayout();
			// 
			// labelTrainingRecordID
			// 
			this.labelTrainingRecordID.AutoSize = false;
			this.labelTrainingRecordID.Location = new System.Drawing.Point(10, 17);
			this.labelTrainingRecordID.Name = "labelTrainingRecordID";
			this.labelTrainingRecordID.Size = new System.Drawing.Size(96, 16);
			this.labelTrainingRecordID.TabIndex = 1;
			this.labelTrainingRecordID.Text = "培训履历";
			this.labelTrainingRecordID.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
			this.Controls.Add(this.labelTrainingRecordID);
			// 
			// labelEmployeeID
			// 
			this.labelEmployeeID.AutoSize = false;
			this.labelEmployeeID.Location = new System.Drawing.Point(276, 17);
			this.labelEmployeeID.Name = "labelEmployeeID";
			this.labelEmployeeID.Size = new System.Drawing.Size(96, 16);
			this.labelEmployeeID.TabIndex = 3;
			this.labelEmployeeID.Text = "员工代码";
			this.labelEmployeeID.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
			this.Controls.Add(this.labelEmployeeID);
			// 
			// labelTrainingTerm
			// 
			this.labelTrainingTerm.AutoSize = false;
			this.labelTrainingTerm.Location = new System.Drawing.Point(10, 39);
			this.labelTrainingTerm.Name = "labelTrainingTerm";
			this.labelTrainingTerm.Size = new System.Drawing.Size(96, 16);
			this.labelTrainingTerm.TabIndex = 5;
			this.labelTrainingTerm.Text = "培训科目";
			this.labelTrainingTerm.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
			this.Controls.Add(this.labelTrainingTerm);
			// 
			// labelStartTime
			// 
			this.labelStartTime.AutoSize = false;
			this.labelStartTime.Location = new System.Drawing.Point(276, 39);
			this.labelStartTime.Name = "labelStartTime";
			this.labelStartTime.Size = new System.Drawing.Size(96, 16);
			this.labelStartTime.TabIndex = 7;
			this.labelStartTime.Text = "培训开始时间";
			this.labelStartTime.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
			this.Controls.Add(this.labelStartTime);
			// 
			// labelEndTime
			// 
			this.labelEndTime.AutoSize = false;
			this.labelEndTime.Location = new System.Drawing.Point(10, 61);
			this.labelEndTime.Name = "labelEndTime";
			this.labelEndTime.Size = new System.Drawing.Size(96, 16);
			this.labelEndTime.TabIndex = 9;
			this.labelEndTime.Text = "培训结束时间";
			this.labelEndTime.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
			this.Controls.Add(this.labelEndTime);
			// 
			// labelTrainingContent
			// 
			this.labelTrainingContent.AutoSize = false;
			this.labelTrainingContent.Location = new System.Drawing.Point(276, 61);
			this.labelTrainingContent.Name = "labelTrainingContent";
			this.labelTrainingContent.Size = new System.Drawing.Size(96, 16);
			this.labelTrainingContent.TabIndex = 11;
			this.labelTrainingContent.Text = "培训内容";
			this.labelTrainingContent.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
			this.Controls.Add(this.labelTrainingContent);
			// 
			// labelTrainingResult
			// 
			this.labelTrainingResult.AutoSize = false;
			this.labelTrainingResult.Location = new System.Drawing.Point(10, 83);
			this.labelTrainingResult.Name = "labelTrainingResult";
			this.labelTrainingResult.Size = new System.Drawing.Size(96, 16);
			this.labelTrainingResult.TabIndex = 13;
			this.labelTrainingResult.Text = "培训结果";
			this.labelTrainingResult.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
			this.Controls.Add(this.labelTrainingResult);
			// 
			// labelStatus
			// 
			this.labelStatus.AutoSize = false;
			this.labelStatus.Location = new System.Drawing.Point(276, 83);
			this.labelStatus.Name = "labelStatus";
			this.labelStatus.Size = new System.Drawing.Size(96, 16);
			this.labelStatus.TabIndex = 15;
			this.labelStatus.Text = "数据状态";
			this.labelStatus.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
			this.Controls.Add(this.labelStatus);
			// 
			// labelRemark
			// 
			this.labelRemark.AutoSize = false;
			this.labelRemark.Location = new System.Drawing.Point(10, 105);
			this.labelRemark.Name = "labelRemark";
			this.labelRemark.Size = new System.Drawing.Size(96, 16);
			this.labelRemark.TabIndex = 17;
			this.labelRemark.Text = "备注";
			this.labelRemark.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
			this.Controls.Add(this.labelRemark);
			// 
			// labelApprovalUser
			// 
			this.labelApprovalUser.AutoSize = false;
			this.labelApprovalUser.Location = new System.Drawing.Point(10, 149);
			this.labelApprovalUser.Name = "labelApprovalUser";
			this.labelApprovalUser.Size = new System.Drawing.Size(96, 16);
			this.labelApprovalUser.TabIndex = 19;
			this.labelApprovalUser.Text = "审核人";
			this.labelApprovalUser.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
			this.Controls.Add(this.labelApprovalUser);
			// 
			// labelApprovalDatetime
			// 
			this.labelApprovalDatetime.AutoSize = false;
			this.labelApprovalDatetime.Location = new System.Drawing.Point(276, 149);
			this.labelApprovalDatetime.Name = "labelApprovalDatetime";
			this.labelApprovalDatetime.Size = new System.Drawing.Size(96, 16);
			this.labelApprovalDatetime.TabIndex = 21;
			this.labelApprovalDatetime.Text = "审核日期";
			this.labelApprovalDatetime.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
			this.Controls.Add(this.labelApprovalDatetime);
			// 
			// labelCreateDatetime
			// 
			this.labelCreateDatetime.AutoSize = false;
			this.labelCreateDatetime.Location = new System.Drawing.Point(10, 171);
			this.labelCreateDatetime.Name = "labelCreateDatetime";
			this.labelCreateDatetime.Size = new System.Drawing.Size(96, 16);
			this.labelCreateDatetime.TabIndex = 23;
			this.labelCreateDatetime.Text = "创建日期";
			this.labelCreateDatetime.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
			this.Controls.Add(this.labelCreateDatetime);
			// 
			// labelCreateUser
			// 
			this.labelCreateUser.AutoSize = false;
			this.labelCreateUser.Location = new System.Drawing.Point(276, 171);
			this.labelCreateUser.Name = "labelCreateUser";
			this.labelCreateUser.Size = new System.Drawing.Size(96, 16);
			this.labelCreateUser.TabIndex = 25;
			this.labelCreateUser.Text = "创建用户";
			this.labelCreateUser.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
			this.Controls.Add(this.labelCreateUser);
			// 
			// labelLastUpdateDatetime
			// 
			this.labelLastUpdateDatetime.AutoSize = false;
			this.labelLastUpdateDatetime.Location = new System.Drawing.Point(10, 193);
			this.labelLastUpdateDatetime.Name = "labelLastUpdateDatetime";
			this.labelLastUpdateDatetime.Size = new System.Drawing.Size(96, 16);
			this.labelLastUpdateDatetime.TabIndex = 27;
			this.labelLastUpdateDatetime.Text = "修改日期";
			this.labelLastUpdateDatetime.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
			this.Controls.Add(this.labelLastUpdateDatetime);
			// 
			// labelLastUpdateUser
			// 
			this.labelLastUpdateUser.AutoSize = false;
			this.labelLastUpdateUser.Location = new System.Drawing.Point(276, 193);
			this.labelLastUpdateUser.Name = "labelLastUpdateUser";
			this.labelLastUpdateUser.Size = new System.Drawing.Size(96, 16);
			this.labelLastUpdateUser.TabIndex = 29;
			this.labelLastUpdateUser.Text = "修改用户";
			this.labelLastUpdateUser.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
			this.Controls.Add(this.labelLastUpdateUser);
			// 
			// spiTrainingRecordID
			// 
			this.spiTrainingRecordID.Location = new System.Drawing.Point(116, 12);
			this.spiTrainingRecordID.Name = "spiTrainingRecordID";
			this.spiTrainingRecordID.Size = new System.Drawing.Size(160, 160);
			this.spiTrainingRecordID.TabIndex = 2;
			this.spiTrainingRecordID.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton()});
			this.spiTrainingRecordID.EditValue = new decimal(new int[] {
            0,
            0,
            0,
            0});
			this.spiTrainingRecordID.ReadOnly = false;
			this.Controls.Add(this.spiTrainingRecordID);
			// 
			// bteEmployeeID
			// 
			this.bteEmployeeID.Location = new System.Drawing.Point(382, 12);
			this.bteEmployeeID.Name = "bteEmployeeID";
			this.bteEmployeeID.Size = new System.Drawing.Size(160, 160);
			this.bteEmployeeID.TabIndex = 4;
			this.bteEmployeeID.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton()});
			this.bteEmployeeID.ReadOnly = false;
			this.Controls.Add(this.bteEmployeeID);
			// 
			// txtTrainingTerm
			// 
			this.txtTrainingTerm.Location = new System.Drawing.Point(116, 34);
			this.txtTrainingTerm.Name = "txtTrainingTerm";
			this.txtTrainingTerm.Size = new System.Drawing.Size(160, 160);
			this.txtTrainingTerm.TabIndex = 6;
			this.txtTrainingTerm.ReadOnly = false;
			this.Controls.Add(this.txtTrainingTerm);
			// 
			// dteStartTime
			// 
			this.dteStartTime.Location = new System.Drawing.Point(382, 34);
			this.dteStartTime.Name = "dteStartTime";
			this.dteStartTime.Size = new System.Drawing.Size(160, 160);
			this.dteStartTime.TabIndex = 8;
			this.dteStartTime.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
			this.dteStartTime.ReadOnly = false;
			this.Controls.Add(this.dteStartTime);
			// 
			// dteEndTime
			// 
			this.dteEndTime.Location = new System.Drawing.Point(116, 56);
			this.dteEndTime.Name = "dteEndTime";
			this.dteEndTime.Size = new System.Drawing.Size(160, 160);
			this.dteEndTime.TabIndex = 10;
			this.dteEndTime.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
			this.dteEndTime.ReadOnly = false;
			this.Controls.Add(this.dteEndTime);
			// 
			// txtTrainingContent
			// 
			this.txtTrainingContent.Location = new System.Drawing.Point(382, 56);
			this.txtTrainingContent.Name = "txtTrainingContent";
			this.txtTrainingContent.Size = new System.Drawing.Size(160, 160);
			this.txtTrainingContent.TabIndex = 12;
			this.txtTrainingContent.ReadOnly = false;
			this.Controls.Add(this.txtTrainingContent);
			// 
			// txtTrainingResult
			// 
			this.txtTrainingResult.Location = new System.Drawing.Point(116, 78);
			this.txtTrainingResult.Name = "txtTrainingResult";
			this.txtTrainingResult.Size = new System.Drawing.Size(160, 160);
			this.txtTrainingResult.TabIndex = 14;
			this.txtTrainingResult.ReadOnly = false;
			this.Controls.Add(this.txtTrainingResult);
			// 
			// txtStatus
			// 
			this.txtStatus.Location = new System.Drawing.Point(382, 78);
			this.txtStatus.Name = "txtStatus";
			this.txtStatus.Size = new System.Drawing.Size(160, 160);
			this.txtStatus.TabIndex = 16;
			this.txtStatus.ReadOnly = false;
			this.Controls.Add(this.txtStatus);
			// 
			// memRemark
			// 
			this.memRemark.Location = new System.Drawing.Point(116, 100);
			this.memRemark.Name = "memRemark";
			this.memRemark.Size = new System.Drawing.Size(426, 43);
			this.memRemark.TabIndex = 18;
			this.memRemark.ReadOnly = false;
			this.Controls.Add(this.memRemark);
			// 
			// txtApprovalUser
			// 
			this.txtApprovalUser.Location = new System.Drawing.Point(116, 144);
			this.txtApprovalUser.Name = "txtApprovalUser";
			this.txtApprovalUser.Size = new System.Drawing.Size(160, 160);
			this.txtApprovalUser.TabIndex = 20;
			this.txtApprovalUser.ReadOnly = false;
			this.Controls.Add(this.txtApprovalUser);
			// 
			// dteApprovalDatetime
			// 
			this.dteApprovalDatetime.Location = new System.Drawing.Point(382, 144);
			this.dteApprovalDatetime.Name = "dteApprovalDatetime";
			this.dteApprovalDatetime.Size = new System.Drawing.Size(160, 160);
			this.dteApprovalDatetime.TabIndex = 22;
			this.dteApprovalDatetime.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
			this.dteApprovalDatetime.ReadOnly = false;
			this.Controls.Add(this.dteApprovalDatetime);
			// 
			// dteCreateDatetime
			// 
			this.dteCreateDatetime.Location = new System.Drawing.Point(116, 166);
			this.dteCreateDatetime.Name = "dteCreateDatetime";
			this.dteCreateDatetime.Size = new System.Drawing.Size(160, 160);
			this.dteCreateDatetime.TabIndex = 24;
			this.dteCreateDatetime.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
			this.dteCreateDatetime.ReadOnly = true;
			this.Controls.Add(this.dteCreateDatetime);
			// 
			// txtCreateUser
			// 
			this.txtCreateUser.Location = new System.Drawing.Point(382, 166);
			this.txtCreateUser.Name = "txtCreateUser";
			this.txtCreateUser.Size = new System.Drawing.Size(160, 160);
			this.txtCreateUser.TabIndex = 26;
			this.txtCreateUser.ReadOnly = true;
			this.Controls.Add(this.txtCreateUser);
			// 
			// dteLastUpdateDatetime
			// 
			this.dteLastUpdateDatetime.Location = new System.Drawing.Point(116, 188);
			this.dteLastUpdateDatetime.Name = "dteLastUpdateDatetime";
			this.dteLastUpdateDatetime.Size = new System.Drawing.Size(160, 160);
			this.dteLastUpdateDatetime.TabIndex = 28;
			this.dteLastUpdateDatetime.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
			this.dteLastUpdateDatetime.ReadOnly = true;
			this.Controls.Add(this.dteLastUpdateDatetime);
			// 
			// txtLastUpdateUser
			// 
			this.txtLastUpdateUser.Location = new System.Drawing.Point(382, 188);
			this.txtLastUpdateUser.Name = "txtLastUpdateUser";
			this.txtLastUpdateUser.Size = new System.Drawing.Size(160, 160);
			this.txtLastUpdateUser.TabIndex = 30;
			this.txtLastUpdateUser.ReadOnly = true;
			this.Controls.Add(this.txtLastUpdateUser);
			((System.ComponentModel.ISupportInitialize)(this.spiTrainingRecordID.Properties)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.bteEmployeeID.Properties)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.txtTrainingTerm.Properties)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.dteStartTime.Properties)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.dteEndTime.Properties)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.txtTrainingContent.Properties)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.txtTrainingResult.Properties)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.txtStatus.Properties)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.memRemark.Properties)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.txtApprovalUser.Properties)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.dteApprovalDatetime.Properties)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.dteCreateDatetime.Properties)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.txtCreateUser.Properties)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.dteLastUpdateDatetime.Properties)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.txtLastUpdateUser.Properties)).EndInit();
			AuthorizProvider.SetAuthorizable(this, false);
			AuthorizProvider.SetDescription(this, "查看");
			AuthorizProvider.SetID(this, "");
			AuthorizProvider.SetParent(this, "");
			this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 12F);
			this.AutoScroll = true;
			this.ClientSize = new System.Drawing.Size(562, 249);
			this.Name = "frmOGTrainingRecord";
			this.Text = "查看培训履历";
			this.ResumeLayout(false);
			this.PerformLayout();

		}

		#endregion


		#endregion
	}
}
