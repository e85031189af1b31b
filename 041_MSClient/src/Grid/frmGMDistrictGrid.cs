/*
 * Shows GMDistrict records in a DevExpress grid whose seventeen columns bind to entity properties
 * through each column's FieldName. The constructor builds the layout, then sets CollectionType to
 * a persistence collection of GMDistrict. On load, the base load runs first, then double-clicks
 * are routed to gridControl_DoubleClick and the City column's lookup editor is filled through
 * GMCityProvider. The grid is handed to the base form through its GridControl and MainView
 * properties and placed inside the inherited panelControl2.
 */
using System.Collections.Generic;
using System.ComponentModel;

using ALLATRO.Persistence;
using G2.Session;
using G2.Factory;
using ALLATRO.UI;
using ALLATRO.UI.Provider;

using MS.Client.Provider;
using MS.Entity;

using DevExpress.XtraGrid;
using DevExpress.XtraGrid.Columns;
using DevExpress.XtraGrid.Views.Grid;
using DevExpress.XtraEditors.Controls;
using DevExpress.XtraEditors.Repository;


namespace MS.Client.Grid
{
    public class frmGMDistrictGrid: ALLATRO.UI.TableEdite
    {
        /// <summary>
        /// Lookup editor for the City column; InitializeComponent gives it only a combo button and
        /// empty NullText, and its data is supplied in OnLoadEx.
        /// </summary>
        private RepositoryItemLookUpEdit repositoryitemGMDistrictCity;
        private bool enableEdit;

        private DevExpress.XtraGrid.GridControl gridControl;
        private GridView gridView;
        private GridColumn gcolGMDistrictCity;
        private GridColumn gcolGMDistrictDistrict;
        private GridColumn gcolGMDistrictDistrictCode;
        private GridColumn gcolGMDistrictAdministrativeLevel;
        private GridColumn gcolGMDistrictShortName;
        private GridColumn gcolGMDistrictAnotherName;
        private GridColumn gcolGMDistrictName_EN;
        private GridColumn gcolGMDistrictShortName_EN;
        private GridColumn gcolGMDistrictDistrictArea;
        private GridColumn gcolGMDistrictPopulation;
        private GridColumn gcolGMDistrictPostalcode;
        private GridColumn gcolGMDistrictPinYing;
        private GridColumn gcolGMDistrictGovernmentStation;
        private GridColumn gcolGMDistrictGovernmentAddress;
        private GridColumn gcolGMDistrictVehiclePrefixNumber;
        private GridColumn gcolGMDistrictOverview;
        private GridColumn gcolGMDistrictMapReference;
        private RepositoryItemMRUEdit repositoryitemGMDistrictDistrict;
        private RepositoryItemTextEdit repositoryitemGMDistrictDistrictCode;
        private RepositoryItemTextEdit repositoryitemGMDistrictAdministrativeLevel;
        private RepositoryItemMRUEdit repositoryitemGMDistrictShortName;
        private RepositoryItemMRUEdit repositoryitemGMDistrictAnotherName;
        private RepositoryItemMRUEdit repositoryitemGMDistrictName_EN;
        private RepositoryItemMRUEdit repositoryitemGMDistrictShortName_EN;
        private RepositoryItemSpinEdit repositoryitemGMDistrictDistrictArea;
        private RepositoryItemSpinEdit repositoryitemGMDistrictPopulation;
        private RepositoryItemTextEdit repositoryitemGMDistrictPostalcode;
        private RepositoryItemTextEdit repositoryitemGMDistrictPinYing;
        private RepositoryItemTextEdit repositoryitemGMDistrictGovernmentStation;
        private RepositoryItemMRUEdit repositoryitemGMDistrictGovernmentAddress;
        private RepositoryItemTextEdit repositoryitemGMDistrictVehiclePrefixNumber;
        private RepositoryItemMRUEdit repositoryitemGMDistrictOverview;
        private RepositoryItemTextEdit repositoryitemGMDistrictMapReference;
        private System.ComponentModel.IContainer components = null;

        public frmGMDistrictGrid()
        {
            InitializeComponent();
            // Runs after InitializeComponent, so the grid and its view already exist when the
            // collection type is assigned.
            CollectionType = typeof(PersistenceCollection<GMDistrict>);
        }

        public bool EnableEdit
        {
            get { return enableEdit; }
            set { enableEdit = value; }
        }

