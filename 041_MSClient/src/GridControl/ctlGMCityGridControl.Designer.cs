using System;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;

using DevExpress.Data;
using DevExpress.Utils;
using DevExpress.XtraEditors;
using DevExpress.XtraEditors.Controls;
using DevExpress.XtraEditors.DXErrorProvider;
using DevExpress.XtraEditors.Mask;
using DevExpress.XtraEditors.Repository;
using DevExpress.XtraGrid;
using DevExpress.XtraGrid.Columns;
using DevExpress.XtraGrid.Views.Grid;
using G2.Factory;
using ALLATRO.Persistence;

namespace MS.Client.GridControl
{
    public class ctlGMCityGridControl : ALLATRO.UI.Controls.UserControl
    {
        private System.ComponentModel.IContainer components = null;
        public DevExpress.XtraGrid.GridControl GridControl;
        public DevExpress.XtraGrid.Views.Grid.GridView GridView;
        public DevExpress.XtraGrid.Columns.GridColumn gcolGMCityCity;
        public DevExpress.XtraGrid.Columns.GridColumn gcolGMCityCityCode;
        public DevExpress.XtraGrid.Columns.GridColumn gcolGMCityAdministrativeLevel;
        public DevExpress.XtraGrid.Columns.GridColumn gcolGMCityProvince;
        public DevExpress.XtraGrid.Columns.GridColumn gcolGMCityArea;
        public DevExpress.XtraGrid.Columns.GridColumn gcolGMCityShortName;
        public DevExpress.XtraGrid.Columns.GridColumn gcolGMCityAnotherName;
        public DevExpress.XtraGrid.Columns.GridColumn gcolGMCityName_EN;
        public DevExpress.XtraGrid.Columns.GridColumn gcolGMCityShortName_EN;
        public DevExpress.XtraGrid.Columns.GridColumn gcolGMCityPostalcode;
        public DevExpress.XtraGrid.Columns.GridColumn gcolGMCityGovernmentStation;
        public DevExpress.XtraGrid.Columns.GridColumn gcolGMCityGovernmentAddress;
        public DevExpress.XtraGrid.Columns.GridColumn gcolGMCityPinYing;
        public DevExpress.XtraGrid.Columns.GridColumn gcolGMCityVehiclePrefixNumber;
        public DevExpress.XtraGrid.Columns.GridColumn gcolGMCityCityArea;
        public DevExpress.XtraGrid.Columns.GridColumn gcolGMCityPopulation;
        public DevExpress.XtraGrid.Columns.GridColumn gcolGMCityOverview;
        public DevExpress.XtraGrid.Columns.GridColumn gcolGMCityMapReference;
        private DevExpress.XtraEditors.Repository.RepositoryItemTextEdit repositoryitemGMCityCity;
        private DevExpress.XtraEditors.Repository.RepositoryItemTextEdit repositoryitemGMCityCityCode;
        private DevExpress.XtraEditors.Repository.RepositoryItemTextEdit repositoryitemGMCityAdministrativeLevel;
        private DevExpress.XtraEditors.Repository.RepositoryItemLookUpEdit repositoryitemGMCityProvince;
        private DevExpress.XtraEditors.Repository.RepositoryItemTextEdit repositoryitemGMCityArea;
        private DevExpress.XtraEditors.Repository.RepositoryItemTextEdit repositoryitemGMCityShortName;
        private DevExpress.XtraEditors.Repository.RepositoryItemTextEdit repositoryitemGMCityAnotherName;
        private DevExpress.XtraEditors.Repository.RepositoryItemMRUEdit repositoryitemGMCityName_EN;
        private DevExpress.XtraEditors.Repository.RepositoryItemTextEdit repositoryitemGMCityShortName_EN;
        private DevExpress.XtraEditors.Repository.RepositoryItemTextEdit repositoryitemGMCityPostalcode;
        private DevExpress.XtraEditors.Repository.RepositoryItemTextEdit repositoryitemGMCityGovernmentStation;
        private DevExpress.XtraEditors.Repository.RepositoryItemMRUEdit repositoryitemGMCityGovernmentAddress;
        private DevExpress.XtraEditors.Repository.RepositoryItemTextEdit repositoryitemGMCityPinYing;
        private DevExpress.XtraEditors.Repository.RepositoryItemTextEdit repositoryitemGMCityVehiclePrefixNumber;
        private DevExpress.XtraEditors.Repository.RepositoryItemSpinEdit repositoryitemGMCityCityArea;
        private DevExpress.XtraEditors.Repository.RepositoryItemSpinEdit repositoryitemGMCityPopulation;
        private DevExpress.XtraEditors.Repository.RepositoryItemMRUEdit repositoryitemGMCityOverview;
        private DevExpress.XtraEditors.Repository.RepositoryItemTextEdit repositoryitemGMCityMapReference;
        private bool enableEdit;

        public ctlGMCityGridControl()
            : base()
        {
            InitializeComponent();
        }


