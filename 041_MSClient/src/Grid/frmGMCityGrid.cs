/*
 * Shows GMCity records in an editable DevExpress grid on a TableEdite form. The constructor builds
 * the controls, then sets CollectionType so the base form holds rows as a PersistenceCollection of
 * GMCity. InitializeComponent binds eighteen columns to GMCity properties by FieldName. Each
 * column gets its own repository editor. The grid and view are handed to the base form through
 * GridControl and MainView. On load, a double-click handler is attached and the province editor is
 * filled from GMProvinceProvider.
 */
using System;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;
using DevExpress.XtraEditors;
using DevExpress.XtraGrid;
using DevExpress.XtraEditors.Repository;
using DevExpress.XtraGrid.Columns;
using DevExpress.XtraGrid.Views.Grid;
using ALLATRO.UI;
using ALLATRO.Persistence;
using MS.Entity;
using MS.Client;
using MS.Client.Provider;
using MS.Common;

namespace MS.Client.Grid
{
	/// <summary>
	/// frmGMCityGrid 的摘要说明。
	/// </summary>
	public class frmGMCityGrid : TableEdite
	{
		/// <summary>
		/// Backing field for EnableEdit; it stays false until a caller sets the property.
		/// </summary>
		private bool enableEdit = false;
		private DevExpress.XtraGrid.GridControl gridControl;
		private DevExpress.XtraGrid.Views.Grid.GridView gridView;
		private DevExpress.XtraGrid.Columns.GridColumn gcolGMCityCity;
		private DevExpress.XtraGrid.Columns.GridColumn gcolGMCityCityCode;
		private DevExpress.XtraGrid.Columns.GridColumn gcolGMCityAdministrativeLevel;
		private DevExpress.XtraGrid.Columns.GridColumn gcolGMCityProvince;
		private DevExpress.XtraGrid.Columns.GridColumn gcolGMCityArea;
		private DevExpress.XtraGrid.Columns.GridColumn gcolGMCityShortName;
		private DevExpress.XtraGrid.Columns.GridColumn gcolGMCityAnotherName;
		private DevExpress.XtraGrid.Columns.GridColumn gcolGMCityName_EN;
		private DevExpress.XtraGrid.Columns.GridColumn gcolGMCityShortName_EN;
		private DevExpress.XtraGrid.Columns.GridColumn gcolGMCityPostalcode;
		private DevExpress.XtraGrid.Columns.GridColumn gcolGMCityGovernmentStation;
		private DevExpress.XtraGrid.Columns.GridColumn gcolGMCityGovernmentAddress;
		private DevExpress.XtraGrid.Columns.GridColumn gcolGMCityPinYing;
		private DevExpress.XtraGrid.Columns.GridColumn gcolGMCityVehiclePrefixNumber;
		private DevExpress.XtraGrid.Columns.GridColumn gcolGMCityCityArea;
		private DevExpress.XtraGrid.Columns.GridColumn gcolGMCityPopulation;
		private DevExpress.XtraGrid.Columns.GridColumn gcolGMCityOverview;
		private DevExpress.XtraGrid.Columns.GridColumn gcolGMCityMapReference;
		private DevExpress.XtraEditors.Repository.RepositoryItemTextEdit repositoryitemGMCityCity;
		private DevExpress.XtraEditors.Repository.RepositoryItemTextEdit repositoryitemGMCityCityCode;
		private DevExpress.XtraEditors.Repository.RepositoryItemTextEdit repositoryitemGMCityAdministrativeLevel;
		/// <summary>
		/// The only look-up editor. It has no items at design time and gets them in OnLoadEx. Its
		/// NullText is empty, so a row without a province shows a blank cell.
		/// </summary>
		private DevExpress.XtraEditors.Repository.RepositoryItemLookUpEdit repositoryitemGMCityProvince;
		private DevExpress.XtraEditors.Repository.RepositoryItemTextEdit repositoryitemGMCityArea;
		private DevExpress.XtraEditors.Repository.RepositoryItemTextEdit repositoryitemGMCityShortName;
		private DevExpress.XtraEditors.Repository.RepositoryItemTextEdit repositoryitemGMCityAnotherName;
		/// <summary>
		/// MRU editors, used here for Name_EN, GovernmentAddress and Overview, carry a combo
		/// button. Unlike the text editors, they do not set AutoHeight to false.
		/// </summary>
		private DevExpress.XtraEditors.Repository.RepositoryItemMRUEdit repositoryitemGMCityName_EN;
		private DevExpress.XtraEditors.Repository.RepositoryItemTextEdit repositoryitemGMCityShortName_EN;
		private DevExpress.XtraEditors.Repository.RepositoryItemTextEdit repositoryitemGMCityPostalcode;
		private DevExpress.XtraEditors.Repository.RepositoryItemTextEdit repositoryitemGMCityGovernmentStation;
		private DevExpress.XtraEditors.Repository.RepositoryItemMRUEdit repositoryitemGMCityGovernmentAddress;
		private DevExpress.XtraEditors.Repository.RepositoryItemTextEdit repositoryitemGMCityPinYing;
		private DevExpress.XtraEditors.Repository.RepositoryItemTextEdit repositoryitemGMCityVehiclePrefixNumber;
		/// <summary>
		/// Spin editors, used for CityArea and Population, give these two columns numeric entry.
		/// </summary>
		private DevExpress.XtraEditors.Repository.RepositoryItemSpinEdit repositoryitemGMCityCityArea;
		private DevExpress.XtraEditors.Repository.RepositoryItemSpinEdit repositoryitemGMCityPopulation;
		private DevExpress.XtraEditors.Repository.RepositoryItemMRUEdit repositoryitemGMCityOverview;
		private DevExpress.XtraEditors.Repository.RepositoryItemTextEdit repositoryitemGMCityMapReference;
		/// <summary> 
		/// 必需的设计器变量。
		/// </summary>
		private System.ComponentModel.IContainer components = null;

