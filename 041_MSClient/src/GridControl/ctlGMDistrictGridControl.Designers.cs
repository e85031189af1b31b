/*
 * Shows district records in a DevExpress grid that fills this user control, with seventeen columns
 * bound by field name to entity properties and each given its own repository editor.
 * InitializeComponent builds the grid, its columns and its editors when the control is
 * constructed. On load, a double-click handler is attached and the City column's lookup editor is
 * set up through a city provider. Double-clicking an empty grid opens the detail form for a new
 * entity and, if confirmed, adds it to the bound collection; otherwise the same form opens for the
 * focused row.
 */
using System;
using System.Windows.Forms;
using System.ComponentModel;
using ALLATRO.UI.Controls;
using DevExpress.XtraEditors;
using DevExpress.XtraGrid;
using DevExpress.XtraEditors.Controls;
using System.Drawing;
using DevExpress.XtraGrid.Views.Base;
using DevExpress.XtraGrid.Views.Grid;
using DevExpress.XtraGrid.Columns;
using System.Collections.Generic;
using DevExpress.XtraEditors.Repository;
using ALLATRO.Persistence;
using ALLATRO.UI;
using DevExpress.Utils;

namespace MS.Client.GridControl
{
    /// <summary>
    /// The grid and view are public fields, so a host form can bind a data source and change
    /// columns directly.
    /// </summary>
    public class ctlGMDistrictGridControl : ALLATRO.UI.Controls.UserControl
    {
        public DevExpress.XtraGrid.GridControl GridControl;
        public DevExpress.XtraGrid.Views.Grid.GridView GridView;
        public DevExpress.XtraGrid.Columns.GridColumn gcolGMDistrictCity;
        public DevExpress.XtraGrid.Columns.GridColumn gcolGMDistrictDistrict;
        public DevExpress.XtraGrid.Columns.GridColumn gcolGMDistrictDistrictCode;
        public DevExpress.XtraGrid.Columns.GridColumn gcolGMDistrictAdministrativeLevel;
        public DevExpress.XtraGrid.Columns.GridColumn gcolGMDistrictShortName;
        public DevExpress.XtraGrid.Columns.GridColumn gcolGMDistrictAnotherName;
        public DevExpress.XtraGrid.Columns.GridColumn gcolGMDistrictName_EN;
        public DevExpress.XtraGrid.Columns.GridColumn gcolGMDistrictShortName_EN;
        public DevExpress.XtraGrid.Columns.GridColumn gcolGMDistrictDistrictArea;
        public DevExpress.XtraGrid.Columns.GridColumn gcolGMDistrictPopulation;
        public DevExpress.XtraGrid.Columns.GridColumn gcolGMDistrictPostalcode;
        public DevExpress.XtraGrid.Columns.GridColumn gcolGMDistrictPinYing;
        public DevExpress.XtraGrid.Columns.GridColumn gcolGMDistrictGovernmentStation;
        public DevExpress.XtraGrid.Columns.GridColumn gcolGMDistrictGovernmentAddress;
        public DevExpress.XtraGrid.Columns.GridColumn gcolGMDistrictVehiclePrefixNumber;
        public DevExpress.XtraGrid.Columns.GridColumn gcolGMDistrictOverview;
        public DevExpress.XtraGrid.Columns.GridColumn gcolGMDistrictMapReference;
        private DevExpress.XtraEditors.Repository.RepositoryItemLookUpEdit repositoryitemGMDistrictCity;
        private DevExpress.XtraEditors.Repository.RepositoryItemMRUEdit repositoryitemGMDistrictDistrict;
        private DevExpress.XtraEditors.Repository.RepositoryItemTextEdit repositoryitemGMDistrictDistrictCode;
        private DevExpress.XtraEditors.Repository.RepositoryItemTextEdit repositoryitemGMDistrictAdministrativeLevel;
        private DevExpress.XtraEditors.Repository.RepositoryItemMRUEdit repositoryitemGMDistrictShortName;
        private DevExpress.XtraEditors.Repository.RepositoryItemMRUEdit repositoryitemGMDistrictAnotherName;
        private DevExpress.XtraEditors.Repository.RepositoryItemMRUEdit repositoryitemGMDistrictName_EN;
        private DevExpress.XtraEditors.Repository.RepositoryItemMRUEdit repositoryitemGMDistrictShortName_EN;
        private DevExpress.XtraEditors.Repository.RepositoryItemSpinEdit repositoryitemGMDistrictDistrictArea;
        private DevExpress.XtraEditors.Repository.RepositoryItemSpinEdit repositoryitemGMDistrictPopulation;
        private DevExpress.XtraEditors.Repository.RepositoryItemTextEdit repositoryitemGMDistrictPostalcode;
        private DevExpress.XtraEditors.Repository.RepositoryItemTextEdit repositoryitemGMDistrictPinYing;
        private DevExpress.XtraEditors.Repository.RepositoryItemTextEdit repositoryitemGMDistrictGovernmentStation;
        private DevExpress.XtraEditors.Repository.RepositoryItemMRUEdit repositoryitemGMDistrictGovernmentAddress;
        private DevExpress.XtraEditors.Repository.RepositoryItemTextEdit repositoryitemGMDistrictVehiclePrefixNumber;
        private DevExpress.XtraEditors.Repository.RepositoryItemMRUEdit repositoryitemGMDistrictOverview;
        private DevExpress.XtraEditors.Repository.RepositoryItemTextEdit repositoryitemGMDistrictMapReference;
        /// <summary>
        /// Backing field for EnableEdit; it starts false.
        /// </summary>
        private bool enableEdit = false;
        private System.ComponentModel.IContainer components = null;

