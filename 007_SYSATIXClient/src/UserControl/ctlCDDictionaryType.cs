/*
 * A WinForms user control that shows one dictionary-type entity in labeled editors. The form built
 * by InitializeComponent has text boxes, a lookup, a spin box and two check boxes. On load,
 * OnLoadEx first stamps audit fields from the current user session onto a new entity. It then
 * binds the editors to that entity, using the EnableEdit flag. Finally it fills the model-type
 * lookup from its provider. Entity and EnableEdit must be set before the control loads, because
 * only OnLoadEx reads them.
 */
using System;
using System.Collections.Generic;
using System.Windows.Forms;
using System.Drawing;
using DevExpress.XtraEditors;
using G2.Session;
using ALLATRO.UI;
using ALLATRO.UI.Controls;
using ALLATRO.UI.Provider;
using G2.Glob;
using SYSATIX.Entity;
using SYSATIX.Client.Provider;

namespace SYSATIX.Client.UserControl
{
	///<summary>
	///字典类型
	///</summary>
	public class ctlCDDictionaryType : ALLATRO.UI.Controls.UserControl
	{
		private System.ComponentModel.IContainer components = null;

		/// <summary>
		/// With this constructor Entity stays null, so OnLoadEx skips the stamping and the binding
		/// and only fills the lookup.
		/// </summary>
		public ctlCDDictionaryType()
		{
			InitializeComponent();
		}

		public ctlCDDictionaryType(SYSATIX.Entity.CDDictionaryType entity, bool enableEdit)
		{
			InitializeComponent();
			this.Entity = entity;
			// The setters only store the value, so changing either property after load does not
			// rebind the editors.
			EnableEdit = enableEdit;
		}

		private bool enableEdit;

		///<summary>
		///使用户控件可编辑
		///</summary>
		public bool EnableEdit
		{
			get
			{
				return enableEdit;
			}
			set
			{
				enableEdit = value;
			}
		}
		private SYSATIX.Entity.CDDictionaryType entity;
		///<summary>
		///实体对象
		///</summary>
		public SYSATIX.Entity.CDDictionaryType Entity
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

		///<summary>
		///控件加载
		///</summary>
		protected override void OnLoadEx(EventArgs e)
		{
			base.OnLoadEx(e);
			if (this.Entity != null)
			{
				// Audit fields are stamped only on entities that are not yet persistent. Each
				// field is set only if its name appears in the entity's persistence info, so
				// entity types without that property are skipped.
				if (!this.Entity.IsPersistent)
				{
					// With no session, nothing is stamped. The creation and last-update fields get
					// the same user and office. DateTime.Now is read separately for each, so the
					// two timestamps can differ slightly.
					if (G2.Session.G2UserSession.GetUserSession() != null)
					{
						if (this.Entity.PersistenceInfo.Propertys.ContainsKey("CreateUser"))
						{this.Entity.SetAttributeValue("CreateUser", G2.Session.G2UserSession.GetUserSession().UserCode);}
						if (this.Entity.PersistenceInfo.Propertys.ContainsKey("CreateUserOffice"))
						{this.Entity.SetAttributeValue("CreateUserOffice", G2.Session.G2UserSession.GetUserSession().OfficeCode);}
						if (this.Entity.PersistenceInfo.Propertys.ContainsKey("CreateDatetime"))
						{this.Entity.SetAttributeValue("CreateDatetime", System.DateTime.Now);}
						if (this.Entity.PersistenceInfo.Propertys.ContainsKey("LastUpdateUser"))
						{this.Entity.SetAttributeValue("LastUpdateUser", G2.Session.G2UserSession.GetUserSession().UserCode);}
						if (this.Entity.PersistenceInfo.Propertys.ContainsKey("LastUserOffice"))
						{this.Entity.SetAttributeValue("LastUserOffice", G2.Session.G2UserSession.GetUserSession().OfficeCode);}
						if (this.Entity.PersistenceInfo.Propertys.ContainsKey("LastUpdateDatetime"))
						{this.Entity.SetAttributeValue("LastUpdateDatetime", System.DateTime.Now);}
					}
				}
			}


			if (this.Entity != null)
			{
				// Binding comes after stamping so the editors show the stamped values. It walks
				// this.Controls, which InitializeComponent has already filled.
				this.Binding(this.Controls,typeof(SYSATIX.Entity.CDDictionaryType),this.Entity,EnableEdit);
			}
			// This runs even when Entity is null, so the lookup is filled in every case.
			ALLATRO.UI.Provider.BasicProvide.BeginSetLoopUpEdit(this, typeof(SYSATIX.Client.Provider.CDModelTypeProvider), this.lkpModelType,true, true);
		}


