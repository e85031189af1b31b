/*
 * A window that shows one district record and can let the user edit it. A caller passes the record
 * and an edit flag to the constructor. On load, a record that has not yet been saved gets its
 * creator and updater fields filled from the current user session. The form's controls are then
 * bound to the record, and the edit flag decides whether they can be changed. The confirm button
 * closes the form with an OK result, and the close button closes it with None.
 */
using System;
using System.Windows.Forms;
using ALLATRO.UI;
using ALLATRO.UI.Controls;
using ALLATRO.Persistence;
using SYSATIX.Entity;
using SA.Entity;
using SYSATIX.Client.Dialog;

namespace SYSATIX.Client
{
	/// <summary>
	/// Class frmGMDistrict description
	/// </summary>
	public class frmGMDistrict : ALLATRO.UI.FormEx
	{
		/// <summary>
		/// Container that owns the editors and labels created with it in InitializeComponent, so
		/// Dispose releases them together.
		/// </summary>
		private System.ComponentModel.IContainer components = null;
		private ALLATRO.UI.Controls.Button cmdOk;
		private ALLATRO.UI.Controls.Button cmdClose;
		
		// 是否有编辑权
		private bool enableEdit = false;

		/// <summary>
		/// 乡镇实体
		/// </summary>
		private BRAMENEX.Entity.GMDistrict entity;
        private ALLATRO.UI.Controls.MemoEdit memOverview;
        private ALLATRO.UI.Controls.Label labelDistrict;
        private ALLATRO.UI.Controls.Label labelCityCode;
        private ALLATRO.UI.Controls.Label labelShortName;
        private ALLATRO.UI.Controls.Label labelArea;
        private ALLATRO.UI.Controls.Label labelPopulation;
        private ALLATRO.UI.Controls.Label labelPostalcode;
        private ALLATRO.UI.Controls.Label labelGovernmentStation;
        private ALLATRO.UI.Controls.Label labelOverview;
        /// <summary>
        /// Marked read-only in InitializeComponent, so its value can only be set from code, for
        /// example by the city search handler.
        /// </summary>
        private ALLATRO.UI.Controls.ButtonEdit bteCity;
        private ALLATRO.UI.Controls.TextEdit txtShortName;
        private ALLATRO.UI.Controls.TextEdit txtDistrict;
        private ALLATRO.UI.Controls.TextEdit txtDistrictCode;
        private ALLATRO.UI.Controls.SpinEdit spiDistrictArea;
        private ALLATRO.UI.Controls.SpinEdit spiPopulation;
        private ALLATRO.UI.Controls.TextEdit txtPostalcode;
        private ALLATRO.UI.Controls.TextEdit txtGovernmentStation;
        private ALLATRO.UI.Controls.Label label1;

		protected override void Dispose(bool disposing)
		{
			if( disposing )
			{
				// The null check covers a container that was never assigned because
				// InitializeComponent did not run to completion.
				if(components != null)
					components.Dispose();	
			}
			base.Dispose( disposing );
		}
		