        public ctlGMDistrictGridControl()
            : base()
        {
            InitializeComponent();
        }

        #region Component Designer generated code
        /// <summary>
        /// Because the constructor calls this virtual method, a subclass override runs before that
        /// subclass's own constructor body. All BeginInit calls are paired with EndInit calls at
        /// the end, so the grid and editors take their settings together rather than one by one.
        /// </summary>
        protected virtual void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
        	System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(ctlGMDistrictGridControl));
            this.GridControl = new DevExpress.XtraGrid.GridControl();
            this.GridView = new DevExpress.XtraGrid.Views.Grid.GridView();
            this.gcolGMDistrictCity = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gcolGMDistrictDistrict = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gcolGMDistrictDistrictCode = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gcolGMDistrictAdministrativeLevel = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gcolGMDistrictShortName = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gcolGMDistrictAnotherName = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gcolGMDistrictName_EN = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gcolGMDistrictShortName_EN = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gcolGMDistrictDistrictArea = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gcolGMDistrictPopulation = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gcolGMDistrictPostalcode = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gcolGMDistrictPinYing = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gcolGMDistrictGovernmentStation = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gcolGMDistrictGovernmentAddress = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gcolGMDistrictVehiclePrefixNumber = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gcolGMDistrictOverview = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gcolGMDistrictMapReference = new DevExpress.XtraGrid.Columns.GridColumn();
            this.repositoryitemGMDistrictCity = new DevExpress.XtraEditors.Repository.RepositoryItemLookUpEdit();
            this.repositoryitemGMDistrictDistrict = new DevExpress.XtraEditors.Repository.RepositoryItemMRUEdit();
            this.repositoryitemGMDistrictDistrictCode = new DevExpress.XtraEditors.Repository.RepositoryItemTextEdit();
            this.repositoryitemGMDistrictAdministrativeLevel = new DevExpress.XtraEditors.Repository.RepositoryItemTextEdit();
            this.repositoryitemGMDistrictShortName = new DevExpress.XtraEditors.Repository.RepositoryItemMRUEdit();
            this.repositoryitemGMDistrictAnotherName = new DevExpress.XtraEditors.Repository.RepositoryItemMRUEdit();
            this.repositoryitemGMDistrictName_EN = new DevExpress.XtraEditors.Repository.RepositoryItemMRUEdit();
            this.repositoryitemGMDistrictShortName_EN = new DevExpress.XtraEditors.Repository.RepositoryItemMRUEdit();
            this.repositoryitemGMDistrictDistrictArea = new DevExpress.XtraEditors.Repository.RepositoryItemSpinEdit();
            this.repositoryitemGMDistrictPopulation = new DevExpress.XtraEditors.Repository.RepositoryItemSpinEdit();
            this.repositoryitemGMDistrictPostalcode = new DevExpress.XtraEditors.Repository.RepositoryItemTextEdit();
            this.repositoryitemGMDistrictPinYing = new DevExpress.XtraEditors.Repository.RepositoryItemTextEdit();
            this.repositoryitemGMDistrictGovernmentStation = new DevExpress.XtraEditors.Repository.RepositoryItemTextEdit();
            this.repositoryitemGMDistrictGovernmentAddress = new DevExpress.XtraEditors.Repository.RepositoryItemMRUEdit();
            this.repositoryitemGMDistrictVehiclePrefixNumber = new DevExpress.XtraEditors.Repository.RepositoryItemTextEdit();
            this.repositoryitemGMDistrictOverview = new DevExpress.XtraEditors.Repository.RepositoryItemMRUEdit();
            this.repositoryitemGMDistrictMapReference = new DevExpress.XtraEditors.Repository.RepositoryItemTextEdit();
            ((System.ComponentModel.ISupportInitialize)(this.GridControl)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.GridView)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryitemGMDistrictCity)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryitemGMDistrictDistrict)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryitemGMDistrictDistrictCode)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryitemGMDistrictAdministrativeLevel)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryitemGMDistrictShortName)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryitemGMDistrictAnotherName)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryitemGMDistrictName_EN)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryitemGMDistrictShortName_EN)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryitemGMDistrictDistrictArea)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryitemGMDistrictPopulation)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryitemGMDistrictPostalcode)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryitemGMDistrictPinYing)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryitemGMDistrictGovernmentStation)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryitemGMDistrictGovernmentAddress)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryitemGMDistrictVehiclePrefixNumber)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryitemGMDistrictOverview)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryitemGMDistrictMapReference)).BeginInit();
            this.SuspendLayout();
            // 
            // GridControl
            // 
            this.GridControl.Dock = System.Windows.Forms.DockStyle.Fill;
            // 
            // GridControl.EmbeddedNavigator
            // 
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
                                                          this.repositoryitemGMDistrictCity, 
                                                          this.repositoryitemGMDistrictDistrict, 
                                                          this.repositoryitemGMDistrictDistrictCode, 
                                                          this.repositoryitemGMDistrictAdministrativeLevel, 
                                                          this.repositoryitemGMDistrictShortName, 
                                                          this.repositoryitemGMDistrictAnotherName, 
                                                          this.repositoryitemGMDistrictName_EN, 
                                                          this.repositoryitemGMDistrictShortName_EN, 
                                                          this.repositoryitemGMDistrictDistrictArea, 
                                                          this.repositoryitemGMDistrictPopulation, 
                                                          this.repositoryitemGMDistrictPostalcode, 
                                                          this.repositoryitemGMDistrictPinYing, 
                                                          this.repositoryitemGMDistrictGovernmentStation, 
                                                          this.repositoryitemGMDistrictGovernmentAddress, 
                                                          this.repositoryitemGMDistrictVehiclePrefixNumber, 
                                                          this.repositoryitemGMDistrictOverview, 
                                                          this.repositoryitemGMDistrictMapReference});
            this.GridControl.Size = new System.Drawing.Size(895, 322);
            this.GridControl.TabIndex = 1;
            this.GridControl.UseEmbeddedNavigator = true;
            this.GridControl.ViewCollection.AddRange(new DevExpress.XtraGrid.Views.Base.BaseView[] {
                                                         this.GridView});
            // 
            // GridView
            // 
            this.GridView.Columns.AddRange(new DevExpress.XtraGrid.Columns.GridColumn[] {
                                               this.gcolGMDistrictCity, 
                                               this.gcolGMDistrictDistrict, 
                                               this.gcolGMDistrictDistrictCode, 
                                               this.gcolGMDistrictAdministrativeLevel, 
                                               this.gcolGMDistrictShortName, 
                                               this.gcolGMDistrictAnotherName, 
                                               this.gcolGMDistrictName_EN, 
                                               this.gcolGMDistrictShortName_EN, 
                                               this.gcolGMDistrictDistrictArea, 
                                               this.gcolGMDistrictPopulation, 
                                               this.gcolGMDistrictPostalcode, 
                                               this.gcolGMDistrictPinYing, 
                                               this.gcolGMDistrictGovernmentStation, 
                                               this.gcolGMDistrictGovernmentAddress, 
                                               this.gcolGMDistrictVehiclePrefixNumber, 
                                               this.gcolGMDistrictOverview, 
                                               this.gcolGMDistrictMapReference});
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
            // gcolGMDistrictCity
            // 
            this.gcolGMDistrictCity.Caption = "市县";
            this.gcolGMDistrictCity.Name = "gcolGMDistrictCity";
            this.gcolGMDistrictCity.ColumnEdit = this.repositoryitemGMDistrictCity;
            this.gcolGMDistrictCity.Visible = true;
            this.gcolGMDistrictCity.FieldName = "City";
            this.gcolGMDistrictCity.VisibleIndex = 1;
            // 
            // gcolGMDistrictDistrict
            // 
            this.gcolGMDistrictDistrict.Caption = "乡镇街道";
            this.gcolGMDistrictDistrict.Name = "gcolGMDistrictDistrict";
            this.gcolGMDistrictDistrict.ColumnEdit = this.repositoryitemGMDistrictDistrict;
            this.gcolGMDistrictDistrict.Visible = true;
            this.gcolGMDistrictDistrict.FieldName = "District";
            this.gcolGMDistrictDistrict.VisibleIndex = 2;
            // 
            // gcolGMDistrictDistrictCode
            // 
            this.gcolGMDistrictDistrictCode.Caption = "行政代码";
            this.gcolGMDistrictDistrictCode.Name = "gcolGMDistrictDistrictCode";
            this.gcolGMDistrictDistrictCode.ColumnEdit = this.repositoryitemGMDistrictDistrictCode;
            this.gcolGMDistrictDistrictCode.Visible = true;
            this.gcolGMDistrictDistrictCode.FieldName = "DistrictCode";
            this.gcolGMDistrictDistrictCode.VisibleIndex = 3;
            // 
            // gcolGMDistrictAdministrativeLevel
            // 
            this.gcolGMDistrictAdministrativeLevel.Caption = "行政级别";
            this.gcolGMDistrictAdministrativeLevel.Name = "gcolGMDistrictAdministrativeLevel";
            this.gcolGMDistrictAdministrativeLevel.ColumnEdit = this.repositoryitemGMDistrictAdministrativeLevel;
            this.gcolGMDistrictAdministrativeLevel.Visible = true;
            this.gcolGMDistrictAdministrativeLevel.FieldName = "AdministrativeLevel";
            this.gcolGMDistrictAdministrativeLevel.VisibleIndex = 4;
            // 
            // gcolGMDistrictShortName
            // 
            this.gcolGMDistrictShortName.Caption = "简称";
            this.gcolGMDistrictShortName.Name = "gcolGMDistrictShortName";
            this.gcolGMDistrictShortName.ColumnEdit = this.repositoryitemGMDistrictShortName;
            this.gcolGMDistrictShortName.Visible = true;
            this.gcolGMDistrictShortName.FieldName = "ShortName";
            this.gcolGMDistrictShortName.VisibleIndex = 5;
            // 
            // gcolGMDistrictAnotherName
            // 
            this.gcolGMDistrictAnotherName.Caption = "别称";
            this.gcolGMDistrictAnotherName.Name = "gcolGMDistrictAnotherName";
            this.gcolGMDistrictAnotherName.ColumnEdit = this.repositoryitemGMDistrictAnotherName;
            this.gcolGMDistrictAnotherName.Visible = true;
            this.gcolGMDistrictAnotherName.FieldName = "AnotherName";
            this.gcolGMDistrictAnotherName.VisibleIndex = 6;
            // 
            // gcolGMDistrictName_EN
            // 
            this.gcolGMDistrictName_EN.Caption = "英文名称";
            this.gcolGMDistrictName_EN.Name = "gcolGMDistrictName_EN";
            this.gcolGMDistrictName_EN.ColumnEdit = this.repositoryitemGMDistrictName_EN;
            this.gcolGMDistrictName_EN.Visible = true;
            this.gcolGMDistrictName_EN.FieldName = "Name_EN";
            this.gcolGMDistrictName_EN.VisibleIndex = 7;
            // 
            // gcolGMDistrictShortName_EN
            // 
            this.gcolGMDistrictShortName_EN.Caption = "英文简称";
            this.gcolGMDistrictShortName_EN.Name = "gcolGMDistrictShortName_EN";
            this.gcolGMDistrictShortName_EN.ColumnEdit = this.repositoryitemGMDistrictShortName_EN;
            this.gcolGMDistrictShortName_EN.Visible = true;
            this.gcolGMDistrictShortName_EN.FieldName = "ShortName_EN";
            this.gcolGMDistrictShortName_EN.VisibleIndex = 8;
            // 
            // gcolGMDistrictDistrictArea
            // 
            this.gcolGMDistrictDistrictArea.Caption = "面积";
            this.gcolGMDistrictDistrictArea.Name = "gcolGMDistrictDistrictArea";
            this.gcolGMDistrictDistrictArea.ColumnEdit = this.repositoryitemGMDistrictDistrictArea;
            this.gcolGMDistrictDistrictArea.Visible = true;
            this.gcolGMDistrictDistrictArea.FieldName = "DistrictArea";
            this.gcolGMDistrictDistrictArea.VisibleIndex = 9;
            // 
            // gcolGMDistrictPopulation
            // 
            this.gcolGMDistrictPopulation.Caption = "人口";
            this.gcolGMDistrictPopulation.Name = "gcolGMDistrictPopulation";
            this.gcolGMDistrictPopulation.ColumnEdit = this.repositoryitemGMDistrictPopulation;
            this.gcolGMDistrictPopulation.Visible = true;
            this.gcolGMDistrictPopulation.FieldName = "Population";
            this.gcolGMDistrictPopulation.VisibleIndex = 10;
            // 
            // gcolGMDistrictPostalcode
            // 
            this.gcolGMDistrictPostalcode.Caption = "邮编";
            this.gcolGMDistrictPostalcode.Name = "gcolGMDistrictPostalcode";
            this.gcolGMDistrictPostalcode.ColumnEdit = this.repositoryitemGMDistrictPostalcode;
            this.gcolGMDistrictPostalcode.Visible = true;
            this.gcolGMDistrictPostalcode.FieldName = "Postalcode";
            this.gcolGMDistrictPostalcode.VisibleIndex = 11;
            // 
            // gcolGMDistrictPinYing
            // 
            this.gcolGMDistrictPinYing.Caption = "拼音";
            this.gcolGMDistrictPinYing.Name = "gcolGMDistrictPinYing";
            this.gcolGMDistrictPinYing.ColumnEdit = this.repositoryitemGMDistrictPinYing;
            this.gcolGMDistrictPinYing.Visible = true;
            this.gcolGMDistrictPinYing.FieldName = "PinYing";
            this.gcolGMDistrictPinYing.VisibleIndex = 12;
            // 
            // gcolGMDistrictGovernmentStation
            // 
            this.gcolGMDistrictGovernmentStation.Caption = "政府驻地";
            this.gcolGMDistrictGovernmentStation.Name = "gcolGMDistrictGovernmentStation";
            this.gcolGMDistrictGovernmentStation.ColumnEdit = this.repositoryitemGMDistrictGovernmentStation;
            this.gcolGMDistrictGovernmentStation.Visible = true;
            this.gcolGMDistrictGovernmentStation.FieldName = "GovernmentStation";
            this.gcolGMDistrictGovernmentStation.VisibleIndex = 13;
            // 
            // gcolGMDistrictGovernmentAddress
            // 
            this.gcolGMDistrictGovernmentAddress.Caption = "政府地址";
            this.gcolGMDistrictGovernmentAddress.Name = "gcolGMDistrictGovernmentAddress";
            this.gcolGMDistrictGovernmentAddress.ColumnEdit = this.repositoryitemGMDistrictGovernmentAddress;
            this.gcolGMDistrictGovernmentAddress.Visible = true;
            this.gcolGMDistrictGovernmentAddress.FieldName = "GovernmentAddress";
            this.gcolGMDistrictGovernmentAddress.VisibleIndex = 14;
            // 
            // gcolGMDistrictVehiclePrefixNumber
            // 
            this.gcolGMDistrictVehiclePrefixNumber.Caption = "车牌前导";
            this.gcolGMDistrictVehiclePrefixNumber.Name = "gcolGMDistrictVehiclePrefixNumber";
            this.gcolGMDistrictVehiclePrefixNumber.ColumnEdit = this.repositoryitemGMDistrictVehiclePrefixNumber;
            this.gcolGMDistrictVehiclePrefixNumber.Visible = true;
            this.gcolGMDistrictVehiclePrefixNumber.FieldName = "VehiclePrefixNumber";
            this.gcolGMDistrictVehiclePrefixNumber.VisibleIndex = 15;
            // 
            // gcolGMDistrictOverview
            // 
            this.gcolGMDistrictOverview.Caption = "概述";
            this.gcolGMDistrictOverview.Name = "gcolGMDistrictOverview";
            this.gcolGMDistrictOverview.ColumnEdit = this.repositoryitemGMDistrictOverview;
            this.gcolGMDistrictOverview.Visible = true;
            this.gcolGMDistrictOverview.FieldName = "Overview";
            this.gcolGMDistrictOverview.VisibleIndex = 16;
            // 
            // gcolGMDistrictMapReference
            // 
            this.gcolGMDistrictMapReference.Caption = "地图索引号";
            this.gcolGMDistrictMapReference.Name = "gcolGMDistrictMapReference";
            this.gcolGMDistrictMapReference.ColumnEdit = this.repositoryitemGMDistrictMapReference;
            this.gcolGMDistrictMapReference.Visible = true;
            this.gcolGMDistrictMapReference.FieldName = "MapReference";
            this.gcolGMDistrictMapReference.VisibleIndex = 17;
            // 
            // repositoryitemGMDistrictCity
            // 
            this.repositoryitemGMDistrictCity.AutoHeight = false;
            this.repositoryitemGMDistrictCity.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
                                                                   new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.repositoryitemGMDistrictCity.Name = "repositoryitemGMDistrictCity";
            this.repositoryitemGMDistrictCity.NullText = "";
            // 
            // repositoryitemGMDistrictDistrict
            // 
            this.repositoryitemGMDistrictDistrict.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
                                                                       new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.repositoryitemGMDistrictDistrict.Name = "repositoryitemGMDistrictDistrict";
            // 
            // repositoryitemGMDistrictDistrictCode
            // 
            this.repositoryitemGMDistrictDistrictCode.AutoHeight = false;
            this.repositoryitemGMDistrictDistrictCode.Name = "repositoryitemGMDistrictDistrictCode";
            // 
            // repositoryitemGMDistrictAdministrativeLevel
            // 
            this.repositoryitemGMDistrictAdministrativeLevel.AutoHeight = false;
            this.repositoryitemGMDistrictAdministrativeLevel.Name = "repositoryitemGMDistrictAdministrativeLevel";
            // 
            // repositoryitemGMDistrictShortName
            // 
            this.repositoryitemGMDistrictShortName.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
                                                                        new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.repositoryitemGMDistrictShortName.Name = "repositoryitemGMDistrictShortName";
            // 
            // repositoryitemGMDistrictAnotherName
            // 
            this.repositoryitemGMDistrictAnotherName.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
                                                                          new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.repositoryitemGMDistrictAnotherName.Name = "repositoryitemGMDistrictAnotherName";
            // 
            // repositoryitemGMDistrictName_EN
            // 
            this.repositoryitemGMDistrictName_EN.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
                                                                      new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.repositoryitemGMDistrictName_EN.Name = "repositoryitemGMDistrictName_EN";
            // 
            // repositoryitemGMDistrictShortName_EN
            // 
            this.repositoryitemGMDistrictShortName_EN.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
                                                                           new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.repositoryitemGMDistrictShortName_EN.Name = "repositoryitemGMDistrictShortName_EN";
            // 
            // repositoryitemGMDistrictDistrictArea
            // 
            this.repositoryitemGMDistrictDistrictArea.AutoHeight = false;
            this.repositoryitemGMDistrictDistrictArea.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
                                                                           new DevExpress.XtraEditors.Controls.EditorButton()});
            this.repositoryitemGMDistrictDistrictArea.Name = "repositoryitemGMDistrictDistrictArea";
            // 
            // repositoryitemGMDistrictPopulation
            // 
            this.repositoryitemGMDistrictPopulation.AutoHeight = false;
            this.repositoryitemGMDistrictPopulation.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
                                                                         new DevExpress.XtraEditors.Controls.EditorButton()});
            this.repositoryitemGMDistrictPopulation.Name = "repositoryitemGMDistrictPopulation";
            // 
            // repositoryitemGMDistrictPostalcode
            // 
            this.repositoryitemGMDistrictPostalcode.AutoHeight = false;
            this.repositoryitemGMDistrictPostalcode.Name = "repositoryitemGMDistrictPostalcode";
            // 
            // repositoryitemGMDistrictPinYing
            // 
            this.repositoryitemGMDistrictPinYing.AutoHeight = false;
            this.repositoryitemGMDistrictPinYing.Name = "repositoryitemGMDistrictPinYing";
            // 
            // repositoryitemGMDistrictGovernmentStation
            // 
            this.repositoryitemGMDistrictGovernmentStation.AutoHeight = false;
            this.repositoryitemGMDistrictGovernmentStation.Name = "repositoryitemGMDistrictGovernmentStation";
            // 
            // repositoryitemGMDistrictGovernmentAddress
            // 
            this.repositoryitemGMDistrictGovernmentAddress.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
                                                                                new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.repositoryitemGMDistrictGovernmentAddress.Name = "repositoryitemGMDistrictGovernmentAddress";
            // 
            // repositoryitemGMDistrictVehiclePrefixNumber
            // 
            this.repositoryitemGMDistrictVehiclePrefixNumber.AutoHeight = false;
            this.repositoryitemGMDistrictVehiclePrefixNumber.Name = "repositoryitemGMDistrictVehiclePrefixNumber";
            // 
            // repositoryitemGMDistrictOverview
            // 
            this.repositoryitemGMDistrictOverview.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
                                                                       new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.repositoryitemGMDistrictOverview.Name = "repositoryitemGMDistrictOverview";
            // 
            // repositoryitemGMDistrictMapReference
            // 
            this.repositoryitemGMDistrictMapReference.AutoHeight = false;
            this.repositoryitemGMDistrictMapReference.Name = "repositoryitemGMDistrictMapReference";
            // 
            // AuthorizProvider
            // 
            this.AuthorizProvider.SetAuthorizable(this, false);
            this.AuthorizProvider.SetDescription(this, "查看");
            this.AuthorizProvider.SetID(this, "");
            this.AuthorizProvider.SetParent(this, "");
            // 
            // ctlGMDistrictGridControl
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 12F);
            this.AutoScroll = true;
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.Controls.Add(this.GridControl);
            this.ClientSize = new System.Drawing.Size(580, 400);
            this.Name = "ctlGMDistrictGridControl";
            this.Text = "乡镇街道列表";
            this.ResumeLayout(false);
            this.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.GridControl)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.GridView)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryitemGMDistrictCity)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryitemGMDistrictDistrict)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryitemGMDistrictDistrictCode)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryitemGMDistrictAdministrativeLevel)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryitemGMDistrictShortName)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryitemGMDistrictAnotherName)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryitemGMDistrictName_EN)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryitemGMDistrictShortName_EN)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryitemGMDistrictDistrictArea)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryitemGMDistrictPopulation)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryitemGMDistrictPostalcode)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryitemGMDistrictPinYing)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryitemGMDistrictGovernmentStation)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryitemGMDistrictGovernmentAddress)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryitemGMDistrictVehiclePrefixNumber)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryitemGMDistrictOverview)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryitemGMDistrictMapReference)).EndInit();
            this.ResumeLayout(false);
        }
        #endregion
        
        /// <summary>
        /// Only stores and returns the flag; setting it does not change any grid or editor option
        /// in this class.
        /// </summary>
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
        /// Wiring is done here rather than in the constructor, so it takes effect only once the
        /// control loads.
        /// </summary>
        protected override void OnLoadEx(EventArgs e)
        {
            base.OnLoadEx(e);
            this.GridControl.DoubleClick += new EventHandler(GridControl_DoubleClick);
            // Passes the GMCityProvider type and the City column's lookup editor, so that editor
            // gets its list from the city provider.
            ALLATRO.UI.Provider.BasicProvide.BeginSetLoopUpEdit(this, typeof(MS.Client.Provider.GMCityProvider), repositoryitemGMDistrictCity, true, false);
        }

        /// <summary>
        /// Opens frmGMDistrict either to create a record or to show the focused one, depending on
        /// whether the view has rows.
        /// </summary>
        void GridControl_DoubleClick(object sender, EventArgs e)
        {
            // With no rows there is nothing to open, so a double-click here starts a new record
            // instead.
            if (this.GridView.RowCount == 0)
            {
                MS.Entity.GMDistrict entity = new MS.Entity.GMDistrict();
                if (this.ShowDialogEx(typeof(MS.Client.Detail.frmGMDistrict), entity) == DialogResult.OK)
                {
                    // The new entity is added only when the grid is bound to a
                    // PersistenceCollection of GMDistrict. With any other data source, the
                    // dialog's result is not added to the grid.
                    if (this.GridControl.DataSource is PersistenceCollection<MS.Entity.GMDistrict>)
                    {
                        PersistenceCollection<MS.Entity.GMDistrict> entityCol = (PersistenceCollection<MS.Entity.GMDistrict>)this.GridControl.DataSource;
                        if (entityCol != null)
                        {
                            entityCol.Add(entity);
                        }
                    }
                }
            }
            else
            {
                // Negative handles, such as the auto filter row or group rows, are skipped, so
                // double-clicking them opens nothing.
                if (this.GridView.FocusedRowHandle > -1)
                {
                    // Using "as" gives null rather than an exception when the row object is not a
                    // GMDistrict. That null is still passed to the dialog, and the dialog's result
                    // is ignored in this branch.
                    MS.Entity.GMDistrict entity = this.GridView.GetRow(this.GridView.FocusedRowHandle) as MS.Entity.GMDistrict;
                    this.ShowDialogEx(typeof(MS.Client.Detail.frmGMDistrict), entity);
                }
            }
        }
    }
}