        protected virtual void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(ctlGMCityGridControl));
            this.GridControl = new DevExpress.XtraGrid.GridControl();
            this.GridView = new DevExpress.XtraGrid.Views.Grid.GridView();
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
            ((System.ComponentModel.ISupportInitialize)(this.GridControl)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.GridView)).BeginInit();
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
            // GridControl
            // 
            this.GridControl.Dock = System.Windows.Forms.DockStyle.Fill;
            this.GridControl.EmbeddedNavigator.Buttons.Append.Visible = false;
            this.GridControl.EmbeddedNavigator.Buttons.CancelEdit.Visible = false;
            this.GridControl.EmbeddedNavigator.Buttons.Edit.Visible = false;
            this.GridControl.EmbeddedNavigator.Buttons.EndEdit.Visible = false;
            this.GridControl.EmbeddedNavigator.Buttons.First.Visible = false;
            this.GridControl.EmbeddedNavigator.Buttons.Last.Visible = false;
            this.GridControl.EmbeddedNavigator.Buttons.Next.Visible = false;
            this.GridControl.EmbeddedNavigator.Buttons.NextPage.Visible = false;
            this.GridControl.EmbeddedNavigator.Buttons.Prev.Visible = false;
            this.GridControl.EmbeddedNavigator.Buttons.PrevPage.Visible = false;
            this.GridControl.EmbeddedNavigator.Name = "";
            this.GridControl.EmbeddedNavigator.TextLocation = DevExpress.XtraEditors.NavigatorButtonsTextLocation.None;
            this.GridControl.Location = new System.Drawing.Point(0, 22);
            this.GridControl.MainView = this.GridView;
            this.GridControl.Name = "GridControl";
            this.GridControl.RepositoryItems.AddRange(new DevExpress.XtraEditors.Repository.RepositoryItem[] {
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
            this.GridControl.Size = new System.Drawing.Size(895, 322);
            this.GridControl.TabIndex = 1;
            this.GridControl.UseEmbeddedNavigator = true;
            this.GridControl.ViewCollection.AddRange(new DevExpress.XtraGrid.Views.Base.BaseView[] {
            this.GridView});
            // 
            // GridView
            // 
            this.GridView.Columns.AddRange(new DevExpress.XtraGrid.Columns.GridColumn[] {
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
            this.GridView.GridControl = this.GridControl;
            this.GridView.Name = "GridView";
            this.GridView.OptionsCustomization.AllowGroup = true;
            this.GridView.OptionsView.ShowAutoFilterRow = true;
            this.GridView.OptionsDetail.AllowZoomDetail = false;
            this.GridView.OptionsDetail.EnableMasterViewMode = false;
            this.GridView.OptionsDetail.ShowDetailTabs = false;
            this.GridView.OptionsView.ColumnAutoWidth = false;
            this.GridView.OptionsView.ShowDetailButtons = false;
            this.GridView.OptionsView.ShowGroupPanel = false;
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

            AuthorizProvider.SetAuthorizable(this, false);
            AuthorizProvider.SetDescription(this, "查看");
            this.AuthorizProvider.SetID(this, "");
            this.AuthorizProvider.SetParent(this, "");
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 12F);
            this.AutoScroll = true;
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.Controls.Add(this.GridControl);
            this.ClientSize = new System.Drawing.Size(580, 400);
            this.Name = "ctlGMCityGridControl";
            this.Text = "市县列表";
            this.ResumeLayout(false);
            this.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.GridControl)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.GridView)).EndInit();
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

        public bool EnableEdit
        {
            get { return this.enableEdit; }
            set { this.enableEdit = value; }
        }

        protected override void OnLoadEx(EventArgs e)
        {
            base.OnLoadEx(e);
            ((Control)this.GridControl).DoubleClick += new EventHandler(GridControl_DoubleClick);
			ALLATRO.UI.Provider.BasicProvide.BeginSetLoopUpEdit(this, typeof(MS.Client.Provider.GMProvinceProvider), repositoryitemGMCityProvince, true, false);
        }

        private void GridControl_DoubleClick(object sender, EventArgs e)
        {
            if (this.GridView.RowCount==0)
            {
                MS.Entity.GMCity obj = new MS.Entity.GMCity();
                if (ShowDialogEx(typeof(MS.Client.Detail.frmGMCity), obj) == DialogResult.OK)
                {
                    if (this.GridControl.DataSource is ALLATRO.Persistence.PersistenceCollection<MS.Entity.GMCity>)
                    {
                        ALLATRO.Persistence.PersistenceCollection<MS.Entity.GMCity> entities =
                            this.GridControl.DataSource as ALLATRO.Persistence.PersistenceCollection<MS.Entity.GMCity>;
                        if (entities != null)
                            entities.Add(obj);
                    }
                }
            }
            else
               if (this.GridView.FocusedRowHandle > -1)
               {
                  MS.Entity.GMCity eq = this.GridView.GetRow(this.GridView.FocusedRowHandle) as MS.Entity.GMCity;
                  this.ShowDialogEx(typeof(MS.Client.Detail.frmGMCity), eq);
               }
        }
    }
}