        protected override void OnLoadEx(System.EventArgs e)
        {
            base.OnLoadEx(e);

            this.gridControl.DoubleClick += new System.EventHandler(this.gridControl_DoubleClick);
            // Fills the City lookup only after base.OnLoadEx has finished.
            BasicProvide.BeginSetLoopUpEdit(this, typeof(GMCityProvider), this.repositoryitemGMDistrictCity, true, true);
        }

        protected override void Dispose(bool disposing)
        {
            // components is set inside InitializeComponent, so this check covers disposal of a
            // form whose construction failed before that point.
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// Virtual and called from the constructor, so an override runs before a derived class's
        /// constructor body. All setup sits between BeginInit and EndInit so the grid applies it in
        /// one pass. Grouping is allowed even though the group panel is hidden, and an auto-filter
        /// row is shown.
        /// </summary>
        protected virtual void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(frmGMDistrictGrid));
            this.gridControl = new DevExpress.XtraGrid.GridControl();
            this.gridView = new GridView();
            this.gcolGMDistrictCity = new GridColumn();
            this.gcolGMDistrictDistrict = new GridColumn();
            this.gcolGMDistrictDistrictCode = new GridColumn();
            this.gcolGMDistrictAdministrativeLevel = new GridColumn();
            this.gcolGMDistrictShortName = new GridColumn();
            this.gcolGMDistrictAnotherName = new GridColumn();
            this.gcolGMDistrictName_EN = new GridColumn();
            this.gcolGMDistrictShortName_EN = new GridColumn();
            this.gcolGMDistrictDistrictArea = new GridColumn();
            this.gcolGMDistrictPopulation = new GridColumn();
            this.gcolGMDistrictPostalcode = new GridColumn();
            this.gcolGMDistrictPinYing = new GridColumn();
            this.gcolGMDistrictGovernmentStation = new GridColumn();
            this.gcolGMDistrictGovernmentAddress = new GridColumn();
            this.gcolGMDistrictVehiclePrefixNumber = new GridColumn();
            this.gcolGMDistrictOverview = new GridColumn();
            this.gcolGMDistrictMapReference = new GridColumn();
            this.repositoryitemGMDistrictCity = new RepositoryItemLookUpEdit();
            this.repositoryitemGMDistrictDistrict = new RepositoryItemMRUEdit();
            this.repositoryitemGMDistrictDistrictCode = new RepositoryItemTextEdit();
            this.repositoryitemGMDistrictAdministrativeLevel = new RepositoryItemTextEdit();
            this.repositoryitemGMDistrictShortName = new RepositoryItemMRUEdit();
            this.repositoryitemGMDistrictAnotherName = new RepositoryItemMRUEdit();
            this.repositoryitemGMDistrictName_EN = new RepositoryItemMRUEdit();
            this.repositoryitemGMDistrictShortName_EN = new RepositoryItemMRUEdit();
            this.repositoryitemGMDistrictDistrictArea = new RepositoryItemSpinEdit();
            this.repositoryitemGMDistrictPopulation = new RepositoryItemSpinEdit();
            this.repositoryitemGMDistrictPostalcode = new RepositoryItemTextEdit();
            this.repositoryitemGMDistrictPinYing = new RepositoryItemTextEdit();
            this.repositoryitemGMDistrictGovernmentStation = new RepositoryItemTextEdit();
            this.repositoryitemGMDistrictGovernmentAddress = new RepositoryItemMRUEdit();
            this.repositoryitemGMDistrictVehiclePrefixNumber = new RepositoryItemTextEdit();
            this.repositoryitemGMDistrictOverview = new RepositoryItemMRUEdit();
            this.repositoryitemGMDistrictMapReference = new RepositoryItemTextEdit();
            ((System.ComponentModel.ISupportInitialize)(this.gridControl)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridView)).BeginInit();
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
            this.gridControl.RepositoryItems.AddRange(new RepositoryItem[] {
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
            this.gridControl.Size = new System.Drawing.Size(895, 322);
            this.gridControl.TabIndex = 1;
            this.gridControl.UseEmbeddedNavigator = false;
            this.gridControl.ViewCollection.AddRange(new DevExpress.XtraGrid.Views.Base.BaseView[] {
            this.gridView});
            // 
            // gridView
            // 
            this.gridView.Columns.AddRange(new GridColumn[] {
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
            this.repositoryitemGMDistrictCity.Buttons.AddRange(new EditorButton[] {
            new EditorButton(ButtonPredefines.Combo)});
            this.repositoryitemGMDistrictCity.Name = "repositoryitemGMDistrictCity";
            this.repositoryitemGMDistrictCity.NullText = "";
            // 
            // repositoryitemGMDistrictDistrict
            // 
            this.repositoryitemGMDistrictDistrict.Buttons.AddRange(new EditorButton[] {
            new EditorButton(ButtonPredefines.Combo)});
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
            this.repositoryitemGMDistrictShortName.Buttons.AddRange(new EditorButton[] {
            new EditorButton(ButtonPredefines.Combo)});
            this.repositoryitemGMDistrictShortName.Name = "repositoryitemGMDistrictShortName";
            // 
            // repositoryitemGMDistrictAnotherName
            // 
            this.repositoryitemGMDistrictAnotherName.Buttons.AddRange(new EditorButton[] {
            new EditorButton(ButtonPredefines.Combo)});
            this.repositoryitemGMDistrictAnotherName.Name = "repositoryitemGMDistrictAnotherName";
            // 
            // repositoryitemGMDistrictName_EN
            // 
            this.repositoryitemGMDistrictName_EN.Buttons.AddRange(new EditorButton[] {
            new EditorButton(ButtonPredefines.Combo)});
            this.repositoryitemGMDistrictName_EN.Name = "repositoryitemGMDistrictName_EN";
            // 
            // repositoryitemGMDistrictShortName_EN
            // 
            this.repositoryitemGMDistrictShortName_EN.Buttons.AddRange(new EditorButton[] {
            new EditorButton(ButtonPredefines.Combo)});
            this.repositoryitemGMDistrictShortName_EN.Name = "repositoryitemGMDistrictShortName_EN";
            // 
            // repositoryitemGMDistrictDistrictArea
            // 
            this.repositoryitemGMDistrictDistrictArea.AutoHeight = false;
            this.repositoryitemGMDistrictDistrictArea.Buttons.AddRange(new EditorButton[] {
            new EditorButton()});
            this.repositoryitemGMDistrictDistrictArea.Name = "repositoryitemGMDistrictDistrictArea";
            // 
            // repositoryitemGMDistrictPopulation
            // 
            this.repositoryitemGMDistrictPopulation.AutoHeight = false;
            this.repositoryitemGMDistrictPopulation.Buttons.AddRange(new EditorButton[] {
            new EditorButton()});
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
            this.repositoryitemGMDistrictGovernmentAddress.Buttons.AddRange(new EditorButton[] {
            new EditorButton(ButtonPredefines.Combo)});
            this.repositoryitemGMDistrictGovernmentAddress.Name = "repositoryitemGMDistrictGovernmentAddress";
            // 
            // repositoryitemGMDistrictVehiclePrefixNumber
            // 
            this.repositoryitemGMDistrictVehiclePrefixNumber.AutoHeight = false;
            this.repositoryitemGMDistrictVehiclePrefixNumber.Name = "repositoryitemGMDistrictVehiclePrefixNumber";
            // 
            // repositoryitemGMDistrictOverview
            // 
            this.repositoryitemGMDistrictOverview.Buttons.AddRange(new EditorButton[] {
            new EditorButton(ButtonPredefines.Combo)});
            this.repositoryitemGMDistrictOverview.Name = "repositoryitemGMDistrictOverview";
            // 
            // repositoryitemGMDistrictMapReference
            // 
            this.repositoryitemGMDistrictMapReference.AutoHeight = false;
            this.repositoryitemGMDistrictMapReference.Name = "repositoryitemGMDistrictMapReference";
            // 
            // panelControl2
            // 
            this.panelControl2.Controls.Add(this.gridControl);
            this.panelControl2.Controls.SetChildIndex(this.panel1, 0);
            this.panelControl2.Controls.SetChildIndex(this.gridControl, 0);
            // 
            // frmGMDistrictGrid
            // 
            this.AuthorizProvider.SetAuthorizable(this, false);
            this.AuthorizProvider.SetDescription(this, "查看");
            this.AuthorizProvider.SetID(this, "");
            this.AuthorizProvider.SetParent(this, "");
            this.GridControl = this.gridControl;
            this.MainView = this.gridView;
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 12F);
            this.AutoScroll = true;
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(580, 400);
            this.Name = "frmGMDistrictGrid";
            this.Text = "乡镇街道列表";
            this.ResumeLayout(false);
            this.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.gridControl)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridView)).EndInit();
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
    }
}