		#region Windows Form Designer generated code

		/// <summary> 
		/// Clean up any resources being used.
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

		/// <summary> 
		/// Required method for Designer support - do not modify 
		/// the contents of this method with the code editor.
		/// </summary>
		protected virtual void InitializeComponent()
		{
            this.components = new System.ComponentModel.Container();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(ctlCDDictionaryType));
            this.labelCodeType = new ALLATRO.UI.Controls.Label();
            this.labelModelType = new ALLATRO.UI.Controls.Label();
            this.labelDescription = new ALLATRO.UI.Controls.Label();
            this.labelPrefix = new ALLATRO.UI.Controls.Label();
            this.labelCodeLen = new ALLATRO.UI.Controls.Label();
            this.labelRegularExpression = new ALLATRO.UI.Controls.Label();
            this.labelRemark = new ALLATRO.UI.Controls.Label();
            this.txtCodeType = new ALLATRO.UI.Controls.TextEdit();
            this.lkpModelType = new ALLATRO.UI.Controls.LookUpEdit();
            this.txtDescription = new ALLATRO.UI.Controls.TextEdit();
            this.txtPrefix = new ALLATRO.UI.Controls.TextEdit();
            this.spiCodeLen = new ALLATRO.UI.Controls.SpinEdit();
            this.chkIsFix = new ALLATRO.UI.Controls.CheckEdit();
            this.txtRegularExpression = new ALLATRO.UI.Controls.TextEdit();
            this.chkIsSystem = new ALLATRO.UI.Controls.CheckEdit();
            this.txtRemark = new ALLATRO.UI.Controls.TextEdit();
            ((System.ComponentModel.ISupportInitialize)(this.txtCodeType.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.lkpModelType.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtDescription.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtPrefix.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.spiCodeLen.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.chkIsFix.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtRegularExpression.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.chkIsSystem.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtRemark.Properties)).BeginInit();
            this.SuspendLayout();
            // 
            // labelCodeType
            // 
            this.labelCodeType.AutoSize = false;
            this.labelCodeType.Location = new System.Drawing.Point(10, 17);
            this.labelCodeType.Name = "labelCodeType";
            this.labelCodeType.Size = new System.Drawing.Size(144, 16);
            this.labelCodeType.TabIndex = 1;
            this.labelCodeType.Text = "代码类型";
            this.labelCodeType.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.Controls.Add(this.labelCodeType);
            // 
            // labelModelType
            // 
            this.labelModelType.AutoSize = false;
            this.labelModelType.Location = new System.Drawing.Point(324, 17);
            this.labelModelType.Name = "labelModelType";
            this.labelModelType.Size = new System.Drawing.Size(144, 16);
            this.labelModelType.TabIndex = 3;
            this.labelModelType.Text = "业务模块";
            this.labelModelType.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.Controls.Add(this.labelModelType);
            // 
            // labelDescription
            // 
            this.labelDescription.AutoSize = false;
            this.labelDescription.Location = new System.Drawing.Point(10, 39);
            this.labelDescription.Name = "labelDescription";
            this.labelDescription.Size = new System.Drawing.Size(144, 16);
            this.labelDescription.TabIndex = 5;
            this.labelDescription.Text = "描述";
            this.labelDescription.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.Controls.Add(this.labelDescription);
            // 
            // labelPrefix
            // 
            this.labelPrefix.AutoSize = false;
            this.labelPrefix.Location = new System.Drawing.Point(10, 61);
            this.labelPrefix.Name = "labelPrefix";
            this.labelPrefix.Size = new System.Drawing.Size(144, 16);
            this.labelPrefix.TabIndex = 7;
            this.labelPrefix.Text = "代码前缀";
            this.labelPrefix.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.Controls.Add(this.labelPrefix);
            // 
            // labelCodeLen
            // 
            this.labelCodeLen.AutoSize = false;
            this.labelCodeLen.Location = new System.Drawing.Point(324, 61);
            this.labelCodeLen.Name = "labelCodeLen";
            this.labelCodeLen.Size = new System.Drawing.Size(144, 16);
            this.labelCodeLen.TabIndex = 9;
            this.labelCodeLen.Text = "代码长度";
            this.labelCodeLen.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.Controls.Add(this.labelCodeLen);
            // 
            // labelRegularExpression
            // 
            this.labelRegularExpression.AutoSize = false;
            this.labelRegularExpression.Location = new System.Drawing.Point(324, 83);
            this.labelRegularExpression.Name = "labelRegularExpression";
            this.labelRegularExpression.Size = new System.Drawing.Size(144, 16);
            this.labelRegularExpression.TabIndex = 13;
            this.labelRegularExpression.Text = "代码校验正则表达式";
            this.labelRegularExpression.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.Controls.Add(this.labelRegularExpression);
            // 
            // labelRemark
            // 
            this.labelRemark.AutoSize = false;
            this.labelRemark.Location = new System.Drawing.Point(324, 105);
            this.labelRemark.Name = "labelRemark";
            this.labelRemark.Size = new System.Drawing.Size(144, 16);
            this.labelRemark.TabIndex = 17;
            this.labelRemark.Text = "说明";
            this.labelRemark.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.Controls.Add(this.labelRemark);
            // 
            // txtCodeType
            // 
            this.txtCodeType.Location = new System.Drawing.Point(164, 12);
            this.txtCodeType.Name = "txtCodeType";
            this.txtCodeType.Size = new System.Drawing.Size(160, 160);
            this.txtCodeType.TabIndex = 2;
            this.txtCodeType.ReadOnly = false;
            this.Controls.Add(this.txtCodeType);
            // 
            // lkpModelType
            // 
            this.lkpModelType.Location = new System.Drawing.Point(478, 12);
            this.lkpModelType.Name = "lkpModelType";
            this.lkpModelType.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.lkpModelType.Size = new System.Drawing.Size(160, 160);
            this.lkpModelType.TabIndex = 4;
            this.lkpModelType.ReadOnly = false;
            this.Controls.Add(this.lkpModelType);
            // 
            // txtDescription
            // 
            this.txtDescription.Location = new System.Drawing.Point(164, 34);
            this.txtDescription.Name = "txtDescription";
            this.txtDescription.Size = new System.Drawing.Size(474, 474);
            this.txtDescription.TabIndex = 6;
            this.txtDescription.ReadOnly = false;
            this.Controls.Add(this.txtDescription);
            // 
            // txtPrefix
            // 
            this.txtPrefix.Location = new System.Drawing.Point(164, 56);
            this.txtPrefix.Name = "txtPrefix";
            this.txtPrefix.Size = new System.Drawing.Size(160, 160);
            this.txtPrefix.TabIndex = 8;
            this.txtPrefix.ReadOnly = false;
            this.Controls.Add(this.txtPrefix);
            // 
            // spiCodeLen
            // 
            this.spiCodeLen.Location = new System.Drawing.Point(478, 56);
            this.spiCodeLen.Name = "spiCodeLen";
            this.spiCodeLen.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton()});
            this.spiCodeLen.Size = new System.Drawing.Size(160, 160);
            this.spiCodeLen.TabIndex = 10;
            this.spiCodeLen.EditValue = new decimal(new int[] {
            0,
            0,
            0,
            0});
            this.spiCodeLen.ReadOnly = false;
            this.Controls.Add(this.spiCodeLen);
            // 
            // chkIsFix
            // 
            this.chkIsFix.Location = new System.Drawing.Point(164, 78);
            this.chkIsFix.Name = "chkIsFix";
            this.chkIsFix.Properties.Caption = "是否固定长度";
            this.chkIsFix.Size = new System.Drawing.Size(160, 160);
            this.chkIsFix.TabIndex = 12;
            this.chkIsFix.Text = "是否固定长度";
            this.chkIsFix.ReadOnly = false;
            this.Controls.Add(this.chkIsFix);
            // 
            // txtRegularExpression
            // 
            this.txtRegularExpression.Location = new System.Drawing.Point(478, 78);
            this.txtRegularExpression.Name = "txtRegularExpression";
            this.txtRegularExpression.Size = new System.Drawing.Size(160, 160);
            this.txtRegularExpression.TabIndex = 14;
            this.txtRegularExpression.ReadOnly = false;
            this.Controls.Add(this.txtRegularExpression);
            // 
            // chkIsSystem
            // 
            this.chkIsSystem.Location = new System.Drawing.Point(164, 100);
            this.chkIsSystem.Name = "chkIsSystem";
            this.chkIsSystem.Properties.Caption = "是否为系统代码";
            this.chkIsSystem.Size = new System.Drawing.Size(160, 160);
            this.chkIsSystem.TabIndex = 16;
            this.chkIsSystem.Text = "是否为系统代码";
            this.chkIsSystem.ReadOnly = false;
            this.Controls.Add(this.chkIsSystem);
            // 
            // txtRemark
            // 
            this.txtRemark.Location = new System.Drawing.Point(478, 100);
            this.txtRemark.Name = "txtRemark";
            this.txtRemark.Size = new System.Drawing.Size(160, 160);
            this.txtRemark.TabIndex = 18;
            this.txtRemark.ReadOnly = false;
            this.Controls.Add(this.txtRemark);
            ((System.ComponentModel.ISupportInitialize)(this.txtCodeType.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.lkpModelType.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtDescription.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtPrefix.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.spiCodeLen.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.chkIsFix.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtRegularExpression.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.chkIsSystem.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtRemark.Properties)).EndInit();
            ALLATRO.UI.Authorization.AuthorizProvider.SetAuthorizable(this, false);
            ALLATRO.UI.Authorization.AuthorizProvider.SetDescription(this, "查看");
            ALLATRO.UI.Authorization.AuthorizProvider.SetID(this, "");
            ALLATRO.UI.Authorization.AuthorizProvider.SetParent(this, "");
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 12F);
            this.AutoScroll = true;
            this.ClientSize = new System.Drawing.Size(658, 161);
            this.Name = "ctlCDDictionaryType";
            this.Text = "查看代码类型定义";
            this.ResumeLayout(false);
            this.PerformLayout();

        }
		#endregion

        private ALLATRO.UI.Controls.Label labelCodeType;
        private ALLATRO.UI.Controls.Label labelModelType;
        private ALLATRO.UI.Controls.Label labelDescription;
        private ALLATRO.UI.Controls.Label labelPrefix;
        private ALLATRO.UI.Controls.Label labelCodeLen;
        private ALLATRO.UI.Controls.Label labelRegularExpression;
        private ALLATRO.UI.Controls.Label labelRemark;
        private ALLATRO.UI.Controls.TextEdit txtCodeType;
        /// <summary>
        /// This is the only editor whose choices are loaded at runtime, in OnLoadEx.
        /// </summary>
        private ALLATRO.UI.Controls.LookUpEdit lkpModelType;
        private ALLATRO.UI.Controls.TextEdit txtDescription;
        private ALLATRO.UI.Controls.TextEdit txtPrefix;
        private ALLATRO.UI.Controls.SpinEdit spiCodeLen;
        private ALLATRO.UI.Controls.CheckEdit chkIsFix;
        private ALLATRO.UI.Controls.TextEdit txtRegularExpression;
        private ALLATRO.UI.Controls.CheckEdit chkIsSystem;
        private ALLATRO.UI.Controls.TextEdit txtRemark;
    }
}
