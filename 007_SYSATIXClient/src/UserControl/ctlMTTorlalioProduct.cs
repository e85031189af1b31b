/*
 * A WinForms panel for one motorcycle-product entity. It lays out labelled editors for the
 * entity's fields and, on load, stamps audit values on an unsaved entity. It then binds the
 * editors to the entity and fills eight lookup editors from provider types. Entity and EnableEdit
 * are plain fields that OnLoadEx reads only at load time, so they must be set before the control
 * loads, either through the two-argument constructor or by setters. InitializeComponent places
 * labels at x 10 or 388 and editors at x 228 or 606.
 */
using System;
using System.Drawing;
using System.ComponentModel;
using System.Windows.Forms;
using ALLATRO.UI.Controls;
using ALLATRO.UI.Provider;
using ALLATRO.Utils;
using G2.Glob;
using G2.Session;
using ALLATRO.Persistence;
using SYSATIX.Entity;
using SYSATIX.Client.Provider;

namespace SYSATIX.Client.UserControl 
{
	/// <summary>
	/// Panel for one MTTorlalioProduct record; the create and update user and date editors are
	/// read-only, the rest follow EnableEdit through Binding.
	/// </summary>
	public class ctlMTTorlalioProduct : ALLATRO.UI.Controls.UserControl
	{
		/// <summary>
		/// Created in InitializeComponent and released in Dispose when disposing is true.
		/// </summary>
		private System.ComponentModel.IContainer components = null;

		/// <summary>
		/// Each label's TabIndex is one below its editor's; for example, labelProductId is 1 and
		/// txtProductId is 2. chkIsActivity (40) has no label.
		/// </summary>
		private ALLATRO.UI.Controls.Label labelProductId;
		private ALLATRO.UI.Controls.Label labelProductName;
		private ALLATRO.UI.Controls.Label labelTorlalioModels;
		private ALLATRO.UI.Controls.Label labelModelsName;
		private ALLATRO.UI.Controls.Label labelTorlalioBrand;
		private ALLATRO.UI.Controls.Label labelTorlalioCategory;
		private ALLATRO.UI.Controls.Label labelTorlalioSeries;
		private ALLATRO.UI.Controls.Label labelEngineModels;
		private ALLATRO.UI.Controls.Label labelGradesType;
		private ALLATRO.UI.Controls.Label labelPackageType;
		private ALLATRO.UI.Controls.Label labelColorCode;
		private ALLATRO.UI.Controls.Label labelTorlalioColor;
		private ALLATRO.UI.Controls.Label labelConfiguration;
		private ALLATRO.UI.Controls.Label labelProperties;
		private ALLATRO.UI.Controls.Label labelSellingPoint;
		private ALLATRO.UI.Controls.Label labelFuelCapacity;
		private ALLATRO.UI.Controls.Label labelFuelEconomy;
		private ALLATRO.UI.Controls.Label labelMarketTime;
		private ALLATRO.UI.Controls.Label labelCutOffTime;
		private ALLATRO.UI.Controls.Label labelRemark;
		private ALLATRO.UI.Controls.Label labelQMSCode;
		private ALLATRO.UI.Controls.Label labelCreateUser;
		private ALLATRO.UI.Controls.Label labelCreateDatetime;
		private ALLATRO.UI.Controls.Label labelLastUpdateUser;
		private ALLATRO.UI.Controls.Label labelLastUpdateDatetime;
		private ALLATRO.UI.Controls.TextEdit txtProductId;
		private ALLATRO.UI.Controls.TextEdit txtProductName;
		private ALLATRO.UI.Controls.LookUpEdit lkpTorlalioModels;
		private ALLATRO.UI.Controls.TextEdit txtModelsName;
		private ALLATRO.UI.Controls.LookUpEdit lkpTorlalioBrand;
		private ALLATRO.UI.Controls.LookUpEdit lkpTorlalioCategory;
		private ALLATRO.UI.Controls.LookUpEdit lkpTorlalioSeries;
		private ALLATRO.UI.Controls.LookUpEdit lkpEngineModels;
		private ALLATRO.UI.Controls.LookUpEdit lkpGradesType;
		private ALLATRO.UI.Controls.LookUpEdit lkpPackageType;
		private ALLATRO.UI.Controls.LookUpEdit lkpColorCode;
		private ALLATRO.UI.Controls.TextEdit txtTorlalioColor;
		private ALLATRO.UI.Controls.TextEdit txtConfiguration;
		private ALLATRO.UI.Controls.MemoEdit memProperties;
		private ALLATRO.UI.Controls.MemoEdit memSellingPoint;
		private ALLATRO.UI.Controls.SpinEdit spiFuelCapacity;
		private ALLATRO.UI.Controls.SpinEdit spiFuelEconomy;
		private ALLATRO.UI.Controls.DateEdit dteMarketTime;
		private ALLATRO.UI.Controls.DateEdit dteCutOffTime;
		private ALLATRO.UI.Controls.CheckEdit chkIsActivity;
		private ALLATRO.UI.Controls.TextEdit txtRemark;
		private ALLATRO.UI.Controls.TextEdit txtQMSCode;
		/// <summary>
		/// These four audit editors are set ReadOnly = true in InitializeComponent, while every
		/// other editor is set to false.
		/// </summary>
		private ALLATRO.UI.Controls.TextEdit txtCreateUser;
		private ALLATRO.UI.Controls.DateEdit dteCreateDatetime;
		private ALLATRO.UI.Controls.TextEdit txtLastUpdateUser;
		private ALLATRO.UI.Controls.DateEdit dteLastUpdateDatetime;
		//信息
		private bool enableEdit;
		/// <summary>
		/// When this is null, OnLoadEx skips both stamping and binding but still fills the lookups.
		/// </summary>
		private BRAMENEX.Entity.MTTorlalioProduct entity;

