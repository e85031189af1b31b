/*
 * Shows one GMProvince record as labelled text and spin editors bound to that entity. A caller
 * supplies the entity and an edit flag, either through the two-argument constructor or the
 * properties, before the control loads, because OnLoadEx reads them only at that point. On load,
 * an entity that is not yet persistent gets its creation and last-update audit fields stamped from
 * the current user session and clock, but only for fields its persistence metadata declares.
 * Binding then connects every child control to the entity. InitializeComponent builds the fixed
 * layout of twelve labels and twelve editors.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;
using G2.Session;
using MS.Entity;
using MS.Common;
using ALLATRO.Persistence;
using EC.SimpleDrive;
using ALLATRO.UI.Controls;
using G2.Factory;
using MS.Client;
using MS.Client.UserControl;

namespace MS.Client.UserControl
{
    ///省表
    /// <summary>
    /// 省 自定义控件
    /// </summary>
    public class ctlGMProvince : ALLATRO.UI.Controls.UserControl
    {
        /// <summary>
        /// Read only in OnLoadEx, where it is passed to Binding, so changing it after load does not
        /// change the editors.
        /// </summary>
        private bool enableEdit;		///是否可编辑
        /// <summary>
        /// When this is null at load, OnLoadEx skips both the default values and the binding, so
        /// the editors stay unbound.
        /// </summary>
        private MS.Entity.GMProvince entity;

        ///构造函数
        /// <summary>
        /// 省 无参构造函数
        /// </summary>
        public ctlGMProvince()
        {
            // The other constructor chains here through this(), so the child controls exist before
            // Entity and EnableEdit are assigned.
            InitializeComponent();
        }
        /// <summary>
        /// 省 有参构造函数
        /// </summary>
        /// <param name="entity">实体</param>
        /// <param name="enableEdit">是否可用</param>
        public ctlGMProvince(MS.Entity.GMProvince entity,bool enableEdit):this()
		{
			// Setting the properties only stores the values; nothing is stamped or bound until the
			// load event.
			this.Entity = entity;
			this.EnableEdit = enableEdit;
        }
        ///属性
        /// <summary>
        /// 是否可编辑
        /// </summary>
        public bool EnableEdit
		{
			get
			{
				return this.enableEdit;
			}
			set
			{
				this.enableEdit=value;
			}
        }
        /// <summary>
        /// 省 实体
        /// </summary>
        public MS.Entity.GMProvince Entity
		{
			get 
			{
				return this.entity; 
			}
			set 
			{
				this.entity=value; 
			}
        }
        
		#region 事件
		
		/// <summary>
		/// 载入
		/// </summary>
        /// <param name="e"></param>
		protected override void OnLoadEx(System.EventArgs e)
		{
			// The base load logic runs first, before any audit stamping or binding.
			base.OnLoadEx (e);
			#region 设置默认值
			if (this.Entity != null)
			{
			    // Only entities not yet saved are stamped, so a stored record keeps its own audit
			    // values when it is viewed.
			    if (!this.Entity.IsPersistent)
			    {
			        // With no user session, none of the audit fields are set.
			        if(G2UserSession.GetUserSession()!=null)
			        {
			            // Each field is written only when the entity's persistence metadata lists
			            // it, so entity types without a given audit field skip it.
			            if (this.Entity.PersistenceInfo.Propertys.ContainsKey("CreateUser"))
			                this.Entity.SetAttributeValue("CreateUser",G2UserSession.GetUserSession().UserCode);
			            if (this.Entity.PersistenceInfo.Propertys.ContainsKey("CreateUserOffice"))
			                this.Entity.SetAttributeValue("CreateUserOffice",G2UserSession.GetUserSession().OfficeCode);
			            // The created and last-update times come from two separate DateTime.Now
			            // calls, so they can differ slightly.
			            if (this.Entity.PersistenceInfo.Propertys.ContainsKey("CreateDatetime"))
			                this.Entity.SetAttributeValue("CreateDatetime",DateTime.Now);
			            if (this.Entity.PersistenceInfo.Propertys.ContainsKey("LastUpdateUser"))
			                this.Entity.SetAttributeValue("LastUpdateUser",G2UserSession.GetUserSession().UserCode);
			            if (this.Entity.PersistenceInfo.Propertys.ContainsKey("LastUserOffice"))
			                this.Entity.SetAttributeValue("LastUserOffice",G2UserSession.GetUserSession().OfficeCode);
			            if (this.Entity.PersistenceInfo.Propertys.ContainsKey("LastUpdateDatetime"))
			                this.Entity.SetAttributeValue("LastUpdateDatetime",DateTime.Now);
			        }
			    }
			}
			#endregion
            #region 绑定数据
			// Binding runs after the defaults are set, so the stamped values are already on the
			// entity when the controls are bound to it.
			if (this.Entity != null)
			    this.Binding(this.Controls,typeof(MS.Entity.GMProvince),this.Entity,this.EnableEdit);
			#endregion
		}
		
		#region Component Designer generated code
		/// <summary>
		/// Clean up any resources being used.
		/// </summary>
		protected override void Dispose( bool disposing )
		{
			// Managed components are released only on an explicit dispose, not during
			// finalization.
			if (disposing)
			{
				if(components != null)
				{
					components.Dispose();
				}
			}
			base.Dispose( disposing );
		}
		#endregion
		#endregion

		#region 自动生成
		private System.ComponentModel.IContainer components = null;

		/// <summary>
		/// Required designer variable.
		/// </summary>
        private ALLATRO.UI.Controls.Label labelProvince;
        private ALLATRO.UI.Controls.Label labelProvinceCode;
        private ALLATRO.UI.Controls.Label labelAdministrativeLevel;
        private ALLATRO.UI.Controls.Label labelRegion;
        private ALLATRO.UI.Controls.Label labelAgents;
        private ALLATRO.UI.Controls.Label labelShortName;
        private ALLATRO.UI.Controls.Label labelName_EN;
        private ALLATRO.UI.Controls.Label labelShortName_EN;
        private ALLATRO.UI.Controls.Label labelProvinceArea;
        private ALLATRO.UI.Controls.Label labelPopulation;
        private ALLATRO.UI.Controls.Label labelOverview;
        private ALLATRO.UI.Controls.Label labelMapReference;
        private ALLATRO.UI.Controls.TextEdit txtProvince;
        private ALLATRO.UI.Controls.TextEdit txtProvinceCode;
        private ALLATRO.UI.Controls.TextEdit txtAdministrativeLevel;
        private ALLATRO.UI.Controls.TextEdit txtRegion;
        private ALLATRO.UI.Controls.TextEdit txtAgents;
        private ALLATRO.UI.Controls.TextEdit txtShortName;
        private ALLATRO.UI.Controls.TextEdit txtName_EN;
        private ALLATRO.UI.Controls.TextEdit txtShortName_EN;
        /// <summary>
        /// Both spin editors start with a decimal value of zero.
        /// </summary>
        private ALLATRO.UI.Controls.SpinEdit spiProvinceArea;
        private ALLATRO.UI.Controls.SpinEdit spiPopulation;
        private ALLATRO.UI.Controls.TextEdit txtOverview;
        private ALLATRO.UI.Controls.TextEdit txtMapReference;


		/// <summary>
		/// 初始化自定义控件模式
		/// </summary>
		protected virtual void InitializeComponent()
		{
			this.components = new System.ComponentModel.Container();
			System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(ctlGMProvince));
			// Begin Init Component
			this.labelProvince = new ALLATRO.UI.Controls.Label();
			this.labelProvinceCode = new ALLATRO.UI.Controls.Label();
			this.labelAdministrativeLevel = new ALLATRO.UI.Controls.Label();
			this.labelRegion = new ALLATRO.UI.Controls.Label();
			this.labelAgents = new ALLATRO.UI.Controls.Label();
			this.labelShortName = new ALLATRO.UI.Controls.Label();
			this.labelName_EN = new ALLATRO.UI.Controls.Label();
			this.labelShortName_EN = new ALLATRO.UI.Controls.Label();
			this.labelProvinceArea = new ALLATRO.UI.Controls.Label();
			this.labelPopulation = new ALLATRO.UI.Controls.Label();
			this.labelOverview = new ALLATRO.UI.Controls.Label();
			this.labelMapReference = new ALLATRO.UI.Controls.Label();
			this.txtProvince = new ALLATRO.UI.Controls.TextEdit();
			this.txtProvinceCode = new ALLATRO.UI.Controls.TextEdit();
			this.txtAdministrativeLevel = new ALLATRO.UI.Controls.TextEdit();
			this.txtRegion = new ALLATRO.UI.Controls.TextEdit();
			this.txtAgents = new ALLATRO.UI.Controls.TextEdit();
			this.txtShortName = new ALLATRO.UI.Controls.TextEdit();
			this.txtName_EN = new ALLATRO.UI.Controls.TextEdit();
			this.txtShortName_EN = new ALLATRO.UI.Controls.TextEdit();
			this.spiProvinceArea = new ALLATRO.UI.Controls.SpinEdit();
			this.spiPopulation = new ALLATRO.UI.Controls.SpinEdit();
			this.txtOverview = new ALLATRO.UI.Controls.TextEdit();
			this.txtMapReference = new ALLATRO.UI.Controls.TextEdit();
			((System.ComponentModel.ISupportInitialize)(this.txtProvince.Properties)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.txtProvinceCode.Properties)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.txtAdministrativeLevel.Properties)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.txtRegion.Properties)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.txtAgents.Properties)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.txtShortName.Properties)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.txtName_EN.Properties)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.txtShortName_EN.Properties)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.spiProvinceArea.Properties)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.spiPopulation.Properties)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.txtOverview.Properties)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.txtMapReference.Properties)).BeginInit();
			this.SuspendLayout();
			// 
			// labelProvince
			// 
			this.labelProvince.AutoSize = false;
			this.labelProvince.Location = new System.Drawing.Point(10, 39);
			this.labelProvince.Name = "labelProvince";
			this.labelProvince.Size = new System.Drawing.Size(80, 16);
			this.labelProvince.TabIndex = 1;
			this.labelProvince.Text = "省市";
			this.labelProvince.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
			this.Controls.Add(this.labelProvince);
			// 
			// labelProvinceCode
			// 
			this.labelProvinceCode.AutoSize = false;
			this.labelProvinceCode.Location = new System.Drawing.Point(10, 61);
			this.labelProvinceCode.Name = "labelProvinceCode";
			this.labelProvinceCode.Size = new System.Drawing.Size(80, 16);
			this.labelProvinceCode.TabIndex = 3;
			this.labelProvinceCode.Text = "行政代码";
			this.labelProvinceCode.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
			this.Controls.Add(this.labelProvinceCode);
			// 
			// labelAdministrativeLevel
			// 
			this.labelAdministrativeLevel.AutoSize = false;
			this.labelAdministrativeLevel.Location = new System.Drawing.Point(260, 61);
			this.labelAdministrativeLevel.Name = "labelAdministrativeLevel";
			this.labelAdministrativeLevel.Size = new System.Drawing.Size(80, 16);
			this.labelAdministrativeLevel.TabIndex = 5;
			this.labelAdministrativeLevel.Text = "行政级别";
			this.labelAdministrativeLevel.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
			this.Controls.Add(this.labelAdministrativeLevel);
			// 
			// labelRegion
			// 
			this.labelRegion.AutoSize = false;
			this.labelRegion.Location = new System.Drawing.Point(10, 83);
			this.labelRegion.Name = "labelRegion";
			this.labelRegion.Size = new System.Drawing.Size(80, 16);
			this.labelRegion.TabIndex = 7;
			this.labelRegion.Text = "行政区";
			this.labelRegion.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
			this.Controls.Add(this.labelRegion);
			// 
			// labelAgents
			// 
			this.labelAgents.AutoSize = false;
			this.labelAgents.Location = new System.Drawing.Point(260, 83);
			this.labelAgents.Name = "labelAgents";
			this.labelAgents.Size = new System.Drawing.Size(80, 16);
			this.labelAgents.TabIndex = 9;
			this.labelAgents.Text = "代理商";
			this.labelAgents.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
			this.Controls.Add(this.labelAgents);
			// 
			// labelShortName
			// 
			this.labelShortName.AutoSize = false;
			this.labelShortName.Location = new System.Drawing.Point(10, 105);
			this.labelShortName.Name = "labelShortName";
			this.labelShortName.Size = new System.Drawing.Size(80, 16);
			this.labelShortName.TabIndex = 11;
			this.labelShortName.Text = "简称";
			this.labelShortName.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
			this.Controls.Add(this.labelShortName);
			// 
			// labelName_EN
			// 
			this.labelName_EN.AutoSize = false;
			this.labelName_EN.Location = new System.Drawing.Point(260, 105);
			this.labelName_EN.Name = "labelName_EN";
			this.labelName_EN.Size = new System.Drawing.Size(80, 16);
			this.labelName_EN.TabIndex = 13;
			this.labelName_EN.Text = "英文名称";
			this.labelName_EN.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
			this.Controls.Add(this.labelName_EN);
			// 
			// labelShortName_EN
			// 
			this.labelShortName_EN.AutoSize = false;
			this.labelShortName_EN.Location = new System.Drawing.Point(10, 127);
			this.labelShortName_EN.Name = "labelShortName_EN";
			this.labelShortName_EN.Size = new System.Drawing.Size(80, 16);
			this.labelShortName_EN.TabIndex = 15;
			this.labelShortName_EN.Text = "英文简称";
			this.labelShortName_EN.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
			this.Controls.Add(this.labelShortName_EN);
			// 
			// labelProvinceArea
			// 
			this.labelProvinceArea.AutoSize = false;
			this.labelProvinceArea.Location = new System.Drawing.Point(260, 127);
			this.labelProvinceArea.Name = "labelProvinceArea";
			this.labelProvinceArea.Size = new System.Drawing.Size(80, 16);
			this.labelProvinceArea.TabIndex = 17;
			this.labelProvinceArea.Text = "面积";
			this.labelProvinceArea.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
			this.Controls.Add(this.labelProvinceArea);
			// 
			// labelPopulation
			// 
			this.labelPopulation.AutoSize = false;
			this.labelPopulation.Location = new System.Drawing.Point(10, 149);
			this.labelPopulation.Name = "labelPopulation";
			this.labelPopulation.Size = new System.Drawing.Size(80, 16);
			this.labelPopulation.TabIndex = 19;
			this.labelPopulation.Text = "人口";
			this.labelPopulation.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
			this.Controls.Add(this.labelPopulation);
			// 
			// labelOverview
			// 
			this.labelOverview.AutoSize = false;
			this.labelOverview.Location = new System.Drawing.Point(10, 171);
			this.labelOverview.Name = "labelOverview";
			this.labelOverview.Size = new System.Drawing.Size(80, 16);
			this.labelOverview.TabIndex = 21;
			this.labelOverview.Text = "概述";
			this.labelOverview.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
			this.Controls.Add(this.labelOverview);
			// 
			// labelMapReference
			// 
			this.labelMapReference.AutoSize = false;
			this.labelMapReference.Location = new System.Drawing.Point(10, 193);
			this.labelMapReference.Name = "labelMapReference";
			this.labelMapReference.Size = new System.Drawing.Size(80, 16);
			this.labelMapReference.TabIndex = 23;
			this.labelMapReference.Text = "地图索引号";
			this.labelMapReference.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
			this.Controls.Add(this.labelMapReference);
			// 
			// txtProvince
			// 
			this.txtProvince.Location = new System.Drawing.Point(100, 34);
			this.txtProvince.Name = "txtProvince";
			this.txtProvince.Size = new System.Drawing.Size(410, 410);
			this.txtProvince.TabIndex = 2;
			this.txtProvince.ReadOnly = false;
			this.Controls.Add(this.txtProvince);
			// 
			// txtProvinceCode
			// 
			this.txtProvinceCode.Location = new System.Drawing.Point(100, 56);
			this.txtProvinceCode.Name = "txtProvinceCode";
			this.txtProvinceCode.Size = new System.Drawing.Size(160, 160);
			this.txtProvinceCode.TabIndex = 4;
			this.txtProvinceCode.ReadOnly = false;
			this.Controls.Add(this.txtProvinceCode);
			// 
			// txtAdministrativeLevel
			// 
			this.txtAdministrativeLevel.Location = new System.Drawing.Point(350, 56);
			this.txtAdministrativeLevel.Name = "txtAdministrativeLevel";
			this.txtAdministrativeLevel.Size = new System.Drawing.Size(160, 160);
			this.txtAdministrativeLevel.TabIndex = 6;
			this.txtAdministrativeLevel.ReadOnly = false;
			this.Controls.Add(this.txtAdministrativeLevel);
			// 
			// txtRegion
			// 
			this.txtRegion.Location = new System.Drawing.Point(100, 78);
			this.txtRegion.Name = "txtRegion";
			this.txtRegion.Size = new System.Drawing.Size(160, 160);
			this.txtRegion.TabIndex = 8;
			this.txtRegion.ReadOnly = false;
			this.Controls.Add(this.txtRegion);
			// 
			// txtAgents
			// 
			this.txtAgents.Location = new System.Drawing.Point(350, 78);
			this.txtAgents.Name = "txtAgents";
			this.txtAgents.Size = new System.Drawing.Size(160, 160);
			this.txtAgents.TabIndex = 10;
			this.txtAgents.ReadOnly = false;
			this.Controls.Add(this.txtAgents);
			// 
			// txtShortName
			// 
			this.txtShortName.Location = new System.Drawing.Point(100, 100);
			this.txtShortName.Name = "txtShortName";
			this.txtShortName.Size = new System.Drawing.Size(160, 160);
			this.txtShortName.TabIndex = 12;
			this.txtShortName.ReadOnly = false;
			this.Controls.Add(this.txtShortName);
			// 
			// txtName_EN
			// 
			this.txtName_EN.Location = new System.Drawing.Point(350, 100);
			this.txtName_EN.Name = "txtName_EN";
			this.txtName_EN.Size = new System.Drawing.Size(160, 160);
			this.txtName_EN.TabIndex = 14;
			this.txtName_EN.ReadOnly = false;
			this.Controls.Add(this.txtName_EN);
			// 
			// txtShortName_EN
			// 
			this.txtShortName_EN.Location = new System.Drawing.Point(100, 122);
			this.txtShortName_EN.Name = "txtShortName_EN";
			this.txtShortName_EN.Size = new System.Drawing.Size(160, 160);
			this.txtShortName_EN.TabIndex = 16;
			this.txtShortName_EN.ReadOnly = false;
			this.Controls.Add(this.txtShortName_EN);
			// 
			// spiProvinceArea
			// 
			this.spiProvinceArea.Location = new System.Drawing.Point(350, 122);
			this.spiProvinceArea.Name = "spiProvinceArea";
			this.spiProvinceArea.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
			new DevExpress.XtraEditors.Controls.EditorButton()});
			this.spiProvinceArea.EditValue = new decimal(new int[] {
			0,
			0,
			0,
			0});
			this.spiProvinceArea.Size = new System.Drawing.Size(160, 160);
			this.spiProvinceArea.TabIndex = 18;
			this.spiProvinceArea.ReadOnly = false;
			this.Controls.Add(this.spiProvinceArea);
			// 
			// spiPopulation
			// 
			this.spiPopulation.Location = new System.Drawing.Point(100, 144);
			this.spiPopulation.Name = "spiPopulation";
			this.spiPopulation.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
			new DevExpress.XtraEditors.Controls.EditorButton()});
			this.spiPopulation.EditValue = new decimal(new int[] {
			0,
			0,
			0,
			0});
			this.spiPopulation.Size = new System.Drawing.Size(160, 160);
			this.spiPopulation.TabIndex = 20;
			this.spiPopulation.ReadOnly = false;
			this.Controls.Add(this.spiPopulation);
			// 
			// txtOverview
			// 
			this.txtOverview.Location = new System.Drawing.Point(100, 166);
			this.txtOverview.Name = "txtOverview";
			this.txtOverview.Size = new System.Drawing.Size(410, 410);
			this.txtOverview.TabIndex = 22;
			this.txtOverview.ReadOnly = false;
			this.Controls.Add(this.txtOverview);
			// 
			// txtMapReference
			// 
			this.txtMapReference.Location = new System.Drawing.Point(100, 188);
			this.txtMapReference.Name = "txtMapReference";
			this.txtMapReference.Size = new System.Drawing.Size(160, 160);
			this.txtMapReference.TabIndex = 24;
			this.txtMapReference.ReadOnly = false;
			this.Controls.Add(this.txtMapReference);
			// 
			((System.ComponentModel.ISupportInitialize)(this.txtProvince.Properties)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.txtProvinceCode.Properties)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.txtAdministrativeLevel.Properties)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.txtRegion.Properties)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.txtAgents.Properties)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.txtShortName.Properties)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.txtName_EN.Properties)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.txtShortName_EN.Properties)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.spiProvinceArea.Properties)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.spiPopulation.Properties)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.txtOverview.Properties)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.txtMapReference.Properties)).EndInit();
			// 
			// AuthorizProvider
			// 
			this.AuthorizProvider.SetAuthorizable(this, false);
			this.AuthorizProvider.SetDescription(this, "查看");
			this.AuthorizProvider.SetID(this, "");
			this.AuthorizProvider.SetParent(this, "");
			// 
			// ctlGMProvince
			// 
			// End Init Component
			this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 12F);
			this.AutoScroll = true;
			this.ClientSize = new System.Drawing.Size(530, 249);
			this.Name = "ctlGMProvince";
			this.Text = "查看省";
			this.ResumeLayout(false);
			this.PerformLayout();
		}
		#endregion
    }
    #region 扩展
    #endregion
}