		/// <summary>
		/// Method InitializeComponent 
		/// </summary>
		protected virtual void InitializeComponent() {
            this.components = new System.ComponentModel.Container();
            this.cmdOk = new ALLATRO.UI.Controls.Button();
            this.cmdClose = new ALLATRO.UI.Controls.Button();
            this.memOverview = new ALLATRO.UI.Controls.MemoEdit(this.components);
            this.labelDistrict = new ALLATRO.UI.Controls.Label(this.components);
            this.labelCityCode = new ALLATRO.UI.Controls.Label(this.components);
            this.labelShortName = new ALLATRO.UI.Controls.Label(this.components);
            this.labelArea = new ALLATRO.UI.Controls.Label(this.components);
            this.labelPopulation = new ALLATRO.UI.Controls.Label(this.components);
            this.labelPostalcode = new ALLATRO.UI.Controls.Label(this.components);
            this.labelGovernmentStation = new ALLATRO.UI.Controls.Label(this.components);
            this.labelOverview = new ALLATRO.UI.Controls.Label(this.components);
            this.bteCity = new ALLATRO.UI.Controls.ButtonEdit(this.components);
            this.txtShortName = new ALLATRO.UI.Controls.TextEdit(this.components);
            this.txtDistrict = new ALLATRO.UI.Controls.TextEdit(this.components);
            this.spiDistrictArea = new ALLATRO.UI.Controls.SpinEdit(this.components);
            this.spiPopulation = new ALLATRO.UI.Controls.SpinEdit(this.components);
            this.txtPostalcode = new ALLATRO.UI.Controls.TextEdit(this.components);
            this.txtGovernmentStation = new ALLATRO.UI.Controls.TextEdit(this.components);
            this.txtDistrictCode = new ALLATRO.UI.Controls.TextEdit(this.components);
            this.label1 = new ALLATRO.UI.Controls.Label(this.components);
            ((System.ComponentModel.ISupportInitialize)(this.errorProvider)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.memOverview.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.bteCity.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtShortName.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtDistrict.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.spiDistrictArea.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.spiPopulation.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtPostalcode.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtGovernmentStation.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtDistrictCode.Properties)).BeginInit();
            this.SuspendLayout();
            // 
            // cmdOk
            // 
            this.cmdOk.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            this.AuthorizProvider.SetAuthorizable(this.cmdOk, true);
            this.AuthorizProvider.SetDescription(this.cmdOk, "行政信息维护");
            this.AuthorizProvider.SetID(this.cmdOk, "5C47A841-04D7-4910-A003-3162C3B11591");
            this.cmdOk.Location = new System.Drawing.Point(501, 446);
            this.cmdOk.Name = "cmdOk";
            this.AuthorizProvider.SetParent(this.cmdOk, "142DB7D4-2A0E-4507-9859-AFBF0BCA89C5");
            this.cmdOk.ReadOnly = false;
            this.cmdOk.RightEnable = true;
            this.cmdOk.Size = new System.Drawing.Size(60, 24);
            this.cmdOk.TabIndex = 9;
            this.cmdOk.Text = "确认";
            this.cmdOk.Click += new System.EventHandler(this.cmdOk_Click);
            // 
            // cmdClose
            // 
            this.cmdClose.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            this.AuthorizProvider.SetAuthorizable(this.cmdClose, false);
            this.AuthorizProvider.SetDescription(this.cmdClose, "");
            this.AuthorizProvider.SetID(this.cmdClose, "72A5CB4F-0EC7-4E42-B987-C58E64D17C4D");
            this.cmdClose.Location = new System.Drawing.Point(566, 446);
            this.cmdClose.Name = "cmdClose";
            this.AuthorizProvider.SetParent(this.cmdClose, "");
            this.cmdClose.ReadOnly = false;
            this.cmdClose.RightEnable = true;
            this.cmdClose.Size = new System.Drawing.Size(60, 24);
            this.cmdClose.TabIndex = 10;
            this.cmdClose.Text = "关闭";
            this.cmdClose.Click += new System.EventHandler(this.cmdClose_Click);
            // 
            // memOverview
            // 
            this.memOverview.AllowNullInput = true;
            this.memOverview.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left)));
            this.memOverview.Location = new System.Drawing.Point(131, 148);
            this.memOverview.MaxLength = 0;
            this.memOverview.Name = "memOverview";
            this.memOverview.Properties.AllowNullInput = DevExpress.Utils.DefaultBoolean.False;
            this.memOverview.ReadOnly = false;
            this.memOverview.Size = new System.Drawing.Size(426, 271);
            this.memOverview.TabIndex = 8;
            this.memOverview.ValidateGroup = null;
            // 
            // labelDistrict
            // 
            this.labelDistrict.Font = new System.Drawing.Font("Tahoma", 9F);
            this.labelDistrict.Location = new System.Drawing.Point(292, 14);
            this.labelDistrict.Name = "labelDistrict";
            this.labelDistrict.Size = new System.Drawing.Size(31, 14);
            this.labelDistrict.TabIndex = 36;
            this.labelDistrict.Text = "乡镇";
            this.labelDistrict.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // labelCityCode
            // 
            this.labelCityCode.Font = new System.Drawing.Font("Tahoma", 9F);
            this.labelCityCode.Location = new System.Drawing.Point(70, 14);
            this.labelCityCode.Name = "labelCityCode";
            this.labelCityCode.Size = new System.Drawing.Size(55, 14);
            this.labelCityCode.TabIndex = 38;
            this.labelCityCode.Text = "所属县市";
            this.labelCityCode.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // labelShortName
            // 
            this.labelShortName.Font = new System.Drawing.Font("Tahoma", 9F);
            this.labelShortName.Location = new System.Drawing.Point(81, 66);
            this.labelShortName.Name = "labelShortName";
            this.labelShortName.Size = new System.Drawing.Size(31, 14);
            this.labelShortName.TabIndex = 43;
            this.labelShortName.Text = "简称";
            this.labelShortName.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // labelArea
            // 
            this.labelArea.Font = new System.Drawing.Font("Tahoma", 9F);
            this.labelArea.Location = new System.Drawing.Point(93, 99);
            this.labelArea.Name = "labelArea";
            this.labelArea.Size = new System.Drawing.Size(31, 14);
            this.labelArea.TabIndex = 45;
            this.labelArea.Text = "面积";
            this.labelArea.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // labelPopulation
            // 
            this.labelPopulation.Font = new System.Drawing.Font("Tahoma", 9F);
            this.labelPopulation.Location = new System.Drawing.Point(280, 99);
            this.labelPopulation.Name = "labelPopulation";
            this.labelPopulation.Size = new System.Drawing.Size(31, 14);
            this.labelPopulation.TabIndex = 46;
            this.labelPopulation.Text = "人口";
            this.labelPopulation.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // labelPostalcode
            // 
            this.labelPostalcode.Font = new System.Drawing.Font("Tahoma", 9F);
            this.labelPostalcode.Location = new System.Drawing.Point(93, 39);
            this.labelPostalcode.Name = "labelPostalcode";
            this.labelPostalcode.Size = new System.Drawing.Size(31, 14);
            this.labelPostalcode.TabIndex = 47;
            this.labelPostalcode.Text = "邮编";
            this.labelPostalcode.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // labelGovernmentStation
            // 
            this.labelGovernmentStation.Font = new System.Drawing.Font("Tahoma", 9F);
            this.labelGovernmentStation.Location = new System.Drawing.Point(70, 128);
            this.labelGovernmentStation.Name = "labelGovernmentStation";
            this.labelGovernmentStation.Size = new System.Drawing.Size(55, 14);
            this.labelGovernmentStation.TabIndex = 48;
            this.labelGovernmentStation.Text = "政府驻地";
            this.labelGovernmentStation.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // labelOverview
            // 
            this.labelOverview.Font = new System.Drawing.Font("Tahoma", 9F);
            this.labelOverview.Location = new System.Drawing.Point(94, 148);
            this.labelOverview.Name = "labelOverview";
            this.labelOverview.Size = new System.Drawing.Size(31, 14);
            this.labelOverview.TabIndex = 49;
            this.labelOverview.Text = "概述";
            this.labelOverview.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // bteCity
            // 
            this.bteCity.AllowNullInput = true;
            this.bteCity.BindingEntity = null;
            this.bteCity.CodeField = null;
            this.bteCity.EnterMoveNextControl = true;
            this.bteCity.Location = new System.Drawing.Point(131, 11);
            this.bteCity.MaxLength = 0;
            this.bteCity.NamceField = null;
            this.bteCity.Name = "bteCity";
            this.bteCity.NameControl = null;
            this.bteCity.Properties.AllowNullInput = DevExpress.Utils.DefaultBoolean.False;
            this.bteCity.Properties.Appearance.BackColor = System.Drawing.Color.LightGray;
            this.bteCity.Properties.Appearance.Options.UseBackColor = true;
            this.bteCity.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo, "", -1, false, true, false, DevExpress.Utils.HorzAlignment.Default, null)});
            this.bteCity.Properties.CharacterCasing = System.Windows.Forms.CharacterCasing.Normal;
            this.bteCity.Properties.ReadOnly = true;
            this.bteCity.ReadOnly = true;
            this.bteCity.Size = new System.Drawing.Size(115, 21);
            this.bteCity.TabIndex = 0;
            this.bteCity.ValidateGroup = null;
            // 
            // txtShortName
            // 
            this.txtShortName.AllowNullInput = true;
            this.txtShortName.EnterMoveNextControl = true;
            this.txtShortName.Location = new System.Drawing.Point(130, 63);
            this.txtShortName.MaxLength = 0;
            this.txtShortName.Name = "txtShortName";
            this.txtShortName.Properties.AllowNullInput = DevExpress.Utils.DefaultBoolean.False;
            this.txtShortName.Properties.CharacterCasing = System.Windows.Forms.CharacterCasing.Normal;
            this.txtShortName.ReadOnly = false;
            this.txtShortName.Size = new System.Drawing.Size(425, 21);
            this.txtShortName.TabIndex = 4;
            this.txtShortName.ValidateGroup = null;
            // 
            // txtDistrict
            // 
            this.txtDistrict.AllowNullInput = true;
            this.txtDistrict.EnterMoveNextControl = true;
            this.txtDistrict.Location = new System.Drawing.Point(329, 11);
            this.txtDistrict.MaxLength = 0;
            this.txtDistrict.Name = "txtDistrict";
            this.txtDistrict.Properties.AllowNullInput = DevExpress.Utils.DefaultBoolean.False;
            this.txtDistrict.Properties.CharacterCasing = System.Windows.Forms.CharacterCasing.Normal;
            this.txtDistrict.ReadOnly = false;
            this.txtDistrict.Size = new System.Drawing.Size(226, 21);
            this.txtDistrict.TabIndex = 1;
            this.txtDistrict.ValidateGroup = null;
            // 
            // spiDistrictArea
            // 
            this.spiDistrictArea.AllowNullInput = true;
            this.spiDistrictArea.EditValue = new decimal(new int[] {
            0,
            0,
            0,
            0});
            this.spiDistrictArea.ImeMode = System.Windows.Forms.ImeMode.Disable;
            this.spiDistrictArea.Location = new System.Drawing.Point(130, 96);
            this.spiDistrictArea.MaxLength = 0;
            this.spiDistrictArea.Name = "spiDistrictArea";
            this.spiDistrictArea.Properties.AllowNullInput = DevExpress.Utils.DefaultBoolean.False;
            this.spiDistrictArea.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton()});
            this.spiDistrictArea.ReadOnly = false;
            this.spiDistrictArea.Size = new System.Drawing.Size(115, 21);
            this.spiDistrictArea.TabIndex = 5;
            this.spiDistrictArea.ValidateGroup = null;
            // 
            // spiPopulation
            // 
            this.spiPopulation.AllowNullInput = true;
            this.spiPopulation.EditValue = new decimal(new int[] {
            0,
            0,
            0,
            0});
            this.spiPopulation.ImeMode = System.Windows.Forms.ImeMode.Disable;
            this.spiPopulation.Location = new System.Drawing.Point(329, 96);
            this.spiPopulation.MaxLength = 0;
            this.spiPopulation.Name = "spiPopulation";
            this.spiPopulation.Properties.AllowNullInput = DevExpress.Utils.DefaultBoolean.False;
            this.spiPopulation.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton()});
            this.spiPopulation.ReadOnly = false;
            this.spiPopulation.Size = new System.Drawing.Size(226, 21);
            this.spiPopulation.TabIndex = 6;
            this.spiPopulation.ValidateGroup = null;
            // 
            // txtPostalcode
            // 
            this.txtPostalcode.AllowNullInput = true;
            this.txtPostalcode.EnterMoveNextControl = true;
            this.txtPostalcode.Location = new System.Drawing.Point(130, 36);
            this.txtPostalcode.MaxLength = 0;
            this.txtPostalcode.Name = "txtPostalcode";
            this.txtPostalcode.Properties.AllowNullInput = DevExpress.Utils.DefaultBoolean.False;
            this.txtPostalcode.Properties.CharacterCasing = System.Windows.Forms.CharacterCasing.Normal;
            this.txtPostalcode.ReadOnly = false;
            this.txtPostalcode.Size = new System.Drawing.Size(116, 21);
            this.txtPostalcode.TabIndex = 2;
            this.txtPostalcode.ValidateGroup = null;
            // 
            // txtGovernmentStation
            // 
            this.txtGovernmentStation.AllowNullInput = true;
            this.txtGovernmentStation.EnterMoveNextControl = true;
            this.txtGovernmentStation.Location = new System.Drawing.Point(131, 123);
            this.txtGovernmentStation.MaxLength = 0;
            this.txtGovernmentStation.Name = "txtGovernmentStation";
            this.txtGovernmentStation.Properties.AllowNullInput = DevExpress.Utils.DefaultBoolean.False;
            this.txtGovernmentStation.Properties.CharacterCasing = System.Windows.Forms.CharacterCasing.Normal;
            this.txtGovernmentStation.ReadOnly = false;
            this.txtGovernmentStation.Size = new System.Drawing.Size(426, 21);
            this.txtGovernmentStation.TabIndex = 7;
            this.txtGovernmentStation.ValidateGroup = null;
            // 
            // txtDistrictCode
            // 
            this.txtDistrictCode.AllowNullInput = true;
            this.txtDistrictCode.EnterMoveNextControl = true;
            this.txtDistrictCode.Location = new System.Drawing.Point(329, 36);
            this.txtDistrictCode.MaxLength = 0;
            this.txtDistrictCode.Name = "txtDistrictCode";
            this.txtDistrictCode.Properties.AllowNullInput = DevExpress.Utils.DefaultBoolean.False;
            this.txtDistrictCode.Properties.CharacterCasing = System.Windows.Forms.CharacterCasing.Normal;
            this.txtDistrictCode.ReadOnly = false;
            this.txtDistrictCode.Size = new System.Drawing.Size(226, 21);
            this.txtDistrictCode.TabIndex = 3;
            this.txtDistrictCode.ValidateGroup = null;
            // 
            // label1
            // 
            this.label1.Font = new System.Drawing.Font("Tahoma", 9F);
            this.label1.Location = new System.Drawing.Point(268, 39);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(55, 14);
            this.label1.TabIndex = 47;
            this.label1.Text = "行政代码";
            this.label1.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // frmGMDistrict
            // 
            this.AuthorizProvider.SetAuthorizable(this, false);
            this.AutoScroll = true;
            this.ClientSize = new System.Drawing.Size(646, 481);
            this.Controls.Add(this.memOverview);
            this.Controls.Add(this.labelDistrict);
            this.Controls.Add(this.labelCityCode);
            this.Controls.Add(this.labelShortName);
            this.Controls.Add(this.labelArea);
            this.Controls.Add(this.labelPopulation);
            this.Controls.Add(this.label1);
            this.Controls.Add(this.labelPostalcode);
            this.Controls.Add(this.labelGovernmentStation);
            this.Controls.Add(this.labelOverview);
            this.Controls.Add(this.bteCity);
            this.Controls.Add(this.txtShortName);
            this.Controls.Add(this.txtDistrict);
            this.Controls.Add(this.spiDistrictArea);
            this.Controls.Add(this.txtDistrictCode);
            this.Controls.Add(this.spiPopulation);
            this.Controls.Add(this.txtPostalcode);
            this.Controls.Add(this.txtGovernmentStation);
            this.Controls.Add(this.cmdOk);
            this.Controls.Add(this.cmdClose);
            this.AuthorizProvider.SetDescription(this, "查看");
            this.AuthorizProvider.SetID(this, "EAE0D5DF-C6B2-49D5-BD33-97B84ECF063F");
            this.Name = "frmGMDistrict";
            this.AuthorizProvider.SetParent(this, "");
            this.Text = "查看乡镇街道";
            ((System.ComponentModel.ISupportInitialize)(this.errorProvider)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.memOverview.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.bteCity.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtShortName.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtDistrict.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.spiDistrictArea.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.spiPopulation.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtPostalcode.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtGovernmentStation.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtDistrictCode.Properties)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();

		}

		/// <summary>
		/// 是否有编辑权
		/// </summary>
		public bool EnableEdit
		{
			get
			{
				return enableEdit;
			}
			set
			{
				// In this file the flag is read only in OnLoadEx, so it must be set before the
				// form loads.
				enableEdit = value;
			}
		}
		
		/// <summary>
		/// 乡镇实体
		/// </summary>
		public BRAMENEX.Entity.GMDistrict Entity
		{
			get
			{
				return entity;
			}
			set
			{
				// Must be assigned before the form loads; OnLoadEx skips stamping and binding when
				// it is null.
				entity = value;
			}
		}

		protected override void OnLoadEx(EventArgs e)
		{
			// The base load runs first. A new record then gets its user, office and time fields
			// filled only when a user session exists. Each field is set only if the record's
			// persistence metadata lists that property, so records without these columns are left
			// unchanged.
			base.OnLoadEx(e);

			// 为新的对象赋默认值
			if (this.Entity != null && !this.Entity.IsPersistent && G2.Session.G2UserSession.GetUserSession() != null)
			{
				// 创建者
				if (this.Entity.PersistenceInfo.Propertys.ContainsKey("CreateUser")) this.Entity.SetAttributeValue("CreateUser", G2.Session.G2UserSession.GetUserSession().UserCode);
				// 创建者机构
				if (this.Entity.PersistenceInfo.Propertys.ContainsKey("CreateUserOffice")) this.Entity.SetAttributeValue("CreateUserOffice", G2.Session.G2UserSession.GetUserSession().OfficeCode);
				// 创建时间
				if (this.Entity.PersistenceInfo.Propertys.ContainsKey("CreateDatetime")) this.Entity.SetAttributeValue("CreateDatetime", DateTime.Now);
				// 最后一次修改者
				if (this.Entity.PersistenceInfo.Propertys.ContainsKey("LastUpdateUser")) this.Entity.SetAttributeValue("LastUpdateUser", G2.Session.G2UserSession.GetUserSession().UserCode);
				// 最后一次修改者机构
				if (this.Entity.PersistenceInfo.Propertys.ContainsKey("LastUserOffice")) this.Entity.SetAttributeValue("LastUserOffice", G2.Session.G2UserSession.GetUserSession().OfficeCode);
				// 最后一次修改时间
				if (this.Entity.PersistenceInfo.Propertys.ContainsKey("LastUpdateDatetime")) this.Entity.SetAttributeValue("LastUpdateDatetime", DateTime.Now);
			}

			// The edit flag is passed to the binding. When no record is set, the controls stay
			// unbound.
			if (this.Entity != null) this.Binding(this.Controls, typeof(BRAMENEX.Entity.GMDistrict), this.Entity, EnableEdit);
		}

		private void cmdOk_Click(object sender, EventArgs e)
		{
			// OK only tells the caller of ShowDialog that the user confirmed; this form saves
			// nothing itself.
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
			// None keeps the caller from seeing an OK result.
			DialogResult = DialogResult.None;
			this.Close();
		}
		
		/// <summary>
		/// Method bteCityCode_ButtonClick 
		/// </summary>
		/// <param name="sender">the object that raise the event.</param>
		/// <param name="e">the argument of the event.</param>
		protected virtual void bteCityCode_ButtonClick(object sender, DevExpress.XtraEditors.Controls.ButtonPressedEventArgs e)
		{
			// The search dialog returns the selected record or null. The cast assumes that the
			// city dialog returns a GMCity. This local variable hides the field of the same name.
			BRAMENEX.Entity.GMCity entity = (BRAMENEX.Entity.GMCity)ALLATRO.UI.SearchDialog.ShowDialog(typeof(SYSATIX.Client.Dialog.frmGMCityDialog));
			// When no city is chosen, the sender's current value is left as it was.
			if (entity != null)
			{
				((ALLATRO.UI.Controls.ButtonEdit)sender).EditValue = entity.CityCode;
				// Runs after the city code is written into the editor, so any handler sees the new
				// value.
				this.OnAfterSelectedReferenceEntity(entity);
			}
		}
		
		#region default constructor

		/// <summary>
		/// Constructor frmGMDistrict 
		/// </summary>
		public frmGMDistrict()
		{
			//
			// Required for Windows Form Designer support
			//
			InitializeComponent();
		}


		/// <summary>
		/// Constructor frmGMDistrict 
		/// </summary>
		/// <param name="entity">the entity.</param>
		/// <param name="enableEdit">the enableEdit.</param>
		public frmGMDistrict( BRAMENEX.Entity.GMDistrict entity, bool enableEdit)
		{
			//
			// Required for Windows Form Designer support
			//
			InitializeComponent();
			
			// Stored here and read later in OnLoadEx, once InitializeComponent has created the
			// controls to bind.
			this.Entity = entity;
			this.EnableEdit = enableEdit;
		}
		
		#endregion
	}
}