		public ctlMTTorlalioProduct()
		{
			InitializeComponent();
		}

		/// <summary>
		/// InitializeComponent runs first so the editors exist. The arguments are only stored here,
		/// and nothing is bound until OnLoadEx.
		/// </summary>
		public ctlMTTorlalioProduct(BRAMENEX.Entity.MTTorlalioProduct entity, bool enableEdit)
		{
			InitializeComponent();
			this.Entity = entity;
			this.EnableEdit = enableEdit;
		}

		/// <summary>
		/// 是否能编辑
		/// </summary>
		public bool EnableEdit
		{
			// Read only in OnLoadEx, where it is passed to Binding, so changing it after load has
			// no effect in this code.
			get{ return enableEdit; }
			set{ enableEdit = value; }
		}
		/// <summary>
		/// 实体
		/// </summary>
		public BRAMENEX.Entity.MTTorlalioProduct Entity
		{
			get{ return entity; }
			set{ entity = value; }
		}
	
		/// <summary>
		/// 当控件加载其内容时发生
		/// </summary>
		/// <param name="e"></param>
		protected override void OnLoadEx(EventArgs e)
		{
			// Runs the base load before any stamping, binding or lookup filling.
			base.OnLoadEx(e);

			// Stamping only happens for an unsaved entity while a user session exists. An entity
			// that is already persistent keeps its recorded create and update values. Each key is
			// checked in PersistenceInfo.Propertys first, so an entity type without that property
			// is skipped instead of being written.
			if (this.Entity != null && !this.Entity.IsPersistent && G2UserSession.GetUserSession() != null)
			{
				//创建用户等
				if (this.Entity.PersistenceInfo.Propertys.ContainsKey("CreateUser"))
					this.Entity.SetAttributeValue("CreateUser", G2UserSession.GetUserSession().UserCode); //创建用户
				if (this.Entity.PersistenceInfo.Propertys.ContainsKey("CreateUserOffice"))
					this.Entity.SetAttributeValue("CreateUserOffice", G2UserSession.GetUserSession().OfficeCode); //创建人机构
				// DateTime.Now is read separately for the create and update times, so the two
				// values can differ slightly.
				if (this.Entity.PersistenceInfo.Propertys.ContainsKey("CreateDatetime"))
					this.Entity.SetAttributeValue("CreateDatetime", DateTime.Now); //创建时间
				if (this.Entity.PersistenceInfo.Propertys.ContainsKey("LastUpdateUser"))
					this.Entity.SetAttributeValue("LastUpdateUser", G2UserSession.GetUserSession().UserCode); //最后更新用户
				if (this.Entity.PersistenceInfo.Propertys.ContainsKey("LastUserOffice"))
					this.Entity.SetAttributeValue("LastUserOffice", G2UserSession.GetUserSession().OfficeCode); //最后修改人机构
				if (this.Entity.PersistenceInfo.Propertys.ContainsKey("LastUpdateDatetime"))
					this.Entity.SetAttributeValue("LastUpdateDatetime", DateTime.Now); //最后更新时间
			}
			//实现绑定
			if (this.Entity != null)
				this.Binding(this.Controls, typeof(BRAMENEX.Entity.MTTorlalioProduct), this.Entity, this.EnableEdit );
	
            //LookUpEdit控件数据源绑定
			BasicProvide.BeginSetLoopUpEdit(this, typeof(MTTorlalioModelsProvider), this.lkpTorlalioModels, true, true);
			// Each call pairs a provider type with one lookup editor and passes the same two true
			// flags. These calls run whether or not Entity is null.
			BasicProvide.BeginSetLoopUpEdit(this, typeof(MTTorlalioBrandProvider), this.lkpTorlalioBrand, true, true);
			BasicProvide.BeginSetLoopUpEdit(this, typeof(MTTorlalioCategoryProvider), this.lkpTorlalioCategory, true, true);
			BasicProvide.BeginSetLoopUpEdit(this, typeof(MTTorlalioSeriesProvider), this.lkpTorlalioSeries, true, true);
			BasicProvide.BeginSetLoopUpEdit(this, typeof(MTEngineModelsProvider), this.lkpEngineModels, true, true);
			BasicProvide.BeginSetLoopUpEdit(this, typeof(CDGradesTypeViewProvider), this.lkpGradesType, true, true);
			BasicProvide.BeginSetLoopUpEdit(this, typeof(CDPackageTypeViewProvider), this.lkpPackageType, true, true);
			BasicProvide.BeginSetLoopUpEdit(this, typeof(MTTorlalioColorProvider), this.lkpColorCode, true, true);

		}

		/// <summary> 
		/// 清理所有正在使用的资源。
		/// </summary>
		protected override void Dispose(bool disposing)
		{
			// The components container is disposed only on the disposing path.
			if (disposing) 
			{
				if (components != null) 
				{
					components.Dispose();
				}
			}
			// The base class gets its Dispose call on both paths.
			base.Dispose(disposing);
		}