		public frmGMCityGrid()
		{
			//
			// Windows 窗体设计器支持所必需的
			//

			InitializeComponent();
			// Set after InitializeComponent, so the base form knows which collection type to
			// create for the grid's rows.
			CollectionType=typeof(PersistenceCollection<GMCity>);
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
		#region Events
		/// <summary>
		/// Calls the base load first, then attaches the behaviour that depends on the finished
		/// controls.
		/// </summary>
		protected override void OnLoadEx(EventArgs e)
		{
			base.OnLoadEx (e);
			//
			//	将行为添加到事件
			//
			this.gridControl.DoubleClick += new EventHandler(this.gridControl_DoubleClick);
			// Binds the province column's look-up editor to data from GMProvinceProvider. The
			// Province field is then chosen from that list instead of typed freely.
			ALLATRO.UI.Provider.BasicProvide.BeginSetLoopUpEdit(this,typeof(GMProvinceProvider),repositoryitemGMCityProvince,true,true);
		}

		#endregion 
		/// <summary> 
		/// 清理所有正在使用的资源。
		/// </summary>
		protected override void Dispose( bool disposing )
		{
			// True when called from Dispose(); the components container owns the designer-created
			// components, so it is disposed only in that case.
			if( disposing )
			{
				if(components != null)
				{
					components.Dispose();
				}
			}
			// Always runs, whatever the value of disposing, so the base form releases its own
			// resources.
			base.Dispose( disposing );
		}

		#region Windows 窗体设计器生成的代码
		/// <summary>
		/// 设计器支持所需的方法 - 不要使用代码编辑器修改
		/// 此方法的内容。
		/// </summary>
		protected virtual void InitializeComponent()
		{
			this.components = new System.ComponentModel.Container();
			System.ComponentModel.ComponentResourceManager resources  = new System.ComponentModel.ComponentResourceManager(typeof(frmGMCityGrid));
			this.gridControl = new DevExpress.XtraGrid.GridControl();
			this.gridView = new DevExpress.XtraGrid.Views.Grid.GridView();
			this.gcolGMCityCity = new DevExpress.XtraGrid.Columns.GridColumn();
			this.gcolGMCityCityCode = new DevExpress.XtraGrid.Columns.GridColumn();
			this.gcolGMCityAdministrativeLevel = new DevExpress.XtraGrid.Columns.GridColumn();
			this.gcolGMCityProvince = new DevExpress.XtraGrid.Columns.GridColumn();
			this.gcolGMCityArea = new DevExpress.XtraGrid.Columns.GridColumn();
			this.gcolGMCityShortName = new DevExpress.XtraGrid.Columns.GridColumn();
			this.gcolGMCityAnotherName = new DevExpress.XtraGrid.Columns.GridColumn();
			this.gcolGMCityName_EN = new DevExpress.XtraGrid.Columns.GridColumn();
			this.gcolGMCityShortName_EN = new DevExpress.XtraGrid.Columns.GridColumn();
			this.gcolGMCityPostalcode = new DevExpress.XtraGrid.Columns.GridColumn();
			this.gcolGMCityGovernmentStation = new DevExpress.XtraGrid.Columns.GridColumn();
			this.gcolGMCityGovernmentAddress = new DevExpress.XtraGrid.Columns.GridColumn();
			this.gcolGMCityPinYing = new DevExpress.XtraGrid.Columns.GridColumn();
			this.gcolGMCityVehiclePrefixNumber = new DevExpress.XtraGrid.Columns.GridColumn();
			this.gcolGMCityCityArea = new DevExpress.XtraGrid.Columns.GridColumn();
			this.gcolGMCityPopulation = new DevExpress.XtraGrid.Columns.GridColumn();
			this.gcolGMCityOverview = new DevExpress.XtraGrid.Columns.GridColumn();
			this.gcolGMCityMapReference = new DevExpress.XtraGrid.Columns.GridColumn();
			this.repositoryitemGMCityCity = new DevExpress.XtraEditors.Repository.RepositoryItemTextEdit();
			this.repositoryitemGMCityCityCode = new DevExpress.XtraEditors.Repository.RepositoryItemTextEdit();
			this.repositoryitemGMCityAdministrativeLevel = new DevExpress.XtraEditors.Repository.RepositoryItemTextEdit();
			this.repositoryitemGMCityProvince = new DevExpress.XtraEditors.Repository.RepositoryItemLookUpEdit();
			this.repositoryitemGMCityArea = new DevExpress.XtraEditors.Repository.RepositoryItemTextEdit();
			this.repositoryitemGMCityShortName = new DevExpress.XtraEditors.Repository.RepositoryItemTextEdit();
			this.repositoryitemGMCityAnotherName = new DevExpress.XtraEditors.Repository.RepositoryItemTextEdit();
			this.repositoryitemGMCityName_EN = new DevExpress.XtraEditors.Repository.RepositoryItemMRUEdit();
			this.repositoryitemGMCityShortName_EN = new DevExpress.XtraEditors.Repository.RepositoryItemTextEdit();
			this.repositoryitemGMCityPostalcode = new DevExpress.XtraEditors.Repository.RepositoryItemTextEdit();
			this.repositoryitemGMCityGovernmentStation = new DevExpress.XtraEditors.Repository.RepositoryItemTextEdit();
			this.repositoryitemGMCityGovernmentAddress = new DevExpress.XtraEditors.Repository.RepositoryItemMRUEdit();
			this.repositoryitemGMCityPinYing = new DevExpress.XtraEditors.Repository.RepositoryItemTextEdit();
			this.repositoryitemGMCityVehiclePrefixNumber = new DevExpress.XtraEditors.Repository.RepositoryItemTextEdit();
			this.repositoryitemGMCityCityArea = new DevExpress.XtraEditors.Repository.RepositoryItemSpinEdit();
			this.repositoryitemGMCityPopulation = new DevExpress.XtraEditors.Repository.RepositoryItemSpinEdit();
			this.repositoryitemGMCityOverview = new DevExpress.XtraEditors.Repository.RepositoryItemMRUEdit();
			this.repositoryitemGMCityMapReference = new DevExpress.XtraEditors.Repository.RepositoryItemTextEdit();
			((System.ComponentModel.ISupportInitialize)(this.gridControl)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.gridView)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.repositoryitemGMCityCity)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.repositoryitemGMCityCityCode)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.repositoryitemGMCityAdministrativeLevel)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.repositoryitemGMCityProvince)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.repositoryitemGMCityArea)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.repositoryitemGMCityShortName)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.repositoryitemGMCityAnotherName)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.repositoryitemGMCityName_EN)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.repositoryitemGMCityShortName_EN)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.repositoryitemGMCityPostalcode)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.repositoryitemGMCityGovernmentStation)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.repositoryitemGMCityGovernmentAddress)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.repositoryitemGMCityPinYing)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.repositoryitemGMCityVehiclePrefixNumber)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.repositoryitemGMCityCityArea)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.repositoryitemGMCityPopulation)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.repositoryitemGMCityOverview)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.repositoryitemGMCityMapReference)).BeginInit();
			this.SuspendLayout();
			// 
			// gridControl
			// 
			this.gridControl.Dock = System.Windows.Forms.DockStyle.Fill;
			this.gridControl.EmbeddedNavigator.Buttons.Append.Visible = false;
			this.gridControl.EmbeddedNavigator.Buttons.CancelEdit.Visible = false;
			this.gridControl.EmbeddedNavigator.Buttons.Edit.Visible = false;
			this.gridControl.EmbeddedNavigator.Buttons.EndEdit.Visible = false;
			this.gridControl.EmbeddedNavigator.Buttons.First.Visible = false;
			this.gridControl.EmbeddedNavigator.Buttons.Last.Visible = false;
			this.gridControl.EmbeddedNavigator.Buttons.Next.Visible = false;
			this.gridControl.EmbeddedNavigator.Buttons.NextPage.Visible = false;
			this.gridControl.EmbeddedNavigator.Buttons.Prev.Visible = false;
			this.gridControl.EmbeddedNavigator.Buttons.PrevPage.Visible = false;
			this.gridControl.EmbeddedNavigator.Name = "";
			this.gridControl.EmbeddedNavigator.TextLocation = DevExpress.XtraEditors.NavigatorButtonsTextLocation.None;
			this.gridControl.Location = new System.Drawing.Point(0, 22);
			this.gridControl.MainView = this.gridView;
			this.gridControl.Name = "gridControl";
			this.gridControl.RepositoryItems.AddRange(new DevExpress.XtraEditors.Repository.RepositoryItem[] {
			this.repositoryitemGMCityCity,
			this.repositoryitemGMCityCityCode,
			this.repositoryitemGMCityAdministrativeLevel,
			this.repositoryitemGMCityProvince,
			this.repositoryitemGMCityArea,
			this.repositoryitemGMCityShortName,
			this.repositoryitemGMCityAnotherName,
			this.repositoryitemGMCityName_EN,
			this.repositoryitemGMCityShortName_EN,
			this.repositoryitemGMCityPostalcode,
			this.repositoryitemGMCityGovernmentStation,
			this.repositoryitemGMCityGovernmentAddress,
			this.repositoryitemGMCityPinYing,
			this.repositoryitemGMCityVehiclePrefixNumber,
			this.repositoryitemGMCityCityArea,
			this.repositoryitemGMCityPopulation,
			this.repositoryitemGMCityOverview,
			this.repositoryitemGMCityMapReference});
			this.gridControl.Size = new System.Drawing.Size(895, 322);
			this.gridControl.TabIndex = 1;
			this.gridControl.UseEmbeddedNavigator = false;
			this.gridControl.ViewCollection.AddRange(new DevExpress.XtraGrid.Views.Base.BaseView[] {
			this.gridView});
			// 
			// gridView
			// 
			this.gridView.Columns.AddRange(new DevExpress.XtraGrid.Columns.GridColumn[] {
			this.gcolGMCityCity,
			this.gcolGMCityCityCode,
			this.gcolGMCityAdministrativeLevel,
			this.gcolGMCityProvince,
			this.gcolGMCityArea,
			this.gcolGMCityShortName,
			this.gcolGMCityAnotherName,
			this.gcolGMCityName_EN,
			this.gcolGMCityShortName_EN,
			this.gcolGMCityPostalcode,
			this.gcolGMCityGovernmentStation,
			this.gcolGMCityGovernmentAddress,
			this.gcolGMCityPinYing,
			this.gcolGMCityVehiclePrefixNumber,
			this.gcolGMCityCityArea,
			this.gcolGMCityPopulation,
			this.gcolGMCityOverview,
			this.gcolGMCityMapReference});
			this.gridView.GridControl = this.gridControl;
			this.gridView.Name = "gridView";
			this.gridView.OptionsCustomization.AllowGroup = true;
			this.gridView.OptionsView.ShowAutoFilterRow = true;
			this.gridView.OptionsDetail.AllowZoomDetail = false;
			this.gridView.OptionsDetail.EnableMasterViewMode = false;
			this.gridView.OptionsDetail.ShowDetailTabs = false;
			this.gridView.OptionsView.ColumnAutoWidth = false;
			this.gridView.OptionsView.ShowDetailButtons = false;
			this.gridView.OptionsView.ShowGroupPanel = false;
			// 
			// gcolGMCityCity
			// 
			this.gcolGMCityCity.Caption = "市县";
			this.gcolGMCityCity.Name = "gcolGMCityCity";
			this.gcolGMCityCity.ColumnEdit = this.repositoryitemGMCityCity;
			this.gcolGMCityCity.Visible = true;
			this.gcolGMCityCity.FieldName = "City";
			this.gcolGMCityCity.VisibleIndex = 1;
			// 
			// gcolGMCityCityCode
			// 
			this.gcolGMCityCityCode.Caption = "行政代码";
			this.gcolGMCityCityCode.Name = "gcolGMCityCityCode";
			this.gcolGMCityCityCode.ColumnEdit = this.repositoryitemGMCityCityCode;
			this.gcolGMCityCityCode.Visible = true;
			this.gcolGMCityCityCode.FieldName = "CityCode";
			this.gcolGMCityCityCode.VisibleIndex = 2;
			// 
			// gcolGMCityAdministrativeLevel
			// 
			this.gcolGMCityAdministrativeLevel.Caption = "行政级别";
			this.gcolGMCityAdministrativeLevel.Name = "gcolGMCityAdministrativeLevel";
			this.gcolGMCityAdministrativeLevel.ColumnEdit = this.repositoryitemGMCityAdministrativeLevel;
			this.gcolGMCityAdministrativeLevel.Visible = true;
			this.gcolGMCityAdministrativeLevel.FieldName = "AdministrativeLevel";
			this.gcolGMCityAdministrativeLevel.VisibleIndex = 3;
			// 
			// gcolGMCityProvince
			// 
			this.gcolGMCityProvince.Caption = "省市";
			this.gcolGMCityProvince.Name = "gcolGMCityProvince";
			this.gcolGMCityProvince.ColumnEdit = this.repositoryitemGMCityProvince;
			this.gcolGMCityProvince.Visible = true;
			this.gcolGMCityProvince.FieldName = "Province";
			this.gcolGMCityProvince.VisibleIndex = 4;
			// 
			// gcolGMCityArea
			// 
			this.gcolGMCityArea.Caption = "地区";
			this.gcolGMCityArea.Name = "gcolGMCityArea";
			this.gcolGMCityArea.ColumnEdit = this.repositoryitemGMCityArea;
			this.gcolGMCityArea.Visible = true;
			this.gcolGMCityArea.FieldName = "Area";
			this.gcolGMCityArea.VisibleIndex = 5;
			// 
			// gcolGMCityShortName
			// 
			this.gcolGMCityShortName.Caption = "简称";
			this.gcolGMCityShortName.Name = "gcolGMCityShortName";
			this.gcolGMCityShortName.ColumnEdit = this.repositoryitemGMCityShortName;
			this.gcolGMCityShortName.Visible = true;
			this.gcolGMCityShortName.FieldName = "ShortName";
			this.gcolGMCityShortName.VisibleIndex = 6;
			// 
			// gcolGMCityAnotherName
			// 
			this.gcolGMCityAnotherName.Caption = "别称";
			this.gcolGMCityAnotherName.Name = "gcolGMCityAnotherName";
			this.gcolGMCityAnotherName.ColumnEdit = this.repositoryitemGMCityAnotherName;
			this.gcolGMCityAnotherName.Visible = true;
			this.gcolGMCityAnotherName.FieldName = "AnotherName";
			this.gcolGMCityAnotherName.VisibleIndex = 7;
			// 
			// gcolGMCityName_EN
			// 
			this.gcolGMCityName_EN.Caption = "英文名称";
			this.gcolGMCityName_EN.Name = "gcolGMCityName_EN";
			this.gcolGMCityName_EN.ColumnEdit = this.repositoryitemGMCityName_EN;
			this.gcolGMCityName_EN.Visible = true;
			this.gcolGMCityName_EN.FieldName = "Name_EN";
			this.gcolGMCityName_EN.VisibleIndex = 8;
			// 
			// gcolGMCityShortName_EN
			// 
			this.gcolGMCityShortName_EN.Caption = "英文简称";
			this.gcolGMCityShortName_EN.Name = "gcolGMCityShortName_EN";
			this.gcolGMCityShortName_EN.ColumnEdit = this.repositoryitemGMCityShortName_EN;
			this.gcolGMCityShortName_EN.Visible = true;
			this.gcolGMCityShortName_EN.FieldName = "ShortName_EN";
			this.gcolGMCityShortName_EN.VisibleIndex = 9;
			// 
			// gcolGMCityPostalcode
			// 
			this.gcolGMCityPostalcode.Caption = "邮编";
			this.gcolGMCityPostalcode.Name = "gcolGMCityPostalcode";
			this.gcolGMCityPostalcode.ColumnEdit = this.repositoryitemGMCityPostalcode;
			this.gcolGMCityPostalcode.Visible = true;
			this.gcolGMCityPostalcode.FieldName = "Postalcode";
			this.gcolGMCityPostalcode.VisibleIndex = 10;
			// 
			// gcolGMCityGovernmentStation
			// 
			this.gcolGMCityGovernmentStation.Caption = "政府驻地";
			this.gcolGMCityGovernmentStation.Name = "gcolGMCityGovernmentStation";
			this.gcolGMCityGovernmentStation.ColumnEdit = this.repositoryitemGMCityGovernmentStation;
			this.gcolGMCityGovernmentStation.Visible = true;
			this.gcolGMCityGovernmentStation.FieldName = "GovernmentStation";
			this.gcolGMCityGovernmentStation.VisibleIndex = 11;
			// 
			// gcolGMCityGovernmentAddress
			// 
			this.gcolGMCityGovernmentAddress.Caption = "政府地址";
			this.gcolGMCityGovernmentAddress.Name = "gcolGMCityGovernmentAddress";
			this.gcolGMCityGovernmentAddress.ColumnEdit = this.repositoryitemGMCityGovernmentAddress;
			this.gcolGMCityGovernmentAddress.Visible = true;
			this.gcolGMCityGovernmentAddress.FieldName = "GovernmentAddress";
			this.gcolGMCityGovernmentAddress.VisibleIndex = 12;
			// 
			// gcolGMCityPinYing
			// 
			this.gcolGMCityPinYing.Caption = "拼音";
			this.gcolGMCityPinYing.Name = "gcolGMCityPinYing";
			this.gcolGMCityPinYing.ColumnEdit = this.repositoryitemGMCityPinYing;
			this.gcolGMCityPinYing.Visible = true;
			this.gcolGMCityPinYing.FieldName = "PinYing";
			this.gcolGMCityPinYing.VisibleIndex = 13;
			// 
			// gcolGMCityVehiclePrefixNumber
			// 
			this.gcolGMCityVehiclePrefixNumber.Caption = "车牌前导";
			this.gcolGMCityVehiclePrefixNumber.Name = "gcolGMCityVehiclePrefixNumber";
			this.gcolGMCityVehiclePrefixNumber.ColumnEdit = this.repositoryitemGMCityVehiclePrefixNumber;
			this.gcolGMCityVehiclePrefixNumber.Visible = true;
			this.gcolGMCityVehiclePrefixNumber.FieldName = "VehiclePrefixNumber";
			this.gcolGMCityVehiclePrefixNumber.VisibleIndex = 14;
			// 
			// gcolGMCityCityArea
			// 
			this.gcolGMCityCityArea.Caption = "面积";
			this.gcolGMCityCityArea.Name = "gcolGMCityCityArea";
			this.gcolGMCityCityArea.ColumnEdit = this.repositoryitemGMCityCityArea;
			this.gcolGMCityCityArea.Visible = true;
			this.gcolGMCityCityArea.FieldName = "CityArea";
			this.gcolGMCityCityArea.VisibleIndex = 15;
			// 
			// gcolGMCityPopulation
			// 
			this.gcolGMCityPopulation.Caption = "人口";
			this.gcolGMCityPopulation.Name = "gcolGMCityPopulation";
			this.gcolGMCityPopulation.ColumnEdit = this.repositoryitemGMCityPopulation;
			this.gcolGMCityPopulation.Visible = true;
			this.gcolGMCityPopulation.FieldName = "Population";
			this.gcolGMCityPopulation.VisibleIndex = 16;
			// 
			// gcolGMCityOverview
			// 
			this.gcolGMCityOverview.Caption = "概述";
			this.gcolGMCityOverview.Name = "gcolGMCityOverview";
			this.gcolGMCityOverview.ColumnEdit = this.repositoryitemGMCityOverview;
			this.gcolGMCityOverview.Visible = true;
			this.gcolGMCityOverview.FieldName = "Overview";
			this.gcolGMCityOverview.VisibleIndex = 17;
			// 
			// gcolGMCityMapReference
			// 
			this.gcolGMCityMapReference.Caption = "地图索引号";
			this.gcolGMCityMapReference.Name = "gcolGMCityMapReference";
			this.gcolGMCityMapReference.ColumnEdit = this.repositoryitemGMCityMapReference;
			this.gcolGMCityMapReference.Visible = true;
			this.gcolGMCityMapReference.FieldName = "MapReference";
			this.gcolGMCityMapReference.VisibleIndex = 18;
			// 
			// repositoryitemGMCityCity
			// 
			this.repositoryitemGMCityCity.AutoHeight = false;
			this.repositoryitemGMCityCity.Name = "repositoryitemGMCityCity";
			// 
			// repositoryitemGMCityCityCode
			// 
			this.repositoryitemGMCityCityCode.AutoHeight = false;
			this.repositoryitemGMCityCityCode.Name = "repositoryitemGMCityCityCode";
			// 
			// repositoryitemGMCityAdministrativeLevel
			// 
			this.repositoryitemGMCityAdministrativeLevel.AutoHeight = false;
			this.repositoryitemGMCityAdministrativeLevel.Name = "repositoryitemGMCityAdministrativeLevel";
			// 
			// repositoryitemGMCityProvince
			// 
			this.repositoryitemGMCityProvince.AutoHeight = false;
			this.repositoryitemGMCityProvince.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
			new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
			this.repositoryitemGMCityProvince.Name = "repositoryitemGMCityProvince";
			this.repositoryitemGMCityProvince.NullText = "";
			// 
			// repositoryitemGMCityArea
			// 
			this.repositoryitemGMCityArea.AutoHeight = false;
			this.repositoryitemGMCityArea.Name = "repositoryitemGMCityArea";
			// 
			// repositoryitemGMCityShortName
			// 
			this.repositoryitemGMCityShortName.AutoHeight = false;
			this.repositoryitemGMCityShortName.Name = "repositoryitemGMCityShortName";
			// 
			// repositoryitemGMCityAnotherName
			// 
			this.repositoryitemGMCityAnotherName.AutoHeight = false;
			this.repositoryitemGMCityAnotherName.Name = "repositoryitemGMCityAnotherName";
			// 
			// repositoryitemGMCityName_EN
			// 
			this.repositoryitemGMCityName_EN.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
			new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
			this.repositoryitemGMCityName_EN.Name = "repositoryitemGMCityName_EN";
			// 
			// repositoryitemGMCityShortName_EN
			// 
			this.repositoryitemGMCityShortName_EN.AutoHeight = false;
			this.repositoryitemGMCityShortName_EN.Name = "repositoryitemGMCityShortName_EN";
			// 
			// repositoryitemGMCityPostalcode
			// 
			this.repositoryitemGMCityPostalcode.AutoHeight = false;
			this.repositoryitemGMCityPostalcode.Name = "repositoryitemGMCityPostalcode";
			// 
			// repositoryitemGMCityGovernmentStation
			// 
			this.repositoryitemGMCityGovernmentStation.AutoHeight = false;
			this.repositoryitemGMCityGovernmentStation.Name = "repositoryitemGMCityGovernmentStation";
			// 
			// repositoryitemGMCityGovernmentAddress
			// 
			this.repositoryitemGMCityGovernmentAddress.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
			new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
			this.repositoryitemGMCityGovernmentAddress.Name = "repositoryitemGMCityGovernmentAddress";
			// 
			// repositoryitemGMCityPinYing
			// 
			this.repositoryitemGMCityPinYing.AutoHeight = false;
			this.repositoryitemGMCityPinYing.Name = "repositoryitemGMCityPinYing";
			// 
			// repositoryitemGMCityVehiclePrefixNumber
			// 
			this.repositoryitemGMCityVehiclePrefixNumber.AutoHeight = false;
			this.repositoryitemGMCityVehiclePrefixNumber.Name = "repositoryitemGMCityVehiclePrefixNumber";
			// 
			// repositoryitemGMCityCityArea
			// 
			this.repositoryitemGMCityCityArea.AutoHeight = false;
			this.repositoryitemGMCityCityArea.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
			new DevExpress.XtraEditors.Controls.EditorButton()});
			this.repositoryitemGMCityCityArea.Name = "repositoryitemGMCityCityArea";
			// 
			// repositoryitemGMCityPopulation
			// 
			this.repositoryitemGMCityPopulation.AutoHeight = false;
			this.repositoryitemGMCityPopulation.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
			new DevExpress.XtraEditors.Controls.EditorButton()});
			this.repositoryitemGMCityPopulation.Name = "repositoryitemGMCityPopulation";
			// 
			// repositoryitemGMCityOverview
			// 
			this.repositoryitemGMCityOverview.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
			new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
			this.repositoryitemGMCityOverview.Name = "repositoryitemGMCityOverview";
			// 
			// repositoryitemGMCityMapReference
			// 
			this.repositoryitemGMCityMapReference.AutoHeight = false;
			this.repositoryitemGMCityMapReference.Name = "repositoryitemGMCityMapReference";
			// 
			// frmGMCityGrid
			//
			this.panelControl2.Controls.Add(this.gridControl);
			this.panelControl2.Controls.SetChildIndex(this.panel1, 0);
			this.panelControl2.Controls.SetChildIndex(this.gridControl, 0);
			AuthorizProvider.SetAuthorizable(this, false);
			AuthorizProvider.SetDescription(this, "查看");
			AuthorizProvider.SetID(this, "");
			AuthorizProvider.SetParent(this,"");
			this.GridControl = this.gridControl;
			this.MainView = this.gridView;
			this.AutoScaleDimensions = new System.Drawing.SizeF(6, 12);
			this.AutoScroll = true;
			this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
			this.ClientSize = new System.Drawing.Size(580, 400);
			this.Name = "frmGMCityGrid";
			this.Text = "市县列表";
			this.ResumeLayout(false);
			this.PerformLayout();
			((System.ComponentModel.ISupportInitialize)(this.gridControl)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.gridView)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.repositoryitemGMCityCity)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.repositoryitemGMCityCityCode)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.repositoryitemGMCityAdministrativeLevel)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.repositoryitemGMCityProvince)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.repositoryitemGMCityArea)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.repositoryitemGMCityShortName)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.repositoryitemGMCityAnotherName)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.repositoryitemGMCityName_EN)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.repositoryitemGMCityShortName_EN)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.repositoryitemGMCityPostalcode)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.repositoryitemGMCityGovernmentStation)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.repositoryitemGMCityGovernmentAddress)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.repositoryitemGMCityPinYing)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.repositoryitemGMCityVehiclePrefixNumber)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.repositoryitemGMCityCityArea)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.repositoryitemGMCityPopulation)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.repositoryitemGMCityOverview)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.repositoryitemGMCityMapReference)).EndInit();
			this.ResumeLayout(false);
		}
		#endregion
	}
}