		/// <summary> 
		/// 设计器生成的代码
		/// </summary>
		protected virtual void InitializeComponent()
		{
			this.components = new System.ComponentModel.Container();
			System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(ctlMTTorlalioProduct));
			this.labelProductId = new ALLATRO.UI.Controls.Label();
			this.labelProductName = new ALLATRO.UI.Controls.Label();
			this.labelTorlalioModels = new ALLATRO.UI.Controls.Label();
			this.labelModelsName = new ALLATRO.UI.Controls.Label();
			this.labelTorlalioBrand = new ALLATRO.UI.Controls.Label();
			this.labelTorlalioCategory = new ALLATRO.UI.Controls.Label();
			this.labelTorlalioSeries = new ALLATRO.UI.Controls.Label();
			this.labelEngineModels = new ALLATRO.UI.Controls.Label();
			this.labelGradesType = new ALLATRO.UI.Controls.Label();
			this.labelPackageType = new ALLATRO.UI.Controls.Label();
			this.labelColorCode = new ALLATRO.UI.Controls.Label();
			this.labelTorlalioColor = new ALLATRO.UI.Controls.Label();
			this.labelConfiguration = new ALLATRO.UI.Controls.Label();
			this.labelProperties = new ALLATRO.UI.Controls.Label();
			this.labelSellingPoint = new ALLATRO.UI.Controls.Label();
			this.labelFuelCapacity = new ALLATRO.UI.Controls.Label();
			this.labelFuelEconomy = new ALLATRO.UI.Controls.Label();
			this.labelMarketTime = new ALLATRO.UI.Controls.Label();
			this.labelCutOffTime = new ALLATRO.UI.Controls.Label();
			this.labelRemark = new ALLATRO.UI.Controls.Label();
			this.labelQMSCode = new ALLATRO.UI.Controls.Label();
			this.labelCreateUser = new ALLATRO.UI.Controls.Label();
			this.labelCreateDatetime = new ALLATRO.UI.Controls.Label();
			this.labelLastUpdateUser = new ALLATRO.UI.Controls.Label();
			this.labelLastUpdateDatetime = new ALLATRO.UI.Controls.Label();
			this.txtProductId = new ALLATRO.UI.Controls.TextEdit();
			this.txtProductName = new ALLATRO.UI.Controls.TextEdit();
			this.lkpTorlalioModels = new ALLATRO.UI.Controls.LookUpEdit();
			this.txtModelsName = new ALLATRO.UI.Controls.TextEdit();
			this.lkpTorlalioBrand = new ALLATRO.UI.Controls.LookUpEdit();
			this.lkpTorlalioCategory = new ALLATRO.UI.Controls.LookUpEdit();
			this.lkpTorlalioSeries = new ALLATRO.UI.Controls.LookUpEdit();
			this.lkpEngineModels = new ALLATRO.UI.Controls.LookUpEdit();
			this.lkpGradesType = new ALLATRO.UI.Controls.LookUpEdit();
			this.lkpPackageType = new ALLATRO.UI.Controls.LookUpEdit();
			this.lkpColorCode = new ALLATRO.UI.Controls.LookUpEdit();
			this.txtTorlalioColor = new ALLATRO.UI.Controls.TextEdit();
			this.txtConfiguration = new ALLATRO.UI.Controls.TextEdit();
			this.memProperties = new ALLATRO.UI.Controls.MemoEdit();
			this.memSellingPoint = new ALLATRO.UI.Controls.MemoEdit();
			this.spiFuelCapacity = new ALLATRO.UI.Controls.SpinEdit();
			this.spiFuelEconomy = new ALLATRO.UI.Controls.SpinEdit();
			this.dteMarketTime = new ALLATRO.UI.Controls.DateEdit();
			this.dteCutOffTime = new ALLATRO.UI.Controls.DateEdit();
			this.chkIsActivity = new ALLATRO.UI.Controls.CheckEdit();
			this.txtRemark = new ALLATRO.UI.Controls.TextEdit();
			this.txtQMSCode = new ALLATRO.UI.Controls.TextEdit();
			this.txtCreateUser = new ALLATRO.UI.Controls.TextEdit();
			this.dteCreateDatetime = new ALLATRO.UI.Controls.DateEdit();
			this.txtLastUpdateUser = new ALLATRO.UI.Controls.TextEdit();
			this.dteLastUpdateDatetime = new ALLATRO.UI.Controls.DateEdit();
			((System.ComponentModel.ISupportInitialize)(this.txtProductId.Properties)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.txtProductName.Properties)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.lkpTorlalioModels.Properties)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.txtModelsName.Properties)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.lkpTorlalioBrand.Properties)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.lkpTorlalioCategory.Properties)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.lkpTorlalioSeries.Properties)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.lkpEngineModels.Properties)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.lkpGradesType.Properties)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.lkpPackageType.Properties)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.lkpColorCode.Properties)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.txtTorlalioColor.Properties)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.txtConfiguration.Properties)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.memProperties.Properties)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.memSellingPoint.Properties)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.spiFuelCapacity.Properties)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.spiFuelEconomy.Properties)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.dteMarketTime.Properties)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.dteCutOffTime.Properties)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.chkIsActivity.Properties)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.txtRemark.Properties)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.txtQMSCode.Properties)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.txtCreateUser.Properties)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.dteCreateDatetime.Properties)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.txtLastUpdateUser.Properties)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.dteLastUpdateDatetime.Properties)).BeginInit();
			this.SuspendLayout();
			// 
			// labelProductId
			// 
			this.labelProductId.AutoSize = false;
			this.labelProductId.Location = new System.Drawing.Point(10, 17);
			this.labelProductId.Name = "labelProductId";
			this.labelProductId.Size = new System.Drawing.Size(208, 16);
			this.labelProductId.TabIndex = 1;
			this.labelProductId.Text = "产品编码";
			this.labelProductId.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
			this.Controls.Add(this.labelProductId);
			// 
			// labelProductName
			// 
			this.labelProductName.AutoSize = false;
			this.labelProductName.Location = new System.Drawing.Point(10, 39);
			this.labelProductName.Name = "labelProductName";
			this.labelProductName.Size = new System.Drawing.Size(208, 16);
			this.labelProductName.TabIndex = 3;
			this.labelProductName.Text = "产品名称";
			this.labelProductName.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
			this.Controls.Add(this.labelProductName);
			// 
			// labelTorlalioModels
			// 
			this.labelTorlalioModels.AutoSize = false;
			this.labelTorlalioModels.Location = new System.Drawing.Point(10, 61);
			this.labelTorlalioModels.Name = "labelTorlalioModels";
			this.labelTorlalioModels.Size = new System.Drawing.Size(208, 16);
			this.labelTorlalioModels.TabIndex = 5;
			this.labelTorlalioModels.Text = "车型代码";
			this.labelTorlalioModels.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
			this.Controls.Add(this.labelTorlalioModels);
			// 
			// labelModelsName
			// 
			this.labelModelsName.AutoSize = false;
			this.labelModelsName.Location = new System.Drawing.Point(388, 61);
			this.labelModelsName.Name = "labelModelsName";
			this.labelModelsName.Size = new System.Drawing.Size(208, 16);
			this.labelModelsName.TabIndex = 7;
			this.labelModelsName.Text = "车型名称";
			this.labelModelsName.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
			this.Controls.Add(this.labelModelsName);
			// 
			// labelTorlalioBrand
			// 
			this.labelTorlalioBrand.AutoSize = false;
			this.labelTorlalioBrand.Location = new System.Drawing.Point(10, 83);
			this.labelTorlalioBrand.Name = "labelTorlalioBrand";
			this.labelTorlalioBrand.Size = new System.Drawing.Size(208, 16);
			this.labelTorlalioBrand.TabIndex = 9;
			this.labelTorlalioBrand.Text = "品牌";
			this.labelTorlalioBrand.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
			this.Controls.Add(this.labelTorlalioBrand);
			// 
			// labelTorlalioCategory
			// 
			this.labelTorlalioCategory.AutoSize = false;
			this.labelTorlalioCategory.Location = new System.Drawing.Point(388, 83);
			this.labelTorlalioCategory.Name = "labelTorlalioCategory";
			this.labelTorlalioCategory.Size = new System.Drawing.Size(208, 16);
			this.labelTorlalioCategory.TabIndex = 11;
			this.labelTorlalioCategory.Text = "车型类别";
			this.labelTorlalioCategory.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
			this.Controls.Add(this.labelTorlalioCategory);
			// 
			// labelTorlalioSeries
			// 
			this.labelTorlalioSeries.AutoSize = false;
			this.labelTorlalioSeries.Location = new System.Drawing.Point(10, 105);
			this.labelTorlalioSeries.Name = "labelTorlalioSeries";
			this.labelTorlalioSeries.Size = new System.Drawing.Size(208, 16);
			this.labelTorlalioSeries.TabIndex = 13;
			this.labelTorlalioSeries.Text = "系列";
			this.labelTorlalioSeries.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
			this.Controls.Add(this.labelTorlalioSeries);
			// 
			// labelEngineModels
			// 
			this.labelEngineModels.AutoSize = false;
			this.labelEngineModels.Location = new System.Drawing.Point(388, 105);
			this.labelEngineModels.Name = "labelEngineModels";
			this.labelEngineModels.Size = new System.Drawing.Size(208, 16);
			this.labelEngineModels.TabIndex = 15;
			this.labelEngineModels.Text = "发动机类别";
			this.labelEngineModels.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
			this.Controls.Add(this.labelEngineModels);
			// 
			// labelGradesType
			// 
			this.labelGradesType.AutoSize = false;
			this.labelGradesType.Location = new System.Drawing.Point(10, 127);
			this.labelGradesType.Name = "labelGradesType";
			this.labelGradesType.Size = new System.Drawing.Size(208, 16);
			this.labelGradesType.TabIndex = 17;
			this.labelGradesType.Text = "档次";
			this.labelGradesType.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
			this.Controls.Add(this.labelGradesType);
			// 
			// labelPackageType
			// 
			this.labelPackageType.AutoSize = false;
			this.labelPackageType.Location = new System.Drawing.Point(388, 127);
			this.labelPackageType.Name = "labelPackageType";
			this.labelPackageType.Size = new System.Drawing.Size(208, 16);
			this.labelPackageType.TabIndex = 19;
			this.labelPackageType.Text = "包装类型";
			this.labelPackageType.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
			this.Controls.Add(this.labelPackageType);
			// 
			// labelColorCode
			// 
			this.labelColorCode.AutoSize = false;
			this.labelColorCode.Location = new System.Drawing.Point(10, 149);
			this.labelColorCode.Name = "labelColorCode";
			this.labelColorCode.Size = new System.Drawing.Size(208, 16);
			this.labelColorCode.TabIndex = 21;
			this.labelColorCode.Text = "颜色代码";
			this.labelColorCode.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
			this.Controls.Add(this.labelColorCode);
			// 
			// labelTorlalioColor
			// 
			this.labelTorlalioColor.AutoSize = false;
			this.labelTorlalioColor.Location = new System.Drawing.Point(10, 171);
			this.labelTorlalioColor.Name = "labelTorlalioColor";
			this.labelTorlalioColor.Size = new System.Drawing.Size(208, 16);
			this.labelTorlalioColor.TabIndex = 23;
			this.labelTorlalioColor.Text = "颜色";
			this.labelTorlalioColor.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
			this.Controls.Add(this.labelTorlalioColor);
			// 
			// labelConfiguration
			// 
			this.labelConfiguration.AutoSize = false;
			this.labelConfiguration.Location = new System.Drawing.Point(10, 215);
			this.labelConfiguration.Name = "labelConfiguration";
			this.labelConfiguration.Size = new System.Drawing.Size(208, 16);
			this.labelConfiguration.TabIndex = 25;
			this.labelConfiguration.Text = "配置";
			this.labelConfiguration.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
			this.Controls.Add(this.labelConfiguration);
			// 
			// labelProperties
			// 
			this.labelProperties.AutoSize = false;
			this.labelProperties.Location = new System.Drawing.Point(10, 259);
			this.labelProperties.Name = "labelProperties";
			this.labelProperties.Size = new System.Drawing.Size(208, 16);
			this.labelProperties.TabIndex = 27;
			this.labelProperties.Text = "产品主要特点说明";
			this.labelProperties.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
			this.Controls.Add(this.labelProperties);
			// 
			// labelSellingPoint
			// 
			this.labelSellingPoint.AutoSize = false;
			this.labelSellingPoint.Location = new System.Drawing.Point(10, 325);
			this.labelSellingPoint.Name = "labelSellingPoint";
			this.labelSellingPoint.Size = new System.Drawing.Size(208, 16);
			this.labelSellingPoint.TabIndex = 29;
			this.labelSellingPoint.Text = "产品主要卖点";
			this.labelSellingPoint.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
			this.Controls.Add(this.labelSellingPoint);
			// 
			// labelFuelCapacity
			// 
			this.labelFuelCapacity.AutoSize = false;
			this.labelFuelCapacity.Location = new System.Drawing.Point(10, 369);
			this.labelFuelCapacity.Name = "labelFuelCapacity";
			this.labelFuelCapacity.Size = new System.Drawing.Size(208, 16);
			this.labelFuelCapacity.TabIndex = 31;
			this.labelFuelCapacity.Text = "油箱容量(L)";
			this.labelFuelCapacity.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
			this.Controls.Add(this.labelFuelCapacity);
			// 
			// labelFuelEconomy
			// 
			this.labelFuelEconomy.AutoSize = false;
			this.labelFuelEconomy.Location = new System.Drawing.Point(388, 369);
			this.labelFuelEconomy.Name = "labelFuelEconomy";
			this.labelFuelEconomy.Size = new System.Drawing.Size(208, 16);
			this.labelFuelEconomy.TabIndex = 33;
			this.labelFuelEconomy.Text = "经济油耗(L/100KM)";
			this.labelFuelEconomy.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
			this.Controls.Add(this.labelFuelEconomy);
			// 
			// labelMarketTime
			// 
			this.labelMarketTime.AutoSize = false;
			this.labelMarketTime.Location = new System.Drawing.Point(10, 391);
			this.labelMarketTime.Name = "labelMarketTime";
			this.labelMarketTime.Size = new System.Drawing.Size(208, 16);
			this.labelMarketTime.TabIndex = 35;
			this.labelMarketTime.Text = "投放市场时间";
			this.labelMarketTime.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
			this.Controls.Add(this.labelMarketTime);
			// 
			// labelCutOffTime
			// 
			this.labelCutOffTime.AutoSize = false;
			this.labelCutOffTime.Location = new System.Drawing.Point(388, 391);
			this.labelCutOffTime.Name = "labelCutOffTime";
			this.labelCutOffTime.Size = new System.Drawing.Size(208, 16);
			this.labelCutOffTime.TabIndex = 37;
			this.labelCutOffTime.Text = "停产时间";
			this.labelCutOffTime.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
			this.Controls.Add(this.labelCutOffTime);
			// 
			// labelRemark
			// 
			this.labelRemark.AutoSize = false;
			this.labelRemark.Location = new System.Drawing.Point(10, 435);
			this.labelRemark.Name = "labelRemark";
			this.labelRemark.Size = new System.Drawing.Size(208, 16);
			this.labelRemark.TabIndex = 41;
			this.labelRemark.Text = "备注";
			this.labelRemark.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
			this.Controls.Add(this.labelRemark);
			// 
			// labelQMSCode
			// 
			this.labelQMSCode.AutoSize = false;
			this.labelQMSCode.Location = new System.Drawing.Point(10, 457);
			this.labelQMSCode.Name = "labelQMSCode";
			this.labelQMSCode.Size = new System.Drawing.Size(208, 16);
			this.labelQMSCode.TabIndex = 43;
			this.labelQMSCode.Text = "QMSCode";
			this.labelQMSCode.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
			this.Controls.Add(this.labelQMSCode);
			// 
			// labelCreateUser
			// 
			this.labelCreateUser.AutoSize = false;
			this.labelCreateUser.Location = new System.Drawing.Point(388, 457);
			this.labelCreateUser.Name = "labelCreateUser";
			this.labelCreateUser.Size = new System.Drawing.Size(208, 16);
			this.labelCreateUser.TabIndex = 45;
			this.labelCreateUser.Text = "创建用户";
			this.labelCreateUser.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
			this.Controls.Add(this.labelCreateUser);
			// 
			// labelCreateDatetime
			// 
			this.labelCreateDatetime.AutoSize = false;
			this.labelCreateDatetime.Location = new System.Drawing.Point(10, 479);
			this.labelCreateDatetime.Name = "labelCreateDatetime";
			this.labelCreateDatetime.Size = new System.Drawing.Size(208, 16);
			this.labelCreateDatetime.TabIndex = 47;
			this.labelCreateDatetime.Text = "创建日期";
			this.labelCreateDatetime.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
			this.Controls.Add(this.labelCreateDatetime);
			// 
			// labelLastUpdateUser
			// 
			this.labelLastUpdateUser.AutoSize = false;
			this.labelLastUpdateUser.Location = new System.Drawing.Point(388, 479);
			this.labelLastUpdateUser.Name = "labelLastUpdateUser";
			this.labelLastUpdateUser.Size = new System.Drawing.Size(208, 16);
			this.labelLastUpdateUser.TabIndex = 49;
			this.labelLastUpdateUser.Text = "修改用户";
			this.labelLastUpdateUser.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
			this.Controls.Add(this.labelLastUpdateUser);
			// 
			// labelLastUpdateDatetime
			// 
			this.labelLastUpdateDatetime.AutoSize = false;
			this.labelLastUpdateDatetime.Location = new System.Drawing.Point(10, 501);
			this.labelLastUpdateDatetime.Name = "labelLastUpdateDatetime";
			this.labelLastUpdateDatetime.Size = new System.Drawing.Size(208, 16);
			this.labelLastUpdateDatetime.TabIndex = 51;
			this.labelLastUpdateDatetime.Text = "修改日期";
			this.labelLastUpdateDatetime.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
			this.Controls.Add(this.labelLastUpdateDatetime);
			// 
			// txtProductId
			// 
			this.txtProductId.Location = new System.Drawing.Point(228, 12);
			this.txtProductId.Name = "txtProductId";
			this.txtProductId.Size = new System.Drawing.Size(160, 160);
			this.txtProductId.TabIndex = 2;
			this.txtProductId.ReadOnly = false;
			this.Controls.Add(this.txtProductId);
			// 
			// txtProductName
			// 
			this.txtProductName.Location = new System.Drawing.Point(228, 34);
			this.txtProductName.Name = "txtProductName";
			this.txtProductName.Size = new System.Drawing.Size(538, 538);
			this.txtProductName.TabIndex = 4;
			this.txtProductName.ReadOnly = false;
			this.Controls.Add(this.txtProductName);
			// 
			// lkpTorlalioModels
			// 
			this.lkpTorlalioModels.Location = new System.Drawing.Point(228, 56);
			this.lkpTorlalioModels.Name = "lkpTorlalioModels";
			this.lkpTorlalioModels.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
			this.lkpTorlalioModels.Size = new System.Drawing.Size(160, 160);
			this.lkpTorlalioModels.TabIndex = 6;
			this.lkpTorlalioModels.ReadOnly = false;
			this.Controls.Add(this.lkpTorlalioModels);
			// 
			// txtModelsName
			// 
			this.txtModelsName.Location = new System.Drawing.Point(606, 56);
			this.txtModelsName.Name = "txtModelsName";
			this.txtModelsName.Size = new System.Drawing.Size(160, 160);
			this.txtModelsName.TabIndex = 8;
			this.txtModelsName.ReadOnly = false;
			this.Controls.Add(this.txtModelsName);
			// 
			// lkpTorlalioBrand
			// 
			this.lkpTorlalioBrand.Location = new System.Drawing.Point(228, 78);
			this.lkpTorlalioBrand.Name = "lkpTorlalioBrand";
			this.lkpTorlalioBrand.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
			this.lkpTorlalioBrand.Size = new System.Drawing.Size(160, 160);
			this.lkpTorlalioBrand.TabIndex = 10;
			this.lkpTorlalioBrand.ReadOnly = false;
			this.Controls.Add(this.lkpTorlalioBrand);
			// 
			// lkpTorlalioCategory
			// 
			this.lkpTorlalioCategory.Location = new System.Drawing.Point(606, 78);
			this.lkpTorlalioCategory.Name = "lkpTorlalioCategory";
			this.lkpTorlalioCategory.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
			this.lkpTorlalioCategory.Size = new System.Drawing.Size(160, 160);
			this.lkpTorlalioCategory.TabIndex = 12;
			this.lkpTorlalioCategory.ReadOnly = false;
			this.Controls.Add(this.lkpTorlalioCategory);
			// 
			// lkpTorlalioSeries
			// 
			this.lkpTorlalioSeries.Location = new System.Drawing.Point(228, 100);
			this.lkpTorlalioSeries.Name = "lkpTorlalioSeries";
			this.lkpTorlalioSeries.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
			this.lkpTorlalioSeries.Size = new System.Drawing.Size(160, 160);
			this.lkpTorlalioSeries.TabIndex = 14;
			this.lkpTorlalioSeries.ReadOnly = false;
			this.Controls.Add(this.lkpTorlalioSeries);
			// 
			// lkpEngineModels
			// 
			this.lkpEngineModels.Location = new System.Drawing.Point(606, 100);
			this.lkpEngineModels.Name = "lkpEngineModels";
			this.lkpEngineModels.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
			this.lkpEngineModels.Size = new System.Drawing.Size(160, 160);
			this.lkpEngineModels.TabIndex = 16;
			this.lkpEngineModels.ReadOnly = false;
			this.Controls.Add(this.lkpEngineModels);
			// 
			// lkpGradesType
			// 
			this.lkpGradesType.Location = new System.Drawing.Point(228, 122);
			this.lkpGradesType.Name = "lkpGradesType";
			this.lkpGradesType.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
			this.lkpGradesType.Size = new System.Drawing.Size(160, 160);
			this.lkpGradesType.TabIndex = 18;
			this.lkpGradesType.ReadOnly = false;
			this.Controls.Add(this.lkpGradesType);
			// 
			// lkpPackageType
			// 
			this.lkpPackageType.Location = new System.Drawing.Point(606, 122);
			this.lkpPackageType.Name = "lkpPackageType";
			this.lkpPackageType.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
			this.lkpPackageType.Size = new System.Drawing.Size(160, 160);
			this.lkpPackageType.TabIndex = 20;
			this.lkpPackageType.ReadOnly = false;
			this.Controls.Add(this.lkpPackageType);
			// 
			// lkpColorCode
			// 
			this.lkpColorCode.Location = new System.Drawing.Point(228, 144);
			this.lkpColorCode.Name = "lkpColorCode";
			this.lkpColorCode.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
			this.lkpColorCode.Size = new System.Drawing.Size(160, 160);
			this.lkpColorCode.TabIndex = 22;
			this.lkpColorCode.ReadOnly = false;
			this.Controls.Add(this.lkpColorCode);
			// 
			// txtTorlalioColor
			// 
			this.txtTorlalioColor.Location = new System.Drawing.Point(228, 166);
			this.txtTorlalioColor.Name = "txtTorlalioColor";
			this.txtTorlalioColor.Size = new System.Drawing.Size(538, 538);
			this.txtTorlalioColor.TabIndex = 24;
			this.txtTorlalioColor.ReadOnly = false;
			this.Controls.Add(this.txtTorlalioColor);
			// 
			// txtConfiguration
			// 
			this.txtConfiguration.Location = new System.Drawing.Point(228, 210);
			this.txtConfiguration.Name = "txtConfiguration";
			this.txtConfiguration.Size = new System.Drawing.Size(538, 538);
			this.txtConfiguration.TabIndex = 26;
			this.txtConfiguration.ReadOnly = false;
			this.Controls.Add(this.txtConfiguration);
			// 
			// memProperties
			// 
			this.memProperties.Location = new System.Drawing.Point(228, 254);
			this.memProperties.Name = "memProperties";
			this.memProperties.Size = new System.Drawing.Size(538, 43);
			this.memProperties.TabIndex = 28;
			this.memProperties.ReadOnly = false;
			this.Controls.Add(this.memProperties);
			// 
			// memSellingPoint
			// 
			this.memSellingPoint.Location = new System.Drawing.Point(228, 320);
			this.memSellingPoint.Name = "memSellingPoint";
			this.memSellingPoint.Size = new System.Drawing.Size(538, 43);
			this.memSellingPoint.TabIndex = 30;
			this.memSellingPoint.ReadOnly = false;
			this.Controls.Add(this.memSellingPoint);
			// 
			// spiFuelCapacity
			// 
			this.spiFuelCapacity.Location = new System.Drawing.Point(228, 364);
			this.spiFuelCapacity.Name = "spiFuelCapacity";
			this.spiFuelCapacity.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton()});
			this.spiFuelCapacity.EditValue = new decimal(new int[] {
            0,
            0,
            0,
            0});
			this.spiFuelCapacity.Size = new System.Drawing.Size(160, 160);
			this.spiFuelCapacity.TabIndex = 32;
			this.spiFuelCapacity.ReadOnly = false;
			this.Controls.Add(this.spiFuelCapacity);
			// 
			// spiFuelEconomy
			// 
			this.spiFuelEconomy.Location = new System.Drawing.Point(606, 364);
			this.spiFuelEconomy.Name = "spiFuelEconomy";
			this.spiFuelEconomy.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton()});
			this.spiFuelEconomy.EditValue = new decimal(new int[] {
            0,
            0,
            0,
            0});
			this.spiFuelEconomy.Size = new System.Drawing.Size(160, 160);
			this.spiFuelEconomy.TabIndex = 34;
			this.spiFuelEconomy.ReadOnly = false;
			this.Controls.Add(this.spiFuelEconomy);
			// 
			// dteMarketTime
			// 
			this.dteMarketTime.Location = new System.Drawing.Point(228, 386);
			this.dteMarketTime.Name = "dteMarketTime";
			this.dteMarketTime.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
			this.dteMarketTime.Size = new System.Drawing.Size(160, 160);
			this.dteMarketTime.TabIndex = 36;
			this.dteMarketTime.ReadOnly = false;
			this.Controls.Add(this.dteMarketTime);
			// 
			// dteCutOffTime
			// 
			this.dteCutOffTime.Location = new System.Drawing.Point(606, 386);
			this.dteCutOffTime.Name = "dteCutOffTime";
			this.dteCutOffTime.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
			this.dteCutOffTime.Size = new System.Drawing.Size(160, 160);
			this.dteCutOffTime.TabIndex = 38;
			this.dteCutOffTime.ReadOnly = false;
			this.Controls.Add(this.dteCutOffTime);
			// 
			// chkIsActivity
			// 
			this.chkIsActivity.Location = new System.Drawing.Point(228, 408);
			this.chkIsActivity.Name = "chkIsActivity";
			this.chkIsActivity.Properties.Caption = "是否使用";
			this.chkIsActivity.Size = new System.Drawing.Size(160, 160);
			this.chkIsActivity.TabIndex = 40;
			this.chkIsActivity.Text = "是否使用";
			this.chkIsActivity.ReadOnly = false;
			this.Controls.Add(this.chkIsActivity);
			// 
			// txtRemark
			// 
			this.txtRemark.Location = new System.Drawing.Point(228, 430);
			this.txtRemark.Name = "txtRemark";
			this.txtRemark.Size = new System.Drawing.Size(538, 538);
			this.txtRemark.TabIndex = 42;
			this.txtRemark.ReadOnly = false;
			this.Controls.Add(this.txtRemark);
			// 
			// txtQMSCode
			// 
			this.txtQMSCode.Location = new System.Drawing.Point(228, 452);
			this.txtQMSCode.Name = "txtQMSCode";
			this.txtQMSCode.Size = new System.Drawing.Size(160, 160);
			this.txtQMSCode.TabIndex = 44;
			this.txtQMSCode.ReadOnly = false;
			this.Controls.Add(this.txtQMSCode);
			// 
			// txtCreateUser
			// 
			this.txtCreateUser.Location = new System.Drawing.Point(606, 452);
			this.txtCreateUser.Name = "txtCreateUser";
			this.txtCreateUser.Size = new System.Drawing.Size(160, 160);
			this.txtCreateUser.TabIndex = 46;
			this.txtCreateUser.ReadOnly = true;
			this.Controls.Add(this.txtCreateUser);
			// 
			// dteCreateDatetime
			// 
			this.dteCreateDatetime.Location = new System.Drawing.Point(228, 474);
			this.dteCreateDatetime.Name = "dteCreateDatetime";
			this.dteCreateDatetime.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
			this.dteCreateDatetime.Size = new System.Drawing.Size(160, 160);
			this.dteCreateDatetime.TabIndex = 48;
			this.dteCreateDatetime.ReadOnly = true;
			this.Controls.Add(this.dteCreateDatetime);
			// 
			// txtLastUpdateUser
			// 
			this.txtLastUpdateUser.Location = new System.Drawing.Point(606, 474);
			this.txtLastUpdateUser.Name = "txtLastUpdateUser";
			this.txtLastUpdateUser.Size = new System.Drawing.Size(160, 160);
			this.txtLastUpdateUser.TabIndex = 50;
			this.txtLastUpdateUser.ReadOnly = true;
			this.Controls.Add(this.txtLastUpdateUser);
			// 
			// dteLastUpdateDatetime
			// 
			this.dteLastUpdateDatetime.Location = new System.Drawing.Point(228, 496);
			this.dteLastUpdateDatetime.Name = "dteLastUpdateDatetime";
			this.dteLastUpdateDatetime.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
			this.dteLastUpdateDatetime.Size = new System.Drawing.Size(160, 160);
			this.dteLastUpdateDatetime.TabIndex = 52;
			this.dteLastUpdateDatetime.ReadOnly = true;
			this.Controls.Add(this.dteLastUpdateDatetime);
			((System.ComponentModel.ISupportInitialize)(this.txtProductId.Properties)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.txtProductName.Properties)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.lkpTorlalioModels.Properties)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.txtModelsName.Properties)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.lkpTorlalioBrand.Properties)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.lkpTorlalioCategory.Properties)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.lkpTorlalioSeries.Properties)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.lkpEngineModels.Properties)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.lkpGradesType.Properties)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.lkpPackageType.Properties)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.lkpColorCode.Properties)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.txtTorlalioColor.Properties)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.txtConfiguration.Properties)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.memProperties.Properties)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.memSellingPoint.Properties)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.spiFuelCapacity.Properties)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.spiFuelEconomy.Properties)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.dteMarketTime.Properties)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.dteCutOffTime.Properties)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.chkIsActivity.Properties)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.txtRemark.Properties)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.txtQMSCode.Properties)).EndInit();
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
			this.ClientSize = new System.Drawing.Size(786, 557);
			this.Name = "ctlMTTorlalioProduct";
			this.Text = "查看摩托车产品";
			this.ResumeLayout(false);
			this.PerformLayout();

		}
	}
}
